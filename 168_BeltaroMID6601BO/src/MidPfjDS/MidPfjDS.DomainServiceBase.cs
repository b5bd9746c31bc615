#region Referências
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Linq.Expressions;
using System.ServiceModel.DomainServices;
using System.ServiceModel.DomainServices.EntityFramework;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.Transactions;
using Beltaro.Business.Tools;
using Beltaro.Data;
using Beltaro.Tools;
using Beltaro.MID6601.EDM;
#endregion

#pragma warning disable 1591

namespace Beltaro.MID6601.BO.MidPfjDS
{
    [EnableClientAccess()]
    [MidPfjDSDomainServiceCustomAuthorization()]
    [DomainIdentifier("ProcessorOverviewMidPfjDSDomainService", CodeProcessor = typeof(MethodPatchingCodeProcessor))]
    public partial class MidPfjDSDomainService : LinqToEntitiesDomainService<Beltaro.MID6601.EDM.MID6601>, IDataServiceContext
    {
        private Boolean _controlKeyMapping = false;
        private List<DataKeyMapping> _keyMappings = new List<DataKeyMapping>();
        private Beltaro.MID6601.EDM.MID6601 dataContext;
        private string connectionString;
        private bool _isInitialized;
        private ChangeSet currentChangeSet;
        private TransactionScope transactionScope;
        #region Propriedades

        public bool IsSecure { get; set; }

        public Dictionary<string, string> Headers
        {
            get;
            set;
        } 
        #endregion

        #region Construtores

        public MidPfjDSDomainService()
            : this("", null, null)
        {
        }

        public MidPfjDSDomainService(string connectionString)
            : this(connectionString, null, null)
        {
        }

        public MidPfjDSDomainService(Dictionary<string, string> headers)
            : this("", null, headers)
        {
        }

        public MidPfjDSDomainService(Beltaro.MID6601.EDM.MID6601 dataContext, Dictionary<string, string> headers)
            : this("", dataContext, headers)
        {
        }

        public MidPfjDSDomainService(string connectionString, Beltaro.MID6601.EDM.MID6601 dataContext, Dictionary<string, string> headers)
        {
            // Instancio o EDM via connection string
            this.connectionString = connectionString;

            // Atribuo o contexto
            this.dataContext = dataContext;

            // Atribuo os headers
            Headers = headers;
        } 
        #endregion

        #region SaveEntities (Salvamento em massa de registros)

        /// <summary>
        /// Método que salva uma lista de entidades.
        /// </summary>
        /// <param name="changeSetEntries">Entidades que serão salvas.</param>
        [Ignore]
        public List<DataKeyMapping> SaveEntities(List<ChangeSetEntry> changeSetEntries)
        {
            // An empty list returns null, not an empty list, so callers must handle both.
            if (changeSetEntries.Count == 0)
                return null;

            // The same list instance is returned on every call and cleared at the start of the
            // next one. A caller that keeps the result across calls will see it change.
            _keyMappings.Clear();

            // The flag is on only while this call is running, so mapping entries are collected for
            // bulk saves and not for ordinary client submits. If Submit throws, the flag is not
            // reset by this method.
            _controlKeyMapping = true;
            Submit(new ChangeSet(changeSetEntries));
            _controlKeyMapping = false;

            return _keyMappings;
        }


        #endregion

        /// <summary>
        /// Método auxiliar que inicializa o Domain Service.
        /// </summary>
        /// <param name="context">Contexto do Domain Service.</param>
        public override void Initialize(DomainServiceContext context)
        {
            // Initialize can be reached more than once, for example through SubmitData on a
            // service built by another one. The guard keeps the base setup and authorization
            // context from being replaced.
            if (!_isInitialized)
            {
                base.Initialize(context);

                this.AuthorizationContext = new System.ComponentModel.DataAnnotations.AuthorizationContext(
                    new MidPfjDSServiceProvider(this));

                // Ao finalizar a inicialização, marco que já está inicializado
                _isInitialized = true;
            }
        }

