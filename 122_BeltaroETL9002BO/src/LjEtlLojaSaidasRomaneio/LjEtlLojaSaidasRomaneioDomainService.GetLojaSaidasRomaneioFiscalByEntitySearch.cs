/*
 * Provides query operations that filter LOJA_SAIDAS_ROMANEIO_FISCAL rows by a serialized list of
 * search criteria and turn each row, together with its related produto row, into a
 * LojaSaidasRomaneioFiscal object. The Json-named methods pass their argument straight to the
 * matching method of the same class. The main query method can run its own authorization check,
 * and it records success in the shared IsSecure flag.
 */
namespace Beltaro.ETL9002.BO.LjEtlLojaSaidasRomaneio
{
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Data.Objects;
    using System.Linq;
    using System.ServiceModel.DomainServices.EntityFramework;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;
    using Beltaro.Data;
    using Beltaro.Tools;
    using System.ComponentModel.DataAnnotations;
    using System.Data.SqlClient;
    using Beltaro.POS9502.EDM;
    using System.Transactions;
    
    
    // Implements application logic using the POS9502 context.
    public partial class LjEtlLojaSaidasRomaneioDomainService : LinqToEntitiesDomainService<Beltaro.POS9502.EDM.POS9502>, Beltaro.Data.IDataServiceContext
    {
        
		[LojaSaidasRomaneioFiscalQueryCustomAuthorizationAuto]
		[LojaSaidasRomaneioFiscalQueryCustomAuthorization]
        [Query(HasSideEffects = false)]
        public IQueryable<LojaSaidasRomaneioFiscal> GetJsonLojaSaidasRomaneioFiscalByEntitySearch(string serializedEntitySearch)
        {
			// Delegates unchanged, so this variant gets the same filtering and the same
			// authorization handling as the main method.
			return this.GetLojaSaidasRomaneioFiscalByEntitySearch(serializedEntitySearch);
        }
        
		[LojaSaidasRomaneioFiscalQueryCustomAuthorizationAuto]
		[LojaSaidasRomaneioFiscalQueryCustomAuthorization]
        [Query(HasSideEffects = true)]
        public IQueryable<LojaSaidasRomaneioFiscal> GetLojaSaidasRomaneioFiscalByEntitySearch(string serializedEntitySearch)
        {
            if (IsSecure == false)
            {
                // The explicit check runs only when IsSecure is false and either a context is
                // missing or the current operation is not one of the two listed names. Wrapping
                // both strings in commas means only whole names match, so an operation named
                // GetLojaSaidasRomaneioFiscal would not match.
                if ((this.AuthorizationContext == null) || (ServiceContext == null) || (ServiceContext.Operation == null) || !(",GetLojaSaidasRomaneioFiscalByEntitySearch,GetJsonLojaSaidasRomaneioFiscalByEntitySearch,".Contains(","+this.ServiceContext.Operation.Name + ",")))
                {
                    // A refused result throws a DomainException carrying its message. An allowed
                    // result sets IsSecure, so later calls on this instance skip the check.
                    var validation = new LojaSaidasRomaneioFiscalQueryCustomAuthorizationAutoAttribute().Authorize(this);
                    if (validation != AuthorizationResult.Allowed)
                    {
                        throw new DomainException(validation.ErrorMessage);
                    }
                    else
                    {
                        IsSecure = true;
                    }
                }
            }
		
            // A null or empty argument yields an empty filter list instead of being deserialized.
            List<EntitySearch> filters = (serializedEntitySearch.IsNullOrEmpty()) ?  new List<EntitySearch>() : SerializationManager<List<Beltaro.Tools.EntitySearch>>.StringToObject(serializedEntitySearch);
            var queryText = string.Empty;
            var objectParameters = new List<ObjectParameter>();
            List<EntitySearch> filtersProfiles = EntitySearch.ReplaceFieldToFilterDataKey(filters, typeof(LojaSaidasRomaneioFiscal));
			// Builds the predicate text and fills objectParameters, which are passed to Where
			// together below.
			filtersProfiles.GetEntityQueryExpression(ref queryText, objectParameters);
            if (queryText.IsNullOrEmpty())
            {
                // With no criteria, the predicate "true" makes Where return every row.
                queryText = "true";
            }
            
        	// The query is deferred. Color, filial, product, romaneio and size come from the
        	// navigated LOJA_SAIDAS_ROMANEIO_PRODUTO row, and every other field comes from the
        	// fiscal row itself.
        	var newResult = ObjectContext.LOJA_SAIDAS_ROMANEIO_FISCAL.Where(queryText, objectParameters.ToArray()).Select(entity0 => new { entity0, entity0Al1 = entity0.LOJA_SAIDAS_ROMANEIO_PRODUTO }).Select(joined => new LojaSaidasRomaneioFiscal
			{
				ChaveNfe = joined.entity0.CHAVE_NFE,
				CodigoItem = joined.entity0.CODIGO_ITEM,
				CorProduto = joined.entity0Al1.COR_PRODUTO,
				DataParaTransferencia = joined.entity0.DATA_PARA_TRANSFERENCIA,
				Filial = joined.entity0Al1.FILIAL,
				ItemImpressao = joined.entity0.ITEM_IMPRESSAO,
				NfEntrada = joined.entity0.NF_ENTRADA,
				NfLojaGerado = joined.entity0.NF_LOJA_GERADO,
				NomeClifor = joined.entity0.NOME_CLIFOR,
				Produto = joined.entity0Al1.PRODUTO,
				QtdDevolvidaLoja = joined.entity0.QTD_DEVOLVIDA_LOJA,
				QtdRelacionada = joined.entity0.QTD_RELACIONADA,
				RomaneioProduto = joined.entity0Al1.ROMANEIO_PRODUTO,
				RomaneioProdutoEntrada = joined.entity0.ROMANEIO_PRODUTO_ENTRADA,
				SerieNfEntrada = joined.entity0.SERIE_NF_ENTRADA,
				SubItemTamanho = joined.entity0.SUB_ITEM_TAMANHO,
				Tamanho = joined.entity0Al1.TAMANHO,
				ValorEntrada = joined.entity0.VALOR_ENTRADA,
				ValorUnitEntrada = joined.entity0.VALOR_UNIT_ENTRADA
			});            
            
            // Returns the unexecuted query, so any further composition by the caller is translated
            // into the same database query.
            return newResult;	
        }
        
		[LojaSaidasRomaneioQueryCustomAuthorization]
		[LojaSaidasRomaneioQueryCustomAuthorizationAuto]
        [Query(HasSideEffects = false)]
        public IQueryable<LojaSaidasRomaneio> GetJsonLojaSaidasRomaneioByEntitySearchNoAssociations(string serializedEntitySearch)
        {
			// Delegates to the NoAssociations query of this class with the same serialized
			// criteria.
			return this.GetLojaSaidasRomaneioByEntitySearchNoAssociations(serializedEntitySearch);
        }
    }

}
