using Beltaro.LinqExtensions.Dynamic;
using Beltaro.Tools;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity;
using System.Data.Entity.ModelConfiguration;
using System.Data.Entity.Core.Objects;
using System.Linq;
using System.Linq.Expressions;

namespace Beltaro.POSConector.BM
{
	/// <summary>
	/// DB Table: POS_ADM_CARTAO, Schema: dbo, Group: ConectorPOS
	/// Primary Key: ID_ADM_CARTAO, CODIGO_ADMINISTRADORA
	/// </summary>

	[Table("POS_ADM_CARTAO", Schema = "dbo")]
	public class POS_ADM_CARTAO
	{
		/// <summary>
		/// Nothing is computed here; the key parts are read straight from their columns.
		/// </summary>
		public void RefreshComposedKeys()
		{
		}

		/// <summary>
		/// ctx must be a ConectorPOS; the cast in GetQueryByParam throws InvalidCastException for
		/// any other DbContext.
		/// </summary>
		public static IQueryable<POS_ADM_CARTAO> GetQuery(DbContext ctx)
		{
			// An empty predicate requests the unfiltered set of active operators through the same
			// path as a filtered call.
			return GetQueryByParam(ctx, "");
		}

		public static IQueryable<POS_ADM_CARTAO> GetQueryByParam(DbContext ctx, string predicate, params ObjectParameter[] parameters)
		{
			// Only operators with INATIVO false are projected, so a caller's predicate cannot
			// bring back inactive rows; INATIVO in the result is therefore always false.
			var q = from entity0 in ((ConectorPOS)ctx).LJV_ADM_CARTAO
					where entity0.INATIVO == false
					select new POS_ADM_CARTAO
					{
						// The fields set to 0, null or string.Empty here are not read from
						// LJV_ADM_CARTAO; any filter on them compares against these fixed values,
						// so a test such as CODIGO_ADMINISTRADORA = "01" matches nothing.
						CARTAO_PRE_PARCELAS = 0,
						COD_ADM_CARTAO = entity0.COD_ADM_CARTAO,
						COD_ADM_LINXPAY = null,
						CODIGO_ADMINISTRADORA = string.Empty,
						DESC_ADM_CARTAO = entity0.DESC_ADM_CARTAO,
						DIAS_ENTRE_PARCELAS = 0,
						ID_ADM_CARTAO = entity0.ID_ADM_CARTAO,
						ID_COD_TEF_BANDEIRA = entity0.ID_COD_TEF_BANDEIRA,
						INATIVO = entity0.INATIVO,
						INDICA_CARTEIRA_DIGITAL = entity0.INDICA_CARTEIRA_DIGITAL,
						LX_ADMINISTRADORA = null,
						LX_COD_TEF_REDE = entity0.LX_COD_TEF_REDE,
						TAXA_ADMINISTRACAO = 0,
						TIPO_CARTAO = ((System.Int16?)entity0.LX_TIPO_CARTAO),
						ID_CREDENCIADORA_CARTAO = entity0.ID_CREDENCIADORA_CARTAO,
						COD_CNPJ = entity0.COD_CNPJ,
						COD_FORMA_PGTO = null
					};
			var args = new List<Object>();
			// The predicate text is rewritten against POS_ADM_CARTAO property names, so filters
			// must use the projected names, not the source column names. Values taken from the
			// ObjectParameter array are appended to args.
			predicate = predicate.ToDynamicLinqExpression(typeof(POS_ADM_CARTAO), parameters, args);
			// Where runs after the projection, so the filter and its args are applied to the
			// shaped rows rather than to LJV_ADM_CARTAO directly.
			return q.Where(predicate, args.ToArray());
		}

		/// <summary>
		/// Original type: System.Int16
		///</summary>
		[Column("LJV_ADM_CARTAO.ID_ADM_CARTAO", Order = 0)]
		[Key]
		[DatabaseGenerated(DatabaseGeneratedOption.None)]
		[Required]
		[Precision(5)]
		public System.Int16 ID_ADM_CARTAO { get; set; }

		/// <summary>
		/// Original type: System.String
		///</summary>
		[Column("LJV_ADM_CARTAO.ID_COD_TEF_BANDEIRA", Order = 1)]
		[Required(AllowEmptyStrings = true)]
		public System.String ID_COD_TEF_BANDEIRA { get; set; }

