using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Beltaro.Tools;
using System;
using System.Data.Entity.ModelConfiguration;

namespace Beltaro.Framework.Autorizacao.BM
{
    /// <summary>
    /// Company entity. Its key ID_BELTARO is supplied by the caller, not generated.
    /// </summary>
    [Table("TCS_EMPRESA_AUTENTICACAO", Schema = "LX_TCS")]
    public class TCS_EMPRESA_AUTENTICACAO
    {
        /// <summary>
        /// Every new instance gets a fresh random Guid. Entities loaded from the database have the
        /// stored value written over it.
        /// </summary>
        public TCS_EMPRESA_AUTENTICACAO()
        {
            UID_EMPRESA = Guid.NewGuid();
        }

        /// <summary>
        /// DatabaseGeneratedOption.None means the caller must set the id before insert. Duplicate
        /// ids are rejected by the key.
        /// </summary>
        [Key]
        [Column("ID_BELTARO", Order = 0, TypeName = "int")]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        [Required]
        public int ID_BELTARO { get; set; }

        [Column("NOME_EMPRESA" , Order = 1, TypeName = "varchar")]
        [Required(AllowEmptyStrings = true)]
        [MaxLength(250)]
        public string NOME_EMPRESA { get; set; }

        [Column("UID_EMPRESA" , Order = 2, TypeName = "uniqueidentifier")]
        [Required]
        public Guid UID_EMPRESA { get; set; }

        #region Lista

        [InverseProperty("TCS_EMPRESA_AUTENTICACAO")]
        public virtual ICollection<TCS_AMBIENTE> TCS_AMBIENTE_LISTA { get; set; }
        [InverseProperty("TCS_EMPRESA_AUTENTICACAO")]
        public virtual ICollection<TCS_CARGA_ORIGEM> TCS_CARGA_ORIGEM_LISTA { get; set; }
        /// <summary>
        /// EMPRESA_LISTA is paired with TCS_EMPRESA_GPECON.GPECON, the end keyed by ID_BELTARO.
        /// These are the rows where this company is in the ID_BELTARO column.
        /// </summary>
        [InverseProperty("GPECON")]
        public virtual ICollection<TCS_EMPRESA_GPECON> EMPRESA_LISTA { get; set; }
        /// <summary>
        /// GPECON_LISTA is paired with TCS_EMPRESA_GPECON.EMPRESA, keyed by ID_BELTARO_GPECON.
        /// These are the rows where this company is in the ID_BELTARO_GPECON column.
        /// </summary>
        [InverseProperty("EMPRESA")]
        public virtual ICollection<TCS_EMPRESA_GPECON> GPECON_LISTA { get; set; }
        [InverseProperty("TCS_EMPRESA_AUTENTICACAO")]
        public virtual ICollection<TCS_EMPRESA_MODULO> TCS_EMPRESA_MODULO_LISTA { get; set; }
        [InverseProperty("TCS_EMPRESA_AUTENTICACAO")]
        public virtual ICollection<TCS_EMPRESA_PROC_ORQUESTRADOR> TCS_EMPRESA_PROC_ORQUESTRADOR_LISTA { get; set; }
        [InverseProperty("TCS_EMPRESA_AUTENTICACAO")]
        public virtual ICollection<TCS_LOG_ERROS> TCS_LOG_ERROS_LISTA { get; set; }
        [InverseProperty("TCS_EMPRESA_AUTENTICACAO")]
        public virtual ICollection<TCS_SERVICO_INTEGRACAO> TCS_SERVICO_INTEGRACAO_LISTA { get; set; }
        [InverseProperty("TCS_EMPRESA_AUTENTICACAO")]
        public virtual ICollection<TCS_USUARIO_AUTENTICACAO> TCS_USUARIO_AUTENTICACAO_LISTA { get; set; }
        #endregion

    }

    public class TCS_EMPRESA_AUTENTICACAOConfiguration: EntityTypeConfiguration<TCS_EMPRESA_AUTENTICACAO>
    {
        public TCS_EMPRESA_AUTENTICACAOConfiguration()
        {
        }
    }
}
