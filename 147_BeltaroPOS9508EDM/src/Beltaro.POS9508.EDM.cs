#pragma warning disable 1591

namespace Beltaro.POS9508.EDM {
    using System.Data.Objects;
    using System.Data.EntityClient;
    
    /// <summary>
    /// Everything here rides on ObjectContext: one instance owns one connection, one state manager
    /// and one identity map, so an entity read or added through any property below is tracked by
    /// that instance only. ObjectContext is not meant to be shared between threads, and the lazy
    /// set caching below has no locking, so give each unit of work its own instance and dispose it
    /// when done.
    /// </summary>
    public class POS9508 : ObjectContext {
        /// <summary>
        /// Each private ObjectSet field stays null until its matching public property is first
        /// read. The property is the only code that assigns it, and nothing resets it for the rest
        /// of the context's life.
        /// </summary>
        private ObjectSet<MEGA_EPC_DETALHE> _MEGA_EPC_DETALHE;
        private ObjectSet<MEGA_EPC_MOV> _MEGA_EPC_MOV;
        private ObjectSet<MEGA_EPC_MOV_WS> _MEGA_EPC_MOV_WS;
        private ObjectSet<MEGA_EPC_MOV_ITEM> _MEGA_EPC_MOV_ITEM;
        private ObjectSet<MEGA_EPC_MOV_LOG> _MEGA_EPC_MOV_LOG;
        private ObjectSet<COMPRAS_PRODUTO> _COMPRAS_PRODUTO;
        private ObjectSet<COMPRAS> _COMPRAS;
        private ObjectSet<COMPRAS_PROD_CANCELADA> _COMPRAS_PROD_CANCELADA;
        private ObjectSet<COMPRAS_STATUS> _COMPRAS_STATUS;
        private ObjectSet<COND_ENT_PGTOS> _COND_ENT_PGTOS;
        private ObjectSet<CADASTRO_CLI_FOR> _CADASTRO_CLI_FOR;
        private ObjectSet<FILIAIS> _FILIAIS;
        private ObjectSet<LOJAS_VAREJO> _LOJAS_VAREJO;
        private ObjectSet<LOJA_COMPRA> _LOJA_COMPRA;
        private ObjectSet<LOJA_COMPRA_PRODUTO> _LOJA_COMPRA_PRODUTO;
        /// <summary>
        /// Fields whose names carry a prefix such as W_ETL_ follow the same rule as the others: the
        /// text after the underscore prefix must match the entity set name used in the property and
        /// the AddTo method.
        /// </summary>
        private ObjectSet<W_ETL_LOJA_COMPRA> _W_ETL_LOJA_COMPRA;
        private ObjectSet<W_ETL_LOJA_COMPRA_PRODUTO> _W_ETL_LOJA_COMPRA_PRODUTO;
        private ObjectSet<ESTOQUE_SUGESTAO_PRODUTO> _ESTOQUE_SUGESTAO_PRODUTO;
        private ObjectSet<ESTOQUE_SUGESTAO_TRANSFERENCIA> _ESTOQUE_SUGESTAO_TRANSFERENCIA;
        private ObjectSet<ESTOQUE_PRODUTOS> _ESTOQUE_PRODUTOS;
        private ObjectSet<W_ETL_ESTOQUE_PRODUTO> _W_ETL_ESTOQUE_PRODUTO;
        private ObjectSet<LOJA_VENDA> _LOJA_VENDA;
        private ObjectSet<LOJA_VENDA_DADOS_CARTAO> _LOJA_VENDA_DADOS_CARTAO;
        private ObjectSet<LOJA_VENDA_PARCELAS> _LOJA_VENDA_PARCELAS;
        private ObjectSet<LOJA_VENDA_PARCELAS_MFE> _LOJA_VENDA_PARCELAS_MFE;
        private ObjectSet<LOJA_VENDA_PGTO> _LOJA_VENDA_PGTO;
        private ObjectSet<LOJA_VENDA_PRODUTO> _LOJA_VENDA_PRODUTO;
        private ObjectSet<LOJA_VENDA_PROMOCAO> _LOJA_VENDA_PROMOCAO;
        private ObjectSet<LOJA_VENDA_PROMOCAO_CUPOM> _LOJA_VENDA_PROMOCAO_CUPOM;
        private ObjectSet<LOJA_VENDA_TROCA> _LOJA_VENDA_TROCA;
        private ObjectSet<LOJA_VENDA_TROCA_OMS> _LOJA_VENDA_TROCA_OMS;
        private ObjectSet<LOJA_VENDA_TROCA_ORIGEM> _LOJA_VENDA_TROCA_ORIGEM;
        private ObjectSet<LOJA_VENDA_VENDEDORES> _LOJA_VENDA_VENDEDORES;
        private ObjectSet<LOJA_PEDIDO> _LOJA_PEDIDO;
        private ObjectSet<LOJA_PEDIDO_DEVOLUCAO> _LOJA_PEDIDO_DEVOLUCAO;
        private ObjectSet<LOJA_PEDIDO_ENTREGA> _LOJA_PEDIDO_ENTREGA;
        private ObjectSet<LOJA_PEDIDO_PGTO> _LOJA_PEDIDO_PGTO;
        private ObjectSet<LOJA_PEDIDO_PRODUTO> _LOJA_PEDIDO_PRODUTO;
        private ObjectSet<LOJA_PEDIDO_VENDA> _LOJA_PEDIDO_VENDA;
        private ObjectSet<LOJA_PEDIDO_VENDEDOR> _LOJA_PEDIDO_VENDEDOR;
        private ObjectSet<INVENTARIO> _INVENTARIO;
        private ObjectSet<INVENTARIO_AJUSTE> _INVENTARIO_AJUSTE;
        private ObjectSet<INVENTARIO_PRODUTO> _INVENTARIO_PRODUTO;
        private ObjectSet<INVENTARIO_SALDO_ESTOQUE> _INVENTARIO_SALDO_ESTOQUE;
        private ObjectSet<INVENTARIO_SETOR> _INVENTARIO_SETOR;
        private ObjectSet<LOJA_SAIDAS> _LOJA_SAIDAS;
        private ObjectSet<LOJA_SAIDAS_ORIGEM> _LOJA_SAIDAS_ORIGEM;
        private ObjectSet<LOJA_SAIDAS_PRODUTO> _LOJA_SAIDAS_PRODUTO;
        private ObjectSet<LOJA_RESERVA> _LOJA_RESERVA;
        private ObjectSet<LOJA_RESERVA_PRODUTO> _LOJA_RESERVA_PRODUTO;
        private ObjectSet<LOJA_ENTRADAS> _LOJA_ENTRADAS;
        private ObjectSet<LOJA_ENTRADAS_PRODUTO> _LOJA_ENTRADAS_PRODUTO;
        private ObjectSet<LOJA_ENTRADAS_DIF> _LOJA_ENTRADAS_DIF;
        private ObjectSet<LOJA_ENTRADAS_PRODUTO_DIF> _LOJA_ENTRADAS_PRODUTO_DIF;
        /// <summary>
        /// These two fields back sets whose names are the longest in the model. CreateObjectSet and
        /// AddObject both need the same full string, so shortening a name in one place and not the
        /// other breaks lookups.
        /// </summary>
        private ObjectSet<W_ETL_LOJA_TRANSITO_ENTRADAS> _W_ETL_LOJA_TRANSITO_ENTRADAS;
        private ObjectSet<W_ETL_LOJA_TRANSITO_ENTRADAS_PRODUTOS> _W_ETL_LOJA_TRANSITO_ENTRADAS_PRODUTOS;
        private ObjectSet<LOJA_TRANSITO> _LOJA_TRANSITO;
        private ObjectSet<LOJA_TRANSITO_PRODUTO> _LOJA_TRANSITO_PRODUTO;
        private ObjectSet<LOJA_TIPOS_ENTRADA_SAIDA> _LOJA_TIPOS_ENTRADA_SAIDA;
        private ObjectSet<CTB_FECHAMENTO> _CTB_FECHAMENTO;
        private ObjectSet<CTB_CONTA_PLANO> _CTB_CONTA_PLANO;
        private ObjectSet<LOJA_NOTA_FISCAL_XML> _LOJA_NOTA_FISCAL_XML;
        /// <summary>
        /// The digit groups in these names are part of the entity set names as they stand in the
        /// model and must be kept exactly, because they are passed verbatim as strings below.
        /// </summary>
        private ObjectSet<LJ_ECF_AC1704_E01> _LJ_ECF_AC1704_E01;
        private ObjectSet<LJ_ECF_AC1704_E12> _LJ_ECF_AC1704_E12;
        private ObjectSet<LJ_ECF_AC1704_E13> _LJ_ECF_AC1704_E13;
        private ObjectSet<LJ_ECF_AC1704_E14> _LJ_ECF_AC1704_E14;
        private ObjectSet<LJ_ECF_AC1704_E15> _LJ_ECF_AC1704_E15;
        private ObjectSet<LJ_ECF_AC1704_E21> _LJ_ECF_AC1704_E21;
        private ObjectSet<LX_IMP_MFD_E01> _LX_IMP_MFD_E01;
        private ObjectSet<LX_IMP_MFD_E14> _LX_IMP_MFD_E14;
        private ObjectSet<LX_IMP_MFD_E15> _LX_IMP_MFD_E15;
        private ObjectSet<LX_IMP_MFD_E21> _LX_IMP_MFD_E21;
        /// <summary>
        /// Last backing field. A new entity set added to the model needs a field here, a property
        /// that creates it, and an AddTo method with the same set name, or callers can only reach
        /// it through CreateObjectSet directly.
        /// </summary>
        private ObjectSet<LJ_ETL_REPOSITORIO> _LJ_ETL_REPOSITORIO;
    	
        /// <summary>
        /// The string "name=POS9508" tells Entity Framework to read a named connection string
        /// called POS9508 from the application configuration. If that entry is missing,
        /// construction fails before any query runs. The second argument is the default container
        /// name used to resolve the unqualified entity set names below.
        /// </summary>
        public POS9508() : 
                base("name=POS9508", "POS9508") {
            // With lazy loading on, reading a navigation property that has not been loaded issues
            // its own query through this context. Looping over many parent rows and touching a
            // child collection on each costs one round trip per parent, and the access fails once
            // the context is disposed.
            this.ContextOptions.LazyLoadingEnabled = true;
        }
        
