/*
 * Serves paged, filtered reads and row counts over the repair tables LOJA_CONSERTO,
 * LOJA_CONSERTO_ITEM and LOJA_CONSERTO_ITEM_MOTIVO, and applies inserts and updates of
 * LojaConserto through the shared ObjectContext. Every read takes the same path: the client sends
 * a serialized list of EntitySearch filters, the list is rewritten against the target entity type,
 * and it is turned into an Entity SQL where clause plus ObjectParameter values that are applied to
 * the matching ObjectContext set. Paged methods then order by key columns and project into the DTO
 * before Skip and Take. Counting methods return the matching row count, so a client can pair one
 * count call with several page calls that use the same filter string.
 */
namespace Beltaro.ETL9002.BO.LjEtlLojaConserto
{
   using System.Collections.Generic;
   using System.Data;
   using System.Data.Objects;
   using System.Linq;
   using System.Linq.Expressions;
   using System.ServiceModel.DomainServices.EntityFramework;
   using System.ServiceModel.DomainServices.Hosting;
   using System.ServiceModel.DomainServices.Server;
   using System.Data.Objects.DataClasses;
   using Beltaro.POS9522.EDM;
   using Beltaro.Tools;
   using Beltaro.Data;

   /// <summary>
   /// DomainService da ETL de Conserto para Loja.
   /// </summary>
   public partial class LjEtlLojaConsertoDomainService : LinqToEntitiesDomainService<POS9522>, IDataServiceContext
   {
      /// <summary>
      /// HasSideEffects makes RIA Services clients send this query as a POST, which keeps the
      /// serialized filter out of the request URL.
      /// </summary>
      [Query(HasSideEffects = true)]
      [LojaConsertoItemQueryCustomAuthorization]
      public IQueryable<LojaConsertoItem> GetPagedLojaConsertoItem(string serializedEntitySearch, int skip, int take)
      {
         // A null or empty filter string yields an empty list, so no conditions are built and all
         // rows qualify.
         List<EntitySearch> entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
         string whereCondition = string.Empty;
         List<ObjectParameter> queryParameters = new List<ObjectParameter>();
         // Rewrites the filters against LojaConsertoItem before the where clause is generated from
         // them.
         List<EntitySearch> entitySearchModified = EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(LojaConsertoItem), true);
         
         // Appends conditions to whereCondition by reference and adds their values to
         // queryParameters; the "it" alias matches the alias ObjectQuery.Where gives the current
         // row in Entity SQL.
         ObjectContextExtensions.GetEntityQueryExpression(entitySearchModified, ref whereCondition, queryParameters, "", "it", 0);
         if (whereCondition.IsNullOrEmpty())
         {
            // "true" is the Entity SQL literal that keeps every row, so Where still receives a
            // valid predicate when no filter was given.
            whereCondition = "true";
         }
         
         
// Ordering by CODIGO_FILIAL, ITEM_CONSERTO and PROTOCOLO gives a stable order, which LINQ to
// Entities requires before Skip; for example, skip 20 and take 10 return rows 21 to 30 of that
// order. Each row is copied into a LojaConsertoItem, and the query runs only when the caller
// enumerates it.
return             this.ObjectContext.LOJA_CONSERTO_ITEM.Where(whereCondition, queryParameters.ToArray()).OrderBy(entity0 => entity0.CODIGO_FILIAL).ThenBy(entity0 => entity0.ITEM_CONSERTO).ThenBy(entity0 => entity0.PROTOCOLO).Select(entity0 => new LojaConsertoItem
            {
               ChecksumOrigem = entity0.CHECKSUM_ORIGEM,
CodigoFilial = entity0.CODIGO_FILIAL,
CorProduto = entity0.COR_PRODUTO,
DataParaTransferencia = entity0.DATA_PARA_TRANSFERENCIA,
DataRetornoReal = entity0.DATA_RETORNO_REAL,
DescItemConserto = entity0.DESC_ITEM_CONSERTO,
ItemConserto = entity0.ITEM_CONSERTO,
NfNumeroDevolucao = entity0.NF_NUMERO_DEVOLUCAO,
NfNumeroRemessa = entity0.NF_NUMERO_REMESSA,
Obs = entity0.OBS,
PrecoLiquido = entity0.PRECO_LIQUIDO,
PrevisaoRetorno = entity0.PREVISAO_RETORNO,
Produto = entity0.PRODUTO,
Protocolo = entity0.PROTOCOLO,
Qtde = entity0.QTDE,
SerieNfDevolucao = entity0.SERIE_NF_DEVOLUCAO,
SerieNfRemessa = entity0.SERIE_NF_REMESSA,
StatusConserto = entity0.STATUS_CONSERTO,
Tamanho = entity0.TAMANHO
            }).Skip(skip).Take(take);
      }

      /// <summary>
      /// Returns exactly what GetPagedLojaConsertoItemMotivo returns; the only difference is that
      /// it is marked free of side effects, so clients may issue it as a GET.
      /// </summary>
      [Query(HasSideEffects = false)]
      [LojaConsertoItemMotivoQueryCustomAuthorization]
      public IQueryable<LojaConsertoItemMotivo> GetJsonPagedLojaConsertoItemMotivo(string serializedEntitySearch, int skip, int take)
      {
         return GetPagedLojaConsertoItemMotivo(serializedEntitySearch, skip, take);
      }

