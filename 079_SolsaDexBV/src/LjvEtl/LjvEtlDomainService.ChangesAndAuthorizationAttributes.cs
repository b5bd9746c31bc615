/*
 * Applies insert, update and delete operations for the ETL entities on the partial
 * LjvEtlDomainService, and defines authorization attributes that guard those operations. Each
 * operation first runs its matching attribute itself, unless it is running as the operation of the
 * same name under an AuthorizationContext. A result other than Allowed throws a DomainException; a
 * passed check marks the service IsSecure. The entity then applies its own change to DbContext
 * through ApplyChanges, and entities with a parent reference skip that step when the ChangeSet
 * deletes the parent. Each attribute returns Allowed at once for a service already marked
 * IsSecure, and otherwise asks BeltaroAutorization using the service's Headers or, with no
 * service, the current HTTP headers.
 */
using System.Data.Entity;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.Linq.Expressions;
using System.ComponentModel.DataAnnotations;
using System.Security.Principal;
using Beltaro.Data;
using Beltaro.Tools;
using Beltaro.Business.Tools;



namespace SolsaDex.BV.LjvEtl
{
	public partial class LjvEtlDomainService : DomainService, IDataServiceContext
	{

		/// <summary>
		/// Operação generica para atualizar LjEtlProcesso em tempo de execução.
		/// Patched method
		/// </summary>
		/// <param name="entity" type="SolsaDex.BV.LjvEtl.LjEtlProcesso"></param>    
	    
		
		[LjEtlProcessoUpdateCustomAuthorizationAuto]
		[Update()]
		public void UpdateLjEtlProcesso(LjEtlProcesso entity){	

					// The check runs here only when the service is not yet IsSecure and there is
					// no AuthorizationContext, no current operation, or a current operation with
					// another name. Example: with an AuthorizationContext set and
					// ServiceContext.Operation.Name equal to "UpdateLjEtlProcesso", the block is
					// skipped and the attribute on the method is left to do the checking. If
					// another operation calls this method directly, the names differ and the check
					// runs here.
					if (!IsSecure && (AuthorizationContext == null ||  (!(ServiceContext != null && ServiceContext.Operation != null) || (ServiceContext != null && ServiceContext.Operation != null && ServiceContext.Operation.Name != "UpdateLjEtlProcesso")))) {
						
						// The service itself is passed, so the attribute reads IsSecure and
						// Headers from it rather than from the request's HTTP headers. Because
						// IsSecure is false inside this block, the answer comes from
						// BeltaroAutorization.
						AuthorizationResult authorized = new LjEtlProcessoUpdateCustomAuthorizationAutoAttribute().Authorize(this);
						
						// Any result other than Allowed stops the method before the entity is
						// touched, and the DomainException carries the result's ErrorMessage back
						// to the caller.
						if (authorized != AuthorizationResult.Allowed)
							throw new DomainException(authorized.ErrorMessage);
							
						// Once set, IsSecure skips this block in every later operation on the same
						// service instance. It also makes every attribute in this file that holds
						// this service return Allowed without asking BeltaroAutorization.
						IsSecure = true;
					}											
						
		     	// The change is skipped when the ChangeSet also deletes the parent LjEtlArquivo.
		     	// Example: a change set that deletes archive A and updates a process whose
		     	// LjEtlArquivo is A leaves that process update unapplied here. With no parent, or
		     	// with no ChangeSet, the change is always applied.
		     	if ((entity.LjEtlArquivo == null || ChangeSet == null) || ChangeSet.GetChangeOperation(entity.LjEtlArquivo)!= ChangeOperation.Delete) {
										  // The entity applies its own change against DbContext,
										  // given the operation kind and its parent LjEtlArquivo.
										  // Every call in this class passes null as the second
										  // argument.
										  entity.ApplyChanges(DbContext, null, ChangeOperation.Update , entity.LjEtlArquivo);
		     	}

				
		}	
		
		
		/// <summary>
		/// Operação generica para inserir LjEtlProcesso em tempo de execução.
		/// Patched method
		/// </summary>
		/// <param name="entity" type="SolsaDex.BV.LjvEtl.LjEtlProcesso"></param>    
	    
		
		[LjEtlProcessoInsertCustomAuthorizationAuto]
		[Insert()]
		public void InsertLjEtlProcesso(LjEtlProcesso entity){	

					// This is the same guard as the update, except that it is skipped only when an
					// AuthorizationContext exists and the current operation is named
					// InsertLjEtlProcesso. Example: an UpdateLjEtlProcesso operation that calls
					// this method directly has a different name, so insert rights are checked here
					// unless IsSecure is already set.
					if (!IsSecure && (AuthorizationContext == null ||  (!(ServiceContext != null && ServiceContext.Operation != null) || (ServiceContext != null && ServiceContext.Operation != null && ServiceContext.Operation.Name != "InsertLjEtlProcesso")))) {
						
						// Insert rights are checked here, not update rights, for the same entity
						// type.
						AuthorizationResult authorized = new LjEtlProcessoInsertCustomAuthorizationAutoAttribute().Authorize(this);
						
						if (authorized != AuthorizationResult.Allowed)
							throw new DomainException(authorized.ErrorMessage);
							
						// The flag is set only after a successful check. A refused check throws
						// first and leaves the flag false, so the next operation on this instance
						// checks again.
						IsSecure = true;
					}											
						
		     	// An insert of a process whose LjEtlArquivo is deleted by the same ChangeSet is
		     	// not applied.
		     	if ((entity.LjEtlArquivo == null || ChangeSet == null) || ChangeSet.GetChangeOperation(entity.LjEtlArquivo)!= ChangeOperation.Delete) {
										  // The parent LjEtlArquivo is passed as it stands, so it
										  // is null when the process has none.
										  entity.ApplyChanges(DbContext, null, ChangeOperation.Insert , entity.LjEtlArquivo);
		     	}

				
		}	
		
		
		/// <summary>
		/// Operação generica para excluir LjEtlProcesso em tempo de execução.
		/// Patched method
		/// </summary>
		/// <param name="entity" type="SolsaDex.BV.LjvEtl.LjEtlProcesso"></param>    
	    
		
		[LjEtlProcessoDeleteCustomAuthorizationAuto]
		[Delete()]
		public void DeleteLjEtlProcesso(LjEtlProcesso entity){	

					// The name compared here is DeleteLjEtlProcesso, so an update or insert
					// operation that calls this delete method runs the delete check itself.
					if (!IsSecure && (AuthorizationContext == null ||  (!(ServiceContext != null && ServiceContext.Operation != null) || (ServiceContext != null && ServiceContext.Operation != null && ServiceContext.Operation.Name != "DeleteLjEtlProcesso")))) {
						
						AuthorizationResult authorized = new LjEtlProcessoDeleteCustomAuthorizationAutoAttribute().Authorize(this);
						
						if (authorized != AuthorizationResult.Allowed)
							throw new DomainException(authorized.ErrorMessage);
							
						IsSecure = true;
					}											
						
		     	// The test reads the parent's operation, not this entity's. When the parent
		     	// LjEtlArquivo is being deleted in the same ChangeSet, this process's delete is
		     	// not applied here.
		     	if ((entity.LjEtlArquivo == null || ChangeSet == null) || ChangeSet.GetChangeOperation(entity.LjEtlArquivo)!= ChangeOperation.Delete) {
										  // This line is reached only when the parent is null,
										  // there is no ChangeSet, or the parent has some
										  // operation other than Delete.
										  entity.ApplyChanges(DbContext, null, ChangeOperation.Delete , entity.LjEtlArquivo);
		     	}

				
		}	
		
		
		/// <summary>
		/// Operação generica para atualizar LjEtlEstatistica em tempo de execução.
		/// Patched method
		/// </summary>
		/// <param name="entity" type="SolsaDex.BV.LjvEtl.LjEtlEstatistica"></param>    
	    
		
		[LjEtlEstatisticaUpdateCustomAuthorizationAuto]
		[Update()]
		public void UpdateLjEtlEstatistica(LjEtlEstatistica entity){	

					// This guard works as in the process methods, with UpdateLjEtlEstatistica as
					// the operation name it must match to be skipped.
					if (!IsSecure && (AuthorizationContext == null ||  (!(ServiceContext != null && ServiceContext.Operation != null) || (ServiceContext != null && ServiceContext.Operation != null && ServiceContext.Operation.Name != "UpdateLjEtlEstatistica")))) {
						
						// This creates a fresh instance of the last attribute class below. Given
						// this service, its IsAuthorized uses the service's Headers and never
						// looks at an AuthorizationContext.
						AuthorizationResult authorized = new LjEtlEstatisticaUpdateCustomAuthorizationAutoAttribute().Authorize(this);
						
						if (authorized != AuthorizationResult.Allowed)
							throw new DomainException(authorized.ErrorMessage);
							
						IsSecure = true;
					}											
						
		     	// For statistics the parent tested is LjLxEtlTipo. When the ChangeSet deletes that
		     	// type, the statistic update is skipped.
		     	if ((entity.LjLxEtlTipo == null || ChangeSet == null) || ChangeSet.GetChangeOperation(entity.LjLxEtlTipo)!= ChangeOperation.Delete) {
										  // The parent LjLxEtlTipo goes along with the change, and
										  // may be null.
										  entity.ApplyChanges(DbContext, null, ChangeOperation.Update , entity.LjLxEtlTipo);
		     	}

				
		}	
		
		
		/// <summary>
		/// Operação generica para inserir LjEtlEstatistica em tempo de execução.
		/// Patched method
		/// </summary>
		/// <param name="entity" type="SolsaDex.BV.LjvEtl.LjEtlEstatistica"></param>    
	    
		
		[LjEtlEstatisticaInsertCustomAuthorizationAuto]
		[Insert()]
		public void InsertLjEtlEstatistica(LjEtlEstatistica entity){	

					// Example: an UpdateLjEtlEstatistica operation that inserts a statistic
					// through this method gets an insert check here, because the names differ.
					if (!IsSecure && (AuthorizationContext == null ||  (!(ServiceContext != null && ServiceContext.Operation != null) || (ServiceContext != null && ServiceContext.Operation != null && ServiceContext.Operation.Name != "InsertLjEtlEstatistica")))) {
						
						AuthorizationResult authorized = new LjEtlEstatisticaInsertCustomAuthorizationAutoAttribute().Authorize(this);
						
						if (authorized != AuthorizationResult.Allowed)
							throw new DomainException(authorized.ErrorMessage);
							
						// Once this is set, later operations on this service instance skip their
						// own checks, including those for other entity types.
						IsSecure = true;
					}											
						
		     	// Inserting a statistic under a LjLxEtlTipo that the same ChangeSet deletes does
		     	// nothing here.
		     	if ((entity.LjLxEtlTipo == null || ChangeSet == null) || ChangeSet.GetChangeOperation(entity.LjLxEtlTipo)!= ChangeOperation.Delete) {
										  entity.ApplyChanges(DbContext, null, ChangeOperation.Insert , entity.LjLxEtlTipo);
		     	}

				
		}	
		
		
		/// <summary>
		/// Operação generica para excluir LjEtlEstatistica em tempo de execução.
		/// Patched method
		/// </summary>
		/// <param name="entity" type="SolsaDex.BV.LjvEtl.LjEtlEstatistica"></param>    
	    
		
		[LjEtlEstatisticaDeleteCustomAuthorizationAuto]
		[Delete()]
		public void DeleteLjEtlEstatistica(LjEtlEstatistica entity){	

					// The delete check runs here whenever this method is not itself the current
					// operation, or when no AuthorizationContext exists.
					if (!IsSecure && (AuthorizationContext == null ||  (!(ServiceContext != null && ServiceContext.Operation != null) || (ServiceContext != null && ServiceContext.Operation != null && ServiceContext.Operation.Name != "DeleteLjEtlEstatistica")))) {
						
						AuthorizationResult authorized = new LjEtlEstatisticaDeleteCustomAuthorizationAutoAttribute().Authorize(this);
						
						if (authorized != AuthorizationResult.Allowed)
							throw new DomainException(authorized.ErrorMessage);
							
						IsSecure = true;
					}											
						
		     	// A statistic whose LjLxEtlTipo is also being deleted in the ChangeSet is left
		     	// alone here; otherwise its delete is applied.
		     	if ((entity.LjLxEtlTipo == null || ChangeSet == null) || ChangeSet.GetChangeOperation(entity.LjLxEtlTipo)!= ChangeOperation.Delete) {
										  entity.ApplyChanges(DbContext, null, ChangeOperation.Delete , entity.LjLxEtlTipo);
		     	}

				
		}	
		
		
		/// <summary>
		/// Operação generica para atualizar LjEtlExpProcesso em tempo de execução.
		/// Patched method
		/// </summary>
		/// <param name="entity" type="SolsaDex.BV.LjvEtl.LjEtlExpProcesso"></param>    
	    
		
		[LjEtlExpProcessoUpdateCustomAuthorizationAuto]
		[Update()]
		public void UpdateLjEtlExpProcesso(LjEtlExpProcesso entity){	

					// LjEtlExpProcesso has no parent check, so after the guard its change is
					// applied every time.
					if (!IsSecure && (AuthorizationContext == null ||  (!(ServiceContext != null && ServiceContext.Operation != null) || (ServiceContext != null && ServiceContext.Operation != null && ServiceContext.Operation.Name != "UpdateLjEtlExpProcesso")))) {
						
						AuthorizationResult authorized = new LjEtlExpProcessoUpdateCustomAuthorizationAutoAttribute().Authorize(this);
						
						if (authorized != AuthorizationResult.Allowed)
							throw new DomainException(authorized.ErrorMessage);
							
						IsSecure = true;
					}											
						
					// With a null parent argument, the update is applied without looking at other
					// entries in the ChangeSet.
					entity.ApplyChanges(DbContext, null, ChangeOperation.Update,null);
				
		}	
		
		
		/// <summary>
		/// Operação generica para inserir LjEtlExpProcesso em tempo de execução.
		/// Patched method
		/// </summary>
		/// <param name="entity" type="SolsaDex.BV.LjvEtl.LjEtlExpProcesso"></param>    
	    
		
		[LjEtlExpProcessoInsertCustomAuthorizationAuto]
		[Insert()]
		public void InsertLjEtlExpProcesso(LjEtlExpProcesso entity){	

					// The guard is skipped only when the current operation is
					// InsertLjEtlExpProcesso under an AuthorizationContext, or when the service is
					// already IsSecure.
					if (!IsSecure && (AuthorizationContext == null ||  (!(ServiceContext != null && ServiceContext.Operation != null) || (ServiceContext != null && ServiceContext.Operation != null && ServiceContext.Operation.Name != "InsertLjEtlExpProcesso")))) {
						
						AuthorizationResult authorized = new LjEtlExpProcessoInsertCustomAuthorizationAutoAttribute().Authorize(this);
						
						if (authorized != AuthorizationResult.Allowed)
							throw new DomainException(authorized.ErrorMessage);
							
						IsSecure = true;
					}											
						
					// The insert is applied unconditionally once the guard passes.
					entity.ApplyChanges(DbContext, null, ChangeOperation.Insert,null);
				
		}	
		
		
		/// <summary>
		/// Operação generica para excluir LjEtlExpProcesso em tempo de execução.
		/// Patched method
		/// </summary>
		/// <param name="entity" type="SolsaDex.BV.LjvEtl.LjEtlExpProcesso"></param>    
	    
		
		[LjEtlExpProcessoDeleteCustomAuthorizationAuto]
		[Delete()]
		public void DeleteLjEtlExpProcesso(LjEtlExpProcesso entity){	

					// A refused delete check throws here, and nothing reaches ApplyChanges.
					if (!IsSecure && (AuthorizationContext == null ||  (!(ServiceContext != null && ServiceContext.Operation != null) || (ServiceContext != null && ServiceContext.Operation != null && ServiceContext.Operation.Name != "DeleteLjEtlExpProcesso")))) {
						
						AuthorizationResult authorized = new LjEtlExpProcessoDeleteCustomAuthorizationAutoAttribute().Authorize(this);
						
						if (authorized != AuthorizationResult.Allowed)
							throw new DomainException(authorized.ErrorMessage);
							
						IsSecure = true;
					}											
						
					// The delete is applied with no parent, whatever else the ChangeSet holds.
					entity.ApplyChanges(DbContext, null, ChangeOperation.Delete,null);
				
		}	
		
		
		/// <summary>
		/// Operação generica para atualizar LjEtlExpLoteProcessamento em tempo de execução.
		/// Patched method
		/// </summary>
		/// <param name="entity" type="SolsaDex.BV.LjvEtl.LjEtlExpLoteProcessamento"></param>    
	    
		
		[LjEtlExpLoteProcessamentoUpdateCustomAuthorizationAuto]
		[Update()]
		public void UpdateLjEtlExpLoteProcessamento(LjEtlExpLoteProcessamento entity){	

					// This is the same guard, keyed on the name UpdateLjEtlExpLoteProcessamento.
					if (!IsSecure && (AuthorizationContext == null ||  (!(ServiceContext != null && ServiceContext.Operation != null) || (ServiceContext != null && ServiceContext.Operation != null && ServiceContext.Operation.Name != "UpdateLjEtlExpLoteProcessamento")))) {
						
						AuthorizationResult authorized = new LjEtlExpLoteProcessamentoUpdateCustomAuthorizationAutoAttribute().Authorize(this);
						
						if (authorized != AuthorizationResult.Allowed)
							throw new DomainException(authorized.ErrorMessage);
							
						IsSecure = true;
					}											
						
		     	// The parent here is LjEtlExpProcesso, whose own operations are handled above. A
		     	// batch whose process is deleted in the same ChangeSet skips this update.
		     	if ((entity.LjEtlExpProcesso == null || ChangeSet == null) || ChangeSet.GetChangeOperation(entity.LjEtlExpProcesso)!= ChangeOperation.Delete) {
										  entity.ApplyChanges(DbContext, null, ChangeOperation.Update , entity.LjEtlExpProcesso);
		     	}

				
		}	
		
		
		/// <summary>
		/// Operação generica para inserir LjEtlExpLoteProcessamento em tempo de execução.
		/// Patched method
		/// </summary>
		/// <param name="entity" type="SolsaDex.BV.LjvEtl.LjEtlExpLoteProcessamento"></param>    
	    
		
		[LjEtlExpLoteProcessamentoInsertCustomAuthorizationAuto]
		[Insert()]
		public void InsertLjEtlExpLoteProcessamento(LjEtlExpLoteProcessamento entity){	

					// An insert of a batch reached from another operation gets its own insert
					// check here.
					if (!IsSecure && (AuthorizationContext == null ||  (!(ServiceContext != null && ServiceContext.Operation != null) || (ServiceContext != null && ServiceContext.Operation != null && ServiceContext.Operation.Name != "InsertLjEtlExpLoteProcessamento")))) {
						
						AuthorizationResult authorized = new LjEtlExpLoteProcessamentoInsertCustomAuthorizationAutoAttribute().Authorize(this);
						
						if (authorized != AuthorizationResult.Allowed)
							throw new DomainException(authorized.ErrorMessage);
							
						IsSecure = true;
					}											
						
		     	// Batches inserted under a process that the ChangeSet deletes are not applied;
		     	// batches with no process are applied with a null parent.
		     	if ((entity.LjEtlExpProcesso == null || ChangeSet == null) || ChangeSet.GetChangeOperation(entity.LjEtlExpProcesso)!= ChangeOperation.Delete) {
										  entity.ApplyChanges(DbContext, null, ChangeOperation.Insert , entity.LjEtlExpProcesso);
		     	}

				
		}	
		
		
		/// <summary>
		/// Operação generica para excluir LjEtlExpLoteProcessamento em tempo de execução.
		/// Patched method
		/// </summary>
		/// <param name="entity" type="SolsaDex.BV.LjvEtl.LjEtlExpLoteProcessamento"></param>    
	    
		
		[LjEtlExpLoteProcessamentoDeleteCustomAuthorizationAuto]
		[Delete()]
		public void DeleteLjEtlExpLoteProcessamento(LjEtlExpLoteProcessamento entity){	

					// Only the DeleteLjEtlExpLoteProcessamento operation itself, under an
					// AuthorizationContext, skips this check.
					if (!IsSecure && (AuthorizationContext == null ||  (!(ServiceContext != null && ServiceContext.Operation != null) || (ServiceContext != null && ServiceContext.Operation != null && ServiceContext.Operation.Name != "DeleteLjEtlExpLoteProcessamento")))) {
						
						AuthorizationResult authorized = new LjEtlExpLoteProcessamentoDeleteCustomAuthorizationAutoAttribute().Authorize(this);
						
						if (authorized != AuthorizationResult.Allowed)
							throw new DomainException(authorized.ErrorMessage);
							
						IsSecure = true;
					}											
						
		     	// When both the batch and its LjEtlExpProcesso are deleted in one ChangeSet, this
		     	// batch delete is skipped here.
		     	if ((entity.LjEtlExpProcesso == null || ChangeSet == null) || ChangeSet.GetChangeOperation(entity.LjEtlExpProcesso)!= ChangeOperation.Delete) {
										  entity.ApplyChanges(DbContext, null, ChangeOperation.Delete , entity.LjEtlExpProcesso);
		     	}

				
		}	
		
		
		/// <summary>
		/// Operação generica para atualizar LjEtlExpOperacao em tempo de execução.
		/// Patched method
		/// </summary>
		/// <param name="entity" type="SolsaDex.BV.LjvEtl.LjEtlExpOperacao"></param>    
	    
		
		[LjEtlExpOperacaoUpdateCustomAuthorizationAuto]
		[Update()]
		public void UpdateLjEtlExpOperacao(LjEtlExpOperacao entity){	

					// This guard protects updates of LjEtlExpOperacao and follows the same name
					// rule.
					if (!IsSecure && (AuthorizationContext == null ||  (!(ServiceContext != null && ServiceContext.Operation != null) || (ServiceContext != null && ServiceContext.Operation != null && ServiceContext.Operation.Name != "UpdateLjEtlExpOperacao")))) {
						
						AuthorizationResult authorized = new LjEtlExpOperacaoUpdateCustomAuthorizationAutoAttribute().Authorize(this);
						
						if (authorized != AuthorizationResult.Allowed)
							throw new DomainException(authorized.ErrorMessage);
							
						IsSecure = true;
					}											
						
					// No parent is involved, so the update is always applied after the guard.
					entity.ApplyChanges(DbContext, null, ChangeOperation.Update,null);
				
		}	
		
		
		/// <summary>
		/// Operação generica para inserir LjEtlExpOperacao em tempo de execução.
		/// Patched method
		/// </summary>
		/// <param name="entity" type="SolsaDex.BV.LjvEtl.LjEtlExpOperacao"></param>    
	    
		
		[LjEtlExpOperacaoInsertCustomAuthorizationAuto]
		[Insert()]
		public void InsertLjEtlExpOperacao(LjEtlExpOperacao entity){	

					// A direct call from another operation checks insert rights here.
					if (!IsSecure && (AuthorizationContext == null ||  (!(ServiceContext != null && ServiceContext.Operation != null) || (ServiceContext != null && ServiceContext.Operation != null && ServiceContext.Operation.Name != "InsertLjEtlExpOperacao")))) {
						
						AuthorizationResult authorized = new LjEtlExpOperacaoInsertCustomAuthorizationAutoAttribute().Authorize(this);
						
						if (authorized != AuthorizationResult.Allowed)
							throw new DomainException(authorized.ErrorMessage);
							
						IsSecure = true;
					}											
						
					// The insert is applied with a null parent.
					entity.ApplyChanges(DbContext, null, ChangeOperation.Insert,null);
				
		}	
		
		
		/// <summary>
		/// Operação generica para excluir LjEtlExpOperacao em tempo de execução.
		/// Patched method
		/// </summary>
		/// <param name="entity" type="SolsaDex.BV.LjvEtl.LjEtlExpOperacao"></param>    
	    
		
		[LjEtlExpOperacaoDeleteCustomAuthorizationAuto]
		[Delete()]
		public void DeleteLjEtlExpOperacao(LjEtlExpOperacao entity){	

					// The delete check runs here unless this method is the current operation or
					// the service is already IsSecure.
					if (!IsSecure && (AuthorizationContext == null ||  (!(ServiceContext != null && ServiceContext.Operation != null) || (ServiceContext != null && ServiceContext.Operation != null && ServiceContext.Operation.Name != "DeleteLjEtlExpOperacao")))) {
						
						AuthorizationResult authorized = new LjEtlExpOperacaoDeleteCustomAuthorizationAutoAttribute().Authorize(this);
						
						if (authorized != AuthorizationResult.Allowed)
							throw new DomainException(authorized.ErrorMessage);
							
						IsSecure = true;
					}											
						
					// The delete is applied without any ChangeSet test.
					entity.ApplyChanges(DbContext, null, ChangeOperation.Delete,null);
				
		}	
		
		
		/// <summary>
		/// Operação generica para atualizar LjEtlLog em tempo de execução.
		/// Patched method
		/// </summary>
		/// <param name="entity" type="SolsaDex.BV.LjvEtl.LjEtlLog"></param>    
	    
		
		[LjEtlLogUpdateCustomAuthorizationAuto]
		[Update()]
		public void UpdateLjEtlLog(LjEtlLog entity){	

					// This guard protects updates of LjEtlLog, keyed on the name UpdateLjEtlLog.
					if (!IsSecure && (AuthorizationContext == null ||  (!(ServiceContext != null && ServiceContext.Operation != null) || (ServiceContext != null && ServiceContext.Operation != null && ServiceContext.Operation.Name != "UpdateLjEtlLog")))) {
						
						AuthorizationResult authorized = new LjEtlLogUpdateCustomAuthorizationAutoAttribute().Authorize(this);
						
						if (authorized != AuthorizationResult.Allowed)
							throw new DomainException(authorized.ErrorMessage);
							
						IsSecure = true;
					}											
						
					// A log entry has no parent check, so its update is always applied once
					// authorized.
					entity.ApplyChanges(DbContext, null, ChangeOperation.Update,null);
				
		}	
		
		
		/// <summary>
		/// Operação generica para inserir LjEtlLog em tempo de execução.
		/// Patched method
		/// </summary>
		/// <param name="entity" type="SolsaDex.BV.LjvEtl.LjEtlLog"></param>    
	    
		
		[LjEtlLogInsertCustomAuthorizationAuto]
		[Insert()]
		public void InsertLjEtlLog(LjEtlLog entity){	

					// Example: a service already marked IsSecure by an earlier operation skips
					// straight to ApplyChanges.
					if (!IsSecure && (AuthorizationContext == null ||  (!(ServiceContext != null && ServiceContext.Operation != null) || (ServiceContext != null && ServiceContext.Operation != null && ServiceContext.Operation.Name != "InsertLjEtlLog")))) {
						
						AuthorizationResult authorized = new LjEtlLogInsertCustomAuthorizationAutoAttribute().Authorize(this);
						
						if (authorized != AuthorizationResult.Allowed)
							throw new DomainException(authorized.ErrorMessage);
							
						IsSecure = true;
					}											
						
					// The insert is applied with a null parent.
					entity.ApplyChanges(DbContext, null, ChangeOperation.Insert,null);
				
		}	
		
		
		/// <summary>
		/// Operação generica para excluir LjEtlLog em tempo de execução.
		/// Patched method
		/// </summary>
		/// <param name="entity" type="SolsaDex.BV.LjvEtl.LjEtlLog"></param>    
	    
		
		[LjEtlLogDeleteCustomAuthorizationAuto]
		[Delete()]
		public void DeleteLjEtlLog(LjEtlLog entity){	

					// A refused check throws a DomainException with the result's ErrorMessage, and
					// nothing is deleted.
					if (!IsSecure && (AuthorizationContext == null ||  (!(ServiceContext != null && ServiceContext.Operation != null) || (ServiceContext != null && ServiceContext.Operation != null && ServiceContext.Operation.Name != "DeleteLjEtlLog")))) {
						
						AuthorizationResult authorized = new LjEtlLogDeleteCustomAuthorizationAutoAttribute().Authorize(this);
						
						if (authorized != AuthorizationResult.Allowed)
							throw new DomainException(authorized.ErrorMessage);
							
						IsSecure = true;
					}											
						
					// The delete is applied with a null parent and no ChangeSet test.
					entity.ApplyChanges(DbContext, null, ChangeOperation.Delete,null);
				
		}	
		
		
	}
	




