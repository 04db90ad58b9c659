// Stand-in for UnityEngine.UI.InputField: onEndEdit gets the text when editing ends.
using UnityEngine.Events;

namespace UnityEngine.UI
{
    public class InputField : Selectable
    {
        public UnityEvent<string> onEndEdit = new UnityEvent<string>();
    }
}
