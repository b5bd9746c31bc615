/*
 * Holds the settings and runtime state of the ETL domain as one serializable object. These are the
 * Ensemble endpoint URLs and client data, the local server address and credentials, the ERP and
 * Master prefixes, the filial, the load mode, the selected types, and the filter, connection and
 * filial lists. Most properties just read and write a backing field with no checks. The three
 * Ensemble URL setters add a missing scheme, and the AuthResult setter replaces an empty list with
 * a default entry. Every field except the Entity connection goes with the object when it is
 * serialized.
 */
namespace SolsaDex.App.SolsaDexApp
{
    #region

    using Beltaro.Data;
    using SolsaDex.EDM;
    using Beltaro.Tools;
    using Model;
    using System;
    using System.Collections.Generic;
    using System.Data.EntityClient;
    using System.Reflection;
    using System.ServiceModel.Security;
    using System.Net.Http.Headers;
    using System.Net.Http;

    #endregion

    /// <summary>
    /// Esta é a classe principal do domínio do ETL e provê todas as funcionalidades
    /// do aplicativo graças a uma interface pública bem definida.
    /// </summary>
    [Serializable]
    public partial class ETLDomain
    {
        #region Atributos

        /// <summary>
        /// These fields stay null until their setters run, and the getters return string.Empty in
        /// place of null, so callers of the URL properties never receive null.
        /// </summary>
        private string _UrlUploadEnsemble = null;
        private string _UrlDownloadEnsemble = null;
        private string _UrlUploadStatusEnsemble = null;

        public string clienteEnsemble { get; set; }
        public string codigoClienteEnsemble { get; set; }
        public bool utilizaEnsemble { get; set; }

        public string UrlUploadEnsemble
        {
            get
            {
                // A value that was never set and one set to null or empty both read back as an
                // empty string.
                return _UrlUploadEnsemble ?? string.Empty;
            }
            set
            {
                if (!string.IsNullOrEmpty(value))
                {
                    _UrlUploadEnsemble = value.ToLower().StartsWith("http") ? value : string.Format("http://{0}", value);
                }
                else
                {
                    // Null or empty input is stored as given, with no prefix added, and the getter
                    // reports it as empty.
                    _UrlUploadEnsemble = value;
                }
            }
        }

        public string UrlDownloadEnsemble
        {
            get
            {
                return _UrlDownloadEnsemble ?? string.Empty;
            }
            set
            {
                if (!string.IsNullOrEmpty(value))
                {
                    _UrlDownloadEnsemble = value.ToLower().StartsWith("http") ? value : string.Format("http://{0}", value);
                }
                else
                {
                    _UrlDownloadEnsemble = value;
                }
            }
        }
        public string UrlUploadStatusEnsemble
        {
            get
            {
                return _UrlUploadStatusEnsemble ?? string.Empty;
            }
            set
            {
                if (!string.IsNullOrEmpty(value))
                {
                    // Uses the same scheme rule as the other two Ensemble URLs, applied to the
                    // upload-status address.
                    _UrlUploadStatusEnsemble = value.ToLower().StartsWith("http") ? value : string.Format("http://{0}", value);
                }
                else
                {
                    _UrlUploadStatusEnsemble = value;
                }
            }
        }


        /// <summary>
        /// Stays null until the AuthResult setter is first called, and the getter returns that null
        /// as it is.
        /// </summary>
        private List<Dictionary<string, string>> authResult;

        public List<Dictionary<string, string>> AuthResult
        {
            get
            {
                return this.authResult;
            }
            set
            {
              // When the IsNullOrEmpty check reports the incoming list as empty, a one-item list
              // is built in its place. That item is a dictionary mapping key "1" to the
              // no-authentication message.
              if (value.IsNullOrEmpty()){
                var listaPadrao = new List<Dictionary<string, string>>();
                var dicionarioPadrao= new Dictionary<string, string>();
                dicionarioPadrao.Add("1","Sem autenticação");
                listaPadrao.Add(dicionarioPadrao);
                  value = listaPadrao;
              }
              // A list stored through this setter is never empty, because an empty input has
              // already been swapped for the default entry.
              this.authResult = value;
              
            }
        }
        
        /// <summary>
        /// Local server address, port, user and password are plain strings with no validation.
        /// Unlike connection, they are serialized with the object.
        /// </summary>
        private string url;
        private string port;
        private string user;
        private string pwd;

        /// <summary>
        /// Url do servidor local.
        /// </summary>
        public string Url
        {
            get
            {
                return url;
            }
            set
            {
                url = value;
            }
        }

        /// <summary>
        /// Porta de acesso ao servidor local.
        /// </summary>
        public string Port
        {
            get
            {
                return port;
            }
            set
            {
                port = value;
            }
        }

        /// <summary>
        /// Usuário de autenticação no acesso ao servidor local.
        /// </summary>
        public string User
        {
            get
            {
                return user;
            }
            set
            {
                user = value;
            }
        }

