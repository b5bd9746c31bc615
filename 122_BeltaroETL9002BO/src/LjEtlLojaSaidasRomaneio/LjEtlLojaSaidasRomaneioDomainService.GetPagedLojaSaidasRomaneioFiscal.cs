/*
 * Serves one page of fiscal romaneio output rows to clients. It first checks authorization unless
 * IsSecure is already set, then turns a serialized list of search criteria into an Entity SQL
 * filter with parameters and queries the fiscal table with it. Each row is paired with its related
 * product record, sorted on a fixed key and projected into LojaSaidasRomaneioFiscal objects before
 * skip and take are applied. IsSecure is shared across the partial class and, once true, skips the
 * check.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Objects.DataClasses;
using System.Linq.Expressions;
using System.ServiceModel.DomainServices;
using System.ServiceModel.DomainServices.Server;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.EntityFramework;
using Beltaro.Data;
using Beltaro.Tools;
using Beltaro.Business.Tools;
using Beltaro.ETL9002.BO;
using Beltaro.POS9502.EDM;
using Beltaro.POS9531.EDM;
using Beltaro.POS9508.EDM;
using Beltaro.POS9503.EDM;
using Beltaro.POS9522.EDM;
using SolsaDex.EDM;


namespace Beltaro.ETL9002.BO.LjEtlLojaSaidasRomaneio
{
	using POS9502 = Beltaro.POS9502.EDM.POS9502;
	/// <summary>
	/// Exposes EDM entities and custom methods in a <see cref="DomainService"/>.
	/// </summary>
	[EnableClientAccess(), LjEtlLojaSaidasRomaneioDomainServiceCustomAuthorization, DomainIdentifier("ProcessorOverviewLjEtlLojaSaidasRomaneioDomainService", CodeProcessor = typeof(MethodPatchingCodeProcessor))]
	public partial class LjEtlLojaSaidasRomaneioDomainService : LinqToEntitiesDomainService<POS9502>, IDataServiceContext
	{	
[Query(HasSideEffects=true), LojaSaidasRomaneioFiscalQueryCustomAuthorization, LojaSaidasRomaneioFiscalQueryCustomAuthorizationAuto]
		public IQueryable<LojaSaidasRomaneioFiscal> GetPagedLojaSaidasRomaneioFiscal(string serializedEntitySearch, int skip, int take)
		{
                    if (!IsSecure)
                    {
                        // When the current operation is this query or its JSON variant, no
                        // explicit check runs here. Wrapping the name in commas makes only whole
                        // names match, so an operation whose name is part of a longer listed name
                        // does not slip through.
                        if (AuthorizationContext != null && ServiceContext != null && ServiceContext.Operation != null && ",GetPagedLojaSaidasRomaneioFiscal,GetJsonPagedLojaSaidasRomaneioFiscal,".Contains("," + ServiceContext.Operation.Name + ","))
                        {
                        }
                        else
                        {
                            // Otherwise the auto attribute's check runs directly against this
                            // service, and any result other than Allowed throws with that result's
                            // message.
                            var authorizationResult = new LojaSaidasRomaneioFiscalQueryCustomAuthorizationAutoAttribute().Authorize(this);
                            if (authorizationResult != AuthorizationResult.Allowed)
                            {
                                throw new DomainException(authorizationResult.ErrorMessage);
                            }
                            // While IsSecure stays true, later passes through this code skip the
                            // check.
                            IsSecure = true;
                        }
                    }
    
            // Null or empty input gives no criteria, which leaves the filter expression empty.
            List<EntitySearch> entitySearches = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
			string filterExpression = string.Empty;
			List<System.Data.Objects.ObjectParameter> parameters = new List<System.Data.Objects.ObjectParameter>();

			entitySearches = EntitySearch.ReplaceFieldToFilterDataKey(entitySearches, typeof(LojaSaidasRomaneioFiscal));
			// Fills filterExpression and parameters from the criteria, using "it", the name Entity
			// SQL gives the current row inside Where.
			ObjectContextExtensions.GetEntityQueryExpression(entitySearches, ref filterExpression, parameters, "", "it");
			// An empty filter becomes "true", so Where returns every row instead of receiving an
			// empty predicate.
			if (filterExpression.IsNullOrEmpty()) { filterExpression = "true"; }
			var results = ObjectContext.LOJA_SAIDAS_ROMANEIO_FISCAL.Where(filterExpression, parameters.ToArray());
			// LINQ to Entities needs an ordering before Skip. Including the product key fields
			// keeps rows that share a note number and series in the same order on every page
			// request.
			var builderResults = from entity0 in results
                        let entity0Al1 = entity0.LOJA_SAIDAS_ROMANEIO_PRODUTO
                        orderby entity0.NF_ENTRADA, entity0.SERIE_NF_ENTRADA, entity0Al1.COR_PRODUTO, entity0Al1.FILIAL, entity0Al1.PRODUTO, entity0Al1.ROMANEIO_PRODUTO, entity0Al1.TAMANHO
				select new LojaSaidasRomaneioFiscal()
				{
                                        ChaveNfe = entity0.CHAVE_NFE,
					CodigoItem = entity0.CODIGO_ITEM,
					CorProduto = entity0Al1.COR_PRODUTO,
					DataParaTransferencia = entity0.DATA_PARA_TRANSFERENCIA,
					Filial = entity0Al1.FILIAL,
					ItemImpressao = entity0.ITEM_IMPRESSAO,
					NfEntrada = entity0.NF_ENTRADA,
					NfLojaGerado = entity0.NF_LOJA_GERADO,
					NomeClifor = entity0.NOME_CLIFOR,
					Produto = entity0Al1.PRODUTO,
					QtdDevolvidaLoja = entity0.QTD_DEVOLVIDA_LOJA,
					QtdRelacionada = entity0.QTD_RELACIONADA,
					RomaneioProduto = entity0Al1.ROMANEIO_PRODUTO,
					RomaneioProdutoEntrada = entity0.ROMANEIO_PRODUTO_ENTRADA,
					SerieNfEntrada = entity0.SERIE_NF_ENTRADA,
					SubItemTamanho = entity0.SUB_ITEM_TAMANHO,
					Tamanho = entity0Al1.TAMANHO,
					ValorEntrada = entity0.VALOR_ENTRADA,
					ValorUnitEntrada = entity0.VALOR_UNIT_ENTRADA
				};
            // Skip and Take are composed into the query, so paging runs in the database when
            // results are enumerated. For example, skip 20 and take 10 return rows 21 to 30 of the
            // sorted set.
            return builderResults.Skip(skip).Take(take);
		}
	}
}
