/*
 * Gives the authorization database model an Entity Framework ObjectContext with nineteen entity
 * sets. Each set is reached through a property that creates its ObjectSet on first read and then
 * reuses it. Each AddTo method queues a new entity for insertion into the set it names. The three
 * constructors differ only in how the connection is found: by configuration entry, by connection
 * string, or by a ready EntityConnection. All three pass the same default container name and turn
 * lazy loading on. Every set and AddTo call shares this instance's single change tracker, so one
 * SaveChanges on the same instance writes rows read, changed or added through different sets.
 */
namespace Beltaro.TCS0101_AUTORIZACAO.EDM {
    
    /// <summary>
    /// Inherits the connection, the state manager and SaveChanges from ObjectContext. The members
    /// below only forward to it with a fixed entity set name, so a name that is absent from the
    /// model fails when the member using it is first called.
    /// </summary>
    public class TCS0101_AUTORIZACAO : System.Data.Objects.ObjectContext {
        /// <summary>
        /// Cached sets, one per property below. Each stays null until its property is first read
        /// and is then kept for the life of this context, so repeated reads hand back the same
        /// ObjectSet.
        /// </summary>
        private System.Data.Objects.ObjectSet<TCS_USUARIO_ACESSO> _TCS_USUARIO_ACESSO;
        private System.Data.Objects.ObjectSet<TCS_APLICACAO> _TCS_APLICACAO;
        private System.Data.Objects.ObjectSet<TCS_GRUPO_ACESSO> _TCS_GRUPO_ACESSO;
        private System.Data.Objects.ObjectSet<TCS_EMPRESA_AUTENTICACAO> _TCS_EMPRESA_AUTENTICACAO;
        private System.Data.Objects.ObjectSet<TCS_CONEXAO_DB> _TCS_CONEXAO_DB;
        private System.Data.Objects.ObjectSet<TCS_GRUPO_ACESSO_CONEXAO_DB> _TCS_GRUPO_ACESSO_CONEXAO_DB;
        private System.Data.Objects.ObjectSet<TCS_IDENTIDADE_EXTERNA> _TCS_IDENTIDADE_EXTERNA;
        private System.Data.Objects.ObjectSet<TCS_USUARIO_AUTENTICACAO> _TCS_USUARIO_AUTENTICACAO;
        private System.Data.Objects.ObjectSet<TCS_OBJETO_AUTORIZACAO> _TCS_OBJETO_AUTORIZACAO;
        private System.Data.Objects.ObjectSet<TCS_TRANSACAO_AUTORIZACAO> _TCS_TRANSACAO_AUTORIZACAO;
        private System.Data.Objects.ObjectSet<TCS_OBJETO_AUTORIZACAO_CONTEUDO> _TCS_OBJETO_AUTORIZACAO_CONTEUDO;
        private System.Data.Objects.ObjectSet<TCS_LAYOUT_AUTORIZACAO> _TCS_LAYOUT_AUTORIZACAO;
        private System.Data.Objects.ObjectSet<TCS_TABELA_AUTORIZACAO> _TCS_TABELA_AUTORIZACAO;
        private System.Data.Objects.ObjectSet<TCS_MODULO_AUTORIZACAO> _TCS_MODULO_AUTORIZACAO;
        private System.Data.Objects.ObjectSet<TCS_MODULO_MENU_AUTORIZACAO> _TCS_MODULO_MENU_AUTORIZACAO;
        private System.Data.Objects.ObjectSet<TCS_TRANSACAO_MENU_AUTORIZACAO> _TCS_TRANSACAO_MENU_AUTORIZACAO;
        private System.Data.Objects.ObjectSet<TCS_MODULO_DO_GRUPO_AUTORIZACAO> _TCS_MODULO_DO_GRUPO_AUTORIZACAO;
        private System.Data.Objects.ObjectSet<TCS_MODULO_GRUPO_AUTORIZACAO> _TCS_MODULO_GRUPO_AUTORIZACAO;
        private System.Data.Objects.ObjectSet<TCS_TRANSACAO_DEPENDENTE_AUTORIZACAO> _TCS_TRANSACAO_DEPENDENTE_AUTORIZACAO;
        
