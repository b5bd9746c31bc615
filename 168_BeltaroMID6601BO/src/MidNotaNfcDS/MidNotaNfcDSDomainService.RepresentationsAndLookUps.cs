/*
 * Translates change-set entries into EntityChange records built on types from other domain-service
 * namespaces, and serves lookup queries for a RIA Services domain service over the MID6601 model.
 * The GetRepresentations overloads copy a MidNotaNfcEvento or MidNotaLote into a same-named type
 * of another namespace and wrap it in one EntityChange tagged with a Mark string.
 * SaveBufferRepresentationsOfMidNotaLote walks the current ChangeSet and appends those records to
 * a list the caller owns. Each lookup family has thin entry points that pass empty strings or the
 * client's arguments into one worker. The worker deserializes an optional EntitySearch, adds a
 * single-property filter, ANDs in an economic-group authorization filter and returns an
 * unexecuted, projected Entity SQL query.
 */
using System;
using System.Collections.Generic;
using Beltaro.Tools;
using System.Data.Objects;
using Beltaro.Data;
using Beltaro.Resources.Localization;
using Beltaro.Business.Tools;
using System.Linq;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.ServiceModel.DomainServices;
using System.ServiceModel.DomainServices.EntityFramework;

namespace Beltaro.MID6601.BO.MidNotaNfcDS
{
    // Implements application logic using the MID6601 context.
    public partial class MidNotaNfcDSDomainService : LinqToEntitiesDomainService<Beltaro.MID6601.EDM.MID6601>, IDataServiceContext
    {
        #region Extensibility Method Declarations

