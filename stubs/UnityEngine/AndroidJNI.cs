// Stand-in for UnityEngine.AndroidJNI: raw JNI calls on the stand-ins; a reference is a GC handle on the object.
using System;
using System.Reflection;
using System.Runtime.InteropServices;

namespace UnityEngine
{
    public static class AndroidJNI
    {
        internal static IntPtr NewRef(object o)
        {
            return o == null ? IntPtr.Zero : GCHandle.ToIntPtr(GCHandle.Alloc(o));
        }

        internal static object FromRef(IntPtr p)
        {
            return p == IntPtr.Zero ? null : GCHandle.FromIntPtr(p).Target;
        }

        // Returns a new reference to the result (zero for null).
        public static IntPtr CallObjectMethod(IntPtr obj, IntPtr methodID, jvalue[] args)
        {
            object[] a = new object[args.Length];
            for (int i = 0; i < a.Length; i++)
            {
                a[i] = FromRef(args[i].l);
            }
            return NewRef(((MethodInfo)FromRef(methodID)).Invoke(FromRef(obj), BindingFlags.DoNotWrapExceptions, null, a, null));
        }
    }
}
