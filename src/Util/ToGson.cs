/*
 * Builds JSON reply strings by concatenation in the status, message and data shape that
 * MyJsonUtils reads.
 */
using System;
using Newtonsoft.Json;

namespace Common.Util
{
    public class ToGson
    {
        /// <summary>
        /// status:start message:info
        /// {"status":0,"message":"Error message"}
        /// </summary>
        public static string Info(int status, Object info)
        {
            // The info is converted to a quoted, escaped JSON string.
            return "{\"status\":" + status + ",\"message\":" + JsonConvert.ToString(Convert.ToString(info)) + "}";
        }

        public static string Info(int status, string message, Object data)
        {
            // data is inserted unquoted, so it must already be valid JSON text.
            return "{\"status\":" + status + ",\"message\":" + JsonConvert.ToString(message) + " ,\"data\":" + data + " }";
        }
        public static string Success(Object data)
        {
            return "{\"status\":"+200 +",\"data\":"+data+"}";
        }
    }
}
