namespace Beltaro.MobHelper
{
    ///LicenseServer Erro
    public class LicenseServerErro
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
        /// Mensagem de erro
        /// </summary>
        public string Message { get; set; }

        /// <summary>
        /// Detalhes da exceção ocorrida
        /// </summary>
        public string ExceptionMessage { get; set; }

        /// <summary>
        /// Taken from the error body as received.
        /// </summary>
        public string ExceptionType { get; set; }

        public string StackTrace { get; set; }
    }
}
