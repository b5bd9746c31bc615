/*
 * Reads delivery rows from the LJV_PEDIDO_ENTREGA set of a ConectorPOS context, reshapes them into
 * POS_PEDIDO_ENTREGA, and filters them with a text predicate. GetQueryByParam first rewrites
 * clauses on the string keys ID_CHAVE_PEDIDO_ENTREGA and then ID_CHAVE_PEDIDO into comparisons on
 * ID_PEDIDO_ENTREGA and ID_PEDIDO, replacing the key parameter with a new one. It then projects
 * each source row and applies the rewritten predicate through dynamic LINQ. Fields whose column
 * attributes name LOJA_PEDIDO_ENTREGA get constants in the projection rather than source values.
 */
using Beltaro.LinqExtensions;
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
	[Table("POS_PEDIDO_ENTREGA", Schema = "dbo")]
	public class POS_PEDIDO_ENTREGA
	{
		 /// <summary>
		 /// Defaults give new instances a null address id and a fixed PERIODO_ENTREGA text, so that
		 /// required string has a value before anything sets it.
		 /// </summary>
		 public POS_PEDIDO_ENTREGA()
		{
		ID_ENDERECO_ENTREGA = default(int?);
		PERIODO_ENTREGA = "Nao Registrado";
		}


		/// <summary>
		/// Copies the delivery and order ids into the two key strings; call it after setting those
		/// ids on an instance built by hand, since only the query projection fills the keys itself.
		/// </summary>
		public void RefreshComposedKeys()
		{
			ID_CHAVE_PEDIDO_ENTREGA = ID_PEDIDO_ENTREGA;
			ID_CHAVE_PEDIDO = ID_PEDIDO;
		}

		/// <summary>
		/// The key is never generated by the database; it holds the same value as
		/// ID_PEDIDO_ENTREGA.
		/// </summary>
		[Key]
		[Column("ID_CHAVE_PEDIDO_ENTREGA", Order=0)]
		[DatabaseGenerated(DatabaseGeneratedOption.None)]
		[Required(AllowEmptyStrings = true)]
		[Precision(100)]
		[MaxLength(100)]
		public string ID_CHAVE_PEDIDO_ENTREGA {get; set;}

		[Column("LOJA_PEDIDO_ENTREGA.CODIGO_FILIAL_ORIGEM", Order=1)]
		[Required(AllowEmptyStrings = true)]
		[MaxLength(6)]
		public string COD_LOJA {get; set;}

		[Column("LOJA_PEDIDO_ENTREGA.PEDIDO", Order=2)]
		[Required]
		[Precision(10)]
		public int PEDIDO {get; set;}

		[Column("LJV_PEDIDO_ENTREGA.ID_ENDERECO_ENTREGA", Order=3)]
		[Precision(19)]
		public int? ID_ENDERECO_ENTREGA {get; set;}

		[Column("LJV_PEDIDO_ENTREGA.ID_SEQ_ENTREGA", Order=4)]
		[Required]
		public byte SEQ_ENTREGA {get; set;}

		[Column("LJV_PEDIDO_ENTREGA.DADOS_RESERVA", Order=5)]
		[MaxLength(4000)]
		public string DADOS_RESERVA {get; set;}

		[Column("LJV_PEDIDO_ENTREGA.DADOS_CONSULTA", Order=6)]
		[MaxLength(4000)]
		public string DADOS_CONSULTA {get; set;}

		[Column("ID_CHAVE_PEDIDO", Order=7)]
		[Required(AllowEmptyStrings = true)]
		[MaxLength(100)]
		public string ID_CHAVE_PEDIDO {get; set;}

		[Column("LJV_PEDIDO_ENTREGA.OPCAO_ENTREGA", Order=8)]
		[MaxLength(4000)]
		public string OPCAO_ENTREGA {get; set;}

		[Column("LJV_PEDIDO_ENTREGA.ID_PEDIDO_ENTREGA", Order=9)]
		[Required(AllowEmptyStrings = true)]
		public string ID_PEDIDO_ENTREGA {get; set;}

		[Column("LJV_PEDIDO_ENTREGA.ID_PEDIDO", Order=10)]
		[Required(AllowEmptyStrings = true)]
		public string ID_PEDIDO {get; set;}

		[Column("LJV_PEDIDO_ENTREGA.COD_PEDIDO_EXTERNO", Order=11)]
		[MaxLength(20)]
		public string ID_PEDIDO_ORIGEM {get; set;}

		[Column("LJV_PEDIDO_ENTREGA.VALOR_FRETE", Order=12)]
		[Precision(14)]
		[Scale(2)]
		public decimal? FRETE {get; set;}

		[Column("LOJA_PEDIDO_ENTREGA.ITEM_ENDERECO", Order=13)]
		[MaxLength(18)]
		public string ITEM_ENDERECO {get; set;}

		[Column("LJV_PEDIDO_ENTREGA.PERIODO_ENTREGA", Order=14)]
		[Required(AllowEmptyStrings = true)]
		[MaxLength(60)]
		public string PERIODO_ENTREGA {get; set;}

		[Column("LJV_PEDIDO_ENTREGA.ID_FULFILLMENT", Order=15)]
		[MaxLength(20)]
		public string ID_FULFILLMENT {get; set;}

		[Column("LOJA_PEDIDO_ENTREGA.VALOR_TOTAL", Order=16)]
		[Precision(14)]
		[Scale(2)]
		public decimal? VALOR_TOTAL {get; set;}

		/// <summary>
		/// Passes an empty predicate and no parameters, so neither key rewrite finds a matching
		/// parameter and the predicate reaches dynamic LINQ unchanged.
		/// </summary>
		public static IQueryable<POS_PEDIDO_ENTREGA> GetQuery(DbContext ctx)
		{
			return GetQueryByParam(ctx, "");
		}

		public static IQueryable<POS_PEDIDO_ENTREGA> GetQueryByParam(DbContext ctx, string predicate, params ObjectParameter[] parameters)
		{
			// The cast throws InvalidCastException for any context that is not a ConectorPOS.
			var dbCtx = ((ConectorPOS)ctx);
			/* consulta considerando chave PEDIDO ENTREGA*/
			var paramKeyName = predicate.Extract("it.ID_CHAVE_PEDIDO_ENTREGA = @", " ");
			// When no name ends at a space, the name is read up to a closing parenthesis instead,
			// for a clause that ends a bracketed group.
			if(paramKeyName.IsNullOrEmpty())
			{
				paramKeyName = predicate.Extract("it.ID_CHAVE_PEDIDO_ENTREGA = @", ")");
			}
			if (!paramKeyName.IsNullOrEmpty())
			{
				// A name found in the text but missing from the parameters leaves the predicate
				// untouched.
				var param = parameters.FirstOrDefault(e => e.Name == paramKeyName);
				if (param != null)
				{
					List<ObjectParameter> parametersList = parameters.ToList();
					var predicateWhere = "";
					// Only a key value that splits into exactly one non-empty part on "||" is
					// rewritten into a plain identifier comparison. Several parts (the fields of a
					// composed key) filter nothing, the caller picking its rows; none match no row.
					var parts = param.Value.ToString().Split(new[] { "||" }, StringSplitOptions.RemoveEmptyEntries);
					if (parts.Length == 1)
					{
						var part = parts[0].ToString();
						if (!part.IsNullOrEmpty())
						{
							// The replacement parameter name is the key parameter's name with its
							// last character swapped for "0", so a key parameter named "p1" yields
							// "p0"; further zeros are appended while that name is already taken.
							var partParamName = (paramKeyName.Left(paramKeyName.Length - 1)) + "0";
							while (parametersList.Any(e => e.Name == partParamName)) partParamName += "0";
							parametersList.Add(new ObjectParameter(partParamName, part));
							predicateWhere += (predicateWhere.IsNullOrEmpty() ? "" : " && ") + "it.ID_PEDIDO_ENTREGA == @" + partParamName;
						}
					}
					// Examples: "A||B" gives two parts and becomes "true"; "||" gives no parts and
					// becomes "false".
					if (predicateWhere.IsNullOrEmpty())
						predicateWhere = parts.Length > 1 ? "true" : "false";
					// The original key parameter is dropped because its clause is replaced and the
					// predicate no longer names it.
					parametersList.Remove(param);
					parameters = parametersList.ToArray();
					// Every occurrence of the clause is replaced; "it.ID_CHAVE_PEDIDO_ENTREGA =
					// @p1" with p1 set to "ABC" becomes "it.ID_PEDIDO_ENTREGA == @p0" with p0 set
					// to "ABC".
					predicate = predicate.Replace("it.ID_CHAVE_PEDIDO_ENTREGA = @" + paramKeyName, predicateWhere);
				}
			}
			/* consulta considerando chave PEDIDO */
			paramKeyName = predicate.Extract("it.ID_CHAVE_PEDIDO = @", " ");
			if (paramKeyName.IsNullOrEmpty())
			{
				paramKeyName = predicate.Extract("it.ID_CHAVE_PEDIDO = @", ")");
			}
			if (!paramKeyName.IsNullOrEmpty())
			{
				var param = parameters.FirstOrDefault(e => e.Name == paramKeyName);
				if (param != null)
				{
					List<ObjectParameter> parametersList = parameters.ToList();
					var predicateWhere = "";
					var parts = param.Value.ToString().Split(new[] { "||" }, StringSplitOptions.RemoveEmptyEntries);
					if (parts.Length == 1)
					{
						var part = parts[0].ToString();
						if (!part.IsNullOrEmpty())
						{
							var partParamName = (paramKeyName.Left(paramKeyName.Length - 1)) + "0";
							while (parametersList.Any(e => e.Name == partParamName)) partParamName += "0";
							parametersList.Add(new ObjectParameter(partParamName, part));
							predicateWhere += (predicateWhere.IsNullOrEmpty() ? "" : " && ") + "it.ID_PEDIDO == @" + partParamName;
						}
					}
					if (predicateWhere.IsNullOrEmpty())
						predicateWhere = parts.Length > 1 ? "true" : "false";
					parametersList.Remove(param);
					parameters = parametersList.ToArray();
					predicate = predicate.Replace("it.ID_CHAVE_PEDIDO = @" + paramKeyName, predicateWhere);
				}
			}

			// Keys are filled straight from the source ids, so queried rows need no
			// RefreshComposedKeys. COD_LOJA, PEDIDO, ITEM_ENDERECO and VALOR_TOTAL receive
			// constants, so filters on them test those constants and not stored data.
			var query = dbCtx.LJV_PEDIDO_ENTREGA.Select(entity0 => new POS_PEDIDO_ENTREGA
			{
			COD_LOJA = @"",
			DADOS_CONSULTA = entity0.DADOS_CONSULTA,
			DADOS_RESERVA = entity0.DADOS_RESERVA,
			FRETE = entity0.VALOR_FRETE,
			ID_CHAVE_PEDIDO = entity0.ID_PEDIDO,
			ID_CHAVE_PEDIDO_ENTREGA = entity0.ID_PEDIDO_ENTREGA,
			ID_ENDERECO_ENTREGA = entity0.ID_ENDERECO_ENTREGA,
			ID_FULFILLMENT = entity0.ID_FULFILLMENT,
			ID_PEDIDO = entity0.ID_PEDIDO,
			ID_PEDIDO_ENTREGA = entity0.ID_PEDIDO_ENTREGA,
			ID_PEDIDO_ORIGEM = entity0.COD_PEDIDO_EXTERNO,
			ITEM_ENDERECO = (string)null,
			OPCAO_ENTREGA = entity0.OPCAO_ENTREGA,
			PEDIDO = 0,
			PERIODO_ENTREGA = entity0.PERIODO_ENTREGA,
			SEQ_ENTREGA = entity0.ID_SEQ_ENTREGA,
			VALOR_TOTAL = (decimal?)(((int)(0)))
			});
			// __p__ starts empty and is handed to ToDynamicLinqExpression together with the
			// remaining parameters. Its contents then become the values passed to the dynamic
			// Where.
			var __p__ = new List<object>();
			predicate = predicate.ToDynamicLinqExpression(typeof(POS_PEDIDO_ENTREGA), parameters, __p__);
			return query.Where(predicate, __p__.ToArray());
		}
	}

	/// <summary>
	/// Repeats the 14,2 precision of the two decimal amounts in Entity Framework's fluent mapping
	/// and marks both as optional.
	/// </summary>
	public class POS_PEDIDO_ENTREGAConfiguration : EntityTypeConfiguration<POS_PEDIDO_ENTREGA>
	{
		public POS_PEDIDO_ENTREGAConfiguration()
		{
			this.Property(p => p.FRETE).HasPrecision(14,2).IsOptional();
			this.Property(p => p.VALOR_TOTAL).HasPrecision(14,2).IsOptional();
		}
	}
}
