/*
 * Provides a paged, filtered read of service records as a flattened auxiliary type, a matching
 * count, and update, insert and delete operations for services and service details. The paged
 * query and the write operations start with the same gate. Unless IsSecure is already set, the
 * gate skips the explicit check when the running operation is the method itself, relying on the
 * method's authorization attributes. Otherwise it invokes the auto-authorization attribute
 * directly and throws on denial. Either way it then sets IsSecure, so later calls on this service
 * instance skip the gate.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.ServiceModel.DomainServices;
using System.ServiceModel.DomainServices.Server;
using System.ServiceModel.DomainServices.Hosting;
using Beltaro.Data;
using Beltaro.MID6601.EDM;
using Beltaro.Tools;
using System.Transactions;
using System.Data.Objects;
using System.Data.Entity;
using System.ComponentModel.DataAnnotations;
using System.ServiceModel.DomainServices.Server.ApplicationServices;
using Beltaro.Business.Tools;
using System.Linq.Expressions;
using System.Data.Objects.DataClasses;
using System.Web;
using System.ServiceModel.DomainServices.EntityFramework;
using Beltaro.Resources.Localization;

namespace Beltaro.MID6601.BO.MidServicoDS
{
    public partial class MidServicoDSDomainService : LinqToEntitiesDomainService<Beltaro.MID6601.EDM.MID6601>, IDataServiceContext
    {
        /// <summary>
        /// HasSideEffects makes RIA Services send the query by POST, so a long serialized filter is
        /// not limited by URL length.
        /// </summary>
        [Query(HasSideEffects = true)]
        [MidServicoAuxQueryCustomAuthorizationAuto()]
        [MidServicoAuxQueryCustomAuthorization()]
        public IQueryable<MidServicoAux> GetPagedMidServicoAux(string serializedEntitySearch, int skip, int take)
        {
            if (!this.IsSecure)
            {
                // Both the paged query and its JSON counterpart count as direct entry points, so
                // the explicit check is skipped for either name.
                if (((this.AuthorizationContext != null) && (this.ServiceContext != null)))
                    if (((this.ServiceContext.Operation != null) && (new string[] { "GetPagedMidServicoAux", "GetJsonPagedMidServicoAux" }).Contains(this.ServiceContext.Operation.Name)))
                    {
                        goto Sec;
                    }

                // This branch runs when the method is reached some other way, for example from
                // another operation, so the same rule the attribute enforces is applied by hand.
                MidServicoAuxQueryCustomAuthorizationAutoAttribute autoAuthorizeAttr = new MidServicoAuxQueryCustomAuthorizationAutoAttribute();
                AuthorizationResult authRes = autoAuthorizeAttr.Authorize(this);
                if (authRes != AuthorizationResult.Allowed)
                {
                    throw new DomainException(authRes.ErrorMessage);
                }

                // The flag stays set for the rest of this instance, so other gated methods called
                // afterwards also skip their checks.
                this.IsSecure = true;

            }

        Sec:
            #region Criando o filtro.

            List<EntitySearch> filter = (serializedEntitySearch == null || serializedEntitySearch.IsNullOrEmpty()) ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);

            // GetEntityQueryExpression appends an Entity SQL predicate to this string, written
            // against the alias "it", and adds its parameters to the list below.
            string where = string.Empty;
            List<ObjectParameter> aObjectParameter = new List<ObjectParameter>();

            // Field names in the criteria are remapped onto the data keys of the auxiliary type so
            // the predicate targets the entity's own columns.
            List<EntitySearch> filterModified = EntitySearch.ReplaceFieldToFilterDataKey(filter, typeof(MidServicoAux), true);

            ObjectContextExtensions.GetEntityQueryExpression(filterModified, ref where, aObjectParameter, "", "it", 0);

            // A null or empty filter yields no predicate, and an empty Entity SQL where clause is
            // invalid. "true" turns it into a match-all query.
            if (where.IsNullOrEmpty())
                where = "true";

            // Each service is paired with its related QR-code URL row so the projection can read
            // both. The ordering by ID_SERVICO must come before Skip, which LINQ to Entities only
            // allows on sorted input. With skip 20 and take 10, rows 21 to 30 in identifier order
            // are returned.
            var query = ObjectContext.MID_SERVICO.Where(where, aObjectParameter.ToArray()).Select(entity0 => new { entity0, entity0Al1 = entity0.MID_URL_QRCODE }).OrderBy(it => it.entity0.ID_SERVICO).Select(entity => new MidServicoAux()
            {
                DescrServico = entity.entity0.DESCR_SERVICO,
                EnvioIntervalo = entity.entity0.ENVIO_INTERVALO,
                EnvioQtde = entity.entity0.ENVIO_QTDE,
                IdMunicipio = entity.entity0.ID_MUNICIPIO_FK,
                IdProduto = entity.entity0.ID_PRODUTO_FK,
                IdServico = entity.entity0.ID_SERVICO,
                IdUf = entity.entity0.ID_UF_FK,
                Inativo = entity.entity0.INATIVO,
                IndicaAssincrono = entity.entity0.INDICA_ASSINCRONO,
                IndicaEnvioCompactado = entity.entity0.INDICA_ENVIO_COMPACTADO,
                LxGrupoServico = entity.entity0.LX_GRUPO_SERVICO,
                Simulacao = entity.entity0.SIMULACAO,
                Uf = entity.entity0.UF,
                Url = entity.entity0.URL,
                UrlHomologacao = entity.entity0.URL_HOMOLOGACAO,
                UrlHomologacaoQrCode = entity.entity0Al1.URL_HOMOLOGACAO,
                UrlQrCode = entity.entity0Al1.URL,
                VersaoQrCode = entity.entity0Al1.VERSAO,
            }).Skip(skip).Take(take);



            #endregion Criando o filtro.

            // The query is returned unexecuted, so the framework can still compose on it before it
            // runs against the database.
            return query;
        }

        #region Outros tipos de filtros.

        /// <summary>
        /// Uses the same filter construction as the paged query, so the total matches the rows that
        /// paging walks through.
        /// </summary>
        [Invoke(HasSideEffects = true)]
        [MidServicoAuxQueryCustomAuthorization()]
        [MidServicoAuxQueryCustomAuthorizationAuto()]
        public int GetMidServicoAuxCounting(string serializedEntitySearch)
        {
            #region Criando o filtro.

            List<EntitySearch> filter = (serializedEntitySearch == null || serializedEntitySearch.IsNullOrEmpty()) ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);

            string where = string.Empty;
            List<ObjectParameter> aObjectParameter = new List<ObjectParameter>();

            List<EntitySearch> filterModified = EntitySearch.ReplaceFieldToFilterDataKey(filter, typeof(MidServicoAux), true);

            ObjectContextExtensions.GetEntityQueryExpression(filterModified, ref where, aObjectParameter, "", "it", 0);

            if (where.IsNullOrEmpty())
                where = "true";

            // Projecting to a constant and calling Count runs a single scalar count in the
            // database without loading rows.
            var query = ObjectContext.MID_SERVICO.Where(where, aObjectParameter.ToArray()).Select(entity => new { entity, entity.MID_URL_QRCODE }).Select(it => 1).Count();


            #endregion Criando o filtro.

            return query;
        }

        #endregion

        #region Métodos CRUD.

        [Update]
        [MidServicoUpdateCustomAuthorization()]
        [MidServicoUpdateCustomAuthorizationAuto()]
        public void UpdateMidServico(MidServico entity)
        {
            // Same gate as the paged query, keyed only to this method's operation name.
            if (!this.IsSecure)
            {
                if (((this.AuthorizationContext != null) && (this.ServiceContext != null)))
                    if (((this.ServiceContext.Operation != null) && (this.ServiceContext.Operation.Name == "UpdateMidServico")))
                    {
                        goto Sec;
                    }

                MidServicoUpdateCustomAuthorizationAutoAttribute autoAuthorizeAttr = new MidServicoUpdateCustomAuthorizationAutoAttribute();
                AuthorizationResult authRes = autoAuthorizeAttr.Authorize(this);
                if (authRes != AuthorizationResult.Allowed)
                {
                    throw new DomainException(authRes.ErrorMessage);
                }

                this.IsSecure = true;

            }

        // ApplyChanges only registers the entity with the object context as an update. Rows are
        // written when the domain service persists the change set.
        Sec:
            entity.ApplyChanges(this.ObjectContext, null, ChangeOperation.Update);
        }

        [Insert]
        [MidServicoInsertCustomAuthorization()]
        [MidServicoInsertCustomAuthorizationAuto()]
        public void InsertMidServico(MidServico entity)
        {
            // Same gate, matched against the insert operation name.
            if (!this.IsSecure)
            {
                if (((this.AuthorizationContext != null) && (this.ServiceContext != null)))
                    if (((this.ServiceContext.Operation != null) && (this.ServiceContext.Operation.Name == "InsertMidServico")))
                    {
                        goto Sec;
                    }

                MidServicoInsertCustomAuthorizationAutoAttribute autoAuthorizeAttr = new MidServicoInsertCustomAuthorizationAutoAttribute();
                AuthorizationResult authRes = autoAuthorizeAttr.Authorize(this);
                if (authRes != AuthorizationResult.Allowed)
                {
                    throw new DomainException(authRes.ErrorMessage);
                }

                this.IsSecure = true;

            }

        // Registers the entity for insertion. Nothing is written until the change set is
        // persisted.
        Sec:
            entity.ApplyChanges(this.ObjectContext, null, ChangeOperation.Insert);
        }

        [Delete]
        [MidServicoDeleteCustomAuthorization()]
        [MidServicoDeleteCustomAuthorizationAuto()]
        public void DeleteMidServico(MidServico entity)
        {
            // Same gate, matched against the delete operation name.
            if (!this.IsSecure)
            {
                if (((this.AuthorizationContext != null) && (this.ServiceContext != null)))
                    if (((this.ServiceContext.Operation != null) && (this.ServiceContext.Operation.Name == "DeleteMidServico")))
                    {
                        goto Sec;
                    }

                MidServicoDeleteCustomAuthorizationAutoAttribute autoAuthorizeAttr = new MidServicoDeleteCustomAuthorizationAutoAttribute();
                AuthorizationResult authRes = autoAuthorizeAttr.Authorize(this);
                if (authRes != AuthorizationResult.Allowed)
                {
                    throw new DomainException(authRes.ErrorMessage);
                }

                this.IsSecure = true;

            }

        // Marks the entity for deletion in the object context for the pending change set.
        Sec:
            entity.ApplyChanges(this.ObjectContext, null, ChangeOperation.Delete);
        }

        [Update]
        [MidServicoDetalheUpdateCustomAuthorization()]
        [MidServicoDetalheUpdateCustomAuthorizationAuto()]
        public void UpdateMidServicoDetalhe(MidServicoDetalhe entity)
        {
            // Same gate, matched against the detail update operation name.
            if (!this.IsSecure)
            {
                if (((this.AuthorizationContext != null) && (this.ServiceContext != null)))
                    if (((this.ServiceContext.Operation != null) && (this.ServiceContext.Operation.Name == "UpdateMidServicoDetalhe")))
                    {
                        goto Sec;
                    }

                MidServicoDetalheUpdateCustomAuthorizationAutoAttribute autoAuthorizeAttr = new MidServicoDetalheUpdateCustomAuthorizationAutoAttribute();
                AuthorizationResult authRes = autoAuthorizeAttr.Authorize(this);
                if (authRes != AuthorizationResult.Allowed)
                {
                    throw new DomainException(authRes.ErrorMessage);
                }

                this.IsSecure = true;

            }

        // The detail is applied when it has no parent service, when there is no change set, or
        // when the parent is not being deleted in this change set. If the parent is in the same
        // submission as a delete, the detail update is dropped, not applied against a parent being
        // removed.
        Sec:
            if ((entity.MidServico.IsNull() || ((this.ChangeSet.IsNull() || (this.ChangeSet.GetChangeOperation(((object)(entity.MidServico))) != ChangeOperation.Delete)))))
            {
                // The parent service is passed along so the extension can apply the detail in
                // relation to it.
                entity.ApplyChanges(this.ObjectContext, null, ChangeOperation.Update, entity.MidServico);
            }
        }

        #endregion Métodos CRUD.
    }
}
