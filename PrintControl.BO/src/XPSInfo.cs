/*
 * Plain holder with no serialization attributes: a Pu_JobID, an ImageFileName and a ServerId.
 */
namespace PrintControl.BO
{
    public class XPSInfo
    {
        public int Pu_JobID { get; set; }

        public string ImageFileName { get; set; }

        public int ServerId { get; set; }
    }
}
