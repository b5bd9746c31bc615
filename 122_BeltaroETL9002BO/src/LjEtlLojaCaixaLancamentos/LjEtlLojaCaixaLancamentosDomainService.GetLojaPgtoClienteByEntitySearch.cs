/*
 * Builds a filtered query over store customer payment rows for a domain service client. A
 * serialized list of EntitySearch filters is deserialized and turned into an Entity SQL predicate
 * string plus its parameters. That predicate filters the LOJA_PGTO_CLIENTE set, and each row is
 * projected into a LojaPgtoCliente carrying its matching LOJA_PGTO_CLIENTE_QUITADOS rows. The
 * method only composes the query; it runs when the returned IQueryable is enumerated.
 */
#region Usings
using System.Collections.Generic;
using System.Linq;
using System.ServiceModel.DomainServices.EntityFramework;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using Beltaro.Data;
using Beltaro.Tools;
using System.Data.Objects;
using Beltaro.Business.Tools;
using Beltaro.ETL9002.BO.LjEtlLojaCaixaLancamentos;
using Beltaro.POS9502.EDM;
#endregion

namespace Beltaro.ETL9002.BO.LjEtlLojaCaixaLancamentos
{
    using POS9502 = Beltaro.POS9502.EDM.POS9502;
    /// <summary>
    /// Expose CRUD operations and custom methods for  of the 'ETL9002.BO.LjEtlLojaCaixaLancamentos' business object .
    /// </summary>
    public partial class LjEtlLojaCaixaLancamentosDomainService : LinqToEntitiesDomainService<POS9502>, IDataServiceContext
    {
        /// <summary>
        /// HasSideEffects makes RIA Services send this query by POST rather than GET.
        /// </summary>
        [Query(HasSideEffects = true)]
		[LojaPgtoClienteQueryCustomAuthorization()]
        public IQueryable<LojaPgtoCliente> GetLojaPgtoClienteByEntitySearch(string serializedEntitySearch)
        {
            // A null or empty argument gives an empty filter list, so the query returns every row.
            var lstEntitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            string strEntitySearchWhere = string.Empty;
            List<ObjectParameter> lstEntitySearchParameters = new List<ObjectParameter>();
            // Maps the filter field names against the LojaPgtoCliente type before the predicate is
            // built.
            lstEntitySearch = EntitySearch.ReplaceFieldToFilterDataKey(lstEntitySearch, typeof(LojaPgtoCliente), true);
            // Writes the predicate text into strEntitySearchWhere by ref and adds its parameters
            // to lstEntitySearchParameters, so the parameters stay in step with the text.
            lstEntitySearch.GetEntityQueryExpression(ref strEntitySearchWhere, lstEntitySearchParameters);
            if (strEntitySearchWhere.IsNullOrEmpty())
            {
                // The string overload of Where needs a predicate, so an empty filter becomes
                // "true", which matches all rows.
                strEntitySearchWhere = "true";
            }
            // The predicate is Entity SQL evaluated against the entity set, with the collected
            // parameters passed as an array.
            var query = this.ObjectContext.LOJA_PGTO_CLIENTE.Where(strEntitySearchWhere, lstEntitySearchParameters.ToArray());
            // Each nested payoff list is correlated to its parent on four keys: LANCAMENTO_CAIXA,
            // TERMINAL, CODIGO_FILIAL and CHEQUE_CARTAO. A parent with no matching rows gets an
            // empty list.
            return query.Select(entity0 => new LojaPgtoCliente() { Agencia = entity0.AGENCIA, Banco = entity0.BANCO, ChequeCartao = entity0.CHEQUE_CARTAO, CodigoAdministradora = entity0.CODIGO_ADMINISTRADORA, CodigoCliente = entity0.CODIGO_CLIENTE, CodigoFilial = entity0.CODIGO_FILIAL, ContaCorrente = entity0.CONTA_CORRENTE, Cotacao = entity0.COTACAO, DataHoraTef = entity0.DATA_HORA_TEF, DataParaTransferencia = entity0.DATA_PARA_TRANSFERENCIA, Finalizacao = entity0.FINALIZACAO, JurosDescontoTotal = entity0.JUROS_DESCONTO_TOTAL, LancamentoCaixa = entity0.LANCAMENTO_CAIXA, Moeda = entity0.MOEDA, NumeroAprovacaoCartao = entity0.NUMERO_APROVACAO_CARTAO, NumeroLote = entity0.NUMERO_LOTE, NumeroTitulo = entity0.NUMERO_TITULO, ParcelasCartao = entity0.PARCELAS_CARTAO, RedeControladora = entity0.REDE_CONTROLADORA, Terminal = entity0.TERMINAL, TipoCrediario = entity0.TIPO_CREDIARIO, TipoPgto = entity0.TIPO_PGTO, ValorPagoTotal = entity0.VALOR_PAGO_TOTAL, ValorPagoTotalMoeda = entity0.VALOR_PAGO_TOTAL_MOEDA, Vencimento = entity0.VENCIMENTO, LojaPgtoClienteQuitadosList = this.ObjectContext.LOJA_PGTO_CLIENTE_QUITADOS.Where(entity1 => ((((entity1.LANCAMENTO_CAIXA == entity0.LANCAMENTO_CAIXA) && (entity1.TERMINAL == entity0.TERMINAL)) && (entity1.CODIGO_FILIAL == entity0.CODIGO_FILIAL)) && (entity1.CHEQUE_CARTAO == entity0.CHEQUE_CARTAO))).Select(entity1 => new LojaPgtoClienteQuitados() { ChequeCartao = entity1.CHEQUE_CARTAO, ChequeCartaoQuitado = entity1.CHEQUE_CARTAO_QUITADO, CodigoAdministradora = entity1.CODIGO_ADMINISTRADORA, CodigoFilial = entity1.CODIGO_FILIAL, DataHoraTef = entity1.DATA_HORA_TEF, DataParaTransferencia = entity1.DATA_PARA_TRANSFERENCIA, Documento = entity1.DOCUMENTO, Emissao = entity1.EMISSAO, Finalizacao = entity1.FINALIZACAO, JurosDesconto = entity1.JUROS_DESCONTO, LancamentoCaixa = entity1.LANCAMENTO_CAIXA, NumeroAprovacaoCartao = entity1.NUMERO_APROVACAO_CARTAO, NumeroLote = entity1.NUMERO_LOTE, ParcelamentoNaVenda = entity1.PARCELAMENTO_NA_VENDA, RedeControladora = entity1.REDE_CONTROLADORA, Terminal = entity1.TERMINAL, ValorPago = entity1.VALOR_PAGO, ValorPagoMoeda = entity1.VALOR_PAGO_MOEDA, Vencimento = entity1.VENCIMENTO }) });
        }
    }
}