        /// <summary>
        /// The "name=" form looks up a connection string of that name in the application
        /// configuration. The second argument sets the default container, which lets unqualified
        /// set names such as "TCS_APLICACAO" resolve without a container prefix.
        /// </summary>
        public TCS0101_AUTORIZACAO() : 
                base("name=TCS0101_AUTORIZACAO", "TCS0101_AUTORIZACAO") {
            // ObjectContext starts with lazy loading off. With it on, reading a navigation
            // collection such as TCS_USUARIO_ACESSO_LISTA on a tracked entity queries its rows on
            // first access, so the context must not be disposed by then.
            this.ContextOptions.LazyLoadingEnabled = true;
        }
        
        /// <summary>
        /// Accepts a full entity connection string or a "name=" reference. It uses the same
        /// container name and lazy loading setting as the other constructors, so queries behave
        /// alike whichever one built the context.
        /// </summary>
        public TCS0101_AUTORIZACAO(string connectionString) : 
                base(connectionString, "TCS0101_AUTORIZACAO") {
            this.ContextOptions.LazyLoadingEnabled = true;
        }
        
        /// <summary>
        /// Uses an EntityConnection already built by the caller, for example one whose metadata and
        /// store connection were set up in code rather than in configuration.
        /// </summary>
        public TCS0101_AUTORIZACAO(System.Data.EntityClient.EntityConnection connection) : 
                base(connection, "TCS0101_AUTORIZACAO") {
            // Each constructor sets this flag on its own, so a new constructor must repeat the
            // line or its navigation properties will not load on access.
            this.ContextOptions.LazyLoadingEnabled = true;
        }
        
        /// <summary>
        /// Entry point for queries on user-access rows. LINQ written against this set runs in the
        /// database when enumerated, and the entities it returns are tracked, so edits to them are
        /// written by SaveChanges.
        /// </summary>
        public System.Data.Objects.ObjectSet<TCS_USUARIO_ACESSO> TCS_USUARIO_ACESSO {
            get {
                if ((this._TCS_USUARIO_ACESSO == null)) {
                    // This string must equal an entity set name in the default container.
                    // AddToTCS_USUARIO_ACESSO uses the same literal, so a renamed set needs both
                    // places changed together.
                    this._TCS_USUARIO_ACESSO = base.CreateObjectSet<TCS_USUARIO_ACESSO>("TCS_USUARIO_ACESSO");
                }
                return this._TCS_USUARIO_ACESSO;
            }
        }
        
        public System.Data.Objects.ObjectSet<TCS_APLICACAO> TCS_APLICACAO {
            get {
                if ((this._TCS_APLICACAO == null)) {
                    this._TCS_APLICACAO = base.CreateObjectSet<TCS_APLICACAO>("TCS_APLICACAO");
                }
                return this._TCS_APLICACAO;
            }
        }
        
        public System.Data.Objects.ObjectSet<TCS_GRUPO_ACESSO> TCS_GRUPO_ACESSO {
            get {
                if ((this._TCS_GRUPO_ACESSO == null)) {
                    this._TCS_GRUPO_ACESSO = base.CreateObjectSet<TCS_GRUPO_ACESSO>("TCS_GRUPO_ACESSO");
                }
                return this._TCS_GRUPO_ACESSO;
            }
        }
        
        public System.Data.Objects.ObjectSet<TCS_EMPRESA_AUTENTICACAO> TCS_EMPRESA_AUTENTICACAO {
            get {
                if ((this._TCS_EMPRESA_AUTENTICACAO == null)) {
                    this._TCS_EMPRESA_AUTENTICACAO = base.CreateObjectSet<TCS_EMPRESA_AUTENTICACAO>("TCS_EMPRESA_AUTENTICACAO");
                }
                return this._TCS_EMPRESA_AUTENTICACAO;
            }
        }
        
