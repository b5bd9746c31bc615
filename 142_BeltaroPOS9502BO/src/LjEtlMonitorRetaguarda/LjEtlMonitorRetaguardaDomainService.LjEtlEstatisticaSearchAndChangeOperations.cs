/*
 * Handles server-side insert, update and delete for the LjEtlEstatistica, LjEtlArquivo,
 * LjEtlArquivoRetaguarda and LjEtlProcessoRetaguarda entities, and adds static tests that
 * recognise LjEtlEstatistica search fields. Each change method first runs an authorization check
 * unless the service's IsSecure flag is already set. A manual check that passes sets the flag, so
 * later changes on the same service instance skip the check. The three child entity types then
 * hand the change, with their parent entity, to ApplyChanges on the shared ObjectContext. They
 * skip this step when that parent is marked for deletion in the current change set.
 */
namespace Beltaro.POS9502.BO.LjEtlMonitorRetaguarda
{
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.ServiceModel.DomainServices.Server;
    using Beltaro.Business.Tools;
    using Beltaro.Tools;
    using Beltaro.Data;
    using SolsaDex.EDM;
    /// <summary>
    /// DomainService for Beltaro.POS9502.BO.LjEtlMonitorRetaguarda.
    /// </summary>
    public partial class LjEtlMonitorRetaguardaDomainService : System.ServiceModel.DomainServices.EntityFramework.LinqToEntitiesDomainService<SolsaDex.EDM.ETL>, Beltaro.Data.IDataServiceContext
    {
        #region LjEtlEstatistica

        #region UPDATE ASSINATURAS

        /// <summary>
        /// Update method for the LjEtlEstatistica entity.
        /// </summary>
        [LjEtlEstatisticaUpdateCustomAuthorizationAuto()]
        [LjEtlEstatisticaUpdateCustomAuthorization()]
        [System.ServiceModel.DomainServices.Server.Update()]
        public void UpdateLjEtlEstatistica(LjEtlEstatistica entity)
        {
            // IsSecure is shared by every change method of this service instance. Once any of them
            // has passed a manual check, the others skip authorization entirely.
            if (!this.IsSecure)
            {
                // The manual check is skipped only when an authorization context and a service
                // context both exist and the running operation is named UpdateLjEtlEstatistica,
                // the case where this method's own attributes apply. A call under another
                // operation name, or without those contexts, is checked here.
                if (!(this.AuthorizationContext != null && this.ServiceContext != null && this.ServiceContext.Operation != null && this.ServiceContext.Operation.Name == "UpdateLjEtlEstatistica"))
                {
                    // A new Auto attribute is built for each check and given this service, so its
                    // headers come from this service. The non-Auto custom attribute is not run on
                    // this path.
                    var authorizationResult = new LjEtlEstatisticaUpdateCustomAuthorizationAutoAttribute().Authorize(this);
                    // Any result other than Allowed stops the change with a DomainException
                    // carrying the result's message. IsSecure stays false, so the next call checks
                    // again.
                    if (authorizationResult != AuthorizationResult.Allowed)
                        throw new DomainException(authorizationResult.ErrorMessage);
                    // This is set only after a manual check passes, so one success covers every
                    // later change method on this instance, whatever the entity or operation type.
                    this.IsSecure = true;
                }
            }
        }
        #endregion
        #region INSERT ASSINATURAS

        /// <summary>
        /// Insert method for the LjEtlEstatistica entity.
        /// </summary>
        [LjEtlEstatisticaInsertCustomAuthorizationAuto()]
        [LjEtlEstatisticaInsertCustomAuthorization()]
        [System.ServiceModel.DomainServices.Server.Insert()]
        public void InsertLjEtlEstatistica(LjEtlEstatistica entity)
        {
            // This uses the same authorization sequence as UpdateLjEtlEstatistica, with the Insert
            // Auto attribute and the operation name InsertLjEtlEstatistica. The authorization step
            // is the method's only work.
            if (!this.IsSecure)
            {
                // The name compared must match this method's own name exactly, because string
                // equality here is case-sensitive.
                if (!(this.AuthorizationContext != null && this.ServiceContext != null && this.ServiceContext.Operation != null && this.ServiceContext.Operation.Name == "InsertLjEtlEstatistica"))
                {
                    var authorizationResult = new LjEtlEstatisticaInsertCustomAuthorizationAutoAttribute().Authorize(this);
                    if (authorizationResult != AuthorizationResult.Allowed)
                        throw new DomainException(authorizationResult.ErrorMessage);
                    this.IsSecure = true;
                }
            }
        }
        #endregion
        #region DELETE ASSINATURAS

