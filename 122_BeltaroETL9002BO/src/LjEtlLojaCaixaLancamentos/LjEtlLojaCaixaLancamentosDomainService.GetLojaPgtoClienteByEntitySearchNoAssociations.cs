/*
 * Builds queries over payment records from a serialized list of search filters. The first method
 * turns the filter string into a parameterized string predicate, runs it against LOJA_PGTO_CLIENTE
 * and copies each row's scalar columns into a LojaPgtoCliente, leaving associations empty. The
 * second method passes its string unchanged to
 * GetLojaPgtoClienteQuitadosByEntitySearchNoAssociations and returns that query as is.
 */
namespace Beltaro.ETL9002.BO.LjEtlLojaCaixaLancamentos
{
    using Beltaro.POS9502.EDM;
    using Beltaro.Data;
    using Beltaro.POS9531.EDM;
    using Beltaro.POS9508.EDM;
    using Beltaro.POS9503.EDM;
    using Beltaro.POS9522.EDM;
    using Beltaro.Tools;
    using System.Collections.Generic; 
    using System.ComponentModel.DataAnnotations; 
    using System.Data;
    using System.Transactions; 
    using System.Linq; 
    using System.Linq.Expressions;
    using System.ServiceModel.DomainServices.EntityFramework;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;
    using System.Data.Objects.DataClasses;
    using System.Data.Objects;

    public partial class LjEtlLojaCaixaLancamentosDomainService : LinqToEntitiesDomainService<POS9502> , IDataServiceContext
    {
        #region Extended Queries
        /// <summary>
        /// HasSideEffects = true makes RIA Services clients send this query as a POST instead of a
        /// GET.
        /// </summary>
        [Query(HasSideEffects = true)]
        [LojaPgtoClienteQueryCustomAuthorization()]
        public IQueryable<LojaPgtoCliente> GetLojaPgtoClienteByEntitySearchNoAssociations(string serializedEntitySearch)
        {
            #region [Montagem da Query com as Restrições]
            // A null or empty string gives an empty filter list, so every row matches.
            List<EntitySearch> restrictionFilters = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            string restrictionExpression = string.Empty;
            List<ObjectParameter> restrictionParameters = new List<ObjectParameter>();

            restrictionFilters = EntitySearch.ReplaceFieldToFilterDataKey(restrictionFilters, typeof(LojaPgtoCliente), true);

            // Writes the predicate text into restrictionExpression and adds its values to
            // restrictionParameters, so values are bound as parameters rather than placed in the
            // text.
            restrictionFilters.GetEntityQueryExpression(ref restrictionExpression, restrictionParameters);
            // With no filters the expression stays empty; "true" makes Where match every row
            // instead of receiving an empty predicate.
            if (restrictionExpression.IsNullOrEmpty())
                restrictionExpression = "true"; 
            #endregion

            // Where with a string and ObjectParameters runs an Entity SQL predicate; the query is
            // deferred until the result is enumerated.
            ObjectQuery<LOJA_PGTO_CLIENTE> query = ObjectContext.LOJA_PGTO_CLIENTE.Where(restrictionExpression, restrictionParameters.ToArray());
            #region [Limpando as associações]
            // The projection copies only scalar columns, so no related entities are loaded, and
            // the result stays an IQueryable that callers can still compose.
            return (from c in query
                    select new LojaPgtoCliente { 
                       Agencia = c.AGENCIA, 
                       Banco = c.BANCO, 
                       ChequeCartao = c.CHEQUE_CARTAO, 
                       CodigoAdministradora = c.CODIGO_ADMINISTRADORA, 
                       CodigoCliente = c.CODIGO_CLIENTE, 
                       CodigoFilial = c.CODIGO_FILIAL, 
                       ContaCorrente = c.CONTA_CORRENTE, 
                       Cotacao = c.COTACAO, 
                       DataHoraTef = c.DATA_HORA_TEF, 
                       DataParaTransferencia = c.DATA_PARA_TRANSFERENCIA, 
                       Finalizacao = c.FINALIZACAO, 
                       JurosDescontoTotal = c.JUROS_DESCONTO_TOTAL, 
                       LancamentoCaixa = c.LANCAMENTO_CAIXA, 
                       Moeda = c.MOEDA, 
                       NumeroAprovacaoCartao = c.NUMERO_APROVACAO_CARTAO, 
                       NumeroLote = c.NUMERO_LOTE, 
                       NumeroTitulo = c.NUMERO_TITULO, 
                       ParcelasCartao = c.PARCELAS_CARTAO, 
                       RedeControladora = c.REDE_CONTROLADORA, 
                       Terminal = c.TERMINAL, 
                       TipoCrediario = c.TIPO_CREDIARIO, 
                       TipoPgto = c.TIPO_PGTO, 
                       ValorPagoTotal = c.VALOR_PAGO_TOTAL, 
                       ValorPagoTotalMoeda = c.VALOR_PAGO_TOTAL_MOEDA, 
                       Vencimento = c.VENCIMENTO,
                    });
            #endregion
        }

        [Query(HasSideEffects = false)]
        [LojaPgtoClienteQuitadosQueryCustomAuthorization()]
        public IQueryable<LojaPgtoClienteQuitados> GetJsonLojaPgtoClienteQuitadosByEntitySearchNoAssociations(string serializedEntitySearch)
        {
            // The filter string is forwarded as is, so null and empty input are handled by the
            // called method.
            return GetLojaPgtoClienteQuitadosByEntitySearchNoAssociations(serializedEntitySearch);
        }
        #endregion
    }
}
