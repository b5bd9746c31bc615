/*
 * Exposes client-callable queries over the LOJA_PGTO_CLIENTE_QUITADOS table of the POS9502 entity
 * model. Each JSON-named method hands its serialized condition string straight to a sibling query
 * of the same service. The filtering query deserializes a list of EntitySearch conditions, adapts
 * them to the LojaPgtoClienteQuitados type and turns them into a string predicate plus parameters.
 * It then applies that predicate to the table and projects each row into a LojaPgtoClienteQuitados
 * object. The query returned is not yet executed.
 */
namespace Beltaro.ETL9002.BO.LjEtlLojaCaixaLancamentos
{
    #region using
    using System.Data.Objects;
    using System.Linq;
    using System.Linq.Expressions;
    using System.ServiceModel.DomainServices.EntityFramework;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices;
    using System.ServiceModel.DomainServices.Server;
    using Beltaro.Data;
    using Beltaro.Tools;
    #endregion
    /// <summary>
    /// Serviço responsável para manutenção das classes geradas a partir das tabelas:
    /// LOJA_PGTO_CLIENTE_QUITADOS
    /// </summary>
    [EnableClientAccess()]
    [LjEtlLojaCaixaLancamentosDomainServiceCustomAuthorization()]
    [DomainIdentifier("ProcessorOverviewLjEtlLojaCaixaLancamentosDomainService", CodeProcessor = typeof(MethodPatchingCodeProcessor))]
    public partial class LjEtlLojaCaixaLancamentosDomainService : LinqToEntitiesDomainService<Beltaro.POS9502.EDM.POS9502>, IDataServiceContext
    {
        /// <summary>
        /// JSON Pattern.
        /// Método responsável por obter a coleção de LojaPgtoClienteQuitados.
        /// </summary>
        /// <param name="serializedEntitySearch">Lista de condições para filtro.</param>
        /// <returns>Coleção de LojaPgtoClienteQuitados filtrada.</returns>
        [Query(HasSideEffects = false)]
        [LojaPgtoClienteQuitadosQueryCustomAuthorization()]
        public IQueryable<LojaPgtoClienteQuitados> GetJsonLojaPgtoClienteQuitadosByEntitySearch(string serializedEntitySearch)
        {
            // Marked HasSideEffects = false while its target is marked true; in RIA Services this
            // lets clients invoke this variant with GET, and both return the same query.
            return this.GetLojaPgtoClienteQuitadosByEntitySearch(serializedEntitySearch);
        }

        /// <summary>
        /// Método responsável por obter a coleção de LojaPgtoClienteQuitados.
        /// </summary>
        /// <param name="serializedEntitySearch">Lista de condições para filtro.</param>
        /// <returns>Coleção de LojaPgtoClienteQuitados filtrada.</returns>
        [Query(HasSideEffects = true)]
        [LojaPgtoClienteQuitadosQueryCustomAuthorization()]
        public IQueryable<LojaPgtoClienteQuitados> GetLojaPgtoClienteQuitadosByEntitySearch(string serializedEntitySearch)
        {
            // An empty condition string yields an empty condition list instead of being
            // deserialized, so callers can ask for all rows by passing nothing.
            var entitySearch = serializedEntitySearch.IsNullOrEmpty() ?
                new System.Collections.Generic.List<EntitySearch>() : SerializationManager<System.Collections.Generic.List<EntitySearch>>.StringToObject(serializedEntitySearch);
            var whereClauseExpression = string.Empty;
            var whereClauseParameters = new System.Collections.Generic.List<ObjectParameter>();
            // The conditions are adapted for the LojaPgtoClienteQuitados type, and only this
            // adapted list, not the raw one, feeds the expression builder below.
            var fixedEntitySearch = EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(LojaPgtoClienteQuitados), true);
            // Fills whereClauseExpression through ref and appends ObjectParameter entries to the
            // list; "it" is the Entity SQL alias ObjectQuery uses for the current row, so
            // predicate text must refer to columns as it.COLUMN.
            fixedEntitySearch.GetEntityQueryExpression(ref whereClauseExpression, whereClauseParameters, string.Empty, "it", 0);

            // With no conditions the builder leaves the string empty, so the string-based Where
            // gets the literal predicate "true", which matches every row.
            if ((whereClauseExpression.IsNullOrEmpty()))
            {
                whereClauseExpression = "true";
            }

            // This Where takes an Entity SQL predicate string with its parameters and runs as part
            // of the database query.
            var startQueryObjectQuery = this.ObjectContext.LOJA_PGTO_CLIENTE_QUITADOS.Where(whereClauseExpression, whereClauseParameters.ToArray());

            // Copies each table column into the matching LojaPgtoClienteQuitados property; the
            // projection is composed onto the same query, so nothing is loaded here.
            var startQuery = startQueryObjectQuery.Select(entity0 => new LojaPgtoClienteQuitados
                                        {
                                            ChequeCartao = entity0.CHEQUE_CARTAO,
                ChequeCartaoQuitado = entity0.CHEQUE_CARTAO_QUITADO,
                CodigoAdministradora = entity0.CODIGO_ADMINISTRADORA,
                CodigoFilial = entity0.CODIGO_FILIAL,
                DataHoraTef = entity0.DATA_HORA_TEF,
                DataParaTransferencia = entity0.DATA_PARA_TRANSFERENCIA,
                Documento = entity0.DOCUMENTO,
                Emissao = entity0.EMISSAO,
                Finalizacao = entity0.FINALIZACAO,
                JurosDesconto = entity0.JUROS_DESCONTO,
                LancamentoCaixa = entity0.LANCAMENTO_CAIXA,
                NumeroAprovacaoCartao = entity0.NUMERO_APROVACAO_CARTAO,
                NumeroLote = entity0.NUMERO_LOTE,
                ParcelamentoNaVenda = entity0.PARCELAMENTO_NA_VENDA,
                RedeControladora = entity0.REDE_CONTROLADORA,
                Terminal = entity0.TERMINAL,
                ValorPago = entity0.VALOR_PAGO,
                ValorPagoMoeda = entity0.VALOR_PAGO_MOEDA,
                Vencimento = entity0.VENCIMENTO
                                        });

            // The result stays an unexecuted IQueryable, so RIA Services can add client-requested
            // sorting or paging before it runs.
            return startQuery;
        }

        /// <summary>
        /// JSON Pattern.
        /// Método responsável por obter a coleção de LojaCaixaLancamentos.
        /// </summary>
        /// <param name="serializedEntitySearch">Lista de condições para filtro.</param>
        /// <returns>Coleção de LojaCaixaLancamentos filtrada.</returns>
        [Query(HasSideEffects = false)]
        [LojaCaixaLancamentosQueryCustomAuthorization()]
        public IQueryable<LojaCaixaLancamentos> GetJsonLojaCaixaLancamentosByEntitySearchNoAssociations(string serializedEntitySearch)
        {
            // Delegates to the query of the same name without the Json prefix, marked
            // HasSideEffects = false under its own LojaCaixaLancamentos authorization attribute.
            return this.GetLojaCaixaLancamentosByEntitySearchNoAssociations(serializedEntitySearch);
        }
    }
}
