namespace Beltaro.MID6601.BO.MidXsdDS {
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.Data.Objects;
    using System.Linq;
    using System.ServiceModel.DomainServices.Server;
    using System.ServiceModel.DomainServices.EntityFramework;
    using Beltaro.MID6601.EDM;
    using Beltaro.Data;
    using Beltaro.Tools;

    /// <summary>
    /// The service of the XML schemas (MID_XSD and their files, MID_XSD_CONTEUDO), which MidXsd, its
    /// ServiceProvider and Classes' MidXsdRules name and the tree lacks, written in the shape of the part's
    /// other services: the context, the headers, the security flag, the EDM the ETL hooks read, the query by
    /// example MidXsdRules calls (a schema with its files, as MidXsd.ValidaXml reads them) and the files'
    /// query MidXsd.FillDetails calls. The folder declares no query authorization attributes; the service's
    /// own attribute allows every caller.
    /// </summary>
    [MidXsdDSDomainServiceCustomAuthorization()]
    public partial class MidXsdDSDomainService : LinqToEntitiesDomainService<MID6601> {
        public bool IsSecure { get; set; }
        public Dictionary<string, string> Headers { get; set; }

        public MidXsdDSDomainService() : this("", null, null) {}

        public MidXsdDSDomainService(string connectionString, MID6601 dataContext, Dictionary<string, string> headers) {
            this.connectionString = connectionString;
            this.dataContext = dataContext;
            this.Headers = headers;
        }

        private MID6601 dataContext;
        private string connectionString;
        private bool _isInitialized;

        public override void Initialize(DomainServiceContext context)
        {
            if (!_isInitialized)
            {
                base.Initialize(context);
                AuthorizationContext = new AuthorizationContext(new MidXsdDSServiceProvider(this));
                _isInitialized = true;
            }
        }

        protected override MID6601 CreateObjectContext() {
            if (this.dataContext == null) {
                this.dataContext = new ExtendedMID6601(connectionString, this.Headers);
                this.dataContext.CommandTimeout = int.MaxValue;
                this.dataContext.RefreshMetadata();
            }
            return this.dataContext;
        }

        [Ignore]
        public MID6601 GetEDM()
        {
            return this.ObjectContext;
        }

        /// <summary>The rows of an entity set that the entity search selects on the entity's FilterDataKeys.</summary>
        ObjectQuery<T> Search<T>(ObjectSet<T> set, Type entityType, string serializedEntitySearch) where T : class
        {
            List<EntitySearch> entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            string entityQueryExpression = string.Empty;
            List<ObjectParameter> parameterList = new List<ObjectParameter>();
            ObjectContextExtensions.GetEntityQueryExpression(EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, entityType, true), ref entityQueryExpression, parameterList, "", "it", 0);
            if (entityQueryExpression.IsNullOrEmpty())
                entityQueryExpression = "true";
            return set.Where(entityQueryExpression, parameterList.ToArray());
        }

        /// <summary>The schemas the example's filled properties select, each with its files.</summary>
        [Ignore]
        public IEnumerable<MidXsd> GetMidXsdByExample(MidXsd entity)
        {
            return GetMidXsdByEntitySearch(SerializationManager<List<EntitySearch>>.ObjectToString(EntitySearch.ReadQueryFromEntityObject(entity)));
        }

        [Query(HasSideEffects = true)]
        public IQueryable<MidXsd> GetMidXsdByEntitySearch(string serializedEntitySearch)
        {
            List<MidXsd> schemas = this.GetMidXsdByEntitySearchNoAssociations(serializedEntitySearch).ToList();
            foreach (MidXsd schema in schemas)
            {
                schema.FillDetails(this, serializedEntitySearch);
            }
            return schemas.AsQueryable();
        }

        [Query(HasSideEffects = true)]
        public IQueryable<MidXsd> GetMidXsdByEntitySearchNoAssociations(string serializedEntitySearch)
        {
            return this.Search(this.ObjectContext.MID_XSD, typeof(MidXsd), serializedEntitySearch).Select(e => new MidXsd { DescrProduto = e.MPRODUTO.DESCR_PRODUTO, DescrXsd = e.DESCR_XSD, IdProduto = e.MPRODUTO.ID_PRODUTO, IdXsd = e.ID_XSD, Inativo = e.INATIVO, VersaoSchema = e.VERSAO_SCHEMA });
        }

        [Query(HasSideEffects = true)]
        public IQueryable<MidXsdConteudo> GetMidXsdConteudoByEntitySearchNoAssociations(string serializedEntitySearch)
        {
            return this.Search(this.ObjectContext.MID_XSD_CONTEUDO, typeof(MidXsdConteudo), serializedEntitySearch).Select(e => new MidXsdConteudo { Conteudo = e.CONTEUDO, IdXsd = e.MXSD.ID_XSD, IdXsdConteudo = e.ID_XSD_CONTEUDO, NomeArquivo = e.NOME_ARQUIVO });
        }
    }
}
