/*
 * Describes one price-and-stock row per barcode and builds the query that fills such rows.
 * GetQueryByParam left-joins CAT_SKU_CODIGO_BARRA with POS_SKU_PRECO.GetQuery. It projects SKU,
 * article, variant, stock, picture and price values into new instances, stamps each with the store
 * code from ContextStartEvents, and then narrows the result with a string predicate converted by
 * ToDynamicLinqExpression. GetQuery is the same query with no filter text. Each property's Column
 * attribute names the table and column its value comes from, and several properties are never set
 * by the projection, so they keep their defaults there.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data.Entity;
using System.Data.Entity.Core.Objects;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Beltaro.MobService.Service;
using Beltaro.Tools;
using Beltaro.LinqExtensions.Dynamic;

namespace Beltaro.POSConector.BM
{
	[Table("POS_PRECO_ESTOQUE", Schema = "dbo")]	
	public partial class POS_PRECO_ESTOQUE
	{	
        public void RefreshComposedKeys()
        {
        }
        /// <summary>
        /// Delegates to GetQueryByParam with no predicate text and no parameters, so callers get
        /// the same joined projection built there.
        /// </summary>
        public static IQueryable<POS_PRECO_ESTOQUE> GetQuery(DbContext ctx)
        {
			return GetQueryByParam(ctx, "");
		}

		/// <summary>
		/// One row per barcode (CAT_SKU_CODIGO_BARRA) and current price of its SKU (POS_SKU_PRECO,
		/// so one per price table; a SKU with no current price comes once, without price), with the
		/// SKU, article, variant values, stock and first picture, filtered by the predicate (see
		/// DynamicQueryable). FILIAL is this store.
		/// </summary>
		public static IQueryable<POS_PRECO_ESTOQUE> GetQueryByParam(DbContext ctx, string predicate, params ObjectParameter[] parameters)
		{
			// The store code is read once into a local, so every row of this query carries the
			// value current when the method was called, even if the static changes before the
			// query is enumerated; a null code becomes an empty string, which FILIAL's
			// Required(AllowEmptyStrings = true) accepts.
			string filial = ContextStartEvents._CodLoja ?? string.Empty;
			// The group join followed by DefaultIfEmpty is a left outer join, so p is null for a
			// barcode whose SKU has no row in POS_SKU_PRECO.GetQuery. For example, a SKU with two
			// price rows yields two rows for each of its barcodes.
			IQueryable<POS_PRECO_ESTOQUE> query =
				from b in ((ConectorPOS)ctx).CAT_SKU_CODIGO_BARRA
				join p in POS_SKU_PRECO.GetQuery(ctx) on b.ID_SKU equals p.ID_SKU into precos
				from p in precos.DefaultIfEmpty()
				select new POS_PRECO_ESTOQUE
				{
					// The price fields are cast to nullable types because p may be null after the
					// outer join; the nullable projection lets those rows come back with null
					// prices. Variant slots run in reverse: slot _01 reads
					// CAT_ARTIGO_VARIANTE_VALOR4 and slot _05 reads CAT_ARTIGO_VARIANTE_VALOR.
					CODIGO_BARRA = b.CODIGO_BARRA, COD_SKU = b.CAT_SKU.COD_SKU, ID_SKU = b.ID_SKU, DESC_SKU = b.CAT_SKU.DESC_SKU, ID_ARTIGO = b.CAT_SKU.ID_ARTIGO,
					COD_ARTIGO = b.CAT_SKU.CAT_ARTIGO.COD_ARTIGO, DESC_ARTIGO = b.CAT_SKU.CAT_ARTIGO.DESC_ARTIGO, FILIAL = filial,
					ID_ARTIGO_VARIANTE_VALOR_01 = b.CAT_SKU.CAT_ARTIGO_VARIANTE_VALOR4.ID_ATRIBUTO, DESC_ARTIGO_VARIANTE_VALOR_01 = b.CAT_SKU.CAT_ARTIGO_VARIANTE_VALOR4.DESC_ATRIBUTO, DESC_VARIANTE_RESUMIDO_01 = b.CAT_SKU.CAT_ARTIGO_VARIANTE_VALOR4.DESC_ATRIBUTO_RESUMIDO,
					ID_ARTIGO_VARIANTE_VALOR_02 = b.CAT_SKU.CAT_ARTIGO_VARIANTE_VALOR3.ID_ATRIBUTO, DESC_ARTIGO_VARIANTE_VALOR_02 = b.CAT_SKU.CAT_ARTIGO_VARIANTE_VALOR3.DESC_ATRIBUTO, DESC_VARIANTE_RESUMIDO_02 = b.CAT_SKU.CAT_ARTIGO_VARIANTE_VALOR3.DESC_ATRIBUTO_RESUMIDO,
					ID_ARTIGO_VARIANTE_VALOR_03 = b.CAT_SKU.CAT_ARTIGO_VARIANTE_VALOR2.ID_ATRIBUTO, DESC_ARTIGO_VARIANTE_VALOR_03 = b.CAT_SKU.CAT_ARTIGO_VARIANTE_VALOR2.DESC_ATRIBUTO, DESC_VARIANTE_RESUMIDO_03 = b.CAT_SKU.CAT_ARTIGO_VARIANTE_VALOR2.DESC_ATRIBUTO_RESUMIDO,
					ID_ARTIGO_VARIANTE_VALOR_04 = b.CAT_SKU.CAT_ARTIGO_VARIANTE_VALOR1.ID_ATRIBUTO, DESC_ARTIGO_VARIANTE_VALOR_04 = b.CAT_SKU.CAT_ARTIGO_VARIANTE_VALOR1.DESC_ATRIBUTO, DESC_VARIANTE_RESUMIDO_04 = b.CAT_SKU.CAT_ARTIGO_VARIANTE_VALOR1.DESC_ATRIBUTO_RESUMIDO,
					ID_ARTIGO_VARIANTE_VALOR_05 = b.CAT_SKU.CAT_ARTIGO_VARIANTE_VALOR.ID_ATRIBUTO, DESC_ARTIGO_VARIANTE_VALOR_05 = b.CAT_SKU.CAT_ARTIGO_VARIANTE_VALOR.DESC_ATRIBUTO, DESC_VARIANTE_RESUMIDO_05 = b.CAT_SKU.CAT_ARTIGO_VARIANTE_VALOR.DESC_ATRIBUTO_RESUMIDO,
					STK_SALDO_QTDE = b.CAT_SKU.STK_SALDO_QTDE, UID_DOCUMENTO = b.CAT_SKU.CAT_MULTIMIDIA_LISTA.Select(m => m.UID_DOCUMENTO).FirstOrDefault(),
					PRECO = (decimal?)p.PRECO, PRECO_ORIGINAL = (decimal?)p.PRECO_ORIGINAL, LIMITE_DESCONTO = (decimal?)p.LIMITE_DESCONTO, ID_TAB_PRECO = (int?)p.ID_TAB_PRECO,
					COD_CLASSIF_FISCAL = b.CAT_SKU.COD_CLASSIF_FISCAL
				};
			// values starts empty and is handed to the conversion below; whatever it holds
			// afterwards becomes the argument array of the string-based Where.
			var values = new List<object>();
			// The conversion is given POS_PRECO_ESTOQUE as the target type, so names in the
			// predicate refer to this class's properties (such as PRECO or FILIAL), not to the
			// underlying tables.
			predicate = predicate.ToDynamicLinqExpression(typeof(POS_PRECO_ESTOQUE), parameters, values);
			// The filter is applied to the projected rows and the result stays an IQueryable, so
			// nothing runs against the database until the caller enumerates it.
			return query.Where(predicate, values.ToArray());
		}
		
		/// <summary>
		/// Order 0 puts the barcode first in the column order; the projection copies it straight
		/// from CAT_SKU_CODIGO_BARRA. AllowEmptyStrings accepts "" but not null.
		/// </summary>
		[Column("CAT_SKU_CODIGO_BARRA.CODIGO_BARRA", Order = 0), Required(AllowEmptyStrings = true)]
		public string CODIGO_BARRA { get; set; }

		/// <summary>
		/// Read through the barcode's CAT_SKU navigation rather than from the joined price row, so
		/// it is filled even when no price exists.
		/// </summary>
		[Column("CAT_SKU.COD_SKU", Order = 1), Required(AllowEmptyStrings = true), BeltaroPublicationField(LookUpInfo = "string#COD_SKU#false##0:0###2#true#::CAT_SKU##false#false##CAT_SKU#Beltaro.POSConector.BM#IQueryable#")]
		public string COD_SKU { get; set; }

		/// <summary>
		/// Declared nullable, although the projection always assigns b.ID_SKU from the barcode row.
		/// </summary>
		[Column("CAT_SKU.ID_SKU", Order = 2), Precision(10), BeltaroPublicationField(LookUpInfo = "System.Nullable<int>#ID_SKU#true##10:0###0#true#::CAT_SKU##false#false##CAT_SKU#Beltaro.POSConector.BM#IQueryable#")]
		public int? ID_SKU { get; set; }

		[Column("CAT_SKU.DESC_SKU", Order = 3), Required(AllowEmptyStrings = true), BeltaroPublicationField(LookUpInfo = "string#DESC_SKU#false##0:0###3#true#::CAT_SKU##false#false##CAT_SKU#Beltaro.POSConector.BM#IQueryable#")]
		public string DESC_SKU { get; set; }

		/// <summary>
		/// Non-nullable and Required; the projection fills it from CAT_SKU.ID_ARTIGO.
		/// </summary>
		[Column("CAT_SKU.ID_ARTIGO", Order = 4), Required, Precision(10), BeltaroPublicationField(LookUpInfo = "int#ID_ARTIGO#false##10:0###1#true#::CAT_SKU##false#false##CAT_SKU#Beltaro.POSConector.BM#IQueryable#")]
		public int ID_ARTIGO { get; set; }

		/// <summary>
		/// Reached through two navigations, barcode to CAT_SKU to CAT_ARTIGO.
		/// </summary>
		[Column("CAT_ARTIGO.COD_ARTIGO", Order = 5), Required(AllowEmptyStrings = true), BeltaroPublicationField(LookUpInfo = "string#COD_ARTIGO#false##0:0###2#true#::CAT_ARTIGO##false#false##CAT_ARTIGO#Beltaro.POSConector.BM#IQueryable#")]
		public string COD_ARTIGO { get; set; }

		[Column("CAT_ARTIGO.DESC_ARTIGO", Order = 6), Required(AllowEmptyStrings = true), BeltaroPublicationField(LookUpInfo = "string#DESC_ARTIGO#false##0:0###3#true#::CAT_ARTIGO##false#false##CAT_ARTIGO#Beltaro.POSConector.BM#IQueryable#")]
		public string DESC_ARTIGO { get; set; }

		/// <summary>
		/// Código da Filial. 
		/// A filial deve ser habilitada sua visualização pela tela PreCad02.xhtml para que os preços e saldos de estoque sejam gravados.
		/// </summary>
		[Column("FILIAL", Order = 7), Required(AllowEmptyStrings = true), Precision(25), MaxLength(25)]
		public string FILIAL { get; set; }

		/// <summary>
		/// Código da Loja. 
		/// A Loja deve ser habilitada sua visualização pela tela PreCad02.xhtml para que os preços e saldos de estoque sejam gravados.
		/// </summary>
		[Column("LOJA", Order = 8), MaxLength(25)]
		public string LOJA { get; set; }

		/// <summary>
		/// Every variant slot's Column attribute names the same source columns of
		/// CAT_ARTIGO_VARIANTE_VALOR; which variant relation feeds a slot is decided only in
		/// GetQueryByParam, where this slot reads CAT_ARTIGO_VARIANTE_VALOR4.
		/// </summary>
		[Column("CAT_ARTIGO_VARIANTE_VALOR.ID_ATRIBUTO", Order = 9), Precision(10), BeltaroPublicationField(LookUpInfo = "System.Nullable<int>#ID_ATRIBUTO#false##10:0###3#true#::CAT_ARTIGO_VARIANTE_VALOR##false#false##CAT_ARTIGO_VARIANTE_VALOR#Beltaro.POSConector.BM#IQueryable#")]
		public int? ID_ARTIGO_VARIANTE_VALOR_01 { get; set; }

		/// <summary>
		/// Description from the same variant row as ID_ARTIGO_VARIANTE_VALOR_01.
		/// </summary>
		[Column("CAT_ARTIGO_VARIANTE_VALOR.DESC_ATRIBUTO", Order = 10), BeltaroPublicationField(LookUpInfo = "string#DESC_ATRIBUTO#false##0:0###5#true#::CAT_ARTIGO_VARIANTE_VALOR##false#false##CAT_ARTIGO_VARIANTE_VALOR#Beltaro.POSConector.BM#IQueryable#")]
		public string DESC_ARTIGO_VARIANTE_VALOR_01 { get; set; }

		/// <summary>
		/// /// Descrição da Variante Resumida
		/// </summary>
		[Column("CAT_ARTIGO_VARIANTE_VALOR.DESC_ATRIBUTO_RESUMIDO", Order = 11), BeltaroPublicationField(LookUpInfo = "string#DESC_ATRIBUTO_RESUMIDO#false##0:0###6#true#::CAT_ARTIGO_VARIANTE_VALOR##false#false##CAT_ARTIGO_VARIANTE_VALOR#Beltaro.POSConector.BM#IQueryable#")]
		public string DESC_VARIANTE_RESUMIDO_01 { get; set; }

		/// <summary>
		/// Second slot, fed by CAT_ARTIGO_VARIANTE_VALOR3 in GetQueryByParam.
		/// </summary>
		[Column("CAT_ARTIGO_VARIANTE_VALOR.ID_ATRIBUTO", Order = 12), Precision(10), BeltaroPublicationField(LookUpInfo = "System.Nullable<int>#ID_ATRIBUTO#false##10:0###3#true#::CAT_ARTIGO_VARIANTE_VALOR##false#false##CAT_ARTIGO_VARIANTE_VALOR#Beltaro.POSConector.BM#IQueryable#")]
		public int? ID_ARTIGO_VARIANTE_VALOR_02 { get; set; }

		/// <summary>
		/// Description from the same variant row as ID_ARTIGO_VARIANTE_VALOR_02.
		/// </summary>
		[Column("CAT_ARTIGO_VARIANTE_VALOR.DESC_ATRIBUTO", Order = 13), BeltaroPublicationField(LookUpInfo = "string#DESC_ATRIBUTO#false##0:0###5#true#::CAT_ARTIGO_VARIANTE_VALOR##false#false##CAT_ARTIGO_VARIANTE_VALOR#Beltaro.POSConector.BM#IQueryable#")]
		public string DESC_ARTIGO_VARIANTE_VALOR_02 { get; set; }

		/// <summary>
		/// /// Descrição da Variante Resumida
		/// </summary>
		[Column("CAT_ARTIGO_VARIANTE_VALOR.DESC_ATRIBUTO_RESUMIDO", Order = 14), BeltaroPublicationField(LookUpInfo = "string#DESC_ATRIBUTO_RESUMIDO#false##0:0###6#true#::CAT_ARTIGO_VARIANTE_VALOR##false#false##CAT_ARTIGO_VARIANTE_VALOR#Beltaro.POSConector.BM#IQueryable#")]
		public string DESC_VARIANTE_RESUMIDO_02 { get; set; }

		/// <summary>
		/// Third slot, fed by CAT_ARTIGO_VARIANTE_VALOR2 in GetQueryByParam.
		/// </summary>
		[Column("CAT_ARTIGO_VARIANTE_VALOR.ID_ATRIBUTO", Order = 15), Precision(10), BeltaroPublicationField(LookUpInfo = "System.Nullable<int>#ID_ATRIBUTO#false##10:0###3#true#::CAT_ARTIGO_VARIANTE_VALOR##false#false##CAT_ARTIGO_VARIANTE_VALOR#Beltaro.POSConector.BM#IQueryable#")]
		public int? ID_ARTIGO_VARIANTE_VALOR_03 { get; set; }

		/// <summary>
		/// Description from the same variant row as ID_ARTIGO_VARIANTE_VALOR_03.
		/// </summary>
		[Column("CAT_ARTIGO_VARIANTE_VALOR.DESC_ATRIBUTO", Order = 16), BeltaroPublicationField(LookUpInfo = "string#DESC_ATRIBUTO#false##0:0###5#true#::CAT_ARTIGO_VARIANTE_VALOR##false#false##CAT_ARTIGO_VARIANTE_VALOR#Beltaro.POSConector.BM#IQueryable#")]
		public string DESC_ARTIGO_VARIANTE_VALOR_03 { get; set; }

		/// <summary>
		/// /// Descrição da Variante Resumida
		/// </summary>
		[Column("CAT_ARTIGO_VARIANTE_VALOR.DESC_ATRIBUTO_RESUMIDO", Order = 17), BeltaroPublicationField(LookUpInfo = "string#DESC_ATRIBUTO_RESUMIDO#false##0:0###6#true#::CAT_ARTIGO_VARIANTE_VALOR##false#false##CAT_ARTIGO_VARIANTE_VALOR#Beltaro.POSConector.BM#IQueryable#")]
		public string DESC_VARIANTE_RESUMIDO_03 { get; set; }

		/// <summary>
		/// Fourth slot, fed by CAT_ARTIGO_VARIANTE_VALOR1 in GetQueryByParam.
		/// </summary>
		[Column("CAT_ARTIGO_VARIANTE_VALOR.ID_ATRIBUTO", Order = 18), Precision(10), BeltaroPublicationField(LookUpInfo = "System.Nullable<int>#ID_ATRIBUTO#false##10:0###3#true#::CAT_ARTIGO_VARIANTE_VALOR##false#false##CAT_ARTIGO_VARIANTE_VALOR#Beltaro.POSConector.BM#IQueryable#")]
		public int? ID_ARTIGO_VARIANTE_VALOR_04 { get; set; }

		/// <summary>
		/// Description from the same variant row as ID_ARTIGO_VARIANTE_VALOR_04.
		/// </summary>
		[Column("CAT_ARTIGO_VARIANTE_VALOR.DESC_ATRIBUTO", Order = 19), BeltaroPublicationField(LookUpInfo = "string#DESC_ATRIBUTO#false##0:0###5#true#::CAT_ARTIGO_VARIANTE_VALOR##false#false##CAT_ARTIGO_VARIANTE_VALOR#Beltaro.POSConector.BM#IQueryable#")]
		public string DESC_ARTIGO_VARIANTE_VALOR_04 { get; set; }

		/// <summary>
		/// /// Descrição da Variante Resumida
		/// </summary>
		[Column("CAT_ARTIGO_VARIANTE_VALOR.DESC_ATRIBUTO_RESUMIDO", Order = 20), BeltaroPublicationField(LookUpInfo = "string#DESC_ATRIBUTO_RESUMIDO#false##0:0###6#true#::CAT_ARTIGO_VARIANTE_VALOR##false#false##CAT_ARTIGO_VARIANTE_VALOR#Beltaro.POSConector.BM#IQueryable#")]
		public string DESC_VARIANTE_RESUMIDO_04 { get; set; }

		/// <summary>
		/// Fifth slot, fed by the unnumbered CAT_ARTIGO_VARIANTE_VALOR relation in GetQueryByParam.
		/// </summary>
		[Column("CAT_ARTIGO_VARIANTE_VALOR.ID_ATRIBUTO", Order = 21), Precision(10), BeltaroPublicationField(LookUpInfo = "System.Nullable<int>#ID_ATRIBUTO#false##10:0###3#true#::CAT_ARTIGO_VARIANTE_VALOR##false#false##CAT_ARTIGO_VARIANTE_VALOR#Beltaro.POSConector.BM#IQueryable#")]
		public int? ID_ARTIGO_VARIANTE_VALOR_05 { get; set; }

		/// <summary>
		/// Description from the same variant row as ID_ARTIGO_VARIANTE_VALOR_05.
		/// </summary>
		[Column("CAT_ARTIGO_VARIANTE_VALOR.DESC_ATRIBUTO", Order = 22), BeltaroPublicationField(LookUpInfo = "string#DESC_ATRIBUTO#false##0:0###5#true#::CAT_ARTIGO_VARIANTE_VALOR##false#false##CAT_ARTIGO_VARIANTE_VALOR#Beltaro.POSConector.BM#IQueryable#")]
		public string DESC_ARTIGO_VARIANTE_VALOR_05 { get; set; }

		/// <summary>
		/// /// Descrição da Variante Resumida
		/// </summary>
		[Column("CAT_ARTIGO_VARIANTE_VALOR.DESC_ATRIBUTO_RESUMIDO", Order = 23), BeltaroPublicationField(LookUpInfo = "string#DESC_ATRIBUTO_RESUMIDO#false##0:0###6#true#::CAT_ARTIGO_VARIANTE_VALOR##false#false##CAT_ARTIGO_VARIANTE_VALOR#Beltaro.POSConector.BM#IQueryable#")]
		public string DESC_VARIANTE_RESUMIDO_05 { get; set; }

		/// <summary>
		/// /// Saldo em Estoque
		/// </summary>
		[Column("CAT_SKU.STK_SALDO_QTDE", Order = 24), Precision(15), Scale(3), BeltaroPublicationField(LookUpInfo = "System.Nullable<decimal>#STK_SALDO_QTDE#false##15:3###18#true#::CAT_SKU##false#false##CAT_SKU#Beltaro.POSConector.BM#IQueryable#")]
		public decimal? STK_SALDO_QTDE { get; set; }

		/// <summary>
		/// GetQueryByParam does not assign this, so rows from that query carry null here.
		/// </summary>
		[Column("COR_PRODUTO", Order = 25), Required(AllowEmptyStrings = true), MaxLength(10)]
		public string COR_PRODUTO { get; set; }

		/// <summary>
		/// Not assigned by GetQueryByParam, so rows from that query carry 0.
		/// </summary>
		[Column("TAMANHO", Order = 26), Required]
		public int TAMANHO { get; set; }

		/// <summary>
		/// /// Responsável por indicar se o preço varia de acordo com a filial e loja
		/// </summary>
		[Column("VARIA_PRECO", Order = 27), Required]
		public bool VARIA_PRECO { get; set; }

		/// <summary>
		/// GetQueryByParam takes the UID_DOCUMENTO of the first entry in the SKU's
		/// CAT_MULTIMIDIA_LISTA, and FirstOrDefault gives null when the SKU has no entries.
		/// </summary>
		[Column("CAT_MULTIMIDIA.UID_DOCUMENTO", Order = 28), BeltaroPublicationField(LookUpInfo = "string#UID_DOCUMENTO#false##0:0###1#true#::CAT_MULTIMIDIA##false#false##CAT_MULTIMIDIA#Beltaro.POSConector.BM#IQueryable#")]
		public string UID_DOCUMENTO { get; set; }

		/// <summary>
		/// Código da Tabela de Preço. 
		/// O tabela de preço deve ser habilitada sua visualização pela tela PreCad02.xhtml para que os preços e saldos de estoque sejam gravados.
		/// </summary>
		[Column("CODIGO_TAB_PRECO", Order = 29), MaxLength(2)]
		public string CODIGO_TAB_PRECO { get; set; }

		/// <summary>
		/// Preço do artigo 
		/// </summary>
		[Column("POS_SKU_PRECO.PRECO", Order = 30), Precision(15), Scale(3), BeltaroPublicationField(LookUpInfo = "System.Nullable<decimal>#PRECO#false##15:3###0#true#::POS_SKU_PRECO##false#false##POS_SKU_PRECO#Beltaro.POSConector.BM#IQueryable#")]
		public decimal? PRECO { get; set; }

		/// <summary>
		/// Null, like PRECO, LIMITE_DESCONTO and ID_TAB_PRECO, on rows whose SKU had no price row
		/// in the outer join.
		/// </summary>
		[Column("POS_SKU_PRECO.PRECO_ORIGINAL", Order = 31), Precision(15), Scale(3), BeltaroPublicationField(LookUpInfo = "System.Nullable<decimal>#PRECO_ORIGINAL#false##15:3###1#true#::POS_SKU_PRECO##false#false##POS_SKU_PRECO#Beltaro.POSConector.BM#IQueryable#")]
		public decimal? PRECO_ORIGINAL { get; set; }

		/// <summary>
		/// /// Limite de Desconto.
		/// </summary>
		[Column("POS_SKU_PRECO.LIMITE_DESCONTO", Order = 32), Precision(8), Scale(5), BeltaroPublicationField(LookUpInfo = "System.Nullable<decimal>#LIMITE_DESCONTO#false##8:5###2#true#::POS_SKU_PRECO##false#false##POS_SKU_PRECO#Beltaro.POSConector.BM#IQueryable#")]
		public decimal? LIMITE_DESCONTO { get; set; }

		/// <summary>
		/// /// Identificador da tabela de preço nos Sistemas Beltaro
		/// </summary>
		[Column("POS_SKU_PRECO.ID_TAB_PRECO", Order = 33), Precision(10), BeltaroPublicationField(LookUpInfo = "System.Nullable<int>#ID_TAB_PRECO#false##10:0###7#true#::POS_SKU_PRECO##false#false##POS_SKU_PRECO#Beltaro.POSConector.BM#IQueryable#")]
		public int? ID_TAB_PRECO { get; set; }

		/// <summary>
		/// /// Valor do atributo ID_SKU_WEB do artigo.
		/// </summary>
		[Column("CAT_ARTIGO_ATRIBUTO.VALOR_INFORMADO", Order = 34), BeltaroPublicationField(LookUpInfo = "string#VALOR_INFORMADO#false##0:0###2#true#::CAT_ARTIGO_ATRIBUTO##false#false##CAT_ARTIGO_ATRIBUTO#Beltaro.POSConector.BM#IQueryable#")]
		public string ID_SKU_WEB { get; set; }

		/// <summary>
		/// Not assigned by GetQueryByParam; POS_PRECO_ESTOQUEConfiguration repeats its 15,3
		/// precision and marks it optional.
		/// </summary>
		[Column("DESCONTO_TAB_PRECO", Order = 35), Precision(15), Scale(3)]
		public decimal? DESCONTO_TAB_PRECO { get; set; }

		/// <summary>
		/// Precision 7 with scale 3 leaves four digits before the point, so the largest value is
		/// 9999.999; GetQueryByParam does not assign it.
		/// </summary>
		[Column("PRODUTOS.PESO", Order = 36), Precision(7), Scale(3), BeltaroPublicationField(LookUpInfo = "System.Nullable<decimal>#PESO#false##7:3###11#true#::PRODUTOS##false#false##PRODUTOS#Beltaro.POSConector.BM#IQueryable#")]
		public decimal? PESO { get; set; }
		
		/// <summary>
		/// Informa se artigo controla Serial ou IMEI
		/// </summary>
		[Column("CONTROLA_SERIAL", Order = 37)]		
		public bool? CONTROLA_SERIAL { get; set; }
		
		/// <summary>
		/// Copied from CAT_SKU by GetQueryByParam, and limited to 20 characters.
		/// </summary>
		[Column("COD_CLASSIF_FISCAL", Order = 38), MaxLength(20)]
		public string COD_CLASSIF_FISCAL { get; set; }
		
		/// <summary>
        /// Valida as customizações definidas na Entidade.
        /// </summary>		
        public IEnumerable<string> ValidateEntity(ConectorPOS context, EntityState state)
		{	
			
			Rules.ResultPreco pp = new Rules.ResultPreco();

			return null;
		}
	}	
}
