/*
 * Maps LX_TCS.TCS_LAYOUT_AUTORIZACAO, holding the layout settings for one content object: a type
 * code, a description, an optional language, three flags and a last-update time. Its key is also
 * its foreign key to TCS_OBJETO_CONTEUDO_AUTORIZACAO and is not generated. Each content object can
 * therefore have at most one layout row, and that row takes its key from the parent.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Beltaro.Tools;
using System.Data.Entity.ModelConfiguration;

namespace Beltaro.Framework.Autorizacao.BM
{
    [Table("TCS_LAYOUT_AUTORIZACAO", Schema = "LX_TCS")]
    public class TCS_LAYOUT_AUTORIZACAO
    {
        /// <summary>
        /// Must hold the key of an existing content object before insert. Because this key is
        /// shared with the parent, Entity Framework treats the link as one-to-zero-or-one.
        /// </summary>
        [Key]
        [Column("ID_OBJETO_CONTEUDO", Order = 0, TypeName = "bigint")]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        [Required]
        [ForeignKey("TCS_OBJETO_CONTEUDO_AUTORIZACAO")]
        public long ID_OBJETO_CONTEUDO { get; set; }

        [Column("LX_TIPO_LAYOUT" , Order = 1, TypeName = "tinyint")]
        [Required]
        [Precision(3)]
        [FunctionalPoint("DomainName[TipoLayout]")]
        public byte LX_TIPO_LAYOUT { get; set; }

        [Column("LAYOUT_PADRAO" , Order = 2, TypeName = "bit")]
        [Required]
        [Precision(1)]
        public bool LAYOUT_PADRAO { get; set; }

        [Column("DESC_LAYOUT" , Order = 3, TypeName = "varchar")]
        [Required(AllowEmptyStrings = true)]
        [MaxLength(60)]
        public string DESC_LAYOUT { get; set; }

        /// <summary>
        /// IDIOMA, ULT_ATUALIZACAO and DETALHES are the only optional columns in this class. The
        /// bool flags LAYOUT_PADRAO, INATIVO and POSSUI_FILTRO start as false on a new instance.
        /// </summary>
        [Column("IDIOMA" , Order = 4, TypeName = "varchar")]
        [MaxLength(18)]
        public string IDIOMA { get; set; }

        [Column("ULT_ATUALIZACAO" , Order = 5, TypeName = "datetime")]
        [Precision(23)]
        [Scale(3)]
        public DateTime? ULT_ATUALIZACAO { get; set; }

        [Column("INATIVO" , Order = 6, TypeName = "bit")]
        [Required]
        [Precision(1)]
        public bool INATIVO { get; set; }

        [Column("POSSUI_FILTRO" , Order = 7, TypeName = "bit")]
        [Required]
        [Precision(1)]
        public bool POSSUI_FILTRO { get; set; }

        [Column("DETALHES" , Order = 8, TypeName = "varchar")]
        [MaxLength(500)]
        public string DETALHES { get; set; }

        #region Parents
        public virtual TCS_OBJETO_CONTEUDO_AUTORIZACAO TCS_OBJETO_CONTEUDO_AUTORIZACAO { get; set; }

        #endregion

    }

    public class TCS_LAYOUT_AUTORIZACAOConfiguration: EntityTypeConfiguration<TCS_LAYOUT_AUTORIZACAO>
    {
        public TCS_LAYOUT_AUTORIZACAOConfiguration()
        {
        }
    }
}
