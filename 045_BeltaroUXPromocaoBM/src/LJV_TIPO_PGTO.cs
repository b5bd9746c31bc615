/*
 * Maps a payment type row to the LJV_TIPO_PGTO table through Entity Framework 6 data annotations.
 * Each row is keyed by a byte the application assigns. It holds optional limits on amount,
 * installments, due days and tolerance, plus flags marking the type as cash, TEF-capable,
 * refundable or inactive. The collection links the type to PRM_PROMOCAO_FILTRO_TIPO_PGTO rows,
 * which in turn link to promotions. LJV_TIPO_PGTOConfiguration sets the decimal precision again
 * through the fluent API.
 */
using System;
using System.Data.Entity;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Beltaro.Tools;
using System.Collections.Generic;

namespace Beltaro.UXPromocao.BM
{
    [Table("LJV_TIPO_PGTO")]
    public class LJV_TIPO_PGTO
    {
		#region Propriedades

		/// <summary>
		/// The key is a byte, so ids run from 0 to 255. DatabaseGeneratedOption.None means EF sends
		/// the value the caller set, so a row left unset goes in as 0, and a second such row
		/// clashes on the key.
		/// </summary>
		[Key]
		[Column("LX_ID_TIPO_PGTO", Order = 0), DatabaseGeneratedAttribute(DatabaseGeneratedOption.None), Required, Precision(3)]
		public System.Byte LX_ID_TIPO_PGTO { get; set; }

		/// <summary>
		/// Validation rejects null here but accepts an empty string.
		/// </summary>
		[Column("SIGLA_TIPO_PGTO", Order = 1), Required(AllowEmptyStrings = true)]
		public System.String SIGLA_TIPO_PGTO { get; set; }

		[Column("DESC_TIPO_PGTO", Order = 2)]
		public System.String DESC_TIPO_PGTO { get; set; }

		[Column("TIPO_A_VISTA", Order = 3), Required]
		public System.Boolean TIPO_A_VISTA { get; set; }

		[Column("POSSUI_TEF", Order = 4), Required]
		public System.Boolean POSSUI_TEF { get; set; }

		[Column("PERMITE_DEVOLUCAO", Order = 5), Required]
		public System.Boolean PERMITE_DEVOLUCAO { get; set; }

		/// <summary>
		/// Precision 14 with scale 2 leaves 12 integer digits, so the largest value is
		/// 999999999999.99. Null stores no limit value at all.
		/// </summary>
		[Column("VALOR_MINIMO", Order = 6), Precision(14), Scale(2)]
		public System.Decimal? VALOR_MINIMO { get; set; }

		[Column("VALOR_MAXIMO", Order = 7), Precision(14), Scale(2)]
		public System.Decimal? VALOR_MAXIMO { get; set; }

		[Column("PARCELAS_MINIMO", Order = 8), Precision(5)]
		public System.Int16? PARCELAS_MINIMO { get; set; }

		[Column("PARCELAS_SUGESTAO", Order = 9), Precision(5)]
		public System.Int16? PARCELAS_SUGESTAO { get; set; }

		[Column("PARCELAS_MAXIMO", Order = 10), Precision(5)]
		public System.Int16? PARCELAS_MAXIMO { get; set; }

		[Column("DIAS_VENCIMENTO", Order = 11), Precision(10)]
		public System.Int32? DIAS_VENCIMENTO { get; set; }

		[Column("DIAS_ENTRE_PARCELAS", Order = 12), Precision(10)]
		public System.Int32? DIAS_ENTRE_PARCELAS { get; set; }

		[Column("TOLERANCIA_VENCIMENTO", Order = 13), Precision(10)]
		public System.Int32? TOLERANCIA_VENCIMENTO { get; set; }

		/// <summary>
		/// Precision 13 with scale 10 leaves only 3 integer digits, so the largest value is
		/// 999.9999999999.
		/// </summary>
		[Column("TOLERANCIA_PORCENTAGEM", Order = 14), Precision(13), Scale(10)]
		public System.Decimal? TOLERANCIA_PORCENTAGEM { get; set; }

		[Column("INATIVO", Order = 15), Required]
		public System.Boolean INATIVO { get; set; }

		#endregion

		#region Propriedades de Navegação

		/// <summary>
		/// Pairs with the LJV_TIPO_PGTO navigation property on PRM_PROMOCAO_FILTRO_TIPO_PGTO. The
		/// constructor does not create the collection, so it stays null on an instance built with
		/// new until it is assigned.
		/// </summary>
		[InverseProperty("LJV_TIPO_PGTO")]
        public virtual ICollection<PRM_PROMOCAO_FILTRO_TIPO_PGTO> PRM_PROMOCAO_FILTRO_TIPO_PGTO_LISTA { get; set; }

        #endregion

        #region Construtores

        public LJV_TIPO_PGTO()
        {
        }

        #endregion
    }
}
