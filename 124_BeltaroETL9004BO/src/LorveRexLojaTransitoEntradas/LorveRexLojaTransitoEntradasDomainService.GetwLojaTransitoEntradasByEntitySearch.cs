/*
 * Answers a search over the W_ETL_LOJA_TRANSITO_ENTRADAS view with a deferred query of
 * wLojaTransitoEntradas objects, each carrying its matching product rows. A serialized list of
 * EntitySearch criteria is deserialized, turned into an Entity SQL predicate with parameters, and
 * applied to the context set. The result is projected into the DTO, then passed by reference
 * through a business filter and the type's OnSearching hook, either of which may replace it.
 * Authorization runs first and may set IsSecure.
 */
using System.Collections.Generic;
using System.Linq;
using System.ServiceModel.DomainServices.EntityFramework;
using Beltaro.Tools;
using Beltaro.POS9508.EDM;
using System.Data.Objects;
using Beltaro.Data;
using System.ServiceModel.DomainServices.Server;
using System.ServiceModel.DomainServices.Hosting;
using System;
using System.Linq.Expressions;
using System.Data.Objects.SqlClient;
using System.ComponentModel.DataAnnotations;


namespace Beltaro.ETL9004.BO.LorveRexLojaTransitoEntradas
{
    using POS9508 = Beltaro.POS9508.EDM.POS9508;
    #region LorveRexLojaTransitoEntradasDomainService
    public partial class LorveRexLojaTransitoEntradasDomainService : LinqToEntitiesDomainService<POS9508>, Beltaro.Data.IDataServiceContext
    {
		#region wLojaTransitoEntradasMergedResult
		
		#region wLojaTransitoEntradasMergedResult

		/// <summary>
		/// HasSideEffects marks the query as state-changing, and the method itself sets IsSecure.
		/// </summary>
		[wLojaTransitoEntradasQueryCustomAuthorization()]
		[QueryAttribute(HasSideEffects=true)]
        [wLojaTransitoEntradasQueryCustomAuthorizationAuto()]
		public IQueryable<wLojaTransitoEntradas> GetwLojaTransitoEntradasByEntitySearch(string serializedEntitySearch)
        {			
			#region Authorization
			// Once IsSecure is true, later calls on this service instance skip the check below.
			if(!IsSecure)
			{
                // Wrapping both the list and the name in commas forces a whole-name match, so
                // ",GetwLojaTransitoEntradasByEntitySearch," matches but a name that only contains
                // it does not. The auto check is skipped only when this query is itself the
                // requested operation and both contexts exist; IsSecure is then left unchanged.
                if (AuthorizationContext != null && ServiceContext != null && ServiceContext.Operation != null && (",GetwLojaTransitoEntradasByEntitySearch,GetJsonwLojaTransitoEntradasByEntitySearch,".Contains("," + ServiceContext.Operation.Name + ",")))
				{
				}
				else
				{
                    // Runs the auto authorization in code for other entry points, such as a call
                    // from another operation.
                    var authorizationResult = new wLojaTransitoEntradasQueryCustomAuthorizationAutoAttribute().Authorize(this);

                    if (authorizationResult != AuthorizationResult.Allowed)
                    {
                        // Any result other than Allowed stops the query with that result's
                        // message.
                        throw new DomainException(authorizationResult.ErrorMessage);
                    }

					IsSecure = true;
				}
			}
			#endregion

			// A null or empty argument means no criteria, giving an empty list rather than a
			// deserialization call.
			var serializedEntitySearchList = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);

			string objQuery = string.Empty;

			List<ObjectParameter> sqlParameters = new List<ObjectParameter>();

			// Maps criteria field names onto the wLojaTransitoEntradas type before the predicate
			// is built.
			var entitySearchList2 = EntitySearch.ReplaceFieldToFilterDataKey(serializedEntitySearchList,typeof(wLojaTransitoEntradas), true);
			// Appends predicate text to objQuery and adds its values to sqlParameters, using "it"
			// as the Entity SQL row alias.
			entitySearchList2.GetEntityQueryExpression(ref objQuery, sqlParameters, "", "it", 0);
			if (objQuery.IsNullOrEmpty())
			{
				// With no criteria the predicate is "true", so Where still gets valid text and
				// returns every row.
				objQuery = "true";
			}

			var queryResult = this.ObjectContext.W_ETL_LOJA_TRANSITO_ENTRADAS.Where(objQuery, sqlParameters.ToArray());
			
