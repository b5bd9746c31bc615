namespace Beltaro.Entities.Enums
{
    /// <summary>
    /// Values are fixed codes with gaps: 7, 9 and 71.
    /// </summary>
    public enum TipoPagamento
    {
        CartaoCredito = 7,
        CartaoDebito = 9,
        Pix = 71,
        /// <summary>
        /// An alias of CartaoDebito (9); ToString and GetDescription on a value of 9 may return
        /// either name.
        /// </summary>
        CartaoPresente = CartaoDebito
    }
}
