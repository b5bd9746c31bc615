using System;

namespace Beltaro.MID6601.BO.Classes.Integracao.Emissor
{
    /// <summary>
    /// A CSC token of the issuer (MID_TOKEN): its value, the id the tax authority gave it, the
    /// product it serves and its expiry.
    /// </summary>
    public sealed class Token
    {
        public Guid Id { get; set; }
        public string Valor { get; set; }
        public Nullable<int> IdGov { get; set; }
        public int IdProduto { get; set; }
        public DateTime Validade { get; set; }
        public bool Inativo { get; set; }
    }
}
