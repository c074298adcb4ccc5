// Stand-in for UnityEngine.AndroidJavaObject: a handle on a Java stand-in object (stubs/Android), found by its Java class name.
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Runtime.InteropServices;

namespace UnityEngine
{
    public class AndroidJavaObject : IDisposable
    {
        // Java class name -> the C# type standing in for it. Names not listed here are looked up as
        // types of this assembly (the stand-ins in stubs/Android use the Java package as namespace).
        // A C# string stands for java.lang.String.
        public static readonly Dictionary<string, Type> classes = new Dictionary<string, Type> { { "java.lang.String", typeof(string) } };

        internal object obj;
        internal Type type;
        IntPtr rawObject, rawClass;

        internal AndroidJavaObject(object o, Type t)
        {
            obj = o;
            type = t;
        }

        public AndroidJavaObject(string className, params object[] args)
        {
            type = FindClass(className);
            object[] a = Unwrap(args);
            // java.lang.String(String) gives the same characters.
            obj = type == typeof(string) ? new string(((string)a[0]).ToCharArray()) : Activator.CreateInstance(type, a);
        }

        internal static Type FindClass(string className)
        {
            Type t;
            if (!classes.TryGetValue(className, out t))
            {
                t = typeof(AndroidJavaObject).Assembly.GetType(className);
            }
            if (t == null)
            {
                throw new Exception("java.lang.ClassNotFoundException: " + className);
            }
            return t;
        }

        public void Call(string methodName, params object[] args)
        {
            Invoke(obj, methodName, BindingFlags.Instance, args);
        }

        public ReturnType Call<ReturnType>(string methodName, params object[] args)
        {
            return Wrap<ReturnType>(Invoke(obj, methodName, BindingFlags.Instance, args));
        }

        public void CallStatic(string methodName, params object[] args)
        {
            Invoke(null, methodName, BindingFlags.Static, args);
        }

        public ReturnType CallStatic<ReturnType>(string methodName, params object[] args)
        {
            return Wrap<ReturnType>(Invoke(null, methodName, BindingFlags.Static, args));
        }

        public FieldType GetStatic<FieldType>(string fieldName)
        {
            FieldInfo f = type.GetField(fieldName, BindingFlags.Public | BindingFlags.Static | BindingFlags.FlattenHierarchy);
            if (f == null)
            {
                throw new Exception("java.lang.NoSuchFieldError: no static field with name='" + fieldName + "' in " + type.FullName);
            }
            return Wrap<FieldType>(f.GetValue(null));
        }

        public IntPtr GetRawObject()
        {
            if (rawObject == IntPtr.Zero)
            {
                rawObject = AndroidJNI.NewRef(obj);
            }
            return rawObject;
        }

        public IntPtr GetRawClass()
        {
            if (rawClass == IntPtr.Zero)
            {
                rawClass = AndroidJNI.NewRef(type);
            }
            return rawClass;
        }

        public void Dispose()
        {
            foreach (IntPtr p in new IntPtr[] { rawObject, rawClass })
            {
                if (p != IntPtr.Zero)
                {
                    GCHandle.FromIntPtr(p).Free();
                }
            }
            rawObject = rawClass = IntPtr.Zero;
        }

        // Java overloads are told apart by argument count and types, as JNI signatures would.
        object Invoke(object target, string methodName, BindingFlags kind, object[] args)
        {
            object[] a = Unwrap(args);
            foreach (MethodInfo m in type.GetMethods(BindingFlags.Public | BindingFlags.FlattenHierarchy | kind))
            {
                if (m.Name == methodName && Fits(m.GetParameters(), a))
                {
                    // Exceptions thrown by the called method pass through unwrapped
                    // (DoNotWrapExceptions), and a missing class, method or field throws a plain
                    // System.Exception with a Java-style message, whereas Unity throws
                    // AndroidJavaException.
                    return m.Invoke(target, BindingFlags.DoNotWrapExceptions, null, a, null);
                }
            }
            throw new Exception("java.lang.NoSuchMethodError: no method with name='" + methodName + "' and " + a.Length + " fitting arguments in " + type.FullName);
        }

        static bool Fits(ParameterInfo[] ps, object[] a)
        {
            if (ps.Length != a.Length)
            {
                return false;
            }
            for (int i = 0; i < a.Length; i++)
            {
                if (a[i] == null ? ps[i].ParameterType.IsValueType : !ps[i].ParameterType.IsInstanceOfType(a[i]))
                {
                    return false;
                }
            }
            return true;
        }

        // A Java object handle passes the object it holds; a class handle passes the class.
        static object[] Unwrap(object[] args)
        {
            object[] a = new object[args == null ? 0 : args.Length];
            for (int i = 0; i < a.Length; i++)
            {
                AndroidJavaObject jo = args[i] as AndroidJavaObject;
                a[i] = jo == null ? args[i] : jo.obj;
            }
            return a;
        }

        static T Wrap<T>(object r)
        {
            if (typeof(T) == typeof(AndroidJavaObject))
            {
                return r == null ? default(T) : (T)(object)new AndroidJavaObject(r, r.GetType());
            }
            return r == null ? default(T) : (T)r;
        }
    }
}
