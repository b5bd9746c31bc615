/*
 * Maps one row of table LX_LJV.LJV_ECF_CONFIG for Entity Framework 6. Attributes on the properties
 * set column names, order, lengths and nullability. Each row links to one LJV_ECF row through
 * ID_ECF_FK and the LJV_ECF navigation, and its key is a short that the caller assigns.
 * LJV_ECF_CONFIGConfiguration also sets the decimal precision of GT_USUARIO.
 */
namespace SolsaDex.BM
{
    using System;
    using System.Data.Entity;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using Beltaro.Tools;
    
    [Table("LJV_ECF_CONFIG", Schema="LX_LJV")]
    public class LJV_ECF_CONFIG : IBeltaro
    {
        /// <summary>
        /// ID_BELTARO is a plain required column and is not part of the key.
        /// </summary>
        [Column("ID_BELTARO", Order=0)]
        [Required]
        [Precision(10)]
        public int ID_BELTARO { get; set; }

        /// <summary>
        /// The ForeignKey attribute names the LJV_ECF navigation below, so this property, stored in
        /// column ID_ECF, is the value EF uses to link to the LJV_ECF row.
        /// </summary>
        [Column("ID_ECF", Order=1)]
        [Required]
        [ForeignKey("LJV_ECF")]
        public System.Guid ID_ECF_FK { get; set; }
    
        /// <summary>
        /// This is the sole key column. With DatabaseGeneratedOption.None, EF sends the caller's
        /// value on insert, so each new row needs its own short in the range -32768 to 32767. An
        /// unset key is 0.
        /// </summary>
        [Key]
        [Column("ID_ECF_CONFIG", Order=2)]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        [Required]
        [Precision(5)]
        public short ID_ECF_CONFIG { get; set; }
    
        [Column("NUMERO_USUARIO", Order=3)]
        [Required]
        [Precision(5)]
        public short NUMERO_USUARIO { get; set; }
    
        /// <summary>
        /// The column is nullable, so an absent date and time is stored as NULL.
        /// </summary>
        [Column("DATA_HORA_USUARIO", Order=4)]
        [Precision(23)]
        [Scale(3)]
        public Nullable<System.DateTime> DATA_HORA_USUARIO { get; set; }
    
        [Column("CRO_USUARIO", Order=5)]
        [Required]
        [Precision(5)]
        public short CRO_USUARIO { get; set; }
    
        [Column("GT_USUARIO", Order=6)]
        [Precision(17)]
        [Scale(2)]
        public Nullable<decimal> GT_USUARIO { get; set; }
    
        /// <summary>
        /// AllowEmptyStrings lets validation accept an empty string but still reject null.
        /// MaxLength(10) makes an 11-character value fail validation on SaveChanges.
        /// </summary>
        [Column("VERSAO_SB", Order=7)]
        [Required(AllowEmptyStrings=true)]
        [MaxLength(10)]
        public string VERSAO_SB { get; set; }
    
        [Column("DATA_HORA_SB", Order=8)]
        [Precision(23)]
        [Scale(3)]
        public Nullable<System.DateTime> DATA_HORA_SB { get; set; }
    
        [Column("VERSAO_BIBLIOTECA", Order=9)]
        [Required(AllowEmptyStrings=true)]
        [MaxLength(10)]
        public string VERSAO_BIBLIOTECA { get; set; }
    
        [Column("ESTADO_OPERACAO", Order=10)]
        [Precision(3)]
        public Nullable<byte> ESTADO_OPERACAO { get; set; }

        /// <summary>
        /// The property is virtual so EF proxies can load the parent LJV_ECF lazily when lazy
        /// loading is on.
        /// </summary>
        public virtual LJV_ECF LJV_ECF { get; set; }
    }
}
