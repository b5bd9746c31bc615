/*
 * Builds the filtered, ordered query of purchase rows from the Loja COMPRAS table, including the
 * Compras projection, for the domain service. A serialized list of EntitySearch criteria is
 * deserialized and converted into an Entity SQL predicate with its parameters. That predicate is
 * applied to the table before the projection, and the business filter then runs over the result. A
 * second query method forwards its argument to the NoAssociations search unchanged.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Data;
using System.Linq;
using System.ServiceModel.DomainServices.EntityFramework;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.Data.Objects;
using Beltaro.Data;
using Beltaro.Tools;
using SolsaDex.EDM;
using Beltaro.Business.Tools;

namespace Beltaro.ETL9001.BO.LjEtlLojaCompras
{
    /// <summary>
    /// DomainDataSource para a tabela COMPRAS, da Loja.
    /// </summary>
    public partial class LjEtlLojaComprasDomainService
    {
        // *** Este arquivo tem codigo inserido/alterado automaticamente pelo padrão Factory (Begin/End) *** //

        [ComprasQueryCustomAuthorizationAuto]
        [ComprasQueryCustomAuthorization]
        [QueryAttribute(HasSideEffects = true)]
        public IQueryable<Compras> GetComprasByEntitySearch(string serializedEntitySearch)
        {
            #region Block of Statements inserted/replaced by Factory (Method Begin)

            // The manual authorization runs only when IsSecure is false and the call did not
            // arrive as one of the two listed operations. It also runs when the authorization
            // context, service context or operation is missing. Wrapping both the list and the
            // name in commas forces a whole-name match, so an operation named GetCompras becomes
            // ",GetCompras," and does not match inside the longer names.
            if (!IsSecure && (base.AuthorizationContext == null || base.ServiceContext == null || base.ServiceContext.Operation == null || !",GetComprasByEntitySearch,GetJsonComprasByEntitySearch,".Contains("," + base.ServiceContext.Operation.Name + ",")))
            {
                var __authorization = new ComprasQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (__authorization != AuthorizationResult.Allowed)
                {
                    // A denied result stops the query here, and the domain exception carries the
                    // authorizer's message.
                    throw new DomainException(__authorization.ErrorMessage);
                }
                // Setting IsSecure lets later calls on this same service instance skip the check.
                IsSecure = true;
            }
            // When the string tests as null or empty, an empty filter list is used instead of
            // deserializing.
            List<EntitySearch> __filter = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);

            string SqlFilter = string.Empty; List<ObjectParameter> oParams = new List<ObjectParameter>();
            // The rewritten copy is used only to build the SQL. The original __filter is still
            // passed to the business filter further down.
            List<EntitySearch> __filterDataKey = EntitySearch.ReplaceFieldToFilterDataKey(__filter, typeof(Compras), true);
            // The "it" alias matches the alias that Entity Framework's ObjectQuery gives the row
            // in string predicates. SqlFilter is filled through ref, and the parameters are added
            // into oParams.
            ObjectContextExtensions.GetEntityQueryExpression(__filterDataKey, ref SqlFilter, oParams, "", "it", 0);
            if (SqlFilter.IsNullOrEmpty())
            {
                // With no criteria, the constant predicate "true" lets Where still receive a valid
                // expression, and every row matches.
                SqlFilter = "true";
            }
            // The predicate and parameters are applied to COMPRAS before the ordering and
            // projection, so the filter works on the table's column names.
            var query = from entity0 in (ObjectContext.COMPRAS.Where(SqlFilter, oParams.ToArray()))
            orderby entity0.DATA_PARA_TRANSFERENCIA
                        select new Compras()
                        {
                            // FiltroRep joins "PEDIDO=" with the order number, so an order 123
                            // gives "PEDIDO=123". TabelaRep is always "COMPRAS".
                            AprovadoPor = entity0.APROVADO_POR,
                            AprovadorPor = entity0.APROVADOR_POR,
                            Cadastramento = entity0.CADASTRAMENTO,
                            ComprimentoDeRolos = entity0.COMPRIMENTO_DE_ROLOS,
                            CondicaoPgto = entity0.CONDICAO_PGTO,
                            CtrlMultEntregas = entity0.CTRL_MULT_ENTREGAS,
                            DataAprovacao = entity0.DATA_APROVACAO,
                            DataFaturamentoRelativo = entity0.DATA_FATURAMENTO_RELATIVO,
                            DataParaTransferencia = entity0.DATA_PARA_TRANSFERENCIA,
                            Desconto = entity0.DESCONTO,
                            Emissao = entity0.EMISSAO,
                            Encargo = entity0.ENCARGO,
                            EntregaAceitavel = entity0.ENTREGA_ACEITAVEL,
                            FilialAEntregar = entity0.FILIAL_A_ENTREGAR,
                            FilialAFaturar = entity0.FILIAL_A_FATURAR,
                            FilialCobranca = entity0.FILIAL_COBRANCA,
                            Fornecedor = entity0.FORNECEDOR,
                            FreteAPagar = entity0.FRETE_A_PAGAR,
                            IdAssinaturaDocumento = entity0.ID_ASSINATURA_DOCUMENTO,
                            MarcaVolumes = entity0.MARCA_VOLUMES,
                            Natureza = entity0.NATUREZA,
                            NaturezaEntrada = entity0.NATUREZA_ENTRADA,
                            Obs = entity0.OBS,
                            OrigemDaCompra = entity0.ORIGEM_DA_COMPRA,
                            Pedido = entity0.PEDIDO,
                            PedidoCompraOrigem = entity0.PEDIDO_COMPRA_ORIGEM,
                            PedidoFornecedor = entity0.PEDIDO_FORNECEDOR,
                            PedidoVenda = entity0.PEDIDO_VENDA,
                            Programacao = entity0.PROGRAMACAO,
                            RateioCentroCusto = entity0.RATEIO_CENTRO_CUSTO,
                            RateioFilial = entity0.RATEIO_FILIAL,
                            RequeridoPor = entity0.REQUERIDO_POR,
                            StatusAprovacao = entity0.STATUS_APROVACAO,
                            StatusCompra = entity0.STATUS_COMPRA,
                            TipoCompra = entity0.TIPO_COMPRA,
                            TotQtdeEntregar = entity0.TOT_QTDE_ENTREGAR,
                            TotQtdeOriginal = entity0.TOT_QTDE_ORIGINAL,
                            TotValorDespesa = entity0.TOT_VALOR_DESPESA,
                            TotValorEntregar = entity0.TOT_VALOR_ENTREGAR,
                            TotValorOriginal = entity0.TOT_VALOR_ORIGINAL,
                            Transportadora = entity0.TRANSPORTADORA,
                            ValorIpi = entity0.VALOR_IPI,
                            FiltroRep = "PEDIDO=" + entity0.PEDIDO,
                            TabelaRep = "COMPRAS"
                        };

            #endregion

            IQueryable<Compras> __result = query;
            // The query is passed by ref, so the business filter may swap in a different query
            // before it is returned. Nothing runs against the database until the caller enumerates
            // it.
            SetComprasBusinessFilter(ref __result, __filter);
            return __result;
        }
        [ComprasQueryCustomAuthorizationAuto]
        [ComprasQueryCustomAuthorization]
        [QueryAttribute(HasSideEffects = false)] 
        public IQueryable<Compras> GetJsonComprasByEntitySearchNoAssociations(string serializedEntitySearch)
        {
            // Returns the NoAssociations search result as is; no JSON conversion happens in this
            // method.
            return GetComprasByEntitySearchNoAssociations(serializedEntitySearch);
        }
    }
}
