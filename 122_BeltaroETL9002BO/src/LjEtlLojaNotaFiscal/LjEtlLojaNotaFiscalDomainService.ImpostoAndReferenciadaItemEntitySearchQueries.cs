/*
 * Exposes two RIA domain service queries that turn a serialized list of EntitySearch conditions
 * into an Entity SQL filter over the LOJA_NOTA_FISCAL_IMPOSTO and
 * LOJA_NOTA_FISCAL_REFERENCIADA_ITEM tables, then project the matching rows into their client-side
 * types. Each table has a pair of methods: a Json-named wrapper marked HasSideEffects = false,
 * which lets the client call it with an HTTP GET, and a worker marked HasSideEffects = true, which
 * is called with a POST. Both share the worker's logic and return a deferred IQueryable. The last
 * region adds the same kind of side-effect-free wrappers for LojaNotaFiscal and
 * LojaNotaFiscalItem.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Data;
using System.Data.Objects;
using System.Data.Objects.DataClasses;
using System.Linq;
using System.ServiceModel.DomainServices.EntityFramework;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using Beltaro.Data;
using Beltaro.Tools;

namespace Beltaro.ETL9002.BO.LjEtlLojaNotaFiscal
{
    public partial class LjEtlLojaNotaFiscalDomainService : LinqToEntitiesDomainService<POS9502.EDM.POS9502>, IDataServiceContext
    {
		#region LojaNotaFiscalImposto

        /// <summary>
        /// This Method gets a list of LojaNotaFiscalImposto objects from the Json
        /// </summary>
        /// <param name="serializedEntitySearch"></param>
        /// <returns>IQueryable(LojaNotaFiscalImposto)</returns>
		[LojaNotaFiscalImpostoQueryCustomAuthorization]
		[QueryAttribute( HasSideEffects = false )]
        public IQueryable<LojaNotaFiscalImposto> GetJsonLojaNotaFiscalImpostoByEntitySearch(string serializedEntitySearch)
        {
            // Passes the string through unchanged, so the GET and POST entry points always return
            // the same rows for the same input.
            return GetLojaNotaFiscalImpostoByEntitySearch(serializedEntitySearch);
        }

        /// <summary>
        /// This Method gets a list of LojaNotaFiscalImposto objects based on an EntitySearch 
        /// </summary>
        /// <param name="serializedEntitySearch"></param>
        /// <returns>IQueryable(LojaNotaFiscalImposto)</returns>
		[LojaNotaFiscalImpostoQueryCustomAuthorization]
		[QueryAttribute( HasSideEffects = true )]
		public IQueryable<LojaNotaFiscalImposto> GetLojaNotaFiscalImpostoByEntitySearch(string serializedEntitySearch)
        {
            // A null or empty string becomes an empty condition list instead of being
            // deserialized, so omitting the search is valid input.
            List<EntitySearch> searchConditions = (((string)serializedEntitySearch).IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch));
            string query = string.Empty;
            List<ObjectParameter> parameters = new List<ObjectParameter>();
            // The field names in the conditions are mapped against the LojaNotaFiscalImposto type
            // before the predicate is built, so the predicate text and its parameters come from
            // this mapped list rather than from the raw input.
            List<EntitySearch> changendNameSearchConditions = EntitySearch.ReplaceFieldToFilterDataKey(searchConditions, typeof(LojaNotaFiscalImposto), true);
            // Appends the Entity SQL predicate to query and fills parameters. The alias "it"
            // matches the default alias that ObjectQuery builder methods use, so the predicate's
            // field references resolve against the table.
            changendNameSearchConditions.GetEntityQueryExpression(ref query, parameters, "", "it");
            // If the conditions produce no predicate, for example when the input was null and the
            // list is empty, the literal "true" is used, which matches every row.
            if (query.IsNullOrEmpty())
            {
                query = "true";
            }
            // The predicate text and its ObjectParameters are used together here. Values travel as
            // parameters, not as literal text in the predicate.
            ObjectQuery<POS9502.EDM.LOJA_NOTA_FISCAL_IMPOSTO> qry = this.ObjectContext.LOJA_NOTA_FISCAL_IMPOSTO.Where(query, parameters.ToArray());

			// The projection is composed into the query and only runs in the database when the
			// result is enumerated. Any further filtering or paging applied by the caller becomes
			// part of the same SQL statement.
			var result = qry.Select(entity0 => new LojaNotaFiscalImposto()
						{
							AgregaAposDesconto = entity0.AGREGA_APOS_DESCONTO, 
							AgregaAposEncargo = entity0.AGREGA_APOS_ENCARGO, 
							AliqRegular = entity0.ALIQ_REGULAR, 
							BaseImposto = entity0.BASE_IMPOSTO, 
							BaseRegular = entity0.BASE_REGULAR, 
							CodigoFilial = entity0.CODIGO_FILIAL, 
							DataParaTransferencia = entity0.DATA_PARA_TRANSFERENCIA, 
							IdImposto = entity0.ID_IMPOSTO, 
							Incidencia = entity0.INCIDENCIA, 
							ItemImpressao = entity0.ITEM_IMPRESSAO, 
							NfNumero = entity0.NF_NUMERO, 
							SerieNf = entity0.SERIE_NF, 
							SubItemTamanho = entity0.SUB_ITEM_TAMANHO, 
							TaxaImposto = entity0.TAXA_IMPOSTO, 
							ValorImposto = entity0.VALOR_IMPOSTO, 
							ValorRegular = entity0.VALOR_REGULAR
						});

            // Returned unexecuted, so the domain service framework can still apply client-side
            // query operators.
            return result;
        }
		#endregion

		#region LojaNotaFiscalReferenciadaItem

        /// <summary>
        /// This Method gets a list of LojaNotaFiscalReferenciadaItem objects from the Json
        /// </summary>
        /// <param name="serializedEntitySearch"></param>
        /// <returns>IQueryable(LojaNotaFiscalReferenciadaItem)</returns>
		[LojaNotaFiscalReferenciadaItemQueryCustomAuthorization]
		[QueryAttribute( HasSideEffects = false )]
        public IQueryable<LojaNotaFiscalReferenciadaItem> GetJsonLojaNotaFiscalReferenciadaItemByEntitySearch(string serializedEntitySearch)
        {
            // Same GET-callable delegation as the Imposto wrapper, under the ReferenciadaItem
            // authorization attribute.
            return GetLojaNotaFiscalReferenciadaItemByEntitySearch(serializedEntitySearch);
        }

        /// <summary>
        /// This Method gets a list of LojaNotaFiscalReferenciadaItem objects based on an EntitySearch 
        /// </summary>
        /// <param name="serializedEntitySearch"></param>
        /// <returns>IQueryable(LojaNotaFiscalReferenciadaItem)</returns>
		[LojaNotaFiscalReferenciadaItemQueryCustomAuthorization]
		[QueryAttribute( HasSideEffects = true )]
		public IQueryable<LojaNotaFiscalReferenciadaItem> GetLojaNotaFiscalReferenciadaItemByEntitySearch(string serializedEntitySearch)
        {
            // Same steps as the Imposto worker. An empty or null string, or conditions that
            // produce no predicate, return every row of LOJA_NOTA_FISCAL_REFERENCIADA_ITEM.
            List<EntitySearch> searchConditions = (((string)serializedEntitySearch).IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch));
            string query = string.Empty;
            List<ObjectParameter> parameters = new List<ObjectParameter>();
            List<EntitySearch> changendNameSearchConditions = EntitySearch.ReplaceFieldToFilterDataKey(searchConditions, typeof(LojaNotaFiscalReferenciadaItem), true);
            changendNameSearchConditions.GetEntityQueryExpression(ref query, parameters, "", "it");
            if (query.IsNullOrEmpty())
            {
                query = "true";
            }
            ObjectQuery<POS9502.EDM.LOJA_NOTA_FISCAL_REFERENCIADA_ITEM> qry = this.ObjectContext.LOJA_NOTA_FISCAL_REFERENCIADA_ITEM.Where(query, parameters.ToArray());

			// Copies only the eight listed columns. Any other column of the table is left at its
			// default value in the client object.
			var result = qry.Select(entity0 => new LojaNotaFiscalReferenciadaItem()
						{
							ChaveacessoRef = entity0.CHAVEACESSO_REF, 
							ChaveNfeRef = entity0.CHAVE_NFE_REF, 
							CodigoFilial = entity0.CODIGO_FILIAL, 
							ItemImpressao = entity0.ITEM_IMPRESSAO, 
							NfNumero = entity0.NF_NUMERO, 
							SerieNf = entity0.SERIE_NF, 
							SubItemTamanho = entity0.SUB_ITEM_TAMANHO, 
							TipoOrigem = entity0.TIPO_ORIGEM
						});

            return result;
        }
		#endregion

		#region LojaNotaFiscal

        /// <summary>
        /// This Method gets a list of LojaNotaFiscal objects from the Json
        /// </summary>
        /// <param name="serializedEntitySearch"></param>
        /// <returns>IQueryable(LojaNotaFiscal)</returns>
		[LojaNotaFiscalQueryCustomAuthorization]
		[QueryAttribute( HasSideEffects = false )]
        public IQueryable<LojaNotaFiscal> GetJsonLojaNotaFiscalByEntitySearchNoAssociations(string serializedEntitySearch)
        {
            // Delegates to GetLojaNotaFiscalByEntitySearchNoAssociations with the string
            // unchanged, adding a side-effect-free entry point under the LojaNotaFiscal
            // authorization attribute.
            return GetLojaNotaFiscalByEntitySearchNoAssociations(serializedEntitySearch);
        }

        /// <summary>
        /// This Method gets a list of LojaNotaFiscalItem objects from the Json
        /// </summary>
        /// <param name="serializedEntitySearch"></param>
        /// <returns>IQueryable(LojaNotaFiscalItem)</returns>
		[LojaNotaFiscalItemQueryCustomAuthorization]
		[QueryAttribute( HasSideEffects = false )]
        public IQueryable<LojaNotaFiscalItem> GetJsonLojaNotaFiscalItemByEntitySearchNoAssociations(string serializedEntitySearch)
        {
            // Delegates to GetLojaNotaFiscalItemByEntitySearchNoAssociations in the same way,
            // under the item-level authorization attribute.
            return GetLojaNotaFiscalItemByEntitySearchNoAssociations(serializedEntitySearch);
        }
		#endregion

    }
}
