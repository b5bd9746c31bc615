/*
 * Carries data into and out of MidNotaConsumoRules. DadosNotaConsumo feeds Add,
 * DadosValidacaoBloqueio feeds ValidaSeBloqueouNota, and each PayloadConsumoIndevido is filled
 * from one row read in GetNotasComConsumoIndevido. The input types are mutable because the rules
 * rewrite TipoOperacao and IdNota in place.
 */
namespace Beltaro.MID6601.BO.Classes
{
    public class DadosValidacaoBloqueio
    {
        public int IdNota { get; set; }

        public byte TipoOperacao { get; set; }
    }

    public class DadosNotaConsumo
    {
        /// <summary>
        /// When zero, Add looks the invoice up from NumeroNota, SerieNota, Cnpj and TipoProduto,
        /// and writes the found id back here.
        /// </summary>
        public int IdNota { get; set; }

        public long NumeroNota { get; set; }

        public int SerieNota { get; set; }

        public string Cnpj { get; set; }

        public string CodigoStatusSefaz { get; set; }

        public byte TipoOperacao { get; set; }

        public byte Origem { get; set; }

        public int TipoProduto { get; set; }

        /// <summary>
        /// When true, Add records a consumption even when the status is a success that would
        /// otherwise be skipped.
        /// </summary>
        public bool Salva_Forcado { get; set; }
    }

    public class PayloadConsumoIndevido
    {
        public int IdNotaConsumo { get; set; }

        public int Quantidade { get; set; }


        public byte GrupoServico { get; set; }

        public int QuantidadeLimite { get; set; }

        public int QuantidadeLimiteSefaz { get; set; }

        public string CodigoSefaz { get; set; }


        public int IdNota { get; set; }

        public long NumeroNota { get; set; }

        public string SerieNota { get; set; }

        public int TipoProduto { get; set; }

        public string Cnpj { get; set; }


        public string RazaoSocial { get; set; }

        public int IdSolucao { get; set; }

        public string Solucao { get; set; }

        public string Vertical { get; set; }

        public string EmailPeD { get; set; }
    }
}
