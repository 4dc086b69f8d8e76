// Stand-in for Unity, the host: the members the project calls.
using System;
using System.Linq;

namespace UnityEngine
{
    public class MonoBehaviour { }

    public class Debug
    {
        public static readonly Debug unityLogger = new Debug();

        public void Log(string tag, object message) => Console.WriteLine(tag + ": " + message);
    }

    public delegate void AndroidJavaRunnable();

    // Prints each call made on it; a runnable handed to a call runs at once, as the UI thread would.
    public class AndroidJavaObject(string className, params object[] args)
    {
        public void Call(string methodName, params object[] args)
        {
            Console.WriteLine(className + "." + methodName + "(" + string.Join(", ", args) + ")");
            foreach (AndroidJavaRunnable runnable in args.OfType<AndroidJavaRunnable>()) runnable();
        }

        public T GetStatic<T>(string fieldName) => (T)(object)new AndroidJavaObject(className + "." + fieldName);

        public override string ToString() => className;
    }

    public class AndroidJavaClass(string className) : AndroidJavaObject(className);
}

// Placeholder: nothing of Unity's UI is used.
namespace UnityEngine.UI
{
    public class Text { }
}
