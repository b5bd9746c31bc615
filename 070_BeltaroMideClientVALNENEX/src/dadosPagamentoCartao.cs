using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Beltaro.Mid_e.Client.VALNENEX
{
    /// <summary>
    /// The model of "dadosPagamentoCartao" table.
    /// </summary>
    [Table("dadosPagamentoCartao", Schema = "dbo")]
    public class dadosPagamentoCartao
    {
        /// <summary>
        /// Identificador da tabela
        /// </summary>
        [Key]
        [Column("Id_dadosPagamentoCartao", Order = 0)]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int Id_dadosPagamentoCartao { get; set; }
        
        /// <summary>
        /// Nota fiscal a que se referem estes dados de pagamento
        /// </summary>
        [Column("Id_requisicaoIntegrador", Order = 1)]
        public int Id_requisicaoIntegrador { get; set; }
        
        /// <summary>
        /// Non-nullable, so an unset value saves as DateTime.MinValue.
        /// </summary>
        [Column("DataRequisicao", Order = 2)]
        public DateTime DataRequisicao { get; set; }
        
        [Column("CodigoAutorizacao", Order = 3)]
        [MaxLength(50)]
        public string CodigoAutorizacao { get; set; }
        
        /// <summary>
        /// All three text fields are capped at 50 characters, and longer values fail validation.
        /// </summary>
        [Column("InstituicaoFinanceira", Order = 4)]
        [MaxLength(50)]
        public string InstituicaoFinanceira { get; set; }
        
        [Column("CodigoPagamento", Order = 5)]
        [MaxLength(50)]
        public string CodigoPagamento { get; set; }
        
        /// <summary>
        /// debito/credito
        /// </summary>
        [Column("Tipo", Order = 6)]
        [MaxLength(20)]
        public string Tipo { get; set; }
        
        /// <summary>
        /// Utilizado pela TEF POSitive
        /// </summary>
        [Column("ChaveAcessoValidador", Order = 7)]
        [MaxLength(50)]
        public string ChaveAcessoValidador { get; set; }
    }
}
