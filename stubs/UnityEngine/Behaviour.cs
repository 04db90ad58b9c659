// Stand-in for UnityEngine.Behaviour: a component that can be switched off.
using UnityEngine.SceneManagement;

namespace UnityEngine
{
    public class Behaviour : Component
    {
        bool isEnabled = true;

        public bool enabled
        {
            get { return isEnabled; }
            set
            {
                isEnabled = value;
                if (!SceneManager.loading)
                {
                    gameObject.refresh();
                }
            }
        }

        public bool isActiveAndEnabled
        {
            get { return enabled && gameObject.activeInHierarchy; }
        }
    }
}
