/*
 * Maps rows of LX_TCS.TCS_FILTRO for Entity Framework 6 through attributes alone, since the
 * configuration class adds no fluent rules. A row may point to one TCS_USUARIO through the
 * nullable ID_USUARIO_FK. It is also the parent end of two collections, of
 * TCS_PERFIL_TRANSACAO_FILTRO and TCS_USUARIO_TRANSACAO_FILTRO rows, and each child points back
 * through its own TCS_FILTRO property.
 */
namespace Beltaro.Framework.ControleSistema.BM
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using Beltaro.Tools;

    [Table("TCS_FILTRO", Schema = "LX_TCS")]

    public class TCS_FILTRO : IBeltaro
    {
        [Key]
        [Column("ID_FILTRO", TypeName = "bigint", Order = 0)]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        [Required]
        public Int64 ID_FILTRO { get; set; }

        /// <summary>
        /// Nullable, so a filter with no user is allowed and stored as NULL. When set, EF keeps it
        /// in step with the TCS_USUARIO navigation property.
        /// </summary>
        [Column("ID_USUARIO", TypeName = "bigint", Order = 1)]
        [ForeignKey("TCS_USUARIO")]
        public Int64? ID_USUARIO_FK { get; set; }

        [Column("DESC_FILTRO", TypeName = "varchar", Order = 2)]
        [Required(AllowEmptyStrings = true)]
        [MaxLength(60)]
        public string DESC_FILTRO { get; set; }

        [Column("LX_TIPO_FILTRO", TypeName = "tinyint", Order = 3)]
        [Required]
        [Precision(3)]
        [FunctionalPoint("DomainName[TipoFiltro]")]
        public byte LX_TIPO_FILTRO { get; set; }

        [Column("OBS_FILTRO", TypeName = "varchar", Order = 4)]
        [MaxLength(250)]
        public string OBS_FILTRO { get; set; }

        /// <summary>
        /// varchar(max) carries no length limit. AllowEmptyStrings lets an empty command pass
        /// validation, while null still fails.
        /// </summary>
        [Column("COMANDO_FILTRO", TypeName = "varchar(max)", Order = 5)]
        [Required(AllowEmptyStrings = true)]
        public string COMANDO_FILTRO { get; set; }

        [Column("INDICA_USO_BELTARO", TypeName = "bit", Order = 6)]
        [Required]
        [Precision(1)]
        public bool INDICA_USO_BELTARO { get; set; }

        [Column("INATIVO", TypeName = "bit", Order = 7)]
        [Required]
        [Precision(1)]
        public bool INATIVO { get; set; }

        [Column("ID_BELTARO", TypeName = "int", Order = 8)]
        [Required]
        public Int32 ID_BELTARO { get; set; }

        [Column("NOME_ENTIDADE_BM", TypeName = "varchar", Order = 9)]
        [MaxLength(250)]
        public string NOME_ENTIDADE_BM { get; set; }

        [Column("COMANDO_SERIALIZADO", TypeName = "varchar(max)", Order = 10)]
        [Required(AllowEmptyStrings = true)]
        public string COMANDO_SERIALIZADO { get; set; }

        [Column("PARAMETROS", TypeName = "varchar", Order = 11)]
        [MaxLength(250)]
        public string PARAMETROS { get; set; }

        public virtual TCS_USUARIO TCS_USUARIO { get; set; }

        /// <summary>
        /// InverseProperty pairs this collection with the TCS_FILTRO property on the child type, so
        /// EF builds one relation for the pair instead of inferring a separate one. The second
        /// collection below does the same for its own child type.
        /// </summary>
        [InverseProperty("TCS_FILTRO")]
        public virtual ICollection<TCS_PERFIL_TRANSACAO_FILTRO> TCS_PERFIL_TRANSACAO_FILTRO_LISTA { get; set; }

        [InverseProperty("TCS_FILTRO")]
        public virtual ICollection<TCS_USUARIO_TRANSACAO_FILTRO> TCS_USUARIO_TRANSACAO_FILTRO_LISTA { get; set; }
    }

    public class TCS_FILTROConfiguration : System.Data.Entity.ModelConfiguration.EntityTypeConfiguration<TCS_FILTRO>
    {
        public TCS_FILTROConfiguration()
        {
            

        }

    }
}
