/*
 * Turns a serialized list of search criteria into a filtered, projected query over the
 * LOJA_A_RECEBER_CHEQUES set, checking authorization first unless the instance is already marked
 * secure. The criteria string is deserialized, rewritten against the LojaAReceberCheques type, and
 * built into a text predicate with parameters that filters the set before each column is mapped
 * onto the LojaAReceberCheques shape. A second query operation forwards its string to
 * GetLojaAReceberChequesByEntitySearchNoAssociations.
 */
using System;
using System.ServiceModel.DomainServices;
using System.ServiceModel.DomainServices.EntityFramework;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.Linq;
using Beltaro.POS9522.EDM;
using Beltaro.Data;
using Beltaro.Tools;
using System.ComponentModel.DataAnnotations;

namespace Beltaro.ETL9001.BO.LjEtlLjAReceberCheques
{
    public partial class LjEtlLjAReceberChequesDomainService
    {
        [LojaAReceberChequesQueryCustomAuthorization]
        [QueryAttribute(HasSideEffects = true)]
        [LojaAReceberChequesQueryCustomAuthorizationAuto]
        public IQueryable<LojaAReceberCheques> GetLojaAReceberChequesByEntitySearch(string serializedEntitySearch)
        {
            #region Authorization
            // IsSecure is shared instance state, so once any check passes, later calls on the same
            // instance skip this block.
            if (!IsSecure)
            {
                // The inline check runs only when a context is missing or the current operation is
                // not one of the two listed names. The surrounding commas force whole-name
                // matches: operation "GetJsonLojaAReceberChequesByEntitySearch" becomes
                // ",GetJsonLojaAReceberChequesByEntitySearch," and is found, while a name like
                // "EntitySearch" would not be.
                if (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || !",GetLojaAReceberChequesByEntitySearch,GetJsonLojaAReceberChequesByEntitySearch,".Contains("," + ServiceContext.Operation.Name + ","))
                {
                    //Segurança
                    System.ComponentModel.DataAnnotations.AuthorizationResult result = new LojaAReceberChequesQueryCustomAuthorizationAutoAttribute().Authorize(this);
                    // Any result other than Allowed stops the query with its error message before
                    // any data access is set up.
                    if (result != AuthorizationResult.Allowed)
                        throw new DomainException(result.ErrorMessage);

                    IsSecure = true;
                }
            }
            #endregion

            // A null or empty string yields an empty criteria list rather than a deserialization
            // call.
            var entitySearches = serializedEntitySearch.IsNullOrEmpty() ? new System.Collections.Generic.List<EntitySearch>() : SerializationManager<System.Collections.Generic.List<EntitySearch>>.StringToObject(serializedEntitySearch);
           string       filterExpression = string.Empty;
 System.Collections.Generic.List<System.Data.Objects.ObjectParameter> parameters = new System.Collections.Generic.List<System.Data.Objects.ObjectParameter>();
 System.Collections.Generic.List<EntitySearch> replacedEntitySearches = EntitySearch.ReplaceFieldToFilterDataKey(entitySearches, typeof(LojaAReceberCheques), true);
            // The "it" alias and the parameters list are filled together, so the text predicate
            // and its parameter values must stay paired when passed to Where.
            ObjectContextExtensions.GetEntityQueryExpression(replacedEntitySearches, ref filterExpression, parameters, "", "it", 0);
            if (filterExpression.IsNullOrEmpty())
            {
                // With no criteria the predicate "true" makes Where return every row instead of
                // receiving an empty expression.
                filterExpression = "true";
            }
            // The result is a deferred query, so filtering and this column-to-property mapping run
            // only when the caller enumerates it.
            return ObjectContext.LOJA_A_RECEBER_CHEQUES.Where(filterExpression, parameters.ToArray()).Select(entity0 => new LojaAReceberCheques
            {
                Agencia = entity0.AGENCIA
                , Banco = entity0.BANCO
                , BancoDoCheque = entity0.BANCO_DO_CHEQUE
                , Cadastramento = entity0.CADASTRAMENTO
                , CartaoManual = entity0.CARTAO_MANUAL
                , Carteira = entity0.CARTEIRA
                , ChequeCartao = entity0.CHEQUE_CARTAO
                , CodigoAdministradora = entity0.CODIGO_ADMINISTRADORA
                , CodigoCliente = entity0.CODIGO_CLIENTE
                , ContaCorrente = entity0.CONTA_CORRENTE
                , DataParaTransferencia = entity0.DATA_PARA_TRANSFERENCIA
                , Documento = entity0.DOCUMENTO
                , Emissao = entity0.EMISSAO
                , Filial = entity0.FILIAL
                , GuiaEnvio = entity0.GUIA_ENVIO
                , IndicaCartao = entity0.INDICA_CARTAO
                , LancamentoCaixa = entity0.LANCAMENTO_CAIXA
                , Localidade = entity0.LOCALIDADE
                , NomeClifor = entity0.NOME_CLIFOR
                , NumeroContrato = entity0.NUMERO_CONTRATO
                , NumeroDevolucoes = entity0.NUMERO_DEVOLUCOES
                , NumeroTitulo = entity0.NUMERO_TITULO
                , Origem = entity0.ORIGEM
                , ParcelamentoNaVenda = entity0.PARCELAMENTO_NA_VENDA
                , Prorrogacao = entity0.PRORROGACAO
                , Terminal = entity0.TERMINAL
                , TipoPgto = entity0.TIPO_PGTO
                , Valor = entity0.VALOR
                , ValorOriginal = entity0.VALOR_ORIGINAL
                , ValorTaxaAdministracao = entity0.VALOR_TAXA_ADMINISTRACAO
                , ValorTotalQuitado = entity0.VALOR_TOTAL_QUITADO
                , Vencimento = entity0.VENCIMENTO
            });
        }

        [LojaAReceberChequesQueryCustomAuthorizationAuto]
        [LojaAReceberChequesQueryCustomAuthorization]
        [QueryAttribute(HasSideEffects = false)]
        public IQueryable<LojaAReceberCheques> GetJsonLojaAReceberChequesByEntitySearchNoAssociations(string serializedEntitySearch)
        {
            // The same string is passed through unchanged, and the returned query is handed back
            // as is; unlike the method above, this operation is declared with HasSideEffects =
            // false.
            return GetLojaAReceberChequesByEntitySearchNoAssociations(serializedEntitySearch);
        }
    }
}
