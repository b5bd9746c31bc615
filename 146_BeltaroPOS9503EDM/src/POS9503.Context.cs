/*
 * Gives callers one Entity Framework ObjectContext for reading and writing the entities of the
 * POS9503 model. The three constructors reach the store in different ways, but each one sets
 * "POS9503" as the default container and turns on lazy loading. Each set property builds its
 * ObjectSet the first time it is read and keeps it in a private field, so later reads on the same
 * context get that same instance. The AddTo methods queue a new entity for insert by naming its
 * entity set as a string, so that string must match the one the property uses for the same set.
 * Nothing reaches the database until SaveChanges is called on the context.
 */
using System.Data.Objects;
using System.Data.EntityClient;

namespace Beltaro.POS9503.EDM
{
    /// <summary>
    /// Each instance has its own change tracker and its own cached sets. An entity loaded or added
    /// through one instance belongs to that instance until it is detached. ObjectContext instances
    /// are not built to be shared across threads, so give each unit of work its own.
    /// </summary>
    public class POS9503 : ObjectContext
    {
        #region Construtores
    
        /// <summary>
        /// Looks up "name=POS9503" in the application's configuration file. That entry must be an
        /// entity connection string carrying metadata, provider and provider connection string; if
        /// it is missing or malformed, construction throws.
        /// </summary>
        public POS9503()
            : base("name=POS9503", "POS9503")
        {
            // With lazy loading on, reading a navigation property that hasn't been loaded runs a
            // query at that moment. This only works while the context is undisposed, and in a loop
            // over many entities it can issue one query per entity.
            this.ContextOptions.LazyLoadingEnabled = true;
        }
    
        /// <summary>
        /// Accepts either a full entity connection string or a "name=..." reference. The second
        /// base argument still fixes "POS9503" as the default container, so unqualified set names
        /// such as "FILIAIS" resolve inside it.
        /// </summary>
        public POS9503(string connectionString)
            : base(connectionString, "POS9503")
        {
            // This line is repeated in each constructor because each one chains to a different
            // base constructor. A new constructor that leaves it out would produce a context whose
            // navigation properties stay empty until loaded explicitly.
            this.ContextOptions.LazyLoadingEnabled = true;
        }
    
        /// <summary>
        /// Uses a connection the caller has already built. With this base constructor the context
        /// does not take ownership of the connection, so the caller stays responsible for disposing
        /// it.
        /// </summary>
        public POS9503(EntityConnection connection)
            : base(connection, "POS9503")
        {
            // Same setting as the other two constructors, so the context behaves the same
            // whichever way its connection was supplied.
            this.ContextOptions.LazyLoadingEnabled = true;
        }

        #endregion

        #region Propriedades de Conjunto do Objeto

