// 替身：System.Net.Json 库的小型替代品（NuGet 上没有此包），只有调用者用到的成员，解析交给 Newtonsoft.Json。
using Newtonsoft.Json.Linq;

namespace System.Net.Json
{
    /// <summary>
    /// JSON值
    /// </summary>
    public class JsonObject
    {
        internal JToken token;

        /// <summary>
        /// 值：字符串、数字、布尔或 null，对象和数组为其 JSON 文本
        /// </summary>
        public object GetValue()
        {
            JValue value = token as JValue;
            return value != null ? value.Value : token.ToString();
        }
    }

    /// <summary>
    /// JSON对象
    /// </summary>
    public class JsonObjectCollection : JsonObject
    {
        /// <summary>
        /// 按名称取值，没有该名称时为 null
        /// </summary>
        public JsonObject this[string name]
        {
            get
            {
                JToken t = ((JObject)token)[name];
                return t == null ? null : JsonTextParser.Wrap(t);
            }
        }
    }

    /// <summary>
    /// JSON解析
    /// </summary>
    public class JsonTextParser
    {
        public JsonObject Parse(string text)
        {
            return Wrap(JToken.Parse(text));
        }

        internal static JsonObject Wrap(JToken t)
        {
            JsonObject jo = t is JObject ? new JsonObjectCollection() : new JsonObject();
            jo.token = t;
            return jo;
        }
    }
}
