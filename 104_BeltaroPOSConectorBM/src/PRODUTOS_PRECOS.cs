/*
 * Maps dbo.PRODUTOS_PRECOS. Each row holds PRECO1 to PRECO4, PRECO_LIQUIDO1 to PRECO_LIQUIDO4, two
 * discount rates and promotion dates for one PRODUTO under one CODIGO_TAB_PRECO. A three-part key
 * identifies each row, and two of its parts also serve as foreign keys for the TABELAS_PRECO and
 * PRODUTOS navigations. PRODUTOS_PRECOSConfiguration sets the same decimal precision and scale
 * through the fluent API.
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
    /// <summary>
    /// Preços dos produtos.
    /// </summary>
    [Table("PRODUTOS_PRECOS", Schema = "dbo")]
    public class PRODUTOS_PRECOS
    {
        #region [ Propriedades ]

        /// <summary>
        /// Three properties marked Key form a composite key, ordered by Column Order 0, 1 and 2, so
        /// DbSet.Find takes ID_PRODUTOS_PRECOS, CODIGO_TAB_PRECO and PRODUTO in that order. This
        /// part is an identity, so EF leaves it out of the INSERT and reads the database's value
        /// back after SaveChanges.
        /// </summary>
        [Key]
        [Column("ID_PRODUTOS_PRECOS", Order = 0)]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        [Required]
        [Display(Name = "Id Produtos Precos")]
        public int ID_PRODUTOS_PRECOS { get; set; }

        /// <summary>
        /// Caller-set, up to 2 characters. EF uses it as the foreign key of the TABELAS_PRECO
        /// navigation, so assigning that navigation updates this value when changes are detected.
        /// </summary>
        [Key]
        [Column("CODIGO_TAB_PRECO", Order = 1)]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        [Required(AllowEmptyStrings = true)]
        [ForeignKey("TABELAS_PRECO")]
        [MaxLength(2)]
        public string CODIGO_TAB_PRECO { get; set; }

        /// <summary>
        /// Foreign key of the PRODUTOS navigation, up to 12 characters, the same length as
        /// PRODUTOS_BARRA.PRODUTO.
        /// </summary>
        [Key]
        [Column("PRODUTO", Order = 2)]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        [Required(AllowEmptyStrings = true)]
        [ForeignKey("PRODUTOS")]
        [MaxLength(12)]
        public string PRODUTO { get; set; }

        /// <summary>
        /// Precision 14 with scale 2, so 1999.90 fits, but 10.005 has a third decimal that this
        /// scale cannot hold.
        /// </summary>
        [Column("PRECO1", Order = 3)]
        [Precision(14)]
        [Scale(2)]
        public decimal? PRECO1 { get; set; }

        [Column("PRECO2", Order = 4)]
        [Precision(14)]
        [Scale(2)]
        public decimal? PRECO2 { get; set; }

        [Column("PRECO3", Order = 5)]
        [Precision(14)]
        [Scale(2)]
        public decimal? PRECO3 { get; set; }

        [Column("PRECO4", Order = 6)]
        [Precision(14)]
        [Scale(2)]
        public decimal? PRECO4 { get; set; }

        /// <summary>
        /// Precision 8 with scale 5 allows values from -999.99999 to 999.99999, such as 0.15 or
        /// 12.5.
        /// </summary>
        [Column("LIMITE_DESCONTO", Order = 7)]
        [Precision(8)]
        [Scale(5)]
        public decimal? LIMITE_DESCONTO { get; set; }

        [Column("PROMOCAO_DESCONTO", Order = 8)]
        [Precision(8)]
        [Scale(5)]
        public decimal? PROMOCAO_DESCONTO { get; set; }

        /// <summary>
        /// Like the other DateTime? columns here, a null is stored as NULL. The values 23 and 3 are
        /// the precision and scale SQL Server reports for its datetime type.
        /// </summary>
        [Column("ULT_ATUALIZACAO", Order = 9)]
        [Precision(23)]
        [Scale(3)]
        public DateTime? ULT_ATUALIZACAO { get; set; }

        [Column("INICIO_PROMOCAO", Order = 10)]
        [Precision(23)]
        [Scale(3)]
        public DateTime? INICIO_PROMOCAO { get; set; }

        [Column("FIM_PROMOCAO", Order = 11)]
        [Precision(23)]
        [Scale(3)]
        public DateTime? FIM_PROMOCAO { get; set; }

        [Column("DATA_PARA_TRANSFERENCIA", Order = 12)]
        [Precision(23)]
        [Scale(3)]
        public DateTime? DATA_PARA_TRANSFERENCIA { get; set; }

        /// <summary>
        /// A byte array with no length rule; because it is a reference type, it may be null.
        /// </summary>
        [Column("LX_HASH", Order = 13)]
        public byte[] LX_HASH { get; set; }

        [Column("PRECO_LIQUIDO1", Order = 14)]
        [Precision(14)]
        [Scale(2)]
        public decimal? PRECO_LIQUIDO1 { get; set; }

        [Column("PRECO_LIQUIDO2", Order = 15)]
        [Precision(14)]
        [Scale(2)]
        public decimal? PRECO_LIQUIDO2 { get; set; }

        [Column("PRECO_LIQUIDO3", Order = 16)]
        [Precision(14)]
        [Scale(2)]
        public decimal? PRECO_LIQUIDO3 { get; set; }

        [Column("PRECO_LIQUIDO4", Order = 17)]
        [Precision(14)]
        [Scale(2)]
        public decimal? PRECO_LIQUIDO4 { get; set; }

        [Column("LX_STATUS_REGISTRO", Order = 18)]
        [Precision(10)]
        public int? LX_STATUS_REGISTRO { get; set; }

        #endregion

        #region [ Propriedades de navegação (Chaves estrangeiras) ]

        /// <summary>
        /// Both navigations are virtual for lazy-loading proxies and are null until loaded or
        /// assigned. Their key values come from CODIGO_TAB_PRECO and PRODUTO.
        /// </summary>
        public virtual TABELAS_PRECO TABELAS_PRECO { get; set; }
        public virtual PRODUTOS PRODUTOS { get; set; }

        #endregion

    }
}
