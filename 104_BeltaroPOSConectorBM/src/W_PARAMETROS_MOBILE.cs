using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity;
using System.Data.Entity.ModelConfiguration;
using System.Linq.Expressions;
using Beltaro.Tools;
using Beltaro.LinqExtensions;

namespace Beltaro.POSConector.BM
{
    /// <summary>Object Repesentation of Table W_PARAMETROS_MOBILE</summary>
    [Table(@"W_PARAMETROS_MOBILE", Schema = "dbo")]
    public class W_PARAMETROS_MOBILE
    {
        /// <summary>Property CODIGO_FILIAL</summary>
        /// <remarks>Mapping between W_PARAMETROS_MOBILE.CODIGO_FILIAL[string,6] and W_PARAMETROS_MOBILE.CODIGO_FILIAL [string,6]</remarks>
        [Key]
        [Column("CODIGO_FILIAL", TypeName = "char", Order = 0)]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        [Required(AllowEmptyStrings = true)]
        [MaxLength(6)]
        public string CODIGO_FILIAL { get; set; }

        /// <summary>Property TERMINAL</summary>
        /// <remarks>Mapping between W_PARAMETROS_MOBILE.TERMINAL[string,3] and W_PARAMETROS_MOBILE.TERMINAL [string,3]</remarks>
        [Key]
        [Column("TERMINAL", TypeName = "char", Order = 1)]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        [Required(AllowEmptyStrings = true)]
        [MaxLength(3)]
        public string TERMINAL { get; set; }

        /// <summary>Property PARAMETRO</summary>
        /// <remarks>Mapping between W_PARAMETROS_MOBILE.PARAMETRO[string,25] and W_PARAMETROS_MOBILE.PARAMETRO [string,25]</remarks>
        [Key]
        [Column("PARAMETRO", TypeName = "varchar", Order = 2)]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        [Required(AllowEmptyStrings = true)]
        [MaxLength(25)]
        public string PARAMETRO { get; set; }

        /// <summary>Property DESC_PARAMETRO</summary>
        /// <remarks>Mapping between W_PARAMETROS_MOBILE.DESC_PARAMETRO[string,100] and W_PARAMETROS_MOBILE.DESC_PARAMETRO [string,100]</remarks>
        [Column("DESC_PARAMETRO", TypeName = "varchar", Order = 3)]
        [MaxLength(100)]
        public string DESC_PARAMETRO { get; set; }

        /// <summary>Property VALOR_ATUAL</summary>
        /// <remarks>Mapping between W_PARAMETROS_MOBILE.VALOR_ATUAL[string,100] and W_PARAMETROS_MOBILE.VALOR_ATUAL [string,100]</remarks>
        [Column("VALOR_ATUAL", TypeName = "varchar", Order = 4)]
        [MaxLength(100)]
        public string VALOR_ATUAL { get; set; }

    }

    /// <summary>TypeConfiguration of W_PARAMETROS_MOBILE</summary>
    /// <remarks>It keeps integrety between database and entity.</remarks>
    public class W_PARAMETROS_MOBILEConfiguration : EntityTypeConfiguration<W_PARAMETROS_MOBILE>
    {
    }
}