      [Query(HasSideEffects = true)]
      [LojaConsertoItemMotivoQueryCustomAuthorization]
      public IQueryable<LojaConsertoItemMotivo> GetPagedLojaConsertoItemMotivo(string serializedEntitySearch, int skip, int take)
      {
         // Same filter pipeline as GetPagedLojaConsertoItem, built here against
         // LojaConsertoItemMotivo.
         List<EntitySearch> entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
         string whereCondition = string.Empty;
         List<ObjectParameter> queryParameters = new List<ObjectParameter>();
         List<EntitySearch> entitySearchModified = EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(LojaConsertoItemMotivo), true);
         
         ObjectContextExtensions.GetEntityQueryExpression(entitySearchModified, ref whereCondition, queryParameters, "", "it", 0);
         if (whereCondition.IsNullOrEmpty())
         {
            whereCondition = "true";
         }
         
         
// Ordered by CODIGO_FILIAL, COD_MOTIVO_CONSERTO, ITEM_CONSERTO and PROTOCOLO before paging; page
// boundaries depend on this order, so changing it shifts which rows each skip value returns.
return             this.ObjectContext.LOJA_CONSERTO_ITEM_MOTIVO.Where(whereCondition, queryParameters.ToArray()).OrderBy(entity0 => entity0.CODIGO_FILIAL).ThenBy(entity0 => entity0.COD_MOTIVO_CONSERTO).ThenBy(entity0 => entity0.ITEM_CONSERTO).ThenBy(entity0 => entity0.PROTOCOLO).Select(entity0 => new LojaConsertoItemMotivo
            {
               ChecksumOrigem = entity0.CHECKSUM_ORIGEM,
CodigoFilial = entity0.CODIGO_FILIAL,
CodMotivoConserto = entity0.COD_MOTIVO_CONSERTO,
DataParaTransferencia = entity0.DATA_PARA_TRANSFERENCIA,
ItemConserto = entity0.ITEM_CONSERTO,
Protocolo = entity0.PROTOCOLO
            }).Skip(skip).Take(take);
      }

      /// <summary>
      /// Counts LOJA_CONSERTO rows that match the same kind of serialized filter the paged reads
      /// take; an empty filter counts the whole table.
      /// </summary>
      [Invoke(HasSideEffects = true)]
      public int GetLojaConsertoCounting(string serializedEntitySearch)
      {
         List<EntitySearch> entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
         string whereCondition = string.Empty;
         List<ObjectParameter> queryParameters = new List<ObjectParameter>();
         List<EntitySearch> entitySearchModified = EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(LojaConserto), true);
         
         ObjectContextExtensions.GetEntityQueryExpression(entitySearchModified, ref whereCondition, queryParameters, "", "it", 0);
         if (whereCondition.IsNullOrEmpty())
         {
            whereCondition = "true";
         }
         
         
         // Projecting to a constant before Count leaves the database only the row count to
         // compute.
         return this.ObjectContext.LOJA_CONSERTO.Where(whereCondition, queryParameters.ToArray()).Select(entity => 1).Count();
      }

      /// <summary>
      /// Called with the same filter string, this gives the total number of rows for
      /// GetPagedLojaConsertoItem, so a client can compute the number of pages.
      /// </summary>
      [Invoke(HasSideEffects = true)]
      public int GetLojaConsertoItemCounting(string serializedEntitySearch)
      {
         List<EntitySearch> entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
         string whereCondition = string.Empty;
         List<ObjectParameter> queryParameters = new List<ObjectParameter>();
         List<EntitySearch> entitySearchModified = EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(LojaConsertoItem), true);
         
         ObjectContextExtensions.GetEntityQueryExpression(entitySearchModified, ref whereCondition, queryParameters, "", "it", 0);
         if (whereCondition.IsNullOrEmpty())
         {
            whereCondition = "true";
         }
         
         
         return this.ObjectContext.LOJA_CONSERTO_ITEM.Where(whereCondition, queryParameters.ToArray()).Select(entity => 1).Count();
      }

      /// <summary>
      /// Counterpart of GetPagedLojaConsertoItemMotivo, using the same filter rewrite against
      /// LojaConsertoItemMotivo.
      /// </summary>
      [Invoke(HasSideEffects = true)]
      public int GetLojaConsertoItemMotivoCounting(string serializedEntitySearch)
      {
         List<EntitySearch> entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
         string whereCondition = string.Empty;
         List<ObjectParameter> queryParameters = new List<ObjectParameter>();
         List<EntitySearch> entitySearchModified = EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(LojaConsertoItemMotivo), true);
         
         ObjectContextExtensions.GetEntityQueryExpression(entitySearchModified, ref whereCondition, queryParameters, "", "it", 0);
         if (whereCondition.IsNullOrEmpty())
         {
            whereCondition = "true";
         }
         
         
         return this.ObjectContext.LOJA_CONSERTO_ITEM_MOTIVO.Where(whereCondition, queryParameters.ToArray()).Select(entity => 1).Count();
      }

      /// <summary>
      /// RIA Services routes modified LojaConserto entities of a submitted change set here, guarded
      /// by the custom update authorization attribute.
      /// </summary>
      [LojaConsertoUpdateCustomAuthorization]
      [Update]
      public void UpdateLojaConserto(LojaConserto entity)
      {
         // Records the entity's changes in the ObjectContext as an update; nothing reaches the
         // database until the change set is persisted.
         entity.ApplyChanges(this.ObjectContext, null, ChangeOperation.Update, null);
      }

      [LojaConsertoInsertCustomAuthorization]
      [Insert]
      public void InsertLojaConserto(LojaConserto entity)
      {
         // Works like the update path but records the entity as an insert, so it is registered as
         // new in the ObjectContext.
         entity.ApplyChanges(this.ObjectContext, null, ChangeOperation.Insert, null);
      }
   }
}
