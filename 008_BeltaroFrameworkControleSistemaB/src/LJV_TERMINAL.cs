/*
 * Maps rows of the LX_LJV.LJV_TERMINAL table to an Entity Framework 6 entity. Data annotations set
 * the column names, order, SQL types, lengths and required flags. ID_TERMINAL is the
 * database-generated key, and ID_LOJA links each row to its LJV_LOJA through the named navigation
 * property. The companion configuration class adds no fluent rules, so the attributes alone define
 * the mapping.
 */
#region

using System;
using System.Data.Entity;
using System.Data.Entity.ModelConfiguration;
using System.Linq.Expressions;
using System.ComponentModel.DataAnnotations.Schema;
using System.ComponentModel.DataAnnotations;
using Beltaro.Tools;

#endregion

namespace Beltaro.Framework.ControleSistema.BM
{
    [Table("LJV_TERMINAL", Schema = "LX_LJV")]
    public class LJV_TERMINAL : IBeltaro
    {
        [Column("ID_BELTARO", Order = 0, TypeName = "int"), Required]
        public Int32 ID_BELTARO { get; set; }

        /// <summary>
        /// Identity key: the database assigns the value on insert, so a value set before
        /// SaveChanges is not sent and is replaced by the generated one afterwards.
        /// </summary>
        [Column("ID_TERMINAL", Order = 1, TypeName = "int"), Required, Key]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        [Precision(10)]
        public Int32 ID_TERMINAL { get; set; }

        /// <summary>
        /// The ForeignKey string must match the navigation property name LJV_LOJA below; renaming
        /// either one without the other breaks the pairing.
        /// </summary>
        [Column("ID_LOJA", Order = 2, TypeName = "int"), Required, ForeignKey("LJV_LOJA")]
        public Int32 ID_LOJA { get; set; }

        /// <summary>
        /// AllowEmptyStrings lets validation accept an empty string while still rejecting null, and
        /// MaxLength 6 is checked when the entity is validated on save.
        /// </summary>
        [Column("COD_TERMINAL", Order = 3, TypeName = "char"), Required(AllowEmptyStrings = true), MaxLength(6)]
        public String COD_TERMINAL { get; set; }

        [Column("DESC_TERMINAL", Order = 4, TypeName = "varchar"), Required(AllowEmptyStrings = true), MaxLength(60)]
        public String DESC_TERMINAL { get; set; }

        [Column("INATIVO", Order = 5, TypeName = "bit"), Required]
        [Precision(1)]
        public Boolean INATIVO { get; set; }

        [Column("HOSTNAME", Order = 6, TypeName = "varchar"), MaxLength(40)]
        public String HOSTNAME { get; set; }

        [Column("ENDERECO_IP", Order = 7, TypeName = "varchar"), MaxLength(40)]
        public String ENDERECO_IP { get; set; }

        [Column("ECF_PORTA", Order = 8, TypeName = "varchar"), MaxLength(6)]
        public String ECF_PORTA { get; set; }

        /// <summary>
        /// Nullable, so a missing speed is stored as NULL rather than as zero.
        /// </summary>
        [Column("ECF_VELOCIDADE", Order = 9, TypeName = "int")]
        public Nullable<Int32> ECF_VELOCIDADE { get; set; }

        [Column("TEF_TERMINAL", Order = 10, TypeName = "varchar"), MaxLength(12)]
        public String TEF_TERMINAL { get; set; }

        [Column("TEF_PORTA_PINPAD", Order = 11, TypeName = "varchar"), MaxLength(6)]
        public String TEF_PORTA_PINPAD { get; set; }

        [Column("INDICA_TERMINAL_MESTRE", Order = 12, TypeName = "bit"), Required]
        [Precision(1)]
        public Boolean INDICA_TERMINAL_MESTRE { get; set; }


        public virtual LJV_LOJA LJV_LOJA { get; set; }
    }

    public class LJV_TERMINALConfiguration : EntityTypeConfiguration<LJV_TERMINAL>
    {
        public LJV_TERMINALConfiguration()
        {
        }
    }
}