        /// <summary>
        /// Connection records read through this set carry their TCS_GRUPO_ACESSO_CONEXAO_DB_LISTA.
        /// With lazy loading on, that collection fills on first access from the rows of the set
        /// just below.
        /// </summary>
        public System.Data.Objects.ObjectSet<TCS_CONEXAO_DB> TCS_CONEXAO_DB {
            get {
                if ((this._TCS_CONEXAO_DB == null)) {
                    this._TCS_CONEXAO_DB = base.CreateObjectSet<TCS_CONEXAO_DB>("TCS_CONEXAO_DB");
                }
                return this._TCS_CONEXAO_DB;
            }
        }
        
        public System.Data.Objects.ObjectSet<TCS_GRUPO_ACESSO_CONEXAO_DB> TCS_GRUPO_ACESSO_CONEXAO_DB {
            get {
                if ((this._TCS_GRUPO_ACESSO_CONEXAO_DB == null)) {
                    this._TCS_GRUPO_ACESSO_CONEXAO_DB = base.CreateObjectSet<TCS_GRUPO_ACESSO_CONEXAO_DB>("TCS_GRUPO_ACESSO_CONEXAO_DB");
                }
                return this._TCS_GRUPO_ACESSO_CONEXAO_DB;
            }
        }
        
        /// <summary>
        /// Same create-once pattern as the other sets: the null check runs on every read, but
        /// CreateObjectSet runs only the first time for this context instance.
        /// </summary>
        public System.Data.Objects.ObjectSet<TCS_IDENTIDADE_EXTERNA> TCS_IDENTIDADE_EXTERNA {
            get {
                if ((this._TCS_IDENTIDADE_EXTERNA == null)) {
                    this._TCS_IDENTIDADE_EXTERNA = base.CreateObjectSet<TCS_IDENTIDADE_EXTERNA>("TCS_IDENTIDADE_EXTERNA");
                }
                return this._TCS_IDENTIDADE_EXTERNA;
            }
        }
        
        public System.Data.Objects.ObjectSet<TCS_USUARIO_AUTENTICACAO> TCS_USUARIO_AUTENTICACAO {
            get {
                if ((this._TCS_USUARIO_AUTENTICACAO == null)) {
                    this._TCS_USUARIO_AUTENTICACAO = base.CreateObjectSet<TCS_USUARIO_AUTENTICACAO>("TCS_USUARIO_AUTENTICACAO");
                }
                return this._TCS_USUARIO_AUTENTICACAO;
            }
        }
        
        public System.Data.Objects.ObjectSet<TCS_OBJETO_AUTORIZACAO> TCS_OBJETO_AUTORIZACAO {
            get {
                if ((this._TCS_OBJETO_AUTORIZACAO == null)) {
                    this._TCS_OBJETO_AUTORIZACAO = base.CreateObjectSet<TCS_OBJETO_AUTORIZACAO>("TCS_OBJETO_AUTORIZACAO");
                }
                return this._TCS_OBJETO_AUTORIZACAO;
            }
        }
        
        public System.Data.Objects.ObjectSet<TCS_TRANSACAO_AUTORIZACAO> TCS_TRANSACAO_AUTORIZACAO {
            get {
                if ((this._TCS_TRANSACAO_AUTORIZACAO == null)) {
                    this._TCS_TRANSACAO_AUTORIZACAO = base.CreateObjectSet<TCS_TRANSACAO_AUTORIZACAO>("TCS_TRANSACAO_AUTORIZACAO");
                }
                return this._TCS_TRANSACAO_AUTORIZACAO;
            }
        }
        
        public System.Data.Objects.ObjectSet<TCS_OBJETO_AUTORIZACAO_CONTEUDO> TCS_OBJETO_AUTORIZACAO_CONTEUDO {
            get {
                if ((this._TCS_OBJETO_AUTORIZACAO_CONTEUDO == null)) {
                    this._TCS_OBJETO_AUTORIZACAO_CONTEUDO = base.CreateObjectSet<TCS_OBJETO_AUTORIZACAO_CONTEUDO>("TCS_OBJETO_AUTORIZACAO_CONTEUDO");
                }
                return this._TCS_OBJETO_AUTORIZACAO_CONTEUDO;
            }
        }
        
