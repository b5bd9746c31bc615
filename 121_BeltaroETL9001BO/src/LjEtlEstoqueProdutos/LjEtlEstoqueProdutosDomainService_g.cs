/*
 * Exposes the W_ETL_ESTOQUE_PRODUTO rows of the POS9531 Entity Framework model as a domain
 * service, and lets other code submit change sets through the same context. A search arrives as a
 * serialized list of EntitySearch filters and becomes an Entity SQL where-clause with parameters.
 * One path returns the minimum and maximum ID of the matching rows. Another path takes the store
 * SQL generated for an entity search, runs it on the underlying database connection and maps each
 * row into a WEtlEstoqueProduto by column name. The submit helpers build ChangeSetEntry arrays,
 * call Initialize so the authorization context exists, and then call Submit.
 */
using System;
using System.Linq;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Data.EntityClient;
using System.Data.Objects;
using System.ServiceModel.DomainServices;
using System.ServiceModel.DomainServices.EntityFramework;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.ServiceModel.DomainServices.Server.ApplicationServices;
using Beltaro.Data;
using Beltaro.Tools;
using Beltaro.ETL9001.BO;
using Beltaro.ETL9001.BO.Classes;
using Beltaro.ETL9001.BO.LjEtlEstoqueProdutos;
using Beltaro.POS9531.EDM;


namespace Beltaro.ETL9001.BO.LjEtlEstoqueProdutos {
    using POS9531 = global::Beltaro.POS9531.EDM.POS9531;
                    // Implements application logic using the POS9531 context.
    [EnableClientAccess()]
    [LjEtlEstoqueProdutosDomainServiceCustomAuthorization()]	/* Serviço de OO */
    [DomainIdentifier("ProcessorOverviewLjEtlEstoqueProdutosDomainService", CodeProcessor = typeof(MethodPatchingCodeProcessor))]
    public partial class LjEtlEstoqueProdutosDomainService : LinqToEntitiesDomainService<POS9531>, IDataServiceContext
    {
        public bool IsSecure { get; set; }
        /// <summary>
        /// Handed to ExtendedPOS9531 when CreateObjectContext builds a context, so headers set
        /// after the context exists are not passed on.
        /// </summary>
        public Dictionary<string, string> Headers { get; set; }

        #region   "Construtores"

        /// <summary>
        /// With no context supplied, the connection string is kept and CreateObjectContext builds
        /// the context lazily on first use; the parameterless form passes an empty connection
        /// string.
        /// </summary>
        public LjEtlEstoqueProdutosDomainService() : this("", null, null) { }
        public LjEtlEstoqueProdutosDomainService(string connectionString) : this(connectionString, null, null) { }
        public LjEtlEstoqueProdutosDomainService(Dictionary<string, string> headers) : this("", null, headers) { }
        public LjEtlEstoqueProdutosDomainService(POS9531 dataContext, Dictionary<string, string> headers) : this("", dataContext, headers) { }
        /// <summary>
        /// A non-null dataContext is reused as the ObjectContext instead of building a new one.
        /// </summary>
        public LjEtlEstoqueProdutosDomainService(string connectionString, POS9531 dataContext, Dictionary<string, string> headers)
        {
            this.connectionString = connectionString;
            this.dataContext = dataContext;
            this.Headers = headers;
        }

        #endregion

        #region   "Properties & Fields"

        /// <summary>
        /// Collects key mappings for SaveEntities; it is cleared at the start of each call, so it
        /// never carries entries over from an earlier submit.
        /// </summary>
        List<DataKeyMapping> _keyMappings = new List<DataKeyMapping>();

        #endregion


        #region "Solução ***Alerta***"
        [Invoke(HasSideEffects = true)]
        [WEtlEstoqueProdutoQueryCustomAuthorization()]
        [WEtlEstoqueProdutoQueryCustomAuthorizationAuto()]
        public ResultMaxMinValue GetWEtlEstoqueProdutoMaxMinId(string serializedEntitySearch)
        {
            // An empty or null argument means no filters, which later becomes the "true"
            // expression and matches every row.
            var entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);

            var queryExpression = string.Empty;
            var objectParameterList = new List<ObjectParameter>();
            // Field names in the filters are rewritten for the WEtlEstoqueProduto type before the
            // expression is built, so the Entity SQL refers to the right members.
            entitySearch = EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(WEtlEstoqueProduto));
            // Fills queryExpression and adds one ObjectParameter per bound value; both are passed
            // by reference, so they must be created first.
            ObjectContextExtensions.GetEntityQueryExpression(entitySearch, ref queryExpression, objectParameterList);
            if (queryExpression.IsNullOrEmpty())
            {
                // An empty where-clause is not accepted by Where, so the literal "true" selects
                // all rows.
                queryExpression = "true";
            }

