/*
 * Builds query-by-example requests for the monitor entities and registers the entity sets that
 * hold their results on the client. Each ByExample method takes a sample entity and turns it into
 * a list of EntitySearch criteria. It serializes that list to a single string and hands the string
 * to the matching ByEntitySearch query method of this context, returning that query unexecuted.
 * The methods share no state and can be called in any order. The nested container fixes which
 * entity types this context can track and which of them accept client-side changes.
 */
namespace Beltaro.ETL9003.BO.Monitor
{
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.Linq;
    using System.ServiceModel.DomainServices.Client;
    using System.ServiceModel.DomainServices.Client.ApplicationServices;
    using System.Windows;
    using System.Xml.Serialization;
    using Beltaro.Tools;


    /// <summary>
    /// The DomainContext corresponding to the 'ProcessorOverviewMonitorDomainService' DomainService.
    /// </summary>
    public sealed partial class MonitorDomainContext : DomainContext
    {
        #region Métodos de Extensão

	
        /// <summary>
        /// Every method in this region follows the same three steps: build the criteria list,
        /// serialize it, then build the query. The returned EntityQuery does nothing until the
        /// caller passes it to Load on this context. The ...NoAssociations methods call the
        /// ...NoAssociationsQuery method of the same type and the others call the plain one, so the
        /// method name alone picks the server operation.
        /// </summary>
        public EntityQuery<Beltaro.ETL9003.BO.Monitor.LjEtlMonitor> GetLjEtlMonitorByExampleNoAssociations(Beltaro.ETL9003.BO.Monitor.LjEtlMonitor entity)
        {
            // The criteria reflect the entity as it stands at this moment. Changing the entity
            // after the call does not alter the returned query, because only the serialized string
            // is passed on.
            List<EntitySearch> listEntitySearch = EntitySearch.ReadQueryFromEntityObject(entity);
            // The criteria travel as one string parameter rather than as objects. The generic
            // argument must be the same list type built on the previous line, or the text produced
            // would describe a different shape.
            string serializedQuery = SerializationManager<List<EntitySearch>>.ObjectToString(listEntitySearch);
            return this.GetLjEtlMonitorByEntitySearchNoAssociationsQuery(serializedQuery);
        }

	
        /// <summary>
        /// LjEtlMonitorDetalhes, like LjEtlMonitor above, has only a NoAssociations wrapper here,
        /// so a caller cannot query either type by example through the plain ByEntitySearch
        /// operation from this context.
        /// </summary>
        public EntityQuery<Beltaro.ETL9003.BO.Monitor.LjEtlMonitorDetalhes> GetLjEtlMonitorDetalhesByExampleNoAssociations(Beltaro.ETL9003.BO.Monitor.LjEtlMonitorDetalhes entity)
        {
            List<EntitySearch> listEntitySearch = EntitySearch.ReadQueryFromEntityObject(entity);
            string serializedQuery = SerializationManager<List<EntitySearch>>.ObjectToString(listEntitySearch);
            return this.GetLjEtlMonitorDetalhesByEntitySearchNoAssociationsQuery(serializedQuery);
        }

	
        /// <summary>
        /// This method and the ByExample methods for LjEtlProcesso, LjEtlEstatistica, Filtro,
        /// Monitor and MonitorDetalhes call the plain ByEntitySearch query. Each of those types
        /// also has a NoAssociations twin taking the same kind of example entity.
        /// </summary>
        public EntityQuery<Beltaro.ETL9003.BO.Monitor.LjEtlArquivo> GetLjEtlArquivoByExample(Beltaro.ETL9003.BO.Monitor.LjEtlArquivo entity)
        {
            List<EntitySearch> listEntitySearch = EntitySearch.ReadQueryFromEntityObject(entity);
            string serializedQuery = SerializationManager<List<EntitySearch>>.ObjectToString(listEntitySearch);
            return this.GetLjEtlArquivoByEntitySearchQuery(serializedQuery);
        }

	
        public EntityQuery<Beltaro.ETL9003.BO.Monitor.LjEtlProcesso> GetLjEtlProcessoByExample(Beltaro.ETL9003.BO.Monitor.LjEtlProcesso entity)
        {
            List<EntitySearch> listEntitySearch = EntitySearch.ReadQueryFromEntityObject(entity);
            string serializedQuery = SerializationManager<List<EntitySearch>>.ObjectToString(listEntitySearch);
            return this.GetLjEtlProcessoByEntitySearchQuery(serializedQuery);
        }

	
        public EntityQuery<Beltaro.ETL9003.BO.Monitor.LjEtlArquivo> GetLjEtlArquivoByExampleNoAssociations(Beltaro.ETL9003.BO.Monitor.LjEtlArquivo entity)
        {
            List<EntitySearch> listEntitySearch = EntitySearch.ReadQueryFromEntityObject(entity);
            string serializedQuery = SerializationManager<List<EntitySearch>>.ObjectToString(listEntitySearch);
            return this.GetLjEtlArquivoByEntitySearchNoAssociationsQuery(serializedQuery);
        }

	
        public EntityQuery<Beltaro.ETL9003.BO.Monitor.LjEtlProcesso> GetLjEtlProcessoByExampleNoAssociations(Beltaro.ETL9003.BO.Monitor.LjEtlProcesso entity)
        {
            List<EntitySearch> listEntitySearch = EntitySearch.ReadQueryFromEntityObject(entity);
            string serializedQuery = SerializationManager<List<EntitySearch>>.ObjectToString(listEntitySearch);
            return this.GetLjEtlProcessoByEntitySearchNoAssociationsQuery(serializedQuery);
        }

	
        public EntityQuery<Beltaro.ETL9003.BO.Monitor.LjEtlEstatistica> GetLjEtlEstatisticaByExample(Beltaro.ETL9003.BO.Monitor.LjEtlEstatistica entity)
        {
            List<EntitySearch> listEntitySearch = EntitySearch.ReadQueryFromEntityObject(entity);
            string serializedQuery = SerializationManager<List<EntitySearch>>.ObjectToString(listEntitySearch);
            return this.GetLjEtlEstatisticaByEntitySearchQuery(serializedQuery);
        }

	
        public EntityQuery<Beltaro.ETL9003.BO.Monitor.LjEtlEstatistica> GetLjEtlEstatisticaByExampleNoAssociations(Beltaro.ETL9003.BO.Monitor.LjEtlEstatistica entity)
        {
            List<EntitySearch> listEntitySearch = EntitySearch.ReadQueryFromEntityObject(entity);
            string serializedQuery = SerializationManager<List<EntitySearch>>.ObjectToString(listEntitySearch);
            return this.GetLjEtlEstatisticaByEntitySearchNoAssociationsQuery(serializedQuery);
        }

	
        public EntityQuery<Beltaro.ETL9003.BO.Monitor.Filtro> GetFiltroByExample(Beltaro.ETL9003.BO.Monitor.Filtro entity)
        {
            List<EntitySearch> listEntitySearch = EntitySearch.ReadQueryFromEntityObject(entity);
            string serializedQuery = SerializationManager<List<EntitySearch>>.ObjectToString(listEntitySearch);
            return this.GetFiltroByEntitySearchQuery(serializedQuery);
        }

	
        public EntityQuery<Beltaro.ETL9003.BO.Monitor.Monitor> GetMonitorByExample(Beltaro.ETL9003.BO.Monitor.Monitor entity)
        {
            List<EntitySearch> listEntitySearch = EntitySearch.ReadQueryFromEntityObject(entity);
            string serializedQuery = SerializationManager<List<EntitySearch>>.ObjectToString(listEntitySearch);
            return this.GetMonitorByEntitySearchQuery(serializedQuery);
        }

	
        public EntityQuery<Beltaro.ETL9003.BO.Monitor.MonitorDetalhes> GetMonitorDetalhesByExample(Beltaro.ETL9003.BO.Monitor.MonitorDetalhes entity)
        {
            List<EntitySearch> listEntitySearch = EntitySearch.ReadQueryFromEntityObject(entity);
            string serializedQuery = SerializationManager<List<EntitySearch>>.ObjectToString(listEntitySearch);
            return this.GetMonitorDetalhesByEntitySearchQuery(serializedQuery);
        }

	
        public EntityQuery<Beltaro.ETL9003.BO.Monitor.Filtro> GetFiltroByExampleNoAssociations(Beltaro.ETL9003.BO.Monitor.Filtro entity)
        {
            List<EntitySearch> listEntitySearch = EntitySearch.ReadQueryFromEntityObject(entity);
            string serializedQuery = SerializationManager<List<EntitySearch>>.ObjectToString(listEntitySearch);
            return this.GetFiltroByEntitySearchNoAssociationsQuery(serializedQuery);
        }

	
        public EntityQuery<Beltaro.ETL9003.BO.Monitor.Monitor> GetMonitorByExampleNoAssociations(Beltaro.ETL9003.BO.Monitor.Monitor entity)
        {
            List<EntitySearch> listEntitySearch = EntitySearch.ReadQueryFromEntityObject(entity);
            string serializedQuery = SerializationManager<List<EntitySearch>>.ObjectToString(listEntitySearch);
            return this.GetMonitorByEntitySearchNoAssociationsQuery(serializedQuery);
        }

	
        /// <summary>
        /// When a type needs a new wrapper, the type must also be listed in the container below,
        /// because loaded entities are stored in that container's entity sets.
        /// </summary>
        public EntityQuery<Beltaro.ETL9003.BO.Monitor.MonitorDetalhes> GetMonitorDetalhesByExampleNoAssociations(Beltaro.ETL9003.BO.Monitor.MonitorDetalhes entity)
        {
            List<EntitySearch> listEntitySearch = EntitySearch.ReadQueryFromEntityObject(entity);
            string serializedQuery = SerializationManager<List<EntitySearch>>.ObjectToString(listEntitySearch);
            return this.GetMonitorDetalhesByEntitySearchNoAssociationsQuery(serializedQuery);
        }

