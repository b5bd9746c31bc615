/*
 * Create, update and delete operations that the RIA Services domain service exposes over the ETL
 * Entity Framework model, with one group of three methods per entity type, each guarded by its own
 * custom authorization attribute. The framework checks the attribute first, then calls the
 * operation with the entity the client submitted. For LjEtlTipoComponente, LjEtlArquivoProcessado
 * and LjEtlUrlConfigVersao, the operation passes that entity to ApplyChanges together with this
 * service's ObjectContext and the kind of change. The context is saved after all operations in the
 * change set have run.
 */
using System.ComponentModel.DataAnnotations;
using System.Data.Objects;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.ServiceModel.DomainServices.Server.ApplicationServices;
using System.ServiceModel.DomainServices.EntityFramework;
using Beltaro.POS9502.BO.LjEtlApi;
using Beltaro.Tools;
using SolsaDex.EDM;
using Beltaro.Data;


namespace Beltaro.POS9502.BO.LjEtlApi
{
    public partial class LjEtlApiDomainService : LinqToEntitiesDomainService<ETL>, IDataServiceContext
    {
		[QueryResultFilesUpdateCustomAuthorization()]
        [Update]
        public void UpdateQueryResultFiles(QueryResultFiles entity)
        {
        }

		[Insert]	[QueryResultFilesInsertCustomAuthorization()]
        public void InsertQueryResultFiles(QueryResultFiles entity)
        {
        }

		[QueryResultFilesDeleteCustomAuthorization()]
		[Delete]
        public void DeleteQueryResultFiles(QueryResultFiles entity)
        {
        }

		[Update]	[QueryResultTypesUpdateCustomAuthorization()]
        public void UpdateQueryResultTypes(QueryResultTypes entity)
        {
        }

		[QueryResultTypesInsertCustomAuthorization()]
		[Insert]
        public void InsertQueryResultTypes(QueryResultTypes entity)
        {
        }

		[QueryResultTypesDeleteCustomAuthorization()]
		[Delete]
        public void DeleteQueryResultTypes(QueryResultTypes entity)
        {
        }

		/// <summary>
		/// Attribute order on a method makes no difference. [Update] marks the kind of operation,
		/// and the second attribute only adds the authorization check.
		/// </summary>
		[Update]    [LjEtlTipoComponenteUpdateCustomAuthorization()]
        public void UpdateLjEtlTipoComponente(LjEtlTipoComponente entity)
        {
            // ChangeOperation.Update tells ApplyChanges which kind of change the entity carries.
            // The first and last extra arguments are null here and in every sibling call.
            entity.ApplyChanges(this.ObjectContext, null, ChangeOperation.Update, null);
        }

		[Insert]	[LjEtlTipoComponenteInsertCustomAuthorization()]
        public void InsertLjEtlTipoComponente(LjEtlTipoComponente entity)
        {
            entity.ApplyChanges(this.ObjectContext, null, ChangeOperation.Insert, null);
        }

		[LjEtlTipoComponenteDeleteCustomAuthorization()]
		[Delete]
        public void DeleteLjEtlTipoComponente(LjEtlTipoComponente entity)
        {
            // Insert, update and delete all use the same ObjectContext, so changes submitted
            // together in one change set reach one context and are saved together.
            entity.ApplyChanges(this.ObjectContext, null, ChangeOperation.Delete, null);
        }
    
		/// <summary>
		/// EntityFilterUpdateCustomAuthorization always returns Allowed, so every caller reaches
		/// this operation.
		/// </summary>
		[Update]	[EntityFilterUpdateCustomAuthorization()]
        public void UpdateEntityFilter(EntityFilter entity)
        {
        }

		[Insert]	[EntityFilterInsertCustomAuthorization()]
        public void InsertEntityFilter(EntityFilter entity)
        {
        }

		[EntityFilterDeleteCustomAuthorization()]
		[Delete]
        public void DeleteEntityFilter(EntityFilter entity)
        {
        }

		[Update]	[ParametrosCargaUpdateCustomAuthorization()]
        public void UpdateParametrosCarga(ParametrosCarga entity)
        {
        }

		[Insert]	[ParametrosCargaInsertCustomAuthorization()]
        public void InsertParametrosCarga(ParametrosCarga entity)
        {
        }

		[ParametrosCargaDeleteCustomAuthorization()]
		[Delete]
        public void DeleteParametrosCarga(ParametrosCarga entity)
        {
        }

		[LjEtlArquivoProcessadoUpdateCustomAuthorization()]
        [Update]
        public void UpdateLjEtlArquivoProcessado(LjEtlArquivoProcessado entity)
        {
            // The ChangeOperation passed here must stay in step with the [Update] attribute above.
            // When copying this pattern for a new entity type, change both.
            entity.ApplyChanges(this.ObjectContext, null, ChangeOperation.Update, null);
        }

		[Insert]	[LjEtlArquivoProcessadoInsertCustomAuthorization()]
        public void InsertLjEtlArquivoProcessado(LjEtlArquivoProcessado entity)
        {
            entity.ApplyChanges(this.ObjectContext, null, ChangeOperation.Insert, null);
        }

		[LjEtlArquivoProcessadoDeleteCustomAuthorization()]
		[Delete]
        public void DeleteLjEtlArquivoProcessado(LjEtlArquivoProcessado entity)
        {
            entity.ApplyChanges(this.ObjectContext, null, ChangeOperation.Delete, null);
        }	

		[LjEtlUrlConfigVersaoUpdateCustomAuthorization()]
        [Update]
        public void UpdateLjEtlUrlConfigVersao(LjEtlUrlConfigVersao entity)
        {
            entity.ApplyChanges(this.ObjectContext, null, ChangeOperation.Update, null);
        }

		[Insert]	[LjEtlUrlConfigVersaoInsertCustomAuthorization()]
        public void InsertLjEtlUrlConfigVersao(LjEtlUrlConfigVersao entity)
        {
            entity.ApplyChanges(this.ObjectContext, null, ChangeOperation.Insert, null);
        }

		[LjEtlUrlConfigVersaoDeleteCustomAuthorization()]
		[Delete]
        public void DeleteLjEtlUrlConfigVersao(LjEtlUrlConfigVersao entity)
        {
            entity.ApplyChanges(this.ObjectContext, null, ChangeOperation.Delete, null);
        }
    }
}