            ObjectQuery<Beltaro.POS9531.EDM.W_ETL_ESTOQUE_PRODUTO> query = this.ObjectContext.W_ETL_ESTOQUE_PRODUTO.Where(queryExpression, objectParameterList.ToArray());
            // Grouping every row under the constant 1 makes one group, so Min and Max come back
            // from a single query; with IDs 5, 9 and 12 the result is MinValue 5 and MaxValue 12.
            var resultList = query.GroupBy(entity => 1)
               .Select(g => new ResultMaxMinValue
               {
                   MinValue = g.Min(t => t.ID),
                   MaxValue = g.Max(t => t.ID)
               }).ToList();
            // When no row matches there is no group and the list is empty, so the method falls
            // through to the 0/0 result rather than returning null.
            if (resultList.Any())
            {
                return resultList.FirstOrDefault();
            }

            return new ResultMaxMinValue
            {
                MinValue = 0,
                MaxValue = 0
            };
        }

        [Query(HasSideEffects = true)] // Quando passo HasSideEffects = true, o Invoke vira um POST e eu consigo enviar o serializedEntitySearch no body.
        [WEtlEstoqueProdutoQueryCustomAuthorization()]
        [WEtlEstoqueProdutoQueryCustomAuthorizationAuto()]
        public IEnumerable<WEtlEstoqueProduto> GetExtendedWEtlEstoqueProdutoByEntitySearchNoAssociations(string serializedEntitySearch) // esse método sobreescreve a querry original na camada de serviço.
        {
            // ExecuteCustomizado casts this result to ObjectQuery, so the call must return an
            // ObjectQuery or the cast throws InvalidCastException.
            var queryOriginal = GetWEtlEstoqueProdutoByEntitySearchNoAssociations(serializedEntitySearch);
            return ExecuteCustomizado(queryOriginal);
        }

        /// <summary>
        /// Runs the SQL of an already built ObjectQuery on the raw store connection and maps the
        /// rows itself, instead of letting Entity Framework materialize them.
        /// </summary>
        private IEnumerable<WEtlEstoqueProduto> ExecuteCustomizado(object result)
        {
            // The store connection under the EntityConnection is what actually talks to the
            // database; its state is read before any work so it can be restored afterward.
            EntityConnection entityConnection = ((ObjectContext)this.ObjectContext).Connection as EntityConnection;
            System.Data.Common.DbConnection dbConnection = entityConnection.StoreConnection;
            System.Data.ConnectionState initialState = dbConnection.State;
            var lista = new List<WEtlEstoqueProduto>();
            try
            {
                // ToTraceString yields the store SQL with parameter placeholders whose names match
                // the ObjectQuery parameters copied below.
                string query = ((ObjectQuery)result).ToTraceString();
                var parametros = ((ObjectQuery)result).Parameters;
                // A connection that was already open belongs to the context's current work and is
                // left open; only a closed one is opened here.
                if (initialState != System.Data.ConnectionState.Open)
                {
                    dbConnection.Open();
                }
                using (var cmd = dbConnection.CreateCommand())
                {
                    // Each ObjectQuery parameter becomes a SqlParameter with the same name and
                    // value, so the placeholders in the traced SQL bind correctly.
                    cmd.Parameters.AddRange(parametros.Select(sl => new System.Data.SqlClient.SqlParameter(sl.Name, sl.Value)).ToArray());
                    // The command timeout is copied from the context CommandTimeout, so this
                    // search gets the same timeout as the same query run through the context.
                    cmd.CommandTimeout = ((ObjectContext)this.ObjectContext).CommandTimeout ?? cmd.CommandTimeout;
                    cmd.CommandText = query;
                    // Disposing the reader leaves the connection open; the finally block below
                    // only closes it when this method opened it.
                    using (System.Data.Common.DbDataReader reader = cmd.ExecuteReader())
                    {
                        Read(reader, lista);
                    }
                }

            }
            catch (Exception e)
            {
                throw e;
            }
            finally
            {
                // Mirrors the open above: the connection is closed only when this method opened
                // it, on both success and failure.
                if (initialState != System.Data.ConnectionState.Open)
                {
                    dbConnection.Close();
                }
            }

            return lista;
        }

        /// <summary>
        /// Appends one entity per row in reader order; the caller's list is filled in place and
        /// nothing is returned.
        /// </summary>
        private void Read(System.Data.Common.DbDataReader reader, List<WEtlEstoqueProduto> listItem)
        {
            while (reader.Read())
            {
                listItem.Add(ToEntity(reader));
            }
        }
        /// <summary>
        /// Each column is looked up by name, so the SQL must return every column listed here or the
        /// lookup fails.
        /// </summary>
        private WEtlEstoqueProduto ToEntity(System.Data.IDataRecord record)
        {
            WEtlEstoqueProduto result = new WEtlEstoqueProduto();
            // Text columns map a database NULL to a null string.
            result.CorProduto = System.DBNull.Value.Equals(record["COR_PRODUTO"]) ? null : record["COR_PRODUTO"].ToString();
            // Cost columns map NULL to 0 rather than to null, so a missing cost cannot be told
            // apart from a zero cost.
            result.CustoMedio1 = System.DBNull.Value.Equals(record["CUSTO_MEDIO1"]) ? 0 : (System.Decimal?)(System.Convert.ToDecimal(record["CUSTO_MEDIO1"]));
            result.CustoMedio2 = System.DBNull.Value.Equals(record["CUSTO_MEDIO2"]) ? 0 : (System.Decimal?)(System.Convert.ToDecimal(record["CUSTO_MEDIO2"]));
            result.CustoMedio3 = System.DBNull.Value.Equals(record["CUSTO_MEDIO3"]) ? 0 : (System.Decimal?)(System.Convert.ToDecimal(record["CUSTO_MEDIO3"]));
            result.CustoMedio4 = System.DBNull.Value.Equals(record["CUSTO_MEDIO4"]) ? 0 : (System.Decimal?)(System.Convert.ToDecimal(record["CUSTO_MEDIO4"]));
            // Date columns keep NULL as a null DateTime.
            result.DataAjuste = System.DBNull.Value.Equals(record["DATA_AJUSTE"]) ? (System.DateTime?)null : (System.Convert.ToDateTime(record["DATA_AJUSTE"]));
            result.DataCustoMedio = System.DBNull.Value.Equals(record["DATA_CUSTO_MEDIO"]) ? (System.DateTime?)null : (System.Convert.ToDateTime(record["DATA_CUSTO_MEDIO"]));
            result.DataParaTransferencia = System.DBNull.Value.Equals(record["DATA_PARA_TRANSFERENCIA"]) ? (System.DateTime?)null : (System.Convert.ToDateTime(record["DATA_PARA_TRANSFERENCIA"]));
            result.DataUltCusto = System.DBNull.Value.Equals(record["DATA_ULT_CUSTO"]) ? (System.DateTime?)null : (System.Convert.ToDateTime(record["DATA_ULT_CUSTO"]));
            // EMPRESA is converted to a plain Int32, and NULL becomes 0.
            result.Empresa = System.DBNull.Value.Equals(record["EMPRESA"]) ? 0 : System.Convert.ToInt32(record["EMPRESA"]);
            // The ES1 to ES48 columns follow the same pattern: NULL becomes 0, otherwise
            // Convert.ToInt32 of the stored value.
            result.Es1 = System.DBNull.Value.Equals(record["ES1"]) ? 0 : (System.Int32?)(System.Convert.ToInt32(record["ES1"]));
            result.Es10 = System.DBNull.Value.Equals(record["ES10"]) ? 0 : (System.Int32?)(System.Convert.ToInt32(record["ES10"]));
            result.Es11 = System.DBNull.Value.Equals(record["ES11"]) ? 0 : (System.Int32?)(System.Convert.ToInt32(record["ES11"]));
            result.Es12 = System.DBNull.Value.Equals(record["ES12"]) ? 0 : (System.Int32?)(System.Convert.ToInt32(record["ES12"]));
            result.Es13 = System.DBNull.Value.Equals(record["ES13"]) ? 0 : (System.Int32?)(System.Convert.ToInt32(record["ES13"]));
            result.Es14 = System.DBNull.Value.Equals(record["ES14"]) ? 0 : (System.Int32?)(System.Convert.ToInt32(record["ES14"]));
            result.Es15 = System.DBNull.Value.Equals(record["ES15"]) ? 0 : (System.Int32?)(System.Convert.ToInt32(record["ES15"]));
            result.Es16 = System.DBNull.Value.Equals(record["ES16"]) ? 0 : (System.Int32?)(System.Convert.ToInt32(record["ES16"]));
            result.Es17 = System.DBNull.Value.Equals(record["ES17"]) ? 0 : (System.Int32?)(System.Convert.ToInt32(record["ES17"]));
            result.Es18 = System.DBNull.Value.Equals(record["ES18"]) ? 0 : (System.Int32?)(System.Convert.ToInt32(record["ES18"]));
            result.Es19 = System.DBNull.Value.Equals(record["ES19"]) ? 0 : (System.Int32?)(System.Convert.ToInt32(record["ES19"]));
            result.Es2 = System.DBNull.Value.Equals(record["ES2"]) ? 0 : (System.Int32?)(System.Convert.ToInt32(record["ES2"]));
            result.Es20 = System.DBNull.Value.Equals(record["ES20"]) ? 0 : (System.Int32?)(System.Convert.ToInt32(record["ES20"]));
            result.Es21 = System.DBNull.Value.Equals(record["ES21"]) ? 0 : (System.Int32?)(System.Convert.ToInt32(record["ES21"]));
            result.Es22 = System.DBNull.Value.Equals(record["ES22"]) ? 0 : (System.Int32?)(System.Convert.ToInt32(record["ES22"]));
            result.Es23 = System.DBNull.Value.Equals(record["ES23"]) ? 0 : (System.Int32?)(System.Convert.ToInt32(record["ES23"]));
            result.Es24 = System.DBNull.Value.Equals(record["ES24"]) ? 0 : (System.Int32?)(System.Convert.ToInt32(record["ES24"]));
            result.Es25 = System.DBNull.Value.Equals(record["ES25"]) ? 0 : (System.Int32?)(System.Convert.ToInt32(record["ES25"]));
            result.Es26 = System.DBNull.Value.Equals(record["ES26"]) ? 0 : (System.Int32?)(System.Convert.ToInt32(record["ES26"]));
            result.Es27 = System.DBNull.Value.Equals(record["ES27"]) ? 0 : (System.Int32?)(System.Convert.ToInt32(record["ES27"]));
            result.Es28 = System.DBNull.Value.Equals(record["ES28"]) ? 0 : (System.Int32?)(System.Convert.ToInt32(record["ES28"]));
            result.Es29 = System.DBNull.Value.Equals(record["ES29"]) ? 0 : (System.Int32?)(System.Convert.ToInt32(record["ES29"]));
            result.Es3 = System.DBNull.Value.Equals(record["ES3"]) ? 0 : (System.Int32?)(System.Convert.ToInt32(record["ES3"]));
            result.Es30 = System.DBNull.Value.Equals(record["ES30"]) ? 0 : (System.Int32?)(System.Convert.ToInt32(record["ES30"]));
            result.Es31 = System.DBNull.Value.Equals(record["ES31"]) ? 0 : (System.Int32?)(System.Convert.ToInt32(record["ES31"]));
            result.Es32 = System.DBNull.Value.Equals(record["ES32"]) ? 0 : (System.Int32?)(System.Convert.ToInt32(record["ES32"]));
            result.Es33 = System.DBNull.Value.Equals(record["ES33"]) ? 0 : (System.Int32?)(System.Convert.ToInt32(record["ES33"]));
            result.Es34 = System.DBNull.Value.Equals(record["ES34"]) ? 0 : (System.Int32?)(System.Convert.ToInt32(record["ES34"]));
            result.Es35 = System.DBNull.Value.Equals(record["ES35"]) ? 0 : (System.Int32?)(System.Convert.ToInt32(record["ES35"]));
            result.Es36 = System.DBNull.Value.Equals(record["ES36"]) ? 0 : (System.Int32?)(System.Convert.ToInt32(record["ES36"]));
            result.Es37 = System.DBNull.Value.Equals(record["ES37"]) ? 0 : (System.Int32?)(System.Convert.ToInt32(record["ES37"]));
            result.Es38 = System.DBNull.Value.Equals(record["ES38"]) ? 0 : (System.Int32?)(System.Convert.ToInt32(record["ES38"]));
            result.Es39 = System.DBNull.Value.Equals(record["ES39"]) ? 0 : (System.Int32?)(System.Convert.ToInt32(record["ES39"]));
            result.Es4 = System.DBNull.Value.Equals(record["ES4"]) ? 0 : (System.Int32?)(System.Convert.ToInt32(record["ES4"]));
            result.Es40 = System.DBNull.Value.Equals(record["ES40"]) ? 0 : (System.Int32?)(System.Convert.ToInt32(record["ES40"]));
            result.Es41 = System.DBNull.Value.Equals(record["ES41"]) ? 0 : (System.Int32?)(System.Convert.ToInt32(record["ES41"]));
            result.Es42 = System.DBNull.Value.Equals(record["ES42"]) ? 0 : (System.Int32?)(System.Convert.ToInt32(record["ES42"]));
            result.Es43 = System.DBNull.Value.Equals(record["ES43"]) ? 0 : (System.Int32?)(System.Convert.ToInt32(record["ES43"]));
            result.Es44 = System.DBNull.Value.Equals(record["ES44"]) ? 0 : (System.Int32?)(System.Convert.ToInt32(record["ES44"]));
            result.Es45 = System.DBNull.Value.Equals(record["ES45"]) ? 0 : (System.Int32?)(System.Convert.ToInt32(record["ES45"]));
            result.Es46 = System.DBNull.Value.Equals(record["ES46"]) ? 0 : (System.Int32?)(System.Convert.ToInt32(record["ES46"]));
            result.Es47 = System.DBNull.Value.Equals(record["ES47"]) ? 0 : (System.Int32?)(System.Convert.ToInt32(record["ES47"]));
            result.Es48 = System.DBNull.Value.Equals(record["ES48"]) ? 0 : (System.Int32?)(System.Convert.ToInt32(record["ES48"]));
            result.Es5 = System.DBNull.Value.Equals(record["ES5"]) ? 0 : (System.Int32?)(System.Convert.ToInt32(record["ES5"]));
            result.Es6 = System.DBNull.Value.Equals(record["ES6"]) ? 0 : (System.Int32?)(System.Convert.ToInt32(record["ES6"]));
            result.Es7 = System.DBNull.Value.Equals(record["ES7"]) ? 0 : (System.Int32?)(System.Convert.ToInt32(record["ES7"]));
            result.Es8 = System.DBNull.Value.Equals(record["ES8"]) ? 0 : (System.Int32?)(System.Convert.ToInt32(record["ES8"]));
            result.Es9 = System.DBNull.Value.Equals(record["ES9"]) ? 0 : (System.Int32?)(System.Convert.ToInt32(record["ES9"]));
            // ESTOQUE also turns NULL into 0.
            result.Estoque = System.DBNull.Value.Equals(record["ESTOQUE"]) ? 0 : (System.Int32?)(System.Convert.ToInt32(record["ESTOQUE"]));
            result.Filial = System.DBNull.Value.Equals(record["FILIAL"]) ? null : record["FILIAL"].ToString();
            result.Produto = System.DBNull.Value.Equals(record["PRODUTO"]) ? null : record["PRODUTO"].ToString();
            result.RedeLojas = System.DBNull.Value.Equals(record["REDE_LOJAS"]) ? null : record["REDE_LOJAS"].ToString();
            result.UltimaEntrada = System.DBNull.Value.Equals(record["ULTIMA_ENTRADA"]) ? (System.DateTime?)null : (System.Convert.ToDateTime(record["ULTIMA_ENTRADA"]));
            result.UltimaSaida = System.DBNull.Value.Equals(record["ULTIMA_SAIDA"]) ? (System.DateTime?)null : (System.Convert.ToDateTime(record["ULTIMA_SAIDA"]));
            result.UltimoCusto1 = System.DBNull.Value.Equals(record["ULTIMO_CUSTO1"]) ? 0 : (System.Decimal?)(System.Convert.ToDecimal(record["ULTIMO_CUSTO1"]));
            result.UltimoCusto2 = System.DBNull.Value.Equals(record["ULTIMO_CUSTO2"]) ? 0 : (System.Decimal?)(System.Convert.ToDecimal(record["ULTIMO_CUSTO2"]));
            result.UltimoCusto3 = System.DBNull.Value.Equals(record["ULTIMO_CUSTO3"]) ? 0 : (System.Decimal?)(System.Convert.ToDecimal(record["ULTIMO_CUSTO3"]));
            result.UltimoCusto4 = System.DBNull.Value.Equals(record["ULTIMO_CUSTO4"]) ? 0 : (System.Decimal?)(System.Convert.ToDecimal(record["ULTIMO_CUSTO4"]));
            return result;
        }

        #endregion


        /// <summary>
        /// Submits a whole list of change set entries and returns the key mappings collected while
        /// the submit runs.
        /// </summary>
        [Ignore]
        public List<DataKeyMapping> SaveEntities(List<ChangeSetEntry> changeSetEntries)
        {
            // An empty list returns null, not an empty list, and _keyMappings keeps its previous
            // contents in that case.
            if (changeSetEntries.Count == 0) return null;
            _keyMappings.Clear();

            // The flag is set only for the span of this Submit and reset right after it.
            _controlKeyMapping = true;
            this.Submit(new ChangeSet(changeSetEntries));
            _controlKeyMapping = false;

            return _keyMappings;
        }

        /// <summary>
        /// The _isInitialized guard keeps repeated calls, such as the one in each SubmitData, from
        /// rerunning base initialization and replacing the authorization context.
        /// </summary>
        public override void Initialize(DomainServiceContext context)
        {
            if (!this._isInitialized)
            {
                base.Initialize(context);
                // The service provider wraps this instance, so authorization checks run against
                // this domain service.
                this.AuthorizationContext = new System.ComponentModel.DataAnnotations.AuthorizationContext(new LjEtlEstoqueProdutosServiceProvider(this));
                this._isInitialized = true;
            }
        }

        /// <summary>
        /// Builds the context only when none was supplied, then keeps it, so every later use of
        /// ObjectContext shares one instance.
        /// </summary>
        protected override POS9531 CreateObjectContext()
        {
            if (this.dataContext == null)
            {
                // Sets CommandTimeout to int.MaxValue, which ExecuteCustomizado then copies onto
                // its own command.
                this.dataContext = new ExtendedPOS9531(this.connectionString, this.Headers)
                {
                    CommandTimeout = int.MaxValue
                };

                dataContext.RefreshMetadata();
            }
            return this.dataContext;
        }

        [Ignore]
        public ChangeSet GetChangeSet()
        {
            return this.currentChangeSet;
        }
        [Ignore]
        public POS9531 GetEDM()
        {
            return this.ObjectContext;
        }

        /// <summary>
        /// Applies one entity change to this service's ObjectContext without saving;
        /// SaveCustomChanges must be called afterward to write it.
        /// </summary>
        [Ignore]
        public void AddCustomChanges(Entity changedEntity, Entity originalEntity, ChangeOperation operation)
        {
            changedEntity.ApplyChanges(this.ObjectContext, originalEntity, operation);
        }
        [Ignore]
        public void SubmitData(DomainServiceContext context, Entity changedEntity, Entity originalEntity, ChangeOperation operation)
        {
            // Converts the operation by name through Enum.Parse, so an operation named Insert
            // becomes DomainOperation.Insert; a name with no DomainOperation member throws
            // ArgumentException. The single entry gets id 0.
            ChangeSetEntry[] changes = { new ChangeSetEntry(0, changedEntity, originalEntity, (DomainOperation)Enum.Parse(typeof(DomainOperation), operation.ToString())) };
            // Initialize must run before Submit so the authorization context is set up.
            this.Initialize(context);
            this.Submit(new ChangeSet(changes));
        }

        [Ignore]
        public void SubmitData(DomainServiceContext context, List<EntityChange> entityChanges)
        {

            // An empty list returns before Initialize, so nothing is submitted and the service is
            // not initialized.
            if (entityChanges.Count == 0) return;


            var changes = new List<ChangeSetEntry>();


            for (int i = 0; i < entityChanges.Count; i++)
            {
                // The list index becomes the entry id, so ids run 0, 1, 2 and stay unique within
                // the change set; operations convert by name as in the single-entity overload.
                changes.Add(new ChangeSetEntry(i, entityChanges[i].Entity, entityChanges[i].Original, (DomainOperation)Enum.Parse(typeof(DomainOperation), entityChanges[i].Operation.ToString())));
            }

            this.Initialize(context);
            this.Submit(new ChangeSet(changes));
        }

        [Ignore]
        public void SaveCustomChanges()
        {
            // AcceptAllChangesAfterSave resets tracked entities to Unchanged after a successful
            // save, so a second call does not write them again.
            this.ObjectContext.SaveChanges(System.Data.Objects.SaveOptions.AcceptAllChangesAfterSave);
        }




        /// <summary>
        /// Accepts every change set as valid, whatever it contains.
        /// </summary>
        private bool OnValidatingChanges(ChangeSet changeSet)
        {
            return true;
        }




















    }
}