        public System.Data.Objects.ObjectSet<TCS_LAYOUT_AUTORIZACAO> TCS_LAYOUT_AUTORIZACAO {
            get {
                if ((this._TCS_LAYOUT_AUTORIZACAO == null)) {
                    this._TCS_LAYOUT_AUTORIZACAO = base.CreateObjectSet<TCS_LAYOUT_AUTORIZACAO>("TCS_LAYOUT_AUTORIZACAO");
                }
                return this._TCS_LAYOUT_AUTORIZACAO;
            }
        }
        
        /// <summary>
        /// Like every set here, the ObjectSet returned belongs to this context, so entities queried
        /// through it must be saved through this same instance.
        /// </summary>
        public System.Data.Objects.ObjectSet<TCS_TABELA_AUTORIZACAO> TCS_TABELA_AUTORIZACAO {
            get {
                if ((this._TCS_TABELA_AUTORIZACAO == null)) {
                    this._TCS_TABELA_AUTORIZACAO = base.CreateObjectSet<TCS_TABELA_AUTORIZACAO>("TCS_TABELA_AUTORIZACAO");
                }
                return this._TCS_TABELA_AUTORIZACAO;
            }
        }
        
        public System.Data.Objects.ObjectSet<TCS_MODULO_AUTORIZACAO> TCS_MODULO_AUTORIZACAO {
            get {
                if ((this._TCS_MODULO_AUTORIZACAO == null)) {
                    this._TCS_MODULO_AUTORIZACAO = base.CreateObjectSet<TCS_MODULO_AUTORIZACAO>("TCS_MODULO_AUTORIZACAO");
                }
                return this._TCS_MODULO_AUTORIZACAO;
            }
        }
        
        public System.Data.Objects.ObjectSet<TCS_MODULO_MENU_AUTORIZACAO> TCS_MODULO_MENU_AUTORIZACAO {
            get {
                if ((this._TCS_MODULO_MENU_AUTORIZACAO == null)) {
                    this._TCS_MODULO_MENU_AUTORIZACAO = base.CreateObjectSet<TCS_MODULO_MENU_AUTORIZACAO>("TCS_MODULO_MENU_AUTORIZACAO");
                }
                return this._TCS_MODULO_MENU_AUTORIZACAO;
            }
        }
        
        public System.Data.Objects.ObjectSet<TCS_TRANSACAO_MENU_AUTORIZACAO> TCS_TRANSACAO_MENU_AUTORIZACAO {
            get {
                if ((this._TCS_TRANSACAO_MENU_AUTORIZACAO == null)) {
                    this._TCS_TRANSACAO_MENU_AUTORIZACAO = base.CreateObjectSet<TCS_TRANSACAO_MENU_AUTORIZACAO>("TCS_TRANSACAO_MENU_AUTORIZACAO");
                }
                return this._TCS_TRANSACAO_MENU_AUTORIZACAO;
            }
        }
        
        public System.Data.Objects.ObjectSet<TCS_MODULO_DO_GRUPO_AUTORIZACAO> TCS_MODULO_DO_GRUPO_AUTORIZACAO {
            get {
                if ((this._TCS_MODULO_DO_GRUPO_AUTORIZACAO == null)) {
                    this._TCS_MODULO_DO_GRUPO_AUTORIZACAO = base.CreateObjectSet<TCS_MODULO_DO_GRUPO_AUTORIZACAO>("TCS_MODULO_DO_GRUPO_AUTORIZACAO");
                }
                return this._TCS_MODULO_DO_GRUPO_AUTORIZACAO;
            }
        }
        
        public System.Data.Objects.ObjectSet<TCS_MODULO_GRUPO_AUTORIZACAO> TCS_MODULO_GRUPO_AUTORIZACAO {
            get {
                if ((this._TCS_MODULO_GRUPO_AUTORIZACAO == null)) {
                    this._TCS_MODULO_GRUPO_AUTORIZACAO = base.CreateObjectSet<TCS_MODULO_GRUPO_AUTORIZACAO>("TCS_MODULO_GRUPO_AUTORIZACAO");
                }
                return this._TCS_MODULO_GRUPO_AUTORIZACAO;
            }
        }
        
