/*
 * Serializable record pairing an entity type name with a JSON string, plus a delete flag and an
 * optional send time. The properties only store values; nothing here parses EntityJson or checks
 * it against EntityType.
 */
using System;
using System.Runtime.Serialization;
using System.Runtime.InteropServices;

namespace Beltaro.OmniPOS.ServiceClient.Upload
{
    [DataContract]
    [ClassInterface(ClassInterfaceType.AutoDual)]
    [ProgId("PriviNia.ServiceClient.Upload.UploadInfo")]
    public class UploadInfo
    {
        private string _EntityType;
        private string _EntityJson;
        private bool _IsDelete;
        /// <summary>
        /// Nullable, so null means no send time has been recorded.
        /// </summary>
        private DateTime? _DateHourSent;
        [DataMember]
        public string EntityType
        {
            get { return _EntityType; }
            set { _EntityType = value; }
        }
        [DataMember]
        public string EntityJson
        {
            get { return _EntityJson; }
            set { _EntityJson = value; }
        }
        [DataMember]
        public bool IsDelete
        {
            get { return _IsDelete; }
            set { _IsDelete = value; }
        }
        [DataMember]
        public DateTime? DateHourSent
        {
            get { return _DateHourSent; }
            set { _DateHourSent = value; }
        }
    }
}