        /// <summary>
        /// Takes a full entity connection string instead of a configuration name. It must still
        /// carry the model metadata and provider sections, and the container name stays POS9508, so
        /// the set names below resolve the same way.
        /// </summary>
        public POS9508(string connectionString) : 
                base(connectionString, "POS9508") {
            // Each constructor sets the same option, so behaviour does not depend on which one was
            // called. Callers that want explicit loading only can switch it off on the instance
            // after construction.
            this.ContextOptions.LazyLoadingEnabled = true;
        }
        
        /// <summary>
        /// Reuses an existing EntityConnection. The caller keeps responsibility for how that
        /// connection was built; the context still resolves entity sets against the POS9508
        /// container.
        /// </summary>
        public POS9508(EntityConnection connection) : 
                base(connection, "POS9508") {
            // Repeated here for the third constructor. Lazy loading is a per-instance option, not
            // a model setting, so every constructor must set it.
            this.ContextOptions.LazyLoadingEnabled = true;
        }

        /// <summary>
        /// Pattern shared by every set property: on first read, ask the base class for the named
        /// entity set and remember it; on later reads, hand back the remembered set. Queries
        /// written against it are LINQ-to-Entities and run only when enumerated.
        /// </summary>
        public ObjectSet<MEGA_EPC_DETALHE> MEGA_EPC_DETALHE {
            get {
                // The null test is the whole caching rule. Two threads reading the property at
                // once could both see null and create two sets, which is one more reason an
                // instance belongs to a single thread.
                if ((_MEGA_EPC_DETALHE == null)) {
                    // The string is the unqualified entity set name. CreateObjectSet resolves it
                    // against the default container given in the constructor, so a name that does
                    // not match the model fails at run time, not at compile time.
                    _MEGA_EPC_DETALHE = base.CreateObjectSet<MEGA_EPC_DETALHE>("MEGA_EPC_DETALHE");
                }
                // Returns the cached set. A second context instance builds its own set, so
                // entities from one context are not visible through another's properties.
                return _MEGA_EPC_DETALHE;
            }
        }

        /// <summary>
        /// Reading this set with default options uses AppendOnly merging: rows already tracked in
        /// this context keep their in-memory values even if the database changed since they were
        /// first read.
        /// </summary>
        public ObjectSet<MEGA_EPC_MOV> MEGA_EPC_MOV {
            get {
                if ((_MEGA_EPC_MOV == null)) {
                    _MEGA_EPC_MOV = base.CreateObjectSet<MEGA_EPC_MOV>("MEGA_EPC_MOV");
                }
                return _MEGA_EPC_MOV;
            }
        }

        /// <summary>
        /// Same caching rule as above. Calling DeleteObject on this set marks a tracked entity as
        /// Deleted; the row goes away only when SaveChanges runs.
        /// </summary>
        public ObjectSet<MEGA_EPC_MOV_WS> MEGA_EPC_MOV_WS {
            get {
                if ((_MEGA_EPC_MOV_WS == null)) {
                    _MEGA_EPC_MOV_WS = base.CreateObjectSet<MEGA_EPC_MOV_WS>("MEGA_EPC_MOV_WS");
                }
                return _MEGA_EPC_MOV_WS;
            }
        }

        /// <summary>
        /// Entities read here can be attached, changed and saved through this same context; handing
        /// them to another context first needs Detach, because an entity belongs to at most one
        /// state manager.
        /// </summary>
        public ObjectSet<MEGA_EPC_MOV_ITEM> MEGA_EPC_MOV_ITEM {
            get {
                if ((_MEGA_EPC_MOV_ITEM == null)) {
                    _MEGA_EPC_MOV_ITEM = base.CreateObjectSet<MEGA_EPC_MOV_ITEM>("MEGA_EPC_MOV_ITEM");
                }
                return _MEGA_EPC_MOV_ITEM;
            }
        }

        /// <summary>
        /// Returned set supports Include on a navigation path as an alternative to the lazy loading
        /// turned on in the constructors, pulling related rows in the same query.
        /// </summary>
        public ObjectSet<MEGA_EPC_MOV_LOG> MEGA_EPC_MOV_LOG {
            get {
                if ((_MEGA_EPC_MOV_LOG == null)) {
                    _MEGA_EPC_MOV_LOG = base.CreateObjectSet<MEGA_EPC_MOV_LOG>("MEGA_EPC_MOV_LOG");
                }
                return _MEGA_EPC_MOV_LOG;
            }
        }

        /// <summary>
        /// Like every property here, this never returns null once the context was built with a
        /// model containing the set name; the first read may throw if the set name is missing.
        /// </summary>
        public ObjectSet<COMPRAS_PRODUTO> COMPRAS_PRODUTO {
            get {
                if ((_COMPRAS_PRODUTO == null)) {
                    _COMPRAS_PRODUTO = base.CreateObjectSet<COMPRAS_PRODUTO>("COMPRAS_PRODUTO");
                }
                return _COMPRAS_PRODUTO;
            }
        }

        /// <summary>
        /// The property name, the generic type and the set name string are the same text, but only
        /// the string decides which entity set is used.
        /// </summary>
        public ObjectSet<COMPRAS> COMPRAS {
            get {
                if ((_COMPRAS == null)) {
                    _COMPRAS = base.CreateObjectSet<COMPRAS>("COMPRAS");
                }
                return _COMPRAS;
            }
        }

        /// <summary>
        /// Reading this property does not touch the database; building the set only consults the
        /// model metadata. The first query happens when a LINQ query over it is enumerated.
        /// </summary>
        public ObjectSet<COMPRAS_PROD_CANCELADA> COMPRAS_PROD_CANCELADA {
            get {
                if ((_COMPRAS_PROD_CANCELADA == null)) {
                    _COMPRAS_PROD_CANCELADA = base.CreateObjectSet<COMPRAS_PROD_CANCELADA>("COMPRAS_PROD_CANCELADA");
                }
                return _COMPRAS_PROD_CANCELADA;
            }
        }

        /// <summary>
        /// Queries composed on this set are translated to SQL as a whole, so methods with no store
        /// translation inside the query make enumeration throw rather than run on the client.
        /// </summary>
        public ObjectSet<COMPRAS_STATUS> COMPRAS_STATUS {
            get {
                if ((_COMPRAS_STATUS == null)) {
                    _COMPRAS_STATUS = base.CreateObjectSet<COMPRAS_STATUS>("COMPRAS_STATUS");
                }
                return _COMPRAS_STATUS;
            }
        }

        /// <summary>
        /// Same lazy creation as the properties above. A query on this set that matches no rows
        /// yields an empty sequence, not null.
        /// </summary>
        public ObjectSet<COND_ENT_PGTOS> COND_ENT_PGTOS {
            get {
                if ((_COND_ENT_PGTOS == null)) {
                    _COND_ENT_PGTOS = base.CreateObjectSet<COND_ENT_PGTOS>("COND_ENT_PGTOS");
                }
                return _COND_ENT_PGTOS;
            }
        }

        /// <summary>
        /// Entities obtained here are change-tracked: editing a property marks the entity Modified,
        /// and SaveChanges writes only the changed tracked entities.
        /// </summary>
        public ObjectSet<CADASTRO_CLI_FOR> CADASTRO_CLI_FOR {
            get {
                if ((_CADASTRO_CLI_FOR == null)) {
                    _CADASTRO_CLI_FOR = base.CreateObjectSet<CADASTRO_CLI_FOR>("CADASTRO_CLI_FOR");
                }
                return _CADASTRO_CLI_FOR;
            }
        }

        /// <summary>
        /// Each read returns the same ObjectSet, so keeping a reference in a local variable behaves
        /// exactly like calling the property again.
        /// </summary>
        public ObjectSet<FILIAIS> FILIAIS {
            get {
                if ((_FILIAIS == null)) {
                    _FILIAIS = base.CreateObjectSet<FILIAIS>("FILIAIS");
                }
                return _FILIAIS;
            }
        }

        /// <summary>
        /// Rows read from this set are cached in the identity map by key; querying the same key
        /// twice in this context returns the same object instance.
        /// </summary>
        public ObjectSet<LOJAS_VAREJO> LOJAS_VAREJO {
            get {
                if ((_LOJAS_VAREJO == null)) {
                    _LOJAS_VAREJO = base.CreateObjectSet<LOJAS_VAREJO>("LOJAS_VAREJO");
                }
                return _LOJAS_VAREJO;
            }
        }

        /// <summary>
        /// Attach on this set adds an existing, detached entity as Unchanged, unlike AddObject,
        /// which marks it Added and causes an insert.
        /// </summary>
        public ObjectSet<LOJA_COMPRA> LOJA_COMPRA {
            get {
                if ((_LOJA_COMPRA == null)) {
                    _LOJA_COMPRA = base.CreateObjectSet<LOJA_COMPRA>("LOJA_COMPRA");
                }
                return _LOJA_COMPRA;
            }
        }

        /// <summary>
        /// Same caching rule. When this set is queried through a navigation property of a parent
        /// loaded elsewhere, lazy loading reaches it without reading this property.
        /// </summary>
        public ObjectSet<LOJA_COMPRA_PRODUTO> LOJA_COMPRA_PRODUTO {
            get {
                if ((_LOJA_COMPRA_PRODUTO == null)) {
                    _LOJA_COMPRA_PRODUTO = base.CreateObjectSet<LOJA_COMPRA_PRODUTO>("LOJA_COMPRA_PRODUTO");
                }
                return _LOJA_COMPRA_PRODUTO;
            }
        }

        /// <summary>
        /// The W_ETL_ prefix is part of the entity set name and must stay in the string exactly as
        /// it is in the model.
        /// </summary>
        public ObjectSet<W_ETL_LOJA_COMPRA> W_ETL_LOJA_COMPRA {
            get {
                if ((_W_ETL_LOJA_COMPRA == null)) {
                    _W_ETL_LOJA_COMPRA = base.CreateObjectSet<W_ETL_LOJA_COMPRA>("W_ETL_LOJA_COMPRA");
                }
                return _W_ETL_LOJA_COMPRA;
            }
        }

        /// <summary>
        /// Same rule as the set above. Keep the string identical to the one used in its AddTo
        /// method, or reads and inserts would target different sets.
        /// </summary>
        public ObjectSet<W_ETL_LOJA_COMPRA_PRODUTO> W_ETL_LOJA_COMPRA_PRODUTO {
            get {
                if ((_W_ETL_LOJA_COMPRA_PRODUTO == null)) {
                    _W_ETL_LOJA_COMPRA_PRODUTO = base.CreateObjectSet<W_ETL_LOJA_COMPRA_PRODUTO>("W_ETL_LOJA_COMPRA_PRODUTO");
                }
                return _W_ETL_LOJA_COMPRA_PRODUTO;
            }
        }