        /// <summary>
        /// Delete method for the LjEtlEstatistica entity.
        /// </summary>
        /// <param name="entity">Entity instance to delete.</param>
        [LjEtlEstatisticaDeleteCustomAuthorizationAuto()]
        [LjEtlEstatisticaDeleteCustomAuthorization()]
        [System.ServiceModel.DomainServices.Server.Delete()]
        public void DeleteLjEtlEstatistica(LjEtlEstatistica entity)
        {
            // This uses the same authorization sequence with the Delete Auto attribute. The entity
            // itself is not touched in this method.
            if (!this.IsSecure)
            {
                if (!(this.AuthorizationContext != null && this.ServiceContext != null && this.ServiceContext.Operation != null && this.ServiceContext.Operation.Name == "DeleteLjEtlEstatistica"))
                {
                    var authorizationResult = new LjEtlEstatisticaDeleteCustomAuthorizationAutoAttribute().Authorize(this);
                    if (authorizationResult != AuthorizationResult.Allowed)
                        throw new DomainException(authorizationResult.ErrorMessage);
                    this.IsSecure = true;
                }
            }
        }
        #endregion
        #region QUERY ASSINATURAS

        /// <summary>
        /// EntityName must equal "LjEtlEstatistica" exactly, with case-sensitive comparison, for a
        /// search to count as one on this entity.
        /// </summary>
        private static bool IsLjEtlEstatisticaSearch(Beltaro.Tools.EntitySearch @e)
        {
            return @e.EntityName == "LjEtlEstatistica";
        }

        /// <summary>
        /// An expression counts as this field when its Name is "Field" and its Value, as text,
        /// equals the field name or the literal text "String.Empty". For example, Value
        /// "CodigoFilial" matches, but "codigofilial" does not.
        /// </summary>
        private static bool IsCodigoFilialField(Beltaro.Tools.EntitySearchExpression @e)
        {
            return (@e.Name == "Field" && (@e.Value.ToString() == "CodigoFilial" || @e.Value.ToString() == "String.Empty"));
        }

        /// <summary>
        /// Besides "DataEstatistica", the literal text "DateTime.Now" also matches.
        /// IsDataHoraUltimoProcessoField accepts the same text, so an expression with Value
        /// "DateTime.Now" passes both tests.
        /// </summary>
        private static bool IsDataEstatisticaField(Beltaro.Tools.EntitySearchExpression @e)
        {
            return (@e.Name == "Field" && (@e.Value.ToString() == "DataEstatistica" || @e.Value.ToString() == "DateTime.Now"));
        }

        /// <summary>
        /// The text "null" is compared as a string, not tested as a null reference.
        /// IsDataInicialField accepts that text as well.
        /// </summary>
        private static bool IsDataFinalField(Beltaro.Tools.EntitySearchExpression @e)
        {
            return (@e.Name == "Field" && (@e.Value.ToString() == "DataFinal" || @e.Value.ToString() == "null"));
        }

        /// <summary>
        /// Only the name "DataHoraUltimoProcesso" sets this test apart from IsDataEstatisticaField.
        /// </summary>
        private static bool IsDataHoraUltimoProcessoField(Beltaro.Tools.EntitySearchExpression @e)
        {
            return (@e.Name == "Field" && (@e.Value.ToString() == "DataHoraUltimoProcesso" || @e.Value.ToString() == "DateTime.Now"));
        }

        /// <summary>
        /// This shares the "null" text with IsDataFinalField, so only the name "DataInicial" is
        /// specific to this field.
        /// </summary>
        private static bool IsDataInicialField(Beltaro.Tools.EntitySearchExpression @e)
        {
            return (@e.Name == "Field" && (@e.Value.ToString() == "DataInicial" || @e.Value.ToString() == "null"));
        }

        /// <summary>
        /// "String.Empty" as text is also accepted by IsCodigoFilialField and IsTabelaField, so a
        /// value of that text alone does not single out one of the three.
        /// </summary>
        private static bool IsFilialField(Beltaro.Tools.EntitySearchExpression @e)
        {
            return (@e.Name == "Field" && (@e.Value.ToString() == "Filial" || @e.Value.ToString() == "String.Empty"));
        }