        /// <summary>
        /// [Ignore] keeps this helper from being exposed as a domain operation. It always returns a
        /// new list holding one EntityChange for each handled operation value, and an empty list
        /// for any other value. Each entry carries a fresh MidNotaNfcEventoDS.MidNotaNfcEvento
        /// copied from the six shown fields and is tagged with Mark "serviceContext2".
        /// </summary>
        [Ignore()]
        private List<EntityChange> GetRepresentations(MidNotaNfcEvento entity, MidNotaNfcEvento original, ChangeOperation operation)
        {
            List<EntityChange> entityChanges = new List<EntityChange>();

            switch (operation)
            {
                // An unchanged entity is still emitted, as an Update whose Original is the very
                // same copy, so its current and original values are identical.
                case ChangeOperation.None:
                    var newMidNotaNfcEvento = new Beltaro.MID6601.BO.MidNotaNfcEventoDS.MidNotaNfcEvento()
                    {
                        DescrServicoTipo = entity.DescrServicoTipo,
                       IdNota = entity.IdNota,
                       IdServicoDetalhe = entity.IdServicoDetalhe,
                       LxGrupoServico = entity.LxGrupoServico,
                       ProtocoloEvento = entity.ProtocoloEvento,
                       XmlEventoDistribuicao = entity.XmlEventoDistribuicao,

                    };
                    entityChanges.Add(new EntityChange { Entity = newMidNotaNfcEvento, Original = newMidNotaNfcEvento, Operation = ChangeOperation.Update, Representation = default(Entity), Mark = "serviceContext2" });
                    break;
                // A delete carries only the copied values, and both Original and Representation
                // stay null.
                case ChangeOperation.Delete:
                    var updMidNotaNfcEvento = new Beltaro.MID6601.BO.MidNotaNfcEventoDS.MidNotaNfcEvento()
                    {
                        DescrServicoTipo = entity.DescrServicoTipo,
                       IdNota = entity.IdNota,
                       IdServicoDetalhe = entity.IdServicoDetalhe,
                       LxGrupoServico = entity.LxGrupoServico,
                       ProtocoloEvento = entity.ProtocoloEvento,
                       XmlEventoDistribuicao = entity.XmlEventoDistribuicao,

                    };
                    entityChanges.Add(new EntityChange { Entity = updMidNotaNfcEvento, Original = default(Entity), Operation = ChangeOperation.Delete, Representation = default(Entity), Mark = "serviceContext2" });
                    break;
                // Only the insert case hands the source entity itself along as Representation.
                // Every other case leaves Representation null.
                case ChangeOperation.Insert:
                    var delMidNotaNfcEvento = new Beltaro.MID6601.BO.MidNotaNfcEventoDS.MidNotaNfcEvento()
                    {
                        DescrServicoTipo = entity.DescrServicoTipo,
                       IdNota = entity.IdNota,
                       IdServicoDetalhe = entity.IdServicoDetalhe,
                       LxGrupoServico = entity.LxGrupoServico,
                       ProtocoloEvento = entity.ProtocoloEvento,
                       XmlEventoDistribuicao = entity.XmlEventoDistribuicao,

                    };
                    entityChanges.Add(new EntityChange(){Entity = delMidNotaNfcEvento, Original = default(Entity), Operation = ChangeOperation.Insert, Representation = (Entity)entity, Mark = "serviceContext2"});
                    break;
                case ChangeOperation.Update:
                    var dftMidNotaNfcEvento = new Beltaro.MID6601.BO.MidNotaNfcEventoDS.MidNotaNfcEvento()
                    {
                        DescrServicoTipo = entity.DescrServicoTipo,
                       IdNota = entity.IdNota,
                       IdServicoDetalhe = entity.IdServicoDetalhe,
                       LxGrupoServico = entity.LxGrupoServico,
                       ProtocoloEvento = entity.ProtocoloEvento,
                       XmlEventoDistribuicao = entity.XmlEventoDistribuicao,

                    };
                    // When no original is supplied, the change gets a null Original instead of a
                    // copy.
                    var orgMidNotaNfcEvento =
                    original == null ? null : new Beltaro.MID6601.BO.MidNotaNfcEventoDS.MidNotaNfcEvento()
                    {
                        DescrServicoTipo = original.DescrServicoTipo,
                       IdNota = original.IdNota,
                       IdServicoDetalhe = original.IdServicoDetalhe,
                       LxGrupoServico = original.LxGrupoServico,
                       ProtocoloEvento = original.ProtocoloEvento,
                       XmlEventoDistribuicao = original.XmlEventoDistribuicao,

                    };
                    entityChanges.Add(new EntityChange { Entity = dftMidNotaNfcEvento, Original = orgMidNotaNfcEvento, Operation = ChangeOperation.Update, Representation = default(Entity), Mark = "serviceContext2" });
                    break;
            }

            return entityChanges;
        }

        /// <summary>
        /// Appends one EntityChange for each MidNotaLote entry in the current ChangeSet to the list
        /// passed in. Nothing is returned, so the caller must pass a non-null list and read the
        /// results from it afterwards.
        /// </summary>
        [Ignore()]
        private void SaveBufferRepresentationsOfMidNotaLote(List<EntityChange> entityChanges)
        {
            // The exact type-name check skips subclasses of MidNotaLote whose runtime type has
            // another name, so only plain MidNotaLote entries are translated.
            foreach (var entry in base.ChangeSet.ChangeSetEntries.Where(e => { return e.Entity is MidNotaLote && e.Entity.GetType().Name == "MidNotaLote"; }))
            {
                MidNotaLote entity = (MidNotaLote)entry.Entity;
                // The original is fetched from the ChangeSet only for updates. Inserts, deletes
                // and unchanged entries get null, which only the Update branch would read anyway.
                entityChanges.AddRange(
                    GetRepresentations(entity,
                        (base.ChangeSet.GetChangeOperation(entity) == ChangeOperation.Update ? base.ChangeSet.GetOriginal(entity) as MidNotaLote : default(MidNotaLote)),
                        base.ChangeSet.GetChangeOperation(entity)));

            }
        }