			// LancadoLoja is always false here. FiltroRep pads FILIAL to exactly 25 characters, so
			// "ABC" becomes "ABC" plus 22 spaces, then adds "{#}ROMANEIO_PRODUTO=" and the value.
			// The product list holds rows with the same ROMANEIO_PRODUTO and FILIAL.
			var queryResult2 = queryResult.Select(entity => new wLojaTransitoEntradas()
			{ 
				CgcFornecedor = entity.CGC_FORNECEDOR,
				ChaveNfe = entity.CHAVE_NFE,
				CodigoFilial = entity.CODIGO_FILIAL,
				CodigoTabPreco = entity.CODIGO_TAB_PRECO,
				DataParaTransferencia = entity.DATA_PARA_TRANSFERENCIA,
				Emissao = entity.EMISSAO,
				EntradaPor = entity.ENTRADA_POR,
				FatorPreco = entity.FATOR_PRECO,
				Filial = entity.FILIAL,
				FilialOrigem = entity.FILIAL_ORIGEM,
				Fornecedor = entity.FORNECEDOR,
				LancadoLoja = false,
				NumeroNfTransferencia = entity.NUMERO_NF_TRANSFERENCIA,
				Obs = entity.OBS,
				QtdeTotal = entity.QTDE_TOTAL,
				Responsavel = entity.RESPONSAVEL,
				RomaneioNfSaida = entity.ROMANEIO_NF_SAIDA,
				RomaneioProduto = entity.ROMANEIO_PRODUTO,
				SerieNf = entity.SERIE_NF,
				SerieNfEntrada = entity.SERIE_NF_ENTRADA,
				TipoEntradaSaida = entity.TIPO_ENTRADA_SAIDA,
				ValorTotal = entity.VALOR_TOTAL,
				FiltroRep = "FILIAL=" + EntityFunctions.Left((entity.FILIAL + "                         "),25) + "{#}ROMANEIO_PRODUTO=" + entity.ROMANEIO_PRODUTO,
				TabelaRep = "W_ETL_LOJA_TRANSITO_ENTRADAS",
				wLojaTransitoEntradasProdutosList = this.ObjectContext.W_ETL_LOJA_TRANSITO_ENTRADAS_PRODUTOS.Where(entity1 => ((entity1.ROMANEIO_PRODUTO == entity.ROMANEIO_PRODUTO) && (entity1.FILIAL == entity.FILIAL))).Select(entity1 => new wLojaTransitoEntradasProdutos{CorProduto = entity1.COR_PRODUTO, DataParaTransferencia = entity1.DATA_PARA_TRANSFERENCIA, En1 = entity1.EN1, En10 = entity1.EN10, En11 = entity1.EN11, En12 = entity1.EN12, En13 = entity1.EN13, En14 = entity1.EN14, En15 = entity1.EN15, En16 = entity1.EN16, En17 = entity1.EN17, En18 = entity1.EN18, En19 = entity1.EN19, En2 = entity1.EN2, En20 = entity1.EN20, En21 = entity1.EN21, En22 = entity1.EN22, En23 = entity1.EN23, En24 = entity1.EN24, En25 = entity1.EN25, En26 = entity1.EN26, En27 = entity1.EN27, En28 = entity1.EN28, En29 = entity1.EN29, En3 = entity1.EN3, En30 = entity1.EN30, En31 = entity1.EN31, En32 = entity1.EN32, En33 = entity1.EN33, En34 = entity1.EN34, En35 = entity1.EN35, En36 = entity1.EN36, En37 = entity1.EN37, En38 = entity1.EN38, En39 = entity1.EN39, En4 = entity1.EN4, En40 = entity1.EN40, En41 = entity1.EN41, En42 = entity1.EN42, En43 = entity1.EN43, En44 = entity1.EN44, En45 = entity1.EN45, En46 = entity1.EN46, En47 = entity1.EN47, En48 = entity1.EN48, En5 = entity1.EN5, En6 = entity1.EN6, En7 = entity1.EN7, En8 = entity1.EN8, En9 = entity1.EN9, EntregaPedido = entity1.ENTREGA_PEDIDO, Filial = entity1.FILIAL, PedidoCompra = entity1.PEDIDO_COMPRA, Preco1 = entity1.PRECO1, Preco2 = entity1.PRECO2, Preco3 = entity1.PRECO3, Preco4 = entity1.PRECO4, Produto = entity1.PRODUTO, QtdeSaida = entity1.QTDE_SAIDA, RomaneioProduto = entity1.ROMANEIO_PRODUTO, Valor = entity1.VALOR})
			});

		   	// Passed by ref so the business filter can replace the query with a narrowed one.
		   	SetwLojaTransitoEntradasBusinessFilter(ref queryResult2,serializedEntitySearchList);

			#region wLojaTransitoEntradasCustomFilter
			wLojaTransitoEntradas.OnSearching(ref queryResult2, false, serializedEntitySearchList);
			#endregion
		   
		   	// Nothing has run against the database yet, so the caller's paging or sorting is added
		   	// before execution.
		   	return queryResult2;

	    }
		#endregion
		#endregion
        
    }

    #endregion
}