        /// <summary>
        /// Value text "0" passes both this test and IsQtdeProcessadaField. Only the name "QtdeErro"
        /// is unique to this one.
        /// </summary>
        private static bool IsQtdeErroField(Beltaro.Tools.EntitySearchExpression @e)
        {
            return (@e.Name == "Field" && (@e.Value.ToString() == "QtdeErro" || @e.Value.ToString() == "0"));
        }

        /// <summary>
        /// This accepts "QtdeProcessada" or "0", and the "0" overlaps with IsQtdeErroField.
        /// </summary>
        private static bool IsQtdeProcessadaField(Beltaro.Tools.EntitySearchExpression @e)
        {
            return (@e.Name == "Field" && (@e.Value.ToString() == "QtdeProcessada" || @e.Value.ToString() == "0"));
        }

        /// <summary>
        /// This is the third test, with CodigoFilial and Filial, that accepts the text
        /// "String.Empty".
        /// </summary>
        private static bool IsTabelaField(Beltaro.Tools.EntitySearchExpression @e)
        {
            return (@e.Name == "Field" && (@e.Value.ToString() == "Tabela" || @e.Value.ToString() == "String.Empty"));
        }
        #endregion
        #endregion
        #region LjEtlArquivo

        #region UPDATE ASSINATURAS

        /// <summary>
        /// Update method for the LjEtlArquivo entity.
        /// </summary>
        [LjEtlArquivoUpdateCustomAuthorizationAuto()]
        [LjEtlArquivoUpdateCustomAuthorization()]
        [System.ServiceModel.DomainServices.Server.Update()]
        public void UpdateLjEtlArquivo(LjEtlArquivo entity)
        {
            // Authorization follows the same IsSecure and operation-name pattern, using the
            // LjEtlArquivo Update Auto attribute.
            if (!this.IsSecure)
            {
                if (!(this.AuthorizationContext != null && this.ServiceContext != null && this.ServiceContext.Operation != null && this.ServiceContext.Operation.Name == "UpdateLjEtlArquivo"))
                {
                    var authorizationResult = new LjEtlArquivoUpdateCustomAuthorizationAutoAttribute().Authorize(this);
                    if (authorizationResult != AuthorizationResult.Allowed)
                        throw new DomainException(authorizationResult.ErrorMessage);
                    this.IsSecure = true;
                }
            }
            // The update is applied unless the parent LjEtlMonitorRetaguarda appears in this
            // change set with a Delete operation. The IsNull tests on the parent and the change
            // set run first, so GetChangeOperation is reached only when both are present. For
            // example, a parent that is only being updated, or no parent at all, leads to
            // ApplyChanges with Update and that parent.
            if (entity.LjEtlMonitorRetaguarda.IsNull() || this.ChangeSet.IsNull() || this.ChangeSet.GetChangeOperation(entity.LjEtlMonitorRetaguarda) != System.ServiceModel.DomainServices.Server.ChangeOperation.Delete)
                entity.ApplyChanges(this.ObjectContext, null, System.ServiceModel.DomainServices.Server.ChangeOperation.Update, entity.LjEtlMonitorRetaguarda);
        }
        #endregion
        #region INSERT ASSINATURAS

        /// <summary>
        /// Insert method for the LjEtlArquivo entity.
        /// </summary>
        [LjEtlArquivoInsertCustomAuthorizationAuto()]
        [LjEtlArquivoInsertCustomAuthorization()]
        [System.ServiceModel.DomainServices.Server.Insert()]
        public void InsertLjEtlArquivo(LjEtlArquivo entity)
        {
            // This uses the same authorization pattern with the LjEtlArquivo Insert Auto
            // attribute.
            if (!this.IsSecure)
            {
                if (!(this.AuthorizationContext != null && this.ServiceContext != null && this.ServiceContext.Operation != null && this.ServiceContext.Operation.Name == "InsertLjEtlArquivo"))
                {
                    var authorizationResult = new LjEtlArquivoInsertCustomAuthorizationAutoAttribute().Authorize(this);
                    if (authorizationResult != AuthorizationResult.Allowed)
                        throw new DomainException(authorizationResult.ErrorMessage);
                    this.IsSecure = true;
                }
            }
            // This applies the same parent test as UpdateLjEtlArquivo. When it passes,
            // ApplyChanges receives Insert and the parent reference exactly as the entity holds
            // it.
            if (entity.LjEtlMonitorRetaguarda.IsNull() || this.ChangeSet.IsNull() || this.ChangeSet.GetChangeOperation(entity.LjEtlMonitorRetaguarda) != System.ServiceModel.DomainServices.Server.ChangeOperation.Delete)
                entity.ApplyChanges(this.ObjectContext, null, System.ServiceModel.DomainServices.Server.ChangeOperation.Insert, entity.LjEtlMonitorRetaguarda);
        }
        #endregion
        #region DELETE ASSINATURAS

