/*
 * Data record for an ITEM within a LOJA_PEDIDO, carrying the CODIGO_FILIAL_ORIGEM and PEDIDO pair
 * shared with the parent, along with optional quantities, prices, dimensions and text fields. A
 * second partial part adds the PRODUTO_CORES reference, and both parts form one type.
 */
namespace Beltaro.OmniPOS.Services.Base.Model
{
    using System;
    
    public partial class LOJA_PEDIDO_PRODUTO
    {
        public string CODIGO_FILIAL_ORIGEM { get; set; }
        public int PEDIDO { get; set; }
        public int ITEM { get; set; }
        public Nullable<short> ID_VENDEDOR { get; set; }
        public string CODIGO_BARRA { get; set; }
        public string PRODUTO { get; set; }
        public string COR_PRODUTO { get; set; }
        public Nullable<short> TAMANHO { get; set; }
        /// <summary>
        /// The quantity fields are all Nullable&lt;int&gt;, and lifted arithmetic yields null if
        /// any operand is null: a QTDE of 5 minus a null QTDE_DEVOLVIDA gives null, not 5.
        /// </summary>
        public Nullable<int> QTDE { get; set; }
        public Nullable<int> QTDE_VENDA { get; set; }
        public Nullable<int> QTDE_TERCEIRO { get; set; }
        public Nullable<int> QTDE_DEVOLVIDA { get; set; }
        public Nullable<decimal> PRECO_LIQUIDO { get; set; }
        public Nullable<decimal> DESCONTO_ITEM { get; set; }
        public bool CANCELADO { get; set; }
        public Nullable<System.DateTime> DATA_PARA_TRANSFERENCIA { get; set; }
        public Nullable<bool> EMBRULHA_PRESENTE { get; set; }
        public string B2C_CAMISA_NOME { get; set; }
        public string B2C_CAMISA_NUMERO { get; set; }
        public string B2C_NOME_PERSONALIZACAO { get; set; }
        public string B2C_NUMERO_PERSONALIZACAO { get; set; }
        /// <summary>
        /// Required bools such as this one and INDICA_ITEM_ECOMMERCE read false until set.
        /// </summary>
        public bool INDICA_ENTREGA_FUTURA { get; set; }
        public string TRACKING { get; set; }
        public Nullable<bool> CONFERIDO { get; set; }
        public Nullable<int> QTDE_CONFERIDA { get; set; }
        public Nullable<System.DateTime> DATA_ENTREGA { get; set; }
        public Nullable<System.DateTime> DATA_INCLUSAO { get; set; }
        public bool INDICA_ITEM_ECOMMERCE { get; set; }
        public Nullable<decimal> COMPRIMENTO { get; set; }
        public Nullable<decimal> LARGURA { get; set; }
        public Nullable<decimal> ESPESSURA { get; set; }
    
        public virtual LOJA_PEDIDO LOJA_PEDIDO { get; set; }
    }

    public partial class LOJA_PEDIDO_PRODUTO
    {
        /// <summary>
        /// Not tied in this class to PRODUTO or COR_PRODUTO; updating one does not update the
        /// others.
        /// </summary>
        public virtual PRODUTO_CORES PRODUTO_CORES { get; set; }
    }
}
