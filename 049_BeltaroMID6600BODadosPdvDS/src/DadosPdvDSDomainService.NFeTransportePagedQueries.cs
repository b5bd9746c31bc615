/*
 * Exposes paged query operations for a series of entity types on the shared
 * DadosPdvDSDomainService partial class. Each type gets up to three operations: a Json-named query
 * that forwards its arguments to a paged twin, the paged query itself, and a counting invoke. The
 * paged query first runs a manual authorization check. That check is skipped when the service
 * reports IsSecure or when the current framework operation is one of that pair's own names;
 * otherwise a refusal throws a DomainException. After the check, the query deserializes the
 * serialized EntitySearch list and returns a newly built list of the entity type. The state read
 * across these methods is the service's IsSecure, AuthorizationContext and ServiceContext.
 */
namespace Beltaro.MID6600.BO.DadosPdvDS
{
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;

    using Beltaro.Data;
    using Beltaro.Tools;

    public partial class DadosPdvDSDomainService : DomainService, IDataServiceContext
    {
        /// <summary>
        /// The query is marked HasSideEffects = false, which in WCF RIA Services lets a client
        /// issue it as an HTTP GET. It carries the same two authorization attributes as
        /// GetPagedDadosAgendamento.
        /// </summary>
        [QueryAttribute(HasSideEffects = false)]
        [DadosAgendamentoQueryCustomAuthorizationAuto]
        [DadosAgendamentoQueryCustomAuthorization]
        public IEnumerable<DadosAgendamento> GetJsonPagedDadosAgendamento(string serializedEntitySearch, int skip, int take)
        {
            // Forwarding keeps a single code path. When the framework runs this operation, its
            // name is on the allowed list inside GetPagedDadosAgendamento, so the manual check
            // there is skipped instead of running a second time.
            return GetPagedDadosAgendamento(serializedEntitySearch, skip, take);
        }

        /// <summary>
        /// This is the same query as the Json form, but marked HasSideEffects = true, so RIA
        /// clients send it as a POST. The skip and take arguments reach this method from both entry
        /// points.
        /// </summary>
        [QueryAttribute(HasSideEffects = true)]
        [DadosAgendamentoQueryCustomAuthorizationAuto]
        [DadosAgendamentoQueryCustomAuthorization]
        public IEnumerable<DadosAgendamento> GetPagedDadosAgendamento(string serializedEntitySearch, int skip, int take)
        {
            // The manual check runs only when IsSecure is false and one of these holds: there is
            // no authorization context, no service context, no current operation, or the operation
            // name is outside this pair. The name is wrapped in commas before the search so that
            // only whole names match. For example, "GetPagedDadosAgendamento" becomes
            // ",GetPagedDadosAgendamento," and is found, while "PagedDadosAgendamento" becomes
            // ",PagedDadosAgendamento," and is not found, even though it is a substring of the
            // list.
            if (!this.IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || !",GetPagedDadosAgendamento,GetJsonPagedDadosAgendamento,".Contains(("," + this.ServiceContext.Operation.Name + ","))))
            {
                // A fresh instance of the Auto attribute type that decorates this method is
                // evaluated against this service. Only that attribute is checked here; the
                // non-Auto attribute is not.
                var authorizationAutoAttribute = new DadosAgendamentoQueryCustomAuthorizationAutoAttribute();

                var authorizationResult = authorizationAutoAttribute.Authorize(this);

                // Any result other than Allowed stops the query before the search string is
                // parsed. The refusal's ErrorMessage becomes the DomainException message the
                // caller sees.
                if (authorizationResult != AuthorizationResult.Allowed)
                {
                    throw new DomainException(authorizationResult.ErrorMessage);
                }
            }


            // When IsNullOrEmpty is true, the criteria list is empty and the serializer is not
            // called. Otherwise the string must deserialize as a List of EntitySearch, and how
            // malformed text is handled is up to SerializationManager.
            List<EntitySearch> entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);


