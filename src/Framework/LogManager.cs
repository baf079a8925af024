using UnityEngine;

namespace Framework
{
    public class LogManager
    {
        public static void Log(string message)
        {
            Debug.Log(message);
        }
    }
}
