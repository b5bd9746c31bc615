namespace Beltaro.TCS0101.BO.TcsPerfil
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.Windows;
    using System.Windows.Ink;
    using System.Windows.Media.Animation;
    using System.ServiceModel.DomainServices.Client;
    using System.ServiceModel.DomainServices.Client.ApplicationServices;

    /// <summary>
    /// Automatically generated context that enables the Silverlight client to consume
    /// operations exposed by the <see cref="TcsPerfilDomainService"/> DomainService.
    /// </summary>
    [System.ServiceModel.DomainServices.DomainIdentifierAttribute("ProcessorOverviewTcsPerfilDomainService")]
    public sealed partial class TcsPerfilDomainContext : DomainContext
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="TcsPerfilDomainContext"/> class.
        /// </summary>
        public TcsPerfilDomainContext() : 
                this(new WebDomainClient<ITcsPerfilDomainServiceContract>(new Uri("Beltaro-TCS0101-BO-TcsPerfil-TcsPerfilDomainService.svc", UriKind.Relative)))
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="TcsPerfilDomainContext"/> class.
        /// </summary>
        public TcsPerfilDomainContext(System.Uri serviceUri) : 
                this(new WebDomainClient<ITcsPerfilDomainServiceContract>(serviceUri))
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="TcsPerfilDomainContext"/> class.
        /// </summary>
        public TcsPerfilDomainContext(DomainClient domainClient) : 
                base(domainClient)
        {
        }

        /// <summary>
        /// Several query results, including TcsFiltroExpressaoView, TcsPerfilRegraColuna and
        /// TcsUsuarioPerfil, have no matching set property here. To reach them, a caller must read
        /// the container directly or use the load result.
        /// </summary>
        public EntitySet<Beltaro.TCS0101.BO.TcsPerfil.TcsPerfil> TcsPerfils
        {
            get
            {
                // Every call returns the set held in this context's single EntityContainer, not a
                // new collection. Entities from all loads of this type, whichever query produced
                // them, accumulate and merge in this same set.
                return this.EntityContainer.GetEntitySet<Beltaro.TCS0101.BO.TcsPerfil.TcsPerfil>();
            }
        }

        public EntitySet<Beltaro.TCS0101.BO.TcsPerfil.LookUpTcsObjeto> LookUpTcsObjetos
        {
            get
            {
                // This is the shared container set for this lookup type. Entities loaded by the
                // GetAll, GetAllJson and GetJson lookup queries all land here.
                return this.EntityContainer.GetEntitySet<Beltaro.TCS0101.BO.TcsPerfil.LookUpTcsObjeto>();
            }
        }

        public EntitySet<Beltaro.TCS0101.BO.TcsPerfil.LookUpTcsPerfilRegraColuna> LookUpTcsPerfilRegraColunas
        {
            get
            {
                return this.EntityContainer.GetEntitySet<Beltaro.TCS0101.BO.TcsPerfil.LookUpTcsPerfilRegraColuna>();
            }
        }

        public EntitySet<Beltaro.TCS0101.BO.TcsPerfil.LookUpTcsPerfilRegraModulo> LookUpTcsPerfilRegraModulos
        {
            get
            {
                return this.EntityContainer.GetEntitySet<Beltaro.TCS0101.BO.TcsPerfil.LookUpTcsPerfilRegraModulo>();
            }
        }

        public EntitySet<Beltaro.TCS0101.BO.TcsPerfil.LookUpTcsPerfilRegraTransacao> LookUpTcsPerfilRegraTransacaos
        {
            get
            {
                return this.EntityContainer.GetEntitySet<Beltaro.TCS0101.BO.TcsPerfil.LookUpTcsPerfilRegraTransacao>();
            }
        }

        public EntitySet<Beltaro.TCS0101.BO.TcsPerfil.LookUpTcsUsuario> LookUpTcsUsuarios
        {
            get
            {
                return this.EntityContainer.GetEntitySet<Beltaro.TCS0101.BO.TcsPerfil.LookUpTcsUsuario>();
            }
        }

        /// <summary>
        /// Creates a new query for the <see cref="ClearJsonTcsFiltroExpressaoView"/> operation.
        /// </summary>
        public EntityQuery<Beltaro.TCS0101.BO.TcsPerfil.TcsFiltroExpressaoView> ClearJsonTcsFiltroExpressaoViewQuery()
        {
            // Operations without parameters pass null instead of an empty dictionary, both to
            // validation and to CreateQuery.
            this.ValidateMethod("ClearJsonTcsFiltroExpressaoViewQuery", null);
            // The third argument is hasSideEffects and is false here, so the request is sent as an
            // HTTP GET. A cached response could then stand in for a later call with the same
            // address. The plain Clear variants pass true for this argument instead.
            return base.CreateQuery<TcsFiltroExpressaoView>("ClearJsonTcsFiltroExpressaoView", null, false, true);
        }

        /// <summary>
        /// Creates a new query for the <see cref="ClearJsonTcsPerfil"/> operation.
        /// </summary>
        public EntityQuery<Beltaro.TCS0101.BO.TcsPerfil.TcsPerfil> ClearJsonTcsPerfilQuery()
        {
            this.ValidateMethod("ClearJsonTcsPerfilQuery", null);
            return base.CreateQuery<TcsPerfil>("ClearJsonTcsPerfil", null, false, true);
        }

        /// <summary>
        /// Creates a new query for the <see cref="ClearJsonTcsPerfilRegraColuna"/> operation.
        /// </summary>
        public EntityQuery<Beltaro.TCS0101.BO.TcsPerfil.TcsPerfilRegraColuna> ClearJsonTcsPerfilRegraColunaQuery()
        {
            this.ValidateMethod("ClearJsonTcsPerfilRegraColunaQuery", null);
            return base.CreateQuery<TcsPerfilRegraColuna>("ClearJsonTcsPerfilRegraColuna", null, false, true);
        }

        /// <summary>
        /// Creates a new query for the <see cref="ClearJsonTcsPerfilRegraModulo"/> operation.
        /// </summary>
        public EntityQuery<Beltaro.TCS0101.BO.TcsPerfil.TcsPerfilRegraModulo> ClearJsonTcsPerfilRegraModuloQuery()
        {
            this.ValidateMethod("ClearJsonTcsPerfilRegraModuloQuery", null);
            // Like the other ClearJson queries, this one uses GET without side effects. Only the
            // plain Clear queries are forced to POST.
            return base.CreateQuery<TcsPerfilRegraModulo>("ClearJsonTcsPerfilRegraModulo", null, false, true);
        }

        /// <summary>
        /// Creates a new query for the <see cref="ClearJsonTcsPerfilRegraTransacao"/> operation.
        /// </summary>
        public EntityQuery<Beltaro.TCS0101.BO.TcsPerfil.TcsPerfilRegraTransacao> ClearJsonTcsPerfilRegraTransacaoQuery()
        {
            this.ValidateMethod("ClearJsonTcsPerfilRegraTransacaoQuery", null);
            return base.CreateQuery<TcsPerfilRegraTransacao>("ClearJsonTcsPerfilRegraTransacao", null, false, true);
        }

        /// <summary>
        /// Creates a new query for the <see cref="ClearJsonTcsPerfilTransacaoFiltro"/> operation.
        /// </summary>
        public EntityQuery<Beltaro.TCS0101.BO.TcsPerfil.TcsPerfilTransacaoFiltro> ClearJsonTcsPerfilTransacaoFiltroQuery()
        {
            this.ValidateMethod("ClearJsonTcsPerfilTransacaoFiltroQuery", null);
            return base.CreateQuery<TcsPerfilTransacaoFiltro>("ClearJsonTcsPerfilTransacaoFiltro", null, false, true);
        }

        /// <summary>
        /// Creates a new query for the <see cref="ClearJsonTcsUsuarioPerfil"/> operation.
        /// </summary>
        public EntityQuery<Beltaro.TCS0101.BO.TcsPerfil.TcsUsuarioPerfil> ClearJsonTcsUsuarioPerfilQuery()
        {
            this.ValidateMethod("ClearJsonTcsUsuarioPerfilQuery", null);
            return base.CreateQuery<TcsUsuarioPerfil>("ClearJsonTcsUsuarioPerfil", null, false, true);
        }

        /// <summary>
        /// Creates a new query for the <see cref="ClearTcsFiltroExpressaoView"/> operation.
        /// </summary>
        public EntityQuery<Beltaro.TCS0101.BO.TcsPerfil.TcsFiltroExpressaoView> ClearTcsFiltroExpressaoViewQuery()
        {
            this.ValidateMethod("ClearTcsFiltroExpressaoViewQuery", null);
            // Unlike the ClearJson variants, this query is created with hasSideEffects set to
            // true, so the request goes out as an HTTP POST rather than a GET. That keeps the
            // clear operation from being served out of a browser or proxy cache. Setting it back
            // to false could let a repeated clear call never reach the service.
            return base.CreateQuery<TcsFiltroExpressaoView>("ClearTcsFiltroExpressaoView", null, true, true);
        }

        /// <summary>
        /// Creates a new query for the <see cref="ClearTcsPerfil"/> operation.
        /// </summary>
        public EntityQuery<Beltaro.TCS0101.BO.TcsPerfil.TcsPerfil> ClearTcsPerfilQuery()
        {
            this.ValidateMethod("ClearTcsPerfilQuery", null);
            // Sent as POST because hasSideEffects is true, for the same reason as the other plain
            // Clear queries.
            return base.CreateQuery<TcsPerfil>("ClearTcsPerfil", null, true, true);
        }

        /// <summary>
        /// Creates a new query for the <see cref="ClearTcsPerfilRegraColuna"/> operation.
        /// </summary>
        public EntityQuery<Beltaro.TCS0101.BO.TcsPerfil.TcsPerfilRegraColuna> ClearTcsPerfilRegraColunaQuery()
        {
            this.ValidateMethod("ClearTcsPerfilRegraColunaQuery", null);
            return base.CreateQuery<TcsPerfilRegraColuna>("ClearTcsPerfilRegraColuna", null, true, true);
        }

        /// <summary>
        /// Creates a new query for the <see cref="ClearTcsPerfilRegraModulo"/> operation.
        /// </summary>
        public EntityQuery<Beltaro.TCS0101.BO.TcsPerfil.TcsPerfilRegraModulo> ClearTcsPerfilRegraModuloQuery()
        {
            this.ValidateMethod("ClearTcsPerfilRegraModuloQuery", null);
            return base.CreateQuery<TcsPerfilRegraModulo>("ClearTcsPerfilRegraModulo", null, true, true);
        }

        /// <summary>
        /// Creates a new query for the <see cref="ClearTcsPerfilRegraTransacao"/> operation.
        /// </summary>
        public EntityQuery<Beltaro.TCS0101.BO.TcsPerfil.TcsPerfilRegraTransacao> ClearTcsPerfilRegraTransacaoQuery()
        {
            this.ValidateMethod("ClearTcsPerfilRegraTransacaoQuery", null);
            return base.CreateQuery<TcsPerfilRegraTransacao>("ClearTcsPerfilRegraTransacao", null, true, true);
        }

        /// <summary>
        /// Creates a new query for the <see cref="ClearTcsPerfilTransacaoFiltro"/> operation.
        /// </summary>
        public EntityQuery<Beltaro.TCS0101.BO.TcsPerfil.TcsPerfilTransacaoFiltro> ClearTcsPerfilTransacaoFiltroQuery()
        {
            this.ValidateMethod("ClearTcsPerfilTransacaoFiltroQuery", null);
            return base.CreateQuery<TcsPerfilTransacaoFiltro>("ClearTcsPerfilTransacaoFiltro", null, true, true);
        }

        /// <summary>
        /// Creates a new query for the <see cref="ClearTcsUsuarioPerfil"/> operation.
        /// </summary>
        public EntityQuery<Beltaro.TCS0101.BO.TcsPerfil.TcsUsuarioPerfil> ClearTcsUsuarioPerfilQuery()
        {
            this.ValidateMethod("ClearTcsUsuarioPerfilQuery", null);
            return base.CreateQuery<TcsUsuarioPerfil>("ClearTcsUsuarioPerfil", null, true, true);
        }

        /// <summary>
        /// Creates a new query for the <see cref="GetAllJsonLookUpTcsObjeto"/> operation.
        /// </summary>
        public EntityQuery<Beltaro.TCS0101.BO.TcsPerfil.LookUpTcsObjeto> GetAllJsonLookUpTcsObjetoQuery()
        {
            this.ValidateMethod("GetAllJsonLookUpTcsObjetoQuery", null);
            // Sent as GET because hasSideEffects is false, the same as every other Json-prefixed
            // query in this context.
            return base.CreateQuery<LookUpTcsObjeto>("GetAllJsonLookUpTcsObjeto", null, false, true);
        }

        /// <summary>
        /// Creates a new query for the <see cref="GetAllJsonLookUpTcsPerfilRegraColuna"/> operation.
        /// </summary>
        public EntityQuery<Beltaro.TCS0101.BO.TcsPerfil.LookUpTcsPerfilRegraColuna> GetAllJsonLookUpTcsPerfilRegraColunaQuery()
        {
            this.ValidateMethod("GetAllJsonLookUpTcsPerfilRegraColunaQuery", null);
            return base.CreateQuery<LookUpTcsPerfilRegraColuna>("GetAllJsonLookUpTcsPerfilRegraColuna", null, false, true);
        }

        /// <summary>
        /// Creates a new query for the <see cref="GetAllJsonLookUpTcsPerfilRegraModulo"/> operation.
        /// </summary>
        public EntityQuery<Beltaro.TCS0101.BO.TcsPerfil.LookUpTcsPerfilRegraModulo> GetAllJsonLookUpTcsPerfilRegraModuloQuery()
        {
            this.ValidateMethod("GetAllJsonLookUpTcsPerfilRegraModuloQuery", null);
            return base.CreateQuery<LookUpTcsPerfilRegraModulo>("GetAllJsonLookUpTcsPerfilRegraModulo", null, false, true);
        }

        /// <summary>
        /// Creates a new query for the <see cref="GetAllJsonLookUpTcsPerfilRegraTransacao"/> operation.
        /// </summary>
        public EntityQuery<Beltaro.TCS0101.BO.TcsPerfil.LookUpTcsPerfilRegraTransacao> GetAllJsonLookUpTcsPerfilRegraTransacaoQuery()
        {
            this.ValidateMethod("GetAllJsonLookUpTcsPerfilRegraTransacaoQuery", null);
            return base.CreateQuery<LookUpTcsPerfilRegraTransacao>("GetAllJsonLookUpTcsPerfilRegraTransacao", null, false, true);
        }

        /// <summary>
        /// Creates a new query for the <see cref="GetAllJsonLookUpTcsUsuario"/> operation.
        /// </summary>
        public EntityQuery<Beltaro.TCS0101.BO.TcsPerfil.LookUpTcsUsuario> GetAllJsonLookUpTcsUsuarioQuery()
        {
            this.ValidateMethod("GetAllJsonLookUpTcsUsuarioQuery", null);
            return base.CreateQuery<LookUpTcsUsuario>("GetAllJsonLookUpTcsUsuario", null, false, true);
        }

        /// <summary>
        /// Creates a new query for the <see cref="GetAllLookUpTcsObjeto"/> operation.
        /// </summary>
        public EntityQuery<Beltaro.TCS0101.BO.TcsPerfil.LookUpTcsObjeto> GetAllLookUpTcsObjetoQuery()
        {
            this.ValidateMethod("GetAllLookUpTcsObjetoQuery", null);
            // hasSideEffects is true here, so this lookup is requested by POST and never comes
            // from an HTTP cache. The GetAllJson counterpart passes false and uses GET.
            return base.CreateQuery<LookUpTcsObjeto>("GetAllLookUpTcsObjeto", null, true, true);
        }

        /// <summary>
        /// Creates a new query for the <see cref="GetAllLookUpTcsPerfilRegraColuna"/> operation.
        /// </summary>
        public EntityQuery<Beltaro.TCS0101.BO.TcsPerfil.LookUpTcsPerfilRegraColuna> GetAllLookUpTcsPerfilRegraColunaQuery()
        {
            this.ValidateMethod("GetAllLookUpTcsPerfilRegraColunaQuery", null);
            return base.CreateQuery<LookUpTcsPerfilRegraColuna>("GetAllLookUpTcsPerfilRegraColuna", null, true, true);
        }

        /// <summary>
        /// Creates a new query for the <see cref="GetAllLookUpTcsPerfilRegraModulo"/> operation.
        /// </summary>
        public EntityQuery<Beltaro.TCS0101.BO.TcsPerfil.LookUpTcsPerfilRegraModulo> GetAllLookUpTcsPerfilRegraModuloQuery()
        {
            this.ValidateMethod("GetAllLookUpTcsPerfilRegraModuloQuery", null);
            return base.CreateQuery<LookUpTcsPerfilRegraModulo>("GetAllLookUpTcsPerfilRegraModulo", null, true, true);
        }

        /// <summary>
        /// Creates a new query for the <see cref="GetAllLookUpTcsPerfilRegraTransacao"/> operation.
        /// </summary>
        public EntityQuery<Beltaro.TCS0101.BO.TcsPerfil.LookUpTcsPerfilRegraTransacao> GetAllLookUpTcsPerfilRegraTransacaoQuery()
        {
            this.ValidateMethod("GetAllLookUpTcsPerfilRegraTransacaoQuery", null);
            return base.CreateQuery<LookUpTcsPerfilRegraTransacao>("GetAllLookUpTcsPerfilRegraTransacao", null, true, true);
        }

        /// <summary>
        /// Creates a new query for the <see cref="GetAllLookUpTcsUsuario"/> operation.
        /// </summary>
        public EntityQuery<Beltaro.TCS0101.BO.TcsPerfil.LookUpTcsUsuario> GetAllLookUpTcsUsuarioQuery()
        {
            this.ValidateMethod("GetAllLookUpTcsUsuarioQuery", null);
            return base.CreateQuery<LookUpTcsUsuario>("GetAllLookUpTcsUsuario", null, true, true);
        }

        /// <summary>
        /// Creates a new query for the <see cref="GetJsonLookUpTcsObjeto"/> operation.
        /// </summary>
        public EntityQuery<Beltaro.TCS0101.BO.TcsPerfil.LookUpTcsObjeto> GetJsonLookUpTcsObjetoQuery(string propertyName, string serializedPropertyValue)
        {
            // The keys must match the operation's parameter names exactly, because the dictionary
            // is matched to the service contract by name. Renaming a key breaks the call.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("propertyName", propertyName);
            // The lookup value is sent already serialized, as a string paired with the property
            // name. Any conversion from the property's real type must therefore happen in the
            // caller.
            parameters.Add("serializedPropertyValue", serializedPropertyValue);
            // ValidateMethod receives the public method name with its Query suffix, not the
            // operation name passed to CreateQuery. The two strings must each stay in step with
            // their own target.
            this.ValidateMethod("GetJsonLookUpTcsObjetoQuery", parameters);
            return base.CreateQuery<LookUpTcsObjeto>("GetJsonLookUpTcsObjeto", parameters, false, true);
        }

        /// <summary>
        /// Creates a new query for the <see cref="GetJsonLookUpTcsPerfilRegraColuna"/> operation.
        /// </summary>
        public EntityQuery<Beltaro.TCS0101.BO.TcsPerfil.LookUpTcsPerfilRegraColuna> GetJsonLookUpTcsPerfilRegraColunaQuery(string propertyName, string serializedPropertyValue)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("propertyName", propertyName);
            parameters.Add("serializedPropertyValue", serializedPropertyValue);
            this.ValidateMethod("GetJsonLookUpTcsPerfilRegraColunaQuery", parameters);
            return base.CreateQuery<LookUpTcsPerfilRegraColuna>("GetJsonLookUpTcsPerfilRegraColuna", parameters, false, true);
        }

        /// <summary>
        /// Creates a new query for the <see cref="GetJsonLookUpTcsPerfilRegraModulo"/> operation.
        /// </summary>
        public EntityQuery<Beltaro.TCS0101.BO.TcsPerfil.LookUpTcsPerfilRegraModulo> GetJsonLookUpTcsPerfilRegraModuloQuery(string propertyName, string serializedPropertyValue)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("propertyName", propertyName);
            parameters.Add("serializedPropertyValue", serializedPropertyValue);
            this.ValidateMethod("GetJsonLookUpTcsPerfilRegraModuloQuery", parameters);
            return base.CreateQuery<LookUpTcsPerfilRegraModulo>("GetJsonLookUpTcsPerfilRegraModulo", parameters, false, true);
        }

        /// <summary>
        /// Creates a new query for the <see cref="GetJsonLookUpTcsPerfilRegraTransacao"/> operation.
        /// </summary>
        public EntityQuery<Beltaro.TCS0101.BO.TcsPerfil.LookUpTcsPerfilRegraTransacao> GetJsonLookUpTcsPerfilRegraTransacaoQuery(string propertyName, string serializedPropertyValue)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("propertyName", propertyName);
            parameters.Add("serializedPropertyValue", serializedPropertyValue);
            this.ValidateMethod("GetJsonLookUpTcsPerfilRegraTransacaoQuery", parameters);
            return base.CreateQuery<LookUpTcsPerfilRegraTransacao>("GetJsonLookUpTcsPerfilRegraTransacao", parameters, false, true);
        }

        /// <summary>
        /// Creates a new query for the <see cref="GetJsonLookUpTcsUsuario"/> operation.
        /// </summary>
        public EntityQuery<Beltaro.TCS0101.BO.TcsPerfil.LookUpTcsUsuario> GetJsonLookUpTcsUsuarioQuery(string propertyName, string serializedPropertyValue)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("propertyName", propertyName);
            parameters.Add("serializedPropertyValue", serializedPropertyValue);
            this.ValidateMethod("GetJsonLookUpTcsUsuarioQuery", parameters);
            return base.CreateQuery<LookUpTcsUsuario>("GetJsonLookUpTcsUsuario", parameters, false, true);
        }

        /// <summary>
        /// Creates a new query for the <see cref="GetJsonPagedTcsFiltroExpressaoView"/> operation.
        /// </summary>
        public EntityQuery<Beltaro.TCS0101.BO.TcsPerfil.TcsFiltroExpressaoView> GetJsonPagedTcsFiltroExpressaoViewQuery(string serializedEntitySearch, int skip, int take)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("serializedEntitySearch", serializedEntitySearch);
            // These values are added to the parameters dictionary before ValidateMethod runs, so
            // any validation attributes declared on the operation parameters are checked against
            // them. A value that fails validation throws here, before any request is sent.
            parameters.Add("skip", skip);
            parameters.Add("take", take);
            this.ValidateMethod("GetJsonPagedTcsFiltroExpressaoViewQuery", parameters);
            // The skip and take parameters are paging arguments handled by the service operation.
            // If the caller also composes Skip or Take onto the returned query, that paging is
            // applied again on top of the page the operation returns. For example, skip 20 with
            // take 10 and then a composed Take(5) yields at most 5 rows from that page.
            return base.CreateQuery<TcsFiltroExpressaoView>("GetJsonPagedTcsFiltroExpressaoView", parameters, false, true);
        }

        /// <summary>
        /// Creates a new query for the <see cref="GetJsonPagedTcsPerfil"/> operation.
        /// </summary>
        public EntityQuery<Beltaro.TCS0101.BO.TcsPerfil.TcsPerfil> GetJsonPagedTcsPerfilQuery(string serializedEntitySearch, int skip, int take)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("serializedEntitySearch", serializedEntitySearch);
            // The skip and take parameters are plain ints that go to the service unchecked here.
            // Negative or zero values are left for the service to handle.
            parameters.Add("skip", skip);
            parameters.Add("take", take);
            this.ValidateMethod("GetJsonPagedTcsPerfilQuery", parameters);
            return base.CreateQuery<TcsPerfil>("GetJsonPagedTcsPerfil", parameters, false, true);
        }

        /// <summary>
        /// Creates a new query for the <see cref="GetJsonPagedTcsPerfilRegraColuna"/> operation.
        /// </summary>
        public EntityQuery<Beltaro.TCS0101.BO.TcsPerfil.TcsPerfilRegraColuna> GetJsonPagedTcsPerfilRegraColunaQuery(string serializedEntitySearch, int skip, int take)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("serializedEntitySearch", serializedEntitySearch);
            parameters.Add("skip", skip);
            parameters.Add("take", take);
            this.ValidateMethod("GetJsonPagedTcsPerfilRegraColunaQuery", parameters);
            return base.CreateQuery<TcsPerfilRegraColuna>("GetJsonPagedTcsPerfilRegraColuna", parameters, false, true);
        }

        /// <summary>
        /// Creates a new query for the <see cref="GetJsonPagedTcsPerfilRegraModulo"/> operation.
        /// </summary>
        public EntityQuery<Beltaro.TCS0101.BO.TcsPerfil.TcsPerfilRegraModulo> GetJsonPagedTcsPerfilRegraModuloQuery(string serializedEntitySearch, int skip, int take)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("serializedEntitySearch", serializedEntitySearch);
            parameters.Add("skip", skip);
            parameters.Add("take", take);
            this.ValidateMethod("GetJsonPagedTcsPerfilRegraModuloQuery", parameters);
            return base.CreateQuery<TcsPerfilRegraModulo>("GetJsonPagedTcsPerfilRegraModulo", parameters, false, true);
        }

        /// <summary>
        /// Creates a new query for the <see cref="GetJsonPagedTcsPerfilRegraTransacao"/> operation.
        /// </summary>
        public EntityQuery<Beltaro.TCS0101.BO.TcsPerfil.TcsPerfilRegraTransacao> GetJsonPagedTcsPerfilRegraTransacaoQuery(string serializedEntitySearch, int skip, int take)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("serializedEntitySearch", serializedEntitySearch);
            parameters.Add("skip", skip);
            parameters.Add("take", take);
            this.ValidateMethod("GetJsonPagedTcsPerfilRegraTransacaoQuery", parameters);
            return base.CreateQuery<TcsPerfilRegraTransacao>("GetJsonPagedTcsPerfilRegraTransacao", parameters, false, true);
        }

        /// <summary>
        /// Creates a new query for the <see cref="GetJsonPagedTcsPerfilTransacaoFiltro"/> operation.
        /// </summary>
        public EntityQuery<Beltaro.TCS0101.BO.TcsPerfil.TcsPerfilTransacaoFiltro> GetJsonPagedTcsPerfilTransacaoFiltroQuery(string serializedEntitySearch, int skip, int take)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("serializedEntitySearch", serializedEntitySearch);
            parameters.Add("skip", skip);
            parameters.Add("take", take);
            this.ValidateMethod("GetJsonPagedTcsPerfilTransacaoFiltroQuery", parameters);
            return base.CreateQuery<TcsPerfilTransacaoFiltro>("GetJsonPagedTcsPerfilTransacaoFiltro", parameters, false, true);
        }

        /// <summary>
        /// Creates a new query for the <see cref="GetJsonPagedTcsUsuarioPerfil"/> operation.
        /// </summary>
        public EntityQuery<Beltaro.TCS0101.BO.TcsPerfil.TcsUsuarioPerfil> GetJsonPagedTcsUsuarioPerfilQuery(string serializedEntitySearch, int skip, int take)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("serializedEntitySearch", serializedEntitySearch);
            parameters.Add("skip", skip);
            parameters.Add("take", take);
            this.ValidateMethod("GetJsonPagedTcsUsuarioPerfilQuery", parameters);
            return base.CreateQuery<TcsUsuarioPerfil>("GetJsonPagedTcsUsuarioPerfil", parameters, false, true);
        }

        /// <summary>
        /// Creates a new query for the <see cref="GetJsonTcsFiltroExpressaoView"/> operation.
        /// </summary>
        public EntityQuery<Beltaro.TCS0101.BO.TcsPerfil.TcsFiltroExpressaoView> GetJsonTcsFiltroExpressaoViewQuery()
        {
            this.ValidateMethod("GetJsonTcsFiltroExpressaoViewQuery", null);
            return base.CreateQuery<TcsFiltroExpressaoView>("GetJsonTcsFiltroExpressaoView", null, false, true);
        }

        /// <summary>
        /// Creates a new query for the <see cref="GetJsonTcsFiltroExpressaoViewByEntitySearch"/> operation.
        /// </summary>
        public EntityQuery<Beltaro.TCS0101.BO.TcsPerfil.TcsFiltroExpressaoView> GetJsonTcsFiltroExpressaoViewByEntitySearchQuery(string serializedEntitySearch)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            // The search criteria travel as a single serialized string. Its format is defined by
            // the service, and this method passes it through without checking it.
            parameters.Add("serializedEntitySearch", serializedEntitySearch);
            this.ValidateMethod("GetJsonTcsFiltroExpressaoViewByEntitySearchQuery", parameters);
            return base.CreateQuery<TcsFiltroExpressaoView>("GetJsonTcsFiltroExpressaoViewByEntitySearch", parameters, false, true);
        }

        /// <summary>
        /// Creates a new query for the <see cref="GetJsonTcsFiltroExpressaoViewByEntitySearchNoAssociations"/> operation.
        /// </summary>
        public EntityQuery<Beltaro.TCS0101.BO.TcsPerfil.TcsFiltroExpressaoView> GetJsonTcsFiltroExpressaoViewByEntitySearchNoAssociationsQuery(string serializedEntitySearch)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("serializedEntitySearch", serializedEntitySearch);
            this.ValidateMethod("GetJsonTcsFiltroExpressaoViewByEntitySearchNoAssociationsQuery", parameters);
            // The NoAssociations variant has the same signature and parameters as the
            // ByEntitySearch query. Only the operation name differs, so the choice between the two
            // is made entirely by the name string.
            return base.CreateQuery<TcsFiltroExpressaoView>("GetJsonTcsFiltroExpressaoViewByEntitySearchNoAssociations", parameters, false, true);
        }

        /// <summary>
        /// Creates a new query for the <see cref="GetJsonTcsFiltroExpressaoViewNoAssociations"/> operation.
        /// </summary>
        public EntityQuery<Beltaro.TCS0101.BO.TcsPerfil.TcsFiltroExpressaoView> GetJsonTcsFiltroExpressaoViewNoAssociationsQuery()
        {
            this.ValidateMethod("GetJsonTcsFiltroExpressaoViewNoAssociationsQuery", null);
            return base.CreateQuery<TcsFiltroExpressaoView>("GetJsonTcsFiltroExpressaoViewNoAssociations", null, false, true);
        }

        /// <summary>
        /// Creates a new query for the <see cref="GetJsonTcsPerfil"/> operation.
        /// </summary>
        public EntityQuery<Beltaro.TCS0101.BO.TcsPerfil.TcsPerfil> GetJsonTcsPerfilQuery()
        {
            this.ValidateMethod("GetJsonTcsPerfilQuery", null);
            // This is a parameterless Json query that is sent by GET and can be composed further
            // on the client.
            return base.CreateQuery<TcsPerfil>("GetJsonTcsPerfil", null, false, true);
        }

        /// <summary>
        /// Creates a new query for the <see cref="GetJsonTcsPerfilByEntitySearch"/> operation.
        /// </summary>
        public EntityQuery<Beltaro.TCS0101.BO.TcsPerfil.TcsPerfil> GetJsonTcsPerfilByEntitySearchQuery(string serializedEntitySearch)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("serializedEntitySearch", serializedEntitySearch);
            this.ValidateMethod("GetJsonTcsPerfilByEntitySearchQuery", parameters);
            return base.CreateQuery<TcsPerfil>("GetJsonTcsPerfilByEntitySearch", parameters, false, true);
        }

        /// <summary>
        /// Creates a new query for the <see cref="GetJsonTcsPerfilByEntitySearchNoAssociations"/> operation.
        /// </summary>
        public EntityQuery<Beltaro.TCS0101.BO.TcsPerfil.TcsPerfil> GetJsonTcsPerfilByEntitySearchNoAssociationsQuery(string serializedEntitySearch)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("serializedEntitySearch", serializedEntitySearch);
            this.ValidateMethod("GetJsonTcsPerfilByEntitySearchNoAssociationsQuery", parameters);
            return base.CreateQuery<TcsPerfil>("GetJsonTcsPerfilByEntitySearchNoAssociations", parameters, false, true);
        }

        /// <summary>
        /// Creates a new query for the <see cref="GetJsonTcsPerfilNoAssociations"/> operation.
        /// </summary>
        public EntityQuery<Beltaro.TCS0101.BO.TcsPerfil.TcsPerfil> GetJsonTcsPerfilNoAssociationsQuery()
        {
            this.ValidateMethod("GetJsonTcsPerfilNoAssociationsQuery", null);
            // NoAssociations differs from GetJsonTcsPerfil only in the operation name passed to
            // CreateQuery. What gets left out is decided by the service.
            return base.CreateQuery<TcsPerfil>("GetJsonTcsPerfilNoAssociations", null, false, true);
        }

        /// <summary>
        /// Creates a new query for the <see cref="GetJsonTcsPerfilRegraColuna"/> operation.
        /// </summary>
        public EntityQuery<Beltaro.TCS0101.BO.TcsPerfil.TcsPerfilRegraColuna> GetJsonTcsPerfilRegraColunaQuery()
        {
            this.ValidateMethod("GetJsonTcsPerfilRegraColunaQuery", null);
            return base.CreateQuery<TcsPerfilRegraColuna>("GetJsonTcsPerfilRegraColuna", null, false, true);
        }

        /// <summary>
        /// Creates a new query for the <see cref="GetJsonTcsPerfilRegraColunaByEntitySearch"/> operation.
        /// </summary>
        public EntityQuery<Beltaro.TCS0101.BO.TcsPerfil.TcsPerfilRegraColuna> GetJsonTcsPerfilRegraColunaByEntitySearchQuery(string serializedEntitySearch)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("serializedEntitySearch", serializedEntitySearch);
            this.ValidateMethod("GetJsonTcsPerfilRegraColunaByEntitySearchQuery", parameters);
            return base.CreateQuery<TcsPerfilRegraColuna>("GetJsonTcsPerfilRegraColunaByEntitySearch", parameters, false, true);
        }

        /// <summary>
        /// Creates a new query for the <see cref="GetJsonTcsPerfilRegraColunaByEntitySearchNoAssociations"/> operation.
        /// </summary>
        public EntityQuery<Beltaro.TCS0101.BO.TcsPerfil.TcsPerfilRegraColuna> GetJsonTcsPerfilRegraColunaByEntitySearchNoAssociationsQuery(string serializedEntitySearch)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("serializedEntitySearch", serializedEntitySearch);
            this.ValidateMethod("GetJsonTcsPerfilRegraColunaByEntitySearchNoAssociationsQuery", parameters);
            return base.CreateQuery<TcsPerfilRegraColuna>("GetJsonTcsPerfilRegraColunaByEntitySearchNoAssociations", parameters, false, true);
        }

        /// <summary>
        /// Creates a new query for the <see cref="GetJsonTcsPerfilRegraColunaNoAssociations"/> operation.
        /// </summary>
        public EntityQuery<Beltaro.TCS0101.BO.TcsPerfil.TcsPerfilRegraColuna> GetJsonTcsPerfilRegraColunaNoAssociationsQuery()
        {
            this.ValidateMethod("GetJsonTcsPerfilRegraColunaNoAssociationsQuery", null);
            return base.CreateQuery<TcsPerfilRegraColuna>("GetJsonTcsPerfilRegraColunaNoAssociations", null, false, true);
        }

        /// <summary>
        /// Creates a new query for the <see cref="GetJsonTcsPerfilRegraModulo"/> operation.
        /// </summary>
        public EntityQuery<Beltaro.TCS0101.BO.TcsPerfil.TcsPerfilRegraModulo> GetJsonTcsPerfilRegraModuloQuery()
        {
            this.ValidateMethod("GetJsonTcsPerfilRegraModuloQuery", null);
            // Sent by GET with no parameters, in the same pattern as the other parameterless Json
            // queries.
            return base.CreateQuery<TcsPerfilRegraModulo>("GetJsonTcsPerfilRegraModulo", null, false, true);
        }
    }
}