        /// <summary>
        /// This overload follows the same scheme as the MidNotaNfcEvento one. It copies eight
        /// fields into MidNotaLoteDS.MidNotaLote and tags each change with Mark "serviceContext0".
        /// </summary>
        [Ignore()]
        private List<EntityChange> GetRepresentations(MidNotaLote entity, MidNotaLote original, ChangeOperation operation)
        {
            List<EntityChange> entityChanges = new List<EntityChange>();

            switch (operation)
            {
                case ChangeOperation.None:

                    var newMidNotaLote = new Beltaro.MID6601.BO.MidNotaLoteDS.MidNotaLote()
                    {
                        DataLote = entity.DataLote,
                        DescrServicoTipo = entity.DescrServicoTipo,
                        IdNota = entity.IdNota,
                        IdNotaLote = entity.IdNotaLote,
                        IdServicoDetalhe = entity.IdServicoDetalhe,
                        LxGrupoServico = entity.LxGrupoServico,
                        LxStatusLote = entity.LxStatusLote,
                        NrRecibo = entity.NrRecibo
                    };
                    entityChanges.Add(new EntityChange { Entity = newMidNotaLote, Original = newMidNotaLote, Operation = ChangeOperation.Update, Representation = default(Entity), Mark = "serviceContext0" });

                    break;
                case ChangeOperation.Delete:
                    var updMidNotaLote = new Beltaro.MID6601.BO.MidNotaLoteDS.MidNotaLote()
                    {
                        DataLote = entity.DataLote,
                        DescrServicoTipo = entity.DescrServicoTipo,
                        IdNota = entity.IdNota,
                        IdNotaLote = entity.IdNotaLote,
                        IdServicoDetalhe = entity.IdServicoDetalhe,
                        LxGrupoServico = entity.LxGrupoServico,
                        LxStatusLote = entity.LxStatusLote,
                        NrRecibo = entity.NrRecibo

                    };
                    entityChanges.Add(new EntityChange { Entity = updMidNotaLote, Original = default(Entity), Operation = ChangeOperation.Delete, Representation = default(Entity), Mark = "serviceContext0" });

                    break;
                case ChangeOperation.Insert:
                    var delMidNotaLote = new Beltaro.MID6601.BO.MidNotaLoteDS.MidNotaLote()
                    {
                        DataLote = entity.DataLote,
                        DescrServicoTipo = entity.DescrServicoTipo,
                        IdNota = entity.IdNota,
                        IdNotaLote = entity.IdNotaLote,
                        IdServicoDetalhe = entity.IdServicoDetalhe,
                        LxGrupoServico = entity.LxGrupoServico,
                        LxStatusLote = entity.LxStatusLote,
                        NrRecibo = entity.NrRecibo

                    };
                    entityChanges.Add(new EntityChange() { Entity = delMidNotaLote, Original = default(Entity), Operation = ChangeOperation.Insert, Representation = (Entity)entity, Mark = "serviceContext0" });
                    // The list is local and holds only the insert entry at this point, so the loop
                    // registers IdNotaLote under the same name on that single change. Only inserts
                    // receive a refresh key.
                    foreach (var ec in entityChanges)
                        ec.KeysForRefresh.Add("IdNotaLote", "IdNotaLote");
                    break;
                case ChangeOperation.Update:
                    var dftMidNotaLote = new Beltaro.MID6601.BO.MidNotaLoteDS.MidNotaLote()
                    {
                        DataLote = entity.DataLote,
                        DescrServicoTipo = entity.DescrServicoTipo,
                        IdNota = entity.IdNota,
                        IdNotaLote = entity.IdNotaLote,
                        IdServicoDetalhe = entity.IdServicoDetalhe,
                        LxGrupoServico = entity.LxGrupoServico,
                        LxStatusLote = entity.LxStatusLote,
                        NrRecibo = entity.NrRecibo

                    };
                    // As in the other overload, a null original gives the Update a null Original
                    // rather than an empty copy.
                    var orgMidNotaLote =
                    original == null ? null : new Beltaro.MID6601.BO.MidNotaLoteDS.MidNotaLote()
                    {
                        DataLote = original.DataLote,
                        DescrServicoTipo = original.DescrServicoTipo,
                        IdNota = original.IdNota,
                        IdNotaLote = original.IdNotaLote,
                        IdServicoDetalhe = original.IdServicoDetalhe,
                        LxGrupoServico = original.LxGrupoServico,
                        LxStatusLote = original.LxStatusLote,
                        NrRecibo = original.NrRecibo

                    };
                    entityChanges.Add(new EntityChange { Entity = dftMidNotaLote, Original = orgMidNotaLote, Operation = ChangeOperation.Update, Representation = default(Entity), Mark = "serviceContext0" });

                    break;
            }

            return entityChanges;
        }
        #endregion


