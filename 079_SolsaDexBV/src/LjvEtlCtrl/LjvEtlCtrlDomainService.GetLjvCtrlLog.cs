/*
 * Returns the control log rows, each joined to its parent control and projected into LjvCtrlLog
 * objects, after an authorization check that runs when the call did not arrive as the
 * GetLjvCtrlLog domain operation.
 */
using Beltaro.Data;
using SolsaDex.BM;
using Beltaro.Tools;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;

namespace SolsaDex.BV.LjvEtlCtrl
{
    // Implements application logic using the SolsaDex context.
    public partial class LjvEtlCtrlDomainService : DomainService, IDataServiceContext
    {
        [LjvCtrlLogQueryCustomAuthorizationAuto]
        [Ignore]
        public IQueryable<LjvCtrlLog> GetLjvCtrlLog()
        {
            // The manual check runs only when IsSecure is still false and the current operation is
            // missing or has another name, as when other code calls this method directly.
            if (!IsSecure &&
                (AuthorizationContext == null ||
                ServiceContext?.Operation == null ||
                ServiceContext.Operation.Name != "GetLjvCtrlLog"))
            {
                var authorizeAttribute = new LjvCtrlLogQueryCustomAuthorizationAutoAttribute();

                var result = authorizeAttribute.Authorize(this);

                // Any result other than Allowed throws a DomainException carrying its message, so
                // no query is returned.
                if (result != AuthorizationResult.Allowed)
                    throw new DomainException(result.ErrorMessage);

                // Setting IsSecure lets later calls skip the check.
                IsSecure = true;
            }

            // When HasGpeconControl is false every row passes; otherwise only rows whose parent
            // control's ID_GPECON equals DbContext.IdGpecon.
            return from cl in DbContext.LJV_CTRL_LOG
                   let cc = cl.LJV_CTRL
                   where !HasGpeconControl || cc.ID_GPECON == DbContext.IdGpecon
                   select new LjvCtrlLog
                   {
                       DataHoraLog = cl.DATA_HORA_LOG,
                       IdControle = cc.ID_CONTROLE,
                       IdControleLog = cl.ID_CONTROLE_LOG,
                       IdOperadorCaixa = cl.ID_OPERADOR_CAIXA,
                       LxStatusOperacao = cl.LX_STATUS_OPERACAO
                   };
        }
    }
}
