/*
 * Maps one promotion row of the PRM_PROMOCAO table for Entity Framework, using data annotations
 * for column names, keys and required fields. A promotion may point to one PRM_PROMOCAO_GRUPO
 * through the nullable ID_PROMOCAO_GRUPO. It owns collections of PRM_PROMOCAO_HORARIO and
 * PRM_PROMOCAO_TIPO_OFERTA rows whose navigation properties point back here.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Beltaro.Tools;

namespace Beltaro.POSConector.BM
{
    [Table("PRM_PROMOCAO")]
    public class PRM_PROMOCAO
    {
        /// <summary>
        /// The database never generates key values, so the caller must set ID_PROMOCAO before
        /// inserting; two new promotions left at the default 0 would collide.
        /// </summary>
        [Key]
        [Column("ID_PROMOCAO", Order = 0)]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        [Required]
        [Precision(19)]
        public Int32 ID_PROMOCAO { get; set; }

        /// <summary>
        /// Because this is nullable, the group link is optional: null means the promotion belongs
        /// to no group, and the attribute ties the value to the PRM_PROMOCAO_GRUPO navigation
        /// below.
        /// </summary>
        [Column("ID_PROMOCAO_GRUPO", Order = 1)]
        [ForeignKey("PRM_PROMOCAO_GRUPO")]
        [Precision(19)]
        public Int32? ID_PROMOCAO_GRUPO { get; set; }

        [Column("ID_BANDEIRA_REDE", Order = 2)]
        [Precision(19)]
        public Int32? ID_BANDEIRA_REDE { get; set; }

        [Column("DATA_CADASTRAMENTO", Order = 3)]
        [Required]
        public DateTime DATA_CADASTRAMENTO { get; set; }

        /// <summary>
        /// AllowEmptyStrings lets validation accept an empty description while still rejecting
        /// null.
        /// </summary>
        [Column("DESC_PROMOCAO", Order = 4)]
        [Required(AllowEmptyStrings = true)]
        public String DESC_PROMOCAO { get; set; }

        [Column("LX_STATUS", Order = 5)]
        [Required]
        [Precision(3)]
        public Byte LX_STATUS { get; set; }

        [Column("DATA_ATIVAR", Order = 6)]
        [Required]
        public DateTime DATA_ATIVAR { get; set; }

        [Column("DATA_DESATIVAR", Order = 7)]
        [Required]
        public DateTime DATA_DESATIVAR { get; set; }

        [Column("INDICA_PROMOCAO_POR_CLIENTE", Order = 8)]
        [Required]
        public Boolean INDICA_PROMOCAO_POR_CLIENTE { get; set; }

        [Column("LX_FILTRO_TIPO_PGTO", Order = 9)]
        [Required]
        [Precision(3)]
        public Byte LX_FILTRO_TIPO_PGTO { get; set; }

        [Column("LX_FILTRO_TIPO_OPERACAO", Order = 10)]
        [Required]
        [Precision(3)]
        public Byte LX_FILTRO_TIPO_OPERACAO { get; set; }

        [Column("LX_FILTRO_TIPO_LOJA", Order = 11)]
        [Required]
        [Precision(3)]
        public Byte LX_FILTRO_TIPO_LOJA { get; set; }

        [Column("LX_PRIORIDADE_PROMOCAO", Order = 12)]
        [Required]
        [Precision(3)]
        public Byte LX_PRIORIDADE_PROMOCAO { get; set; }

        [Column("INDICA_EXCLUSIVA", Order = 13)]
        [Required]
        public Boolean INDICA_EXCLUSIVA { get; set; }

        [Column("INDICA_COMPULSORIA", Order = 14)]
        [Required]
        public Boolean INDICA_COMPULSORIA { get; set; }

        [Column("INDICA_INATIVO", Order = 15)]
        [Required]
        public Boolean INDICA_INATIVO { get; set; }

        [Column("QTDE_LIMITE_ATENDIMENTO", Order = 16)]
        [Precision(10)]
        public Int32? QTDE_LIMITE_ATENDIMENTO { get; set; }

        [Column("URL", Order = 17)]
        public String URL { get; set; }

        public virtual PRM_PROMOCAO_GRUPO PRM_PROMOCAO_GRUPO { get; set; }

        /// <summary>
        /// InverseProperty pairs this collection with the PRM_PROMOCAO navigation on
        /// PRM_PROMOCAO_HORARIO, so EF builds one relationship instead of a second, unrelated one.
        /// </summary>
        [InverseProperty("PRM_PROMOCAO")]
        public virtual ICollection<PRM_PROMOCAO_HORARIO> PRM_PROMOCAO_HORARIO_LISTA { get; set; }

        [InverseProperty("PRM_PROMOCAO")]
        public virtual ICollection<PRM_PROMOCAO_TIPO_OFERTA> PRM_PROMOCAO_TIPO_OFERTA_LISTA { get; set; }
    }
}