        #endregion

        /// <summary>
        /// Contêiner de entidades de <see cref="MonitorDomainContext"/>.
        /// </summary>
        internal sealed class MonitorDomainContextEntityContainer : EntityContainer
        {

            public MonitorDomainContextEntityContainer()
            {
				#region Entity setup
                // EntitySetOperations.All lets the client add, edit and remove entities of this
                // type and submit those changes through the context.
                this.CreateEntitySet<Beltaro.ETL9003.BO.Monitor.Filtro>(EntitySetOperations.All);
                this.CreateEntitySet<Beltaro.ETL9003.BO.Monitor.LjEtlArquivo>(EntitySetOperations.All);
                this.CreateEntitySet<Beltaro.ETL9003.BO.Monitor.LjEtlEstatistica>(EntitySetOperations.All);
                this.CreateEntitySet<Beltaro.ETL9003.BO.Monitor.LjEtlMonitor>(EntitySetOperations.All);
                this.CreateEntitySet<Beltaro.ETL9003.BO.Monitor.LjEtlMonitorDetalhes>(EntitySetOperations.All);
                this.CreateEntitySet<Beltaro.ETL9003.BO.Monitor.LjEtlProcesso>(EntitySetOperations.All);
                // LookUpLojasVarejo is the only set created with EntitySetOperations.None. Its
                // entities can be loaded and read, but adding, editing or removing them on the
                // client is not permitted.
                this.CreateEntitySet<Beltaro.ETL9003.BO.Monitor.LookUpLojasVarejo>(EntitySetOperations.None);
                this.CreateEntitySet<Beltaro.ETL9003.BO.Monitor.Monitor>(EntitySetOperations.All);
                this.CreateEntitySet<Beltaro.ETL9003.BO.Monitor.MonitorDetalhes>(EntitySetOperations.All);
				#endregion
            }
        }
    }
}