        #region Methods

        /// <summary>
        /// With HasSideEffects = false, the RIA Services client can issue this query as a GET
        /// request, while the variants marked true are sent as POST. This entry point passes empty
        /// strings, so the worker adds no property filter and starts from a default search.
        /// </summary>
        [Query(HasSideEffects = false)]
        public IQueryable<LookUpCadastroEmissor> GetAllJsonLookUpCadastroEmissor() {
            return GetLookUpCadastroEmissor(string.Empty, string.Empty, string.Empty);
        }

        /// <summary>
        /// Returns the same unfiltered query as the JSON variant and differs only in
        /// HasSideEffects.
        /// </summary>
        [Query(HasSideEffects = true)]
        public IQueryable<LookUpCadastroEmissor> GetAllLookUpCadastroEmissor() {
            return GetLookUpCadastroEmissor(string.Empty, string.Empty, string.Empty);
        }

        /// <summary>
        /// Only the serialized EntitySearch is forwarded, and no single-property filter is added.
        /// </summary>
        [Query(HasSideEffects = true)]
        public IQueryable<LookUpCadastroEmissor> GetLookUpCadastroEmissorByEntitySearch(string serializedEntitySearch) {
            return GetLookUpCadastroEmissor(string.Empty, string.Empty, serializedEntitySearch);
        }

        /// <summary>
        /// Filters on one property without a client search. The value arrives serialized, and a
        /// string containing '%' becomes a Like match instead of equality.
        /// </summary>
        [Query(HasSideEffects = false)]
        public IQueryable<LookUpCadastroEmissor> GetJsonLookUpCadastroEmissor(string propertyName, string serializedPropertyValue) {
            return GetLookUpCadastroEmissor(propertyName, serializedPropertyValue, string.Empty);
        }

