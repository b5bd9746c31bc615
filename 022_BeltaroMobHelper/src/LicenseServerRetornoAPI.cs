namespace Beltaro.MobHelper
{
    /// <summary>
    /// Server reply on licence usage for a client. QtdeEmUso is not checked against QtdeContratada
    /// here.
    /// </summary>
    public class LicenseServerRetornoAPI
    {
        /// <summary>
        /// $id
        /// </summary>
        public string id { get; set; }

        /// <summary>
        /// $type
        /// </summary>
        public string type { get; set; }

        /// <summary>
        /// Quantidade de licenças contrata
        /// </summary> 
        public int QtdeContratada { get; set; }

        /// <summary>
        /// Quantidade de licenças em uso
        /// </summary>
        public int QtdeEmUso { get; set; }

        /// <summary>
        /// Numeric status code; LxStatusLicencaClienteName carries the matching name.
        /// </summary>
        public int LxStatusLicencaCliente { get; set; }

        /// <summary>
        /// Number of offline days taken from the reply. It defaults to 0 when absent.
        /// </summary>
        public int DiasOffline { get; set; }

        public string EntityUniqueKey { get; set; }
        
        public string LxStatusLicencaClienteName { get; set; }

    }
}
