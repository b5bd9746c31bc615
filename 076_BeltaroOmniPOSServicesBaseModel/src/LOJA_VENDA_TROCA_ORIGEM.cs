/*
 * Pairs one set of CODIGO_FILIAL, TICKET, DATA_VENDA and ITEM values with a second set ending in
 * _ORIGEM. It holds references to a LOJA_VENDA_TROCA and a LOJA_VENDA_PRODUTO, and both of those
 * types keep a collection of this type.
 */
using System;
namespace Beltaro.OmniPOS.Services.Base.Model
{
    public class LOJA_VENDA_TROCA_ORIGEM
    {
        public string CODIGO_FILIAL { get; set; }
        public string TICKET { get; set; }
        public System.DateTime DATA_VENDA { get; set; }
        public string ITEM { get; set; }
        public string CODIGO_FILIAL_ORIGEM { get; set; }
        public string TICKET_ORIGEM { get; set; }
        public System.DateTime DATA_VENDA_ORIGEM { get; set; }
        public string ITEM_ORIGEM { get; set; }
        public Nullable<System.DateTime> DATA_PARA_TRANSFERENCIA { get; set; }

        public virtual LOJA_VENDA_TROCA LOJA_VENDA_TROCA { get; set; }
        public virtual LOJA_VENDA_PRODUTO LOJA_VENDA_PRODUTO { get; set; }
    }
}
