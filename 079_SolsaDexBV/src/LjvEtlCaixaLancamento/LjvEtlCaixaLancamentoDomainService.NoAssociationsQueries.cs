/*
 * Exposes caixa lançamento and caixa recebimento rows as flat query results that carry no
 * associations. Each method first runs its own authorization attribute, unless the service is
 * secure or the call arrives as the same-named operation under an authorization context. A denial
 * is thrown as a DomainException. Otherwise the method projects the DbContext entity set into the
 * DTO type, reading the parent key through a navigation property. The returned IQueryable is
 * deferred, so callers can add filters before any database query runs.
 */
using Beltaro.Data;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Linq.Expressions;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;

namespace SolsaDex.BV.LjvEtlCaixaLancamento {
    // Implements application logic using the SolsaDex context.
    public partial class LjvEtlCaixaLancamentoDomainService : DomainService, IDataServiceContext {

        /// <summary>
        /// The attribute is applied declaratively, but the Ignore attribute keeps this method from
        /// being published as a domain operation, so the body invokes the same attribute by hand.
        /// </summary>
        [LjvCaixaLancamentoQueryCustomAuthorizationAutoAttribute()]
        [global::System.ServiceModel.DomainServices.Server.IgnoreAttribute()]
        public global::System.Linq.IQueryable<LjvCaixaLancamento> GetLjvCaixaLancamentoNoAssociations() {
            global::System.Linq.IQueryable<LjvCaixaLancamento> result;
            // The check runs only while IsSecure is false.
            if ((this.IsSecure == false)) {
                // The manual check is skipped only when an authorization context exists and the
                // current operation name equals this method's name; a call made from inside any
                // other operation has a different name and is checked here.
                if (((this.AuthorizationContext == null) 
                            || ((((this.ServiceContext != null) 
                            && (this.ServiceContext.Operation != null)) 
                            && (this.ServiceContext.Operation.Name == "GetLjvCaixaLancamentoNoAssociations")) == false))) {
                    // A fresh attribute instance is given the service itself, so the decision
                    // rests on the service's current state rather than on the query.
                    global::System.ComponentModel.DataAnnotations.AuthorizationResult authResult = new LjvCaixaLancamentoQueryCustomAuthorizationAutoAttribute().Authorize(this);
                    if ((authResult != global::System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)) {
                        // Any result other than Allowed aborts before the query is built, with the
                        // attribute's error message as the exception message.
                        throw new global::System.ServiceModel.DomainServices.Server.DomainException(authResult.ErrorMessage);
                    }
                }
            }
            // Nothing is read here; the set is only the root of a deferred query.
            global::System.Linq.IQueryable<global::SolsaDex.BM.LJV_CAIXA_LANCAMENTO> LJV_CAIXA_LANCAMENTOSet = this.DbContext.LJV_CAIXA_LANCAMENTO;
            // The let clause reads ID_CAIXA_CTRL through the LJV_CAIXA_CTRL navigation rather than
            // from a column on the row, and LxStatusRegistro is fixed at 0 for every projected
            // item.
            result = from entity0 in LJV_CAIXA_LANCAMENTOSet
                     let entity0Al1 = entity0.LJV_CAIXA_CTRL
                     select new LjvCaixaLancamento {
                         Cancelado = entity0.CANCELADO,
                         CanceladoEcf = entity0.CANCELADO_ECF,
                         DataHoraCancelamento = entity0.DATA_HORA_CANCELAMENTO,
                         DataHoraLancamento = entity0.DATA_HORA_LANCAMENTO,
                         Historico = entity0.HISTORICO,
                         IdCaixaCtrl = entity0Al1.ID_CAIXA_CTRL,
                         IdCaixaLancamento = entity0.ID_CAIXA_LANCAMENTO,
                         IdEcfOperacao = entity0.ID_ECF_OPERACAO,
                         IdLancamentoTipo = entity0.ID_LANCAMENTO_TIPO,
                         LxIdTipoPgto = entity0.LX_ID_TIPO_PGTO,
                         Valor = entity0.VALOR,
                         LxStatusRegistro = 0
                     };
            // The query is returned unexecuted, so a caller's Where or paging clauses are
            // translated into the same database query.
            return result;
        }

        /// <summary>
        /// Same guard and projection pattern as the lançamento query, using the recebimento
        /// attribute and this method's own operation name.
        /// </summary>
        [LjvCaixaRecebimentoQueryCustomAuthorizationAutoAttribute()]
        [global::System.ServiceModel.DomainServices.Server.IgnoreAttribute()]
        public global::System.Linq.IQueryable<LjvCaixaRecebimento> GetLjvCaixaRecebimentoNoAssociations() {
            global::System.Linq.IQueryable<LjvCaixaRecebimento> result;
            if ((this.IsSecure == false)) {
                if (((this.AuthorizationContext == null) 
                            || ((((this.ServiceContext != null) 
                            && (this.ServiceContext.Operation != null)) 
                            && (this.ServiceContext.Operation.Name == "GetLjvCaixaRecebimentoNoAssociations")) == false))) {
                    global::System.ComponentModel.DataAnnotations.AuthorizationResult authResult = new LjvCaixaRecebimentoQueryCustomAuthorizationAutoAttribute().Authorize(this);
                    if ((authResult != global::System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)) {
                        throw new global::System.ServiceModel.DomainServices.Server.DomainException(authResult.ErrorMessage);
                    }
                }
            }
            global::System.Linq.IQueryable<global::SolsaDex.BM.LJV_CAIXA_RECEBIMENTO> LJV_CAIXA_RECEBIMENTOSet = this.DbContext.LJV_CAIXA_RECEBIMENTO;
            // IdCaixaLancamento comes from the parent LJV_CAIXA_LANCAMENTO navigation; unlike the
            // lançamento query, no constant status field is set.
            result = from entity0 in LJV_CAIXA_RECEBIMENTOSet
                     let entity0Al1 = entity0.LJV_CAIXA_LANCAMENTO
                     select new LjvCaixaRecebimento {
                         IdAdmCartao = entity0.ID_ADM_CARTAO,
                         IdCaixaLancamento = entity0Al1.ID_CAIXA_LANCAMENTO,
                         IdCaixaRecebimento = entity0.ID_CAIXA_RECEBIMENTO,
                         IdCrmPfj = entity0.ID_CRM_PFJ,
                         IdMoedaIndicador = entity0.ID_MOEDA_INDICADOR,
                         LxCodTefRede = entity0.LX_COD_TEF_REDE,
                         ValorDesconto = entity0.VALOR_DESCONTO,
                         ValorEncargo = entity0.VALOR_ENCARGO,
                         ValorOriginal = entity0.VALOR_ORIGINAL,
                         ValorTotal = entity0.VALOR_TOTAL
                     };
            // Deferred like the other query; the database is hit only when the result is
            // enumerated.
            return result;
        }
    }
}
