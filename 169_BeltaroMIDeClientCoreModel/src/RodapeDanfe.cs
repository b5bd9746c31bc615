namespace Beltaro.MIDe.Client.Core.Model
{
    /// <summary>
    /// Classe RodapeDanfe
    /// </summary>
    public class RodapeDanfe
    {
        /// <summary>
        /// Logo do rodapé
        /// </summary>
        public byte[] Logo { get; set; }
        /// <summary>
        /// Mensagem do rodapé
        /// </summary>
        public string Mensagem { get; set; }
    }
}
