// Stand-in for UnityEngine.SerializeField: marks a private field as serialised (JsonUtility honours it).
using System;

namespace UnityEngine
{
    [AttributeUsage(AttributeTargets.Field)]
    public sealed class SerializeField : Attribute
    {
    }
}
