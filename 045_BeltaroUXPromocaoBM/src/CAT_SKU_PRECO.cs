/*
 * Maps rows of the CAT_SKU_PRECO table to an Entity Framework entity and pairs it with a fluent
 * configuration for its three decimal columns. Each row holds an integer key, references to a SKU
 * and to a price table, two prices, a discount limit, an optional validity window, an optional
 * weight and an inactive flag. The ID_SKU foreign key and the CAT_SKU navigation property describe
 * the same link, so setting either one sets the relationship.
 */
using System;
using Beltaro.Tools;

using System.Linq.Expressions;
using System.Data.SqlClient;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity;
using System.Data.Entity.Infrastructure;

using Location = System.Linq.Expressions.Expression;
using System.Data.Entity.ModelConfiguration;
using System.Data.Entity.ModelConfiguration.Configuration;

namespace Beltaro.UXPromocao.BM {
    [Table("CAT_SKU_PRECO")]
    public class CAT_SKU_PRECO {

        /// <summary>
        /// DatabaseGeneratedOption.None stops EF from treating this single integer key as an
        /// identity column, so the caller must assign ID_SKU_PRECO before inserting.
        /// </summary>
        [Key]
        [Column("ID_SKU_PRECO", Order = 0)]
        [Precision(10)]
        [Required]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public Int32 ID_SKU_PRECO {
            get;
            set;
        }

        /// <summary>
        /// ForeignKey names the CAT_SKU navigation below, so EF uses this column as that link's key
        /// instead of adding a separate one.
        /// </summary>
        [Column("ID_SKU", Order = 1)]
        [Precision(10)]
        [ForeignKey("CAT_SKU")]
        [Required]
        public Int32 ID_SKU {
            get;
            set;
        }

        [Column("ID_SKU_MENOR", Order = 2)]
        [Precision(10)]
        [Required]
        public Int32 ID_SKU_MENOR {
            get;
            set;
        }

        [Column("ID_TAB_PRECO", Order = 3)]
        [Precision(10)]
        [Required]
        public Int32 ID_TAB_PRECO {
            get;
            set;
        }

        [Column("PRECO", Order = 4)]
        [Precision(15)]
        [Scale(3)]
        [Required]
        public Decimal PRECO {
            get;
            set;
        }

        [Column("PRECO_ORIGINAL", Order = 5)]
        [Precision(15)]
        [Scale(3)]
        [Required]
        public Decimal PRECO_ORIGINAL {
            get;
            set;
        }

        [Column("LIMITE_DESCONTO", Order = 6)]
        [Precision(8)]
        [Scale(5)]
        [Required]
        public Decimal LIMITE_DESCONTO {
            get;
            set;
        }

        /// <summary>
        /// Both validity dates and PESO are nullable types without Required, so their columns
        /// accept null.
        /// </summary>
        [Column("DATA_INI_VIGENCIA", Order = 7)]
        public DateTime? DATA_INI_VIGENCIA {
            get;
            set;
        }

        [Column("DATA_FIM_VIGENCIA", Order = 8)]
        public DateTime? DATA_FIM_VIGENCIA {
            get;
            set;
        }

        [Column("PESO", Order = 9)]
        [Precision(10)]
        public Int32? PESO {
            get;
            set;
        }

        [Column("INATIVO", Order = 10)]
        [Required]
        public bool INATIVO{
            get;
            set;
        }

        public virtual CAT_SKU CAT_SKU {
            get;
            set;
        }
        

        public CAT_SKU_PRECO() {
        }
    }

    public class CAT_SKU_PRECOConfiguration : EntityTypeConfiguration<CAT_SKU_PRECO> {


        /// <summary>
        /// HasPrecision(15, 3) allows up to 12 digits before the point and 3 after, e.g.
        /// 999999999999.999. With (8, 5) only 3 integer digits remain, so LIMITE_DESCONTO tops out
        /// at 999.99999 and 1000 would not fit.
        /// </summary>
        public CAT_SKU_PRECOConfiguration() {
            this.Property(p => p.PRECO).HasPrecision(15, 3);
            this.Property(p => p.PRECO_ORIGINAL).HasPrecision(15, 3);
            this.Property(p => p.LIMITE_DESCONTO).HasPrecision(8, 5);
        }


    }
}
