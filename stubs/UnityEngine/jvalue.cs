// Stand-in for UnityEngine.jvalue: one JNI argument; only object references are carried.
using System;

namespace UnityEngine
{
    public struct jvalue
    {
        public IntPtr l;
    }
}
