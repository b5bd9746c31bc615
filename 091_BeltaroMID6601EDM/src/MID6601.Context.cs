/*
 * Gives the rest of the program typed access to an Entity Framework model through one
 * ObjectContext subclass. Queries start from one of its ObjectSet properties, and new entities are
 * queued through its AddTo methods. All three constructors bind to the same default container name
 * and switch lazy loading on, so navigation properties fetch related rows on demand. Each set
 * property builds its ObjectSet on first read and keeps it in a private field for the life of the
 * instance. Each AddTo method passes the entity and its set name to AddObject, which only marks it
 * Added until SaveChanges runs. The set name strings must match those in the metadata reached
 * through the connection string.
 */
namespace Beltaro.MID6601.EDM
{
    using System.Data.Objects;
    using System.Data.EntityClient;
    
    /// <summary>
    /// Deriving from ObjectContext makes one instance a unit of work. It holds the connection and
    /// tracks every entity it loads or is handed. It keeps one object per key and writes all
    /// pending inserts, updates and deletes in a single SaveChanges call. It is IDisposable through
    /// its base, so dispose it when that unit of work ends. After disposal, lazy loading through
    /// its entities can no longer reach the database.
    /// </summary>
    public class MID6601 : ObjectContext
    {
        /// <summary>
        /// Resolves the connection from application configuration: "name=MID6601" makes
        /// EntityConnection look up the connectionStrings entry called MID6601, and construction
        /// fails with an exception if that entry is absent. The second base argument sets the
        /// default container, which is why every set name below is bare, for example "MID_NOTA"
        /// rather than "MID6601.MID_NOTA".
        /// </summary>
        public MID6601()
            : base("name=MID6601", "MID6601")
        {
            // Each constructor sets this, so behaviour does not depend on which one a caller uses.
            // With it on, reading a navigation property that has not been loaded on a tracked
            // entity runs a query at that moment. Iterating 100 rows and touching one such
            // property on each can therefore cost 100 extra queries, unless the original query
            // uses Include.
            this.ContextOptions.LazyLoadingEnabled = true;
        }
    
        /// <summary>
        /// Accepts either a full entity connection string with metadata, provider and provider
        /// connection string parts, or the same "name=..." form the parameterless constructor uses.
        /// This lets a caller target another database without changing configuration. The container
        /// name stays fixed, so the metadata the string points to must define that container and
        /// the same set names.
        /// </summary>
        public MID6601(string connectionString)
            : base(connectionString, "MID6601")
        {
            // Without this line, a context built from an explicit string would keep the base
            // class's default setting instead of matching the other constructors.
            this.ContextOptions.LazyLoadingEnabled = true;
        }
    
        /// <summary>
        /// Takes an EntityConnection the caller already built, so several contexts can share one
        /// connection or run inside a transaction the caller opened on it. A context created this
        /// way does not own the connection. The caller remains responsible for closing and
        /// disposing it once the context is done.
        /// </summary>
        public MID6601(EntityConnection connection)
            : base(connection, "MID6601")
        {
            // Lazy loads from this instance run over the supplied connection, so that connection
            // must stay usable for as long as entities from this context may touch unloaded
            // navigation properties.
            this.ContextOptions.LazyLoadingEnabled = true;
        }
    
        /// <summary>
        /// Follows the pattern every set property in this class uses: the first read calls
        /// CreateObjectSet and stores the result, and each later read returns that stored instance.
        /// For example, two reads of TBC_GRUPO_ECONOMICO on the same context yield the same
        /// ObjectSet object, while a second context builds its own.
        /// </summary>
        public ObjectSet<TBC_GRUPO_ECONOMICO> TBC_GRUPO_ECONOMICO
        {
            get
            {
                // The check takes no lock, so each instance should be used from one thread at a
                // time, which is also what the ObjectContext base expects.
                if ((_TBC_GRUPO_ECONOMICO == null))
                {
                    // The string must equal the entity set name in the model's container. A
                    // mismatch throws InvalidOperationException on first read, not when the
                    // context is built, so a renamed set breaks only the code paths that touch it.
                    // If the call throws, the field stays null and the next read tries again.
                    _TBC_GRUPO_ECONOMICO = base.CreateObjectSet<TBC_GRUPO_ECONOMICO>("TBC_GRUPO_ECONOMICO");
                }
                return _TBC_GRUPO_ECONOMICO;
            }
        }
        /// <summary>
        /// Null until the property is first read and never reset afterwards, so the set lives
        /// exactly as long as this context.
        /// </summary>
        private ObjectSet<TBC_GRUPO_ECONOMICO> _TBC_GRUPO_ECONOMICO;
    
        /// <summary>
        /// Reading the property does not touch the database. A LINQ query built on the set runs
        /// when it is enumerated, and each new enumeration runs it again. Calling ToList once and
        /// reusing the list avoids a second round trip.
        /// </summary>
        public ObjectSet<MID_PFJ> MID_PFJ
        {
            get
            {
                if ((_MID_PFJ == null))
                {
                    _MID_PFJ = base.CreateObjectSet<MID_PFJ>("MID_PFJ");
                }
                return _MID_PFJ;
            }
        }
        private ObjectSet<MID_PFJ> _MID_PFJ;
    
        /// <summary>
        /// Rows read through this set come back attached and tracked, so edits to them are written
        /// by the next SaveChanges without any explicit update call. With the default AppendOnly
        /// merge option, rereading a row that is already tracked keeps the in-memory values rather
        /// than the database's.
        /// </summary>
        public ObjectSet<MID_CADASTRO> MID_CADASTRO
        {
            get
            {
                if ((_MID_CADASTRO == null))
                {
                    _MID_CADASTRO = base.CreateObjectSet<MID_CADASTRO>("MID_CADASTRO");
                }
                return _MID_CADASTRO;
            }
        }
        private ObjectSet<MID_CADASTRO> _MID_CADASTRO;
    
        /// <summary>
        /// Because ObjectSet derives from ObjectQuery, Include can be chained on this property to
        /// load related rows in the same query instead of relying on the lazy loading switched on
        /// in the constructors. The path string passed to Include must name real navigation
        /// properties, or enumeration throws.
        /// </summary>
        public ObjectSet<GEO_UNIDADE_FEDERACAO> GEO_UNIDADE_FEDERACAO
        {
            get
            {
                if ((_GEO_UNIDADE_FEDERACAO == null))
                {
                    _GEO_UNIDADE_FEDERACAO = base.CreateObjectSet<GEO_UNIDADE_FEDERACAO>("GEO_UNIDADE_FEDERACAO");
                }
                return _GEO_UNIDADE_FEDERACAO;
            }
        }
        private ObjectSet<GEO_UNIDADE_FEDERACAO> _GEO_UNIDADE_FEDERACAO;
    
        /// <summary>
        /// Entities can also be added with GEO_MUNICIPIO.AddObject or marked for removal with
        /// GEO_MUNICIPIO.DeleteObject. Both act on the same tracked state as AddToGEO_MUNICIPIO and
        /// take effect at SaveChanges.
        /// </summary>
        public ObjectSet<GEO_MUNICIPIO> GEO_MUNICIPIO
        {
            get
            {
                if ((_GEO_MUNICIPIO == null))
                {
                    _GEO_MUNICIPIO = base.CreateObjectSet<GEO_MUNICIPIO>("GEO_MUNICIPIO");
                }
                return _GEO_MUNICIPIO;
            }
        }
        private ObjectSet<GEO_MUNICIPIO> _GEO_MUNICIPIO;
    
        /// <summary>
        /// LINQ operators on this set are translated to store commands. A call with no store
        /// translation, such as an arbitrary C# method inside Where, fails with
        /// NotSupportedException when the query is enumerated, not when it is written.
        /// </summary>
        public ObjectSet<MID_SERVICO_TIPO> MID_SERVICO_TIPO
        {
            get
            {
                if ((_MID_SERVICO_TIPO == null))
                {
                    _MID_SERVICO_TIPO = base.CreateObjectSet<MID_SERVICO_TIPO>("MID_SERVICO_TIPO");
                }
                return _MID_SERVICO_TIPO;
            }
        }
        private ObjectSet<MID_SERVICO_TIPO> _MID_SERVICO_TIPO;
    
        /// <summary>
        /// Queries through the set read the database, so an entity added through
        /// AddToMID_STATUS_SEFAZ and not yet saved does not appear in their results. Until
        /// SaveChanges it can be reached only through the context's ObjectStateManager.
        /// </summary>
        public ObjectSet<MID_STATUS_SEFAZ> MID_STATUS_SEFAZ
        {
            get
            {
                if ((_MID_STATUS_SEFAZ == null))
                {
                    _MID_STATUS_SEFAZ = base.CreateObjectSet<MID_STATUS_SEFAZ>("MID_STATUS_SEFAZ");
                }
                return _MID_STATUS_SEFAZ;
            }
        }
        private ObjectSet<MID_STATUS_SEFAZ> _MID_STATUS_SEFAZ;
    
        /// <summary>
        /// A single row that is already tracked can be found by key without a query, through
        /// GetObjectByKey or TryGetObjectByKey on the context. The EntityKey for it uses the
        /// qualified set name "MID6601.MID_PRODUTO", because keys do not pick up the default
        /// container.
        /// </summary>
        public ObjectSet<MID_PRODUTO> MID_PRODUTO
        {
            get
            {
                if ((_MID_PRODUTO == null))
                {
                    _MID_PRODUTO = base.CreateObjectSet<MID_PRODUTO>("MID_PRODUTO");
                }
                return _MID_PRODUTO;
            }
        }
        private ObjectSet<MID_PRODUTO> _MID_PRODUTO;
    
        /// <summary>
        /// Instances returned here belong to this context. Handing one to another context's AddTo
        /// or AddObject method while it is still tracked here throws InvalidOperationException, so
        /// detach it first or load it again in the other context.
        /// </summary>
        public ObjectSet<MID_CADASTRO_CERTIFICADO> MID_CADASTRO_CERTIFICADO
        {
            get
            {
                if ((_MID_CADASTRO_CERTIFICADO == null))
                {
                    _MID_CADASTRO_CERTIFICADO = base.CreateObjectSet<MID_CADASTRO_CERTIFICADO>("MID_CADASTRO_CERTIFICADO");
                }
                return _MID_CADASTRO_CERTIFICADO;
            }
        }
        private ObjectSet<MID_CADASTRO_CERTIFICADO> _MID_CADASTRO_CERTIFICADO;
    
        public ObjectSet<MID_SERVICO_DETALHE> MID_SERVICO_DETALHE
        {
            get
            {
                // Only this branch calls CreateObjectSet. After the first read the getter is a
                // plain field read, so reading the property inside a loop adds no cost.
                if ((_MID_SERVICO_DETALHE == null))
                {
                    _MID_SERVICO_DETALHE = base.CreateObjectSet<MID_SERVICO_DETALHE>("MID_SERVICO_DETALHE");
                }
                return _MID_SERVICO_DETALHE;
            }
        }
        private ObjectSet<MID_SERVICO_DETALHE> _MID_SERVICO_DETALHE;
    
        /// <summary>
        /// Reading the property after the context is disposed still returns the cached set if it
        /// was created earlier. Enumerating a query through it then throws ObjectDisposedException.
        /// </summary>
        public ObjectSet<MID_NOTA_LOTE_MOV> MID_NOTA_LOTE_MOV
        {
            get
            {
                if ((_MID_NOTA_LOTE_MOV == null))
                {
                    _MID_NOTA_LOTE_MOV = base.CreateObjectSet<MID_NOTA_LOTE_MOV>("MID_NOTA_LOTE_MOV");
                }
                return _MID_NOTA_LOTE_MOV;
            }
        }
        private ObjectSet<MID_NOTA_LOTE_MOV> _MID_NOTA_LOTE_MOV;
    
        /// <summary>
        /// Setting MergeOption on this set to OverwriteChanges or NoTracking changes how later
        /// queries through it treat rows already in memory. Because the set is cached, that setting
        /// stays in force for every later read of the property in this context. NoTracking results
        /// are not attached, so edits to them are not saved.
        /// </summary>
        public ObjectSet<MID_NOTA_LOTE_MOV_EMAIL> MID_NOTA_LOTE_MOV_EMAIL
        {
            get
            {
                if ((_MID_NOTA_LOTE_MOV_EMAIL == null))
                {
                    _MID_NOTA_LOTE_MOV_EMAIL = base.CreateObjectSet<MID_NOTA_LOTE_MOV_EMAIL>("MID_NOTA_LOTE_MOV_EMAIL");
                }
                return _MID_NOTA_LOTE_MOV_EMAIL;
            }
        }
        private ObjectSet<MID_NOTA_LOTE_MOV_EMAIL> _MID_NOTA_LOTE_MOV_EMAIL;
    
        /// <summary>
        /// A typical cycle is to read MID_NOTA with a filter, change properties of the returned
        /// entities, and call SaveChanges. The context compares tracked state and sends one update
        /// per changed entity, all inside one transaction.
        /// </summary>
        public ObjectSet<MID_NOTA> MID_NOTA
        {
            get
            {
                if ((_MID_NOTA == null))
                {
                    _MID_NOTA = base.CreateObjectSet<MID_NOTA>("MID_NOTA");
                }
                return _MID_NOTA;
            }
        }
        private ObjectSet<MID_NOTA> _MID_NOTA;
    
        /// <summary>
        /// ToTraceString on an ObjectQuery built from this set shows the store command it will
        /// send. This helps when a LINQ filter does not return the expected rows.
        /// </summary>
        public ObjectSet<MID_NOTA_CC> MID_NOTA_CC
        {
            get
            {
                if ((_MID_NOTA_CC == null))
                {
                    _MID_NOTA_CC = base.CreateObjectSet<MID_NOTA_CC>("MID_NOTA_CC");
                }
                return _MID_NOTA_CC;
            }
        }
        private ObjectSet<MID_NOTA_CC> _MID_NOTA_CC;
    
        /// <summary>
        /// Count or Any on this set runs a store query each time it is called, so checking for
        /// emptiness twice costs two round trips.
        /// </summary>
        public ObjectSet<MID_NOTA_NFC_EVENTO> MID_NOTA_NFC_EVENTO
        {
            get
            {
                if ((_MID_NOTA_NFC_EVENTO == null))
                {
                    _MID_NOTA_NFC_EVENTO = base.CreateObjectSet<MID_NOTA_NFC_EVENTO>("MID_NOTA_NFC_EVENTO");
                }
                return _MID_NOTA_NFC_EVENTO;
            }
        }
        private ObjectSet<MID_NOTA_NFC_EVENTO> _MID_NOTA_NFC_EVENTO;
    
        /// <summary>
        /// Rows loaded through this set stay in the context's state manager until the context is
        /// disposed or they are detached. A long-lived context that reads many rows therefore keeps
        /// all of them in memory.
        /// </summary>
        public ObjectSet<MID_PROCESSO_SERVIDOR_LOG> MID_PROCESSO_SERVIDOR_LOG
        {
            get
            {
                if ((_MID_PROCESSO_SERVIDOR_LOG == null))
                {
                    _MID_PROCESSO_SERVIDOR_LOG = base.CreateObjectSet<MID_PROCESSO_SERVIDOR_LOG>("MID_PROCESSO_SERVIDOR_LOG");
                }
                return _MID_PROCESSO_SERVIDOR_LOG;
            }
        }
        private ObjectSet<MID_PROCESSO_SERVIDOR_LOG> _MID_PROCESSO_SERVIDOR_LOG;
    
