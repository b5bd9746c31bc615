/*
 * Flat record pairing an OPERACAO_VENDA string with a COD_FORMA_PGTO string, plus an optional
 * decimal and timestamp, with no references to other objects.
 */
namespace Beltaro.OmniPOS.Services.Base.Model
{
    using System;
    
    public partial class LOJA_OPERACOES_PGTOS
    {
        public string OPERACAO_VENDA { get; set; }
        public string COD_FORMA_PGTO { get; set; }
        public Nullable<decimal> DESCONTO_PGTO { get; set; }
        public Nullable<System.DateTime> DATA_PARA_TRANSFERENCIA { get; set; }
    }
}
