/*
 * Exposes a query that turns a serialized list of search criteria into a text filter over the
 * LOJA_PGTO_CLIENTE_QUITADOS set, then projects each matching row into a LojaPgtoClienteQuitados
 * object. The criteria are deserialized and passed through
 * EntitySearch.ReplaceFieldToFilterDataKey for the LojaPgtoClienteQuitados type. They are then
 * turned into a predicate string plus an ObjectParameter list, and both are applied together in
 * one Where call.
 */
using System.Collections.Generic;
using System.Linq;
using System.ServiceModel.DomainServices.EntityFramework;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.Linq.Expressions;

using Beltaro.Data;
using Beltaro.Tools;
using System.Data.Objects;
using Beltaro.POS9502.EDM;
using Beltaro.POS9531.EDM;
using Beltaro.POS9508.EDM;
using Beltaro.POS9503.EDM;
using Beltaro.POS9522.EDM;


namespace Beltaro.ETL9002.BO.LjEtlLojaCaixaLancamentos
{
    public partial class LjEtlLojaCaixaLancamentosDomainService : LinqToEntitiesDomainService<POS9502.EDM.POS9502>, IDataServiceContext
    {
        // NOTE: Isto é um método customizado, não serão geradas atualizações e criações para os métodos abaixo, você pode personalizar o método.
        
        [QueryAttribute(HasSideEffects = true)]
        [LojaPgtoClienteQuitadosQueryCustomAuthorization()]
        public IQueryable<LojaPgtoClienteQuitados> GetLojaPgtoClienteQuitadosByEntitySearchNoAssociations(string serializedEntitySearch)
        {
                        // A null or empty input gives an empty criteria list instead of being
                        // deserialized, which leads to the "true" filter below.
                        List<EntitySearch> entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            string entitySearchString = string.Empty;
            List<ObjectParameter> parameters = new List<ObjectParameter>();

            List<EntitySearch> entitySearchVerify = EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(LojaPgtoClienteQuitados), true);

            // The string and the list are filled in place through ref and the shared list; "it" is
            // the alias the predicate uses for the current row, the default alias of a text-based
            // Where.
            ObjectContextExtensions.GetEntityQueryExpression(entitySearchVerify, ref entitySearchString, parameters, "", "it", 0);

            // With no criteria the builder leaves the string empty, so "true" keeps every row.
            if (entitySearchString.IsNullOrEmpty())
                entitySearchString = "true";

            // The predicate text and its parameters are applied together; the query runs only when
            // the caller enumerates the result.
            var result = this.ObjectContext.LOJA_PGTO_CLIENTE_QUITADOS.Where(entitySearchString, parameters.ToArray());

            // Copies only scalar columns into new objects, so no related entities are loaded.
            IQueryable<LojaPgtoClienteQuitados> _result = result.Select(entity0 => new LojaPgtoClienteQuitados() {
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
            return _result;
        }
        
    }
}