        /// <summary>
        /// Deleting a loaded row goes through DeleteObject on this set or on the context. The
        /// object stays reachable in memory in Deleted state until SaveChanges removes the row from
        /// the database.
        /// </summary>
        public ObjectSet<MID_NOTA_LOTE> MID_NOTA_LOTE
        {
            get
            {
                if ((_MID_NOTA_LOTE == null))
                {
                    _MID_NOTA_LOTE = base.CreateObjectSet<MID_NOTA_LOTE>("MID_NOTA_LOTE");
                }
                return _MID_NOTA_LOTE;
            }
        }
        private ObjectSet<MID_NOTA_LOTE> _MID_NOTA_LOTE;
    
        public ObjectSet<MID_NOTA_NFC> MID_NOTA_NFC
        {
            get
            {
                if ((_MID_NOTA_NFC == null))
                {
                    _MID_NOTA_NFC = base.CreateObjectSet<MID_NOTA_NFC>("MID_NOTA_NFC");
                }
                return _MID_NOTA_NFC;
            }
        }
        private ObjectSet<MID_NOTA_NFC> _MID_NOTA_NFC;
    
        /// <summary>
        /// Like the other set properties, this one never returns null: the first read either
        /// creates the set or throws.
        /// </summary>
        public ObjectSet<MID_NOTA_NFE_LOG> MID_NOTA_NFE_LOG
        {
            get
            {
                if ((_MID_NOTA_NFE_LOG == null))
                {
                    _MID_NOTA_NFE_LOG = base.CreateObjectSet<MID_NOTA_NFE_LOG>("MID_NOTA_NFE_LOG");
                }
                return _MID_NOTA_NFE_LOG;
            }
        }
        private ObjectSet<MID_NOTA_NFE_LOG> _MID_NOTA_NFE_LOG;
    
        /// <summary>
        /// Code outside this class reaches the set only through this getter, because the backing
        /// field is private. This keeps the single-creation rule in one place.
        /// </summary>
        public ObjectSet<MID_NOTA_NFE_EVENTO> MID_NOTA_NFE_EVENTO
        {
            get
            {
                if ((_MID_NOTA_NFE_EVENTO == null))
                {
                    _MID_NOTA_NFE_EVENTO = base.CreateObjectSet<MID_NOTA_NFE_EVENTO>("MID_NOTA_NFE_EVENTO");
                }
                return _MID_NOTA_NFE_EVENTO;
            }
        }
        private ObjectSet<MID_NOTA_NFE_EVENTO> _MID_NOTA_NFE_EVENTO;
    
        /// <summary>
        /// On an empty result, First on a query through this set throws InvalidOperationException,
        /// while FirstOrDefault returns null. Single also throws when more than one row matches.
        /// </summary>
        public ObjectSet<MID_CADASTRO_PRODUTO> MID_CADASTRO_PRODUTO
        {
            get
            {
                if ((_MID_CADASTRO_PRODUTO == null))
                {
                    _MID_CADASTRO_PRODUTO = base.CreateObjectSet<MID_CADASTRO_PRODUTO>("MID_CADASTRO_PRODUTO");
                }
                return _MID_CADASTRO_PRODUTO;
            }
        }
        private ObjectSet<MID_CADASTRO_PRODUTO> _MID_CADASTRO_PRODUTO;
    
        /// <summary>
        /// Sets are created on demand, so a context that reads only one or two properties never
        /// builds the others. The cost of the many properties in this class is paid only for those
        /// that are read.
        /// </summary>
        public ObjectSet<MID_DOWNLOAD> MID_DOWNLOAD
        {
            get
            {
                if ((_MID_DOWNLOAD == null))
                {
                    _MID_DOWNLOAD = base.CreateObjectSet<MID_DOWNLOAD>("MID_DOWNLOAD");
                }
                return _MID_DOWNLOAD;
            }
        }
        private ObjectSet<MID_DOWNLOAD> _MID_DOWNLOAD;
    
        /// <summary>
        /// For example, suppose two methods share one context and both read context.MID_SERVICO.
        /// The second read finds _MID_SERVICO already set and skips CreateObjectSet, so both
        /// methods query and add through one ObjectSet instance.
        /// </summary>
        public ObjectSet<MID_SERVICO> MID_SERVICO
        {
            get
            {
                if ((_MID_SERVICO == null))
                {
                    _MID_SERVICO = base.CreateObjectSet<MID_SERVICO>("MID_SERVICO");
                }
                return _MID_SERVICO;
            }
        }
        private ObjectSet<MID_SERVICO> _MID_SERVICO;
    
        /// <summary>
        /// Lazy loading from entities in this set needs the context alive. If a caller disposes the
        /// context and then reads a navigation property that was never loaded, the access throws
        /// instead of querying.
        /// </summary>
        public ObjectSet<MID_FAT_GRUPO_VINCULO> MID_FAT_GRUPO_VINCULO
        {
            get
            {
                if ((_MID_FAT_GRUPO_VINCULO == null))
                {
                    _MID_FAT_GRUPO_VINCULO = base.CreateObjectSet<MID_FAT_GRUPO_VINCULO>("MID_FAT_GRUPO_VINCULO");
                }
                return _MID_FAT_GRUPO_VINCULO;
            }
        }
        private ObjectSet<MID_FAT_GRUPO_VINCULO> _MID_FAT_GRUPO_VINCULO;
    
        /// <summary>
        /// A query through this set can be joined with a query through another set of the same
        /// context in one LINQ expression, and it runs as a single store command. Sets from two
        /// different context instances cannot be combined this way.
        /// </summary>
        public ObjectSet<MID_NOTA_NFC_LOG> MID_NOTA_NFC_LOG
        {
            get
            {
                if ((_MID_NOTA_NFC_LOG == null))
                {
                    _MID_NOTA_NFC_LOG = base.CreateObjectSet<MID_NOTA_NFC_LOG>("MID_NOTA_NFC_LOG");
                }
                return _MID_NOTA_NFC_LOG;
            }
        }
        private ObjectSet<MID_NOTA_NFC_LOG> _MID_NOTA_NFC_LOG;
    
        /// <summary>
        /// Refresh on the context with RefreshMode.StoreWins reloads chosen entities from this set
        /// and overwrites their in-memory values. The default merge option does not do this on a
        /// plain requery.
        /// </summary>
        public ObjectSet<MID_NOTA_FILA> MID_NOTA_FILA
        {
            get
            {
                if ((_MID_NOTA_FILA == null))
                {
                    _MID_NOTA_FILA = base.CreateObjectSet<MID_NOTA_FILA>("MID_NOTA_FILA");
                }
                return _MID_NOTA_FILA;
            }
        }
        private ObjectSet<MID_NOTA_FILA> _MID_NOTA_FILA;
    
        public ObjectSet<MID_FAT_GRUPO> MID_FAT_GRUPO
        {
            get
            {
                if ((_MID_FAT_GRUPO == null))
                {
                    _MID_FAT_GRUPO = base.CreateObjectSet<MID_FAT_GRUPO>("MID_FAT_GRUPO");
                }
                return _MID_FAT_GRUPO;
            }
        }
        /// <summary>
        /// Holds the one ObjectSet this context hands out for the property. It is assigned only in
        /// the getter, never in a constructor.
        /// </summary>
        private ObjectSet<MID_FAT_GRUPO> _MID_FAT_GRUPO;
    
        public ObjectSet<MID_FAT_GRUPO_MOV_PRODUTO> MID_FAT_GRUPO_MOV_PRODUTO
        {
            get
            {
                if ((_MID_FAT_GRUPO_MOV_PRODUTO == null))
                {
                    _MID_FAT_GRUPO_MOV_PRODUTO = base.CreateObjectSet<MID_FAT_GRUPO_MOV_PRODUTO>("MID_FAT_GRUPO_MOV_PRODUTO");
                }
                return _MID_FAT_GRUPO_MOV_PRODUTO;
            }
        }
        private ObjectSet<MID_FAT_GRUPO_MOV_PRODUTO> _MID_FAT_GRUPO_MOV_PRODUTO;
    
        public ObjectSet<MID_FAT_GRUPO_MOV> MID_FAT_GRUPO_MOV
        {
            get
            {
                if ((_MID_FAT_GRUPO_MOV == null))
                {
                    _MID_FAT_GRUPO_MOV = base.CreateObjectSet<MID_FAT_GRUPO_MOV>("MID_FAT_GRUPO_MOV");
                }
                return _MID_FAT_GRUPO_MOV;
            }
        }
        private ObjectSet<MID_FAT_GRUPO_MOV> _MID_FAT_GRUPO_MOV;
    
        /// <summary>
        /// If the model marks a key as generated by the database, added entities get their real key
        /// values only after SaveChanges. Until then the context tracks them under temporary keys,
        /// so key values read right after AddObject are not final.
        /// </summary>
        public ObjectSet<MID_FAT_GRUPO_MOV_EMISSOR_ITEM> MID_FAT_GRUPO_MOV_EMISSOR_ITEM
        {
            get
            {
                if ((_MID_FAT_GRUPO_MOV_EMISSOR_ITEM == null))
                {
                    _MID_FAT_GRUPO_MOV_EMISSOR_ITEM = base.CreateObjectSet<MID_FAT_GRUPO_MOV_EMISSOR_ITEM>("MID_FAT_GRUPO_MOV_EMISSOR_ITEM");
                }
                return _MID_FAT_GRUPO_MOV_EMISSOR_ITEM;
            }
        }
        private ObjectSet<MID_FAT_GRUPO_MOV_EMISSOR_ITEM> _MID_FAT_GRUPO_MOV_EMISSOR_ITEM;
    
        /// <summary>
        /// Attach on this set adds an existing entity in Unchanged state instead of Added, so
        /// SaveChanges writes nothing for it until a property changes. AddObject would instead try
        /// to insert it as a new row.
        /// </summary>
        public ObjectSet<MID_NOTA_LOTE_DELETE> MID_NOTA_LOTE_DELETE
        {
            get
            {
                if ((_MID_NOTA_LOTE_DELETE == null))
                {
                    _MID_NOTA_LOTE_DELETE = base.CreateObjectSet<MID_NOTA_LOTE_DELETE>("MID_NOTA_LOTE_DELETE");
                }
                return _MID_NOTA_LOTE_DELETE;
            }
        }
        private ObjectSet<MID_NOTA_LOTE_DELETE> _MID_NOTA_LOTE_DELETE;
    
        /// <summary>
        /// ApplyCurrentValues on this set copies values from a detached object onto the tracked
        /// entity with the same key, which is then marked Modified. It throws if no entity with
        /// that key is tracked.
        /// </summary>
        public ObjectSet<MID_CERTIFICADO> MID_CERTIFICADO
        {
            get
            {
                if ((_MID_CERTIFICADO == null))
                {
                    _MID_CERTIFICADO = base.CreateObjectSet<MID_CERTIFICADO>("MID_CERTIFICADO");
                }
                return _MID_CERTIFICADO;
            }
        }
        private ObjectSet<MID_CERTIFICADO> _MID_CERTIFICADO;
    
        /// <summary>
        /// Results projected with Select into anonymous types are not tracked, so changes to them
        /// are never saved. Only whole entities returned by the set take part in SaveChanges.
        /// </summary>
        public ObjectSet<MID_NOTA_NFE> MID_NOTA_NFE
        {
            get
            {
                if ((_MID_NOTA_NFE == null))
                {
                    _MID_NOTA_NFE = base.CreateObjectSet<MID_NOTA_NFE>("MID_NOTA_NFE");
                }
                return _MID_NOTA_NFE;
            }
        }
        private ObjectSet<MID_NOTA_NFE> _MID_NOTA_NFE;
    
        public ObjectSet<MID_FAT_GRUPO_MOV_EMISSOR> MID_FAT_GRUPO_MOV_EMISSOR
        {
            get
            {
                if ((_MID_FAT_GRUPO_MOV_EMISSOR == null))
                {
                    _MID_FAT_GRUPO_MOV_EMISSOR = base.CreateObjectSet<MID_FAT_GRUPO_MOV_EMISSOR>("MID_FAT_GRUPO_MOV_EMISSOR");
                }
                return _MID_FAT_GRUPO_MOV_EMISSOR;
            }
        }
        private ObjectSet<MID_FAT_GRUPO_MOV_EMISSOR> _MID_FAT_GRUPO_MOV_EMISSOR;
    
        /// <summary>
        /// Execute with a MergeOption runs the set as a query and returns an ObjectResult. That
        /// result can be enumerated only once; a second pass throws.
        /// </summary>
        public ObjectSet<MID_PROCESSO_SERVIDOR_AGENDA> MID_PROCESSO_SERVIDOR_AGENDA
        {
            get
            {
                if ((_MID_PROCESSO_SERVIDOR_AGENDA == null))
                {
                    _MID_PROCESSO_SERVIDOR_AGENDA = base.CreateObjectSet<MID_PROCESSO_SERVIDOR_AGENDA>("MID_PROCESSO_SERVIDOR_AGENDA");
                }
                return _MID_PROCESSO_SERVIDOR_AGENDA;
            }
        }
        private ObjectSet<MID_PROCESSO_SERVIDOR_AGENDA> _MID_PROCESSO_SERVIDOR_AGENDA;
    
        /// <summary>
        /// A query through the set opens the context's connection if it is closed and closes it
        /// again once results are consumed. The exception is a connection the caller opened
        /// explicitly, which stays open.
        /// </summary>
        public ObjectSet<MID_TOKEN> MID_TOKEN
        {
            get
            {
                if ((_MID_TOKEN == null))
                {
                    _MID_TOKEN = base.CreateObjectSet<MID_TOKEN>("MID_TOKEN");
                }
                return _MID_TOKEN;
            }
        }
        private ObjectSet<MID_TOKEN> _MID_TOKEN;
    
        /// <summary>
        /// Paging with Skip needs an OrderBy first. Without one, LINQ to Entities rejects the query
        /// with NotSupportedException when it is enumerated.
        /// </summary>
        public ObjectSet<MID_PROCESSO_PRODUTO> MID_PROCESSO_PRODUTO
        {
            get
            {
                if ((_MID_PROCESSO_PRODUTO == null))
                {
                    _MID_PROCESSO_PRODUTO = base.CreateObjectSet<MID_PROCESSO_PRODUTO>("MID_PROCESSO_PRODUTO");
                }
                return _MID_PROCESSO_PRODUTO;
            }
        }
        private ObjectSet<MID_PROCESSO_PRODUTO> _MID_PROCESSO_PRODUTO;
    
        public ObjectSet<MID_CADASTRO_PRODUTO_EMAIL> MID_CADASTRO_PRODUTO_EMAIL
        {
            get
            {
                if ((_MID_CADASTRO_PRODUTO_EMAIL == null))
                {
                    _MID_CADASTRO_PRODUTO_EMAIL = base.CreateObjectSet<MID_CADASTRO_PRODUTO_EMAIL>("MID_CADASTRO_PRODUTO_EMAIL");
                }
                return _MID_CADASTRO_PRODUTO_EMAIL;
            }
        }
        private ObjectSet<MID_CADASTRO_PRODUTO_EMAIL> _MID_CADASTRO_PRODUTO_EMAIL;
    
        /// <summary>
        /// Local variables captured in a query on this set are read when the query is enumerated,
        /// not when it is built. Changing such a variable between building and enumerating changes
        /// the rows returned.
        /// </summary>
        public ObjectSet<MID_STATUS_SEFAZ_PRODUTO> MID_STATUS_SEFAZ_PRODUTO
        {
            get
            {
                if ((_MID_STATUS_SEFAZ_PRODUTO == null))
                {
                    _MID_STATUS_SEFAZ_PRODUTO = base.CreateObjectSet<MID_STATUS_SEFAZ_PRODUTO>("MID_STATUS_SEFAZ_PRODUTO");
                }
                return _MID_STATUS_SEFAZ_PRODUTO;
            }
        }
        private ObjectSet<MID_STATUS_SEFAZ_PRODUTO> _MID_STATUS_SEFAZ_PRODUTO;
    
