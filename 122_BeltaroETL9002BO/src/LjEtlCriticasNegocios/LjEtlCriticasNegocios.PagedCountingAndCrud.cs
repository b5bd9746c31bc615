/*
 * Serves paged and counted reads of the W_LJ_ETL_CRITICAS_NEGOCIOS set, plus insert, update and
 * delete for LjEtlCriticasNegocios and WLjEtlCriticasNegocios, through the POS9502 ObjectContext.
 * Every operation starts with the same guard. Unless IsSecure is already true, it either leaves
 * authorization to the operation's own attributes when that operation is the one being invoked, or
 * runs the matching Auto attribute directly. On refusal it throws a DomainException; on success it
 * sets IsSecure so later calls skip the check. Reads turn a serialized EntitySearch list into an
 * Entity SQL predicate with parameters, and writes pass the entity to ApplyChanges with the
 * matching ChangeOperation.
 */
using System; 
using System.Collections.Generic; 
using System.ComponentModel.DataAnnotations; 
using System.Data.Objects; 
using System.Data.Objects.DataClasses; 
using System.Linq; 
using System.ServiceModel.DomainServices.EntityFramework; 
using System.ServiceModel.DomainServices.Hosting; 
using System.ServiceModel.DomainServices.Server; 
using System.Security.Principal;
using System.Transactions;
using Beltaro.Data;
using Beltaro.POS9502.EDM;
using Beltaro.Tools;

namespace Beltaro.ETL9002.BO.LjEtlCriticasNegocios
{
    using POS9502 = Beltaro.POS9502.EDM.POS9502;
    // Implements application logic using the POS9502 ObjectContext. 
    public partial class LjEtlCriticasNegociosDomainService : LinqToEntitiesDomainService<POS9502>, IDataServiceContext
    {

        #region Metodos customizados da Entity702

        /// <summary>
        /// Builds one page of rows projected to WLjEtlCriticasNegocios; the query is deferred and
        /// only hits the database when the caller enumerates it.
        /// </summary>
        [
            WLjEtlCriticasNegociosQueryCustomAuthorization(), 
            WLjEtlCriticasNegociosQueryCustomAuthorizationAuto(),
            Query(HasSideEffects = true)
        ]
        public IQueryable<WLjEtlCriticasNegocios> GetPagedWLjEtlCriticasNegocios(string serializedEntitySearch, int skip, int take)
        {
            // Once IsSecure is true the whole guard is skipped, so an earlier successful check in
            // this instance covers this call.
            if (!IsSecure)
            {
                // The operation name is wrapped in commas before the lookup so only whole names
                // match: "GetPagedWLjEtlCriticasNegocios" becomes
                // ",GetPagedWLjEtlCriticasNegocios,", which is found, while a name that is only
                // part of a listed one is not.
                if (AuthorizationContext != null && ServiceContext != null && ServiceContext.Operation != null && ",GetPagedWLjEtlCriticasNegocios,GetJsonPagedWLjEtlCriticasNegocios,".Contains(string.Format(",{0},", ServiceContext.Operation.Name)))
                {
                    // Retornou alguma coisa, segue a rotina padrão.

                }
                else
                {
                    // Reached when any context piece is null or the current operation is not one
                    // of the two listed names; the Auto attribute's rule is then applied here by
                    // hand.
                    var result = new WLjEtlCriticasNegociosQueryCustomAuthorizationAutoAttribute().Authorize(this);
                    if (result != AuthorizationResult.Allowed)
                    {
                        throw new DomainException(result.ErrorMessage);
                    }

                    // The flag is set only after an Allowed result, so a refused call leaves it
                    // false and the next call is checked again.
                    this.IsSecure = true;
                }
            }

            // A null or empty string gives an empty search list, which produces no conditions and
            // so no filtering.
            var entitySearchList = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            var whereClause = string.Empty;
            var parameters = new List<ObjectParameter>();
            // Field names in the search list are mapped against WLjEtlCriticasNegocios first; the
            // expression builder then appends conditions to whereClause and adds their values to
            // parameters.
            EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(WLjEtlCriticasNegocios), true).GetEntityQueryExpression(ref whereClause, parameters);

