/*
 * Serves paged and counted reads of the W_CTB_VALES_A_RECEBER set as WCtbValesAReceber objects,
 * plus a JSON-named paged read of LojaAReceberCheques. Both WCtbValesAReceber methods deserialize
 * a list of EntitySearch criteria, map their fields, and turn them into an Entity SQL predicate
 * with parameters that filters the object context set. The paged method then orders, projects,
 * applies the business filter, pages and passes the query to the OnSearching hook. The counting
 * method uses the same predicate alone, so its total reflects only the search criteria.
 */
using System;
using System.Data.Objects;
using System.Linq;
using Beltaro.Data;
using Beltaro.POS9502.EDM;
using Beltaro.POS9522.EDM;
using Beltaro.Tools;
using System.ServiceModel.DomainServices.Server;
using System.Collections.Generic;
using SolsaDex.EDM;

namespace Beltaro.ETL9001.BO.LjEtlLjAReceberCheques
{
    using System.ComponentModel.DataAnnotations;
    using System.ServiceModel.DomainServices.EntityFramework;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;
	using System.Linq.Expressions;

    public partial class LjEtlLjAReceberChequesDomainService
    {
        #region WCtbValesAReceber

        [Query(HasSideEffects = true)]
        [WCtbValesAReceberQueryCustomAuthorizationAuto]
        [WCtbValesAReceberQueryCustomAuthorization]
        public System.Linq.IQueryable<WCtbValesAReceber> GetPagedWCtbValesAReceber(string serializedEntitySearch, int skip, int take)
        {
           	// The check runs only while the instance is not yet marked secure, and is skipped when
           	// the current operation is one of the two listed names. Wrapping both the list and the
           	// name in commas makes the match whole-name only, so a name that is just part of a
           	// listed name does not match.
           	if (!IsSecure)
			{
                if (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || !",GetPagedWCtbValesAReceber,GetJsonPagedWCtbValesAReceber,".Contains("," + ServiceContext.Operation.Name + ","))
                {
                    AuthorizationResult authorizationResultWCtbValesAReceber = new WCtbValesAReceberQueryCustomAuthorizationAutoAttribute().Authorize(this);
                    if (authorizationResultWCtbValesAReceber != AuthorizationResult.Allowed)
                        throw new DomainException(authorizationResultWCtbValesAReceber.ErrorMessage);

                    // Marks the instance so that later calls on it skip this check.
                    this.IsSecure = true;
                }
            }

            // A null or empty string gives an empty list, which leads to the "true" predicate
            // below.
            List<EntitySearch> searchs = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            List<ObjectParameter> parameters = new List<ObjectParameter>();
            string sql = string.Empty;
            // The mapped copy drives the SQL predicate, while the unmapped searchs list goes to
            // the business filter and OnSearching.
            List<EntitySearch> filterSearchs = EntitySearch.ReplaceFieldToFilterDataKey(searchs, typeof(Beltaro.ETL9001.BO.LjEtlLjAReceberCheques.WCtbValesAReceber), true);
            // The predicate uses "it", the default alias that Entity SQL gives the set in
            // ObjectQuery.Where.
            ObjectContextExtensions.GetEntityQueryExpression(filterSearchs, ref sql, parameters, "", "it");
            // With no criteria, "true" lets Where keep every row.
            if (sql.IsNullOrEmpty())
                sql = "true";

// The nine-column ordering gives Skip and Take a repeatable order, and LINQ to Entities needs
// ordered input before Skip. The projection builds FiltroRep from the cheque key, so a
// CHEQUE_CARTAO of 123 gives "CHEQUE_CARTAO=123", and it sets a fixed TabelaRep.
IQueryable<Beltaro.ETL9001.BO.LjEtlLjAReceberCheques.WCtbValesAReceber> query = this.ObjectContext.W_CTB_VALES_A_RECEBER.Where(sql, parameters.ToArray()).OrderBy(entity0 => entity0.CARTEIRA).ThenBy(entity0 => entity0.INDICA_CARTAO).ThenBy(entity0 => entity0.LANCAMENTO).ThenBy(entity0 => entity0.LOCALIDADE).ThenBy(entity0 => entity0.NOME_CLIFOR).ThenBy(entity0 => entity0.NUMERO_DEVOLUCOES).ThenBy(entity0 => entity0.PRORROGACAO).ThenBy(entity0 => entity0.TIPO_PGTO).ThenBy(entity0 => entity0.VALOR_TAXA_ADMINISTRACAO).Select(entity0 => new Beltaro.ETL9001.BO.LjEtlLjAReceberCheques.WCtbValesAReceber { Agencia = entity0.AGENCIA, Banco = entity0.BANCO, BancoDoCheque = entity0.BANCO_DO_CHEQUE, Cadastramento = entity0.CADASTRAMENTO, CartaoManual = entity0.CARTAO_MANUAL, Carteira = entity0.CARTEIRA, ChequeCartao = entity0.CHEQUE_CARTAO, CodigoAdministradora = entity0.CODIGO_ADMINISTRADORA, CodigoCliente = entity0.CODIGO_CLIENTE, ContaCorrente = entity0.CONTA_CORRENTE, DataParaTransferencia = entity0.DATA_PARA_TRANSFERENCIA, Documento = entity0.DOCUMENTO, Emissao = entity0.EMISSAO, Filial = entity0.FILIAL, GuiaEnvio = entity0.GUIA_ENVIO, IndicaCartao = entity0.INDICA_CARTAO, Lancamento = entity0.LANCAMENTO, Localidade = entity0.LOCALIDADE, NomeClifor = entity0.NOME_CLIFOR, NumeroContrato = entity0.NUMERO_CONTRATO, NumeroDevolucoes = entity0.NUMERO_DEVOLUCOES, NumeroTitulo = entity0.NUMERO_TITULO, Origem = entity0.ORIGEM, ParcelamentoNaVenda = entity0.PARCELAMENTO_NA_VENDA, Prorrogacao = entity0.PRORROGACAO, Terminal = entity0.TERMINAL, TipoPgto = entity0.TIPO_PGTO, Valor = entity0.VALOR, ValorOriginal = entity0.VALOR_ORIGINAL, ValorTaxaAdministracao = entity0.VALOR_TAXA_ADMINISTRACAO, ValorTotalQuitado = entity0.VALOR_TOTAL_QUITADO, Vencimento = entity0.VENCIMENTO, FiltroRep = ("CHEQUE_CARTAO=" + entity0.CHEQUE_CARTAO), TabelaRep = "A_RECEBER_CHEQUES" });
            // Applied before paging, so each page is taken from rows that passed the business
            // filter.
            SetWCtbValesAReceberBusinessFilter(ref query, searchs);
            // For example, skip 20 with take 10 returns rows 21 to 30 of the ordered result.
            query = query.Skip(skip).Take(take);
            // The hook receives the query after paging and may replace it through the ref
            // parameter.
            Beltaro.ETL9001.BO.LjEtlLjAReceberCheques.WCtbValesAReceber.OnSearching(ref query, true, searchs);
            return query;
        }

