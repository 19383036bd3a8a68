/*
 * Builds two players, wraps them with ToGson.Info in a status-200 reply and reads the reply back
 * with MyJsonUtils.GetList into a fresh MyList, printing status, message and items. A second
 * status-only reply goes through GetStatusAndMessage.
 */
using System;
using Common.Model;
using Common.Util;
using Newtonsoft.Json;

namespace Example
{
    public class Player
    {
        public string Name { get; set; }
        public int Level { get; set; }

        /// <summary>
        /// Returns the player as Json.NET text, for example {"Name":"Ann","Level":3}.
        /// </summary>
        public override string ToString()
        {
            return JsonConvert.SerializeObject(this);
        }
    }

    public class Program
    {
        public static void Main()
        {
            var players = new MyList<Player> { new Player { Name = "Ann", Level = 3 }, new Player { Name = "Bob", Level = 5 } };
            string reply = ToGson.Info(200, "Success", players);
            var received = new MyList<Player>();
            received.AddRange(MyJsonUtils.GetList<Player>(reply, out string message, out int status));
            Console.WriteLine(status + " " + message + " " + received);

            // Reuses message and status from the first parse, so the second line prints 0 and the
            // error text.
            MyJsonUtils.GetStatusAndMessage(ToGson.Info(0, "Error message"), out message, out status);
            Console.WriteLine(status + " " + message);
        }
    }
}
