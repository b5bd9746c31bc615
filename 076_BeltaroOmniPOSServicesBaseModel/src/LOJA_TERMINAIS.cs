/*
 * Flat record for a TERMINAL within a CODIGO_FILIAL, with status fields. Its second partial part
 * adds a LOJAS_VAREJO reference, and both parts compile into one type.
 */
namespace Beltaro.OmniPOS.Services.Base.Model
{
    using System;
    
    public partial class LOJA_TERMINAIS
    {
        public string TERMINAL { get; set; }
        public string CODIGO_FILIAL { get; set; }
        public string SEQUENCIAL_LANC_CAIXA { get; set; }
        public Nullable<byte> STATUS { get; set; }
        public Nullable<System.DateTime> DATA_ULTIMO_STATUS { get; set; }
        public Nullable<System.DateTime> DATA_PARA_TRANSFERENCIA { get; set; }
        public string TIPO_TERMINAL { get; set; }
        public string NOME_ESTACAO { get; set; }
    }

    public partial class LOJA_TERMINAIS
    {
        public virtual LOJAS_VAREJO LOJAS_VAREJO { get; set; }
    }
}
