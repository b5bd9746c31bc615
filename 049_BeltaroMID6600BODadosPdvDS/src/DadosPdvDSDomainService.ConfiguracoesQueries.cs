/*
 * Defines query operations for ten entity types, among them Configuracoes_PDV, StatusSAT and
 * Emissor_URL. Each type has a plain query and a NoAssociations query. Each of these, apart from
 * GetConfiguracoes_PDV, also has a GetJson wrapper that calls it and returns its result unchanged.
 * The plain and NoAssociations queries share one inline authorization check. It reads the class's
 * IsSecure flag, AuthorizationContext and the current ServiceContext operation name, and throws
 * DomainException unless the result is the Allowed instance. No data source is read, so every call
 * that passes the check returns a new, empty list.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.ServiceModel.DomainServices;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.Transactions;

using System.Data.SqlClient;
using Beltaro.Data;
using Beltaro.Tools;
using Newtonsoft.Json;
using System.ComponentModel.DataAnnotations;

namespace Beltaro.MID6600.BO.DadosPdvDS
{
    public partial class DadosPdvDSDomainService : DomainService, IDataServiceContext
    {
        /// <summary>
        /// Runs the inline check and then returns an empty sequence, never null. Callers that
        /// enumerate it always see zero Configuracoes_PDV items. HasSideEffects = true is set on
        /// every plain and NoAssociations query here, while the Json wrappers set it to false.
        /// </summary>
        [Configuracoes_PDVQueryCustomAuthorizationAuto]
        [Configuracoes_PDVQueryCustomAuthorization]
        [QueryAttribute(HasSideEffects = true)]
        public IEnumerable<Configuracoes_PDV> GetConfiguracoes_PDV()
        {
            #region Automatically generated authorization check block
            // The check runs unless a caller has set IsSecure, and then only if there is no
            // authorization context, no operation, or the running operation is not this query or
            // its Json twin. The name is wrapped in commas so that only whole
            // entries match. For example, ",GetStatusSAT," is not found in
            // ",GetStatusSATNoAssociations,GetJsonStatusSATNoAssociations,", although
            // "GetStatusSAT" alone would be.
            if (!this.IsSecure && (this.AuthorizationContext == null || null == this.ServiceContext || null == this.ServiceContext.Operation || !",GetConfiguracoes_PDV,GetJsonConfiguracoes_PDV,".Contains(","+this.ServiceContext.Operation.Name+","))) 
            {
                // Only the Auto attribute is created here, and it is handed this service so its
                // Authorize call can read the same context the condition above tested. The other
                // authorization attribute on the method is not consulted by this block.
                AuthorizationResult authorizationCheckResult = new Configuracoes_PDVQueryCustomAuthorizationAutoAttribute().Authorize(this);
                // The casts to object make this a reference comparison. Only the exact
                // AuthorizationResult.Allowed instance passes; any other result object throws with
                // its ErrorMessage, and the method then returns nothing.
                if ((object)authorizationCheckResult != (object)AuthorizationResult.Allowed) 
                    throw new DomainException(authorizationCheckResult.ErrorMessage);
            }
            #endregion
            // A new List is built on each call, so two calls never hand out the same instance. The
            // declared IEnumerable type exposes it only for enumeration.
            IEnumerable<Configuracoes_PDV> dados = new List<Configuracoes_PDV>();
            return dados;
        }
        
        /// <summary>
        /// Json wrapper over the NoAssociations query. It has no check in its own body, so any
        /// inline checking happens inside the method it calls.
        /// </summary>
        [Configuracoes_PDVQueryCustomAuthorization]
        [Configuracoes_PDVQueryCustomAuthorizationAuto]
        [QueryAttribute(HasSideEffects = false)]
        public IEnumerable<Configuracoes_PDV> GetJsonConfiguracoes_PDVNoAssociations()
        {
            // Suppose this method runs as the operation. Operation.Name is then
            // "GetJsonConfiguracoes_PDVNoAssociations", which is in the callee's comma list, so
            // the callee skips its inline block unless IsSecure is false and AuthorizationContext
            // is null.
            return GetConfiguracoes_PDVNoAssociations();
        }
        
        /// <summary>
        /// Same steps as GetConfiguracoes_PDV but with its own name list. If it is called while
        /// another operation, such as GetConfiguracoes_PDV, is running, that name is not listed and
        /// the inline check runs.
        /// </summary>
        [Configuracoes_PDVQueryCustomAuthorization]
        [Configuracoes_PDVQueryCustomAuthorizationAuto]
        [QueryAttribute(HasSideEffects = true)]
        public IEnumerable<Configuracoes_PDV> GetConfiguracoes_PDVNoAssociations()
        {
            #region Automatically generated authorization check block
            // Trace with IsSecure false and a context present. If Operation.Name is
            // "GetConfiguracoes_PDV", then ",GetConfiguracoes_PDV," is not in this list, because
            // each listed entry ends in "NoAssociations,", so the check runs. If the name is
            // "GetConfiguracoes_PDVNoAssociations", it is found and the block is skipped.
            if (!this.IsSecure && (this.AuthorizationContext == null || null == this.ServiceContext || null == this.ServiceContext.Operation || !",GetConfiguracoes_PDVNoAssociations,GetJsonConfiguracoes_PDVNoAssociations,".Contains(","+this.ServiceContext.Operation.Name+","))) 
            {
                AuthorizationResult authorizationCheckResult = new Configuracoes_PDVQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if ((object)authorizationCheckResult != (object)AuthorizationResult.Allowed) 
                    throw new DomainException(authorizationCheckResult.ErrorMessage);
            }
            #endregion
            // Like the plain query, this returns a new empty list. The NoAssociations variant
            // differs only in the names it accepts for skipping the check.
            IEnumerable<Configuracoes_PDV> dados = new List<Configuracoes_PDV>();
            return dados;
        }
        
        /// <summary>
        /// Json wrapper over GetFabricantes_Autorizados. The result passes through unchanged, so it
        /// is also empty.
        /// </summary>
        [Fabricantes_AutorizadosQueryCustomAuthorizationAuto]
        [Fabricantes_AutorizadosQueryCustomAuthorization]
        [QueryAttribute(HasSideEffects = false)]
        public IEnumerable<Fabricantes_Autorizados> GetJsonFabricantes_Autorizados()
        {
            // When the wrapper runs as the operation, its name "GetJsonFabricantes_Autorizados" is
            // in the callee's list, so the callee's inline block is skipped whenever
            // AuthorizationContext and ServiceContext are present.
            return GetFabricantes_Autorizados();
        }
        
        /// <summary>
        /// The attribute lines are listed in a different order from those on neighbouring methods.
        /// C# gives attribute order no meaning, and the body's check does not depend on it.
        /// </summary>
        [QueryAttribute(HasSideEffects = true)]
        [Fabricantes_AutorizadosQueryCustomAuthorizationAuto]
        [Fabricantes_AutorizadosQueryCustomAuthorization]
        public IEnumerable<Fabricantes_Autorizados> GetFabricantes_Autorizados()
        {
            #region Automatically generated authorization check block
            // The || chain short-circuits left to right. Operation.Name is read only after
            // ServiceContext and Operation are known to be non-null, so a missing context makes
            // the check run rather than throw NullReferenceException.
            if (!this.IsSecure && (this.AuthorizationContext == null || null == this.ServiceContext || null == this.ServiceContext.Operation || !",GetFabricantes_Autorizados,GetJsonFabricantes_Autorizados,".Contains(","+this.ServiceContext.Operation.Name+","))) 
            {
                AuthorizationResult authorizationCheckResult = new Fabricantes_AutorizadosQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if ((object)authorizationCheckResult != (object)AuthorizationResult.Allowed) 
                    throw new DomainException(authorizationCheckResult.ErrorMessage);
            }
            #endregion
            // The result is empty whether or not the check ran. The check only decides whether the
            // method throws before reaching this line.
            IEnumerable<Fabricantes_Autorizados> dados = new List<Fabricantes_Autorizados>();
            return dados;
        }
        
        /// <summary>
        /// Json wrapper for the NoAssociations query of Fabricantes_Autorizados. It adds no
        /// filtering or conversion of its own.
        /// </summary>
        [Fabricantes_AutorizadosQueryCustomAuthorization]
        [Fabricantes_AutorizadosQueryCustomAuthorizationAuto]
        [QueryAttribute(HasSideEffects = false)]
        public IEnumerable<Fabricantes_Autorizados> GetJsonFabricantes_AutorizadosNoAssociations()
        {
            // Results and exceptions from the callee reach the caller unchanged. A DomainException
            // from the inline check therefore surfaces from this wrapper too.
            return GetFabricantes_AutorizadosNoAssociations();
        }
        
        /// <summary>
        /// Same contract as GetFabricantes_Autorizados: check first, then an empty list. Only its
        /// skip list differs.
        /// </summary>
        [Fabricantes_AutorizadosQueryCustomAuthorization]
        [Fabricantes_AutorizadosQueryCustomAuthorizationAuto]
        [QueryAttribute(HasSideEffects = true)]
        public IEnumerable<Fabricantes_Autorizados> GetFabricantes_AutorizadosNoAssociations()
        {
            #region Automatically generated authorization check block
            // string.Contains is an ordinal, case-sensitive match. An operation named
            // "getfabricantes_autorizadosnoassociations" in different casing would not match, so
            // the check would run.
            if (!this.IsSecure && (this.AuthorizationContext == null || null == this.ServiceContext || null == this.ServiceContext.Operation || !",GetFabricantes_AutorizadosNoAssociations,GetJsonFabricantes_AutorizadosNoAssociations,".Contains(","+this.ServiceContext.Operation.Name+","))) 
            {
                AuthorizationResult authorizationCheckResult = new Fabricantes_AutorizadosQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if ((object)authorizationCheckResult != (object)AuthorizationResult.Allowed) 
                    throw new DomainException(authorizationCheckResult.ErrorMessage);
            }
            #endregion
            // Nothing is added to this list before it is returned.
            IEnumerable<Fabricantes_Autorizados> dados = new List<Fabricantes_Autorizados>();
            return dados;
        }
        
        /// <summary>
        /// Json wrapper for the DadosConsultaAtivacao query. The rules are the same as for the
        /// other wrappers.
        /// </summary>
        [DadosConsultaAtivacaoQueryCustomAuthorizationAuto]
        [DadosConsultaAtivacaoQueryCustomAuthorization]
        [QueryAttribute(HasSideEffects = false)]
        public IEnumerable<DadosConsultaAtivacao> GetJsonDadosConsultaAtivacao()
        {
            // Delegating means there is a single place, the callee, where the check and the empty
            // result live for this type.
            return GetDadosConsultaAtivacao();
        }
        
        /// <summary>
        /// Queries DadosConsultaAtivacao. The Auto attribute named in the body is the one whose
        /// Authorize decides whether the call proceeds.
        /// </summary>
        [DadosConsultaAtivacaoQueryCustomAuthorization]
        [QueryAttribute(HasSideEffects = true)]
        [DadosConsultaAtivacaoQueryCustomAuthorizationAuto]
        public IEnumerable<DadosConsultaAtivacao> GetDadosConsultaAtivacao()
        {
            #region Automatically generated authorization check block
            // If IsSecure is true, the whole condition is false at its first term, so no check
            // runs whatever the operation or context. A caller that sets IsSecure therefore
            // bypasses this block for every query in the class.
            if (!this.IsSecure && (this.AuthorizationContext == null || null == this.ServiceContext || null == this.ServiceContext.Operation || !",GetDadosConsultaAtivacao,GetJsonDadosConsultaAtivacao,".Contains(","+this.ServiceContext.Operation.Name+","))) 
            {
                AuthorizationResult authorizationCheckResult = new DadosConsultaAtivacaoQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if ((object)authorizationCheckResult != (object)AuthorizationResult.Allowed) 
                    throw new DomainException(authorizationCheckResult.ErrorMessage);
            }
            #endregion
            // Returns a new empty DadosConsultaAtivacao list.
            IEnumerable<DadosConsultaAtivacao> dados = new List<DadosConsultaAtivacao>();
            return dados;
        }
        
        /// <summary>
        /// Json wrapper for GetDadosConsultaAtivacaoNoAssociations.
        /// </summary>
        [QueryAttribute(HasSideEffects = false)]
        [DadosConsultaAtivacaoQueryCustomAuthorization]
        [DadosConsultaAtivacaoQueryCustomAuthorizationAuto]
        public IEnumerable<DadosConsultaAtivacao> GetJsonDadosConsultaAtivacaoNoAssociations()
        {
            return GetDadosConsultaAtivacaoNoAssociations();
        }
        
        /// <summary>
        /// This NoAssociations query checks and returns an empty list, like its plain counterpart.
        /// </summary>
        [DadosConsultaAtivacaoQueryCustomAuthorization]
        [QueryAttribute(HasSideEffects = true)]
        [DadosConsultaAtivacaoQueryCustomAuthorizationAuto]
        public IEnumerable<DadosConsultaAtivacao> GetDadosConsultaAtivacaoNoAssociations()
        {
            #region Automatically generated authorization check block
            // If AuthorizationContext is null, the check runs even when Operation.Name is in the
            // list. A matching name skips the block only while the service has an authorization
            // context.
            if (!this.IsSecure && (this.AuthorizationContext == null || null == this.ServiceContext || null == this.ServiceContext.Operation || !",GetDadosConsultaAtivacaoNoAssociations,GetJsonDadosConsultaAtivacaoNoAssociations,".Contains(","+this.ServiceContext.Operation.Name+","))) 
            {
                AuthorizationResult authorizationCheckResult = new DadosConsultaAtivacaoQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if ((object)authorizationCheckResult != (object)AuthorizationResult.Allowed) 
                    throw new DomainException(authorizationCheckResult.ErrorMessage);
            }
            #endregion
            IEnumerable<DadosConsultaAtivacao> dados = new List<DadosConsultaAtivacao>();
            return dados;
        }
        
        /// <summary>
        /// Json wrapper for GetDadosRetornoAtivacao.
        /// </summary>
        [DadosRetornoAtivacaoQueryCustomAuthorization]
        [QueryAttribute(HasSideEffects = false)]
        [DadosRetornoAtivacaoQueryCustomAuthorizationAuto]
        public IEnumerable<DadosRetornoAtivacao> GetJsonDadosRetornoAtivacao()
        {
            return GetDadosRetornoAtivacao();
        }
        
        /// <summary>
        /// Plain query for DadosRetornoAtivacao. It runs the check and then returns an empty list.
        /// </summary>
        [QueryAttribute(HasSideEffects = true)]
        [DadosRetornoAtivacaoQueryCustomAuthorization]
        [DadosRetornoAtivacaoQueryCustomAuthorizationAuto]
        public IEnumerable<DadosRetornoAtivacao> GetDadosRetornoAtivacao()
        {
            #region Automatically generated authorization check block
            // The leading and trailing commas mean each listed name can match only as a whole
            // entry. Operation "GetDadosRetornoAtivacaoNoAssociations" gives
            // ",GetDadosRetornoAtivacaoNoAssociations,", which is absent from this list, so the
            // check runs.
            if (!this.IsSecure && (this.AuthorizationContext == null || null == this.ServiceContext || null == this.ServiceContext.Operation || !",GetDadosRetornoAtivacao,GetJsonDadosRetornoAtivacao,".Contains(","+this.ServiceContext.Operation.Name+","))) 
            {
                AuthorizationResult authorizationCheckResult = new DadosRetornoAtivacaoQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if ((object)authorizationCheckResult != (object)AuthorizationResult.Allowed) 
                    throw new DomainException(authorizationCheckResult.ErrorMessage);
            }
            #endregion
            IEnumerable<DadosRetornoAtivacao> dados = new List<DadosRetornoAtivacao>();
            return dados;
        }
        
        /// <summary>
        /// Json wrapper for the NoAssociations query of DadosRetornoAtivacao.
        /// </summary>
        [QueryAttribute(HasSideEffects = false)]
        [DadosRetornoAtivacaoQueryCustomAuthorization]
        [DadosRetornoAtivacaoQueryCustomAuthorizationAuto]
        public IEnumerable<DadosRetornoAtivacao> GetJsonDadosRetornoAtivacaoNoAssociations()
        {
            return GetDadosRetornoAtivacaoNoAssociations();
        }
        
        /// <summary>
        /// NoAssociations query for DadosRetornoAtivacao. Its skip list holds its own name and its
        /// Json wrapper's name.
        /// </summary>
        [DadosRetornoAtivacaoQueryCustomAuthorizationAuto]
        [DadosRetornoAtivacaoQueryCustomAuthorization]
        [QueryAttribute(HasSideEffects = true)]
        public IEnumerable<DadosRetornoAtivacao> GetDadosRetornoAtivacaoNoAssociations()
        {
            #region Automatically generated authorization check block
            // This name list is built only from this method's names. A caller running under the
            // plain GetDadosRetornoAtivacao operation does not match it and goes through the
            // check.
            if (!this.IsSecure && (this.AuthorizationContext == null || null == this.ServiceContext || null == this.ServiceContext.Operation || !",GetDadosRetornoAtivacaoNoAssociations,GetJsonDadosRetornoAtivacaoNoAssociations,".Contains(","+this.ServiceContext.Operation.Name+","))) 
            {
                AuthorizationResult authorizationCheckResult = new DadosRetornoAtivacaoQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if ((object)authorizationCheckResult != (object)AuthorizationResult.Allowed) 
                    throw new DomainException(authorizationCheckResult.ErrorMessage);
            }
            #endregion
            IEnumerable<DadosRetornoAtivacao> dados = new List<DadosRetornoAtivacao>();
            return dados;
        }
        
        /// <summary>
        /// Json wrapper for GetStatusSefaz.
        /// </summary>
        [StatusSefazQueryCustomAuthorization]
        [StatusSefazQueryCustomAuthorizationAuto]
        [QueryAttribute(HasSideEffects = false)]
        public IEnumerable<StatusSefaz> GetJsonStatusSefaz()
        {
            return GetStatusSefaz();
        }
        
        /// <summary>
        /// Query for StatusSefaz. If Authorize returns anything other than Allowed, the call throws
        /// before any list is created.
        /// </summary>
        [StatusSefazQueryCustomAuthorizationAuto]
        [StatusSefazQueryCustomAuthorization]
        [QueryAttribute(HasSideEffects = true)]
        public IEnumerable<StatusSefaz> GetStatusSefaz()
        {
            #region Automatically generated authorization check block
            // Example: Operation.Name "GetStatusSefaz" yields ",GetStatusSefaz,", which is found,
            // so the block is skipped. Operation.Name "GetStatusSefazNoAssociations" is not found,
            // so the Auto attribute is asked.
            if (!this.IsSecure && (this.AuthorizationContext == null || null == this.ServiceContext || null == this.ServiceContext.Operation || !",GetStatusSefaz,GetJsonStatusSefaz,".Contains(","+this.ServiceContext.Operation.Name+","))) 
            {
                AuthorizationResult authorizationCheckResult = new StatusSefazQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if ((object)authorizationCheckResult != (object)AuthorizationResult.Allowed) 
                    throw new DomainException(authorizationCheckResult.ErrorMessage);
            }
            #endregion
            // Returns an empty StatusSefaz list.
            IEnumerable<StatusSefaz> dados = new List<StatusSefaz>();
            return dados;
        }
        
        /// <summary>
        /// Json wrapper for GetStatusSefazNoAssociations. It has HasSideEffects = false, unlike the
        /// method it calls.
        /// </summary>
        [StatusSefazQueryCustomAuthorization]
        [StatusSefazQueryCustomAuthorizationAuto]
        [QueryAttribute(HasSideEffects = false)]
        public IEnumerable<StatusSefaz> GetJsonStatusSefazNoAssociations()
        {
            return GetStatusSefazNoAssociations();
        }
        
        /// <summary>
        /// NoAssociations query for StatusSefaz, with the same check and empty result as the other
        /// queries.
        /// </summary>
        [StatusSefazQueryCustomAuthorization]
        [StatusSefazQueryCustomAuthorizationAuto]
        [QueryAttribute(HasSideEffects = true)]
        public IEnumerable<StatusSefaz> GetStatusSefazNoAssociations()
        {
            #region Automatically generated authorization check block
            // An empty Operation.Name yields ",,", which is not in this list, so the check runs.
            if (!this.IsSecure && (this.AuthorizationContext == null || null == this.ServiceContext || null == this.ServiceContext.Operation || !",GetStatusSefazNoAssociations,GetJsonStatusSefazNoAssociations,".Contains(","+this.ServiceContext.Operation.Name+","))) 
            {
                AuthorizationResult authorizationCheckResult = new StatusSefazQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if ((object)authorizationCheckResult != (object)AuthorizationResult.Allowed) 
                    throw new DomainException(authorizationCheckResult.ErrorMessage);
            }
            #endregion
            IEnumerable<StatusSefaz> dados = new List<StatusSefaz>();
            return dados;
        }
        
        /// <summary>
        /// Json wrapper for GetStatusSAT.
        /// </summary>
        [StatusSATQueryCustomAuthorization]
        [StatusSATQueryCustomAuthorizationAuto]
        [QueryAttribute(HasSideEffects = false)]
        public IEnumerable<StatusSAT> GetJsonStatusSAT()
        {
            return GetStatusSAT();
        }
        
        /// <summary>
        /// Query for StatusSAT.
        /// </summary>
        [StatusSATQueryCustomAuthorizationAuto]
        [StatusSATQueryCustomAuthorization]
        [QueryAttribute(HasSideEffects = true)]
        public IEnumerable<StatusSAT> GetStatusSAT()
        {
            #region Automatically generated authorization check block
            // The comma wrapping is needed here. Without it, "GetStatusSAT" would be found inside
            // "GetStatusSATNoAssociations" and would skip the check for the wrong operation.
            if (!this.IsSecure && (this.AuthorizationContext == null || null == this.ServiceContext || null == this.ServiceContext.Operation || !",GetStatusSAT,GetJsonStatusSAT,".Contains(","+this.ServiceContext.Operation.Name+","))) 
            {
                AuthorizationResult authorizationCheckResult = new StatusSATQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if ((object)authorizationCheckResult != (object)AuthorizationResult.Allowed) 
                    throw new DomainException(authorizationCheckResult.ErrorMessage);
            }
            #endregion
            // Returns an empty StatusSAT list.
            IEnumerable<StatusSAT> dados = new List<StatusSAT>();
            return dados;
        }
        
        /// <summary>
        /// Json wrapper for GetStatusSATNoAssociations.
        /// </summary>
        [StatusSATQueryCustomAuthorization]
        [StatusSATQueryCustomAuthorizationAuto]
        [QueryAttribute(HasSideEffects = false)]
        public IEnumerable<StatusSAT> GetJsonStatusSATNoAssociations()
        {
            return GetStatusSATNoAssociations();
        }
        
        /// <summary>
        /// NoAssociations query for StatusSAT.
        /// </summary>
        [StatusSATQueryCustomAuthorization]
        [StatusSATQueryCustomAuthorizationAuto]
        [QueryAttribute(HasSideEffects = true)]
        public IEnumerable<StatusSAT> GetStatusSATNoAssociations()
        {
            #region Automatically generated authorization check block
            // When the block runs, a failed Authorize throws a DomainException carrying only the
            // result's ErrorMessage.
            if (!this.IsSecure && (this.AuthorizationContext == null || null == this.ServiceContext || null == this.ServiceContext.Operation || !",GetStatusSATNoAssociations,GetJsonStatusSATNoAssociations,".Contains(","+this.ServiceContext.Operation.Name+","))) 
            {
                AuthorizationResult authorizationCheckResult = new StatusSATQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if ((object)authorizationCheckResult != (object)AuthorizationResult.Allowed) 
                    throw new DomainException(authorizationCheckResult.ErrorMessage);
            }
            #endregion
            IEnumerable<StatusSAT> dados = new List<StatusSAT>();
            return dados;
        }
        
        /// <summary>
        /// Json wrapper for GetDadosConsultaFechamento.
        /// </summary>
        [DadosConsultaFechamentoQueryCustomAuthorization]
        [DadosConsultaFechamentoQueryCustomAuthorizationAuto]
        [QueryAttribute(HasSideEffects = false)]
        public IEnumerable<DadosConsultaFechamento> GetJsonDadosConsultaFechamento()
        {
            return GetDadosConsultaFechamento();
        }
        
        /// <summary>
        /// Query for DadosConsultaFechamento.
        /// </summary>
        [DadosConsultaFechamentoQueryCustomAuthorization]
        [DadosConsultaFechamentoQueryCustomAuthorizationAuto]
        [QueryAttribute(HasSideEffects = true)]
        public IEnumerable<DadosConsultaFechamento> GetDadosConsultaFechamento()
        {
            #region Automatically generated authorization check block
            // Same rule as the other checks: the block is skipped only when IsSecure is false, the
            // context is complete, and the operation is this query or its Json wrapper.
            if (!this.IsSecure && (this.AuthorizationContext == null || null == this.ServiceContext || null == this.ServiceContext.Operation || !",GetDadosConsultaFechamento,GetJsonDadosConsultaFechamento,".Contains(","+this.ServiceContext.Operation.Name+","))) 
            {
                AuthorizationResult authorizationCheckResult = new DadosConsultaFechamentoQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if ((object)authorizationCheckResult != (object)AuthorizationResult.Allowed) 
                    throw new DomainException(authorizationCheckResult.ErrorMessage);
            }
            #endregion
            // Returns an empty DadosConsultaFechamento list.
            IEnumerable<DadosConsultaFechamento> dados = new List<DadosConsultaFechamento>();
            return dados;
        }
        
        /// <summary>
        /// Json wrapper for GetDadosConsultaFechamentoNoAssociations.
        /// </summary>
        [DadosConsultaFechamentoQueryCustomAuthorization]
        [DadosConsultaFechamentoQueryCustomAuthorizationAuto]
        [QueryAttribute(HasSideEffects = false)]
        public IEnumerable<DadosConsultaFechamento> GetJsonDadosConsultaFechamentoNoAssociations()
        {
            return GetDadosConsultaFechamentoNoAssociations();
        }
        
        /// <summary>
        /// NoAssociations query for DadosConsultaFechamento.
        /// </summary>
        [DadosConsultaFechamentoQueryCustomAuthorization]
        [DadosConsultaFechamentoQueryCustomAuthorizationAuto]
        [QueryAttribute(HasSideEffects = true)]
        public IEnumerable<DadosConsultaFechamento> GetDadosConsultaFechamentoNoAssociations()
        {
            #region Automatically generated authorization check block
            // The inline check uses the DadosConsultaFechamento Auto attribute, not one from
            // another type. Each entity's queries authorize through that entity's own attribute.
            if (!this.IsSecure && (this.AuthorizationContext == null || null == this.ServiceContext || null == this.ServiceContext.Operation || !",GetDadosConsultaFechamentoNoAssociations,GetJsonDadosConsultaFechamentoNoAssociations,".Contains(","+this.ServiceContext.Operation.Name+","))) 
            {
                AuthorizationResult authorizationCheckResult = new DadosConsultaFechamentoQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if ((object)authorizationCheckResult != (object)AuthorizationResult.Allowed) 
                    throw new DomainException(authorizationCheckResult.ErrorMessage);
            }
            #endregion
            IEnumerable<DadosConsultaFechamento> dados = new List<DadosConsultaFechamento>();
            return dados;
        }
        
        /// <summary>
        /// Json wrapper for GetProcessoEstado.
        /// </summary>
        [ProcessoEstadoQueryCustomAuthorization]
        [ProcessoEstadoQueryCustomAuthorizationAuto]
        [QueryAttribute(HasSideEffects = false)]
        public IEnumerable<ProcessoEstado> GetJsonProcessoEstado()
        {
            return GetProcessoEstado();
        }
        
        /// <summary>
        /// Query for ProcessoEstado.
        /// </summary>
        [QueryAttribute(HasSideEffects = true)]
        [ProcessoEstadoQueryCustomAuthorization]
        [ProcessoEstadoQueryCustomAuthorizationAuto]
        public IEnumerable<ProcessoEstado> GetProcessoEstado()
        {
            #region Automatically generated authorization check block
            // Operation.Name is concatenated into the search text on every evaluation that reaches
            // this term. No name list is cached between calls.
            if (!this.IsSecure && (this.AuthorizationContext == null || null == this.ServiceContext || null == this.ServiceContext.Operation || !",GetProcessoEstado,GetJsonProcessoEstado,".Contains(","+this.ServiceContext.Operation.Name+","))) 
            {
                AuthorizationResult authorizationCheckResult = new ProcessoEstadoQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if ((object)authorizationCheckResult != (object)AuthorizationResult.Allowed) 
                    throw new DomainException(authorizationCheckResult.ErrorMessage);
            }
            #endregion
            // Returns an empty ProcessoEstado list.
            IEnumerable<ProcessoEstado> dados = new List<ProcessoEstado>();
            return dados;
        }
        
        /// <summary>
        /// Json wrapper for GetProcessoEstadoNoAssociations.
        /// </summary>
        [ProcessoEstadoQueryCustomAuthorization]
        [ProcessoEstadoQueryCustomAuthorizationAuto]
        [QueryAttribute(HasSideEffects = false)]
        public IEnumerable<ProcessoEstado> GetJsonProcessoEstadoNoAssociations()
        {
            return GetProcessoEstadoNoAssociations();
        }
        
        /// <summary>
        /// NoAssociations query for ProcessoEstado.
        /// </summary>
        [ProcessoEstadoQueryCustomAuthorization]
        [ProcessoEstadoQueryCustomAuthorizationAuto]
        [QueryAttribute(HasSideEffects = true)]
        public IEnumerable<ProcessoEstado> GetProcessoEstadoNoAssociations()
        {
            #region Automatically generated authorization check block
            // If the check passes or is skipped, execution falls through to build the result;
            // there is no other branch.
            if (!this.IsSecure && (this.AuthorizationContext == null || null == this.ServiceContext || null == this.ServiceContext.Operation || !",GetProcessoEstadoNoAssociations,GetJsonProcessoEstadoNoAssociations,".Contains(","+this.ServiceContext.Operation.Name+","))) 
            {
                AuthorizationResult authorizationCheckResult = new ProcessoEstadoQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if ((object)authorizationCheckResult != (object)AuthorizationResult.Allowed) 
                    throw new DomainException(authorizationCheckResult.ErrorMessage);
            }
            #endregion
            IEnumerable<ProcessoEstado> dados = new List<ProcessoEstado>();
            return dados;
        }
        
        /// <summary>
        /// Json wrapper for GetDadosProcesso.
        /// </summary>
        [DadosProcessoQueryCustomAuthorization]
        [DadosProcessoQueryCustomAuthorizationAuto]
        [QueryAttribute(HasSideEffects = false)]
        public IEnumerable<DadosProcesso> GetJsonDadosProcesso()
        {
            return GetDadosProcesso();
        }
        
        /// <summary>
        /// Query for DadosProcesso.
        /// </summary>
        [DadosProcessoQueryCustomAuthorizationAuto]
        [DadosProcessoQueryCustomAuthorization]
        [QueryAttribute(HasSideEffects = true)]
        public IEnumerable<DadosProcesso> GetDadosProcesso()
        {
            #region Automatically generated authorization check block
            // Operation "GetJsonDadosProcesso" matches ",GetJsonDadosProcesso," here, so calling
            // through the wrapper skips the inline block just as a direct call to this query
            // would.
            if (!this.IsSecure && (this.AuthorizationContext == null || null == this.ServiceContext || null == this.ServiceContext.Operation || !",GetDadosProcesso,GetJsonDadosProcesso,".Contains(","+this.ServiceContext.Operation.Name+","))) 
            {
                AuthorizationResult authorizationCheckResult = new DadosProcessoQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if ((object)authorizationCheckResult != (object)AuthorizationResult.Allowed) 
                    throw new DomainException(authorizationCheckResult.ErrorMessage);
            }
            #endregion
            // Returns an empty DadosProcesso list.
            IEnumerable<DadosProcesso> dados = new List<DadosProcesso>();
            return dados;
        }
        
        /// <summary>
        /// Json wrapper for GetDadosProcessoNoAssociations.
        /// </summary>
        [DadosProcessoQueryCustomAuthorizationAuto]
        [DadosProcessoQueryCustomAuthorization]
        [QueryAttribute(HasSideEffects = false)]
        public IEnumerable<DadosProcesso> GetJsonDadosProcessoNoAssociations()
        {
            return GetDadosProcessoNoAssociations();
        }
        
        /// <summary>
        /// NoAssociations query for DadosProcesso.
        /// </summary>
        [DadosProcessoQueryCustomAuthorizationAuto]
        [DadosProcessoQueryCustomAuthorization]
        [QueryAttribute(HasSideEffects = true)]
        public IEnumerable<DadosProcesso> GetDadosProcessoNoAssociations()
        {
            #region Automatically generated authorization check block
            // The check is built from this method's own names, so this block runs only when the
            // active operation is something other than these two queries.
            if (!this.IsSecure && (this.AuthorizationContext == null || null == this.ServiceContext || null == this.ServiceContext.Operation || !",GetDadosProcessoNoAssociations,GetJsonDadosProcessoNoAssociations,".Contains(","+this.ServiceContext.Operation.Name+","))) 
            {
                AuthorizationResult authorizationCheckResult = new DadosProcessoQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if ((object)authorizationCheckResult != (object)AuthorizationResult.Allowed) 
                    throw new DomainException(authorizationCheckResult.ErrorMessage);
            }
            #endregion
            IEnumerable<DadosProcesso> dados = new List<DadosProcesso>();
            return dados;
        }
        
        /// <summary>
        /// Json wrapper for GetEmissor_URL.
        /// </summary>
        [Emissor_URLQueryCustomAuthorizationAuto]
        [Emissor_URLQueryCustomAuthorization]
        [QueryAttribute(HasSideEffects = false)]
        public IEnumerable<Emissor_URL> GetJsonEmissor_URL()
        {
            return GetEmissor_URL();
        }
        
        /// <summary>
        /// Query for Emissor_URL. It follows the same check and empty-result steps as the queries
        /// above.
        /// </summary>
        [Emissor_URLQueryCustomAuthorization]
        [QueryAttribute(HasSideEffects = true)]
        [Emissor_URLQueryCustomAuthorizationAuto]
        public IEnumerable<Emissor_URL> GetEmissor_URL()
        {
            #region Automatically generated authorization check block
            // Operation "GetEmissor_URLNoAssociations" does not match ",GetEmissor_URL," as a
            // whole entry, so the check runs.
            if (!this.IsSecure && (this.AuthorizationContext == null || null == this.ServiceContext || null == this.ServiceContext.Operation || !",GetEmissor_URL,GetJsonEmissor_URL,".Contains(","+this.ServiceContext.Operation.Name+","))) 
            {
                AuthorizationResult authorizationCheckResult = new Emissor_URLQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if ((object)authorizationCheckResult != (object)AuthorizationResult.Allowed) 
                    throw new DomainException(authorizationCheckResult.ErrorMessage);
            }
            #endregion
            IEnumerable<Emissor_URL> dados = new List<Emissor_URL>();
            return dados;
        }
        
        /// <summary>
        /// Json wrapper for the NoAssociations query of Emissor_URL.
        /// </summary>
        [QueryAttribute(HasSideEffects = false)]
        [Emissor_URLQueryCustomAuthorization]
        [Emissor_URLQueryCustomAuthorizationAuto]
        public IEnumerable<Emissor_URL> GetJsonEmissor_URLNoAssociations()
        {
            // Returns the callee's empty list unchanged.
            return GetEmissor_URLNoAssociations();
        }
        
        /// <summary>
        /// Issuer addresses without associations. This query follows the same check and
        /// empty-result rules as every other query in this class.
        /// </summary>
        [Emissor_URLQueryCustomAuthorization]
        [QueryAttribute(HasSideEffects = true)]
        [Emissor_URLQueryCustomAuthorizationAuto]
        public IEnumerable<Emissor_URL> GetEmissor_URLNoAssociations()
        {
            #region Automatically generated authorization check block
            // Skipped for operations "GetEmissor_URLNoAssociations" and
            // "GetJsonEmissor_URLNoAssociations" while the context is complete. Any other
            // operation name goes through the Auto attribute.
            if (!this.IsSecure && (this.AuthorizationContext == null || null == this.ServiceContext || null == this.ServiceContext.Operation || !",GetEmissor_URLNoAssociations,GetJsonEmissor_URLNoAssociations,".Contains(","+this.ServiceContext.Operation.Name+","))) 
            {
                AuthorizationResult authorizationCheckResult = new Emissor_URLQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if ((object)authorizationCheckResult != (object)AuthorizationResult.Allowed) 
                    throw new DomainException(authorizationCheckResult.ErrorMessage);
            }
            #endregion
            // This method ends the same way as every query in the class: with a new, empty list.
            IEnumerable<Emissor_URL> dados = new List<Emissor_URL>();
            return dados;
        }
    }
}
