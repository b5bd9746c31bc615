namespace Beltaro.MID6601.BO.Classes.Integracao.Nota
{
    /// <summary>
    /// An incoming NF-e (MID_NOTA_ENTRADA): the note as received from a third party.
    /// </summary>
    public sealed class NFEntrada : NotaBase
    {
        public string CNPJTerceiro { get; set; }
        public string DigestValue { get; set; }
    }
}
