// Stand-in for the Android Java side: the channels' sign-in and billing SDK activities are not here.
// Every call is recorded in Calls and printed; it answers with the value set in Answers for that
// method, else the default (an Exception set there is thrown, as a failed Java call). It never calls
// back by itself.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
    public class JavaCall
    {
        public string ClassName;
        public string Method;
        public object[] Args;
    }

    public class AndroidJavaObject
    {
        public static List<JavaCall> Calls = new List<JavaCall>();
        public static Dictionary<string, object> Answers = new Dictionary<string, object>();

        string mClassName;

        public AndroidJavaObject(string className, params object[] args)
        {
            mClassName = className;
        }

        public void Call(string methodName, params object[] args)
        {
            Call<object>(methodName, args);
        }

        public T Call<T>(string methodName, params object[] args)
        {
            JavaCall lCall = new JavaCall { ClassName = mClassName, Method = methodName, Args = args };
            Calls.Add(lCall);
            Console.WriteLine("[Java] " + mClassName + "." + methodName + "(" + string.Join(", ", args) + ")");
            object lAnswer;
            if (Answers.TryGetValue(methodName, out lAnswer))
            {
                if (lAnswer is Exception)
                {
                    throw (Exception)lAnswer;
                }
                return (T)lAnswer;
            }
            if (typeof(T) == typeof(AndroidJavaObject))
            {
                return (T)(object)new AndroidJavaObject(mClassName);
            }
            return default(T);
        }

        public void CallStatic(string methodName, params object[] args)
        {
            Call<object>(methodName, args);
        }

        public T CallStatic<T>(string methodName, params object[] args)
        {
            return Call<T>(methodName, args);
        }
    }

    public class AndroidJavaClass : AndroidJavaObject
    {
        public AndroidJavaClass(string className) : base(className)
        {
        }
    }
}
