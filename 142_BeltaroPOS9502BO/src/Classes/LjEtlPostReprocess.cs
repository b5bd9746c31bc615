namespace Beltaro.POS9502.BO.Classes
{
    /// <summary>
    /// Pedido de reprocessamento de uma mensagem ao Ensemble: o id da mensagem que trouxe o arquivo.
    /// </summary>
    public class LjEtlPostReprocess
    {
        public int IdEnsemble { get; set; }
    }
}
