// Stand-in for java.util.HashMap: a real map of objects (put returns the previous value).
using System.Collections.Generic;

namespace java.util
{
    public class HashMap : Dictionary<object, object>
    {
        public object put(object key, object value)
        {
            object old;
            TryGetValue(key, out old);
            this[key] = value;
            return old;
        }

        // As Java prints it: {k1=v1, k2=v2}
        public override string ToString()
        {
            List<string> pairs = new List<string>();
            foreach (KeyValuePair<object, object> kv in this)
            {
                pairs.Add(kv.Key + "=" + kv.Value);
            }
            return "{" + string.Join(", ", pairs) + "}";
        }
    }
}
