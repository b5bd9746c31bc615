/*
 * Exposes two paged query operations on the domain service. The first checks authorization and
 * records the result in the shared IsSecure flag, then builds a filter from a serialized search
 * list and applies it to the ObjectContext LOJA_TRANSITO set. It joins each row to its FILIAIS
 * entity, sorts, projects to LojaTransitoEntradas and pages with skip and take. The second passes
 * its arguments straight to GetPagedLojaTransitoEntradasProduto.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.ServiceModel.DomainServices.EntityFramework;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using Beltaro.POS9503.EDM;
using Beltaro.Data;
using Beltaro.Tools;
using System.ComponentModel.DataAnnotations;
using Beltaro.Business.Tools;

namespace Beltaro.ETL9001.BO.LjEtlLojaTransitoEntradas
{
    public partial class LjEtlLojaTransitoEntradasDomainService
	{

		#region Query GetPagedLojaTransitoEntradas
			/// <summary>
			/// Returns a composable query, so filtering, ordering and paging run in the database
			/// when the caller enumerates it.
			/// </summary>
			[Query(HasSideEffects = true)]
            [LojaTransitoEntradasQueryCustomAuthorization()]
            [LojaTransitoEntradasQueryCustomAuthorizationAuto()]
			public IQueryable<LojaTransitoEntradas> GetPagedLojaTransitoEntradas(string serializedEntitySearch,
				int skip, int take)
			{
                if(!IsSecure)
                {
                    // The comma-wrapped list matches whole operation names only: ",GetPaged," does
                    // not occur in it, while ",GetPagedLojaTransitoEntradas," does. The explicit
                    // check runs when a context or operation is missing or the operation is not
                    // one of the two listed.
                    if (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null
                        || !",GetPagedLojaTransitoEntradas,GetJsonPagedLojaTransitoEntradas,".Contains("," + this.ServiceContext.Operation.Name + ","))
                    {
                        AuthorizationResult authorizationResult = new LojaTransitoEntradasQueryCustomAuthorizationAutoAttribute().Authorize(this);
                        if (authorizationResult != AuthorizationResult.Allowed)
                        {
                            // A denied result aborts the query with the result's message, and
                            // IsSecure stays false.
                            throw new DomainException(authorizationResult.ErrorMessage);
                        }
                        IsSecure = true;
                    }
                }            
				// A null or empty search string gives an empty filter list rather than a
				// deserialization call.
				var filters = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
				var whereClause = string.Empty;
				var objectParameters = new List<System.Data.Objects.ObjectParameter>();
				var where = EntitySearch.ReplaceFieldToFilterDataKey(filters, typeof(LojaTransitoEntradas), true);
				ObjectContextExtensions.GetEntityQueryExpression(where, ref whereClause, objectParameters, "", "it", 0);
				// With no filters the clause would be empty, so "true" keeps the Entity SQL
				// predicate valid and matches every row.
				if (whereClause.IsNullOrEmpty())
				{
					whereClause = "true";
				}
				var query = this.ObjectContext.LOJA_TRANSITO.Where(whereClause, objectParameters.ToArray());
				
				// Ordering by FILIAL, then ROMANEIO_PRODUTO comes before Skip, which LINQ to
				// Entities rejects on an unordered query, and it makes pages repeatable: skip 20,
				// take 10 returns rows 21 to 30 of that order.
				return (from entity0 in query
							let entity0Al1 = entity0.FILIAIS
							orderby entity0.FILIAL, entity0.ROMANEIO_PRODUTO
							select new LojaTransitoEntradas
							{
								CgcFornecedor = entity0.CGC_FORNECEDOR,
								ChaveNfe = entity0.CHAVE_NFE,
								CodigoFilial = entity0Al1.COD_FILIAL,
								CodigoTabPreco = entity0.CODIGO_TAB_PRECO,
								DataParaTransferencia = entity0.DATA_PARA_TRANSFERENCIA,
								Emissao = entity0.EMISSAO,
								EntradaPor = entity0.ENTRADA_POR,
								FatorPreco = entity0.FATOR_PRECO,
								Filial = entity0.FILIAL,
								FilialOrigem = entity0.FILIAL_ORIGEM,
								Fornecedor = entity0.FORNECEDOR,
								LancadoLoja = entity0.LANCADO_LOJA,
								NumeroNfTransferencia = entity0.NUMERO_NF_TRANSFERENCIA,
								Obs = entity0.OBS,
								QtdeTotal = entity0.QTDE_TOTAL,
								Responsavel = entity0.RESPONSAVEL,
								RomaneioNfSaida = entity0.ROMANEIO_NF_SAIDA,
								RomaneioProduto = entity0.ROMANEIO_PRODUTO,
								SerieNf = entity0.SERIE_NF,
								SerieNfEntrada = entity0.SERIE_NF_ENTRADA,
								TipoEntradaSaida = entity0.TIPO_ENTRADA_SAIDA,
								ValorTotal = entity0.VALOR_TOTAL
							}).Skip(skip).Take(take);
			}
		#endregion
		#region Query GetJsonPagedLojaTransitoEntradasProduto

		[Query(HasSideEffects = false)]
        [LojaTransitoEntradasProdutoQueryCustomAuthorization()]
        [LojaTransitoEntradasProdutoQueryCustomAuthorizationAuto()]
			public IQueryable<LojaTransitoEntradasProduto> GetJsonPagedLojaTransitoEntradasProduto(string serializedEntitySearch,
				int skip, int take){
			// No authorization code of its own runs here; only the attributes above apply before
			// delegating.
			return GetPagedLojaTransitoEntradasProduto(serializedEntitySearch, skip, take);
		}
		#endregion
	}
}