        /// <summary>
        /// SaveChanges wraps all pending work from every set of this context in one transaction. If
        /// writing any entity fails, changes queued through this set are rolled back with the rest.
        /// </summary>
        public ObjectSet<MID_NOTA_ENTRADA_EVENTO> MID_NOTA_ENTRADA_EVENTO
        {
            get
            {
                if ((_MID_NOTA_ENTRADA_EVENTO == null))
                {
                    _MID_NOTA_ENTRADA_EVENTO = base.CreateObjectSet<MID_NOTA_ENTRADA_EVENTO>("MID_NOTA_ENTRADA_EVENTO");
                }
                return _MID_NOTA_ENTRADA_EVENTO;
            }
        }
        private ObjectSet<MID_NOTA_ENTRADA_EVENTO> _MID_NOTA_ENTRADA_EVENTO;
    
        /// <summary>
        /// The context resolves identity, so two queries through this set that both return a row
        /// with the same key give back the same object, not two copies.
        /// </summary>
        public ObjectSet<MID_CLIENT_PRODUTO> MID_CLIENT_PRODUTO
        {
            get
            {
                if ((_MID_CLIENT_PRODUTO == null))
                {
                    _MID_CLIENT_PRODUTO = base.CreateObjectSet<MID_CLIENT_PRODUTO>("MID_CLIENT_PRODUTO");
                }
                return _MID_CLIENT_PRODUTO;
            }
        }
        private ObjectSet<MID_CLIENT_PRODUTO> _MID_CLIENT_PRODUTO;
    
        /// <summary>
        /// The set's EntitySet property exposes its metadata, including the name passed to
        /// CreateObjectSet. This lets a maintainer confirm at run time that the name matches the
        /// model.
        /// </summary>
        public ObjectSet<MID_NOTA_ENTRADA_LOG> MID_NOTA_ENTRADA_LOG
        {
            get
            {
                if ((_MID_NOTA_ENTRADA_LOG == null))
                {
                    _MID_NOTA_ENTRADA_LOG = base.CreateObjectSet<MID_NOTA_ENTRADA_LOG>("MID_NOTA_ENTRADA_LOG");
                }
                return _MID_NOTA_ENTRADA_LOG;
            }
        }
        private ObjectSet<MID_NOTA_ENTRADA_LOG> _MID_NOTA_ENTRADA_LOG;
    
        public ObjectSet<MID_CLIENT_CONFIG> MID_CLIENT_CONFIG
        {
            get
            {
                if ((_MID_CLIENT_CONFIG == null))
                {
                    _MID_CLIENT_CONFIG = base.CreateObjectSet<MID_CLIENT_CONFIG>("MID_CLIENT_CONFIG");
                }
                return _MID_CLIENT_CONFIG;
            }
        }
        private ObjectSet<MID_CLIENT_CONFIG> _MID_CLIENT_CONFIG;
    
        /// <summary>
        /// A foreach directly over this property, with no filter, reads every row of the set into
        /// tracked objects. This can be large for a long-lived table.
        /// </summary>
        public ObjectSet<MID_EMAIL_ENTRADA> MID_EMAIL_ENTRADA
        {
            get
            {
                if ((_MID_EMAIL_ENTRADA == null))
                {
                    _MID_EMAIL_ENTRADA = base.CreateObjectSet<MID_EMAIL_ENTRADA>("MID_EMAIL_ENTRADA");
                }
                return _MID_EMAIL_ENTRADA;
            }
        }
        private ObjectSet<MID_EMAIL_ENTRADA> _MID_EMAIL_ENTRADA;
    
        public ObjectSet<MID_PRODUTO_UF> MID_PRODUTO_UF
        {
            get
            {
                if ((_MID_PRODUTO_UF == null))
                {
                    _MID_PRODUTO_UF = base.CreateObjectSet<MID_PRODUTO_UF>("MID_PRODUTO_UF");
                }
                return _MID_PRODUTO_UF;
            }
        }
        private ObjectSet<MID_PRODUTO_UF> _MID_PRODUTO_UF;
    
        /// <summary>
        /// String comparisons in a Where clause on this set are evaluated by the database. They
        /// therefore follow its collation rather than C# string rules, for example on case.
        /// </summary>
        public ObjectSet<MID_CLIENT_CONFIG_CADASTRO> MID_CLIENT_CONFIG_CADASTRO
        {
            get
            {
                if ((_MID_CLIENT_CONFIG_CADASTRO == null))
                {
                    _MID_CLIENT_CONFIG_CADASTRO = base.CreateObjectSet<MID_CLIENT_CONFIG_CADASTRO>("MID_CLIENT_CONFIG_CADASTRO");
                }
                return _MID_CLIENT_CONFIG_CADASTRO;
            }
        }
        private ObjectSet<MID_CLIENT_CONFIG_CADASTRO> _MID_CLIENT_CONFIG_CADASTRO;
    
        public ObjectSet<MID_CLIENT_CONFIG_AGENDA> MID_CLIENT_CONFIG_AGENDA
        {
            get
            {
                if ((_MID_CLIENT_CONFIG_AGENDA == null))
                {
                    _MID_CLIENT_CONFIG_AGENDA = base.CreateObjectSet<MID_CLIENT_CONFIG_AGENDA>("MID_CLIENT_CONFIG_AGENDA");
                }
                return _MID_CLIENT_CONFIG_AGENDA;
            }
        }
        private ObjectSet<MID_CLIENT_CONFIG_AGENDA> _MID_CLIENT_CONFIG_AGENDA;
    
        /// <summary>
        /// Contains on a local collection inside a Where clause translates into a store membership
        /// test. Very large local collections produce correspondingly large commands.
        /// </summary>
        public ObjectSet<MID_PROCESSO> MID_PROCESSO
        {
            get
            {
                if ((_MID_PROCESSO == null))
                {
                    _MID_PROCESSO = base.CreateObjectSet<MID_PROCESSO>("MID_PROCESSO");
                }
                return _MID_PROCESSO;
            }
        }
        private ObjectSet<MID_PROCESSO> _MID_PROCESSO;
    
        public ObjectSet<MID_PROCESSO_SERVIDOR> MID_PROCESSO_SERVIDOR
        {
            get
            {
                if ((_MID_PROCESSO_SERVIDOR == null))
                {
                    _MID_PROCESSO_SERVIDOR = base.CreateObjectSet<MID_PROCESSO_SERVIDOR>("MID_PROCESSO_SERVIDOR");
                }
                return _MID_PROCESSO_SERVIDOR;
            }
        }
        private ObjectSet<MID_PROCESSO_SERVIDOR> _MID_PROCESSO_SERVIDOR;
    
        /// <summary>
        /// Sum over an empty query on a non-nullable numeric property throws
        /// InvalidOperationException, because the store returns null. Casting the property to its
        /// nullable type before summing yields null instead.
        /// </summary>
        public ObjectSet<MID_PROCESSO_SERVIDOR_CADASTRO> MID_PROCESSO_SERVIDOR_CADASTRO
        {
            get
            {
                if ((_MID_PROCESSO_SERVIDOR_CADASTRO == null))
                {
                    _MID_PROCESSO_SERVIDOR_CADASTRO = base.CreateObjectSet<MID_PROCESSO_SERVIDOR_CADASTRO>("MID_PROCESSO_SERVIDOR_CADASTRO");
                }
                return _MID_PROCESSO_SERVIDOR_CADASTRO;
            }
        }
        private ObjectSet<MID_PROCESSO_SERVIDOR_CADASTRO> _MID_PROCESSO_SERVIDOR_CADASTRO;
    
        public ObjectSet<MID_NOTA_ENTRADA> MID_NOTA_ENTRADA
        {
            get
            {
                if ((_MID_NOTA_ENTRADA == null))
                {
                    _MID_NOTA_ENTRADA = base.CreateObjectSet<MID_NOTA_ENTRADA>("MID_NOTA_ENTRADA");
                }
                return _MID_NOTA_ENTRADA;
            }
        }
        private ObjectSet<MID_NOTA_ENTRADA> _MID_NOTA_ENTRADA;
    
        /// <summary>
        /// Detaching an entity obtained here, through Detach on the context, stops its change
        /// tracking and its lazy loading. Later edits to it are not saved unless it is attached
        /// again.
        /// </summary>
        public ObjectSet<MID_NOTA_NFS_EVENTO> MID_NOTA_NFS_EVENTO
        {
            get
            {
                if ((_MID_NOTA_NFS_EVENTO == null))
                {
                    _MID_NOTA_NFS_EVENTO = base.CreateObjectSet<MID_NOTA_NFS_EVENTO>("MID_NOTA_NFS_EVENTO");
                }
                return _MID_NOTA_NFS_EVENTO;
            }
        }
        private ObjectSet<MID_NOTA_NFS_EVENTO> _MID_NOTA_NFS_EVENTO;
    
        public ObjectSet<MID_NOTA_NFS_LOG> MID_NOTA_NFS_LOG
        {
            get
            {
                if ((_MID_NOTA_NFS_LOG == null))
                {
                    _MID_NOTA_NFS_LOG = base.CreateObjectSet<MID_NOTA_NFS_LOG>("MID_NOTA_NFS_LOG");
                }
                return _MID_NOTA_NFS_LOG;
            }
        }
        private ObjectSet<MID_NOTA_NFS_LOG> _MID_NOTA_NFS_LOG;
    
        /// <summary>
        /// If the model marks a property with Fixed concurrency mode, SaveChanges throws
        /// OptimisticConcurrencyException when the row changed in the database after it was read
        /// through this set.
        /// </summary>
        public ObjectSet<MID_SERVIDOR> MID_SERVIDOR
        {
            get
            {
                if ((_MID_SERVIDOR == null))
                {
                    _MID_SERVIDOR = base.CreateObjectSet<MID_SERVIDOR>("MID_SERVIDOR");
                }
                return _MID_SERVIDOR;
            }
        }
        private ObjectSet<MID_SERVIDOR> _MID_SERVIDOR;
    
        public ObjectSet<MID_NOTA_NFS> MID_NOTA_NFS
        {
            get
            {
                if ((_MID_NOTA_NFS == null))
                {
                    _MID_NOTA_NFS = base.CreateObjectSet<MID_NOTA_NFS>("MID_NOTA_NFS");
                }
                return _MID_NOTA_NFS;
            }
        }
        private ObjectSet<MID_NOTA_NFS> _MID_NOTA_NFS;
    
        /// <summary>
        /// Entity SQL passed to CreateQuery can name this set as MID_CLIENT without a container
        /// prefix, because the constructors set the default container. The fully qualified form
        /// MID6601.MID_CLIENT also resolves.
        /// </summary>
        public ObjectSet<MID_CLIENT> MID_CLIENT
        {
            get
            {
                if ((_MID_CLIENT == null))
                {
                    _MID_CLIENT = base.CreateObjectSet<MID_CLIENT>("MID_CLIENT");
                }
                return _MID_CLIENT;
            }
        }
        private ObjectSet<MID_CLIENT> _MID_CLIENT;
    
        public ObjectSet<MID_TOKEN_CADASTRO> MID_TOKEN_CADASTRO
        {
            get
            {
                if ((_MID_TOKEN_CADASTRO == null))
                {
                    _MID_TOKEN_CADASTRO = base.CreateObjectSet<MID_TOKEN_CADASTRO>("MID_TOKEN_CADASTRO");
                }
                return _MID_TOKEN_CADASTRO;
            }
        }
        private ObjectSet<MID_TOKEN_CADASTRO> _MID_TOKEN_CADASTRO;
    
        /// <summary>
        /// Each query built on this set is independent. Filtering the cached set never modifies it,
        /// so the same property can be the root of many unrelated queries in one context.
        /// </summary>
        public ObjectSet<MID_LOG> MID_LOG
        {
            get
            {
                if ((_MID_LOG == null))
                {
                    _MID_LOG = base.CreateObjectSet<MID_LOG>("MID_LOG");
                }
                return _MID_LOG;
            }
        }
        private ObjectSet<MID_LOG> _MID_LOG;
    
        public ObjectSet<MID_XSD> MID_XSD
        {
            get
            {
                if ((_MID_XSD == null))
                {
                    _MID_XSD = base.CreateObjectSet<MID_XSD>("MID_XSD");
                }
                return _MID_XSD;
            }
        }
        private ObjectSet<MID_XSD> _MID_XSD;
    
        /// <summary>
        /// LongCount exists for counts beyond the range of int. Count on this set returns int and
        /// fails on a result too large for that type.
        /// </summary>
        public ObjectSet<MID_XSD_CONTEUDO> MID_XSD_CONTEUDO
        {
            get
            {
                if ((_MID_XSD_CONTEUDO == null))
                {
                    _MID_XSD_CONTEUDO = base.CreateObjectSet<MID_XSD_CONTEUDO>("MID_XSD_CONTEUDO");
                }
                return _MID_XSD_CONTEUDO;
            }
        }
        private ObjectSet<MID_XSD_CONTEUDO> _MID_XSD_CONTEUDO;
    
        public ObjectSet<MID_PROCESSO_SERVIDOR_ESTADO> MID_PROCESSO_SERVIDOR_ESTADO
        {
            get
            {
                if ((_MID_PROCESSO_SERVIDOR_ESTADO == null))
                {
                    _MID_PROCESSO_SERVIDOR_ESTADO = base.CreateObjectSet<MID_PROCESSO_SERVIDOR_ESTADO>("MID_PROCESSO_SERVIDOR_ESTADO");
                }
                return _MID_PROCESSO_SERVIDOR_ESTADO;
            }
        }
        private ObjectSet<MID_PROCESSO_SERVIDOR_ESTADO> _MID_PROCESSO_SERVIDOR_ESTADO;
    
        /// <summary>
        /// An exception thrown from CreateObjectSet on a first read leaves the backing field null.
        /// The next read calls CreateObjectSet again rather than returning a half-built set.
        /// </summary>
        public ObjectSet<MID_DISTRIBUICAO_DFE> MID_DISTRIBUICAO_DFE
        {
            get
            {
                if ((_MID_DISTRIBUICAO_DFE == null))
                {
                    _MID_DISTRIBUICAO_DFE = base.CreateObjectSet<MID_DISTRIBUICAO_DFE>("MID_DISTRIBUICAO_DFE");
                }
                return _MID_DISTRIBUICAO_DFE;
            }
        }
        private ObjectSet<MID_DISTRIBUICAO_DFE> _MID_DISTRIBUICAO_DFE;
    
        public ObjectSet<MID_SOLUCAO> MID_SOLUCAO
        {
            get
            {
                if ((_MID_SOLUCAO == null))
                {
                    _MID_SOLUCAO = base.CreateObjectSet<MID_SOLUCAO>("MID_SOLUCAO");
                }
                return _MID_SOLUCAO;
            }
        }
        private ObjectSet<MID_SOLUCAO> _MID_SOLUCAO;
    
        /// <summary>
        /// Because the set is shared for the life of the context, code that reads it in several
        /// places sees every entity tracked earlier in the same unit of work, including those
        /// changed but not yet saved.
        /// </summary>
        public ObjectSet<MID_URL> MID_URL
        {
            get
            {
                if ((_MID_URL == null))
                {
                    _MID_URL = base.CreateObjectSet<MID_URL>("MID_URL");
                }
                return _MID_URL;
            }
        }
        private ObjectSet<MID_URL> _MID_URL;
    
