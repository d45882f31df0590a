/*
 * Builds a DserverShowClientMsg from up to two command-line arguments and writes it with
 * DataContractSerializer to a memory stream. It prints the XML as UTF-8 text, then rewinds the
 * stream and reads the object back to show the fields survive the trip.
 */
using System;
using System.IO;
using System.Runtime.Serialization;
using System.Text;
using PrintControl.BO;

namespace BOExample
{
    /// <summary>
    /// Writes one data contract object as XML, as it travels on the wire, and reads it back.
    /// </summary>
    internal static class Program
    {
        private static void Main(string[] args)
        {
            // The first argument sets Title and the second sets Body; missing ones fall back to
            // fixed text. FunctionGuid is new on every run.
            var msg = new DserverShowClientMsg
            {
                MsgType = "ShowMsg",
                Title = args.Length > 0 ? args[0] : "Notice",
                Body = args.Length > 1 ? args[1] : "Your job is ready.",
                LinkUrl = "http://127.0.0.1/jobs",
                FunctionGuid = Guid.NewGuid().ToString()
            };
            var serializer = new DataContractSerializer(typeof(DserverShowClientMsg));
            var stream = new MemoryStream();
            serializer.WriteObject(stream, msg);
            Console.WriteLine(Encoding.UTF8.GetString(stream.ToArray()));

            // Without rewinding, ReadObject would start at the end of what was just written and
            // find no data.
            stream.Position = 0;
            var back = (DserverShowClientMsg)serializer.ReadObject(stream);
            Console.WriteLine("read back: Title={0} Body={1} LinkUrl={2}", back.Title, back.Body, back.LinkUrl);
        }
    }
}
