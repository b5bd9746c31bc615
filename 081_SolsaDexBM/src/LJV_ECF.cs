/*
 * Maps LX_LJV.LJV_ECF to an entity for a device registered to a branch and store. It stores serial
 * number, model, an inactive flag and a record status. It owns a collection of LJV_ECF_CONFIG rows
 * linked back by InverseProperty. The configuration class adds no fluent settings.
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
    
    
    [Table("LJV_ECF", Schema = "LX_LJV")]
    public class LJV_ECF : IBeltaro
    {
        [Column("ID_BELTARO", Order = 0), Required, Precision(10)]
        public int ID_BELTARO { get; set; }
        /// <summary>
        /// Key set by the application, not the database.
        /// </summary>
        [Key, Column("ID_ECF", Order = 1), DatabaseGenerated(DatabaseGeneratedOption.None), Required]
        public System.Guid ID_ECF { get; set; }
        [Column("ID_FILIAL_PFJ", Order = 2), Required, Precision(10)]
        public int ID_FILIAL_PFJ { get; set; }
        [Column("ID_LOJA", Order = 3), Required, Precision(10)]
        public int ID_LOJA { get; set; }
        /// <summary>
        /// AllowEmptyStrings = true makes validation reject null but accept an empty string.
        /// </summary>
        [Column("NUMERO_SERIE", Order = 4), Required(AllowEmptyStrings = true), MaxLength(20)]
        public string NUMERO_SERIE { get; set; }
        [Column("MF_ADICIONAL", Order = 5), MaxLength(1)]
        public string MF_ADICIONAL { get; set; }
        [Column("MODELO", Order = 6), Required(AllowEmptyStrings = true), MaxLength(100)]
        public string MODELO { get; set; }
        /// <summary>
        /// Required non-nullable bool, so an unset value saves as false.
        /// </summary>
        [Column("INATIVO", Order = 7), Required, Precision(1)]
        public System.Boolean INATIVO { get; set; }
        [Column("LX_STATUS_REGISTRO", Order = 8), Required, Precision(3)]
        public System.Byte LX_STATUS_REGISTRO { get; set; }
        /// <summary>
        /// LJV_ECF_CONFIG must have a navigation property named LJV_ECF for this pairing to
        /// resolve.
        /// </summary>
        [InverseProperty("LJV_ECF")]
        public virtual ICollection<LJV_ECF_CONFIG> LJV_ECF_CONFIG_LISTA { get; set; }
        
    }
    
    /// <summary>
    /// Empty, so all mapping rules come from the attributes.
    /// </summary>
    public class LJV_ECFConfiguration : EntityTypeConfiguration<LJV_ECF>
    {
        public LJV_ECFConfiguration()
            : base()
        {
        }
    }
}
