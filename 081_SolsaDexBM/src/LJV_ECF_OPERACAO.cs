/*
 * Maps one row of LX_LJV.LJV_ECF_OPERACAO, keyed by a Guid that the caller assigns. The row has
 * nullable int columns COO through CRZ and a required DATA_HORA_EMISSAO. Its
 * LJV_ECF_OPERACAO_DETALHE rows point back to it through their ID_ECF_OPERACAO and are reached
 * through LJV_ECF_OPERACAO_DETALHE_LISTA.
 */
namespace SolsaDex.BM
{
    using System;
    using System.Collections.Generic;
    using System.Data.Entity;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using Beltaro.Tools;
    
    [Table("LJV_ECF_OPERACAO", Schema="LX_LJV")]
    public class LJV_ECF_OPERACAO : IBeltaro
    {
        [Column("ID_BELTARO", Order=0)]
        [Required]
        [Precision(10)]
        public int ID_BELTARO { get; set; }

        /// <summary>
        /// EF does not generate this key, so the caller must set a new Guid, for example
        /// Guid.NewGuid(), before insert. Left unset it is Guid.Empty, and a second such row would
        /// clash on the key.
        /// </summary>
        [Key]
        [Column("ID_ECF_OPERACAO", Order=1)]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        [Required]
        public System.Guid ID_ECF_OPERACAO { get; set; }
    
        /// <summary>
        /// This is a required Guid, but the class declares no ForeignKey or navigation for it, so
        /// EF treats it as a plain column.
        /// </summary>
        [Column("ID_ECF", Order=2)]
        [Required]
        public System.Guid ID_ECF { get; set; }
    
        /// <summary>
        /// The column is a nullable Guid and may be left null.
        /// </summary>
        [Column("ID_CAIXA_CTRL", Order=3)]
        public Nullable<System.Guid> ID_CAIXA_CTRL { get; set; }
    
        [Column("ECF", Order=4)]
        [Required]
        [Precision(5)]
        public short ECF { get; set; }
    
        [Column("DENOMINACAO_DOCUMENTO", Order=5)]
        [Required(AllowEmptyStrings=true)]
        [MaxLength(2)]
        public string DENOMINACAO_DOCUMENTO { get; set; }
    
        /// <summary>
        /// COO, CCF, GNF, CDC, GRG and CRZ are all optional ints, so each may be saved as NULL on
        /// its own.
        /// </summary>
        [Column("COO", Order=6)]
        [Precision(10)]
        public Nullable<int> COO { get; set; }
    
        [Column("CCF", Order=7)]
        [Precision(10)]
        public Nullable<int> CCF { get; set; }
    
        [Column("GNF", Order=8)]
        [Precision(10)]
        public Nullable<int> GNF { get; set; }
    
        [Column("CDC", Order=9)]
        [Precision(10)]
        public Nullable<int> CDC { get; set; }
    
        [Column("GRG", Order=10)]
        [Precision(10)]
        public Nullable<int> GRG { get; set; }
    
        [Column("CRZ", Order=11)]
        [Precision(10)]
        public Nullable<int> CRZ { get; set; }
    
        /// <summary>
        /// The column is non-nullable, so every row carries a DATA_HORA_EMISSAO.
        /// </summary>
        [Column("DATA_HORA_EMISSAO", Order=12)]
        [Required]
        [Precision(23)]
        [Scale(3)]
        public System.DateTime DATA_HORA_EMISSAO { get; set; }
    
        [Column("CANCELADO", Order=13)]
        [Required]
        [Precision(1)]
        public bool CANCELADO { get; set; }
    
        [Column("LX_STATUS_REGISTRO", Order=14)]
        [Required]
        [Precision(3)]
        public byte LX_STATUS_REGISTRO { get; set; }

        /// <summary>
        /// InverseProperty pairs this collection with the LJV_ECF_OPERACAO navigation on
        /// LJV_ECF_OPERACAO_DETALHE, so EF maps one relationship and not two. The list is not
        /// created here and stays null on a new object until it is assigned or loaded.
        /// </summary>
        [InverseProperty("LJV_ECF_OPERACAO")]
        public virtual ICollection<LJV_ECF_OPERACAO_DETALHE> LJV_ECF_OPERACAO_DETALHE_LISTA { get; set; }
    }
}
