using System;

namespace Beltaro.MID6601.BO.Classes.Integracao.CertificadoVoucher
{
    /// <summary>
    /// A certificate voucher delivered for a CNPJ (api/Integracao v1/UpdateVoucher): the voucher
    /// code and the sales opportunity (NUMERO_OP of MID_CERTIFICADO_VOUCHER_V2) it was asked for.
    /// </summary>
    public sealed class CertificadoVoucher
    {
        public string Cnpj { get; set; }
        public Nullable<int> IdOportunidade { get; set; }
        public string Voucher { get; set; }
    }
}
