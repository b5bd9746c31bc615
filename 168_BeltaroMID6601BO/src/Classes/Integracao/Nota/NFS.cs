namespace Beltaro.MID6601.BO.Classes.Integracao.Nota
{
    /// <summary>
    /// An NFS-e (MID_NOTA_NFS): the service note with its town hall's protocol and number.
    /// </summary>
    public sealed class NFS : NotaBase
    {
        public string CNPJTerceiro { get; set; }
        public string EmailTerceiro { get; set; }
        public string Protocolo { get; set; }
        public int NumeroNFE { get; set; }
    }
}