        /// <summary>
        /// Starts null and is filled once by the getter below. It lives only as long as this
        /// context instance and is never shared with another context.
        /// </summary>
        private ObjectSet<LOJA_SAIDAS_ORIGEM> _LOJA_SAIDAS_ORIGEM;
        /// <summary>
        /// The returned set is IQueryable. LINQ written against it is translated and run against
        /// the store only when enumerated, and every entity it materializes is tracked by this
        /// context.
        /// </summary>
        public ObjectSet<LOJA_SAIDAS_ORIGEM> LOJA_SAIDAS_ORIGEM
        {
            get
            {
                // The null test means CreateObjectSet runs only on the first read; every later
                // read returns the cached set.
                if ((_LOJA_SAIDAS_ORIGEM == null))
                {
                    // The string is the entity set name inside the default container. If it
                    // doesn't match a set in the model metadata, or that set's element type isn't
                    // LOJA_SAIDAS_ORIGEM, the exception surfaces here on first access rather than
                    // when the context is built.
                    _LOJA_SAIDAS_ORIGEM = base.CreateObjectSet<LOJA_SAIDAS_ORIGEM>("LOJA_SAIDAS_ORIGEM");
                }
                return _LOJA_SAIDAS_ORIGEM;
            }
        }
        private ObjectSet<FILIAIS> _FILIAIS;
        /// <summary>
        /// Because the cached set is returned, calling AddObject, Attach or DeleteObject on it acts
        /// on this context, just as the AddTo methods below do.
        /// </summary>
        public ObjectSet<FILIAIS> FILIAIS
        {
            get
            {
                if ((_FILIAIS == null))
                {
                    // Entities read through this set stay in the context's cache. A later query
                    // returning the same key yields the same object, and under the default
                    // AppendOnly merge option its in-memory values are not overwritten by fresh
                    // database values.
                    _FILIAIS = base.CreateObjectSet<FILIAIS>("FILIAIS");
                }
                return _FILIAIS;
            }
        }
        private ObjectSet<PRODUTO_CORES> _PRODUTO_CORES;
        /// <summary>
        /// Follows the same create-once pattern. Adding another set means adding a matching field,
        /// property and AddTo method, all using one set-name string.
        /// </summary>
        public ObjectSet<PRODUTO_CORES> PRODUTO_CORES
        {
            get
            {
                if ((_PRODUTO_CORES == null))
                {
                    // The set name here is a literal string. Renaming the PRODUTO_CORES class or
                    // this property does not change which entity set is used.
                    _PRODUTO_CORES = base.CreateObjectSet<PRODUTO_CORES>("PRODUTO_CORES");
                }
                return _PRODUTO_CORES;
            }
        }
        private ObjectSet<SERIES_NF> _SERIES_NF;
        public ObjectSet<SERIES_NF> SERIES_NF
        {
            get
            {
                if ((_SERIES_NF == null))
                {
                    // Queries on this set can call Include with a navigation path to load related
                    // entities eagerly in the same query, instead of relying on lazy loading one
                    // entity at a time.
                    _SERIES_NF = base.CreateObjectSet<SERIES_NF>("SERIES_NF");
                }
                return _SERIES_NF;
            }
        }
        private ObjectSet<FORNECEDORES> _FORNECEDORES;
        public ObjectSet<FORNECEDORES> FORNECEDORES
        {
            get
            {
                if ((_FORNECEDORES == null))
                {
                    _FORNECEDORES = base.CreateObjectSet<FORNECEDORES>("FORNECEDORES");
                }
                return _FORNECEDORES;
            }
        }
        private ObjectSet<ESTOQUE_PROD_CTG_ITENS> _ESTOQUE_PROD_CTG_ITENS;
        public ObjectSet<ESTOQUE_PROD_CTG_ITENS> ESTOQUE_PROD_CTG_ITENS
        {
            get
            {
                if ((_ESTOQUE_PROD_CTG_ITENS == null))
                {
                    // The set inherits MergeOption from ObjectQuery. Changing it on this cached
                    // instance affects every later query through this property for the rest of the
                    // context's life.
                    _ESTOQUE_PROD_CTG_ITENS = base.CreateObjectSet<ESTOQUE_PROD_CTG_ITENS>("ESTOQUE_PROD_CTG_ITENS");
                }
                return _ESTOQUE_PROD_CTG_ITENS;
            }
        }
        private ObjectSet<ESTOQUE_PROD_CONTAGEM> _ESTOQUE_PROD_CONTAGEM;
        public ObjectSet<ESTOQUE_PROD_CONTAGEM> ESTOQUE_PROD_CONTAGEM
        {
            get
            {
                if ((_ESTOQUE_PROD_CONTAGEM == null))
                {
                    _ESTOQUE_PROD_CONTAGEM = base.CreateObjectSet<ESTOQUE_PROD_CONTAGEM>("ESTOQUE_PROD_CONTAGEM");
                }
                return _ESTOQUE_PROD_CONTAGEM;
            }
        }
        private ObjectSet<ESTOQUE_PRODUTOS> _ESTOQUE_PRODUTOS;
        public ObjectSet<ESTOQUE_PRODUTOS> ESTOQUE_PRODUTOS
        {
            get
            {
                if ((_ESTOQUE_PRODUTOS == null))
                {
                    // Calling DeleteObject on this set marks a tracked entity Deleted. The row is
                    // removed only when SaveChanges runs.
                    _ESTOQUE_PRODUTOS = base.CreateObjectSet<ESTOQUE_PRODUTOS>("ESTOQUE_PRODUTOS");
                }
                return _ESTOQUE_PRODUTOS;
            }
        }
        private ObjectSet<ESTOQUE_PROD_CTG_AJUSTE> _ESTOQUE_PROD_CTG_AJUSTE;
        public ObjectSet<ESTOQUE_PROD_CTG_AJUSTE> ESTOQUE_PROD_CTG_AJUSTE
        {
            get
            {
                if ((_ESTOQUE_PROD_CTG_AJUSTE == null))
                {
                    _ESTOQUE_PROD_CTG_AJUSTE = base.CreateObjectSet<ESTOQUE_PROD_CTG_AJUSTE>("ESTOQUE_PROD_CTG_AJUSTE");
                }
                return _ESTOQUE_PROD_CTG_AJUSTE;
            }
        }
        private ObjectSet<LOJAS_VAREJO> _LOJAS_VAREJO;
        public ObjectSet<LOJAS_VAREJO> LOJAS_VAREJO
        {
            get
            {
                if ((_LOJAS_VAREJO == null))
                {
                    // Attach on this set brings an entity from outside the context in the
                    // Unchanged state. It is then saved only if its properties change afterwards
                    // or its state is set explicitly.
                    _LOJAS_VAREJO = base.CreateObjectSet<LOJAS_VAREJO>("LOJAS_VAREJO");
                }
                return _LOJAS_VAREJO;
            }
        }
        private ObjectSet<FATURAMENTO_SEQUENCIAIS> _FATURAMENTO_SEQUENCIAIS;
        public ObjectSet<FATURAMENTO_SEQUENCIAIS> FATURAMENTO_SEQUENCIAIS
        {
            get
            {
                if ((_FATURAMENTO_SEQUENCIAIS == null))
                {
                    _FATURAMENTO_SEQUENCIAIS = base.CreateObjectSet<FATURAMENTO_SEQUENCIAIS>("FATURAMENTO_SEQUENCIAIS");
                }
                return _FATURAMENTO_SEQUENCIAIS;
            }
        }
        private ObjectSet<LOJA_ENTRADAS> _LOJA_ENTRADAS;
        public ObjectSet<LOJA_ENTRADAS> LOJA_ENTRADAS
        {
            get
            {
                if ((_LOJA_ENTRADAS == null))
                {
                    // After the context is disposed, this cached set can no longer run queries,
                    // even though the field still holds the object.
                    _LOJA_ENTRADAS = base.CreateObjectSet<LOJA_ENTRADAS>("LOJA_ENTRADAS");
                }
                return _LOJA_ENTRADAS;
            }
        }
        private ObjectSet<TABELAS_PRECO> _TABELAS_PRECO;
        public ObjectSet<TABELAS_PRECO> TABELAS_PRECO
        {
            get
            {
                if ((_TABELAS_PRECO == null))
                {
                    _TABELAS_PRECO = base.CreateObjectSet<TABELAS_PRECO>("TABELAS_PRECO");
                }
                return _TABELAS_PRECO;
            }
        }
        private ObjectSet<PRODUTOS> _PRODUTOS;
        public ObjectSet<PRODUTOS> PRODUTOS
        {
            get
            {
                if ((_PRODUTOS == null))
                {
                    // Calling ToTraceString on a query built from this set shows the store command
                    // it will send, without running it.
                    _PRODUTOS = base.CreateObjectSet<PRODUTOS>("PRODUTOS");
                }
                return _PRODUTOS;
            }
        }
        private ObjectSet<PRODUTOS_TAMANHOS> _PRODUTOS_TAMANHOS;
        public ObjectSet<PRODUTOS_TAMANHOS> PRODUTOS_TAMANHOS
        {
            get
            {
                if ((_PRODUTOS_TAMANHOS == null))
                {
                    _PRODUTOS_TAMANHOS = base.CreateObjectSet<PRODUTOS_TAMANHOS>("PRODUTOS_TAMANHOS");
                }
                return _PRODUTOS_TAMANHOS;
            }
        }
        private ObjectSet<PRODUTOS_BARRA> _PRODUTOS_BARRA;
        public ObjectSet<PRODUTOS_BARRA> PRODUTOS_BARRA
        {
            get
            {
                if ((_PRODUTOS_BARRA == null))
                {
                    // Same pattern as the sets above. The field is private, so every access goes
                    // through this getter and always returns the single cached set.
                    _PRODUTOS_BARRA = base.CreateObjectSet<PRODUTOS_BARRA>("PRODUTOS_BARRA");
                }
                return _PRODUTOS_BARRA;
            }
        }
        private ObjectSet<PRODUTOS_INDICADOR_CFOP> _PRODUTOS_INDICADOR_CFOP;
        public ObjectSet<PRODUTOS_INDICADOR_CFOP> PRODUTOS_INDICADOR_CFOP
        {
            get
            {
                if ((_PRODUTOS_INDICADOR_CFOP == null))
                {
                    _PRODUTOS_INDICADOR_CFOP = base.CreateObjectSet<PRODUTOS_INDICADOR_CFOP>("PRODUTOS_INDICADOR_CFOP");
                }
                return _PRODUTOS_INDICADOR_CFOP;
            }
        }
        private ObjectSet<LOJA_ENTRADAS_PRODUTO> _LOJA_ENTRADAS_PRODUTO;
        public ObjectSet<LOJA_ENTRADAS_PRODUTO> LOJA_ENTRADAS_PRODUTO
        {
            get
            {
                if ((_LOJA_ENTRADAS_PRODUTO == null))
                {
                    // The generic argument ties the set to its entity class. Queries through it
                    // return LOJA_ENTRADAS_PRODUTO objects only.
                    _LOJA_ENTRADAS_PRODUTO = base.CreateObjectSet<LOJA_ENTRADAS_PRODUTO>("LOJA_ENTRADAS_PRODUTO");
                }
                return _LOJA_ENTRADAS_PRODUTO;
            }
        }
        private ObjectSet<LOJA_ENTRADAS_DIF> _LOJA_ENTRADAS_DIF;
        public ObjectSet<LOJA_ENTRADAS_DIF> LOJA_ENTRADAS_DIF
        {
            get
            {
                if ((_LOJA_ENTRADAS_DIF == null))
                {
                    _LOJA_ENTRADAS_DIF = base.CreateObjectSet<LOJA_ENTRADAS_DIF>("LOJA_ENTRADAS_DIF");
                }
                return _LOJA_ENTRADAS_DIF;
            }
        }
        private ObjectSet<LOJA_RESERVA_TIPO> _LOJA_RESERVA_TIPO;
        public ObjectSet<LOJA_RESERVA_TIPO> LOJA_RESERVA_TIPO
        {
            get
            {
                if ((_LOJA_RESERVA_TIPO == null))
                {
                    // Reads of this set share the context's identity cache with every other set,
                    // so an entity reached here or through a navigation property is the same
                    // object.
                    _LOJA_RESERVA_TIPO = base.CreateObjectSet<LOJA_RESERVA_TIPO>("LOJA_RESERVA_TIPO");
                }
                return _LOJA_RESERVA_TIPO;
            }
        }
        private ObjectSet<LOJA_SAIDAS_PRODUTO> _LOJA_SAIDAS_PRODUTO;
        public ObjectSet<LOJA_SAIDAS_PRODUTO> LOJA_SAIDAS_PRODUTO
        {
            get
            {
                if ((_LOJA_SAIDAS_PRODUTO == null))
                {
                    _LOJA_SAIDAS_PRODUTO = base.CreateObjectSet<LOJA_SAIDAS_PRODUTO>("LOJA_SAIDAS_PRODUTO");
                }
                return _LOJA_SAIDAS_PRODUTO;
            }
        }
        private ObjectSet<LOJA_RESERVA> _LOJA_RESERVA;
        public ObjectSet<LOJA_RESERVA> LOJA_RESERVA
        {
            get
            {
                if ((_LOJA_RESERVA == null))
                {
                    // Created on first use like the others. A context that never touches
                    // LOJA_RESERVA never builds this set.
                    _LOJA_RESERVA = base.CreateObjectSet<LOJA_RESERVA>("LOJA_RESERVA");
                }
                return _LOJA_RESERVA;
            }
        }
        private ObjectSet<LOJA_RESERVA_PRODUTO> _LOJA_RESERVA_PRODUTO;
        public ObjectSet<LOJA_RESERVA_PRODUTO> LOJA_RESERVA_PRODUTO
        {
            get
            {
                if ((_LOJA_RESERVA_PRODUTO == null))
                {
                    _LOJA_RESERVA_PRODUTO = base.CreateObjectSet<LOJA_RESERVA_PRODUTO>("LOJA_RESERVA_PRODUTO");
                }
                return _LOJA_RESERVA_PRODUTO;
            }
        }
        private ObjectSet<LOJA_TIPOS_ENTRADA_SAIDA> _LOJA_TIPOS_ENTRADA_SAIDA;
        public ObjectSet<LOJA_TIPOS_ENTRADA_SAIDA> LOJA_TIPOS_ENTRADA_SAIDA
        {
            get
            {
                if ((_LOJA_TIPOS_ENTRADA_SAIDA == null))
                {
                    // The set-name string must match the AddTo method's string further down, or
                    // adds and queries would address different sets.
                    _LOJA_TIPOS_ENTRADA_SAIDA = base.CreateObjectSet<LOJA_TIPOS_ENTRADA_SAIDA>("LOJA_TIPOS_ENTRADA_SAIDA");
                }
                return _LOJA_TIPOS_ENTRADA_SAIDA;
            }
        }
        private ObjectSet<LOJA_TRANSITO> _LOJA_TRANSITO;
        public ObjectSet<LOJA_TRANSITO> LOJA_TRANSITO
        {
            get
            {
                if ((_LOJA_TRANSITO == null))
                {
                    _LOJA_TRANSITO = base.CreateObjectSet<LOJA_TRANSITO>("LOJA_TRANSITO");
                }
                return _LOJA_TRANSITO;
            }
        }
        private ObjectSet<LOJA_SAIDAS> _LOJA_SAIDAS;
        public ObjectSet<LOJA_SAIDAS> LOJA_SAIDAS
        {
            get
            {
                if ((_LOJA_SAIDAS == null))
                {
                    // Queries here are tracked by default. Setting MergeOption.NoTracking on the
                    // set returns detached objects instead, and lazy loading does not apply to
                    // them.
                    _LOJA_SAIDAS = base.CreateObjectSet<LOJA_SAIDAS>("LOJA_SAIDAS");
                }
                return _LOJA_SAIDAS;
            }
        }
        private ObjectSet<LOJA_TRANSITO_PRODUTO> _LOJA_TRANSITO_PRODUTO;
        public ObjectSet<LOJA_TRANSITO_PRODUTO> LOJA_TRANSITO_PRODUTO
        {
            get
            {
                if ((_LOJA_TRANSITO_PRODUTO == null))
                {
                    _LOJA_TRANSITO_PRODUTO = base.CreateObjectSet<LOJA_TRANSITO_PRODUTO>("LOJA_TRANSITO_PRODUTO");
                }
                return _LOJA_TRANSITO_PRODUTO;
            }
        }
        private ObjectSet<LOJA_ENTRADAS_PRODUTO_DIF> _LOJA_ENTRADAS_PRODUTO_DIF;
        public ObjectSet<LOJA_ENTRADAS_PRODUTO_DIF> LOJA_ENTRADAS_PRODUTO_DIF
        {
            get
            {
                if ((_LOJA_ENTRADAS_PRODUTO_DIF == null))
                {
                    // Identical in shape to the sets above; only the entity type and set name
                    // differ.
                    _LOJA_ENTRADAS_PRODUTO_DIF = base.CreateObjectSet<LOJA_ENTRADAS_PRODUTO_DIF>("LOJA_ENTRADAS_PRODUTO_DIF");
                }
                return _LOJA_ENTRADAS_PRODUTO_DIF;
            }
        }
        private ObjectSet<LOJA_NOTA_FISCAL_IMPOSTO> _LOJA_NOTA_FISCAL_IMPOSTO;
        public ObjectSet<LOJA_NOTA_FISCAL_IMPOSTO> LOJA_NOTA_FISCAL_IMPOSTO
        {
            get
            {
                if ((_LOJA_NOTA_FISCAL_IMPOSTO == null))
                {
                    _LOJA_NOTA_FISCAL_IMPOSTO = base.CreateObjectSet<LOJA_NOTA_FISCAL_IMPOSTO>("LOJA_NOTA_FISCAL_IMPOSTO");
                }
                return _LOJA_NOTA_FISCAL_IMPOSTO;
            }
        }
        private ObjectSet<LOJA_NOTA_FISCAL_ITEM> _LOJA_NOTA_FISCAL_ITEM;
        public ObjectSet<LOJA_NOTA_FISCAL_ITEM> LOJA_NOTA_FISCAL_ITEM
        {
            get
            {
                if ((_LOJA_NOTA_FISCAL_ITEM == null))
                {
                    // Entities loaded here can lazily load related entities while the context
                    // stays alive, because lazy loading was enabled in every constructor.
                    _LOJA_NOTA_FISCAL_ITEM = base.CreateObjectSet<LOJA_NOTA_FISCAL_ITEM>("LOJA_NOTA_FISCAL_ITEM");
                }
                return _LOJA_NOTA_FISCAL_ITEM;
            }
        }
        private ObjectSet<LOJA_NOTA_FISCAL> _LOJA_NOTA_FISCAL;
        public ObjectSet<LOJA_NOTA_FISCAL> LOJA_NOTA_FISCAL
        {
            get
            {
                if ((_LOJA_NOTA_FISCAL == null))
                {
                    _LOJA_NOTA_FISCAL = base.CreateObjectSet<LOJA_NOTA_FISCAL>("LOJA_NOTA_FISCAL");
                }
                return _LOJA_NOTA_FISCAL;
            }
        }
        private ObjectSet<COMPRAS> _COMPRAS;
        public ObjectSet<COMPRAS> COMPRAS
        {
            get
            {
                if ((_COMPRAS == null))
                {
                    // A query composed from this set runs each time it is enumerated. Enumerating
                    // the same query twice hits the store twice, though the returned entities
                    // resolve to the cached objects.
                    _COMPRAS = base.CreateObjectSet<COMPRAS>("COMPRAS");
                }
                return _COMPRAS;
            }
        }
        private ObjectSet<COMPRAS_PRODUTO> _COMPRAS_PRODUTO;
        public ObjectSet<COMPRAS_PRODUTO> COMPRAS_PRODUTO
        {
            get
            {
                if ((_COMPRAS_PRODUTO == null))
                {
                    _COMPRAS_PRODUTO = base.CreateObjectSet<COMPRAS_PRODUTO>("COMPRAS_PRODUTO");
                }
                return _COMPRAS_PRODUTO;
            }
        }
        private ObjectSet<COMPRAS_STATUS> _COMPRAS_STATUS;
        public ObjectSet<COMPRAS_STATUS> COMPRAS_STATUS
        {
            get
            {
                if ((_COMPRAS_STATUS == null))
                {
                    // Same create-once getter; this set is cached per context like the rest.
                    _COMPRAS_STATUS = base.CreateObjectSet<COMPRAS_STATUS>("COMPRAS_STATUS");
                }
                return _COMPRAS_STATUS;
            }
        }
        private ObjectSet<CADASTRO_CLI_FOR> _CADASTRO_CLI_FOR;
        public ObjectSet<CADASTRO_CLI_FOR> CADASTRO_CLI_FOR
        {
            get
            {
                if ((_CADASTRO_CLI_FOR == null))
                {
                    _CADASTRO_CLI_FOR = base.CreateObjectSet<CADASTRO_CLI_FOR>("CADASTRO_CLI_FOR");
                }
                return _CADASTRO_CLI_FOR;
            }
        }
        private ObjectSet<COMPRAS_PROD_CANCELADA> _COMPRAS_PROD_CANCELADA;
        public ObjectSet<COMPRAS_PROD_CANCELADA> COMPRAS_PROD_CANCELADA
        {
            get
            {
                if ((_COMPRAS_PROD_CANCELADA == null))
                {
                    // The literal passed to CreateObjectSet is resolved against the default
                    // container set in the constructors.
                    _COMPRAS_PROD_CANCELADA = base.CreateObjectSet<COMPRAS_PROD_CANCELADA>("COMPRAS_PROD_CANCELADA");
                }
                return _COMPRAS_PROD_CANCELADA;
            }
        }
        private ObjectSet<COND_ENT_PGTOS> _COND_ENT_PGTOS;
        public ObjectSet<COND_ENT_PGTOS> COND_ENT_PGTOS
        {
            get
            {
                if ((_COND_ENT_PGTOS == null))
                {
                    _COND_ENT_PGTOS = base.CreateObjectSet<COND_ENT_PGTOS>("COND_ENT_PGTOS");
                }
                return _COND_ENT_PGTOS;
            }
        }
        private ObjectSet<LOJA_COMPRA> _LOJA_COMPRA;
        public ObjectSet<LOJA_COMPRA> LOJA_COMPRA
        {
            get
            {
                if ((_LOJA_COMPRA == null))
                {
                    // Reading this property never touches the database on its own; only
                    // enumerating a query built from it does.
                    _LOJA_COMPRA = base.CreateObjectSet<LOJA_COMPRA>("LOJA_COMPRA");
                }
                return _LOJA_COMPRA;
            }
        }
        private ObjectSet<LOJA_COMPRA_PARCELA> _LOJA_COMPRA_PARCELA;
        public ObjectSet<LOJA_COMPRA_PARCELA> LOJA_COMPRA_PARCELA
        {
            get
            {
                if ((_LOJA_COMPRA_PARCELA == null))
                {
                    _LOJA_COMPRA_PARCELA = base.CreateObjectSet<LOJA_COMPRA_PARCELA>("LOJA_COMPRA_PARCELA");
                }
                return _LOJA_COMPRA_PARCELA;
            }
        }
        private ObjectSet<LOJA_COMPRA_PRODUTO> _LOJA_COMPRA_PRODUTO;
        public ObjectSet<LOJA_COMPRA_PRODUTO> LOJA_COMPRA_PRODUTO
        {
            get
            {
                if ((_LOJA_COMPRA_PRODUTO == null))
                {
                    // Same pattern; the field stays null until the first read of this property.
                    _LOJA_COMPRA_PRODUTO = base.CreateObjectSet<LOJA_COMPRA_PRODUTO>("LOJA_COMPRA_PRODUTO");
                }
                return _LOJA_COMPRA_PRODUTO;
            }
        }
        private ObjectSet<LOJA_COMPRA_STATUS> _LOJA_COMPRA_STATUS;
        public ObjectSet<LOJA_COMPRA_STATUS> LOJA_COMPRA_STATUS
        {
            get
            {
                if ((_LOJA_COMPRA_STATUS == null))
                {
                    _LOJA_COMPRA_STATUS = base.CreateObjectSet<LOJA_COMPRA_STATUS>("LOJA_COMPRA_STATUS");
                }
                return _LOJA_COMPRA_STATUS;
            }
        }
        private ObjectSet<CLIENTES_VAREJO> _CLIENTES_VAREJO;
        public ObjectSet<CLIENTES_VAREJO> CLIENTES_VAREJO
        {
            get
            {
                if ((_CLIENTES_VAREJO == null))
                {
                    // Entities added through AddToCLIENTES_VAREJO show up in this context's state
                    // manager at once, though a store query on this set won't return them before
                    // SaveChanges.
                    _CLIENTES_VAREJO = base.CreateObjectSet<CLIENTES_VAREJO>("CLIENTES_VAREJO");
                }
                return _CLIENTES_VAREJO;
            }
        }
        private ObjectSet<CLIENTES_VAREJO_EMPRESA> _CLIENTES_VAREJO_EMPRESA;
        public ObjectSet<CLIENTES_VAREJO_EMPRESA> CLIENTES_VAREJO_EMPRESA
        {
            get
            {
                if ((_CLIENTES_VAREJO_EMPRESA == null))
                {
                    _CLIENTES_VAREJO_EMPRESA = base.CreateObjectSet<CLIENTES_VAREJO_EMPRESA>("CLIENTES_VAREJO_EMPRESA");
                }
                return _CLIENTES_VAREJO_EMPRESA;
            }
        }
        private ObjectSet<W_LOJA_SAIDAS_ETL> _W_LOJA_SAIDAS_ETL;
        public ObjectSet<W_LOJA_SAIDAS_ETL> W_LOJA_SAIDAS_ETL
        {
            get
            {
                if ((_W_LOJA_SAIDAS_ETL == null))
                {
                    // Same create-once getter as the sets above, keyed by the literal set name
                    // "W_LOJA_SAIDAS_ETL".
                    _W_LOJA_SAIDAS_ETL = base.CreateObjectSet<W_LOJA_SAIDAS_ETL>("W_LOJA_SAIDAS_ETL");
                }
                return _W_LOJA_SAIDAS_ETL;
            }
        }
        private ObjectSet<LJ_ETL_REPOSITORIO> _LJ_ETL_REPOSITORIO;
        public ObjectSet<LJ_ETL_REPOSITORIO> LJ_ETL_REPOSITORIO
        {
            get
            {
                if ((_LJ_ETL_REPOSITORIO == null))
                {
                    // Last set in the context; like the others it is built on first read and
                    // cached in its field.
                    _LJ_ETL_REPOSITORIO = base.CreateObjectSet<LJ_ETL_REPOSITORIO>("LJ_ETL_REPOSITORIO");
                }
                return _LJ_ETL_REPOSITORIO;
            }
        }

