/*
 * Defines one PARCELA of a COD_FORMA_PGTO with nullable due days and percentage, and has no
 * navigation property to LOJA_FORMAS_PGTO.
 */
namespace Beltaro.OmniPOS.Services.Base.Model
{
    using System;
    
    public class LOJA_FORMAS_PARCELAS
    {
        public string PARCELA { get; set; }
        public string COD_FORMA_PGTO { get; set; }
        public string TIPO_PGTO { get; set; }
        public Nullable<int> DIAS_VENCIMENTO { get; set; }
        public Nullable<decimal> PORCENTAGEM { get; set; }
        public Nullable<System.DateTime> DATA_PARA_TRANSFERENCIA { get; set; }
    }
}