        /// <summary>
        /// Builds an Entity SQL predicate from an optional client search plus one property filter,
        /// restricts it by economic group and projects MID_CADASTRO rows with their related
        /// CADASTRO into LookUpCadastroEmissor. Any string parameter may be empty, in which case
        /// that part of the filter is skipped.
        /// </summary>
        [Query(HasSideEffects = true)]
        public IQueryable<LookUpCadastroEmissor> GetLookUpCadastroEmissor(string propertyName, string serializedPropertyValue, string serializedEntitySearch) {
            // An empty search string yields a fresh EntitySearch bound to MID_CADASTRO, while a
            // supplied one keeps whatever EdmEntityName it was serialized with.
            EntitySearch entitySearch = !serializedEntitySearch.IsNullOrEmpty() ?
                SerializationManager<EntitySearch>.StringToObject(serializedEntitySearch) :
                new EntitySearch()  { EdmEntityName = "MID_CADASTRO" };

            // EntityName is forced to the lookup's name, whatever the client sent.
            entitySearch.EntityName = "LookUpCadastroEmissor";

            //Get property search
            object propertyValue = propertyName.IsNullOrEmpty() || serializedPropertyValue.IsNullOrEmpty() ? null : 
                SerializationManager<object>.StringToObject(serializedPropertyValue);

            //Insert property search in aditionals expressions
            if (!propertyValue.IsNullOrEmpty()) {
                // The new filter is joined to any existing client expressions with &&, so both
                // must hold; on an empty list it stands alone. For example, propertyName
                // "CodigoPfj" with value "AB%" adds Field CodigoPfj, Operator Like and Value
                // "AB%", while a numeric value 5 would get Operator ==.
                if (entitySearch.Expressions.Count > 0) { entitySearch.Expressions.Add(new EntitySearchExpression("Condition", "&&")); }
                entitySearch.Expressions.Add(new EntitySearchExpression("Field", propertyName));
                entitySearch.Expressions.Add(new EntitySearchExpression("Operator", propertyValue is string && propertyValue.ToString().Contains('%') ? "Like" : "=="));
                entitySearch.Expressions.Add(new EntitySearchExpression("Value", propertyValue));
            }
            //Get where expression
            string whereExpression = string.Empty;
            // GetEntityQueryExpression fills whereExpression by ref and fills this list, and both
            // are later handed to Where together.
            List<ObjectParameter> expressionParameters = new List<ObjectParameter>();
            if (entitySearch.Expressions.Count > 0) {
                var filteredSearches = EntitySearch.ReplaceFieldToFilterDataKey(new List<EntitySearch>() { entitySearch }, typeof(LookUpCadastroEmissor), true);
                // The alias "it" matches the name that Entity Framework's ObjectQuery builder
                // methods give the current row in a string predicate.
                filteredSearches.GetEntityQueryExpression(ref whereExpression, expressionParameters, "", "it", 0);
            }
            // The authorization filter reaches each row's economic group through the
            // it.TBC_GRUPO_ECONOMICO navigation and uses the groups carried by the search.
            var economicGroupFilter = BeltaroAuthorizationSearch.GetEconomicGroupFilter(base.ObjectContext, "MID_CADASTRO", "it.TBC_GRUPO_ECONOMICO", entitySearch != null ? entitySearch.EconomicGroups : "");
            // A filter equal to "true" adds nothing. Otherwise it is appended after the
            // parenthesized client expression, so predicate W and filter F become "(W) And F", or
            // just F when W is empty.
            if (economicGroupFilter != "true")
                whereExpression = (string.IsNullOrEmpty(whereExpression) ? string.Empty : "(" + whereExpression + ") And ") + economicGroupFilter;
            // Where needs a non-empty predicate, so a search with no expressions and no group
            // restriction falls back to the literal true and matches every row.
            if (string.IsNullOrEmpty(whereExpression))
                whereExpression = "true";

            //New query - Get from your database
            var query = (from entity in base.ObjectContext.MID_CADASTRO.Where(whereExpression, expressionParameters.ToArray())
                         select new
                         {
                             // The intermediate pair keeps the MID_CADASTRO row for its id and the
                             // related CADASTRO for the descriptive fields. The query is only
                             // composed here and runs when it is enumerated.
                             entity,
                             entityAl1 = entity.CADASTRO
                         }).Select(lookup => new LookUpCadastroEmissor()
                         {
                             CnpjCpf = lookup.entityAl1.CNPJ_CPF,
                             CodigoPfj = lookup.entityAl1.CODIGO_PFJ,
                             IdCadastro = lookup.entity.ID_CADASTRO,
                             NomeFantasiaApelido = lookup.entityAl1.NOME_FANTASIA_APELIDO
                         });
            // The query is returned as an IQueryable, so operators the caller adds compose onto
            // the database query instead of filtering in memory.
            return query;
        }

        /// <summary>
        /// This is the same family of entry points as for LookUpCadastroEmissor, all delegating to
        /// GetLookUpTbcGrupoEconomico.
        /// </summary>
        [Query(HasSideEffects = false)]
        public IQueryable<LookUpTbcGrupoEconomico> GetAllJsonLookUpTbcGrupoEconomico() {
            return GetLookUpTbcGrupoEconomico(string.Empty, string.Empty, string.Empty);
        }

        [Query(HasSideEffects = true)]
        public IQueryable<LookUpTbcGrupoEconomico> GetAllLookUpTbcGrupoEconomico() {
            return GetLookUpTbcGrupoEconomico(string.Empty, string.Empty, string.Empty);
        }

        [Query(HasSideEffects = true)]
        public IQueryable<LookUpTbcGrupoEconomico> GetLookUpTbcGrupoEconomicoByEntitySearch(string serializedEntitySearch) {
            return GetLookUpTbcGrupoEconomico(string.Empty, string.Empty, serializedEntitySearch);
        }