        public ObjectSet<MID_URL_SOLUCAO> MID_URL_SOLUCAO
        {
            get
            {
                if ((_MID_URL_SOLUCAO == null))
                {
                    _MID_URL_SOLUCAO = base.CreateObjectSet<MID_URL_SOLUCAO>("MID_URL_SOLUCAO");
                }
                return _MID_URL_SOLUCAO;
            }
        }
        private ObjectSet<MID_URL_SOLUCAO> _MID_URL_SOLUCAO;
    
        /// <summary>
        /// Deleting a row loaded here before its dependents are handled can make SaveChanges throw
        /// UpdateException, if the database enforces a foreign key and the model declares no
        /// cascade.
        /// </summary>
        public ObjectSet<MID_CADASTRO_URL> MID_CADASTRO_URL
        {
            get
            {
                if ((_MID_CADASTRO_URL == null))
                {
                    _MID_CADASTRO_URL = base.CreateObjectSet<MID_CADASTRO_URL>("MID_CADASTRO_URL");
                }
                return _MID_CADASTRO_URL;
            }
        }
        private ObjectSet<MID_CADASTRO_URL> _MID_CADASTRO_URL;
    
        public ObjectSet<TCS_PARAMETRO> TCS_PARAMETRO
        {
            get
            {
                if ((_TCS_PARAMETRO == null))
                {
                    _TCS_PARAMETRO = base.CreateObjectSet<TCS_PARAMETRO>("TCS_PARAMETRO");
                }
                return _TCS_PARAMETRO;
            }
        }
        private ObjectSet<TCS_PARAMETRO> _TCS_PARAMETRO;
    
        /// <summary>
        /// Entities read here and changed in memory remain Modified until SaveChanges succeeds. If
        /// the context is disposed first, those changes are discarded without any error.
        /// </summary>
        public ObjectSet<TCS_PARAMETRO_VALOR> TCS_PARAMETRO_VALOR
        {
            get
            {
                if ((_TCS_PARAMETRO_VALOR == null))
                {
                    _TCS_PARAMETRO_VALOR = base.CreateObjectSet<TCS_PARAMETRO_VALOR>("TCS_PARAMETRO_VALOR");
                }
                return _TCS_PARAMETRO_VALOR;
            }
        }
        private ObjectSet<TCS_PARAMETRO_VALOR> _TCS_PARAMETRO_VALOR;
    
        public ObjectSet<MID_HISTORICO_CONSULTA> MID_HISTORICO_CONSULTA
        {
            get
            {
                if ((_MID_HISTORICO_CONSULTA == null))
                {
                    _MID_HISTORICO_CONSULTA = base.CreateObjectSet<MID_HISTORICO_CONSULTA>("MID_HISTORICO_CONSULTA");
                }
                return _MID_HISTORICO_CONSULTA;
            }
        }
        private ObjectSet<MID_HISTORICO_CONSULTA> _MID_HISTORICO_CONSULTA;
    
        /// <summary>
        /// ExecuteStoreQuery and ExecuteStoreCommand on the context bypass this set entirely. Rows
        /// they change in the database are not reflected in objects already tracked through it
        /// until those objects are refreshed.
        /// </summary>
        public ObjectSet<MID_CONSULTA_SEFAZ_LOG> MID_CONSULTA_SEFAZ_LOG
        {
            get
            {
                if ((_MID_CONSULTA_SEFAZ_LOG == null))
                {
                    _MID_CONSULTA_SEFAZ_LOG = base.CreateObjectSet<MID_CONSULTA_SEFAZ_LOG>("MID_CONSULTA_SEFAZ_LOG");
                }
                return _MID_CONSULTA_SEFAZ_LOG;
            }
        }
        private ObjectSet<MID_CONSULTA_SEFAZ_LOG> _MID_CONSULTA_SEFAZ_LOG;
    
        public ObjectSet<MID_ERRO_EMAIL_ESPERADO> MID_ERRO_EMAIL_ESPERADO
        {
            get
            {
                if ((_MID_ERRO_EMAIL_ESPERADO == null))
                {
                    _MID_ERRO_EMAIL_ESPERADO = base.CreateObjectSet<MID_ERRO_EMAIL_ESPERADO>("MID_ERRO_EMAIL_ESPERADO");
                }
                return _MID_ERRO_EMAIL_ESPERADO;
            }
        }
        private ObjectSet<MID_ERRO_EMAIL_ESPERADO> _MID_ERRO_EMAIL_ESPERADO;
    
        /// <summary>
        /// AsEnumerable on a query through this set ends translation at that point. Later operators
        /// then run in memory over every row the store returned, not as part of the store command.
        /// </summary>
        public ObjectSet<MID_NOTAS_REJEITADAS_LOG> MID_NOTAS_REJEITADAS_LOG
        {
            get
            {
                if ((_MID_NOTAS_REJEITADAS_LOG == null))
                {
                    _MID_NOTAS_REJEITADAS_LOG = base.CreateObjectSet<MID_NOTAS_REJEITADAS_LOG>("MID_NOTAS_REJEITADAS_LOG");
                }
                return _MID_NOTAS_REJEITADAS_LOG;
            }
        }
        private ObjectSet<MID_NOTAS_REJEITADAS_LOG> _MID_NOTAS_REJEITADAS_LOG;
    
        public ObjectSet<MID_PDV> MID_PDV
        {
            get
            {
                if ((_MID_PDV == null))
                {
                    _MID_PDV = base.CreateObjectSet<MID_PDV>("MID_PDV");
                }
                return _MID_PDV;
            }
        }
        private ObjectSet<MID_PDV> _MID_PDV;
    
        /// <summary>
        /// Queries through this set and through the other sets of this context share one state
        /// manager. An entity loaded through any of them is visible to relationship fix-up for
        /// entities loaded through the others.
        /// </summary>
        public ObjectSet<MID_INTEGRACAO_SERVICO> MID_INTEGRACAO_SERVICO
        {
            get
            {
                if ((_MID_INTEGRACAO_SERVICO == null))
                {
                    _MID_INTEGRACAO_SERVICO = base.CreateObjectSet<MID_INTEGRACAO_SERVICO>("MID_INTEGRACAO_SERVICO");
                }
                return _MID_INTEGRACAO_SERVICO;
            }
        }
        private ObjectSet<MID_INTEGRACAO_SERVICO> _MID_INTEGRACAO_SERVICO;
    
        public ObjectSet<TCS_INTEGRACAO_PARAMETRO> TCS_INTEGRACAO_PARAMETRO
        {
            get
            {
                if ((_TCS_INTEGRACAO_PARAMETRO == null))
                {
                    _TCS_INTEGRACAO_PARAMETRO = base.CreateObjectSet<TCS_INTEGRACAO_PARAMETRO>("TCS_INTEGRACAO_PARAMETRO");
                }
                return _TCS_INTEGRACAO_PARAMETRO;
            }
        }
        private ObjectSet<TCS_INTEGRACAO_PARAMETRO> _TCS_INTEGRACAO_PARAMETRO;
    
        /// <summary>
        /// A filter here that compares against a non-constant expression is re-evaluated on each
        /// enumeration. Caching the results is up to the caller.
        /// </summary>
        public ObjectSet<MID_CADASTRO_LOGO> MID_CADASTRO_LOGO
        {
            get
            {
                if ((_MID_CADASTRO_LOGO == null))
                {
                    _MID_CADASTRO_LOGO = base.CreateObjectSet<MID_CADASTRO_LOGO>("MID_CADASTRO_LOGO");
                }
                return _MID_CADASTRO_LOGO;
            }
        }
        private ObjectSet<MID_CADASTRO_LOGO> _MID_CADASTRO_LOGO;
    
        public ObjectSet<MID_SAT> MID_SAT
        {
            get
            {
                if ((_MID_SAT == null))
                {
                    _MID_SAT = base.CreateObjectSet<MID_SAT>("MID_SAT");
                }
                return _MID_SAT;
            }
        }
        private ObjectSet<MID_SAT> _MID_SAT;
    
        /// <summary>
        /// Objects of this set attached through Attach must carry their key values. Without them,
        /// the context cannot tell which row they stand for.
        /// </summary>
        public ObjectSet<MID_SAT_PROCESSAR> MID_SAT_PROCESSAR
        {
            get
            {
                if ((_MID_SAT_PROCESSAR == null))
                {
                    _MID_SAT_PROCESSAR = base.CreateObjectSet<MID_SAT_PROCESSAR>("MID_SAT_PROCESSAR");
                }
                return _MID_SAT_PROCESSAR;
            }
        }
        private ObjectSet<MID_SAT_PROCESSAR> _MID_SAT_PROCESSAR;
    
        public ObjectSet<MID_SAT_PROCESSAR_MOV> MID_SAT_PROCESSAR_MOV
        {
            get
            {
                if ((_MID_SAT_PROCESSAR_MOV == null))
                {
                    _MID_SAT_PROCESSAR_MOV = base.CreateObjectSet<MID_SAT_PROCESSAR_MOV>("MID_SAT_PROCESSAR_MOV");
                }
                return _MID_SAT_PROCESSAR_MOV;
            }
        }
        private ObjectSet<MID_SAT_PROCESSAR_MOV> _MID_SAT_PROCESSAR_MOV;
    
        /// <summary>
        /// Reading a whole large set through this property with the default tracking keeps every
        /// row in the state manager. A NoTracking query avoids that for read-only lookups.
        /// </summary>
        public ObjectSet<GEO_CEP> GEO_CEP
        {
            get
            {
                if ((_GEO_CEP == null))
                {
                    _GEO_CEP = base.CreateObjectSet<GEO_CEP>("GEO_CEP");
                }
                return _GEO_CEP;
            }
        }
        private ObjectSet<GEO_CEP> _GEO_CEP;
    
        public ObjectSet<MID_PARAM> MID_PARAM
        {
            get
            {
                if ((_MID_PARAM == null))
                {
                    _MID_PARAM = base.CreateObjectSet<MID_PARAM>("MID_PARAM");
                }
                return _MID_PARAM;
            }
        }
        private ObjectSet<MID_PARAM> _MID_PARAM;
    
        /// <summary>
        /// The same entity cannot be both Added through AddToMID_EXPORTA_XML_CONFIG and attached
        /// through this set's Attach. AddObject and Attach each require an object not already
        /// tracked under another state.
        /// </summary>
        public ObjectSet<MID_EXPORTA_XML_CONFIG> MID_EXPORTA_XML_CONFIG
        {
            get
            {
                if ((_MID_EXPORTA_XML_CONFIG == null))
                {
                    _MID_EXPORTA_XML_CONFIG = base.CreateObjectSet<MID_EXPORTA_XML_CONFIG>("MID_EXPORTA_XML_CONFIG");
                }
                return _MID_EXPORTA_XML_CONFIG;
            }
        }
        private ObjectSet<MID_EXPORTA_XML_CONFIG> _MID_EXPORTA_XML_CONFIG;
    
        public ObjectSet<MID_EXPORTA_XML_CONTROLE> MID_EXPORTA_XML_CONTROLE
        {
            get
            {
                if ((_MID_EXPORTA_XML_CONTROLE == null))
                {
                    _MID_EXPORTA_XML_CONTROLE = base.CreateObjectSet<MID_EXPORTA_XML_CONTROLE>("MID_EXPORTA_XML_CONTROLE");
                }
                return _MID_EXPORTA_XML_CONTROLE;
            }
        }
        private ObjectSet<MID_EXPORTA_XML_CONTROLE> _MID_EXPORTA_XML_CONTROLE;
    
        /// <summary>
        /// Calling DeleteObject on an entity that is still in Added state detaches it without any
        /// database command. Its pending insert is simply dropped.
        /// </summary>
        public ObjectSet<MID_EXPORTA_XML_INFO> MID_EXPORTA_XML_INFO
        {
            get
            {
                if ((_MID_EXPORTA_XML_INFO == null))
                {
                    _MID_EXPORTA_XML_INFO = base.CreateObjectSet<MID_EXPORTA_XML_INFO>("MID_EXPORTA_XML_INFO");
                }
                return _MID_EXPORTA_XML_INFO;
            }
        }
        private ObjectSet<MID_EXPORTA_XML_INFO> _MID_EXPORTA_XML_INFO;
    
        public ObjectSet<MID_EXPORTA_XML_MONITORACAO> MID_EXPORTA_XML_MONITORACAO
        {
            get
            {
                if ((_MID_EXPORTA_XML_MONITORACAO == null))
                {
                    _MID_EXPORTA_XML_MONITORACAO = base.CreateObjectSet<MID_EXPORTA_XML_MONITORACAO>("MID_EXPORTA_XML_MONITORACAO");
                }
                return _MID_EXPORTA_XML_MONITORACAO;
            }
        }
        private ObjectSet<MID_EXPORTA_XML_MONITORACAO> _MID_EXPORTA_XML_MONITORACAO;
    
        /// <summary>
        /// After a successful SaveChanges, entities changed through this set return to Unchanged,
        /// and store-generated values are copied back into them.
        /// </summary>
        public ObjectSet<MID_PROCESSO_SERVIDOR_GPCON> MID_PROCESSO_SERVIDOR_GPCON
        {
            get
            {
                if ((_MID_PROCESSO_SERVIDOR_GPCON == null))
                {
                    _MID_PROCESSO_SERVIDOR_GPCON = base.CreateObjectSet<MID_PROCESSO_SERVIDOR_GPCON>("MID_PROCESSO_SERVIDOR_GPCON");
                }
                return _MID_PROCESSO_SERVIDOR_GPCON;
            }
        }
        private ObjectSet<MID_PROCESSO_SERVIDOR_GPCON> _MID_PROCESSO_SERVIDOR_GPCON;
    
        public ObjectSet<MID_NOTA_LIMPEZA> MID_NOTA_LIMPEZA
        {
            get
            {
                if ((_MID_NOTA_LIMPEZA == null))
                {
                    _MID_NOTA_LIMPEZA = base.CreateObjectSet<MID_NOTA_LIMPEZA>("MID_NOTA_LIMPEZA");
                }
                return _MID_NOTA_LIMPEZA;
            }
        }
        private ObjectSet<MID_NOTA_LIMPEZA> _MID_NOTA_LIMPEZA;
    
        /// <summary>
        /// OrderBy on a query through this set is applied by the database. Rows with equal sort
        /// keys may come back in any order unless a further ThenBy breaks ties.
        /// </summary>
        public ObjectSet<MID_SOLUCAO_IP> MID_SOLUCAO_IP
        {
            get
            {
                if ((_MID_SOLUCAO_IP == null))
                {
                    _MID_SOLUCAO_IP = base.CreateObjectSet<MID_SOLUCAO_IP>("MID_SOLUCAO_IP");
                }
                return _MID_SOLUCAO_IP;
            }
        }
        private ObjectSet<MID_SOLUCAO_IP> _MID_SOLUCAO_IP;
    
        public ObjectSet<MID_INTEGRACAO_NOTA> MID_INTEGRACAO_NOTA
        {
            get
            {
                if ((_MID_INTEGRACAO_NOTA == null))
                {
                    _MID_INTEGRACAO_NOTA = base.CreateObjectSet<MID_INTEGRACAO_NOTA>("MID_INTEGRACAO_NOTA");
                }
                return _MID_INTEGRACAO_NOTA;
            }
        }
        private ObjectSet<MID_INTEGRACAO_NOTA> _MID_INTEGRACAO_NOTA;
    
