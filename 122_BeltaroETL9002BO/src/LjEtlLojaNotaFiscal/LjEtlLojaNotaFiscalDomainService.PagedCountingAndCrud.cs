/*
 * Provides record counts and a paged, projected query over the LOJA_NOTA_FISCAL_REFERENCIADA_ITEM
 * and DADOS_CADASTRO_XML_NFE sets, plus insert, update and delete handlers for LojaNotaFiscal and
 * its child entities. Each count or query turns a serialized list of EntitySearch criteria into a
 * string filter with ObjectParameters and runs it against ObjectContext. The CRUD handlers hand
 * each entity to ApplyChanges with the requested ChangeOperation. Child handlers do nothing when
 * the change set is deleting the entity's parent.
 */
using System;
using System.Data;
using System.Linq;
using System.Linq.Expressions;
using System.Collections.Generic;
using System.ServiceModel.DomainServices;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.ServiceModel.DomainServices.EntityFramework;
using Beltaro.Tools;
using Beltaro.Data;

namespace Beltaro.ETL9002.BO.LjEtlLojaNotaFiscal
{
    // Implements application logic using the POS9502 context.
    [EnableClientAccess()]
	[LjEtlLojaNotaFiscalDomainServiceCustomAuthorization]
	[DomainIdentifier("ProcessorOverviewLjEtlLojaNotaFiscalDomainService", CodeProcessor = typeof(Beltaro.Tools.MethodPatchingCodeProcessor))]
    public partial class LjEtlLojaNotaFiscalDomainService : LinqToEntitiesDomainService<Beltaro.POS9502.EDM.POS9502>, IDataServiceContext
    {
		/// <summary>
		/// Counts the rows matching the criteria without loading them; the result feeds paging
		/// alongside a query over the same filter.
		/// </summary>
		[Invoke(HasSideEffects = true)]
        public int GetLojaNotaFiscalReferenciadaItemCounting(string serializedEntitySearch)
        {
            // A null or empty string yields an empty criteria list, which produces an empty filter
            // below and so counts every row.
            List<EntitySearch> entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
                                
            string entityFilter = string.Empty;
            List<System.Data.Objects.ObjectParameter> objectParameters = new List<System.Data.Objects.ObjectParameter>();
            // Field names in the criteria are swapped for the data keys of
            // LojaNotaFiscalReferenciadaItem, so the filter refers to stored columns rather than
            // DTO properties.
            List<EntitySearch> entitySearchQuery = EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(Beltaro.ETL9002.BO.LjEtlLojaNotaFiscal.LojaNotaFiscalReferenciadaItem), true);
            // Fills entityFilter through ref and appends one ObjectParameter per parameter the
            // expression uses, so the string and the list must stay paired.
            entitySearchQuery.GetEntityQueryExpression(ref entityFilter, objectParameters);

            // The string-based Where needs a predicate, so an empty filter becomes the literal
            // "true", which matches every row.
            if(entityFilter.IsNullOrEmpty()){
                entityFilter = "true";
            }
            var collectionIqueryable = this.ObjectContext.LOJA_NOTA_FISCAL_REFERENCIADA_ITEM.Where(entityFilter, objectParameters.ToArray()); 
            
            // Projecting each row to a constant before Count keeps the count from materializing
            // entity columns.
            return collectionIqueryable.Select(entity => 1).Count<int>();
        }

        /// <summary>
        /// Same result as GetPagedDadosCadastroXmlNfe, exposed as a query marked without side
        /// effects; it adds nothing of its own.
        /// </summary>
        [Query(HasSideEffects = false)]
		[DadosCadastroXmlNfeQueryCustomAuthorization]
        public IQueryable<DadosCadastroXmlNfe> GetJsonPagedDadosCadastroXmlNfe(string serializedEntitySearch, int skip, int take)
        {
            return GetPagedDadosCadastroXmlNfe(serializedEntitySearch, skip, take);
        }

		[DadosCadastroXmlNfeQueryCustomAuthorization]
		[Query(HasSideEffects = true)]
        public IQueryable<DadosCadastroXmlNfe> GetPagedDadosCadastroXmlNfe(string serializedEntitySearch, int skip, int take)
        {
            // Keeps the deserialized criteria in entitySearch, because the business filter and
            // OnSearching below receive them unmapped.
            List<EntitySearch> entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
                                
            string entityFilter = string.Empty;
            List<System.Data.Objects.ObjectParameter> objectParameters = new List<System.Data.Objects.ObjectParameter>();
            List<EntitySearch> entitySearchQuery = EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(DadosCadastroXmlNfe), true);
            entitySearchQuery.GetEntityQueryExpression(ref entityFilter, objectParameters);

