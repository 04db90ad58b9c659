// Stand-in for Rewired.Player: button states by action id. A change the host makes takes effect on the next
// frame, where down or up is true for that frame only.
using System.Collections.Generic;
using UnityEngine;

namespace Rewired
{
    public class Player
    {
        Dictionary<int, bool> held = new Dictionary<int, bool>();
        Dictionary<int, int> changedFrame = new Dictionary<int, int>();

        public bool GetButton(int actionId)
        {
            return held.GetValueOrDefault(actionId);
        }

        public bool GetButtonDown(int actionId)
        {
            return GetButton(actionId) && changedFrame.GetValueOrDefault(actionId) == Time.frameCount;
        }

        public bool GetButtonUp(int actionId)
        {
            return !GetButton(actionId) && changedFrame.GetValueOrDefault(actionId) == Time.frameCount;
        }

        // The stand-in's own: the host presses or lets go of a button.
        public void SetButton(int actionId, bool pressed)
        {
            if (GetButton(actionId) != pressed)
            {
                held[actionId] = pressed;
                changedFrame[actionId] = Time.frameCount + 1;
            }
        }
    }
}
