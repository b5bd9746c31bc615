/*
 * Builds a domain-service query over LOJA_ENTRADAS_DIF rows from a serialized list of search
 * criteria. An automatic authorization check runs first and marks the service secure when it
 * passes. The criteria are then turned into an Entity SQL where-clause with bound parameters. Each
 * matching row is projected into a LojaEntradasDif, with its LojaEntradasProdutoDif rows nested as
 * a correlated subquery. SetLojaEntradasDifBusinessFilter gets the composed query last and can
 * replace it before it is returned.
 */
using System;
using System.Collections.Generic;
using System.Data.Objects;
using System.Linq;
using System.ServiceModel.DomainServices.EntityFramework;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using Beltaro.Data;
using Beltaro.Tools;
using Beltaro.Business.Tools;
using Beltaro.ETL9004.BO.LorveRexLojaEntradas;
using Beltaro.POS9508.EDM;

namespace Beltaro.ETL9004.BO.LorveRexLojaEntradas
{
    using POS9508 = Beltaro.POS9508.EDM.POS9508;
    /// <summary>
    /// Classe LorveRexLojaEntradasDomainService que representa o serviço de domínio LorveRexLojaEntradasDomainService
    /// </summary>
    public partial class LorveRexLojaEntradasDomainService : LinqToEntitiesDomainService<POS9508>, IDataServiceContext
    {
        /// <summary>
        /// Returns a composed query rather than a materialized list. Authorization comes first,
        /// then filter building, projection and the business filter, in that order.
        /// </summary>
        [LojaEntradasDifQueryCustomAuthorizationAuto()]
        [Query(HasSideEffects = true)]
        [LojaEntradasDifQueryCustomAuthorization()]
        public IQueryable<LojaEntradasDif> GetLojaEntradasDifByEntitySearch(String serializedEntitySearch)
        {
            #region CustomAuthorizationAuto
            // When IsSecure is already true, for example after an earlier check on this same
            // service instance, the whole automatic check is skipped.
            if (!this.IsSecure)
            {
                // The check runs when any context object is missing or when the current operation
                // is not one of the two listed names. The commas on both sides make only whole
                // names match: an operation "GetLojaEntradasDif" becomes ",GetLojaEntradasDif,",
                // which is not found because "By" follows "Dif" in the list.
                if ((this.AuthorizationContext == null) || (this.ServiceContext == null) || (this.ServiceContext.Operation == null) || !(",GetLojaEntradasDifByEntitySearch,GetJsonLojaEntradasDifByEntitySearch,".Contains("," + this.ServiceContext.Operation.Name + ",")))
                {
                    // The attribute is created directly and given the service itself, so it judges
                    // the current instance rather than a single entity.
                    System.ComponentModel.DataAnnotations.AuthorizationResult __authorizationResultAutoEntitySearch = new LojaEntradasDifQueryCustomAuthorizationAutoAttribute().Authorize(this);

                    // Any result other than Allowed stops the method here, before any query is
                    // built, and the caller gets the result's message.
                    if (__authorizationResultAutoEntitySearch != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
                    {
                        throw new System.ServiceModel.DomainServices.Server.DomainException(__authorizationResultAutoEntitySearch.ErrorMessage);
                    }

                    // Set only on the path where the check actually ran and passed, so later calls
                    // on this instance skip it.
                    this.IsSecure = true;
                }
            }
            #endregion CustomAuthorizationAuto

            // A null or empty string gives an empty criteria list, which later becomes an
            // unfiltered query. Any other string is deserialized into the list.
            List<EntitySearch> entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            String __entitySearchWherePredicate = String.Empty;
            List<ObjectParameter> __entitySearchParameters = new List<ObjectParameter>();
            // Field names are mapped against the LojaEntradasDif type into a separate list. The
            // untouched entitySearch is kept for the business filter at the end.
            List<EntitySearch> __entitySearch = EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(LojaEntradasDif), true);
            // Fills the predicate string and the parameter list in place. The predicate refers to
            // the parameters by name, so the two must be passed together to Where.
            __entitySearch.GetEntityQueryExpression(ref __entitySearchWherePredicate, __entitySearchParameters);
            // With no criteria the predicate is the literal "true", so every row matches.
            if (__entitySearchWherePredicate.IsNullOrEmpty()) __entitySearchWherePredicate = "true";
            // String-based Where on the ObjectQuery, which applies the Entity SQL predicate with
            // the collected parameters.
            ObjectQuery<LOJA_ENTRADAS_DIF> LOJA_ENTRADAS_DIFResult = this.ObjectContext.LOJA_ENTRADAS_DIF.Where(__entitySearchWherePredicate, __entitySearchParameters.ToArray());

            // LxStatusEntrada is the constant 3 on every projected row and is not read from the
            // table. LojaEntradasProdutoDifList holds the product rows whose FILIAL and
            // ROMANEIO_PRODUTO both equal the header's. For example, a header with FILIAL "A" and
            // ROMANEIO_PRODUTO "10" gets only the rows with that same pair.
            IQueryable<LojaEntradasDif> result = LOJA_ENTRADAS_DIFResult.Select(entity0 => new LojaEntradasDif
            {
                CgcFornecedor = (String) entity0.CGC_FORNECEDOR,
				Chavenfe = (String) entity0.Chave_nfe,
				CodigoTabPreco = (String) entity0.CODIGO_TAB_PRECO,
				DataEntradaConferida = (DateTime?) entity0.DATA_ENTRADA_CONFERIDA,
				DataParaTransferencia = (DateTime?) entity0.DATA_PARA_TRANSFERENCIA,
				DataSaida = (DateTime?) entity0.DATA_SAIDA,
				DescTipoEntradaSaida = (String) entity0.DESC_TIPO_ENTRADA_SAIDA,
				Emissao = (DateTime) entity0.EMISSAO,
				EntradaCancelada = (Boolean) entity0.ENTRADA_CANCELADA,
				EntradaConferida = (Boolean) entity0.ENTRADA_CONFERIDA,
				EntradaPor = (Int32?) entity0.ENTRADA_POR,
				EntradaSemProdutos = (Boolean) entity0.ENTRADA_SEM_PRODUTOS,
				FatorPreco = (Decimal?) entity0.FATOR_PRECO,
				Filial = (String) entity0.FILIAL,
				FilialOrigem = (String) entity0.FILIAL_ORIGEM,
				Fornecedor = (String) entity0.FORNECEDOR,
				LxStatusEntrada = (Byte?) 3,
				NumeroNfTransferencia = (String) entity0.NUMERO_NF_TRANSFERENCIA,
				Obs = (String) entity0.OBS,
				PedidoStatusLoja = (Int16?) entity0.PEDIDO_STATUS_LOJA,
				QtdeNaoConferida = (Decimal?) entity0.QTDE_NAO_CONFERIDA,
				QtdeTotal = (Decimal?) entity0.QTDE_TOTAL,
				Responsavel = (String) entity0.RESPONSAVEL,
				RomaneioNfSaida = (String) entity0.ROMANEIO_NF_SAIDA,
				RomaneioProduto = (String) entity0.ROMANEIO_PRODUTO,
				SerieNfEntrada = (String) entity0.SERIE_NF_ENTRADA,
				StatusTransito = (String) entity0.STATUS_TRANSITO,
				TipoEntradaSaida = (String) entity0.TIPO_ENTRADA_SAIDA,
				ValorNaoConferido = (Decimal?) entity0.VALOR_NAO_CONFERIDO,
				ValorTotal = (Decimal?) entity0.VALOR_TOTAL,
				LojaEntradasProdutoDifList = ObjectContext.LOJA_ENTRADAS_PRODUTO_DIF.Where(entity1 => ((entity1.FILIAL == entity0.FILIAL) && (entity1.ROMANEIO_PRODUTO == entity0.ROMANEIO_PRODUTO))).Select(entity1 => new LojaEntradasProdutoDif
				{
					CorProduto = (String) entity1.COR_PRODUTO,
				    CorSortidaTrocada = (String) entity1.COR_SORTIDA_TROCADA,
                    DataParaTransferencia = (DateTime?) entity1.DATA_PARA_TRANSFERENCIA,
				    En1 = (Decimal?) entity1.EN1,
                    En10 = (Int32?) entity1.EN10,
                    En11 = (Int32?) entity1.EN11,
                    En12 = (Int32?) entity1.EN12,
                    En13 = (Int32?) entity1.EN13,
                    En14 = (Int32?) entity1.EN14,
                    En15 = (Int32?) entity1.EN15,
                    En16 = (Int32?) entity1.EN16,
                    En17 = (Int32?) entity1.EN17,
                    En18 = (Int32?) entity1.EN18,
                    En19 = (Int32?) entity1.EN19,
                    En2 = (Int32?) entity1.EN2,
                    En20 = (Int32?) entity1.EN20,
                    En21 = (Int32?) entity1.EN21,
                    En22 = (Int32?) entity1.EN22,
                    En23 = (Int32?) entity1.EN23,
                    En24 = (Int32?) entity1.EN24,
                    En25 = (Int32?) entity1.EN25,
                    En26 = (Int32?) entity1.EN26,
                    En27 = (Int32?) entity1.EN27,
                    En28 = (Int32?) entity1.EN28,
                    En29 = (Int32?) entity1.EN29,
                    En3 = (Int32?) entity1.EN3,
                    En30 = (Int32?) entity1.EN30,
                    En31 = (Int32?) entity1.EN31,
                    En32 = (Int32?) entity1.EN32,
                    En33 = (Int32?) entity1.EN33,
                    En34 = (Int32?) entity1.EN34,
                    En35 = (Int32?) entity1.EN35,
                    En36 = (Int32?) entity1.EN36,
                    En37 = (Int32?) entity1.EN37,
                    En38 = (Int32?) entity1.EN38,
                    En39 = (Int32?) entity1.EN39,
                    En4 = (Int32?) entity1.EN4,
                    En40 = (Int32?) entity1.EN40,
                    En41 = (Int32?) entity1.EN41,
                    En42 = (Int32?) entity1.EN42,
                    En43 = (Int32?) entity1.EN43,
                    En44 = (Int32?) entity1.EN44,
                    En45 = (Int32?) entity1.EN45,
                    En46 = (Int32?) entity1.EN46,
                    En47 = (Int32?) entity1.EN47,
                    En48 = (Int32?) entity1.EN48,
                    En5 = (Int32?) entity1.EN5,
                    En6 = (Int32?) entity1.EN6,
                    En7 = (Int32?) entity1.EN7,
                    En8 = (Int32?) entity1.EN8,
                    En9 = (Int32?) entity1.EN9,
                    EntregaPedido = (DateTime?) entity1.ENTREGA_PEDIDO,
                    Filial = (String) entity1.FILIAL,
                    LjItemPedido = (Int16?) entity1.LJ_ITEM_PEDIDO,
                    Pedido = (String) entity1.PEDIDO,
                    PedidoCompra = (String) entity1.PEDIDO_COMPRA,
                    Preco1 = (Decimal?) entity1.PRECO1,
                    Preco2 = (Decimal?) entity1.PRECO2,
                    Preco3 = (Decimal?) entity1.PRECO3,
                    Preco4 = (Decimal?) entity1.PRECO4,
                    Produto = (String) entity1.PRODUTO,
                    QtdeEntrada = (Decimal?) entity1.QTDE_ENTRADA,
                    RomaneioProduto = (String) entity1.ROMANEIO_PRODUTO,
                    Valor = (Decimal?) entity1.VALOR}) //LojaEntradasDif.LojaEntradasProdutoDifList     
            });

            // Passed by ref so the method can swap in a further-filtered query. It receives the
            // original criteria, not the key-mapped copy.
            this.SetLojaEntradasDifBusinessFilter(ref result, entitySearch);
            // The result is still a composed query. The database is queried only when the caller
            // enumerates it.
            return result;
        }
    }
}
