/*
 * Maps LX_LJV.LJV_CTRL to an Entity Framework entity keyed by an application-assigned Guid, with
 * branch, store, manager, control date and two status bytes. It is the parent of LJV_CAIXA_CTRL
 * and LJV_CTRL_LOG rows, exposed as collections. Each collection is paired with a navigation on
 * the child by InverseProperty. Its configuration class adds no fluent settings.
 */
namespace SolsaDex.BM
{
    using Beltaro.Tools;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.Data.Entity;
    using System.Data.Entity.ModelConfiguration;
    
    
    /// <summary>
    /// LJV_CTRL is the daily control record for one store. It implements both IBeltaro and IGpecon,
    /// so it carries both ID columns.
    /// </summary>
    [Table("LJV_CTRL", Schema = "LX_LJV")]
    public class LJV_CTRL : IBeltaro, IGpecon
    {
        [Column("ID_BELTARO", Order = 0), Required, Precision(10)]
        public int ID_BELTARO { get; set; }
        [Column("ID_GPECON", Order = 1), Required, Precision(10)]
        public int ID_GPECON { get; set; }
        /// <summary>
        /// Not database-generated, so the caller sets the Guid before insert.
        /// </summary>
        [Key, Column("ID_CONTROLE", Order = 2), DatabaseGenerated(DatabaseGeneratedOption.None), Required]
        public System.Guid ID_CONTROLE { get; set; }
        [Column("ID_FILIAL_PFJ", Order = 3), Required, Precision(10)]
        public int ID_FILIAL_PFJ { get; set; }
        [Column("ID_LOJA", Order = 4), Required, Precision(10)]
        public int ID_LOJA { get; set; }
        [Column("ID_GERENTE_LOJA", Order = 5), Required, Precision(10)]
        public int ID_GERENTE_LOJA { get; set; }
        /// <summary>
        /// Required non-nullable date; it must be assigned, otherwise DateTime.MinValue is saved.
        /// </summary>
        [Column("DATA_CTRL", Order = 6), Required, Precision(23), Scale(3)]
        public System.DateTime DATA_CTRL { get; set; }
        /// <summary>
        /// Both status columns are required bytes, so each takes a value from 0 to 255 and defaults
        /// to 0 if not set.
        /// </summary>
        [Column("LX_STATUS_OPERACAO", Order = 7), Required, Precision(3)]
        public System.Byte LX_STATUS_OPERACAO { get; set; }
        [Column("LX_STATUS_REGISTRO", Order = 8), Required, Precision(3)]
        public System.Byte LX_STATUS_REGISTRO { get; set; }
        /// <summary>
        /// InverseProperty requires LJV_CAIXA_CTRL to expose a navigation named LJV_CTRL; renaming
        /// either side breaks model building.
        /// </summary>
        [InverseProperty("LJV_CTRL")]
        public virtual ICollection<LJV_CAIXA_CTRL> LJV_CAIXA_CTRL_LISTA { get; set; }
        /// <summary>
        /// Pairs with the LJV_CTRL navigation on LJV_CTRL_LOG.
        /// </summary>
        [InverseProperty("LJV_CTRL")]
        public virtual ICollection<LJV_CTRL_LOG> LJV_CTRL_LOG_LISTA { get; set; }
        
    }
    
    /// <summary>
    /// Empty, so the mapping comes from attributes alone.
    /// </summary>
    public class LJV_CTRLConfiguration : EntityTypeConfiguration<LJV_CTRL>
    {
        public LJV_CTRLConfiguration()
            : base()
        {
        }
    }
}
