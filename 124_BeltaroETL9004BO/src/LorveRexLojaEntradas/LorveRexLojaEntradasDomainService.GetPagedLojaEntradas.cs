/*
 * Serves paged, filtered reads of LOJA_ENTRADAS rows through a RIA Services domain service, plus a
 * helper that narrows LojaEntradasDif queries by LxStatusEntrada. A caller sends a serialized list
 * of EntitySearch criteria with skip and take. GetPagedLojaEntradas turns these into an Entity SQL
 * predicate, orders and restricts the rows, and projects them into LojaEntradas objects. It then
 * applies business filters, pages the result and passes it to LojaEntradas.OnSearching. The
 * Json-prefixed operations only forward to their paged counterparts, and the shared IsSecure flag
 * records that a manual authorization check has passed.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.ServiceModel.DomainServices.EntityFramework;
using System.ServiceModel.DomainServices.Server;
using Beltaro.POS9508.EDM;
using System.Data;
using Beltaro.Tools;
using MyContext = Beltaro.POS9508.EDM.POS9508;
using System.Linq.Expressions;
using System.Data.Objects;
using Beltaro.Data;

namespace Beltaro.ETL9004.BO.LorveRexLojaEntradas
{
    public partial class LorveRexLojaEntradasDomainService : LinqToEntitiesDomainService<MyContext>, IDataServiceContext
    {
        /// <summary>
        /// Para implementar filtros adicionais na consulta de LojaEntradasDif
        /// </summary>
        [Ignore]
        private void SetLojaEntradasDifBusinessFilter(ref IQueryable<LojaEntradasDif> query, List<EntitySearch> entitySearchList)
        {
            // An empty list leaves the query untouched. Each matching criterion chains another
            // Where, so several conditions combine as AND.
            if (entitySearchList.Count > 0)
            {
                foreach (EntitySearch entitySearch in entitySearchList.Where(e => e.EntityName == "LojaEntradasDif"))
                {
                    // Criteria are read as flat Field, Operator, Value triples, and a Field entry
                    // whose value is "LxStatusEntrada" or "3" starts one.
                    foreach (EntitySearchExpression exp in entitySearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "LxStatusEntrada" || e.Value.ToString() == "3")))
                    {
                        int idx = entitySearch.Expressions.IndexOf(exp);
                        // This keeps idx+1 and idx+2 inside the list. For example, with 3
                        // expressions and idx 0, 2 < 3, so the triple is complete, while idx 1
                        // would skip it.
                        if ((idx + 2) < entitySearch.Expressions.Count)
                        {
                            if (entitySearch.Expressions[idx + 1].Name == "Operator" && entitySearch.Expressions[idx + 2].Name == "Value")
                            {
                                string operatorExp = entitySearch.Expressions[idx + 1].Value.ToString();
                                object value = entitySearch.Expressions[idx + 2].Value;

                                // A null or empty value adds no condition.
                                if (!value.IsNullOrEmpty())
                                {
                                    // Any operator other than these six matches no case and leaves
                                    // the query unchanged.
                                    switch (operatorExp)
                                    {
                                        case "==":
                                            {
                                                // The unboxing cast requires Value to hold a byte or
                                                // null. The local is captured by the lambda, so
                                                // Entity Framework sends it as a query parameter.
                                                byte? tmpLxStatusEntrada = (byte?)value;
                                                query = query.Where(r => r.LxStatusEntrada == tmpLxStatusEntrada);
                                                break;
                                            }
                                        case "!=":
                                            {
                                                byte? tmpLxStatusEntrada = (byte?)value;
                                                query = query.Where(r => r.LxStatusEntrada != tmpLxStatusEntrada);
                                                break;
                                            }
                                        case "<":
                                            {
                                                byte? tmpLxStatusEntrada = (byte?)value;
                                                query = query.Where(r => r.LxStatusEntrada < tmpLxStatusEntrada);
                                                break;
                                            }
                                        case "<=":
                                            {
                                                byte? tmpLxStatusEntrada = (byte?)value;
                                                query = query.Where(r => r.LxStatusEntrada <= tmpLxStatusEntrada);
                                                break;
                                            }
                                        case ">":
                                            {
                                                byte? tmpLxStatusEntrada = (byte?)value;
                                                query = query.Where(r => r.LxStatusEntrada > tmpLxStatusEntrada);
                                                break;
                                            }
                                        case ">=":
                                            {
                                                byte? tmpLxStatusEntrada = (byte?)value;
                                                query = query.Where(r => r.LxStatusEntrada >= tmpLxStatusEntrada);
                                                break;
                                            }
                                    }
                                }
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// With HasSideEffects = false, RIA Services clients may invoke this query with HTTP GET.
        /// The body only forwards to GetPagedLojaEntradas, whose operation-name check accepts this
        /// name too.
        /// </summary>
        [Query(HasSideEffects = false)]
        [LojaEntradasQueryCustomAuthorizationAuto]
        [LojaEntradasQueryCustomAuthorization]
        public IQueryable<LojaEntradas> GetJsonPagedLojaEntradas(string serializedEntitySearch, int skip, int take)
        {
            return GetPagedLojaEntradas(serializedEntitySearch, skip, take);
        }

        [Query(HasSideEffects = true)]
        [LojaEntradasQueryCustomAuthorizationAuto]
        [LojaEntradasQueryCustomAuthorization]
        public IQueryable<LojaEntradas> GetPagedLojaEntradas(string serializedEntitySearch, int skip, int take)
        {
            // When the framework invokes either of the two named operations, the authorization
            // attributes have already run. Any other route, such as a call from another operation,
            // gets the same check done here by hand.
            if (!this.IsSecure)
            {
                if (this.AuthorizationContext == null ||
                    this.ServiceContext == null ||
                    this.ServiceContext.Operation == null ||
                    !",GetPagedLojaEntradas,GetJsonPagedLojaEntradas,".Contains(string.Concat(",", this.ServiceContext.Operation.Name, ",")))
                {
                    System.ComponentModel.DataAnnotations.AuthorizationResult authorizationResult = new LojaEntradasQueryCustomAuthorizationAutoAttribute().Authorize(this);

                    if (authorizationResult != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
                    {
                        throw new DomainException(authorizationResult.ErrorMessage);
                    }

                    // The flag is set only after a passing check, so later calls on the same
                    // service instance skip the check.
                    this.IsSecure = true;
                }
            }
            // A null or empty string yields no criteria instead of a deserialization attempt.
            List<EntitySearch> entitySearchList = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);

            string entityFilterExp = string.Empty;
            List<ObjectParameter> entityFilterParams = new List<ObjectParameter>();

            // The rewritten list feeds only the Entity SQL predicate. The business filter and
            // OnSearching below receive entitySearchList as deserialized.
            List<EntitySearch> entitySearchWithFilterDataKey = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(LojaEntradas), true);

            entitySearchWithFilterDataKey.GetEntityQueryExpression(ref entityFilterExp, entityFilterParams, "");
            // "true" is a valid Entity SQL predicate, so with no criteria the string Where below
            // keeps every row.
            if (entityFilterExp.IsNullOrEmpty())
                entityFilterExp = "true";

            // The string Where is ObjectQuery's Entity SQL builder, fed with the collected
            // ObjectParameters. Ordering by FILIAL then ROMANEIO_PRODUTO gives Skip a stable
            // order, which LINQ to Entities requires. Only rows with ENTRADA_ENCERRADA equal to 1
            // are kept.
            var tempQuery = this.ObjectContext.LOJA_ENTRADAS.Where(entityFilterExp, entityFilterParams.ToArray()).OrderBy(entity0 => entity0.FILIAL).ThenBy(entity0 => entity0.ROMANEIO_PRODUTO).Where(entity0 => entity0.ENTRADA_ENCERRADA == (short)1);
            
            // The projection maps columns onto LojaEntradas. FiltroRep joins the two key columns,
            // so FILIAL "01" and ROMANEIO_PRODUTO "123" give "FILIAL=01{#}ROMANEIO_PRODUTO=123".
            // TabelaRep names the source table.
            var query = tempQuery.Select(entity0 => new LojaEntradas { 
               CgcFornecedor = entity0.CGC_FORNECEDOR, 
               ChaveNfe = entity0.chave_nfe, 
               CodigoTabPreco = entity0.CODIGO_TAB_PRECO, 
               DataBaixaPedido = entity0.DATA_BAIXA_PEDIDO, 
               DataEntradaConferida = entity0.DATA_ENTRADA_CONFERIDA, 
               DataParaTransferencia = entity0.DATA_PARA_TRANSFERENCIA, 
               DataSaida = entity0.DATA_SAIDA, 
               DescTipoEntradaSaida = entity0.DESC_TIPO_ENTRADA_SAIDA, 
               Emissao = entity0.EMISSAO, 
               EntradaCancelada = entity0.ENTRADA_CANCELADA, 
               EntradaConferida = entity0.ENTRADA_CONFERIDA, 
               EntradaEncerrada = entity0.ENTRADA_ENCERRADA, 
               EntradaPor = entity0.ENTRADA_POR, 
               EntradaSemProdutos = entity0.ENTRADA_SEM_PRODUTOS, 
               FatorPreco = entity0.FATOR_PRECO, 
               Filial = entity0.FILIAL, 
               FilialOrigem = entity0.FILIAL_ORIGEM_FK, 
               Fornecedor = entity0.FORNECEDOR, 
               NumeroNfTransferencia = entity0.NUMERO_NF_TRANSFERENCIA, 
               Obs = entity0.OBS, 
               PedidoStatusLoja = entity0.PEDIDO_STATUS_LOJA, 
               QtdeNaoConferida = entity0.QTDE_NAO_CONFERIDA, 
               QtdeTotal = entity0.QTDE_TOTAL, 
               Responsavel = entity0.RESPONSAVEL, 
               RomaneioNfSaida = entity0.ROMANEIO_NF_SAIDA, 
               RomaneioProduto = entity0.ROMANEIO_PRODUTO, 
               SerieNfEntrada = entity0.SERIE_NF_ENTRADA, 
               StatusTransito = entity0.STATUS_TRANSITO, 
               TipoEntradaSaida = entity0.TIPO_ENTRADA_SAIDA, 
               ValorNaoConferido = entity0.VALOR_NAO_CONFERIDO, 
               ValorTotal = entity0.VALOR_TOTAL, 
               FiltroRep = ("FILIAL=" + entity0.FILIAL + "{#}ROMANEIO_PRODUTO=" + entity0.ROMANEIO_PRODUTO), 
               TabelaRep = "LOJA_ENTRADAS"
            });

            // These filters are applied before Skip/Take, so the page is cut from the rows they
            // keep.
            SetLojaEntradasBusinessFilter(ref query, entitySearchList);
            // For example, skip 20 and take 10 return the 21st to 30th rows of the ordered,
            // filtered set.
            query = query.Skip(skip).Take(take);
            // OnSearching receives the already paged query by reference, so anything it adds
            // applies only within this page and it may replace the query.
            LojaEntradas.OnSearching(ref query, true, entitySearchList);

            // Nothing has run against the database yet: the query executes when enumerated, after
            // any composition the framework adds.
            return query;
        }

        /// <summary>
        /// This uses the same forwarding pattern for LojaEntradasProduto, with that entity's
        /// authorization attributes.
        /// </summary>
        [Query(HasSideEffects = false)]
        [LojaEntradasProdutoQueryCustomAuthorizationAuto]
        [LojaEntradasProdutoQueryCustomAuthorization]
        public IQueryable<LojaEntradasProduto> GetJsonPagedLojaEntradasProduto(string serializedEntitySearch, int skip, int take)
        {
            // The arguments pass through unchanged, so paging and criteria behave exactly as in
            // GetPagedLojaEntradasProduto.
            return GetPagedLojaEntradasProduto(serializedEntitySearch, skip, take);
        }
    }
}
