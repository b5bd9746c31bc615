/*
 * Maps dbo.PARAMETROS rows to an EF6 entity keyed by the caller-supplied PARAMETRO string. Each
 * row holds a current and a default value as text, two update timestamps, and a set of Required
 * boolean flags. PARAMETROS_LOJA uses the same 25-character PARAMETRO key alongside CODIGO_FILIAL,
 * but no relationship between the two tables is declared. The configuration class adds no fluent
 * rules.
 */
using Beltaro.MobService.Service;
using Beltaro.Tools;
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity;
using System.Data.Entity.Infrastructure.Annotations;
using System.Data.Entity.ModelConfiguration;
using System.Linq.Expressions;

namespace Beltaro.POSConector.BM
{
    [Table("PARAMETROS", Schema = "dbo")]
    public class PARAMETROS
    {
        [Column("PARAMETRO", Order = 0), Key, DatabaseGenerated(DatabaseGeneratedOption.None), Required(AllowEmptyStrings = true), MaxLength(25)]
        public System.String PARAMETRO { get; set; }
        /// <summary>
        /// PENULT_ATUALIZACAO and ULT_ATUALIZACAO are non-nullable DateTime values, so on a new
        /// entity they hold DateTime.MinValue until set. Callers should set both before saving.
        /// </summary>
        [Column("PENULT_ATUALIZACAO", Order = 1), Required, Precision(23), Scale(3)]
        public System.DateTime PENULT_ATUALIZACAO { get; set; }
        [Column("VALOR_DEFAULT", Order = 2), MaxLength(100)]
        public System.String VALOR_DEFAULT { get; set; }
        [Column("ULT_ATUALIZACAO", Order = 3), Required, Precision(23), Scale(3)]
        public System.DateTime ULT_ATUALIZACAO { get; set; }
        /// <summary>
        /// The value is stored as text of up to 100 characters, whatever TIPO_DADO holds. Null
        /// fails validation, but an empty string passes.
        /// </summary>
        [Column("VALOR_ATUAL", Order = 4), Required(AllowEmptyStrings = true), MaxLength(100)]
        public System.String VALOR_ATUAL { get; set; }
        [Column("DESC_PARAMETRO", Order = 5), MaxLength(100)]
        public System.String DESC_PARAMETRO { get; set; }
        /// <summary>
        /// TIPO_DADO is a one-character string rather than a char, so it can also be null.
        /// </summary>
        [Column("TIPO_DADO", Order = 6), MaxLength(1)]
        public System.String TIPO_DADO { get; set; }
        [Column("RANGE_VALOR_ATUAL", Order = 7), MaxLength(100)]
        public System.String RANGE_VALOR_ATUAL { get; set; }
        [Column("GLOBAL", Order = 8), Required, Precision(1)]
        public System.Boolean GLOBAL { get; set; }
        /// <summary>
        /// NOTA_PROGRAMADOR has no MaxLength, so EF6 code-first treats it as unbounded text when
        /// building the model.
        /// </summary>
        [Column("NOTA_PROGRAMADOR", Order = 9)]
        public System.String NOTA_PROGRAMADOR { get; set; }
        /// <summary>
        /// ESCOPO is a nullable int. Every flag after it is a Required non-nullable bool that
        /// defaults to false on a new entity.
        /// </summary>
        [Column("ESCOPO", Order = 10), Precision(10)]
        public System.Int32? ESCOPO { get; set; }
        [Column("POR_USUARIO_OK", Order = 11), Required, Precision(1)]
        public System.Boolean POR_USUARIO_OK { get; set; }
        [Column("PERMITE_POR_EMPRESA", Order = 12), Required, Precision(1)]
        public System.Boolean PERMITE_POR_EMPRESA { get; set; }
        [Column("ENVIA_PARA_LOJA", Order = 13), Required, Precision(1)]
        public System.Boolean ENVIA_PARA_LOJA { get; set; }
        [Column("PERMITE_POR_LOJA", Order = 14), Required, Precision(1)]
        public System.Boolean PERMITE_POR_LOJA { get; set; }
        [Column("PERMITE_POR_TERMINAL", Order = 15), Required, Precision(1)]
        public System.Boolean PERMITE_POR_TERMINAL { get; set; }
        [Column("PERMITE_ALTERAR_NA_LOJA", Order = 16), Required, Precision(1)]
        public System.Boolean PERMITE_ALTERAR_NA_LOJA { get; set; }
        [Column("PERMITE_ALTERAR_NO_TERMINAL", Order = 17), Required, Precision(1)]
        public System.Boolean PERMITE_ALTERAR_NO_TERMINAL { get; set; }
        [Column("ENVIA_PARA_REPRESENTANTE", Order = 18), Required, Precision(1)]
        public System.Boolean ENVIA_PARA_REPRESENTANTE { get; set; }
        [Column("PERMITE_POR_REPRESENTANTE", Order = 19), Required, Precision(1)]
        public System.Boolean PERMITE_POR_REPRESENTANTE { get; set; }
        [Column("PERMITE_ALTERAR_NO_REPRESENTANTE", Order = 20), Required, Precision(1)]
        public System.Boolean PERMITE_ALTERAR_NO_REPRESENTANTE { get; set; }
        [Column("DATA_PARA_TRANSFERENCIA", Order = 21), Precision(23), Scale(3)]
        public System.DateTime? DATA_PARA_TRANSFERENCIA { get; set; }
    }

    public class PARAMETROSConfiguration : EntityTypeConfiguration<PARAMETROS>
    {
        public PARAMETROSConfiguration()
        {

        }
    }
}