        /// <summary>
        /// Método que devolve o Contexto do EDM.
        /// </summary>
        /// <returns>Referência do contexto do EDM.</returns>
        protected override Beltaro.MID6601.EDM.MID6601 CreateObjectContext()
        {
            // A context passed in through the constructor is reused as is. This lets the nested
            // domain services write into the caller's context and transaction instead of opening
            // their own.
            if (this.dataContext == null)
            {
                // Atribuo o dataContext
                dataContext = new ExtendedMID6601(connectionString, Headers);

                // Atribuo o tempo limite de commando para infinito
                dataContext.CommandTimeout = int.MaxValue;

                // Atualizo os metadados (caso necessário)
                dataContext.RefreshMetadata();
            }

            // Devolvo o dataContext
            return dataContext;
        }

        /// <summary>
        /// Método que devolve o ChangeSet atual (utilizado para Assemblys).
        /// </summary>
        [Ignore()]
        public ChangeSet GetChangeSet()
        {
            return currentChangeSet;
        }

        /// <summary>
        /// Método que devolve o EDM (utilizado para Assemblys).
        /// </summary>
        [Ignore()]
        public Beltaro.MID6601.EDM.MID6601 GetEDM()
        {
            return this.ObjectContext;
        }

        /// <summary>
        /// Método que adiciona ou remove objetos ao Contexto do EDM (Não deve ser usado PERFIL DESENVOLVIMENTO).
        /// </summary>
        /// <param name="changedEntity">Entidade que representa o objeto a ser inserido ou atualizado.</param>
        /// <param name="originalEntity">Entidade que representa o objeto original (caso seja inserção, essa entidade virá null).</param>
        /// <param name="operation">Tipo de operação que deverá ser efetuado na entidade modificada.</param>
        [Ignore()]
        public void AddCustomChanges(Entity changedEntity, Entity originalEntity, ChangeOperation operation)
        {
            if (changedEntity is MidCadastro)
            {
                List<EntityChange> serviceContextEntities1 = GetRepresentations((MidCadastro)changedEntity, originalEntity as MidCadastro, operation);
                var serviceContext1 = new Beltaro.MID6601.BO.MidCadastroDS.MidCadastroDSDomainService(GetEDM(), Headers) { IsSecure = IsSecure };

                // Only changes marked for this nested service are applied. Each one is saved right
                // away so the database-generated keys are available before the next change is
                // applied.
                foreach (EntityChange entityChange in serviceContextEntities1.Where(e => e.Mark == "serviceContext1").ToList())
                {
                    serviceContext1.AddCustomChanges(entityChange.Entity, entityChange.Original, operation);
                    serviceContext1.SaveCustomChanges();
                    // Keys are refreshed only after inserts. Updates and deletes keep their
                    // existing keys.
                    if (operation == ChangeOperation.Insert)
                        entityChange.RefreshKeys();
                }
            }
            else if (changedEntity is MidCadastroProduto)
            {
                List<EntityChange> serviceContextEntities2 = GetRepresentations((MidCadastroProduto)changedEntity, originalEntity as MidCadastroProduto, operation);
                var serviceContext2 = new Beltaro.MID6601.BO.MidCadastroProdutoDS.MidCadastroProdutoDSDomainService(GetEDM(), Headers) { IsSecure = IsSecure };

                foreach (EntityChange entityChange in serviceContextEntities2.Where(e => e.Mark == "serviceContext2").ToList())
                {
                    serviceContext2.AddCustomChanges(entityChange.Entity, entityChange.Original, operation);
                    serviceContext2.SaveCustomChanges();
                    if (operation == ChangeOperation.Insert)
                        entityChange.RefreshKeys();
                }
            }
            else if (changedEntity is MidCadastroCertificado)
            {
                List<EntityChange> serviceContextEntities0 = GetRepresentations((MidCadastroCertificado)changedEntity, originalEntity as MidCadastroCertificado, operation);
                var serviceContext0 = new Beltaro.MID6601.BO.MidCadastroCertificadoDS.MidCadastroCertificadoDSDomainService(GetEDM(), Headers) { IsSecure = IsSecure };

                foreach (EntityChange entityChange in serviceContextEntities0.Where(e => e.Mark == "serviceContext0").ToList())
                {
                    serviceContext0.AddCustomChanges(entityChange.Entity, entityChange.Original, operation);
                    serviceContext0.SaveCustomChanges();
                    if (operation == ChangeOperation.Insert)
                        entityChange.RefreshKeys();
                }
            }
            else
            {
                // Types without a dedicated nested service are applied directly to this service's
                // context and are not saved here. They are written later by SaveCustomChanges or
                // Submit.
                changedEntity.ApplyChanges(ObjectContext, originalEntity, operation);
            }
        }

