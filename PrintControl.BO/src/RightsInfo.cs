using System.Collections.Generic;
using System.Linq;

namespace PrintControl.BO
{
    /// <summary>
    /// Derived rights lists. Edit always implies View: every View getter also accepts Edit. Each
    /// getter builds a new list on every call, so modifying the result does not change the rights.
    /// Reading ServerView, ServerEdit, PrinterView or PrinterEdit requires RightsServers to be
    /// non-null, and reading GroupView or GroupEdit requires RightsGroups to be non-null. Otherwise
    /// they throw NullReferenceException.
    /// </summary>
    public class RightsInfo
    {
        /// <summary>
        /// Get Or Set Audit
        /// </summary>
        public RightsDetail Audit { get; set; }

        /// <summary>
        /// Get Or Set Report
        /// </summary>
        public RightsDetail Report { get; set; }

        /// <summary>
        /// Get Or Set Content
        /// </summary>
        public RightsDetail Content { get; set; }

        /// <summary>
        /// Get Or Set RightsServers
        /// </summary>
        public List<RightsServer> RightsServers { get; set; }


        /// <summary>
        /// Get Or Set GroupManager
        /// </summary>
        public RightsDetail GroupManager { get; set; }

        /// <summary>
        /// Get Or Set RightsGroups
        /// </summary>
        public List<RightsGroup> RightsGroups { get; set; }

        /// <summary>
        /// Get ServerView
        /// </summary>
        public List<int> ServerView { get { return RightsServers.Where(q => q.RightsDetail == RightsDetail.View || q.RightsDetail == RightsDetail.Edit).Select(q => q.ServerId).ToList(); } }

        /// <summary>
        /// Get ServerEdit
        /// </summary>
        public List<int> ServerEdit { get { return RightsServers.Where(q => q.RightsDetail == RightsDetail.Edit).Select(q => q.ServerId).ToList(); } }

        /// <summary>
        /// Get PrinterView
        /// </summary>
        public List<int> PrinterView
        {
            get
            {
                // Printer rights are read only from each server's RightsPrinters. The server's own
                // RightsDetail is not checked, so a printer marked View under a server with no
                // view right is still listed. Every RightsPrinters list must be non-null.
                var printerIds = new List<int>();
                // There is no Distinct. A printer listed under two servers appears twice in the
                // result.
                RightsServers.ForEach(q => printerIds.AddRange(q.RightsPrinters.Where(x => x.RightsDetail == RightsDetail.View || x.RightsDetail == RightsDetail.Edit).Select(x => x.PrinterId)));
                return printerIds;
            }
        }

        /// <summary>
        /// Get PrinterEdit
        /// </summary>
        public List<int> PrinterEdit
        {
            get
            {
                // As in PrinterView, only RightsDetail.Edit is accepted here, and duplicates
                // across servers are kept.
                var printerIds = new List<int>();
                RightsServers.ForEach(q => printerIds.AddRange(q.RightsPrinters.Where(x => x.RightsDetail == RightsDetail.Edit).Select(x => x.PrinterId)));
                return printerIds;
            }
        }

        /// <summary>
        /// Get GroupView
        /// </summary>
        public List<int> GroupView { get { return RightsGroups.Where(q => q.RightsDetail == RightsDetail.View || q.RightsDetail == RightsDetail.Edit).Select(q => q.GroupId).ToList(); } }

        /// <summary>
        /// Get GroupEdit
        /// </summary>
        public List<int> GroupEdit { get { return RightsGroups.Where(q => q.RightsDetail == RightsDetail.Edit).Select(q => q.GroupId).ToList(); } }
    }
    public class RightsGroup
    {
        /// <summary>
        /// Get Or Set GroupId
        /// </summary>
        public int GroupId { get; set; }
         /// <summary>
        /// Get Or Set RightsDetail
        /// </summary>
        public RightsDetail RightsDetail { get; set; }
    }

    public class RightsServer
    {
        /// <summary>
        /// Get Or Set ServerId
        /// </summary>
        public int ServerId { get; set; }
        /// <summary>
        /// Get Or Set RightsDetail
        /// </summary>
        public RightsDetail RightsDetail { get; set; }
        /// <summary>
        /// Get Or Set RightsPrinters
        /// </summary>
        public List<RightsPrinter> RightsPrinters { get; set; }
    }

    public class RightsPrinter
    {
        /// <summary>
        /// Get Or Set PrinterId
        /// </summary>
        public int PrinterId { get; set; }
        /// <summary>
        /// Get Or Set RightsDetail
        /// </summary>
        public RightsDetail RightsDetail { get; set; }
    }

}
