/*
 * Exposes the W_CTB_VALES_A_RECEBER rows as WCtbValesAReceber query results, as part of the
 * partial LjEtlLjAReceberChequesDomainService. GetWCtbValesAReceber first runs an inline
 * authorization check, then builds a deferred projection and passes it through
 * WCtbValesAReceber.OnSearching before returning it. The check sets the instance's IsSecure flag,
 * so later calls on the same service instance skip it. GetJsonWCtbValesAReceberNoAssociations
 * hands its call on to GetWCtbValesAReceberNoAssociations.
 */
namespace Beltaro.ETL9001.BO.LjEtlLjAReceberCheques
{
    using System;
    using System.Linq;
    using System.Data.Objects;
    using System.Data.Objects.DataClasses;
    using System.Linq.Expressions;
    using System.ServiceModel.DomainServices.EntityFramework;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;
    using Beltaro.Data;
    using Beltaro.ETL9001.BO;
    using SolsaDex.EDM;
    using System.Transactions;


    public partial class LjEtlLjAReceberChequesDomainService
    {
        #region wCtbValesAReceber

        [WCtbValesAReceberQueryCustomAuthorization()]
        [Query(HasSideEffects = true)]
        [WCtbValesAReceberQueryCustomAuthorizationAuto()]
        public IQueryable<WCtbValesAReceber> GetWCtbValesAReceber()
        {
            // The inline check runs only when IsSecure is false and either a context is null or
            // the current operation is neither GetWCtbValesAReceber nor GetJsonWCtbValesAReceber.
            // Wrapping both the list and the name in commas forces a whole-name match: an
            // operation named "WCtbValesAReceber" gives ",WCtbValesAReceber,", which the list does
            // not contain.
            if (!this.IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || !",GetWCtbValesAReceber,GetJsonWCtbValesAReceber,".Contains("," + this.ServiceContext.Operation.Name + ",")))
            {
                var auth = (new WCtbValesAReceberQueryCustomAuthorizationAutoAttribute()).Authorize(this);
                // Any result other than Allowed aborts the query with a DomainException that
                // carries the result's ErrorMessage.
                if (auth != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
                {
                    throw new DomainException(auth.ErrorMessage);
                }
                // Marks the instance as checked, so later calls on it skip this block.
                this.IsSecure = true;
            }
            // The query is only composed here and runs against the ObjectContext when enumerated;
            // each column is copied to the matching property.
            var query = from entity in base.ObjectContext.W_CTB_VALES_A_RECEBER
                        select new WCtbValesAReceber
                        {
                            // FiltroRep is built per row from CHEQUE_CARTAO, so a value of 5 gives
                            // "CHEQUE_CARTAO=5". TabelaRep is always "A_RECEBER_CHEQUES".
                            Agencia = entity.AGENCIA,
                            Banco = entity.BANCO,
                            BancoDoCheque = entity.BANCO_DO_CHEQUE,
                            Cadastramento = entity.CADASTRAMENTO,
                            CartaoManual = entity.CARTAO_MANUAL,
                            Carteira = entity.CARTEIRA,
                            ChequeCartao = entity.CHEQUE_CARTAO,
                            CodigoAdministradora = entity.CODIGO_ADMINISTRADORA,
                            CodigoCliente = entity.CODIGO_CLIENTE,
                            ContaCorrente = entity.CONTA_CORRENTE,
                            DataParaTransferencia = entity.DATA_PARA_TRANSFERENCIA,
                            Documento = entity.DOCUMENTO,
                            Emissao = entity.EMISSAO,
                            Filial = entity.FILIAL,
                            GuiaEnvio = entity.GUIA_ENVIO,
                            IndicaCartao = entity.INDICA_CARTAO,
                            Lancamento = entity.LANCAMENTO,
                            Localidade = entity.LOCALIDADE,
                            NomeClifor = entity.NOME_CLIFOR,
                            NumeroContrato = entity.NUMERO_CONTRATO,
                            NumeroDevolucoes = entity.NUMERO_DEVOLUCOES,
                            NumeroTitulo = entity.NUMERO_TITULO,
                            Origem = entity.ORIGEM,
                            ParcelamentoNaVenda = entity.PARCELAMENTO_NA_VENDA,
                            Prorrogacao = entity.PRORROGACAO,
                            Terminal = entity.TERMINAL,
                            TipoPgto = entity.TIPO_PGTO,
                            Valor = entity.VALOR,
                            ValorOriginal = entity.VALOR_ORIGINAL,
                            ValorTaxaAdministracao = entity.VALOR_TAXA_ADMINISTRACAO,
                            ValorTotalQuitado = entity.VALOR_TOTAL_QUITADO,
                            Vencimento = entity.VENCIMENTO,
                            FiltroRep = "CHEQUE_CARTAO=" + entity.CHEQUE_CARTAO,
                            TabelaRep = "A_RECEBER_CHEQUES",
                        };

            // The query is passed by ref, so OnSearching can replace it with a filtered or
            // reshaped one before it is returned.
            WCtbValesAReceber.OnSearching(ref query, false, null);
            return query;
        }
        /// <summary>
        /// Queries WCtbValesAReceber entities.
        /// </summary>
        [WCtbValesAReceberQueryCustomAuthorizationAuto()]
        [WCtbValesAReceberQueryCustomAuthorization()]
        [Query(HasSideEffects = false)]
        public IQueryable<WCtbValesAReceber> GetJsonWCtbValesAReceberNoAssociations()
        {
            // Unlike GetWCtbValesAReceber, this query is marked HasSideEffects = false and
            // contains no inline authorization block.
            return this.GetWCtbValesAReceberNoAssociations();
        }
#endregion
    }
}
