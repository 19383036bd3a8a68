/*
 * Parses JSON replies shaped as an object with status, message and data fields, returning status
 * and message through out parameters and turning data into typed objects.
 */
using System.Collections.Generic;

namespace Common.Util
{
    using Newtonsoft.Json.Linq;

    public class MyJsonUtils
    { 
        /// <summary>
        /// Decoding the From result type List<T>(){"status":200,"message":"Sucess","data":[{},{},{}]}
        /// </summary>
        /// <param name="text">需要解析的Json</param>
        /// <param name="message">返回的message</param>
        /// <param name="status">返回状态</param>
        /// <returns>List<T></returns>
        public static List<T> GetList<T>(string text,out string message,out int status)
        {
            List<T> mylist = new List<T>();
            var job = JObject.Parse(text);
            message = job["message"].ToString();
            // Status is read as text and then parsed, so a non-integer status throws.
            status = int.Parse(job["status"].ToString());
            var array = JArray.Parse(job["data"].ToString());
            // Each data element is cast to JObject, so an element that is not an object throws.
            foreach (JObject item in array)
            {
                mylist.Add(item.ToObject<T>());
            }
            return mylist;
        }
        public static void GetStatusAndMessage(string text, out string message, out int status)
        {
            var job = JObject.Parse(text);
            message = job["message"].ToString();
            status = int.Parse(job["status"].ToString());
        }
        public static T GetObject<T>(string text)
        {
            // Only the data field is read; status and message are ignored.
            var job = JObject.Parse(text);
            return job["data"].ToObject<T>();
        }
    }
}
