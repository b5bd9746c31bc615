/*
 * Exposes two RIA Services queries that filter the tax rows and the referenced-item rows of store
 * fiscal notes, using a serialized list of search criteria, and return them as flat objects with
 * no associations. Each query deserializes the criteria and maps their field names to data keys
 * for the target type. It then builds an Entity SQL where-clause with named parameters and
 * projects the matching rows column by column. The Json-named query only delegates to the plain
 * referenced-item query.
 */
using Beltaro.Data;
using Beltaro.Tools;
using System.Collections.Generic;
using System.Data.Objects;
using System.Linq;
using System.ServiceModel.DomainServices.EntityFramework;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using Beltaro.POS9502.EDM;

namespace Beltaro.ETL9002.BO.LjEtlLojaNotaFiscal
{
    // Implementa a camada BO - Business Objects
    // Utilize o mecanismo da RIA Services para criar os métodos de negócio da sua aplicação 
	
    public partial class LjEtlLojaNotaFiscalDomainService : LinqToEntitiesDomainService<Beltaro.POS9502.EDM.POS9502>, Beltaro.Data.IDataServiceContext
    {
		
		
        [LojaNotaFiscalImpostoQueryCustomAuthorization()]
        [Query(HasSideEffects = true)]
        public IQueryable<LojaNotaFiscalImposto> GetLojaNotaFiscalImpostoByEntitySearchNoAssociations(string serializedEntitySearch)
        {
			// An empty search string gives an empty criteria list, which leads to the "true"
			// filter below and so to every row.
			List<EntitySearch> entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
			
			string entityWhere = string.Empty;
			List<ObjectParameter> entityParams = new List<ObjectParameter>();
			
			// Field names are mapped against LojaNotaFiscalImposto, so the criteria must name
			// members of that type.
			List<EntitySearch> entitySearchNormalized = EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(LojaNotaFiscalImposto), true);
			
			// Fills entityWhere and entityParams by reference; the clause refers to the parameters
			// by name.
			entitySearchNormalized.GetEntityQueryExpression(ref entityWhere, entityParams, "");
			
			if (entityWhere.IsNullOrEmpty())
			{
				// With no criteria, "true" keeps the Entity SQL predicate non-empty and matches
				// all rows.
				entityWhere = "true";
			}
			
			// String predicate plus parameter array: values travel as ObjectParameter objects, not
			// as text inside the clause.
			var entityQuery = this.ObjectContext.LOJA_NOTA_FISCAL_IMPOSTO
				.Where(entityWhere, entityParams.ToArray());

            // The projection runs in the store query, so only these columns are read and no
            // related entities are loaded.
            return entityQuery.Select(entity0 => new LojaNotaFiscalImposto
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
ValorRegular = entity0.VALOR_REGULAR,
}
);
        }
        [LojaNotaFiscalReferenciadaItemQueryCustomAuthorization()]
        [Query(HasSideEffects = false)]
        public IQueryable<LojaNotaFiscalReferenciadaItem> GetJsonLojaNotaFiscalReferenciadaItemByEntitySearchNoAssociations(string serializedEntitySearch)
        {
            // Returns the same rows; only the HasSideEffects flag on the attribute differs.
            return this.GetLojaNotaFiscalReferenciadaItemByEntitySearchNoAssociations(serializedEntitySearch);
        }
        [Query(HasSideEffects = true)]
        [LojaNotaFiscalReferenciadaItemQueryCustomAuthorization()]
        public IQueryable<LojaNotaFiscalReferenciadaItem> GetLojaNotaFiscalReferenciadaItemByEntitySearchNoAssociations(string serializedEntitySearch)
        {
			List<EntitySearch> entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
			
			string entityWhere = string.Empty;
			List<ObjectParameter> entityParams = new List<ObjectParameter>();
			
			// Same steps as the tax query, but names are mapped against
			// LojaNotaFiscalReferenciadaItem.
			List<EntitySearch> entitySearchNormalized = EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(LojaNotaFiscalReferenciadaItem), true);
			
			entitySearchNormalized.GetEntityQueryExpression(ref entityWhere, entityParams, "");
			
			if (entityWhere.IsNullOrEmpty())
			{
				// Same fallback: no criteria means an unfiltered query.
				entityWhere = "true";
			}
			
			var entityQuery = this.ObjectContext.LOJA_NOTA_FISCAL_REFERENCIADA_ITEM
				.Where(entityWhere, entityParams.ToArray());

            // Copies the eight columns into the flat item object inside the query.
            return entityQuery.Select(entity0 => new LojaNotaFiscalReferenciadaItem
{
ChaveacessoRef = entity0.CHAVEACESSO_REF,
ChaveNfeRef = entity0.CHAVE_NFE_REF,
CodigoFilial = entity0.CODIGO_FILIAL,
ItemImpressao = entity0.ITEM_IMPRESSAO,
NfNumero = entity0.NF_NUMERO,
SerieNf = entity0.SERIE_NF,
SubItemTamanho = entity0.SUB_ITEM_TAMANHO,
TipoOrigem = entity0.TIPO_ORIGEM,
}
);
        }
	}
}
