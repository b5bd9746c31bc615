namespace Beltaro.MobService.Model.MFE
{
    /// <summary>
    /// Holds the status code and description returned by the fiscal authority, with further status
    /// text fields.
    /// </summary>
    public class LjvStatusSefazModel
    {
        public string CodStatusSefaz { get; set; }
        /// <summary>
        /// Descrição do código de status retornado la sefaz
        /// </summary>
        public string DescrStatusSefaz { get; set; }
        public string Autorizacao { get; set; }
        public string CancInut { get; set; }
        public string Consulta { get; set; }
    }
}
