/*
 * Bindable settings object holding a service's name and type, two parallel sets of database
 * connection settings (the Rep-suffixed members mirror the main ones), host login details, timing
 * values, prefix and branch settings, and status fields for a date, a message and an object name.
 * Every setter stores the value in its backing field and then raises PropertyChanged with the
 * property's name, so bound views refresh. Nothing is validated or converted: ports and times stay
 * as strings exactly as entered.
 */
using System.ComponentModel;

namespace SolsaDex.Instance.Manager
{
    public class ConfigFileService : INotifyPropertyChanged
    {
        /// <summary>
        /// Setters raise PropertyChanged on every assignment, even when the new value equals the
        /// old one, so a binding writing back the same text still produces a notification.
        /// </summary>
        public string ServiceName
        {
            get { return this.serviceName; }
            set
            {               
                this.serviceName = value;
                // The event name is a string literal; renaming the property without changing it
                // stops bound controls from updating.
                this.PropertyChanged(this, new PropertyChangedEventArgs("ServiceName"));
            }
        }


        public string ServerDB
        {
            get { return this.serverDB; }
            set
            {                              
                this.serverDB = value;
                this.PropertyChanged(this, new PropertyChangedEventArgs("ServerDB"));
            }
        }

        public string ServerDBRep
        {
            get { return this.serverDBRep; }
            set
            {                
                this.serverDBRep = value;
                this.PropertyChanged(this, new PropertyChangedEventArgs("ServerDBRep"));
            }
        }

        public string TipoServico
        {
            get { return this.tipoServico; }
            set
            {                
                this.tipoServico = value;
                this.PropertyChanged(this, new PropertyChangedEventArgs("TipoServico"));
            }
        }

        public string TipoProcesso
        {
            get { return this.tipoProcesso; }
            set
            {               
                this.tipoProcesso = value;
                this.PropertyChanged(this, new PropertyChangedEventArgs("TipoProcesso"));
            }
        }

        public string SomenteTipo
        {
            get { return this.somenteTipo; }
            set
            {                
                this.somenteTipo = value;
                this.PropertyChanged(this, new PropertyChangedEventArgs("SomenteTipo"));
            }
        }

        /// <summary>
        /// Bool settings default to false until set, strings to null.
        /// </summary>
        public bool WindowsAuthentication
        {
            get { return this.windowsAuthentication; }
            set
            {                
                this.windowsAuthentication = value;
                this.PropertyChanged(this, new PropertyChangedEventArgs("WindowsAuthentication"));
            }
        }

        /// <summary>
        /// Independent of WindowsAuthentication; each connection set keeps its own choice.
        /// </summary>
        public bool WindowsAuthenticationRep
        {
            get { return this.windowsAuthenticationRep; }
            set
            {
                this.windowsAuthenticationRep = value;
                this.PropertyChanged(this, new PropertyChangedEventArgs("WindowsAuthenticationRep"));
            }
        }

        /// <summary>
        /// Stored only; nothing in this class reacts to this flag, e.g. by clearing the Rep
        /// settings.
        /// </summary>
        public bool RepositorioIntegrado
        {
            get { return this.repositorioIntegrado; }
            set
            {
                this.repositorioIntegrado = value;
                this.PropertyChanged(this, new PropertyChangedEventArgs("RepositorioIntegrado"));
            }
        }

        public bool UtilizaSaas
        {
            get { return this.utilizaSaas; }
            set
            {
                this.utilizaSaas = value;
                this.PropertyChanged(this, new PropertyChangedEventArgs("UtilizaSaas"));
            }
        }

        public bool UtilizaEnsemble
        {
            get { return this.utilizaEnsemble; }
            set
            {
                this.utilizaEnsemble = value;
                this.PropertyChanged(this, new PropertyChangedEventArgs("UtilizaEnsemble"));
            }
        }
        public bool PrefixoMaster
        {
            get { return this.prefixoMaster; }
            set
            {
                this.prefixoMaster = value;
                this.PropertyChanged(this, new PropertyChangedEventArgs("PrefixoMaster"));
            }
        }

        public string UserDB
        {
            get { return this.userDB; }
            set
            {               
                this.userDB = value;
                this.PropertyChanged(this, new PropertyChangedEventArgs("UserDB"));
            }
        }

        public string UserDBRep
        {
            get { return this.userDBRep; }
            set
            {                
                this.userDBRep = value;
                this.PropertyChanged(this, new PropertyChangedEventArgs("UserDBRep"));
            }
        }

        /// <summary>
        /// Held as plain text with the same notification as other fields; nothing here masks or
        /// encodes it.
        /// </summary>
        public string PwdDB
        {
            get { return this.pwdDB; }
            set
            {                
                this.pwdDB = value;
                this.PropertyChanged(this, new PropertyChangedEventArgs("PwdDB"));
            }
        }

