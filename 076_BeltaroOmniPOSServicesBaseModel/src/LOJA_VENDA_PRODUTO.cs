/*
 * Holds one row of sale-item data as settable properties, with navigation references to a
 * LOJA_VENDA, a PRODUTO_CORES and a set of LOJA_VENDA_TROCA_ORIGEM rows. Its only logic is
 * starting that set empty. LOJA_VENDA_TROCA_ORIGEM repeats the TICKET, CODIGO_FILIAL, DATA_VENDA
 * and ITEM properties and points back here through its own LOJA_VENDA_PRODUTO reference.
 */
using System;
using System.Collections.Generic;
namespace Beltaro.OmniPOS.Services.Base.Model
{
    public class LOJA_VENDA_PRODUTO
    {
        public LOJA_VENDA_PRODUTO()
        {
            // Starting with an empty HashSet lets callers Add without a null check.
            // LOJA_VENDA_TROCA_ORIGEM does not override Equals, so the set compares by reference:
            // the same object added twice is kept once, but two objects with equal field values
            // are both kept.
            this.LOJA_VENDA_TROCA_ORIGEM = new HashSet<LOJA_VENDA_TROCA_ORIGEM>();
        }
        public string TICKET { get; set; }
        public string CODIGO_FILIAL { get; set; }
        /// <summary>
        /// This is not nullable, so an unset value reads as DateTime.MinValue rather than null.
        /// </summary>
        public System.DateTime DATA_VENDA { get; set; }
        public string ITEM { get; set; }
        public string CODIGO_BARRA { get; set; }
        public Nullable<int> QTDE { get; set; }
        /// <summary>
        /// Arithmetic on these nullable values is lifted. With QTDE 2 and PRECO_LIQUIDO 10.50 the
        /// product is 21.00, but if either value is null the result is null.
        /// </summary>
        public Nullable<decimal> PRECO_LIQUIDO { get; set; }
        public Nullable<decimal> DESCONTO_ITEM { get; set; }
        public Nullable<int> QTDE_CANCELADA { get; set; }
        public string PRODUTO { get; set; }
        public string COR_PRODUTO { get; set; }
        public Nullable<short> TAMANHO { get; set; }
        public Nullable<decimal> CUSTO { get; set; }
        public Nullable<decimal> FATOR_DESCONTO_VENDA { get; set; }
        public Nullable<decimal> FATOR_VENDA_LIQ { get; set; }
        public Nullable<decimal> IPI { get; set; }
        public Nullable<decimal> ALIQUOTA { get; set; }
        public Nullable<short> ID_VENDEDOR { get; set; }
        public Nullable<System.DateTime> DATA_PARA_TRANSFERENCIA { get; set; }
        public Nullable<bool> ITEM_EXCLUIDO { get; set; }
        public bool NAO_MOVIMENTA_ESTOQUE { get; set; }
        public bool INDICA_ENTREGA_FUTURA { get; set; }
        public Nullable<System.DateTime> DATA_ENTREGA { get; set; }
        public byte[] LX_HASH { get; set; }
        /// <summary>
        /// Nothing in the class derives VALOR_TOTAL from QTDE, PRECO_LIQUIDO or DESCONTO_ITEM, so
        /// it holds whatever was assigned.
        /// </summary>
        public Nullable<decimal> VALOR_TOTAL { get; set; }
        public Nullable<int> IDPROMOCAO { get; set; }
        public Nullable<decimal> COMPRIMENTO { get; set; }
        public Nullable<decimal> LARGURA { get; set; }
        public Nullable<decimal> ESPESSURA { get; set; }
        public string EPC { get; set; }
        public Nullable<int> QTDE_BRINDE { get; set; }
        public Nullable<bool> INDICA_BRINDE_PROMOCAO { get; set; }

        public virtual LOJA_VENDA LOJA_VENDA { get; set; }
        public virtual ICollection<LOJA_VENDA_TROCA_ORIGEM> LOJA_VENDA_TROCA_ORIGEM { get; set; }
        public virtual PRODUTO_CORES PRODUTO_CORES { get; set; }
    }
}
