/*
 * Deserializes a list of search criteria, turns it into an Entity SQL filter with parameters over
 * LOJA_VENDA_PARCELAS, and projects each matching row into LojaVendaParcelas. Each result also
 * carries its card-data rows and MFE rows, matched on terminal, cash entry, branch and
 * installment. Before filtering, an authorization check runs unless the IsSecure flag is already
 * set, and a successful check sets that flag. The result is an IQueryable, so the database query
 * runs when the caller enumerates it, not when the method returns.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Data;
using System.Data.Objects;
using System.Data.SqlClient;
using System.Data.SqlTypes;
using System.Linq;
using System.ServiceModel.DomainServices;
using System.ServiceModel.DomainServices.EntityFramework;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.Transactions;
using Beltaro.POS9508.EDM;
using Beltaro.Tools;
using Beltaro.Data;

namespace Beltaro.ETL9004.BO.LorveRexLojaVendaPgto
{
    // Implements application logic using the POS9508 context.
    [LorveRexLojaVendaPgtoDomainServiceCustomAuthorizationAttribute]
    [EnableClientAccess()]
    public partial class LorveRexLojaVendaPgtoDomainService : LinqToEntitiesDomainService<Beltaro.POS9508.EDM.POS9508>, IDataServiceContext
    {

        /// <Summary>
        /// Consulta: LorveRexLojaVendaPgto_LojaVendaParcelasQuery
        /// </Summary>
        [QueryAttribute(HasSideEffects = true)]
		[LojaVendaParcelasQueryCustomAuthorization()]
        [LojaVendaParcelasQueryCustomAuthorizationAuto()]
        public IQueryable<LojaVendaParcelas> GetLojaVendaParcelasByEntitySearch(string serializedEntitySearch)
        {
            #region Verifica se consulta pode ser chamada
            // IsSecure lives on the service instance, so once it is true, later calls on the same
            // instance skip this whole check.
            if (!IsSecure)
            {
                // The operation name is wrapped in commas and searched for in a comma-delimited
                // list, so only whole names match. For example,
                // ",GetLojaVendaParcelasByEntitySearch," is found, while a fragment such as
                // "GetLojaVenda" is not. The check runs when any context is missing or the current
                // operation is neither listed name.
                if (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null ||
                    !",GetLojaVendaParcelasByEntitySearch,GetJsonLojaVendaParcelasByEntitySearch,".Contains("," + this.ServiceContext.Operation.Name + ","))
                {
                    // The auto-authorization attribute that also decorates this method is invoked
                    // explicitly here, against this service instance.
                    AuthorizationResult validateAutoQueryAccessResult = new LojaVendaParcelasQueryCustomAuthorizationAutoAttribute().Authorize(this);

                    // Any result other than Allowed stops the query before the search text is
                    // read.
                    if (validateAutoQueryAccessResult != AuthorizationResult.Allowed)
                    {
                        // The result's error message is passed to the caller as a DomainException.
                        throw new DomainException(validateAutoQueryAccessResult.ErrorMessage);
                    }

                    // Set only after a successful check, so a failed check leaves the flag false
                    // and the next call checks again.
                    this.IsSecure = true;
                }
            }
            #endregion 

            #region Define expressões de pesquisa 
            // A null or empty string becomes an empty criteria list, which produces no filter text
            // and so matches every row.
            List<EntitySearch> filterParameters = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);

            string entityFilter = string.Empty;
            List<ObjectParameter> objectParameterList = new List<ObjectParameter>();
            // Rewrites the criteria's field names against the LojaVendaParcelas type before they
            // are turned into filter text.
            filterParameters = EntitySearch.ReplaceFieldToFilterDataKey(filterParameters, typeof(LojaVendaParcelas), true);
            // Writes the predicate into entityFilter by reference and appends the parameters it
            // references to objectParameterList. The alias "it" must match the default name that
            // ObjectQuery.Where gives the current row.
            ObjectContextExtensions.GetEntityQueryExpression(filterParameters, ref entityFilter, objectParameterList, "", "it", 0);
            // With no criteria, the constant predicate "true" keeps every row, so Where still
            // receives a non-empty expression.
            if(entityFilter.IsNullOrEmpty())entityFilter = "true";
            #endregion

            // Each child list is a correlated subquery on all four key columns, composed into the
            // same query. A parcel with no matching card or MFE rows gets an empty sequence, not
            // null.
            return this.ObjectContext.LOJA_VENDA_PARCELAS.Where(entityFilter, objectParameterList.ToArray()).Select(it => new LojaVendaParcelas
            {
                    Agencia = it.AGENCIA,
                    Baixa = it.BAIXA,
                    Banco = it.BANCO,
                    ChequeCartao = it.CHEQUE_CARTAO,
                    CodigoAdministradora = it.CODIGO_ADMINISTRADORA,
                    CodigoFilial = it.CODIGO_FILIAL,
                    ContaCorrente = it.CONTA_CORRENTE,
                    Cotacao = it.COTACAO,
                    DataHoraTef = it.DATA_HORA_TEF,
                    DataParaTransferencia = it.DATA_PARA_TRANSFERENCIA,
                    Finalizacao = it.FINALIZACAO,
                    IdDocumentoEcf = it.ID_DOCUMENTO_ECF,
                    LancamentoCaixa = it.LANCAMENTO_CAIXA,
                    Moeda = it.MOEDA,
                    NumeroAprovacaoCartao = it.NUMERO_APROVACAO_CARTAO,
                    NumeroLote = it.NUMERO_LOTE,
                    NumeroTitulo = it.NUMERO_TITULO,
                    Parcela = it.PARCELA,
                    ParcelasCartao = it.PARCELAS_CARTAO,
                    RedeControladora = it.REDE_CONTROLADORA,
                    Terminal = it.TERMINAL,
                    TipoPgto = it.TIPO_PGTO,
                    Troco = it.TROCO,
                    Valor = it.VALOR,
                    ValorCancelado = it.VALOR_CANCELADO,
                    ValorMoeda = it.VALOR_MOEDA,
                    Vencimento = it.VENCIMENTO,
                    LojaVendaDadosCartaoList = this.ObjectContext.LOJA_VENDA_DADOS_CARTAO.Where(entity1 => entity1.TERMINAL == it.TERMINAL && entity1.LANCAMENTO_CAIXA == it.LANCAMENTO_CAIXA && entity1.CODIGO_FILIAL == it.CODIGO_FILIAL && entity1.PARCELA == it.PARCELA).Select(entity1 => new LojaVendaDadosCartao
                    {
                            CodigoFilial = entity1.CODIGO_FILIAL,
                            DataExpiracaoCartao = entity1.DATA_EXPIRACAO_CARTAO,
                            DataParaTransferencia = entity1.DATA_PARA_TRANSFERENCIA,
                            LancamentoCaixa = entity1.LANCAMENTO_CAIXA,
                            NumeroFinalCartao = entity1.NUMERO_FINAL_CARTAO,
                            NumeroInicialCartao = entity1.NUMERO_INICIAL_CARTAO,
                            Parcela = entity1.PARCELA,
                            Terminal = entity1.TERMINAL,
                            TitularCartao = entity1.TITULAR_CARTAO
                    }),
                    LojaVendaParcelasMfeList = this.ObjectContext.LOJA_VENDA_PARCELAS_MFE.Where(entity1 => entity1.TERMINAL == it.TERMINAL && entity1.LANCAMENTO_CAIXA == it.LANCAMENTO_CAIXA && entity1.CODIGO_FILIAL == it.CODIGO_FILIAL && entity1.PARCELA == it.PARCELA).Select(entity1 => new LojaVendaParcelasMfe
                    {
                            CodigoFilial = entity1.CODIGO_FILIAL,
                            Cstat = entity1.CSTAT,
                            DataParaTransferencia = entity1.DATA_PARA_TRANSFERENCIA,
                            IdFila = entity1.ID_FILA,
                            IdPagamento = entity1.ID_PAGAMENTO,
                            IdPagamentoFinal = entity1.ID_PAGAMENTO_FINAL,
                            IdReferenciaClient = entity1.ID_REFERENCIA_CLIENT,
                            IdReferenciaClientInicial = entity1.ID_REFERENCIA_CLIENT_INICIAL,
                            IndicaCartaoConciliado = entity1.INDICA_CARTAO_CONCILIADO,
                            LancamentoCaixa = entity1.LANCAMENTO_CAIXA,
                            Parcela = entity1.PARCELA,
                            Pendente = entity1.PENDENTE,
                            Retorno = entity1.RETORNO,
                            Terminal = entity1.TERMINAL
                    })
            });
        }
    }
}
