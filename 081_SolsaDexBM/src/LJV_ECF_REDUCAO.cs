/*
 * Maps one row of LX_LJV.LJV_ECF_REDUCAO, keyed by a Guid that the caller assigns. The row has
 * required DATA_MOVIMENTO, CRO, COO_INICIAL and COO_FINAL plus optional decimal and int columns.
 * Four child types link to it: each has an LJV_ECF_REDUCAO navigation paired with a collection
 * here, and the GERENCIAL, NAO_FISCAL and PGTO rows store the parent key in column ID_ECF_REDUCAO.
 * LJV_ECF_REDUCAOConfiguration also sets decimal precision.
 */
namespace SolsaDex.BM
{
    using System;
    using System.Collections.Generic;
    using System.Data.Entity;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using Beltaro.Tools;
    
    [Table("LJV_ECF_REDUCAO", Schema="LX_LJV")]
    public class LJV_ECF_REDUCAO : IBeltaro
    {
        [Column("ID_BELTARO", Order=0)]
        [Required]
        [Precision(10)]
        public int ID_BELTARO { get; set; }

        /// <summary>
        /// The caller assigns this key, and the child rows must copy the same Guid into their
        /// ID_ECF_REDUCAO column.
        /// </summary>
        [Key]
        [Column("ID_ECF_REDUCAO", Order=1)]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        [Required]
        public System.Guid ID_ECF_REDUCAO { get; set; }

        [Column("DATA_MOVIMENTO", Order=2)]
        [Required]
        [Precision(23)]
        [Scale(3)]
        public System.DateTime DATA_MOVIMENTO { get; set; }
    
        [Column("CRO", Order=3)]
        [Required]
        [Precision(5)]
        public short CRO { get; set; }
    
        [Column("COO_INICIAL", Order=4)]
        [Required]
        [Precision(10)]
        public int COO_INICIAL { get; set; }
    
        [Column("COO_FINAL", Order=5)]
        [Required]
        [Precision(10)]
        public int COO_FINAL { get; set; }
    
        /// <summary>
        /// Precision 17 with scale 2 leaves 15 digits before the point, so the largest storable
        /// value is 999,999,999,999,999.99. The value is NULL when absent.
        /// </summary>
        [Column("GT_INICIAL", Order=6)]
        [Precision(17)]
        [Scale(2)]
        public Nullable<decimal> GT_INICIAL { get; set; }
    
        [Column("GT_FINAL", Order=7)]
        [Precision(17)]
        [Scale(2)]
        public Nullable<decimal> GT_FINAL { get; set; }
    
        /// <summary>
        /// Precision 14 with scale 2 leaves 12 integer digits, up to 999,999,999,999.99, a smaller
        /// range than the GT columns.
        /// </summary>
        [Column("VALOR_VENDA_BRUTA", Order=8)]
        [Precision(14)]
        [Scale(2)]
        public Nullable<decimal> VALOR_VENDA_BRUTA { get; set; }
    
        [Column("VALOR_VENDA_LIQUIDA", Order=9)]
        [Precision(14)]
        [Scale(2)]
        public Nullable<decimal> VALOR_VENDA_LIQUIDA { get; set; }
    
        /// <summary>
        /// The column is a required byte from 0 to 255, and an unset value saves as 0.
        /// </summary>
        [Column("LX_ORIGEM_MOVIMENTO", Order=10)]
        [Required]
        [Precision(3)]
        public byte LX_ORIGEM_MOVIMENTO { get; set; }
    
        /// <summary>
        /// The text is optional, and validation rejects anything longer than 2000 characters on
        /// save.
        /// </summary>
        [Column("OBS", Order=11)]
        [MaxLength(2000)]
        public string OBS { get; set; }
    
        [Column("LX_STATUS_REGISTRO", Order=12)]
        [Required]
        [Precision(3)]
        public byte LX_STATUS_REGISTRO { get; set; }
    
        /// <summary>
        /// Both cancel counts are optional ints, stored as NULL when not set.
        /// </summary>
        [Column("GNF_CANCELADO", Order=13)]
        [Precision(10)]
        public Nullable<int> GNF_CANCELADO { get; set; }
    
        [Column("CCF_CANCELADO", Order=14)]
        [Precision(10)]
        public Nullable<int> CCF_CANCELADO { get; set; }

        /// <summary>
        /// Each InverseProperty names the LJV_ECF_REDUCAO navigation on a child type, so EF builds
        /// one relationship per child table. None of these collections is created here, and each is
        /// null on a new object until it is assigned or loaded.
        /// </summary>
        [InverseProperty("LJV_ECF_REDUCAO")]
        public virtual ICollection<LJV_ECF_REDUCAO_GERENCIAL> LJV_ECF_REDUCAO_GERENCIAL_LISTA { get; set; }

        [InverseProperty("LJV_ECF_REDUCAO")]
        public virtual ICollection<LJV_ECF_REDUCAO_NAO_FISCAL> LJV_ECF_REDUCAO_NAO_FISCAL_LISTA { get; set; }

        [InverseProperty("LJV_ECF_REDUCAO")]
        public virtual ICollection<LJV_ECF_REDUCAO_PGTO> LJV_ECF_REDUCAO_PGTO_LISTA { get; set; }

        [InverseProperty("LJV_ECF_REDUCAO")]
        public virtual ICollection<LJV_ECF_REDUCAO_TOTALIZADOR> LJV_ECF_REDUCAO_TOTALIZADOR_LISTA { get; set; }
    }
}