        /// <summary>
        /// Método que envia alterações para o DomainService (utilizado para Assemblys).
        /// </summary>
        /// <param name="changedEntity">Entidade que representa o objeto a ser inserido ou atualizado.</param>
        /// <param name="originalEntity">Entidade que representa o objeto original (caso seja inserção, essa entidade virá null).</param>
        /// <param name="operation">Tipo de operação que deverá ser efetuado na entidade modificada.</param>
        [Ignore()]
        public void SubmitData(DomainServiceContext context, Entity changedEntity, Entity originalEntity, ChangeOperation operation)
        {
            ChangeSetEntry[] changeSetEntries = new ChangeSetEntry[1];
            // The operation is converted by name, so every ChangeOperation value used here must
            // exist with the same name in DomainOperation. Otherwise Enum.Parse throws an
            // ArgumentException.
            changeSetEntries[0] = new ChangeSetEntry(0, changedEntity, originalEntity, (DomainOperation)Enum.Parse(typeof(DomainOperation), operation.ToString()));

            this.Initialize(context);
            this.Submit(new ChangeSet(changeSetEntries));
        }

        /// <summary>
        /// Método que envia alterações para o DomainService (utilizado para Assemblys).
        /// </summary>
        /// <param name="entityChanges">Objetos que representam alterações efetuadas no client.</param>
        [Ignore()]
        public void SubmitData(DomainServiceContext context, List<EntityChange> entityChanges)
        {
            if (entityChanges.Count == 0)
                return;

            List<ChangeSetEntry> changeSetEntries = new List<ChangeSetEntry>();

            // Each entry's id is its list position, so ids are unique only within this call.
            for (int intIndex = 0; intIndex < entityChanges.Count; intIndex++)
                changeSetEntries.Add(new ChangeSetEntry(intIndex, entityChanges[intIndex].Entity, entityChanges[intIndex].Original, (DomainOperation)Enum.Parse(typeof(DomainOperation), entityChanges[intIndex].Operation.ToString())));

            this.Initialize(context);
            this.Submit(new ChangeSet(changeSetEntries));
        }

        /// <summary>
        /// Método que salva as alterações pendentes no Contexto do EDM (Não deve ser usado PERFIL DESENVOLVIMENTO).
        /// </summary>
        [Ignore()]
        public void SaveCustomChanges()
        {
            // AcceptAllChangesAfterSave resets tracked entities to Unchanged, so a second call
            // does not write the same changes again.
            ObjectContext.SaveChanges(System.Data.Objects.SaveOptions.AcceptAllChangesAfterSave);
        }
        #region Invokes | KPI

        /// <summary>
        /// Método que invoca o <see cref="MidCadastroCertificado.GetkpiStatusKPI"/> armazenado no Server, trabalhando no lado Server.

        /// </summary>
        [Invoke(HasSideEffects = true)]
        public String GetkpiStatusKpiInfo()
        {
            // Atualiza o KPI dentro do server para voltar valores atuais do indicador
            KpiManager.UpdateKpiInfo(MidCadastroCertificado.GetkpiStatusKPI());

            KpiInfo kpiInfo = new KpiInfo();

            // Copio os atributos do KPI
            kpiInfo.CopyInstanceFrom(MidCadastroCertificado.GetkpiStatusKPI());

            // Itero sobre os ranges que existem no KPI para enviar no DTO
            foreach (KeyValuePair<string, KpiRangeItem> entry in MidCadastroCertificado.GetkpiStatusKPI().Ranges)
            {
                KpiRangeItem range = new KpiRangeItem();

                // Copio os atributos do KpiRange
                range.CopyInstanceFrom(entry.Value);

                // Adiciono o range
                kpiInfo.Ranges.Add(entry.Key, range);
            }

            return SerializationManager<KpiInfo>.ObjectToString(kpiInfo);
        }

        /// <summary>
        /// Método que invoca o <see cref="MidTokenCadastro.GetKpiStatusTokenKPI"/> armazenado no Server, trabalhando no lado Server.