        /// <summary>
        /// Same lazy build and cache. MergeOption can be changed on this set, for example to
        /// OverwriteChanges, when a caller needs fresh database values over tracked ones.
        /// </summary>
        public ObjectSet<ESTOQUE_SUGESTAO_PRODUTO> ESTOQUE_SUGESTAO_PRODUTO {
            get {
                if ((_ESTOQUE_SUGESTAO_PRODUTO == null)) {
                    _ESTOQUE_SUGESTAO_PRODUTO = base.CreateObjectSet<ESTOQUE_SUGESTAO_PRODUTO>("ESTOQUE_SUGESTAO_PRODUTO");
                }
                return _ESTOQUE_SUGESTAO_PRODUTO;
            }
        }

        /// <summary>
        /// The set is created once per context. Changing MergeOption on it therefore affects every
        /// later query through this property on the same instance.
        /// </summary>
        public ObjectSet<ESTOQUE_SUGESTAO_TRANSFERENCIA> ESTOQUE_SUGESTAO_TRANSFERENCIA {
            get {
                if ((_ESTOQUE_SUGESTAO_TRANSFERENCIA == null)) {
                    _ESTOQUE_SUGESTAO_TRANSFERENCIA = base.CreateObjectSet<ESTOQUE_SUGESTAO_TRANSFERENCIA>("ESTOQUE_SUGESTAO_TRANSFERENCIA");
                }
                return _ESTOQUE_SUGESTAO_TRANSFERENCIA;
            }
        }

        /// <summary>
        /// Same pattern as the others; the returned set serves both as a query root and as the
        /// place to add, attach or delete entities of this type.
        /// </summary>
        public ObjectSet<ESTOQUE_PRODUTOS> ESTOQUE_PRODUTOS {
            get {
                if ((_ESTOQUE_PRODUTOS == null)) {
                    _ESTOQUE_PRODUTOS = base.CreateObjectSet<ESTOQUE_PRODUTOS>("ESTOQUE_PRODUTOS");
                }
                return _ESTOQUE_PRODUTOS;
            }
        }

        /// <summary>
        /// Same prefix rule as the other W_ETL_ sets; the string must match the model's set name
        /// character for character.
        /// </summary>
        public ObjectSet<W_ETL_ESTOQUE_PRODUTO> W_ETL_ESTOQUE_PRODUTO {
            get {
                if ((_W_ETL_ESTOQUE_PRODUTO == null)) {
                    _W_ETL_ESTOQUE_PRODUTO = base.CreateObjectSet<W_ETL_ESTOQUE_PRODUTO>("W_ETL_ESTOQUE_PRODUTO");
                }
                return _W_ETL_ESTOQUE_PRODUTO;
            }
        }

        /// <summary>
        /// Same caching. Large reads here fill the state manager with tracked entities; a read-only
        /// query can use MergeOption NoTracking on the set to avoid that.
        /// </summary>
        public ObjectSet<LOJA_VENDA> LOJA_VENDA {
            get {
                if ((_LOJA_VENDA == null)) {
                    _LOJA_VENDA = base.CreateObjectSet<LOJA_VENDA>("LOJA_VENDA");
                }
                return _LOJA_VENDA;
            }
        }

        /// <summary>
        /// Same lazy creation. Entities from this set live only as long as the context; once it is
        /// disposed, their unloaded navigation properties can no longer lazy load.
        /// </summary>
        public ObjectSet<LOJA_VENDA_DADOS_CARTAO> LOJA_VENDA_DADOS_CARTAO {
            get {
                if ((_LOJA_VENDA_DADOS_CARTAO == null)) {
                    _LOJA_VENDA_DADOS_CARTAO = base.CreateObjectSet<LOJA_VENDA_DADOS_CARTAO>("LOJA_VENDA_DADOS_CARTAO");
                }
                return _LOJA_VENDA_DADOS_CARTAO;
            }
        }

        /// <summary>
        /// Same rule as above. A query filtered on another tracked entity's key still goes to the
        /// database; only lookups by key through the state manager avoid a round trip.
        /// </summary>
        public ObjectSet<LOJA_VENDA_PARCELAS> LOJA_VENDA_PARCELAS {
            get {
                if ((_LOJA_VENDA_PARCELAS == null)) {
                    _LOJA_VENDA_PARCELAS = base.CreateObjectSet<LOJA_VENDA_PARCELAS>("LOJA_VENDA_PARCELAS");
                }
                return _LOJA_VENDA_PARCELAS;
            }
        }

        /// <summary>
        /// Same pattern. The suffix after the underscore is part of the set name and is kept
        /// exactly as written.
        /// </summary>
        public ObjectSet<LOJA_VENDA_PARCELAS_MFE> LOJA_VENDA_PARCELAS_MFE {
            get {
                if ((_LOJA_VENDA_PARCELAS_MFE == null)) {
                    _LOJA_VENDA_PARCELAS_MFE = base.CreateObjectSet<LOJA_VENDA_PARCELAS_MFE>("LOJA_VENDA_PARCELAS_MFE");
                }
                return _LOJA_VENDA_PARCELAS_MFE;
            }
        }

        /// <summary>
        /// Same lazy creation and caching; nothing is saved until SaveChanges, even if entities
        /// from this set are edited.
        /// </summary>
        public ObjectSet<LOJA_VENDA_PGTO> LOJA_VENDA_PGTO {
            get {
                if ((_LOJA_VENDA_PGTO == null)) {
                    _LOJA_VENDA_PGTO = base.CreateObjectSet<LOJA_VENDA_PGTO>("LOJA_VENDA_PGTO");
                }
                return _LOJA_VENDA_PGTO;
            }
        }

        /// <summary>
        /// Same pattern. Queries here that touch related sets through navigation properties are
        /// joined in SQL, not loaded row by row.
        /// </summary>
        public ObjectSet<LOJA_VENDA_PRODUTO> LOJA_VENDA_PRODUTO {
            get {
                if ((_LOJA_VENDA_PRODUTO == null)) {
                    _LOJA_VENDA_PRODUTO = base.CreateObjectSet<LOJA_VENDA_PRODUTO>("LOJA_VENDA_PRODUTO");
                }
                return _LOJA_VENDA_PRODUTO;
            }
        }

        /// <summary>
        /// Same rule as above; the set instance is reused for every read on this context.
        /// </summary>
        public ObjectSet<LOJA_VENDA_PROMOCAO> LOJA_VENDA_PROMOCAO {
            get {
                if ((_LOJA_VENDA_PROMOCAO == null)) {
                    _LOJA_VENDA_PROMOCAO = base.CreateObjectSet<LOJA_VENDA_PROMOCAO>("LOJA_VENDA_PROMOCAO");
                }
                return _LOJA_VENDA_PROMOCAO;
            }
        }

        /// <summary>
        /// Same lazy creation; the set name string is the only link to the model and must match it
        /// exactly.
        /// </summary>
        public ObjectSet<LOJA_VENDA_PROMOCAO_CUPOM> LOJA_VENDA_PROMOCAO_CUPOM {
            get {
                if ((_LOJA_VENDA_PROMOCAO_CUPOM == null)) {
                    _LOJA_VENDA_PROMOCAO_CUPOM = base.CreateObjectSet<LOJA_VENDA_PROMOCAO_CUPOM>("LOJA_VENDA_PROMOCAO_CUPOM");
                }
                return _LOJA_VENDA_PROMOCAO_CUPOM;
            }
        }

        /// <summary>
        /// Same caching. DeleteObject on an entity from this set also affects related entities only
        /// as the model's cascade rules dictate; the property itself adds no such rule.
        /// </summary>
        public ObjectSet<LOJA_VENDA_TROCA> LOJA_VENDA_TROCA {
            get {
                if ((_LOJA_VENDA_TROCA == null)) {
                    _LOJA_VENDA_TROCA = base.CreateObjectSet<LOJA_VENDA_TROCA>("LOJA_VENDA_TROCA");
                }
                return _LOJA_VENDA_TROCA;
            }
        }

        /// <summary>
        /// Same pattern. A second context would build its own separate set for the same entity set
        /// name.
        /// </summary>
        public ObjectSet<LOJA_VENDA_TROCA_OMS> LOJA_VENDA_TROCA_OMS {
            get {
                if ((_LOJA_VENDA_TROCA_OMS == null)) {
                    _LOJA_VENDA_TROCA_OMS = base.CreateObjectSet<LOJA_VENDA_TROCA_OMS>("LOJA_VENDA_TROCA_OMS");
                }
                return _LOJA_VENDA_TROCA_OMS;
            }
        }

        /// <summary>
        /// Same lazy creation. The returned set is never null after a successful first read.
        /// </summary>
        public ObjectSet<LOJA_VENDA_TROCA_ORIGEM> LOJA_VENDA_TROCA_ORIGEM {
            get {
                if ((_LOJA_VENDA_TROCA_ORIGEM == null)) {
                    _LOJA_VENDA_TROCA_ORIGEM = base.CreateObjectSet<LOJA_VENDA_TROCA_ORIGEM>("LOJA_VENDA_TROCA_ORIGEM");
                }
                return _LOJA_VENDA_TROCA_ORIGEM;
            }
        }

        /// <summary>
        /// Same caching rule as the properties above.
        /// </summary>
        public ObjectSet<LOJA_VENDA_VENDEDORES> LOJA_VENDA_VENDEDORES {
            get {
                if ((_LOJA_VENDA_VENDEDORES == null)) {
                    _LOJA_VENDA_VENDEDORES = base.CreateObjectSet<LOJA_VENDA_VENDEDORES>("LOJA_VENDA_VENDEDORES");
                }
                return _LOJA_VENDA_VENDEDORES;
            }
        }

        /// <summary>
        /// Same pattern. Entities loaded here and changed in memory keep their changes across later
        /// queries on this context because of AppendOnly merging.
        /// </summary>
        public ObjectSet<LOJA_PEDIDO> LOJA_PEDIDO {
            get {
                if ((_LOJA_PEDIDO == null)) {
                    _LOJA_PEDIDO = base.CreateObjectSet<LOJA_PEDIDO>("LOJA_PEDIDO");
                }
                return _LOJA_PEDIDO;
            }
        }

