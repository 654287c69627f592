using System;
using System.Net.Json;

namespace DD.Helper
{
    /// <summary>
    /// JSON帮助
    /// </summary>
    public static class J
    {
        /// <summary>
        /// 值的文本，没有该键时为空
        /// </summary>
        public static string ToString(JsonObject jo)
        {
            // A missing key (null) and a JSON null both give "".
            return jo == null ? "" : Convert.ToString(jo.GetValue());
        }
    }
}
