/*
 * Returns the LOJA_A_RECEBER_CHEQUES table as a query of LojaAReceberCheques objects, after an
 * authorization check that runs only when the call does not come through one of the named
 * operations. Success is cached in IsSecure, so later calls on the same service instance skip the
 * check. A second query hands its work to GetLojaAReceberChequesNoAssociations.
 */
namespace Beltaro.ETL9001.BO.LjEtlLjAReceberCheques
{
    using System.Linq;
    using System.ServiceModel.DomainServices.Server;
    using System.Data.Objects;

    public partial class LjEtlLjAReceberChequesDomainService
    {
        /// <summary>
        /// Obtem o datasource referente a LOJA_A_RECEBER_CHEQUES
        /// </summary>
        /// <returns>retorna lista LOJA_A_RECEBER_CHEQUES</returns>
        [Query(HasSideEffects = true)]
        [LojaAReceberChequesQueryCustomAuthorization]
        [LojaAReceberChequesQueryCustomAuthorizationAuto]
        public IQueryable<LojaAReceberCheques> GetLojaAReceberCheques()
        {
            // The whole check is skipped once IsSecure is true, which only happens after a
            // successful manual authorization below.
            if (!(this.IsSecure))
            {
                // Wrapping the operation name in commas makes the search match whole names only.
                // For example, "GetLojaAReceberCheques" becomes ",GetLojaAReceberCheques,", which
                // is found, while "GetLojaAReceber" becomes ",GetLojaAReceber,", which is not. A
                // null AuthorizationContext, ServiceContext or Operation makes this false, which
                // forces the manual check.
                var isAutoGenerateContext = ((this.AuthorizationContext != null) && (this.ServiceContext != null)) && ((this.ServiceContext.Operation != null) && ",GetLojaAReceberCheques,GetJsonLojaAReceberCheques,".Contains("," + this.ServiceContext.Operation.Name + ","));
                if (!(isAutoGenerateContext))
                {
                    // Runs the Auto attribute's Authorize method directly against this service
                    // instance, outside any operation context.
                    System.ComponentModel.DataAnnotations.AuthorizationResult authResult = new LojaAReceberChequesQueryCustomAuthorizationAutoAttribute().
                Authorize(this);
                    if (authResult != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
                    {
                        // Any result other than Allowed stops the query with a DomainException
                        // carrying the result's message.
                        throw new DomainException(authResult.ErrorMessage);
                    }
                    // Caching success here means the check is not repeated on this instance.
                    this.IsSecure = true;
                }
            }
            // The projection is deferred: it maps each column one to one onto a property, and no
            // rows are read until the caller enumerates the result.
            return this.ObjectContext.LOJA_A_RECEBER_CHEQUES.Select(entity0 => new LojaAReceberCheques()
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
            });
        }

        /// <summary>
        /// Obtem o datasource referente a LOJA_A_RECEBER_CHEQUES
        /// </summary>
        /// <returns>retorna List LOJA_A_RECEBER_CHEQUES</returns>
        [Query(HasSideEffects = false)]
        [LojaAReceberChequesQueryCustomAuthorization]
        [LojaAReceberChequesQueryCustomAuthorizationAuto]
        public IQueryable<LojaAReceberCheques> GetJsonLojaAReceberChequesNoAssociations()
        {

            // The body has no authorization logic of its own; only the attributes on this method
            // apply before delegating.
            return this.GetLojaAReceberChequesNoAssociations();
        }
    }
}
