namespace Beltaro.OmniPOS
{
    /// <summary>
    /// Enum TipoRequisicao utilizado no gift card do OM, 
    /// caso seja adicionado alguma opção ou alterado o nome, 
    /// esta mudança deve ser refletida no OM
    /// </summary>
    public enum LxTipoRequisicaoGiftEnum : int
    {
        /// <summary>
        /// Starts at 1; the numbers cross to the OM, so never renumber them.
        /// </summary>
        Saldo = 1,
        Carga = 2,
        Resgate = 3,
        Confirmacao = 4,
        Desfazimento = 5,
        Estorno = 6
    }
}
