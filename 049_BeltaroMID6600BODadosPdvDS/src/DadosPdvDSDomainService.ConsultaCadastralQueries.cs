/*
 * Publishes read-only query operations on the domain service, one pair per entity type. Most types
 * get a second pair whose names end in NoAssociations. In each pair, the method without Json in
 * its name runs an inline authorization check and then returns a new empty list. The Json method
 * only forwards to it. Both methods carry the same two authorization attributes, which the
 * framework applies when it invokes either one as an operation. The inline check reads the name of
 * the running operation: a direct call or a call through the Json wrapper skips the second check,
 * while calls from other operations in the service still go through it.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using Beltaro.Data;

namespace Beltaro.MID6600.BO.DadosPdvDS {
    public partial class DadosPdvDSDomainService : DomainService, IDataServiceContext {

        /// <summary>
        /// Forwards to the guarded query and returns its list unchanged. It is marked
        /// HasSideEffects = false, so the framework lets clients request it with an HTTP GET. The
        /// method it wraps is marked true and is reached with POST, so the same data can be
        /// requested two ways. The authorization attributes match those on the wrapped method, so
        /// both entry points are checked by the same rules.
        /// </summary>
        [RetornoConsultaCadastralQueryCustomAuthorization, RetornoConsultaCadastralQueryCustomAuthorizationAuto, Query(HasSideEffects = false)]
        public IEnumerable<RetornoConsultaCadastral> GetJsonRetornoConsultaCadastralNoAssociations() {
            // When a client invokes this wrapper, the running operation is
            // GetJsonRetornoConsultaCadastralNoAssociations. That name is in the comma list inside
            // the wrapped method, so the inline check there is skipped. The framework has already
            // applied the attributes above before this line runs.
            return this.GetRetornoConsultaCadastralNoAssociations();
        }

        /// <summary>
        /// HasSideEffects = true makes the framework require a POST for this operation; the body
        /// does not write any data. Keep these attributes in step with the Json wrapper above,
        /// because the check below relies on the framework having applied them whenever either name
        /// is the running operation.
        /// </summary>
        [RetornoConsultaCadastralQueryCustomAuthorization, RetornoConsultaCadastralQueryCustomAuthorizationAuto, Query(HasSideEffects = true)]
        public IEnumerable<RetornoConsultaCadastral> GetRetornoConsultaCadastralNoAssociations() {
            // This check runs only when the framework has not already authorized the call. It is
            // skipped in two cases. The first is when a caller has set IsSecure. The second is
            // when the running operation is this method or its Json wrapper, since the framework
            // then applies the attributes above on its own. It still runs when this method is
            // reached from some other operation, or when there is no operation context at all. The
            // list is wrapped in commas on both sides, and the name is too, so only whole names
            // match. For example, ",GetDadosConsultaCadastral," does not occur in the
            // NoAssociations list below, even though it is a prefix of a name there.
            if (!this.IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || !",GetRetornoConsultaCadastralNoAssociations,GetJsonRetornoConsultaCadastralNoAssociations,".Contains("," + this.ServiceContext.Operation.Name + ",") )) {
                // A new Auto attribute is created on each call that reaches this branch and is
                // evaluated with the service itself passed as the context.
                AuthorizationResult authorizationResult = new RetornoConsultaCadastralQueryCustomAuthorizationAutoAttribute().Authorize(this);
                // Any result other than Allowed stops the query with a DomainException carrying
                // that result's message. No list is returned, so the caller sees an exception
                // rather than empty data.
                if (authorizationResult != AuthorizationResult.Allowed)
                  throw new DomainException(authorizationResult.ErrorMessage);
            }
            // A new list is built on every call, so no two callers share an instance. It holds no
            // items, and a client receives zero entities of this type from either operation of the
            // pair.
            IEnumerable<RetornoConsultaCadastral> result = new List<RetornoConsultaCadastral>();
            return result;
        }

        /// <summary>
        /// Json entry point for the DadosConsultaCadastral query with associations. It uses the
        /// same GET-versus-POST split as the pair above and shares its authorization attributes
        /// with GetDadosConsultaCadastral.
        /// </summary>
        [DadosConsultaCadastralQueryCustomAuthorization, DadosConsultaCadastralQueryCustomAuthorizationAuto, Query(HasSideEffects = false)]
        public IEnumerable<DadosConsultaCadastral> GetJsonDadosConsultaCadastral() {
            // When this wrapper runs as an operation, its name GetJsonDadosConsultaCadastral is in
            // the wrapped method's list, so the inline check there is skipped.
            return this.GetDadosConsultaCadastral();
        }

        [DadosConsultaCadastralQueryCustomAuthorization, DadosConsultaCadastralQueryCustomAuthorizationAuto, Query(HasSideEffects = true)]
        public IEnumerable<DadosConsultaCadastral> GetDadosConsultaCadastral() {
            // The operands are evaluated left to right and stop at the first decisive one. A set
            // IsSecure ends the test at once. Each null test runs before the next member is
            // dereferenced, so Operation.Name is read only when AuthorizationContext,
            // ServiceContext and Operation are all present. For example, if
            // GetDadosConsultaCadastralNoAssociations were the running operation and called this
            // method, ",GetDadosConsultaCadastralNoAssociations," is not a substring of this list,
            // so the check would run.
            if (!this.IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || !",GetDadosConsultaCadastral,GetJsonDadosConsultaCadastral,".Contains("," + this.ServiceContext.Operation.Name + ",") )) {
                AuthorizationResult authorizationResult = new DadosConsultaCadastralQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (authorizationResult != AuthorizationResult.Allowed)
                  throw new DomainException(authorizationResult.ErrorMessage);
            }
            // Returns the same kind of result as the other queries: a fresh list with zero items.
            IEnumerable<DadosConsultaCadastral> result = new List<DadosConsultaCadastral>();
            return result;
        }

        /// <summary>
        /// Query is written first here and the authorization attributes sit on their own line. The
        /// set of attributes is the same as on the other Json wrappers.
        /// </summary>
        [Query(HasSideEffects = false)]
        [DadosConsultaCadastralQueryCustomAuthorization, DadosConsultaCadastralQueryCustomAuthorizationAuto]
        public IEnumerable<DadosConsultaCadastral> GetJsonDadosConsultaCadastralNoAssociations() {
            return this.GetDadosConsultaCadastralNoAssociations();
        }

        /// <summary>
        /// Guarded NoAssociations query for DadosConsultaCadastral. It is marked HasSideEffects =
        /// true and uses the same Auto attribute as the query with associations above.
        /// </summary>
        [Query(HasSideEffects = true)]
        [DadosConsultaCadastralQueryCustomAuthorization, DadosConsultaCadastralQueryCustomAuthorizationAuto]
        public IEnumerable<DadosConsultaCadastral> GetDadosConsultaCadastralNoAssociations() {
            // String.Contains with a string argument searches ordinally, so the running name must
            // match a listed method name exactly, letter case included, for the check to be
            // skipped.
            if (!this.IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || !",GetDadosConsultaCadastralNoAssociations,GetJsonDadosConsultaCadastralNoAssociations,".Contains("," + this.ServiceContext.Operation.Name + ",") )) {
                AuthorizationResult authorizationResult = new DadosConsultaCadastralQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (authorizationResult != AuthorizationResult.Allowed)
                  throw new DomainException(authorizationResult.ErrorMessage);
            }
            IEnumerable<DadosConsultaCadastral> result = new List<DadosConsultaCadastral>();
            return result;
        }

        /// <summary>
        /// Json entry point for the DadosConsultaBilhetagem query. It is marked HasSideEffects =
        /// false so it can be fetched with GET.
        /// </summary>
        [DadosConsultaBilhetagemQueryCustomAuthorization, DadosConsultaBilhetagemQueryCustomAuthorizationAuto, Query(HasSideEffects = false)]
        public IEnumerable<DadosConsultaBilhetagem> GetJsonDadosConsultaBilhetagem() {
            return this.GetDadosConsultaBilhetagem();
        }

        [DadosConsultaBilhetagemQueryCustomAuthorization, DadosConsultaBilhetagemQueryCustomAuthorizationAuto, Query(HasSideEffects = true)]
        public IEnumerable<DadosConsultaBilhetagem> GetDadosConsultaBilhetagem() {
            // Suppose the running operation were GetDadosConsultaBilhetagemNoAssociations. The
            // search string ",GetDadosConsultaBilhetagemNoAssociations," is not found, because
            // each entry here ends with a comma right after Bilhetagem. This query would then
            // evaluate its own Auto attribute.
            if (!this.IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || !",GetDadosConsultaBilhetagem,GetJsonDadosConsultaBilhetagem,".Contains("," + this.ServiceContext.Operation.Name + ",") )) {
                AuthorizationResult authorizationResult = new DadosConsultaBilhetagemQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (authorizationResult != AuthorizationResult.Allowed)
                  throw new DomainException(authorizationResult.ErrorMessage);
            }
            // Returns an empty list once authorization passes or is skipped.
            IEnumerable<DadosConsultaBilhetagem> result = new List<DadosConsultaBilhetagem>();
            return result;
        }

        /// <summary>
        /// Json entry point for the NoAssociations form of DadosConsultaBilhetagem. It forwards to
        /// the guarded method below.
        /// </summary>
        [DadosConsultaBilhetagemQueryCustomAuthorization, DadosConsultaBilhetagemQueryCustomAuthorizationAuto, Query(HasSideEffects = false)]
        public IEnumerable<DadosConsultaBilhetagem> GetJsonDadosConsultaBilhetagemNoAssociations() {
            return this.GetDadosConsultaBilhetagemNoAssociations();
        }

        [DadosConsultaBilhetagemQueryCustomAuthorization, DadosConsultaBilhetagemQueryCustomAuthorizationAuto, Query(HasSideEffects = true)]
        public IEnumerable<DadosConsultaBilhetagem> GetDadosConsultaBilhetagemNoAssociations() {
            // The list names only this NoAssociations pair. A call from GetDadosConsultaBilhetagem
            // counts as coming from another operation, so the check runs.
            if (!this.IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || !",GetDadosConsultaBilhetagemNoAssociations,GetJsonDadosConsultaBilhetagemNoAssociations,".Contains("," + this.ServiceContext.Operation.Name + ",") )) {
                AuthorizationResult authorizationResult = new DadosConsultaBilhetagemQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (authorizationResult != AuthorizationResult.Allowed)
                  throw new DomainException(authorizationResult.ErrorMessage);
            }
            IEnumerable<DadosConsultaBilhetagem> result = new List<DadosConsultaBilhetagem>();
            return result;
        }

        /// <summary>
        /// Json entry point for DadosRetornoBilhetagem. This type has its own authorization
        /// attributes, separate from those of the DadosConsultaBilhetagem queries.
        /// </summary>
        [DadosRetornoBilhetagemQueryCustomAuthorization, DadosRetornoBilhetagemQueryCustomAuthorizationAuto, Query(HasSideEffects = false)]
        public IEnumerable<DadosRetornoBilhetagem> GetJsonDadosRetornoBilhetagem() {
            return this.GetDadosRetornoBilhetagem();
        }

        [DadosRetornoBilhetagemQueryCustomAuthorization, DadosRetornoBilhetagemQueryCustomAuthorizationAuto, Query(HasSideEffects = true)]
        public IEnumerable<DadosRetornoBilhetagem> GetDadosRetornoBilhetagem() {
            // This check evaluates DadosRetornoBilhetagemQueryCustomAuthorizationAutoAttribute.
            // Changing the rules for the Bilhetagem consult queries therefore does not affect this
            // query.
            if (!this.IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || !",GetDadosRetornoBilhetagem,GetJsonDadosRetornoBilhetagem,".Contains("," + this.ServiceContext.Operation.Name + ",") )) {
                AuthorizationResult authorizationResult = new DadosRetornoBilhetagemQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (authorizationResult != AuthorizationResult.Allowed)
                  throw new DomainException(authorizationResult.ErrorMessage);
            }
            // Returns a fresh empty list of DadosRetornoBilhetagem.
            IEnumerable<DadosRetornoBilhetagem> result = new List<DadosRetornoBilhetagem>();
            return result;
        }

        [DadosRetornoBilhetagemQueryCustomAuthorization, DadosRetornoBilhetagemQueryCustomAuthorizationAuto, Query(HasSideEffects = false)]
        public IEnumerable<DadosRetornoBilhetagem> GetJsonDadosRetornoBilhetagemNoAssociations() {
            return this.GetDadosRetornoBilhetagemNoAssociations();
        }

        [DadosRetornoBilhetagemQueryCustomAuthorization, DadosRetornoBilhetagemQueryCustomAuthorizationAuto, Query(HasSideEffects = true)]
        public IEnumerable<DadosRetornoBilhetagem> GetDadosRetornoBilhetagemNoAssociations() {
            // Same guard as above, with the list holding the NoAssociations names. For example,
            // ",GetDadosRetornoBilhetagem," is not found here, so a call from that operation is
            // checked again.
            if (!this.IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || !",GetDadosRetornoBilhetagemNoAssociations,GetJsonDadosRetornoBilhetagemNoAssociations,".Contains("," + this.ServiceContext.Operation.Name + ",") )) {
                AuthorizationResult authorizationResult = new DadosRetornoBilhetagemQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (authorizationResult != AuthorizationResult.Allowed)
                  throw new DomainException(authorizationResult.ErrorMessage);
            }
            IEnumerable<DadosRetornoBilhetagem> result = new List<DadosRetornoBilhetagem>();
            return result;
        }

        /// <summary>
        /// Json entry point for ObsFiscoDet. It forwards to the guarded query and keeps the same
        /// two attributes.
        /// </summary>
        [ObsFiscoDetQueryCustomAuthorization, ObsFiscoDetQueryCustomAuthorizationAuto, Query(HasSideEffects = false)]
        public IEnumerable<ObsFiscoDet> GetJsonObsFiscoDet() {
            return this.GetObsFiscoDet();
        }

        [ObsFiscoDetQueryCustomAuthorization, ObsFiscoDetQueryCustomAuthorizationAuto, Query(HasSideEffects = true)]
        public IEnumerable<ObsFiscoDet> GetObsFiscoDet() {
            // If ServiceContext is null, the third operand is true and the Auto attribute is
            // evaluated without Operation ever being read.
            if (!this.IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || !",GetObsFiscoDet,GetJsonObsFiscoDet,".Contains("," + this.ServiceContext.Operation.Name + ",") )) {
                AuthorizationResult authorizationResult = new ObsFiscoDetQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (authorizationResult != AuthorizationResult.Allowed)
                  throw new DomainException(authorizationResult.ErrorMessage);
            }
            // Returns a fresh empty list of ObsFiscoDet.
            IEnumerable<ObsFiscoDet> result = new List<ObsFiscoDet>();
            return result;
        }

        [ObsFiscoDetQueryCustomAuthorization, ObsFiscoDetQueryCustomAuthorizationAuto, Query(HasSideEffects = false)]
        public IEnumerable<ObsFiscoDet> GetJsonObsFiscoDetNoAssociations() {
            return this.GetObsFiscoDetNoAssociations();
        }

        [ObsFiscoDetQueryCustomAuthorization, ObsFiscoDetQueryCustomAuthorizationAuto, Query(HasSideEffects = true)]
        public IEnumerable<ObsFiscoDet> GetObsFiscoDetNoAssociations() {
            // The NoAssociations form guards with the same ObsFiscoDet Auto attribute as the query
            // above; only the list of names differs.
            if (!this.IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || !",GetObsFiscoDetNoAssociations,GetJsonObsFiscoDetNoAssociations,".Contains("," + this.ServiceContext.Operation.Name + ",") )) {
                AuthorizationResult authorizationResult = new ObsFiscoDetQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (authorizationResult != AuthorizationResult.Allowed)
                  throw new DomainException(authorizationResult.ErrorMessage);
            }
            IEnumerable<ObsFiscoDet> result = new List<ObsFiscoDet>();
            return result;
        }

        /// <summary>
        /// Json entry point for DadosConsultaNF. It is reachable with GET, while the guarded method
        /// below needs POST.
        /// </summary>
        [DadosConsultaNFQueryCustomAuthorization, DadosConsultaNFQueryCustomAuthorizationAuto, Query(HasSideEffects = false)]
        public IEnumerable<DadosConsultaNF> GetJsonDadosConsultaNF() {
            return this.GetDadosConsultaNF();
        }

        [DadosConsultaNFQueryCustomAuthorization, DadosConsultaNFQueryCustomAuthorizationAuto, Query(HasSideEffects = true)]
        public IEnumerable<DadosConsultaNF> GetDadosConsultaNF() {
            // If ServiceContext exists but its Operation is null, the fourth operand is true and
            // the check runs. That operand also protects the Operation.Name read that follows.
            if (!this.IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || !",GetDadosConsultaNF,GetJsonDadosConsultaNF,".Contains("," + this.ServiceContext.Operation.Name + ",") )) {
                AuthorizationResult authorizationResult = new DadosConsultaNFQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (authorizationResult != AuthorizationResult.Allowed)
                  throw new DomainException(authorizationResult.ErrorMessage);
            }
            // Returns a fresh empty list of DadosConsultaNF.
            IEnumerable<DadosConsultaNF> result = new List<DadosConsultaNF>();
            return result;
        }

        [DadosConsultaNFQueryCustomAuthorization, DadosConsultaNFQueryCustomAuthorizationAuto, Query(HasSideEffects = false)]
        public IEnumerable<DadosConsultaNF> GetJsonDadosConsultaNFNoAssociations() {
            return this.GetDadosConsultaNFNoAssociations();
        }

        [DadosConsultaNFQueryCustomAuthorization, DadosConsultaNFQueryCustomAuthorizationAuto, Query(HasSideEffects = true)]
        public IEnumerable<DadosConsultaNF> GetDadosConsultaNFNoAssociations() {
            // NoAssociations form for DadosConsultaNF. A call reached through
            // GetJsonDadosConsultaNFNoAssociations matches the second entry, so the check is
            // skipped.
            if (!this.IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || !",GetDadosConsultaNFNoAssociations,GetJsonDadosConsultaNFNoAssociations,".Contains("," + this.ServiceContext.Operation.Name + ",") )) {
                AuthorizationResult authorizationResult = new DadosConsultaNFQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (authorizationResult != AuthorizationResult.Allowed)
                  throw new DomainException(authorizationResult.ErrorMessage);
            }
            IEnumerable<DadosConsultaNF> result = new List<DadosConsultaNF>();
            return result;
        }

        /// <summary>
        /// Json entry point for DadosConsultaProcessoIncompleto. It forwards to the guarded query
        /// below.
        /// </summary>
        [DadosConsultaProcessoIncompletoQueryCustomAuthorization, DadosConsultaProcessoIncompletoQueryCustomAuthorizationAuto, Query(HasSideEffects = false)]
        public IEnumerable<DadosConsultaProcessoIncompleto> GetJsonDadosConsultaProcessoIncompleto() {
            return this.GetDadosConsultaProcessoIncompleto();
        }

        [DadosConsultaProcessoIncompletoQueryCustomAuthorization, DadosConsultaProcessoIncompletoQueryCustomAuthorizationAuto, Query(HasSideEffects = true)]
        public IEnumerable<DadosConsultaProcessoIncompleto> GetDadosConsultaProcessoIncompleto() {
            // Matching does not depend on name length. ",GetDadosConsultaProcessoIncompleto," is
            // found at the start of this list, but the longer NoAssociations name is not, because
            // no entry here continues past Incompleto before its comma.
            if (!this.IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || !",GetDadosConsultaProcessoIncompleto,GetJsonDadosConsultaProcessoIncompleto,".Contains("," + this.ServiceContext.Operation.Name + ",") )) {
                AuthorizationResult authorizationResult = new DadosConsultaProcessoIncompletoQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (authorizationResult != AuthorizationResult.Allowed)
                  throw new DomainException(authorizationResult.ErrorMessage);
            }
            // Returns a fresh empty list of DadosConsultaProcessoIncompleto.
            IEnumerable<DadosConsultaProcessoIncompleto> result = new List<DadosConsultaProcessoIncompleto>();
            return result;
        }

        [DadosConsultaProcessoIncompletoQueryCustomAuthorization, DadosConsultaProcessoIncompletoQueryCustomAuthorizationAuto, Query(HasSideEffects = false)]
        public IEnumerable<DadosConsultaProcessoIncompleto> GetJsonDadosConsultaProcessoIncompletoNoAssociations() {
            return this.GetDadosConsultaProcessoIncompletoNoAssociations();
        }

        [DadosConsultaProcessoIncompletoQueryCustomAuthorization, DadosConsultaProcessoIncompletoQueryCustomAuthorizationAuto, Query(HasSideEffects = true)]
        public IEnumerable<DadosConsultaProcessoIncompleto> GetDadosConsultaProcessoIncompletoNoAssociations() {
            // Mirror case: ",GetDadosConsultaProcessoIncompleto," is not a substring here, because
            // every entry in this list has NoAssociations between Incompleto and the comma.
            if (!this.IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || !",GetDadosConsultaProcessoIncompletoNoAssociations,GetJsonDadosConsultaProcessoIncompletoNoAssociations,".Contains("," + this.ServiceContext.Operation.Name + ",") )) {
                AuthorizationResult authorizationResult = new DadosConsultaProcessoIncompletoQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (authorizationResult != AuthorizationResult.Allowed)
                  throw new DomainException(authorizationResult.ErrorMessage);
            }
            IEnumerable<DadosConsultaProcessoIncompleto> result = new List<DadosConsultaProcessoIncompleto>();
            return result;
        }

        /// <summary>
        /// Json entry point for FiltroConsultaProcessoIncompleto. This type has its own
        /// authorization attributes, separate from DadosConsultaProcessoIncompleto, even though the
        /// names share a suffix.
        /// </summary>
        [FiltroConsultaProcessoIncompletoQueryCustomAuthorization, FiltroConsultaProcessoIncompletoQueryCustomAuthorizationAuto, Query(HasSideEffects = false)]
        public IEnumerable<FiltroConsultaProcessoIncompleto> GetJsonFiltroConsultaProcessoIncompleto() {
            return this.GetFiltroConsultaProcessoIncompleto();
        }

        [FiltroConsultaProcessoIncompletoQueryCustomAuthorization, FiltroConsultaProcessoIncompletoQueryCustomAuthorizationAuto, Query(HasSideEffects = true)]
        public IEnumerable<FiltroConsultaProcessoIncompleto> GetFiltroConsultaProcessoIncompleto() {
            // This check evaluates the Filtro Auto attribute, not the one used by the
            // DadosConsultaProcessoIncompleto queries above.
            if (!this.IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || !",GetFiltroConsultaProcessoIncompleto,GetJsonFiltroConsultaProcessoIncompleto,".Contains("," + this.ServiceContext.Operation.Name + ",") )) {
                AuthorizationResult authorizationResult = new FiltroConsultaProcessoIncompletoQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (authorizationResult != AuthorizationResult.Allowed)
                  throw new DomainException(authorizationResult.ErrorMessage);
            }
            // Returns a fresh empty list of FiltroConsultaProcessoIncompleto.
            IEnumerable<FiltroConsultaProcessoIncompleto> result = new List<FiltroConsultaProcessoIncompleto>();
            return result;
        }

        [FiltroConsultaProcessoIncompletoQueryCustomAuthorization, FiltroConsultaProcessoIncompletoQueryCustomAuthorizationAuto, Query(HasSideEffects = false)]
        public IEnumerable<FiltroConsultaProcessoIncompleto> GetJsonFiltroConsultaProcessoIncompletoNoAssociations() {
            return this.GetFiltroConsultaProcessoIncompletoNoAssociations();
        }

        [FiltroConsultaProcessoIncompletoQueryCustomAuthorization, FiltroConsultaProcessoIncompletoQueryCustomAuthorizationAuto, Query(HasSideEffects = true)]
        public IEnumerable<FiltroConsultaProcessoIncompleto> GetFiltroConsultaProcessoIncompletoNoAssociations() {
            // Same guard for the NoAssociations form of the Filtro type, with only its own two
            // names in the list.
            if (!this.IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || !",GetFiltroConsultaProcessoIncompletoNoAssociations,GetJsonFiltroConsultaProcessoIncompletoNoAssociations,".Contains("," + this.ServiceContext.Operation.Name + ",") )) {
                AuthorizationResult authorizationResult = new FiltroConsultaProcessoIncompletoQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (authorizationResult != AuthorizationResult.Allowed)
                  throw new DomainException(authorizationResult.ErrorMessage);
            }
            IEnumerable<FiltroConsultaProcessoIncompleto> result = new List<FiltroConsultaProcessoIncompleto>();
            return result;
        }

        /// <summary>
        /// The element type is named json. The wrapper name is the Json prefix followed by that
        /// type name, which gives GetJsonjson.
        /// </summary>
        [jsonQueryCustomAuthorization, jsonQueryCustomAuthorizationAuto, Query(HasSideEffects = false)]
        public IEnumerable<json> GetJsonjson() {
            return this.Getjson();
        }

        [jsonQueryCustomAuthorization, jsonQueryCustomAuthorizationAuto, Query(HasSideEffects = true)]
        public IEnumerable<json> Getjson() {
            // Getjson and GetJsonjson are told apart only by their exact spelling, because the
            // search is ordinal and case-sensitive. Renaming either method requires the same
            // change in this string.
            if (!this.IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || !",Getjson,GetJsonjson,".Contains("," + this.ServiceContext.Operation.Name + ",") )) {
                AuthorizationResult authorizationResult = new jsonQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (authorizationResult != AuthorizationResult.Allowed)
                  throw new DomainException(authorizationResult.ErrorMessage);
            }
            // Returns a fresh empty list of json.
            IEnumerable<json> result = new List<json>();
            return result;
        }

        [jsonQueryCustomAuthorization, jsonQueryCustomAuthorizationAuto, Query(HasSideEffects = false)]
        public IEnumerable<json> GetJsonjsonNoAssociations() {
            return this.GetjsonNoAssociations();
        }

        [jsonQueryCustomAuthorization, jsonQueryCustomAuthorizationAuto, Query(HasSideEffects = true)]
        public IEnumerable<json> GetjsonNoAssociations() {
            // The NoAssociations names for json follow the same pattern. A call from Getjson does
            // not match this list, so it is authorized again here.
            if (!this.IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || !",GetjsonNoAssociations,GetJsonjsonNoAssociations,".Contains("," + this.ServiceContext.Operation.Name + ",") )) {
                AuthorizationResult authorizationResult = new jsonQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (authorizationResult != AuthorizationResult.Allowed)
                  throw new DomainException(authorizationResult.ErrorMessage);
            }
            IEnumerable<json> result = new List<json>();
            return result;
        }

        /// <summary>
        /// Json entry point for Retorno_SAT. It forwards to the guarded query below.
        /// </summary>
        [Retorno_SATQueryCustomAuthorization, Retorno_SATQueryCustomAuthorizationAuto, Query(HasSideEffects = false)]
        public IEnumerable<Retorno_SAT> GetJsonRetorno_SAT() {
            return this.GetRetorno_SAT();
        }

        [Retorno_SATQueryCustomAuthorization, Retorno_SATQueryCustomAuthorizationAuto, Query(HasSideEffects = true)]
        public IEnumerable<Retorno_SAT> GetRetorno_SAT() {
            // The underscore in Retorno_SAT is an ordinary character to the search. Only commas
            // separate entries, so ",GetRetorno_SAT," matches the first entry alone.
            if (!this.IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || !",GetRetorno_SAT,GetJsonRetorno_SAT,".Contains("," + this.ServiceContext.Operation.Name + ",") )) {
                AuthorizationResult authorizationResult = new Retorno_SATQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (authorizationResult != AuthorizationResult.Allowed)
                  throw new DomainException(authorizationResult.ErrorMessage);
            }
            // Returns a fresh empty list of Retorno_SAT.
            IEnumerable<Retorno_SAT> result = new List<Retorno_SAT>();
            return result;
        }

        [Retorno_SATQueryCustomAuthorization, Retorno_SATQueryCustomAuthorizationAuto, Query(HasSideEffects = false)]
        public IEnumerable<Retorno_SAT> GetJsonRetorno_SATNoAssociations() {
            return this.GetRetorno_SATNoAssociations();
        }

        [Retorno_SATQueryCustomAuthorization, Retorno_SATQueryCustomAuthorizationAuto, Query(HasSideEffects = true)]
        public IEnumerable<Retorno_SAT> GetRetorno_SATNoAssociations() {
            // Last guard in this partial class. It uses the same Retorno_SAT Auto attribute, with
            // only the NoAssociations names in its list.
            if (!this.IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || !",GetRetorno_SATNoAssociations,GetJsonRetorno_SATNoAssociations,".Contains("," + this.ServiceContext.Operation.Name + ",") )) {
                AuthorizationResult authorizationResult = new Retorno_SATQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (authorizationResult != AuthorizationResult.Allowed)
                  throw new DomainException(authorizationResult.ErrorMessage);
            }
            // Returns a fresh empty list of Retorno_SAT, as the other NoAssociations queries do.
            IEnumerable<Retorno_SAT> result = new List<Retorno_SAT>();
            return result;
        }
    }
}
