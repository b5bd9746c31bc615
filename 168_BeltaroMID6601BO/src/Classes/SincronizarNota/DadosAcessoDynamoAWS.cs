namespace Beltaro.MID6601.BO.Classes.SincronizarNota
{
    /// <summary>
    /// All three values are read once, when the centralizer is constructed. Later changes here do
    /// not reach it.
    /// </summary>
    public class DadosAcessoDynamoAWS
    {
        /// <summary>
        /// Access key para o Dynamo da AWS.
        /// </summary>
        public string AccessKey { get; set; }
        /// <summary>
        /// Secret Key para o Dynamo da AWS.
        /// </summary>
        public string SecretKey { get; set; }
        /// <summary>
        /// Parâmetro da AWS para filtragem de ambientes
        /// </summary>
        public string EnviromentCentralizer { get; set; }
    }
}