        /// <summary>
        /// Delete method for the LjEtlArquivo entity.
        /// </summary>
        /// <param name="entity">Entity instance to delete.</param>
        [LjEtlArquivoDeleteCustomAuthorizationAuto()]
        [LjEtlArquivoDeleteCustomAuthorization()]
        [System.ServiceModel.DomainServices.Server.Delete()]
        public void DeleteLjEtlArquivo(LjEtlArquivo entity)
        {
            // This uses the same authorization pattern with the LjEtlArquivo Delete Auto
            // attribute.
            if (!this.IsSecure)
            {
                if (!(this.AuthorizationContext != null && this.ServiceContext != null && this.ServiceContext.Operation != null && this.ServiceContext.Operation.Name == "DeleteLjEtlArquivo"))
                {
                    var authorizationResult = new LjEtlArquivoDeleteCustomAuthorizationAutoAttribute().Authorize(this);
                    if (authorizationResult != AuthorizationResult.Allowed)
                        throw new DomainException(authorizationResult.ErrorMessage);
                    this.IsSecure = true;
                }
            }
            // If the parent is being deleted in the same change set, this delete is never passed
            // to ApplyChanges, and the method ends after authorization.
            if (entity.LjEtlMonitorRetaguarda.IsNull() || this.ChangeSet.IsNull() || this.ChangeSet.GetChangeOperation(entity.LjEtlMonitorRetaguarda) != System.ServiceModel.DomainServices.Server.ChangeOperation.Delete)
                entity.ApplyChanges(this.ObjectContext, null, System.ServiceModel.DomainServices.Server.ChangeOperation.Delete, entity.LjEtlMonitorRetaguarda);
        }
        #endregion
        #endregion
        #region LjEtlArquivoRetaguarda

        #region UPDATE ASSINATURAS

        /// <summary>
        /// Update method for the LjEtlArquivoRetaguarda entity.
        /// </summary>
        [LjEtlArquivoRetaguardaUpdateCustomAuthorizationAuto()]
        [LjEtlArquivoRetaguardaUpdateCustomAuthorization()]
        [System.ServiceModel.DomainServices.Server.Update()]
        public void UpdateLjEtlArquivoRetaguarda(LjEtlArquivoRetaguarda entity)
        {
            // The authorization step is the same as for LjEtlArquivo, but uses the
            // LjEtlArquivoRetaguarda Update Auto attribute.
            if (!this.IsSecure)
            {
                if (!(this.AuthorizationContext != null && this.ServiceContext != null && this.ServiceContext.Operation != null && this.ServiceContext.Operation.Name == "UpdateLjEtlArquivoRetaguarda"))
                {
                    var authorizationResult = new LjEtlArquivoRetaguardaUpdateCustomAuthorizationAutoAttribute().Authorize(this);
                    if (authorizationResult != AuthorizationResult.Allowed)
                        throw new DomainException(authorizationResult.ErrorMessage);
                    this.IsSecure = true;
                }
            }
            // The parent tested is again LjEtlMonitorRetaguarda, so this record's update is
            // skipped when the monitor record is deleted in the same change set.
            if (entity.LjEtlMonitorRetaguarda.IsNull() || this.ChangeSet.IsNull() || this.ChangeSet.GetChangeOperation(entity.LjEtlMonitorRetaguarda) != System.ServiceModel.DomainServices.Server.ChangeOperation.Delete)
                entity.ApplyChanges(this.ObjectContext, null, System.ServiceModel.DomainServices.Server.ChangeOperation.Update, entity.LjEtlMonitorRetaguarda);
        }
        #endregion
        #region INSERT ASSINATURAS

