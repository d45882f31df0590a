/*
 * Checks two sets of business objects from PrintControl.BO. The data contracts must serialize with
 * DataContractSerializer under their DataMember names and read back with every field equal.
 * RightsInfo must build its view and edit id lists from the per-server, per-printer and per-group
 * rights. Every object is built in memory, so nothing outside the process is needed.
 */
using System.Collections.Generic;
using System.IO;
using System.Runtime.Serialization;
using System.Text;
using PrintControl.BO;
using Xunit;

namespace PrintControl.Tests
{
    public class BOTests
    {
        [Fact]
        public void DataContractTravelsUnderItsDataMemberNamesAndReadsBackEqual()
        {
            var msg = new DserverShowClientMsg { MsgType = "Show", Title = "T", Body = "B", LinkUrl = "http://x/", FunctionGuid = "g" };
            var serializer = new DataContractSerializer(typeof(DserverShowClientMsg));
            var stream = new MemoryStream();
            serializer.WriteObject(stream, msg);
            string xml = Encoding.UTF8.GetString(stream.ToArray());
            // Body is written as the element Info and LinkUrl as Link, so the XML carries the
            // contract's member names and never the property name LinkUrl.
            Assert.Contains("<Info>B</Info>", xml);
            Assert.Contains("<Link>http://x/</Link>", xml);
            Assert.DoesNotContain("LinkUrl", xml);

            // WriteObject leaves the stream at its end; without rewinding, ReadObject would find
            // nothing to read.
            stream.Position = 0;
            var back = (DserverShowClientMsg)serializer.ReadObject(stream);
            Assert.Equal(new[] { "Show", "T", "B", "http://x/", "g" },
                new[] { back.MsgType, back.Title, back.Body, back.LinkUrl, back.FunctionGuid });

            // A shared job list keeps each entry's share, credentials and layout.
            var jobs = new PrintJobsShared { MsgType = "Print", Queues = new List<PQueueShared> { new PQueueShared { QueueName = "q", SharePath = @"\\srv\spool", Password = "pw", PageSize = "A4", ActualCopies = 2 } } };
            // The shared job list needs its own serializer; ActualCopies must come back as the int
            // 2 to equal the boxed 2 in the expected array.
            serializer = new DataContractSerializer(typeof(PrintJobsShared));
            stream = new MemoryStream();
            serializer.WriteObject(stream, jobs);
            stream.Position = 0;
            PQueueShared entry = ((PrintJobsShared)serializer.ReadObject(stream)).Queues[0];
            Assert.Equal(new object[] { "q", @"\\srv\spool", "pw", "A4", 2 }, new object[] { entry.QueueName, entry.SharePath, entry.Password, entry.PageSize, entry.ActualCopies });
        }

        [Fact]
        public void RightsViewListsTakeViewAndEditWhileEditListsTakeOnlyEdit()
        {
            var rights = new RightsInfo
            {
                RightsServers = new List<RightsServer>
                {
                    new RightsServer { ServerId = 1, RightsDetail = RightsDetail.View, RightsPrinters = new List<RightsPrinter>
                        { new RightsPrinter { PrinterId = 10, RightsDetail = RightsDetail.Edit }, new RightsPrinter { PrinterId = 11, RightsDetail = RightsDetail.None } } },
                    new RightsServer { ServerId = 2, RightsDetail = RightsDetail.Edit, RightsPrinters = new List<RightsPrinter>
                        { new RightsPrinter { PrinterId = 20, RightsDetail = RightsDetail.View } } },
                    new RightsServer { ServerId = 3, RightsDetail = RightsDetail.None, RightsPrinters = new List<RightsPrinter>() },
                },
                RightsGroups = new List<RightsGroup>
                {
                    new RightsGroup { GroupId = 5, RightsDetail = RightsDetail.Edit },
                    new RightsGroup { GroupId = 6, RightsDetail = RightsDetail.View },
                },
            };
            // A server counts for view when its right is View or Edit, so server 1 (View) and
            // server 2 (Edit) are listed and server 3 (None) is not; only server 2 counts for
            // edit.
            Assert.Equal(new[] { 1, 2 }, rights.ServerView);
            Assert.Equal(new[] { 2 }, rights.ServerEdit);
            // Each printer is judged by its own right, not its server's: printer 10 (Edit, under a
            // View server) is in both lists, printer 20 (View, under an Edit server) only in the
            // view list, and printer 11 (None) in neither.
            Assert.Equal(new[] { 10, 20 }, rights.PrinterView);
            Assert.Equal(new[] { 10 }, rights.PrinterEdit);
            // Groups follow the same rule: group 5 (Edit) is in both lists and group 6 (View) only
            // in the view list.
            Assert.Equal(new[] { 5, 6 }, rights.GroupView);
            Assert.Equal(new[] { 5 }, rights.GroupEdit);
        }
    }
}
