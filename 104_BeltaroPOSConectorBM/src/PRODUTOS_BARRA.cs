/*
 * Maps the dbo.PRODUTOS_BARRA table to an entity that Entity Framework 6 reads and writes using
 * data annotations only, with one row per CODIGO_BARRA. Each row points to one PRODUTO_CORES
 * entity through the pair PRODUTO plus COR_PRODUTO, and that entity is reachable through the
 * navigation property.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity;
using System.Data.Entity.ModelConfiguration;
using System.Data.Entity.ModelConfiguration.Conventions;
using Beltaro.Tools;

namespace Beltaro.POSConector.BM
{
    [Table("PRODUTOS_BARRA", Schema = "dbo")]
    public class PRODUTOS_BARRA
    {
        #region [ Propriedades ]

        /// <summary>
        /// The code alone is the key, and the database never generates it, so callers must set it
        /// before saving. It may be an empty string, but it may not be null or longer than 25
        /// characters.
        /// </summary>
        [Key]
        [Column("CODIGO_BARRA", Order = 0)]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        [Required(AllowEmptyStrings = true)]
        [MaxLength(25)]
        public string CODIGO_BARRA { get; set; }

        /// <summary>
        /// This column and COR_PRODUTO both name the same navigation, so together they form one
        /// composite foreign key. EF6 pairs them with the parts of the PRODUTO_CORES key by Column
        /// Order, so swapping Order 1 and 2 would mismatch the columns.
        /// </summary>
        [Column("PRODUTO", Order = 1)]
        [Required(AllowEmptyStrings = true)]
        [ForeignKey("PRODUTO_CORES")]
        [MaxLength(12)]
        public string PRODUTO { get; set; }

        [Column("COR_PRODUTO", Order = 2)]
        [Required(AllowEmptyStrings = true)]
        [ForeignKey("PRODUTO_CORES")]
        [MaxLength(10)]
        public string COR_PRODUTO { get; set; }

        [Column("TAMANHO", Order = 3)]
        [Required]
        [Precision(10)]
        public int TAMANHO { get; set; }

        [Column("GRADE", Order = 4)]
        [Required(AllowEmptyStrings = true)]
        [MaxLength(8)]
        public string GRADE { get; set; }

        [Column("DATA_PARA_TRANSFERENCIA", Order = 5)]
        [Precision(23)]
        [Scale(3)]
        public DateTime? DATA_PARA_TRANSFERENCIA { get; set; }

        [Column("LX_HASH", Order = 6)]
        public byte[] LX_HASH { get; set; }

        [Column("TIPO_COD_BAR", Order = 7)]
        [Precision(3)]
        public byte? TIPO_COD_BAR { get; set; }

        [Column("ID_SKU", Order = 8)]
        [Precision(10)]
        public int? ID_SKU { get; set; }

        [Column("INATIVO", Order = 9)]
        [Required]
        [Precision(1)]
        public bool INATIVO { get; set; }

        [Column("LX_STATUS_REGISTRO", Order = 10)]
        [Precision(10)]
        public int? LX_STATUS_REGISTRO { get; set; }

        #endregion

        #region [ Propriedades de navegação (Chaves estrangeiras) ]

        /// <summary>
        /// Virtual, so that EF6 can lazy-load it through a proxy when proxies are enabled; it is
        /// null until it is loaded or assigned.
        /// </summary>
        public virtual PRODUTO_CORES PRODUTO_CORES { get; set; }

        #endregion

    }
}