        #endregion

        #region Métodos do Conjunto de Objetos
    
        /// <summary>
        /// Puts the entity in the Added state in this context; the insert happens at SaveChanges.
        /// The string chooses the target set, and passing null throws ArgumentNullException.
        /// </summary>
        public void AddToLOJA_SAIDAS_ORIGEM(LOJA_SAIDAS_ORIGEM lOJA_SAIDAS_ORIGEM)
        {
            // Related entities reachable through navigation properties that aren't yet tracked are
            // added along with this one.
            base.AddObject("LOJA_SAIDAS_ORIGEM", lOJA_SAIDAS_ORIGEM);
        }
    
        public void AddToFILIAIS(FILIAIS fILIAIS)
        {
            // Adding an object that another context already tracks throws, so detach it there
            // first.
            base.AddObject("FILIAIS", fILIAIS);
        }
    
        public void AddToPRODUTO_CORES(PRODUTO_CORES pRODUTO_CORES)
        {
            base.AddObject("PRODUTO_CORES", pRODUTO_CORES);
        }
    
        public void AddToSERIES_NF(SERIES_NF sERIES_NF)
        {
            base.AddObject("SERIES_NF", sERIES_NF);
        }
    
        public void AddToFORNECEDORES(FORNECEDORES fORNECEDORES)
        {
            // Store-generated keys are filled in only after SaveChanges. Until then the entity
            // carries a temporary EntityKey.
            base.AddObject("FORNECEDORES", fORNECEDORES);
        }
    
