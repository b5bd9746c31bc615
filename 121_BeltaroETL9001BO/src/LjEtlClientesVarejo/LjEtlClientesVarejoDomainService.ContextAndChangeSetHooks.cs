/*
 * Exposes the POS9531 Entity Framework context as a domain service for CLIENTES_VAREJO rows.
 * Callers can submit changes in three ways: as ready-made change-set entries, as one changed
 * entity, or as a list of entity changes; each path builds a ChangeSet and passes it to Submit. It
 * also returns the minimum and maximum ID over a filtered query, and it can run a compiled
 * ObjectQuery as raw store SQL and map the rows to ClientesVarejo by hand. The context is created
 * lazily by CreateObjectContext unless one is supplied, and Initialize runs its setup only once
 * per instance.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Data.EntityClient;
using System.Data.Objects;
using System.Data.SqlClient;
using System.Linq;
using System.Linq.Expressions;
using System.ServiceModel.DomainServices;
using System.ServiceModel.DomainServices.EntityFramework;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.ComponentModel.DataAnnotations;
using Beltaro.Tools;
using Beltaro.Data;
using Beltaro.ETL9001.BO.Classes;
using Beltaro.POS9531.EDM;

namespace Beltaro.ETL9001.BO.LjEtlClientesVarejo
{
    using POS9531 = Beltaro.POS9531.EDM.POS9531;
    public partial class LjEtlClientesVarejoDomainService : LinqToEntitiesDomainService<POS9531>, IDataServiceContext
    {
        public bool IsSecure { get; set; }

        /// <summary>
        /// Passed to ExtendedPOS9531 only when CreateObjectContext has to build the context itself;
        /// it stays null when no constructor supplies it.
        /// </summary>
        public Dictionary<string, string> Headers { get; set; }

        /// <summary>
        /// Chains to the three-argument constructor with no context and no headers, so the context
        /// is built later in CreateObjectContext.
        /// </summary>
        public LjEtlClientesVarejoDomainService()
            : this("", null, null)
        {
        }

        public LjEtlClientesVarejoDomainService(string connectionString)
            : this(connectionString, null, null)
        {
        }

        public LjEtlClientesVarejoDomainService(Dictionary<string, string> headers)
            : this("", null, headers)
        {
        }

        /// <summary>
        /// A context supplied here is returned unchanged by CreateObjectContext, which then skips
        /// its timeout and metadata setup.
        /// </summary>
        public LjEtlClientesVarejoDomainService(POS9531 dataContext, Dictionary<string, string> headers)
            : this("", dataContext, headers)
        {
        }

        /// <summary>
        /// The same list instance is cleared and returned by every SaveEntities call, so a list a
        /// caller kept from an earlier call is emptied by the next one.
        /// </summary>
        List<DataKeyMapping> _keyMappings = new List<DataKeyMapping>();

        /// <summary>
        /// Only stores the values; no connection is opened and no context is created here.
        /// </summary>
        public LjEtlClientesVarejoDomainService(string connectionString, POS9531 dataContext, Dictionary<string, string> headers)
        {
            this.connectionString = connectionString;
            this.dataContext = dataContext;
            Headers = headers;
        }

        [Ignore]
        public List<DataKeyMapping> SaveEntities(List<ChangeSetEntry> changeSetEntries)
        {
            // An empty list returns null rather than an empty mapping list, and Submit is not
            // called; a null argument throws at Count.
            if (changeSetEntries.Count == 0)
                return null;

            _keyMappings.Clear();
            // The flag is true only while Submit runs from here; if Submit throws, the reset below
            // is skipped and the flag stays true.
            _controlKeyMapping = true;
            this.Submit(new ChangeSet(changeSetEntries));
            _controlKeyMapping = false;
            return _keyMappings;
        }

        [InvokeAttribute(HasSideEffects = true)]
        [ClientesVarejoQueryCustomAuthorizationAuto]
        [ClientesVarejoQueryCustomAuthorization]
        public ResultMaxMinValue GetClientesVarejoMaxMinId(string serializedEntitySearch)
        {
            // A null or empty string gives an empty filter list, which leads to the
            // match-everything predicate below.
            List<EntitySearch> entityFilterSearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            string queryExpression = string.Empty;
            List<ObjectParameter> parameters = new List<ObjectParameter>();
            List<EntitySearch> newEntityFilterSearch = EntitySearch.ReplaceFieldToFilterDataKey(entityFilterSearch, typeof(ClientesVarejo), true);
            // Builds Entity SQL predicate text into queryExpression and fills parameters; "it" is
            // the default alias that ObjectQuery.Where uses for the current row.
            ObjectContextExtensions.GetEntityQueryExpression(newEntityFilterSearch, ref queryExpression, parameters, "", "it", 0);
            if (queryExpression.IsNullOrEmpty())
            {
                // "true" matches every row, so Where always receives a valid predicate when no
                // filters were given.
                queryExpression = "true";
            }
            var result = ObjectContext.CLIENTES_VAREJO.Where(queryExpression, parameters.ToArray()).Select(entity => new { entity = entity, entityAl1 = entity.FILIAIS });

            // Grouping on the constant 1 puts every row in one group, so Min and Max come from a
            // single query; for IDs 5, 9 and 12 the result is MinValue 5 and MaxValue 12, and no
            // rows give no group and an empty list.
            var maxMinResult = result
                .GroupBy(h => 1, h => h.entity)
                .Select(g => new ResultMaxMinValue()
                {
                    MinValue = g.Min(t => t.ID),
                    MaxValue = g.Max(t => t.ID)
                }).ToList();

            if (maxMinResult.Any())
            {
                return maxMinResult.FirstOrDefault();
            }

            // An empty result gives 0 and 0, the same as a set whose only ID is 0.
            return new ResultMaxMinValue
            {
                MinValue = 0,
                MaxValue = 0
            };
        }

        /// <summary>
        /// The argument must be an ObjectQuery; any other object fails the casts below with
        /// InvalidCastException.
        /// </summary>
        private IEnumerable<ClientesVarejo> ExecuteCustomizado(object result)
        {
            EntityConnection entityConnection = ObjectContext.Connection as EntityConnection;
            DbConnection dbConnection = entityConnection.StoreConnection;
            // The starting state is saved so that the finally block closes only a connection this
            // method opened.
            ConnectionState initialState = dbConnection.State;
            List<ClientesVarejo> listItem;
            try
            {
                // ToTraceString yields the store SQL that EF generated. Its parameters are copied
                // as SqlParameter objects, which ties this path to the SQL Server provider.
                var sql = ((ObjectQuery)result).ToTraceString();
                var sqlParams = ((ObjectQuery)result).Parameters;

                if (initialState != ConnectionState.Open)
                    dbConnection.Open();
                using (var cmd = dbConnection.CreateCommand())
                {
                    cmd.Parameters.AddRange(sqlParams.Select(sl => new SqlParameter(sl.Name, sl.Value)).ToArray());
                    // Uses the context's CommandTimeout when it is set and falls back to the
                    // connection's ConnectionTimeout; contexts built by CreateObjectContext set
                    // int.MaxValue.
                    cmd.CommandTimeout = ObjectContext.CommandTimeout ?? ObjectContext.Connection.ConnectionTimeout;
                    cmd.CommandText = sql;
                    // Disposing the reader leaves the connection open; the finally block below
                    // only closes it when this method opened it.
                    using (DbDataReader reader = cmd.ExecuteReader())
                    {
                        listItem = new List<ClientesVarejo>();
                        // Reads until the reader is exhausted; an empty result leaves listItem
                        // empty rather than null.
                        this.Read(reader, listItem);
                    }
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                if (initialState != ConnectionState.Open) dbConnection.Close();
            }
            return listItem;
        }

        private void Read(DbDataReader reader, List<ClientesVarejo> listItem)
        {
            while (reader.Read())
                listItem.Add(ToEntity(reader));
        }

        /// <summary>
        /// Maps columns by name into a new, detached entity. A missing column throws, except
        /// EMPRESA, which is guarded by ExistsField. CADASTRAMENTO is converted without a DBNull
        /// check, so a null there throws InvalidCastException. PF_PJ and SEM_CREDITO become false
        /// on DBNull, and the other nullable columns become null.
        /// </summary>
        private ClientesVarejo ToEntity(IDataRecord record)
        {
            ClientesVarejo entity = new ClientesVarejo()
            {
                Aniversario = DBNull.Value.Equals(record["ANIVERSARIO"]) ? (DateTime?)null : Convert.ToDateTime(record["ANIVERSARIO"]),
                Apelido = DBNull.Value.Equals(record["APELIDO"]) ? null : record["APELIDO"].ToString(),
                Bairro = DBNull.Value.Equals(record["BAIRRO"]) ? null : record["BAIRRO"].ToString(),
                Cadastramento = Convert.ToDateTime(record["CADASTRAMENTO"]),
                CartaoAfinidade = DBNull.Value.Equals(record["CARTAO_AFINIDADE"]) ? null : record["CARTAO_AFINIDADE"].ToString(),
                Celular = DBNull.Value.Equals(record["CELULAR"]) ? null : record["CELULAR"].ToString(),
                Cep = DBNull.Value.Equals(record["CEP"]) ? null : record["CEP"].ToString(),
                Cidade = DBNull.Value.Equals(record["CIDADE"]) ? null : record["CIDADE"].ToString(),
                ClienteVarejo = DBNull.Value.Equals(record["CLIENTE_VAREJO"]) ? null : record["CLIENTE_VAREJO"].ToString(),
                CodigoCliente = DBNull.Value.Equals(record["CODIGO_CLIENTE"]) ? null : record["CODIGO_CLIENTE"].ToString(),
                CodigoContato = DBNull.Value.Equals(record["CODIGO_CONTATO"]) ? null : record["CODIGO_CONTATO"].ToString(),
                Complemento = DBNull.Value.Equals(record["COMPLEMENTO"]) ? null : record["COMPLEMENTO"].ToString(),
                Conceito = DBNull.Value.Equals(record["CONCEITO"]) ? null : record["CONCEITO"].ToString(),
                CpfCgc = DBNull.Value.Equals(record["CPF_CGC"]) ? null : record["CPF_CGC"].ToString(),
                DataParaTransferencia = DBNull.Value.Equals(record["DATA_PARA_TRANSFERENCIA"]) ? (DateTime?)null : Convert.ToDateTime(record["DATA_PARA_TRANSFERENCIA"]),
                Ddd = DBNull.Value.Equals(record["DDD"]) ? null : record["DDD"].ToString(),
                DddCelular = DBNull.Value.Equals(record["DDD_CELULAR"]) ? null : record["DDD_CELULAR"].ToString(),
                Email = DBNull.Value.Equals(record["EMAIL"]) ? null : record["EMAIL"].ToString(),
                Empresa = record.ExistsField("EMPRESA") ? (!DBNull.Value.Equals(record["EMPRESA"]) ? Convert.ToInt32(record["EMPRESA"]) : (int?)null) : (int?)null,
                Endereco = DBNull.Value.Equals(record["ENDERECO"]) ? null : record["ENDERECO"].ToString(),
                EstadoCivil = DBNull.Value.Equals(record["ESTADO_CIVIL"]) ? (byte?)null : Convert.ToByte(record["ESTADO_CIVIL"]),
                Fax = DBNull.Value.Equals(record["FAX"]) ? null : record["FAX"].ToString(),
                Filial = DBNull.Value.Equals(record["FILIAL"]) ? null : record["FILIAL"].ToString(),
                IdCrmPfj = DBNull.Value.Equals(record["ID_CRM_PFJ"]) ? (int?)null : Convert.ToInt32(record["ID_CRM_PFJ"]),
                LimiteCredito = DBNull.Value.Equals(record["LIMITE_CREDITO"]) ? (decimal?)null : Convert.ToDecimal(record["LIMITE_CREDITO"]),
                LimiteCreditoTotal = DBNull.Value.Equals(record["LIMITE_CREDITO_TOTAL"]) ? (decimal?)null : Convert.ToDecimal(record["LIMITE_CREDITO_TOTAL"]),
                NaoConsultaCheque = DBNull.Value.Equals(record["NAO_CONSULTA_CHEQUE"]) ? (short?)null : Convert.ToInt16(record["NAO_CONSULTA_CHEQUE"]),
                Numero = DBNull.Value.Equals(record["NUMERO"]) ? null : record["NUMERO"].ToString(),
                Obs = DBNull.Value.Equals(record["OBS"]) ? null : record["OBS"].ToString(),
                Pais = DBNull.Value.Equals(record["PAIS"]) ? null : record["PAIS"].ToString(),
                PfPj = !DBNull.Value.Equals(record["PF_PJ"]) ? Convert.ToBoolean(record["PF_PJ"]) : false,
                Pontualidade = DBNull.Value.Equals(record["PONTUALIDADE"]) ? null : record["PONTUALIDADE"].ToString(),
                Profissao = DBNull.Value.Equals(record["PROFISSAO"]) ? null : record["PROFISSAO"].ToString(),
                RedeLojas = DBNull.Value.Equals(record["REDE_LOJAS"]) ? null : record["REDE_LOJAS"].ToString(),
                RgIe = DBNull.Value.Equals(record["RG_IE"]) ? null : record["RG_IE"].ToString(),
                SemCredito = !DBNull.Value.Equals(record["SEM_CREDITO"]) ? Convert.ToBoolean(record["SEM_CREDITO"]) : false,
                Sexo = DBNull.Value.Equals(record["SEXO"]) ? null : record["SEXO"].ToString(),
                Status = DBNull.Value.Equals(record["STATUS"]) ? (short?)null : Convert.ToInt16(record["STATUS"]),
                Telefone = DBNull.Value.Equals(record["TELEFONE"]) ? null : record["TELEFONE"].ToString(),
                TipoBloqueio = DBNull.Value.Equals(record["TIPO_BLOQUEIO"]) ? null : record["TIPO_BLOQUEIO"].ToString(),
                TipoLogradouro = DBNull.Value.Equals(record["TIPO_LOGRADOURO"]) ? null : record["TIPO_LOGRADOURO"].ToString(),
                TipoTelefone = DBNull.Value.Equals(record["TIPO_TELEFONE"]) ? null : record["TIPO_TELEFONE"].ToString(),
                TipoVarejo = DBNull.Value.Equals(record["TIPO_VAREJO"]) ? null : record["TIPO_VAREJO"].ToString(),
                Uf = DBNull.Value.Equals(record["UF"]) ? null : record["UF"].ToString(),
                UltimaCompra = DBNull.Value.Equals(record["ULTIMA_COMPRA"]) ? (DateTime?)null : Convert.ToDateTime(record["ULTIMA_COMPRA"]),
                Vendedor = DBNull.Value.Equals(record["VENDEDOR"]) ? null : record["VENDEDOR"].ToString()
            };
            return entity;
        }

        [Ignore]
        public ChangeSet GetChangeSet()
        {
            return currentChangeSet;
        }

        [Ignore]
        public POS9531 GetEDM()
        {
            return this.ObjectContext;
        }

        [Ignore]
        public void AddCustomChanges(Entity changedEntity, Entity originalEntity, ChangeOperation operation)
        {
            changedEntity.ApplyChanges(ObjectContext, originalEntity, operation, null);
        }

        [Ignore]
        public void SubmitData(DomainServiceContext context, Entity changedEntity, Entity originalEntity, ChangeOperation operation)
        {
            // Maps ChangeOperation to DomainOperation by member name; a name with no match throws
            // ArgumentException. The single entry gets id 0.
            ChangeSetEntry[] changeSetEntries = { new ChangeSetEntry(0, changedEntity, originalEntity, (DomainOperation)Enum.Parse(typeof(DomainOperation), operation.ToString())) };
            // Initialize must run before Submit. After the first call it does nothing, so any
            // later context argument is ignored.
            this.Initialize(context);
            this.Submit(new ChangeSet(changeSetEntries));
        }

        [Ignore]
        public void SubmitData(DomainServiceContext context, List<EntityChange> entityChanges)
        {
            // An empty list returns before Initialize, so the service stays uninitialized when
            // nothing is submitted.
            if (entityChanges.Count == 0)
                return;

            List<ChangeSetEntry> changeSetEntries = new List<ChangeSetEntry>();
            for (int i = 0; i < entityChanges.Count; i++)
            {
                // The list index serves as the entry id, which keeps ids unique within this change
                // set.
                changeSetEntries.Add(new ChangeSetEntry(i, entityChanges[i].Entity, entityChanges[i].Original, (DomainOperation)Enum.Parse(typeof(DomainOperation), entityChanges[i].Operation.ToString())));
            }
            this.Initialize(context);
            this.Submit(new ChangeSet(changeSetEntries));
        }

        [Ignore]
        public void SaveCustomChanges()
        {
            // Saves tracked changes directly and bypasses Submit and the change-set hooks.
            // AcceptAllChangesAfterSave resets the tracked entries to Unchanged after a successful
            // save.
            ObjectContext.SaveChanges(SaveOptions.AcceptAllChangesAfterSave);
        }

        public override void Initialize(DomainServiceContext context)
        {
            // Guards against repeated setup, so base initialization and the authorization context
            // are created only once per instance.
            if (!_isInitialized)
            {
                base.Initialize(context);
                // The authorization context resolves services through a provider that wraps this
                // domain service instance.
                this.AuthorizationContext = new AuthorizationContext(new LjEtlClientesVarejoServiceProvider(this));

                _isInitialized = true;
            }
        }

        protected override POS9531 CreateObjectContext()
        {
            // The context is created only on first use; a context given to a constructor is
            // returned as is.
            if (dataContext == null)
            {
                dataContext = new ExtendedPOS9531(connectionString, Headers);
                // int.MaxValue seconds leaves commands with practically no time limit, and
                // ExecuteCustomizado copies this value to its commands.
                dataContext.CommandTimeout = int.MaxValue;
                dataContext.RefreshMetadata();
            }

            return dataContext;
        }

        #region Extensibility Method Definitions

        /// <summary>
        /// Called when [validating changes].
        /// </summary>
        /// <param name="changeSet">The change set.</param>
        private bool OnValidatingChanges(ChangeSet changeSet)
        {
            // Always approves the change set, so validation never blocks a save here.
            return true;
        }

        /// <summary>
        /// Called when [saving changes].
        /// </summary>
        /// <param name="changeSet">The change set.</param>
        private void OnSavingChanges(ChangeSet changeSet)
        {

        }

        /// <summary>
        /// Called when [saved changes].
        /// </summary>
        /// <param name="changeSet">The change set.</param>
        private void OnSavedChanges(ChangeSet changeSet)
        {

        }

        /// <summary>
        /// Called when [transacting changes].
        /// </summary>
        /// <param name="changeSet">The change set.</param>
        private void OnTransactingChanges(ChangeSet changeSet)
        {

        }

        /// <summary>
        /// Called when [transacted changes].
        /// </summary>
        /// <param name="changeSet">The change set.</param>
        private void OnTransactedChanges(ChangeSet changeSet)
        {

        }

        /// <summary>
        /// Adjusts the entity hierarchy before saving.
        /// </summary>
        /// <param name="changeSet">The change set.</param>
        private ChangeSet AdjustHierarchyForSaving(ChangeSet changeSet)
        {
            bool reorderSet = false;
            // Selects only entries whose runtime type name is exactly ClientesVarejo, which
            // excludes subclasses, and that carry no associations or original associations.
            List<ChangeSetEntry> changeSetEntries = changeSet.ChangeSetEntries.Where(e => e.Entity is ClientesVarejo && e.Entity.GetType().Name == "ClientesVarejo" && e.Associations == null && e.OriginalAssociations == null).ToList();
            foreach (ChangeSetEntry cse in changeSetEntries)
            {
                ClientesVarejo entity = (ClientesVarejo)cse.Entity;
                // Each selected entity decides its own hierarchy adjustment; one true result is
                // enough to rebuild the set.
                if (entity.AdjustHierarchyForSaving(cse, changeSet)) { reorderSet = true; }
            }

            // When any entity reports a change, a new ChangeSet is built from the current entries;
            // otherwise the original instance is returned.
            if (reorderSet) { changeSet = new ChangeSet(changeSet.ChangeSetEntries); }

            return changeSet;
        }
        #endregion
    }
}
