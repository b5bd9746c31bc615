/*
 * Serves cheque receivable rows as a filtered, association-free query, and forwards a paged query
 * for vale records. The cheque query first runs a custom authorization check unless the service is
 * already marked secure. It then deserializes the search criteria, turns them into an Entity SQL
 * where clause with parameters, filters the LOJA_A_RECEBER_CHEQUES set and copies each row into a
 * LojaAReceberCheques field by field. IsSecure is state shared across calls: once set, later calls
 * on the same service instance skip the check.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.Transactions;
using Beltaro.Data;
using Beltaro.Tools;
using Beltaro.POS9522.EDM;
using System.ServiceModel.DomainServices.EntityFramework;
using SolsaDex.EDM;

namespace Beltaro.ETL9001.BO.LjEtlLjAReceberCheques
{
    public partial class LjEtlLjAReceberChequesDomainService
    {
        [LojaAReceberChequesQueryCustomAuthorization]
        [LojaAReceberChequesQueryCustomAuthorizationAutoAttribute()]
        [Query(HasSideEffects = true)]
        public IQueryable<LojaAReceberCheques> GetLojaAReceberChequesByEntitySearchNoAssociations(string serializedEntitySearch)
        {
            System.ComponentModel.DataAnnotations.AuthorizationResult CustomAuthorizationResult;           
            if (IsSecure == false) 
            {
                // The explicit check runs when any context is missing or when the current
                // operation is not one of the two listed names. Wrapping the name in commas forces
                // a whole-name match, so "GetLojaAReceberChequesByEntitySearch" becomes
                // ",GetLojaAReceberChequesByEntitySearch," and is not found in the list.
                if ((this.AuthorizationContext == null) || (this.ServiceContext == null) || (this.ServiceContext.Operation == null) || (",GetLojaAReceberChequesByEntitySearchNoAssociations,GetJsonLojaAReceberChequesByEntitySearchNoAssociations,".Contains("," + this.ServiceContext.Operation.Name + ",") == false))
                {
                    CustomAuthorizationResult = new LojaAReceberChequesQueryCustomAuthorizationAutoAttribute().Authorize(this);
                    if (CustomAuthorizationResult != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
                    {
                        // Any result other than Allowed stops the query, and the caller receives
                        // the result's own message.
                        throw new DomainException(CustomAuthorizationResult.ErrorMessage);
                    }

                    // Setting the flag only after a successful check means a denied call leaves
                    // the service unmarked.
                    this.IsSecure = true;
                }
           }

            // A null or empty argument becomes an empty criteria list, so every row is returned
            // instead of failing on deserialization.
            System.Collections.Generic.List<EntitySearch> entitySearch = String.IsNullOrEmpty(serializedEntitySearch) ? new List<EntitySearch>() : serializedEntitySearch.StringToObject<List<EntitySearch>>();
            string strWhere = string.Empty;
            List<System.Data.Objects.ObjectParameter> objectParameters = new List<System.Data.Objects.ObjectParameter>();
            // The criteria are rewritten for the LojaAReceberCheques type before the clause is
            // built; the next call fills strWhere and objectParameters by reference.
            List<EntitySearch> entitySearchReplaceKey = EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(LojaAReceberCheques), true);
            entitySearchReplaceKey.GetEntityQueryExpression(ref strWhere, objectParameters);
            if (string.IsNullOrEmpty(strWhere))
            {
                // With no criteria, Where still needs a predicate, and "true" matches every row.
                strWhere = "true";
            }

            // The string overload of Where composes an Entity SQL filter, and the collected
            // parameters bind its placeholders.
            System.Data.Objects.ObjectQuery<Beltaro.POS9522.EDM.LOJA_A_RECEBER_CHEQUES> ObjectQueryLOJA_A_RECEBER_CHEQUES0 = this.ObjectContext.LOJA_A_RECEBER_CHEQUES.Where(strWhere, objectParameters.ToArray());
            
            // The projection only builds a query and does not read data here. It runs when the
            // caller enumerates it, so any filters or paging the caller adds become part of that
            // same query.
            IQueryable<LojaAReceberCheques> qLOJA_A_RECEBER_CHEQUES0 =
                from entity0 in ObjectQueryLOJA_A_RECEBER_CHEQUES0
                select new
                LojaAReceberCheques
        {
                 Agencia = entity0.AGENCIA,
                 Banco = entity0.BANCO,
                 BancoDoCheque = entity0.BANCO_DO_CHEQUE,
                 Cadastramento = entity0.CADASTRAMENTO,
                 CartaoManual = entity0.CARTAO_MANUAL,
                 Carteira = entity0.CARTEIRA,
                 ChequeCartao = entity0.CHEQUE_CARTAO,
                 CodigoAdministradora = entity0.CODIGO_ADMINISTRADORA,
                 CodigoCliente = entity0.CODIGO_CLIENTE,
                 ContaCorrente = entity0.CONTA_CORRENTE,
                 DataParaTransferencia = entity0.DATA_PARA_TRANSFERENCIA,
                 Documento = entity0.DOCUMENTO,
                 Emissao = entity0.EMISSAO,
                 Filial = entity0.FILIAL,
                 GuiaEnvio = entity0.GUIA_ENVIO,
                 IndicaCartao = entity0.INDICA_CARTAO,
                 LancamentoCaixa = entity0.LANCAMENTO_CAIXA,
                 Localidade = entity0.LOCALIDADE,
                 NomeClifor = entity0.NOME_CLIFOR,
                 NumeroContrato = entity0.NUMERO_CONTRATO,
                 NumeroDevolucoes = entity0.NUMERO_DEVOLUCOES,
                 NumeroTitulo = entity0.NUMERO_TITULO,
                 Origem = entity0.ORIGEM,
                 ParcelamentoNaVenda = entity0.PARCELAMENTO_NA_VENDA,
                 Prorrogacao = entity0.PRORROGACAO,
                 Terminal = entity0.TERMINAL,
                 TipoPgto = entity0.TIPO_PGTO,
                 Valor = entity0.VALOR,
                 ValorOriginal = entity0.VALOR_ORIGINAL,
                 ValorTaxaAdministracao = entity0.VALOR_TAXA_ADMINISTRACAO,
                 ValorTotalQuitado = entity0.VALOR_TOTAL_QUITADO,
                 Vencimento = entity0.VENCIMENTO
        };
           return qLOJA_A_RECEBER_CHEQUES0;
        }

        [WCtbValesAReceberQueryCustomAuthorization]
        [WCtbValesAReceberQueryCustomAuthorizationAutoAttribute()]
        [Query(HasSideEffects = false)]
        public IQueryable<WCtbValesAReceber> GetJsonPagedWCtbValesAReceber(string serializedEntitySearch, int skip, int take)
        {
            // Passes skip and take unchanged and returns the paged query as it is built.
            return GetPagedWCtbValesAReceber(serializedEntitySearch, skip, take);
        }
    }
}
