/*
 * Runs filtered, association-free queries over the MID_NOTA_LOTE_MOV_EMAIL and
 * MID_NOTA_LOTE_DELETE tables and offers Json-named wrappers that forward to the matching query
 * method. Each query method first checks authorization by hand when needed, then deserializes a
 * list of EntitySearch criteria. It turns them into an Entity SQL predicate with parameters,
 * filters the table and projects each row into a flat entity type. The instance-level IsSecure
 * flag is shared state: once set, later calls on the same service instance skip the manual check.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.ServiceModel.DomainServices.EntityFramework;
using Beltaro.Tools;
using Beltaro.MID6601.EDM;
using System.Data.Objects;
using Beltaro.Data;

namespace Beltaro.MID6601.BO.VisoesRepositoriosDS
{
    public partial class VisoesRepositoriosDSDomainService : LinqToEntitiesDomainService<Beltaro.MID6601.EDM.MID6601>, IDataServiceContext
    {
        /// <summary>
        /// Executa Pesquisa na entidade MidNotaLoteMovEmail atraves do EntitySearch.
        /// Retorna dados sem fazer Joins com outras entidades.
        /// </summary>
        [Query(HasSideEffects = true)]
        [MidNotaLoteMovEmailQueryCustomAuthorizationAuto()]
        [MidNotaLoteMovEmailQueryCustomAuthorization()]
        public IQueryable<MidNotaLoteMovEmail> GetMidNotaLoteMovEmailByEntitySearchNoAssociations(string serializedEntitySearch)
        {
            // The manual check runs only when IsSecure is false and the call is not plainly one of
            // this method's two operations: no authorization or service context, no current
            // operation, or an operation name outside the list. Wrapping the name in commas forces
            // a whole-name match. "GetMidNotaLoteMovEmailByEntitySearchNoAssociations" becomes
            // ",GetMidNotaLoteMovEmailByEntitySearchNoAssociations," and is found, but a shorter
            // name that is only part of a listed one is not found.
            if (!this.IsSecure && ((this.AuthorizationContext == null) || (this.ServiceContext == null) || (this.ServiceContext.Operation == null) || (!",GetMidNotaLoteMovEmailByEntitySearchNoAssociations,GetJsonMidNotaLoteMovEmailByEntitySearchNoAssociations,".Contains(string.Concat(",", this.ServiceContext.Operation.Name, ",")))))
            {
                // Uses the same automatic authorization attribute that decorates the method, so a
                // direct call gets that attribute's rule too.
                var authorizationAttribute = new MidNotaLoteMovEmailQueryCustomAuthorizationAutoAttribute();
                var authorizationResult = authorizationAttribute.Authorize(this);
                if (authorizationResult != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
                {
                    // A denied result stops the query before any database work, and the
                    // attribute's error message is passed on.
                    throw new DomainException(authorizationResult.ErrorMessage);
                }
                // Marks the instance as checked so that nested or repeated calls on it skip this
                // block.
                this.IsSecure = true;
            }
            var objectContext = this.ObjectContext;
            // A null or empty string yields an empty criteria list, which later becomes an
            // unfiltered query.
            List<EntitySearch> entitySearch = (serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch));

            string where = String.Empty;
            List<ObjectParameter> parameters = new List<ObjectParameter>();
            // Rewrites the criteria against the MidNotaLoteMovEmail type before the predicate is
            // built from them.
            var newEntitySearch = EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(MidNotaLoteMovEmail), true);
            // Fills the where text through the ref argument and appends a matching ObjectParameter
            // for each value. The alias "it" is the name ObjectQuery's Entity SQL builder methods
            // give the current row.
            ObjectContextExtensions.GetEntityQueryExpression(newEntitySearch, ref where, parameters, string.Empty, "it", 0);
            // With no criteria the builder leaves where empty, so "true" is used to give Where a
            // valid predicate that keeps every row.
            if (where.IsNullOrEmpty())
            {
                where = "true";
            }

            // The Entity SQL Where overload binds the built parameters by name, so the parameter
            // list must stay in step with the where text.
            ObjectQuery<MID_NOTA_LOTE_MOV_EMAIL> query =  objectContext.MID_NOTA_LOTE_MOV_EMAIL.Where(@where, parameters.ToArray());
            // Projects only scalar columns into MidNotaLoteMovEmail, so no related entities are
            // loaded or joined.
            var q = query.Select(entity0 => new MidNotaLoteMovEmail
            {
                DataEnvio = entity0.DATA_ENVIO,
                DataRetorno = entity0.DATA_RETORNO,
                EmailEnvio = entity0.EMAIL_ENVIO,
                IdGpeconFk = entity0.ID_GPECON_FK,
                IdNotaCcFk = entity0.ID_NOTA_CC_FK,
                IdNotaFk = entity0.ID_NOTA_FK,
                IdNotaLoteFk = entity0.ID_NOTA_LOTE_FK,
                IdNotaLoteMovEmail = entity0.ID_NOTA_LOTE_MOV_EMAIL,
                IdNotaLoteMovFk = entity0.ID_NOTA_LOTE_MOV_FK,
                IdServicoDetalheFk = entity0.ID_SERVICO_DETALHE_FK,
                LxStatusEmail = entity0.LX_STATUS_EMAIL,
                Obs = entity0.OBS
            });
            // The query is returned unexecuted, so the caller or the service host can still
            // compose it before it reaches the database.
            return q;
        }

        /// <summary>
        /// Retorna os dados da entidade Json de MidNotaLoteDelete de acordo com a pesquisa atraves do EntitySearch.
        /// Retorna dados sem fazer Joins com outras entidades.
        /// </summary>
        /// <param name="serializedEntitySearch">Define a pesquisa da consulta. Utilize a classe serializadora SerializerEntitySearchManager na camada cliente para converte-la em XML.</param>
        /// <returns></returns>
        [Query(HasSideEffects = false)]
        [MidNotaLoteDeleteQueryCustomAuthorizationAuto()]
        [MidNotaLoteDeleteQueryCustomAuthorization()]
        public IQueryable<MidNotaLoteDelete> GetJsonMidNotaLoteDeleteByEntitySearchNoAssociations(string serializedEntitySearch)
        {
            // Forwards to the query method. Under this operation name the name test there holds,
            // so the manual check is skipped and the attributes on this method apply instead.
            return this.GetMidNotaLoteDeleteByEntitySearchNoAssociations(serializedEntitySearch);
        }

        /// <summary>
        /// Executa Pesquisa na entidade MidNotaLoteDelete atraves do EntitySearch.
        /// Retorna dados sem fazer Joins com outras entidades.
        /// </summary>
        [Query(HasSideEffects = true)]
        [MidNotaLoteDeleteQueryCustomAuthorizationAuto()]
        [MidNotaLoteDeleteQueryCustomAuthorization()]
        public IQueryable<MidNotaLoteDelete> GetMidNotaLoteDeleteByEntitySearchNoAssociations(string serializedEntitySearch)
        {
            // Same gate as the MovEmail query, with this entity's two operation names as the
            // comma-bounded list.
            if (!this.IsSecure && ((this.AuthorizationContext == null) || (this.ServiceContext == null) || (this.ServiceContext.Operation == null) || (!",GetMidNotaLoteDeleteByEntitySearchNoAssociations,GetJsonMidNotaLoteDeleteByEntitySearchNoAssociations,".Contains(string.Concat(",", this.ServiceContext.Operation.Name, ",")))))
            {
                var authorizationAttribute = new MidNotaLoteDeleteQueryCustomAuthorizationAutoAttribute();
                var authorizationResult = authorizationAttribute.Authorize(this);
                if (authorizationResult != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
                {
                    // Throwing here leaves IsSecure unset, so the next call on the instance checks
                    // again.
                    throw new DomainException(authorizationResult.ErrorMessage);
                }
                this.IsSecure = true;
            }
            var objectContext = this.ObjectContext;
            // An empty or null input means no criteria, so every MID_NOTA_LOTE_DELETE row is
            // matched.
            List<EntitySearch> entitySearch = (serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch));

            string where = String.Empty;
            List<ObjectParameter> parameters = new List<ObjectParameter>();
            // The criteria are rewritten against MidNotaLoteDelete, the type the rows are
            // projected into below.
            var newEntitySearch = EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(MidNotaLoteDelete), true);
            ObjectContextExtensions.GetEntityQueryExpression(newEntitySearch, ref where, parameters, string.Empty, "it", 0);
            // Falls back to "true" for the same reason as in the MovEmail query.
            if (where.IsNullOrEmpty())
            {
                where = "true";
            }

            // Filtering happens on the ObjectQuery before projection, so the where text refers to
            // the table's own columns through "it".
            ObjectQuery<MID_NOTA_LOTE_DELETE> query =  objectContext.MID_NOTA_LOTE_DELETE.Where(@where, parameters.ToArray());
            var q = query.Select(entity0 => new MidNotaLoteDelete
            {
                IdNotaFk = entity0.ID_NOTA_FK,
                IdNotaLoteDelete = entity0.ID_NOTA_LOTE_DELETE,
                IdNotaLoteFk = entity0.ID_NOTA_LOTE_FK,
                IdNotaLoteMovEmailFk = entity0.ID_NOTA_LOTE_MOV_EMAIL_FK,
                IdNotaLoteMovFk = entity0.ID_NOTA_LOTE_MOV_FK,
                IndicaProcesso = entity0.INDICA_PROCESSO
            });
            // Like the MovEmail query, the result stays deferred until it is enumerated.
            return q;
        }

        /// <summary>
        /// Retorna os dados da entidade Json de MidNotaEntrada de acordo com a pesquisa atraves do EntitySearch.
        /// Retorna dados sem fazer Joins com outras entidades.
        /// </summary>
        /// <param name="serializedEntitySearch">Define a pesquisa da consulta. Utilize a classe serializadora SerializerEntitySearchManager na camada cliente para converte-la em XML.</param>
        /// <returns></returns>
        [Query(HasSideEffects = false)]
        [MidNotaEntradaQueryCustomAuthorizationAuto()]
        [MidNotaEntradaQueryCustomAuthorization()]
        public IQueryable<MidNotaEntrada> GetJsonMidNotaEntradaByEntitySearchNoAssociations(string serializedEntitySearch)
        {
            // Forwards the raw serialized search unchanged to
            // GetMidNotaEntradaByEntitySearchNoAssociations.
            return this.GetMidNotaEntradaByEntitySearchNoAssociations(serializedEntitySearch);
        }
    }
}
