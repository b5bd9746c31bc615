/*
 * Exposes a query that projects LOJA_VENDA_PARCELAS_MFE rows into LojaVendaParcelasMfe objects
 * without loading related data, plus a query that hands back GetLojaVendaNoAssociations unchanged.
 * IsSecure is shared per-instance state: once the inline authorization succeeds it is set to true,
 * so later calls on the same instance skip the check.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Data;
using System.Linq;
using Beltaro.POS9508.EDM;
using Beltaro.Tools;
using System.ServiceModel.DomainServices;
using System.ServiceModel.DomainServices.EntityFramework;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.Transactions;
using Beltaro.Data;

namespace Beltaro.ETL9004.BO.LorveRexLojaVendaPgto
{
    using POS9508 = Beltaro.POS9508.EDM.POS9508;
    [LorveRexLojaVendaPgtoDomainServiceCustomAuthorization]
    [EnableClientAccess()]
    public partial class LorveRexLojaVendaPgtoDomainService : LinqToEntitiesDomainService<POS9508>, IDataServiceContext
    {
        /// <summary>
        /// When true, GetLojaVendaParcelasMfeNoAssociations skips its inline authorization; it can
        /// also be set from outside before the call.
        /// </summary>
        public Boolean IsSecure { get; set; }

        [LojaVendaParcelasMfeQueryCustomAuthorization()]
        [LojaVendaParcelasMfeQueryCustomAuthorizationAuto()]
        [Query(HasSideEffects = true)]
        public IQueryable<LojaVendaParcelasMfe> GetLojaVendaParcelasMfeNoAssociations()
        {
            if (!IsSecure)
            {
                // The commas around the operation name force a whole-name match, so "GetLojaVenda"
                // would not match the list. A null context or operation, or any other operation
                // name, sends the call through the check.
                if ((AuthorizationContext == null) || (ServiceContext == null) || (ServiceContext.Operation == null) || !(",GetLojaVendaParcelasMfeNoAssociations,GetJsonLojaVendaParcelasMfeNoAssociations,".Contains("," + ServiceContext.Operation.Name + ",")))
                {
                    AuthorizationResult ett_securityAuthorizationResult = new LojaVendaParcelasMfeQueryCustomAuthorizationAutoAttribute().Authorize(this);
                    if (ett_securityAuthorizationResult != AuthorizationResult.Allowed)
                    {
                        // A denied result throws with its message and leaves IsSecure false, so
                        // the next call checks again.
                        throw new DomainException(ett_securityAuthorizationResult.ErrorMessage);
                    }
                    IsSecure = true;
                }
            }

            var query0 = this.ObjectContext.LOJA_VENDA_PARCELAS_MFE;
            // The projection is deferred, so the database query runs only when the caller
            // enumerates the result.
            var query1 = query0.Select(entity0 => new LojaVendaParcelasMfe
            {
                CodigoFilial = entity0.CODIGO_FILIAL,
                Cstat = entity0.CSTAT,
                DataParaTransferencia = entity0.DATA_PARA_TRANSFERENCIA,
                IdFila = entity0.ID_FILA,
                IdPagamento = entity0.ID_PAGAMENTO,
                IdPagamentoFinal = entity0.ID_PAGAMENTO_FINAL,
                IdReferenciaClient = entity0.ID_REFERENCIA_CLIENT,
                IdReferenciaClientInicial = entity0.ID_REFERENCIA_CLIENT_INICIAL,
                IndicaCartaoConciliado = entity0.INDICA_CARTAO_CONCILIADO,
                LancamentoCaixa = entity0.LANCAMENTO_CAIXA,
                Parcela = entity0.PARCELA,
                Pendente = entity0.PENDENTE,
                Retorno = entity0.RETORNO,
                Terminal = entity0.TERMINAL
            });
            return query1;
        }

        [LojaVendaQueryCustomAuthorizationAuto()]
        [LojaVendaQueryCustomAuthorization()]
        [Query(HasSideEffects = false)]
        public IQueryable<LojaVenda> GetJsonLojaVendaNoAssociations()
        {
            // Returns the query built by GetLojaVendaNoAssociations unchanged, under this method's
            // own authorization attributes.
            return this.GetLojaVendaNoAssociations();
        }
    }
}