            // The result is declared as IEnumerable but built as a List, so each call hands back a
            // newly created, materialized collection.
            IEnumerable<DadosAgendamento> result = new List<DadosAgendamento>();
            return result;
        }

        /// <summary>
        /// This invoke operation is marked HasSideEffects = true. It returns the constant 1 for any
        /// search string, null included, and runs no authorization check of its own.
        /// </summary>
        [InvokeAttribute(HasSideEffects = true)]
        public int GetDadosAgendamentoCounting(string serializedEntitySearch)
        {
            return 1;
        }
        /// <summary>
        /// This is the side-effect-free entry point for TempoMedioClient, with authorization
        /// attributes identical to those on GetPagedTempoMedioClient.
        /// </summary>
        [QueryAttribute(HasSideEffects = false)]
        [TempoMedioClientQueryCustomAuthorizationAuto]
        [TempoMedioClientQueryCustomAuthorization]
        public IEnumerable<TempoMedioClient> GetJsonPagedTempoMedioClient(string serializedEntitySearch, int skip, int take)
        {
            // Skip and take pass through untouched, so paging values are handled only in the paged
            // method.
            return GetPagedTempoMedioClient(serializedEntitySearch, skip, take);
        }

        [QueryAttribute(HasSideEffects = true)]
        [TempoMedioClientQueryCustomAuthorizationAuto]
        [TempoMedioClientQueryCustomAuthorization]
        public IEnumerable<TempoMedioClient> GetPagedTempoMedioClient(string serializedEntitySearch, int skip, int take)
        {
            // When ServiceContext.Operation.Name is GetJsonPagedTempoMedioClient, the wrapped name
            // ",GetJsonPagedTempoMedioClient," is in the list and the block is skipped. If another
            // operation of this service called the method directly, its name would not be found,
            // and the Auto attribute would be evaluated.
            if (!this.IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || !",GetPagedTempoMedioClient,GetJsonPagedTempoMedioClient,".Contains(("," + this.ServiceContext.Operation.Name + ","))))
            {
                var authorizationAutoAttribute = new TempoMedioClientQueryCustomAuthorizationAutoAttribute();

                // The attribute receives the service itself, so it can read whatever context the
                // service exposes.
                var authorizationResult = authorizationAutoAttribute.Authorize(this);

                if (authorizationResult != AuthorizationResult.Allowed)
                {
                    // A refused authorization throws here, before any parsing, so no list is
                    // returned.
                    throw new DomainException(authorizationResult.ErrorMessage);
                }
            }


            // Parsing happens after authorization, so an unauthorized caller's search text is
            // never deserialized.
            List<EntitySearch> entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);


            IEnumerable<TempoMedioClient> result = new List<TempoMedioClient>();
            return result;
        }

        [InvokeAttribute(HasSideEffects = true)]
        public int GetTempoMedioClientCounting(string serializedEntitySearch)
        {
            // Returns 1 whatever the search string holds; it does not parse the string.
            return 1;
        }
        /// <summary>
        /// The Json entry point for DadosNFe uses the same attribute pair as its paged twin and is
        /// marked free of side effects.
        /// </summary>
        [QueryAttribute(HasSideEffects = false)]
        [DadosNFeQueryCustomAuthorizationAuto]
        [DadosNFeQueryCustomAuthorization]
        public IEnumerable<DadosNFe> GetJsonPagedDadosNFe(string serializedEntitySearch, int skip, int take)
        {
            // Arguments are passed in their original order: search string, skip, take.
            return GetPagedDadosNFe(serializedEntitySearch, skip, take);
        }

        /// <summary>
        /// Paged query for DadosNFe, reached either by a direct framework call or through
        /// GetJsonPagedDadosNFe.
        /// </summary>
        [QueryAttribute(HasSideEffects = true)]
        [DadosNFeQueryCustomAuthorizationAuto]
        [DadosNFeQueryCustomAuthorization]
        public IEnumerable<DadosNFe> GetPagedDadosNFe(string serializedEntitySearch, int skip, int take)
        {
            // IsSecure is checked first. When it is true, the short-circuit skips the context and
            // name tests entirely, so a null ServiceContext is never dereferenced on that path.
            if (!this.IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || !",GetPagedDadosNFe,GetJsonPagedDadosNFe,".Contains(("," + this.ServiceContext.Operation.Name + ","))))
            {
                var authorizationAutoAttribute = new DadosNFeQueryCustomAuthorizationAutoAttribute();

                var authorizationResult = authorizationAutoAttribute.Authorize(this);

                if (authorizationResult != AuthorizationResult.Allowed)
                {
                    // The exception message comes from the authorization result, not from this
                    // method.
                    throw new DomainException(authorizationResult.ErrorMessage);
                }
            }


            // Null, empty and serialized-list inputs are the three cases. The first two both
            // produce a zero-length criteria list.
            List<EntitySearch> entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);


            IEnumerable<DadosNFe> result = new List<DadosNFe>();
            return result;
        }

        [InvokeAttribute(HasSideEffects = true)]
        public int GetDadosNFeCounting(string serializedEntitySearch)
        {
            // Constant count of 1, independent of the search string and of authorization.
            return 1;
        }
        /// <summary>
        /// The Json form for Monitoramento forwards to the paged query, and both carry the
        /// Monitoramento authorization attributes.
        /// </summary>
        [QueryAttribute(HasSideEffects = false)]
        [MonitoramentoQueryCustomAuthorizationAuto]
        [MonitoramentoQueryCustomAuthorization]
        public IEnumerable<Monitoramento> GetJsonPagedMonitoramento(string serializedEntitySearch, int skip, int take)
        {
            return GetPagedMonitoramento(serializedEntitySearch, skip, take);
        }

        [QueryAttribute(HasSideEffects = true)]
        [MonitoramentoQueryCustomAuthorizationAuto]
        [MonitoramentoQueryCustomAuthorization]
        public IEnumerable<Monitoramento> GetPagedMonitoramento(string serializedEntitySearch, int skip, int take)
        {
            // The list ",GetPagedMonitoramento,GetJsonPagedMonitoramento," has leading and
            // trailing commas, so the first and last names can also be matched as whole entries.
            if (!this.IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || !",GetPagedMonitoramento,GetJsonPagedMonitoramento,".Contains(("," + this.ServiceContext.Operation.Name + ","))))
            {
                // Builds the Monitoramento-specific Auto attribute; each entity type uses its own
                // attribute class.
                var authorizationAutoAttribute = new MonitoramentoQueryCustomAuthorizationAutoAttribute();

                var authorizationResult = authorizationAutoAttribute.Authorize(this);

                if (authorizationResult != AuthorizationResult.Allowed)
                {
                    throw new DomainException(authorizationResult.ErrorMessage);
                }
            }


            // The criteria are read with the same serializer type used by every paged query in
            // this class.
            List<EntitySearch> entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);


            IEnumerable<Monitoramento> result = new List<Monitoramento>();
            return result;
        }

        [InvokeAttribute(HasSideEffects = true)]
        public int GetMonitoramentoCounting(string serializedEntitySearch)
        {
            // Always reports a count of 1.
            return 1;
        }
        /// <summary>
        /// Json entry point for NFref; it adds no behavior beyond forwarding.
        /// </summary>
        [QueryAttribute(HasSideEffects = false)]
        [NFrefQueryCustomAuthorizationAuto]
        [NFrefQueryCustomAuthorization]
        public IEnumerable<NFref> GetJsonPagedNFref(string serializedEntitySearch, int skip, int take)
        {
            return GetPagedNFref(serializedEntitySearch, skip, take);
        }

        [QueryAttribute(HasSideEffects = true)]
        [NFrefQueryCustomAuthorizationAuto]
        [NFrefQueryCustomAuthorization]
        public IEnumerable<NFref> GetPagedNFref(string serializedEntitySearch, int skip, int take)
        {
            // A null AuthorizationContext alone is enough to trigger the manual check, even when
            // the operation name matches this pair.
            if (!this.IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || !",GetPagedNFref,GetJsonPagedNFref,".Contains(("," + this.ServiceContext.Operation.Name + ","))))
            {
                var authorizationAutoAttribute = new NFrefQueryCustomAuthorizationAutoAttribute();

                var authorizationResult = authorizationAutoAttribute.Authorize(this);

                // A result other than Allowed ends the call with a DomainException.
                if (authorizationResult != AuthorizationResult.Allowed)
                {
                    throw new DomainException(authorizationResult.ErrorMessage);
                }
            }


            // The search string must be a serialized List of EntitySearch, and not a single
            // EntitySearch object.
            List<EntitySearch> entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);


            IEnumerable<NFref> result = new List<NFref>();
            return result;
        }

        [InvokeAttribute(HasSideEffects = true)]
        public int GetNFrefCounting(string serializedEntitySearch)
        {
            // Count is the constant 1.
            return 1;
        }
        /// <summary>
        /// Json entry point for refNF, mirroring the other entity types.
        /// </summary>
        [QueryAttribute(HasSideEffects = false)]
        [refNFQueryCustomAuthorizationAuto]
        [refNFQueryCustomAuthorization]
        public IEnumerable<refNF> GetJsonPagedrefNF(string serializedEntitySearch, int skip, int take)
        {
            return GetPagedrefNF(serializedEntitySearch, skip, take);
        }

        [QueryAttribute(HasSideEffects = true)]
        [refNFQueryCustomAuthorizationAuto]
        [refNFQueryCustomAuthorization]
        public IEnumerable<refNF> GetPagedrefNF(string serializedEntitySearch, int skip, int take)
        {
            // Names are compared case-sensitively by string.Contains, so "getpagedrefnf" would not
            // match and would trigger the check.
            if (!this.IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || !",GetPagedrefNF,GetJsonPagedrefNF,".Contains(("," + this.ServiceContext.Operation.Name + ","))))
            {
                var authorizationAutoAttribute = new refNFQueryCustomAuthorizationAutoAttribute();

                var authorizationResult = authorizationAutoAttribute.Authorize(this);

                // The refusal stops the query here.
                if (authorizationResult != AuthorizationResult.Allowed)
                {
                    throw new DomainException(authorizationResult.ErrorMessage);
                }
            }


            // An empty string is treated the same as null and yields no criteria.
            List<EntitySearch> entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);


            IEnumerable<refNF> result = new List<refNF>();
            return result;
        }

        [InvokeAttribute(HasSideEffects = true)]
        public int GetrefNFCounting(string serializedEntitySearch)
        {
            // Returns 1 for any input.
            return 1;
        }
        /// <summary>
        /// Json entry point for refNFP; the same skip and take values are forwarded.
        /// </summary>
        [QueryAttribute(HasSideEffects = false)]
        [refNFPQueryCustomAuthorizationAuto]
        [refNFPQueryCustomAuthorization]
        public IEnumerable<refNFP> GetJsonPagedrefNFP(string serializedEntitySearch, int skip, int take)
        {
            return GetPagedrefNFP(serializedEntitySearch, skip, take);
        }

        [QueryAttribute(HasSideEffects = true)]
        [refNFPQueryCustomAuthorizationAuto]
        [refNFPQueryCustomAuthorization]
        public IEnumerable<refNFP> GetPagedrefNFP(string serializedEntitySearch, int skip, int take)
        {
            // The list contains only the two refNFP operation names. The wrapping commas keep a
            // name such as "GetPagedrefNF" from matching inside ",GetPagedrefNFP,".
            if (!this.IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || !",GetPagedrefNFP,GetJsonPagedrefNFP,".Contains(("," + this.ServiceContext.Operation.Name + ","))))
            {
                var authorizationAutoAttribute = new refNFPQueryCustomAuthorizationAutoAttribute();

                var authorizationResult = authorizationAutoAttribute.Authorize(this);

                if (authorizationResult != AuthorizationResult.Allowed)
                {
                    // A DomainException carries the authorization error message back to the
                    // caller.
                    throw new DomainException(authorizationResult.ErrorMessage);
                }
            }


            // The criteria list is built after a successful authorization check.
            List<EntitySearch> entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);


            IEnumerable<refNFP> result = new List<refNFP>();
            return result;
        }

        [InvokeAttribute(HasSideEffects = true)]
        public int GetrefNFPCounting(string serializedEntitySearch)
        {
            // The constant 1 is returned without inspecting the search string.
            return 1;
        }
        /// <summary>
        /// Json entry point for refECF, forwarding to GetPagedrefECF.
        /// </summary>
        [QueryAttribute(HasSideEffects = false)]
        [refECFQueryCustomAuthorizationAuto]
        [refECFQueryCustomAuthorization]
        public IEnumerable<refECF> GetJsonPagedrefECF(string serializedEntitySearch, int skip, int take)
        {
            return GetPagedrefECF(serializedEntitySearch, skip, take);
        }

        [QueryAttribute(HasSideEffects = true)]
        [refECFQueryCustomAuthorizationAuto]
        [refECFQueryCustomAuthorization]
        public IEnumerable<refECF> GetPagedrefECF(string serializedEntitySearch, int skip, int take)
        {
            // When the current operation is GetJsonPagedrefECF or GetPagedrefECF and both contexts
            // are present, the block is skipped.
            if (!this.IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || !",GetPagedrefECF,GetJsonPagedrefECF,".Contains(("," + this.ServiceContext.Operation.Name + ","))))
            {
                var authorizationAutoAttribute = new refECFQueryCustomAuthorizationAutoAttribute();

                var authorizationResult = authorizationAutoAttribute.Authorize(this);

                if (authorizationResult != AuthorizationResult.Allowed)
                {
                    // The query aborts when the result is not Allowed.
                    throw new DomainException(authorizationResult.ErrorMessage);
                }
            }


            // Null or empty input gives an empty list; any other text is deserialized.
            List<EntitySearch> entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);


            IEnumerable<refECF> result = new List<refECF>();
            return result;
        }

        [InvokeAttribute(HasSideEffects = true)]
        public int GetrefECFCounting(string serializedEntitySearch)
        {
            // Count is 1 regardless of input.
            return 1;
        }
        /// <summary>
        /// Json entry point for DadosVeicTransp, with the matching authorization attributes.
        /// </summary>
        [QueryAttribute(HasSideEffects = false)]
        [DadosVeicTranspQueryCustomAuthorizationAuto]
        [DadosVeicTranspQueryCustomAuthorization]
        public IEnumerable<DadosVeicTransp> GetJsonPagedDadosVeicTransp(string serializedEntitySearch, int skip, int take)
        {
            return GetPagedDadosVeicTransp(serializedEntitySearch, skip, take);
        }

        [QueryAttribute(HasSideEffects = true)]
        [DadosVeicTranspQueryCustomAuthorizationAuto]
        [DadosVeicTranspQueryCustomAuthorization]
        public IEnumerable<DadosVeicTransp> GetPagedDadosVeicTransp(string serializedEntitySearch, int skip, int take)
        {
            // A missing ServiceContext.Operation forces the manual check, because the operation
            // name cannot be compared.
            if (!this.IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || !",GetPagedDadosVeicTransp,GetJsonPagedDadosVeicTransp,".Contains(("," + this.ServiceContext.Operation.Name + ","))))
            {
                var authorizationAutoAttribute = new DadosVeicTranspQueryCustomAuthorizationAutoAttribute();

                var authorizationResult = authorizationAutoAttribute.Authorize(this);

                if (authorizationResult != AuthorizationResult.Allowed)
                {
                    // Authorization failure becomes a DomainException.
                    throw new DomainException(authorizationResult.ErrorMessage);
                }
            }


            // Search criteria are parsed the same way as in the other paged queries here.
            List<EntitySearch> entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);


            IEnumerable<DadosVeicTransp> result = new List<DadosVeicTransp>();
            return result;
        }

        [InvokeAttribute(HasSideEffects = true)]
        public int GetDadosVeicTranspCounting(string serializedEntitySearch)
        {
            // Returns the constant 1.
            return 1;
        }
        /// <summary>
        /// Json entry point for reboque; its lowercase name appears unchanged in the allowed-names
        /// list below.
        /// </summary>
        [QueryAttribute(HasSideEffects = false)]
        [reboqueQueryCustomAuthorizationAuto]
        [reboqueQueryCustomAuthorization]
        public IEnumerable<reboque> GetJsonPagedreboque(string serializedEntitySearch, int skip, int take)
        {
            return GetPagedreboque(serializedEntitySearch, skip, take);
        }

        [QueryAttribute(HasSideEffects = true)]
        [reboqueQueryCustomAuthorizationAuto]
        [reboqueQueryCustomAuthorization]
        public IEnumerable<reboque> GetPagedreboque(string serializedEntitySearch, int skip, int take)
        {
            // The list holds ",GetPagedreboque,GetJsonPagedreboque,", so only those exact,
            // lowercase-prefixed entity names match.
            if (!this.IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || !",GetPagedreboque,GetJsonPagedreboque,".Contains(("," + this.ServiceContext.Operation.Name + ","))))
            {
                var authorizationAutoAttribute = new reboqueQueryCustomAuthorizationAutoAttribute();

                var authorizationResult = authorizationAutoAttribute.Authorize(this);

                if (authorizationResult != AuthorizationResult.Allowed)
                {
                    // A refused call throws before the result is built.
                    throw new DomainException(authorizationResult.ErrorMessage);
                }
            }


            // The deserializer is skipped for null or empty search text.
            List<EntitySearch> entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);


            IEnumerable<reboque> result = new List<reboque>();
            return result;
        }

        [InvokeAttribute(HasSideEffects = true)]
        public int GetreboqueCounting(string serializedEntitySearch)
        {
            // Always 1.
            return 1;
        }
        /// <summary>
        /// Json entry point for DadosRetTransp, forwarding all three arguments.
        /// </summary>
        [QueryAttribute(HasSideEffects = false)]
        [DadosRetTranspQueryCustomAuthorizationAuto]
        [DadosRetTranspQueryCustomAuthorization]
        public IEnumerable<DadosRetTransp> GetJsonPagedDadosRetTransp(string serializedEntitySearch, int skip, int take)
        {
            return GetPagedDadosRetTransp(serializedEntitySearch, skip, take);
        }

        [QueryAttribute(HasSideEffects = true)]
        [DadosRetTranspQueryCustomAuthorizationAuto]
        [DadosRetTranspQueryCustomAuthorization]
        public IEnumerable<DadosRetTransp> GetPagedDadosRetTransp(string serializedEntitySearch, int skip, int take)
        {
            // The check is bypassed only for this pair's own operation names with both contexts
            // present, or when IsSecure is true.
            if (!this.IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || !",GetPagedDadosRetTransp,GetJsonPagedDadosRetTransp,".Contains(("," + this.ServiceContext.Operation.Name + ","))))
            {
                var authorizationAutoAttribute = new DadosRetTranspQueryCustomAuthorizationAutoAttribute();

                var authorizationResult = authorizationAutoAttribute.Authorize(this);

                if (authorizationResult != AuthorizationResult.Allowed)
                {
                    // Throws with the result's ErrorMessage.
                    throw new DomainException(authorizationResult.ErrorMessage);
                }
            }


            // Criteria parsing follows authorization.
            List<EntitySearch> entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);


            IEnumerable<DadosRetTransp> result = new List<DadosRetTransp>();
            return result;
        }

        [InvokeAttribute(HasSideEffects = true)]
        public int GetDadosRetTranspCounting(string serializedEntitySearch)
        {
            // Returns 1 for every search string.
            return 1;
        }
        /// <summary>
        /// Json entry point for vol, forwarding to GetPagedvol.
        /// </summary>
        [QueryAttribute(HasSideEffects = false)]
        [volQueryCustomAuthorizationAuto]
        [volQueryCustomAuthorization]
        public IEnumerable<vol> GetJsonPagedvol(string serializedEntitySearch, int skip, int take)
        {
            return GetPagedvol(serializedEntitySearch, skip, take);
        }

        [QueryAttribute(HasSideEffects = true)]
        [volQueryCustomAuthorizationAuto]
        [volQueryCustomAuthorization]
        public IEnumerable<vol> GetPagedvol(string serializedEntitySearch, int skip, int take)
        {
            // A short name such as "vol" is still matched only as a whole operation name, because
            // of the wrapping commas.
            if (!this.IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || !",GetPagedvol,GetJsonPagedvol,".Contains(("," + this.ServiceContext.Operation.Name + ","))))
            {
                var authorizationAutoAttribute = new volQueryCustomAuthorizationAutoAttribute();

                var authorizationResult = authorizationAutoAttribute.Authorize(this);

                if (authorizationResult != AuthorizationResult.Allowed)
                {
                    // Non-Allowed results end the query with a DomainException.
                    throw new DomainException(authorizationResult.ErrorMessage);
                }
            }


            // An empty or null string produces an empty criteria list.
            List<EntitySearch> entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);


            IEnumerable<vol> result = new List<vol>();
            return result;
        }

        [InvokeAttribute(HasSideEffects = true)]
        public int GetvolCounting(string serializedEntitySearch)
        {
            // Returns 1.
            return 1;
        }
        /// <summary>
        /// Json entry point for lacres, forwarding to GetPagedlacres.
        /// </summary>
        [QueryAttribute(HasSideEffects = false)]
        [lacresQueryCustomAuthorizationAuto]
        [lacresQueryCustomAuthorization]
        public IEnumerable<lacres> GetJsonPagedlacres(string serializedEntitySearch, int skip, int take)
        {
            return GetPagedlacres(serializedEntitySearch, skip, take);
        }

        [QueryAttribute(HasSideEffects = true)]
        [lacresQueryCustomAuthorizationAuto]
        [lacresQueryCustomAuthorization]
        public IEnumerable<lacres> GetPagedlacres(string serializedEntitySearch, int skip, int take)
        {
            // The manual check applies to any caller whose operation is not GetPagedlacres or
            // GetJsonPagedlacres.
            if (!this.IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || !",GetPagedlacres,GetJsonPagedlacres,".Contains(("," + this.ServiceContext.Operation.Name + ","))))
            {
                var authorizationAutoAttribute = new lacresQueryCustomAuthorizationAutoAttribute();

                var authorizationResult = authorizationAutoAttribute.Authorize(this);

                if (authorizationResult != AuthorizationResult.Allowed)
                {
                    // A refusal is raised as a DomainException.
                    throw new DomainException(authorizationResult.ErrorMessage);
                }
            }


            // The search text is deserialized only when it is non-empty.
            List<EntitySearch> entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);


            IEnumerable<lacres> result = new List<lacres>();
            return result;
        }

        [InvokeAttribute(HasSideEffects = true)]
        public int GetlacresCounting(string serializedEntitySearch)
        {
            // Returns 1.
            return 1;
        }
        /// <summary>
        /// Json entry point for DadosFat, forwarding to GetPagedDadosFat.
        /// </summary>
        [QueryAttribute(HasSideEffects = false)]
        [DadosFatQueryCustomAuthorizationAuto]
        [DadosFatQueryCustomAuthorization]
        public IEnumerable<DadosFat> GetJsonPagedDadosFat(string serializedEntitySearch, int skip, int take)
        {
            return GetPagedDadosFat(serializedEntitySearch, skip, take);
        }

        [QueryAttribute(HasSideEffects = true)]
        [DadosFatQueryCustomAuthorizationAuto]
        [DadosFatQueryCustomAuthorization]
        public IEnumerable<DadosFat> GetPagedDadosFat(string serializedEntitySearch, int skip, int take)
        {
            // Same gate as the other paged queries, keyed to the two DadosFat operation names.
            if (!this.IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || !",GetPagedDadosFat,GetJsonPagedDadosFat,".Contains(("," + this.ServiceContext.Operation.Name + ","))))
            {
                var authorizationAutoAttribute = new DadosFatQueryCustomAuthorizationAutoAttribute();

                var authorizationResult = authorizationAutoAttribute.Authorize(this);

                if (authorizationResult != AuthorizationResult.Allowed)
                {
                    // Authorization failure throws here.
                    throw new DomainException(authorizationResult.ErrorMessage);
                }
            }


            // Parses the criteria once authorization has passed.
            List<EntitySearch> entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);


            IEnumerable<DadosFat> result = new List<DadosFat>();
            return result;
        }

        [InvokeAttribute(HasSideEffects = true)]
        public int GetDadosFatCounting(string serializedEntitySearch)
        {
            // The count is fixed at 1.
            return 1;
        }
        /// <summary>
        /// Json entry point for dup, marked free of side effects and carrying the dup authorization
        /// attributes.
        /// </summary>
        [QueryAttribute(HasSideEffects = false)]
        [dupQueryCustomAuthorizationAuto]
        [dupQueryCustomAuthorization]
        public IEnumerable<dup> GetJsonPageddup(string serializedEntitySearch, int skip, int take)
        {
            // Forwards the search string, skip and take unchanged to GetPageddup.
            return GetPageddup(serializedEntitySearch, skip, take);
        }
    }
}
