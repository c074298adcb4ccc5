// Stand-in for java.lang.reflect.Array: makes and fills typed arrays (a class is passed as its C# type).
namespace java.lang.reflect
{
    public class Array
    {
        public static object newInstance(System.Type componentType, int length)
        {
            return System.Array.CreateInstance(componentType, length);
        }

        public static void set(object array, int index, object value)
        {
            ((System.Array)array).SetValue(value, index);
        }
    }
}