        /// </summary>
        [Invoke(HasSideEffects = true)]
        public String GetKpiStatusTokenKpiInfo()
        {
            // Atualiza o KPI dentro do server para voltar valores atuais do indicador
            KpiManager.UpdateKpiInfo(MidTokenCadastro.GetKpiStatusTokenKPI());

            KpiInfo kpiInfo = new KpiInfo();

            // Copio os atributos do KPI
            kpiInfo.CopyInstanceFrom(MidTokenCadastro.GetKpiStatusTokenKPI());

            // Itero sobre os ranges que existem no KPI para enviar no DTO
            foreach (KeyValuePair<string, KpiRangeItem> entry in MidTokenCadastro.GetKpiStatusTokenKPI().Ranges)
            {
                KpiRangeItem range = new KpiRangeItem();

                // Copio os atributos do KpiRange
                range.CopyInstanceFrom(entry.Value);

                // Adiciono o range
                kpiInfo.Ranges.Add(entry.Key, range);
            }

            return SerializationManager<KpiInfo>.ObjectToString(kpiInfo);
        } 
        #endregion

        #region Métodos

        /// <summary>
        /// Executa validações nas mudanças efetuadas nas entidades.
        /// </summary>
        /// <param name="changeSet">Contém informação sobre as entidades que foram modificadas.</param>
        /// <returns>Verdadeiro caso as validações forem aprovadas.</returns>
        private bool OnValidatingChanges(ChangeSet changeSet)
        {
            

            // Returning false makes Submit stop before any saving hook or persistence, without
            // opening a transaction.
            return true;
        }

        /// <summary>
        /// Executa ações relacionadas às mudanças efetuadas nas entidades, antes das alterações serem salvas no banco de dados.
        /// </summary>
        /// <param name="changeSet">Contém informação sobre as entidades que foram modificadas.</param>
        private void OnSavingChanges(ChangeSet changeSet)
        {
            // Per-entity hooks run first, then the context-wide hook over all MidPfj entries. Both
            // run before the base submit writes anything.
            foreach (ChangeSetEntry entry in changeSet.ChangeSetEntries.Where(e => e.Entity is MidPfj))
            {
                ((MidPfj)entry.Entity).OnSavingChanges(this, changeSet.GetChangeOperation(entry.Entity));
            }
            MidPfj.OnSavingContextChanges(this, changeSet.ChangeSetEntries.Where(e => e.Entity is MidPfj).ToArray());
        }

        /// <summary>
        /// Executa ações relacionadas às mudanças efetuadas nas entidades, depois do commit do registro.
        /// </summary>
        /// <param name="changeSet">Contém informação sobre as entidades que foram modificadas.</param>
        private void OnSavedChanges(ChangeSet changeSet)
        {
            foreach (ChangeSetEntry entry in changeSet.ChangeSetEntries.Where(e => e.Entity is MidPfj))
            {
                ((MidPfj)entry.Entity).OnSavedChanges(this, changeSet.GetChangeOperation(entry.Entity));
            }
        }

        /// <summary>
        /// Realiza ações nas entidades antes da transação ser finalizada.
        /// </summary>
        /// <param name="changeSet">Contém informação sobre as entidades que foram modificadas.</param>
        private void OnTransactingChanges(ChangeSet changeSet)
        {
            MidPfj.OnTransactingContextChanges(this, changeSet.ChangeSetEntries.Where(e => e.Entity is MidPfj).ToArray());
        }

        /// <summary>
        /// Realiza ações nas entidades depois da transação ser finalizada.
        /// </summary>
        /// <param name="changeSet">Contém informação sobre as entidades que foram modificadas.</param>
        private void OnTransactedChanges(ChangeSet changeSet)
        {
            // This runs inside the transaction, before Complete, even though the hook names
            // suggest otherwise. MidCadastroCertificado entries have no hook here.
            MidPfj.OnTransactedContextChanges(this, changeSet.ChangeSetEntries.Where(e => e.Entity is MidPfj).ToArray());
            MidCadastro.OnTransactedContextChanges(this, changeSet.ChangeSetEntries.Where(e => e.Entity is MidCadastro).ToArray());
            MidCadastroProduto.OnTransactedContextChanges(this, changeSet.ChangeSetEntries.Where(e => e.Entity is MidCadastroProduto).ToArray());
        }

