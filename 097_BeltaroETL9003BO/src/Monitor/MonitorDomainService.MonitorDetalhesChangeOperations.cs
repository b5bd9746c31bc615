using System;
using System.ComponentModel.DataAnnotations;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.ServiceModel.DomainServices.EntityFramework;
using SolsaDex.EDM;
using Beltaro.ETL9003.BO.Monitor;
using Beltaro.Data;

namespace Beltaro.ETL9003.BO.Monitor
{
    // Implementa o DomainService.
    public partial class MonitorDomainService : LinqToEntitiesDomainService<ETL>, IDataServiceContext
    {
        //  Definir as opera√ß√Ķes necess√°rias sobre a entidade Monitor
        [Delete()]
        [MonitorDeleteCustomAuthorizationAuto]
        [MonitorDeleteCustomAuthorization]
        public void DeleteMonitor(Monitor entity)
        {
         
            //  Desabilitar a m√°quina de estado do Domain Service.
            //  Assim a autoriza√ß√£o n√£o fica bloqueada
            if (IsSecure == false) {
                // Verifica se a valida√ß√£o n√£o est√° executando na invoca√ß√£o do m√©todo e n√£o interfere na execu√ß√£o do m√©todo.
                if (base.AuthorizationContext == null ||
                    base.ServiceContext == null ||
                    base.ServiceContext.Operation == null ||
                    !base.ServiceContext.Operation.Name.Equals("DeleteMonitor"))
                {
                    // Runs only when the method is called directly rather than dispatched as this
                    // named operation. A pipeline call already went through the attributes on the
                    // method, so checking again here would repeat the check.
                    MonitorDeleteCustomAuthorizationAutoAttribute lokAttribute = new MonitorDeleteCustomAuthorizationAutoAttribute();

                    // Passing this service lets the attribute read the request headers from it.
                    // Without it, the attribute falls back to the headers of the current HTTP
                    // request.
                    AuthorizationResult authorizeResult = lokAttribute.Authorize(this);
                    // Any result other than Allowed stops the delete before the entity is touched.
                    if (authorizeResult != AuthorizationResult.Allowed)
                    {
                        // The caller receives the authorization message as a DomainException, so
                        // it reaches the client as an operation error.
                        throw new System.ServiceModel.DomainServices.Server.DomainException(authorizeResult.ErrorMessage);
                    }

                    // Once set, later calls on this service instance skip the check. This holds
                    // for this method and for every other method that tests IsSecure.
                    IsSecure = true;
                }
            }
        }

        


        //  Definir as opera√ß√Ķes necess√°rias sobre a entidade MonitorDetalhes
        [Update()]
        [MonitorDetalhesUpdateCustomAuthorizationAuto]
        [MonitorDetalhesUpdateCustomAuthorization]
        public void UpdateMonitorDetalhes(MonitorDetalhes entity)
        {
         
            //  Desabilitar a m√°quina de estado do Domain Service.
            //  Assim a autoriza√ß√£o n√£o fica bloqueada
            if (IsSecure == false) {
                // Verifica se a valida√ß√£o n√£o est√° executando na invoca√ß√£o do m√©todo e n√£o interfere na execu√ß√£o do m√©todo.
                if (base.AuthorizationContext == null ||
                    base.ServiceContext == null ||
                    base.ServiceContext.Operation == null ||
                    !base.ServiceContext.Operation.Name.Equals("UpdateMonitorDetalhes"))
                {
                    // Used only outside the UpdateMonitorDetalhes operation itself, or when no
                    // authorization or service context exists, so a direct call is not left
                    // unchecked.
                    MonitorDetalhesUpdateCustomAuthorizationAutoAttribute lokAttribute = new MonitorDetalhesUpdateCustomAuthorizationAutoAttribute();

                    // Checks update permission for MonitorDetalhes using this service's headers.
                    AuthorizationResult authorizeResult = lokAttribute.Authorize(this);
                    // A denied or failed result ends the update here, and IsSecure stays false.
                    if (authorizeResult != AuthorizationResult.Allowed)
                    {
                        // The error message comes from the authorization result unchanged.
                        throw new System.ServiceModel.DomainServices.Server.DomainException(authorizeResult.ErrorMessage);
                    }

                    // IsSecure is shared across operations, so one passed check also clears the
                    // later checks in this instance.
                    IsSecure = true;
                }
            }
        }

