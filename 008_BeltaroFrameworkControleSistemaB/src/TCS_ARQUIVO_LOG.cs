/*
 * Maps rows of LX_TCS.TCS_ARQUIVO_LOG for Entity Framework 6. Each row is tied to one TCS_ARQUIVO
 * by ID_ARQUIVO_FK and is reachable through the TCS_ARQUIVO navigation property.
 */
namespace Beltaro.Framework.ControleSistema.BM
{
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using Beltaro.Tools;

    [Table("TCS_ARQUIVO_LOG", Schema = "LX_TCS")]

    public class TCS_ARQUIVO_LOG
    {
        [Key]
        [Column("ID_ARQUIVO_LOG", TypeName = "bigint", Order = 0)]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        [Required]
        [Precision(10)]
        public Int64 ID_ARQUIVO_LOG { get; set; }

        [Column("ID_ARQUIVO", TypeName = "bigint", Order = 1)]
        [Required]
        [ForeignKey("TCS_ARQUIVO")]
        [Precision(10)]
        public Int64 ID_ARQUIVO_FK { get; set; }

        /// <summary>
        /// This is a non-nullable DateTime, so an unset value is DateTime.MinValue. That value lies
        /// before the earliest date a SQL Server datetime column accepts, so the insert fails.
        /// </summary>
        [Column("DATA_LOG", TypeName = "datetime", Order = 2)]
        [Required]
        [Precision(23)]
        [Scale(3)]
        public DateTime DATA_LOG { get; set; }

        [Column("LX_TIPO_LOG", TypeName = "int", Order = 3)]
        [Required]
        [Precision(10)]
        [FunctionalPoint("DomainName[TipoLog]")]
        public Int32 LX_TIPO_LOG { get; set; }

        /// <summary>
        /// There is no Required, so null is stored as NULL. Text over 1000 characters fails
        /// MaxLength validation.
        /// </summary>
        [Column("DESC_LOG", TypeName = "varchar", Order = 4)]
        [MaxLength(1000)]
        public string DESC_LOG { get; set; }

        public virtual TCS_ARQUIVO TCS_ARQUIVO { get; set; }
    }

    public class TCS_ARQUIVO_LOGConfiguration : System.Data.Entity.ModelConfiguration.EntityTypeConfiguration<TCS_ARQUIVO_LOG>
    {
        public TCS_ARQUIVO_LOGConfiguration()
        {
            

        }

    }
}