        public void AddToESTOQUE_PROD_CTG_ITENS(ESTOQUE_PROD_CTG_ITENS eSTOQUE_PROD_CTG_ITENS)
        {
            base.AddObject("ESTOQUE_PROD_CTG_ITENS", eSTOQUE_PROD_CTG_ITENS);
        }
    
        public void AddToESTOQUE_PROD_CONTAGEM(ESTOQUE_PROD_CONTAGEM eSTOQUE_PROD_CONTAGEM)
        {
            base.AddObject("ESTOQUE_PROD_CONTAGEM", eSTOQUE_PROD_CONTAGEM);
        }
    
        public void AddToESTOQUE_PRODUTOS(ESTOQUE_PRODUTOS eSTOQUE_PRODUTOS)
        {
            // Equivalent to calling ESTOQUE_PRODUTOS.AddObject on the cached set; both name the
            // same entity set.
            base.AddObject("ESTOQUE_PRODUTOS", eSTOQUE_PRODUTOS);
        }
    
        public void AddToESTOQUE_PROD_CTG_AJUSTE(ESTOQUE_PROD_CTG_AJUSTE eSTOQUE_PROD_CTG_AJUSTE)
        {
            base.AddObject("ESTOQUE_PROD_CTG_AJUSTE", eSTOQUE_PROD_CTG_AJUSTE);
        }
    