        /// <summary>
        /// The element type of this set is fixed by the generic argument, so only
        /// MID_INTEGRACAO_LOG objects can be added or attached through it. Passing another type
        /// does not compile.
        /// </summary>
        public ObjectSet<MID_INTEGRACAO_LOG> MID_INTEGRACAO_LOG
        {
            get
            {
                if ((_MID_INTEGRACAO_LOG == null))
                {
                    _MID_INTEGRACAO_LOG = base.CreateObjectSet<MID_INTEGRACAO_LOG>("MID_INTEGRACAO_LOG");
                }
                return _MID_INTEGRACAO_LOG;
            }
        }
        private ObjectSet<MID_INTEGRACAO_LOG> _MID_INTEGRACAO_LOG;
    
        public ObjectSet<MID_ATUALIZA_STATUS_CFE> MID_ATUALIZA_STATUS_CFE
        {
            get
            {
                if ((_MID_ATUALIZA_STATUS_CFE == null))
                {
                    _MID_ATUALIZA_STATUS_CFE = base.CreateObjectSet<MID_ATUALIZA_STATUS_CFE>("MID_ATUALIZA_STATUS_CFE");
                }
                return _MID_ATUALIZA_STATUS_CFE;
            }
        }
        private ObjectSet<MID_ATUALIZA_STATUS_CFE> _MID_ATUALIZA_STATUS_CFE;
    
        /// <summary>
        /// Aggregate queries through this set, such as Average, run in the database and return a
        /// single value. They do not load or track any entities.
        /// </summary>
        public ObjectSet<MID_TEMPO_MEDIO_AUTORIZACAO> MID_TEMPO_MEDIO_AUTORIZACAO
        {
            get
            {
                if ((_MID_TEMPO_MEDIO_AUTORIZACAO == null))
                {
                    _MID_TEMPO_MEDIO_AUTORIZACAO = base.CreateObjectSet<MID_TEMPO_MEDIO_AUTORIZACAO>("MID_TEMPO_MEDIO_AUTORIZACAO");
                }
                return _MID_TEMPO_MEDIO_AUTORIZACAO;
            }
        }
        private ObjectSet<MID_TEMPO_MEDIO_AUTORIZACAO> _MID_TEMPO_MEDIO_AUTORIZACAO;
    
        public ObjectSet<MID_NOTA_PROCESSO_INCOMPLETO> MID_NOTA_PROCESSO_INCOMPLETO
        {
            get
            {
                if ((_MID_NOTA_PROCESSO_INCOMPLETO == null))
                {
                    _MID_NOTA_PROCESSO_INCOMPLETO = base.CreateObjectSet<MID_NOTA_PROCESSO_INCOMPLETO>("MID_NOTA_PROCESSO_INCOMPLETO");
                }
                return _MID_NOTA_PROCESSO_INCOMPLETO;
            }
        }
        private ObjectSet<MID_NOTA_PROCESSO_INCOMPLETO> _MID_NOTA_PROCESSO_INCOMPLETO;
    
        /// <summary>
        /// Include paths on this set are strings checked only when the query runs. A misspelled
        /// navigation name compiles and then fails at enumeration.
        /// </summary>
        public ObjectSet<MID_LOG_MOTIVO_DESVIO> MID_LOG_MOTIVO_DESVIO
        {
            get
            {
                if ((_MID_LOG_MOTIVO_DESVIO == null))
                {
                    _MID_LOG_MOTIVO_DESVIO = base.CreateObjectSet<MID_LOG_MOTIVO_DESVIO>("MID_LOG_MOTIVO_DESVIO");
                }
                return _MID_LOG_MOTIVO_DESVIO;
            }
        }
        private ObjectSet<MID_LOG_MOTIVO_DESVIO> _MID_LOG_MOTIVO_DESVIO;
    
        public ObjectSet<MID_LOG_MOTIVO_CONTINGENCIA> MID_LOG_MOTIVO_CONTINGENCIA
        {
            get
            {
                if ((_MID_LOG_MOTIVO_CONTINGENCIA == null))
                {
                    _MID_LOG_MOTIVO_CONTINGENCIA = base.CreateObjectSet<MID_LOG_MOTIVO_CONTINGENCIA>("MID_LOG_MOTIVO_CONTINGENCIA");
                }
                return _MID_LOG_MOTIVO_CONTINGENCIA;
            }
        }
        private ObjectSet<MID_LOG_MOTIVO_CONTINGENCIA> _MID_LOG_MOTIVO_CONTINGENCIA;
    
        /// <summary>
        /// Lookup tables read repeatedly through this set in one context are served from tracked
        /// objects when found by key. A LINQ query through the set still goes to the database each
        /// time.
        /// </summary>
        public ObjectSet<GEO_PAIS> GEO_PAIS
        {
            get
            {
                if ((_GEO_PAIS == null))
                {
                    _GEO_PAIS = base.CreateObjectSet<GEO_PAIS>("GEO_PAIS");
                }
                return _GEO_PAIS;
            }
        }
        private ObjectSet<GEO_PAIS> _GEO_PAIS;
    
        public ObjectSet<MID_CADASTRO_DESTINACAO> MID_CADASTRO_DESTINACAO
        {
            get
            {
                if ((_MID_CADASTRO_DESTINACAO == null))
                {
                    _MID_CADASTRO_DESTINACAO = base.CreateObjectSet<MID_CADASTRO_DESTINACAO>("MID_CADASTRO_DESTINACAO");
                }
                return _MID_CADASTRO_DESTINACAO;
            }
        }
        private ObjectSet<MID_CADASTRO_DESTINACAO> _MID_CADASTRO_DESTINACAO;
    
        /// <summary>
        /// Every change recorded on entities from this set is written in the order SaveChanges
        /// computes from relationships, not in the order the code made the changes.
        /// </summary>
        public ObjectSet<MID_LOG_HISTORICO_ALTERACAO> MID_LOG_HISTORICO_ALTERACAO
        {
            get
            {
                if ((_MID_LOG_HISTORICO_ALTERACAO == null))
                {
                    _MID_LOG_HISTORICO_ALTERACAO = base.CreateObjectSet<MID_LOG_HISTORICO_ALTERACAO>("MID_LOG_HISTORICO_ALTERACAO");
                }
                return _MID_LOG_HISTORICO_ALTERACAO;
            }
        }
        private ObjectSet<MID_LOG_HISTORICO_ALTERACAO> _MID_LOG_HISTORICO_ALTERACAO;
    
        public ObjectSet<MID_LOG_TEMPO_MEDIO_AUTORIZA> MID_LOG_TEMPO_MEDIO_AUTORIZA
        {
            get
            {
                if ((_MID_LOG_TEMPO_MEDIO_AUTORIZA == null))
                {
                    _MID_LOG_TEMPO_MEDIO_AUTORIZA = base.CreateObjectSet<MID_LOG_TEMPO_MEDIO_AUTORIZA>("MID_LOG_TEMPO_MEDIO_AUTORIZA");
                }
                return _MID_LOG_TEMPO_MEDIO_AUTORIZA;
            }
        }
        private ObjectSet<MID_LOG_TEMPO_MEDIO_AUTORIZA> _MID_LOG_TEMPO_MEDIO_AUTORIZA;
    
        /// <summary>
        /// Any query through this set made after SaveChanges sees the saved rows, because they are
        /// now in the database the set reads from.
        /// </summary>
        public ObjectSet<MID_CONCILIACAO_INTEGRADOR> MID_CONCILIACAO_INTEGRADOR
        {
            get
            {
                if ((_MID_CONCILIACAO_INTEGRADOR == null))
                {
                    _MID_CONCILIACAO_INTEGRADOR = base.CreateObjectSet<MID_CONCILIACAO_INTEGRADOR>("MID_CONCILIACAO_INTEGRADOR");
                }
                return _MID_CONCILIACAO_INTEGRADOR;
            }
        }
        private ObjectSet<MID_CONCILIACAO_INTEGRADOR> _MID_CONCILIACAO_INTEGRADOR;
    
        public ObjectSet<MID_NOTA_ERRO_SINC> MID_NOTA_ERRO_SINC
        {
            get
            {
                if ((_MID_NOTA_ERRO_SINC == null))
                {
                    _MID_NOTA_ERRO_SINC = base.CreateObjectSet<MID_NOTA_ERRO_SINC>("MID_NOTA_ERRO_SINC");
                }
                return _MID_NOTA_ERRO_SINC;
            }
        }
        private ObjectSet<MID_NOTA_ERRO_SINC> _MID_NOTA_ERRO_SINC;
    
        /// <summary>
        /// Once created, the cached set keeps whatever MergeOption was last assigned to it. Code
        /// that changes that option should restore it if other code reading this property in the
        /// same context expects the default.
        /// </summary>
        public ObjectSet<MID_NOTA_LIMPEZA_PDE> MID_NOTA_LIMPEZA_PDE
        {
            get
            {
                if ((_MID_NOTA_LIMPEZA_PDE == null))
                {
                    _MID_NOTA_LIMPEZA_PDE = base.CreateObjectSet<MID_NOTA_LIMPEZA_PDE>("MID_NOTA_LIMPEZA_PDE");
                }
                return _MID_NOTA_LIMPEZA_PDE;
            }
        }
        private ObjectSet<MID_NOTA_LIMPEZA_PDE> _MID_NOTA_LIMPEZA_PDE;
    
        public ObjectSet<MID_OPERACAO_LIMITE> MID_OPERACAO_LIMITE
        {
            get
            {
                if ((_MID_OPERACAO_LIMITE == null))
                {
                    _MID_OPERACAO_LIMITE = base.CreateObjectSet<MID_OPERACAO_LIMITE>("MID_OPERACAO_LIMITE");
                }
                return _MID_OPERACAO_LIMITE;
            }
        }
        private ObjectSet<MID_OPERACAO_LIMITE> _MID_OPERACAO_LIMITE;
    
        /// <summary>
        /// Rows for this set are added through AddObject on the set itself, the same path the AddTo
        /// methods below take through the context.
        /// </summary>
        public ObjectSet<MID_PFJ_ASSINATURA_SAT> MID_PFJ_ASSINATURA_SAT
        {
            get
            {
                if ((_MID_PFJ_ASSINATURA_SAT == null))
                {
                    _MID_PFJ_ASSINATURA_SAT = base.CreateObjectSet<MID_PFJ_ASSINATURA_SAT>("MID_PFJ_ASSINATURA_SAT");
                }
                return _MID_PFJ_ASSINATURA_SAT;
            }
        }
        private ObjectSet<MID_PFJ_ASSINATURA_SAT> _MID_PFJ_ASSINATURA_SAT;
    
        public ObjectSet<MID_URL_CONSULTA> MID_URL_CONSULTA
        {
            get
            {
                if ((_MID_URL_CONSULTA == null))
                {
                    _MID_URL_CONSULTA = base.CreateObjectSet<MID_URL_CONSULTA>("MID_URL_CONSULTA");
                }
                return _MID_URL_CONSULTA;
            }
        }
        private ObjectSet<MID_URL_CONSULTA> _MID_URL_CONSULTA;
    
        /// <summary>
        /// A query through this set that projects only some columns into a named non-entity type
        /// returns untracked objects, which SaveChanges ignores.
        /// </summary>
        public ObjectSet<MID_URL_QRCODE> MID_URL_QRCODE
        {
            get
            {
                if ((_MID_URL_QRCODE == null))
                {
                    _MID_URL_QRCODE = base.CreateObjectSet<MID_URL_QRCODE>("MID_URL_QRCODE");
                }
                return _MID_URL_QRCODE;
            }
        }
        private ObjectSet<MID_URL_QRCODE> _MID_URL_QRCODE;
    
        public ObjectSet<MID_CADASTRO_ARGENTINA> MID_CADASTRO_ARGENTINA
        {
            get
            {
                if ((_MID_CADASTRO_ARGENTINA == null))
                {
                    _MID_CADASTRO_ARGENTINA = base.CreateObjectSet<MID_CADASTRO_ARGENTINA>("MID_CADASTRO_ARGENTINA");
                }
                return _MID_CADASTRO_ARGENTINA;
            }
        }
        private ObjectSet<MID_CADASTRO_ARGENTINA> _MID_CADASTRO_ARGENTINA;
    
        /// <summary>
        /// Bulk edits through this set load each row and save one update per row. Very large
        /// updates are therefore bounded by the number of tracked objects rather than by a single
        /// statement.
        /// </summary>
        public ObjectSet<MID_CADASTRO_ARG_PTOVTA> MID_CADASTRO_ARG_PTOVTA
        {
            get
            {
                if ((_MID_CADASTRO_ARG_PTOVTA == null))
                {
                    _MID_CADASTRO_ARG_PTOVTA = base.CreateObjectSet<MID_CADASTRO_ARG_PTOVTA>("MID_CADASTRO_ARG_PTOVTA");
                }
                return _MID_CADASTRO_ARG_PTOVTA;
            }
        }
        private ObjectSet<MID_CADASTRO_ARG_PTOVTA> _MID_CADASTRO_ARG_PTOVTA;
    
        public ObjectSet<MID_CADASTRO_CERT_EXTERIOR> MID_CADASTRO_CERT_EXTERIOR
        {
            get
            {
                if ((_MID_CADASTRO_CERT_EXTERIOR == null))
                {
                    _MID_CADASTRO_CERT_EXTERIOR = base.CreateObjectSet<MID_CADASTRO_CERT_EXTERIOR>("MID_CADASTRO_CERT_EXTERIOR");
                }
                return _MID_CADASTRO_CERT_EXTERIOR;
            }
        }
        private ObjectSet<MID_CADASTRO_CERT_EXTERIOR> _MID_CADASTRO_CERT_EXTERIOR;
    
        /// <summary>
        /// Relationship fix-up attaches newly loaded entities from this set to related objects
        /// already tracked. Navigation properties can appear filled even when this query had no
        /// Include.
        /// </summary>
        public ObjectSet<MID_CADASTRO_EXTERIOR> MID_CADASTRO_EXTERIOR
        {
            get
            {
                if ((_MID_CADASTRO_EXTERIOR == null))
                {
                    _MID_CADASTRO_EXTERIOR = base.CreateObjectSet<MID_CADASTRO_EXTERIOR>("MID_CADASTRO_EXTERIOR");
                }
                return _MID_CADASTRO_EXTERIOR;
            }
        }
        private ObjectSet<MID_CADASTRO_EXTERIOR> _MID_CADASTRO_EXTERIOR;
    
        public ObjectSet<MID_CADASTRO_PRODUTO_EXTERIOR> MID_CADASTRO_PRODUTO_EXTERIOR
        {
            get
            {
                if ((_MID_CADASTRO_PRODUTO_EXTERIOR == null))
                {
                    _MID_CADASTRO_PRODUTO_EXTERIOR = base.CreateObjectSet<MID_CADASTRO_PRODUTO_EXTERIOR>("MID_CADASTRO_PRODUTO_EXTERIOR");
                }
                return _MID_CADASTRO_PRODUTO_EXTERIOR;
            }
        }
        private ObjectSet<MID_CADASTRO_PRODUTO_EXTERIOR> _MID_CADASTRO_PRODUTO_EXTERIOR;
    
        /// <summary>
        /// Reading this property inside a using block over the context ties the set's lifetime to
        /// that block. Queries over it must be enumerated before the block ends.
        /// </summary>
        public ObjectSet<MID_CADASTRO_RESP_LEGAL> MID_CADASTRO_RESP_LEGAL
        {
            get
            {
                if ((_MID_CADASTRO_RESP_LEGAL == null))
                {
                    _MID_CADASTRO_RESP_LEGAL = base.CreateObjectSet<MID_CADASTRO_RESP_LEGAL>("MID_CADASTRO_RESP_LEGAL");
                }
                return _MID_CADASTRO_RESP_LEGAL;
            }
        }
        private ObjectSet<MID_CADASTRO_RESP_LEGAL> _MID_CADASTRO_RESP_LEGAL;
    
