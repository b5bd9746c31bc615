/*
 * Adds to LjEtlSeriesNFDomainService a row count for FaturamentoSequenciais searches and the
 * update, insert and delete operations for SeriesNf, wSeriesNf and FaturamentoSequenciais. The
 * count turns a serialized list of EntitySearch criteria into an Entity SQL where clause with
 * parameters, then counts the matching rows in the database. Every write operation first runs a
 * manual authorization guard, and all of these guards share the IsSecure flag of the service
 * instance. When a method runs outside the framework's own call for that operation, the guard
 * builds the matching Auto attribute and calls Authorize(this). It throws DomainException on
 * denial and otherwise sets IsSecure. The SeriesNf and FaturamentoSequenciais methods then apply
 * the entity's changes to ObjectContext.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Data;
using System.Data.Objects;
using System.Linq;
using System.ServiceModel.DomainServices.EntityFramework;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using Beltaro.Business.Tools;
using Beltaro.Data;
using SolsaDex.EDM;
using Beltaro.POS9502.EDM;
using Beltaro.POS9503.EDM;
using Beltaro.POS9522.EDM;
using Beltaro.POS9531.EDM;
using Beltaro.Tools;

namespace Beltaro.ETL9001.BO.LjEtlSeriesNF
{
    /// <summary>
    /// DomainService para a Beltaro POS9531 Database
    /// </summary>
    /// <remarks>
    /// WARNING: Esse arquivo nao deve ser apagado nem renomeado, pois sua atualizacao mantem a interface do servico
    ///          sincronizada com o conteudo do arquivo .edmx gerado pelo Visual Studio.
    ///          Se precisar dar um Refresh no arquivo .edmx, a unica forma disponivel no momento e desabilitar todas as
    ///          modificacoes feitas para esse DomainService.
    /// Assim tambem qqer alteracao a ser feita, antera o conteudo do arquivo, sendo assim a insercao de attributes,
    /// tornara o processo de refresh mto complicado. Optei por usar o recurso de PArtial class pois assim o.
    /// DS se mantem atualizado sem q alteracoes devam/ possam ser feitas no mesmo, para este fim. Desta forma,
    /// caso seja necessario o Refresh, nao se perde as configuracoes feitas em nenhum partial class deste DomainService.
    /// </remarks>
    public partial class LjEtlSeriesNFDomainService
    {
        #region Counting
        /// <summary>
        /// Count the number of entities that satisfies the search criterias specified in the serialized string
        /// </summary>
        /// <remarks>
        /// Call this method before an QryFaturamentoSequenciaisXXX call, to describe the number of pages. Because the
        /// query is dinamically generated, you must specify somehow the search criterias and the only way I can
        /// imagine is to serialize the search criteria into a string
        /// </remarks>
        /// <param name="serializedEntitySearch">The entity search object serialized as string</param>
        /// <returns>The number of entities existing in the database that satisfies the search criterias</returns>
        [Invoke(HasSideEffects = true)]
        [FaturamentoSequenciaisQueryCustomAuthorization()]
        [FaturamentoSequenciaisQueryCustomAuthorizationAuto()]
        public int GetFaturamentoSequenciaisCounting(string serializedEntitySearch)
        {
            // A null or empty string means no criteria and gives an empty list. Any other string
            // must deserialize to List<EntitySearch>.
            List<EntitySearch> entitySearch = serializedEntitySearch.IsNullOrEmpty()
                                                  ? new List<EntitySearch>()
                                                  : SerializationManager<List<EntitySearch>>.StringToObject(
                                                        serializedEntitySearch);
            // GetEntityQueryExpression fills this through ref. It starts empty, so an empty
            // criteria list leaves it empty.
            string whereClause = string.Empty;
            // Receives the ObjectParameters that the generated clause refers to; they are passed
            // together with the clause to Where.
            List<ObjectParameter> parameters = new List<ObjectParameter>();
            // The clause is built from this list, which is rewritten against the
            // FaturamentoSequenciais type, not from entitySearch itself.
            List<EntitySearch> auxEntitySearch = EntitySearch.ReplaceFieldToFilterDataKey(entitySearch,
                                                                                          typeof(
                                                                                              FaturamentoSequenciais),
                                                                                          true);
            auxEntitySearch.GetEntityQueryExpression(ref whereClause, parameters);
            // Where needs a predicate, so when there are no criteria the Entity SQL literal true
            // is used and every row matches. Example: null input gives an empty list, then an
            // empty clause, then "true", then a count of all FATURAMENTO_SEQUENCIAIS rows.
            if (whereClause.IsNullOrEmpty())
            {
                whereClause = "true";
            }
            // ObjectQuery.Where takes an Entity SQL predicate string plus its parameters. The
            // projection pairs each row with its FILIAIS navigation.
            var result = from entity in ObjectContext.FATURAMENTO_SEQUENCIAIS.Where(whereClause, parameters.ToArray())
                         select new
                                    {
                                        entity,
                                        entity.FILIAIS
                                    };
            // Projecting to a constant before Count lets LINQ to Entities run the count in the
            // database, without materializing any entity or FILIAIS.
            return result.Select(entity => 1).Count();
        }
        #endregion Counting

        #region CRUD SeriesNf
        /// <summary>
        /// When the framework invokes UpdateSeriesNf as an operation, it evaluates both attributes.
        /// The plain one always allows, so the Auto attribute's header-based Update check decides.
        /// </summary>
        [SeriesNfUpdateCustomAuthorizationAuto()]
        [Update()]
        [SeriesNfUpdateCustomAuthorization()]
        public void UpdateSeriesNf(SeriesNf entity)
        {
            // IsSecure belongs to the whole service instance. Once any earlier manual check has
            // passed, this guard is skipped, whatever operation kind that check covered.
            if (!IsSecure)
            {
                // When the framework is running this exact operation, it has already evaluated the
                // attributes above. The manual check therefore runs only for other calls, such as
                // another operation calling UpdateSeriesNf, or any call with no authorization
                // context, service context or operation.
                if ((AuthorizationContext == null) || (ServiceContext == null) || (ServiceContext.Operation == null) ||
                    (ServiceContext.Operation.Name != "UpdateSeriesNf"))
                {
                    var custAuth = new SeriesNfUpdateCustomAuthorizationAutoAttribute();
                    // Passing this makes the attribute use this service's Headers instead of
                    // looking the service up.
                    var authorizationResult = custAuth.Authorize(this);
                    if (authorizationResult != AuthorizationResult.Allowed)
                    {
                        // A denial reaches the caller as a DomainException carrying the
                        // validator's message, and the entity is not applied.
                        throw new DomainException(authorizationResult.ErrorMessage);
                    }
                    // Set only after success, so a denied call leaves the next call to check
                    // again.
                    IsSecure = true;
                }
            }
            // Reached after a successful guard, when IsSecure was already set, or when the
            // framework has already authorized this operation.
            entity.ApplyChanges(ObjectContext, null, ChangeOperation.Update, null);
        }
        [SeriesNfInsertCustomAuthorizationAuto()]
        [Insert()]
        [SeriesNfInsertCustomAuthorization()]
        public void InsertSeriesNf(SeriesNf entity)
        {
            // Same guard as UpdateSeriesNf, using the insert Auto attribute and the operation name
            // "InsertSeriesNf".
            if (!IsSecure)
            {
                if ((AuthorizationContext == null) || (ServiceContext == null) || (ServiceContext.Operation == null) ||
                    (ServiceContext.Operation.Name != "InsertSeriesNf"))
                {
                    var custAuth = new SeriesNfInsertCustomAuthorizationAutoAttribute();
                    var authorizationResult = custAuth.Authorize(this);
                    if (authorizationResult != AuthorizationResult.Allowed)
                    {
                        throw new DomainException(authorizationResult.ErrorMessage);
                    }
                    IsSecure = true;
                }
            }
            // Applies the entity with ChangeOperation.Insert once the guard has passed or been
            // skipped.
            entity.ApplyChanges(ObjectContext, null, ChangeOperation.Insert, null);
        }
        [SeriesNfDeleteCustomAuthorizationAuto()]
        [Delete()]
        [SeriesNfDeleteCustomAuthorization()]
        public void DeleteSeriesNf(SeriesNf entity)
        {
            // Same guard, using the delete Auto attribute and the operation name "DeleteSeriesNf".
            if (!IsSecure)
            {
                if ((AuthorizationContext == null) || (ServiceContext == null) || (ServiceContext.Operation == null) ||
                    (ServiceContext.Operation.Name != "DeleteSeriesNf"))
                {
                    var custAuth = new SeriesNfDeleteCustomAuthorizationAutoAttribute();
                    var authorizationResult = custAuth.Authorize(this);
                    if (authorizationResult != AuthorizationResult.Allowed)
                    {
                        throw new DomainException(authorizationResult.ErrorMessage);
                    }
                    IsSecure = true;
                }
            }
            // This call passes three arguments, unlike the four-argument calls in update and
            // insert.
            entity.ApplyChanges(ObjectContext, null, ChangeOperation.Delete);
        }
        #endregion CRUD SeriesNf

        #region CRUD wSeriesNf
        /// <summary>
        /// Same guard as the SeriesNf methods, using the wSeriesNf attribute types and the
        /// operation name "UpdatewSeriesNf".
        /// </summary>
        [wSeriesNfUpdateCustomAuthorizationAuto()]
        [Update()]
        [wSeriesNfUpdateCustomAuthorization()]
        public void UpdatewSeriesNf(wSeriesNf entity)
        {
            if (!IsSecure)
            {
                if ((AuthorizationContext == null) || (ServiceContext == null) || (ServiceContext.Operation == null) ||
                    (ServiceContext.Operation.Name != "UpdatewSeriesNf"))
                {
                    var custAuth = new wSeriesNfUpdateCustomAuthorizationAutoAttribute();
                    var authorizationResult = custAuth.Authorize(this);
                    if (authorizationResult != AuthorizationResult.Allowed)
                    {
                        throw new DomainException(authorizationResult.ErrorMessage);
                    }
                    IsSecure = true;
                }
            }
        }
        /// <summary>
        /// Same guard, using the wSeriesNf insert attribute types and "InsertwSeriesNf".
        /// </summary>
        [wSeriesNfInsertCustomAuthorizationAuto()]
        [Insert()]
        [wSeriesNfInsertCustomAuthorization()]
        public void InsertwSeriesNf(wSeriesNf entity)
        {
            if (!IsSecure)
            {
                if ((AuthorizationContext == null) || (ServiceContext == null) || (ServiceContext.Operation == null) ||
                    (ServiceContext.Operation.Name != "InsertwSeriesNf"))
                {
                    var custAuth = new wSeriesNfInsertCustomAuthorizationAutoAttribute();
                    var authorizationResult = custAuth.Authorize(this);
                    if (authorizationResult != AuthorizationResult.Allowed)
                    {
                        throw new DomainException(authorizationResult.ErrorMessage);
                    }
                    IsSecure = true;
                }
            }
        }
        /// <summary>
        /// Same guard, using the wSeriesNf delete attribute types and "DeletewSeriesNf".
        /// </summary>
        [wSeriesNfDeleteCustomAuthorizationAuto()]
        [Delete()]
        [wSeriesNfDeleteCustomAuthorization()]
        public void DeletewSeriesNf(wSeriesNf entity)
        {
            if (!IsSecure)
            {
                if ((AuthorizationContext == null) || (ServiceContext == null) || (ServiceContext.Operation == null) ||
                    (ServiceContext.Operation.Name != "DeletewSeriesNf"))
                {
                    var custAuth = new wSeriesNfDeleteCustomAuthorizationAutoAttribute();
                    var authorizationResult = custAuth.Authorize(this);
                    if (authorizationResult != AuthorizationResult.Allowed)
                    {
                        throw new DomainException(authorizationResult.ErrorMessage);
                    }
                    IsSecure = true;
                }
            }
        }
        #endregion CRUD wSeriesNf

        #region CRUD FaturamentoSequenciais
        /// <summary>
        /// The Auto attribute checks Update permission on "Beltaro.ETL9001.BO"; the plain custom
        /// attribute always allows.
        /// </summary>
        [FaturamentoSequenciaisUpdateCustomAuthorizationAuto()]
        [Update()]
        [FaturamentoSequenciaisUpdateCustomAuthorization()]
        public void UpdateFaturamentoSequenciais(FaturamentoSequenciais entity)
        {
            // Uses the guard from UpdateSeriesNf with the FaturamentoSequenciais update Auto
            // attribute, which checks the same module as the SeriesNf update.
            if (!IsSecure)
            {
                if ((AuthorizationContext == null) || (ServiceContext == null) || (ServiceContext.Operation == null) ||
                    (ServiceContext.Operation.Name != "UpdateFaturamentoSequenciais"))
                {
                    // Example: the framework runs InsertFaturamentoSequenciais, which calls this
                    // method while IsSecure is false. Operation.Name is
                    // "InsertFaturamentoSequenciais", so this Update check runs. If it returns
                    // Allowed, IsSecure becomes true.
                    var custAuth = new FaturamentoSequenciaisUpdateCustomAuthorizationAutoAttribute();
                    var authorizationResult = custAuth.Authorize(this);
                    if (authorizationResult != AuthorizationResult.Allowed)
                    {
                        throw new DomainException(authorizationResult.ErrorMessage);
                    }
                    IsSecure = true;
                }
            }
            // Applies the entity's changes to ObjectContext as an update.
            entity.ApplyChanges(ObjectContext, null, ChangeOperation.Update, null);
        }
        [FaturamentoSequenciaisInsertCustomAuthorizationAuto()]
        [Insert()]
        [FaturamentoSequenciaisInsertCustomAuthorization()]
        public void InsertFaturamentoSequenciais(FaturamentoSequenciais entity)
        {
            // Same guard, with the FaturamentoSequenciais insert Auto attribute and the name
            // "InsertFaturamentoSequenciais".
            if (!IsSecure)
            {
                if ((AuthorizationContext == null) || (ServiceContext == null) || (ServiceContext.Operation == null) ||
                    (ServiceContext.Operation.Name != "InsertFaturamentoSequenciais"))
                {
                    var custAuth = new FaturamentoSequenciaisInsertCustomAuthorizationAutoAttribute();
                    var authorizationResult = custAuth.Authorize(this);
                    if (authorizationResult != AuthorizationResult.Allowed)
                    {
                        throw new DomainException(authorizationResult.ErrorMessage);
                    }
                    IsSecure = true;
                }
            }
            // Applies the entity as an insert after the guard.
            entity.ApplyChanges(ObjectContext, null, ChangeOperation.Insert, null);
        }
        [FaturamentoSequenciaisDeleteCustomAuthorizationAuto()]
        [Delete()]
        [FaturamentoSequenciaisDeleteCustomAuthorization()]
        public void DeleteFaturamentoSequenciais(FaturamentoSequenciais entity)
        {
            // Same guard, with the FaturamentoSequenciais delete Auto attribute and the name
            // "DeleteFaturamentoSequenciais".
            if (!IsSecure)
            {
                if ((AuthorizationContext == null) || (ServiceContext == null) || (ServiceContext.Operation == null) ||
                    (ServiceContext.Operation.Name != "DeleteFaturamentoSequenciais"))
                {
                    var custAuth = new FaturamentoSequenciaisDeleteCustomAuthorizationAutoAttribute();
                    var authorizationResult = custAuth.Authorize(this);
                    if (authorizationResult != AuthorizationResult.Allowed)
                    {
                        throw new DomainException(authorizationResult.ErrorMessage);
                    }
                    IsSecure = true;
                }
            }
            // Applies the entity as a delete, using the same three-argument form as
            // DeleteSeriesNf.
            entity.ApplyChanges(ObjectContext, null, ChangeOperation.Delete);
        }
        #endregion CRUD FaturamentoSequenciais
    }
}