        /// <summary>
        /// Same lazy creation and reuse as above.
        /// </summary>
        public ObjectSet<LOJA_PEDIDO_DEVOLUCAO> LOJA_PEDIDO_DEVOLUCAO {
            get {
                if ((_LOJA_PEDIDO_DEVOLUCAO == null)) {
                    _LOJA_PEDIDO_DEVOLUCAO = base.CreateObjectSet<LOJA_PEDIDO_DEVOLUCAO>("LOJA_PEDIDO_DEVOLUCAO");
                }
                return _LOJA_PEDIDO_DEVOLUCAO;
            }
        }

        /// <summary>
        /// Same caching. The set name string and the type parameter must both exist in the model
        /// for the first read to succeed.
        /// </summary>
        public ObjectSet<LOJA_PEDIDO_ENTREGA> LOJA_PEDIDO_ENTREGA {
            get {
                if ((_LOJA_PEDIDO_ENTREGA == null)) {
                    _LOJA_PEDIDO_ENTREGA = base.CreateObjectSet<LOJA_PEDIDO_ENTREGA>("LOJA_PEDIDO_ENTREGA");
                }
                return _LOJA_PEDIDO_ENTREGA;
            }
        }

        /// <summary>
        /// Same pattern; reading the property alone never issues SQL.
        /// </summary>
        public ObjectSet<LOJA_PEDIDO_PGTO> LOJA_PEDIDO_PGTO {
            get {
                if ((_LOJA_PEDIDO_PGTO == null)) {
                    _LOJA_PEDIDO_PGTO = base.CreateObjectSet<LOJA_PEDIDO_PGTO>("LOJA_PEDIDO_PGTO");
                }
                return _LOJA_PEDIDO_PGTO;
            }
        }

        /// <summary>
        /// Same lazy creation; a query that finds nothing returns an empty sequence.
        /// </summary>
        public ObjectSet<LOJA_PEDIDO_PRODUTO> LOJA_PEDIDO_PRODUTO {
            get {
                if ((_LOJA_PEDIDO_PRODUTO == null)) {
                    _LOJA_PEDIDO_PRODUTO = base.CreateObjectSet<LOJA_PEDIDO_PRODUTO>("LOJA_PEDIDO_PRODUTO");
                }
                return _LOJA_PEDIDO_PRODUTO;
            }
        }

        /// <summary>
        /// Same caching rule. Joining this set with others in one LINQ query produces one SQL
        /// statement when enumerated.
        /// </summary>
        public ObjectSet<LOJA_PEDIDO_VENDA> LOJA_PEDIDO_VENDA {
            get {
                if ((_LOJA_PEDIDO_VENDA == null)) {
                    _LOJA_PEDIDO_VENDA = base.CreateObjectSet<LOJA_PEDIDO_VENDA>("LOJA_PEDIDO_VENDA");
                }
                return _LOJA_PEDIDO_VENDA;
            }
        }

        /// <summary>
        /// Same pattern as the properties above.
        /// </summary>
        public ObjectSet<LOJA_PEDIDO_VENDEDOR> LOJA_PEDIDO_VENDEDOR {
            get {
                if ((_LOJA_PEDIDO_VENDEDOR == null)) {
                    _LOJA_PEDIDO_VENDEDOR = base.CreateObjectSet<LOJA_PEDIDO_VENDEDOR>("LOJA_PEDIDO_VENDEDOR");
                }
                return _LOJA_PEDIDO_VENDEDOR;
            }
        }

        /// <summary>
        /// Same lazy creation and caching; the instance is shared by every caller holding this
        /// context.
        /// </summary>
        public ObjectSet<INVENTARIO> INVENTARIO {
            get {
                if ((_INVENTARIO == null)) {
                    _INVENTARIO = base.CreateObjectSet<INVENTARIO>("INVENTARIO");
                }
                return _INVENTARIO;
            }
        }

        /// <summary>
        /// Same pattern. Deleting through this set and adding through its AddTo method both wait
        /// for SaveChanges.
        /// </summary>
        public ObjectSet<INVENTARIO_AJUSTE> INVENTARIO_AJUSTE {
            get {
                if ((_INVENTARIO_AJUSTE == null)) {
                    _INVENTARIO_AJUSTE = base.CreateObjectSet<INVENTARIO_AJUSTE>("INVENTARIO_AJUSTE");
                }
                return _INVENTARIO_AJUSTE;
            }
        }

        /// <summary>
        /// Same caching rule; the set name string must match the model exactly.
        /// </summary>
        public ObjectSet<INVENTARIO_PRODUTO> INVENTARIO_PRODUTO {
            get {
                if ((_INVENTARIO_PRODUTO == null)) {
                    _INVENTARIO_PRODUTO = base.CreateObjectSet<INVENTARIO_PRODUTO>("INVENTARIO_PRODUTO");
                }
                return _INVENTARIO_PRODUTO;
            }
        }

        /// <summary>
        /// Same lazy creation and reuse.
        /// </summary>
        public ObjectSet<INVENTARIO_SALDO_ESTOQUE> INVENTARIO_SALDO_ESTOQUE {
            get {
                if ((_INVENTARIO_SALDO_ESTOQUE == null)) {
                    _INVENTARIO_SALDO_ESTOQUE = base.CreateObjectSet<INVENTARIO_SALDO_ESTOQUE>("INVENTARIO_SALDO_ESTOQUE");
                }
                return _INVENTARIO_SALDO_ESTOQUE;
            }
        }

        /// <summary>
        /// Same pattern as the properties above.
        /// </summary>
        public ObjectSet<INVENTARIO_SETOR> INVENTARIO_SETOR {
            get {
                if ((_INVENTARIO_SETOR == null)) {
                    _INVENTARIO_SETOR = base.CreateObjectSet<INVENTARIO_SETOR>("INVENTARIO_SETOR");
                }
                return _INVENTARIO_SETOR;
            }
        }

        /// <summary>
        /// Same caching. Entities read here are tracked by key in this context only.
        /// </summary>
        public ObjectSet<LOJA_SAIDAS> LOJA_SAIDAS {
            get {
                if ((_LOJA_SAIDAS == null)) {
                    _LOJA_SAIDAS = base.CreateObjectSet<LOJA_SAIDAS>("LOJA_SAIDAS");
                }
                return _LOJA_SAIDAS;
            }
        }

        /// <summary>
        /// Same lazy creation as above.
        /// </summary>
        public ObjectSet<LOJA_SAIDAS_ORIGEM> LOJA_SAIDAS_ORIGEM {
            get {
                if ((_LOJA_SAIDAS_ORIGEM == null)) {
                    _LOJA_SAIDAS_ORIGEM = base.CreateObjectSet<LOJA_SAIDAS_ORIGEM>("LOJA_SAIDAS_ORIGEM");
                }
                return _LOJA_SAIDAS_ORIGEM;
            }
        }

        /// <summary>
        /// Same pattern; the set is built on first read and reused.
        /// </summary>
        public ObjectSet<LOJA_SAIDAS_PRODUTO> LOJA_SAIDAS_PRODUTO {
            get {
                if ((_LOJA_SAIDAS_PRODUTO == null)) {
                    _LOJA_SAIDAS_PRODUTO = base.CreateObjectSet<LOJA_SAIDAS_PRODUTO>("LOJA_SAIDAS_PRODUTO");
                }
                return _LOJA_SAIDAS_PRODUTO;
            }
        }

        /// <summary>
        /// Same caching rule as the properties above.
        /// </summary>
        public ObjectSet<LOJA_RESERVA> LOJA_RESERVA {
            get {
                if ((_LOJA_RESERVA == null)) {
                    _LOJA_RESERVA = base.CreateObjectSet<LOJA_RESERVA>("LOJA_RESERVA");
                }
                return _LOJA_RESERVA;
            }
        }

        /// <summary>
        /// Same lazy creation and reuse.
        /// </summary>
        public ObjectSet<LOJA_RESERVA_PRODUTO> LOJA_RESERVA_PRODUTO {
            get {
                if ((_LOJA_RESERVA_PRODUTO == null)) {
                    _LOJA_RESERVA_PRODUTO = base.CreateObjectSet<LOJA_RESERVA_PRODUTO>("LOJA_RESERVA_PRODUTO");
                }
                return _LOJA_RESERVA_PRODUTO;
            }
        }

        /// <summary>
        /// Same pattern. Changing entities from this set in memory does nothing to the database
        /// until SaveChanges.
        /// </summary>
        public ObjectSet<LOJA_ENTRADAS> LOJA_ENTRADAS {
            get {
                if ((_LOJA_ENTRADAS == null)) {
                    _LOJA_ENTRADAS = base.CreateObjectSet<LOJA_ENTRADAS>("LOJA_ENTRADAS");
                }
                return _LOJA_ENTRADAS;
            }
        }

        /// <summary>
        /// Same caching rule; the string must match the model's set name.
        /// </summary>
        public ObjectSet<LOJA_ENTRADAS_PRODUTO> LOJA_ENTRADAS_PRODUTO {
            get {
                if ((_LOJA_ENTRADAS_PRODUTO == null)) {
                    _LOJA_ENTRADAS_PRODUTO = base.CreateObjectSet<LOJA_ENTRADAS_PRODUTO>("LOJA_ENTRADAS_PRODUTO");
                }
                return _LOJA_ENTRADAS_PRODUTO;
            }
        }

        /// <summary>
        /// Same lazy creation and caching.
        /// </summary>
        public ObjectSet<LOJA_ENTRADAS_DIF> LOJA_ENTRADAS_DIF {
            get {
                if ((_LOJA_ENTRADAS_DIF == null)) {
                    _LOJA_ENTRADAS_DIF = base.CreateObjectSet<LOJA_ENTRADAS_DIF>("LOJA_ENTRADAS_DIF");
                }
                return _LOJA_ENTRADAS_DIF;
            }
        }

        /// <summary>
        /// Same pattern as the properties above.
        /// </summary>
        public ObjectSet<LOJA_ENTRADAS_PRODUTO_DIF> LOJA_ENTRADAS_PRODUTO_DIF {
            get {
                if ((_LOJA_ENTRADAS_PRODUTO_DIF == null)) {
                    _LOJA_ENTRADAS_PRODUTO_DIF = base.CreateObjectSet<LOJA_ENTRADAS_PRODUTO_DIF>("LOJA_ENTRADAS_PRODUTO_DIF");
                }
                return _LOJA_ENTRADAS_PRODUTO_DIF;
            }
        }

