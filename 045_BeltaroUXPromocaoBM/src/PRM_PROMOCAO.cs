/*
 * Maps a promotion row to PRM_PROMOCAO. Each row is keyed by an int the caller supplies and can
 * optionally belong to a PRM_PROMOCAO_GRUPO. It carries required registration, activation and
 * deactivation dates, byte codes for the filter modes and the priority, and flags for exclusive,
 * compulsory and inactive. Seven child collections (sales operations, products, payment types,
 * hierarchy, hours, tags and offer types) each pair through InverseProperty with a PRM_PROMOCAO
 * navigation on the child class. The matching configuration class adds no rules.
 */
using System;
using System.Data.Entity;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Beltaro.Tools;
using System.Collections.Generic;

namespace Beltaro.UXPromocao.BM
{
    [Table("PRM_PROMOCAO")]
    public class PRM_PROMOCAO
    {
		#region Propriedades

		/// <summary>
		/// With DatabaseGeneratedOption.None, EF neither generates nor reads back the id, so the
		/// caller must set a unique value before saving.
		/// </summary>
		[Key]
		[Column("ID_PROMOCAO", Order = 0), DatabaseGeneratedAttribute(DatabaseGeneratedOption.None), Required, Precision(19)]
		public System.Int32 ID_PROMOCAO { get; set; }

		/// <summary>
		/// ForeignKey names the PRM_PROMOCAO_GRUPO navigation below. Because the column is
		/// nullable, a promotion may exist without a group.
		/// </summary>
		[Column("ID_PROMOCAO_GRUPO", Order = 1), ForeignKey("PRM_PROMOCAO_GRUPO"), Precision(19)]
		public System.Int32? ID_PROMOCAO_GRUPO { get; set; }

		/// <summary>
		/// With no ForeignKey or navigation property, EF treats this as a plain column and enforces
		/// no relation for it.
		/// </summary>
		[Column("ID_BANDEIRA_REDE", Order = 2), Precision(19)]
		public System.Int32? ID_BANDEIRA_REDE { get; set; }

		[Column("DATA_CADASTRAMENTO", Order = 3), Required]
		public System.DateTime DATA_CADASTRAMENTO { get; set; }

		[Column("DESC_PROMOCAO", Order = 4), Required(AllowEmptyStrings = true)]
		public System.String DESC_PROMOCAO { get; set; }

		[Column("LX_STATUS", Order = 5), Required, Precision(3)]
		public System.Byte LX_STATUS { get; set; }

		/// <summary>
		/// Both dates are non-nullable, so an unset value is DateTime.MinValue. If the column is a
		/// SQL Server datetime, that value is out of range and the save fails.
		/// </summary>
		[Column("DATA_ATIVAR", Order = 6), Required]
		public System.DateTime DATA_ATIVAR { get; set; }

		[Column("DATA_DESATIVAR", Order = 7), Required]
		public System.DateTime DATA_DESATIVAR { get; set; }

		[Column("INDICA_PROMOCAO_POR_CLIENTE", Order = 8), Required]
		public System.Boolean INDICA_PROMOCAO_POR_CLIENTE { get; set; }

		[Column("LX_FILTRO_TIPO_PGTO", Order = 9), Required, Precision(3)]
		public System.Byte LX_FILTRO_TIPO_PGTO { get; set; }

		[Column("LX_FILTRO_TIPO_OPERACAO", Order = 10), Required, Precision(3)]
		public System.Byte LX_FILTRO_TIPO_OPERACAO { get; set; }

		[Column("LX_FILTRO_TIPO_LOJA", Order = 11), Required, Precision(3)]
		public System.Byte LX_FILTRO_TIPO_LOJA { get; set; }

		[Column("LX_PRIORIDADE_PROMOCAO", Order = 12), Required, Precision(3)]
		public System.Byte LX_PRIORIDADE_PROMOCAO { get; set; }

		[Column("INDICA_EXCLUSIVA", Order = 13), Required]
		public System.Boolean INDICA_EXCLUSIVA { get; set; }

		[Column("INDICA_COMPULSORIA", Order = 14), Required]
		public System.Boolean INDICA_COMPULSORIA { get; set; }

		[Column("INDICA_INATIVO", Order = 15), Required]
		public System.Boolean INDICA_INATIVO { get; set; }

		/// <summary>
		/// Null stores no limit value. Any checking of the limit happens outside this entity.
		/// </summary>
		[Column("QTDE_LIMITE_ATENDIMENTO", Order = 16), Precision(10)]
		public System.Int32? QTDE_LIMITE_ATENDIMENTO { get; set; }

		[Column("URL", Order = 17)]
		public System.String URL { get; set; }

		#endregion
		#region Propriedades de Navegação

        /// <summary>
        /// Linked through the ForeignKey attribute on ID_PROMOCAO_GRUPO. It is virtual so EF
        /// proxies can load it lazily.
        /// </summary>
        public virtual PRM_PROMOCAO_GRUPO PRM_PROMOCAO_GRUPO { get; set; }

		/// <summary>
		/// Like the other six collections, this one stays null on an instance built with new until
		/// it is assigned or loaded by EF.
		/// </summary>
		[InverseProperty("PRM_PROMOCAO")]
        public virtual ICollection<PRM_PROMOCAO_FILTRO_OPERACAO_VENDA> PRM_PROMOCAO_FILTRO_OPERACAO_VENDA_LISTA { get; set; }

		[InverseProperty("PRM_PROMOCAO")]
        public virtual ICollection<PRM_PROMOCAO_FILTRO_PRODUTO> PRM_PROMOCAO_FILTRO_PRODUTO_LISTA { get; set; }

		[InverseProperty("PRM_PROMOCAO")]
        public virtual ICollection<PRM_PROMOCAO_FILTRO_TIPO_PGTO> PRM_PROMOCAO_FILTRO_TIPO_PGTO_LISTA { get; set; }

		[InverseProperty("PRM_PROMOCAO")]
        public virtual ICollection<PRM_PROMOCAO_HIERARQUIA> PRM_PROMOCAO_HIERARQUIA_LISTA { get; set; }

		[InverseProperty("PRM_PROMOCAO")]
        public virtual ICollection<PRM_PROMOCAO_HORARIO> PRM_PROMOCAO_HORARIO_LISTA { get; set; }

		[InverseProperty("PRM_PROMOCAO")]
        public virtual ICollection<PRM_PROMOCAO_TAG> PRM_PROMOCAO_TAG_LISTA { get; set; }

		[InverseProperty("PRM_PROMOCAO")]
        public virtual ICollection<PRM_PROMOCAO_TIPO_OFERTA> PRM_PROMOCAO_TIPO_OFERTA_LISTA { get; set; }

        #endregion

        #region Construtores

        public PRM_PROMOCAO()
        {
        }

        #endregion
    }
}
