// Stand-in for UnityEngine.UI.Button.
using UnityEngine.Events;

namespace UnityEngine.UI
{
    public class Button : Selectable
    {
        /// <summary>
        /// Unlike Unity's Button, nothing here raises onClick when clicked.
        /// </summary>
        public UnityEvent onClick = new UnityEvent();
    }
}
