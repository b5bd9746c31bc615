/*
 * Exposes query operations that read LOJA_TRANSITO rows through the Entity Framework object
 * context, filter them with a client-supplied serialized list of EntitySearch criteria, and
 * project each row into a LojaTransitoEntradas result ordered by transfer date. The Json-named
 * operations only delegate to their counterparts, so filtering and authorization sit in one place.
 * The main query may run an explicit authorization check and record success in IsSecure before
 * building the query.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.ServiceModel.DomainServices;
using System.ServiceModel.DomainServices.EntityFramework;
using System.ServiceModel.DomainServices.Hosting;
using Beltaro.Tools;
using System.ServiceModel.DomainServices.Server;
using System.ComponentModel.DataAnnotations;
using System.Dynamic;
using Beltaro.Data;

using Beltaro.POS9503.EDM;
using System.Data.Objects;
using System.Data.Objects.DataClasses;

namespace Beltaro.ETL9001.BO.LjEtlLojaTransitoEntradas
{
    [LjEtlLojaTransitoEntradasDomainServiceCustomAuthorization]
    [EnableClientAccess()]
    public partial class LjEtlLojaTransitoEntradasDomainService
    {
    		
    		
    		
    		
    		

    		[LojaTransitoEntradasQueryCustomAuthorization]
    		[LojaTransitoEntradasQueryCustomAuthorizationAuto]
			[Query(HasSideEffects = false)]
			public IQueryable<LojaTransitoEntradas> GetJsonLojaTransitoEntradasByEntitySearchNoAssociations(string serializedEntitySearch)
			{
				// Returns the same query as the main operation; the two differ only in the
				// HasSideEffects flag on the Query attribute.
				return GetLojaTransitoEntradasByEntitySearchNoAssociations(serializedEntitySearch);
			}
			
    		[LojaTransitoEntradasQueryCustomAuthorization]
    		[LojaTransitoEntradasQueryCustomAuthorizationAuto]
			[Query(HasSideEffects = true)]
			public IQueryable<LojaTransitoEntradas> GetLojaTransitoEntradasByEntitySearchNoAssociations(string serializedEntitySearch)
			{
				if(! this.IsSecure)
				{
					// The comma-wrapped list matches whole operation names only: an operation
					// named "Get" becomes ",Get,", which is not contained, so it falls through to
					// the explicit check. For either listed name, the check is skipped and
					// IsSecure is left unchanged.
					if((AuthorizationContext != null) && (ServiceContext != null) && (ServiceContext.Operation != null) && (",GetLojaTransitoEntradasByEntitySearchNoAssociations,GetJsonLojaTransitoEntradasByEntitySearchNoAssociations,".Contains("," + ServiceContext.Operation.Name + ",")))
					{
					}
					else
					{
						// Runs the Auto authorization attribute by hand; a denied result throws a
						// DomainException with its message, so no query is built.
						var authorizationResult = new LojaTransitoEntradasQueryCustomAuthorizationAutoAttribute().Authorize(this);
						if(authorizationResult != AuthorizationResult.Allowed)
							throw new DomainException(authorizationResult.ErrorMessage);
						IsSecure = true;
					}
				}
			
				// A null or empty argument yields an empty criteria list, which leads to the
				// unfiltered query below.
				List<EntitySearch> entitySearchList = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
				string strWhere_LojaTransitoEntradas = string.Empty;
				var parameters_LojaTransitoEntradas = new List<ObjectParameter>();
				var entitySearchList_LojaTransitoEntradas = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(LojaTransitoEntradas), true);
				// Fills the where string and its ObjectParameter list by reference from the
				// criteria adjusted for the LojaTransitoEntradas type.
				entitySearchList_LojaTransitoEntradas.GetEntityQueryExpression(ref strWhere_LojaTransitoEntradas, parameters_LojaTransitoEntradas);
			
				// ObjectQuery.Where needs a non-empty Entity SQL predicate; "true" keeps every row
				// when no criteria were given.
				if(strWhere_LojaTransitoEntradas.IsNullOrEmpty())
					strWhere_LojaTransitoEntradas = "true";
			
			
        		// Pairs each row with its FILIAIS navigation entity so the branch code can be read
        		// from the related record.
        		var a1Query = from entity0 in ObjectContext.LOJA_TRANSITO.Where(strWhere_LojaTransitoEntradas, parameters_LojaTransitoEntradas.ToArray())
        				select new 
						{
        					entity0,
        					entity0Al1 = entity0.FILIAIS
						}
        				;
        
			
        		// Sorting happens before projection so it can use the entity column; the returned
        		// IQueryable is deferred and only runs when enumerated.
        		var b1Query = from row in a1Query
        						
						orderby row.entity0.DATA_PARA_TRANSFERENCIA ascending
											
				select new LojaTransitoEntradas
        		{
        			CgcFornecedor = row.entity0.CGC_FORNECEDOR,
        			ChaveNfe = row.entity0.CHAVE_NFE,
        			CodigoFilial = row.entity0Al1.COD_FILIAL,
        			CodigoTabPreco = row.entity0.CODIGO_TAB_PRECO,
        			DataParaTransferencia = row.entity0.DATA_PARA_TRANSFERENCIA,
        			Emissao = row.entity0.EMISSAO,
        			EntradaPor = row.entity0.ENTRADA_POR,
        			FatorPreco = row.entity0.FATOR_PRECO,
        			Filial = row.entity0.FILIAL,
        			FilialOrigem = row.entity0.FILIAL_ORIGEM,
        			Fornecedor = row.entity0.FORNECEDOR,
        			LancadoLoja = row.entity0.LANCADO_LOJA,
        			NumeroNfTransferencia = row.entity0.NUMERO_NF_TRANSFERENCIA,
        			Obs = row.entity0.OBS,
        			QtdeTotal = row.entity0.QTDE_TOTAL,
        			Responsavel = row.entity0.RESPONSAVEL,
        			RomaneioNfSaida = row.entity0.ROMANEIO_NF_SAIDA,
        			RomaneioProduto = row.entity0.ROMANEIO_PRODUTO,
        			SerieNf = row.entity0.SERIE_NF,
        			SerieNfEntrada = row.entity0.SERIE_NF_ENTRADA,
        			TipoEntradaSaida = row.entity0.TIPO_ENTRADA_SAIDA,
        			ValorTotal = row.entity0.VALOR_TOTAL
				}
        			;
        		return b1Query;
            }
            
    		[LojaTransitoEntradasProdutoQueryCustomAuthorization]
    		[LojaTransitoEntradasProdutoQueryCustomAuthorizationAuto]
			[Query(HasSideEffects = false)]
			public IQueryable<LojaTransitoEntradasProduto> GetJsonLojaTransitoEntradasProdutoByEntitySearchNoAssociations(string serializedEntitySearch)
			{
				// Delegates to the product query of the same shape.
				return GetLojaTransitoEntradasProdutoByEntitySearchNoAssociations(serializedEntitySearch);
			}
        }

}