        [Query(HasSideEffects = false)]
        public IQueryable<LookUpTbcGrupoEconomico> GetJsonLookUpTbcGrupoEconomico(string propertyName, string serializedPropertyValue) {
            return GetLookUpTbcGrupoEconomico(propertyName, serializedPropertyValue, string.Empty);
        }

        /// <summary>
        /// Follows the same pipeline as GetLookUpCadastroEmissor, but queries TBC_GRUPO_ECONOMICO
        /// directly and needs no related entity.
        /// </summary>
        [Query(HasSideEffects = true)]
        public IQueryable<LookUpTbcGrupoEconomico> GetLookUpTbcGrupoEconomico(string propertyName, string serializedPropertyValue, string serializedEntitySearch) {
            EntitySearch entitySearch = !serializedEntitySearch.IsNullOrEmpty() ?
                SerializationManager<EntitySearch>.StringToObject(serializedEntitySearch) :
                new EntitySearch()  { EdmEntityName = "TBC_GRUPO_ECONOMICO" };

            entitySearch.EntityName = "LookUpTbcGrupoEconomico";

            //Get property search
            object propertyValue = propertyName.IsNullOrEmpty() || serializedPropertyValue.IsNullOrEmpty() ? null : 
                SerializationManager<object>.StringToObject(serializedPropertyValue);

            //Insert property search in aditionals expressions
            if (!propertyValue.IsNullOrEmpty()) {
                if (entitySearch.Expressions.Count > 0) { entitySearch.Expressions.Add(new EntitySearchExpression("Condition", "&&")); }
                entitySearch.Expressions.Add(new EntitySearchExpression("Field", propertyName));
                entitySearch.Expressions.Add(new EntitySearchExpression("Operator", propertyValue is string && propertyValue.ToString().Contains('%') ? "Like" : "=="));
                entitySearch.Expressions.Add(new EntitySearchExpression("Value", propertyValue));
            }
            //Get where expression
            string whereExpression = string.Empty;
            List<ObjectParameter> expressionParameters = new List<ObjectParameter>();
            if (entitySearch.Expressions.Count > 0) {
                var filteredSearches = EntitySearch.ReplaceFieldToFilterDataKey(new List<EntitySearch>() { entitySearch }, typeof(LookUpTbcGrupoEconomico), true);
                filteredSearches.GetEntityQueryExpression(ref whereExpression, expressionParameters, "", "it", 0);
            }
            // The path is "it" because the rows are economic groups themselves, so no navigation
            // is needed to reach the group.
            var economicGroupFilter = BeltaroAuthorizationSearch.GetEconomicGroupFilter(base.ObjectContext, "TBC_GRUPO_ECONOMICO", "it", entitySearch != null ? entitySearch.EconomicGroups : "");
            if (economicGroupFilter != "true")
                whereExpression = (string.IsNullOrEmpty(whereExpression) ? string.Empty : "(" + whereExpression + ") And ") + economicGroupFilter;
            if (string.IsNullOrEmpty(whereExpression))
                whereExpression = "true";

            //New query - Get from your database
            var query = (from entity in base.ObjectContext.TBC_GRUPO_ECONOMICO.Where(whereExpression, expressionParameters.ToArray())
                         select new LookUpTbcGrupoEconomico()
                         {
                             // Projects straight from each row into the lookup, taking the
                             // description and the ID_GPECON key.
                             DescGrupoEconomico = entity.DESC_GRUPO_ECONOMICO,
                             IdGpecon = entity.ID_GPECON
                         });
            return query;
        }
        #endregion


        #region Invoke

        /// <summary>
        /// Returns GetMetaData's result for entityName unchanged. HasSideEffects = false marks this
        /// invoke operation as free of side effects.
        /// </summary>
        [Invoke(HasSideEffects = false)]
        public string GetJsonMetaData(string entityName)
        {
            return GetMetaData(entityName);
        }
        #endregion
    }
}
