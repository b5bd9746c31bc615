using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;


namespace Beltaro.MobService.Model.Showrooming
{
    /// <summary>
    /// Classe que representa uma entrega já consultada.
    /// </summary>
    public class ListDeliveries
    {
        /// <summary>
        /// Campo que define a filial de onde está saindo a entrega.
        /// </summary>
        [Column(Order = 1, TypeName = "CHAR")]
        [StringLength(6)]
        public string CodigoFilial { get; set; }
        /// <summary>
        /// Campo que define o número do pedido a ser entregue.
        /// </summary>
        [Column(Order = 2, TypeName = "INT")]
        public int Pedido { get; set; }
        /// <summary>
        /// Campo que define a uma entrega dentro de um pedido.
        /// </summary>
        [Column(Order = 3, TypeName = "TINYINT")]        
        public byte SeqEntrega { get; set; }
        /// <summary>
        /// Campo que define a uma entrega dentro de um pedido.
        /// </summary>
        [Column(Order = 4, TypeName = "VARCHAR")]
        [StringLength(10)]
        public string FulFillmentID { get; set; }
        /// <summary>
        /// Campo que armazena as informações das entregas que foram consultadas no Fabric.
        /// </summary>
        [Column(Order = 5, TypeName = "TEXT")]
        public string OpcaoEntrega { get; set; }
        /// <summary>
        /// Campo que determina o id de origem do pedido.
        /// </summary>
        [Column(Order = 6, TypeName = "VARCHAR")]
        [StringLength(20)]
        public string IdPedidoOrigem { get; set; }
        /// <summary>
        /// Campo que determina o valor do frete.
        /// </summary>
        [Column(Order = 7, TypeName = "NUMERIC")]
        public decimal? Frete { get; set; }
        /// <summary>
        /// Campo que determina o valor total da compra.
        /// </summary>
        [Column(Order = 8, TypeName = "NUMERIC")]
        public decimal? ValorTotal { get; set; }
        /// <summary>
        /// Campo que indica se é faturamento ou não
        /// </summary>
        public bool IndicaFaturamento { get; set; }
    }
}
