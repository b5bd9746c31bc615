/*
 * Maps rows of LX_TCS.TCS_LAYOUT for Entity Framework 6 and gives each added row a new
 * UID_OBJETO_CONTEUDO during validation. The key ID_OBJETO_CONTEUDO is also the foreign key to
 * TCS_OBJETO_CONTEUDO, so a layout shares its id with that row. Validate passes the context and
 * state found in ValidationContext.Items to ValidateEntity and wraps each non-blank message it
 * returns.
 */
namespace Beltaro.Framework.ControleSistema.BM
{
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using Beltaro.Tools;
    using System.Collections.Generic;

    [Table("TCS_LAYOUT", Schema = "LX_TCS")]

    public class TCS_LAYOUT : IBeltaro, IValidatableObject
    {
        /// <summary>
        /// This is an iterator, so none of its body runs until the caller enumerates the returned
        /// sequence. That includes the Guid assignment in ValidateEntity.
        /// </summary>
        public IEnumerable<ValidationResult> Validate(ValidationContext validationContext)
        {
            // Missing keys fall back to a null context and EntityState.Unchanged. A Context entry
            // of another type also becomes null through the as cast.
            IEnumerable<string> errors = this.ValidateEntity(validationContext.Items.ContainsKey("Context") ? validationContext.Items["Context"] as ControleSistemaContext : null, validationContext.Items.ContainsKey("State") ? (System.Data.Entity.EntityState) validationContext.Items["State"] : System.Data.Entity.EntityState.Unchanged);
            if (errors != null)
    	    {
    			foreach (string error in errors)
    			{
                    if (!string.IsNullOrWhiteSpace(error))
    				yield return new ValidationResult(error);
    			}
    	    }
        }
        
        /// <summary>
        /// The key is not generated here. It must equal the id of a TCS_OBJETO_CONTEUDO row, set
        /// directly or through the navigation property.
        /// </summary>
        [Key]
        [Column("ID_OBJETO_CONTEUDO", TypeName = "bigint", Order = 0)]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        [Required]
        [ForeignKey("TCS_OBJETO_CONTEUDO")]
        public Int64 ID_OBJETO_CONTEUDO { get; set; }

        [Column("LX_TIPO_LAYOUT", TypeName = "tinyint", Order = 1)]
        [Required]
        [Precision(3)]
        [FunctionalPoint("DomainName[TipoLayout]")]
        public byte LX_TIPO_LAYOUT { get; set; }

        [Column("LAYOUT_PADRAO", TypeName = "bit", Order = 2)]
        [Required]
        [Precision(1)]
        public bool LAYOUT_PADRAO { get; set; }

        [Column("DESC_LAYOUT", TypeName = "varchar", Order = 3)]
        [Required(AllowEmptyStrings = true)]
        [MaxLength(60)]
        public string DESC_LAYOUT { get; set; }

        [Column("IDIOMA", TypeName = "varchar", Order = 4)]
        [MaxLength(18)]
        public string IDIOMA { get; set; }

        [Column("ULT_ATUALIZACAO", TypeName = "datetime", Order = 5)]
        [Precision(23)]
        [Scale(3)]
        public Nullable<DateTime> ULT_ATUALIZACAO { get; set; }

        [Column("INATIVO", TypeName = "bit", Order = 6)]
        [Required]
        [Precision(1)]
        public bool INATIVO { get; set; }

        [Column("DETALHES", TypeName = "varchar", Order = 7)]
        [MaxLength(500)]
        public string DETALHES { get; set; }

        [Column("ID_BELTARO", TypeName = "int", Order = 8)]
        [Required]
        public Int32 ID_BELTARO { get; set; }

        [Column("UID_OBJETO_CONTEUDO", TypeName = "uniqueidentifier", Order = 9)]
        [Required]
        public Guid UID_OBJETO_CONTEUDO { get; set; }

        public virtual TCS_OBJETO_CONTEUDO TCS_OBJETO_CONTEUDO { get; set; }

        [InverseProperty("TCS_LAYOUT")]
        public virtual ICollection<TCS_LAYOUT_PERFIL> TCS_LAYOUT_PERFIL_LISTA { get; set; }

        [InverseProperty("TCS_LAYOUT")]
        public virtual ICollection<TCS_LAYOUT_USUARIO> TCS_LAYOUT_USUARIO_LISTA { get; set; }

        private IEnumerable<string> ValidateEntity(ControleSistemaContext context, System.Data.Entity.EntityState state)
        {
            // A new UID is assigned only in the Added state, so with Unchanged (the fallback) or
            // Modified the existing UID is kept. Each enumeration while Added replaces it again.
            // Returning null yields no validation errors.
            if (state == System.Data.Entity.EntityState.Added)
                this.UID_OBJETO_CONTEUDO = Guid.NewGuid();

            return null;

        }



    }

    public class TCS_LAYOUTConfiguration : System.Data.Entity.ModelConfiguration.EntityTypeConfiguration<TCS_LAYOUT>
    {
        public TCS_LAYOUTConfiguration()
        {
            

        }

    }
}