		/// <summary>
		/// Original type: System.String
		///</summary>
		[Column("LJV_ADM_CARTAO.LX_COD_TEF_REDE", Order = 2)]
		[Required(AllowEmptyStrings = true)]
		public System.String LX_COD_TEF_REDE { get; set; }

		/// <summary>
		/// Original type: System.String
		///</summary>
		[Column("CODIGO_ADMINISTRADORA", Order = 3)]
		[Key]
		[DatabaseGenerated(DatabaseGeneratedOption.None)]
		[Required(AllowEmptyStrings = true)]
		[MaxLength(2)]
		public System.String CODIGO_ADMINISTRADORA { get; set; }

		/// <summary>
		/// Original type: System.String
		///</summary>
		[Column("LJV_ADM_CARTAO.COD_ADM_CARTAO", Order = 4)]
		[Required(AllowEmptyStrings = true)]
		public System.String COD_ADM_CARTAO { get; set; }

		/// <summary>
		/// Original type: System.Int16?
		///</summary>
		[Column("TIPO_CARTAO", Order = 5)]
		public System.Int16? TIPO_CARTAO { get; set; }

		/// <summary>
		/// Original type: System.Decimal?
		///</summary>
		[Column("TAXA_ADMINISTRACAO", Order = 6)]
		public System.Decimal? TAXA_ADMINISTRACAO { get; set; }

		/// <summary>
		/// Original type: System.Int32
		///</summary>
		[Column("CARTAO_PRE_PARCELAS", Order = 7)]
		[Required]
		public System.Int32 CARTAO_PRE_PARCELAS { get; set; }

		/// <summary>
		/// Original type: System.Int32?
		///</summary>
		[Column("DIAS_ENTRE_PARCELAS", Order = 8)]
		public System.Int32? DIAS_ENTRE_PARCELAS { get; set; }

		/// <summary>
		/// Original type: System.String
		///</summary>
		[Column("LJV_ADM_CARTAO.DESC_ADM_CARTAO", Order = 9)]
		[Required(AllowEmptyStrings = true)]
		public System.String DESC_ADM_CARTAO { get; set; }

		/// <summary>
		/// Original type: System.Boolean
		///</summary>
		[Column("LJV_ADM_CARTAO.INATIVO", Order = 10)]
		[Required]
		public System.Boolean INATIVO { get; set; }

		/// <summary>
		/// Original type: System.String
		///</summary>
		[Column("ADMINISTRADORAS_CARTAO.COD_ADM_LINXPAY", Order = 11)]
		[MaxLength(3)]
		public System.String COD_ADM_LINXPAY { get; set; }

		/// <summary>
		/// Original type: System.String
		///</summary>
		[Column("LX_ADMINISTRADORAS_CARTAO.LX_ADMINISTRADORA", Order = 12)]
		[MaxLength(40)]
		public System.String LX_ADMINISTRADORA { get; set; }

		/// <summary>
		/// Original type: System.Boolean
		///</summary>
		[Column("LJV_ADM_CARTAO.INDICA_CARTEIRA_DIGITAL", Order = 13)]
		[Required]
		public System.Boolean INDICA_CARTEIRA_DIGITAL { get; set; }

		/// <summary>
		/// Original type: System.Int32?
		///</summary>
		[Column("LJV_ADM_CARTAO.ID_CREDENCIADORA_CARTAO", Order = 14)]
		public System.Int32? ID_CREDENCIADORA_CARTAO { get; set; }

		/// <summary>
		/// Original type: System.String
		///</summary>
		[Column("LJV_ADM_CARTAO.COD_CNPJ", Order = 15)]
		[Required(AllowEmptyStrings = true)]
		public System.String COD_CNPJ { get; set; }

		/// <summary>
		/// Original type: System.String
		///</summary>
		[Column("COD_FORMA_PGTO", Order = 16)]
		public System.String COD_FORMA_PGTO { get; set; }
	}

	/// <summary>
	/// Fluent settings here apply in addition to the attributes on the class properties.
	/// </summary>
	public class POS_ADM_CARTAOConfiguration : EntityTypeConfiguration<POS_ADM_CARTAO>
	{
		public POS_ADM_CARTAOConfiguration()
		{
			// TAXA_ADMINISTRACAO is always projected as 0, and scale 0 leaves it no decimal places
			// (a decimal's precision is at least 1).
			Property(p => p.TAXA_ADMINISTRACAO)
				.HasPrecision(18, 0)
				.IsOptional();

		}
	}
}
