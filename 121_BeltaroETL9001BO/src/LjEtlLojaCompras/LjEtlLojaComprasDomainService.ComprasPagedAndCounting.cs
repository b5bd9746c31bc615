/*
 * Serves paged reads and row counts of purchase-order rows from the COMPRAS table. The paged query
 * and the count both turn the same serialized search criteria into an Entity SQL predicate with
 * parameters and apply it to COMPRAS. The paged query then orders the rows by PEDIDO, projects
 * each one into a Compras object, applies the business filter, and finally skips and takes. The
 * CondEntPgtos JSON entry point passes its arguments unchanged to the matching paged query.
 */
namespace Beltaro.ETL9001.BO.LjEtlLojaCompras {
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Data.Objects;
    using System.ComponentModel.DataAnnotations;
    using System.Data.Entity;
    using System.Diagnostics.CodeAnalysis;
    using System.Linq;
    using System.ServiceModel.DomainServices;
    using System.ServiceModel.DomainServices.EntityFramework;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;
    using Beltaro.Data;
    using Beltaro.Tools;
    using SolsaDex.EDM;
    using Beltaro.POS9503.EDM;


    // Implements application logic using the POS9503 context.
    public partial class LjEtlLojaComprasDomainService {

        #region Compras

        [ComprasQueryCustomAuthorization]
        [ComprasQueryCustomAuthorizationAuto]
        [Query(HasSideEffects = true)]
        public IQueryable<Compras> GetPagedCompras(System.String serializedEntitySearch, int skip, int take) {
            #region Security

            // when the business is being called as client connection this explicitly calls custom authorization methods
            if (!IsSecure) {
                // The explicit check is skipped only when both contexts exist and the current
                // operation is GetPagedCompras or GetJsonPagedCompras. Wrapping the name in commas
                // makes Contains match whole names only, so an operation named "PagedCompras"
                // would not match.
                if ((AuthorizationContext == null) || (ServiceContext == null) || (ServiceContext.Operation == null) || !",GetPagedCompras,GetJsonPagedCompras,".Contains("," + ServiceContext.Operation.Name + ",")) {
                    AuthorizationResult authorizationResult;
                    // Unlike the attributes on the method, this call runs the authorization
                    // directly against this service instance.
                    authorizationResult = new ComprasQueryCustomAuthorizationAutoAttribute().Authorize(this);
                    // Any result other than Allowed stops the query with the authorizer's error
                    // message as a DomainException.
                    if (authorizationResult != AuthorizationResult.Allowed) {
                        throw new DomainException(authorizationResult.ErrorMessage);
                    }
                    // Marks the instance as secured, so later calls on the same instance skip this
                    // block.
                    IsSecure = true;
                }
            }
            #endregion

            // A null or empty string becomes an empty criteria list, so no filter is applied.
            List<EntitySearch> entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);

            string searchExpression = String.Empty;
            List<ObjectParameter> searchParameters = new List<ObjectParameter>();
            List<EntitySearch> entityDataSearch = EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(Compras), true);
            // This call fills searchExpression through ref and adds entries to searchParameters.
            // "it" is the Entity SQL alias for the current row.
            this.ObjectContext.GetEntityQueryExpression(entityDataSearch, ref searchExpression, searchParameters, "", "it", 0);
            // Without criteria the expression stays empty. "true" keeps the Where call valid and
            // matches every row.
            if (searchExpression.IsNullOrEmpty()) {
                searchExpression = "true";
            }

            // Ordering by PEDIDO before the projection gives Skip a fixed sequence, because LINQ
            // to Entities needs an ordered query before it can apply Skip.
            IOrderedQueryable<Beltaro.POS9503.EDM.COMPRAS> linqQuery = this.ObjectContext.COMPRAS.Where(searchExpression, searchParameters.ToArray()).OrderBy(entity0 => entity0.PEDIDO);

            // Each row is mapped field by field. FiltroRep is built from the key, so PEDIDO 123
            // becomes "PEDIDO=123". TabelaRep is always "COMPRAS".
            var result = linqQuery.Select(entity0 => new Compras() {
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
                TabelaRep = "COMPRAS",
            });
            // Receives the unmapped criteria and the query by ref, so it may replace the query
            // before paging.
            SetComprasBusinessFilter(ref result, entitySearch);
            // Paging runs after the business filter. For example, skip 20 and take 10 return the
            // 21st to 30th filtered rows in PEDIDO order.
            result = result.Skip(skip).Take(take);

            // The query is returned deferred. It is executed only when the caller enumerates it.
            return result;
        }

        [Invoke(HasSideEffects = true)]
        [ComprasQueryCustomAuthorization]
        [ComprasQueryCustomAuthorizationAuto]
        public int GetComprasCounting(System.String serializedEntitySearch) {
            // Builds the same criteria, expression and parameters as GetPagedCompras, but without
            // the in-method security block.
            List<EntitySearch> entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);

            string searchExpression = String.Empty;
            List<ObjectParameter> searchParameters = new List<ObjectParameter>();
            List<EntitySearch> entityDataSearch = EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(Compras), true);
            this.ObjectContext.GetEntityQueryExpression(entityDataSearch, ref searchExpression, searchParameters, "", "it", 0);
            if (searchExpression.IsNullOrEmpty()) {
                searchExpression = "true";
            }

            // No ordering or projection is applied, because only the number of rows is needed.
            ObjectQuery<Beltaro.POS9503.EDM.COMPRAS> queryResult = this.ObjectContext.COMPRAS.Where(searchExpression, searchParameters.ToArray());

            // The count covers rows matching the predicate only. SetComprasBusinessFilter is not
            // applied here.
            return queryResult.Select(entity => 1).Count();
        }

        #endregion

        #region CondEntPgtos

        [CondEntPgtosQueryCustomAuthorization]
        [CondEntPgtosQueryCustomAuthorizationAuto]
        [Query(HasSideEffects = false)]
        public IQueryable<CondEntPgtos> GetJsonPagedCondEntPgtos(System.String serializedEntitySearch, int skip, int take) {
            // Passes the arguments straight through, so paging and filtering work the same as in
            // GetPagedCondEntPgtos.
            return this.GetPagedCondEntPgtos(serializedEntitySearch, skip, take);
        }

        #endregion

    }
}
