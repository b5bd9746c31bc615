/*
 * Maps a third-party gift row to PRM_PROMOCAO_BRINDE_TERCEIRO. Each row belongs to one
 * PRM_PROMOCAO_TIPO_OFERTA through a required key and carries a required partner id, partner gift
 * code and description. The quantity and cost are optional. Only the offer is a navigable
 * relation, and the configuration class sets the cost's decimal precision again.
 */
using System;
using System.Data.Entity;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Beltaro.Tools;

namespace Beltaro.UXPromocao.BM
{
    [Table("PRM_PROMOCAO_BRINDE_TERCEIRO")]
    public class PRM_PROMOCAO_BRINDE_TERCEIRO
    {
		#region Propriedades

		[Key]
		[Column("ID_PROMOCAO_BRINDE_TERCEIRO", Order = 0), DatabaseGeneratedAttribute(DatabaseGeneratedOption.None), Required, Precision(19)]
		public System.Int32 ID_PROMOCAO_BRINDE_TERCEIRO { get; set; }

		[Column("ID_PRM_PROMOCAO_TIPO_OFERTA", Order = 1), Required, ForeignKey("PRM_PROMOCAO_TIPO_OFERTA"), Precision(19)]
		public System.Int32 ID_PRM_PROMOCAO_TIPO_OFERTA { get; set; }

		/// <summary>
		/// These columns have no ForeignKey or navigation property, so EF stores them as plain
		/// required ints without checking that they refer to anything.
		/// </summary>
		[Column("ID_PARCEIRO_ENVIO", Order = 2), Required, Precision(10)]
		public System.Int32 ID_PARCEIRO_ENVIO { get; set; }

		[Column("COD_BRINDE_PARCEIRO", Order = 3), Required, Precision(10)]
		public System.Int32 COD_BRINDE_PARCEIRO { get; set; }

		[Column("DESC_BRINDE_PARCEIRO", Order = 4), Required(AllowEmptyStrings = true)]
		public System.String DESC_BRINDE_PARCEIRO { get; set; }

		[Column("QTDE_PECAS", Order = 5), Precision(10)]
		public System.Int32? QTDE_PECAS { get; set; }

		/// <summary>
		/// Precision 14 with scale 2 caps the cost at 999999999999.99.
		/// </summary>
		[Column("VALOR_CUSTO_OFERTA", Order = 6), Precision(14), Scale(2)]
		public System.Decimal? VALOR_CUSTO_OFERTA { get; set; }

		#endregion
		#region Propriedades de Navegação

        public virtual PRM_PROMOCAO_TIPO_OFERTA PRM_PROMOCAO_TIPO_OFERTA { get; set; }

        #endregion

        #region Construtores

        public PRM_PROMOCAO_BRINDE_TERCEIRO()
        {
        }

        #endregion
    }
}
