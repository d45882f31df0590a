/*
 * Holds the BookMark object that PQueue and PQueueShared entries carry: an SN, int SecretType and
 * SecretLevel, a SecretName and a list of AuditDetail records. Each DataMember name here equals
 * its property name, so the keys are the property names.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;


namespace PrintControl.BO
{
    public class BookMark
    {
        [DataMember(Name = "SN")]
        public string SN { get; set; }

        [DataMember(Name = "SecretType")]
        public int SecretType { get; set; }

        [DataMember(Name = "SecretLevel")]
        public int SecretLevel { get; set; }

        [DataMember(Name = "SecretName")]
        public string SecretName { get; set; }

        /// <summary>
        /// AuditDetail has no initializer, so it stays null until assigned or deserialized; check
        /// it before iterating.
        /// </summary>
        [DataMember(Name = "AuditDetail")]
        public List<AuditDetail> AuditDetail { get; set; }
    }

    public  class AuditDetail
    {
        [DataMember(Name = "CurrentAuditLevel")]
        public int CurrentAuditLevel { get; set; }

        [DataMember(Name = "AuditType")]
        public string AuditType { get; set; }

        [DataMember(Name = "AuditBy")]
        public string AuditBy { get; set; }

        [DataMember(Name = "AuditTime")]
        public string AuditTime { get; set; }
    }
}
