/*
 * Exposes read queries of the domain service over the LOJA_TRANSITO and LOJA_TRANSITO_PRODUTO
 * entity sets. Each query deserializes a search string into EntitySearch entries. It turns those
 * entries into a dynamic where-string plus an ObjectParameter list, applies them to the entity
 * set, and then projects the rows into result objects. The product query can narrow its grouping
 * columns through a LinqValidProperties header entry. The transit query keeps only rows not yet
 * launched at the store and passes its query through a business filter. The Json-prefixed methods
 * delegate to their counterparts and differ only in the HasSideEffects flag.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Objects;
using System.Linq;
using System.ServiceModel.DomainServices;
using System.ServiceModel.DomainServices.EntityFramework;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.Xml.Linq;
using Beltaro.ETL9002.BO.LjEtlLojaTransitoHistorico;
using Beltaro.POS9531.EDM;
using Beltaro.Data;
using Beltaro.Tools;
using Beltaro.Business.Tools;

namespace Beltaro.ETL9002.BO.LjEtlLojaTransitoHistorico
{
	using POS9531 = Beltaro.POS9531.EDM.POS9531;
	/// <summary>
	/// This Domain Service exposes database operations for the underlying database.
	/// </summary>
	public partial class LjEtlLojaTransitoHistoricoDomainService : LinqToEntitiesDomainService<POS9531>, IDataServiceContext
	{
		#region "Métodos (Query)"
		
		/// <summary>
		/// Returns the distinct Filial/RomaneioProduto combinations of LOJA_TRANSITO_PRODUTO that
		/// match the search; a column left out of LinqValidProperties is grouped as null, so it
		/// collapses into a single value.
		/// </summary>
		[LojaTransitoProdutoQueryCustomAuthorization()]
		[Query(HasSideEffects = true)]
		public IQueryable<LojaTransitoProduto> GetLojaTransitoProdutoByEntitySearch(string serializedEntitySearch)
        {
            // A null or empty search gives an empty list, so no condition is built and every row
            // is read.
            List<EntitySearch> serializedEntities = (serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch));
            string linqValidProperties = string.Empty;
            string[] linqValidPropertiesList = new string[0];
            // The entry named LinqValidProperties is a control header rather than a field
            // condition; only the first such entry is used.
            EntitySearch linqValidPropertiesHeader = serializedEntities.Where(e => e.EntityName == "LinqValidProperties").FirstOrDefault();
            if (linqValidPropertiesHeader != null)
            {
                // Removed before the where-string is built so it is not turned into a filter on a
                // field.
                serializedEntities.Remove(linqValidPropertiesHeader);
                linqValidProperties = linqValidPropertiesHeader.GetExpressionValue("LinqValidProperties", 1) as string;
                if (!linqValidProperties.IsNullOrEmpty())
                {
                    // Empty pieces are dropped, so "Filial," gives just ["Filial"].
                    linqValidPropertiesList = linqValidProperties.Split(new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries);
                }
            }

            // An empty list keeps every column. Each flag pair is complementary: hasFilial holds
            // true exactly when hasNoFilial is empty, so the grouping test below reduces to
            // whether Filial was requested. For example, the list ["RomaneioProduto"] makes
            // hasFilial empty and hasNoFilial {true}, so Filial is grouped as null.
            var hasFilial = linqValidPropertiesList.Length == 0 || linqValidPropertiesList.Contains("Filial") ? new[] { true } : Enumerable.Empty<bool>();
            var hasNoFilial = linqValidPropertiesList.Length == 0 || linqValidPropertiesList.Contains("Filial") ? Enumerable.Empty<bool>() : new[] { true };
            var hasRomaneioProduto = linqValidPropertiesList.Length == 0 || linqValidPropertiesList.Contains("RomaneioProduto") ? new[] { true } : Enumerable.Empty<bool>();
            var hasNoRomaneioProduto = linqValidPropertiesList.Length == 0 || linqValidPropertiesList.Contains("RomaneioProduto") ? Enumerable.Empty<bool>() : new[] { true };

            string linqWhere = string.Empty;
            List<ObjectParameter> linqParams = new List<ObjectParameter>();

            List<EntitySearch> serializedEntitiesLoja = EntitySearch.ReplaceFieldToFilterDataKey(serializedEntities, typeof(LojaTransitoProduto), true);

            // Fills linqWhere and linqParams by reference; the parameters supply the values for
            // the placeholders in the string.
            serializedEntitiesLoja.GetEntityQueryExpression(ref linqWhere, linqParams);

            // The string-based Where needs a valid predicate, so "true" is used to match every row
            // when no conditions were produced.
            if (linqWhere.IsNullOrEmpty())
            {
                linqWhere = "true";
            }
            


            // Because only the group key is projected, the query returns one LojaTransitoProduto
            // per distinct key combination rather than one per row.
            return this.ObjectContext.LOJA_TRANSITO_PRODUTO.Where(linqWhere, linqParams.ToArray())
            								   .GroupBy(entity0 =>
                    new
                    {
			            Filial = hasFilial.Contains(true) || !hasNoFilial.Contains(true) ? entity0.FILIAL : default(string),
			            RomaneioProduto = hasRomaneioProduto.Contains(true) || !hasNoRomaneioProduto.Contains(true) ? entity0.ROMANEIO_PRODUTO : default(string),
					})
						.Select(rg0 =>
							new LojaTransitoProduto
							{
							    Filial = rg0.Key.Filial,
							    RomaneioProduto = rg0.Key.RomaneioProduto
							});
		}
		
		/// <summary>
		/// Obtém todos os itens de LojaTransito que na query com base no serializedEntitySearch informado.
		/// </summary>
		/// <param name="serializedEntitySearch">Objeto serializado com os parametros que serão pesquisados.</param>
		/// <returns>IQueryable de LojaTransito.</returns>
		[Query(HasSideEffects = false)]
		[LojaTransitoQueryCustomAuthorization()]
		public IQueryable<LojaTransito> GetJsonLojaTransitoByEntitySearchNoAssociations(string serializedEntitySearch)
		{
			// Gives the same result as the side-effecting query below; only the HasSideEffects
			// flag differs.
			return this.GetLojaTransitoByEntitySearchNoAssociations(serializedEntitySearch);
		}
		
		/// <summary>
		/// Obtém todos os itens de LojaTransito que na query com base no serializedEntitySearch informado.
		/// </summary>
		/// <param name="serializedEntitySearch">Objeto serializado com os parametros que serão pesquisados.</param>
		/// <returns>IQueryable de LojaTransito.</returns>
		[LojaTransitoQueryCustomAuthorization()]
		[Query(HasSideEffects = true)]
		public IQueryable<LojaTransito> GetLojaTransitoByEntitySearchNoAssociations(string serializedEntitySearch)
        {
            List<EntitySearch> serializedEntities = (serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch));
            string linqWhere = string.Empty;
            List<ObjectParameter> linqParams = new List<ObjectParameter>();

            // Unlike the product query, no LinqValidProperties header is removed here, so every
            // entry goes into the rewrite.
            List<EntitySearch> serializedLojaTransitoEntities = EntitySearch.ReplaceFieldToFilterDataKey(serializedEntities, typeof(LojaTransito), true);

            serializedLojaTransitoEntities.GetEntityQueryExpression(ref linqWhere, linqParams);

            if (linqWhere.IsNullOrEmpty())
            {
                linqWhere = "true";
            }

            // Rows already launched at the store (LANCADO_LOJA) are excluded, so every result has
            // EmTransito set to true, and EMISSAO is reported as DataRecebimentoPacote. FiltroRep
            // joins the three key columns with {#}; for example R1, F1 and F0 give
            // ROMANEIO_PRODUTO=R1{#}FILIAL=F1{#}FILIAL_ORIGEM=F0.
            IQueryable<LojaTransito> query = this.ObjectContext.LOJA_TRANSITO.Where(linqWhere, linqParams.ToArray())
						.Where(entity0 =>
						!entity0.LANCADO_LOJA)
						.Select(entity0 =>
							new LojaTransito
							{
			                    DataRecebimentoPacote = (DateTime?)entity0.EMISSAO,
			                    EmTransito = (bool?)true,
			                    Filial = entity0.FILIAL,
			                    FilialOrigem = entity0.FILIAL_ORIGEM,
			                    LancadoLoja = entity0.LANCADO_LOJA,
			                    RomaneioNfSaida = entity0.ROMANEIO_NF_SAIDA,
			                    RomaneioProduto = entity0.ROMANEIO_PRODUTO,
			                    FiltroRep = (((("ROMANEIO_PRODUTO=" + entity0.ROMANEIO_PRODUTO)) + ((("{#}FILIAL=" + entity0.FILIAL)))) + ((("{#}FILIAL_ORIGEM=" + entity0.FILIAL_ORIGEM)))),
			                    TabelaRep = @"LOJA_TRANSITO"
							});

			// Receives the full deserialized list rather than the rewritten one, and takes the
			// query by reference so it can replace the query before it is returned.
			SetLojaTransitoBusinessFilter(ref query, serializedEntities);

			return query;
		}
		
		/// <summary>
		/// Obtém todos os itens de LojaTransitoProduto que na query com base no serializedEntitySearch informado, sem associações.
		/// </summary>
		/// <param name="serializedEntitySearch">Objeto serializado com os parametros que serão pesquisados.</param>
		/// <returns>IQueryable de LojaTransitoProduto.</returns>
		[Query(HasSideEffects = false)]
		[LojaTransitoProdutoQueryCustomAuthorization()]
		public IQueryable<LojaTransitoProduto> GetJsonLojaTransitoProdutoByEntitySearchNoAssociations(string serializedEntitySearch)
		{
			// Delegates to the side-effecting NoAssociations query for LojaTransitoProduto and
			// returns its result unchanged.
			return this.GetLojaTransitoProdutoByEntitySearchNoAssociations(serializedEntitySearch);
		}
		#endregion
	}
}
