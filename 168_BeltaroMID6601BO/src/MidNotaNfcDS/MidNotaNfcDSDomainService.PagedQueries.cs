/*
 * Serves paged, read-only views of three record kinds (NFC note logs, NFC events and note lots)
 * and a row count for events. Each paged query runs the same pipeline: an authorization step
 * guarded by IsSecure, then FilterExpressionFields to limit the serialized search to a fixed list
 * of fields, then a separate per-entity domain service built on the same GetEDM() context and
 * Headers. That service's result is ordered, projected into this service's own record shape and
 * cut to one page with Skip and Take. The GetJsonPaged variants only delegate to the matching
 * GetPaged method. IsSecure is the shared state: once one check passes on an instance, later calls
 * on it and the inner services it creates skip their own checks.
 */
#pragma warning disable 1591

namespace Beltaro.MID6601.BO.MidNotaNfcDS
{
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.Data;
    using System.Linq;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;
    using System.ServiceModel.DomainServices.EntityFramework;

    using Beltaro.MID6601.BO;
    using Beltaro.MID6601.EDM;
    
        public partial class MidNotaNfcDSDomainService : LinqToEntitiesDomainService<MID6601>, Beltaro.Data.IDataServiceContext
        {
            #region Querys

    	                    /// <summary>
    	    /// Refresh de MidNotaNfcLog
    	    /// </summary>
            
            [MidNotaNfcLogQueryCustomAuthorization()]
                        
            [QueryAttribute(HasSideEffects = true)]
            