            if(entityFilter.IsNullOrEmpty()){
                entityFilter = "true";
            }
            
            // Ordering by CHAVE_NFE fixes row order so Skip and Take return consistent pages. Each
            // DTO also gets FiltroRep and TabelaRep; for CHAVE_NFE 123, FiltroRep is
            // "CHAVE_NFE=123".
            var result = this.ObjectContext.DADOS_CADASTRO_XML_NFE.Where(entityFilter, objectParameters.ToArray()).OrderBy(entity => entity.CHAVE_NFE).
								Select(entity => new DadosCadastroXmlNfe() {
					Bairro = entity.BAIRRO, 
					Cep = entity.CEP, 
					ChaveNfe = entity.CHAVE_NFE, 
					Cidade = entity.CIDADE, 
					CodMunicipioIbge = entity.COD_MUNICIPIO_IBGE, 
					Complemento = entity.COMPLEMENTO, 
					DataParaTransferencia = entity.DATA_PARA_TRANSFERENCIA, 
					Endereco = entity.ENDERECO, 
					EntregaBairro = entity.ENTREGA_BAIRRO, 
					EntregaCidade = entity.ENTREGA_CIDADE, 
					EntregaCodMunicipioIbge = entity.ENTREGA_COD_MUNICIPIO_IBGE, 
					EntregaComplemento = entity.ENTREGA_COMPLEMENTO, 
					EntregaEndereco = entity.ENTREGA_ENDERECO, 
					EntregaNumero = entity.ENTREGA_NUMERO, 
					EntregaUf = entity.ENTREGA_UF, 
					Filial = entity.FILIAL, 
					LxStatusXmlNfe = entity.LX_STATUS_XML_NFE, 
					NfEntrada = entity.NF_ENTRADA, 
					NfSaida = entity.NF_SAIDA, 
					NomeClifor = entity.NOME_CLIFOR, 
					Numero = entity.NUMERO, 
					RazaoSocial = entity.RAZAO_SOCIAL, 
					RgIe = entity.RG_IE, 
					SerieNf = entity.SERIE_NF, 
					SerieNfEntrada = entity.SERIE_NF_ENTRADA, 
					Uf = entity.UF,
				    FiltroRep = "CHAVE_NFE=" + entity.CHAVE_NFE,
				    TabelaRep = "DADOS_CADASTRO_XML_NFE"
				
                });
            // The business filter runs before paging is added to the query, so paging applies to
            // the rows it leaves; the OnSearching hook receives the paged query.
            this.SetDadosCadastroXmlNfeBusinessFilter(ref result, entitySearch);
            // With skip 20 and take 10, the query returns the 21st to 30th rows of the filtered,
            // ordered set, or fewer if the set is shorter.
            result = result.Skip(skip).Take(take);
            // The hook gets the query by ref, so whatever it assigns is what this method returns.
            DadosCadastroXmlNfe.OnSearching(ref result, true, entitySearch);
            return result;
        }
        /// <summary>
        /// Uses only the criteria filter; the business filter and OnSearching applied by the paged
        /// query are not applied to this count.
        /// </summary>
        [Invoke(HasSideEffects = true)]
        public int GetDadosCadastroXmlNfeCounting(string serializedEntitySearch)
        {
            List<EntitySearch> entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
                                
            string entityFilter = string.Empty;
            List<System.Data.Objects.ObjectParameter> objectParameters = new List<System.Data.Objects.ObjectParameter>();
            List<EntitySearch> entitySearchQuery = EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(DadosCadastroXmlNfe), true);
            entitySearchQuery.GetEntityQueryExpression(ref entityFilter, objectParameters);

            if(entityFilter.IsNullOrEmpty()){
                entityFilter = "true";
            }
            var collectionIqueryable = this.ObjectContext.DADOS_CADASTRO_XML_NFE.Where(entityFilter, objectParameters.ToArray()); 
            
            return collectionIqueryable.Select(entity => 1).Count<int>();
        }
		/// <summary>
		/// Delegates the whole update to ApplyChanges on the shared ObjectContext, passing null as
		/// the second argument and no parent.
		/// </summary>
		[LojaNotaFiscalUpdateCustomAuthorization]
		[Update]
		public void UpdateLojaNotaFiscal(LojaNotaFiscal entity)
		{
			entity.ApplyChanges(this.ObjectContext, null, ChangeOperation.Update);
		}

		/// <summary>
		/// Insert counterpart of UpdateLojaNotaFiscal, with the same null second argument.
		/// </summary>
		[Insert]
		[LojaNotaFiscalInsertCustomAuthorization]
		public void InsertLojaNotaFiscal(LojaNotaFiscal entity)
		{
			entity.ApplyChanges(this.ObjectContext, null, ChangeOperation.Insert);
		}
		
		/// <summary>
		/// Delete counterpart; the item handlers below check the change set for this operation on
		/// their parent.
		/// </summary>
		[LojaNotaFiscalDeleteCustomAuthorization]
		[Delete]
		public void DeleteLojaNotaFiscal(LojaNotaFiscal entity)
		{
			entity.ApplyChanges(this.ObjectContext, null, ChangeOperation.Delete);
		}
		
		[Update]
		[LojaNotaFiscalItemUpdateCustomAuthorization]
		public void UpdateLojaNotaFiscalItem(LojaNotaFiscalItem entity)
		{
			// Applies the update only when the item has no parent, there is no change set, or the
			// change set is not deleting the parent; if the parent is being deleted, the item is
			// left alone. The parent is passed on to ApplyChanges.
			if(entity.LojaNotaFiscal.IsNull() || this.ChangeSet.IsNull() || this.ChangeSet.GetChangeOperation(entity.LojaNotaFiscal) != ChangeOperation.Delete) { 
				entity.ApplyChanges(this.ObjectContext, null, ChangeOperation.Update, entity.LojaNotaFiscal);
			}
		}
		
		[LojaNotaFiscalItemInsertCustomAuthorization]
		[Insert]
		public void InsertLojaNotaFiscalItem(LojaNotaFiscalItem entity)
		{
			// Same parent guard as the update: an item insert is skipped when its LojaNotaFiscal
			// is being deleted in this change set.
			if(entity.LojaNotaFiscal.IsNull() || this.ChangeSet.IsNull() || this.ChangeSet.GetChangeOperation(entity.LojaNotaFiscal) != ChangeOperation.Delete) { 
				entity.ApplyChanges(this.ObjectContext, null, ChangeOperation.Insert, entity.LojaNotaFiscal);
			}
		}

		[LojaNotaFiscalItemDeleteCustomAuthorization]
		[Delete]
		public void DeleteLojaNotaFiscalItem(LojaNotaFiscalItem entity)
		{
			// An item delete is skipped when its parent is also being deleted in the same change
			// set; otherwise it runs with the parent passed along.
			if(entity.LojaNotaFiscal.IsNull() || this.ChangeSet.IsNull() || this.ChangeSet.GetChangeOperation(entity.LojaNotaFiscal) != ChangeOperation.Delete) { 
				entity.ApplyChanges(this.ObjectContext, null, ChangeOperation.Delete, entity.LojaNotaFiscal);
			}
		}
		
		[Update]
		[LojaNotaFiscalImpostoUpdateCustomAuthorization]
		public void UpdateLojaNotaFiscalImposto(LojaNotaFiscalImposto entity)
		{
			// Same guard one level down: the tax entry's parent is its LojaNotaFiscalItem, and the
			// update is skipped only when that item is being deleted.
			if(entity.LojaNotaFiscalItem.IsNull() || this.ChangeSet.IsNull() || this.ChangeSet.GetChangeOperation(entity.LojaNotaFiscalItem) != ChangeOperation.Delete) { 
				entity.ApplyChanges(this.ObjectContext, null, ChangeOperation.Update, entity.LojaNotaFiscalItem);
			}
		}
		
		[LojaNotaFiscalImpostoInsertCustomAuthorization]
		[Insert]
		public void InsertLojaNotaFiscalImposto(LojaNotaFiscalImposto entity)
		{
			// Insert of a tax entry follows the same rule, passing the LojaNotaFiscalItem as
			// parent to ApplyChanges.
			if(entity.LojaNotaFiscalItem.IsNull() || this.ChangeSet.IsNull() || this.ChangeSet.GetChangeOperation(entity.LojaNotaFiscalItem) != ChangeOperation.Delete) { 
				entity.ApplyChanges(this.ObjectContext, null, ChangeOperation.Insert, entity.LojaNotaFiscalItem);
			}
		}
    }
}
