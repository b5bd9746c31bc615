/*
 * Maps one row of dbo.LOJAS_VAREJO for Entity Framework through attributes. Rows are keyed by a
 * CODIGO_FILIAL that the caller supplies and are linked to a FILIAIS entity through the FILIAL
 * column. EF validation checks the MaxLength and Required limits before a save, and the Order
 * values fix each column's position when Code First creates the table.
 */
using Beltaro.Tools;
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Beltaro.POSConector.BM
{
    [Table("LOJAS_VAREJO", Schema = "dbo")]
    public class LOJAS_VAREJO
    {
        /// <summary>
        /// The database does not generate this key, so every new row needs CODIGO_FILIAL set before
        /// SaveChanges. An empty string passes Required, but null fails validation.
        /// </summary>
        [Key]
        [Column("CODIGO_FILIAL", Order = 0)]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        [Required(AllowEmptyStrings = true)]
        [MaxLength(6)]
        public System.String CODIGO_FILIAL { get; set; }

        /// <summary>
        /// FILIAL is the foreign-key value behind the FILIAIS navigation below, so changing it
        /// points the row at a different FILIAIS record.
        /// </summary>
        [Column("FILIAL", Order = 1)]
        [Required(AllowEmptyStrings = true)]
        [ForeignKey("FILIAIS")]
        [MaxLength(25)]
        public System.String FILIAL { get; set; }

        /// <summary>
        /// The SEQUENCIA_ columns are stored as text rather than numbers, and a string longer than
        /// the MaxLength fails validation on save.
        /// </summary>
        [Column("SEQUENCIA_TICKET", Order = 2)]
        [MaxLength(8)]
        public System.String SEQUENCIA_TICKET { get; set; }

        [Column("SEQUENCIA_RESERVA", Order = 3)]
        [MaxLength(8)]
        public System.String SEQUENCIA_RESERVA { get; set; }

        [Column("SEQUENCIA_SAIDAS", Order = 4)]
        [MaxLength(8)]
        public System.String SEQUENCIA_SAIDAS { get; set; }

        [Column("SEQUENCIA_ENTRADAS", Order = 5)]
        [MaxLength(8)]
        public System.String SEQUENCIA_ENTRADAS { get; set; }

        [Column("SEQUENCIA_CLIENTES", Order = 6)]
        [MaxLength(8)]
        public System.String SEQUENCIA_CLIENTES { get; set; }

        [Column("SENHA_TECNICA", Order = 7)]
        [MaxLength(128)]
        public System.String SENHA_TECNICA { get; set; }

        [Column("SEQUENCIA_PEDIDO", Order = 8)]
            [Precision(10)]
        public System.Int32? SEQUENCIA_PEDIDO { get; set; }

        [Column("DATA_PARA_TRANSFERENCIA", Order = 9)]
            [Precision(23)]
            [Scale(3)]
        public System.DateTime? DATA_PARA_TRANSFERENCIA { get; set; }

        [Column("SEQUENCIA_FATURA", Order = 10)]
        [MaxLength(6)]
        public System.String SEQUENCIA_FATURA { get; set; }

        [Column("SEQUENCIA_RECIBO", Order = 11)]
        [MaxLength(6)]
        public System.String SEQUENCIA_RECIBO { get; set; }

        [Column("SEQUENCIA_PRE_VENDA", Order = 12)]
        [MaxLength(13)]
        public System.String SEQUENCIA_PRE_VENDA { get; set; }

        [Column("SEQUENCIA_DAV", Order = 13)]
        [MaxLength(13)]
        public System.String SEQUENCIA_DAV { get; set; }

        /// <summary>
        /// This property is non-nullable, so a row created without setting LX_STATUS_LOJA is saved
        /// with 0.
        /// </summary>
        [Column("LX_STATUS_LOJA", Order = 14)]
        [Required]
            [Precision(10)]
        public System.Int32 LX_STATUS_LOJA { get; set; }

        [Column("PERG_FUNCIONARIO", Order = 15)]
            [Precision(10)]
        public System.Int32? PERG_FUNCIONARIO { get; set; }

        [Column("SEQUENCIA_VALE", Order = 16)]
        [MaxLength(255)]
        public System.String SEQUENCIA_VALE { get; set; }

        [Column("ID_LOJA", Order = 17)]
            [Precision(10)]
        public System.Int32? ID_LOJA { get; set; }

        /// <summary>
        /// The property is virtual so that EF can lazy-load the related FILIAIS row through a proxy
        /// when the context allows it.
        /// </summary>
        public virtual FILIAIS FILIAIS { get; set; }
    }
}
