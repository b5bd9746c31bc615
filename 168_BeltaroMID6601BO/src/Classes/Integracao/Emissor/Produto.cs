using System;

namespace Beltaro.MID6601.BO.Classes.Integracao.Emissor
{
    /// <summary>
    /// A product of the issuer's registration (MID_CADASTRO_PRODUTO): the catalog product id, its
    /// environment (TipoAmbiente), period of use, contingency and synchronous flags, and retention time.
    /// IndicaGuarda asks for the product's fiscal-retention product too.
    /// </summary>
    public sealed class Produto
    {
        public int Id { get; set; }
        public bool Inativo { get; set; }
        public int TipoAmbiente { get; set; }
        public DateTime InicioUtilizacao { get; set; }
        public DateTime FinalUtilizacao { get; set; }
        public bool ContingenciaAuto { get; set; }
        public bool AutorizaSincrono { get; set; }
        public int TempoGuarda { get; set; }
        public Nullable<DateTime> InicioContingenciaAuto { get; set; }
        public bool IndicaGuarda { get; set; }
        /// <summary>Service status (LX_SITUACAO_SERVICO) of the product; a new issuer's products start NORMAL.</summary>
        public int StatusServico { get; set; }

        /// <summary>
        /// Products whose documents are signed with the issuer's certificate (NF-e, NFC-e): asking for one of
        /// them makes the certificate required.
        /// </summary>
        public static readonly int[] WithRequiredCertificado = new[]
        {
            (int)Beltaro.MID6601.BO.Domains.EnumLxProduto.NFE,
            (int)Beltaro.MID6601.BO.Domains.EnumLxProduto.NFC
        };
    }
}
