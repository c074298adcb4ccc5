// Stand-in for UnityEngine.AndroidJavaClass: a Java class of the stand-ins (stubs/Android), for its static fields and methods.
namespace UnityEngine
{
    public class AndroidJavaClass : AndroidJavaObject
    {
        // As an argument it passes the class itself (java.lang.Class), which the type stands for.
        public AndroidJavaClass(string className) : base((object)null, FindClass(className))
        {
            obj = type;
        }
    }
}