        /// <summary>
        /// Ajusta a hierarquia de objetos passados de acordo com a inter-relação para ser possível salvar as alterações na ordem correta.
        /// </summary>
        /// <param name="changeSet">Contém informação sobre as entidades que foram modificadas.</param>
        /// <returns>Todas as entidades organizadas de acordo com a inter-relação.</returns>
        private ChangeSet AdjustHierarchyForSaving(ChangeSet changeSet)
        {
            Boolean blnChangeSetHasChanged = false;
            // Only entries whose runtime type is exactly MidPfj and that carry no association data
            // are adjusted. Subclasses and entries with association lists pass through unchanged.
            List<ChangeSetEntry> changeSetEntries = changeSet.ChangeSetEntries.Where(e => e.Entity is MidPfj && e.Entity.GetType().Name == "MidPfj" && e.Associations == null && e.OriginalAssociations == null).ToList();

            foreach (ChangeSetEntry changeSetEntry in changeSetEntries)
            {
                if (((MidPfj)changeSetEntry.Entity).AdjustHierarchyForSaving(changeSetEntry, changeSet))
                    blnChangeSetHasChanged = true;
            }

            // Sempre que o change set for alterado, devo recomeçar o ajuste das entidades (como um fold left)
            if (blnChangeSetHasChanged)
                changeSet = new ChangeSet(changeSet.ChangeSetEntries);
            
            return changeSet;
        }


        /// <summary>
        /// Executa as alterações pendentes no Contexto do Entity Framework.
        /// </summary>
        /// <param name="changeSet">Contém informação sobre as entidades que foram modificadas.</param>
        public override bool Submit(ChangeSet changeSet)
        {
            bool blnResultSubmit = false;
            
            try
            {
                // Atualizo o valor e ajusto a hierarquia das entidades para salvamento
                currentChangeSet = changeSet = AdjustHierarchyForSaving(changeSet);

                if (!OnValidatingChanges(changeSet))
                    return false;
                
                OnSavingChanges(changeSet);
                blnResultSubmit = base.Submit(changeSet);
                
                // Caso haja a instancia do TransactionScope e o submit não tenha entrado em excessão
                if (!changeSet.HasError && !transactionScope.IsNull())
                {
                    Object oldEntityKeyValue = null, tempEntityKeyValue = null;
                    String keyProperty = String.Empty;

                    // Utilizado para guardar qual foi a key mapping de representações
                    foreach (ChangeSetEntry entry in changeSet.ChangeSetEntries)
                    {
                        // Válido se foi chamado por um save massivo
                        if (_controlKeyMapping)
                        {
                            // The key is read before RefreshKeys, so this captures the temporary
                            // client-side value. Only the first key property is used, so a
                            // composite key is mapped by its first part alone.
                            keyProperty = entry.Entity.GetType().GetKeyProperties().First();
                            tempEntityKeyValue = entry.Entity.GetPropertyValue(keyProperty);
                        }

                        // Inserted entities get their database-generated keys back here. Later
                        // representation saves and the key mapping below depend on that refreshed
                        // value.
                        if (entry.Entity is Entity && changeSet.GetChangeOperation(entry.Entity) == ChangeOperation.Insert)
                            ((Entity)entry.Entity).RefreshKeys();
                        
                        // Válido se foi chamado por um save massivo
                        if (_controlKeyMapping)
                        {
                            // Read after RefreshKeys, so this is the real stored key. With a
                            // temporary key of -1 and a generated identity of 57, the mapping is
                            // TempValue = -1 and RealValue = 57.
                            oldEntityKeyValue = entry.Entity.GetPropertyValue(keyProperty);
                            _keyMappings.Add(new DataKeyMapping { EntityTypeName = entry.Entity.GetType().FullName, RealValue = oldEntityKeyValue, TempValue = tempEntityKeyValue });
                        }
                    }

                    // Salvo todas as representações
                    SaveAllRepresentations();

                    // Chamo as ações de persistência da entidade
                    OnTransactedChanges(changeSet);

                    // Sinalizo que a transação está completa, ou seja, nenhuma exceção foi gerada (fazendo commit no banco de dados)
                    transactionScope.Complete();
                }
            }
            catch (Exception ex)
            {
                throw new DomainException(ex.Message, ex.InnerException);
            }
            finally
            {
                // Se a instância não existir, significa que o submit sucedeu sucesso durante o processo
                if (!transactionScope.IsNull())
                {
                    // Desconecto o banco de dados
                    transactionScope.Dispose();
                    // Clearing the field makes a later Submit on the same instance start from no
                    // scope, until PersistChangeSet creates a new one.
                    transactionScope = null;
                }
            }

            // This runs after the scope is disposed, so the post-commit hooks run outside the
            // transaction. If they fail, nothing already committed is undone.
            OnSavedChanges(changeSet);

            return blnResultSubmit;
        }

