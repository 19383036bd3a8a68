using System;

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
            // The message is inserted without escaping, so a quote or backslash in info yields
            // invalid JSON.
            string str = "{\"status\":" + status + ",\"message\":\"" + info + "\"}";
            return str;
        }

        public static string Info(int status, string message, Object data)
        {
            string str = "{\"status\":" + status + ",\"message\":\"" + message + "\" ,\"data\":" + data + " }";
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
