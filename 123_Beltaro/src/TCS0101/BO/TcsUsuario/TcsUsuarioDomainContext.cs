    /*
     * Client-side proxy for a RIA Services domain service. It binds a DomainClient to a service
     * endpoint, exposes typed entity sets from the context's shared EntityContainer, and builds
     * EntityQuery objects that name the server's query operations. The queries do nothing until
     * they are passed to the inherited Load; loaded entities of a type that has a set below are
     * then tracked in that set. Each factory method fills an argument dictionary if it has
     * parameters, then calls ValidateMethod with its own name and those arguments, then calls
     * CreateQuery with the server operation name. Each Json/non-Json pair differs only in the
     * hasSideEffects flag: false lets the request go as a GET, while true sends it as a POST.
     */
    namespace Beltaro.TCS0101.BO.TcsUsuario
    {
        using System;
        using System.Collections.Generic;
        using System.ComponentModel.DataAnnotations;
        using System.ServiceModel.DomainServices.Client;
        using System.ServiceModel.DomainServices.Client.ApplicationServices;
        
        
        [System.ServiceModel.DomainServices.DomainIdentifierAttribute("ProcessorOverviewTcsUsuarioDomainService")]
        public sealed partial class TcsUsuarioDomainContext : DomainContext
        {
            
            /// <summary>
            /// Parameterless entry point, which passes a relative .svc address on to the Uri
            /// overload. The relative address is resolved against the hosting application's
            /// address, so the service file must be served from that location. The contract type
            /// argument tells WebDomainClient which operations its channel exposes.
            /// </summary>
            public TcsUsuarioDomainContext() : 
                    this(new System.ServiceModel.DomainServices.Client.WebDomainClient<TcsUsuarioDomainContext.ITcsUsuarioDomainServiceContract>(new System.Uri("Beltaro-TCS0101-BO-TcsUsuario-TcsUsuarioDomainService.svc", System.UriKind.Relative)))
            {
            }
            
            /// <summary>
            /// Use this overload to target a different endpoint. The Uri goes straight into a new
            /// WebDomainClient with no checks here, so a wrong address only shows up when the first
            /// load or submit is sent.
            /// </summary>
            public TcsUsuarioDomainContext(System.Uri serviceUri) : 
                    this(new System.ServiceModel.DomainServices.Client.WebDomainClient<TcsUsuarioDomainContext.ITcsUsuarioDomainServiceContract>(serviceUri))
            {
            }
            
            /// <summary>
            /// Every constructor ends here. This is the only overload that accepts an arbitrary
            /// DomainClient, so a caller can supply any DomainClient implementation in place of the
            /// web client built by the other two.
            /// </summary>
            public TcsUsuarioDomainContext(System.ServiceModel.DomainServices.Client.DomainClient domainClient) : 
                    base(domainClient)
            {
            }
            
            /// <summary>
            /// Each entity-set property asks the EntityContainer for the set of that type and
            /// creates nothing itself. Repeated reads therefore return the same set, and TcsUsuario
            /// entities materialised by a Load of a TcsUsuario query are merged into it.
            /// </summary>
            public EntitySet<TcsUsuario> TcsUsuarios
            {
                get
                {
                    // GetEntitySet works only for types the container was built to hold. Adding a
                    // set property for a new entity type also requires that type to be registered
                    // with the container.
                    return this.EntityContainer.GetEntitySet<TcsUsuario>();
                }
            }
            
            /// <summary>
            /// Lookup sets like this one receive the results of the GetAll, GetAllJson and GetJson
            /// queries of the same element type defined further down.
            /// </summary>
            public EntitySet<LookUpTbcGrupoEconomico> LookUpTbcGrupoEconomicos
            {
                get
                {
                    return this.EntityContainer.GetEntitySet<LookUpTbcGrupoEconomico>();
                }
            }
            
            /// <summary>
            /// Filled by loads of the LookUpTbcPfj queries; entities stay here across loads until
            /// they are detached or the container is cleared.
            /// </summary>
            public EntitySet<LookUpTbcPfj> LookUpTbcPfjs
            {
                get
                {
                    return this.EntityContainer.GetEntitySet<LookUpTbcPfj>();
                }
            }
            
            /// <summary>
            /// Same pattern: the set of LookUpTcsObjeto entities loaded through the lookup queries
            /// of that type.
            /// </summary>
            public EntitySet<LookUpTcsObjeto> LookUpTcsObjetos
            {
                get
                {
                    return this.EntityContainer.GetEntitySet<LookUpTcsObjeto>();
                }
            }
            
            /// <summary>
            /// Holds LookUpTcsPerfil entities from the matching lookup queries.
            /// </summary>
            public EntitySet<LookUpTcsPerfil> LookUpTcsPerfils
            {
                get
                {
                    return this.EntityContainer.GetEntitySet<LookUpTcsPerfil>();
                }
            }
            
            /// <summary>
            /// Holds LookUpTcsUsuario entities; this set is distinct from TcsUsuarios above,
            /// because each entity type has its own set.
            /// </summary>
            public EntitySet<LookUpTcsUsuario> LookUpTcsUsuarios
            {
                get
                {
                    return this.EntityContainer.GetEntitySet<LookUpTcsUsuario>();
                }
            }
            
            /// <summary>
            /// Holds LookUpTcsUsuarioRegraColuna entities from the matching lookup queries.
            /// </summary>
            public EntitySet<LookUpTcsUsuarioRegraColuna> LookUpTcsUsuarioRegraColunas
            {
                get
                {
                    return this.EntityContainer.GetEntitySet<LookUpTcsUsuarioRegraColuna>();
                }
            }
            
            /// <summary>
            /// Holds LookUpTcsUsuarioRegraModulo entities from the matching lookup queries.
            /// </summary>
            public EntitySet<LookUpTcsUsuarioRegraModulo> LookUpTcsUsuarioRegraModulos
            {
                get
                {
                    return this.EntityContainer.GetEntitySet<LookUpTcsUsuarioRegraModulo>();
                }
            }
            
            /// <summary>
            /// Last set property; it holds LookUpTcsUsuarioRegraTransacao entities from the
            /// matching lookup queries.
            /// </summary>
            public EntitySet<LookUpTcsUsuarioRegraTransacao> LookUpTcsUsuarioRegraTransacaos
            {
                get
                {
                    return this.EntityContainer.GetEntitySet<LookUpTcsUsuarioRegraTransacao>();
                }
            }
            
            /// <summary>
            /// Json variant of the Clear query. hasSideEffects is false, so the operation is
            /// declared free of side effects and may be requested with a GET. isComposable is true,
            /// so the caller may add Where, OrderBy, Skip or Take to the returned query before
            /// loading.
            /// </summary>
            public System.ServiceModel.DomainServices.Client.EntityQuery<TcsFiltroExpressaoView> ClearJsonTcsFiltroExpressaoViewQuery()
            {
                // The string must equal this method's own name, because ValidateMethod locates the
                // method by that name in order to validate its arguments. Renaming the method
                // without changing this string breaks that lookup. Null means there are no
                // arguments to check.
                this.ValidateMethod("ClearJsonTcsFiltroExpressaoViewQuery", null);
                // The first argument is the server operation name, which is the method name
                // without its Query suffix. It must match an operation on the service contract, or
                // the server has nothing to run for the load.
                return base.CreateQuery<TcsFiltroExpressaoView>("ClearJsonTcsFiltroExpressaoView", null, false, true);
            }
            
            /// <summary>
            /// Same shape as above, for TcsUsuario. The results of a load merge into the
            /// TcsUsuarios set.
            /// </summary>
            public System.ServiceModel.DomainServices.Client.EntityQuery<TcsUsuario> ClearJsonTcsUsuarioQuery()
            {
                this.ValidateMethod("ClearJsonTcsUsuarioQuery", null);
                return base.CreateQuery<TcsUsuario>("ClearJsonTcsUsuario", null, false, true);
            }
            
            /// <summary>
            /// Json Clear query for TcsUsuarioGpecon; it is side-effect free and composable.
            /// </summary>
            public System.ServiceModel.DomainServices.Client.EntityQuery<TcsUsuarioGpecon> ClearJsonTcsUsuarioGpeconQuery()
            {
                this.ValidateMethod("ClearJsonTcsUsuarioGpeconQuery", null);
                return base.CreateQuery<TcsUsuarioGpecon>("ClearJsonTcsUsuarioGpecon", null, false, true);
            }
            
            /// <summary>
            /// Json Clear query for TcsUsuarioPerfil; it uses the same flags as the other Json
            /// variants.
            /// </summary>
            public System.ServiceModel.DomainServices.Client.EntityQuery<TcsUsuarioPerfil> ClearJsonTcsUsuarioPerfilQuery()
            {
                this.ValidateMethod("ClearJsonTcsUsuarioPerfilQuery", null);
                return base.CreateQuery<TcsUsuarioPerfil>("ClearJsonTcsUsuarioPerfil", null, false, true);
            }
            
            /// <summary>
            /// Json Clear query for TcsUsuarioRegraColuna.
            /// </summary>
            public System.ServiceModel.DomainServices.Client.EntityQuery<TcsUsuarioRegraColuna> ClearJsonTcsUsuarioRegraColunaQuery()
            {
                this.ValidateMethod("ClearJsonTcsUsuarioRegraColunaQuery", null);
                return base.CreateQuery<TcsUsuarioRegraColuna>("ClearJsonTcsUsuarioRegraColuna", null, false, true);
            }
            
            /// <summary>
            /// Json Clear query for TcsUsuarioRegraModulo.
            /// </summary>
            public System.ServiceModel.DomainServices.Client.EntityQuery<TcsUsuarioRegraModulo> ClearJsonTcsUsuarioRegraModuloQuery()
            {
                this.ValidateMethod("ClearJsonTcsUsuarioRegraModuloQuery", null);
                return base.CreateQuery<TcsUsuarioRegraModulo>("ClearJsonTcsUsuarioRegraModulo", null, false, true);
            }
            
            /// <summary>
            /// Json Clear query for TcsUsuarioRegraTransacao.
            /// </summary>
            public System.ServiceModel.DomainServices.Client.EntityQuery<TcsUsuarioRegraTransacao> ClearJsonTcsUsuarioRegraTransacaoQuery()
            {
                this.ValidateMethod("ClearJsonTcsUsuarioRegraTransacaoQuery", null);
                return base.CreateQuery<TcsUsuarioRegraTransacao>("ClearJsonTcsUsuarioRegraTransacao", null, false, true);
            }
            
            /// <summary>
            /// Json Clear query for TcsUsuarioTransacaoFiltro, the last of the side-effect-free
            /// Clear queries.
            /// </summary>
            public System.ServiceModel.DomainServices.Client.EntityQuery<TcsUsuarioTransacaoFiltro> ClearJsonTcsUsuarioTransacaoFiltroQuery()
            {
                this.ValidateMethod("ClearJsonTcsUsuarioTransacaoFiltroQuery", null);
                return base.CreateQuery<TcsUsuarioTransacaoFiltro>("ClearJsonTcsUsuarioTransacaoFiltro", null, false, true);
            }
            
            /// <summary>
            /// Non-Json Clear variant. It is identical to its Json twin except that hasSideEffects
            /// is true. That makes the request go as a POST, so it is not served from an HTTP cache
            /// and the operation is free to change server state.
            /// </summary>
            public System.ServiceModel.DomainServices.Client.EntityQuery<TcsFiltroExpressaoView> ClearTcsFiltroExpressaoViewQuery()
            {
                this.ValidateMethod("ClearTcsFiltroExpressaoViewQuery", null);
                // The third argument, true, is the only difference from
                // ClearJsonTcsFiltroExpressaoView. Flipping it changes the HTTP verb, not the
                // result type.
                return base.CreateQuery<TcsFiltroExpressaoView>("ClearTcsFiltroExpressaoView", null, true, true);
            }
            
            /// <summary>
            /// Side-effecting Clear query for TcsUsuario, sent as a POST and still composable.
            /// </summary>
            public System.ServiceModel.DomainServices.Client.EntityQuery<TcsUsuario> ClearTcsUsuarioQuery()
            {
                this.ValidateMethod("ClearTcsUsuarioQuery", null);
                return base.CreateQuery<TcsUsuario>("ClearTcsUsuario", null, true, true);
            }
            
            /// <summary>
            /// Side-effecting Clear query for TcsUsuarioGpecon.
            /// </summary>
            public System.ServiceModel.DomainServices.Client.EntityQuery<TcsUsuarioGpecon> ClearTcsUsuarioGpeconQuery()
            {
                this.ValidateMethod("ClearTcsUsuarioGpeconQuery", null);
                return base.CreateQuery<TcsUsuarioGpecon>("ClearTcsUsuarioGpecon", null, true, true);
            }
            
            /// <summary>
            /// Side-effecting Clear query for TcsUsuarioPerfil.
            /// </summary>
            public System.ServiceModel.DomainServices.Client.EntityQuery<TcsUsuarioPerfil> ClearTcsUsuarioPerfilQuery()
            {
                this.ValidateMethod("ClearTcsUsuarioPerfilQuery", null);
                return base.CreateQuery<TcsUsuarioPerfil>("ClearTcsUsuarioPerfil", null, true, true);
            }
            
            /// <summary>
            /// Side-effecting Clear query for TcsUsuarioRegraColuna.
            /// </summary>
            public System.ServiceModel.DomainServices.Client.EntityQuery<TcsUsuarioRegraColuna> ClearTcsUsuarioRegraColunaQuery()
            {
                this.ValidateMethod("ClearTcsUsuarioRegraColunaQuery", null);
                return base.CreateQuery<TcsUsuarioRegraColuna>("ClearTcsUsuarioRegraColuna", null, true, true);
            }
            
            /// <summary>
            /// Side-effecting Clear query for TcsUsuarioRegraModulo.
            /// </summary>
            public System.ServiceModel.DomainServices.Client.EntityQuery<TcsUsuarioRegraModulo> ClearTcsUsuarioRegraModuloQuery()
            {
                this.ValidateMethod("ClearTcsUsuarioRegraModuloQuery", null);
                return base.CreateQuery<TcsUsuarioRegraModulo>("ClearTcsUsuarioRegraModulo", null, true, true);
            }
            
            /// <summary>
            /// Side-effecting Clear query for TcsUsuarioRegraTransacao.
            /// </summary>
            public System.ServiceModel.DomainServices.Client.EntityQuery<TcsUsuarioRegraTransacao> ClearTcsUsuarioRegraTransacaoQuery()
            {
                this.ValidateMethod("ClearTcsUsuarioRegraTransacaoQuery", null);
                return base.CreateQuery<TcsUsuarioRegraTransacao>("ClearTcsUsuarioRegraTransacao", null, true, true);
            }
            
            /// <summary>
            /// Side-effecting Clear query for TcsUsuarioTransacaoFiltro, the last of the Clear
            /// group.
            /// </summary>
            public System.ServiceModel.DomainServices.Client.EntityQuery<TcsUsuarioTransacaoFiltro> ClearTcsUsuarioTransacaoFiltroQuery()
            {
                this.ValidateMethod("ClearTcsUsuarioTransacaoFiltroQuery", null);
                return base.CreateQuery<TcsUsuarioTransacaoFiltro>("ClearTcsUsuarioTransacaoFiltro", null, true, true);
            }
            
            /// <summary>
            /// GetAll lookup queries take no arguments, so any narrowing must be composed onto the
            /// returned EntityQuery, for example a Where clause, which isComposable true permits.
            /// This Json variant may be sent as a GET.
            /// </summary>
            public System.ServiceModel.DomainServices.Client.EntityQuery<LookUpTbcGrupoEconomico> GetAllJsonLookUpTbcGrupoEconomicoQuery()
            {
                this.ValidateMethod("GetAllJsonLookUpTbcGrupoEconomicoQuery", null);
                // Loaded results go into LookUpTbcGrupoEconomicos, because the element type picks
                // the entity set.
                return base.CreateQuery<LookUpTbcGrupoEconomico>("GetAllJsonLookUpTbcGrupoEconomico", null, false, true);
            }
            
            /// <summary>
            /// Argument-free Json GetAll for LookUpTbcPfj; results merge into LookUpTbcPfjs.
            /// </summary>
            public System.ServiceModel.DomainServices.Client.EntityQuery<LookUpTbcPfj> GetAllJsonLookUpTbcPfjQuery()
            {
                this.ValidateMethod("GetAllJsonLookUpTbcPfjQuery", null);
                return base.CreateQuery<LookUpTbcPfj>("GetAllJsonLookUpTbcPfj", null, false, true);
            }
            
            /// <summary>
            /// Argument-free Json GetAll for LookUpTcsObjeto.
            /// </summary>
            public System.ServiceModel.DomainServices.Client.EntityQuery<LookUpTcsObjeto> GetAllJsonLookUpTcsObjetoQuery()
            {
                this.ValidateMethod("GetAllJsonLookUpTcsObjetoQuery", null);
                return base.CreateQuery<LookUpTcsObjeto>("GetAllJsonLookUpTcsObjeto", null, false, true);
            }
            
            /// <summary>
            /// Argument-free Json GetAll for LookUpTcsPerfil.
            /// </summary>
            public System.ServiceModel.DomainServices.Client.EntityQuery<LookUpTcsPerfil> GetAllJsonLookUpTcsPerfilQuery()
            {
                this.ValidateMethod("GetAllJsonLookUpTcsPerfilQuery", null);
                return base.CreateQuery<LookUpTcsPerfil>("GetAllJsonLookUpTcsPerfil", null, false, true);
            }
            
            /// <summary>
            /// Argument-free Json GetAll for LookUpTcsUsuario.
            /// </summary>
            public System.ServiceModel.DomainServices.Client.EntityQuery<LookUpTcsUsuario> GetAllJsonLookUpTcsUsuarioQuery()
            {
                this.ValidateMethod("GetAllJsonLookUpTcsUsuarioQuery", null);
                return base.CreateQuery<LookUpTcsUsuario>("GetAllJsonLookUpTcsUsuario", null, false, true);
            }
            
            /// <summary>
            /// Argument-free Json GetAll for LookUpTcsUsuarioRegraColuna.
            /// </summary>
            public System.ServiceModel.DomainServices.Client.EntityQuery<LookUpTcsUsuarioRegraColuna> GetAllJsonLookUpTcsUsuarioRegraColunaQuery()
            {
                this.ValidateMethod("GetAllJsonLookUpTcsUsuarioRegraColunaQuery", null);
                return base.CreateQuery<LookUpTcsUsuarioRegraColuna>("GetAllJsonLookUpTcsUsuarioRegraColuna", null, false, true);
            }
            
            /// <summary>
            /// Argument-free Json GetAll for LookUpTcsUsuarioRegraModulo.
            /// </summary>
            public System.ServiceModel.DomainServices.Client.EntityQuery<LookUpTcsUsuarioRegraModulo> GetAllJsonLookUpTcsUsuarioRegraModuloQuery()
            {
                this.ValidateMethod("GetAllJsonLookUpTcsUsuarioRegraModuloQuery", null);
                return base.CreateQuery<LookUpTcsUsuarioRegraModulo>("GetAllJsonLookUpTcsUsuarioRegraModulo", null, false, true);
            }
            
            /// <summary>
            /// Argument-free Json GetAll for LookUpTcsUsuarioRegraTransacao, the last of the Json
            /// GetAll group.
            /// </summary>
            public System.ServiceModel.DomainServices.Client.EntityQuery<LookUpTcsUsuarioRegraTransacao> GetAllJsonLookUpTcsUsuarioRegraTransacaoQuery()
            {
                this.ValidateMethod("GetAllJsonLookUpTcsUsuarioRegraTransacaoQuery", null);
                return base.CreateQuery<LookUpTcsUsuarioRegraTransacao>("GetAllJsonLookUpTcsUsuarioRegraTransacao", null, false, true);
            }
            
            /// <summary>
            /// Non-Json GetAll. It loads into the same set as its Json twin, but hasSideEffects
            /// true sends it as a POST.
            /// </summary>
            public System.ServiceModel.DomainServices.Client.EntityQuery<LookUpTbcGrupoEconomico> GetAllLookUpTbcGrupoEconomicoQuery()
            {
                this.ValidateMethod("GetAllLookUpTbcGrupoEconomicoQuery", null);
                // Only the side-effects flag differs from GetAllJsonLookUpTbcGrupoEconomico; the
                // operation name differs too, so the two map to separate server operations.
                return base.CreateQuery<LookUpTbcGrupoEconomico>("GetAllLookUpTbcGrupoEconomico", null, true, true);
            }
            
            /// <summary>
            /// POST GetAll for LookUpTbcPfj.
            /// </summary>
            public System.ServiceModel.DomainServices.Client.EntityQuery<LookUpTbcPfj> GetAllLookUpTbcPfjQuery()
            {
                this.ValidateMethod("GetAllLookUpTbcPfjQuery", null);
                return base.CreateQuery<LookUpTbcPfj>("GetAllLookUpTbcPfj", null, true, true);
            }
            
            /// <summary>
            /// POST GetAll for LookUpTcsObjeto.
            /// </summary>
            public System.ServiceModel.DomainServices.Client.EntityQuery<LookUpTcsObjeto> GetAllLookUpTcsObjetoQuery()
            {
                this.ValidateMethod("GetAllLookUpTcsObjetoQuery", null);
                return base.CreateQuery<LookUpTcsObjeto>("GetAllLookUpTcsObjeto", null, true, true);
            }
            
            /// <summary>
            /// POST GetAll for LookUpTcsPerfil.
            /// </summary>
            public System.ServiceModel.DomainServices.Client.EntityQuery<LookUpTcsPerfil> GetAllLookUpTcsPerfilQuery()
            {
                this.ValidateMethod("GetAllLookUpTcsPerfilQuery", null);
                return base.CreateQuery<LookUpTcsPerfil>("GetAllLookUpTcsPerfil", null, true, true);
            }
            
            /// <summary>
            /// POST GetAll for LookUpTcsUsuario.
            /// </summary>
            public System.ServiceModel.DomainServices.Client.EntityQuery<LookUpTcsUsuario> GetAllLookUpTcsUsuarioQuery()
            {
                this.ValidateMethod("GetAllLookUpTcsUsuarioQuery", null);
                return base.CreateQuery<LookUpTcsUsuario>("GetAllLookUpTcsUsuario", null, true, true);
            }
            
            /// <summary>
            /// POST GetAll for LookUpTcsUsuarioRegraColuna.
            /// </summary>
            public System.ServiceModel.DomainServices.Client.EntityQuery<LookUpTcsUsuarioRegraColuna> GetAllLookUpTcsUsuarioRegraColunaQuery()
            {
                this.ValidateMethod("GetAllLookUpTcsUsuarioRegraColunaQuery", null);
                return base.CreateQuery<LookUpTcsUsuarioRegraColuna>("GetAllLookUpTcsUsuarioRegraColuna", null, true, true);
            }
            
            /// <summary>
            /// POST GetAll for LookUpTcsUsuarioRegraModulo.
            /// </summary>
            public System.ServiceModel.DomainServices.Client.EntityQuery<LookUpTcsUsuarioRegraModulo> GetAllLookUpTcsUsuarioRegraModuloQuery()
            {
                this.ValidateMethod("GetAllLookUpTcsUsuarioRegraModuloQuery", null);
                return base.CreateQuery<LookUpTcsUsuarioRegraModulo>("GetAllLookUpTcsUsuarioRegraModulo", null, true, true);
            }
            
            /// <summary>
            /// POST GetAll for LookUpTcsUsuarioRegraTransacao, the last argument-free query.
            /// </summary>
            public System.ServiceModel.DomainServices.Client.EntityQuery<LookUpTcsUsuarioRegraTransacao> GetAllLookUpTcsUsuarioRegraTransacaoQuery()
            {
                this.ValidateMethod("GetAllLookUpTcsUsuarioRegraTransacaoQuery", null);
                return base.CreateQuery<LookUpTcsUsuarioRegraTransacao>("GetAllLookUpTcsUsuarioRegraTransacao", null, true, true);
            }
            
            /// <summary>
            /// Single-property lookup. propertyName and serializedPropertyValue are sent as named
            /// parameters, so the dictionary keys must match the server operation's parameter names
            /// exactly. The value is typed as string, so a value of any type must be serialized by
            /// the caller and read back by the server.
            /// </summary>
            public System.ServiceModel.DomainServices.Client.EntityQuery<LookUpTbcGrupoEconomico> GetJsonLookUpTbcGrupoEconomicoQuery(string propertyName, string serializedPropertyValue)
            {
                // Each call builds a fresh dictionary, so queries built earlier keep their own
                // arguments. Add throws on a repeated key, which cannot occur with these two
                // distinct literals.
                System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
                // Null arguments are stored as they are; no null check happens on the client side.
                parameters.Add("propertyName", propertyName);
                parameters.Add("serializedPropertyValue", serializedPropertyValue);
                // Validation runs after the dictionary is filled so that it sees the actual
                // values, and before CreateQuery, so a failed check yields no query object. The
                // parameters carry no validation attributes, so there is little here to reject.
                this.ValidateMethod("GetJsonLookUpTbcGrupoEconomicoQuery", parameters);
                // hasSideEffects is false, so with a GET both strings travel in the request URL. A
                // very long serialized value therefore lengthens the URL.
                return base.CreateQuery<LookUpTbcGrupoEconomico>("GetJsonLookUpTbcGrupoEconomico", parameters, false, true);
            }
            
            /// <summary>
            /// Same single-property lookup for LookUpTbcPfj; the parameter names must stay in step
            /// with the server operation.
            /// </summary>
            public System.ServiceModel.DomainServices.Client.EntityQuery<LookUpTbcPfj> GetJsonLookUpTbcPfjQuery(string propertyName, string serializedPropertyValue)
            {
                System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
                parameters.Add("propertyName", propertyName);
                parameters.Add("serializedPropertyValue", serializedPropertyValue);
                this.ValidateMethod("GetJsonLookUpTbcPfjQuery", parameters);
                return base.CreateQuery<LookUpTbcPfj>("GetJsonLookUpTbcPfj", parameters, false, true);
            }
            
            /// <summary>
            /// Single-property lookup for LookUpTcsObjeto.
            /// </summary>
            public System.ServiceModel.DomainServices.Client.EntityQuery<LookUpTcsObjeto> GetJsonLookUpTcsObjetoQuery(string propertyName, string serializedPropertyValue)
            {
                System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
                parameters.Add("propertyName", propertyName);
                parameters.Add("serializedPropertyValue", serializedPropertyValue);
                this.ValidateMethod("GetJsonLookUpTcsObjetoQuery", parameters);
                return base.CreateQuery<LookUpTcsObjeto>("GetJsonLookUpTcsObjeto", parameters, false, true);
            }
            
            /// <summary>
            /// Single-property lookup for LookUpTcsPerfil.
            /// </summary>
            public System.ServiceModel.DomainServices.Client.EntityQuery<LookUpTcsPerfil> GetJsonLookUpTcsPerfilQuery(string propertyName, string serializedPropertyValue)
            {
                System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
                parameters.Add("propertyName", propertyName);
                parameters.Add("serializedPropertyValue", serializedPropertyValue);
                this.ValidateMethod("GetJsonLookUpTcsPerfilQuery", parameters);
                return base.CreateQuery<LookUpTcsPerfil>("GetJsonLookUpTcsPerfil", parameters, false, true);
            }
            
            /// <summary>
            /// Single-property lookup for LookUpTcsUsuario.
            /// </summary>
            public System.ServiceModel.DomainServices.Client.EntityQuery<LookUpTcsUsuario> GetJsonLookUpTcsUsuarioQuery(string propertyName, string serializedPropertyValue)
            {
                System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
                parameters.Add("propertyName", propertyName);
                parameters.Add("serializedPropertyValue", serializedPropertyValue);
                this.ValidateMethod("GetJsonLookUpTcsUsuarioQuery", parameters);
                return base.CreateQuery<LookUpTcsUsuario>("GetJsonLookUpTcsUsuario", parameters, false, true);
            }
            
            /// <summary>
            /// Single-property lookup for LookUpTcsUsuarioRegraColuna.
            /// </summary>
            public System.ServiceModel.DomainServices.Client.EntityQuery<LookUpTcsUsuarioRegraColuna> GetJsonLookUpTcsUsuarioRegraColunaQuery(string propertyName, string serializedPropertyValue)
            {
                System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
                parameters.Add("propertyName", propertyName);
                parameters.Add("serializedPropertyValue", serializedPropertyValue);
                this.ValidateMethod("GetJsonLookUpTcsUsuarioRegraColunaQuery", parameters);
                return base.CreateQuery<LookUpTcsUsuarioRegraColuna>("GetJsonLookUpTcsUsuarioRegraColuna", parameters, false, true);
            }
            
            /// <summary>
            /// Single-property lookup for LookUpTcsUsuarioRegraModulo.
            /// </summary>
            public System.ServiceModel.DomainServices.Client.EntityQuery<LookUpTcsUsuarioRegraModulo> GetJsonLookUpTcsUsuarioRegraModuloQuery(string propertyName, string serializedPropertyValue)
            {
                System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
                parameters.Add("propertyName", propertyName);
                parameters.Add("serializedPropertyValue", serializedPropertyValue);
                this.ValidateMethod("GetJsonLookUpTcsUsuarioRegraModuloQuery", parameters);
                return base.CreateQuery<LookUpTcsUsuarioRegraModulo>("GetJsonLookUpTcsUsuarioRegraModulo", parameters, false, true);
            }
            
            /// <summary>
            /// Single-property lookup for LookUpTcsUsuarioRegraTransacao, the last of the lookup
            /// group.
            /// </summary>
            public System.ServiceModel.DomainServices.Client.EntityQuery<LookUpTcsUsuarioRegraTransacao> GetJsonLookUpTcsUsuarioRegraTransacaoQuery(string propertyName, string serializedPropertyValue)
            {
                System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
                parameters.Add("propertyName", propertyName);
                parameters.Add("serializedPropertyValue", serializedPropertyValue);
                this.ValidateMethod("GetJsonLookUpTcsUsuarioRegraTransacaoQuery", parameters);
                return base.CreateQuery<LookUpTcsUsuarioRegraTransacao>("GetJsonLookUpTcsUsuarioRegraTransacao", parameters, false, true);
            }
            
            /// <summary>
            /// Paged search. skip and take are operation arguments sent to the server, separate
            /// from any Skip or Take the caller composes onto the returned query. For example, skip
            /// 40 and take 20 reach the server as the integers 40 and 20. Composing .Take(5) as
            /// well adds a second, client-specified limit on top.
            /// </summary>
            public System.ServiceModel.DomainServices.Client.EntityQuery<TcsFiltroExpressaoView> GetJsonPagedTcsFiltroExpressaoViewQuery(string serializedEntitySearch, int skip, int take)
            {
                System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
                parameters.Add("serializedEntitySearch", serializedEntitySearch);
                // The ints are boxed into the object dictionary. Nothing here checks their range
                // and the parameters carry no validation attributes, so negative or zero values
                // reach the server unchanged.
                parameters.Add("skip", skip);
                parameters.Add("take", take);
                // The validation step for the three arguments; the method name string must stay
                // identical to this method's name.
                this.ValidateMethod("GetJsonPagedTcsFiltroExpressaoViewQuery", parameters);
                // Results may be sent as a GET, and all three arguments become named request
                // parameters of GetJsonPagedTcsFiltroExpressaoView.
                return base.CreateQuery<TcsFiltroExpressaoView>("GetJsonPagedTcsFiltroExpressaoView", parameters, false, true);
            }
            
            /// <summary>
            /// Paged search for TcsUsuario. Loaded rows merge into the TcsUsuarios set, so earlier
            /// pages remain in the set unless the caller clears it.
            /// </summary>
            public System.ServiceModel.DomainServices.Client.EntityQuery<TcsUsuario> GetJsonPagedTcsUsuarioQuery(string serializedEntitySearch, int skip, int take)
            {
                System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
                parameters.Add("serializedEntitySearch", serializedEntitySearch);
                parameters.Add("skip", skip);
                parameters.Add("take", take);
                this.ValidateMethod("GetJsonPagedTcsUsuarioQuery", parameters);
                return base.CreateQuery<TcsUsuario>("GetJsonPagedTcsUsuario", parameters, false, true);
            }
            
            /// <summary>
            /// Paged search for TcsUsuarioGpecon, using the same serializedEntitySearch, skip and
            /// take arguments.
            /// </summary>
            public System.ServiceModel.DomainServices.Client.EntityQuery<TcsUsuarioGpecon> GetJsonPagedTcsUsuarioGpeconQuery(string serializedEntitySearch, int skip, int take)
            {
                System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
                parameters.Add("serializedEntitySearch", serializedEntitySearch);
                parameters.Add("skip", skip);
                parameters.Add("take", take);
                this.ValidateMethod("GetJsonPagedTcsUsuarioGpeconQuery", parameters);
                return base.CreateQuery<TcsUsuarioGpecon>("GetJsonPagedTcsUsuarioGpecon", parameters, false, true);
            }
            
            /// <summary>
            /// Paged search for TcsUsuarioPerfil.
            /// </summary>
            public System.ServiceModel.DomainServices.Client.EntityQuery<TcsUsuarioPerfil> GetJsonPagedTcsUsuarioPerfilQuery(string serializedEntitySearch, int skip, int take)
            {
                System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
                parameters.Add("serializedEntitySearch", serializedEntitySearch);
                parameters.Add("skip", skip);
                parameters.Add("take", take);
                this.ValidateMethod("GetJsonPagedTcsUsuarioPerfilQuery", parameters);
                return base.CreateQuery<TcsUsuarioPerfil>("GetJsonPagedTcsUsuarioPerfil", parameters, false, true);
            }
            
            /// <summary>
            /// Paged search for TcsUsuarioRegraColuna.
            /// </summary>
            public System.ServiceModel.DomainServices.Client.EntityQuery<TcsUsuarioRegraColuna> GetJsonPagedTcsUsuarioRegraColunaQuery(string serializedEntitySearch, int skip, int take)
            {
                System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
                parameters.Add("serializedEntitySearch", serializedEntitySearch);
                parameters.Add("skip", skip);
                parameters.Add("take", take);
                this.ValidateMethod("GetJsonPagedTcsUsuarioRegraColunaQuery", parameters);
                return base.CreateQuery<TcsUsuarioRegraColuna>("GetJsonPagedTcsUsuarioRegraColuna", parameters, false, true);
            }
            
            /// <summary>
            /// Paged search for TcsUsuarioRegraModulo.
            /// </summary>
            public System.ServiceModel.DomainServices.Client.EntityQuery<TcsUsuarioRegraModulo> GetJsonPagedTcsUsuarioRegraModuloQuery(string serializedEntitySearch, int skip, int take)
            {
                System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
                parameters.Add("serializedEntitySearch", serializedEntitySearch);
                parameters.Add("skip", skip);
                parameters.Add("take", take);
                this.ValidateMethod("GetJsonPagedTcsUsuarioRegraModuloQuery", parameters);
                return base.CreateQuery<TcsUsuarioRegraModulo>("GetJsonPagedTcsUsuarioRegraModulo", parameters, false, true);
            }
            
            /// <summary>
            /// Paged search for TcsUsuarioRegraTransacao.
            /// </summary>
            public System.ServiceModel.DomainServices.Client.EntityQuery<TcsUsuarioRegraTransacao> GetJsonPagedTcsUsuarioRegraTransacaoQuery(string serializedEntitySearch, int skip, int take)
            {
                System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
                parameters.Add("serializedEntitySearch", serializedEntitySearch);
                parameters.Add("skip", skip);
                parameters.Add("take", take);
                this.ValidateMethod("GetJsonPagedTcsUsuarioRegraTransacaoQuery", parameters);
                return base.CreateQuery<TcsUsuarioRegraTransacao>("GetJsonPagedTcsUsuarioRegraTransacao", parameters, false, true);
            }
            
            /// <summary>
            /// Paged search for TcsUsuarioTransacaoFiltro, the last factory method. Like the
            /// others, it builds a fresh argument dictionary, validates it, and returns a
            /// composable side-effect-free query.
            /// </summary>
            public System.ServiceModel.DomainServices.Client.EntityQuery<TcsUsuarioTransacaoFiltro> GetJsonPagedTcsUsuarioTransacaoFiltroQuery(string serializedEntitySearch, int skip, int take)
            {
                System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
                parameters.Add("serializedEntitySearch", serializedEntitySearch);
                parameters.Add("skip", skip);
                parameters.Add("take", take);
                // The name passed to ValidateMethod must match this method, just as in every
                // factory above.
                this.ValidateMethod("GetJsonPagedTcsUsuarioTransacaoFiltroQuery", parameters);
                // The operation name is the method name without the Query suffix, and the server
                // must expose it with these three parameter names.
                return base.CreateQuery<TcsUsuarioTransacaoFiltro>("GetJsonPagedTcsUsuarioTransacaoFiltro", parameters, false, true);
            }
        }
    }