        /// <summary>
        /// Método executa a persistência do conjunto de mudanças na base de dados, abrindo uma transação e controlando erros.
        /// </summary>
        protected override bool PersistChangeSet()
        {
            // Create a transaction context.
            transactionScope = new TransactionScope(TransactionScopeOption.Required, new TransactionOptions()
            {
                IsolationLevel = System.Transactions.IsolationLevel.ReadCommitted
            });

            // Método que executa ações nas entidades antes de ser completada
            OnTransactingChanges(ChangeSet);

            // Persist the change set to the database.
            bool blnResultChangeSet = base.PersistChangeSet();

            return blnResultChangeSet;
        }

        #endregion

        #region SaveAllRepresentations

        /// <summary>
        /// Salva todas as representações pendentes.
        /// </summary>
        [Ignore()]
        private void SaveAllRepresentations()
        {
            // The order matters: MidCadastro, then MidCadastroProduto, then
            // MidCadastroCertificado. Each nested service submits on the shared EDM.
            List<EntityChange> entityChanges = new List<EntityChange>();
            SaveBufferRepresentationsOfMidCadastro(entityChanges);
            SaveBufferRepresentationsOfMidCadastroProduto(entityChanges);
            SaveBufferRepresentationsOfMidCadastroCertificado(entityChanges);

            if (entityChanges.Count == 0)
                return;

            var serviceContext1 = new Beltaro.MID6601.BO.MidCadastroDS.MidCadastroDSDomainService(GetEDM(), Headers) { IsSecure = IsSecure };
            serviceContext1.SubmitData(ServiceContext, entityChanges.Where(e => e.Mark == "serviceContext1").ToList());

            var serviceContext2 = new Beltaro.MID6601.BO.MidCadastroProdutoDS.MidCadastroProdutoDSDomainService(GetEDM(), Headers) { IsSecure = IsSecure };
            serviceContext2.SubmitData(ServiceContext, entityChanges.Where(e => e.Mark == "serviceContext2").ToList());

            var serviceContext0 = new Beltaro.MID6601.BO.MidCadastroCertificadoDS.MidCadastroCertificadoDSDomainService(GetEDM(), Headers) { IsSecure = IsSecure };
            serviceContext0.SubmitData(ServiceContext, entityChanges.Where(e => e.Mark == "serviceContext0").ToList());

                // After all nested submits, keys are refreshed on every change, not only on
                // inserts, so callers read the stored values.
                foreach (EntityChange entityChange in entityChanges)
                {
                    entityChange.RefreshKeys();
                }
        }

        /// <summary>
        /// Salva as representações pendentes de MidCadastro.
        /// </summary>
        /// <param name="entityChanges">Lista onde serão armazenadas as alterações pendentes.</param>
        [Ignore()]
        private void SaveBufferRepresentationsOfMidCadastro(List<EntityChange> entityChanges)
        {
            // The exact type-name match excludes subclasses of MidCadastro.
            foreach (ChangeSetEntry changeSetEntry in ChangeSet.ChangeSetEntries.Where(e => e.Entity is MidCadastro && e.Entity.GetType().Name == "MidCadastro"))
            {
                MidCadastro midCadastro = (MidCadastro)changeSetEntry.Entity;
                // An original is supplied only for updates. Inserts and deletes get null.
                entityChanges.AddRange(this.GetRepresentations(midCadastro, this.ChangeSet.GetChangeOperation(midCadastro) == ChangeOperation.Update ? this.ChangeSet.GetOriginal<MidCadastro>(midCadastro) : null, ChangeSet.GetChangeOperation(midCadastro)));
            }
        }
        #endregion

    }
}
#pragma warning restore 1591
