/*
 * Exposes a client-callable, filtered query over purchase records for this domain service. The
 * search method checks authorization unless the instance is already marked secure. It then turns a
 * serialized list of search criteria into a parameterized predicate and projects matching rows
 * into Compras objects. Finally it applies a business filter that receives the original criteria.
 * IsSecure is state shared across calls on the same instance: once a check passes, later calls
 * skip the explicit check. The second query method forwards its argument to a no-associations
 * variant and returns that result unchanged.
 */
namespace Beltaro.ETL9004.BO.LorveRexLojaCompras
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.Data;
    using System.Linq;
    using System.ServiceModel.DomainServices;
    using System.ServiceModel.DomainServices.EntityFramework;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;
    using System.Data.Objects;
    using Beltaro.Data;
    using Beltaro.Tools;
    using Beltaro.POS9508.EDM;

    [EnableClientAccess]
    [LorveRexLojaComprasDomainServiceCustomAuthorization]
    public partial class LorveRexLojaComprasDomainService : LinqToEntitiesDomainService<POS9508>, IDataServiceContext
    {

        /// <summary>
        /// Busca as Compras por filtro
        /// </summary>
        [ComprasQueryCustomAuthorization]
        [Query(HasSideEffects = true)]
        [ComprasQueryCustomAuthorizationAuto]
        public IQueryable<Compras> GetComprasByEntitySearch(string serializedEntitySearch)
        {
            // The flag is only ever set to true in this method, so a passed check lasts for the
            // rest of this instance's lifetime.
            if (this.IsSecure == false)
            {
                // The check runs when no operation context exists or the current operation
                // is neither this method nor GetJsonComprasByEntitySearch; the names are wrapped
                // in commas so one name cannot match inside another. When called under these
                // names, the explicit check is skipped here.
                if (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null ||
                    ",GetComprasByEntitySearch,GetJsonComprasByEntitySearch,".Contains(string.Concat(",", this.ServiceContext.Operation.Name, ",")) == false)
                {
                    // The attribute is evaluated against the service itself; any result other than
                    // Allowed throws DomainException with the result's message, so no query is
                    // built.
                    var result = new ComprasQueryCustomAuthorizationAutoAttribute()
                                 .Authorize(this);

                    if (result != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
                        throw new DomainException(result.ErrorMessage);

                    // Set only after the check returns Allowed; a thrown exception leaves the flag
                    // false.
                    this.IsSecure = true;
                }
            }

            // INICIO DA LOGICA DE CONSULTA
            List<EntitySearch> lstEntitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);

            // Cria a Query
            string orderBy = string.Empty;
            // GetEntityQueryExpression fills this list with the parameters that the generated
            // predicate text refers to, so the two must be passed to Where together.
            List<ObjectParameter> lstParameters = new List<ObjectParameter>();

            //substitui o nome do field para o nome que tem no DataKey ver EntitySearch.ReplaceFieldToFilterDataKey
            List<EntitySearch> lstEntitySearchAux = EntitySearch.ReplaceFieldToFilterDataKey(lstEntitySearch, typeof(Compras), true);
            // Builds the predicate text into the string named orderBy, which is then used as the
            // Where filter rather than as a sort. Rows are referred to through the "it" alias, the
            // default alias for ObjectQuery builder methods, and the renamed criteria list is used
            // here.
            ObjectContextExtensions.GetEntityQueryExpression(lstEntitySearchAux, ref orderBy, lstParameters, "", "it", 0);

            // A null or empty serialized search gives an empty criteria list and an empty
            // expression; "true" makes Where keep every row instead of failing on empty text.
            if (orderBy.IsNullOrEmpty())
                orderBy = "true";

            // The projection is deferred and runs only when the caller enumerates the result.
            // FiltroRep is derived from the row's order number: a PEDIDO value of 123 gives
            // "PEDIDO=123", paired with the fixed table name "COMPRAS".
            IQueryable<Compras> qr = this.ObjectContext.COMPRAS.Where(orderBy, lstParameters.ToArray()).Select(entity0 => new Compras
            {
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
                DescTipoOperacao = entity0.DESC_TIPO_OPERACAO,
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

            // Receives the original criteria, not the renamed copy, and takes qr by ref, so it may
            // replace the query that is returned.
            this.SetComprasBusinessFilter(ref qr, lstEntitySearch);
            return qr;
        }

        /// <summary>
        /// Declared without side effects, unlike the search above; it adds no logic of its own and
        /// returns whatever GetComprasByEntitySearchNoAssociations yields for the same string.
        /// </summary>
        [ComprasQueryCustomAuthorization]
        [ComprasQueryCustomAuthorizationAuto]
        [Query(HasSideEffects = false)]
        public IQueryable<Compras> GetJsonComprasByEntitySearchNoAssociations(string serializedEntitySearch)
        {
            return this.GetComprasByEntitySearchNoAssociations(serializedEntitySearch);
        }
    }
}
