/*
 * Holds a row shaped like LOJA_VENDA_PRODUTO, with fewer fields and the same three navigation
 * properties, and starts its LOJA_VENDA_TROCA_ORIGEM set empty. LOJA_VENDA_TROCA_ORIGEM holds a
 * reference back to this type as well as one to LOJA_VENDA_PRODUTO.
 */
using System;
using System.Collections.Generic;
namespace Beltaro.OmniPOS.Services.Base.Model
{
    public class LOJA_VENDA_TROCA
    {
        public LOJA_VENDA_TROCA()
        {
            // Setting an origin row's LOJA_VENDA_TROCA does not add that row to this set, and
            // adding to this set does not set that property. Both sides are plain properties, so
            // whoever links them has to set each side.
            this.LOJA_VENDA_TROCA_ORIGEM = new HashSet<LOJA_VENDA_TROCA_ORIGEM>();
        }
        public string TICKET { get; set; }
        public string CODIGO_FILIAL { get; set; }
        public string ITEM { get; set; }
        public DateTime DATA_VENDA { get; set; }
        public string CODIGO_BARRA { get; set; }
        public Nullable<int> QTDE { get; set; }
        public Nullable<decimal> PRECO_LIQUIDO { get; set; }
        public Nullable<decimal> DESCONTO_ITEM { get; set; }
        public Nullable<int> QTDE_CANCELADA { get; set; }
        public string PRODUTO { get; set; }
        public string COR_PRODUTO { get; set; }
        public Nullable<short> TAMANHO { get; set; }
        public Nullable<decimal> CUSTO { get; set; }
        public Nullable<decimal> FATOR_DESCONTO_VENDA { get; set; }
        public Nullable<decimal> IPI { get; set; }
        public Nullable<short> ID_VENDEDOR { get; set; }
        public Nullable<System.DateTime> DATA_PARA_TRANSFERENCIA { get; set; }
        public Nullable<bool> ITEM_EXCLUIDO { get; set; }
        public bool NAO_MOVIMENTA_ESTOQUE { get; set; }
        public bool INDICA_ENTREGA_FUTURA { get; set; }
        public string EPC { get; set; }

        public virtual LOJA_VENDA LOJA_VENDA { get; set; }
        public virtual ICollection<LOJA_VENDA_TROCA_ORIGEM> LOJA_VENDA_TROCA_ORIGEM { get; set; }
        public virtual PRODUTO_CORES PRODUTO_CORES { get; set; }
    }
}
