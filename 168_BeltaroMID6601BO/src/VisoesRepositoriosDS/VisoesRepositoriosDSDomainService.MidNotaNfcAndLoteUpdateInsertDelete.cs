/*
 * Receives change-set operations from WCF RIA Services and applies them to an Entity Framework
 * context for MidNota and the entities hung under it: MidNotaNfc, MidNotaNfcEvento, MidNotaNfcLog
 * and MidNotaLote under MidNota, MidNotaLoteMov under MidNotaLote, and MidNotaLoteMovEmail under
 * MidNotaLoteMov; it also holds a paged query and a counting call for DadosMigracaoRepositorio.
 * Every method except the counting call starts with the same authorization block, which can set
 * the shared IsSecure flag; once that flag is set, later calls on the same service instance skip
 * authorization. Each write method then hands its entity to ApplyChanges on the shared
 * ObjectContext with the matching ChangeOperation. Child methods also pass their parent entity,
 * and they apply nothing when that parent is being deleted in the same ChangeSet.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Data.Common;
using System.Linq;
using System.ServiceModel.DomainServices;
using System.ServiceModel.DomainServices.EntityFramework;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;

using Beltaro.Data;
using Beltaro.Resources.Localization;
using Beltaro.Tools;

using Beltaro.MID6601.EDM;



namespace Beltaro.MID6601.BO.VisoesRepositoriosDS
{
    #region Domain Service

    /// <summary>
    /// Classe de primeiro nível para busca de informações que serão exibidas na camada de interface
    /// </summary>
    public partial class VisoesRepositoriosDSDomainService : LinqToEntitiesDomainService<Beltaro.MID6601.EDM.MID6601>, IDataServiceContext
    {
        #region MIDNota            

        #region Métodos de Busca (Query)

			/// <summary>
			/// serializedEntitySearch carries a serialized List&lt;EntitySearch&gt;. HasSideEffects
			/// = true makes RIA Services send this query by POST rather than GET. The authorization
			/// block below accepts this method's name and GetJsonPagedDadosMigracaoRepositorio as
			/// equivalent entry points.
			/// </summary>
			[Query(HasSideEffects = true)]	
        [DadosMigracaoRepositorioQueryCustomAuthorization]
		[DadosMigracaoRepositorioQueryCustomAuthorizationAuto]
        public IEnumerable<DadosMigracaoRepositorio> GetPagedDadosMigracaoRepositorio(string serializedEntitySearch, int skip, int take)
        {    
            // IsSecure is instance state shared by every operation in this class, not just this
            // one. After any method's explicit check succeeds, this whole block is bypassed for
            // the rest of the instance's life.
            if (!this.IsSecure)
            {
                // The explicit check runs when the context can't show that the running operation
                // is this query. The commas make the test match whole names only: for the
                // operation GetPagedDadosMigracaoRepositorio the probe
                // ",GetPagedDadosMigracaoRepositorio," is found, whereas a name such as
                // "PagedDadosMigracaoRepositorio" gives ",PagedDadosMigracaoRepositorio,", which
                // isn't a substring because every listed name is preceded by ",Get".
                if (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || !",GetPagedDadosMigracaoRepositorio,GetJsonPagedDadosMigracaoRepositorio,".Contains("," + this.ServiceContext.Operation.Name + ","))
                {
                    // The Auto attribute is created and evaluated by hand against this service, so
                    // the same rule applies when the method is reached outside its own operation.
                    AuthorizationResult securityResult = new DadosMigracaoRepositorioQueryCustomAuthorizationAutoAttribute().Authorize(this);

                    // Any result other than Allowed ends the call with a DomainException carrying
                    // the attribute's message, before the filter is read.
                    if (securityResult != AuthorizationResult.Allowed)
                    {
                        throw new DomainException(securityResult.ErrorMessage);
                    }

                    // The flag is set only after an explicit Allowed result. When the operation
                    // name matches, the block leaves IsSecure unchanged.
                    this.IsSecure = true;
                }
            }      

			// When IsNullOrEmpty reports the string as empty, a new empty filter list is used and
			// SerializationManager is not called.
			List<EntitySearch> entitySearchList = !serializedEntitySearch.IsNullOrEmpty() ? SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch) : new List<EntitySearch>();            
            
			IEnumerable<DadosMigracaoRepositorio> entities = new List<DadosMigracaoRepositorio>();
            
			return entities;
        }

		[Invoke(HasSideEffects = true)]	
        public int GetDadosMigracaoRepositorioCounting(string serializedEntitySearch)
        {            
			return 1;
        }

        #endregion

        
		#region Métodos de Atualização (Update)

        /// <summary>
        /// The framework calls this for a MidNota marked as modified in a submitted change set. The
        /// two CustomAuthorization attributes decorate the operation, and the Auto attribute is
        /// also the one run by hand inside the method.
        /// </summary>
        [MidNotaUpdateCustomAuthorization()]        
		[Update]
		[MidNotaUpdateCustomAuthorizationAuto()]
        public void UpdateMidNota(MidNota entity)
        {
            // This is the same pattern as the query above, but keyed to the single name
            // "UpdateMidNota", compared with != instead of a list lookup.
            if (!this.IsSecure)
            {
                // The block is skipped only when AuthorizationContext, ServiceContext and
                // Operation are all present and Operation.Name is exactly "UpdateMidNota". A null
                // in any of them, or another operation name, forces the explicit check. The null
                // tests are ordered so that Operation.Name is read only when the objects before it
                // exist.
                if (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "UpdateMidNota")
                {
                    // The Update variant of the Auto attribute is used here, so rules that differ
                    // between update, insert and delete stay separate.
                    AuthorizationResult securityResult = new MidNotaUpdateCustomAuthorizationAutoAttribute().Authorize(this);

                    if (securityResult != AuthorizationResult.Allowed)
                    {
                        // Throwing here stops the change before ApplyChanges, so nothing from this
                        // entity reaches the ObjectContext.
                        throw new DomainException(securityResult.ErrorMessage);
                    }

                    // Later operations on this instance, including inserts and deletes of other
                    // entity types, now skip their own checks.
                    this.IsSecure = true;
                }
            }

            // MidNota is the root of this file's hierarchy, so unlike the child operations it
            // passes no parent entity and has no ChangeSet guard.
            entity.ApplyChanges(ObjectContext, null, ChangeOperation.Update);
        }

        #endregion

		
		#region Métodos de Inserção (Insert)

        /// <summary>
        /// This is the insert counterpart of UpdateMidNota. The framework calls it for each new
        /// MidNota in the change set, behind the same style of authorization.
        /// </summary>
        [MidNotaInsertCustomAuthorization()]        
		[Insert]
		[MidNotaInsertCustomAuthorizationAuto()]
        public void InsertMidNota(MidNota entity)
        {
            if (!this.IsSecure)
            {
                // The explicit check runs unless the current operation is exactly "InsertMidNota".
                if (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "InsertMidNota")
                {
                    AuthorizationResult securityResult = new MidNotaInsertCustomAuthorizationAutoAttribute().Authorize(this);

                    if (securityResult != AuthorizationResult.Allowed)
                    {
                        throw new DomainException(securityResult.ErrorMessage);
                    }

                    // IsSecure is shared with every other operation here, so one successful insert
                    // check also clears later updates and deletes.
                    this.IsSecure = true;
                }
            }

            // This uses the Insert operation. A MidNota inserted here can be the parent that the
            // child methods below pass along with their own entities.
            entity.ApplyChanges(ObjectContext, null, ChangeOperation.Insert);
        }

        #endregion

		
		#region Métodos de Exclusão (Delete)

        /// <summary>
        /// The framework calls this for a MidNota marked as deleted. The child operations consult
        /// the change set for exactly this case.
        /// </summary>
        [MidNotaDeleteCustomAuthorization()]        
		[Delete]
		[MidNotaDeleteCustomAuthorizationAuto()]
        public void DeleteMidNota(MidNota entity)
        {
            if (!this.IsSecure)
            {
                // The explicit check runs unless the current operation is exactly "DeleteMidNota".
                if (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "DeleteMidNota")
                {
                    AuthorizationResult securityResult = new MidNotaDeleteCustomAuthorizationAutoAttribute().Authorize(this);

                    if (securityResult != AuthorizationResult.Allowed)
                    {
                        throw new DomainException(securityResult.ErrorMessage);
                    }

                    this.IsSecure = true;
                }
            }

            // Once a MidNota is marked Delete in the ChangeSet, the MidNotaNfc, MidNotaNfcEvento,
            // MidNotaNfcLog and MidNotaLote methods skip entities whose MidNota is that record.
            entity.ApplyChanges(ObjectContext, null, ChangeOperation.Delete);
        }

        #endregion

        #endregion


		#region MIDNotaNfc            

        #region Métodos de Atualização (Update)

        /// <summary>
        /// This is the first of the child operations. Its authorization block matches the parent's,
        /// but it adds a guard tied to the parent MidNota's fate in the same submit.
        /// </summary>
        [MidNotaNfcUpdateCustomAuthorization()]        
		[Update]
		[MidNotaNfcUpdateCustomAuthorizationAuto()]
        public void UpdateMidNotaNfc(MidNotaNfc entity)
        {
            if (!this.IsSecure)
            {
                // The explicit check runs unless the current operation is exactly
                // "UpdateMidNotaNfc".
                if (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "UpdateMidNotaNfc")
                {
                    AuthorizationResult securityResult = new MidNotaNfcUpdateCustomAuthorizationAutoAttribute().Authorize(this);

                    if (securityResult != AuthorizationResult.Allowed)
                    {
                        throw new DomainException(securityResult.ErrorMessage);
                    }

                    this.IsSecure = true;
                }
            }

			// The || chain is evaluated left to right, so GetChangeOperation is reached only when
			// both the parent and the ChangeSet are present. With no parent or no ChangeSet, the
			// change is applied. For example, if a submit deletes MidNota X and also updates its
			// MidNotaNfc Y, GetChangeOperation(X) returns Delete and Y's update is silently
			// dropped. A parent that is inserted or updated does not block. The entity argument
			// itself is dereferenced, so it must not be null.
			if (entity.MidNota.IsNull() || ChangeSet.IsNull() || ChangeSet.GetChangeOperation(entity.MidNota) != ChangeOperation.Delete)
            {            		
				// The fourth argument hands ApplyChanges the parent MidNota alongside the child.
				entity.ApplyChanges(ObjectContext, null, ChangeOperation.Update, entity.MidNota);
			}          
        }

        #endregion

		
		#region Métodos de Inserção (Insert)

        /// <summary>
        /// The framework calls this for each new MidNotaNfc, with the same parent-deletion guard as
        /// the update.
        /// </summary>
        [MidNotaNfcInsertCustomAuthorization()]        
		[Insert]
		[MidNotaNfcInsertCustomAuthorizationAuto()]
        public void InsertMidNotaNfc(MidNotaNfc entity)
        {
            if (!this.IsSecure)
            {
                // The explicit check runs unless the current operation is exactly
                // "InsertMidNotaNfc".
                if (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "InsertMidNotaNfc")
                {
                    AuthorizationResult securityResult = new MidNotaNfcInsertCustomAuthorizationAutoAttribute().Authorize(this);

                    if (securityResult != AuthorizationResult.Allowed)
                    {
                        throw new DomainException(securityResult.ErrorMessage);
                    }

                    this.IsSecure = true;
                }
            }

			// An insert whose parent MidNota is being deleted in this submit is skipped, with no
			// error.
			if (entity.MidNota.IsNull() || ChangeSet.IsNull() || ChangeSet.GetChangeOperation(entity.MidNota) != ChangeOperation.Delete)
            {            		
				entity.ApplyChanges(ObjectContext, null, ChangeOperation.Insert, entity.MidNota);
			}           
        }

        #endregion

		
		#region Métodos de Exclusão (Delete)

        /// <summary>
        /// This deletes a MidNotaNfc unless its MidNota is also being deleted in the same change
        /// set.
        /// </summary>
        [MidNotaNfcDeleteCustomAuthorization()]        
		[Delete]
		[MidNotaNfcDeleteCustomAuthorizationAuto()]
        public void DeleteMidNotaNfc(MidNotaNfc entity)
        {
            if (!this.IsSecure)
            {
                // The explicit check runs unless the current operation is exactly
                // "DeleteMidNotaNfc".
                if (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "DeleteMidNotaNfc")
                {
                    AuthorizationResult securityResult = new MidNotaNfcDeleteCustomAuthorizationAutoAttribute().Authorize(this);

                    if (securityResult != AuthorizationResult.Allowed)
                    {
                        throw new DomainException(securityResult.ErrorMessage);
                    }

                    this.IsSecure = true;
                }
            }

			// If both MidNota X and its MidNotaNfc Y are deleted together, only DeleteMidNota
			// handles X. ApplyChanges is not called for Y here.
			if (entity.MidNota.IsNull() || ChangeSet.IsNull() || ChangeSet.GetChangeOperation(entity.MidNota) != ChangeOperation.Delete)
            {            		
				// The Delete operation is applied with the parent passed as context, as in the
				// update and insert methods.
				entity.ApplyChanges(ObjectContext, null, ChangeOperation.Delete, entity.MidNota);
			}            
        }

        #endregion
        
        #endregion


		#region MIDNotaNfcEvento            

        #region Métodos de Atualização (Update)

        /// <summary>
        /// This handles MidNotaNfcEvento updates. The entity hangs directly off MidNota, not off
        /// MidNotaNfc, as the guard below shows.
        /// </summary>
        [MidNotaNfcEventoUpdateCustomAuthorization()]        
		[Update]
		[MidNotaNfcEventoUpdateCustomAuthorizationAuto()]
        public void UpdateMidNotaNfcEvento(MidNotaNfcEvento entity)
        {
            if (!this.IsSecure)
            {
                // The explicit check runs unless the current operation is exactly
                // "UpdateMidNotaNfcEvento".
                if (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "UpdateMidNotaNfcEvento")
                {
                    AuthorizationResult securityResult = new MidNotaNfcEventoUpdateCustomAuthorizationAutoAttribute().Authorize(this);

                    if (securityResult != AuthorizationResult.Allowed)
                    {
                        throw new DomainException(securityResult.ErrorMessage);
                    }

                    this.IsSecure = true;
                }
            }

			// The guard looks at entity.MidNota, so an event is dropped only when its MidNota is
			// being deleted; no other entity's state is consulted.
			if (entity.MidNota.IsNull() || ChangeSet.IsNull() || ChangeSet.GetChangeOperation(entity.MidNota) != ChangeOperation.Delete)
            {            		
				entity.ApplyChanges(ObjectContext, null, ChangeOperation.Update, entity.MidNota);
			}          
        }

        #endregion

		
		#region Métodos de Inserção (Insert)

        /// <summary>
        /// This inserts a MidNotaNfcEvento under the same MidNota-based guard.
        /// </summary>
        [MidNotaNfcEventoInsertCustomAuthorization()]        
		[Insert]
		[MidNotaNfcEventoInsertCustomAuthorizationAuto()]
        public void InsertMidNotaNfcEvento(MidNotaNfcEvento entity)
        {
            if (!this.IsSecure)
            {
                // The explicit check runs unless the current operation is exactly
                // "InsertMidNotaNfcEvento".
                if (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "InsertMidNotaNfcEvento")
                {
                    AuthorizationResult securityResult = new MidNotaNfcEventoInsertCustomAuthorizationAutoAttribute().Authorize(this);

                    if (securityResult != AuthorizationResult.Allowed)
                    {
                        throw new DomainException(securityResult.ErrorMessage);
                    }

                    this.IsSecure = true;
                }
            }

			// A new event under a MidNota deleted in the same submit is skipped.
			if (entity.MidNota.IsNull() || ChangeSet.IsNull() || ChangeSet.GetChangeOperation(entity.MidNota) != ChangeOperation.Delete)
            {            		
				entity.ApplyChanges(ObjectContext, null, ChangeOperation.Insert, entity.MidNota);
			}           
        }

        #endregion

		
		#region Métodos de Exclusão (Delete)

        /// <summary>
        /// This deletes a MidNotaNfcEvento unless its MidNota is being deleted in the same change
        /// set.
        /// </summary>
        [MidNotaNfcEventoDeleteCustomAuthorization()]        
		[Delete]
		[MidNotaNfcEventoDeleteCustomAuthorizationAuto()]
        public void DeleteMidNotaNfcEvento(MidNotaNfcEvento entity)
        {
            if (!this.IsSecure)
            {
                // The explicit check runs unless the current operation is exactly
                // "DeleteMidNotaNfcEvento".
                if (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "DeleteMidNotaNfcEvento")
                {
                    AuthorizationResult securityResult = new MidNotaNfcEventoDeleteCustomAuthorizationAutoAttribute().Authorize(this);

                    if (securityResult != AuthorizationResult.Allowed)
                    {
                        throw new DomainException(securityResult.ErrorMessage);
                    }

                    this.IsSecure = true;
                }
            }

			// When the parent MidNota is deleted alongside it, this method applies nothing for the
			// event.
			if (entity.MidNota.IsNull() || ChangeSet.IsNull() || ChangeSet.GetChangeOperation(entity.MidNota) != ChangeOperation.Delete)
            {            		
				entity.ApplyChanges(ObjectContext, null, ChangeOperation.Delete, entity.MidNota);
			}            
        }

        #endregion
        
        #endregion


		#region MIDNotaNfcLog            

        #region Métodos de Atualização (Update)

        /// <summary>
        /// This handles MidNotaNfcLog updates. Like the event, the log's parent for the guard is
        /// MidNota.
        /// </summary>
        [MidNotaNfcLogUpdateCustomAuthorization()]        
		[Update]
		[MidNotaNfcLogUpdateCustomAuthorizationAuto()]
        public void UpdateMidNotaNfcLog(MidNotaNfcLog entity)
        {
            if (!this.IsSecure)
            {
                // The explicit check runs unless the current operation is exactly
                // "UpdateMidNotaNfcLog".
                if (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "UpdateMidNotaNfcLog")
                {
                    AuthorizationResult securityResult = new MidNotaNfcLogUpdateCustomAuthorizationAutoAttribute().Authorize(this);

                    if (securityResult != AuthorizationResult.Allowed)
                    {
                        throw new DomainException(securityResult.ErrorMessage);
                    }

                    this.IsSecure = true;
                }
            }

			// The update is applied unless the log's MidNota is marked Delete in this ChangeSet.
			if (entity.MidNota.IsNull() || ChangeSet.IsNull() || ChangeSet.GetChangeOperation(entity.MidNota) != ChangeOperation.Delete)
            {            		
				entity.ApplyChanges(ObjectContext, null, ChangeOperation.Update, entity.MidNota);
			}          
        }

        #endregion

		
		#region Métodos de Inserção (Insert)

        /// <summary>
        /// This inserts a MidNotaNfcLog with the same MidNota-based guard.
        /// </summary>
        [MidNotaNfcLogInsertCustomAuthorization()]        
		[Insert]
		[MidNotaNfcLogInsertCustomAuthorizationAuto()]
        public void InsertMidNotaNfcLog(MidNotaNfcLog entity)
        {
            if (!this.IsSecure)
            {
                // The explicit check runs unless the current operation is exactly
                // "InsertMidNotaNfcLog".
                if (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "InsertMidNotaNfcLog")
                {
                    AuthorizationResult securityResult = new MidNotaNfcLogInsertCustomAuthorizationAutoAttribute().Authorize(this);

                    if (securityResult != AuthorizationResult.Allowed)
                    {
                        throw new DomainException(securityResult.ErrorMessage);
                    }

                    this.IsSecure = true;
                }
            }

			// A log inserted under a MidNota deleted in the same submit is skipped.
			if (entity.MidNota.IsNull() || ChangeSet.IsNull() || ChangeSet.GetChangeOperation(entity.MidNota) != ChangeOperation.Delete)
            {            		
				entity.ApplyChanges(ObjectContext, null, ChangeOperation.Insert, entity.MidNota);
			}           
        }

        #endregion

		
		#region Métodos de Exclusão (Delete)

        /// <summary>
        /// This deletes a MidNotaNfcLog unless its MidNota is being deleted in the same change set.
        /// </summary>
        [MidNotaNfcLogDeleteCustomAuthorization()]        
		[Delete]
		[MidNotaNfcLogDeleteCustomAuthorizationAuto()]
        public void DeleteMidNotaNfcLog(MidNotaNfcLog entity)
        {
            if (!this.IsSecure)
            {
                // The explicit check runs unless the current operation is exactly
                // "DeleteMidNotaNfcLog".
                if (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "DeleteMidNotaNfcLog")
                {
                    AuthorizationResult securityResult = new MidNotaNfcLogDeleteCustomAuthorizationAutoAttribute().Authorize(this);

                    if (securityResult != AuthorizationResult.Allowed)
                    {
                        throw new DomainException(securityResult.ErrorMessage);
                    }

                    this.IsSecure = true;
                }
            }

			// When the parent MidNota is also deleted, this method skips the log.
			if (entity.MidNota.IsNull() || ChangeSet.IsNull() || ChangeSet.GetChangeOperation(entity.MidNota) != ChangeOperation.Delete)
            {            		
				entity.ApplyChanges(ObjectContext, null, ChangeOperation.Delete, entity.MidNota);
			}            
        }

        #endregion
        
        #endregion


		#region MIDNotaLote            

        #region Métodos de Atualização (Update)

        /// <summary>
        /// This handles MidNotaLote updates. MidNotaLote is a child of MidNota and the parent used
        /// by MidNotaLoteMov below.
        /// </summary>
        [MidNotaLoteUpdateCustomAuthorization()]        
		[Update]
		[MidNotaLoteUpdateCustomAuthorizationAuto()]
        public void UpdateMidNotaLote(MidNotaLote entity)
        {
            if (!this.IsSecure)
            {
                // The explicit check runs unless the current operation is exactly
                // "UpdateMidNotaLote".
                if (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "UpdateMidNotaLote")
                {
                    AuthorizationResult securityResult = new MidNotaLoteUpdateCustomAuthorizationAutoAttribute().Authorize(this);

                    if (securityResult != AuthorizationResult.Allowed)
                    {
                        throw new DomainException(securityResult.ErrorMessage);
                    }

                    this.IsSecure = true;
                }
            }

			// The update is applied unless the lot's MidNota is marked Delete in this ChangeSet.
			if (entity.MidNota.IsNull() || ChangeSet.IsNull() || ChangeSet.GetChangeOperation(entity.MidNota) != ChangeOperation.Delete)
            {            		
				entity.ApplyChanges(ObjectContext, null, ChangeOperation.Update, entity.MidNota);
			}          
        }

        #endregion

		
		#region Métodos de Inserção (Insert)

        /// <summary>
        /// This inserts a MidNotaLote under the MidNota-based guard.
        /// </summary>
        [MidNotaLoteInsertCustomAuthorization()]        
		[Insert]
		[MidNotaLoteInsertCustomAuthorizationAuto()]
        public void InsertMidNotaLote(MidNotaLote entity)
        {
            if (!this.IsSecure)
            {
                // The explicit check runs unless the current operation is exactly
                // "InsertMidNotaLote".
                if (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "InsertMidNotaLote")
                {
                    AuthorizationResult securityResult = new MidNotaLoteInsertCustomAuthorizationAutoAttribute().Authorize(this);

                    if (securityResult != AuthorizationResult.Allowed)
                    {
                        throw new DomainException(securityResult.ErrorMessage);
                    }

                    this.IsSecure = true;
                }
            }

			// A lot added under a MidNota deleted in the same submit is skipped.
			if (entity.MidNota.IsNull() || ChangeSet.IsNull() || ChangeSet.GetChangeOperation(entity.MidNota) != ChangeOperation.Delete)
            {            		
				entity.ApplyChanges(ObjectContext, null, ChangeOperation.Insert, entity.MidNota);
			}           
        }

        #endregion

		
		#region Métodos de Exclusão (Delete)

        /// <summary>
        /// This deletes a MidNotaLote. When it does run, DeleteMidNotaLoteMov treats its movements
        /// as covered by the lot's deletion.
        /// </summary>
        [MidNotaLoteDeleteCustomAuthorization()]        
		[Delete]
		[MidNotaLoteDeleteCustomAuthorizationAuto()]
        public void DeleteMidNotaLote(MidNotaLote entity)
        {
            if (!this.IsSecure)
            {
                // The explicit check runs unless the current operation is exactly
                // "DeleteMidNotaLote".
                if (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "DeleteMidNotaLote")
                {
                    AuthorizationResult securityResult = new MidNotaLoteDeleteCustomAuthorizationAutoAttribute().Authorize(this);

                    if (securityResult != AuthorizationResult.Allowed)
                    {
                        throw new DomainException(securityResult.ErrorMessage);
                    }

                    this.IsSecure = true;
                }
            }

			// If MidNota and this lot are deleted together, the lot is skipped here.
			if (entity.MidNota.IsNull() || ChangeSet.IsNull() || ChangeSet.GetChangeOperation(entity.MidNota) != ChangeOperation.Delete)
            {            		
				entity.ApplyChanges(ObjectContext, null, ChangeOperation.Delete, entity.MidNota);
			}            
        }

        #endregion
        
        #endregion


		#region MIDNotaLoteMov            

        #region Métodos de Atualização (Update)

        /// <summary>
        /// This handles MidNotaLoteMov updates. The guard moves one level down: it checks the
        /// movement's MidNotaLote, not MidNota.
        /// </summary>
        [MidNotaLoteMovUpdateCustomAuthorization()]        
		[Update]
		[MidNotaLoteMovUpdateCustomAuthorizationAuto()]
        public void UpdateMidNotaLoteMov(MidNotaLoteMov entity)
        {
            if (!this.IsSecure)
            {
                // The explicit check runs unless the current operation is exactly
                // "UpdateMidNotaLoteMov".
                if (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "UpdateMidNotaLoteMov")
                {
                    AuthorizationResult securityResult = new MidNotaLoteMovUpdateCustomAuthorizationAutoAttribute().Authorize(this);

                    if (securityResult != AuthorizationResult.Allowed)
                    {
                        throw new DomainException(securityResult.ErrorMessage);
                    }

                    this.IsSecure = true;
                }
            }

			// Only MidNotaLote is consulted. For example, a change set that deletes lot L and
			// updates its movement M skips M, while one that deletes only L's MidNota applies M's
			// update.
			if (entity.MidNotaLote.IsNull() || ChangeSet.IsNull() || ChangeSet.GetChangeOperation(entity.MidNotaLote) != ChangeOperation.Delete)
            {            		
				// MidNotaLote is passed as the parent, matching the entity checked in the guard.
				entity.ApplyChanges(ObjectContext, null, ChangeOperation.Update, entity.MidNotaLote);
			}          
        }

        #endregion

		
		#region Métodos de Inserção (Insert)

        /// <summary>
        /// This inserts a MidNotaLoteMov under the MidNotaLote-based guard.
        /// </summary>
        [MidNotaLoteMovInsertCustomAuthorization()]        
		[Insert]
		[MidNotaLoteMovInsertCustomAuthorizationAuto()]
        public void InsertMidNotaLoteMov(MidNotaLoteMov entity)
        {
            if (!this.IsSecure)
            {
                // The explicit check runs unless the current operation is exactly
                // "InsertMidNotaLoteMov".
                if (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "InsertMidNotaLoteMov")
                {
                    AuthorizationResult securityResult = new MidNotaLoteMovInsertCustomAuthorizationAutoAttribute().Authorize(this);

                    if (securityResult != AuthorizationResult.Allowed)
                    {
                        throw new DomainException(securityResult.ErrorMessage);
                    }

                    this.IsSecure = true;
                }
            }

			// A movement added to a lot deleted in the same submit is skipped.
			if (entity.MidNotaLote.IsNull() || ChangeSet.IsNull() || ChangeSet.GetChangeOperation(entity.MidNotaLote) != ChangeOperation.Delete)
            {            		
				entity.ApplyChanges(ObjectContext, null, ChangeOperation.Insert, entity.MidNotaLote);
			}           
        }

        #endregion

		
		#region Métodos de Exclusão (Delete)

        /// <summary>
        /// This deletes a MidNotaLoteMov unless its MidNotaLote is being deleted in the same change
        /// set.
        /// </summary>
        [MidNotaLoteMovDeleteCustomAuthorization()]        
		[Delete]
		[MidNotaLoteMovDeleteCustomAuthorizationAuto()]
        public void DeleteMidNotaLoteMov(MidNotaLoteMov entity)
        {
            if (!this.IsSecure)
            {
                // The explicit check runs unless the current operation is exactly
                // "DeleteMidNotaLoteMov".
                if (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "DeleteMidNotaLoteMov")
                {
                    AuthorizationResult securityResult = new MidNotaLoteMovDeleteCustomAuthorizationAutoAttribute().Authorize(this);

                    if (securityResult != AuthorizationResult.Allowed)
                    {
                        throw new DomainException(securityResult.ErrorMessage);
                    }

                    this.IsSecure = true;
                }
            }

			// When lot and movement are deleted together, only the lot's delete is applied, so the
			// movement is dropped here.
			if (entity.MidNotaLote.IsNull() || ChangeSet.IsNull() || ChangeSet.GetChangeOperation(entity.MidNotaLote) != ChangeOperation.Delete)
            {            		
				entity.ApplyChanges(ObjectContext, null, ChangeOperation.Delete, entity.MidNotaLote);
			}            
        }

        #endregion
        
        #endregion

		
		#region MIDNotaLoteMovEmail            

        #region Métodos de Atualização (Update)

        /// <summary>
        /// This handles MidNotaLoteMovEmail updates, the deepest level of the hierarchy, keyed to
        /// its MidNotaLoteMov.
        /// </summary>
        [MidNotaLoteMovEmailUpdateCustomAuthorization()]        
		[Update]
		[MidNotaLoteMovEmailUpdateCustomAuthorizationAuto()]
        public void UpdateMidNotaLoteMovEmail(MidNotaLoteMovEmail entity)
        {
            if (!this.IsSecure)
            {
                // The explicit check runs unless the current operation is exactly
                // "UpdateMidNotaLoteMovEmail".
                if (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "UpdateMidNotaLoteMovEmail")
                {
                    AuthorizationResult securityResult = new MidNotaLoteMovEmailUpdateCustomAuthorizationAutoAttribute().Authorize(this);

                    if (securityResult != AuthorizationResult.Allowed)
                    {
                        throw new DomainException(securityResult.ErrorMessage);
                    }

                    this.IsSecure = true;
                }
            }

			// Only the direct parent MidNotaLoteMov is consulted. The email is skipped only when
			// that movement is marked Delete, whatever happens to its lot or MidNota.
			if (entity.MidNotaLoteMov.IsNull() || ChangeSet.IsNull() || ChangeSet.GetChangeOperation(entity.MidNotaLoteMov) != ChangeOperation.Delete)
            {            		
				// MidNotaLoteMov is passed as the parent entity to ApplyChanges.
				entity.ApplyChanges(ObjectContext, null, ChangeOperation.Update, entity.MidNotaLoteMov);
			}          
        }

        #endregion

		
		#region Métodos de Inserção (Insert)

        /// <summary>
        /// This inserts a MidNotaLoteMovEmail under the MidNotaLoteMov-based guard.
        /// </summary>
        [MidNotaLoteMovEmailInsertCustomAuthorization()]        
		[Insert]
		[MidNotaLoteMovEmailInsertCustomAuthorizationAuto()]
        public void InsertMidNotaLoteMovEmail(MidNotaLoteMovEmail entity)
        {
            if (!this.IsSecure)
            {
                // The explicit check runs unless the current operation is exactly
                // "InsertMidNotaLoteMovEmail".
                if (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "InsertMidNotaLoteMovEmail")
                {
                    AuthorizationResult securityResult = new MidNotaLoteMovEmailInsertCustomAuthorizationAutoAttribute().Authorize(this);

                    if (securityResult != AuthorizationResult.Allowed)
                    {
                        throw new DomainException(securityResult.ErrorMessage);
                    }

                    this.IsSecure = true;
                }
            }

			// An email added to a movement deleted in the same submit is skipped.
			if (entity.MidNotaLoteMov.IsNull() || ChangeSet.IsNull() || ChangeSet.GetChangeOperation(entity.MidNotaLoteMov) != ChangeOperation.Delete)
            {            		
				// The Insert operation is applied with MidNotaLoteMov as the parent.
				entity.ApplyChanges(ObjectContext, null, ChangeOperation.Insert, entity.MidNotaLoteMov);
			}           
        }

        #endregion

		        
        #endregion

    }

    #endregion
}
