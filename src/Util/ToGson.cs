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
            string str = "{\"status\":" + status + ",\"message\":" + JsonConvert.ToString(Convert.ToString(info)) + "}";
            return str;
        }

        public static string Info(int status, string message, Object data)
        {
            string str = "{\"status\":" + status + ",\"message\":" + JsonConvert.ToString(message) + " ,\"data\":" + data + " }";
            return str;
        }
        public static string Success(Object data)
        {
            // The reply carries no message field, so GetStatusAndMessage cannot read it.
            string str = "{\"status\":"+200 +",\"data\":"+data+"}";
            return str; 
        }
    }
}