        public void AddToLOJAS_VAREJO(LOJAS_VAREJO lOJAS_VAREJO)
        {
            base.AddObject("LOJAS_VAREJO", lOJAS_VAREJO);
        }
    
        public void AddToFATURAMENTO_SEQUENCIAIS(FATURAMENTO_SEQUENCIAIS fATURAMENTO_SEQUENCIAIS)
        {
            base.AddObject("FATURAMENTO_SEQUENCIAIS", fATURAMENTO_SEQUENCIAIS);
        }
    
        public void AddToLOJA_ENTRADAS(LOJA_ENTRADAS lOJA_ENTRADAS)
        {
            base.AddObject("LOJA_ENTRADAS", lOJA_ENTRADAS);
        }
    
        public void AddToTABELAS_PRECO(TABELAS_PRECO tABELAS_PRECO)
        {
            // Returns nothing. To drop a pending add before saving, call DeleteObject on it, which
            // detaches an entity still in the Added state.
            base.AddObject("TABELAS_PRECO", tABELAS_PRECO);
        }
    
        public void AddToPRODUTOS(PRODUTOS pRODUTOS)
        {
            base.AddObject("PRODUTOS", pRODUTOS);
        }
    
        public void AddToPRODUTOS_TAMANHOS(PRODUTOS_TAMANHOS pRODUTOS_TAMANHOS)
        {
            base.AddObject("PRODUTOS_TAMANHOS", pRODUTOS_TAMANHOS);
        }
    