        public ObjectSet<MID_CADASTRO_TOKEN_ARGENTINA> MID_CADASTRO_TOKEN_ARGENTINA
        {
            get
            {
                if ((_MID_CADASTRO_TOKEN_ARGENTINA == null))
                {
                    _MID_CADASTRO_TOKEN_ARGENTINA = base.CreateObjectSet<MID_CADASTRO_TOKEN_ARGENTINA>("MID_CADASTRO_TOKEN_ARGENTINA");
                }
                return _MID_CADASTRO_TOKEN_ARGENTINA;
            }
        }
        private ObjectSet<MID_CADASTRO_TOKEN_ARGENTINA> _MID_CADASTRO_TOKEN_ARGENTINA;
    
        /// <summary>
        /// The lambda passed to Where on this set is translated, not executed. Breakpoints inside
        /// it are never hit for queries that go to the database.
        /// </summary>
        public ObjectSet<MID_CERT_EXTERIOR> MID_CERT_EXTERIOR
        {
            get
            {
                if ((_MID_CERT_EXTERIOR == null))
                {
                    _MID_CERT_EXTERIOR = base.CreateObjectSet<MID_CERT_EXTERIOR>("MID_CERT_EXTERIOR");
                }
                return _MID_CERT_EXTERIOR;
            }
        }
        private ObjectSet<MID_CERT_EXTERIOR> _MID_CERT_EXTERIOR;
    
        public ObjectSet<MID_NOTA_ARGENTINA> MID_NOTA_ARGENTINA
        {
            get
            {
                if ((_MID_NOTA_ARGENTINA == null))
                {
                    _MID_NOTA_ARGENTINA = base.CreateObjectSet<MID_NOTA_ARGENTINA>("MID_NOTA_ARGENTINA");
                }
                return _MID_NOTA_ARGENTINA;
            }
        }
        private ObjectSet<MID_NOTA_ARGENTINA> _MID_NOTA_ARGENTINA;
    
        /// <summary>
        /// Results from this set can be compared by reference within one context, because identity
        /// resolution returns one object per key. Across contexts the same row gives different
        /// objects.
        /// </summary>
        public ObjectSet<MID_NOTA_ARGENTINA_CAEA> MID_NOTA_ARGENTINA_CAEA
        {
            get
            {
                if ((_MID_NOTA_ARGENTINA_CAEA == null))
                {
                    _MID_NOTA_ARGENTINA_CAEA = base.CreateObjectSet<MID_NOTA_ARGENTINA_CAEA>("MID_NOTA_ARGENTINA_CAEA");
                }
                return _MID_NOTA_ARGENTINA_CAEA;
            }
        }
        private ObjectSet<MID_NOTA_ARGENTINA_CAEA> _MID_NOTA_ARGENTINA_CAEA;
    
        public ObjectSet<MID_NOTA_ARGENTINA_RETORNO> MID_NOTA_ARGENTINA_RETORNO
        {
            get
            {
                if ((_MID_NOTA_ARGENTINA_RETORNO == null))
                {
                    _MID_NOTA_ARGENTINA_RETORNO = base.CreateObjectSet<MID_NOTA_ARGENTINA_RETORNO>("MID_NOTA_ARGENTINA_RETORNO");
                }
                return _MID_NOTA_ARGENTINA_RETORNO;
            }
        }
        private ObjectSet<MID_NOTA_ARGENTINA_RETORNO> _MID_NOTA_ARGENTINA_RETORNO;
    
        /// <summary>
        /// Take on a query through this set limits the rows fetched by the store command itself, so
        /// only that many rows are materialized.
        /// </summary>
        public ObjectSet<MID_NOTA_CONSUMO> MID_NOTA_CONSUMO
        {
            get
            {
                if ((_MID_NOTA_CONSUMO == null))
                {
                    _MID_NOTA_CONSUMO = base.CreateObjectSet<MID_NOTA_CONSUMO>("MID_NOTA_CONSUMO");
                }
                return _MID_NOTA_CONSUMO;
            }
        }
        private ObjectSet<MID_NOTA_CONSUMO> _MID_NOTA_CONSUMO;
    
        public ObjectSet<MID_NOTA_LOTE_ARGENTINA> MID_NOTA_LOTE_ARGENTINA
        {
            get
            {
                if ((_MID_NOTA_LOTE_ARGENTINA == null))
                {
                    _MID_NOTA_LOTE_ARGENTINA = base.CreateObjectSet<MID_NOTA_LOTE_ARGENTINA>("MID_NOTA_LOTE_ARGENTINA");
                }
                return _MID_NOTA_LOTE_ARGENTINA;
            }
        }
        private ObjectSet<MID_NOTA_LOTE_ARGENTINA> _MID_NOTA_LOTE_ARGENTINA;
    
        /// <summary>
        /// Changing a key property of an entity tracked through this set throws, because the
        /// context identifies tracked objects by key. To change a key, delete the row and add a new
        /// one.
        /// </summary>
        public ObjectSet<MID_NOTA_REPROCESSO> MID_NOTA_REPROCESSO
        {
            get
            {
                if ((_MID_NOTA_REPROCESSO == null))
                {
                    _MID_NOTA_REPROCESSO = base.CreateObjectSet<MID_NOTA_REPROCESSO>("MID_NOTA_REPROCESSO");
                }
                return _MID_NOTA_REPROCESSO;
            }
        }
        private ObjectSet<MID_NOTA_REPROCESSO> _MID_NOTA_REPROCESSO;
    
        public ObjectSet<MID_RETORNO_ARGENTINA> MID_RETORNO_ARGENTINA
        {
            get
            {
                if ((_MID_RETORNO_ARGENTINA == null))
                {
                    _MID_RETORNO_ARGENTINA = base.CreateObjectSet<MID_RETORNO_ARGENTINA>("MID_RETORNO_ARGENTINA");
                }
                return _MID_RETORNO_ARGENTINA;
            }
        }
        private ObjectSet<MID_RETORNO_ARGENTINA> _MID_RETORNO_ARGENTINA;
    
        /// <summary>
        /// Distinct on a query through this set compares rows in the database, using store equality
        /// for each selected column.
        /// </summary>
        public ObjectSet<MID_CERTIFICADO_VOUCHER_V2> MID_CERTIFICADO_VOUCHER_V2
        {
            get
            {
                if ((_MID_CERTIFICADO_VOUCHER_V2 == null))
                {
                    _MID_CERTIFICADO_VOUCHER_V2 = base.CreateObjectSet<MID_CERTIFICADO_VOUCHER_V2>("MID_CERTIFICADO_VOUCHER_V2");
                }
                return _MID_CERTIFICADO_VOUCHER_V2;
            }
        }
        private ObjectSet<MID_CERTIFICADO_VOUCHER_V2> _MID_CERTIFICADO_VOUCHER_V2;
    
        public ObjectSet<MID_RASTREAMENTO_CERTIFICADO> MID_RASTREAMENTO_CERTIFICADO
        {
            get
            {
                if ((_MID_RASTREAMENTO_CERTIFICADO == null))
                {
                    _MID_RASTREAMENTO_CERTIFICADO = base.CreateObjectSet<MID_RASTREAMENTO_CERTIFICADO>("MID_RASTREAMENTO_CERTIFICADO");
                }
                return _MID_RASTREAMENTO_CERTIFICADO;
            }
        }
        private ObjectSet<MID_RASTREAMENTO_CERTIFICADO> _MID_RASTREAMENTO_CERTIFICADO;
    
        /// <summary>
        /// Queries through this set are not cached as results between enumerations. Only the
        /// ObjectSet itself is cached in the backing field.
        /// </summary>
        public ObjectSet<MID_CONCILIACAO_SAT> MID_CONCILIACAO_SAT
        {
            get
            {
                if ((_MID_CONCILIACAO_SAT == null))
                {
                    _MID_CONCILIACAO_SAT = base.CreateObjectSet<MID_CONCILIACAO_SAT>("MID_CONCILIACAO_SAT");
                }
                return _MID_CONCILIACAO_SAT;
            }
        }
        private ObjectSet<MID_CONCILIACAO_SAT> _MID_CONCILIACAO_SAT;
    
        public ObjectSet<MID_NOTA_SAT> MID_NOTA_SAT
        {
            get
            {
                if ((_MID_NOTA_SAT == null))
                {
                    _MID_NOTA_SAT = base.CreateObjectSet<MID_NOTA_SAT>("MID_NOTA_SAT");
                }
                return _MID_NOTA_SAT;
            }
        }
        private ObjectSet<MID_NOTA_SAT> _MID_NOTA_SAT;
    
        /// <summary>
        /// Passing a detached entity from this set to AddObject inserts a new row. Passing it to
        /// Attach treats it as an existing row, and the choice decides what SaveChanges writes.
        /// </summary>
        public ObjectSet<MID_STATUS_SEFAZ_SOLUCAO> MID_STATUS_SEFAZ_SOLUCAO
        {
            get
            {
                if ((_MID_STATUS_SEFAZ_SOLUCAO == null))
                {
                    _MID_STATUS_SEFAZ_SOLUCAO = base.CreateObjectSet<MID_STATUS_SEFAZ_SOLUCAO>("MID_STATUS_SEFAZ_SOLUCAO");
                }
                return _MID_STATUS_SEFAZ_SOLUCAO;
            }
        }
        private ObjectSet<MID_STATUS_SEFAZ_SOLUCAO> _MID_STATUS_SEFAZ_SOLUCAO;
    
        /// <summary>
        /// Last of the set properties. The AddTo methods below repeat the same set name strings, so
        /// a name changed in a CreateObjectSet call must be changed in the matching AddObject call
        /// as well.
        /// </summary>
        public ObjectSet<MID_CONTROLE_INCOMPLETO> MID_CONTROLE_INCOMPLETO
        {
            get
            {
                if ((_MID_CONTROLE_INCOMPLETO == null))
                {
                    _MID_CONTROLE_INCOMPLETO = base.CreateObjectSet<MID_CONTROLE_INCOMPLETO>("MID_CONTROLE_INCOMPLETO");
                }
                return _MID_CONTROLE_INCOMPLETO;
            }
        }
        private ObjectSet<MID_CONTROLE_INCOMPLETO> _MID_CONTROLE_INCOMPLETO;
    
        /// <summary>
        /// Every AddTo method has this shape: it hands the entity and its set name to AddObject,
        /// which puts it in Added state, and nothing is written until SaveChanges. For example,
        /// calling AddToTBC_GRUPO_ECONOMICO(g) and then SaveChanges() sends one insert for g.
        /// </summary>
        public void AddToTBC_GRUPO_ECONOMICO(TBC_GRUPO_ECONOMICO tBC_GRUPO_ECONOMICO)
        {
            base.AddObject("TBC_GRUPO_ECONOMICO", tBC_GRUPO_ECONOMICO);
        }
    
        /// <summary>
        /// AddObject rejects a null argument with ArgumentNullException, so a null entity fails
        /// here rather than at SaveChanges.
        /// </summary>
        public void AddToMID_PFJ(MID_PFJ mID_PFJ)
        {
            base.AddObject("MID_PFJ", mID_PFJ);
        }
    
        /// <summary>
        /// Related objects reachable through the entity's navigation properties that the context
        /// does not yet track are added with it. Adding a new parent that holds new children queues
        /// inserts for all of them.
        /// </summary>
        public void AddToMID_CADASTRO(MID_CADASTRO mID_CADASTRO)
        {
            base.AddObject("MID_CADASTRO", mID_CADASTRO);
        }
    
        /// <summary>
        /// Equivalent to GEO_UNIDADE_FEDERACAO.AddObject. The ObjectSet route avoids repeating the
        /// set name string at the call site.
        /// </summary>
        public void AddToGEO_UNIDADE_FEDERACAO(GEO_UNIDADE_FEDERACAO gEO_UNIDADE_FEDERACAO)
        {
            base.AddObject("GEO_UNIDADE_FEDERACAO", gEO_UNIDADE_FEDERACAO);
        }
    
        /// <summary>
        /// An entity still tracked by a different context cannot be added here. AddObject throws
        /// InvalidOperationException, so detach it from the other context first.
        /// </summary>
        public void AddToGEO_MUNICIPIO(GEO_MUNICIPIO gEO_MUNICIPIO)
        {
            base.AddObject("GEO_MUNICIPIO", gEO_MUNICIPIO);
        }
    
        public void AddToMID_SERVICO_TIPO(MID_SERVICO_TIPO mID_SERVICO_TIPO)
        {
            base.AddObject("MID_SERVICO_TIPO", mID_SERVICO_TIPO);
        }
    
        /// <summary>
        /// Key uniqueness is not checked when the entity is queued. A key clash with an existing
        /// row surfaces only when SaveChanges sends the insert and the database rejects it.
        /// </summary>
        public void AddToMID_STATUS_SEFAZ(MID_STATUS_SEFAZ mID_STATUS_SEFAZ)
        {
            base.AddObject("MID_STATUS_SEFAZ", mID_STATUS_SEFAZ);
        }
    
        /// <summary>
        /// After SaveChanges succeeds, the entity moves to Unchanged and store-generated values are
        /// written back into it, so it can be edited and saved again as an existing row.
        /// </summary>
        public void AddToMID_PRODUTO(MID_PRODUTO mID_PRODUTO)
        {
            base.AddObject("MID_PRODUTO", mID_PRODUTO);
        }
    
        public void AddToMID_CADASTRO_CERTIFICADO(MID_CADASTRO_CERTIFICADO mID_CADASTRO_CERTIFICADO)
        {
            base.AddObject("MID_CADASTRO_CERTIFICADO", mID_CADASTRO_CERTIFICADO);
        }
    
        public void AddToMID_SERVICO_DETALHE(MID_SERVICO_DETALHE mID_SERVICO_DETALHE)
        {
            base.AddObject("MID_SERVICO_DETALHE", mID_SERVICO_DETALHE);
        }
    
        /// <summary>
        /// Calling DeleteObject on an entity added here, before SaveChanges, detaches it with no
        /// database command, so an add can be undone within the same unit of work.
        /// </summary>
        public void AddToMID_NOTA_LOTE_MOV(MID_NOTA_LOTE_MOV mID_NOTA_LOTE_MOV)
        {
            base.AddObject("MID_NOTA_LOTE_MOV", mID_NOTA_LOTE_MOV);
        }
    
        public void AddToMID_NOTA_LOTE_MOV_EMAIL(MID_NOTA_LOTE_MOV_EMAIL mID_NOTA_LOTE_MOV_EMAIL)
        {
            base.AddObject("MID_NOTA_LOTE_MOV_EMAIL", mID_NOTA_LOTE_MOV_EMAIL);
        }
    
        /// <summary>
        /// Inserts are ordered by SaveChanges from the relationships between entities. A parent and
        /// its child added through separate AddTo calls in either order are still written parent
        /// first.
        /// </summary>
        public void AddToMID_NOTA(MID_NOTA mID_NOTA)
        {
            base.AddObject("MID_NOTA", mID_NOTA);
        }
    
        public void AddToMID_NOTA_CC(MID_NOTA_CC mID_NOTA_CC)
        {
            base.AddObject("MID_NOTA_CC", mID_NOTA_CC);
        }
    
        public void AddToMID_NOTA_NFC_EVENTO(MID_NOTA_NFC_EVENTO mID_NOTA_NFC_EVENTO)
        {
            base.AddObject("MID_NOTA_NFC_EVENTO", mID_NOTA_NFC_EVENTO);
        }
    