        public string PwdDBRep
        {
            get { return this.pwdDBRep; }
            set
            {                
                this.pwdDBRep = value;
                this.PropertyChanged(this, new PropertyChangedEventArgs("PwdDBRep"));
            }
        }

        public string Db
        {
            get { return this.db; }
            set
            {                
                this.db = value;
                this.PropertyChanged(this, new PropertyChangedEventArgs("Db"));
            }
        }

        public string DbRep
        {
            get { return this.dbRep; }
            set
            {                
                this.dbRep = value;
                this.PropertyChanged(this, new PropertyChangedEventArgs("DbRep"));
            }
        }

        /// <summary>
        /// Kept as text; callers must parse it into a number or time span themselves, and invalid
        /// input is accepted here.
        /// </summary>
        public string TimeProcess
        {
            get { return this.timeProcess; }
            set {
                this.timeProcess = value;
                this.PropertyChanged(this, new PropertyChangedEventArgs("TimeProcess"));
            }
        }

        public string Prefixo
        {
            get { return this.prefixo; }
            set
            {                
                this.prefixo = value;
                this.PropertyChanged(this, new PropertyChangedEventArgs("Prefixo"));
            }
        }

        public string TimeLog
        {
            get { return this.timeLog; }
            set
            {                
                this.timeLog = value;
                this.PropertyChanged(this, new PropertyChangedEventArgs("TimeLog"));
            }
        }

        public string MainHost
        {
            get { return this.mainHost; }
            set
            {                
                this.mainHost = value;
                this.PropertyChanged(this, new PropertyChangedEventArgs("MainHost"));
            }
        }

        /// <summary>
        /// A string, so any text, including a non-numeric port, is stored without error.
        /// </summary>
        public string MainPort
        {
            get { return this.mainPort; }
            set
            {                
                this.mainPort = value;
                this.PropertyChanged(this, new PropertyChangedEventArgs("MainPort"));
            }
        }

        public string MainUser
        {
            get { return this.mainUser; }
            set
            {               
                this.mainUser = value;
                this.PropertyChanged(this, new PropertyChangedEventArgs("MainUser"));
            }
        }

        public string MainPwd
        {
            get { return this.mainPwd; }
            set
            {               
                this.mainPwd = value;
                this.PropertyChanged(this, new PropertyChangedEventArgs("MainPwd"));
            }
        }

        public string Branch
        {
            get { return this.brach; }
            set
            {                
                // The backing field is named brach, while the notification reports Branch; both
                // must stay in step if either changes.
                this.brach = value;
                this.PropertyChanged(this, new PropertyChangedEventArgs("Branch"));
            }
        }

        public string BranchCode
        {
            get { return this.branchCode; }
            set
            {
                this.branchCode = value;
                this.PropertyChanged(this, new PropertyChangedEventArgs("BranchCode"));
            }
        }

        public string DataHora
        {
            get { return this.dataHora; }
            set
            {
                this.dataHora = value;
                // Goes through OnPropertyChanged, which has the same effect as the direct invokes
                // above.
                this.OnPropertyChanged("DataHora");
            }
        }

        public string Mensagem
        {
            get { return this.mensagem; }
            set
            {
                this.mensagem = value;
                this.OnPropertyChanged("Mensagem");
            }
        }

        public string NomeObjeto
        {
            get { return this.nomeObjeto; }
            set
            {
                this.nomeObjeto = value;
                this.OnPropertyChanged("NomeObjeto");
            }
        }

        /// <summary>
        /// Initialized with an empty delegate so setters can call it directly; outside code cannot
        /// remove that delegate.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged = delegate { };

        protected void OnPropertyChanged(string propertyName)
        {
            // Copies the delegate first so a handler removed during the call cannot leave a null
            // between check and invoke.
            PropertyChangedEventHandler handler = PropertyChanged;
            if (handler != null) handler(this, new PropertyChangedEventArgs(propertyName));
        }

        private string serviceName;
        private string serverDB;
        private string serverDBRep;
        private string tipoServico;
        private string tipoProcesso;
        private string somenteTipo;
        private bool windowsAuthentication;
        private bool windowsAuthenticationRep;
        private bool repositorioIntegrado;
        private bool utilizaSaas;
        private bool utilizaEnsemble;
        private bool prefixoMaster;
        private string userDB;
        private string userDBRep;
        private string pwdDB;
        private string pwdDBRep;
        private string db;
        private string dbRep;
        private string timeProcess;
        private string prefixo;
        private string timeLog;
        private string mainHost;
        private string mainPort;
        private string mainUser;
        private string mainPwd;
        private string brach;
        private string branchCode;
        private string dataHora;
        private string mensagem;
        private string nomeObjeto;
    }
}