        public void AddToPRODUTOS_BARRA(PRODUTOS_BARRA pRODUTOS_BARRA)
        {
            base.AddObject("PRODUTOS_BARRA", pRODUTOS_BARRA);
        }
    
        public void AddToPRODUTOS_INDICADOR_CFOP(PRODUTOS_INDICADOR_CFOP pRODUTOS_INDICADOR_CFOP)
        {
            base.AddObject("PRODUTOS_INDICADOR_CFOP", pRODUTOS_INDICADOR_CFOP);
        }
    
        public void AddToLOJA_ENTRADAS_PRODUTO(LOJA_ENTRADAS_PRODUTO lOJA_ENTRADAS_PRODUTO)
        {
            // Calling this only queues the insert. SaveChanges orders the commands from all AddTo
            // calls by relationship dependencies, not by the order of the calls.
            base.AddObject("LOJA_ENTRADAS_PRODUTO", lOJA_ENTRADAS_PRODUTO);
        }
    
        public void AddToLOJA_ENTRADAS_DIF(LOJA_ENTRADAS_DIF lOJA_ENTRADAS_DIF)
        {
            base.AddObject("LOJA_ENTRADAS_DIF", lOJA_ENTRADAS_DIF);
        }
    
        public void AddToLOJA_RESERVA_TIPO(LOJA_RESERVA_TIPO lOJA_RESERVA_TIPO)
        {
            base.AddObject("LOJA_RESERVA_TIPO", lOJA_RESERVA_TIPO);
        }
    