        /// <summary>
        /// Many entities can be added before one SaveChanges. They are written in one transaction
        /// but with one command each, and the context tracks every one of them until it is
        /// disposed.
        /// </summary>
        public void AddToMID_PROCESSO_SERVIDOR_LOG(MID_PROCESSO_SERVIDOR_LOG mID_PROCESSO_SERVIDOR_LOG)
        {
            base.AddObject("MID_PROCESSO_SERVIDOR_LOG", mID_PROCESSO_SERVIDOR_LOG);
        }
    
        public void AddToMID_NOTA_LOTE(MID_NOTA_LOTE mID_NOTA_LOTE)
        {
            base.AddObject("MID_NOTA_LOTE", mID_NOTA_LOTE);
        }
    
        public void AddToMID_NOTA_NFC(MID_NOTA_NFC mID_NOTA_NFC)
        {
            base.AddObject("MID_NOTA_NFC", mID_NOTA_NFC);
        }
    
        /// <summary>
        /// An entity added here is not returned by queries through MID_NOTA_NFE_LOG until it is
        /// saved, because those queries read the database.
        /// </summary>
        public void AddToMID_NOTA_NFE_LOG(MID_NOTA_NFE_LOG mID_NOTA_NFE_LOG)
        {
            base.AddObject("MID_NOTA_NFE_LOG", mID_NOTA_NFE_LOG);
        }
    
        public void AddToMID_NOTA_NFE_EVENTO(MID_NOTA_NFE_EVENTO mID_NOTA_NFE_EVENTO)
        {
            base.AddObject("MID_NOTA_NFE_EVENTO", mID_NOTA_NFE_EVENTO);
        }
    
        public void AddToMID_CADASTRO_PRODUTO(MID_CADASTRO_PRODUTO mID_CADASTRO_PRODUTO)
        {
            base.AddObject("MID_CADASTRO_PRODUTO", mID_CADASTRO_PRODUTO);
        }
    
        public void AddToMID_DOWNLOAD(MID_DOWNLOAD mID_DOWNLOAD)
        {
            base.AddObject("MID_DOWNLOAD", mID_DOWNLOAD);
        }
    
        public void AddToMID_SERVICO(MID_SERVICO mID_SERVICO)
        {
            base.AddObject("MID_SERVICO", mID_SERVICO);
        }
    
        public void AddToMID_FAT_GRUPO_VINCULO(MID_FAT_GRUPO_VINCULO mID_FAT_GRUPO_VINCULO)
        {
            base.AddObject("MID_FAT_GRUPO_VINCULO", mID_FAT_GRUPO_VINCULO);
        }
    
        public void AddToMID_NOTA_NFC_LOG(MID_NOTA_NFC_LOG mID_NOTA_NFC_LOG)
        {
            base.AddObject("MID_NOTA_NFC_LOG", mID_NOTA_NFC_LOG);
        }
    
        /// <summary>
        /// If SaveChanges throws, entities added here stay in Added state. A retry on the same
        /// context therefore sends the same inserts again.
        /// </summary>
        public void AddToMID_NOTA_FILA(MID_NOTA_FILA mID_NOTA_FILA)
        {
            base.AddObject("MID_NOTA_FILA", mID_NOTA_FILA);
        }
    
        public void AddToMID_FAT_GRUPO(MID_FAT_GRUPO mID_FAT_GRUPO)
        {
            base.AddObject("MID_FAT_GRUPO", mID_FAT_GRUPO);
        }
    
        public void AddToMID_FAT_GRUPO_MOV_PRODUTO(MID_FAT_GRUPO_MOV_PRODUTO mID_FAT_GRUPO_MOV_PRODUTO)
        {
            base.AddObject("MID_FAT_GRUPO_MOV_PRODUTO", mID_FAT_GRUPO_MOV_PRODUTO);
        }
    
        public void AddToMID_FAT_GRUPO_MOV(MID_FAT_GRUPO_MOV mID_FAT_GRUPO_MOV)
        {
            base.AddObject("MID_FAT_GRUPO_MOV", mID_FAT_GRUPO_MOV);
        }
    
        public void AddToMID_FAT_GRUPO_MOV_EMISSOR_ITEM(MID_FAT_GRUPO_MOV_EMISSOR_ITEM mID_FAT_GRUPO_MOV_EMISSOR_ITEM)
        {
            base.AddObject("MID_FAT_GRUPO_MOV_EMISSOR_ITEM", mID_FAT_GRUPO_MOV_EMISSOR_ITEM);
        }
    
        public void AddToMID_NOTA_LOTE_DELETE(MID_NOTA_LOTE_DELETE mID_NOTA_LOTE_DELETE)
        {
            base.AddObject("MID_NOTA_LOTE_DELETE", mID_NOTA_LOTE_DELETE);
        }
    
        public void AddToMID_CERTIFICADO(MID_CERTIFICADO mID_CERTIFICADO)
        {
            base.AddObject("MID_CERTIFICADO", mID_CERTIFICADO);
        }
    
        /// <summary>
        /// Setting a navigation property on the new entity to an object this context already
        /// tracks, before or after this call, records the relationship without re-adding that
        /// tracked object.
        /// </summary>
        public void AddToMID_NOTA_NFE(MID_NOTA_NFE mID_NOTA_NFE)
        {
            base.AddObject("MID_NOTA_NFE", mID_NOTA_NFE);
        }
    
        public void AddToMID_FAT_GRUPO_MOV_EMISSOR(MID_FAT_GRUPO_MOV_EMISSOR mID_FAT_GRUPO_MOV_EMISSOR)
        {
            base.AddObject("MID_FAT_GRUPO_MOV_EMISSOR", mID_FAT_GRUPO_MOV_EMISSOR);
        }
    
        public void AddToMID_PROCESSO_SERVIDOR_AGENDA(MID_PROCESSO_SERVIDOR_AGENDA mID_PROCESSO_SERVIDOR_AGENDA)
        {
            base.AddObject("MID_PROCESSO_SERVIDOR_AGENDA", mID_PROCESSO_SERVIDOR_AGENDA);
        }
    
        public void AddToMID_TOKEN(MID_TOKEN mID_TOKEN)
        {
            base.AddObject("MID_TOKEN", mID_TOKEN);
        }
    
        public void AddToMID_PROCESSO_PRODUTO(MID_PROCESSO_PRODUTO mID_PROCESSO_PRODUTO)
        {
            base.AddObject("MID_PROCESSO_PRODUTO", mID_PROCESSO_PRODUTO);
        }
    
        /// <summary>
        /// The entity becomes tracked immediately. Changes made to it after this call and before
        /// SaveChanges are still included in the single insert.
        /// </summary>
        public void AddToMID_CADASTRO_PRODUTO_EMAIL(MID_CADASTRO_PRODUTO_EMAIL mID_CADASTRO_PRODUTO_EMAIL)
        {
            base.AddObject("MID_CADASTRO_PRODUTO_EMAIL", mID_CADASTRO_PRODUTO_EMAIL);
        }
    
        public void AddToMID_STATUS_SEFAZ_PRODUTO(MID_STATUS_SEFAZ_PRODUTO mID_STATUS_SEFAZ_PRODUTO)
        {
            base.AddObject("MID_STATUS_SEFAZ_PRODUTO", mID_STATUS_SEFAZ_PRODUTO);
        }
    
        public void AddToMID_NOTA_ENTRADA_EVENTO(MID_NOTA_ENTRADA_EVENTO mID_NOTA_ENTRADA_EVENTO)
        {
            base.AddObject("MID_NOTA_ENTRADA_EVENTO", mID_NOTA_ENTRADA_EVENTO);
        }
    
        public void AddToMID_CLIENT_PRODUTO(MID_CLIENT_PRODUTO mID_CLIENT_PRODUTO)
        {
            base.AddObject("MID_CLIENT_PRODUTO", mID_CLIENT_PRODUTO);
        }
    
        public void AddToMID_NOTA_ENTRADA_LOG(MID_NOTA_ENTRADA_LOG mID_NOTA_ENTRADA_LOG)
        {
            base.AddObject("MID_NOTA_ENTRADA_LOG", mID_NOTA_ENTRADA_LOG);
        }
    
        public void AddToMID_CLIENT_CONFIG(MID_CLIENT_CONFIG mID_CLIENT_CONFIG)
        {
            base.AddObject("MID_CLIENT_CONFIG", mID_CLIENT_CONFIG);
        }
    
        /// <summary>
        /// If the context is disposed, or the caller fails, between this call and SaveChanges,
        /// nothing reaches the database and the pending row is discarded.
        /// </summary>
        public void AddToMID_EMAIL_ENTRADA(MID_EMAIL_ENTRADA mID_EMAIL_ENTRADA)
        {
            base.AddObject("MID_EMAIL_ENTRADA", mID_EMAIL_ENTRADA);
        }
    
        public void AddToMID_PRODUTO_UF(MID_PRODUTO_UF mID_PRODUTO_UF)
        {
            base.AddObject("MID_PRODUTO_UF", mID_PRODUTO_UF);
        }
    
        public void AddToMID_CLIENT_CONFIG_CADASTRO(MID_CLIENT_CONFIG_CADASTRO mID_CLIENT_CONFIG_CADASTRO)
        {
            base.AddObject("MID_CLIENT_CONFIG_CADASTRO", mID_CLIENT_CONFIG_CADASTRO);
        }
    
        public void AddToMID_CLIENT_CONFIG_AGENDA(MID_CLIENT_CONFIG_AGENDA mID_CLIENT_CONFIG_AGENDA)
        {
            base.AddObject("MID_CLIENT_CONFIG_AGENDA", mID_CLIENT_CONFIG_AGENDA);
        }
    
        public void AddToMID_PROCESSO(MID_PROCESSO mID_PROCESSO)
        {
            base.AddObject("MID_PROCESSO", mID_PROCESSO);
        }
    
        public void AddToMID_PROCESSO_SERVIDOR(MID_PROCESSO_SERVIDOR mID_PROCESSO_SERVIDOR)
        {
            base.AddObject("MID_PROCESSO_SERVIDOR", mID_PROCESSO_SERVIDOR);
        }
    
        public void AddToMID_PROCESSO_SERVIDOR_CADASTRO(MID_PROCESSO_SERVIDOR_CADASTRO mID_PROCESSO_SERVIDOR_CADASTRO)
        {
            base.AddObject("MID_PROCESSO_SERVIDOR_CADASTRO", mID_PROCESSO_SERVIDOR_CADASTRO);
        }
    
        /// <summary>
        /// Adding the entity to this context also makes lazy loading available for its navigation
        /// properties, through this context's connection, once it has been saved.
        /// </summary>
        public void AddToMID_NOTA_ENTRADA(MID_NOTA_ENTRADA mID_NOTA_ENTRADA)
        {
            base.AddObject("MID_NOTA_ENTRADA", mID_NOTA_ENTRADA);
        }
    
        public void AddToMID_NOTA_NFS_EVENTO(MID_NOTA_NFS_EVENTO mID_NOTA_NFS_EVENTO)
        {
            base.AddObject("MID_NOTA_NFS_EVENTO", mID_NOTA_NFS_EVENTO);
        }
    
        public void AddToMID_NOTA_NFS_LOG(MID_NOTA_NFS_LOG mID_NOTA_NFS_LOG)
        {
            base.AddObject("MID_NOTA_NFS_LOG", mID_NOTA_NFS_LOG);
        }
    
        public void AddToMID_SERVIDOR(MID_SERVIDOR mID_SERVIDOR)
        {
            base.AddObject("MID_SERVIDOR", mID_SERVIDOR);
        }
    
        public void AddToMID_NOTA_NFS(MID_NOTA_NFS mID_NOTA_NFS)
        {
            base.AddObject("MID_NOTA_NFS", mID_NOTA_NFS);
        }
    
        public void AddToMID_CLIENT(MID_CLIENT mID_CLIENT)
        {
            base.AddObject("MID_CLIENT", mID_CLIENT);
        }
    
        public void AddToMID_TOKEN_CADASTRO(MID_TOKEN_CADASTRO mID_TOKEN_CADASTRO)
        {
            base.AddObject("MID_TOKEN_CADASTRO", mID_TOKEN_CADASTRO);
        }
    
        /// <summary>
        /// The parameter type matches the set named in the string, so an entity can only be queued
        /// for its own set. Moving a call to a different AddTo method does not compile.
        /// </summary>
        public void AddToMID_LOG(MID_LOG mID_LOG)
        {
            base.AddObject("MID_LOG", mID_LOG);
        }
    
        public void AddToMID_XSD(MID_XSD mID_XSD)
        {
            base.AddObject("MID_XSD", mID_XSD);
        }
    
        public void AddToMID_XSD_CONTEUDO(MID_XSD_CONTEUDO mID_XSD_CONTEUDO)
        {
            base.AddObject("MID_XSD_CONTEUDO", mID_XSD_CONTEUDO);
        }
    
        public void AddToMID_PROCESSO_SERVIDOR_ESTADO(MID_PROCESSO_SERVIDOR_ESTADO mID_PROCESSO_SERVIDOR_ESTADO)
        {
            base.AddObject("MID_PROCESSO_SERVIDOR_ESTADO", mID_PROCESSO_SERVIDOR_ESTADO);
        }
    
        public void AddToMID_DISTRIBUICAO_DFE(MID_DISTRIBUICAO_DFE mID_DISTRIBUICAO_DFE)
        {
            base.AddObject("MID_DISTRIBUICAO_DFE", mID_DISTRIBUICAO_DFE);
        }
    
        public void AddToMID_SOLUCAO(MID_SOLUCAO mID_SOLUCAO)
        {
            base.AddObject("MID_SOLUCAO", mID_SOLUCAO);
        }
    
        public void AddToMID_URL(MID_URL mID_URL)
        {
            base.AddObject("MID_URL", mID_URL);
        }
    
        public void AddToMID_URL_SOLUCAO(MID_URL_SOLUCAO mID_URL_SOLUCAO)
        {
            base.AddObject("MID_URL_SOLUCAO", mID_URL_SOLUCAO);
        }
    
        public void AddToMID_CADASTRO_URL(MID_CADASTRO_URL mID_CADASTRO_URL)
        {
            base.AddObject("MID_CADASTRO_URL", mID_CADASTRO_URL);
        }
    
        /// <summary>
        /// Added entities take part in relationship fix-up right away. Tracked objects that point
        /// to this entity by navigation property see it before it is saved.
        /// </summary>
        public void AddToTCS_PARAMETRO(TCS_PARAMETRO tCS_PARAMETRO)
        {
            base.AddObject("TCS_PARAMETRO", tCS_PARAMETRO);
        }
    
        public void AddToTCS_PARAMETRO_VALOR(TCS_PARAMETRO_VALOR tCS_PARAMETRO_VALOR)
        {
            base.AddObject("TCS_PARAMETRO_VALOR", tCS_PARAMETRO_VALOR);
        }
    
        public void AddToMID_HISTORICO_CONSULTA(MID_HISTORICO_CONSULTA mID_HISTORICO_CONSULTA)
        {
            base.AddObject("MID_HISTORICO_CONSULTA", mID_HISTORICO_CONSULTA);
        }
    
        public void AddToMID_CONSULTA_SEFAZ_LOG(MID_CONSULTA_SEFAZ_LOG mID_CONSULTA_SEFAZ_LOG)
        {
            base.AddObject("MID_CONSULTA_SEFAZ_LOG", mID_CONSULTA_SEFAZ_LOG);
        }
    