        /// <summary>
        /// Insert method for the LjEtlArquivoRetaguarda entity.
        /// </summary>
        [LjEtlArquivoRetaguardaInsertCustomAuthorizationAuto()]
        [LjEtlArquivoRetaguardaInsertCustomAuthorization()]
        [System.ServiceModel.DomainServices.Server.Insert()]
        public void InsertLjEtlArquivoRetaguarda(LjEtlArquivoRetaguarda entity)
        {
            // This uses the same authorization pattern with the LjEtlArquivoRetaguarda Insert Auto
            // attribute.
            if (!this.IsSecure)
            {
                if (!(this.AuthorizationContext != null && this.ServiceContext != null && this.ServiceContext.Operation != null && this.ServiceContext.Operation.Name == "InsertLjEtlArquivoRetaguarda"))
                {
                    var authorizationResult = new LjEtlArquivoRetaguardaInsertCustomAuthorizationAutoAttribute().Authorize(this);
                    if (authorizationResult != AuthorizationResult.Allowed)
                        throw new DomainException(authorizationResult.ErrorMessage);
                    this.IsSecure = true;
                }
            }
            // ApplyChanges receives Insert with the LjEtlMonitorRetaguarda parent, under the same
            // Delete test on that parent.
            if (entity.LjEtlMonitorRetaguarda.IsNull() || this.ChangeSet.IsNull() || this.ChangeSet.GetChangeOperation(entity.LjEtlMonitorRetaguarda) != System.ServiceModel.DomainServices.Server.ChangeOperation.Delete)
                entity.ApplyChanges(this.ObjectContext, null, System.ServiceModel.DomainServices.Server.ChangeOperation.Insert, entity.LjEtlMonitorRetaguarda);
        }
        #endregion
        #region DELETE ASSINATURAS

        /// <summary>
        /// Delete method for the LjEtlArquivoRetaguarda entity.
        /// </summary>
        /// <param name="entity">Entity instance to delete.</param>
        [LjEtlArquivoRetaguardaDeleteCustomAuthorizationAuto()]
        [LjEtlArquivoRetaguardaDeleteCustomAuthorization()]
        [System.ServiceModel.DomainServices.Server.Delete()]
        public void DeleteLjEtlArquivoRetaguarda(LjEtlArquivoRetaguarda entity)
        {
            // This uses the same authorization pattern with the LjEtlArquivoRetaguarda Delete Auto
            // attribute.
            if (!this.IsSecure)
            {
                if (!(this.AuthorizationContext != null && this.ServiceContext != null && this.ServiceContext.Operation != null && this.ServiceContext.Operation.Name == "DeleteLjEtlArquivoRetaguarda"))
                {
                    var authorizationResult = new LjEtlArquivoRetaguardaDeleteCustomAuthorizationAutoAttribute().Authorize(this);
                    if (authorizationResult != AuthorizationResult.Allowed)
                        throw new DomainException(authorizationResult.ErrorMessage);
                    this.IsSecure = true;
                }
            }
            // A pending Delete of the parent in this change set causes this delete to be skipped
            // rather than applied separately.
            if (entity.LjEtlMonitorRetaguarda.IsNull() || this.ChangeSet.IsNull() || this.ChangeSet.GetChangeOperation(entity.LjEtlMonitorRetaguarda) != System.ServiceModel.DomainServices.Server.ChangeOperation.Delete)
                entity.ApplyChanges(this.ObjectContext, null, System.ServiceModel.DomainServices.Server.ChangeOperation.Delete, entity.LjEtlMonitorRetaguarda);
        }
        #endregion
        #endregion
        #region LjEtlProcessoRetaguarda

        #region UPDATE ASSINATURAS

        /// <summary>
        /// Update method for the LjEtlProcessoRetaguarda entity.
        /// </summary>
        [LjEtlProcessoRetaguardaUpdateCustomAuthorizationAuto()]
        [LjEtlProcessoRetaguardaUpdateCustomAuthorization()]
        [System.ServiceModel.DomainServices.Server.Update()]
        public void UpdateLjEtlProcessoRetaguarda(LjEtlProcessoRetaguarda entity)
        {
            // This uses the same authorization pattern with the LjEtlProcessoRetaguarda Update
            // Auto attribute.
            if (!this.IsSecure)
            {
                if (!(this.AuthorizationContext != null && this.ServiceContext != null && this.ServiceContext.Operation != null && this.ServiceContext.Operation.Name == "UpdateLjEtlProcessoRetaguarda"))
                {
                    var authorizationResult = new LjEtlProcessoRetaguardaUpdateCustomAuthorizationAutoAttribute().Authorize(this);
                    if (authorizationResult != AuthorizationResult.Allowed)
                        throw new DomainException(authorizationResult.ErrorMessage);
                    this.IsSecure = true;
                }
            }
            // Here the parent is LjEtlArquivoRetaguarda, one level below the monitor. A process
            // record is skipped when its LjEtlArquivoRetaguarda is deleted in this change set,
            // even if the monitor is not.
            if (entity.LjEtlArquivoRetaguarda.IsNull() || this.ChangeSet.IsNull() || this.ChangeSet.GetChangeOperation(entity.LjEtlArquivoRetaguarda) != System.ServiceModel.DomainServices.Server.ChangeOperation.Delete)
                entity.ApplyChanges(this.ObjectContext, null, System.ServiceModel.DomainServices.Server.ChangeOperation.Update, entity.LjEtlArquivoRetaguarda);
        }
        #endregion
        #region INSERT ASSINATURAS