        /// <summary>
        /// Same prefix rule as the other W_ETL_ sets; keep the long name identical in the property
        /// and its AddTo method.
        /// </summary>
        public ObjectSet<W_ETL_LOJA_TRANSITO_ENTRADAS> W_ETL_LOJA_TRANSITO_ENTRADAS {
            get {
                if ((_W_ETL_LOJA_TRANSITO_ENTRADAS == null)) {
                    _W_ETL_LOJA_TRANSITO_ENTRADAS = base.CreateObjectSet<W_ETL_LOJA_TRANSITO_ENTRADAS>("W_ETL_LOJA_TRANSITO_ENTRADAS");
                }
                return _W_ETL_LOJA_TRANSITO_ENTRADAS;
            }
        }

        /// <summary>
        /// Same rule as the set above; this is the longest set name, and a typo in either copy only
        /// shows at run time.
        /// </summary>
        public ObjectSet<W_ETL_LOJA_TRANSITO_ENTRADAS_PRODUTOS> W_ETL_LOJA_TRANSITO_ENTRADAS_PRODUTOS {
            get {
                if ((_W_ETL_LOJA_TRANSITO_ENTRADAS_PRODUTOS == null)) {
                    _W_ETL_LOJA_TRANSITO_ENTRADAS_PRODUTOS = base.CreateObjectSet<W_ETL_LOJA_TRANSITO_ENTRADAS_PRODUTOS>("W_ETL_LOJA_TRANSITO_ENTRADAS_PRODUTOS");
                }
                return _W_ETL_LOJA_TRANSITO_ENTRADAS_PRODUTOS;
            }
        }

        /// <summary>
        /// Same caching and lazy creation.
        /// </summary>
        public ObjectSet<LOJA_TRANSITO> LOJA_TRANSITO {
            get {
                if ((_LOJA_TRANSITO == null)) {
                    _LOJA_TRANSITO = base.CreateObjectSet<LOJA_TRANSITO>("LOJA_TRANSITO");
                }
                return _LOJA_TRANSITO;
            }
        }

        /// <summary>
        /// Same pattern as the properties above.
        /// </summary>
        public ObjectSet<LOJA_TRANSITO_PRODUTO> LOJA_TRANSITO_PRODUTO {
            get {
                if ((_LOJA_TRANSITO_PRODUTO == null)) {
                    _LOJA_TRANSITO_PRODUTO = base.CreateObjectSet<LOJA_TRANSITO_PRODUTO>("LOJA_TRANSITO_PRODUTO");
                }
                return _LOJA_TRANSITO_PRODUTO;
            }
        }

        /// <summary>
        /// Same lazy creation; one instance per context.
        /// </summary>
        public ObjectSet<LOJA_TIPOS_ENTRADA_SAIDA> LOJA_TIPOS_ENTRADA_SAIDA {
            get {
                if ((_LOJA_TIPOS_ENTRADA_SAIDA == null)) {
                    _LOJA_TIPOS_ENTRADA_SAIDA = base.CreateObjectSet<LOJA_TIPOS_ENTRADA_SAIDA>("LOJA_TIPOS_ENTRADA_SAIDA");
                }
                return _LOJA_TIPOS_ENTRADA_SAIDA;
            }
        }

        /// <summary>
        /// Same caching rule as above.
        /// </summary>
        public ObjectSet<CTB_FECHAMENTO> CTB_FECHAMENTO {
            get {
                if ((_CTB_FECHAMENTO == null)) {
                    _CTB_FECHAMENTO = base.CreateObjectSet<CTB_FECHAMENTO>("CTB_FECHAMENTO");
                }
                return _CTB_FECHAMENTO;
            }
        }

        /// <summary>
        /// Same pattern; reading the property never touches the database.
        /// </summary>
        public ObjectSet<CTB_CONTA_PLANO> CTB_CONTA_PLANO {
            get {
                if ((_CTB_CONTA_PLANO == null)) {
                    _CTB_CONTA_PLANO = base.CreateObjectSet<CTB_CONTA_PLANO>("CTB_CONTA_PLANO");
                }
                return _CTB_CONTA_PLANO;
            }
        }

        /// <summary>
        /// Same lazy creation and reuse.
        /// </summary>
        public ObjectSet<LOJA_NOTA_FISCAL_XML> LOJA_NOTA_FISCAL_XML {
            get {
                if ((_LOJA_NOTA_FISCAL_XML == null)) {
                    _LOJA_NOTA_FISCAL_XML = base.CreateObjectSet<LOJA_NOTA_FISCAL_XML>("LOJA_NOTA_FISCAL_XML");
                }
                return _LOJA_NOTA_FISCAL_XML;
            }
        }

        /// <summary>
        /// The digit groups belong to the set name and must stay exactly as written;
        /// CreateObjectSet matches the string literally.
        /// </summary>
        public ObjectSet<LJ_ECF_AC1704_E01> LJ_ECF_AC1704_E01 {
            get {
                if ((_LJ_ECF_AC1704_E01 == null)) {
                    _LJ_ECF_AC1704_E01 = base.CreateObjectSet<LJ_ECF_AC1704_E01>("LJ_ECF_AC1704_E01");
                }
                return _LJ_ECF_AC1704_E01;
            }
        }

        /// <summary>
        /// Same rule as the set above, for a different set of the same family.
        /// </summary>
        public ObjectSet<LJ_ECF_AC1704_E12> LJ_ECF_AC1704_E12 {
            get {
                if ((_LJ_ECF_AC1704_E12 == null)) {
                    _LJ_ECF_AC1704_E12 = base.CreateObjectSet<LJ_ECF_AC1704_E12>("LJ_ECF_AC1704_E12");
                }
                return _LJ_ECF_AC1704_E12;
            }
        }

        /// <summary>
        /// Same lazy creation and caching.
        /// </summary>
        public ObjectSet<LJ_ECF_AC1704_E13> LJ_ECF_AC1704_E13 {
            get {
                if ((_LJ_ECF_AC1704_E13 == null)) {
                    _LJ_ECF_AC1704_E13 = base.CreateObjectSet<LJ_ECF_AC1704_E13>("LJ_ECF_AC1704_E13");
                }
                return _LJ_ECF_AC1704_E13;
            }
        }

        /// <summary>
        /// Same pattern as the sets above.
        /// </summary>
        public ObjectSet<LJ_ECF_AC1704_E14> LJ_ECF_AC1704_E14 {
            get {
                if ((_LJ_ECF_AC1704_E14 == null)) {
                    _LJ_ECF_AC1704_E14 = base.CreateObjectSet<LJ_ECF_AC1704_E14>("LJ_ECF_AC1704_E14");
                }
                return _LJ_ECF_AC1704_E14;
            }
        }

        /// <summary>
        /// Same caching rule as above.
        /// </summary>
        public ObjectSet<LJ_ECF_AC1704_E15> LJ_ECF_AC1704_E15 {
            get {
                if ((_LJ_ECF_AC1704_E15 == null)) {
                    _LJ_ECF_AC1704_E15 = base.CreateObjectSet<LJ_ECF_AC1704_E15>("LJ_ECF_AC1704_E15");
                }
                return _LJ_ECF_AC1704_E15;
            }
        }

        /// <summary>
        /// Last of this family; same lazy creation.
        /// </summary>
        public ObjectSet<LJ_ECF_AC1704_E21> LJ_ECF_AC1704_E21 {
            get {
                if ((_LJ_ECF_AC1704_E21 == null)) {
                    _LJ_ECF_AC1704_E21 = base.CreateObjectSet<LJ_ECF_AC1704_E21>("LJ_ECF_AC1704_E21");
                }
                return _LJ_ECF_AC1704_E21;
            }
        }

        /// <summary>
        /// Same literal-name rule as the family above, for a second family of sets.
        /// </summary>
        public ObjectSet<LX_IMP_MFD_E01> LX_IMP_MFD_E01 {
            get {
                if ((_LX_IMP_MFD_E01 == null)) {
                    _LX_IMP_MFD_E01 = base.CreateObjectSet<LX_IMP_MFD_E01>("LX_IMP_MFD_E01");
                }
                return _LX_IMP_MFD_E01;
            }
        }

        /// <summary>
        /// Same lazy creation and caching.
        /// </summary>
        public ObjectSet<LX_IMP_MFD_E14> LX_IMP_MFD_E14 {
            get {
                if ((_LX_IMP_MFD_E14 == null)) {
                    _LX_IMP_MFD_E14 = base.CreateObjectSet<LX_IMP_MFD_E14>("LX_IMP_MFD_E14");
                }
                return _LX_IMP_MFD_E14;
            }
        }

        /// <summary>
        /// Same pattern as the sets above.
        /// </summary>
        public ObjectSet<LX_IMP_MFD_E15> LX_IMP_MFD_E15 {
            get {
                if ((_LX_IMP_MFD_E15 == null)) {
                    _LX_IMP_MFD_E15 = base.CreateObjectSet<LX_IMP_MFD_E15>("LX_IMP_MFD_E15");
                }
                return _LX_IMP_MFD_E15;
            }
        }

        /// <summary>
        /// Same caching rule as above.
        /// </summary>
        public ObjectSet<LX_IMP_MFD_E21> LX_IMP_MFD_E21 {
            get {
                if ((_LX_IMP_MFD_E21 == null)) {
                    _LX_IMP_MFD_E21 = base.CreateObjectSet<LX_IMP_MFD_E21>("LX_IMP_MFD_E21");
                }
                return _LX_IMP_MFD_E21;
            }
        }

        /// <summary>
        /// Last set property. A new entity set needs its own property built the same way, since
        /// nothing here discovers sets automatically.
        /// </summary>
        public ObjectSet<LJ_ETL_REPOSITORIO> LJ_ETL_REPOSITORIO {
            get {
                if ((_LJ_ETL_REPOSITORIO == null)) {
                    _LJ_ETL_REPOSITORIO = base.CreateObjectSet<LJ_ETL_REPOSITORIO>("LJ_ETL_REPOSITORIO");
                }
                return _LJ_ETL_REPOSITORIO;
            }
        }
    
        /// <summary>
        /// AddTo methods register a new entity with the state manager in the Added state under the
        /// named set; the insert happens only when SaveChanges runs. Related objects reachable
        /// through its navigation properties and not yet tracked are added with it.
        /// </summary>
        public void AddToMEGA_EPC_DETALHE(MEGA_EPC_DETALHE mEGA_EPC_DETALHE) {
            // The set name must match the property's string above; otherwise reads and inserts
            // would disagree about which set an entity belongs to.
            base.AddObject("MEGA_EPC_DETALHE", mEGA_EPC_DETALHE);
        }

