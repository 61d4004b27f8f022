// Stand-in for JavaScriptConvert, the old name of Json.NET's converter, which no served version of
// the Newtonsoft.Json package still has. Only the two members the library calls, handing on to
// JsonConvert of that package.
using System;

namespace Newtonsoft.Json
{
    public static class JavaScriptConvert
    {
        public static string SerializeObject(object value)
        {
            return JsonConvert.SerializeObject(value);
        }

        public static object DeserializeObject(string value, Type type)
        {
            return JsonConvert.DeserializeObject(value, type);
        }
    }
}
