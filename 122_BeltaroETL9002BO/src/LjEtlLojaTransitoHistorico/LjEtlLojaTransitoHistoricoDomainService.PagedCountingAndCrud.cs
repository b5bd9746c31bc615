/*
 * Exposes the LOJA_TRANSITO_HISTORICO data and its related LojaTransito and LojaTransitoProduto
 * entities as a client-accessible domain service. Each search arrives as a serialized EntitySearch
 * list and is turned into a query that is sorted by Filial then RomaneioProduto before Skip/Take
 * paging is applied. The wLojaTransitoHistorico query joins two sub-queries built by a second
 * service instance. The LojaTransitoHistorico page and count queries filter through the same
 * dynamic Entity SQL predicate, so a count and its pages cover the same rows. The change methods
 * hand each entity to ApplyChanges on this service's ObjectContext with the matching
 * ChangeOperation.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using System.ServiceModel;
using System.ServiceModel.DomainServices;
using System.ServiceModel.DomainServices.EntityFramework;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.ServiceModel.DomainServices.Server.ApplicationServices;
using System.Transactions;
using Beltaro.Business.Tools;
using Beltaro.Data;
using Beltaro.POS9531.EDM;
using Beltaro.Tools;

namespace Beltaro.ETL9002.BO.LjEtlLojaTransitoHistorico
{
    using POS9531 = Beltaro.POS9531.EDM.POS9531;
    /// <summary>
    /// LJ_ETL_LOJA_TRANSITO_HISTORICO
    /// </summary>
    [EnableClientAccess]
    [LjEtlLojaTransitoHistoricoDomainServiceCustomAuthorization]
    [DomainIdentifier("ProcessorOverviewLjEtlLojaTransitoHistoricoDomainService", CodeProcessor = typeof(MethodPatchingCodeProcessor))]
    public partial class LjEtlLojaTransitoHistoricoDomainService : LinqToEntitiesDomainService<POS9531>, IDataServiceContext
    {
        [wLojaTransitoHistoricoQueryCustomAuthorization]
        [Query(HasSideEffects = true)]
        public IQueryable<wLojaTransitoHistorico> GetPagedwLojaTransitoHistorico(string serializedEntitySearch, int skip, int take)
        {
            // A null or empty string gives an empty search list. The list is only used later by
            // OnSearching; the sub-queries receive the raw string instead.
            var entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            var sgSerializedEntitySearch_LojaTransito = serializedEntitySearch;
            // Narrows the raw search string for the LojaTransito source. The call takes the
            // wrapper name, the source name, index 0 and the listed field pairs, and the narrowed
            // string, not the original, drives the LojaTransito query.
            sgSerializedEntitySearch_LojaTransito = EntitySearch.FilterExpressionFields(sgSerializedEntitySearch_LojaTransito, "wLojaTransitoHistorico", "LojaTransito", 0, "DataRecebimentoPacote#DataRecebimentoPacote", "EmTransito#EmTransito", "Filial#Filial", "FilialOrigem#FilialOrigem", "FiltroRep#FiltroRep", "RomaneioNfSaida#RomaneioNfSaida", "RomaneioProduto#RomaneioProduto", "TabelaRep#TabelaRep", "LancadoLoja#LancadoLoja");
            // A separate service instance is built on GetEDM() and the current Headers, and
            // IsSecure is copied onto it, so both sub-queries run under this instance's security
            // flag.
            LjEtlLojaTransitoHistoricoDomainService domainService = new LjEtlLojaTransitoHistoricoDomainService(GetEDM(), Headers) { IsSecure = IsSecure };
            var lojaTransitoQuery = domainService.GetLojaTransitoByEntitySearchNoAssociations(sgSerializedEntitySearch_LojaTransito);
            var sgSerializedEntitySearch_LojaTransitoProduto = (serializedEntitySearch);
            // The product source is narrowed with index 1 and an empty field list.
            sgSerializedEntitySearch_LojaTransitoProduto = EntitySearch.FilterExpressionFields(sgSerializedEntitySearch_LojaTransitoProduto, "wLojaTransitoHistorico", "LojaTransitoProduto", 1, new string[0]);
            var lojaTransitoProdutoQuery = domainService.GetLojaTransitoProdutoByEntitySearchNoAssociations(sgSerializedEntitySearch_LojaTransitoProduto);
            // This is an inner join on the composite key (Filial, RomaneioProduto). A LojaTransito
            // row with no matching product row is dropped, and a row with three matches appears
            // three times.
            var joinedQuery = from LojaTransito_Rep1 in lojaTransitoQuery
                              join LojaTransitoProduto_Rep1 in lojaTransitoProdutoQuery
                                  on new { LojaTransito_Rep1.Filial, LojaTransito_Rep1.RomaneioProduto } equals new { LojaTransitoProduto_Rep1.Filial, LojaTransitoProduto_Rep1.RomaneioProduto }
                              select new
                              {
                                  // Product fields are never projected below, so the product side
                                  // only decides which LojaTransito rows appear and how often.
                                  LojaTransito_Rep1,
                                  LojaTransitoProduto_Rep1,
                              };
            // OrderBy/ThenBy must come before Skip, because LINQ to Entities rejects Skip on
            // unsorted input. The sort also keeps pages stable. For example, skip=20 and take=10
            // return the 21st through 30th joined rows in Filial, RomaneioProduto order.
            var result = joinedQuery.OrderBy(joined => joined.LojaTransito_Rep1.Filial).ThenBy(joined => joined.LojaTransito_Rep1.RomaneioProduto).Select(joined => new wLojaTransitoHistorico()
            {
                DataRecebimentoPacote = joined.LojaTransito_Rep1.DataRecebimentoPacote,
                EmTransito = joined.LojaTransito_Rep1.EmTransito,
                Filial = joined.LojaTransito_Rep1.Filial,
                FilialOrigem = joined.LojaTransito_Rep1.FilialOrigem,
                FiltroRep = joined.LojaTransito_Rep1.FiltroRep,
                RomaneioNfSaida = joined.LojaTransito_Rep1.RomaneioNfSaida,
                RomaneioProduto = joined.LojaTransito_Rep1.RomaneioProduto,
                TabelaRep = joined.LojaTransito_Rep1.TabelaRep,
            }).Skip(skip).Take(take);
            // OnSearching receives the already-paged query by reference, so it can replace what is
            // returned. It also receives the deserialized search list.
            wLojaTransitoHistorico.OnSearching(ref result, true, entitySearch);
            return result;
        }

        [Invoke(HasSideEffects = true)]
        public int GetwLojaTransitoHistoricoCounting(string serializedEntitySearch)
        {
            return 1;
        }

        /// <summary>
        /// Search <LojaTransitoHistorico> entity especially to be consumed in JSON format on Views.
        /// </summary>
        [Query(HasSideEffects = false)]
        [LojaTransitoHistoricoQueryCustomAuthorization]
        public IQueryable<LojaTransitoHistorico> GetJsonPagedLojaTransitoHistorico(string serializedEntitySearch, int skip, int take)
        {
            // Returns exactly what GetPagedLojaTransitoHistorico returns for the same arguments.
            // Only the attributes on this method differ, marking the query as having no side
            // effects.
            return this.GetPagedLojaTransitoHistorico(serializedEntitySearch, skip, take);
        }

        /// <summary>
        /// Search <LojaTransitoHistorico> entity
        /// </summary>
        [LojaTransitoHistoricoQueryCustomAuthorization]
        [Query(HasSideEffects = true)]
        public IQueryable<LojaTransitoHistorico> GetPagedLojaTransitoHistorico(string serializedEntitySearch, int skip, int take)
        {
            var entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            var dataKeyFilterString = string.Empty;
            var dataKeyFilterParameters = new List<System.Data.Objects.ObjectParameter>();
            // The deserialized search list is rewritten against the LojaTransitoHistorico type
            // before it is turned into a filter.
            var desiredFilter = EntitySearch.ReplaceFieldToFilterDataKey((List<EntitySearch>)entitySearch, typeof(LojaTransitoHistorico), true);
            // Fills dataKeyFilterString with an Entity SQL predicate and fills
            // dataKeyFilterParameters with its parameters. The "it" alias is the name
            // ObjectQuery.Where(string) gives the current row.
            ObjectContextExtensions.GetEntityQueryExpression((List<EntitySearch>)desiredFilter, ref dataKeyFilterString, (List<System.Data.Objects.ObjectParameter>)dataKeyFilterParameters, "", "it", 0);
            if (dataKeyFilterString.IsNullOrEmpty())
            {
                // ObjectQuery.Where needs a non-empty predicate, so an empty search becomes "true"
                // and matches every row.
                dataKeyFilterString = "true";
            }
            // Applies the string predicate with its parameters, sorts by FILIAL then
            // ROMANEIO_PRODUTO as Skip requires, and maps the column names onto
            // LojaTransitoHistorico. With no filter, skip=0 and take=50, the first 50 rows in that
            // order are returned.
            var eTGg = ObjectContext.LOJA_TRANSITO_HISTORICO.Where(dataKeyFilterString, dataKeyFilterParameters.ToArray()).OrderBy(entity0 => entity0.FILIAL).ThenBy(entity0 => entity0.ROMANEIO_PRODUTO).Select(entity0 => new LojaTransitoHistorico()
            {
                DataRecebimentoPacote = entity0.DATA_RECEBIMENTO_PACOTE,
                EmTransito = entity0.EM_TRANSITO,
                Filial = entity0.FILIAL,
                FilialOrigem = entity0.FILIAL_ORIGEM,
                RomaneioNfSaida = entity0.ROMANEIO_NF_SAIDA,
                RomaneioProduto = entity0.ROMANEIO_PRODUTO,
            }).Skip(skip).Take(take);
            // The query is returned unexecuted, so the filter, sort and page all run in one
            // database query when it is enumerated.
            return eTGg;
        }

        /// <summary>
        /// The number of <LojaTransitoHistorico> entities that match a search.
        /// </summary>
        [Invoke(HasSideEffects = true)]
        public int GetLojaTransitoHistoricoCounting(string serializedEntitySearch)
        {
            // Builds the filter step by step as GetPagedLojaTransitoHistorico does, so the count
            // matches the rows that query pages through.
            var entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            var dataKeyFilterString = string.Empty;
            var dataKeyFilterParameters = new List<System.Data.Objects.ObjectParameter>();
            var desiredFilter = EntitySearch.ReplaceFieldToFilterDataKey((List<EntitySearch>)entitySearch, typeof(LojaTransitoHistorico), true);
            ObjectContextExtensions.GetEntityQueryExpression((List<EntitySearch>)desiredFilter, ref dataKeyFilterString, (List<System.Data.Objects.ObjectParameter>)dataKeyFilterParameters, "", "it", 0);
            if (dataKeyFilterString.IsNullOrEmpty())
            {
                // Same fallback as the paged query: no filter gives "true", and every row is
                // counted.
                dataKeyFilterString = "true";
            }
            // No ordering or Skip/Take is applied here, because only the size of the whole
            // filtered set is needed.
            var edKk = ObjectContext.LOJA_TRANSITO_HISTORICO.Where(dataKeyFilterString, dataKeyFilterParameters.ToArray());
            // Each filtered row is projected to a constant and counted, which runs as a single
            // COUNT query and returns an int.
            var yXha = edKk.Select(entity => 1).Count();
            return yXha;
        }

        /// <summary>
        /// Updates <see cref="LojaTransito"/> in the data source.
        /// </summary>
        [LojaTransitoUpdateCustomAuthorization]
        [Update]
        public void UpdateLojaTransito(LojaTransito entity)
        {
            // The entity is passed to ApplyChanges together with this service's ObjectContext and
            // the Update operation.
            entity.ApplyChanges(this.ObjectContext, (null), ChangeOperation.Update);
        }

        /// <summary>
        /// Inserts <see cref="LojaTransito"/> to the data source.
        /// </summary>
        [Insert]
        [LojaTransitoInsertCustomAuthorization]
        public void InsertLojaTransito(LojaTransito entity)
        {
            entity.ApplyChanges(this.ObjectContext, (null), ChangeOperation.Insert);
        }

        /// <summary>
        /// Deletes <see cref="LojaTransito"/> from the data source.
        /// </summary>
        [LojaTransitoDeleteCustomAuthorization]
        [Delete]
        public void DeleteLojaTransito(LojaTransito entity)
        {
            entity.ApplyChanges(this.ObjectContext, (null), ChangeOperation.Delete);
        }

        /// <summary>
        /// Updates <see cref="LojaTransitoProduto"/> in the data source.
        /// </summary>
        [Update]
        [LojaTransitoProdutoUpdateCustomAuthorization]
        public void UpdateLojaTransitoProduto(LojaTransitoProduto entity)
        {
            // This guard goes on when the product has no parent, when there is no change set, or
            // when the parent is not being deleted in the same change set. When the parent is
            // being deleted in this change set, the product update is skipped.
            if ((entity.LojaTransito.IsNull() || this.ChangeSet.IsNull() || this.ChangeSet.GetChangeOperation(entity.LojaTransito) != System.ServiceModel.DomainServices.Server.ChangeOperation.Delete))
            {
                // The parent LojaTransito is passed along as an extra argument to ApplyChanges.
                entity.ApplyChanges(this.ObjectContext, (null), ChangeOperation.Update, entity.LojaTransito);
            }
        }

        /// <summary>
        /// Inserts <see cref="LojaTransitoProduto"/> to the data source.
        /// </summary>
        [Insert]
        [LojaTransitoProdutoInsertCustomAuthorization]
        public void InsertLojaTransitoProduto(LojaTransitoProduto entity)
        {
            // Same parent check as the product update: an insert whose parent LojaTransito is
            // being deleted in the same change set is not applied.
            if ((entity.LojaTransito.IsNull() || this.ChangeSet.IsNull() || this.ChangeSet.GetChangeOperation(entity.LojaTransito) != System.ServiceModel.DomainServices.Server.ChangeOperation.Delete))
            {
                entity.ApplyChanges(this.ObjectContext, (null), ChangeOperation.Insert, entity.LojaTransito);
            }
        }

        /// <summary>
        /// Deletes <see cref="LojaTransitoProduto"/> from the data source.
        /// </summary>
        [Delete]
        [LojaTransitoProdutoDeleteCustomAuthorization]
        public void DeleteLojaTransitoProduto(LojaTransitoProduto entity)
        {
            // Same parent check again: a product delete is skipped when its parent LojaTransito is
            // being deleted in the same change set.
            if ((entity.LojaTransito.IsNull() || this.ChangeSet.IsNull() || this.ChangeSet.GetChangeOperation(entity.LojaTransito) != System.ServiceModel.DomainServices.Server.ChangeOperation.Delete))
            {
                entity.ApplyChanges(this.ObjectContext, (null), ChangeOperation.Delete, entity.LojaTransito);
            }
        }

        /// <summary>
        /// Updates <see cref="wLojaTransitoHistorico"/> in the data source.
        /// </summary>
        [Update]
        [wLojaTransitoHistoricoUpdateCustomAuthorization]
        public void UpdatewLojaTransitoHistorico(wLojaTransitoHistorico entity)
        {
        }

        /// <summary>
        /// Inserts <see cref="wLojaTransitoHistorico"/> to the data source.
        /// </summary>
        [Insert]
        [wLojaTransitoHistoricoInsertCustomAuthorization]
        public void InsertwLojaTransitoHistorico(wLojaTransitoHistorico entity)
        {
        }

        /// <summary>
        /// Deletes <see cref="wLojaTransitoHistorico"/> from the data source.
        /// </summary>
        [Delete]
        [wLojaTransitoHistoricoDeleteCustomAuthorization]
        public void DeletewLojaTransitoHistorico(wLojaTransitoHistorico entity)
        {
        }

        /// <summary>
        /// Updates <see cref="LojaTransitoHistorico"/> in the data source.
        /// </summary>
        [Update]
        [LojaTransitoHistoricoUpdateCustomAuthorization]
        public void UpdateLojaTransitoHistorico(LojaTransitoHistorico entity)
        {
            // Applies the submitted LojaTransitoHistorico row to the context as an update. Like
            // the other change methods, it does not save here.
            entity.ApplyChanges(this.ObjectContext, (null), ChangeOperation.Update);
        }

        /// <summary>
        /// Inserts <see cref="LojaTransitoHistorico"/> to the data source.
        /// </summary>
        [LojaTransitoHistoricoInsertCustomAuthorization]
        [Insert]
        public void InsertLojaTransitoHistorico(LojaTransitoHistorico entity)
        {
            // Adds the submitted row through ApplyChanges with the Insert operation on this
            // service's ObjectContext.
            entity.ApplyChanges(this.ObjectContext, (null), ChangeOperation.Insert);
        }

        /// <summary>
        /// Deletes <see cref="LojaTransitoHistorico"/> from the data source.
        /// </summary>
        [LojaTransitoHistoricoDeleteCustomAuthorization]
        [Delete]
        public void DeleteLojaTransitoHistorico(LojaTransitoHistorico entity)
        {
            // Marks the submitted row for deletion through ApplyChanges with the Delete operation.
            entity.ApplyChanges(this.ObjectContext, (null), ChangeOperation.Delete);
        }
    }
}