        /// <summary>
        /// Last of the nineteen cached sets. Adding an entity type means adding a field, a property
        /// of this shape and a matching AddTo method with the same set name.
        /// </summary>
        public System.Data.Objects.ObjectSet<TCS_TRANSACAO_DEPENDENTE_AUTORIZACAO> TCS_TRANSACAO_DEPENDENTE_AUTORIZACAO {
            get {
                if ((this._TCS_TRANSACAO_DEPENDENTE_AUTORIZACAO == null)) {
                    this._TCS_TRANSACAO_DEPENDENTE_AUTORIZACAO = base.CreateObjectSet<TCS_TRANSACAO_DEPENDENTE_AUTORIZACAO>("TCS_TRANSACAO_DEPENDENTE_AUTORIZACAO");
                }
                return this._TCS_TRANSACAO_DEPENDENTE_AUTORIZACAO;
            }
        }
        
        /// <summary>
        /// Puts the entity in the Added state under the "TCS_USUARIO_ACESSO" set. Nothing is
        /// written until SaveChanges, and passing null makes AddObject throw.
        /// </summary>
        public void AddToTCS_USUARIO_ACESSO(TCS_USUARIO_ACESSO tCS_USUARIO_ACESSO) {
            base.AddObject("TCS_USUARIO_ACESSO", tCS_USUARIO_ACESSO);
        }
        
        public void AddToTCS_APLICACAO(TCS_APLICACAO tCS_APLICACAO) {
            base.AddObject("TCS_APLICACAO", tCS_APLICACAO);
        }
        
        public void AddToTCS_GRUPO_ACESSO(TCS_GRUPO_ACESSO tCS_GRUPO_ACESSO) {
            base.AddObject("TCS_GRUPO_ACESSO", tCS_GRUPO_ACESSO);
        }
        
        public void AddToTCS_EMPRESA_AUTENTICACAO(TCS_EMPRESA_AUTENTICACAO tCS_EMPRESA_AUTENTICACAO) {
            base.AddObject("TCS_EMPRESA_AUTENTICACAO", tCS_EMPRESA_AUTENTICACAO);
        }
        
        /// <summary>
        /// Has the same effect as calling AddObject on the TCS_CONEXAO_DB set. Related entities
        /// reachable from the argument that the context does not yet track are added along with it,
        /// so a new connection holding new link rows is inserted as one graph.
        /// </summary>
        public void AddToTCS_CONEXAO_DB(TCS_CONEXAO_DB tCS_CONEXAO_DB) {
            base.AddObject("TCS_CONEXAO_DB", tCS_CONEXAO_DB);
        }
        
        public void AddToTCS_GRUPO_ACESSO_CONEXAO_DB(TCS_GRUPO_ACESSO_CONEXAO_DB tCS_GRUPO_ACESSO_CONEXAO_DB) {
            base.AddObject("TCS_GRUPO_ACESSO_CONEXAO_DB", tCS_GRUPO_ACESSO_CONEXAO_DB);
        }
        
        public void AddToTCS_IDENTIDADE_EXTERNA(TCS_IDENTIDADE_EXTERNA tCS_IDENTIDADE_EXTERNA) {
            base.AddObject("TCS_IDENTIDADE_EXTERNA", tCS_IDENTIDADE_EXTERNA);
        }
        
        public void AddToTCS_USUARIO_AUTENTICACAO(TCS_USUARIO_AUTENTICACAO tCS_USUARIO_AUTENTICACAO) {
            base.AddObject("TCS_USUARIO_AUTENTICACAO", tCS_USUARIO_AUTENTICACAO);
        }
        
        public void AddToTCS_OBJETO_AUTORIZACAO(TCS_OBJETO_AUTORIZACAO tCS_OBJETO_AUTORIZACAO) {
            base.AddObject("TCS_OBJETO_AUTORIZACAO", tCS_OBJETO_AUTORIZACAO);
        }
        