            [MidNotaNfcLogQueryCustomAuthorizationAuto()]
            public IQueryable<Beltaro.MID6601.BO.MidNotaNfcDS.MidNotaNfcLog> GetPagedMidNotaNfcLog(string serializedEntitySearch, int skip, int take)
            {
            	#region Execuo de autorizao customizada
                // IsSecure already true means a check on this instance has passed or the creator
                // set it, so the block is skipped and no authorization runs here.
                if (!this.IsSecure)
                {
                    // The name is wrapped in commas before the lookup so only whole names match.
                    // For example, "GetPagedMidNotaNfcLog" becomes ",GetPagedMidNotaNfcLog," and
                    // is found, but "GetPaged" becomes ",GetPaged," and is not. When the current
                    // operation is one of these two, the empty branch runs no check and leaves
                    // IsSecure false.
                    if (this.AuthorizationContext != null && 
                        this.ServiceContext != null && 
                        this.ServiceContext.Operation != null && 
                        ",GetPagedMidNotaNfcLog,GetJsonPagedMidNotaNfcLog,".Contains("," + this.ServiceContext.Operation.Name + ","))
                    {
                    }
                    else
                    {
                        // Reached when there is no authorization or service context, or when this
                        // method is called from an operation other than the two listed. The Auto
                        // attribute's check is then run by hand against this service instance.
                        var autorizationResult = new MidNotaNfcLogQueryCustomAuthorizationAutoAttribute().Authorize(this);
                        if (autorizationResult != AuthorizationResult.Allowed)
                        {
                            // Any result other than Allowed stops the call here with the result's
                            // message. This happens before any search filtering or query building.
                            throw new DomainException(autorizationResult.ErrorMessage);
                        }
                        // Set only after a successful check. It is copied into the inner service
                        // below and is seen by later calls on this instance.
                        this.IsSecure = true;
                    }
                }
            	#endregion

    			#region Filtro obrigatrio
    			/*Por padro a entidade  filtrada automaticamente na expresso da entidade principal atravs do EntitySearch.FilterExpressionFields. */

    			#endregion
    			
    			#region Verificao do EntitySearch
    			serializedEntitySearch = Beltaro.Tools.EntitySearch.FilterExpressionFields(serializedEntitySearch, "MidNotaNfcLog", "MidNotaNfcLog", 0, 
                new [] 
    			{
    				"CodStatusLog#CodStatus",
    				"CodStatusNota#CodStatusNota",
    				"DataEnvioEmail#DataEnvioEmail",
    				"DataEnvioMov#DataEnvioMov",
    				"DataLote#DataLote",
    				"DataRetornoEmail#DataRetornoEmail",
    				"DataRetornoMov#DataRetornoMov",
    				"DescrServico#DescrServico",
    				"DescrServicoTipo#DescrServicoTipo",
    				"DescrStatusLog#DescrStatus",
    				"DescrStatusNota#DescrStatusNota",
    				"EmailEnvio#EmailEnvio",
    				"IdNota#IdNota",
    				"IdNotaCc#IdNotaCc",
    				"IdServicoDetalhe#IdServicoDetalhe",
    				"IdToken#IdToken",
    				"LxGrupoServico#LxGrupoServico",
    				"NrRecibo#NrRecibo",
    				"QtdeEnvio#QtdeEnvio",
    				"Correcao#Correcao",
    				"IdNotaNfcLog#IdNotaNfcLog",
    				"IdServicoTipo#IdServicoTipo",
    				"Token#Token",
    				"VersaoSchema#VersaoSchema",
    				"XmlLote#XmlLote",
    				"XmlRetorno#XmlRetorno"
                });
    			#endregion
    			
                #region Instanciao do DomainService
                // The inner log service is built on the EDM from GetEDM() and on this service's
                // Headers. It gets the current IsSecure, so a check that passed above is not
                // repeated inside it.
                var midNotaNfcDSDomainService = new Beltaro.MID6601.BO.MidNotaNfcLogDS.MidNotaNfcLogDSDomainService(GetEDM(), this.Headers)
                {
            		IsSecure = this.IsSecure
            	};
                #endregion
                
    			//Verificar no EntitySearch o dbSetProperty #MidNotaNfcLog que j serve como argumento para realizar a Expression no DomainService da entidade
    			//e o IsAssociationCalling = 0, especificando que este DomainService foi instanciado a partir da entidade principal.
    			var midNotaNfcLogQuery = midNotaNfcDSDomainService.GetMidNotaNfcLogByEntitySearchNoAssociations(serializedEntitySearch).OrderBy(MidNotaNfcLog_Rep1 => MidNotaNfcLog_Rep1.CodStatus);
                
                #region Retorno na Select com propriedades exatas da mtodo
                // The query is ordered by CodStatus before Skip, because LINQ to Entities rejects
                // Skip on an unordered query. With skip 40 and take 20 the result is the 41st to
                // 60th rows in CodStatus order. The projection follows the "Name#Column" pairs of
                // the filter list, so CodStatus is returned as CodStatusLog and DescrStatus as
                // DescrStatusLog. Fields such as Token, XmlLote and XmlRetorno can be filtered on
                // but are not returned. Nothing reaches the database until the caller enumerates
                // the result.
                return
                    midNotaNfcLogQuery
    				.Select(MidNotaNfcLog_Rep1 => new Beltaro.MID6601.BO.MidNotaNfcDS.MidNotaNfcLog
    				{

    					CodStatusLog = MidNotaNfcLog_Rep1.CodStatus,
    					CodStatusNota = MidNotaNfcLog_Rep1.CodStatusNota,
    					DataEnvioEmail = MidNotaNfcLog_Rep1.DataEnvioEmail,
    					DataEnvioMov = MidNotaNfcLog_Rep1.DataEnvioMov,
    					DataLote = MidNotaNfcLog_Rep1.DataLote,
    					DataRetornoEmail = MidNotaNfcLog_Rep1.DataRetornoEmail,
    					DataRetornoMov = MidNotaNfcLog_Rep1.DataRetornoMov,
    					DescrServico = MidNotaNfcLog_Rep1.DescrServico,
    					DescrServicoTipo = MidNotaNfcLog_Rep1.DescrServicoTipo,
    					DescrStatusLog = MidNotaNfcLog_Rep1.DescrStatus,
    					DescrStatusNota = MidNotaNfcLog_Rep1.DescrStatusNota,
    					EmailEnvio = MidNotaNfcLog_Rep1.EmailEnvio,
    					IdNota = MidNotaNfcLog_Rep1.IdNota,
    					IdNotaCc = MidNotaNfcLog_Rep1.IdNotaCc,
    					IdServicoDetalhe = MidNotaNfcLog_Rep1.IdServicoDetalhe,
    					IdToken = MidNotaNfcLog_Rep1.IdToken,
    					LxGrupoServico = MidNotaNfcLog_Rep1.LxGrupoServico,
    					NrRecibo = MidNotaNfcLog_Rep1.NrRecibo,
    					QtdeEnvio = MidNotaNfcLog_Rep1.QtdeEnvio
                    })
    		        .Skip(skip).Take(take);
                #endregion
            }
            #endregion