        /// <summary>
        /// Insert method for the LjEtlProcessoRetaguarda entity.
        /// </summary>
        [LjEtlProcessoRetaguardaInsertCustomAuthorizationAuto()]
        [LjEtlProcessoRetaguardaInsertCustomAuthorization()]
        [System.ServiceModel.DomainServices.Server.Insert()]
        public void InsertLjEtlProcessoRetaguarda(LjEtlProcessoRetaguarda entity)
        {
            // This uses the same authorization pattern with the LjEtlProcessoRetaguarda Insert
            // Auto attribute.
            if (!this.IsSecure)
            {
                if (!(this.AuthorizationContext != null && this.ServiceContext != null && this.ServiceContext.Operation != null && this.ServiceContext.Operation.Name == "InsertLjEtlProcessoRetaguarda"))
                {
                    var authorizationResult = new LjEtlProcessoRetaguardaInsertCustomAuthorizationAutoAttribute().Authorize(this);
                    if (authorizationResult != AuthorizationResult.Allowed)
                        throw new DomainException(authorizationResult.ErrorMessage);
                    this.IsSecure = true;
                }
            }
            // ApplyChanges receives Insert together with the LjEtlArquivoRetaguarda parent, under
            // the same Delete test on that parent.
            if (entity.LjEtlArquivoRetaguarda.IsNull() || this.ChangeSet.IsNull() || this.ChangeSet.GetChangeOperation(entity.LjEtlArquivoRetaguarda) != System.ServiceModel.DomainServices.Server.ChangeOperation.Delete)
                entity.ApplyChanges(this.ObjectContext, null, System.ServiceModel.DomainServices.Server.ChangeOperation.Insert, entity.LjEtlArquivoRetaguarda);
        }
        #endregion
        #region DELETE ASSINATURAS

        /// <summary>
        /// Delete method for the LjEtlProcessoRetaguarda entity.
        /// </summary>
        /// <param name="entity">Entity instance to delete.</param>
        [LjEtlProcessoRetaguardaDeleteCustomAuthorization()]
        [System.ServiceModel.DomainServices.Server.Delete()]
        [LjEtlProcessoRetaguardaDeleteCustomAuthorizationAuto()]
        public void DeleteLjEtlProcessoRetaguarda(LjEtlProcessoRetaguarda entity)
        {
            // This uses the same authorization pattern with the LjEtlProcessoRetaguarda Delete
            // Auto attribute.
            if (!this.IsSecure)
            {
                if (!(this.AuthorizationContext != null && this.ServiceContext != null && this.ServiceContext.Operation != null && this.ServiceContext.Operation.Name == "DeleteLjEtlProcessoRetaguarda"))
                {
                    var authorizationResult = new LjEtlProcessoRetaguardaDeleteCustomAuthorizationAutoAttribute().Authorize(this);
                    if (authorizationResult != AuthorizationResult.Allowed)
                        throw new DomainException(authorizationResult.ErrorMessage);
                    this.IsSecure = true;
                }
            }
            // A pending Delete of the parent LjEtlArquivoRetaguarda causes this delete to be
            // skipped.
            if (entity.LjEtlArquivoRetaguarda.IsNull() || this.ChangeSet.IsNull() || this.ChangeSet.GetChangeOperation(entity.LjEtlArquivoRetaguarda) != System.ServiceModel.DomainServices.Server.ChangeOperation.Delete)
                entity.ApplyChanges(this.ObjectContext, null, System.ServiceModel.DomainServices.Server.ChangeOperation.Delete, entity.LjEtlArquivoRetaguarda);
        }
        #endregion
        #endregion
    }
}
