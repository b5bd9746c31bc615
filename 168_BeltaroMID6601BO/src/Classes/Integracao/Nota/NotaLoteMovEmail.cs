using System;

namespace Beltaro.MID6601.BO.Classes.Integracao.Nota
{
    /// <summary>
    /// An e-mail sent for a lote's movement (MID_NOTA_LOTE_MOV_EMAIL), with the service it belongs to.
    /// </summary>
    public sealed class NotaLoteMovEmail : EntityIdentity
    {
        public Nullable<DateTime> Envio { get; set; }
        public Nullable<DateTime> Retorno { get; set; }
        public string Obs { get; set; }
        public byte StatusEmail { get; set; }
        public string EmailEnvio { get; set; }
        public int GrupoServico { get; set; }
        public int IdTpServico { get; set; }
        public string UF { get; set; }
        public string VersaoSchema { get; set; }
    }
}