        /// <summary>
        /// Same as the method above. Adding an entity that is already tracked by another context
        /// throws, so detach it there first.
        /// </summary>
        public void AddToMEGA_EPC_MOV(MEGA_EPC_MOV mEGA_EPC_MOV) {
            base.AddObject("MEGA_EPC_MOV", mEGA_EPC_MOV);
        }

        /// <summary>
        /// Same as above. Calling this twice with the same object does not create two inserts,
        /// because the state manager tracks it once.
        /// </summary>
        public void AddToMEGA_EPC_MOV_WS(MEGA_EPC_MOV_WS mEGA_EPC_MOV_WS) {
            base.AddObject("MEGA_EPC_MOV_WS", mEGA_EPC_MOV_WS);
        }

        /// <summary>
        /// Same as above. Calling the set property's own AddObject has the same effect as this
        /// method.
        /// </summary>
        public void AddToMEGA_EPC_MOV_ITEM(MEGA_EPC_MOV_ITEM mEGA_EPC_MOV_ITEM) {
            base.AddObject("MEGA_EPC_MOV_ITEM", mEGA_EPC_MOV_ITEM);
        }

        /// <summary>
        /// Same as above; nothing is written until SaveChanges.
        /// </summary>
        public void AddToMEGA_EPC_MOV_LOG(MEGA_EPC_MOV_LOG mEGA_EPC_MOV_LOG) {
            base.AddObject("MEGA_EPC_MOV_LOG", mEGA_EPC_MOV_LOG);
        }

        /// <summary>
        /// Same as above. Key values must be set before SaveChanges unless the store generates
        /// them.
        /// </summary>
        public void AddToCOMPRAS_PRODUTO(COMPRAS_PRODUTO cOMPRAS_PRODUTO) {
            base.AddObject("COMPRAS_PRODUTO", cOMPRAS_PRODUTO);
        }

        /// <summary>
        /// Same as above.
        /// </summary>
        public void AddToCOMPRAS(COMPRAS cOMPRAS) {
            base.AddObject("COMPRAS", cOMPRAS);
        }

        /// <summary>
        /// Same as above; the entity stays Added in memory until saved or detached.
        /// </summary>
        public void AddToCOMPRAS_PROD_CANCELADA(COMPRAS_PROD_CANCELADA cOMPRAS_PROD_CANCELADA) {
            base.AddObject("COMPRAS_PROD_CANCELADA", cOMPRAS_PROD_CANCELADA);
        }

        /// <summary>
        /// Same as above.
        /// </summary>
        public void AddToCOMPRAS_STATUS(COMPRAS_STATUS cOMPRAS_STATUS) {
            base.AddObject("COMPRAS_STATUS", cOMPRAS_STATUS);
        }

        /// <summary>
        /// Same as above.
        /// </summary>
        public void AddToCOND_ENT_PGTOS(COND_ENT_PGTOS cOND_ENT_PGTOS) {
            base.AddObject("COND_ENT_PGTOS", cOND_ENT_PGTOS);
        }

        /// <summary>
        /// Same as above. If SaveChanges fails, the entity remains Added in this context and the
        /// whole save can be retried or the entity detached.
        /// </summary>
        public void AddToCADASTRO_CLI_FOR(CADASTRO_CLI_FOR cADASTRO_CLI_FOR) {
            base.AddObject("CADASTRO_CLI_FOR", cADASTRO_CLI_FOR);
        }

        /// <summary>
        /// Same as above.
        /// </summary>
        public void AddToFILIAIS(FILIAIS fILIAIS) {
            base.AddObject("FILIAIS", fILIAIS);
        }

        /// <summary>
        /// Same as above.
        /// </summary>
        public void AddToLOJAS_VAREJO(LOJAS_VAREJO lOJAS_VAREJO) {
            base.AddObject("LOJAS_VAREJO", lOJAS_VAREJO);
        }

        /// <summary>
        /// Same as above; related entities reachable from it are added in the same call.
        /// </summary>
        public void AddToLOJA_COMPRA(LOJA_COMPRA lOJA_COMPRA) {
            base.AddObject("LOJA_COMPRA", lOJA_COMPRA);
        }

        /// <summary>
        /// Same as above.
        /// </summary>
        public void AddToLOJA_COMPRA_PRODUTO(LOJA_COMPRA_PRODUTO lOJA_COMPRA_PRODUTO) {
            base.AddObject("LOJA_COMPRA_PRODUTO", lOJA_COMPRA_PRODUTO);
        }

        /// <summary>
        /// Same as above; the set name carries the W_ETL_ prefix exactly as in its property.
        /// </summary>
        public void AddToW_ETL_LOJA_COMPRA(W_ETL_LOJA_COMPRA w_ETL_LOJA_COMPRA) {
            base.AddObject("W_ETL_LOJA_COMPRA", w_ETL_LOJA_COMPRA);
        }

        /// <summary>
        /// Same as above.
        /// </summary>
        public void AddToW_ETL_LOJA_COMPRA_PRODUTO(W_ETL_LOJA_COMPRA_PRODUTO w_ETL_LOJA_COMPRA_PRODUTO) {
            base.AddObject("W_ETL_LOJA_COMPRA_PRODUTO", w_ETL_LOJA_COMPRA_PRODUTO);
        }

        /// <summary>
        /// Same as above.
        /// </summary>
        public void AddToESTOQUE_SUGESTAO_PRODUTO(ESTOQUE_SUGESTAO_PRODUTO eSTOQUE_SUGESTAO_PRODUTO) {
            base.AddObject("ESTOQUE_SUGESTAO_PRODUTO", eSTOQUE_SUGESTAO_PRODUTO);
        }

        /// <summary>
        /// Same as above.
        /// </summary>
        public void AddToESTOQUE_SUGESTAO_TRANSFERENCIA(ESTOQUE_SUGESTAO_TRANSFERENCIA eSTOQUE_SUGESTAO_TRANSFERENCIA) {
            base.AddObject("ESTOQUE_SUGESTAO_TRANSFERENCIA", eSTOQUE_SUGESTAO_TRANSFERENCIA);
        }

        /// <summary>
        /// Same as above.
        /// </summary>
        public void AddToESTOQUE_PRODUTOS(ESTOQUE_PRODUTOS eSTOQUE_PRODUTOS) {
            base.AddObject("ESTOQUE_PRODUTOS", eSTOQUE_PRODUTOS);
        }

        /// <summary>
        /// Same as above.
        /// </summary>
        public void AddToW_ETL_ESTOQUE_PRODUTO(W_ETL_ESTOQUE_PRODUTO w_ETL_ESTOQUE_PRODUTO) {
            base.AddObject("W_ETL_ESTOQUE_PRODUTO", w_ETL_ESTOQUE_PRODUTO);
        }

        /// <summary>
        /// Same as above. Child entities attached to it through navigation properties are inserted
        /// by the same SaveChanges.
        /// </summary>
        public void AddToLOJA_VENDA(LOJA_VENDA lOJA_VENDA) {
            base.AddObject("LOJA_VENDA", lOJA_VENDA);
        }

        /// <summary>
        /// Same as above.
        /// </summary>
        public void AddToLOJA_VENDA_DADOS_CARTAO(LOJA_VENDA_DADOS_CARTAO lOJA_VENDA_DADOS_CARTAO) {
            base.AddObject("LOJA_VENDA_DADOS_CARTAO", lOJA_VENDA_DADOS_CARTAO);
        }

        /// <summary>
        /// Same as above.
        /// </summary>
        public void AddToLOJA_VENDA_PARCELAS(LOJA_VENDA_PARCELAS lOJA_VENDA_PARCELAS) {
            base.AddObject("LOJA_VENDA_PARCELAS", lOJA_VENDA_PARCELAS);
        }

        /// <summary>
        /// Same as above.
        /// </summary>
        public void AddToLOJA_VENDA_PARCELAS_MFE(LOJA_VENDA_PARCELAS_MFE lOJA_VENDA_PARCELAS_MFE) {
            base.AddObject("LOJA_VENDA_PARCELAS_MFE", lOJA_VENDA_PARCELAS_MFE);
        }

        /// <summary>
        /// Same as above.
        /// </summary>
        public void AddToLOJA_VENDA_PGTO(LOJA_VENDA_PGTO lOJA_VENDA_PGTO) {
            base.AddObject("LOJA_VENDA_PGTO", lOJA_VENDA_PGTO);
        }

        /// <summary>
        /// Same as above.
        /// </summary>
        public void AddToLOJA_VENDA_PRODUTO(LOJA_VENDA_PRODUTO lOJA_VENDA_PRODUTO) {
            base.AddObject("LOJA_VENDA_PRODUTO", lOJA_VENDA_PRODUTO);
        }

        /// <summary>
        /// Same as above.
        /// </summary>
        public void AddToLOJA_VENDA_PROMOCAO(LOJA_VENDA_PROMOCAO lOJA_VENDA_PROMOCAO) {
            base.AddObject("LOJA_VENDA_PROMOCAO", lOJA_VENDA_PROMOCAO);
        }

        /// <summary>
        /// Same as above.
        /// </summary>
        public void AddToLOJA_VENDA_PROMOCAO_CUPOM(LOJA_VENDA_PROMOCAO_CUPOM lOJA_VENDA_PROMOCAO_CUPOM) {
            base.AddObject("LOJA_VENDA_PROMOCAO_CUPOM", lOJA_VENDA_PROMOCAO_CUPOM);
        }

        /// <summary>
        /// Same as above.
        /// </summary>
        public void AddToLOJA_VENDA_TROCA(LOJA_VENDA_TROCA lOJA_VENDA_TROCA) {
            base.AddObject("LOJA_VENDA_TROCA", lOJA_VENDA_TROCA);
        }

        /// <summary>
        /// Same as above.
        /// </summary>
        public void AddToLOJA_VENDA_TROCA_OMS(LOJA_VENDA_TROCA_OMS lOJA_VENDA_TROCA_OMS) {
            base.AddObject("LOJA_VENDA_TROCA_OMS", lOJA_VENDA_TROCA_OMS);
        }

        /// <summary>
        /// Same as above.
        /// </summary>
        public void AddToLOJA_VENDA_TROCA_ORIGEM(LOJA_VENDA_TROCA_ORIGEM lOJA_VENDA_TROCA_ORIGEM) {
            base.AddObject("LOJA_VENDA_TROCA_ORIGEM", lOJA_VENDA_TROCA_ORIGEM);
        }

