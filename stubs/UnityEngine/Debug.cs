// Plain stand-in for Unity's engine: only the member HKDebug calls.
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
