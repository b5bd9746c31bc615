/*
 * Link record holding a reference to one LOJA_PEDIDO and one LOJA_VENDA. It also holds same-named
 * values from each side: CODIGO_FILIAL_ORIGEM and PEDIDO from the first, and CODIGO_FILIAL, TICKET
 * and DATA_VENDA from the second.
 */
namespace Beltaro.OmniPOS.Services.Base.Model
{
    using System;
    
    public partial class LOJA_PEDIDO_VENDA
    {
        public string CODIGO_FILIAL_ORIGEM { get; set; }
        public int PEDIDO { get; set; }
        public int ITEM { get; set; }
        public string CODIGO_FILIAL { get; set; }
        public string TICKET { get; set; }
        public System.DateTime DATA_VENDA { get; set; }
        public string ITEM_VENDA { get; set; }
        public Nullable<System.DateTime> DATA_PARA_TRANSFERENCIA { get; set; }
    
        public virtual LOJA_PEDIDO LOJA_PEDIDO { get; set; }
        public virtual LOJA_VENDA LOJA_VENDA { get; set; }
    }
}
