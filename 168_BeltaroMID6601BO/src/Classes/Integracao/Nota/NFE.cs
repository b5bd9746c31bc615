namespace Beltaro.MID6601.BO.Classes.Integracao.Nota
{
    /// <summary>
    /// An NF-e (MID_NOTA_NFE): the note with its contingency protocol and migration flag.
    /// </summary>
    public sealed class NFE : NotaBase
    {
        public bool IndicaMigracao { get; set; }
        public string ProtocoloContingencia { get; set; }
    }
}
