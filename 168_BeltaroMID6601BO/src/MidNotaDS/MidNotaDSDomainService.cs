namespace Beltaro.MID6601.BO.MidNotaDS {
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
    /// The service of the notes (MID_NOTA), which MidNota, its attributes, its ServiceProvider and Classes'
    /// MidNotaRules name and the tree lacks, written in the shape of the part's other services: the context,
    /// the headers, the security flag, the notes' queries (all, by entity search, by example) behind the
    /// folder's automatic query check, the insert, the custom changes and the save MidNotaRules calls.
    /// </summary>
    [MidNotaDSDomainServiceCustomAuthorization()]
    public partial class MidNotaDSDomainService : LinqToEntitiesDomainService<MID6601> {
        public bool IsSecure { get; set; }
        public Dictionary<string, string> Headers { get; set; }

        public MidNotaDSDomainService() : this("", null, null) {}

        public MidNotaDSDomainService(string connectionString, MID6601 dataContext, Dictionary<string, string> headers) {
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
                AuthorizationContext = new AuthorizationContext(new MidNotaDSServiceProvider(this));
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

        [Ignore]
        public void AddCustomChanges(Beltaro.Data.Entity changedEntity, Beltaro.Data.Entity originalEntity, ChangeOperation operation)
        {
            changedEntity.ApplyChanges(this.ObjectContext, originalEntity, operation, null);
        }

        [Ignore]
        public void SaveCustomChanges()
        {
            this.ObjectContext.SaveChanges(System.Data.Objects.SaveOptions.AcceptAllChangesAfterSave);
        }

        void AuthorizeQuery(string operations)
        {
            if (!IsSecure && (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null
                || !operations.Contains("," + ServiceContext.Operation.Name + ",")))
            {
                AuthorizationResult result = new MidNotaQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (result != AuthorizationResult.Allowed)
                    throw new DomainException(result.ErrorMessage);
                IsSecure = true;
            }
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

        static IQueryable<MidNota> Project(IQueryable<MID_NOTA> notas)
        {
            return notas.Select(e => new MidNota { CnpjEmissorNfeEntrada = e.CNPJ_EMISSOR_NFE_ENTRADA, DataHoraRecAutorizacao = e.DATA_HORA_REC_AUTORIZACAO, DataHoraRecCancelamento = e.DATA_HORA_REC_CANCELAMENTO, DataHoraRecDenegada = e.DATA_HORA_REC_DENEGADA, DataHoraRecInutilizacao = e.DATA_HORA_REC_INUTILIZACAO, DataHoraRetAutorizacao = e.DATA_HORA_RET_AUTORIZACAO, DataHoraRetCancelamento = e.DATA_HORA_RET_CANCELAMENTO, DataHoraRetDenegada = e.DATA_HORA_RET_DENEGADA, DataHoraRetInutilizacao = e.DATA_HORA_RET_INUTILIZACAO, IdCadastro = e.ID_CADASTRO_EMISSOR_FK, IdNota = e.ID_NOTA, IdNotaFila = e.ID_NOTA_FILA_FK, IdProduto = e.ID_PRODUTO_FK, LxModeloNf = e.LX_MODELO_NF, NfEmailTerceiro = e.NF_EMAIL_TERCEIRO, NfNumero = e.NF_NUMERO, NfNumeroFinal = e.NF_NUMERO_FINAL, NfSerie = e.NF_SERIE, Servidor = e.SERVIDOR, DataHoraRecClient = e.DATA_HORA_REC_CLIENT, DataHoraRetClient = e.DATA_HORA_RET_CLIENT });
        }

        [Query(HasSideEffects = true)]
        [MidNotaQueryCustomAuthorizationAuto()]
        public IQueryable<MidNota> GetMidNota()
        {
            this.AuthorizeQuery(",GetMidNota,GetJsonMidNota,");
            return Project(this.ObjectContext.MID_NOTA);
        }

        [Query(HasSideEffects = true)]
        [MidNotaQueryCustomAuthorizationAuto()]
        public IQueryable<MidNota> GetMidNotaByEntitySearch(string serializedEntitySearch)
        {
            this.AuthorizeQuery(",GetMidNotaByEntitySearch,GetJsonMidNotaByEntitySearch,");
            return Project(this.Search(this.ObjectContext.MID_NOTA, typeof(MidNota), serializedEntitySearch));
        }

        /// <summary>The notes the example's filled properties select.</summary>
        [Ignore]
        public IEnumerable<MidNota> GetMidNotaByExample(MidNota entity)
        {
            return GetMidNotaByEntitySearch(SerializationManager<List<EntitySearch>>.ObjectToString(EntitySearch.ReadQueryFromEntityObject(entity)));
        }

        [Insert]
        public void InsertMidNota(MidNota entity)
        {
            entity.ApplyChanges(this.ObjectContext, null, ChangeOperation.Insert, null);
        }
    }
}