            #region Querys

    	                    /// <summary>
    	    /// Refresh de MidNotaNfcEvento
    	    /// </summary>
            
            [MidNotaNfcEventoQueryCustomAuthorization()]
            
            [QueryAttribute(HasSideEffects = false)]
            
            [MidNotaNfcEventoQueryCustomAuthorizationAuto()]
            public IQueryable<Beltaro.MID6601.BO.MidNotaNfcDS.MidNotaNfcEvento> GetJsonPagedMidNotaNfcEvento(string serializedEntitySearch, int skip, int take)
            {
                // Delegates without a check of its own. Its name is in the paged method's list, so
                // when called as this operation the manual check is skipped there as well. Being
                // declared without side effects, it can be sent as a plain GET, while the paged
                // method is sent as a POST.
                return this.GetPagedMidNotaNfcEvento(serializedEntitySearch, skip, take);
            }

                    /// <summary>
    	    /// Refresh de MidNotaNfcEvento
    	    /// </summary>
            
            [MidNotaNfcEventoQueryCustomAuthorization()]
                        
            [QueryAttribute(HasSideEffects = true)]
            
            [MidNotaNfcEventoQueryCustomAuthorizationAuto()]
            public IQueryable<Beltaro.MID6601.BO.MidNotaNfcDS.MidNotaNfcEvento> GetPagedMidNotaNfcEvento(string serializedEntitySearch, int skip, int take)
            {
            	#region Execuo de autorizao customizada
                // Same guard as the log query: an instance already marked secure skips the whole
                // authorization block.
                if (!this.IsSecure)
                {
                    // Only these two event operation names bypass the manual check. The comma
                    // wrapping prevents partial-name matches, as in the log query.
                    if (this.AuthorizationContext != null && 
                        this.ServiceContext != null && 
                        this.ServiceContext.Operation != null && 
                        ",GetPagedMidNotaNfcEvento,GetJsonPagedMidNotaNfcEvento,".Contains("," + this.ServiceContext.Operation.Name + ","))
                    {
                    }
                    else
                    {
                        // Runs the event Auto attribute's check by hand when the call did not
                        // arrive as one of the listed event operations.
                        var autorizationResult = new MidNotaNfcEventoQueryCustomAuthorizationAutoAttribute().Authorize(this);
                        if (autorizationResult != AuthorizationResult.Allowed)
                        {
                            // A denied result throws before the event search is filtered or
                            // queried.
                            throw new DomainException(autorizationResult.ErrorMessage);
                        }
                        // After this, the event service created below inherits the passed state
                        // through IsSecure.
                        this.IsSecure = true;
                    }
                }
            	#endregion

    			#region Filtro obrigatrio
    			/*Por padro a entidade  filtrada automaticamente na expresso da entidade principal atravs do EntitySearch.FilterExpressionFields. */

    			#endregion
    			
    			#region Verificao do EntitySearch
    			serializedEntitySearch = Beltaro.Tools.EntitySearch.FilterExpressionFields(serializedEntitySearch, "MidNotaNfcEvento", "MidNotaNfcEvento", 0, 
                new [] 
    			{
    				"DescrServicoTipo#DescrServicoTipo",
    				"IdNota#IdNota",
    				"IdServicoDetalhe#IdServicoDetalhe",
    				"LxGrupoServico#LxGrupoServico",
    				"ProtocoloEvento#ProtocoloEvento",
    				"XmlEventoDistribuicao#XmlEventoDistribuicao"
                });
    			#endregion
    			
                #region Instanciao do DomainService
                // Shares this service's EDM and Headers, so the event query runs on the same
                // context as the other queries built by this instance.
                var midNotaNfcEventoDSDomainService = new Beltaro.MID6601.BO.MidNotaNfcEventoDS.MidNotaNfcEventoDSDomainService(GetEDM(), this.Headers)
                {
            		IsSecure = this.IsSecure
            	};
                #endregion
                
    			//Verificar no EntitySearch o dbSetProperty #MidNotaNfcEvento que j serve como argumento para realizar a Expression no DomainService da entidade
    			//e o IsAssociationCalling = 0, especificando que este DomainService foi instanciado a partir da entidade principal.
    			var midNotaNfcEventoQuery = midNotaNfcEventoDSDomainService.GetMidNotaNfcEventoByEntitySearchNoAssociations(serializedEntitySearch).OrderBy(MidNotaNfcEvento_Rep2 => MidNotaNfcEvento_Rep2.DescrServicoTipo);
                
                #region Retorno na Select com propriedades exatas da mtodo
                // Rows are ordered only by DescrServicoTipo before Skip and Take, so rows that
                // share a DescrServicoTipo have no further sort key between pages. All six
                // filterable fields are also projected, so every field a client can filter on is
                // returned.
                return
                    midNotaNfcEventoQuery
    				.Select(MidNotaNfcEvento_Rep2 => new Beltaro.MID6601.BO.MidNotaNfcDS.MidNotaNfcEvento
    				{

    					DescrServicoTipo = MidNotaNfcEvento_Rep2.DescrServicoTipo,
    					IdNota = MidNotaNfcEvento_Rep2.IdNota,
    					IdServicoDetalhe = MidNotaNfcEvento_Rep2.IdServicoDetalhe,
    					LxGrupoServico = MidNotaNfcEvento_Rep2.LxGrupoServico,
    					ProtocoloEvento = MidNotaNfcEvento_Rep2.ProtocoloEvento,
    					XmlEventoDistribuicao = MidNotaNfcEvento_Rep2.XmlEventoDistribuicao
                    })
    		        .Skip(skip).Take(take);
                #endregion
            }
            #endregion

