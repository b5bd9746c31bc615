/*
 * Returns the LojaTransito records not yet posted to a store (LANCADO_LOJA false), filtered by a
 * serialized list of search criteria, each carrying its LojaTransitoProduto rows. A caller whose
 * operation is not in the method's own allow list must first pass the auto authorization check,
 * which then marks the instance secure. The search list is deserialized, its fields are mapped to
 * data keys, and the result is turned into an Entity SQL predicate with ObjectParameters over the
 * alias "it". The projected query goes through SetLojaTransitoBusinessFilter by reference and
 * comes back unexecuted.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Transactions;
using System.Data.Objects;
using System.Data.Objects.DataClasses;
using System.ComponentModel.DataAnnotations;
using System.ServiceModel.DomainServices.EntityFramework;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using Beltaro.Business.Tools;
using Beltaro.Data;
using Beltaro.Tools;
using Beltaro.POS9508.EDM;

namespace Beltaro.ETL9004.BO.LorveRexLojaTransito
{
    using POS9508 = Beltaro.POS9508.EDM.POS9508;
	public partial class LorveRexLojaTransitoDomainService : LinqToEntitiesDomainService<POS9508>, IDataServiceContext
	{
		#region Queries

		/// <summary>
		/// HasSideEffects = true makes RIA Services clients send this query as a POST instead of a
		/// GET.
		/// </summary>
		[LojaTransitoQueryCustomAuthorization]
		[LojaTransitoQueryCustomAuthorizationAuto]
		[Query(HasSideEffects = true)]
        public IQueryable<LojaTransito> GetLojaTransitoByEntitySearch(string serializedEntitySearch)
        {
            // Once IsSecure is set on this instance, every later call skips the manual
            // authorization below.
            if (!IsSecure)
            {
                // Wrapping the operation name in commas forces a whole-name match:
                // "GetLojaTransito" is not found because ",GetLojaTransito," is not in the list. A
                // missing AuthorizationContext, ServiceContext or Operation also sends the call
                // through the check.
                if (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null
                    || !",GetLojaTransitoByEntitySearch,GetJsonLojaTransitoByEntitySearch,".Contains("," + ServiceContext.Operation.Name + ","))
                {
                    // The auto attribute is run by hand against this service, so its result
                    // decides access for this path.
                    AuthorizationResult authorization = new LojaTransitoQueryCustomAuthorizationAutoAttribute().Authorize(this);
                    if (authorization != AuthorizationResult.Allowed)
                    {
                        // Any result other than Allowed stops the query with the authorization's
                        // own error message.
                        throw new DomainException(authorization.ErrorMessage);
                    }
                    IsSecure = true;
                }
            }

            // A null or empty string gives an empty list, so no criteria are applied.
            List<EntitySearch> entitySearchList = ObjectExtension.IsNullOrEmpty(serializedEntitySearch)
                ? new List<EntitySearch>()
                : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            string whereClause = string.Empty;
            List<ObjectParameter> parameters = new List<ObjectParameter>();
            // The mapped list is used only to build the predicate. The unmapped entitySearchList
            // is still passed to the business filter later.
            List<EntitySearch> filterSearchList = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(LojaTransito), true);
            // whereClause is filled through ref and parameters is appended to. "it" is the default
            // Entity SQL alias that ObjectQuery.Where expects, and 0 is the starting parameter
            // index.
            ObjectContextExtensions.GetEntityQueryExpression(filterSearchList, ref whereClause, parameters, "", "it", 0);
            if (ObjectExtension.IsNullOrEmpty(whereClause))
            {
                // With no criteria, the literal "true" gives Where a valid Entity SQL predicate
                // that matches every row.
                whereClause = "true";
            }

            // The LANCADO_LOJA test is applied on top of the search predicate, so LancadoLoja is
            // always false in the results. CodigoFilial comes from the FILIAIS navigation.
            IQueryable<LojaTransito> query =
                from entity0 in ObjectContext.LOJA_TRANSITO.Where(whereClause, parameters.ToArray())
                let entity0Al1 = entity0.FILIAIS
                where !entity0.LANCADO_LOJA
                select new LojaTransito
                {
                    // FiltroRep pads FILIAL with 25 spaces and keeps the left 25 characters, so
                    // the field has a fixed width. For example, "LOJA 1" becomes "FILIAL=LOJA 1"
                    // plus 19 spaces, then "{#}ROMANEIO_PRODUTO=" and the romaneio number. A
                    // FILIAL longer than 25 characters is cut.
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
                    ValorTotal = entity0.VALOR_TOTAL,
                    FiltroRep = "FILIAL=" + EntityFunctions.Left(entity0.FILIAL + "                         ", 25)
                        + "{#}ROMANEIO_PRODUTO=" + entity0.ROMANEIO_PRODUTO,
                    TabelaRep = "LOJA_TRANSITO",
                    LojaTransitoProdutoList =
                        from entity1 in ObjectContext.LOJA_TRANSITO_PRODUTO
                        where entity1.ROMANEIO_PRODUTO == entity0.ROMANEIO_PRODUTO && entity1.FILIAL == entity0.FILIAL
                        select new LojaTransitoProduto
                        {
                            // This correlated subquery matches on both ROMANEIO_PRODUTO and
                            // FILIAL. Products with the same romaneio at another filial are
                            // therefore left out.
                            CorProduto = entity1.COR_PRODUTO,
                            DataParaTransferencia = entity1.DATA_PARA_TRANSFERENCIA,
                            En1 = entity1.EN1,
                            En10 = entity1.EN10,
                            En11 = entity1.EN11,
                            En12 = entity1.EN12,
                            En13 = entity1.EN13,
                            En14 = entity1.EN14,
                            En15 = entity1.EN15,
                            En16 = entity1.EN16,
                            En17 = entity1.EN17,
                            En18 = entity1.EN18,
                            En19 = entity1.EN19,
                            En2 = entity1.EN2,
                            En20 = entity1.EN20,
                            En21 = entity1.EN21,
                            En22 = entity1.EN22,
                            En23 = entity1.EN23,
                            En24 = entity1.EN24,
                            En25 = entity1.EN25,
                            En26 = entity1.EN26,
                            En27 = entity1.EN27,
                            En28 = entity1.EN28,
                            En29 = entity1.EN29,
                            En3 = entity1.EN3,
                            En30 = entity1.EN30,
                            En31 = entity1.EN31,
                            En32 = entity1.EN32,
                            En33 = entity1.EN33,
                            En34 = entity1.EN34,
                            En35 = entity1.EN35,
                            En36 = entity1.EN36,
                            En37 = entity1.EN37,
                            En38 = entity1.EN38,
                            En39 = entity1.EN39,
                            En4 = entity1.EN4,
                            En40 = entity1.EN40,
                            En41 = entity1.EN41,
                            En42 = entity1.EN42,
                            En43 = entity1.EN43,
                            En44 = entity1.EN44,
                            En45 = entity1.EN45,
                            En46 = entity1.EN46,
                            En47 = entity1.EN47,
                            En48 = entity1.EN48,
                            En5 = entity1.EN5,
                            En6 = entity1.EN6,
                            En7 = entity1.EN7,
                            En8 = entity1.EN8,
                            En9 = entity1.EN9,
                            EntregaPedido = entity1.ENTREGA_PEDIDO,
                            Filial = entity1.FILIAL,
                            PedidoCompra = entity1.PEDIDO_COMPRA,
                            Preco1 = entity1.PRECO1,
                            Preco2 = entity1.PRECO2,
                            Preco3 = entity1.PRECO3,
                            Preco4 = entity1.PRECO4,
                            Produto = entity1.PRODUTO,
                            QtdeSaida = entity1.QTDE_SAIDA,
                            RomaneioProduto = entity1.ROMANEIO_PRODUTO,
                            Valor = entity1.VALOR
                        }
                };

            // The business filter may replace query through ref, so the reassigned value is the
            // one returned.
            SetLojaTransitoBusinessFilter(ref query, entitySearchList);
            // Nothing has run against the database yet. The query executes only when the domain
            // service enumerates it.
            return query;
        }

		#endregion
	}
}