        /// <summary>
        /// Senha de autenticação no acesso ao servidor local.
        /// </summary>
        public string Pwd
        {
            get
            {
                return pwd;
            }
            set
            {
                pwd = value;
            }
        }

        private bool prefixoMaster;

        /// <summary>
        /// Indicador de se o prefixo da instância do Sistema MASTER será utilizado 
        /// como prefixo do nome dos arquivos gerados pelo processo de Dump.
        /// </summary>
        public bool PrefixoMaster
        {
            get
            {
                return prefixoMaster;
            }
            set
            {
                prefixoMaster = value;
            }
        }

        private string prefixoErpOrigem;

        /// <summary>
        /// Prefixo da instância ERP de origem dos dados de carga a serem processados.
        /// </summary>
        public string PrefixoErpOrigem
        {
            get
            {
                return prefixoErpOrigem;
            }
            set
            {
                prefixoErpOrigem = value;
            }
        }

        private string diretorioServico;

        /// <summary>
        /// Diretório base de execução do serviço.
        /// </summary>
        public string DiretorioServico
        {
            get
            {
                return diretorioServico;
            }
            set
            {
                diretorioServico = value;
            }
        }

        /// <summary>
        /// NonSerialized keeps the Entity connection out of the serialized form. A deserialized
        /// instance therefore has a null connection until Connection is assigned again.
        /// </summary>
        [NonSerialized]
        private EntityConnection connection;

        /// <summary>
        /// Conexão ADO.NET Entity <see cref="EntityConnection"/> utilizada pelo ambiente.
        /// </summary>
        public EntityConnection Connection
        {
            get
            {
                return connection;
            }
            set
            {
                connection = value;
            }
        }

        private string codigoFilial;

        /// <summary>
        /// Código da filial de operação.
        /// </summary>
        public string CodigoFilial
        {
            get
            {
                return codigoFilial;
            }
            set
            {
                codigoFilial = value;
            }
        }

        /// <summary>
        /// These two indexes have no property exposing them here and start at zero.
        /// </summary>
        private int domainIndex;
        private int entidadePrincipalIndex;
        private Assembly currentAssembly;

        /// <summary>
        /// Assembly referente ao contexto de execução atual da classe.
        /// </summary>
        public Assembly CurrentAssembly
        {
            get
            {
                return currentAssembly;
            }
            set
            {
                currentAssembly = value;
            }
        }

        /// <summary>
        /// SomenteTipo and TiposSelecionados both describe which types to extract. The shown code
        /// does not link them, so each must be set on its own.
        /// </summary>
        private short somenteTipo;

        /// <summary>
        /// Tipo de informação a ser extraída.
        /// </summary>
        public short SomenteTipo
        {
            get
            {
                return somenteTipo;
            }
            set
            {
                somenteTipo = value;
            }
        }

        private bool carga;

        /// <summary>
        /// Indica se o processo a ser executado é a Carga.
        /// </summary>
        public bool Carga
        {
            get
            {
                return carga;
            }
            set
            {
                carga = value;
            }
        }

        /// <summary>
        /// Auto-properties keep their type defaults until set: null for the version strings, false
        /// for HabilitaTrace and 0 for the short counters.
        /// </summary>
        public string versao { get; set; }
        public string versaoBuild { get; set; }
        public bool HabilitaTrace { get; set; }
        public short IdEtlInstancia { get; set; }
        public short FatorProcessador { get; set; }

        /// <summary>
        /// The setter keeps the caller's array reference rather than a copy, so later changes to
        /// that array show through TiposSelecionados.
        /// </summary>
        private short[] tiposSelecionados;

        public short[] TiposSelecionados
        {
            get
            {
                return tiposSelecionados;
            }
            set
            {
                tiposSelecionados = value;
            }
        }

        /// <summary>
        /// The repetition, record and file-period quantities are shorts with no range checks, and
        /// they default to 0.
        /// </summary>
        public short QtdeRepeticao { get; set; }
        public short QtdeRegistro { get; set; }
        public short PeriodoArquivo { get; set; }

        /// <summary>
        /// Filtros, Connections and FiliaisCarga hold the caller's list references as given and are
        /// null until assigned.
        /// </summary>
        private List<LjEtlFilter> filtros;

        public List<LjEtlFilter> Filtros
        {
            get
            {
                return filtros;
            }
            set
            {
                filtros = value;
            }
        }

        /// <summary>
        /// Its element type shares its name with the Connections property. It is separate from the
        /// single EntityConnection above and is serialized with the object.
        /// </summary>
        private List<Connections> connections;

        public List<Connections> Connections
        {
            get
            {
                return connections;
            }
            set
            {
                connections = value;
            }
        }

        /// <summary>
        /// The load filials are kept as strings in the same form as CodigoFilial, and nothing here
        /// checks for duplicates.
        /// </summary>
        private List<string> filiaisCarga;

        public List<string> FiliaisCarga
        {
            get
            {
                return filiaisCarga;
            }
            set
            {
                filiaisCarga = value;
            }
        }

        #endregion
    }
}
