/*
 * Checks authorization unless this service instance is already marked secure. It then deserializes
 * a list of search criteria, turns them into an Entity SQL condition with parameters over
 * W_CTB_VALES_A_RECEBER, and projects each row into a WCtbValesAReceber with no related entities.
 * Each projected entity also carries a filter string built from CHEQUE_CARTAO and a fixed table
 * name. The query is passed by reference to a business filter and then to the entity's OnSearching
 * hook, either of which may replace it before it is returned.
 */
namespace Beltaro.ETL9001.BO.LjEtlLjAReceberCheques
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.Linq;
    using System.ServiceModel.DomainServices.EntityFramework;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;
    using Beltaro.Data;
    using SolsaDex.EDM;
    using Beltaro.Tools;
    using Beltaro.POS9522.EDM;
    using System.Data.Objects;

    public partial class LjEtlLjAReceberChequesDomainService
    {
        /// <summary>
        /// Load operation for Object Overview Application
        /// </summary>
        [WCtbValesAReceberQueryCustomAuthorizationAutoAttribute]
        [Query(HasSideEffects = true)]
        [WCtbValesAReceberQueryCustomAuthorization]
        public IQueryable<WCtbValesAReceber> GetWCtbValesAReceberByEntitySearchNoAssociations(String serializedEntitySearch)
        {
            // Once IsSecure is set, later calls on the same service instance skip the whole check.
            if (!this.IsSecure)
            {
                // The check is skipped for the two listed operation names, and IsSecure stays
                // unset. Commas on both sides make this a whole-name match, so a longer name that
                // merely contains one of them does not match.
                if (this.AuthorizationContext != null && this.ServiceContext != null && this.ServiceContext.Operation != null && ",GetWCtbValesAReceberByEntitySearchNoAssociations,GetJsonWCtbValesAReceberByEntitySearchNoAssociations,".Contains("," + this.ServiceContext.Operation.Name + ","))
                {

                }
                else
                {
                    // Otherwise the attribute's Authorize runs directly, and a failure surfaces as
                    // a DomainException carrying its error message.
                    var result = new WCtbValesAReceberQueryCustomAuthorizationAutoAttribute().Authorize(this);
                    // The comparison is by reference, so any result object other than the shared
                    // Allowed instance counts as a denial.
                    if (!ReferenceEquals(result, AuthorizationResult.Allowed))
                    {
                        throw new DomainException(result.ErrorMessage);
                    }
                    this.IsSecure = true;
                }
            }

            // A null or empty string yields an empty criteria list, which leads to the "true"
            // condition below and an unfiltered query.
            var serializedEntitySearchList = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            string queryConditions = string.Empty;
            var parameters = new List<ObjectParameter>();
            // Field names are remapped against WCtbValesAReceber before the expression is built.
            // The business filter and OnSearching still receive the original, unmapped list.
            var serializedEntitySearchList0 = EntitySearch.ReplaceFieldToFilterDataKey(serializedEntitySearchList, typeof(WCtbValesAReceber), true);
            // Appends conditions to queryConditions and adds matching ObjectParameters, using "it"
            // as the row alias that the Where string refers to.
            serializedEntitySearchList0.GetEntityQueryExpression(ref queryConditions, parameters, "", "it", 0);
            if (queryConditions.IsNullOrEmpty())
            {
                // Where still needs a predicate string, so "true" selects every row.
                queryConditions = "true";
            }
            IQueryable<WCtbValesAReceber> result0 = this.ObjectContext.W_CTB_VALES_A_RECEBER.Where(queryConditions, parameters.ToArray()).Select(it => new WCtbValesAReceber
            {
                Agencia = it.AGENCIA,
                Banco = it.BANCO,
                BancoDoCheque = it.BANCO_DO_CHEQUE,
                Cadastramento = it.CADASTRAMENTO,
                CartaoManual = it.CARTAO_MANUAL,
                Carteira = it.CARTEIRA,
                ChequeCartao = it.CHEQUE_CARTAO,
                CodigoAdministradora = it.CODIGO_ADMINISTRADORA,
                CodigoCliente = it.CODIGO_CLIENTE,
                ContaCorrente = it.CONTA_CORRENTE,
                DataParaTransferencia = it.DATA_PARA_TRANSFERENCIA,
                Documento = it.DOCUMENTO,
                Emissao = it.EMISSAO,
                Filial = it.FILIAL,
                GuiaEnvio = it.GUIA_ENVIO,
                IndicaCartao = it.INDICA_CARTAO,
                Lancamento = it.LANCAMENTO,
                Localidade = it.LOCALIDADE,
                NomeClifor = it.NOME_CLIFOR,
                NumeroContrato = it.NUMERO_CONTRATO,
                NumeroDevolucoes = it.NUMERO_DEVOLUCOES,
                NumeroTitulo = it.NUMERO_TITULO,
                Origem = it.ORIGEM,
                ParcelamentoNaVenda = it.PARCELAMENTO_NA_VENDA,
                Prorrogacao = it.PRORROGACAO,
                Terminal = it.TERMINAL,
                TipoPgto = it.TIPO_PGTO,
                Valor = it.VALOR,
                ValorOriginal = it.VALOR_ORIGINAL,
                ValorTaxaAdministracao = it.VALOR_TAXA_ADMINISTRACAO,
                ValorTotalQuitado = it.VALOR_TOTAL_QUITADO,
                Vencimento = it.VENCIMENTO,
                FiltroRep = "CHEQUE_CARTAO=" + it.CHEQUE_CARTAO,
                TabelaRep = "A_RECEBER_CHEQUES"
            });
            // This runs after the projection, so business filters act on WCtbValesAReceber
            // properties rather than on raw columns.
            SetWCtbValesAReceberBusinessFilter(ref result0, serializedEntitySearchList);
            WCtbValesAReceber.OnSearching(ref result0, true, serializedEntitySearchList);
            return result0;
        }
    }
}