	/// <summary>
	/// This is an AuthorizationAttribute for LjEtlArquivo updates. IsAuthorized makes the decision,
	/// and Authorize lets code run it directly with a given service.
	/// </summary>
	public class LjEtlArquivoUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute {

        /// <summary>
        /// This holds the service passed to the last Authorize call on this instance; it is null
        /// when none was given.
        /// </summary>
        private LjvEtlDomainService _domainService = null;

        /// <summary>
        /// Metodo responsavel por validar a autorização.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext) {

			// The service given to Authorize is used when there is one; otherwise it is looked up
			// from this call's context and not kept on the attribute instance, which the framework
			// shares between requests.
			var domainService = _domainService;
			if(domainService == null)
				domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(LjvEtlDomainService)) as LjvEtlDomainService;

			// The principal argument is never read. The decision rests on IsSecure first and
			// BeltaroAutorization second.
			if(domainService != null && domainService.IsSecure)
			{
				return AuthorizationResult.Allowed;	
			}										
			
            // This asks for Update rights on a fixed resource key. The headers come from the
            // service when one was found, and from ServiceHelper.GetHttpHeaders() otherwise.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Update, "SolsaDex.BV#SolsaDex.BV.LjvEtl#SolsaDex.BV.LjvEtl.LjLxEtlTipo", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);

        }
		
		/// <summary>
        /// Metodo responsavel por chamar IsAuthorized.
        /// </summary>
        public AuthorizationResult Authorize(LjvEtlDomainService domainService = null)
		{
		    // Passing null clears any service stored by an earlier call, which forces the
		    // HTTP-header path.
		    _domainService = domainService;
            // Both arguments are null, so the context lookup in IsAuthorized never runs on this
            // path. Only the service given here, or the HTTP headers, decide the result.
            return IsAuthorized(null, null);   
        }
    }
																		


	/// <summary>
	/// This attribute follows the same pattern as the update attribute above, but asks for Insert
	/// rights.
	/// </summary>
	public class LjEtlArquivoInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute {

        /// <summary>
        /// This field is overwritten on every Authorize call, including with null.
        /// </summary>
        private LjvEtlDomainService _domainService = null;

        /// <summary>
        /// Metodo responsavel por validar a autorização.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext) {

			var domainService = _domainService;
			// The service is looked up from the context only when Authorize supplied none. A null
			// context leaves it null, which selects the HTTP headers below.
			if(domainService == null)
				domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(LjvEtlDomainService)) as LjvEtlDomainService;

			// An IsSecure service is allowed without any further check.
			if(domainService != null && domainService.IsSecure)
			{
				return AuthorizationResult.Allowed;	
			}										
			 
            // The request asks for Insert rights on the same resource key as the update attribute.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Insert, "SolsaDex.BV#SolsaDex.BV.LjvEtl#SolsaDex.BV.LjvEtl.LjLxEtlTipo", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }
		
		/// <summary>
        /// Metodo responsavel por chamar IsAuthorized.
        /// </summary>
        public AuthorizationResult Authorize(LjvEtlDomainService domainService = null)
		{
		    // Storing the argument, even null, decides which header source IsAuthorized uses next.
		    _domainService = domainService;
            return IsAuthorized(null, null);   
        }
    }
																		


	/// <summary>
	/// This attribute follows the same pattern and asks for Delete rights.
	/// </summary>
	public class LjEtlArquivoDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute {

        private LjvEtlDomainService _domainService = null;

        /// <summary>
        /// Metodo responsavel por validar a autorização.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext) {

			var domainService = _domainService;
			// This lookup is reached only when IsAuthorized gets a real context and no service was
			// stored.
			if(domainService == null)
				domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(LjvEtlDomainService)) as LjvEtlDomainService;

			// A secured service returns Allowed before any headers are read.
			if(domainService != null && domainService.IsSecure)
			{
				return AuthorizationResult.Allowed;	
			}										

            // This asks for Delete rights; the result, including its ErrorMessage, is returned
            // unchanged.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Delete, "SolsaDex.BV#SolsaDex.BV.LjvEtl#SolsaDex.BV.LjvEtl.LjLxEtlTipo", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }
		
		/// <summary>
        /// Metodo responsavel por chamar IsAuthorized.
        /// </summary>
        public AuthorizationResult Authorize(LjvEtlDomainService domainService = null)
		{
		    // Authorize(null) makes the decision come from ServiceHelper.GetHttpHeaders() unless
		    // the service can be found, and with a null context it cannot.
		    _domainService = domainService;
            return IsAuthorized(null, null);   
        }
    }
																		


	/// <summary>
	/// This attribute follows the same pattern and asks for Query rights.
	/// </summary>
	public class LjEtlArquivoQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute {

        private LjvEtlDomainService _domainService = null;

        /// <summary>
        /// Metodo responsavel por validar a autorização.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext) {

			// The stored service takes precedence over any service in the context.
			var domainService = _domainService;
			if(domainService == null)
				domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(LjvEtlDomainService)) as LjvEtlDomainService;
			
			// As in the other attributes, a secured service is enough to allow the query.
			if(domainService != null && domainService.IsSecure)
			{
				return AuthorizationResult.Allowed;	
			}										
			
            // This asks for Query rights on the same resource key.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Query, "SolsaDex.BV#SolsaDex.BV.LjvEtl#SolsaDex.BV.LjvEtl.LjLxEtlTipo", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }
		
		/// <summary>
        /// Metodo responsavel por chamar IsAuthorized.
        /// </summary>
        public AuthorizationResult Authorize(LjvEtlDomainService domainService = null)
		{
		    // This records the service before delegating, so IsAuthorized can read its IsSecure
		    // and Headers.
		    _domainService = domainService;
            return IsAuthorized(null, null);   
        }
    }
								



	/// <summary>
	/// This attribute checks LjEtlEstatistica updates and is the one UpdateLjEtlEstatistica creates
	/// in its guard.
	/// </summary>
	public class LjEtlEstatisticaUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute {

        private LjvEtlDomainService _domainService = null;

        /// <summary>
        /// Metodo responsavel por validar a autorização.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext) {

			// When created by UpdateLjEtlEstatistica, this holds that service, so the context is
			// not consulted.
			var domainService = _domainService;
			if(domainService == null)
				domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(LjvEtlDomainService)) as LjvEtlDomainService;

			// In that call IsSecure is still false, because the guard only runs before the flag is
			// set, so the check falls through to BeltaroAutorization.
			if(domainService != null && domainService.IsSecure)
			{
				return AuthorizationResult.Allowed;	
			}										
			
            // This asks for Update rights and uses the calling service's Headers whenever a
            // service is present.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Update, "SolsaDex.BV#SolsaDex.BV.LjvEtl#SolsaDex.BV.LjvEtl.LjLxEtlTipo", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);

        }
		
		/// <summary>
        /// Metodo responsavel por chamar IsAuthorized.
        /// </summary>
        public AuthorizationResult Authorize(LjvEtlDomainService domainService = null)
		{
		    // A new instance is created for each guard call, so this field starts out null and
		    // holds only the current caller's service.
		    _domainService = domainService;
            // Null principal and context make the stored service, or the HTTP headers, the only
            // inputs.
            return IsAuthorized(null, null);   
        }
    }
																		
	

}