            if (whereClause.IsNullOrEmpty())
            {
                // ObjectQuery.Where needs a non-empty Entity SQL predicate, and "true" keeps every
                // row when no criteria were given.
                whereClause = "true";
            }

            // Rows are ordered by GUID_ETL_CRITICA before Skip, because LINQ to Entities only
            // pages ordered queries and a fixed order keeps pages stable. FiltroRep gets
            // "GUID_ETL_CRITICA=" followed by the row's GUID_ETL_CRITICA_FILTRO, and TabelaRep the
            // fixed table name.
            var query = 
                ObjectContext.W_LJ_ETL_CRITICAS_NEGOCIOS.Where(whereClause, parameters.ToArray())
                .OrderBy(entity0 => entity0.GUID_ETL_CRITICA)
                .Select(entity0 => new WLjEtlCriticasNegocios() { CfNumero = entity0.CF_NUMERO, CodigoFilial = entity0.CODIGO_FILIAL, CorrigidoErp = entity0.CORRIGIDO_ERP, CorrigidoLoja = entity0.CORRIGIDO_LOJA, Data = entity0.DATA, DataHoraCritica = entity0.DATA_HORA_CRITICA, DataParaTransferencia = entity0.DATA_PARA_TRANSFERENCIA, Filial = entity0.FILIAL, GuidEtlCritica = entity0.GUID_ETL_CRITICA, GuidVendaSat = entity0.GUID_VENDA_SAT, IdDocumentoEcf = entity0.ID_DOCUMENTO_ECF, IdEtlTipo = entity0.ID_ETL_TIPO, Idprocesso = entity0.IDPROCESSO, Idsubprocesso = entity0.IDSUBPROCESSO, LancamentoCaixa = entity0.LANCAMENTO_CAIXA, MotivoCritica = entity0.MOTIVO_CRITICA, NfNumero = entity0.NF_NUMERO, Pedido = entity0.PEDIDO, RomaneioProduto = entity0.ROMANEIO_PRODUTO, SerieNf = entity0.SERIE_NF, Terminal = entity0.TERMINAL, TipoRomaneio = entity0.TIPO_ROMANEIO, FiltroRep = ((("GUID_ETL_CRITICA=" + (string)entity0.GUID_ETL_CRITICA_FILTRO))) ?? string.Empty, TabelaRep = ((("LJ_ETL_CRITICAS_NEGOCIOS") + "")) ?? string.Empty });

            // The business filter is applied after projection and before paging, so it narrows the
            // rows that Skip and Take count over.
            SetWLjEtlCriticasNegociosBusinessFilter(ref query, entitySearchList);

            // With skip 40 and take 20 the page holds rows 41 to 60 of the ordered, filtered set.
            query = query.Skip(skip).Take(take);

            // OnSearching receives the already paged query, so anything it adds acts only within
            // this page.
            WLjEtlCriticasNegocios.OnSearching(ref query, true, entitySearchList);

            return query;
        }


        /// <summary>
        /// Returns how many rows match the search criteria, using the same parsing and predicate
        /// steps as the paged query.
        /// </summary>
        [
            WLjEtlCriticasNegociosQueryCustomAuthorization(), 
            WLjEtlCriticasNegociosQueryCustomAuthorizationAuto(),
            Invoke(HasSideEffects = true)
        ]
        public int GetWLjEtlCriticasNegociosCounting(string serializedEntitySearch)
        {
            if (!IsSecure)
            {
                // Unlike the paged query, only an exact match with this one operation name defers
                // to the attributes.
                if (AuthorizationContext != null && ServiceContext != null && ServiceContext.Operation != null && ServiceContext.Operation.Name == "GetWLjEtlCriticasNegociosCounting")
                {
                    // Retornou alguma coisa, segue a rotina padrão.

                }
                else
                {
                    var result = new WLjEtlCriticasNegociosQueryCustomAuthorizationAutoAttribute().Authorize(this);
                    if (result != AuthorizationResult.Allowed)
                    {
                        throw new DomainException(result.ErrorMessage);
                    }

                    this.IsSecure = true;
                }
            }

            // Parsing, field mapping and the "true" fallback mirror the paged query so both start
            // from the same predicate.
            var entitySearchList = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            var whereClause = string.Empty;
            var parameters = new List<ObjectParameter>();
            EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(WLjEtlCriticasNegocios), true).GetEntityQueryExpression(ref whereClause, parameters);
            if (whereClause.IsNullOrEmpty())
            {
                whereClause = "true";
            }

