/*
 * Typed client for a remote service. DatabaseWebAPI builds on ClientApiController. Each method
 * turns its arguments into a relative URL or a request body under api/DatabaseWebAPI/ and passes
 * it to the inherited GetAsync or PostAsync. It returns the deserialized DatabaseResult,
 * StatusResult or DownloadFileResult directly rather than a task, and the two result classes here
 * are the data contracts for those replies. Three long-running calls first try to raise the shared
 * _HttpClient timeout to one hour; once that succeeds, the hour applies to every later call on the
 * same instance, status checks included.
 */
using System;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Xml.Serialization;
using Beltaro.OmniPOS.Base.Business;
using System.Runtime.Serialization;
using System.Runtime.InteropServices;
using System.Globalization;

namespace Beltaro.OmniPOS.ServiceClient.Database
{
    /// <summary>
    /// Reply shape of the status and delete calls. With [DataContract], only [DataMember]
    /// properties are serialized, and AutoDual plus the ProgId let COM clients create and read it
    /// once registered.
    /// </summary>
    [DataContract]
    [ClassInterfaceAttribute(ClassInterfaceType.AutoDual)]
    [ProgId("PriviNia.ServiceClient.Database.StatusResult")]
    public class StatusResult
    {
        #region Private members

        private Boolean _Resultado;
        private String _MensagemErro;
        private Exception _OriginalException;
        private int _StatusProcesso;
        /// <summary>
        /// Both times are nullable, so a reply without them leaves null rather than
        /// DateTime.MinValue; check HasValue before reading Value.
        /// </summary>
        private DateTime? _DataHoraInicio;
        private DateTime? _DataHoraFim;

        #endregion

        #region Public members

        [DataMember]
        public Boolean Resultado
        {
            get { return _Resultado; }
            set { _Resultado = value; }
        }

        [DataMember]
        public String MensagemErro
        {
            get { return _MensagemErro; }
            set { _MensagemErro = value; }
        }

        [DataMember]
        public Exception OriginalException
        {
            get { return _OriginalException; }
            set { _OriginalException = value; }
        }

        [DataMember]
        public int StatusProcesso
        {
            get { return _StatusProcesso; }
            set { _StatusProcesso = value; }
        }

        [DataMember]
        public DateTime? DataHoraInicio
        {
            get { return _DataHoraInicio; }
            set { _DataHoraInicio = value; }
        }

        [DataMember]
        public DateTime? DataHoraFim
        {
            get { return _DataHoraFim; }
            set { _DataHoraFim = value; }
        }
        #endregion
    }

    [DataContract]
    [ClassInterfaceAttribute(ClassInterfaceType.AutoDual)]
    [ProgId("PriviNia.ServiceClient.Database.DownloadFileResult")]
    public class DownloadFileResult
    {
        #region Private members

        private Boolean _Resultado;
        private String _MensagemErro;
        private Exception _OriginalException;
        /// <summary>
        /// The downloaded file arrives whole in this one array, so its full size sits in memory at
        /// once; it is null until set.
        /// </summary>
        private byte[] _ConteudoArquivo;

        #endregion

        #region Public members

        [DataMember]
        public Boolean Resultado
        {
            get { return _Resultado; }
            set { _Resultado = value; }
        }

        [DataMember]
        public String MensagemErro
        {
            get { return _MensagemErro; }
            set { _MensagemErro = value; }
        }

        [DataMember]
        public Exception OriginalException
        {
            get { return _OriginalException; }
            set { _OriginalException = value; }
        }

        [DataMember]
        public byte[] ConteudoArquivo
        {
            get { return _ConteudoArquivo; }
            set { _ConteudoArquivo = value; }
        }
        #endregion
    }

    public class DatabaseWebAPI : ClientApiController
    {
        #region Construtors
        public DatabaseWebAPI(string serviceBusAddress, string userName, string password, string appId)
            : base(serviceBusAddress, userName, password, appId) { }
        #endregion

        public DatabaseResult GenerateDatabaseNew(int storeId = 0)
        {
            // Invariant culture fixes the negative sign as '-' whatever the thread culture, so
            // storeId -5 goes out as -5; called with no argument, storeId=0 is sent.
            return GetAsync<DatabaseResult>("api/DatabaseWebAPI/GenerateDatabase?storeId=" + storeId.ToString(CultureInfo.InvariantCulture));
        }

        public DatabaseResult SetCurrentDatabaseVersion(int storeId, int currentVersion)
        {
            return GetAsync<DatabaseResult>(
                "api/DatabaseWebAPI/SetCurrentDatabaseVersion?storeId=" +
                storeId.ToString(CultureInfo.InvariantCulture) +
                "&currentVersion=" + currentVersion.ToString(CultureInfo.InvariantCulture));
        }

        public StatusResult GetProcessStatus(Guid requestId)
        {
            // Guid.ToString() gives the 36-character hyphenated form without braces, which needs
            // no URL escaping.
            return GetAsync<StatusResult>("api/DatabaseWebAPI/GetProcessStatus?requestId=" + requestId.ToString());
        }

        public StatusResult GetProcessStatusFromMaster(Guid requestId)
        {
            // The id is sent under the key requestFileId, unlike the other Guid calls.
            return GetAsync<StatusResult>("api/DatabaseWebAPI/GetProcessStatusFromMaster?requestFileId=" + requestId.ToString());
        }

        /// <summary>
        /// File generation and download can run long, so the shared client's timeout is raised to
        /// one hour before the call, when the client has not sent a request yet.
        /// </summary>
        public DownloadFileResult DownloadFile(Guid requestId)
        {
            // The client timeout can only be changed before its first request; assigning it only
            // when it differs avoids a needless set on later calls, and a used client keeps its own.
            if (_HttpClient.Timeout.TotalHours != 1)
            {
                // If the base leaves HttpClient's default of 100 seconds, TotalHours is about
                // 0.028, so this branch runs; when the set throws, the call goes ahead under the
                // existing timeout.
                try { _HttpClient.Timeout = new TimeSpan(1, 0, 0); }
                catch (InvalidOperationException) { }
            }
            return GetAsync<DownloadFileResult>("api/DatabaseWebAPI/DownloadFile?requestId=" + requestId.ToString());
        }

        public StatusResult DeleteSlaveFile(Guid requestId)
        {
            return GetAsync<StatusResult>("api/DatabaseWebAPI/DeleteSlaveFile?requestId=" + requestId.ToString());
        }

        public DatabaseResult GenerateFullDatabase(DatabaseParameters dataBaseParameters)
        {
            // Same step as in DownloadFile: whichever of the three runs first raises the timeout
            // for all later calls on this instance.
            if (_HttpClient.Timeout.TotalHours != 1)
            {
                try { _HttpClient.Timeout = new TimeSpan(1, 0, 0); }
                catch (InvalidOperationException) { }
            }
            // The parameters travel in the request body through PostAsync, not in the query
            // string.
            return PostAsync<DatabaseResult>("api/DatabaseWebAPI/GenerateFullDatabase", dataBaseParameters);
        }

        public DatabaseResult GenerateAllChanges(DatabaseParameters dataBaseParameters)
        {
            // A TimeSpan of exactly 1:00:00 has TotalHours 1.0, so once any of the three has
            // succeeded this branch is skipped.
            if (_HttpClient.Timeout.TotalHours != 1)
            {
                try { _HttpClient.Timeout = new TimeSpan(1, 0, 0); }
                catch (InvalidOperationException) { }
            }
            return PostAsync<DatabaseResult>("api/DatabaseWebAPI/GenerateAllChanges", dataBaseParameters);
        }
    }
}
