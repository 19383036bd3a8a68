/*
 * Pins the wire format shared by ToGson and MyJsonUtils. The tests fix the byte values of the
 * protocol codes and how MyList prints. They check that status, message and list or object data
 * survive a round trip, quotes and backslashes included. They also check which exceptions
 * malformed replies raise.
 */
using System;
using Common.Model;
using Common.Util;
using Xunit;

namespace Common.Tests
{
    /// <summary>
    /// Gives the tests their own plain record, so no ToString override affects what is asserted.
    /// </summary>
    public class Player
    {
        public string Name { get; set; }
        public int Level { get; set; }
    }

    public class CommonTests
    {
        [Fact]
        public void ProtocolCodesAreBytesInDeclarationOrder()
        {
            Assert.Equal(typeof(byte), Enum.GetUnderlyingType(typeof(OperationCode)));
            // Each code's value is its position from zero, so reordering members changes what goes
            // on the wire.
            Assert.Equal(3, (byte)OperationCode.PlayerNewPosition);
            Assert.Equal(2, (byte)EventCode.ClosePlayer);
            Assert.Equal(5, (byte)ParameterCode.JsonData);
        }

        [Fact]
        public void MyListPrintsBracketedItems()
        {
            Assert.Equal("[]", new MyList<int>().ToString());
            Assert.Equal("[a, b]", new MyList<string> { "a", "b" }.ToString());
        }

        [Fact]
        public void StatusReplyRoundTrips()
        {
            string text = ToGson.Info(404, "Not found");
            Assert.Equal("{\"status\":404,\"message\":\"Not found\"}", text);
            MyJsonUtils.GetStatusAndMessage(text, out string message, out int status);
            Assert.Equal(404, status);
            Assert.Equal("Not found", message);
            // The quotes and backslash in the message must come back unchanged.
            MyJsonUtils.GetStatusAndMessage(ToGson.Info(404, "No \"Ann\" in C:\\saves"), out message, out status);
            Assert.Equal("No \"Ann\" in C:\\saves", message);
        }

        [Fact]
        public void ListReplyRoundTrips()
        {
            string data = "[{\"Name\":\"a\",\"Level\":1},{\"Name\":\"b\",\"Level\":2}]";
            // Data is passed as ready-made JSON text, not as objects, and must still parse into
            // typed players.
            var list = MyJsonUtils.GetList<Player>(ToGson.Info(200, "ok \"Ann\\Bob\"", data), out string message, out int status);
            Assert.Equal(200, status);
            Assert.Equal("ok \"Ann\\Bob\"", message);
            Assert.Equal(new[] { "a", "b" }, list.ConvertAll(p => p.Name));
            Assert.Equal(2, list[1].Level);
        }

        [Fact]
        public void ObjectReplyRoundTrips()
        {
            string text = ToGson.Success("{\"Name\":\"a\",\"Level\":7}");
            // The expected text shows Success fixing the status at 200, leaving out the message
            // and placing the data JSON raw rather than as a quoted string.
            Assert.Equal("{\"status\":200,\"data\":{\"Name\":\"a\",\"Level\":7}}", text);
            Assert.Equal(7, MyJsonUtils.GetObject<Player>(text).Level);
        }

        [Fact]
        public void MalformedRepliesThrow()
        {
            // A status that is not a number fails with a FormatException rather than defaulting.
            Assert.Throws<FormatException>(() => MyJsonUtils.GetStatusAndMessage("{\"status\":\"x\",\"message\":\"m\"}", out _, out _));
            // An array item that is a number, not an object, fails with an InvalidCastException.
            Assert.Throws<InvalidCastException>(() => MyJsonUtils.GetList<Player>(ToGson.Info(200, "ok", "[1]"), out _, out _));
        }
    }
}
