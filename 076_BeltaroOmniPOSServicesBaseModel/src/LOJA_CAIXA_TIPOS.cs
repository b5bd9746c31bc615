namespace Beltaro.OmniPOS.Services.Base.Model
{
    using System;
    
    /// <summary>
    /// Describes one TIPO_LANCAMENTO_CAIXA code, the field name that LOJA_CAIXA_LANCAMENTOS also
    /// carries, with its text and flags.
    /// </summary>
    public class LOJA_CAIXA_TIPOS
    {
        public string TIPO_LANCAMENTO_CAIXA { get; set; }
        public string DESC_LANC_CAIXA { get; set; }
        public string INDICADOR_MOV_CAIXA { get; set; }
        public Nullable<byte> TIPO_FISCAL { get; set; }
        public Nullable<System.DateTime> DATA_PARA_TRANSFERENCIA { get; set; }
        /// <summary>
        /// INATIVO is a nullable bool, so a test such as INATIVO == true is false for null rows as
        /// well as false ones.
        /// </summary>
        public Nullable<bool> INATIVO { get; set; }
        public Nullable<int> LX_STATUS_REGISTRO { get; set; }
    }
}
