/*
 * Maps dbo.LOJA_MOTIVO_DEVOLUCAO rows to an EF6 entity keyed by a short id, with a code, a
 * description, two boolean flags and the list of sales that reference each row through
 * LOJA_VENDA.ID_MOTIVO_DEVOLUCAO.
 */
using Beltaro.Tools;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.ModelConfiguration;

namespace Beltaro.POSConector.BM
{
    [Table("LOJA_MOTIVO_DEVOLUCAO", Schema = "dbo")]
    public class LOJA_MOTIVO_DEVOLUCAO
    {
        /// <summary>
        /// Key values come from the application, not the database, and the short type limits them
        /// to -32768..32767.
        /// </summary>
        [Key]
        [Required]
        [Column("ID_MOTIVO_DEVOLUCAO", Order = 0), DatabaseGenerated(DatabaseGeneratedOption.None), Precision(5)]
        public short ID_MOTIVO_DEVOLUCAO { get; set; }

        /// <summary>
        /// Null fails validation but "" passes; with MaxLength(5), "AB123" is accepted and a sixth
        /// character is rejected.
        /// </summary>
        [Required(AllowEmptyStrings = true)]
        [Column("COD_MOTIVO_DEVOLUCAO", Order = 1), MaxLength(5)]
        public string COD_MOTIVO_DEVOLUCAO { get; set; }

        [Required(AllowEmptyStrings = true)]
        [Column("DESC_MOTIVO_DEVOLUCAO", Order = 2), MaxLength(60)]
        public string DESC_MOTIVO_DEVOLUCAO { get; set; }

        [Required]
        [Column("APROVACAO_GERENTE", Order = 3), Precision(1)]
        public bool APROVACAO_GERENTE { get; set; }

        [Required]
        [Column("INATIVO", Order = 4), Precision(1)]
        public bool INATIVO { get; set; }

        [Column("LX_STATUS_REGISTRO", Order = 5), Precision(10)]
        public int? LX_STATUS_REGISTRO { get; set; }

        /// <summary>
        /// Paired by InverseProperty with LOJA_VENDA.LOJA_MOTIVO_DEVOLUCAO; because that foreign
        /// key is short?, a sale may reference no row here.
        /// </summary>
        [InverseProperty("LOJA_MOTIVO_DEVOLUCAO")]
        public virtual ICollection<LOJA_VENDA> LOJA_VENDA_LISTA { get; set; }
    }

    public class LOJA_MOTIVO_DEVOLUCAOConfiguration : EntityTypeConfiguration<LOJA_MOTIVO_DEVOLUCAO>
    {
        public LOJA_MOTIVO_DEVOLUCAOConfiguration()
        {
        }
    }
}
