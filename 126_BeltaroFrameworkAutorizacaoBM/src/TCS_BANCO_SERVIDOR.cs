/*
 * Maps one row of LX_TCS.TCS_BANCO_SERVIDOR to an Entity Framework entity. The row holds a server
 * name, a database name, a connection string, a tinyint LX_TIPO_SERVIDOR code and the
 * SEQUENCIAL_INICIAL and INCREMENTO numbers. All of the mapping comes from the attributes on the
 * properties, because the paired configuration class adds no fluent rules. The row is the parent
 * of the TCS_AMBIENTE_CONEXAO rows reached through its list.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Beltaro.Tools;
using System.Data.Entity.ModelConfiguration;

namespace Beltaro.Framework.Autorizacao.BM
{
    [Table("TCS_BANCO_SERVIDOR", Schema = "LX_TCS")]
    public class TCS_BANCO_SERVIDOR
    {
        /// <summary>
        /// The database assigns this value on insert and Entity Framework reads it back, so a value
        /// set before saving is not used.
        /// </summary>
        [Key]
        [Column("ID_TCS_BANCO_SERVIDOR", Order = 0, TypeName = "int")]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        [Required]
        [Display(Name = "Id Tcs Banco Servidor")]
        public int ID_TCS_BANCO_SERVIDOR { get; set; }

        [Column("DESCRICAO_BANCO_SERVIDOR" , Order = 1, TypeName = "varchar")]
        [Required(AllowEmptyStrings = true)]
        [MaxLength(80)]
        public string DESCRICAO_BANCO_SERVIDOR { get; set; }

        [Column("LX_TIPO_SERVIDOR" , Order = 2, TypeName = "tinyint")]
        [Required]
        [FunctionalPoint("DomainName[TipoServidor]")]
        public byte LX_TIPO_SERVIDOR { get; set; }

        [Column("NOME_SERVIDOR" , Order = 3, TypeName = "varchar")]
        [Required(AllowEmptyStrings = true)]
        [MaxLength(250)]
        public string NOME_SERVIDOR { get; set; }

        [Column("NOME_BANCO" , Order = 4, TypeName = "varchar")]
        [Required(AllowEmptyStrings = true)]
        [MaxLength(250)]
        public string NOME_BANCO { get; set; }

        /// <summary>
        /// Null fails validation, but an empty string passes, as for every required text column in
        /// this class. At 1000 characters this is the longest limit here.
        /// </summary>
        [Column("STRING_CONEXAO" , Order = 5, TypeName = "varchar")]
        [Required(AllowEmptyStrings = true)]
        [MaxLength(1000)]
        public string STRING_CONEXAO { get; set; }

        [Column("SEQUENCIAL_INICIAL" , Order = 6, TypeName = "bigint")]
        [Required]
        public long SEQUENCIAL_INICIAL { get; set; }

        [Column("INCREMENTO" , Order = 7, TypeName = "int")]
        [Required]
        public int INCREMENTO { get; set; }

        #region Lista

        /// <summary>
        /// Pairs with the TCS_BANCO_SERVIDOR navigation on TCS_AMBIENTE_CONEXAO, so each child row
        /// whose foreign key holds this ID appears here. Because it is virtual, Entity Framework
        /// can load it lazily through a proxy.
        /// </summary>
        [InverseProperty("TCS_BANCO_SERVIDOR")]
        public virtual ICollection<TCS_AMBIENTE_CONEXAO> TCS_AMBIENTE_CONEXAO_LISTA { get; set; }
        #endregion

    }

    public class TCS_BANCO_SERVIDORConfiguration: EntityTypeConfiguration<TCS_BANCO_SERVIDOR>
    {
        public TCS_BANCO_SERVIDORConfiguration()
        {
        }
    }
}