        public void AddToLOJA_SAIDAS_PRODUTO(LOJA_SAIDAS_PRODUTO lOJA_SAIDAS_PRODUTO)
        {
            base.AddObject("LOJA_SAIDAS_PRODUTO", lOJA_SAIDAS_PRODUTO);
        }
    
        public void AddToLOJA_RESERVA(LOJA_RESERVA lOJA_RESERVA)
        {
            base.AddObject("LOJA_RESERVA", lOJA_RESERVA);
        }
    
        public void AddToLOJA_RESERVA_PRODUTO(LOJA_RESERVA_PRODUTO lOJA_RESERVA_PRODUTO)
        {
            base.AddObject("LOJA_RESERVA_PRODUTO", lOJA_RESERVA_PRODUTO);
        }
    
        public void AddToLOJA_TIPOS_ENTRADA_SAIDA(LOJA_TIPOS_ENTRADA_SAIDA lOJA_TIPOS_ENTRADA_SAIDA)
        {
            base.AddObject("LOJA_TIPOS_ENTRADA_SAIDA", lOJA_TIPOS_ENTRADA_SAIDA);
        }
    
        public void AddToLOJA_TRANSITO(LOJA_TRANSITO lOJA_TRANSITO)
        {
            base.AddObject("LOJA_TRANSITO", lOJA_TRANSITO);
        }
    
        public void AddToLOJA_SAIDAS(LOJA_SAIDAS lOJA_SAIDAS)
        {
            // If SaveChanges throws, the added entities stay in the Added state, so the save can
            // be retried after correcting the data.
            base.AddObject("LOJA_SAIDAS", lOJA_SAIDAS);
        }
    