            #region Querys

    	                    /// <summary>
    	    /// Refresh de MidNotaLote
    	    /// </summary>
            
            [MidNotaLoteQueryCustomAuthorization()]
            
            [QueryAttribute(HasSideEffects = false)]
            
            [MidNotaLoteQueryCustomAuthorizationAuto()]
            public IQueryable<Beltaro.MID6601.BO.MidNotaNfcDS.MidNotaLote> GetJsonPagedMidNotaLote(string serializedEntitySearch, int skip, int take)
            {
                // Delegates to GetPagedMidNotaLote, whose authorization list includes this name.
                // Declared without side effects, unlike the method it calls.
                return this.GetPagedMidNotaLote(serializedEntitySearch, skip, take);
            }

                    /// <summary>
    	    /// Refresh de MidNotaLote
    	    /// </summary>
                        
            [QueryAttribute(HasSideEffects = true)]
            
            [MidNotaLoteQueryCustomAuthorization()]
                        
            [MidNotaLoteQueryCustomAuthorizationAuto()]
            public IQueryable<Beltaro.MID6601.BO.MidNotaNfcDS.MidNotaLote> GetPagedMidNotaLote(string serializedEntitySearch, int skip, int take)
            {
            	#region Execuo de autorizao customizada
                // Lot queries use the same IsSecure guard, so an instance that has passed any
                // check skips this one.
                if (!this.IsSecure)
                {
                    // Lets calls made as either lot operation skip the manual check, matching
                    // whole comma-delimited names only.
                    if (this.AuthorizationContext != null && 
                        this.ServiceContext != null && 
                        this.ServiceContext.Operation != null && 
                        ",GetPagedMidNotaLote,GetJsonPagedMidNotaLote,".Contains("," + this.ServiceContext.Operation.Name + ","))
                    {
                    }
                    else
                    {
                        // Manual lot check for calls that did not arrive as a listed lot operation
                        // or that lack an authorization or service context.
                        var autorizationResult = new MidNotaLoteQueryCustomAuthorizationAutoAttribute().Authorize(this);
                        if (autorizationResult != AuthorizationResult.Allowed)
                        {
                            // Aborts with the authorization message before the lot search is
                            // touched.
                            throw new DomainException(autorizationResult.ErrorMessage);
                        }
                        // Marks the instance secure so the lot service below and any later call
                        // skip the check.
                        this.IsSecure = true;
                    }
                }
            	#endregion

    			#region Filtro obrigatrio
    			/*Por padro a entidade  filtrada automaticamente na expresso da entidade principal atravs do EntitySearch.FilterExpressionFields. */

    			#endregion
    			
    			#region Verificao do EntitySearch
    			serializedEntitySearch = Beltaro.Tools.EntitySearch.FilterExpressionFields(serializedEntitySearch, "MidNotaLote", "MidNotaLote", 0, 
                new [] 
    			{
    				"DataLote#DataLote",
    				"DescrServicoTipo#DescrServicoTipo",
    				"IdNota#IdNota",
    				"IdNotaLote#IdNotaLote",
    				"IdServicoDetalhe#IdServicoDetalhe",
    				"LxGrupoServico#LxGrupoServico",
    				"LxStatusLote#LxStatusLote",
    				"NrRecibo#NrRecibo",
    				"CnpjCpf#CnpjCpf",
    				"DescGrupoEconomico#DescGrupoEconomico",
    				"DescrProduto#DescrProduto",
    				"DescrServico#DescrServico",
    				"IdCadastro#IdCadastro",
    				"IdGpecon#IdGpecon",
    				"IdMidPfj#IdMidPfj",
    				"IdNotaCc#IdNotaCc",
    				"IdProduto#IdProduto",
    				"IdServico#IdServico",
    				"IdServicoTipo#IdServicoTipo",
    				"IdToken#IdToken",
    				"NfEmissao#NfEmissao",
    				"NomeFantasiaApelido#NomeFantasiaApelido",
    				"XmlLote#XmlLote"
                });
    			#endregion
    			
                #region Instanciao do DomainService
                // The lot service is built the same way as the others and receives the current
                // IsSecure, on the shared EDM and Headers.
                var midNotaLoteDSDomainService = new Beltaro.MID6601.BO.MidNotaLoteDS.MidNotaLoteDSDomainService(GetEDM(), this.Headers)
                {
            		IsSecure = this.IsSecure
            	};
                #endregion
                
    			//Verificar no EntitySearch o dbSetProperty #MidNotaLote que j serve como argumento para realizar a Expression no DomainService da entidade
    			//e o IsAssociationCalling = 0, especificando que este DomainService foi instanciado a partir da entidade principal.
    			var midNotaLoteQuery = midNotaLoteDSDomainService.GetMidNotaLoteByEntitySearchNoAssociations(serializedEntitySearch).OrderBy(MidNotaLote_Rep2 => MidNotaLote_Rep2.DataLote).ThenBy(MidNotaLote_Rep2 => MidNotaLote_Rep2.IdNotaLote);
                
                #region Retorno na Select com propriedades exatas da mtodo
                // The rows are ordered by DataLote, then IdNotaLote, before paging. Some fields are accepted by the
                // filter list but left out of this projection, such as CnpjCpf and XmlLote. So the
                // client can filter on them even though it never receives them.
                return
                    midNotaLoteQuery
    				.Select(MidNotaLote_Rep2 => new Beltaro.MID6601.BO.MidNotaNfcDS.MidNotaLote
    				{

    					DataLote = MidNotaLote_Rep2.DataLote,
    					DescrServicoTipo = MidNotaLote_Rep2.DescrServicoTipo,
    					IdNota = MidNotaLote_Rep2.IdNota,
    					IdNotaLote = MidNotaLote_Rep2.IdNotaLote,
    					IdServicoDetalhe = MidNotaLote_Rep2.IdServicoDetalhe,
    					LxGrupoServico = MidNotaLote_Rep2.LxGrupoServico,
    					LxStatusLote = MidNotaLote_Rep2.LxStatusLote,
    					NrRecibo = MidNotaLote_Rep2.NrRecibo
                    })
    		        .Skip(skip).Take(take);
                #endregion
            }
            #endregion

