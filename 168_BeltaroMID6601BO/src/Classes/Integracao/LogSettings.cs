using System;

namespace Beltaro.MID6601.BO.Classes.Integracao
{
    /// <summary>
    /// Classe contendo as configurações para gravação dos logs
    /// </summary>
    public sealed class LogSettings
    {
        /// <summary>
        /// Variável privada contendo o id do log
        /// </summary>
        private string _contextIdValue;

        /// <summary>
        /// Variável privada contendo a função geradora de ID
        /// </summary>
        private Func<string> _contextIdFactory;

        /// <summary>
        /// Propriedade contendo o nível de verbosidade a ser utilizado
        /// </summary>
        public string VerboseLevel { get; set; }

        /// <summary>
        /// Propriedade contendo o caminho físico do log
        /// </summary>
        public string FilePath { get; set; }

        /// <summary>
        /// Propriedade contendo a primeira fonte do id de log
        /// </summary>
        public Func<string> ContextId {
            // When no factory has been set, the getter returns a factory that yields the GUID
            // created for this instance.
            get {
                if (_contextIdFactory == null)
                {
                    // The fallback delegate is cached, so later reads return the same delegate.
                    _contextIdFactory = () => _contextIdValue;
                }

                return _contextIdFactory;

            }
            // Setting null makes the next read fall back to the instance GUID again.
            set
            {
                _contextIdFactory = value;
            }
           
            
        } 

        /// <summary>
        /// Propriedade contendo os alvos para exceções 
        /// </summary>
        public string ErrorTargets { get; set; }

        /// <summary>
        /// Propriedade contendo os alvos de auditoria
        /// </summary>
        public string AuditTargets { get; set; }

        /// <summary>
        /// Propriedade contendo os alvos de debuging
        /// </summary>
        public string DebugTargets { get; set; }

        /// <summary>
        /// Propriedade contendo o modo de gravação dos arquivos (PERDAY ou PERHOUR)
        /// </summary>
        public string LogFileMode { get; set; }

        /// <summary>
        /// Construtor padrão
        /// </summary>
        public LogSettings()
        {
            // The identifier is 32 upper-case hexadecimal characters with no hyphens, and it is
            // fixed for the lifetime of the instance.
            _contextIdValue = Guid.NewGuid().ToString("N").ToUpper();  
        }
    }

}