        public void AddToLOJA_TRANSITO_PRODUTO(LOJA_TRANSITO_PRODUTO lOJA_TRANSITO_PRODUTO)
        {
            base.AddObject("LOJA_TRANSITO_PRODUTO", lOJA_TRANSITO_PRODUTO);
        }
    
        public void AddToLOJA_ENTRADAS_PRODUTO_DIF(LOJA_ENTRADAS_PRODUTO_DIF lOJA_ENTRADAS_PRODUTO_DIF)
        {
            base.AddObject("LOJA_ENTRADAS_PRODUTO_DIF", lOJA_ENTRADAS_PRODUTO_DIF);
        }
    
        public void AddToLOJA_NOTA_FISCAL_IMPOSTO(LOJA_NOTA_FISCAL_IMPOSTO lOJA_NOTA_FISCAL_IMPOSTO)
        {
            base.AddObject("LOJA_NOTA_FISCAL_IMPOSTO", lOJA_NOTA_FISCAL_IMPOSTO);
        }
    
        public void AddToLOJA_NOTA_FISCAL_ITEM(LOJA_NOTA_FISCAL_ITEM lOJA_NOTA_FISCAL_ITEM)
        {
            base.AddObject("LOJA_NOTA_FISCAL_ITEM", lOJA_NOTA_FISCAL_ITEM);
        }
    
        public void AddToLOJA_NOTA_FISCAL(LOJA_NOTA_FISCAL lOJA_NOTA_FISCAL)
        {
            // Default SaveChanges sends all pending inserts, updates and deletes in one
            // transaction, so a failure in one of them rolls back the rest.
            base.AddObject("LOJA_NOTA_FISCAL", lOJA_NOTA_FISCAL);
        }
    
        public void AddToCOMPRAS(COMPRAS cOMPRAS)
        {
            base.AddObject("COMPRAS", cOMPRAS);
        }
    
        public void AddToCOMPRAS_PRODUTO(COMPRAS_PRODUTO cOMPRAS_PRODUTO)
        {
            base.AddObject("COMPRAS_PRODUTO", cOMPRAS_PRODUTO);
        }
    
        public void AddToCOMPRAS_STATUS(COMPRAS_STATUS cOMPRAS_STATUS)
        {
            base.AddObject("COMPRAS_STATUS", cOMPRAS_STATUS);
        }
    
        public void AddToCADASTRO_CLI_FOR(CADASTRO_CLI_FOR cADASTRO_CLI_FOR)
        {
            base.AddObject("CADASTRO_CLI_FOR", cADASTRO_CLI_FOR);
        }
    
        public void AddToCOMPRAS_PROD_CANCELADA(COMPRAS_PROD_CANCELADA cOMPRAS_PROD_CANCELADA)
        {
            base.AddObject("COMPRAS_PROD_CANCELADA", cOMPRAS_PROD_CANCELADA);
        }
    
        public void AddToCOND_ENT_PGTOS(COND_ENT_PGTOS cOND_ENT_PGTOS)
        {
            // Equivalent to COND_ENT_PGTOS.AddObject on the cached set.
            base.AddObject("COND_ENT_PGTOS", cOND_ENT_PGTOS);
        }
    
        public void AddToLOJA_COMPRA(LOJA_COMPRA lOJA_COMPRA)
        {
            base.AddObject("LOJA_COMPRA", lOJA_COMPRA);
        }
    
        public void AddToLOJA_COMPRA_PARCELA(LOJA_COMPRA_PARCELA lOJA_COMPRA_PARCELA)
        {
            base.AddObject("LOJA_COMPRA_PARCELA", lOJA_COMPRA_PARCELA);
        }
    
        public void AddToLOJA_COMPRA_PRODUTO(LOJA_COMPRA_PRODUTO lOJA_COMPRA_PRODUTO)
        {
            base.AddObject("LOJA_COMPRA_PRODUTO", lOJA_COMPRA_PRODUTO);
        }
    
        public void AddToLOJA_COMPRA_STATUS(LOJA_COMPRA_STATUS lOJA_COMPRA_STATUS)
        {
            base.AddObject("LOJA_COMPRA_STATUS", lOJA_COMPRA_STATUS);
        }
    
        public void AddToCLIENTES_VAREJO(CLIENTES_VAREJO cLIENTES_VAREJO)
        {
            // Same pattern as the other add methods; the literal "CLIENTES_VAREJO" must match the
            // property's set name.
            base.AddObject("CLIENTES_VAREJO", cLIENTES_VAREJO);
        }
    
        public void AddToCLIENTES_VAREJO_EMPRESA(CLIENTES_VAREJO_EMPRESA cLIENTES_VAREJO_EMPRESA)
        {
            base.AddObject("CLIENTES_VAREJO_EMPRESA", cLIENTES_VAREJO_EMPRESA);
        }
    
        public void AddToW_LOJA_SAIDAS_ETL(W_LOJA_SAIDAS_ETL w_LOJA_SAIDAS_ETL)
        {
            base.AddObject("W_LOJA_SAIDAS_ETL", w_LOJA_SAIDAS_ETL);
        }
    
        public void AddToLJ_ETL_REPOSITORIO(LJ_ETL_REPOSITORIO lJ_ETL_REPOSITORIO)
        {
            // Final add method. Like the others, it only queues the entity, and nothing is written
            // until SaveChanges is called on this context.
            base.AddObject("LJ_ETL_REPOSITORIO", lJ_ETL_REPOSITORIO);
        }

        #endregion
    }
}
