/*
 * Builds a filtered, read-only barcode view for the point-of-sale connector by joining each
 * barcode row with its product and its product color. GetQuery and GetQueryByParam both end in one
 * LINQ to Entities query that projects the joined rows into POS_CODIGO_BARRA objects and then
 * applies a string predicate through the dynamic LINQ helpers. The query is deferred, so no SQL
 * runs until the caller enumerates the result. The attributes on each property record its column
 * name, length and key, and many names point back to the source table and column of the projected
 * value.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity;
using System.Data.Entity.Core.Objects;
using System.Data.Entity.Spatial;
using System.Linq;
using System.Linq.Expressions;
using Beltaro.LinqExtensions;
using Beltaro.LinqExtensions.Dynamic;
using Beltaro.Tools;
namespace Beltaro.POSConector.BM
{
/// <summary>
/// CODIGO_BARRA is the only property marked as key, so entity identity rests on the barcode alone,
/// while the rows themselves come from the join in GetQueryByParam.
/// </summary>
[Table("POS_CODIGO_BARRA", Schema="dbo")]
public class POS_CODIGO_BARRA {
	/// <summary>
	/// Has an empty body, so calling it changes no state.
	/// </summary>
	public void RefreshComposedKeys() {
	}
	public static IQueryable<POS_CODIGO_BARRA> GetQuery(DbContext ctx) {
		// Delegates with an empty predicate string and no ObjectParameter values, so any
		// unfiltered behaviour depends on how GetQueryByParam handles that string.
		return GetQueryByParam(ctx, "");
	}
	public static IQueryable<POS_CODIGO_BARRA> GetQueryByParam(DbContext ctx, string predicate, params ObjectParameter[] parameters) {
		// The cast throws InvalidCastException when the context is not a ConectorPOS, so callers
		// must pass that context type.
		var connPOS = (ConectorPOS)ctx;
		// Each of the three table references comes from the same context, which is required for
		// them to be combined into one SQL query.
		var tbPRODUTOS_BARRA = connPOS.PRODUTOS_BARRA;
		var tbPRODUTOS = connPOS.PRODUTOS;
		var tbPRODUTO_CORES = connPOS.PRODUTO_CORES;
		// Declared here but filled only after the query is built, when the dynamic predicate is
		// converted.
		List<object> aParameterValue;
		// Both joins are inner joins, so a barcode row is dropped when its product has no PRODUTOS
		// row or when its product and color pair has no PRODUTO_CORES row. The color join uses
		// anonymous types whose member names Prop0 and Prop1 match on both sides, because C#
		// compares anonymous types only when names and types agree.
		var qPOS_CODIGO_BARRA =
			from A in tbPRODUTOS_BARRA
			join B in tbPRODUTOS on A.PRODUTO equals B.PRODUTO
			join C in tbPRODUTO_CORES
				on new { Prop0 = A.PRODUTO, Prop1 = A.COR_PRODUTO }
				equals new { Prop0 = C.PRODUTO, Prop1 = C.COR_PRODUTO }
			select new POS_CODIGO_BARRA {
				// COD_SKU trims each part before joining them, so PRODUTO "ABC  ", COR_PRODUTO "01
				// " and GRADE "M" give "ABC01M". DESC_SKU leaves GRADE untrimmed, giving "Camisa
				// Azul M" only when GRADE has no padding. The double cast on TAMANHO picks the
				// double? overload of StringConvert, because an int converts to both double? and
				// decimal? and would otherwise be ambiguous. SQL STR right-justifies to ten
				// characters by default, so a size of 38 becomes "        38". The ID fields are
				// fixed at 0 and the unused variant texts at "".
				COD_ARTIGO = A.PRODUTO,
				COD_SKU = A.PRODUTO.Trim() + A.COR_PRODUTO.Trim() + A.GRADE.Trim(),
				CODIGO_BARRA = A.CODIGO_BARRA,
				COR_PRODUTO = A.COR_PRODUTO,
				DESC_ARTIGO_VARIANTE_VALOR_02 = System.Data.Entity.SqlServer.SqlFunctions.StringConvert((double?)(double)A.TAMANHO),
				DESC_ARTIGO_VARIANTE_VALOR_03 = "",
				DESC_ARTIGO_VARIANTE_VALOR_04 = "",
				DESC_ARTIGO_VARIANTE_VALOR_05 = "",
				DESC_SKU = B.DESC_PRODUTO.Trim() + " " + C.DESC_COR_PRODUTO.Trim() + " " + A.GRADE,
				DESC_VARIANTE_RESUMIDO_01 = C.DESC_COR_PRODUTO,
				DESC_VARIANTE_RESUMIDO_02 = A.GRADE,
				DESC_VARIANTE_RESUMIDO_03 = "",
				DESC_VARIANTE_RESUMIDO_04 = "",
				DESC_VARIANTE_RESUMIDO_05 = "",
				ID_ARTIGO = 0,
				ID_ARTIGO_VARIANTE_VALOR_01 = 0,
				ID_ARTIGO_VARIANTE_VALOR_02 = 0,
				ID_ARTIGO_VARIANTE_VALOR_03 = 0,
				ID_ARTIGO_VARIANTE_VALOR_04 = 0,
				ID_ARTIGO_VARIANTE_VALOR_05 = 0,
				ID_SKU = A.ID_SKU,
				INATIVO = A.INATIVO,
				TAMANHO = A.TAMANHO,
				DESC_ARTIGO = B.DESC_PRODUTO,
				PESO = B.PESO,
				PONTEIRO_PRECO_TAM = B.PONTEIRO_PRECO_TAM,
				VARIA_PRECO_COR = B.VARIA_PRECO_COR,
				VARIA_PRECO_TAM = B.VARIA_PRECO_TAM,
				DESC_ARTIGO_VARIANTE_VALOR_01 = C.DESC_COR_PRODUTO
			};
		// A new list is created on each call, so parameter values from one query never leak into
		// another.
		aParameterValue = new List<object>();
		// Converts the predicate and ObjectParameter array against the POS_CODIGO_BARRA property
		// names, and the converted string replaces the original predicate. The list passed in is
		// the one later handed to Where.
		predicate = DynamicQueryable.ToDynamicLinqExpression(predicate, typeof(POS_CODIGO_BARRA), parameters, aParameterValue);
		// The predicate runs over the projected properties rather than the source columns. It must
		// therefore name properties such as COD_SKU or INATIVO, and it is translated into the same
		// SQL statement as the joins.
		return DynamicQueryable.Where(qPOS_CODIGO_BARRA, predicate, aParameterValue.ToArray());
	}
	///<summary>Alias: CODIGO_BARRA</summary>
	[Key]
	[Column("PRODUTOS_BARRA.CODIGO_BARRA", Order = 0)]
	[DatabaseGenerated(DatabaseGeneratedOption.None)]
	[Required(AllowEmptyStrings=true)]
	[MaxLength(25)]
	public string CODIGO_BARRA { get; set; }
	///<summary>Alias: ID_SKU</summary>
	[Column("PRODUTOS_BARRA.ID_SKU", Order = 1)]
	[Precision(10)]
	public int? ID_SKU { get; set; }
	///<summary>Alias: COD_SKU</summary>
	[Column("COD_SKU", Order = 2)]
	[Required(AllowEmptyStrings=true)]
	[MaxLength(25)]
	public string COD_SKU { get; set; }
	///<summary>Alias: DESC_SKU</summary>
	[Column("DESC_SKU", Order = 3)]
	[MaxLength(120)]
	public string DESC_SKU { get; set; }
	///<summary>Alias: ID_ARTIGO</summary>
	[Column("ID_ARTIGO", Order = 4)]
	public int? ID_ARTIGO { get; set; }
	///<summary>Alias: COD_ARTIGO</summary>
	[Column("PRODUTOS_BARRA.PRODUTO", Order = 5)]
	[Required(AllowEmptyStrings=true)]
	[MaxLength(15)]
	public string COD_ARTIGO { get; set; }
	///<summary>Alias: DESC_ARTIGO</summary>
	[Column("PRODUTOS.DESC_PRODUTO", Order = 6)]
	[BeltaroPublicationField(LookUpInfo = @"string#DESC_PRODUTO#false##60:0###7#true#::PRODUTOS##false#false##PRODUTOS#Beltaro.POSConector.BM#IQueryable#")]
	[Required(AllowEmptyStrings=true)]
	[MaxLength(60)]
	public string DESC_ARTIGO { get; set; }
	///<summary>Alias: ID_ARTIGO_VARIANTE_VALOR_01</summary>
	[Column("ID_ARTIGO_VARIANTE_VALOR_01", Order = 7)]
	public int? ID_ARTIGO_VARIANTE_VALOR_01 { get; set; }
	///<summary>Alias: DESC_VARIANTE_RESUMIDO_01</summary>
	[Column("DESC_VARIANTE_RESUMIDO_01", Order = 8)]
	[MaxLength(60)]
	public string DESC_VARIANTE_RESUMIDO_01 { get; set; }
	///<summary>Alias: ID_ARTIGO_VARIANTE_VALOR_02</summary>
	[Column("ID_ARTIGO_VARIANTE_VALOR_02", Order = 9)]
	public int? ID_ARTIGO_VARIANTE_VALOR_02 { get; set; }
	///<summary>Alias: DESC_ARTIGO_VARIANTE_VALOR_02</summary>
	[Column("DESC_ARTIGO_VARIANTE_VALOR_02", Order = 10)]
	[MaxLength(80)]
	public string DESC_ARTIGO_VARIANTE_VALOR_02 { get; set; }
	///<summary>Alias: DESC_VARIANTE_RESUMIDO_02</summary>
	[Column("PRODUTOS_BARRA.GRADE", Order = 11)]
	[Required(AllowEmptyStrings=true)]
	[MaxLength(60)]
	public string DESC_VARIANTE_RESUMIDO_02 { get; set; }
	///<summary>Alias: ID_ARTIGO_VARIANTE_VALOR_03</summary>
	[Column("ID_ARTIGO_VARIANTE_VALOR_03", Order = 12)]
	public int? ID_ARTIGO_VARIANTE_VALOR_03 { get; set; }
	///<summary>Alias: DESC_ARTIGO_VARIANTE_VALOR_03</summary>
	[Column("DESC_ARTIGO_VARIANTE_VALOR_03", Order = 13)]
	[MaxLength(60)]
	public string DESC_ARTIGO_VARIANTE_VALOR_03 { get; set; }
	///<summary>Alias: DESC_VARIANTE_RESUMIDO_03</summary>
	[Column("DESC_VARIANTE_RESUMIDO_03", Order = 14)]
	[MaxLength(60)]
	public string DESC_VARIANTE_RESUMIDO_03 { get; set; }
	///<summary>Alias: ID_ARTIGO_VARIANTE_VALOR_04</summary>
	[Column("ID_ARTIGO_VARIANTE_VALOR_04", Order = 15)]
	public int? ID_ARTIGO_VARIANTE_VALOR_04 { get; set; }
	///<summary>Alias: DESC_ARTIGO_VARIANTE_VALOR_04</summary>
	[Column("DESC_ARTIGO_VARIANTE_VALOR_04", Order = 16)]
	[MaxLength(60)]
	public string DESC_ARTIGO_VARIANTE_VALOR_04 { get; set; }
	///<summary>Alias: DESC_VARIANTE_RESUMIDO_04</summary>
	[Column("DESC_VARIANTE_RESUMIDO_04", Order = 17)]
	[MaxLength(60)]
	public string DESC_VARIANTE_RESUMIDO_04 { get; set; }
	///<summary>Alias: ID_ARTIGO_VARIANTE_VALOR_05</summary>
	[Column("ID_ARTIGO_VARIANTE_VALOR_05", Order = 18)]
	public int? ID_ARTIGO_VARIANTE_VALOR_05 { get; set; }
	///<summary>Alias: DESC_ARTIGO_VARIANTE_VALOR_05</summary>
	[Column("DESC_ARTIGO_VARIANTE_VALOR_05", Order = 19)]
	[MaxLength(60)]
	public string DESC_ARTIGO_VARIANTE_VALOR_05 { get; set; }
	///<summary>Alias: DESC_VARIANTE_RESUMIDO_05</summary>
	[Column("DESC_VARIANTE_RESUMIDO_05", Order = 20)]
	[MaxLength(60)]
	public string DESC_VARIANTE_RESUMIDO_05 { get; set; }
	///<summary>Alias: INATIVO</summary>
	[Column("PRODUTOS_BARRA.INATIVO", Order = 21)]
	[Required]
	[Precision(1)]
	public bool INATIVO { get; set; }
	///<summary>Alias: VARIA_PRECO_COR</summary>
	[Column("PRODUTOS.VARIA_PRECO_COR", Order = 22)]
	[BeltaroPublicationField(LookUpInfo = @"bool#VARIA_PRECO_COR#false##1:0###20#true#::PRODUTOS##false#false##PRODUTOS#Beltaro.POSConector.BM#IQueryable#")]
	[Required]
	[Precision(1)]
	public bool VARIA_PRECO_COR { get; set; }
	///<summary>Alias: VARIA_PRECO_TAM</summary>
	[Column("PRODUTOS.VARIA_PRECO_TAM", Order = 23)]
	[BeltaroPublicationField(LookUpInfo = @"bool#VARIA_PRECO_TAM#false##1:0###21#true#::PRODUTOS##false#false##PRODUTOS#Beltaro.POSConector.BM#IQueryable#")]
	[Required]
	[Precision(1)]
	public bool VARIA_PRECO_TAM { get; set; }
	///<summary>Alias: PONTEIRO_PRECO_TAM</summary>
	[Column("PRODUTOS.PONTEIRO_PRECO_TAM", Order = 24)]
	[BeltaroPublicationField(LookUpInfo = @"string#PONTEIRO_PRECO_TAM#false##48:0###22#true#::PRODUTOS##false#false##PRODUTOS#Beltaro.POSConector.BM#IQueryable#")]
	[Required(AllowEmptyStrings=true)]
	[MaxLength(48)]
	public string PONTEIRO_PRECO_TAM { get; set; }
	///<summary>Alias: TAMANHO</summary>
	[Column("PRODUTOS_BARRA.TAMANHO", Order = 25)]
	[Required]
	[Precision(10)]
	public int TAMANHO { get; set; }
	///<summary>Alias: DESC_ARTIGO_VARIANTE_VALOR_01</summary>
	[Column("PRODUTO_CORES.DESC_COR_PRODUTO", Order = 26)]
	[BeltaroPublicationField(LookUpInfo = @"string#DESC_COR_PRODUTO#false##40:0###2#true#::PRODUTO_CORES##false#false##PRODUTO_CORES#Beltaro.POSConector.BM#IQueryable#")]
	[Required(AllowEmptyStrings=true)]
	[MaxLength(40)]
	public string DESC_ARTIGO_VARIANTE_VALOR_01 { get; set; }
	///<summary>Alias: COR_PRODUTO</summary>
	[Column("PRODUTOS_BARRA.COR_PRODUTO", Order = 27)]
	[Required(AllowEmptyStrings=true)]
	[MaxLength(10)]
	public string COR_PRODUTO { get; set; }
	///<summary>Alias: PESO</summary>
	[Column("PRODUTOS.PESO", Order = 28)]
	[BeltaroPublicationField(LookUpInfo = @"System.Nullable<decimal>#PESO#false##7:3###11#true#::PRODUTOS##false#false##PRODUTOS#Beltaro.POSConector.BM#IQueryable#")]
	[Precision(7)]
	[Scale(3)]
	public decimal? PESO { get; set; }
}
}
