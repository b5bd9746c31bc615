/*
 * Describes one order item: barcode, article and SKU codes, seller id, description, color, size,
 * image URL and serial, with the quantity ordered beside the quantity in stock. Prices and item
 * value are strings while both quantities are decimals. TAMANHO, CooOrigem and LX_PEDIDO_ORIGEM
 * are nullable and may be left unset. ItemEntregaFutura is a flag that marks the item for future
 * delivery.
 */
using System;

namespace Beltaro.MobService.Model.Fendatra
{
    public class PedidoFendatraRequest
    {
        public string CODIGO_BARRA { get; set; }
        public string COD_ARTIGO { get; set; }
        public string ID_VENDEDOR { get; set; }
        public string DESC_ARTIGO { get; set; }
        public string COD_SKU { get; set; }
        public string PRECO { get; set; }
        public decimal QTD { get; set; }
        public decimal QTDESTOQUE { get; set; }
        public string COR_PRODUTO { get; set; }
        public Int16? TAMANHO { get; set; }
        public string PRECO_ORIGINAL { get; set; }
        public string VALOR_ITEM { get; set; }
        public int ID_PEDIDO_ITEM { get; set; }
        public Int16 LxTipoAtendimento { get; set; }
        public int? CooOrigem { get; set; }
        public string DocumentoOrigem { get; set; }
        public string SerialInformado { get; set; }
        public bool ItemEntregaFutura { get; set; }
        public string UrlImagem { get; set; }
        public byte? LX_PEDIDO_ORIGEM { get; set; }
        public string FRETE { get; set; }
        public string QtdeComprovantesFinsTroca { get; set; }
    }
}
