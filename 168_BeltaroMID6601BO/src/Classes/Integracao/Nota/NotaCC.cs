using System;

namespace Beltaro.MID6601.BO.Classes.Integracao.Nota
{
    /// <summary>
    /// A correction letter of a note (MID_NOTA_CC).
    /// </summary>
    public sealed class NotaCC : EntityIdentity
    {
        public DateTime Emissao { get; set; }
        public short ItemEvento { get; set; }
        public string Correcao { get; set; }
        public Nullable<byte> Status { get; set; }
        public string ProtocoloEvento { get; set; }
        public Nullable<DateTime> DataEvento { get; set; }
    }
}
