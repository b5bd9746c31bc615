namespace Beltaro.POS9502.BO.LjEtlArquivos
{
    using System.ComponentModel.DataAnnotations;
    using System.Data;
    using System.Data.Objects;
    using System.Linq;
    using System.ServiceModel.DomainServices.EntityFramework;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;
    using SolsaDex.EDM;
    using Beltaro.Tools;

    using Beltaro.Data;

    using System.Collections.Generic;

    public partial class LjEtlArquivosDomainService : LinqToEntitiesDomainService<SolsaDex.EDM.ETL>, IDataServiceContext
    {

        #region LjComposicaoServico

        /// <summary>
        /// Retorna o total de registros da entidade 'LjEtlArquivo'
        /// </summary>
        /// <param name="serializedEntitySearch">Entidade filtro.</param>
        /// <returns></returns>
        [Invoke(HasSideEffects = true)]
        [LjEtlArquivoQueryCustomAuthorization()]
        [LjEtlArquivoQueryCustomAuthorizationAuto()]
        public int GetLjEtlArquivoCounting(string serializedEntitySearch)
        {
            List<EntitySearch> entityListSearch = (serializedEntitySearch.IsNullOrEmpty()) ?
                new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);

			string filterClauseEntity = string.Empty;
			List<ObjectParameter> filterParametersEntity = new List<ObjectParameter>();
			List<EntitySearch> filterListEntity = EntitySearch.ReplaceFieldToFilterDataKey(entityListSearch, typeof(LjEtlArquivo));
            ObjectContextExtensions.GetEntityQueryExpression(filterListEntity, ref filterClauseEntity, filterParametersEntity, "", "it");

            if (filterClauseEntity.IsNullOrEmpty())
            {
                filterClauseEntity = "true";
            }

			return                 
            (
                from entityLjEtlArquivo in this.ObjectContext.LJ_ETL_ARQUIVO
				.Where(filterClauseEntity, filterParametersEntity.ToArray())
				join entityLjLxEtl in this.ObjectContext.LJ_LX_ETL_TIPO
				on entityLjEtlArquivo.LJ_LX_ETL_TIPO equals entityLjLxEtl
				into foreignKeyLJ_LX_ETL_TIPOTemp
				from entityLjLxEtl in foreignKeyLJ_LX_ETL_TIPOTemp.DefaultIfEmpty()
                where entityLjLxEtl.ORIGEM == 1 && entityLjEtlArquivo.PROCESSADO == 3
                select 1

            ).Count();

        }

        /// <summary>
        /// Retorna o total de registros da entidade 'LjEtlProcesso'
        /// </summary>
        /// <param name="serializedEntitySearch">Entidade filtro.</param>
        /// <returns></returns>
        [Invoke(HasSideEffects=true)]
        [LjEtlProcessoQueryCustomAuthorization()]
        [LjEtlProcessoQueryCustomAuthorizationAuto()]
        public int GetLjEtlProcessoCounting(string serializedEntitySearch)
        {
            List<EntitySearch> entityListSearch = (serializedEntitySearch.IsNullOrEmpty()) ?
                new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);

			string filterClauseEntity = string.Empty;
			List<ObjectParameter> filterParametersEntity = new List<ObjectParameter>();
			List<EntitySearch> filterListEntity = EntitySearch.ReplaceFieldToFilterDataKey(entityListSearch, typeof(LjEtlProcesso));
            ObjectContextExtensions.GetEntityQueryExpression(filterListEntity, ref filterClauseEntity, filterParametersEntity, "", "it");

            if (filterClauseEntity.IsNullOrEmpty())
            {
                filterClauseEntity = "true";
            }

			return                 
            (
                from entity in this.ObjectContext.LJ_ETL_PROCESSO
				.Where(filterClauseEntity, filterParametersEntity.ToArray())
                select 1

            ).Count();

        }

        /// <summary>
        /// Retorna o total de registros da entidade 'LjEtlEstatistica'
        /// </summary>
        /// <param name="serializedEntitySearch">Entidade filtro.</param>
        /// <returns></returns>
        [Invoke(HasSideEffects=true)]
        [LjEtlEstatisticaQueryCustomAuthorization]
        [LjEtlEstatisticaQueryCustomAuthorizationAuto]
        public int GetLjEtlEstatisticaCounting(string serializedEntitySearch)
        {
            List<EntitySearch> entityListSearch = (serializedEntitySearch.IsNullOrEmpty()) ?
                new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);

			string filterClauseEntity = string.Empty;
			List<ObjectParameter> filterParametersEntity = new List<ObjectParameter>();
			List<EntitySearch> filterListEntity = EntitySearch.ReplaceFieldToFilterDataKey(entityListSearch, typeof(LjEtlEstatistica));
            ObjectContextExtensions.GetEntityQueryExpression(filterListEntity, ref filterClauseEntity, filterParametersEntity, "", "it");

            if (filterClauseEntity.IsNullOrEmpty())
            {
                filterClauseEntity = "true";
            }

			return                 
            (
                from entity in this.ObjectContext.LJ_ETL_ESTATISTICA
				.Where(filterClauseEntity, filterParametersEntity.ToArray())
                select 1

            ).Count();

        }

        /// <summary>
        /// Retorna as estatísticas de execução do arquivo a ser integrado.
        /// </summary>
        /// <param name="serializedEntitySearch">Entidade filtro.</param>
        /// <param name="skip">Quantidade de registros para pular.</param>
        /// <param name="take">Quantidade de registros a retornar.</param>
        /// <returns>Retorna entidades 'LjEtlEstatistica'.</returns>
 		[Query(HasSideEffects=false)]
        [LjEtlEstatisticaQueryCustomAuthorizationAuto]
        [LjEtlEstatisticaQueryCustomAuthorization]
        public IQueryable<LjEtlEstatistica> GetJsonPagedLjEtlEstatistica(string serializedEntitySearch, int skip, int take)
        {
            return GetPagedLjEtlEstatistica(serializedEntitySearch, skip, take);
        }

        /// <summary>
        /// Retorna as estatísticas de execução do arquivo a ser integrado.
        /// </summary>
        /// <param name="serializedEntitySearch">Entidade filtro.</param>
        /// <param name="skip">Quantidade de registros para pular.</param>
        /// <param name="take">Quantidade de registros a retornar.</param>
        /// <returns>Retorna entidades 'LjEtlEstatistica'.</returns>
        [LjEtlEstatisticaQueryCustomAuthorizationAuto]
        [Query(HasSideEffects=true)]
        [LjEtlEstatisticaQueryCustomAuthorization]
        public IQueryable<LjEtlEstatistica> GetPagedLjEtlEstatistica(string serializedEntitySearch, int skip, int take)
        {
            #region Segurança
            // Determina segurança apenas quando solicitado em uma operação em separado.
            // Por padrão as segurança sempre deve ser declarada como 'HasSideEffects=false'.
            if (!IsSecure)
            {
                if (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null ||
                    !(",GetPagedLjEtlEstatistica,GetJsonPagedLjEtlEstatistica,".Contains("," + ServiceContext.Operation.Name + ",")))
                {
                    var authorizeLocal = new LjEtlEstatisticaQueryCustomAuthorizationAutoAttribute().Authorize(this);
                    if (authorizeLocal != AuthorizationResult.Allowed)
                    {
                        throw new DomainException(authorizeLocal.ErrorMessage);
                    }
                    IsSecure = true;
                }
            }
            #endregion

            List<EntitySearch> entityListSearch = (serializedEntitySearch.IsNullOrEmpty()) ?
                new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);

			string filterClauseEntity = string.Empty;
			List<ObjectParameter> filterParametersEntity = new List<ObjectParameter>();
			List<EntitySearch> filterListEntity = EntitySearch.ReplaceFieldToFilterDataKey(entityListSearch, typeof(LjEtlEstatistica));
            ObjectContextExtensions.GetEntityQueryExpression(filterListEntity, ref filterClauseEntity, filterParametersEntity, "", "it");

            if (filterClauseEntity.IsNullOrEmpty())
            {
                filterClauseEntity = "true";
            }

			return 
                (
                from entity0 in this.ObjectContext.LJ_ETL_ESTATISTICA
					.Where(filterClauseEntity, filterParametersEntity.ToArray())
					.OrderBy(entity0 => entity0.CODIGO_FILIAL)
					.ThenBy(entity0 => entity0.DATA_ESTATISTICA)
					.ThenBy(entity0 => entity0.ID_ETL_TIPO)

                select new LjEtlEstatistica
                {
                    CodigoFilial = entity0.CODIGO_FILIAL
					,DataEstatistica = entity0.DATA_ESTATISTICA
					,DataHoraUltimoProcesso = entity0.DATA_HORA_ULTIMO_PROCESSO
					,IdEtlTipo = entity0.ID_ETL_TIPO
					,QtdeErro = entity0.QTDE_ERRO
					,QtdeProcessada = entity0.QTDE_PROCESSADA

                }).Skip(skip).Take(take);
        }
        #endregion


        #region LjEtlArquivo

        /// <summary>
        /// Atualiza as informações do Arquivo para Integração.
        /// </summary>
        /// <param name="entity">Entidade 'LjEtlArquivo' para atualização.</param>
        [Update]
        [LjEtlArquivoUpdateCustomAuthorization]
        [LjEtlArquivoUpdateCustomAuthorizationAuto]
        public void UpdateLjEtlArquivo(LjEtlArquivo entity)
        {
            #region Segurança
            // Determina segurança apenas quando solicitado em uma operação em separado.
            // Por padrão as segurança sempre deve ser declarada como 'HasSideEffects=false'.
            if (!IsSecure)
            {
                if (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || "UpdateLjEtlArquivo" != ServiceContext.Operation.Name)
                {
                    var authorizeLocal = new LjEtlArquivoUpdateCustomAuthorizationAutoAttribute().Authorize(this);
                    if (authorizeLocal != AuthorizationResult.Allowed)
                    {
                        throw new DomainException(authorizeLocal.ErrorMessage);
                    }
                    IsSecure = true;
                }
            }
            #endregion

            entity.ApplyChanges(this.ObjectContext, null, ChangeOperation.Update, null);
        }

        /// <summary>
        /// Insere as informações doArquivo para Integração.
        /// </summary>
        /// <param name="entity">Entidade 'LjEtlArquivo' para atualização.</param>
        [Insert]
        [LjEtlArquivoInsertCustomAuthorizationAuto]
        [LjEtlArquivoInsertCustomAuthorization]
        public void InsertLjEtlArquivo(LjEtlArquivo entity)
        {
            #region Segurança
            // Determina segurança apenas quando solicitado em uma operação em separado.
            // Por padrão as segurança sempre deve ser declarada como 'HasSideEffects=false'.
            if (!IsSecure)
            {
                if (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || "InsertLjEtlArquivo" != ServiceContext.Operation.Name)
                {
                    var authorizeLocal = new LjEtlArquivoInsertCustomAuthorizationAutoAttribute().Authorize(this);
                    if (authorizeLocal != AuthorizationResult.Allowed)
                    {
                        throw new DomainException(authorizeLocal.ErrorMessage);
                    }
                    IsSecure = true;
                }
            }
            #endregion

            entity.ApplyChanges(this.ObjectContext, null, ChangeOperation.Insert, null);
        }

        /// <summary>
        /// Exclui as informações do Arquivo para Integração.
        /// </summary>
        /// <param name="entity">Entidade 'LjEtlArquivo' para atualização.</param>
        [Delete]
        [LjEtlArquivoDeleteCustomAuthorization]
        [LjEtlArquivoDeleteCustomAuthorizationAuto]
        public void DeleteLjEtlArquivo(LjEtlArquivo entity)
        {
            #region Segurança
            // Determina segurança apenas quando solicitado em uma operação em separado.
            // Por padrão as segurança sempre deve ser declarada como 'HasSideEffects=false'.
            if (!IsSecure)
            {
                if (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || "DeleteLjEtlArquivo" != ServiceContext.Operation.Name)
                {
                    var authorizeLocal = new LjEtlArquivoDeleteCustomAuthorizationAutoAttribute().Authorize(this);
                    if (authorizeLocal != AuthorizationResult.Allowed)
                    {
                        throw new DomainException(authorizeLocal.ErrorMessage);
                    }
                    IsSecure = true;
                }
            }
            #endregion

            entity.ApplyChanges(this.ObjectContext, null, ChangeOperation.Delete, null);
        }
        #endregion


        #region LjEtlProcesso

        /// <summary>
        /// Atualiza as informações do Processo de Integração.
        /// </summary>
        /// <param name="entity">Entidade 'LjEtlProcesso' para atualização.</param>
        [Update]
        [LjEtlProcessoUpdateCustomAuthorization]
        [LjEtlProcessoUpdateCustomAuthorizationAuto]
        public void UpdateLjEtlProcesso(LjEtlProcesso entity)
        {
            #region Segurança
            // Determina segurança apenas quando solicitado em uma operação em separado.
            // Por padrão as segurança sempre deve ser declarada como 'HasSideEffects=false'.
            if (!IsSecure)
            {
                if (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || "UpdateLjEtlProcesso" != ServiceContext.Operation.Name)
                {
                    var authorizeLocal = new LjEtlProcessoUpdateCustomAuthorizationAutoAttribute().Authorize(this);
                    if (authorizeLocal != AuthorizationResult.Allowed)
                    {
                        throw new DomainException(authorizeLocal.ErrorMessage);
                    }
                    IsSecure = true;
                }
            }
            #endregion

            if (entity.LjEtlArquivo.IsNull() || ChangeSet.IsNull() || ChangeSet.GetChangeOperation(entity.LjEtlArquivo) != ChangeOperation.Delete)
            {
                entity.ApplyChanges(this.ObjectContext, null, ChangeOperation.Update, entity.LjEtlArquivo);
            }
        }

        /// <summary>
        /// Insere as informações do Processo de Integração.
        /// </summary>
        /// <param name="entity">Entidade 'LjEtlProcesso' para atualização.</param>
        [Insert]
        [LjEtlProcessoInsertCustomAuthorizationAuto]
        [LjEtlProcessoInsertCustomAuthorization]
        public void InsertLjEtlProcesso(LjEtlProcesso entity)
        {
            #region Segurança
            // Determina segurança apenas quando solicitado em uma operação em separado.
            // Por padrão as segurança sempre deve ser declarada como 'HasSideEffects=false'.
            if (!IsSecure)
            {
                if (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || "InsertLjEtlProcesso" != ServiceContext.Operation.Name)
                {
                    var authorizeLocal = new LjEtlProcessoInsertCustomAuthorizationAutoAttribute().Authorize(this);
                    if (authorizeLocal != AuthorizationResult.Allowed)
                    {
                        throw new DomainException(authorizeLocal.ErrorMessage);
                    }
                    IsSecure = true;
                }
            }
            #endregion

            if (entity.LjEtlArquivo.IsNull() || ChangeSet.IsNull() || ChangeSet.GetChangeOperation(entity.LjEtlArquivo) != ChangeOperation.Delete)
            {
                entity.ApplyChanges(this.ObjectContext, null, ChangeOperation.Insert, entity.LjEtlArquivo);
            }
        }

        /// <summary>
        /// Exclui as informações do Processo de Integração.
        /// </summary>
        /// <param name="entity">Entidade 'LjEtlProcesso' para atualização.</param>
        [Delete]
        [LjEtlProcessoDeleteCustomAuthorizationAuto]
        [LjEtlProcessoDeleteCustomAuthorization]
        public void DeleteLjEtlProcesso(LjEtlProcesso entity)
        {
            #region Segurança
            // Determina segurança apenas quando solicitado em uma operação em separado.
            // Por padrão as segurança sempre deve ser declarada como 'HasSideEffects=false'.
            if (!IsSecure)
            {
                if (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || "DeleteLjEtlProcesso" != ServiceContext.Operation.Name)
                {
                    var authorizeLocal = new LjEtlProcessoDeleteCustomAuthorizationAutoAttribute().Authorize(this);
                    if (authorizeLocal != AuthorizationResult.Allowed)
                    {
                        throw new DomainException(authorizeLocal.ErrorMessage);
                    }
                    IsSecure = true;
                }
            }
            #endregion

            if (entity.LjEtlArquivo.IsNull() || ChangeSet.IsNull() || ChangeSet.GetChangeOperation(entity.LjEtlArquivo) != ChangeOperation.Delete)
            {
                entity.ApplyChanges(this.ObjectContext, null, ChangeOperation.Delete, entity.LjEtlArquivo);
            }
        }
        #endregion


        #region LjEtlEstatistica

        /// <summary>
        /// Atualiza as informações Geral das Estatísticas.
        /// </summary>
        /// <param name="entity">Entidade 'LjEtlEstatistica' para atualização.</param>
        [Update]
        [LjEtlEstatisticaUpdateCustomAuthorization]
        [LjEtlEstatisticaUpdateCustomAuthorizationAuto]
        public void UpdateLjEtlEstatistica(LjEtlEstatistica entity)
        {
            #region Segurança
            // Determina segurança apenas quando solicitado em uma operação em separado.
            // Por padrão as segurança sempre deve ser declarada como 'HasSideEffects=false'.
            if (!IsSecure)
            {
                if (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || "UpdateLjEtlEstatistica" != ServiceContext.Operation.Name)
                {
                    var authorizeLocal = new LjEtlEstatisticaUpdateCustomAuthorizationAutoAttribute().Authorize(this);
                    if (authorizeLocal != AuthorizationResult.Allowed)
                    {
                        throw new DomainException(authorizeLocal.ErrorMessage);
                    }
                    IsSecure = true;
                }
            }
            #endregion

            entity.ApplyChanges(this.ObjectContext, null, ChangeOperation.Update, null);
        }

        /// <summary>
        /// Insere as informações Geral das Estatísticas.
        /// </summary>
        /// <param name="entity">Entidade 'LjEtlEstatistica' para atualização.</param>
        [Insert]
        [LjEtlEstatisticaInsertCustomAuthorizationAuto]
        [LjEtlEstatisticaInsertCustomAuthorization]
        public void InsertLjEtlEstatistica(LjEtlEstatistica entity)
        {
            #region Segurança
            // Determina segurança apenas quando solicitado em uma operação em separado.
            // Por padrão as segurança sempre deve ser declarada como 'HasSideEffects=false'.
            if (!IsSecure)
            {
                if (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || "InsertLjEtlEstatistica" != ServiceContext.Operation.Name)
                {
                    var authorizeLocal = new LjEtlEstatisticaInsertCustomAuthorizationAutoAttribute().Authorize(this);
                    if (authorizeLocal != AuthorizationResult.Allowed)
                    {
                        throw new DomainException(authorizeLocal.ErrorMessage);
                    }
                    IsSecure = true;
                }
            }
            #endregion

            entity.ApplyChanges(this.ObjectContext, null, ChangeOperation.Insert, null);
        }

        /// <summary>
        /// Exclui as informações Geral das Estatísticas.
        /// </summary>
        /// <param name="entity">Entidade 'LjEtlEstatistica' para atualização.</param>
        [Delete]
        [LjEtlEstatisticaDeleteCustomAuthorization]
        [LjEtlEstatisticaDeleteCustomAuthorizationAuto]
        public void DeleteLjEtlEstatistica(LjEtlEstatistica entity)
        {
            #region Segurança
            // Determina segurança apenas quando solicitado em uma operação em separado.
            // Por padrão as segurança sempre deve ser declarada como 'HasSideEffects=false'.
            if (!IsSecure)
            {
                if (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || "DeleteLjEtlEstatistica" != ServiceContext.Operation.Name)
                {
                    var authorizeLocal = new LjEtlEstatisticaDeleteCustomAuthorizationAutoAttribute().Authorize(this);
                    if (authorizeLocal != AuthorizationResult.Allowed)
                    {
                        throw new DomainException(authorizeLocal.ErrorMessage);
                    }
                    IsSecure = true;
                }
            }
            #endregion

            entity.ApplyChanges(this.ObjectContext, null, ChangeOperation.Delete, null);
        }
        #endregion

    }
}