        public void AddToTCS_TRANSACAO_AUTORIZACAO(TCS_TRANSACAO_AUTORIZACAO tCS_TRANSACAO_AUTORIZACAO) {
            base.AddObject("TCS_TRANSACAO_AUTORIZACAO", tCS_TRANSACAO_AUTORIZACAO);
        }
        
        public void AddToTCS_OBJETO_AUTORIZACAO_CONTEUDO(TCS_OBJETO_AUTORIZACAO_CONTEUDO tCS_OBJETO_AUTORIZACAO_CONTEUDO) {
            base.AddObject("TCS_OBJETO_AUTORIZACAO_CONTEUDO", tCS_OBJETO_AUTORIZACAO_CONTEUDO);
        }
        
        public void AddToTCS_LAYOUT_AUTORIZACAO(TCS_LAYOUT_AUTORIZACAO tCS_LAYOUT_AUTORIZACAO) {
            base.AddObject("TCS_LAYOUT_AUTORIZACAO", tCS_LAYOUT_AUTORIZACAO);
        }
        
        /// <summary>
        /// The set name passed here must match the one in the TCS_TABELA_AUTORIZACAO property, or
        /// the entity lands in a set other than the one queried.
        /// </summary>
        public void AddToTCS_TABELA_AUTORIZACAO(TCS_TABELA_AUTORIZACAO tCS_TABELA_AUTORIZACAO) {
            base.AddObject("TCS_TABELA_AUTORIZACAO", tCS_TABELA_AUTORIZACAO);
        }
        
        public void AddToTCS_MODULO_AUTORIZACAO(TCS_MODULO_AUTORIZACAO tCS_MODULO_AUTORIZACAO) {
            base.AddObject("TCS_MODULO_AUTORIZACAO", tCS_MODULO_AUTORIZACAO);
        }
        
        public void AddToTCS_MODULO_MENU_AUTORIZACAO(TCS_MODULO_MENU_AUTORIZACAO tCS_MODULO_MENU_AUTORIZACAO) {
            base.AddObject("TCS_MODULO_MENU_AUTORIZACAO", tCS_MODULO_MENU_AUTORIZACAO);
        }
        
        public void AddToTCS_TRANSACAO_MENU_AUTORIZACAO(TCS_TRANSACAO_MENU_AUTORIZACAO tCS_TRANSACAO_MENU_AUTORIZACAO) {
            base.AddObject("TCS_TRANSACAO_MENU_AUTORIZACAO", tCS_TRANSACAO_MENU_AUTORIZACAO);
        }
        
        public void AddToTCS_MODULO_DO_GRUPO_AUTORIZACAO(TCS_MODULO_DO_GRUPO_AUTORIZACAO tCS_MODULO_DO_GRUPO_AUTORIZACAO) {
            base.AddObject("TCS_MODULO_DO_GRUPO_AUTORIZACAO", tCS_MODULO_DO_GRUPO_AUTORIZACAO);
        }
        
        public void AddToTCS_MODULO_GRUPO_AUTORIZACAO(TCS_MODULO_GRUPO_AUTORIZACAO tCS_MODULO_GRUPO_AUTORIZACAO) {
            base.AddObject("TCS_MODULO_GRUPO_AUTORIZACAO", tCS_MODULO_GRUPO_AUTORIZACAO);
        }
        
        public void AddToTCS_TRANSACAO_DEPENDENTE_AUTORIZACAO(TCS_TRANSACAO_DEPENDENTE_AUTORIZACAO tCS_TRANSACAO_DEPENDENTE_AUTORIZACAO) {
            // Last AddTo method. Like the others, it does not save anything; a SaveChanges call on
            // this context is still needed to write the row.
            base.AddObject("TCS_TRANSACAO_DEPENDENTE_AUTORIZACAO", tCS_TRANSACAO_DEPENDENTE_AUTORIZACAO);
        }
    }
}
