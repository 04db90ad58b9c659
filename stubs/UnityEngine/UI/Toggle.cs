// Stand-in for UnityEngine.UI.Toggle.
using UnityEngine.Events;

namespace UnityEngine.UI
{
    public class Toggle : Selectable
    {
        /// <summary>
        /// Unlike Unity's Toggle, there is no isOn state here to raise onValueChanged.
        /// </summary>
        public UnityEvent<bool> onValueChanged = new UnityEvent<bool>();
    }
}
