using System;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.Transactions;
using Beltaro.Business.Tools;
using Beltaro.Data;
using Beltaro.POS9522.EDM;

namespace Beltaro.ETL9001.BO.LjEtlLjAReceberCheques {
    /// <summary>
    /// Serviço de domínio para processo visual de extração de dados de Vales A Receber (cheques e cartões) da loja
    /// </summary>
    public partial class LjEtlLjAReceberChequesDomainService {

        /// <summary>
        /// Retorna os dados de Vales A Receber para o processo de linkedServer, sem associações e chaves estrangeiras, afim de evitar lentidão na busca em consultas complexas.
        /// </summary>
        [WCtbValesAReceberQueryCustomAuthorization]
        [WCtbValesAReceberQueryCustomAuthorizationAuto]  
        [Query(HasSideEffects=true)]
        public System.Linq.IQueryable<WCtbValesAReceber> GetWCtbValesAReceberNoAssociations()
        {
            AuthorizationResult result;
            // Authorisation is checked in code only when the service is not already marked secure
            // and the current operation is not one of the listed names, or the context needed to
            // tell is absent. Commas wrap both the list and the name, so only a whole name
            // matches; a name that is only part of a listed one does not.
            if(!IsSecure && (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || !",GetWCtbValesAReceberNoAssociations,GetJsonWCtbValesAReceberNoAssociations,".Contains(String.Format(",{0},", ServiceContext.Operation.Name)))){
                // A denied result aborts the query with its message. Success sets IsSecure, so
                // later calls on this instance skip the check.
                result = new WCtbValesAReceberQueryCustomAuthorizationAutoAttribute().Authorize(this); if(result != AuthorizationResult.Allowed){ throw new DomainException(result.ErrorMessage); } IsSecure = true;
            }
            // Each row is flattened without related records. FiltroRep is built from the row's own
            // key, for example CHEQUE_CARTAO=5, and TabelaRep names the replication target.
            System.Linq.IQueryable<WCtbValesAReceber> query = from entity in ObjectContext.W_CTB_VALES_A_RECEBER select new WCtbValesAReceber() { Agencia = entity.AGENCIA, Banco = entity.BANCO, BancoDoCheque = entity.BANCO_DO_CHEQUE, Cadastramento = entity.CADASTRAMENTO, CartaoManual = entity.CARTAO_MANUAL, Carteira = entity.CARTEIRA, ChequeCartao = entity.CHEQUE_CARTAO, CodigoAdministradora = entity.CODIGO_ADMINISTRADORA, CodigoCliente = entity.CODIGO_CLIENTE, ContaCorrente = entity.CONTA_CORRENTE, DataParaTransferencia = entity.DATA_PARA_TRANSFERENCIA, Documento = entity.DOCUMENTO, Emissao = entity.EMISSAO, Filial = entity.FILIAL, GuiaEnvio = entity.GUIA_ENVIO, IndicaCartao = entity.INDICA_CARTAO, Lancamento = entity.LANCAMENTO, Localidade = entity.LOCALIDADE, NomeClifor = entity.NOME_CLIFOR, NumeroContrato = entity.NUMERO_CONTRATO, NumeroDevolucoes = entity.NUMERO_DEVOLUCOES, NumeroTitulo = entity.NUMERO_TITULO, Origem = entity.ORIGEM, ParcelamentoNaVenda = entity.PARCELAMENTO_NA_VENDA, Prorrogacao = entity.PRORROGACAO, Terminal = entity.TERMINAL, TipoPgto = entity.TIPO_PGTO, Valor = entity.VALOR, ValorOriginal = entity.VALOR_ORIGINAL, ValorTaxaAdministracao = entity.VALOR_TAXA_ADMINISTRACAO, ValorTotalQuitado = entity.VALOR_TOTAL_QUITADO, Vencimento = entity.VENCIMENTO, FiltroRep = "CHEQUE_CARTAO="+(entity.CHEQUE_CARTAO), TabelaRep = "A_RECEBER_CHEQUES" };
            // The query is passed by reference, so OnSearching can replace or further filter it
            // before it is returned.
            WCtbValesAReceber.OnSearching(ref query, true, null);
            return query;
        }

        /// <summary>
        /// Retorna os dados de cheques a receber da loja no formato JSON
        /// </summary>
        [Query(HasSideEffects = false)]
        [LojaAReceberChequesQueryCustomAuthorization]
        [LojaAReceberChequesQueryCustomAuthorizationAuto]
        public IQueryable<LojaAReceberCheques> GetJsonLojaAReceberCheques() {
            // Reuses the store's check query unchanged. Access rests on this method's own
            // authorisation attributes.
            return this.GetLojaAReceberCheques();
        }
    }
}
