/*
 * Maps one per-terminal parameter row of dbo.PARAMETROS_LOJA_TERMINAL to an Entity Framework
 * entity. Its identity is the combination of parameter name, branch code and terminal, and all of
 * the mapping is expressed through attributes because the configuration class adds nothing.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity;
using System.Data.Entity.ModelConfiguration;
using System.Data.Entity.Migrations;
using System.Data.Entity.Core.Objects;
using System.Linq.Expressions;
using System.Data.Entity.Infrastructure;
using Beltaro.MobService.Model;
using System.Data.Common;
using Beltaro.POSConector.BM;


namespace Beltaro.POSConector.BM
{
    using Beltaro.Tools;

    [Table("PARAMETROS_LOJA_TERMINAL", Schema = "dbo")]
    public class PARAMETROS_LOJA_TERMINAL
    {

        
        /// <summary>
        /// The three Key properties form a composite key. The Column Order values 0, 1 and 2 fix
        /// the key order, so Find and similar calls take values as PARAMETRO, CODIGO_FILIAL,
        /// TERMINAL. DatabaseGenerated None means the caller supplies every key part.
        /// </summary>
        [Key]
        [Column("PARAMETRO", Order=0)]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        
        [Required(AllowEmptyStrings=true)]
        [MaxLength(25)]
        public System.String PARAMETRO
        {
            get;
            set;
        }

        [Key]
        [Column("CODIGO_FILIAL", Order=1)]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        
        [Required(AllowEmptyStrings=true)]
        [MaxLength(6)]
        public System.String CODIGO_FILIAL
        {
            get;
            set;
        }

        [Key]
        [Column("TERMINAL", Order=2)]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        
        [Required(AllowEmptyStrings=true)]
        [MaxLength(3)]
        public System.String TERMINAL
        {
            get;
            set;
        }

        
        [Column("VALOR_ATUAL", Order=3)]
        
        [Required(AllowEmptyStrings=true)]
        [MaxLength(100)]
        public System.String VALOR_ATUAL
        {
            get;
            set;
        }

        
        [Column("PERMITE_ALTERAR_NO_TERMINAL", Order=4)]
        
        [Required]
        [PrecisionAttribute(1)]
        public bool PERMITE_ALTERAR_NO_TERMINAL
        {
            get;
            set;
        }

        
        [Column("DATA_PARA_TRANSFERENCIA", Order=5)]
        
        [PrecisionAttribute(23)]
        [ScaleAttribute(3)]
        public Nullable<System.DateTime> DATA_PARA_TRANSFERENCIA
        {
            get;
            set;
        }
    }
    
   
    /// <summary>
    /// The constructor is empty and adds no fluent mapping, so the attributes on the entity are the
    /// whole mapping.
    /// </summary>
    public class PARAMETROS_LOJA_TERMINALConfiguration : EntityTypeConfiguration<PARAMETROS_LOJA_TERMINAL>
    {
        public PARAMETROS_LOJA_TERMINALConfiguration()
        {
        }
    }
}
