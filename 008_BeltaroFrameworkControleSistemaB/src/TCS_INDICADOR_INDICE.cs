/*
 * Maps rows of LX_TCS.TCS_INDICADOR_INDICE for Entity Framework 6. Each row holds a lower and an
 * upper bound under one TCS_INDICADOR_MEDIDA parent, reached through ID_INDICADOR_MEDIDA_FK. The
 * attributes give the columns and keys, and the configuration class sets the store precision of
 * the two bounds through the fluent API.
 */
namespace Beltaro.Framework.ControleSistema.BM
{
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using Beltaro.Tools;

    [Table("TCS_INDICADOR_INDICE", Schema = "LX_TCS")]

    public class TCS_INDICADOR_INDICE : IBeltaro
    {
        [Key]
        [Column("ID_INDICE_MEDIDA", TypeName = "bigint", Order = 0)]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        [Required]
        public Int64 ID_INDICE_MEDIDA { get; set; }

        [Column("ID_INDICADOR_MEDIDA", TypeName= "bigint",Order = 1)]
        [Required]
        [ForeignKey("TCS_INDICADOR_MEDIDA")]
        public Int64 ID_INDICADOR_MEDIDA_FK { get; set; }

        /// <summary>
        /// This is fixed-width char with no Required, so it may be NULL. A shorter code is read
        /// back padded with trailing spaces up to 20 characters.
        /// </summary>
        [Column("COD_INDICE_MEDIDA", TypeName = "char", Order = 2)]
        [MaxLength(20)]
        public string COD_INDICE_MEDIDA { get; set; }

        [Column("DESC_INDICE_MEDIDA", TypeName = "varchar", Order=3)]
        [Required(AllowEmptyStrings = true)]
        [MaxLength(60)]
        public string DESC_INDICE_MEDIDA { get; set; }

        [Column("LIMITE_INFERIOR", TypeName = "numeric", Order= 4)]
        [Required]
        [Precision(20)]
        [Scale(5)]
        public decimal LIMITE_INFERIOR { get; set; }

        [Column("LIMITE_SUPERIOR", TypeName = "numeric", Order = 5)]
        [Required]
        [Precision(20)]
        [Scale(5)]
        public decimal LIMITE_SUPERIOR { get; set; }

        [Column("INDICA_MEDIDA_ALVO", TypeName = "bit", Order = 6)]
        [Precision(1)]
        public Nullable<bool> INDICA_MEDIDA_ALVO { get; set; }

        [Column("RGB", TypeName = "int", Order = 7)]
        [Precision(10)]
        public Nullable<Int32> RGB { get; set; }

        [Column("ID_BELTARO", TypeName = "int",Order=8)]
        [Required]
        public Int32 ID_BELTARO { get; set; }

        public virtual TCS_INDICADOR_MEDIDA TCS_INDICADOR_MEDIDA { get; set; }
    }

    public class TCS_INDICADOR_INDICEConfiguration : System.Data.Entity.ModelConfiguration.EntityTypeConfiguration<TCS_INDICADOR_INDICE>
    {
        public TCS_INDICADOR_INDICEConfiguration()
        {
            // HasPrecision(20, 5) makes EF6 send these values as numeric(20,5) instead of its
            // default decimal(18,2), keeping five fractional digits. For example, 0.12345 is kept
            // whole, where (18,2) would store 0.12.
            this.Property(p => p.LIMITE_INFERIOR).HasPrecision(20, 5);
            this.Property(p => p.LIMITE_SUPERIOR).HasPrecision(20, 5);

        }

    }
}
