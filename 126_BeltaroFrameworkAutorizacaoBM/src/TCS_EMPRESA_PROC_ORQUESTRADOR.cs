/*
 * Maps LX_TCS.TCS_EMPRESA_PROC_ORQUESTRADOR, linking a company to an orchestrator process and
 * keeping an optional last-run timestamp for that pair. Both key columns are also foreign keys to
 * the parents declared at the end. Neither key column is generated, so the caller must set both
 * before insert.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Beltaro.Tools;
using System.Data.Entity.ModelConfiguration;

namespace Beltaro.Framework.Autorizacao.BM
{
    /// <summary>
    /// One row per company and orchestrator process, using a composite key in order ID_BELTARO,
    /// then ID_PROCESSO_ORQUESTRADOR.
    /// </summary>
    [Table("TCS_EMPRESA_PROC_ORQUESTRADOR", Schema = "LX_TCS")]
    public class TCS_EMPRESA_PROC_ORQUESTRADOR
    {
        /// <summary>
        /// Column Order 0 makes this the first key value, so a lookup by key passes it first, as in
        /// Find(idBeltaro, idProcesso).
        /// </summary>
        [Key]
        [Column("ID_BELTARO", Order = 0, TypeName = "int")]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        [Required]
        [ForeignKey("TCS_EMPRESA_AUTENTICACAO")]
        public int ID_BELTARO { get; set; }

        [Key]
        [Column("ID_PROCESSO_ORQUESTRADOR", Order = 1, TypeName = "int")]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        [Required]
        [ForeignKey("TCS_PROCESSO_ORQUESTRADOR")]
        public int ID_PROCESSO_ORQUESTRADOR { get; set; }

        /// <summary>
        /// Null when no value is recorded. A non-null DateTime.MinValue lies outside the SQL Server
        /// datetime range and fails on save.
        /// </summary>
        [Column("DATA_HORA_ULTIMA_EXECUCAO" , Order = 2, TypeName = "datetime")]
        [Precision(23)]
        [Scale(3)]
        public DateTime? DATA_HORA_ULTIMA_EXECUCAO { get; set; }

        #region Parents
        public virtual TCS_EMPRESA_AUTENTICACAO TCS_EMPRESA_AUTENTICACAO { get; set; }

        public virtual TCS_PROCESSO_ORQUESTRADOR TCS_PROCESSO_ORQUESTRADOR { get; set; }

        #endregion

    }

    public class TCS_EMPRESA_PROC_ORQUESTRADORConfiguration: EntityTypeConfiguration<TCS_EMPRESA_PROC_ORQUESTRADOR>
    {
        public TCS_EMPRESA_PROC_ORQUESTRADORConfiguration()
        {
        }
    }
}
