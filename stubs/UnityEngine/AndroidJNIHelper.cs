// Stand-in for UnityEngine.AndroidJNIHelper: method IDs and argument arrays for AndroidJNI on the stand-ins.
using System;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
    public static class AndroidJNIHelper
    {
        static readonly Dictionary<MethodInfo, IntPtr> methodIDs = new Dictionary<MethodInfo, IntPtr>();

        // Finds the method by name and by the number of parameters in its JNI signature, e.g.
        // "(Ljava/lang/Object;Ljava/lang/Object;)Ljava/lang/Object;" has two.
        public static IntPtr GetMethodID(IntPtr javaClass, string methodName, string signature)
        {
            int count = 0;
            for (int i = 1; signature[i] != ')'; i++)
            {
                while (signature[i] == '[')
                {
                    i++;
                }
                if (signature[i] == 'L')
                {
                    i = signature.IndexOf(';', i);
                }
                count++;
            }
            Type type = (Type)AndroidJNI.FromRef(javaClass);
            foreach (MethodInfo m in type.GetMethods(BindingFlags.Public | BindingFlags.Instance))
            {
                if (m.Name == methodName && m.GetParameters().Length == count)
                {
                    IntPtr id;
                    if (!methodIDs.TryGetValue(m, out id))
                    {
                        methodIDs[m] = id = AndroidJNI.NewRef(m);
                    }
                    return id;
                }
            }
            throw new Exception("java.lang.NoSuchMethodError: " + methodName + signature);
        }

        // Java object handles go as their raw references.
        public static jvalue[] CreateJNIArgArray(object[] args)
        {
            jvalue[] a = new jvalue[args.Length];
            for (int i = 0; i < a.Length; i++)
            {
                a[i].l = args[i] == null ? IntPtr.Zero : ((AndroidJavaObject)args[i]).GetRawObject();
            }
            return a;
        }
    }
}
