/*
 * Exposes two groups of operations on a RIA Services domain service. Five entity types each get
 * four query operations: a Json wrapper and a plain method, each with and without associations.
 * Every plain method runs an explicit authorization check when the framework may not have done so,
 * then returns a new empty list, and each wrapper only forwards to its plain method. The second
 * group keys a search definition string by a Guid in WebCacheHelper: AddEntitySearchId stores it,
 * the ByEntitySearchId queries read it back and hand it to the matching ByEntitySearch method, and
 * RemoveEntitySearchId deletes it. IsSecure is the only instance state here and is read by every
 * plain query.
 */
namespace Beltaro.MID6600.BO.DadosPdvDS
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.ServiceModel.DomainServices;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;
    using Beltaro.Data;
    using Beltaro.MID6600.BO;

    [EnableClientAccess()]
    [DadosPdvDSDomainServiceCustomAuthorization()]
    [DomainIdentifier("ProcessorOverviewDadosPdvDSDomainService", CodeProcessor = typeof(Beltaro.Tools.MethodPatchingCodeProcessor))]
    public partial class DadosPdvDSDomainService : DomainService, IDataServiceContext
    {
        /// <summary>
        /// When true, every plain query in this file skips its explicit authorization check,
        /// whatever the service context holds. Its default is false, the C# default for bool, which
        /// leaves the decision to the context and the current operation name.
        /// </summary>
        public bool IsSecure { get; set; }
        /// <summary>
        /// The Json wrapper is marked HasSideEffects = false, so RIA Services can expose it over
        /// HTTP GET. The plain method it calls is marked true, which makes clients send that query
        /// by POST. Because the wrapper calls the plain method as an ordinary C# call, the plain
        /// method's attributes are not applied a second time.
        /// </summary>
        [ChavesDestinacaoQueryCustomAuthorization]
        [Query(HasSideEffects = false)]
        [ChavesDestinacaoQueryCustomAuthorizationAuto]
        public IEnumerable<ChavesDestinacao> GetJsonChavesDestinacao()
        {
            // Returns exactly what GetChavesDestinacao returns, including the DomainException
            // thrown when its check refuses. The wrapper adds no filtering of its own, and its
            // name is in the plain method's list so the check there is skipped for it.
            return this.GetChavesDestinacao();
        }

        /// <summary>
        /// Serves both as the POST operation for clients and as the body behind
        /// GetJsonChavesDestinacao, so its name list has to cover both entry points.
        /// </summary>
        [ChavesDestinacaoQueryCustomAuthorization]
        [Query(HasSideEffects = true)]
        [ChavesDestinacaoQueryCustomAuthorizationAuto]
        public IEnumerable<ChavesDestinacao> GetChavesDestinacao()
        {
            // The explicit check runs only when IsSecure is false and the framework cannot be
            // relied on to have already applied the attributes for this request. That happens when
            // there is no authorization or service context, or when the current operation is
            // neither this method nor its Json wrapper, for example when another operation calls
            // this method directly. The names are wrapped in commas on both sides so that only a
            // whole name matches. Without them, "GetChavesDestinacao" would also be found inside
            // "GetChavesDestinacaoNoAssociations".
            if (!IsSecure && (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || !",GetChavesDestinacao,GetJsonChavesDestinacao,".Contains("," + ServiceContext.Operation.Name + ",")))
            {
                // Only the Auto attribute is instantiated on this path, and it receives this
                // service as the object to authorize. The other custom authorization attribute on
                // the method is applied only when the framework itself authorizes the operation. A
                // new attribute instance is created on each call.
                var checkAuthorization = new ChavesDestinacaoQueryCustomAuthorizationAutoAttribute().Authorize(this);
                // Any result other than Allowed ends the request with the attribute's own message.
                // No data is returned.
                if (checkAuthorization != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
                    throw new DomainException(checkAuthorization.ErrorMessage);
            }
            // Every path that gets past the check yields no rows. The result is a new empty List
            // on each call and is never null, so a caller can enumerate it directly and sees zero
            // items.
            IEnumerable<ChavesDestinacao> result = new List<ChavesDestinacao>();
            return result;
        }

        
        /// <summary>
        /// As a separate operation name, this wrapper needs its own entry in
        /// GetChavesDestinacaoNoAssociations' name list. That is why that list names this wrapper
        /// and not GetJsonChavesDestinacao.
        /// </summary>
        [ChavesDestinacaoQueryCustomAuthorizationAuto]
        [Query(HasSideEffects = false)]
        [ChavesDestinacaoQueryCustomAuthorization]
        public IEnumerable<ChavesDestinacao> GetJsonChavesDestinacaoNoAssociations()
        {
            // Forwards unchanged, so the empty result or the DomainException comes from the plain
            // NoAssociations method.
            return this.GetChavesDestinacaoNoAssociations();
        }

        
        [ChavesDestinacaoQueryCustomAuthorizationAuto]
        [ChavesDestinacaoQueryCustomAuthorization]
        [Query(HasSideEffects = true)]
        public IEnumerable<ChavesDestinacao> GetChavesDestinacaoNoAssociations()
        {
            // Worked example: if the current operation is GetJsonChavesDestinacaoNoAssociations,
            // the probe ",GetJsonChavesDestinacaoNoAssociations," is found and the check is
            // skipped. If it is GetChavesDestinacao, the probe ",GetChavesDestinacao," is absent
            // from this list, so the check runs. String.Contains compares ordinally, so a name
            // that differs only in case also triggers the check.
            if (!IsSecure && (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || !",GetChavesDestinacaoNoAssociations,GetJsonChavesDestinacaoNoAssociations,".Contains("," + ServiceContext.Operation.Name + ",")))
            {
                // The NoAssociations variant builds the same Auto attribute type as
                // GetChavesDestinacao, so both variants of one entity apply the same rule on the
                // explicit path.
                var checkAuthorization = new ChavesDestinacaoQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (checkAuthorization != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
                    throw new DomainException(checkAuthorization.ErrorMessage);
            }
            // Empty like the associated variant. The two differ only in their operation names and
            // in the name list that guards each of them.
            IEnumerable<ChavesDestinacao> result = new List<ChavesDestinacao>();
            return result;
        }

        
        [Query(HasSideEffects = false)]
        [RetornoIntegradorQueryCustomAuthorization]
        [RetornoIntegradorQueryCustomAuthorizationAuto]
        public IEnumerable<RetornoIntegrador> GetJsonRetornoIntegrador()
        {
            // Forwards to GetRetornoIntegrador. When the framework has already authorized this
            // wrapper's operation, the plain method finds ",GetJsonRetornoIntegrador," in its list
            // and does not check again.
            return this.GetRetornoIntegrador();
        }

        /// <summary>
        /// Same shape as the ChavesDestinacao query, but guarded by the RetornoIntegrador attribute
        /// types.
        /// </summary>
        [RetornoIntegradorQueryCustomAuthorizationAuto]
        [Query(HasSideEffects = true)]
        [RetornoIntegradorQueryCustomAuthorization]
        public IEnumerable<RetornoIntegrador> GetRetornoIntegrador()
        {
            // The || chain is evaluated left to right and stops at the first true term.
            // ServiceContext.Operation.Name is therefore read only after ServiceContext and
            // Operation are both known to be non-null. A null Operation alone is enough to force
            // the check, since there is no name to compare.
            if (!IsSecure && (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || !",GetRetornoIntegrador,GetJsonRetornoIntegrador,".Contains("," + ServiceContext.Operation.Name + ",")))
            {
                // Each entity builds its own Auto attribute type here. A block copied for another
                // entity needs both this type and the name list above changed together.
                var checkAuthorization = new RetornoIntegradorQueryCustomAuthorizationAutoAttribute().Authorize(this);
                // A refused check throws before the list is built. The caller gets either the
                // exception or an empty sequence, never a partial result.
                if (checkAuthorization != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
                    throw new DomainException(checkAuthorization.ErrorMessage);
            }
            IEnumerable<RetornoIntegrador> result = new List<RetornoIntegrador>();
            return result;
        }

        
        [RetornoIntegradorQueryCustomAuthorization]
        [Query(HasSideEffects = false)]
        [RetornoIntegradorQueryCustomAuthorizationAuto]
        public IEnumerable<RetornoIntegrador> GetJsonRetornoIntegradorNoAssociations()
        {
            // Forwards to GetRetornoIntegradorNoAssociations and returns its result unchanged.
            return this.GetRetornoIntegradorNoAssociations();
        }

        
        [RetornoIntegradorQueryCustomAuthorizationAuto]
        [Query(HasSideEffects = true)]
        [RetornoIntegradorQueryCustomAuthorization]
        public IEnumerable<RetornoIntegrador> GetRetornoIntegradorNoAssociations()
        {
            // The list holds exactly the two operation names that carry this method's attributes.
            // A further public wrapper added without extending the list would have its calls go
            // through the explicit check as well.
            if (!IsSecure && (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || !",GetRetornoIntegradorNoAssociations,GetJsonRetornoIntegradorNoAssociations,".Contains("," + ServiceContext.Operation.Name + ",")))
            {
                var checkAuthorization = new RetornoIntegradorQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (checkAuthorization != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
                    throw new DomainException(checkAuthorization.ErrorMessage);
            }
            // Returns an empty sequence once authorization passes. No data source is consulted on
            // this path.
            IEnumerable<RetornoIntegrador> result = new List<RetornoIntegrador>();
            return result;
        }

        
        [Query(HasSideEffects = false)]
        [MidConcilicacaoIntegradorQueryCustomAuthorization]
        [MidConcilicacaoIntegradorQueryCustomAuthorizationAuto]
        public IEnumerable<MidConcilicacaoIntegrador> GetJsonMidConcilicacaoIntegrador()
        {
            // Forwards to GetMidConcilicacaoIntegrador, whose list contains this wrapper's name.
            return this.GetMidConcilicacaoIntegrador();
        }

        [MidConcilicacaoIntegradorQueryCustomAuthorizationAuto]
        [Query(HasSideEffects = true)]
        [MidConcilicacaoIntegradorQueryCustomAuthorization]
        public IEnumerable<MidConcilicacaoIntegrador> GetMidConcilicacaoIntegrador()
        {
            // With IsSecure true the && short-circuits and none of the context is read, so a null
            // ServiceContext or AuthorizationContext does not matter then.
            if (!IsSecure && (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || !",GetMidConcilicacaoIntegrador,GetJsonMidConcilicacaoIntegrador,".Contains("," + ServiceContext.Operation.Name + ",")))
            {
                // Uses the MidConcilicacaoIntegrador Auto attribute. The other
                // MidConcilicacaoIntegrador attribute on the method is left to the framework.
                var checkAuthorization = new MidConcilicacaoIntegradorQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (checkAuthorization != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
                    throw new DomainException(checkAuthorization.ErrorMessage);
            }
            // The declared type is IEnumerable, so callers cannot rely on getting a List back even
            // though one is created here.
            IEnumerable<MidConcilicacaoIntegrador> result = new List<MidConcilicacaoIntegrador>();
            return result;
        }

        
        [Query(HasSideEffects = false)]
        [MidConcilicacaoIntegradorQueryCustomAuthorizationAuto]
        [MidConcilicacaoIntegradorQueryCustomAuthorization]
        public IEnumerable<MidConcilicacaoIntegrador> GetJsonMidConcilicacaoIntegradorNoAssociations()
        {
            // Forwards to the NoAssociations query, which guards itself with its own name list.
            return this.GetMidConcilicacaoIntegradorNoAssociations();
        }

        
        [MidConcilicacaoIntegradorQueryCustomAuthorization]
        [MidConcilicacaoIntegradorQueryCustomAuthorizationAuto]
        [Query(HasSideEffects = true)]
        public IEnumerable<MidConcilicacaoIntegrador> GetMidConcilicacaoIntegradorNoAssociations()
        {
            // Here the list names only the NoAssociations pair. A call arriving from
            // GetMidConcilicacaoIntegrador's operation therefore still runs the explicit check.
            if (!IsSecure && (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || !",GetMidConcilicacaoIntegradorNoAssociations,GetJsonMidConcilicacaoIntegradorNoAssociations,".Contains("," + ServiceContext.Operation.Name + ",")))
            {
                var checkAuthorization = new MidConcilicacaoIntegradorQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (checkAuthorization != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
                    throw new DomainException(checkAuthorization.ErrorMessage);
            }
            IEnumerable<MidConcilicacaoIntegrador> result = new List<MidConcilicacaoIntegrador>();
            return result;
        }

        
        [ConsultaLimpezaPDEQueryCustomAuthorizationAuto]
        [Query(HasSideEffects = false)]
        [ConsultaLimpezaPDEQueryCustomAuthorization]
        public IEnumerable<ConsultaLimpezaPDE> GetJsonConsultaLimpezaPDE()
        {
            // Forwards to GetConsultaLimpezaPDE. Any DomainException raised there passes through
            // this wrapper unchanged.
            return this.GetConsultaLimpezaPDE();
        }

        
        [ConsultaLimpezaPDEQueryCustomAuthorizationAuto]
        [ConsultaLimpezaPDEQueryCustomAuthorization]
        [Query(HasSideEffects = true)]
        public IEnumerable<ConsultaLimpezaPDE> GetConsultaLimpezaPDE()
        {
            // Worked trace: IsSecure is false, AuthorizationContext is set, and the operation is
            // GetConsultaLimpezaPDE. The probe ",GetConsultaLimpezaPDE," is found, the whole
            // condition is false, and the method returns the empty list without a second check.
            if (!IsSecure && (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || !",GetConsultaLimpezaPDE,GetJsonConsultaLimpezaPDE,".Contains("," + ServiceContext.Operation.Name + ",")))
            {
                // The explicit path mirrors what the Auto attribute decides for the framework, so
                // both paths use one rule for this entity.
                var checkAuthorization = new ConsultaLimpezaPDEQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (checkAuthorization != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
                    throw new DomainException(checkAuthorization.ErrorMessage);
            }
            IEnumerable<ConsultaLimpezaPDE> result = new List<ConsultaLimpezaPDE>();
            return result;
        }

        
        [Query(HasSideEffects = false)]
        [ConsultaLimpezaPDEQueryCustomAuthorizationAuto]
        [ConsultaLimpezaPDEQueryCustomAuthorization]
        public IEnumerable<ConsultaLimpezaPDE> GetJsonConsultaLimpezaPDENoAssociations()
        {
            // Forwards to GetConsultaLimpezaPDENoAssociations.
            return this.GetConsultaLimpezaPDENoAssociations();
        }

        
        [ConsultaLimpezaPDEQueryCustomAuthorizationAuto]
        [ConsultaLimpezaPDEQueryCustomAuthorization]
        [Query(HasSideEffects = true)]
        public IEnumerable<ConsultaLimpezaPDE> GetConsultaLimpezaPDENoAssociations()
        {
            // The leading and trailing commas make ",GetConsultaLimpezaPDE," fail to match inside
            // this list. The associated query's operation therefore does not count as authorized
            // for this variant.
            if (!IsSecure && (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || !",GetConsultaLimpezaPDENoAssociations,GetJsonConsultaLimpezaPDENoAssociations,".Contains("," + ServiceContext.Operation.Name + ",")))
            {
                var checkAuthorization = new ConsultaLimpezaPDEQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (checkAuthorization != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
                    throw new DomainException(checkAuthorization.ErrorMessage);
            }
            // Zero items on every successful call, the same as the associated variant.
            IEnumerable<ConsultaLimpezaPDE> result = new List<ConsultaLimpezaPDE>();
            return result;
        }

        
        [RetornoLimpezaPDEQueryCustomAuthorization]
        [RetornoLimpezaPDEQueryCustomAuthorizationAuto]
        [Query(HasSideEffects = false)]
        public IEnumerable<RetornoLimpezaPDE> GetJsonRetornoLimpezaPDE()
        {
            // Forwards to GetRetornoLimpezaPDE, whose list accepts this wrapper's operation name.
            return this.GetRetornoLimpezaPDE();
        }

        
        [RetornoLimpezaPDEQueryCustomAuthorizationAuto]
        [Query(HasSideEffects = true)]
        [RetornoLimpezaPDEQueryCustomAuthorization]
        public IEnumerable<RetornoLimpezaPDE> GetRetornoLimpezaPDE()
        {
            // When the framework already authorized this exact operation, the explicit check is
            // skipped and the empty result is returned.
            if (!IsSecure && (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || !",GetRetornoLimpezaPDE,GetJsonRetornoLimpezaPDE,".Contains("," + ServiceContext.Operation.Name + ",")))
            {
                // The ErrorMessage passed to DomainException is whatever the attribute's result
                // carries, so callers see the attribute's wording.
                var checkAuthorization = new RetornoLimpezaPDEQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (checkAuthorization != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
                    throw new DomainException(checkAuthorization.ErrorMessage);
            }
            IEnumerable<RetornoLimpezaPDE> result = new List<RetornoLimpezaPDE>();
            return result;
        }

        
        [RetornoLimpezaPDEQueryCustomAuthorization]
        [Query(HasSideEffects = false)]
        [RetornoLimpezaPDEQueryCustomAuthorizationAuto]
        public IEnumerable<RetornoLimpezaPDE> GetJsonRetornoLimpezaPDENoAssociations()
        {
            // Forwards to GetRetornoLimpezaPDENoAssociations and adds nothing else.
            return this.GetRetornoLimpezaPDENoAssociations();
        }

        [Query(HasSideEffects = true)]
        [RetornoLimpezaPDEQueryCustomAuthorizationAuto]
        [RetornoLimpezaPDEQueryCustomAuthorization]
        public IEnumerable<RetornoLimpezaPDE> GetRetornoLimpezaPDENoAssociations()
        {
            // This is the last plain query in the file and follows the same rule as the others.
            // The check runs unless IsSecure is true or the current operation is this method or
            // its Json wrapper.
            if (!IsSecure && (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || !",GetRetornoLimpezaPDENoAssociations,GetJsonRetornoLimpezaPDENoAssociations,".Contains("," + ServiceContext.Operation.Name + ",")))
            {
                var checkAuthorization = new RetornoLimpezaPDEQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (checkAuthorization != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
                    throw new DomainException(checkAuthorization.ErrorMessage);
            }
            // A fresh empty list is returned on each call, so nothing is shared between requests.
            IEnumerable<RetornoLimpezaPDE> result = new List<RetornoLimpezaPDE>();
            return result;
        }

        /// <summary>
        /// Stores the search definition under the Guid's string form through WebCacheHelper,
        /// passing 8 as the third argument. As an Invoke operation it returns nothing, so a client
        /// learns of a failure only through an exception.
        /// </summary>
        [Invoke(HasSideEffects = true)]
        public void AddEntitySearchId(Guid entitySearchId, String searchDefinition)
        {
            // Guid.ToString() uses the default D format: 32 lowercase hex digits in five
            // hyphen-separated groups. The key written here therefore matches the key built by
            // RemoveEntitySearchId and by every ByEntitySearchId query for the same Guid.
            Beltaro.Tools.WebCacheHelper.AddWebCache(entitySearchId.ToString(), searchDefinition, 8);
        }

        [Invoke(HasSideEffects = true)]
        public void RemoveEntitySearchId(Guid entitySearchId)
        {
            // Builds the same key form as AddEntitySearchId, so it targets the entry stored for
            // that Guid.
            Beltaro.Tools.WebCacheHelper.RemoveWebCache(entitySearchId.ToString());
        }

        /// <summary>
        /// A ByEntitySearchId query finds the definition only when AddEntitySearchId ran earlier
        /// with the same Guid and RemoveEntitySearchId has not run for it since. The Guid is the
        /// only input, so the definition itself never travels with this request.
        /// </summary>
        [Query(HasSideEffects = true)]
        public IEnumerable<DadosNFCe> GetDadosNFCeByEntitySearchId(Guid entitySearchId)
        {
            // The as cast yields null instead of throwing when the cached value is missing or is
            // not a string. That null is what the search method then receives.
            var searchDefinition = Beltaro.Tools.WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            // Returns the search method's result unchanged. Any check or filtering belongs to
            // GetDadosNFCeByEntitySearch.
            return this.GetDadosNFCeByEntitySearch(searchDefinition);
        }
        
        [Query(HasSideEffects = true)]
        public IEnumerable<DadosNFCe> GetDadosNFCeByEntitySearchIdNoAssociations(Guid entitySearchId)
        {
            var searchDefinition = Beltaro.Tools.WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            // Same lookup as the associated variant, handed to the NoAssociations search method
            // instead.
            return this.GetDadosNFCeByEntitySearchNoAssociations(searchDefinition);
        }

        /// <summary>
        /// One Guid maps to one string, not to an entity type. The same stored definition goes to
        /// whichever search method the chosen query names, here GetItemNFCeByEntitySearch.
        /// </summary>
        [Query(HasSideEffects = true)]
        public IEnumerable<ItemNFCe> GetItemNFCeByEntitySearchId(Guid entitySearchId)
        {
            var searchDefinition = Beltaro.Tools.WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return this.GetItemNFCeByEntitySearch(searchDefinition);
        }
        
        [Query(HasSideEffects = true)]
        public IEnumerable<ItemNFCe> GetItemNFCeByEntitySearchIdNoAssociations(Guid entitySearchId)
        {
            var searchDefinition = Beltaro.Tools.WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return this.GetItemNFCeByEntitySearchNoAssociations(searchDefinition);
        }

        /// <summary>
        /// HasSideEffects = true on these queries means RIA Services clients send them by POST,
        /// like the plain queries above.
        /// </summary>
        [Query(HasSideEffects = true)]
        public IEnumerable<PagNFCe> GetPagNFCeByEntitySearchId(Guid entitySearchId)
        {
            var searchDefinition = Beltaro.Tools.WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return this.GetPagNFCeByEntitySearch(searchDefinition);
        }
        
        [Query(HasSideEffects = true)]
        public IEnumerable<PagNFCe> GetPagNFCeByEntitySearchIdNoAssociations(Guid entitySearchId)
        {
            var searchDefinition = Beltaro.Tools.WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return this.GetPagNFCeByEntitySearchNoAssociations(searchDefinition);
        }

        /// <summary>
        /// The Guid parameter is a value type and can never be null. Guid.Empty still produces a
        /// valid key string and is looked up like any other.
        /// </summary>
        [Query(HasSideEffects = true)]
        public IEnumerable<RetornoPadrao> GetRetornoPadraoByEntitySearchId(Guid entitySearchId)
        {
            var searchDefinition = Beltaro.Tools.WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return this.GetRetornoPadraoByEntitySearch(searchDefinition);
        }
        
        [Query(HasSideEffects = true)]
        public IEnumerable<RetornoPadrao> GetRetornoPadraoByEntitySearchIdNoAssociations(Guid entitySearchId)
        {
            var searchDefinition = Beltaro.Tools.WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return this.GetRetornoPadraoByEntitySearchNoAssociations(searchDefinition);
        }

        /// <summary>
        /// Each query reads the cache on its own. A definition changed or removed between calls to
        /// the associated and NoAssociations variants can give the two different inputs.
        /// </summary>
        [Query(HasSideEffects = true)]
        public IEnumerable<DadosInutilizacao> GetDadosInutilizacaoByEntitySearchId(Guid entitySearchId)
        {
            var searchDefinition = Beltaro.Tools.WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return this.GetDadosInutilizacaoByEntitySearch(searchDefinition);
        }
        
        [Query(HasSideEffects = true)]
        public IEnumerable<DadosInutilizacao> GetDadosInutilizacaoByEntitySearchIdNoAssociations(Guid entitySearchId)
        {
            var searchDefinition = Beltaro.Tools.WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return this.GetDadosInutilizacaoByEntitySearchNoAssociations(searchDefinition);
        }

        /// <summary>
        /// The cache lookup runs as soon as the method is called, before the search method, even if
        /// the returned sequence is never enumerated.
        /// </summary>
        [Query(HasSideEffects = true)]
        public IEnumerable<DadosEvento> GetDadosEventoByEntitySearchId(Guid entitySearchId)
        {
            var searchDefinition = Beltaro.Tools.WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return this.GetDadosEventoByEntitySearch(searchDefinition);
        }
        
        [Query(HasSideEffects = true)]
        public IEnumerable<DadosEvento> GetDadosEventoByEntitySearchIdNoAssociations(Guid entitySearchId)
        {
            var searchDefinition = Beltaro.Tools.WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return this.GetDadosEventoByEntitySearchNoAssociations(searchDefinition);
        }

        /// <summary>
        /// The key is rebuilt from the Guid on each call and not kept on the service, so these
        /// queries share no instance state with one another or with IsSecure.
        /// </summary>
        [Query(HasSideEffects = true)]
        public IEnumerable<DadosConsulta> GetDadosConsultaByEntitySearchId(Guid entitySearchId)
        {
            var searchDefinition = Beltaro.Tools.WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return this.GetDadosConsultaByEntitySearch(searchDefinition);
        }
        
        [Query(HasSideEffects = true)]
        public IEnumerable<DadosConsulta> GetDadosConsultaByEntitySearchIdNoAssociations(Guid entitySearchId)
        {
            var searchDefinition = Beltaro.Tools.WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return this.GetDadosConsultaByEntitySearchNoAssociations(searchDefinition);
        }

        /// <summary>
        /// Forwards the cached string to GetDadosTipoEnvioByEntitySearch. A missing entry arrives
        /// there as null.
        /// </summary>
        [Query(HasSideEffects = true)]
        public IEnumerable<DadosTipoEnvio> GetDadosTipoEnvioByEntitySearchId(Guid entitySearchId)
        {
            var searchDefinition = Beltaro.Tools.WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return this.GetDadosTipoEnvioByEntitySearch(searchDefinition);
        }
        
        [Query(HasSideEffects = true)]
        public IEnumerable<DadosTipoEnvio> GetDadosTipoEnvioByEntitySearchIdNoAssociations(Guid entitySearchId)
        {
            var searchDefinition = Beltaro.Tools.WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return this.GetDadosTipoEnvioByEntitySearchNoAssociations(searchDefinition);
        }

        /// <summary>
        /// Same lookup and forward, for CardNFCe.
        /// </summary>
        [Query(HasSideEffects = true)]
        public IEnumerable<CardNFCe> GetCardNFCeByEntitySearchId(Guid entitySearchId)
        {
            var searchDefinition = Beltaro.Tools.WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return this.GetCardNFCeByEntitySearch(searchDefinition);
        }
        
        [Query(HasSideEffects = true)]
        public IEnumerable<CardNFCe> GetCardNFCeByEntitySearchIdNoAssociations(Guid entitySearchId)
        {
            var searchDefinition = Beltaro.Tools.WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return this.GetCardNFCeByEntitySearchNoAssociations(searchDefinition);
        }

        /// <summary>
        /// The result type follows the search method it forwards to, here IEnumerable of
        /// DadosProcessar.
        /// </summary>
        [Query(HasSideEffects = true)]
        public IEnumerable<DadosProcessar> GetDadosProcessarByEntitySearchId(Guid entitySearchId)
        {
            var searchDefinition = Beltaro.Tools.WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return this.GetDadosProcessarByEntitySearch(searchDefinition);
        }
        
        [Query(HasSideEffects = true)]
        public IEnumerable<DadosProcessar> GetDadosProcessarByEntitySearchIdNoAssociations(Guid entitySearchId)
        {
            var searchDefinition = Beltaro.Tools.WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return this.GetDadosProcessarByEntitySearchNoAssociations(searchDefinition);
        }

        /// <summary>
        /// Looks up the definition for Nota and forwards it as it is.
        /// </summary>
        [Query(HasSideEffects = true)]
        public IEnumerable<Nota> GetNotaByEntitySearchId(Guid entitySearchId)
        {
            var searchDefinition = Beltaro.Tools.WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return this.GetNotaByEntitySearch(searchDefinition);
        }
        
        [Query(HasSideEffects = true)]
        public IEnumerable<Nota> GetNotaByEntitySearchIdNoAssociations(Guid entitySearchId)
        {
            var searchDefinition = Beltaro.Tools.WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return this.GetNotaByEntitySearchNoAssociations(searchDefinition);
        }

        /// <summary>
        /// Forwards to GetProcessoByEntitySearch. An exception thrown there reaches the client
        /// unchanged.
        /// </summary>
        [Query(HasSideEffects = true)]
        public IEnumerable<Processo> GetProcessoByEntitySearchId(Guid entitySearchId)
        {
            var searchDefinition = Beltaro.Tools.WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return this.GetProcessoByEntitySearch(searchDefinition);
        }
        
        [Query(HasSideEffects = true)]
        public IEnumerable<Processo> GetProcessoByEntitySearchIdNoAssociations(Guid entitySearchId)
        {
            var searchDefinition = Beltaro.Tools.WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return this.GetProcessoByEntitySearchNoAssociations(searchDefinition);
        }

        /// <summary>
        /// Same pattern, for ProcessoNotas.
        /// </summary>
        [Query(HasSideEffects = true)]
        public IEnumerable<ProcessoNotas> GetProcessoNotasByEntitySearchId(Guid entitySearchId)
        {
            var searchDefinition = Beltaro.Tools.WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return this.GetProcessoNotasByEntitySearch(searchDefinition);
        }
        
        [Query(HasSideEffects = true)]
        public IEnumerable<ProcessoNotas> GetProcessoNotasByEntitySearchIdNoAssociations(Guid entitySearchId)
        {
            var searchDefinition = Beltaro.Tools.WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return this.GetProcessoNotasByEntitySearchNoAssociations(searchDefinition);
        }

        /// <summary>
        /// The cached value must have been stored as a string. A value of any other type reaches
        /// GetLogProcessoServidorByEntitySearch as null.
        /// </summary>
        [Query(HasSideEffects = true)]
        public IEnumerable<LogProcessoServidor> GetLogProcessoServidorByEntitySearchId(Guid entitySearchId)
        {
            var searchDefinition = Beltaro.Tools.WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return this.GetLogProcessoServidorByEntitySearch(searchDefinition);
        }
        
        [Query(HasSideEffects = true)]
        public IEnumerable<LogProcessoServidor> GetLogProcessoServidorByEntitySearchIdNoAssociations(Guid entitySearchId)
        {
            var searchDefinition = Beltaro.Tools.WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return this.GetLogProcessoServidorByEntitySearchNoAssociations(searchDefinition);
        }

        /// <summary>
        /// Same pattern, for ProcessoGeracaoLog.
        /// </summary>
        [Query(HasSideEffects = true)]
        public IEnumerable<ProcessoGeracaoLog> GetProcessoGeracaoLogByEntitySearchId(Guid entitySearchId)
        {
            var searchDefinition = Beltaro.Tools.WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return this.GetProcessoGeracaoLogByEntitySearch(searchDefinition);
        }
        
        [Query(HasSideEffects = true)]
        public IEnumerable<ProcessoGeracaoLog> GetProcessoGeracaoLogByEntitySearchIdNoAssociations(Guid entitySearchId)
        {
            var searchDefinition = Beltaro.Tools.WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return this.GetProcessoGeracaoLogByEntitySearchNoAssociations(searchDefinition);
        }

        /// <summary>
        /// This method itself only reads the cache and returns the search method's result.
        /// </summary>
        [Query(HasSideEffects = true)]
        public IEnumerable<LoteDelete> GetLoteDeleteByEntitySearchId(Guid entitySearchId)
        {
            var searchDefinition = Beltaro.Tools.WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return this.GetLoteDeleteByEntitySearch(searchDefinition);
        }
        
        [Query(HasSideEffects = true)]
        public IEnumerable<LoteDelete> GetLoteDeleteByEntitySearchIdNoAssociations(Guid entitySearchId)
        {
            var searchDefinition = Beltaro.Tools.WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return this.GetLoteDeleteByEntitySearchNoAssociations(searchDefinition);
        }

        /// <summary>
        /// The last entity pair in the file. Both variants read the same key and differ only in the
        /// search method they call.
        /// </summary>
        [Query(HasSideEffects = true)]
        public IEnumerable<DadosXml> GetDadosXmlByEntitySearchId(Guid entitySearchId)
        {
            var searchDefinition = Beltaro.Tools.WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return this.GetDadosXmlByEntitySearch(searchDefinition);
        }
        
        [Query(HasSideEffects = true)]
        public IEnumerable<DadosXml> GetDadosXmlByEntitySearchIdNoAssociations(Guid entitySearchId)
        {
            var searchDefinition = Beltaro.Tools.WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            // Returns the NoAssociations search result for DadosXml unchanged.
            return this.GetDadosXmlByEntitySearchNoAssociations(searchDefinition);
        }
    }
}