        /// <summary>
        /// Insert follows the same pattern as update and delete, with the custom attribute listed
        /// before the Auto attribute.
        /// </summary>
        [Insert()]
        [MonitorDetalhesInsertCustomAuthorization]
        [MonitorDetalhesInsertCustomAuthorizationAuto]
        public void InsertMonitorDetalhes(MonitorDetalhes entity)
        {
         
            //  Desabilitar a m√°quina de estado do Domain Service.
            //  Assim a autoriza√ß√£o n√£o fica bloqueada
            if (IsSecure == false) {
                // Verifica se a valida√ß√£o n√£o est√° executando na invoca√ß√£o do m√©todo e n√£o interfere na execu√ß√£o do m√©todo.
                if (base.AuthorizationContext == null ||
                    base.ServiceContext == null ||
                    base.ServiceContext.Operation == null ||
                    !base.ServiceContext.Operation.Name.Equals("InsertMonitorDetalhes"))
                {
                    // A direct call is checked here. When called as the InsertMonitorDetalhes
                    // operation, the attributes above do the check instead.
                    MonitorDetalhesInsertCustomAuthorizationAutoAttribute lokAttribute = new MonitorDetalhesInsertCustomAuthorizationAutoAttribute();

                    // Requests Insert permission, with headers taken from this service.
                    AuthorizationResult authorizeResult = lokAttribute.Authorize(this);
                    // Only Allowed lets the method continue.
                    if (authorizeResult != AuthorizationResult.Allowed)
                    {
                        // Ends the call with the reason from the permission check.
                        throw new System.ServiceModel.DomainServices.Server.DomainException(authorizeResult.ErrorMessage);
                    }

                    // Marks the instance as checked, so the next guarded call skips its own check.
                    IsSecure = true;
                }
            }
        }

        /// <summary>
        /// Delete of MonitorDetalhes is guarded the same way as DeleteMonitor.
        /// </summary>
        [Delete()]
        [MonitorDetalhesDeleteCustomAuthorizationAuto]
        [MonitorDetalhesDeleteCustomAuthorization]
        public void DeleteMonitorDetalhes(MonitorDetalhes entity)
        {
         
            //  Desabilitar a m√°quina de estado do Domain Service.
            //  Assim a autoriza√ß√£o n√£o fica bloqueada
            if (IsSecure == false) {
                // Verifica se a valida√ß√£o n√£o est√° executando na invoca√ß√£o do m√©todo e n√£o interfere na execu√ß√£o do m√©todo.
                if (base.AuthorizationContext == null ||
                    base.ServiceContext == null ||
                    base.ServiceContext.Operation == null ||
                    !base.ServiceContext.Operation.Name.Equals("DeleteMonitorDetalhes"))
                {
                    // Skipped when the pipeline is already running DeleteMonitorDetalhes, since
                    // the attributes on the method have already checked it.
                    MonitorDetalhesDeleteCustomAuthorizationAutoAttribute lokAttribute = new MonitorDetalhesDeleteCustomAuthorizationAutoAttribute();

                    // Requests Delete permission, with headers taken from this service.
                    AuthorizationResult authorizeResult = lokAttribute.Authorize(this);
                    // Any result other than Allowed ends the delete here.
                    if (authorizeResult != AuthorizationResult.Allowed)
                    {
                        // The reason comes from the authorization result unchanged.
                        throw new System.ServiceModel.DomainServices.Server.DomainException(authorizeResult.ErrorMessage);
                    }

                    // Later guarded calls on this instance are not checked again.
                    IsSecure = true;
                }
            }
        }

    }
}
