// Stand-in for UnityEngine.Object (the engine can't run here): a named thing that tests false once destroyed.
namespace UnityEngine
{
    public class Object
    {
        public string name;
        internal bool destroyed;

        public static implicit operator bool(Object exists)
        {
            return exists != null && !exists.destroyed;
        }
    }
}