            // Each row is projected to the constant 1 because only the number of rows is needed.
            // Neither the business filter nor OnSearching is applied here.
            var query = ObjectContext.W_LJ_ETL_CRITICAS_NEGOCIOS.Where(whereClause, parameters.ToArray()).Select(entity => 1);

            // Count runs the query at once and returns the total as an int.
            return query.Count();
        }

        #endregion

        #region Entity702

        /// <summary>
        /// Update operation for LjEtlCriticasNegocios, guarded by its own Update attributes.
        /// </summary>
        [Update(), LjEtlCriticasNegociosUpdateCustomAuthorization(), LjEtlCriticasNegociosUpdateCustomAuthorizationAuto()]
        public void UpdateLjEtlCriticasNegocios(LjEtlCriticasNegocios entity)
        {
            if (!this.IsSecure)
            {
                if (AuthorizationContext != null && ServiceContext != null && ServiceContext.Operation != null && ServiceContext.Operation.Name == "UpdateLjEtlCriticasNegocios")
                {
                    // Retornou alguma coisa, segue a rotina padrão.

                }
                else
                {
                    var result = new LjEtlCriticasNegociosUpdateCustomAuthorizationAutoAttribute().Authorize(this);
                    if (result != AuthorizationResult.Allowed)
                    {
                        throw new DomainException(result.ErrorMessage);
                    }

                    this.IsSecure = true;
                }
            }

            // The entity is handed to ApplyChanges with ChangeOperation.Update against the shared
            // ObjectContext.
            entity.ApplyChanges(this.ObjectContext, null, ChangeOperation.Update, null);
        }


        /// <summary>
        /// Insert operation for LjEtlCriticasNegocios, with the same guard pattern keyed to this
        /// operation's name.
        /// </summary>
        [Insert(), LjEtlCriticasNegociosInsertCustomAuthorization(), LjEtlCriticasNegociosInsertCustomAuthorizationAuto()]
        public void InsertLjEtlCriticasNegocios(LjEtlCriticasNegocios entity)
        {
            if (!this.IsSecure)
            {
                if (AuthorizationContext != null && ServiceContext != null && ServiceContext.Operation != null && ServiceContext.Operation.Name == "InsertLjEtlCriticasNegocios")
                {
                    // Retornou alguma coisa, segue a rotina padrão.

                }
                else
                {
                    var result = new LjEtlCriticasNegociosInsertCustomAuthorizationAutoAttribute().Authorize(this);
                    if (result != AuthorizationResult.Allowed)
                    {
                        throw new DomainException(result.ErrorMessage);
                    }

                    this.IsSecure = true;
                }
            }

            // ApplyChanges receives ChangeOperation.Insert for the incoming entity.
            entity.ApplyChanges(this.ObjectContext, null, ChangeOperation.Insert, null);
        }

        /// <summary>
        /// Delete operation for LjEtlCriticasNegocios; the guard matches only the name
        /// DeleteLjEtlCriticasNegocios.
        /// </summary>
        [Delete(), LjEtlCriticasNegociosDeleteCustomAuthorization(), LjEtlCriticasNegociosDeleteCustomAuthorizationAuto()]
        public void DeleteLjEtlCriticasNegocios(LjEtlCriticasNegocios entity)
        {
            if (!this.IsSecure)
            {
                if (AuthorizationContext != null && ServiceContext != null && ServiceContext.Operation != null && ServiceContext.Operation.Name == "DeleteLjEtlCriticasNegocios")
                {
                    // Retornou alguma coisa, segue a rotina padrão.

                }
                else
                {
                    var result = new LjEtlCriticasNegociosDeleteCustomAuthorizationAutoAttribute().Authorize(this);
                    if (result != AuthorizationResult.Allowed)
                    {
                        throw new DomainException(result.ErrorMessage);
                    }

                    this.IsSecure = true;
                }
            }

            // ApplyChanges receives ChangeOperation.Delete for the entity to remove.
            entity.ApplyChanges(this.ObjectContext, null, ChangeOperation.Delete, null);
        }

        #endregion

        #region Entity702Rep

        /// <summary>
        /// Update operation for the WLjEtlCriticasNegocios type that the paged query returns,
        /// checked with the W-prefixed Update attributes.
        /// </summary>
        [Update(), WLjEtlCriticasNegociosUpdateCustomAuthorization(), WLjEtlCriticasNegociosUpdateCustomAuthorizationAuto()]
        public void UpdateWLjEtlCriticasNegocios(WLjEtlCriticasNegocios entity)
        {
            if (!this.IsSecure)
            {
                if (AuthorizationContext != null && ServiceContext != null && ServiceContext.Operation != null && ServiceContext.Operation.Name == "UpdateWLjEtlCriticasNegocios")
                {
                    // Retornou alguma coisa, segue a rotina padrão.

                }
                else
                {
                    var result = new WLjEtlCriticasNegociosUpdateCustomAuthorizationAutoAttribute().Authorize(this);
                    if (result != AuthorizationResult.Allowed)
                    {
                        throw new DomainException(result.ErrorMessage);
                    }

                    this.IsSecure = true;
                }
            }

            // Same ApplyChanges call as for LjEtlCriticasNegocios, applied to the W type with
            // ChangeOperation.Update.
            entity.ApplyChanges(this.ObjectContext, null, ChangeOperation.Update, null);
        }


        /// <summary>
        /// Insert operation for WLjEtlCriticasNegocios, guarded by its own Insert attributes.
        /// </summary>
        [Insert(), WLjEtlCriticasNegociosInsertCustomAuthorization(), WLjEtlCriticasNegociosInsertCustomAuthorizationAuto()]
        public void InsertWLjEtlCriticasNegocios(WLjEtlCriticasNegocios entity)
        {
            if (!this.IsSecure)
            {
                if (AuthorizationContext != null && ServiceContext != null && ServiceContext.Operation != null && ServiceContext.Operation.Name == "InsertWLjEtlCriticasNegocios")
                {
                    // Retornou alguma coisa, segue a rotina padrão.

                }
                else
                {
                    var result = new WLjEtlCriticasNegociosInsertCustomAuthorizationAutoAttribute().Authorize(this);
                    if (result != AuthorizationResult.Allowed)
                    {
                        throw new DomainException(result.ErrorMessage);
                    }

                    this.IsSecure = true;
                }
            }

            // ApplyChanges receives ChangeOperation.Insert for the W entity.
            entity.ApplyChanges(this.ObjectContext, null, ChangeOperation.Insert, null);
        }

        /// <summary>
        /// Delete operation for WLjEtlCriticasNegocios, guarded by its own Delete attributes.
        /// </summary>
        [Delete(), WLjEtlCriticasNegociosDeleteCustomAuthorization(), WLjEtlCriticasNegociosDeleteCustomAuthorizationAuto()]
        public void DeleteWLjEtlCriticasNegocios(WLjEtlCriticasNegocios entity)
        {
            if (!this.IsSecure)
            {
                if (AuthorizationContext != null && ServiceContext != null && ServiceContext.Operation != null && ServiceContext.Operation.Name == "DeleteWLjEtlCriticasNegocios")
                {
                    // Retornou alguma coisa, segue a rotina padrão.

                }
                else
                {
                    var result = new WLjEtlCriticasNegociosDeleteCustomAuthorizationAutoAttribute().Authorize(this);
                    if (result != AuthorizationResult.Allowed)
                    {
                        throw new DomainException(result.ErrorMessage);
                    }

                    this.IsSecure = true;
                }
            }

            // ApplyChanges receives ChangeOperation.Delete for the W entity.
            entity.ApplyChanges(this.ObjectContext, null, ChangeOperation.Delete, null);
        }

        #endregion
    }

    /// <summary>
    /// Authorization attribute for update operations on LjEtlCriticasNegocios; every request is allowed.
    /// </summary>
    public class LjEtlCriticasNegociosUpdateCustomAuthorizationAttribute : AuthorizationAttribute
    {

        #region Overrides

        /// <summary>
        /// Neither the principal nor the authorization context is read, so the result is the same
        /// for every caller and operation.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }

        #endregion
    }
}
