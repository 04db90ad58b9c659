// Stand-in for UnityEngine.Debug: a log line goes to the console.
namespace UnityEngine
{
    public static class Debug
    {
        public static void Log(object message)
        {
            System.Console.WriteLine(message);
        }
    }
}
