/*
 * Client proxy for a remote domain service that loads and tracks four entity types (LjEtlArquivo,
 * SubmitDelete, SubmitParameters and SubmitResult) and calls its non-query operations. Each query
 * method packs its arguments into a dictionary keyed by parameter name, checks them with
 * ValidateMethod, and names a service operation for CreateQuery. The base DomainContext routes
 * that name to the matching Begin/End pair of the nested contract, through the WebDomainClient the
 * constructors set up, and loads the results into the sets of the nested entity container. Every
 * constructor ends in OnCreated, which adds an endpoint behavior. Helpers at the end build
 * searches from example entities and add or remove Guid-keyed search definitions.
 */
#pragma warning disable 1591

namespace Beltaro.ETL9003.BO.UploadCarga
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.ServiceModel;
    using System.ServiceModel.DomainServices;
    using System.ServiceModel.DomainServices.Client;
    using System.ServiceModel.DomainServices.Client.ApplicationServices;
    using System.ServiceModel.Web;
    using Beltaro.ETL9003.BO.UploadCarga.Model;
    using Beltaro.Tools;
    using System.Windows;


    /// <summary>
    /// The 'UploadCargaDomainContext' domain context.
    /// </summary>
    [DomainIdentifier("ProcessorOverviewUploadCargaDomainService")]
    public sealed class UploadCargaDomainContext : DomainContext
    {
        /// <summary>
        /// Backing field for BusinessControl. It stays null until a caller assigns the property,
        /// and it holds whatever reference was last assigned.
        /// </summary>
        private IBusinessContextControl businessControl;

        /// <summary>
        /// Creates a new instance of the <see cref="UploadCargaDomainContext"/> class.
        /// </summary>
        public UploadCargaDomainContext() :
            this(new WebDomainClient<IUploadCargaDomainServiceContract>(new Uri("Beltaro-ETL9003-BO-UploadCarga-UploadCargaDomainService.svc", UriKind.Relative)))
        {
        }

        /// <summary>
        /// Creates a new instance of the <see cref="UploadCargaDomainContext"/> class.
        /// The service address is always taken from the service bus.
        /// </summary>
        /// <param name="serviceUri">The service URI of the domain service.</param>
        public UploadCargaDomainContext(Uri serviceUri) :
            this(new WebDomainClient<IUploadCargaDomainServiceContract>(serviceUri))
        {
        }


        /// <summary>
        /// Creates a new instance of the <see cref="UploadCargaDomainContext"/> class
        /// using a client bound to the service bus address.
        /// </summary>
        /// <param name="domainClient">Not used; the client is created from the service bus address.</param>
        public UploadCargaDomainContext(WebDomainClient<IUploadCargaDomainServiceContract> domainClient) :
            base(new WebDomainClient<IUploadCargaDomainServiceContract>(new Uri(ApplicationExtension.GetServiceBusAddress(Application.Current, "Beltaro.ETL9003.BO") + @"Beltaro-ETL9003-BO-UploadCarga-UploadCargaDomainService.svc", UriKind.RelativeOrAbsolute)))
        {
            ((WebDomainClient<IUploadCargaDomainServiceContract>)this.DomainClient).ChannelFactory.Endpoint.Binding.SendTimeout = new TimeSpan(0, 30, 00);
            ((WebDomainClient<IUploadCargaDomainServiceContract>)this.DomainClient).ChannelFactory.Endpoint.Binding.ReceiveTimeout = new TimeSpan(8, 0, 0);
            ((WebDomainClient<IUploadCargaDomainServiceContract>)this.DomainClient).ChannelFactory.Endpoint.Binding.CloseTimeout = new TimeSpan(0, 30, 00);
            ((WebDomainClient<IUploadCargaDomainServiceContract>)this.DomainClient).ChannelFactory.Endpoint.Binding.OpenTimeout = new TimeSpan(0, 30, 00);
            // The base call joins the service bus address to the .svc name with no separator, so
            // that address must already end in a path separator. The binding now allows 30 minutes
            // to send, open and close, from TimeSpan(0, 30, 00), and 8 hours to receive, from
            // TimeSpan(8, 0, 0), so one call can wait up to 8 hours for a reply. OnCreated runs
            // last, so its behavior joins an endpoint whose binding is already configured. Its
            // cast always succeeds on this path because the base call got a WebDomainClient of
            // this contract.
            this.OnCreated();
        }

        /// <summary>
        /// Creates a new instance of the <see cref="UploadCargaDomainContext"/> class with the
        /// the specified <see cref="DomainClient" /> instance.
        /// </summary>
        /// <param name="domainClient">The DomainClient instance used to communicate with the <see cref="UploadCargaDomainContext"/></param>
        public UploadCargaDomainContext(DomainClient domainClient) :
            base(domainClient)
        {
            // Unlike the WebDomainClient overload, this path keeps the caller's client as given
            // and leaves its binding timeouts unchanged. The client must still be a
            // WebDomainClient<IUploadCargaDomainServiceContract>: OnCreated casts DomainClient to
            // that type, and the cast throws InvalidCastException for any other DomainClient.
            this.OnCreated();
        }
        #region Extensibility Method Definitions

        /// <summary>
        /// Called when the context is created.
        /// </summary>
        private void OnCreated()
        {
            // DomainClient is the client that was handed to the base constructor. The explicit
            // cast is needed only to reach ChannelFactory, which the abstract DomainClient type
            // does not expose.
            WebDomainClient<IUploadCargaDomainServiceContract> client = (WebDomainClient<IUploadCargaDomainServiceContract>)this.DomainClient;
            // The behavior is added to the endpoint that every query, invoke and submit of this
            // context goes through. What it does to those calls is defined by
            // ContextFlowEndpointBehavior itself, not here.
            client.ChannelFactory.Endpoint.Behaviors.Add(new ContextFlowEndpointBehavior());
        }

        #endregion

        /// <summary>
        /// Gets the set of LjEtlArquivo entities that are currently loaded into this DomainContext.
        /// </summary>
        public EntitySet<LjEtlArquivo> LjEtlArquivos
        {
            get
            {
                // Looks the set up by entity type in the container that CreateEntityContainer
                // built. Entities from every LjEtlArquivo query, Json, paged, by-id or by-example
                // alike, are merged into this one set.
                return this.EntityContainer.GetEntitySet<LjEtlArquivo>();
            }
        }

        /// <summary>
        /// Gets the set of SubmitDelete entities that are currently loaded into this DomainContext.
        /// </summary>
        public EntitySet<SubmitDelete> SubmitDeletes
        {
            get
            {
                // The container registered this set with EntitySetOperations.All. Adding, editing
                // or removing SubmitDelete entities here therefore records changes that the base
                // class includes in its next SubmitChanges call.
                return this.EntityContainer.GetEntitySet<SubmitDelete>();
            }
        }

        /// <summary>
        /// Gets the set of SubmitParameters entities that are currently loaded into this DomainContext.
        /// </summary>
        public EntitySet<SubmitParameters> SubmitParameters
        {
            get
            {
                // The property name equals the type name. Inside this class the bare name
                // SubmitParameters in an expression refers to this property, while a type argument
                // such as the one in GetEntitySet<SubmitParameters> still resolves to the entity
                // type.
                return this.EntityContainer.GetEntitySet<SubmitParameters>();
            }
        }

        /// <summary>
        /// Gets the set of SubmitResult entities that are currently loaded into this DomainContext.
        /// </summary>
        public EntitySet<SubmitResult> SubmitResults
        {
            get
            {
                // Every SubmitResult returned by the Get, GetJson, Paged and ByExample queries
                // ends up in this set. Entities are identified by key, so loading the same row
                // twice keeps one instance instead of adding a duplicate.
                return this.EntityContainer.GetEntitySet<SubmitResult>();
            }
        }

        /// <summary>
        /// Gets an <see cref="EntityQuery{T}"/> that represents an invocation of the ClearJsonLjEtlArquivo query method.
        /// </summary>
        /// <returns>An EntityQuery representing the query invocation.</returns>
        public EntityQuery<LjEtlArquivo> ClearJsonLjEtlArquivoQuery()
        {
            // ValidateMethod looks up this class's own method by the name it is given and checks
            // the supplied parameters against it. The string must therefore carry the Query suffix
            // of this method's name, not the service operation name used on the next line. Passing
            // null describes a method with no parameters.
            this.ValidateMethod("ClearJsonLjEtlArquivoQuery", null);
            // The third argument, hasSideEffects, is false, so the base client may send this query
            // as an HTTP GET, which the WebGet attribute on BeginClearJsonLjEtlArquivo allows. The
            // fourth, isComposable, is true, so callers can add Where, OrderBy, Skip or Take to
            // the returned query and those operators travel to the service with it.
            return ((EntityQuery<LjEtlArquivo>)(this.CreateQuery<LjEtlArquivo>("ClearJsonLjEtlArquivo", null, false, true)));
        }

        /// <summary>
        /// Gets an <see cref="EntityQuery{T}"/> that represents an invocation of the ClearLjEtlArquivo query method.
        /// </summary>
        /// <returns>An EntityQuery representing the query invocation.</returns>
        public EntityQuery<LjEtlArquivo> ClearLjEtlArquivoQuery()
        {
            // Same shape as the Json variant above; only the operation name and the side-effect
            // flag below differ.
            this.ValidateMethod("ClearLjEtlArquivoQuery", null);
            // Unlike ClearJsonLjEtlArquivoQuery, this passes hasSideEffects true, so the request
            // goes out as a POST. Its contract entry, BeginClearLjEtlArquivo, accordingly has no
            // WebGet attribute. Both variants return LjEtlArquivo entities that land in
            // LjEtlArquivos.
            return ((EntityQuery<LjEtlArquivo>)(this.CreateQuery<LjEtlArquivo>("ClearLjEtlArquivo", null, true, true)));
        }

        /// <summary>
        /// Gets an <see cref="EntityQuery{T}"/> that represents an invocation of the GetJsonLjEtlArquivo query method.
        /// </summary>
        /// <returns>An EntityQuery representing the query invocation.</returns>
        public EntityQuery<LjEtlArquivo> GetJsonLjEtlArquivoQuery()
        {
            // Every query in this class with Json in its name passes false as the side-effect flag
            // and is marked WebGet in the contract. Every plain Get query passes true and has no
            // WebGet. Keep the flag and the attribute in step when changing either.
            this.ValidateMethod("GetJsonLjEtlArquivoQuery", null);
            // Nothing is sent here; the returned EntityQuery only describes the call until it is
            // handed to Load on this context.
            return ((EntityQuery<LjEtlArquivo>)(this.CreateQuery<LjEtlArquivo>("GetJsonLjEtlArquivo", null, false, true)));
        }

        /// <summary>
        /// Gets an <see cref="EntityQuery{T}"/> that represents an invocation of the GetJsonLjEtlArquivoByEntitySearch query method.
        /// </summary>
        /// <param name="serializedEntitySearch">The 'serializedEntitySearch' parameter.</param>
        /// <returns>An EntityQuery representing the query invocation.</returns>
        public EntityQuery<LjEtlArquivo> GetJsonLjEtlArquivoByEntitySearchQuery(string serializedEntitySearch)
        {
            // The base client passes these entries to the operation's parameters by name, so each
            // key must match a parameter name of BeginGetJsonLjEtlArquivoByEntitySearch exactly; a
            // misspelt key would not reach the service.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            // The search string is passed through unchanged. A null value is still added under its
            // key, and this class checks its content only as far as ValidateMethod does.
            parameters.Add("serializedEntitySearch", serializedEntitySearch);
            this.ValidateMethod("GetJsonLjEtlArquivoByEntitySearchQuery", parameters);
            // A GET query carrying one string argument. The ByExample helpers at the bottom of the
            // class build such strings from an example entity, though they call the non-Json
            // variants.
            return ((EntityQuery<LjEtlArquivo>)(this.CreateQuery<LjEtlArquivo>("GetJsonLjEtlArquivoByEntitySearch", parameters, false, true)));
        }

        /// <summary>
        /// Gets an <see cref="EntityQuery{T}"/> that represents an invocation of the GetJsonLjEtlArquivoByEntitySearchNoAssociations query method.
        /// </summary>
        /// <param name="serializedEntitySearch">The 'serializedEntitySearch' parameter.</param>
        /// <returns>An EntityQuery representing the query invocation.</returns>
        public EntityQuery<LjEtlArquivo> GetJsonLjEtlArquivoByEntitySearchNoAssociationsQuery(string serializedEntitySearch)
        {
            // Builds the same one-entry dictionary as the method above; only the operation name
            // differs.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("serializedEntitySearch", serializedEntitySearch);
            this.ValidateMethod("GetJsonLjEtlArquivoByEntitySearchNoAssociationsQuery", parameters);
            // Same client-side shape as GetJsonLjEtlArquivoByEntitySearchQuery: LjEtlArquivo
            // entities into LjEtlArquivos, sent as GET. Whatever the NoAssociations operation
            // leaves out is decided by the service.
            return ((EntityQuery<LjEtlArquivo>)(this.CreateQuery<LjEtlArquivo>("GetJsonLjEtlArquivoByEntitySearchNoAssociations", parameters, false, true)));
        }

        /// <summary>
        /// Gets an <see cref="EntityQuery{T}"/> that represents an invocation of the GetJsonLjEtlArquivoNoAssociations query method.
        /// </summary>
        /// <returns>An EntityQuery representing the query invocation.</returns>
        public EntityQuery<LjEtlArquivo> GetJsonLjEtlArquivoNoAssociationsQuery()
        {
            // No arguments, so null stands in for the parameter dictionary in both this call and
            // CreateQuery.
            this.ValidateMethod("GetJsonLjEtlArquivoNoAssociationsQuery", null);
            // Composable GET query for all LjEtlArquivo rows the NoAssociations operation returns;
            // callers can narrow it with Where before loading.
            return ((EntityQuery<LjEtlArquivo>)(this.CreateQuery<LjEtlArquivo>("GetJsonLjEtlArquivoNoAssociations", null, false, true)));
        }

        /// <summary>
        /// Gets an <see cref="EntityQuery{T}"/> that represents an invocation of the GetJsonPagedLjEtlArquivo query method.
        /// </summary>
        /// <param name="serializedEntitySearch">The 'serializedEntitySearch' parameter.</param>
        /// <param name="skip">The 'skip' parameter.</param>
        /// <param name="take">The 'take' parameter.</param>
        /// <returns>An EntityQuery representing the query invocation.</returns>
        public EntityQuery<LjEtlArquivo> GetJsonPagedLjEtlArquivoQuery(string serializedEntitySearch, int skip, int take)
        {
            // Three keys: the search string and the two paging integers, in the order
            // BeginGetJsonPagedLjEtlArquivo declares them.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("serializedEntitySearch", serializedEntitySearch);
            // skip and take are boxed as int values and sent as ordinary operation parameters, for
            // example skip 40 and take 20. They are separate from any Skip or Take a caller
            // composes onto the returned query, and a composed Skip or Take is applied on top of
            // what the operation returns.
            parameters.Add("skip", skip);
            parameters.Add("take", take);
            // ValidateMethod sees all three values here. Range checks on skip or take would apply
            // only if the method carried validation attributes, and none are declared on it.
            this.ValidateMethod("GetJsonPagedLjEtlArquivoQuery", parameters);
            // GET query; WebGet on the contract entry lets all three arguments go in the request
            // URL.
            return ((EntityQuery<LjEtlArquivo>)(this.CreateQuery<LjEtlArquivo>("GetJsonPagedLjEtlArquivo", parameters, false, true)));
        }

        /// <summary>
        /// Gets an <see cref="EntityQuery{T}"/> that represents an invocation of the GetJsonPagedSubmitDelete query method.
        /// </summary>
        /// <param name="serializedEntitySearch">The 'serializedEntitySearch' parameter.</param>
        /// <param name="skip">The 'skip' parameter.</param>
        /// <param name="take">The 'take' parameter.</param>
        /// <returns>An EntityQuery representing the query invocation.</returns>
        public EntityQuery<SubmitDelete> GetJsonPagedSubmitDeleteQuery(string serializedEntitySearch, int skip, int take)
        {
            // Same three-key layout as the LjEtlArquivo paged query, targeting the SubmitDelete
            // operation.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("serializedEntitySearch", serializedEntitySearch);
            parameters.Add("skip", skip);
            parameters.Add("take", take);
            this.ValidateMethod("GetJsonPagedSubmitDeleteQuery", parameters);
            // Results go into SubmitDeletes. As with every query here, the operation name string
            // must match the Begin/End pair in the contract, or the call fails when the query is
            // loaded.
            return ((EntityQuery<SubmitDelete>)(this.CreateQuery<SubmitDelete>("GetJsonPagedSubmitDelete", parameters, false, true)));
        }

        /// <summary>
        /// Gets an <see cref="EntityQuery{T}"/> that represents an invocation of the GetJsonPagedSubmitParameters query method.
        /// </summary>
        /// <param name="serializedEntitySearch">The 'serializedEntitySearch' parameter.</param>
        /// <param name="skip">The 'skip' parameter.</param>
        /// <param name="take">The 'take' parameter.</param>
        /// <returns>An EntityQuery representing the query invocation.</returns>
        public EntityQuery<SubmitParameters> GetJsonPagedSubmitParametersQuery(string serializedEntitySearch, int skip, int take)
        {
            // Paged SubmitParameters search: the search string plus skip and take, under the keys
            // the contract uses.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("serializedEntitySearch", serializedEntitySearch);
            parameters.Add("skip", skip);
            parameters.Add("take", take);
            this.ValidateMethod("GetJsonPagedSubmitParametersQuery", parameters);
            // Sent as GET because hasSideEffects is false; the loaded rows merge into the
            // SubmitParameters set by key.
            return ((EntityQuery<SubmitParameters>)(this.CreateQuery<SubmitParameters>("GetJsonPagedSubmitParameters", parameters, false, true)));
        }

        /// <summary>
        /// Gets an <see cref="EntityQuery{T}"/> that represents an invocation of the GetJsonPagedSubmitResult query method.
        /// </summary>
        /// <param name="serializedEntitySearch">The 'serializedEntitySearch' parameter.</param>
        /// <param name="skip">The 'skip' parameter.</param>
        /// <param name="take">The 'take' parameter.</param>
        /// <returns>An EntityQuery representing the query invocation.</returns>
        public EntityQuery<SubmitResult> GetJsonPagedSubmitResultQuery(string serializedEntitySearch, int skip, int take)
        {
            // Paged SubmitResult search; the key names serializedEntitySearch, skip and take are
            // shared by all eight paged queries in this class.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("serializedEntitySearch", serializedEntitySearch);
            parameters.Add("skip", skip);
            parameters.Add("take", take);
            this.ValidateMethod("GetJsonPagedSubmitResultQuery", parameters);
            // GET query over SubmitResult. Its total row count is available separately through
            // GetSubmitResultCounting with the same search string.
            return ((EntityQuery<SubmitResult>)(this.CreateQuery<SubmitResult>("GetJsonPagedSubmitResult", parameters, false, true)));
        }

        /// <summary>
        /// Gets an <see cref="EntityQuery{T}"/> that represents an invocation of the GetJsonSubmitDelete query method.
        /// </summary>
        /// <returns>An EntityQuery representing the query invocation.</returns>
        public EntityQuery<SubmitDelete> GetJsonSubmitDeleteQuery()
        {
            // Parameterless, so null goes to both ValidateMethod and CreateQuery.
            this.ValidateMethod("GetJsonSubmitDeleteQuery", null);
            // GET query over all SubmitDelete rows the service returns; isComposable true means a
            // caller's Where clause narrows them on the service side.
            return ((EntityQuery<SubmitDelete>)(this.CreateQuery<SubmitDelete>("GetJsonSubmitDelete", null, false, true)));
        }

        /// <summary>
        /// Gets an <see cref="EntityQuery{T}"/> that represents an invocation of the GetJsonSubmitDeleteByEntitySearch query method.
        /// </summary>
        /// <param name="serializedEntitySearch">The 'serializedEntitySearch' parameter.</param>
        /// <returns>An EntityQuery representing the query invocation.</returns>
        public EntityQuery<SubmitDelete> GetJsonSubmitDeleteByEntitySearchQuery(string serializedEntitySearch)
        {
            // One-entry dictionary; the key must match the contract parameter name
            // serializedEntitySearch.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("serializedEntitySearch", serializedEntitySearch);
            this.ValidateMethod("GetJsonSubmitDeleteByEntitySearchQuery", parameters);
            // GET query filtered by the serialized search; the SubmitDelete results merge into
            // SubmitDeletes.
            return ((EntityQuery<SubmitDelete>)(this.CreateQuery<SubmitDelete>("GetJsonSubmitDeleteByEntitySearch", parameters, false, true)));
        }

        /// <summary>
        /// Gets an <see cref="EntityQuery{T}"/> that represents an invocation of the GetJsonSubmitDeleteByEntitySearchNoAssociations query method.
        /// </summary>
        /// <param name="serializedEntitySearch">The 'serializedEntitySearch' parameter.</param>
        /// <returns>An EntityQuery representing the query invocation.</returns>
        public EntityQuery<SubmitDelete> GetJsonSubmitDeleteByEntitySearchNoAssociationsQuery(string serializedEntitySearch)
        {
            // Same search argument as the previous method; only the operation named below differs.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("serializedEntitySearch", serializedEntitySearch);
            this.ValidateMethod("GetJsonSubmitDeleteByEntitySearchNoAssociationsQuery", parameters);
            // Calls the NoAssociations variant of the SubmitDelete search as a GET; how much it
            // returns differs only by what the service sends.
            return ((EntityQuery<SubmitDelete>)(this.CreateQuery<SubmitDelete>("GetJsonSubmitDeleteByEntitySearchNoAssociations", parameters, false, true)));
        }

        /// <summary>
        /// Gets an <see cref="EntityQuery{T}"/> that represents an invocation of the GetJsonSubmitDeleteNoAssociations query method.
        /// </summary>
        /// <returns>An EntityQuery representing the query invocation.</returns>
        public EntityQuery<SubmitDelete> GetJsonSubmitDeleteNoAssociationsQuery()
        {
            // Parameterless validation against this method's own name.
            this.ValidateMethod("GetJsonSubmitDeleteNoAssociationsQuery", null);
            // GET query for SubmitDelete with no arguments; it is the side-effect-free twin of
            // GetSubmitDeleteNoAssociationsQuery.
            return ((EntityQuery<SubmitDelete>)(this.CreateQuery<SubmitDelete>("GetJsonSubmitDeleteNoAssociations", null, false, true)));
        }

        /// <summary>
        /// Gets an <see cref="EntityQuery{T}"/> that represents an invocation of the GetJsonSubmitParameters query method.
        /// </summary>
        /// <returns>An EntityQuery representing the query invocation.</returns>
        public EntityQuery<SubmitParameters> GetJsonSubmitParametersQuery()
        {
            // No parameters to check, so null is passed.
            this.ValidateMethod("GetJsonSubmitParametersQuery", null);
            // Returns every SubmitParameters row the GetJsonSubmitParameters operation yields,
            // through GET.
            return ((EntityQuery<SubmitParameters>)(this.CreateQuery<SubmitParameters>("GetJsonSubmitParameters", null, false, true)));
        }

        /// <summary>
        /// Gets an <see cref="EntityQuery{T}"/> that represents an invocation of the GetJsonSubmitParametersByEntitySearch query method.
        /// </summary>
        /// <param name="serializedEntitySearch">The 'serializedEntitySearch' parameter.</param>
        /// <returns>An EntityQuery representing the query invocation.</returns>
        public EntityQuery<SubmitParameters> GetJsonSubmitParametersByEntitySearchQuery(string serializedEntitySearch)
        {
            // The search string is boxed under serializedEntitySearch exactly as the contract's
            // Begin method names it.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("serializedEntitySearch", serializedEntitySearch);
            this.ValidateMethod("GetJsonSubmitParametersByEntitySearchQuery", parameters);
            // Filtered GET query for SubmitParameters; the plain counterpart
            // GetSubmitParametersByEntitySearchQuery sends the same argument by POST.
            return ((EntityQuery<SubmitParameters>)(this.CreateQuery<SubmitParameters>("GetJsonSubmitParametersByEntitySearch", parameters, false, true)));
        }

        /// <summary>
        /// Gets an <see cref="EntityQuery{T}"/> that represents an invocation of the GetJsonSubmitParametersByEntitySearchNoAssociations query method.
        /// </summary>
        /// <param name="serializedEntitySearch">The 'serializedEntitySearch' parameter.</param>
        /// <returns>An EntityQuery representing the query invocation.</returns>
        public EntityQuery<SubmitParameters> GetJsonSubmitParametersByEntitySearchNoAssociationsQuery(string serializedEntitySearch)
        {
            // One-entry dictionary again; ValidateMethod sees the method name with its Query
            // suffix.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("serializedEntitySearch", serializedEntitySearch);
            this.ValidateMethod("GetJsonSubmitParametersByEntitySearchNoAssociationsQuery", parameters);
            // NoAssociations variant of the SubmitParameters search, sent as GET.
            return ((EntityQuery<SubmitParameters>)(this.CreateQuery<SubmitParameters>("GetJsonSubmitParametersByEntitySearchNoAssociations", parameters, false, true)));
        }

        /// <summary>
        /// Gets an <see cref="EntityQuery{T}"/> that represents an invocation of the GetJsonSubmitParametersNoAssociations query method.
        /// </summary>
        /// <returns>An EntityQuery representing the query invocation.</returns>
        public EntityQuery<SubmitParameters> GetJsonSubmitParametersNoAssociationsQuery()
        {
            // Parameterless check.
            this.ValidateMethod("GetJsonSubmitParametersNoAssociationsQuery", null);
            // GET query with no filter for SubmitParameters through the NoAssociations operation.
            return ((EntityQuery<SubmitParameters>)(this.CreateQuery<SubmitParameters>("GetJsonSubmitParametersNoAssociations", null, false, true)));
        }

        /// <summary>
        /// Gets an <see cref="EntityQuery{T}"/> that represents an invocation of the GetJsonSubmitResult query method.
        /// </summary>
        /// <returns>An EntityQuery representing the query invocation.</returns>
        public EntityQuery<SubmitResult> GetJsonSubmitResultQuery()
        {
            // Parameterless check against GetJsonSubmitResultQuery.
            this.ValidateMethod("GetJsonSubmitResultQuery", null);
            // Loads all SubmitResult rows returned by GetJsonSubmitResult into SubmitResults,
            // through GET.
            return ((EntityQuery<SubmitResult>)(this.CreateQuery<SubmitResult>("GetJsonSubmitResult", null, false, true)));
        }

        /// <summary>
        /// Gets an <see cref="EntityQuery{T}"/> that represents an invocation of the GetJsonSubmitResultByEntitySearch query method.
        /// </summary>
        /// <param name="serializedEntitySearch">The 'serializedEntitySearch' parameter.</param>
        /// <returns>An EntityQuery representing the query invocation.</returns>
        public EntityQuery<SubmitResult> GetJsonSubmitResultByEntitySearchQuery(string serializedEntitySearch)
        {
            // Boxes the serialized search for GetJsonSubmitResultByEntitySearch.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("serializedEntitySearch", serializedEntitySearch);
            this.ValidateMethod("GetJsonSubmitResultByEntitySearchQuery", parameters);
            // GET query; a caller may still compose OrderBy or Take onto it before calling Load.
            return ((EntityQuery<SubmitResult>)(this.CreateQuery<SubmitResult>("GetJsonSubmitResultByEntitySearch", parameters, false, true)));
        }

        /// <summary>
        /// Gets an <see cref="EntityQuery{T}"/> that represents an invocation of the GetJsonSubmitResultByEntitySearchNoAssociations query method.
        /// </summary>
        /// <param name="serializedEntitySearch">The 'serializedEntitySearch' parameter.</param>
        /// <returns>An EntityQuery representing the query invocation.</returns>
        public EntityQuery<SubmitResult> GetJsonSubmitResultByEntitySearchNoAssociationsQuery(string serializedEntitySearch)
        {
            // Same dictionary layout as the previous SubmitResult search.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("serializedEntitySearch", serializedEntitySearch);
            this.ValidateMethod("GetJsonSubmitResultByEntitySearchNoAssociationsQuery", parameters);
            // NoAssociations GET variant of the SubmitResult search.
            return ((EntityQuery<SubmitResult>)(this.CreateQuery<SubmitResult>("GetJsonSubmitResultByEntitySearchNoAssociations", parameters, false, true)));
        }

        /// <summary>
        /// Gets an <see cref="EntityQuery{T}"/> that represents an invocation of the GetJsonSubmitResultNoAssociations query method.
        /// </summary>
        /// <returns>An EntityQuery representing the query invocation.</returns>
        public EntityQuery<SubmitResult> GetJsonSubmitResultNoAssociationsQuery()
        {
            // Parameterless check.
            this.ValidateMethod("GetJsonSubmitResultNoAssociationsQuery", null);
            // Unfiltered GET query for SubmitResult through the NoAssociations operation.
            return ((EntityQuery<SubmitResult>)(this.CreateQuery<SubmitResult>("GetJsonSubmitResultNoAssociations", null, false, true)));
        }

        /// <summary>
        /// Gets an <see cref="EntityQuery{T}"/> that represents an invocation of the GetLjEtlArquivo query method.
        /// </summary>
        /// <returns>An EntityQuery representing the query invocation.</returns>
        public EntityQuery<LjEtlArquivo> GetLjEtlArquivoQuery()
        {
            // From here on the plain query methods mirror the Json ones above, with the
            // side-effect flag flipped.
            this.ValidateMethod("GetLjEtlArquivoQuery", null);
            // hasSideEffects true sends this as a POST, matching the absence of WebGet on
            // BeginGetLjEtlArquivo. It loads into the same LjEtlArquivos set as
            // GetJsonLjEtlArquivoQuery.
            return ((EntityQuery<LjEtlArquivo>)(this.CreateQuery<LjEtlArquivo>("GetLjEtlArquivo", null, true, true)));
        }

        /// <summary>
        /// Gets an <see cref="EntityQuery{T}"/> that represents an invocation of the GetLjEtlArquivoByEntitySearch query method.
        /// </summary>
        /// <param name="serializedEntitySearch">The 'serializedEntitySearch' parameter.</param>
        /// <returns>An EntityQuery representing the query invocation.</returns>
        public EntityQuery<LjEtlArquivo> GetLjEtlArquivoByEntitySearchQuery(string serializedEntitySearch)
        {
            // One entry under serializedEntitySearch; GetLjEtlArquivoByExample below fills it with
            // a serialized list of EntitySearch criteria.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("serializedEntitySearch", serializedEntitySearch);
            this.ValidateMethod("GetLjEtlArquivoByEntitySearchQuery", parameters);
            // POST query filtered by the search string; it is the target of
            // GetLjEtlArquivoByExample.
            return ((EntityQuery<LjEtlArquivo>)(this.CreateQuery<LjEtlArquivo>("GetLjEtlArquivoByEntitySearch", parameters, true, true)));
        }

        /// <summary>
        /// Gets an <see cref="EntityQuery{T}"/> that represents an invocation of the GetLjEtlArquivoByEntitySearchId query method.
        /// </summary>
        /// <param name="entitySearchId">The 'entitySearchId' parameter.</param>
        /// <returns>An EntityQuery representing the query invocation.</returns>
        public EntityQuery<LjEtlArquivo> GetLjEtlArquivoByEntitySearchIdQuery(System.Guid entitySearchId)
        {
            // The Guid is boxed into the dictionary. Being a value type, it can never be null, so
            // the key always carries a value.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            // The key name entitySearchId matches both the contract parameter and the parameter
            // that AddEntitySearchId and RemoveEntitySearchId send. All of them take a Guid under
            // this name.
            parameters.Add("entitySearchId", entitySearchId);
            this.ValidateMethod("GetLjEtlArquivoByEntitySearchIdQuery", parameters);
            // POST query identified by a Guid rather than a serialized search. What rows that Guid
            // selects is decided by the service.
            return ((EntityQuery<LjEtlArquivo>)(this.CreateQuery<LjEtlArquivo>("GetLjEtlArquivoByEntitySearchId", parameters, true, true)));
        }

        /// <summary>
        /// Gets an <see cref="EntityQuery{T}"/> that represents an invocation of the GetLjEtlArquivoByEntitySearchIdNoAssociations query method.
        /// </summary>
        /// <param name="entitySearchId">The 'entitySearchId' parameter.</param>
        /// <returns>An EntityQuery representing the query invocation.</returns>
        public EntityQuery<LjEtlArquivo> GetLjEtlArquivoByEntitySearchIdNoAssociationsQuery(System.Guid entitySearchId)
        {
            // Same single Guid entry as the method above.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("entitySearchId", entitySearchId);
            this.ValidateMethod("GetLjEtlArquivoByEntitySearchIdNoAssociationsQuery", parameters);
            // NoAssociations variant of the Guid-keyed LjEtlArquivo query, sent as POST.
            return ((EntityQuery<LjEtlArquivo>)(this.CreateQuery<LjEtlArquivo>("GetLjEtlArquivoByEntitySearchIdNoAssociations", parameters, true, true)));
        }

        /// <summary>
        /// Gets an <see cref="EntityQuery{T}"/> that represents an invocation of the GetLjEtlArquivoByEntitySearchNoAssociations query method.
        /// </summary>
        /// <param name="serializedEntitySearch">The 'serializedEntitySearch' parameter.</param>
        /// <returns>An EntityQuery representing the query invocation.</returns>
        public EntityQuery<LjEtlArquivo> GetLjEtlArquivoByEntitySearchNoAssociationsQuery(string serializedEntitySearch)
        {
            // Search string under serializedEntitySearch, as in the non-suffixed variant.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("serializedEntitySearch", serializedEntitySearch);
            this.ValidateMethod("GetLjEtlArquivoByEntitySearchNoAssociationsQuery", parameters);
            // POST query; GetLjEtlArquivoByExampleNoAssociations builds its argument and calls
            // this method.
            return ((EntityQuery<LjEtlArquivo>)(this.CreateQuery<LjEtlArquivo>("GetLjEtlArquivoByEntitySearchNoAssociations", parameters, true, true)));
        }

        /// <summary>
        /// Gets an <see cref="EntityQuery{T}"/> that represents an invocation of the GetLjEtlArquivoNoAssociations query method.
        /// </summary>
        /// <returns>An EntityQuery representing the query invocation.</returns>
        public EntityQuery<LjEtlArquivo> GetLjEtlArquivoNoAssociationsQuery()
        {
            // Parameterless check.
            this.ValidateMethod("GetLjEtlArquivoNoAssociationsQuery", null);
            // Unfiltered POST query for LjEtlArquivo through the NoAssociations operation.
            return ((EntityQuery<LjEtlArquivo>)(this.CreateQuery<LjEtlArquivo>("GetLjEtlArquivoNoAssociations", null, true, true)));
        }

        /// <summary>
        /// Gets an <see cref="EntityQuery{T}"/> that represents an invocation of the GetPagedLjEtlArquivo query method.
        /// </summary>
        /// <param name="serializedEntitySearch">The 'serializedEntitySearch' parameter.</param>
        /// <param name="skip">The 'skip' parameter.</param>
        /// <param name="take">The 'take' parameter.</param>
        /// <returns>An EntityQuery representing the query invocation.</returns>
        public EntityQuery<LjEtlArquivo> GetPagedLjEtlArquivoQuery(string serializedEntitySearch, int skip, int take)
        {
            // Three entries: search, skip and take, in contract order.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("serializedEntitySearch", serializedEntitySearch);
            parameters.Add("skip", skip);
            // As in the Json paged query, skip and take are plain operation arguments. For
            // example, skip 0 and take 50 are sent as those two integers, and how they select rows
            // is up to the service.
            parameters.Add("take", take);
            this.ValidateMethod("GetPagedLjEtlArquivoQuery", parameters);
            // POST counterpart of GetJsonPagedLjEtlArquivoQuery; combined with
            // GetLjEtlArquivoCounting on the same search, it supports page-by-page loading with a
            // known total.
            return ((EntityQuery<LjEtlArquivo>)(this.CreateQuery<LjEtlArquivo>("GetPagedLjEtlArquivo", parameters, true, true)));
        }

        /// <summary>
        /// Gets an <see cref="EntityQuery{T}"/> that represents an invocation of the GetPagedSubmitDelete query method.
        /// </summary>
        /// <param name="serializedEntitySearch">The 'serializedEntitySearch' parameter.</param>
        /// <param name="skip">The 'skip' parameter.</param>
        /// <param name="take">The 'take' parameter.</param>
        /// <returns>An EntityQuery representing the query invocation.</returns>
        public EntityQuery<SubmitDelete> GetPagedSubmitDeleteQuery(string serializedEntitySearch, int skip, int take)
        {
            // Paged SubmitDelete search by POST, with the same three keys.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("serializedEntitySearch", serializedEntitySearch);
            parameters.Add("skip", skip);
            parameters.Add("take", take);
            this.ValidateMethod("GetPagedSubmitDeleteQuery", parameters);
            // Side-effect flag true; the loaded rows merge into SubmitDeletes.
            return ((EntityQuery<SubmitDelete>)(this.CreateQuery<SubmitDelete>("GetPagedSubmitDelete", parameters, true, true)));
        }

        /// <summary>
        /// Gets an <see cref="EntityQuery{T}"/> that represents an invocation of the GetPagedSubmitParameters query method.
        /// </summary>
        /// <param name="serializedEntitySearch">The 'serializedEntitySearch' parameter.</param>
        /// <param name="skip">The 'skip' parameter.</param>
        /// <param name="take">The 'take' parameter.</param>
        /// <returns>An EntityQuery representing the query invocation.</returns>
        public EntityQuery<SubmitParameters> GetPagedSubmitParametersQuery(string serializedEntitySearch, int skip, int take)
        {
            // Paged SubmitParameters search; each key must stay spelt as the contract parameter.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("serializedEntitySearch", serializedEntitySearch);
            parameters.Add("skip", skip);
            parameters.Add("take", take);
            this.ValidateMethod("GetPagedSubmitParametersQuery", parameters);
            // POST paged query for SubmitParameters.
            return ((EntityQuery<SubmitParameters>)(this.CreateQuery<SubmitParameters>("GetPagedSubmitParameters", parameters, true, true)));
        }

        /// <summary>
        /// Gets an <see cref="EntityQuery{T}"/> that represents an invocation of the GetPagedSubmitResult query method.
        /// </summary>
        /// <param name="serializedEntitySearch">The 'serializedEntitySearch' parameter.</param>
        /// <param name="skip">The 'skip' parameter.</param>
        /// <param name="take">The 'take' parameter.</param>
        /// <returns>An EntityQuery representing the query invocation.</returns>
        public EntityQuery<SubmitResult> GetPagedSubmitResultQuery(string serializedEntitySearch, int skip, int take)
        {
            // Paged SubmitResult search with search, skip and take.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("serializedEntitySearch", serializedEntitySearch);
            parameters.Add("skip", skip);
            parameters.Add("take", take);
            this.ValidateMethod("GetPagedSubmitResultQuery", parameters);
            // POST paged query for SubmitResult; GetSubmitResultCounting gives the matching total
            // for the same search string.
            return ((EntityQuery<SubmitResult>)(this.CreateQuery<SubmitResult>("GetPagedSubmitResult", parameters, true, true)));
        }

        /// <summary>
        /// Gets an <see cref="EntityQuery{T}"/> that represents an invocation of the GetSubmitDelete query method.
        /// </summary>
        /// <returns>An EntityQuery representing the query invocation.</returns>
        public EntityQuery<SubmitDelete> GetSubmitDeleteQuery()
        {
            // Parameterless check.
            this.ValidateMethod("GetSubmitDeleteQuery", null);
            // Unfiltered POST query for SubmitDelete.
            return ((EntityQuery<SubmitDelete>)(this.CreateQuery<SubmitDelete>("GetSubmitDelete", null, true, true)));
        }

        /// <summary>
        /// Gets an <see cref="EntityQuery{T}"/> that represents an invocation of the GetSubmitDeleteByEntitySearch query method.
        /// </summary>
        /// <param name="serializedEntitySearch">The 'serializedEntitySearch' parameter.</param>
        /// <returns>An EntityQuery representing the query invocation.</returns>
        public EntityQuery<SubmitDelete> GetSubmitDeleteByEntitySearchQuery(string serializedEntitySearch)
        {
            // Single search-string entry.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("serializedEntitySearch", serializedEntitySearch);
            this.ValidateMethod("GetSubmitDeleteByEntitySearchQuery", parameters);
            // POST search for SubmitDelete; GetSubmitDeleteByExample delegates here.
            return ((EntityQuery<SubmitDelete>)(this.CreateQuery<SubmitDelete>("GetSubmitDeleteByEntitySearch", parameters, true, true)));
        }

        /// <summary>
        /// Gets an <see cref="EntityQuery{T}"/> that represents an invocation of the GetSubmitDeleteByEntitySearchId query method.
        /// </summary>
        /// <param name="entitySearchId">The 'entitySearchId' parameter.</param>
        /// <returns>An EntityQuery representing the query invocation.</returns>
        public EntityQuery<SubmitDelete> GetSubmitDeleteByEntitySearchIdQuery(System.Guid entitySearchId)
        {
            // Guid key for the SubmitDelete lookup.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("entitySearchId", entitySearchId);
            this.ValidateMethod("GetSubmitDeleteByEntitySearchIdQuery", parameters);
            // POST query keyed by entitySearchId, the same Guid name used by AddEntitySearchId.
            return ((EntityQuery<SubmitDelete>)(this.CreateQuery<SubmitDelete>("GetSubmitDeleteByEntitySearchId", parameters, true, true)));
        }

        /// <summary>
        /// Gets an <see cref="EntityQuery{T}"/> that represents an invocation of the GetSubmitDeleteByEntitySearchIdNoAssociations query method.
        /// </summary>
        /// <param name="entitySearchId">The 'entitySearchId' parameter.</param>
        /// <returns>An EntityQuery representing the query invocation.</returns>
        public EntityQuery<SubmitDelete> GetSubmitDeleteByEntitySearchIdNoAssociationsQuery(System.Guid entitySearchId)
        {
            // Guid entry again, for the NoAssociations variant.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("entitySearchId", entitySearchId);
            this.ValidateMethod("GetSubmitDeleteByEntitySearchIdNoAssociationsQuery", parameters);
            // NoAssociations POST query keyed by Guid.
            return ((EntityQuery<SubmitDelete>)(this.CreateQuery<SubmitDelete>("GetSubmitDeleteByEntitySearchIdNoAssociations", parameters, true, true)));
        }

        /// <summary>
        /// Gets an <see cref="EntityQuery{T}"/> that represents an invocation of the GetSubmitDeleteByEntitySearchNoAssociations query method.
        /// </summary>
        /// <param name="serializedEntitySearch">The 'serializedEntitySearch' parameter.</param>
        /// <returns>An EntityQuery representing the query invocation.</returns>
        public EntityQuery<SubmitDelete> GetSubmitDeleteByEntitySearchNoAssociationsQuery(string serializedEntitySearch)
        {
            // Search-string entry for the NoAssociations variant.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("serializedEntitySearch", serializedEntitySearch);
            this.ValidateMethod("GetSubmitDeleteByEntitySearchNoAssociationsQuery", parameters);
            // POST query; GetSubmitDeleteByExampleNoAssociations delegates here.
            return ((EntityQuery<SubmitDelete>)(this.CreateQuery<SubmitDelete>("GetSubmitDeleteByEntitySearchNoAssociations", parameters, true, true)));
        }

        /// <summary>
        /// Gets an <see cref="EntityQuery{T}"/> that represents an invocation of the GetSubmitDeleteNoAssociations query method.
        /// </summary>
        /// <returns>An EntityQuery representing the query invocation.</returns>
        public EntityQuery<SubmitDelete> GetSubmitDeleteNoAssociationsQuery()
        {
            // Parameterless check.
            this.ValidateMethod("GetSubmitDeleteNoAssociationsQuery", null);
            // Unfiltered POST query for SubmitDelete through the NoAssociations operation.
            return ((EntityQuery<SubmitDelete>)(this.CreateQuery<SubmitDelete>("GetSubmitDeleteNoAssociations", null, true, true)));
        }

        /// <summary>
        /// Gets an <see cref="EntityQuery{T}"/> that represents an invocation of the GetSubmitParameters query method.
        /// </summary>
        /// <returns>An EntityQuery representing the query invocation.</returns>
        public EntityQuery<SubmitParameters> GetSubmitParametersQuery()
        {
            // Parameterless check.
            this.ValidateMethod("GetSubmitParametersQuery", null);
            // Unfiltered POST query for SubmitParameters.
            return ((EntityQuery<SubmitParameters>)(this.CreateQuery<SubmitParameters>("GetSubmitParameters", null, true, true)));
        }

        /// <summary>
        /// Gets an <see cref="EntityQuery{T}"/> that represents an invocation of the GetSubmitParametersByEntitySearch query method.
        /// </summary>
        /// <param name="serializedEntitySearch">The 'serializedEntitySearch' parameter.</param>
        /// <returns>An EntityQuery representing the query invocation.</returns>
        public EntityQuery<SubmitParameters> GetSubmitParametersByEntitySearchQuery(string serializedEntitySearch)
        {
            // Search-string entry.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("serializedEntitySearch", serializedEntitySearch);
            this.ValidateMethod("GetSubmitParametersByEntitySearchQuery", parameters);
            // POST search for SubmitParameters; GetSubmitParametersByExample delegates here.
            return ((EntityQuery<SubmitParameters>)(this.CreateQuery<SubmitParameters>("GetSubmitParametersByEntitySearch", parameters, true, true)));
        }

        /// <summary>
        /// Gets an <see cref="EntityQuery{T}"/> that represents an invocation of the GetSubmitParametersByEntitySearchId query method.
        /// </summary>
        /// <param name="entitySearchId">The 'entitySearchId' parameter.</param>
        /// <returns>An EntityQuery representing the query invocation.</returns>
        public EntityQuery<SubmitParameters> GetSubmitParametersByEntitySearchIdQuery(System.Guid entitySearchId)
        {
            // Guid entry.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("entitySearchId", entitySearchId);
            this.ValidateMethod("GetSubmitParametersByEntitySearchIdQuery", parameters);
            // POST query for SubmitParameters keyed by entitySearchId.
            return ((EntityQuery<SubmitParameters>)(this.CreateQuery<SubmitParameters>("GetSubmitParametersByEntitySearchId", parameters, true, true)));
        }

        /// <summary>
        /// Gets an <see cref="EntityQuery{T}"/> that represents an invocation of the GetSubmitParametersByEntitySearchIdNoAssociations query method.
        /// </summary>
        /// <param name="entitySearchId">The 'entitySearchId' parameter.</param>
        /// <returns>An EntityQuery representing the query invocation.</returns>
        public EntityQuery<SubmitParameters> GetSubmitParametersByEntitySearchIdNoAssociationsQuery(System.Guid entitySearchId)
        {
            // Guid entry for the NoAssociations variant.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("entitySearchId", entitySearchId);
            this.ValidateMethod("GetSubmitParametersByEntitySearchIdNoAssociationsQuery", parameters);
            // NoAssociations POST query keyed by Guid.
            return ((EntityQuery<SubmitParameters>)(this.CreateQuery<SubmitParameters>("GetSubmitParametersByEntitySearchIdNoAssociations", parameters, true, true)));
        }

        /// <summary>
        /// Gets an <see cref="EntityQuery{T}"/> that represents an invocation of the GetSubmitParametersByEntitySearchNoAssociations query method.
        /// </summary>
        /// <param name="serializedEntitySearch">The 'serializedEntitySearch' parameter.</param>
        /// <returns>An EntityQuery representing the query invocation.</returns>
        public EntityQuery<SubmitParameters> GetSubmitParametersByEntitySearchNoAssociationsQuery(string serializedEntitySearch)
        {
            // Search-string entry.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("serializedEntitySearch", serializedEntitySearch);
            this.ValidateMethod("GetSubmitParametersByEntitySearchNoAssociationsQuery", parameters);
            // POST query; GetSubmitParametersByExampleNoAssociations delegates here.
            return ((EntityQuery<SubmitParameters>)(this.CreateQuery<SubmitParameters>("GetSubmitParametersByEntitySearchNoAssociations", parameters, true, true)));
        }

        /// <summary>
        /// Gets an <see cref="EntityQuery{T}"/> that represents an invocation of the GetSubmitParametersNoAssociations query method.
        /// </summary>
        /// <returns>An EntityQuery representing the query invocation.</returns>
        public EntityQuery<SubmitParameters> GetSubmitParametersNoAssociationsQuery()
        {
            // Parameterless check.
            this.ValidateMethod("GetSubmitParametersNoAssociationsQuery", null);
            // Unfiltered POST query for SubmitParameters through the NoAssociations operation.
            return ((EntityQuery<SubmitParameters>)(this.CreateQuery<SubmitParameters>("GetSubmitParametersNoAssociations", null, true, true)));
        }

        /// <summary>
        /// Gets an <see cref="EntityQuery{T}"/> that represents an invocation of the GetSubmitResult query method.
        /// </summary>
        /// <returns>An EntityQuery representing the query invocation.</returns>
        public EntityQuery<SubmitResult> GetSubmitResultQuery()
        {
            // Parameterless check.
            this.ValidateMethod("GetSubmitResultQuery", null);
            // Unfiltered POST query for SubmitResult.
            return ((EntityQuery<SubmitResult>)(this.CreateQuery<SubmitResult>("GetSubmitResult", null, true, true)));
        }

        /// <summary>
        /// Gets an <see cref="EntityQuery{T}"/> that represents an invocation of the GetSubmitResultByEntitySearch query method.
        /// </summary>
        /// <param name="serializedEntitySearch">The 'serializedEntitySearch' parameter.</param>
        /// <returns>An EntityQuery representing the query invocation.</returns>
        public EntityQuery<SubmitResult> GetSubmitResultByEntitySearchQuery(string serializedEntitySearch)
        {
            // Search-string entry.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("serializedEntitySearch", serializedEntitySearch);
            this.ValidateMethod("GetSubmitResultByEntitySearchQuery", parameters);
            // POST search for SubmitResult; GetSubmitResultByExample delegates here.
            return ((EntityQuery<SubmitResult>)(this.CreateQuery<SubmitResult>("GetSubmitResultByEntitySearch", parameters, true, true)));
        }

        /// <summary>
        /// Gets an <see cref="EntityQuery{T}"/> that represents an invocation of the GetSubmitResultByEntitySearchId query method.
        /// </summary>
        /// <param name="entitySearchId">The 'entitySearchId' parameter.</param>
        /// <returns>An EntityQuery representing the query invocation.</returns>
        public EntityQuery<SubmitResult> GetSubmitResultByEntitySearchIdQuery(System.Guid entitySearchId)
        {
            // Guid entry.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("entitySearchId", entitySearchId);
            this.ValidateMethod("GetSubmitResultByEntitySearchIdQuery", parameters);
            // POST query for SubmitResult keyed by entitySearchId.
            return ((EntityQuery<SubmitResult>)(this.CreateQuery<SubmitResult>("GetSubmitResultByEntitySearchId", parameters, true, true)));
        }

        /// <summary>
        /// Gets an <see cref="EntityQuery{T}"/> that represents an invocation of the GetSubmitResultByEntitySearchIdNoAssociations query method.
        /// </summary>
        /// <param name="entitySearchId">The 'entitySearchId' parameter.</param>
        /// <returns>An EntityQuery representing the query invocation.</returns>
        public EntityQuery<SubmitResult> GetSubmitResultByEntitySearchIdNoAssociationsQuery(System.Guid entitySearchId)
        {
            // Guid entry for the NoAssociations variant.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("entitySearchId", entitySearchId);
            this.ValidateMethod("GetSubmitResultByEntitySearchIdNoAssociationsQuery", parameters);
            // NoAssociations POST query keyed by Guid.
            return ((EntityQuery<SubmitResult>)(this.CreateQuery<SubmitResult>("GetSubmitResultByEntitySearchIdNoAssociations", parameters, true, true)));
        }

        /// <summary>
        /// Gets an <see cref="EntityQuery{T}"/> that represents an invocation of the GetSubmitResultByEntitySearchNoAssociations query method.
        /// </summary>
        /// <param name="serializedEntitySearch">The 'serializedEntitySearch' parameter.</param>
        /// <returns>An EntityQuery representing the query invocation.</returns>
        public EntityQuery<SubmitResult> GetSubmitResultByEntitySearchNoAssociationsQuery(string serializedEntitySearch)
        {
            // Search-string entry.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("serializedEntitySearch", serializedEntitySearch);
            this.ValidateMethod("GetSubmitResultByEntitySearchNoAssociationsQuery", parameters);
            // POST query; GetSubmitResultByExampleNoAssociations delegates here.
            return ((EntityQuery<SubmitResult>)(this.CreateQuery<SubmitResult>("GetSubmitResultByEntitySearchNoAssociations", parameters, true, true)));
        }

        /// <summary>
        /// Gets an <see cref="EntityQuery{T}"/> that represents an invocation of the GetSubmitResultNoAssociations query method.
        /// </summary>
        /// <returns>An EntityQuery representing the query invocation.</returns>
        public EntityQuery<SubmitResult> GetSubmitResultNoAssociationsQuery()
        {
            // Parameterless check.
            this.ValidateMethod("GetSubmitResultNoAssociationsQuery", null);
            // Unfiltered POST query for SubmitResult through the NoAssociations operation.
            return ((EntityQuery<SubmitResult>)(this.CreateQuery<SubmitResult>("GetSubmitResultNoAssociations", null, true, true)));
        }

        /// <summary>
        /// Invokes the 'AddEntitySearchId' operation.
        /// </summary>
        /// <param name="entitySearchId">The value of the 'entitySearchId' parameter.</param>
        /// <param name="searchDefinition">The value of the 'searchDefinition' parameter.</param>
        /// <param name="callback">An optional callback to invoke when the operation completes.</param>
        /// <param name="userState">An optional user-defined object to pass to the callback.</param>
        /// <returns>An <see cref="InvokeOperation"/> instance.</returns>
        public InvokeOperation AddEntitySearchId(System.Guid entitySearchId, string searchDefinition, Action<InvokeOperation> callback, object userState)
        {
            // Unlike the queries, invoke operations run as soon as this method is called and
            // return an operation object to track them, not a query to load later.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("entitySearchId", entitySearchId);
            // searchDefinition goes with the Guid in the same call; SetEntitySearchId passes both
            // through unchanged.
            parameters.Add("searchDefinition", searchDefinition);
            this.ValidateMethod("AddEntitySearchId", parameters);
            // typeof(void) tells the base client no value comes back, matching the void
            // EndAddEntitySearchId. hasSideEffects true sends the call as a POST. When the
            // operation completes, callback receives the InvokeOperation, and userState is
            // available on it.
            return this.InvokeOperation("AddEntitySearchId", typeof(void), parameters, true, callback, userState);
        }

        /// <summary>
        /// Invokes the 'AddEntitySearchId' operation.
        /// </summary>
        /// <param name="entitySearchId">The value of the 'entitySearchId' parameter.</param>
        /// <param name="searchDefinition">The value of the 'searchDefinition' parameter.</param>
        /// <returns>An <see cref="InvokeOperation"/> instance.</returns>
        public InvokeOperation AddEntitySearchId(System.Guid entitySearchId, string searchDefinition)
        {
            // Without a callback the caller must watch the returned InvokeOperation, for example
            // through its Completed event. If it fails and nobody marks the error handled, the
            // framework raises the error as an exception.
            return this.AddEntitySearchId(entitySearchId, searchDefinition, null, null);
        }

        /// <summary>
        /// Invokes the 'GetJsonMetaData' operation.
        /// </summary>
        /// <param name="entityName">The value of the 'entityName' parameter.</param>
        /// <param name="callback">An optional callback to invoke when the operation completes.</param>
        /// <param name="userState">An optional user-defined object to pass to the callback.</param>
        /// <returns>An <see cref="InvokeOperation{T}"/> instance.</returns>
        public InvokeOperation<string> GetJsonMetaData(string entityName, Action<InvokeOperation<string>> callback, object userState)
        {
            // entityName is the only argument; its meaning is defined by the service's
            // GetJsonMetaData operation.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("entityName", entityName);
            this.ValidateMethod("GetJsonMetaData", parameters);
            // An invoke operation with hasSideEffects false, which the WebGet on
            // BeginGetJsonMetaData allows to go as a GET. The string from EndGetJsonMetaData
            // appears as Value on the returned InvokeOperation<string> once it completes.
            return this.InvokeOperation<string>("GetJsonMetaData", typeof(string), parameters, false, callback, userState);
        }

        /// <summary>
        /// Invokes the 'GetJsonMetaData' operation.
        /// </summary>
        /// <param name="entityName">The value of the 'entityName' parameter.</param>
        /// <returns>An <see cref="InvokeOperation{T}"/> instance.</returns>
        public InvokeOperation<string> GetJsonMetaData(string entityName)
        {
            // Fire-and-read overload; Value is null until the operation has completed
            // successfully.
            return this.GetJsonMetaData(entityName, null, null);
        }

        /// <summary>
        /// Invokes the 'GetLjEtlArquivoCounting' operation.
        /// </summary>
        /// <param name="serializedEntitySearch">The value of the 'serializedEntitySearch' parameter.</param>
        /// <param name="callback">An optional callback to invoke when the operation completes.</param>
        /// <param name="userState">An optional user-defined object to pass to the callback.</param>
        /// <returns>An <see cref="InvokeOperation{T}"/> instance.</returns>
        public InvokeOperation<int> GetLjEtlArquivoCounting(string serializedEntitySearch, Action<InvokeOperation<int>> callback, object userState)
        {
            // Takes the same serialized search string as the LjEtlArquivo search and paged
            // queries, so a count and a page can share one argument.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("serializedEntitySearch", serializedEntitySearch);
            this.ValidateMethod("GetLjEtlArquivoCounting", parameters);
            // Returns InvokeOperation<int>, whose Value holds the service's count after
            // completion. hasSideEffects true makes it a POST even though it only reads.
            return this.InvokeOperation<int>("GetLjEtlArquivoCounting", typeof(int), parameters, true, callback, userState);
        }

        /// <summary>
        /// Invokes the 'GetLjEtlArquivoCounting' operation.
        /// </summary>
        /// <param name="serializedEntitySearch">The value of the 'serializedEntitySearch' parameter.</param>
        /// <returns>An <see cref="InvokeOperation{T}"/> instance.</returns>
        public InvokeOperation<int> GetLjEtlArquivoCounting(string serializedEntitySearch)
        {
            // Overload without callback; read Value only after Completed has fired and HasError is
            // false.
            return this.GetLjEtlArquivoCounting(serializedEntitySearch, null, null);
        }

        /// <summary>
        /// Invokes the 'GetMetaData' operation.
        /// </summary>
        /// <param name="entityName">The value of the 'entityName' parameter.</param>
        /// <param name="callback">An optional callback to invoke when the operation completes.</param>
        /// <param name="userState">An optional user-defined object to pass to the callback.</param>
        /// <returns>An <see cref="InvokeOperation{T}"/> instance.</returns>
        public InvokeOperation<string> GetMetaData(string entityName, Action<InvokeOperation<string>> callback, object userState)
        {
            // Same single entityName argument as GetJsonMetaData.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("entityName", entityName);
            this.ValidateMethod("GetMetaData", parameters);
            // Differs from GetJsonMetaData only in the operation name and in hasSideEffects being
            // true, which sends it as a POST, consistent with BeginGetMetaData having no WebGet.
            return this.InvokeOperation<string>("GetMetaData", typeof(string), parameters, true, callback, userState);
        }

        /// <summary>
        /// Invokes the 'GetMetaData' operation.
        /// </summary>
        /// <param name="entityName">The value of the 'entityName' parameter.</param>
        /// <returns>An <see cref="InvokeOperation{T}"/> instance.</returns>
        public InvokeOperation<string> GetMetaData(string entityName)
        {
            // Overload without callback; the result string arrives later on the returned
            // operation's Value.
            return this.GetMetaData(entityName, null, null);
        }

        /// <summary>
        /// Invokes the 'GetSubmitDeleteCounting' operation.
        /// </summary>
        /// <param name="serializedEntitySearch">The value of the 'serializedEntitySearch' parameter.</param>
        /// <param name="callback">An optional callback to invoke when the operation completes.</param>
        /// <param name="userState">An optional user-defined object to pass to the callback.</param>
        /// <returns>An <see cref="InvokeOperation{T}"/> instance.</returns>
        public InvokeOperation<int> GetSubmitDeleteCounting(string serializedEntitySearch, Action<InvokeOperation<int>> callback, object userState)
        {
            // Count for SubmitDelete rows matching the serialized search.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("serializedEntitySearch", serializedEntitySearch);
            this.ValidateMethod("GetSubmitDeleteCounting", parameters);
            // POST invoke returning int, read from Value once complete.
            return this.InvokeOperation<int>("GetSubmitDeleteCounting", typeof(int), parameters, true, callback, userState);
        }

        /// <summary>
        /// Invokes the 'GetSubmitDeleteCounting' operation.
        /// </summary>
        /// <param name="serializedEntitySearch">The value of the 'serializedEntitySearch' parameter.</param>
        /// <returns>An <see cref="InvokeOperation{T}"/> instance.</returns>
        public InvokeOperation<int> GetSubmitDeleteCounting(string serializedEntitySearch)
        {
            // Overload without callback for the SubmitDelete count.
            return this.GetSubmitDeleteCounting(serializedEntitySearch, null, null);
        }

        /// <summary>
        /// Invokes the 'GetSubmitParametersCounting' operation.
        /// </summary>
        /// <param name="serializedEntitySearch">The value of the 'serializedEntitySearch' parameter.</param>
        /// <param name="callback">An optional callback to invoke when the operation completes.</param>
        /// <param name="userState">An optional user-defined object to pass to the callback.</param>
        /// <returns>An <see cref="InvokeOperation{T}"/> instance.</returns>
        public InvokeOperation<int> GetSubmitParametersCounting(string serializedEntitySearch, Action<InvokeOperation<int>> callback, object userState)
        {
            // Count for SubmitParameters rows matching the serialized search.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("serializedEntitySearch", serializedEntitySearch);
            this.ValidateMethod("GetSubmitParametersCounting", parameters);
            // POST invoke returning int.
            return this.InvokeOperation<int>("GetSubmitParametersCounting", typeof(int), parameters, true, callback, userState);
        }

        /// <summary>
        /// Invokes the 'GetSubmitParametersCounting' operation.
        /// </summary>
        /// <param name="serializedEntitySearch">The value of the 'serializedEntitySearch' parameter.</param>
        /// <returns>An <see cref="InvokeOperation{T}"/> instance.</returns>
        public InvokeOperation<int> GetSubmitParametersCounting(string serializedEntitySearch)
        {
            // Overload without callback for the SubmitParameters count.
            return this.GetSubmitParametersCounting(serializedEntitySearch, null, null);
        }

        /// <summary>
        /// Invokes the 'GetSubmitResultCounting' operation.
        /// </summary>
        /// <param name="serializedEntitySearch">The value of the 'serializedEntitySearch' parameter.</param>
        /// <param name="callback">An optional callback to invoke when the operation completes.</param>
        /// <param name="userState">An optional user-defined object to pass to the callback.</param>
        /// <returns>An <see cref="InvokeOperation{T}"/> instance.</returns>
        public InvokeOperation<int> GetSubmitResultCounting(string serializedEntitySearch, Action<InvokeOperation<int>> callback, object userState)
        {
            // Count for SubmitResult rows matching the serialized search.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("serializedEntitySearch", serializedEntitySearch);
            this.ValidateMethod("GetSubmitResultCounting", parameters);
            // POST invoke returning int.
            return this.InvokeOperation<int>("GetSubmitResultCounting", typeof(int), parameters, true, callback, userState);
        }

        /// <summary>
        /// Invokes the 'GetSubmitResultCounting' operation.
        /// </summary>
        /// <param name="serializedEntitySearch">The value of the 'serializedEntitySearch' parameter.</param>
        /// <returns>An <see cref="InvokeOperation{T}"/> instance.</returns>
        public InvokeOperation<int> GetSubmitResultCounting(string serializedEntitySearch)
        {
            // Overload without callback for the SubmitResult count.
            return this.GetSubmitResultCounting(serializedEntitySearch, null, null);
        }

        /// <summary>
        /// Invokes the 'RemoveEntitySearchId' operation.
        /// </summary>
        /// <param name="entitySearchId">The value of the 'entitySearchId' parameter.</param>
        /// <param name="callback">An optional callback to invoke when the operation completes.</param>
        /// <param name="userState">An optional user-defined object to pass to the callback.</param>
        /// <returns>An <see cref="InvokeOperation"/> instance.</returns>
        public InvokeOperation RemoveEntitySearchId(System.Guid entitySearchId, Action<InvokeOperation> callback, object userState)
        {
            // Takes only the Guid; no searchDefinition is needed to remove an entry.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("entitySearchId", entitySearchId);
            this.ValidateMethod("RemoveEntitySearchId", parameters);
            // Void POST invoke, the reverse of AddEntitySearchId; DeleteEntitySearchId wraps it
            // with error display.
            return this.InvokeOperation("RemoveEntitySearchId", typeof(void), parameters, true, callback, userState);
        }

        /// <summary>
        /// Invokes the 'RemoveEntitySearchId' operation.
        /// </summary>
        /// <param name="entitySearchId">The value of the 'entitySearchId' parameter.</param>
        /// <returns>An <see cref="InvokeOperation"/> instance.</returns>
        public InvokeOperation RemoveEntitySearchId(System.Guid entitySearchId)
        {
            // Overload without callback; DeleteEntitySearchId supplies one that shows errors.
            return this.RemoveEntitySearchId(entitySearchId, null, null);
        }
        /// <summary>
        /// Factory method for the <see cref="EntityContainer"/> for this DomainContext.
        /// </summary>
        /// <returns>A new instance of EntityContainer.</returns>
        protected override EntityContainer CreateEntityContainer()
        {
            // The base DomainContext calls this the first time it needs EntityContainer and keeps
            // that instance, so the four sets are created once per context.
            return new UploadCargaDomainContextEntityContainer();
        }

        /// <summary>
        /// The EntityContainer for this DomainContext.
        /// </summary>
        internal sealed class UploadCargaDomainContextEntityContainer : EntityContainer
        {
            /// <summary>
            /// Registers one set per entity type the queries return. A query whose entity type had
            /// no set here would have nowhere to load its results.
            /// </summary>
            public UploadCargaDomainContextEntityContainer()
            {
                // EntitySetOperations.All permits Add, Edit and Remove on the client; with a
                // narrower flag, Add or Remove on the set would throw before anything reached the
                // service.
                this.CreateEntitySet<LjEtlArquivo>(EntitySetOperations.All);
                // SubmitDelete set, also fully editable on the client.
                this.CreateEntitySet<SubmitDelete>(EntitySetOperations.All);
                // SubmitParameters set, also fully editable on the client.
                this.CreateEntitySet<SubmitParameters>(EntitySetOperations.All);
                // SubmitResult set, also fully editable on the client.
                this.CreateEntitySet<SubmitResult>(EntitySetOperations.All);
            }
        }
        #region Service Client Contract

        /// <summary>
        /// Contract for making calls to the backend service.
        /// </summary>
        [ServiceContract()]
        public interface IUploadCargaDomainServiceContract
        {
            #region AddEntitySearchId Operation

            /// <summary>
            /// Each operation is an AsyncPattern pair: WCF treats BeginX and EndX as one operation
            /// named X, and the context's CreateQuery and InvokeOperation names pick it. Action and
            /// ReplyAction must equal what the service declares, or calls will not be dispatched.
            /// The FaultContract lets a DomainServiceFault from the service arrive as a typed
            /// fault.
            /// </summary>
            [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/UploadCargaDomainService/AddEntitySearchId", ReplyAction = "http://tempuri.org/UploadCargaDomainService/AddEntitySearchIdResponse")]
            [FaultContract(typeof(DomainServiceFault), Action = "http://tempuri.org/UploadCargaDomainService/AddEntitySearchIdDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            IAsyncResult BeginAddEntitySearchId(System.Guid entitySearchId, string searchDefinition, AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Returns void, matching the typeof(void) that AddEntitySearchId passes. The argument
            /// must be the IAsyncResult from the matching Begin call.
            /// </summary>
            void EndAddEntitySearchId(IAsyncResult result);
            #endregion

            #region ClearJsonLjEtlArquivo Operation

            /// <summary>
            /// Attribute order varies between entries in this interface and has no effect. WebGet
            /// here is what allows the GET chosen by hasSideEffects false in
            /// ClearJsonLjEtlArquivoQuery.
            /// </summary>
            [FaultContract(typeof(DomainServiceFault), Action = "http://tempuri.org/UploadCargaDomainService/ClearJsonLjEtlArquivoDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/UploadCargaDomainService/ClearJsonLjEtlArquivo", ReplyAction = "http://tempuri.org/UploadCargaDomainService/ClearJsonLjEtlArquivoResponse")]
            [WebGet()]
            IAsyncResult BeginClearJsonLjEtlArquivo(AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// QueryResult&lt;LjEtlArquivo&gt; carries the root entities, plus any included
            /// entities and a total count, which the base context merges into its entity sets.
            /// </summary>
            QueryResult<LjEtlArquivo> EndClearJsonLjEtlArquivo(IAsyncResult result);
            #endregion

            #region ClearLjEtlArquivo Operation

            /// <summary>
            /// No WebGet, so this operation is reached by POST, consistent with hasSideEffects true
            /// in ClearLjEtlArquivoQuery.
            /// </summary>
            [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/UploadCargaDomainService/ClearLjEtlArquivo", ReplyAction = "http://tempuri.org/UploadCargaDomainService/ClearLjEtlArquivoResponse")]
            [FaultContract(typeof(DomainServiceFault), Action = "http://tempuri.org/UploadCargaDomainService/ClearLjEtlArquivoDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            IAsyncResult BeginClearLjEtlArquivo(AsyncCallback callback, object asyncState);
            
            QueryResult<LjEtlArquivo> EndClearLjEtlArquivo(IAsyncResult result);
            #endregion

            #region GetJsonLjEtlArquivo Operation

            /// <summary>
            /// GET-enabled query with no parameters besides the async callback and state.
            /// </summary>
            [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/UploadCargaDomainService/GetJsonLjEtlArquivo", ReplyAction = "http://tempuri.org/UploadCargaDomainService/GetJsonLjEtlArquivoResponse")]
            [WebGet()]
            [FaultContract(typeof(DomainServiceFault), Action = "http://tempuri.org/UploadCargaDomainService/GetJsonLjEtlArquivoDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            IAsyncResult BeginGetJsonLjEtlArquivo(AsyncCallback callback, object asyncState);
            
            QueryResult<LjEtlArquivo> EndGetJsonLjEtlArquivo(IAsyncResult result);
            #endregion

            #region GetJsonLjEtlArquivoByEntitySearch Operation

            /// <summary>
            /// serializedEntitySearch here must keep the name used as the dictionary key in
            /// GetJsonLjEtlArquivoByEntitySearchQuery.
            /// </summary>
            [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/UploadCargaDomainService/GetJsonLjEtlArquivoByEntitySearch", ReplyAction = "http://tempuri.org/UploadCargaDomainService/GetJsonLjEtlArquivoByEntitySearchResponse")]
            [WebGet()]
            [FaultContract(typeof(DomainServiceFault), Action = "http://tempuri.org/UploadCargaDomainService/GetJsonLjEtlArquivoByEntitySearchDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            IAsyncResult BeginGetJsonLjEtlArquivoByEntitySearch(string serializedEntitySearch, AsyncCallback callback, object asyncState);
            
            QueryResult<LjEtlArquivo> EndGetJsonLjEtlArquivoByEntitySearch(IAsyncResult result);
            #endregion

            #region GetJsonLjEtlArquivoByEntitySearchNoAssociations Operation

            [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/UploadCargaDomainService/GetJsonLjEtlArquivoByEntitySearchNoAssociations", ReplyAction = "http://tempuri.org/UploadCargaDomainService/GetJsonLjEtlArquivoByEntitySearchNoAssociationsResponse")]
            [FaultContract(typeof(DomainServiceFault), Action = "http://tempuri.org/UploadCargaDomainService/GetJsonLjEtlArquivoByEntitySearchNoAssociationsDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            [WebGet()]
            IAsyncResult BeginGetJsonLjEtlArquivoByEntitySearchNoAssociations(string serializedEntitySearch, AsyncCallback callback, object asyncState);
            
            QueryResult<LjEtlArquivo> EndGetJsonLjEtlArquivoByEntitySearchNoAssociations(IAsyncResult result);
            #endregion

            #region GetJsonLjEtlArquivoNoAssociations Operation

            [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/UploadCargaDomainService/GetJsonLjEtlArquivoNoAssociations", ReplyAction = "http://tempuri.org/UploadCargaDomainService/GetJsonLjEtlArquivoNoAssociationsResponse")]
            [FaultContract(typeof(DomainServiceFault), Action = "http://tempuri.org/UploadCargaDomainService/GetJsonLjEtlArquivoNoAssociationsDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            [WebGet()]
            IAsyncResult BeginGetJsonLjEtlArquivoNoAssociations(AsyncCallback callback, object asyncState);
            
            QueryResult<LjEtlArquivo> EndGetJsonLjEtlArquivoNoAssociations(IAsyncResult result);
            #endregion

            #region GetJsonMetaData Operation

            /// <summary>
            /// An invoke operation, not a query, yet still WebGet, paired with hasSideEffects false
            /// in GetJsonMetaData.
            /// </summary>
            [WebGet()]
            [FaultContract(typeof(DomainServiceFault), Action = "http://tempuri.org/UploadCargaDomainService/GetJsonMetaDataDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/UploadCargaDomainService/GetJsonMetaData", ReplyAction = "http://tempuri.org/UploadCargaDomainService/GetJsonMetaDataResponse")]
            IAsyncResult BeginGetJsonMetaData(string entityName, AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Returns a plain string rather than a QueryResult, so no entities are loaded by this
            /// call.
            /// </summary>
            string EndGetJsonMetaData(IAsyncResult result);
            #endregion

            #region GetJsonPagedLjEtlArquivo Operation

            /// <summary>
            /// Parameters appear in the same order and with the same names as the keys in
            /// GetJsonPagedLjEtlArquivoQuery: serializedEntitySearch, skip, take.
            /// </summary>
            [WebGet()]
            [FaultContract(typeof(DomainServiceFault), Action = "http://tempuri.org/UploadCargaDomainService/GetJsonPagedLjEtlArquivoDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/UploadCargaDomainService/GetJsonPagedLjEtlArquivo", ReplyAction = "http://tempuri.org/UploadCargaDomainService/GetJsonPagedLjEtlArquivoResponse")]
            IAsyncResult BeginGetJsonPagedLjEtlArquivo(string serializedEntitySearch, int skip, int take, AsyncCallback callback, object asyncState);
            
            QueryResult<LjEtlArquivo> EndGetJsonPagedLjEtlArquivo(IAsyncResult result);
            #endregion

            #region GetJsonPagedSubmitDelete Operation

            [FaultContract(typeof(DomainServiceFault), Action = "http://tempuri.org/UploadCargaDomainService/GetJsonPagedSubmitDeleteDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/UploadCargaDomainService/GetJsonPagedSubmitDelete", ReplyAction = "http://tempuri.org/UploadCargaDomainService/GetJsonPagedSubmitDeleteResponse")]
            [WebGet()]
            IAsyncResult BeginGetJsonPagedSubmitDelete(string serializedEntitySearch, int skip, int take, AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Each paged End method returns a QueryResult of the entity type its context query is
            /// declared with; here SubmitDelete.
            /// </summary>
            QueryResult<SubmitDelete> EndGetJsonPagedSubmitDelete(IAsyncResult result);
            #endregion

            #region GetJsonPagedSubmitParameters Operation

            [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/UploadCargaDomainService/GetJsonPagedSubmitParameters", ReplyAction = "http://tempuri.org/UploadCargaDomainService/GetJsonPagedSubmitParametersResponse")]
            [WebGet()]
            [FaultContract(typeof(DomainServiceFault), Action = "http://tempuri.org/UploadCargaDomainService/GetJsonPagedSubmitParametersDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            IAsyncResult BeginGetJsonPagedSubmitParameters(string serializedEntitySearch, int skip, int take, AsyncCallback callback, object asyncState);
            
            QueryResult<SubmitParameters> EndGetJsonPagedSubmitParameters(IAsyncResult result);
            #endregion

            #region GetJsonPagedSubmitResult Operation

            [WebGet()]
            [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/UploadCargaDomainService/GetJsonPagedSubmitResult", ReplyAction = "http://tempuri.org/UploadCargaDomainService/GetJsonPagedSubmitResultResponse")]
            [FaultContract(typeof(DomainServiceFault), Action = "http://tempuri.org/UploadCargaDomainService/GetJsonPagedSubmitResultDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            IAsyncResult BeginGetJsonPagedSubmitResult(string serializedEntitySearch, int skip, int take, AsyncCallback callback, object asyncState);
            
            QueryResult<SubmitResult> EndGetJsonPagedSubmitResult(IAsyncResult result);
            #endregion

            #region GetJsonSubmitDelete Operation

            [WebGet()]
            [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/UploadCargaDomainService/GetJsonSubmitDelete", ReplyAction = "http://tempuri.org/UploadCargaDomainService/GetJsonSubmitDeleteResponse")]
            [FaultContract(typeof(DomainServiceFault), Action = "http://tempuri.org/UploadCargaDomainService/GetJsonSubmitDeleteDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            IAsyncResult BeginGetJsonSubmitDelete(AsyncCallback callback, object asyncState);
            
            QueryResult<SubmitDelete> EndGetJsonSubmitDelete(IAsyncResult result);
            #endregion

            #region GetJsonSubmitDeleteByEntitySearch Operation

            [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/UploadCargaDomainService/GetJsonSubmitDeleteByEntitySearch", ReplyAction = "http://tempuri.org/UploadCargaDomainService/GetJsonSubmitDeleteByEntitySearchResponse")]
            [FaultContract(typeof(DomainServiceFault), Action = "http://tempuri.org/UploadCargaDomainService/GetJsonSubmitDeleteByEntitySearchDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            [WebGet()]
            IAsyncResult BeginGetJsonSubmitDeleteByEntitySearch(string serializedEntitySearch, AsyncCallback callback, object asyncState);
            
            QueryResult<SubmitDelete> EndGetJsonSubmitDeleteByEntitySearch(IAsyncResult result);
            #endregion

            #region GetJsonSubmitDeleteByEntitySearchNoAssociations Operation

            [FaultContract(typeof(DomainServiceFault), Action = "http://tempuri.org/UploadCargaDomainService/GetJsonSubmitDeleteByEntitySearchNoAssociationsDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/UploadCargaDomainService/GetJsonSubmitDeleteByEntitySearchNoAssociations", ReplyAction = "http://tempuri.org/UploadCargaDomainService/GetJsonSubmitDeleteByEntitySearchNoAssociationsResponse")]
            [WebGet()]
            IAsyncResult BeginGetJsonSubmitDeleteByEntitySearchNoAssociations(string serializedEntitySearch, AsyncCallback callback, object asyncState);
            
            QueryResult<SubmitDelete> EndGetJsonSubmitDeleteByEntitySearchNoAssociations(IAsyncResult result);
            #endregion

            #region GetJsonSubmitDeleteNoAssociations Operation

            [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/UploadCargaDomainService/GetJsonSubmitDeleteNoAssociations", ReplyAction = "http://tempuri.org/UploadCargaDomainService/GetJsonSubmitDeleteNoAssociationsResponse")]
            [FaultContract(typeof(DomainServiceFault), Action = "http://tempuri.org/UploadCargaDomainService/GetJsonSubmitDeleteNoAssociationsDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            [WebGet()]
            IAsyncResult BeginGetJsonSubmitDeleteNoAssociations(AsyncCallback callback, object asyncState);
            
            QueryResult<SubmitDelete> EndGetJsonSubmitDeleteNoAssociations(IAsyncResult result);
            #endregion

            #region GetJsonSubmitParameters Operation

            [WebGet()]
            [FaultContract(typeof(DomainServiceFault), Action = "http://tempuri.org/UploadCargaDomainService/GetJsonSubmitParametersDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/UploadCargaDomainService/GetJsonSubmitParameters", ReplyAction = "http://tempuri.org/UploadCargaDomainService/GetJsonSubmitParametersResponse")]
            IAsyncResult BeginGetJsonSubmitParameters(AsyncCallback callback, object asyncState);
            
            QueryResult<SubmitParameters> EndGetJsonSubmitParameters(IAsyncResult result);
            #endregion

            #region GetJsonSubmitParametersByEntitySearch Operation

            [WebGet()]
            [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/UploadCargaDomainService/GetJsonSubmitParametersByEntitySearch", ReplyAction = "http://tempuri.org/UploadCargaDomainService/GetJsonSubmitParametersByEntitySearchResponse")]
            [FaultContract(typeof(DomainServiceFault), Action = "http://tempuri.org/UploadCargaDomainService/GetJsonSubmitParametersByEntitySearchDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            IAsyncResult BeginGetJsonSubmitParametersByEntitySearch(string serializedEntitySearch, AsyncCallback callback, object asyncState);
            
            QueryResult<SubmitParameters> EndGetJsonSubmitParametersByEntitySearch(IAsyncResult result);
            #endregion

            #region GetJsonSubmitParametersByEntitySearchNoAssociations Operation

            [FaultContract(typeof(DomainServiceFault), Action = "http://tempuri.org/UploadCargaDomainService/GetJsonSubmitParametersByEntitySearchNoAssociationsDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            [WebGet()]
            [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/UploadCargaDomainService/GetJsonSubmitParametersByEntitySearchNoAssociations", ReplyAction = "http://tempuri.org/UploadCargaDomainService/GetJsonSubmitParametersByEntitySearchNoAssociationsResponse")]
            IAsyncResult BeginGetJsonSubmitParametersByEntitySearchNoAssociations(string serializedEntitySearch, AsyncCallback callback, object asyncState);
            
            QueryResult<SubmitParameters> EndGetJsonSubmitParametersByEntitySearchNoAssociations(IAsyncResult result);
            #endregion

            #region GetJsonSubmitParametersNoAssociations Operation

            [FaultContract(typeof(DomainServiceFault), Action = "http://tempuri.org/UploadCargaDomainService/GetJsonSubmitParametersNoAssociationsDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/UploadCargaDomainService/GetJsonSubmitParametersNoAssociations", ReplyAction = "http://tempuri.org/UploadCargaDomainService/GetJsonSubmitParametersNoAssociationsResponse")]
            [WebGet()]
            IAsyncResult BeginGetJsonSubmitParametersNoAssociations(AsyncCallback callback, object asyncState);
            
            QueryResult<SubmitParameters> EndGetJsonSubmitParametersNoAssociations(IAsyncResult result);
            #endregion

            #region GetJsonSubmitResult Operation

            [FaultContract(typeof(DomainServiceFault), Action = "http://tempuri.org/UploadCargaDomainService/GetJsonSubmitResultDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            [WebGet()]
            [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/UploadCargaDomainService/GetJsonSubmitResult", ReplyAction = "http://tempuri.org/UploadCargaDomainService/GetJsonSubmitResultResponse")]
            IAsyncResult BeginGetJsonSubmitResult(AsyncCallback callback, object asyncState);
            
            QueryResult<SubmitResult> EndGetJsonSubmitResult(IAsyncResult result);
            #endregion

            #region GetJsonSubmitResultByEntitySearch Operation

            [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/UploadCargaDomainService/GetJsonSubmitResultByEntitySearch", ReplyAction = "http://tempuri.org/UploadCargaDomainService/GetJsonSubmitResultByEntitySearchResponse")]
            [FaultContract(typeof(DomainServiceFault), Action = "http://tempuri.org/UploadCargaDomainService/GetJsonSubmitResultByEntitySearchDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            [WebGet()]
            IAsyncResult BeginGetJsonSubmitResultByEntitySearch(string serializedEntitySearch, AsyncCallback callback, object asyncState);
            
            QueryResult<SubmitResult> EndGetJsonSubmitResultByEntitySearch(IAsyncResult result);
            #endregion

            #region GetJsonSubmitResultByEntitySearchNoAssociations Operation

            [FaultContract(typeof(DomainServiceFault), Action = "http://tempuri.org/UploadCargaDomainService/GetJsonSubmitResultByEntitySearchNoAssociationsDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/UploadCargaDomainService/GetJsonSubmitResultByEntitySearchNoAssociations", ReplyAction = "http://tempuri.org/UploadCargaDomainService/GetJsonSubmitResultByEntitySearchNoAssociationsResponse")]
            [WebGet()]
            IAsyncResult BeginGetJsonSubmitResultByEntitySearchNoAssociations(string serializedEntitySearch, AsyncCallback callback, object asyncState);
            
            QueryResult<SubmitResult> EndGetJsonSubmitResultByEntitySearchNoAssociations(IAsyncResult result);
            #endregion

            #region GetJsonSubmitResultNoAssociations Operation

            [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/UploadCargaDomainService/GetJsonSubmitResultNoAssociations", ReplyAction = "http://tempuri.org/UploadCargaDomainService/GetJsonSubmitResultNoAssociationsResponse")]
            [FaultContract(typeof(DomainServiceFault), Action = "http://tempuri.org/UploadCargaDomainService/GetJsonSubmitResultNoAssociationsDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            [WebGet()]
            IAsyncResult BeginGetJsonSubmitResultNoAssociations(AsyncCallback callback, object asyncState);
            
            QueryResult<SubmitResult> EndGetJsonSubmitResultNoAssociations(IAsyncResult result);
            #endregion

            #region GetLjEtlArquivo Operation

            /// <summary>
            /// The plain Get operations from here on carry no WebGet and are reached by POST.
            /// </summary>
            [FaultContract(typeof(DomainServiceFault), Action = "http://tempuri.org/UploadCargaDomainService/GetLjEtlArquivoDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/UploadCargaDomainService/GetLjEtlArquivo", ReplyAction = "http://tempuri.org/UploadCargaDomainService/GetLjEtlArquivoResponse")]
            IAsyncResult BeginGetLjEtlArquivo(AsyncCallback callback, object asyncState);
            
            QueryResult<LjEtlArquivo> EndGetLjEtlArquivo(IAsyncResult result);
            #endregion

            #region GetLjEtlArquivoByEntitySearch Operation

            [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/UploadCargaDomainService/GetLjEtlArquivoByEntitySearch", ReplyAction = "http://tempuri.org/UploadCargaDomainService/GetLjEtlArquivoByEntitySearchResponse")]
            [FaultContract(typeof(DomainServiceFault), Action = "http://tempuri.org/UploadCargaDomainService/GetLjEtlArquivoByEntitySearchDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            IAsyncResult BeginGetLjEtlArquivoByEntitySearch(string serializedEntitySearch, AsyncCallback callback, object asyncState);
            
            QueryResult<LjEtlArquivo> EndGetLjEtlArquivoByEntitySearch(IAsyncResult result);
            #endregion

            #region GetLjEtlArquivoByEntitySearchId Operation

            /// <summary>
            /// The System.Guid parameter is named entitySearchId, matching the key
            /// GetLjEtlArquivoByEntitySearchIdQuery puts in its dictionary.
            /// </summary>
            [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/UploadCargaDomainService/GetLjEtlArquivoByEntitySearchId", ReplyAction = "http://tempuri.org/UploadCargaDomainService/GetLjEtlArquivoByEntitySearchIdResponse")]
            [FaultContract(typeof(DomainServiceFault), Action = "http://tempuri.org/UploadCargaDomainService/GetLjEtlArquivoByEntitySearchIdDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            IAsyncResult BeginGetLjEtlArquivoByEntitySearchId(System.Guid entitySearchId, AsyncCallback callback, object asyncState);
            
            QueryResult<LjEtlArquivo> EndGetLjEtlArquivoByEntitySearchId(IAsyncResult result);
            #endregion

            #region GetLjEtlArquivoByEntitySearchIdNoAssociations Operation

            [FaultContract(typeof(DomainServiceFault), Action = "http://tempuri.org/UploadCargaDomainService/GetLjEtlArquivoByEntitySearchIdNoAssociationsDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/UploadCargaDomainService/GetLjEtlArquivoByEntitySearchIdNoAssociations", ReplyAction = "http://tempuri.org/UploadCargaDomainService/GetLjEtlArquivoByEntitySearchIdNoAssociationsResponse")]
            IAsyncResult BeginGetLjEtlArquivoByEntitySearchIdNoAssociations(System.Guid entitySearchId, AsyncCallback callback, object asyncState);
            
            QueryResult<LjEtlArquivo> EndGetLjEtlArquivoByEntitySearchIdNoAssociations(IAsyncResult result);
            #endregion

            #region GetLjEtlArquivoByEntitySearchNoAssociations Operation

            [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/UploadCargaDomainService/GetLjEtlArquivoByEntitySearchNoAssociations", ReplyAction = "http://tempuri.org/UploadCargaDomainService/GetLjEtlArquivoByEntitySearchNoAssociationsResponse")]
            [FaultContract(typeof(DomainServiceFault), Action = "http://tempuri.org/UploadCargaDomainService/GetLjEtlArquivoByEntitySearchNoAssociationsDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            IAsyncResult BeginGetLjEtlArquivoByEntitySearchNoAssociations(string serializedEntitySearch, AsyncCallback callback, object asyncState);
            
            QueryResult<LjEtlArquivo> EndGetLjEtlArquivoByEntitySearchNoAssociations(IAsyncResult result);
            #endregion

            #region GetLjEtlArquivoCounting Operation

            /// <summary>
            /// Counting operations have no WebGet and end in int, read through
            /// InvokeOperation&lt;int&gt;.Value.
            /// </summary>
            [FaultContract(typeof(DomainServiceFault), Action = "http://tempuri.org/UploadCargaDomainService/GetLjEtlArquivoCountingDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/UploadCargaDomainService/GetLjEtlArquivoCounting", ReplyAction = "http://tempuri.org/UploadCargaDomainService/GetLjEtlArquivoCountingResponse")]
            IAsyncResult BeginGetLjEtlArquivoCounting(string serializedEntitySearch, AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// The int returned here is what GetLjEtlArquivoCounting exposes as Value after
            /// completion.
            /// </summary>
            int EndGetLjEtlArquivoCounting(IAsyncResult result);
            #endregion

            #region GetLjEtlArquivoNoAssociations Operation

            [FaultContract(typeof(DomainServiceFault), Action = "http://tempuri.org/UploadCargaDomainService/GetLjEtlArquivoNoAssociationsDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/UploadCargaDomainService/GetLjEtlArquivoNoAssociations", ReplyAction = "http://tempuri.org/UploadCargaDomainService/GetLjEtlArquivoNoAssociationsResponse")]
            IAsyncResult BeginGetLjEtlArquivoNoAssociations(AsyncCallback callback, object asyncState);
            
            QueryResult<LjEtlArquivo> EndGetLjEtlArquivoNoAssociations(IAsyncResult result);
            #endregion

            #region GetMetaData Operation

            /// <summary>
            /// Same signature as GetJsonMetaData but without WebGet, paired with hasSideEffects
            /// true in the context's GetMetaData.
            /// </summary>
            [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/UploadCargaDomainService/GetMetaData", ReplyAction = "http://tempuri.org/UploadCargaDomainService/GetMetaDataResponse")]
            [FaultContract(typeof(DomainServiceFault), Action = "http://tempuri.org/UploadCargaDomainService/GetMetaDataDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            IAsyncResult BeginGetMetaData(string entityName, AsyncCallback callback, object asyncState);
            
            string EndGetMetaData(IAsyncResult result);
            #endregion

            #region GetPagedLjEtlArquivo Operation

            /// <summary>
            /// POST paged operation; the parameter list matches GetPagedLjEtlArquivoQuery's
            /// dictionary keys.
            /// </summary>
            [FaultContract(typeof(DomainServiceFault), Action = "http://tempuri.org/UploadCargaDomainService/GetPagedLjEtlArquivoDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/UploadCargaDomainService/GetPagedLjEtlArquivo", ReplyAction = "http://tempuri.org/UploadCargaDomainService/GetPagedLjEtlArquivoResponse")]
            IAsyncResult BeginGetPagedLjEtlArquivo(string serializedEntitySearch, int skip, int take, AsyncCallback callback, object asyncState);
            
            QueryResult<LjEtlArquivo> EndGetPagedLjEtlArquivo(IAsyncResult result);
            #endregion

            #region GetPagedSubmitDelete Operation

            [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/UploadCargaDomainService/GetPagedSubmitDelete", ReplyAction = "http://tempuri.org/UploadCargaDomainService/GetPagedSubmitDeleteResponse")]
            [FaultContract(typeof(DomainServiceFault), Action = "http://tempuri.org/UploadCargaDomainService/GetPagedSubmitDeleteDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            IAsyncResult BeginGetPagedSubmitDelete(string serializedEntitySearch, int skip, int take, AsyncCallback callback, object asyncState);
            
            QueryResult<SubmitDelete> EndGetPagedSubmitDelete(IAsyncResult result);
            #endregion

            #region GetPagedSubmitParameters Operation

            [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/UploadCargaDomainService/GetPagedSubmitParameters", ReplyAction = "http://tempuri.org/UploadCargaDomainService/GetPagedSubmitParametersResponse")]
            [FaultContract(typeof(DomainServiceFault), Action = "http://tempuri.org/UploadCargaDomainService/GetPagedSubmitParametersDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            IAsyncResult BeginGetPagedSubmitParameters(string serializedEntitySearch, int skip, int take, AsyncCallback callback, object asyncState);
            
            QueryResult<SubmitParameters> EndGetPagedSubmitParameters(IAsyncResult result);
            #endregion

            #region GetPagedSubmitResult Operation

            [FaultContract(typeof(DomainServiceFault), Action = "http://tempuri.org/UploadCargaDomainService/GetPagedSubmitResultDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/UploadCargaDomainService/GetPagedSubmitResult", ReplyAction = "http://tempuri.org/UploadCargaDomainService/GetPagedSubmitResultResponse")]
            IAsyncResult BeginGetPagedSubmitResult(string serializedEntitySearch, int skip, int take, AsyncCallback callback, object asyncState);
            
            QueryResult<SubmitResult> EndGetPagedSubmitResult(IAsyncResult result);
            #endregion

            #region GetSubmitDelete Operation

            [FaultContract(typeof(DomainServiceFault), Action = "http://tempuri.org/UploadCargaDomainService/GetSubmitDeleteDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/UploadCargaDomainService/GetSubmitDelete", ReplyAction = "http://tempuri.org/UploadCargaDomainService/GetSubmitDeleteResponse")]
            IAsyncResult BeginGetSubmitDelete(AsyncCallback callback, object asyncState);
            
            QueryResult<SubmitDelete> EndGetSubmitDelete(IAsyncResult result);
            #endregion

            #region GetSubmitDeleteByEntitySearch Operation

            [FaultContract(typeof(DomainServiceFault), Action = "http://tempuri.org/UploadCargaDomainService/GetSubmitDeleteByEntitySearchDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/UploadCargaDomainService/GetSubmitDeleteByEntitySearch", ReplyAction = "http://tempuri.org/UploadCargaDomainService/GetSubmitDeleteByEntitySearchResponse")]
            IAsyncResult BeginGetSubmitDeleteByEntitySearch(string serializedEntitySearch, AsyncCallback callback, object asyncState);
            
            QueryResult<SubmitDelete> EndGetSubmitDeleteByEntitySearch(IAsyncResult result);
            #endregion

            #region GetSubmitDeleteByEntitySearchId Operation

            [FaultContract(typeof(DomainServiceFault), Action = "http://tempuri.org/UploadCargaDomainService/GetSubmitDeleteByEntitySearchIdDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/UploadCargaDomainService/GetSubmitDeleteByEntitySearchId", ReplyAction = "http://tempuri.org/UploadCargaDomainService/GetSubmitDeleteByEntitySearchIdResponse")]
            IAsyncResult BeginGetSubmitDeleteByEntitySearchId(System.Guid entitySearchId, AsyncCallback callback, object asyncState);
            
            QueryResult<SubmitDelete> EndGetSubmitDeleteByEntitySearchId(IAsyncResult result);
            #endregion

            #region GetSubmitDeleteByEntitySearchIdNoAssociations Operation

            [FaultContract(typeof(DomainServiceFault), Action = "http://tempuri.org/UploadCargaDomainService/GetSubmitDeleteByEntitySearchIdNoAssociationsDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/UploadCargaDomainService/GetSubmitDeleteByEntitySearchIdNoAssociations", ReplyAction = "http://tempuri.org/UploadCargaDomainService/GetSubmitDeleteByEntitySearchIdNoAssociationsResponse")]
            IAsyncResult BeginGetSubmitDeleteByEntitySearchIdNoAssociations(System.Guid entitySearchId, AsyncCallback callback, object asyncState);
            
            QueryResult<SubmitDelete> EndGetSubmitDeleteByEntitySearchIdNoAssociations(IAsyncResult result);
            #endregion

            #region GetSubmitDeleteByEntitySearchNoAssociations Operation

            [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/UploadCargaDomainService/GetSubmitDeleteByEntitySearchNoAssociations", ReplyAction = "http://tempuri.org/UploadCargaDomainService/GetSubmitDeleteByEntitySearchNoAssociationsResponse")]
            [FaultContract(typeof(DomainServiceFault), Action = "http://tempuri.org/UploadCargaDomainService/GetSubmitDeleteByEntitySearchNoAssociationsDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            IAsyncResult BeginGetSubmitDeleteByEntitySearchNoAssociations(string serializedEntitySearch, AsyncCallback callback, object asyncState);
            
            QueryResult<SubmitDelete> EndGetSubmitDeleteByEntitySearchNoAssociations(IAsyncResult result);
            #endregion

            #region GetSubmitDeleteCounting Operation

            [FaultContract(typeof(DomainServiceFault), Action = "http://tempuri.org/UploadCargaDomainService/GetSubmitDeleteCountingDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/UploadCargaDomainService/GetSubmitDeleteCounting", ReplyAction = "http://tempuri.org/UploadCargaDomainService/GetSubmitDeleteCountingResponse")]
            IAsyncResult BeginGetSubmitDeleteCounting(string serializedEntitySearch, AsyncCallback callback, object asyncState);
            
            int EndGetSubmitDeleteCounting(IAsyncResult result);
            #endregion

            #region GetSubmitDeleteNoAssociations Operation

            [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/UploadCargaDomainService/GetSubmitDeleteNoAssociations", ReplyAction = "http://tempuri.org/UploadCargaDomainService/GetSubmitDeleteNoAssociationsResponse")]
            [FaultContract(typeof(DomainServiceFault), Action = "http://tempuri.org/UploadCargaDomainService/GetSubmitDeleteNoAssociationsDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            IAsyncResult BeginGetSubmitDeleteNoAssociations(AsyncCallback callback, object asyncState);
            
            QueryResult<SubmitDelete> EndGetSubmitDeleteNoAssociations(IAsyncResult result);
            #endregion

            #region GetSubmitParameters Operation

            [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/UploadCargaDomainService/GetSubmitParameters", ReplyAction = "http://tempuri.org/UploadCargaDomainService/GetSubmitParametersResponse")]
            [FaultContract(typeof(DomainServiceFault), Action = "http://tempuri.org/UploadCargaDomainService/GetSubmitParametersDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            IAsyncResult BeginGetSubmitParameters(AsyncCallback callback, object asyncState);
            
            QueryResult<SubmitParameters> EndGetSubmitParameters(IAsyncResult result);
            #endregion

            #region GetSubmitParametersByEntitySearch Operation

            [FaultContract(typeof(DomainServiceFault), Action = "http://tempuri.org/UploadCargaDomainService/GetSubmitParametersByEntitySearchDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/UploadCargaDomainService/GetSubmitParametersByEntitySearch", ReplyAction = "http://tempuri.org/UploadCargaDomainService/GetSubmitParametersByEntitySearchResponse")]
            IAsyncResult BeginGetSubmitParametersByEntitySearch(string serializedEntitySearch, AsyncCallback callback, object asyncState);
            
            QueryResult<SubmitParameters> EndGetSubmitParametersByEntitySearch(IAsyncResult result);
            #endregion

            #region GetSubmitParametersByEntitySearchId Operation

            [FaultContract(typeof(DomainServiceFault), Action = "http://tempuri.org/UploadCargaDomainService/GetSubmitParametersByEntitySearchIdDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/UploadCargaDomainService/GetSubmitParametersByEntitySearchId", ReplyAction = "http://tempuri.org/UploadCargaDomainService/GetSubmitParametersByEntitySearchIdResponse")]
            IAsyncResult BeginGetSubmitParametersByEntitySearchId(System.Guid entitySearchId, AsyncCallback callback, object asyncState);
            
            QueryResult<SubmitParameters> EndGetSubmitParametersByEntitySearchId(IAsyncResult result);
            #endregion

            #region GetSubmitParametersByEntitySearchIdNoAssociations Operation

            [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/UploadCargaDomainService/GetSubmitParametersByEntitySearchIdNoAssociations", ReplyAction = "http://tempuri.org/UploadCargaDomainService/GetSubmitParametersByEntitySearchIdNoAssociationsResponse")]
            [FaultContract(typeof(DomainServiceFault), Action = "http://tempuri.org/UploadCargaDomainService/GetSubmitParametersByEntitySearchIdNoAssociationsDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            IAsyncResult BeginGetSubmitParametersByEntitySearchIdNoAssociations(System.Guid entitySearchId, AsyncCallback callback, object asyncState);
            
            QueryResult<SubmitParameters> EndGetSubmitParametersByEntitySearchIdNoAssociations(IAsyncResult result);
            #endregion

            #region GetSubmitParametersByEntitySearchNoAssociations Operation

            [FaultContract(typeof(DomainServiceFault), Action = "http://tempuri.org/UploadCargaDomainService/GetSubmitParametersByEntitySearchNoAssociationsDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/UploadCargaDomainService/GetSubmitParametersByEntitySearchNoAssociations", ReplyAction = "http://tempuri.org/UploadCargaDomainService/GetSubmitParametersByEntitySearchNoAssociationsResponse")]
            IAsyncResult BeginGetSubmitParametersByEntitySearchNoAssociations(string serializedEntitySearch, AsyncCallback callback, object asyncState);
            
            QueryResult<SubmitParameters> EndGetSubmitParametersByEntitySearchNoAssociations(IAsyncResult result);
            #endregion

            #region GetSubmitParametersCounting Operation

            [FaultContract(typeof(DomainServiceFault), Action = "http://tempuri.org/UploadCargaDomainService/GetSubmitParametersCountingDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/UploadCargaDomainService/GetSubmitParametersCounting", ReplyAction = "http://tempuri.org/UploadCargaDomainService/GetSubmitParametersCountingResponse")]
            IAsyncResult BeginGetSubmitParametersCounting(string serializedEntitySearch, AsyncCallback callback, object asyncState);
            
            int EndGetSubmitParametersCounting(IAsyncResult result);
            #endregion

            #region GetSubmitParametersNoAssociations Operation

            [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/UploadCargaDomainService/GetSubmitParametersNoAssociations", ReplyAction = "http://tempuri.org/UploadCargaDomainService/GetSubmitParametersNoAssociationsResponse")]
            [FaultContract(typeof(DomainServiceFault), Action = "http://tempuri.org/UploadCargaDomainService/GetSubmitParametersNoAssociationsDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            IAsyncResult BeginGetSubmitParametersNoAssociations(AsyncCallback callback, object asyncState);
            
            QueryResult<SubmitParameters> EndGetSubmitParametersNoAssociations(IAsyncResult result);
            #endregion

            #region GetSubmitResult Operation

            [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/UploadCargaDomainService/GetSubmitResult", ReplyAction = "http://tempuri.org/UploadCargaDomainService/GetSubmitResultResponse")]
            [FaultContract(typeof(DomainServiceFault), Action = "http://tempuri.org/UploadCargaDomainService/GetSubmitResultDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            IAsyncResult BeginGetSubmitResult(AsyncCallback callback, object asyncState);
            
            QueryResult<SubmitResult> EndGetSubmitResult(IAsyncResult result);
            #endregion

            #region GetSubmitResultByEntitySearch Operation

            [FaultContract(typeof(DomainServiceFault), Action = "http://tempuri.org/UploadCargaDomainService/GetSubmitResultByEntitySearchDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/UploadCargaDomainService/GetSubmitResultByEntitySearch", ReplyAction = "http://tempuri.org/UploadCargaDomainService/GetSubmitResultByEntitySearchResponse")]
            IAsyncResult BeginGetSubmitResultByEntitySearch(string serializedEntitySearch, AsyncCallback callback, object asyncState);
            
            QueryResult<SubmitResult> EndGetSubmitResultByEntitySearch(IAsyncResult result);
            #endregion

            #region GetSubmitResultByEntitySearchId Operation

            [FaultContract(typeof(DomainServiceFault), Action = "http://tempuri.org/UploadCargaDomainService/GetSubmitResultByEntitySearchIdDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/UploadCargaDomainService/GetSubmitResultByEntitySearchId", ReplyAction = "http://tempuri.org/UploadCargaDomainService/GetSubmitResultByEntitySearchIdResponse")]
            IAsyncResult BeginGetSubmitResultByEntitySearchId(System.Guid entitySearchId, AsyncCallback callback, object asyncState);
            
            QueryResult<SubmitResult> EndGetSubmitResultByEntitySearchId(IAsyncResult result);
            #endregion

            #region GetSubmitResultByEntitySearchIdNoAssociations Operation

            [FaultContract(typeof(DomainServiceFault), Action = "http://tempuri.org/UploadCargaDomainService/GetSubmitResultByEntitySearchIdNoAssociationsDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/UploadCargaDomainService/GetSubmitResultByEntitySearchIdNoAssociations", ReplyAction = "http://tempuri.org/UploadCargaDomainService/GetSubmitResultByEntitySearchIdNoAssociationsResponse")]
            IAsyncResult BeginGetSubmitResultByEntitySearchIdNoAssociations(System.Guid entitySearchId, AsyncCallback callback, object asyncState);
            
            QueryResult<SubmitResult> EndGetSubmitResultByEntitySearchIdNoAssociations(IAsyncResult result);
            #endregion

            #region GetSubmitResultByEntitySearchNoAssociations Operation

            [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/UploadCargaDomainService/GetSubmitResultByEntitySearchNoAssociations", ReplyAction = "http://tempuri.org/UploadCargaDomainService/GetSubmitResultByEntitySearchNoAssociationsResponse")]
            [FaultContract(typeof(DomainServiceFault), Action = "http://tempuri.org/UploadCargaDomainService/GetSubmitResultByEntitySearchNoAssociationsDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            IAsyncResult BeginGetSubmitResultByEntitySearchNoAssociations(string serializedEntitySearch, AsyncCallback callback, object asyncState);
            
            QueryResult<SubmitResult> EndGetSubmitResultByEntitySearchNoAssociations(IAsyncResult result);
            #endregion

            #region GetSubmitResultCounting Operation

            [FaultContract(typeof(DomainServiceFault), Action = "http://tempuri.org/UploadCargaDomainService/GetSubmitResultCountingDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/UploadCargaDomainService/GetSubmitResultCounting", ReplyAction = "http://tempuri.org/UploadCargaDomainService/GetSubmitResultCountingResponse")]
            IAsyncResult BeginGetSubmitResultCounting(string serializedEntitySearch, AsyncCallback callback, object asyncState);
            
            int EndGetSubmitResultCounting(IAsyncResult result);
            #endregion

            #region GetSubmitResultNoAssociations Operation

            [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/UploadCargaDomainService/GetSubmitResultNoAssociations", ReplyAction = "http://tempuri.org/UploadCargaDomainService/GetSubmitResultNoAssociationsResponse")]
            [FaultContract(typeof(DomainServiceFault), Action = "http://tempuri.org/UploadCargaDomainService/GetSubmitResultNoAssociationsDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            IAsyncResult BeginGetSubmitResultNoAssociations(AsyncCallback callback, object asyncState);
            
            QueryResult<SubmitResult> EndGetSubmitResultNoAssociations(IAsyncResult result);
            #endregion

            #region RemoveEntitySearchId Operation

            /// <summary>
            /// The End method is void, matching typeof(void) in RemoveEntitySearchId.
            /// </summary>
            [FaultContract(typeof(DomainServiceFault), Action = "http://tempuri.org/UploadCargaDomainService/RemoveEntitySearchIdDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/UploadCargaDomainService/RemoveEntitySearchId", ReplyAction = "http://tempuri.org/UploadCargaDomainService/RemoveEntitySearchIdResponse")]
            IAsyncResult BeginRemoveEntitySearchId(System.Guid entitySearchId, AsyncCallback callback, object asyncState);
            
            void EndRemoveEntitySearchId(IAsyncResult result);
            #endregion

            #region SubmitChanges Operation

            /// <summary>
            /// The base DomainContext uses this pair when SubmitChanges is called. It sends the
            /// pending edits from the four entity sets as ChangeSetEntry items.
            /// </summary>
            [FaultContract(typeof(DomainServiceFault), Action = "http://tempuri.org/UploadCargaDomainService/SubmitChangesDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/UploadCargaDomainService/SubmitChanges", ReplyAction = "http://tempuri.org/UploadCargaDomainService/SubmitChangesResponse")]
            IAsyncResult BeginSubmitChanges(IEnumerable<ChangeSetEntry> changeSet, AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Returns the change set entries with the service's results, which the base class
            /// applies back to the tracked entities.
            /// </summary>
            IEnumerable<ChangeSetEntry> EndSubmitChanges(IAsyncResult result);
            #endregion
        }
        #endregion

        /// <summary>
        /// Set de BusinessControl
        /// </summary>
        public IBusinessContextControl BusinessControl
        {
            get
            {
                // Returns the last value assigned, or null if none was.
                return businessControl;
            }
            set
            {
                // Stores the reference without checks; null is accepted and replaces any earlier
                // value.
                businessControl = value;
            }
        }

        /// <summary>
        /// Registers searchDefinition under entitySearchId through AddEntitySearchId and reports
        /// back through completed. The Boolean passed to completed is result.HasError, so true
        /// means the call failed: a service fault shows the error, then calls completed(true),
        /// while success calls completed(false).
        /// </summary>
        public void SetEntitySearchId(Guid entitySearchId, string searchDefinition, Action<Boolean> completed)
        {
            // The lambda runs once the operation completes; userState is null because nothing
            // needs to be carried to it.
            this.AddEntitySearchId(entitySearchId, searchDefinition, result =>
                {
                    // Failures are shown and handled here, so callers of this method only ever see
                    // the flag, never the exception.
                    if (result.HasError)
                    {
                        // Shows the operation's Error through the current Application before the
                        // error is marked handled.
                        Application.Current.ShowException(result.Error);
                        // Without this call, the framework would raise the unhandled error as an
                        // exception after the callback returns.
                        result.MarkErrorAsHandled();
                    }

                    // completed is optional: when it is null, errors are still shown and handled
                    // but nothing learns the outcome.
                    if (completed != null)
                        completed(result.HasError);
                }, null);
        }

        /// <summary>
        /// Removes the Guid entry through RemoveEntitySearchId and shows any error, but gives the
        /// caller no completion signal. Code that must wait for the removal should call
        /// RemoveEntitySearchId with its own callback instead.
        /// </summary>
        public void DeleteEntitySearchId(Guid entitySearchId)
        {
            // The callback only handles errors; success needs no action here.
            this.RemoveEntitySearchId(entitySearchId, result =>
            {
                // HasError is true when the service faulted or the call failed in transport.
                if (result.HasError)
                {
                    // The error is shown to the user through the current Application.
                    Application.Current.ShowException(result.Error);
                    // Marking it handled stops the framework from raising it again as an
                    // exception.
                    result.MarkErrorAsHandled();
                }
            }, null);
        }




        /// <summary>
        /// Query Example
        /// </summary>
        /// <param name="entity"></param>
        /// <returns></returns>
        public EntityQuery<LjEtlArquivo> GetLjEtlArquivoByExample(LjEtlArquivo entity)
        {
            // ReadQueryFromEntityObject turns the example entity into a list of EntitySearch
            // criteria; which fields it reads is defined in EntitySearch.
            List<EntitySearch> searchList = EntitySearch.ReadQueryFromEntityObject(entity);

            // The criteria list is serialized to a single string so it can travel as the
            // serializedEntitySearch parameter.
            string search = SerializationManager<List<EntitySearch>>.ObjectToString(searchList);

            // Delegates to the plain by-search query, so the request goes as POST; the returned
            // query is composable and not yet sent.
            return this.GetLjEtlArquivoByEntitySearchQuery(search);
        }

        /// <summary>
        /// Query Example
        /// </summary>
        /// <param name="entity"></param>
        /// <returns></returns>
        public EntityQuery<LjEtlArquivo> GetLjEtlArquivoByExampleNoAssociations(LjEtlArquivo entity)
        {
            // Same criteria extraction as GetLjEtlArquivoByExample.
            List<EntitySearch> searchList = EntitySearch.ReadQueryFromEntityObject(entity);

            // Serialized with the same SerializationManager type, so both helpers send identical
            // strings for identical example entities.
            string search = SerializationManager<List<EntitySearch>>.ObjectToString(searchList);

            // Only the target query differs from GetLjEtlArquivoByExample: this one calls the
            // NoAssociations variant.
            return this.GetLjEtlArquivoByEntitySearchNoAssociationsQuery(search);
        }




        /// <summary>
        /// Query Example
        /// </summary>
        /// <param name="entity"></param>
        /// <returns></returns>
        public EntityQuery<SubmitResult> GetSubmitResultByExample(SubmitResult entity)
        {
            // Builds criteria from an example SubmitResult in the same way as for LjEtlArquivo.
            List<EntitySearch> searchList = EntitySearch.ReadQueryFromEntityObject(entity);

            // Serialized to the string form the SubmitResult search operations accept.
            string search = SerializationManager<List<EntitySearch>>.ObjectToString(searchList);

            // Delegates to GetSubmitResultByEntitySearchQuery, a POST query loading into
            // SubmitResults.
            return this.GetSubmitResultByEntitySearchQuery(search);
        }

        /// <summary>
        /// Query Example
        /// </summary>
        /// <param name="entity"></param>
        /// <returns></returns>
        public EntityQuery<SubmitResult> GetSubmitResultByExampleNoAssociations(SubmitResult entity)
        {
            // Same extraction for the NoAssociations variant.
            List<EntitySearch> searchList = EntitySearch.ReadQueryFromEntityObject(entity);

            // Same serialization as the method above.
            string search = SerializationManager<List<EntitySearch>>.ObjectToString(searchList);

            // Targets GetSubmitResultByEntitySearchNoAssociationsQuery.
            return this.GetSubmitResultByEntitySearchNoAssociationsQuery(search);
        }




        /// <summary>
        /// Query Example
        /// </summary>
        /// <param name="entity"></param>
        /// <returns></returns>
        public EntityQuery<SubmitParameters> GetSubmitParametersByExample(SubmitParameters entity)
        {
            // Builds criteria from an example SubmitParameters entity.
            List<EntitySearch> searchList = EntitySearch.ReadQueryFromEntityObject(entity);

            // Serialized for the serializedEntitySearch parameter.
            string search = SerializationManager<List<EntitySearch>>.ObjectToString(searchList);

            // Delegates to GetSubmitParametersByEntitySearchQuery, a POST query loading into
            // SubmitParameters.
            return this.GetSubmitParametersByEntitySearchQuery(search);
        }

        /// <summary>
        /// Query Example
        /// </summary>
        /// <param name="entity"></param>
        /// <returns></returns>
        public EntityQuery<SubmitParameters> GetSubmitParametersByExampleNoAssociations(SubmitParameters entity)
        {
            // Same extraction for the NoAssociations variant.
            List<EntitySearch> searchList = EntitySearch.ReadQueryFromEntityObject(entity);

            // Same serialization as the method above.
            string search = SerializationManager<List<EntitySearch>>.ObjectToString(searchList);

            // Targets GetSubmitParametersByEntitySearchNoAssociationsQuery.
            return this.GetSubmitParametersByEntitySearchNoAssociationsQuery(search);
        }




        /// <summary>
        /// Query Example
        /// </summary>
        /// <param name="entity"></param>
        /// <returns></returns>
        public EntityQuery<SubmitDelete> GetSubmitDeleteByExample(SubmitDelete entity)
        {
            // Builds criteria from an example SubmitDelete entity.
            List<EntitySearch> searchList = EntitySearch.ReadQueryFromEntityObject(entity);

            // Serialized for the serializedEntitySearch parameter.
            string search = SerializationManager<List<EntitySearch>>.ObjectToString(searchList);

            // Delegates to GetSubmitDeleteByEntitySearchQuery, a POST query loading into
            // SubmitDeletes.
            return this.GetSubmitDeleteByEntitySearchQuery(search);
        }

        /// <summary>
        /// Query Example
        /// </summary>
        /// <param name="entity"></param>
        /// <returns></returns>
        public EntityQuery<SubmitDelete> GetSubmitDeleteByExampleNoAssociations(SubmitDelete entity)
        {
            // Same extraction for the NoAssociations variant.
            List<EntitySearch> searchList = EntitySearch.ReadQueryFromEntityObject(entity);

            // Same serialization as the method above.
            string search = SerializationManager<List<EntitySearch>>.ObjectToString(searchList);

            // Targets GetSubmitDeleteByEntitySearchNoAssociationsQuery; like every helper here, it
            // returns the query unsent for the caller to load.
            return this.GetSubmitDeleteByEntitySearchNoAssociationsQuery(search);
        }

    }
}

#pragma warning restore 1591