            #region MidNotaNfcAux
            [InvokeAttribute(HasSideEffects = true)]
            public int GetMidNotaNfcAuxCounting(string serializedEntitySearch)
            {
                return 1;
            }
            #endregion

		    #region MidNotaNfcLog
            [InvokeAttribute(HasSideEffects = true)]
            public int GetMidNotaNfcLogCounting(string serializedEntitySearch)
            {
                return 1;
            }
            #endregion
            #region MidNotaNfcEvento
            /// <summary>
            /// Applies the same six-field filter as GetPagedMidNotaNfcEvento, so the count and the
            /// pages describe the same set of rows. Unlike the paged method, it has no manual
            /// authorization block in its body.
            /// </summary>
            [InvokeAttribute(HasSideEffects = true)]
            [MidNotaNfcEventoQueryCustomAuthorization()]
            [MidNotaNfcEventoQueryCustomAuthorizationAuto()]
            public int GetMidNotaNfcEventoCounting(string serializedEntitySearch)
            {
                //Por padro a entidade  filtrada automaticamente na expresso da entidade principal atravs do EntitySearch.FilterExpressionFields.
                
                serializedEntitySearch = Beltaro.Tools.EntitySearch.FilterExpressionFields(serializedEntitySearch, "MidNotaNfcEvento", "MidNotaNfcEvento", 0, 
                new [] 
    			{
    				"DescrServicoTipo#DescrServicoTipo",
    				"IdNota#IdNota",
    				"IdServicoDetalhe#IdServicoDetalhe",
    				"LxGrupoServico#LxGrupoServico",
    				"ProtocoloEvento#ProtocoloEvento",
    				"XmlEventoDistribuicao#XmlEventoDistribuicao"
                });
                
                // The count's own attributes check the caller; IsSecure is passed on as it is, so
                // whether the inner service checks again depends on the value IsSecure already has.
                var midNotaNfcEventoDSDomainService = new Beltaro.MID6601.BO.MidNotaNfcEventoDS.MidNotaNfcEventoDSDomainService(GetEDM(), this.Headers)
                {
            		IsSecure = this.IsSecure
            	};
                
                // No OrderBy is applied, because the result is only counted and not paged.
                var midNotaNfcEventoQuery = midNotaNfcEventoDSDomainService.GetMidNotaNfcEventoByEntitySearchNoAssociations(serializedEntitySearch);
                
                // Unlike the paged methods, this runs the query at once and returns a number. Skip
                // and Take are not applied, so 57 matching events give 57 whatever page size the
                // client uses.
                return
                    midNotaNfcEventoQuery
                    .Select(MidNotaNfcEvento_Rep2 => 1)
                    .Count();
            }
            #endregion
        }
    }