        public void AddToMID_ERRO_EMAIL_ESPERADO(MID_ERRO_EMAIL_ESPERADO mID_ERRO_EMAIL_ESPERADO)
        {
            base.AddObject("MID_ERRO_EMAIL_ESPERADO", mID_ERRO_EMAIL_ESPERADO);
        }
    
        public void AddToMID_NOTAS_REJEITADAS_LOG(MID_NOTAS_REJEITADAS_LOG mID_NOTAS_REJEITADAS_LOG)
        {
            base.AddObject("MID_NOTAS_REJEITADAS_LOG", mID_NOTAS_REJEITADAS_LOG);
        }
    
        public void AddToMID_PDV(MID_PDV mID_PDV)
        {
            base.AddObject("MID_PDV", mID_PDV);
        }
    
        /// <summary>
        /// Entities created in code and queued here start with whatever property values the caller
        /// set. Properties the caller leaves unset are sent with their default values.
        /// </summary>
        public void AddToMID_INTEGRACAO_SERVICO(MID_INTEGRACAO_SERVICO mID_INTEGRACAO_SERVICO)
        {
            base.AddObject("MID_INTEGRACAO_SERVICO", mID_INTEGRACAO_SERVICO);
        }
    
        public void AddToTCS_INTEGRACAO_PARAMETRO(TCS_INTEGRACAO_PARAMETRO tCS_INTEGRACAO_PARAMETRO)
        {
            base.AddObject("TCS_INTEGRACAO_PARAMETRO", tCS_INTEGRACAO_PARAMETRO);
        }
    
        public void AddToMID_CADASTRO_LOGO(MID_CADASTRO_LOGO mID_CADASTRO_LOGO)
        {
            base.AddObject("MID_CADASTRO_LOGO", mID_CADASTRO_LOGO);
        }
    
        public void AddToMID_SAT(MID_SAT mID_SAT)
        {
            base.AddObject("MID_SAT", mID_SAT);
        }
    
        public void AddToMID_SAT_PROCESSAR(MID_SAT_PROCESSAR mID_SAT_PROCESSAR)
        {
            base.AddObject("MID_SAT_PROCESSAR", mID_SAT_PROCESSAR);
        }
    
        public void AddToMID_SAT_PROCESSAR_MOV(MID_SAT_PROCESSAR_MOV mID_SAT_PROCESSAR_MOV)
        {
            base.AddObject("MID_SAT_PROCESSAR_MOV", mID_SAT_PROCESSAR_MOV);
        }
    
        /// <summary>
        /// Queuing an entity does not open the connection. The database is reached only when
        /// SaveChanges runs, or when a lazy load or query happens elsewhere.
        /// </summary>
        public void AddToGEO_CEP(GEO_CEP gEO_CEP)
        {
            base.AddObject("GEO_CEP", gEO_CEP);
        }
    
        public void AddToMID_PARAM(MID_PARAM mID_PARAM)
        {
            base.AddObject("MID_PARAM", mID_PARAM);
        }
    
        public void AddToMID_EXPORTA_XML_CONFIG(MID_EXPORTA_XML_CONFIG mID_EXPORTA_XML_CONFIG)
        {
            base.AddObject("MID_EXPORTA_XML_CONFIG", mID_EXPORTA_XML_CONFIG);
        }
    
        public void AddToMID_EXPORTA_XML_CONTROLE(MID_EXPORTA_XML_CONTROLE mID_EXPORTA_XML_CONTROLE)
        {
            base.AddObject("MID_EXPORTA_XML_CONTROLE", mID_EXPORTA_XML_CONTROLE);
        }
    
        public void AddToMID_EXPORTA_XML_INFO(MID_EXPORTA_XML_INFO mID_EXPORTA_XML_INFO)
        {
            base.AddObject("MID_EXPORTA_XML_INFO", mID_EXPORTA_XML_INFO);
        }
    
        public void AddToMID_EXPORTA_XML_MONITORACAO(MID_EXPORTA_XML_MONITORACAO mID_EXPORTA_XML_MONITORACAO)
        {
            base.AddObject("MID_EXPORTA_XML_MONITORACAO", mID_EXPORTA_XML_MONITORACAO);
        }
    
        public void AddToMID_PROCESSO_SERVIDOR_GPCON(MID_PROCESSO_SERVIDOR_GPCON mID_PROCESSO_SERVIDOR_GPCON)
        {
            base.AddObject("MID_PROCESSO_SERVIDOR_GPCON", mID_PROCESSO_SERVIDOR_GPCON);
        }
    
        public void AddToMID_NOTA_LIMPEZA(MID_NOTA_LIMPEZA mID_NOTA_LIMPEZA)
        {
            base.AddObject("MID_NOTA_LIMPEZA", mID_NOTA_LIMPEZA);
        }
    
        public void AddToMID_SOLUCAO_IP(MID_SOLUCAO_IP mID_SOLUCAO_IP)
        {
            base.AddObject("MID_SOLUCAO_IP", mID_SOLUCAO_IP);
        }
    
        /// <summary>
        /// Several AddTo calls followed by one SaveChanges succeed or fail together, because the
        /// whole batch is written in one transaction.
        /// </summary>
        public void AddToMID_INTEGRACAO_NOTA(MID_INTEGRACAO_NOTA mID_INTEGRACAO_NOTA)
        {
            base.AddObject("MID_INTEGRACAO_NOTA", mID_INTEGRACAO_NOTA);
        }
    
        public void AddToMID_INTEGRACAO_LOG(MID_INTEGRACAO_LOG mID_INTEGRACAO_LOG)
        {
            base.AddObject("MID_INTEGRACAO_LOG", mID_INTEGRACAO_LOG);
        }
    
        public void AddToMID_ATUALIZA_STATUS_CFE(MID_ATUALIZA_STATUS_CFE mID_ATUALIZA_STATUS_CFE)
        {
            base.AddObject("MID_ATUALIZA_STATUS_CFE", mID_ATUALIZA_STATUS_CFE);
        }
    
        public void AddToMID_TEMPO_MEDIO_AUTORIZACAO(MID_TEMPO_MEDIO_AUTORIZACAO mID_TEMPO_MEDIO_AUTORIZACAO)
        {
            base.AddObject("MID_TEMPO_MEDIO_AUTORIZACAO", mID_TEMPO_MEDIO_AUTORIZACAO);
        }
    
        public void AddToMID_NOTA_PROCESSO_INCOMPLETO(MID_NOTA_PROCESSO_INCOMPLETO mID_NOTA_PROCESSO_INCOMPLETO)
        {
            base.AddObject("MID_NOTA_PROCESSO_INCOMPLETO", mID_NOTA_PROCESSO_INCOMPLETO);
        }
    
        public void AddToMID_LOG_MOTIVO_DESVIO(MID_LOG_MOTIVO_DESVIO mID_LOG_MOTIVO_DESVIO)
        {
            base.AddObject("MID_LOG_MOTIVO_DESVIO", mID_LOG_MOTIVO_DESVIO);
        }
    
        /// <summary>
        /// AcceptAllChanges on the context, called without SaveChanges, would mark an entity added
        /// here as Unchanged without writing it. Pending adds are normally left to SaveChanges.
        /// </summary>
        public void AddToMID_LOG_MOTIVO_CONTINGENCIA(MID_LOG_MOTIVO_CONTINGENCIA mID_LOG_MOTIVO_CONTINGENCIA)
        {
            base.AddObject("MID_LOG_MOTIVO_CONTINGENCIA", mID_LOG_MOTIVO_CONTINGENCIA);
        }
    
        public void AddToGEO_PAIS(GEO_PAIS gEO_PAIS)
        {
            base.AddObject("GEO_PAIS", gEO_PAIS);
        }
    
        public void AddToMID_CADASTRO_DESTINACAO(MID_CADASTRO_DESTINACAO mID_CADASTRO_DESTINACAO)
        {
            base.AddObject("MID_CADASTRO_DESTINACAO", mID_CADASTRO_DESTINACAO);
        }
    
        public void AddToMID_LOG_HISTORICO_ALTERACAO(MID_LOG_HISTORICO_ALTERACAO mID_LOG_HISTORICO_ALTERACAO)
        {
            base.AddObject("MID_LOG_HISTORICO_ALTERACAO", mID_LOG_HISTORICO_ALTERACAO);
        }
    
        public void AddToMID_LOG_TEMPO_MEDIO_AUTORIZA(MID_LOG_TEMPO_MEDIO_AUTORIZA mID_LOG_TEMPO_MEDIO_AUTORIZA)
        {
            base.AddObject("MID_LOG_TEMPO_MEDIO_AUTORIZA", mID_LOG_TEMPO_MEDIO_AUTORIZA);
        }
    
        public void AddToMID_CONCILIACAO_INTEGRADOR(MID_CONCILIACAO_INTEGRADOR mID_CONCILIACAO_INTEGRADOR)
        {
            base.AddObject("MID_CONCILIACAO_INTEGRADOR", mID_CONCILIACAO_INTEGRADOR);
        }
    
        public void AddToMID_NOTA_ERRO_SINC(MID_NOTA_ERRO_SINC mID_NOTA_ERRO_SINC)
        {
            base.AddObject("MID_NOTA_ERRO_SINC", mID_NOTA_ERRO_SINC);
        }
    
        public void AddToMID_NOTA_LIMPEZA_PDE(MID_NOTA_LIMPEZA_PDE mID_NOTA_LIMPEZA_PDE)
        {
            base.AddObject("MID_NOTA_LIMPEZA_PDE", mID_NOTA_LIMPEZA_PDE);
        }
    
        public void AddToMID_CONTROLE_INCOMPLETO(MID_CONTROLE_INCOMPLETO mID_CONTROLE_INCOMPLETO)
        {
            base.AddObject("MID_CONTROLE_INCOMPLETO", mID_CONTROLE_INCOMPLETO);
        }
    
        public void AddToMID_AUTOMACAO_EMISSOR_LOG(MID_AUTOMACAO_EMISSOR_LOG mID_AUTOMACAO_EMISSOR_LOG)
        {
            base.AddObject("MID_AUTOMACAO_EMISSOR_LOG", mID_AUTOMACAO_EMISSOR_LOG);
        }
    
        /// <summary>
        /// The entity set name string here must match the one used by the MID_CADASTRO_ARGENTINA
        /// property's CreateObjectSet call, since both name the same set of the model.
        /// </summary>
        public void AddToMID_CADASTRO_ARGENTINA(MID_CADASTRO_ARGENTINA mID_CADASTRO_ARGENTINA)
        {
            base.AddObject("MID_CADASTRO_ARGENTINA", mID_CADASTRO_ARGENTINA);
        }
    
        public void AddToMID_CADASTRO_ARG_PTOVTA(MID_CADASTRO_ARG_PTOVTA mID_CADASTRO_ARG_PTOVTA)
        {
            base.AddObject("MID_CADASTRO_ARG_PTOVTA", mID_CADASTRO_ARG_PTOVTA);
        }
    
        public void AddToMID_CADASTRO_CERT_EXTERIOR(MID_CADASTRO_CERT_EXTERIOR mID_CADASTRO_CERT_EXTERIOR)
        {
            base.AddObject("MID_CADASTRO_CERT_EXTERIOR", mID_CADASTRO_CERT_EXTERIOR);
        }
    
        public void AddToMID_CADASTRO_EXTERIOR(MID_CADASTRO_EXTERIOR mID_CADASTRO_EXTERIOR)
        {
            base.AddObject("MID_CADASTRO_EXTERIOR", mID_CADASTRO_EXTERIOR);
        }
    
        public void AddToMID_CADASTRO_NUMERO_OP(MID_CADASTRO_NUMERO_OP mID_CADASTRO_NUMERO_OP)
        {
            base.AddObject("MID_CADASTRO_NUMERO_OP", mID_CADASTRO_NUMERO_OP);
        }
    
        public void AddToMID_CADASTRO_PRODUTO_EXTERIOR(MID_CADASTRO_PRODUTO_EXTERIOR mID_CADASTRO_PRODUTO_EXTERIOR)
        {
            base.AddObject("MID_CADASTRO_PRODUTO_EXTERIOR", mID_CADASTRO_PRODUTO_EXTERIOR);
        }
    
        public void AddToMID_CADASTRO_RESP_LEGAL(MID_CADASTRO_RESP_LEGAL mID_CADASTRO_RESP_LEGAL)
        {
            base.AddObject("MID_CADASTRO_RESP_LEGAL", mID_CADASTRO_RESP_LEGAL);
        }
    
        public void AddToMID_CADASTRO_TOKEN_ARGENTINA(MID_CADASTRO_TOKEN_ARGENTINA mID_CADASTRO_TOKEN_ARGENTINA)
        {
            base.AddObject("MID_CADASTRO_TOKEN_ARGENTINA", mID_CADASTRO_TOKEN_ARGENTINA);
        }
    
        public void AddToMID_CERT_EXTERIOR(MID_CERT_EXTERIOR mID_CERT_EXTERIOR)
        {
            base.AddObject("MID_CERT_EXTERIOR", mID_CERT_EXTERIOR);
        }
    
        public void AddToMID_LOG_ARGENTINA(MID_LOG_ARGENTINA mID_LOG_ARGENTINA)
        {
            base.AddObject("MID_LOG_ARGENTINA", mID_LOG_ARGENTINA);
        }
    
        /// <summary>
        /// The same instance can be queued once. Queuing a different object with the same key
        /// values adds a second pending insert, and only the database constraint rejects it at
        /// SaveChanges.
        /// </summary>
        public void AddToMID_NOTA_ARGENTINA(MID_NOTA_ARGENTINA mID_NOTA_ARGENTINA)
        {
            base.AddObject("MID_NOTA_ARGENTINA", mID_NOTA_ARGENTINA);
        }
    
        public void AddToMID_NOTA_ARGENTINA_CAEA(MID_NOTA_ARGENTINA_CAEA mID_NOTA_ARGENTINA_CAEA)
        {
            base.AddObject("MID_NOTA_ARGENTINA_CAEA", mID_NOTA_ARGENTINA_CAEA);
        }
    
        public void AddToMID_NOTA_ARGENTINA_RETORNO(MID_NOTA_ARGENTINA_RETORNO mID_NOTA_ARGENTINA_RETORNO)
        {
            base.AddObject("MID_NOTA_ARGENTINA_RETORNO", mID_NOTA_ARGENTINA_RETORNO);
        }
    
        public void AddToMID_NOTA_CONSUMO(MID_NOTA_CONSUMO mID_NOTA_CONSUMO)
        {
            base.AddObject("MID_NOTA_CONSUMO", mID_NOTA_CONSUMO);
        }
    
        public void AddToMID_NOTA_LOTE_ARGENTINA(MID_NOTA_LOTE_ARGENTINA mID_NOTA_LOTE_ARGENTINA)
        {
            base.AddObject("MID_NOTA_LOTE_ARGENTINA", mID_NOTA_LOTE_ARGENTINA);
        }
    
        public void AddToMID_NOTA_REPROCESSO(MID_NOTA_REPROCESSO mID_NOTA_REPROCESSO)
        {
            base.AddObject("MID_NOTA_REPROCESSO", mID_NOTA_REPROCESSO);
        }
    
        /// <summary>
        /// Last of the AddTo methods. Like the others it returns nothing and reports failure only
        /// through exceptions from AddObject or from the later SaveChanges.
        /// </summary>
        public void AddToMID_RETORNO_ARGENTINA(MID_RETORNO_ARGENTINA mID_RETORNO_ARGENTINA)
        {
            base.AddObject("MID_RETORNO_ARGENTINA", mID_RETORNO_ARGENTINA);
        }
    }
}
