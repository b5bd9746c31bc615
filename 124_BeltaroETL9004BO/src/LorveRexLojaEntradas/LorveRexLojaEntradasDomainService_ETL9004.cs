// ReSharper disable UnusedMember.Global

using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Objects;
using System.Linq;
using System.ServiceModel.DomainServices;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.ServiceModel.DomainServices.EntityFramework;
using System.ComponentModel.DataAnnotations;
using System.Linq.Expressions;
using Beltaro.POS9508.EDM;
using Beltaro.Data;
using Beltaro.Tools;

namespace Beltaro.ETL9004.BO.LorveRexLojaEntradas
{
    using POS9508 = Beltaro.POS9508.EDM.POS9508;
    public partial class LorveRexLojaEntradasDomainService : LinqToEntitiesDomainService<POS9508> , IDataServiceContext
    {
        [Query(HasSideEffects = false)]
        [LojaEntradasQueryCustomAuthorization]
        [LojaEntradasQueryCustomAuthorizationAuto]
        public IQueryable<LojaEntradas> GetJsonLojaEntradasByEntitySearchNoAssociations(string serializedEntitySearch)
        {
            return GetLojaEntradasByEntitySearchNoAssociations(serializedEntitySearch);
        }

        /// <summary>
        /// Runs the search and all checks; the Json variant calls this. Marked HasSideEffects =
        /// true, so RIA Services clients must send it as a POST, while the Json variant, marked
        /// false, can be called with a GET.
        /// </summary>
        [LojaEntradasQueryCustomAuthorization]
        [Query(HasSideEffects = true)]
        [LojaEntradasQueryCustomAuthorizationAuto]
        public IQueryable<LojaEntradas> GetLojaEntradasByEntitySearchNoAssociations(string serializedEntitySearch)
        {
            // Checks access only on the first call per instance; once IsSecure is set to true,
            // later calls on the same service instance skip this block.
            if (IsSecure == false)
            {
                // The name is wrapped in commas before the lookup so only a whole operation name
                // matches. For example, an operation named GetLojaEntradas becomes
                // ",GetLojaEntradas,", which is not in the list. When a listed operation is
                // running, the explicit check below is skipped and nothing else happens here.
                if ((AuthorizationContext != null) && (ServiceContext != null) && (ServiceContext.Operation != null)
                    && (",GetLojaEntradasByEntitySearchNoAssociations,GetJsonLojaEntradasByEntitySearchNoAssociations,".Contains("," + ServiceContext.Operation.Name + ",")))
                {
                }
                else
                {
                    // Runs the automatic authorization attribute by hand for calls that do not
                    // come through one of the two listed operations, such as a direct call from
                    // other server code.
                    AuthorizationResult results = new LojaEntradasQueryCustomAuthorizationAutoAttribute().Authorize(this);
                    if (results != AuthorizationResult.Allowed)
                    {
                        throw new DomainException(results.ErrorMessage);
                    }
                    // Set only after the check passes, so a denied call throws first and leaves
                    // the flag false.
                    IsSecure = true;
                }
            }

            // A null or empty argument gives an empty list, which means no filter, so every closed
            // entry is returned.
            List<EntitySearch> geEntitySearchList = serializedEntitySearch.IsNullOrEmpty()
                ? new List<EntitySearch>()
                : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);

            string filterQuery = string.Empty;
            List<ObjectParameter> filterParameters = new List<ObjectParameter>();
            // The search list is remapped against the LojaEntradas type before the filter text and
            // its parameters are built from it.
            List<EntitySearch> geEntitySearchListSingleQuery = EntitySearch.ReplaceFieldToFilterDataKey(geEntitySearchList, typeof(LojaEntradas), true);
            geEntitySearchListSingleQuery.GetEntityQueryExpression(ref filterQuery, filterParameters);
            // An empty filter becomes "true" so the string-based Where below still gets a valid
            // predicate that matches every row.
            filterQuery = (filterQuery.IsNullOrEmpty()) ? "true" : filterQuery;

            // Only rows with ENTRADA_ENCERRADA equal to 1 are returned. FiltroRep joins the two
            // key columns with "{#}". For example, FILIAL 01 and ROMANEIO_PRODUTO 500 give
            // "FILIAL=01{#}ROMANEIO_PRODUTO=500".
            var query = ObjectContext.LOJA_ENTRADAS.Where(filterQuery, filterParameters.ToArray()).Where(entity0 => (System.Int16)entity0.ENTRADA_ENCERRADA == 1).Select(entity0 => new LojaEntradas()
            {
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
                FiltroRep = "FILIAL=" + entity0.FILIAL + "{#}ROMANEIO_PRODUTO=" + entity0.ROMANEIO_PRODUTO,
                TabelaRep = "LOJA_ENTRADAS",
            });

            IQueryable<LojaEntradas> result = query;

            // Gets the original search list, not the remapped one, and may replace the query
            // through the ref parameter.
            SetLojaEntradasBusinessFilter(ref result, geEntitySearchList);

            // The entity's search hook runs last, on the already filtered query, and can also
            // replace it.
            LojaEntradas.OnSearching(ref result, true, geEntitySearchList);

            return result;
        }

        [Query(HasSideEffects = false)]
        [LojaEntradasProdutoQueryCustomAuthorizationAuto]
        [LojaEntradasProdutoQueryCustomAuthorization]
        public IQueryable<LojaEntradasProduto> GetJsonLojaEntradasProdutoByEntitySearchNoAssociations(string serializedEntitySearch)
        {
            // Passes the search text unchanged to the non-Json product search.
            return GetLojaEntradasProdutoByEntitySearchNoAssociations(serializedEntitySearch);
        }
    }
}