        /// <summary>
        /// Same as above.
        /// </summary>
        public void AddToLOJA_VENDA_VENDEDORES(LOJA_VENDA_VENDEDORES lOJA_VENDA_VENDEDORES) {
            base.AddObject("LOJA_VENDA_VENDEDORES", lOJA_VENDA_VENDEDORES);
        }

        /// <summary>
        /// Same as above.
        /// </summary>
        public void AddToLOJA_PEDIDO(LOJA_PEDIDO lOJA_PEDIDO) {
            base.AddObject("LOJA_PEDIDO", lOJA_PEDIDO);
        }

        /// <summary>
        /// Same as above.
        /// </summary>
        public void AddToLOJA_PEDIDO_DEVOLUCAO(LOJA_PEDIDO_DEVOLUCAO lOJA_PEDIDO_DEVOLUCAO) {
            base.AddObject("LOJA_PEDIDO_DEVOLUCAO", lOJA_PEDIDO_DEVOLUCAO);
        }

        /// <summary>
        /// Same as above.
        /// </summary>
        public void AddToLOJA_PEDIDO_ENTREGA(LOJA_PEDIDO_ENTREGA lOJA_PEDIDO_ENTREGA) {
            base.AddObject("LOJA_PEDIDO_ENTREGA", lOJA_PEDIDO_ENTREGA);
        }

        /// <summary>
        /// Same as above.
        /// </summary>
        public void AddToLOJA_PEDIDO_PGTO(LOJA_PEDIDO_PGTO lOJA_PEDIDO_PGTO) {
            base.AddObject("LOJA_PEDIDO_PGTO", lOJA_PEDIDO_PGTO);
        }

        /// <summary>
        /// Same as above.
        /// </summary>
        public void AddToLOJA_PEDIDO_PRODUTO(LOJA_PEDIDO_PRODUTO lOJA_PEDIDO_PRODUTO) {
            base.AddObject("LOJA_PEDIDO_PRODUTO", lOJA_PEDIDO_PRODUTO);
        }

        /// <summary>
        /// Same as above.
        /// </summary>
        public void AddToLOJA_PEDIDO_VENDA(LOJA_PEDIDO_VENDA lOJA_PEDIDO_VENDA) {
            base.AddObject("LOJA_PEDIDO_VENDA", lOJA_PEDIDO_VENDA);
        }

        /// <summary>
        /// Same as above.
        /// </summary>
        public void AddToLOJA_PEDIDO_VENDEDOR(LOJA_PEDIDO_VENDEDOR lOJA_PEDIDO_VENDEDOR) {
            base.AddObject("LOJA_PEDIDO_VENDEDOR", lOJA_PEDIDO_VENDEDOR);
        }

        /// <summary>
        /// Same as above.
        /// </summary>
        public void AddToINVENTARIO(INVENTARIO iNVENTARIO) {
            base.AddObject("INVENTARIO", iNVENTARIO);
        }

        /// <summary>
        /// Same as above.
        /// </summary>
        public void AddToINVENTARIO_AJUSTE(INVENTARIO_AJUSTE iNVENTARIO_AJUSTE) {
            base.AddObject("INVENTARIO_AJUSTE", iNVENTARIO_AJUSTE);
        }

        /// <summary>
        /// Same as above.
        /// </summary>
        public void AddToINVENTARIO_PRODUTO(INVENTARIO_PRODUTO iNVENTARIO_PRODUTO) {
            base.AddObject("INVENTARIO_PRODUTO", iNVENTARIO_PRODUTO);
        }

        /// <summary>
        /// Same as above.
        /// </summary>
        public void AddToINVENTARIO_SALDO_ESTOQUE(INVENTARIO_SALDO_ESTOQUE iNVENTARIO_SALDO_ESTOQUE) {
            base.AddObject("INVENTARIO_SALDO_ESTOQUE", iNVENTARIO_SALDO_ESTOQUE);
        }

        /// <summary>
        /// Same as above.
        /// </summary>
        public void AddToINVENTARIO_SETOR(INVENTARIO_SETOR iNVENTARIO_SETOR) {
            base.AddObject("INVENTARIO_SETOR", iNVENTARIO_SETOR);
        }

        /// <summary>
        /// Same as above.
        /// </summary>
        public void AddToLOJA_SAIDAS(LOJA_SAIDAS lOJA_SAIDAS) {
            base.AddObject("LOJA_SAIDAS", lOJA_SAIDAS);
        }

        /// <summary>
        /// Same as above.
        /// </summary>
        public void AddToLOJA_SAIDAS_ORIGEM(LOJA_SAIDAS_ORIGEM lOJA_SAIDAS_ORIGEM) {
            base.AddObject("LOJA_SAIDAS_ORIGEM", lOJA_SAIDAS_ORIGEM);
        }

        /// <summary>
        /// Same as above.
        /// </summary>
        public void AddToLOJA_SAIDAS_PRODUTO(LOJA_SAIDAS_PRODUTO lOJA_SAIDAS_PRODUTO) {
            base.AddObject("LOJA_SAIDAS_PRODUTO", lOJA_SAIDAS_PRODUTO);
        }

        /// <summary>
        /// Same as above.
        /// </summary>
        public void AddToLOJA_RESERVA(LOJA_RESERVA lOJA_RESERVA) {
            base.AddObject("LOJA_RESERVA", lOJA_RESERVA);
        }

        /// <summary>
        /// Same as above.
        /// </summary>
        public void AddToLOJA_RESERVA_PRODUTO(LOJA_RESERVA_PRODUTO lOJA_RESERVA_PRODUTO) {
            base.AddObject("LOJA_RESERVA_PRODUTO", lOJA_RESERVA_PRODUTO);
        }

        /// <summary>
        /// Same as above.
        /// </summary>
        public void AddToLOJA_ENTRADAS(LOJA_ENTRADAS lOJA_ENTRADAS) {
            base.AddObject("LOJA_ENTRADAS", lOJA_ENTRADAS);
        }

        /// <summary>
        /// Same as above.
        /// </summary>
        public void AddToLOJA_ENTRADAS_PRODUTO(LOJA_ENTRADAS_PRODUTO lOJA_ENTRADAS_PRODUTO) {
            base.AddObject("LOJA_ENTRADAS_PRODUTO", lOJA_ENTRADAS_PRODUTO);
        }

        /// <summary>
        /// Same as above.
        /// </summary>
        public void AddToLOJA_ENTRADAS_DIF(LOJA_ENTRADAS_DIF lOJA_ENTRADAS_DIF) {
            base.AddObject("LOJA_ENTRADAS_DIF", lOJA_ENTRADAS_DIF);
        }

        /// <summary>
        /// Same as above.
        /// </summary>
        public void AddToLOJA_ENTRADAS_PRODUTO_DIF(LOJA_ENTRADAS_PRODUTO_DIF lOJA_ENTRADAS_PRODUTO_DIF) {
            base.AddObject("LOJA_ENTRADAS_PRODUTO_DIF", lOJA_ENTRADAS_PRODUTO_DIF);
        }

        /// <summary>
        /// Same as above; the long set name must match its property exactly.
        /// </summary>
        public void AddToW_ETL_LOJA_TRANSITO_ENTRADAS(W_ETL_LOJA_TRANSITO_ENTRADAS w_ETL_LOJA_TRANSITO_ENTRADAS) {
            base.AddObject("W_ETL_LOJA_TRANSITO_ENTRADAS", w_ETL_LOJA_TRANSITO_ENTRADAS);
        }

        /// <summary>
        /// Same as above.
        /// </summary>
        public void AddToW_ETL_LOJA_TRANSITO_ENTRADAS_PRODUTOS(W_ETL_LOJA_TRANSITO_ENTRADAS_PRODUTOS w_ETL_LOJA_TRANSITO_ENTRADAS_PRODUTOS) {
            base.AddObject("W_ETL_LOJA_TRANSITO_ENTRADAS_PRODUTOS", w_ETL_LOJA_TRANSITO_ENTRADAS_PRODUTOS);
        }

        /// <summary>
        /// Same as above.
        /// </summary>
        public void AddToLOJA_TRANSITO(LOJA_TRANSITO lOJA_TRANSITO) {
            base.AddObject("LOJA_TRANSITO", lOJA_TRANSITO);
        }

        /// <summary>
        /// Same as above.
        /// </summary>
        public void AddToLOJA_TRANSITO_PRODUTO(LOJA_TRANSITO_PRODUTO lOJA_TRANSITO_PRODUTO) {
            base.AddObject("LOJA_TRANSITO_PRODUTO", lOJA_TRANSITO_PRODUTO);
        }

        /// <summary>
        /// Same as above.
        /// </summary>
        public void AddToLOJA_TIPOS_ENTRADA_SAIDA(LOJA_TIPOS_ENTRADA_SAIDA lOJA_TIPOS_ENTRADA_SAIDA) {
            base.AddObject("LOJA_TIPOS_ENTRADA_SAIDA", lOJA_TIPOS_ENTRADA_SAIDA);
        }

        /// <summary>
        /// Same as above.
        /// </summary>
        public void AddToCTB_FECHAMENTO(CTB_FECHAMENTO cTB_FECHAMENTO) {
            base.AddObject("CTB_FECHAMENTO", cTB_FECHAMENTO);
        }

        /// <summary>
        /// Same as above.
        /// </summary>
        public void AddToCTB_CONTA_PLANO(CTB_CONTA_PLANO cTB_CONTA_PLANO) {
            base.AddObject("CTB_CONTA_PLANO", cTB_CONTA_PLANO);
        }

        /// <summary>
        /// Same as above.
        /// </summary>
        public void AddToLOJA_NOTA_FISCAL_XML(LOJA_NOTA_FISCAL_XML lOJA_NOTA_FISCAL_XML) {
            base.AddObject("LOJA_NOTA_FISCAL_XML", lOJA_NOTA_FISCAL_XML);
        }

        /// <summary>
        /// Same as above; the digit groups in the set name are literal.
        /// </summary>
        public void AddToLJ_ECF_AC1704_E01(LJ_ECF_AC1704_E01 lJ_ECF_AC1704_E01) {
            base.AddObject("LJ_ECF_AC1704_E01", lJ_ECF_AC1704_E01);
        }

