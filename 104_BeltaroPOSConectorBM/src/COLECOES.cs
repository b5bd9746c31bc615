/*
 * Maps the dbo.COLECOES table for Entity Framework: each row is keyed by a six-character COLECAO
 * code and holds a description, several boolean ENVIA_* flags, an inactive flag, optional goal
 * dates and season, and the PRODUTOS rows that point back to it.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.ModelConfiguration;
using System.Data.Entity;
using Beltaro.Tools;

namespace Beltaro.POSConector.BM {
    [Table("COLECOES", Schema="dbo")]
    public class COLECOES
    {
        /// <summary>
        /// The caller must supply the key because the database does not generate it.
        /// AllowEmptyStrings lets an empty string pass validation, while null still fails.
        /// </summary>
        [Key]
        [Column( Order = 0)]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        [Required(AllowEmptyStrings=true)]
        [MaxLength(6)]
        public string COLECAO { get; set; }
        [Column( Order = 1)]
        [Required(AllowEmptyStrings=true)]
        [MaxLength(40)]
        public string DESC_COLECAO { get; set; }
        /// <summary>
        /// Each boolean flag is Required, so rows must carry an explicit true or false for it.
        /// </summary>
        [Column( Order = 2)]
        [Required]
        [Precision(1)]
        public bool ENVIA_LOJA_VAREJO { get; set; }
        [Column( Order = 3)]
        [Required]
        [Precision(1)]
        public bool ENVIA_LOJA_ATACADO { get; set; }
        [Column( Order = 4)]
        [Required]
        [Precision(1)]
        public bool ENVIA_REPRESENTANTE { get; set; }
        [Column( Order = 5)]
        [Required]
        [Precision(1)]
        public bool ENVIA_VAREJO_INTERNET { get; set; }
        [Column( Order = 6)]
        [Required]
        [Precision(1)]
        public bool ENVIA_ATACADO_INTERNET { get; set; }
        [Column( Order = 7)]
        [Required]
        [Precision(1)]
        public bool INATIVO { get; set; }
        [Column( Order = 8)]
        [Required]
        [Precision(1)]
        public bool INIBE_DESCONTO_CLIENTE { get; set; }
        /// <summary>
        /// The goal-period and transfer dates are nullable, so a row may have none of them.
        /// </summary>
        [Column( Order = 9)]
        [Precision(23)]
        [Scale(3)]
        public DateTime? DATA_FINAL_META { get; set; }
        [Column( Order = 10)]
        [Precision(23)]
        [Scale(3)]
        public DateTime? DATA_INICIO_META { get; set; }
        [Column( Order = 11)]
        [Precision(3)]
        public byte? TEMPORADA { get; set; }
        /// <summary>
        /// COD_COLECAO is an optional code of at most two characters, separate from the COLECAO
        /// key.
        /// </summary>
        [Column( Order = 12)]
        [MaxLength(2)]
        public string COD_COLECAO { get; set; }
        [Column( Order = 13)]
        [Precision(23)]
        [Scale(3)]
        public DateTime? DATA_PARA_TRANSFERENCIA { get; set; }
        /// <summary>
        /// PRODUTOS_LISTA is paired with the COLECOES navigation on PRODUTOS, so both sides
        /// describe one relationship. Being virtual, it can be lazy-loaded by Entity Framework
        /// proxies.
        /// </summary>
        [InverseProperty("COLECOES")]
        public virtual ICollection<PRODUTOS> PRODUTOS_LISTA { get; set; }

        public COLECOES()
        {
        }


    }

    /// <summary>
    /// The constructor adds no fluent rules, so the mapping comes only from the attributes on
    /// COLECOES.
    /// </summary>
    public class COLECOESConfiguration :  EntityTypeConfiguration<COLECOES>
    {
        public COLECOESConfiguration()
        {
        }
    }
}
