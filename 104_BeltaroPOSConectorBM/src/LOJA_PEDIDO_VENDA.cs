/*
 * Maps dbo.LOJA_PEDIDO_VENDA, where each row links the CODIGO_FILIAL_ORIGEM/PEDIDO/ITEM columns to
 * the CODIGO_FILIAL/TICKET/DATA_VENDA/ITEM_VENDA columns. No navigation properties are declared,
 * so any matching LOJA_VENDA row has to be joined explicitly on the three columns the two entities
 * share.
 */
using Beltaro.Tools;
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.ModelConfiguration;

namespace Beltaro.POSConector.BM
{
    [Table("LOJA_PEDIDO_VENDA", Schema = "dbo")]
    public class LOJA_PEDIDO_VENDA
    {
        /// <summary>
        /// All seven [Key] properties form one composite key, and EF6 orders its parts by Column
        /// Order 0 to 6. Find must therefore get values in that order, e.g. Find(filialOrigem,
        /// pedido, item, filial, ticket, dataVenda, itemVenda).
        /// </summary>
        [Key]
        [Required(AllowEmptyStrings = true)]
        [Column("CODIGO_FILIAL_ORIGEM", Order = 0), DatabaseGenerated(DatabaseGeneratedOption.None), MaxLength(6)]
        public string CODIGO_FILIAL_ORIGEM { get; set; }

        [Key]
        [Required]
        [Column("PEDIDO", Order = 1), DatabaseGenerated(DatabaseGeneratedOption.None), Precision(10)]
        public int PEDIDO { get; set; }

        [Key]
        [Required]
        [Column("ITEM", Order = 2), DatabaseGenerated(DatabaseGeneratedOption.None), Precision(10)]
        public int ITEM { get; set; }

        [Key]
        [Required(AllowEmptyStrings = true)]
        [Column("CODIGO_FILIAL", Order = 3), DatabaseGenerated(DatabaseGeneratedOption.None), MaxLength(6)]
        public string CODIGO_FILIAL { get; set; }

        /// <summary>
        /// Every key part is assigned by the application; a null string key fails the Required
        /// check, while "" is allowed.
        /// </summary>
        [Key]
        [Required(AllowEmptyStrings = true)]
        [Column("TICKET", Order = 4), DatabaseGenerated(DatabaseGeneratedOption.None), MaxLength(8)]
        public string TICKET { get; set; }

        [Key]
        [Required]
        [Column("DATA_VENDA", Order = 5), DatabaseGenerated(DatabaseGeneratedOption.None), Precision(23), Scale(3)]
        public DateTime DATA_VENDA { get; set; }

        [Key]
        [Required(AllowEmptyStrings = true)]
        [Column("ITEM_VENDA", Order = 6), DatabaseGenerated(DatabaseGeneratedOption.None), MaxLength(4)]
        public string ITEM_VENDA { get; set; }

        /// <summary>
        /// This is the only non-key column, and it is nullable.
        /// </summary>
        [Column("DATA_PARA_TRANSFERENCIA", Order = 7), Precision(23), Scale(3)]
        public DateTime? DATA_PARA_TRANSFERENCIA { get; set; }
    }

    public class LOJA_PEDIDO_VENDAConfiguration : EntityTypeConfiguration<LOJA_PEDIDO_VENDA>
    {
        public LOJA_PEDIDO_VENDAConfiguration()
        {
        }
    }
}
