/*
 * Provides search queries for a domain service: each takes a serialized list of EntitySearch
 * criteria and returns matching records. Every query method first passes an authorization gate
 * that depends on the shared IsSecure flag and on the name of the operation being invoked. Each
 * Json-prefixed method forwards its argument unchanged to its non-Json counterpart, so both names
 * share one gate and one body. Only the MidNotaCc query turns the criteria into an Entity SQL
 * filter over the database rows; the DadosAutenticacao and DadosMigracaoRepositorio queries return
 * empty lists.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.ServiceModel.DomainServices.EntityFramework;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.Data.Objects;
using System.ComponentModel.DataAnnotations;
using System.Data;
using System.Data.SqlClient;
using Beltaro.Resources.Localization;
using Beltaro.Tools;
using Beltaro.Data;
using Beltaro.MID6601.EDM;

namespace Beltaro.MID6601.BO.VisoesRepositoriosDS
{
    using MID6601 = Beltaro.MID6601.EDM.MID6601;
    // Implements application logic using the MID6601 context.
    public partial class VisoesRepositoriosDSDomainService : LinqToEntitiesDomainService<MID6601>, IDataServiceContext
    {

        /// <summary>
        /// The query runs with HasSideEffects set to true, which in RIA Services makes clients call
        /// it with POST instead of GET.
        /// </summary>
        [MidNotaCcQueryCustomAuthorization()]
        [QueryAttribute(HasSideEffects = true)]
        [MidNotaCcQueryCustomAuthorizationAuto()]
        public IQueryable<MidNotaCc> GetMidNotaCcByEntitySearchNoAssociations(string serializedEntitySearch)
        {
            // IsSecure is state shared by the whole service instance. Once any query on the
            // instance has passed the manual check, later queries on that instance skip it.
            if (!IsSecure)
            {
                // The manual check runs when a context is missing or when the current operation is
                // not one of this query's two names. Commas are added around the name so that only
                // whole names match. For example, "GetMidNotaCcByEntitySearchNoAssociations" is
                // found as ",GetMidNotaCcByEntitySearchNoAssociations,", but a shorter name such
                // as "GetMidNotaCc" is not, because ",GetMidNotaCc," does not appear.
                if ((AuthorizationContext == null) || (ServiceContext == null) || (ServiceContext.Operation == null) || (!(",GetMidNotaCcByEntitySearchNoAssociations,GetJsonMidNotaCcByEntitySearchNoAssociations,".Contains("," + ServiceContext.Operation.Name + ","))))
                {
                    // The Auto attribute is created and run directly against this service
                    // instance. A result other than Allowed becomes a DomainException that carries
                    // the attribute's error message.
                    var autorizationResult = (new MidNotaCcQueryCustomAuthorizationAutoAttribute()).Authorize(this);
                    if (autorizationResult != AuthorizationResult.Allowed)
                    {
                        throw new DomainException(autorizationResult.ErrorMessage);
                    }
                    // IsSecure is set only after a successful manual check. A denied call throws
                    // before this line and leaves the flag unchanged.
                    IsSecure = true;
                }
            }
            // When the serialized string is empty, an empty criteria list is used and the
            // deserializer is not called.
            List<EntitySearch> list = (serializedEntitySearch.IsNullOrEmpty()) ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            string entityQuery = string.Empty;
            List<ObjectParameter> parameters = new List<ObjectParameter>();
            // The criteria are passed through ReplaceFieldToFilterDataKey for the MidNotaCc type
            // before any expression is built from them.
            list = EntitySearch.ReplaceFieldToFilterDataKey(list, typeof(MidNotaCc), true);
            // This call appends an Entity SQL predicate to entityQuery and adds one
            // ObjectParameter per value to the parameters list. It uses "it", the default alias
            // that ObjectQuery builder methods give to the current row.
            list.GetEntityQueryExpression(ref entityQuery, parameters, "", "it");
            // An empty criteria list produces no predicate. The literal "true" then makes the
            // filter match every row.
            if (entityQuery.IsNullOrEmpty())
            {
                entityQuery = "true";
            }
            // The Entity SQL filter and its parameters are attached to the MID_NOTA_CC set.
            // Nothing runs against the database here.
            ObjectQuery<MID_NOTA_CC> objQuery = base.ObjectContext.MID_NOTA_CC.Where(entityQuery, parameters.ToArray());
            // The projection stays an IQueryable, so the framework can add further query operators
            // before it reaches the database. The let clause follows the MNOTA navigation property
            // to reach the related record.
            return from entity0 in objQuery
                   let entity0Al1 = entity0.MNOTA
                   select new MidNotaCc()
                   {
                       Correcao = entity0.CORRECAO,
                       DataEventoCc = entity0.DATA_EVENTO_CC,
                       EmissaoCc = entity0.EMISSAO_CC,
                       IdNota = entity0Al1.ID_NOTA,
                       IdNotaCc = entity0.ID_NOTA_CC,
                       IdNotaFk = entity0.ID_NOTA_FK,
                       ItemEventoCc = entity0.ITEM_EVENTO_CC,
                       LxStatusCc = entity0.LX_STATUS_CC,
                       ProtocoloEventoCc = entity0.PROTOCOLO_EVENTO_CC
                   };
        }


        /// <summary>
        /// Forwards to GetDadosAutenticacaoByEntitySearch with HasSideEffects false, so clients can
        /// call it with GET. The gate in the target accepts this method's name as well.
        /// </summary>
        [DadosAutenticacaoQueryCustomAuthorization()]
        [DadosAutenticacaoQueryCustomAuthorizationAuto()]
        [QueryAttribute(HasSideEffects = false)]
        public IEnumerable<DadosAutenticacao> GetJsonDadosAutenticacaoByEntitySearch(string serializedEntitySearch)
        {
            return this.GetDadosAutenticacaoByEntitySearch(serializedEntitySearch);
        }


        /// <summary>
        /// The gate below follows the same rules as in the MidNotaCc query, but checks the
        /// DadosAutenticacao Auto attribute and this query's pair of operation names.
        /// </summary>
        [DadosAutenticacaoQueryCustomAuthorizationAuto()]
        [DadosAutenticacaoQueryCustomAuthorization()]
        [QueryAttribute(HasSideEffects = true)]
        public IEnumerable<DadosAutenticacao> GetDadosAutenticacaoByEntitySearch(string serializedEntitySearch)
        {
            if (!IsSecure)
            {
                // The operation name must match GetDadosAutenticacaoByEntitySearch or its Json
                // wrapper exactly, so the NoAssociations variants do not match this list.
                if ((AuthorizationContext == null) || (ServiceContext == null) || (ServiceContext.Operation == null) || (!(",GetDadosAutenticacaoByEntitySearch,GetJsonDadosAutenticacaoByEntitySearch,".Contains("," + ServiceContext.Operation.Name + ","))))
                {
                    var autorizationResult = (new DadosAutenticacaoQueryCustomAuthorizationAutoAttribute()).Authorize(this);
                    if (autorizationResult != AuthorizationResult.Allowed)
                    {
                        throw new DomainException(autorizationResult.ErrorMessage);
                    }
                    IsSecure = true;
                }
            }
		
            if (!serializedEntitySearch.IsNullOrEmpty())
            {
                SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            }
            else
            {
                new List<EntitySearch>();
            }
            IEnumerable<DadosAutenticacao> objDadosAutenticacao = new List<DadosAutenticacao>();
            return objDadosAutenticacao;
        }


        /// <summary>
        /// Forwards to GetDadosAutenticacaoByEntitySearchNoAssociations without changing the
        /// argument.
        /// </summary>
        [DadosAutenticacaoQueryCustomAuthorization()]
        [DadosAutenticacaoQueryCustomAuthorizationAuto()]
        [QueryAttribute(HasSideEffects = false)]
        public IEnumerable<DadosAutenticacao> GetJsonDadosAutenticacaoByEntitySearchNoAssociations(string serializedEntitySearch)
        {
            return this.GetDadosAutenticacaoByEntitySearchNoAssociations(serializedEntitySearch);
        }


        /// <summary>
        /// Uses the same DadosAutenticacao Auto attribute as the method above, but checks its own
        /// pair of operation names.
        /// </summary>
        [DadosAutenticacaoQueryCustomAuthorizationAuto()]
        [DadosAutenticacaoQueryCustomAuthorization()]
        [QueryAttribute(HasSideEffects = true)]
        public IEnumerable<DadosAutenticacao> GetDadosAutenticacaoByEntitySearchNoAssociations(string serializedEntitySearch)
        {
            if (!IsSecure)
            {
                if ((AuthorizationContext == null) || (ServiceContext == null) || (ServiceContext.Operation == null) || (!(",GetDadosAutenticacaoByEntitySearchNoAssociations,GetJsonDadosAutenticacaoByEntitySearchNoAssociations,".Contains("," + ServiceContext.Operation.Name + ","))))
                {
                    var autorizationResult = (new DadosAutenticacaoQueryCustomAuthorizationAutoAttribute()).Authorize(this);
                    if (autorizationResult != AuthorizationResult.Allowed)
                    {
                        throw new DomainException(autorizationResult.ErrorMessage);
                    }
                    IsSecure = true;
                }
            }
		
            if (!serializedEntitySearch.IsNullOrEmpty())
            {
                SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            }
            else
            {
                new List<EntitySearch>();
            }
            IEnumerable<DadosAutenticacao> objDadosAutenticacao = new List<DadosAutenticacao>();
            return objDadosAutenticacao;
        }


        /// <summary>
        /// Forwards to GetDadosMigracaoRepositorioByEntitySearch with HasSideEffects false, so
        /// clients can call it with GET.
        /// </summary>
        [DadosMigracaoRepositorioQueryCustomAuthorization()]
        [DadosMigracaoRepositorioQueryCustomAuthorizationAuto()]
        [QueryAttribute(HasSideEffects = false)]
        public IEnumerable<DadosMigracaoRepositorio> GetJsonDadosMigracaoRepositorioByEntitySearch(string serializedEntitySearch)
        {
            return this.GetDadosMigracaoRepositorioByEntitySearch(serializedEntitySearch);
        }


        /// <summary>
        /// Guarded by the DadosMigracaoRepositorio attributes. The manual gate below runs that
        /// type's Auto attribute.
        /// </summary>
        [DadosMigracaoRepositorioQueryCustomAuthorization()]
        [DadosMigracaoRepositorioQueryCustomAuthorizationAuto()]
        [QueryAttribute(HasSideEffects = true)]
        public IEnumerable<DadosMigracaoRepositorio> GetDadosMigracaoRepositorioByEntitySearch(string serializedEntitySearch)
        {
            if (!IsSecure)
            {
                if ((AuthorizationContext == null) || (ServiceContext == null) || (ServiceContext.Operation == null) || (!(",GetDadosMigracaoRepositorioByEntitySearch,GetJsonDadosMigracaoRepositorioByEntitySearch,".Contains("," + ServiceContext.Operation.Name + ","))))
                {
                    var autorizationResult = (new DadosMigracaoRepositorioQueryCustomAuthorizationAutoAttribute()).Authorize(this);
                    if (autorizationResult != AuthorizationResult.Allowed)
                    {
                        throw new DomainException(autorizationResult.ErrorMessage);
                    }
                    IsSecure = true;
                }
            }
		
            if (!serializedEntitySearch.IsNullOrEmpty())
            {
                SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            }
            else
            {
                new List<EntitySearch>();
            }
            IEnumerable<DadosMigracaoRepositorio> objDadosMigracaoRepositorio = new List<DadosMigracaoRepositorio>();
            return objDadosMigracaoRepositorio;
        }


        /// <summary>
        /// Forwards to GetDadosMigracaoRepositorioByEntitySearchNoAssociations without changing the
        /// argument.
        /// </summary>
        [DadosMigracaoRepositorioQueryCustomAuthorization()]
        [DadosMigracaoRepositorioQueryCustomAuthorizationAuto()]
        [QueryAttribute(HasSideEffects = false)]
        public IEnumerable<DadosMigracaoRepositorio> GetJsonDadosMigracaoRepositorioByEntitySearchNoAssociations(string serializedEntitySearch)
        {
            return this.GetDadosMigracaoRepositorioByEntitySearchNoAssociations(serializedEntitySearch);
        }


        /// <summary>
        /// Checks its own operation-name pair, so a call made under the name without the
        /// NoAssociations suffix still takes the manual authorization path.
        /// </summary>
        [DadosMigracaoRepositorioQueryCustomAuthorization()]
        [DadosMigracaoRepositorioQueryCustomAuthorizationAuto()]
        [QueryAttribute(HasSideEffects = true)]
        public IEnumerable<DadosMigracaoRepositorio> GetDadosMigracaoRepositorioByEntitySearchNoAssociations(string serializedEntitySearch)
        {
            if (!IsSecure)
            {
                if ((AuthorizationContext == null) || (ServiceContext == null) || (ServiceContext.Operation == null) || (!(",GetDadosMigracaoRepositorioByEntitySearchNoAssociations,GetJsonDadosMigracaoRepositorioByEntitySearchNoAssociations,".Contains("," + ServiceContext.Operation.Name + ","))))
                {
                    var autorizationResult = (new DadosMigracaoRepositorioQueryCustomAuthorizationAutoAttribute()).Authorize(this);
                    if (autorizationResult != AuthorizationResult.Allowed)
                    {
                        throw new DomainException(autorizationResult.ErrorMessage);
                    }
                    IsSecure = true;
                }
            }
		
            if (!serializedEntitySearch.IsNullOrEmpty())
            {
                SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            }
            else
            {
                new List<EntitySearch>();
            }
            IEnumerable<DadosMigracaoRepositorio> objDadosMigracaoRepositorio = new List<DadosMigracaoRepositorio>();
            return objDadosMigracaoRepositorio;
        }


        /// <summary>
        /// Passes the criteria string, skip and take unchanged to GetPagedMidNota, under the
        /// MidNota authorization attributes and with HasSideEffects false.
        /// </summary>
        [MidNotaQueryCustomAuthorization()]
        [QueryAttribute(HasSideEffects = false)]
        [MidNotaQueryCustomAuthorizationAuto()]
        public IQueryable<MidNota> GetJsonPagedMidNota(string serializedEntitySearch, int skip, int take)
        {
            return this.GetPagedMidNota(serializedEntitySearch, skip, take);
        }
    }
}