        [InvokeAttribute(HasSideEffects = true)]
        [WCtbValesAReceberQueryCustomAuthorization]
        [WCtbValesAReceberQueryCustomAuthorizationAuto]
        public Int32 GetWCtbValesAReceberCounting(string serializedEntitySearch)

        {
            List<EntitySearch> searchs = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            List<ObjectParameter> parameters = new List<ObjectParameter>();
            string sql = string.Empty;
            searchs = EntitySearch.ReplaceFieldToFilterDataKey(searchs, typeof(Beltaro.ETL9001.BO.LjEtlLjAReceberCheques.WCtbValesAReceber), true);
            ObjectContextExtensions.GetEntityQueryExpression(searchs, ref sql, parameters, "", "it");
            // Only the search predicate is applied here, without ordering, projection, business
            // filter or OnSearching, and selecting a constant before Count keeps the columns out
            // of the count.
            if (sql.IsNullOrEmpty()) sql = "true"; return this.ObjectContext.W_CTB_VALES_A_RECEBER.Where(sql, parameters.ToArray()).Select(entity => 1).Count();
        }
        #endregion

        #region LojaAReceberCheques
        [LojaAReceberChequesQueryCustomAuthorization]
        [LojaAReceberChequesQueryCustomAuthorizationAuto]
        [Query(HasSideEffects = false)]
        public IQueryable<Beltaro.ETL9001.BO.LjEtlLjAReceberCheques.LojaAReceberCheques> GetJsonPagedLojaAReceberCheques(string serializedEntitySearch, int skip, int take)
        {
            // Returns the same query as the non-JSON method, under its own authorization
            // attributes and with HasSideEffects set to false.
            return GetPagedLojaAReceberCheques(serializedEntitySearch, skip, take);
        }
        #endregion
    }
}
