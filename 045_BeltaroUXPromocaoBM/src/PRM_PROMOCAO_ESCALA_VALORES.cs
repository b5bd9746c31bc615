/*
 * Maps a value-scale row to PRM_PROMOCAO_ESCALA_VALORES. Each row belongs to one
 * PRM_PROMOCAO_TIPO_OFERTA through a required key. It holds optional thresholds (minimum value and
 * minimum quantity), discounts (fixed value or percentage), commission scoring values, and a
 * coupon gift count. Any subset of these may be null, and nothing in the entity checks how they
 * combine.
 */
using System;
using System.Data.Entity;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Beltaro.Tools;

namespace Beltaro.UXPromocao.BM
{
    [Table("PRM_PROMOCAO_ESCALA_VALORES")]
    public class PRM_PROMOCAO_ESCALA_VALORES
    {
		#region Propriedades

		[Key]
		[Column("ID_PROMOCAO_ESCALA", Order = 0), DatabaseGeneratedAttribute(DatabaseGeneratedOption.None), Required, Precision(19)]
		public System.Int32 ID_PROMOCAO_ESCALA { get; set; }

		/// <summary>
		/// Non-nullable, so every scale row needs an existing offer row. ForeignKey names the
		/// navigation property below.
		/// </summary>
		[Column("ID_PRM_PROMOCAO_TIPO_OFERTA", Order = 1), Required, ForeignKey("PRM_PROMOCAO_TIPO_OFERTA"), Precision(19)]
		public System.Int32 ID_PRM_PROMOCAO_TIPO_OFERTA { get; set; }

		[Column("VALOR_MINIMO", Order = 2), Precision(14), Scale(2)]
		public System.Decimal? VALOR_MINIMO { get; set; }

		[Column("VALOR_DESCONTO", Order = 3), Precision(14), Scale(2)]
		public System.Decimal? VALOR_DESCONTO { get; set; }

		/// <summary>
		/// Scale 10 within precision 13 leaves 3 integer digits, so the largest value is
		/// 999.9999999999.
		/// </summary>
		[Column("PORCENTAGEM_DESCONTO", Order = 4), Precision(13), Scale(10)]
		public System.Decimal? PORCENTAGEM_DESCONTO { get; set; }

		[Column("VALOR_PONTUACAO_COMISSAO", Order = 5), Precision(14), Scale(2)]
		public System.Decimal? VALOR_PONTUACAO_COMISSAO { get; set; }

		[Column("FATOR_PONTUACAO_COMISSAO", Order = 6), Precision(14), Scale(2)]
		public System.Decimal? FATOR_PONTUACAO_COMISSAO { get; set; }

		/// <summary>
		/// An Int16 holds at most 32767. A larger count cannot be assigned without a cast that
		/// overflows.
		/// </summary>
		[Column("QTDE_BRINDE_CUPOM", Order = 7), Precision(5)]
		public System.Int16? QTDE_BRINDE_CUPOM { get; set; }

		[Column("QTDE_MINIMA", Order = 8), Precision(10)]
		public System.Int32? QTDE_MINIMA { get; set; }

		#endregion
		#region Propriedades de Navegação

        public virtual PRM_PROMOCAO_TIPO_OFERTA PRM_PROMOCAO_TIPO_OFERTA { get; set; }

        #endregion

        #region Construtores

        public PRM_PROMOCAO_ESCALA_VALORES()
        {
        }

        #endregion
    }
}
