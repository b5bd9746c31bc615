/*
 * Maps LX_LJV.LJV_CTRL_LOG, a log of control records. Each row records the cash operator, a
 * timestamp and an operation status. Every row belongs to one LJV_CTRL through a required foreign
 * key that matches the parent's log collection. The configuration class adds nothing beyond the
 * attributes.
 */
namespace SolsaDex.BM
{
    using Beltaro.Tools;
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.Data.Entity;
    using System.Data.Entity.ModelConfiguration;
    
    
    [Table("LJV_CTRL_LOG", Schema = "LX_LJV")]
    public class LJV_CTRL_LOG : IBeltaro
    {
        [Column("ID_BELTARO", Order = 0), Required, Precision(10)]
        public int ID_BELTARO { get; set; }
        /// <summary>
        /// Application-assigned Guid key; each log row needs a new one before insert.
        /// </summary>
        [Key, Column("ID_CONTROLE_LOG", Order = 1), DatabaseGenerated(DatabaseGeneratedOption.None), Required]
        public System.Guid ID_CONTROLE_LOG { get; set; }
        /// <summary>
        /// Column ID_CONTROLE, named by ForeignKey to the LJV_CTRL navigation; non-nullable, so
        /// every log row must reference an existing control record.
        /// </summary>
        [Column("ID_CONTROLE", Order = 2), Required, ForeignKey("LJV_CTRL")]
        public System.Guid ID_CONTROLE_FK { get; set; }
        [Column("ID_OPERADOR_CAIXA", Order = 3), Required, Precision(10)]
        public int ID_OPERADOR_CAIXA { get; set; }
        /// <summary>
        /// Required timestamp; it must be set, or DateTime.MinValue is stored.
        /// </summary>
        [Column("DATA_HORA_LOG", Order = 4), Required, Precision(23), Scale(3)]
        public System.DateTime DATA_HORA_LOG { get; set; }
        [Column("LX_STATUS_OPERACAO", Order = 5), Required, Precision(3)]
        public System.Byte LX_STATUS_OPERACAO { get; set; }
    
        public virtual LJV_CTRL LJV_CTRL { get; set; }
        
    }
    
    /// <summary>
    /// Empty configuration.
    /// </summary>
    public class LJV_CTRL_LOGConfiguration : EntityTypeConfiguration<LJV_CTRL_LOG>
    {
        public LJV_CTRL_LOGConfiguration()
            : base()
        {
        }
    }
}