        /// <summary>
        /// Same as above.
        /// </summary>
        public void AddToLJ_ECF_AC1704_E12(LJ_ECF_AC1704_E12 lJ_ECF_AC1704_E12) {
            base.AddObject("LJ_ECF_AC1704_E12", lJ_ECF_AC1704_E12);
        }

        /// <summary>
        /// Same as above.
        /// </summary>
        public void AddToLJ_ECF_AC1704_E13(LJ_ECF_AC1704_E13 lJ_ECF_AC1704_E13) {
            base.AddObject("LJ_ECF_AC1704_E13", lJ_ECF_AC1704_E13);
        }

        /// <summary>
        /// Same as above.
        /// </summary>
        public void AddToLJ_ECF_AC1704_E14(LJ_ECF_AC1704_E14 lJ_ECF_AC1704_E14) {
            base.AddObject("LJ_ECF_AC1704_E14", lJ_ECF_AC1704_E14);
        }

        /// <summary>
        /// Same as above.
        /// </summary>
        public void AddToLJ_ECF_AC1704_E15(LJ_ECF_AC1704_E15 lJ_ECF_AC1704_E15) {
            base.AddObject("LJ_ECF_AC1704_E15", lJ_ECF_AC1704_E15);
        }

        /// <summary>
        /// Same as above.
        /// </summary>
        public void AddToLJ_ECF_AC1704_E21(LJ_ECF_AC1704_E21 lJ_ECF_AC1704_E21) {
            base.AddObject("LJ_ECF_AC1704_E21", lJ_ECF_AC1704_E21);
        }

        /// <summary>
        /// Same as above.
        /// </summary>
        public void AddToLX_IMP_MFD_E01(LX_IMP_MFD_E01 lX_IMP_MFD_E01) {
            base.AddObject("LX_IMP_MFD_E01", lX_IMP_MFD_E01);
        }

        /// <summary>
        /// Same as above.
        /// </summary>
        public void AddToLX_IMP_MFD_E14(LX_IMP_MFD_E14 lX_IMP_MFD_E14) {
            base.AddObject("LX_IMP_MFD_E14", lX_IMP_MFD_E14);
        }

        /// <summary>
        /// Same as above.
        /// </summary>
        public void AddToLX_IMP_MFD_E15(LX_IMP_MFD_E15 lX_IMP_MFD_E15) {
            base.AddObject("LX_IMP_MFD_E15", lX_IMP_MFD_E15);
        }

        /// <summary>
        /// Same as above.
        /// </summary>
        public void AddToLX_IMP_MFD_E21(LX_IMP_MFD_E21 lX_IMP_MFD_E21) {
            base.AddObject("LX_IMP_MFD_E21", lX_IMP_MFD_E21);
        }

        /// <summary>
        /// Same as above; last AddTo method.
        /// </summary>
        public void AddToLJ_ETL_REPOSITORIO(LJ_ETL_REPOSITORIO lJ_ETL_REPOSITORIO) {
            base.AddObject("LJ_ETL_REPOSITORIO", lJ_ETL_REPOSITORIO);
        }

        /// <summary>
        /// Runs a function import of the same name with five string arguments. Each argument is
        /// wrapped in an ObjectParameter named after the import's parameter, and the names, not the
        /// order, must match the model. The call runs immediately and does not save pending tracked
        /// changes first, so call SaveChanges beforehand if the procedure must see rows added
        /// through this context.
        /// </summary>
        public int LX_GERA_TRANSFERENCIA_AUTOMATICA_FRANQUIA(string fILIAL, string rOMANEIO_PRODUTO, string fILIAL_DESTINO, string sERIE_NF, string eXCLUSAO)
        {
            ObjectParameter fILIALParameter;
            // The value-taking ObjectParameter constructor infers the parameter type from the
            // value, which a null cannot supply. So each argument chooses between a typed value
            // and a typed, valueless parameter, which reaches the store as null.
            if (fILIAL != null)
            {
                fILIALParameter = new ObjectParameter("FILIAL", fILIAL);
            }
            else
            {
                // Declaring typeof(string) keeps the parameter's type known when no value is
                // given. For example, passing null for the first argument sends FILIAL as a null
                // string.
                fILIALParameter = new ObjectParameter("FILIAL", typeof(string));
            }
    
            ObjectParameter rOMANEIO_PRODUTOParameter;
            if (rOMANEIO_PRODUTO != null)
            {
                rOMANEIO_PRODUTOParameter = new ObjectParameter("ROMANEIO_PRODUTO", rOMANEIO_PRODUTO);
            }
            else
            {
                // Same null handling as for the first argument.
                rOMANEIO_PRODUTOParameter = new ObjectParameter("ROMANEIO_PRODUTO", typeof(string));
            }
    
            ObjectParameter fILIAL_DESTINOParameter;
            if (fILIAL_DESTINO != null)
            {
                fILIAL_DESTINOParameter = new ObjectParameter("FILIAL_DESTINO", fILIAL_DESTINO);
            }
            else
            {
                // Same null handling; a null destination argument is sent as a null string, not
                // omitted.
                fILIAL_DESTINOParameter = new ObjectParameter("FILIAL_DESTINO", typeof(string));
            }
    
            ObjectParameter sERIE_NFParameter;
            if (sERIE_NF != null)
            {
                sERIE_NFParameter = new ObjectParameter("SERIE_NF", sERIE_NF);
            }
            else
            {
                // Same null handling as above.
                sERIE_NFParameter = new ObjectParameter("SERIE_NF", typeof(string));
            }
    
            ObjectParameter eXCLUSAOParameter;
            if (eXCLUSAO != null)
            {
                eXCLUSAOParameter = new ObjectParameter("EXCLUSAO", eXCLUSAO);
            }
            else
            {
                // Same null handling. All five arguments may be null at once; the procedure then
                // receives five nulls.
                eXCLUSAOParameter = new ObjectParameter("EXCLUSAO", typeof(string));
            }
    
            // ExecuteFunction with parameters and no result type returns the number of rows the
            // provider reports as affected, not a value the procedure itself returns, and it runs
            // inside whatever transaction the connection is enlisted in.
            return base.ExecuteFunction("LX_GERA_TRANSFERENCIA_AUTOMATICA_FRANQUIA", fILIALParameter, rOMANEIO_PRODUTOParameter, fILIAL_DESTINOParameter, sERIE_NFParameter, eXCLUSAOParameter);
        }

        /// <summary>
        /// Same wrapping as the method above for a two-argument import. The order given to
        /// ExecuteFunction follows the signature here; matching on the store side is by parameter
        /// name.
        /// </summary>
        public int LX_VERIFICA_TRANSITO(string rOMANEIO_PRODUTO, string fILIAL)
        {
            ObjectParameter rOMANEIO_PRODUTOParameter;
            // Same null handling: a null argument becomes a typed parameter with no value.
            if (rOMANEIO_PRODUTO != null)
            {
                rOMANEIO_PRODUTOParameter = new ObjectParameter("ROMANEIO_PRODUTO", rOMANEIO_PRODUTO);
            }
            else
            {
                rOMANEIO_PRODUTOParameter = new ObjectParameter("ROMANEIO_PRODUTO", typeof(string));
            }
    
            ObjectParameter fILIALParameter;
            if (fILIAL != null)
            {
                fILIALParameter = new ObjectParameter("FILIAL", fILIAL);
            }
            else
            {
                // Same null handling for the second argument.
                fILIALParameter = new ObjectParameter("FILIAL", typeof(string));
            }
    
            // Runs at once and returns the affected-row count reported by the provider; pending
            // tracked changes are not saved by this call.
            return base.ExecuteFunction("LX_VERIFICA_TRANSITO", rOMANEIO_PRODUTOParameter, fILIALParameter);
        }

        /// <summary>
        /// Same two-argument shape as the method above, for a different function import.
        /// </summary>
        public int LX_GERA_ENTRADA_FISCAL_LOJA(string rOMANEIO_PRODUTO, string fILIAL)
        {
            ObjectParameter rOMANEIO_PRODUTOParameter;
            // Same null handling as above.
            if (rOMANEIO_PRODUTO != null)
            {
                rOMANEIO_PRODUTOParameter = new ObjectParameter("ROMANEIO_PRODUTO", rOMANEIO_PRODUTO);
            }
            else
            {
                rOMANEIO_PRODUTOParameter = new ObjectParameter("ROMANEIO_PRODUTO", typeof(string));
            }
    
            ObjectParameter fILIALParameter;
            if (fILIAL != null)
            {
                fILIALParameter = new ObjectParameter("FILIAL", fILIAL);
            }
            else
            {
                // Same null handling for the second argument.
                fILIALParameter = new ObjectParameter("FILIAL", typeof(string));
            }
    
            // Executes immediately, outside SaveChanges. If it changes rows this context has
            // already loaded, those tracked entities keep their old values until re-read with an
            // overwriting merge option or a new context.
            return base.ExecuteFunction("LX_GERA_ENTRADA_FISCAL_LOJA", rOMANEIO_PRODUTOParameter, fILIALParameter);
        }

        /// <summary>
        /// Single-argument wrapper. A null argument is still sent, as a typed null named PEDIDO.
        /// </summary>
        public int LX_MOVIMENTA_COMPRAS_PA(string pEDIDO)
        {
            ObjectParameter pEDIDOParameter;
            // Same null handling as the wrappers above.
            if (pEDIDO != null)
            {
                pEDIDOParameter = new ObjectParameter("PEDIDO", pEDIDO);
            }
            else
            {
                pEDIDOParameter = new ObjectParameter("PEDIDO", typeof(string));
            }
    
            // Returns the affected-row count as reported by the provider; a count of zero does not
            // by itself mean the call failed.
            return base.ExecuteFunction("LX_MOVIMENTA_COMPRAS_PA", pEDIDOParameter);
        }

        /// <summary>
        /// Same single-argument shape as the method above, for a different function import.
        /// </summary>
        public int LX_CALCULA_SALDO_COMPRAS(string pEDIDO)
        {
            ObjectParameter pEDIDOParameter;
            // Same null handling as above.
            if (pEDIDO != null)
            {
                pEDIDOParameter = new ObjectParameter("PEDIDO", pEDIDO);
            }
            else
            {
                pEDIDOParameter = new ObjectParameter("PEDIDO", typeof(string));
            }
    
            // Last wrapper. Like the others, it neither saves nor refreshes tracked entities, so
            // callers that depend on its results should save before the call and re-query after
            // it.
            return base.ExecuteFunction("LX_CALCULA_SALDO_COMPRAS", pEDIDOParameter);
        }
    }
}
#pragma warning restore 1591
