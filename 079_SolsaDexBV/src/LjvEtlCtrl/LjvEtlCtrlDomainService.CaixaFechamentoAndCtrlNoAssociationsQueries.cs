/*
 * Exposes three read queries that map database rows into flat result objects, with no related
 * objects attached. Each method first runs its own authorization attribute check, unless the
 * instance's IsSecure flag is already set or the current service operation carries that method's
 * name. A passed check sets IsSecure, so later calls on the same instance skip all three checks.
 * Each query then keeps only rows whose control record matches DbContext.IdGpecon, but only when
 * HasGpeconControl is true. The result is an IQueryable, so filtering and mapping run only when
 * the caller enumerates it.
 */
namespace SolsaDex.BV.LjvEtlCtrl
{
    using System.ComponentModel.DataAnnotations;
    using System.Linq;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;
    using System.ServiceModel.DomainServices.Server.ApplicationServices;
    using Beltaro.Data;
    using SolsaDex.BM;


    // Implements application logic using the SolsaDex context.
    // To support paging, you will need to add ordering to the 'GetLjvCaixaFechamento' query.
    // To support paging, you will need to add ordering to the 'GetLjvCtrlNoAssociations' query.
    // To support paging, you will need to add ordering to the 'GetLjvCtrlLogNoAssociations' query.


    public partial class LjvEtlCtrlDomainService : DomainService, IDataServiceContext
    {
        [LjvCaixaFechamentoQueryCustomAuthorizationAuto()]
        [Ignore()]
        
        public IQueryable<LjvCaixaFechamento> GetLjvCaixaFechamento()
        {
            // The check runs when this method is called from another operation or with no service
            // context, but not when it is the operation being served.
            if (!IsSecure && (ServiceContext == null || ServiceContext.Operation == null || ServiceContext.Operation.Name != "GetLjvCaixaFechamento"))
            {
                // A result other than Allowed throws a DomainException with the result's message,
                // so no query is built.
                AuthorizationResult authorizationResult = new LjvCaixaFechamentoQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (authorizationResult != AuthorizationResult.Allowed)
                    throw new DomainException(authorizationResult.ErrorMessage);

                // IsSecure is set here and not cleared anywhere in these methods, so it stays set
                // for the rest of this instance's life.
                IsSecure = true;
            }

            // If HasGpeconControl is false, every row is returned. For example, with IdGpecon 5, a
            // closing whose cash control belongs to a control with ID_GPECON 7 is left out.
            return
    from entity0 in this.DbContext.LJV_CAIXA_FECHAMENTO
    where (!HasGpeconControl || (entity0.LJV_CAIXA_CTRL.LJV_CTRL.ID_GPECON == this.DbContext.IdGpecon))
    select new LjvCaixaFechamento()
        {
            // IdCaixaCtrl is read through the LJV_CAIXA_CTRL navigation rather than a key column
            // on this row.
            IdCaixaCtrl = entity0.LJV_CAIXA_CTRL.ID_CAIXA_CTRL,
            IdCaixaFechamento = entity0.ID_CAIXA_FECHAMENTO,
            IdMoedaIndicador = entity0.ID_MOEDA_INDICADOR,
            LxIdTipoPgto = entity0.LX_ID_TIPO_PGTO,
            ValorCalculado = entity0.VALOR_CALCULADO,
            ValorFechamento = entity0.VALOR_FECHAMENTO
        };
        }

        [LjvCtrlQueryCustomAuthorizationAuto()]
        [Ignore()]
        public IQueryable<LjvCtrl> GetLjvCtrlNoAssociations()
        {
            if (!IsSecure && (ServiceContext == null || ServiceContext.Operation == null || ServiceContext.Operation.Name != "GetLjvCtrlNoAssociations"))
            {
                AuthorizationResult authorizationResult = new LjvCtrlQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (authorizationResult != AuthorizationResult.Allowed)
                    throw new DomainException(authorizationResult.ErrorMessage);

                IsSecure = true;
            }

            return
    from entity0 in this.DbContext.LJV_CTRL
    where (!HasGpeconControl || (entity0.ID_GPECON == this.DbContext.IdGpecon))
    select new LjvCtrl()
        {
            // The target property CodigoLoja takes its value from the ID_LOJA column.
            CodigoLoja = entity0.ID_LOJA,
            DataCtrl = entity0.DATA_CTRL,
            IdControle = entity0.ID_CONTROLE,
            IdFilialPfj = entity0.ID_FILIAL_PFJ,
            IdGerenteLoja = entity0.ID_GERENTE_LOJA,
            IdGpecon = entity0.ID_GPECON,
            LxStatusOperacao = entity0.LX_STATUS_OPERACAO,
            LxStatusRegistro = entity0.LX_STATUS_REGISTRO
        };
        }

        [LjvCtrlLogQueryCustomAuthorizationAuto()]
        [Ignore()]
        public IQueryable<LjvCtrlLog> GetLjvCtrlLogNoAssociations()
        {
            if (!IsSecure && (ServiceContext == null || ServiceContext.Operation == null || ServiceContext.Operation.Name != "GetLjvCtrlLogNoAssociations"))
            {
                AuthorizationResult authorizationResult = new LjvCtrlLogQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (authorizationResult != AuthorizationResult.Allowed)
                    throw new DomainException(authorizationResult.ErrorMessage);

                IsSecure = true;
            }

            // The let binding names the parent control once, and both the group filter and the
            // IdControle value use it.
            return
    from entity0 in this.DbContext.LJV_CTRL_LOG
    let entity0Al1 = entity0.LJV_CTRL
    where (!HasGpeconControl || (entity0Al1.ID_GPECON == this.DbContext.IdGpecon))
    select new LjvCtrlLog()
        {
            DataHoraLog = entity0.DATA_HORA_LOG,
            IdControle = entity0Al1.ID_CONTROLE,
            IdControleLog = entity0.ID_CONTROLE_LOG,
            IdOperadorCaixa = entity0.ID_OPERADOR_CAIXA,
            LxStatusOperacao = entity0.LX_STATUS_OPERACAO
        };
        }
    }
}
