/*
 * Exposes the store database as an Entity Framework ObjectContext: each entity set in the
 * container named POS9522 gets a lazily created ObjectSet property for querying and an AddTo
 * method that stages a new entity for insertion. Callers build one context, read through the
 * ObjectSet properties, stage inserts through the AddTo methods or the sets themselves, and then
 * persist with the inherited SaveChanges; staged entities stay in memory until that call. Every
 * constructor switches on lazy loading, so related data is fetched on demand while the context is
 * alive. The string names passed to CreateObjectSet and AddObject must match entity set names in
 * the model metadata.
 */
using System.Data.EntityClient;
using System.Data.Objects;
using System.Data.Objects.DataClasses;

namespace Beltaro.POS9522.EDM
{
    /// <summary>
    /// Typed context over the POS9522 entity container. It holds no state of its own beyond one
    /// cached ObjectSet per entity set, so change tracking, identity resolution and connection
    /// handling all come from the ObjectContext base.
    /// </summary>
    public class POS9522 : ObjectContext
    {
        /// <summary>
        /// Resolves the connection through a configuration entry named POS9522, so that entry must
        /// exist for this constructor to work. The second argument makes POS9522 the default
        /// container, which is why the set names used throughout this class can be given without a
        /// container prefix.
        /// </summary>
        public POS9522()
            : base("name=POS9522", "POS9522")
        {
            // Repeated in every constructor so that any instance, however it was built, loads
            // related entities on first access of a navigation property. Those loads are extra
            // queries, so they only succeed while the context and its connection are still usable.
            this.ContextOptions.LazyLoadingEnabled = true;
        }
    
        /// <summary>
        /// Accepts either a full entity connection string, carrying the metadata locations and the
        /// provider connection, or a name=... reference to another configuration entry; the default
        /// container is still POS9522.
        /// </summary>
        public POS9522(string connectionString)
            : base(connectionString, "POS9522")
        {
            // Set again here because each constructor chains to a different base constructor and
            // none of them calls another overload of this class.
            this.ContextOptions.LazyLoadingEnabled = true;
        }
    
        /// <summary>
        /// Builds the context over a caller-supplied EntityConnection, so several pieces of code
        /// can work through one connection; the container name and lazy loading match the other two
        /// constructors.
        /// </summary>
        public POS9522(EntityConnection connection)
            : base(connection, "POS9522")
        {
            this.ContextOptions.LazyLoadingEnabled = true;
        }
    
        /// <summary>
        /// Backing field stays null until the matching property is first read; from then on the
        /// same ObjectSet instance is handed back for the life of this context.
        /// </summary>
        private ObjectSet<LOJAS_VAREJO> _LOJAS_VAREJO;
        public ObjectSet<LOJAS_VAREJO> LOJAS_VAREJO
        {
            // The ?? assignment creates the set once and caches it, so later reads skip the
            // metadata lookup. The literal must equal the entity set name in the model, otherwise
            // CreateObjectSet fails at first access rather than at construction.
            get { return _LOJAS_VAREJO  ?? (_LOJAS_VAREJO = CreateObjectSet<LOJAS_VAREJO>("LOJAS_VAREJO")); }
        }
    
        private ObjectSet<FATURAMENTO_SEQUENCIAIS> _FATURAMENTO_SEQUENCIAIS;
        public ObjectSet<FATURAMENTO_SEQUENCIAIS> FATURAMENTO_SEQUENCIAIS
        {
            // Same lazy pattern as the other set properties. A query composed on this set is
            // deferred and only reaches the database when it is enumerated or materialized.
            get { return _FATURAMENTO_SEQUENCIAIS  ?? (_FATURAMENTO_SEQUENCIAIS = CreateObjectSet<FATURAMENTO_SEQUENCIAIS>("FATURAMENTO_SEQUENCIAIS")); }
        }
    
        private ObjectSet<LOJA_IMPRESSORAS_FISCAIS> _LOJA_IMPRESSORAS_FISCAIS;
        public ObjectSet<LOJA_IMPRESSORAS_FISCAIS> LOJA_IMPRESSORAS_FISCAIS
        {
            // Entities read through this set are tracked by this context, so edits to them are
            // written back by the next SaveChanges without any extra call.
            get { return _LOJA_IMPRESSORAS_FISCAIS  ?? (_LOJA_IMPRESSORAS_FISCAIS = CreateObjectSet<LOJA_IMPRESSORAS_FISCAIS>("LOJA_IMPRESSORAS_FISCAIS")); }
        }
    
        private ObjectSet<LOJA_CONTROLE_FISCAL_TARIFAS> _LOJA_CONTROLE_FISCAL_TARIFAS;
        public ObjectSet<LOJA_CONTROLE_FISCAL_TARIFAS> LOJA_CONTROLE_FISCAL_TARIFAS
        {
            get { return _LOJA_CONTROLE_FISCAL_TARIFAS  ?? (_LOJA_CONTROLE_FISCAL_TARIFAS = CreateObjectSet<LOJA_CONTROLE_FISCAL_TARIFAS>("LOJA_CONTROLE_FISCAL_TARIFAS")); }
        }
    
        private ObjectSet<LOJA_VENDEDORES> _LOJA_VENDEDORES;
        public ObjectSet<LOJA_VENDEDORES> LOJA_VENDEDORES
        {
            // Because every set shares one context, an entity loaded here and the same row reached
            // through a navigation property from another set resolve to a single tracked instance.
            get { return _LOJA_VENDEDORES  ?? (_LOJA_VENDEDORES = CreateObjectSet<LOJA_VENDEDORES>("LOJA_VENDEDORES")); }
        }
    
        private ObjectSet<LOJA_RESERVA> _LOJA_RESERVA;
        public ObjectSet<LOJA_RESERVA> LOJA_RESERVA
        {
            // First read creates the set; a context that never touches this property never builds
            // it.
            get { return _LOJA_RESERVA  ?? (_LOJA_RESERVA = CreateObjectSet<LOJA_RESERVA>("LOJA_RESERVA")); }
        }
    
        private ObjectSet<LOJA_RESERVA_PRODUTO> _LOJA_RESERVA_PRODUTO;
        public ObjectSet<LOJA_RESERVA_PRODUTO> LOJA_RESERVA_PRODUTO
        {
            // Reads and inserts for this set share change tracking with its parent set on the same
            // context, so both can be saved in one SaveChanges call.
            get { return _LOJA_RESERVA_PRODUTO  ?? (_LOJA_RESERVA_PRODUTO = CreateObjectSet<LOJA_RESERVA_PRODUTO>("LOJA_RESERVA_PRODUTO")); }
        }
    
        private ObjectSet<LOJA_CONSERTO_ITEM_MOTIVO> _LOJA_CONSERTO_ITEM_MOTIVO;
        public ObjectSet<LOJA_CONSERTO_ITEM_MOTIVO> LOJA_CONSERTO_ITEM_MOTIVO
        {
            get { return _LOJA_CONSERTO_ITEM_MOTIVO  ?? (_LOJA_CONSERTO_ITEM_MOTIVO = CreateObjectSet<LOJA_CONSERTO_ITEM_MOTIVO>("LOJA_CONSERTO_ITEM_MOTIVO")); }
        }
    
        private ObjectSet<LOJA_CONSERTO> _LOJA_CONSERTO;
        public ObjectSet<LOJA_CONSERTO> LOJA_CONSERTO
        {
            get { return _LOJA_CONSERTO  ?? (_LOJA_CONSERTO = CreateObjectSet<LOJA_CONSERTO>("LOJA_CONSERTO")); }
        }
    
        private ObjectSet<LOJA_CONSERTO_ITEM> _LOJA_CONSERTO_ITEM;
        public ObjectSet<LOJA_CONSERTO_ITEM> LOJA_CONSERTO_ITEM
        {
            // Same create-once pattern; the entity set name and the entity type carry the same
            // identifier here, as they do for every set in this class.
            get { return _LOJA_CONSERTO_ITEM  ?? (_LOJA_CONSERTO_ITEM = CreateObjectSet<LOJA_CONSERTO_ITEM>("LOJA_CONSERTO_ITEM")); }
        }
    
        private ObjectSet<LOJA_CONTROLE_FISCAL> _LOJA_CONTROLE_FISCAL;
        public ObjectSet<LOJA_CONTROLE_FISCAL> LOJA_CONTROLE_FISCAL
        {
            get { return _LOJA_CONTROLE_FISCAL  ?? (_LOJA_CONTROLE_FISCAL = CreateObjectSet<LOJA_CONTROLE_FISCAL>("LOJA_CONTROLE_FISCAL")); }
        }
    
        private ObjectSet<LJ_IMPRESSORA_FISCAL_CONFIG> _LJ_IMPRESSORA_FISCAL_CONFIG;
        public ObjectSet<LJ_IMPRESSORA_FISCAL_CONFIG> LJ_IMPRESSORA_FISCAL_CONFIG
        {
            get { return _LJ_IMPRESSORA_FISCAL_CONFIG  ?? (_LJ_IMPRESSORA_FISCAL_CONFIG = CreateObjectSet<LJ_IMPRESSORA_FISCAL_CONFIG>("LJ_IMPRESSORA_FISCAL_CONFIG")); }
        }
    
        private ObjectSet<INVENTARIO_SETOR> _INVENTARIO_SETOR;
        public ObjectSet<INVENTARIO_SETOR> INVENTARIO_SETOR
        {
            // Queries here honour the lazy loading switched on in the constructors, so touching
            // related data on results issues further round trips.
            get { return _INVENTARIO_SETOR  ?? (_INVENTARIO_SETOR = CreateObjectSet<INVENTARIO_SETOR>("INVENTARIO_SETOR")); }
        }
    
        private ObjectSet<INVENTARIO_SALDO_ESTOQUE> _INVENTARIO_SALDO_ESTOQUE;
        public ObjectSet<INVENTARIO_SALDO_ESTOQUE> INVENTARIO_SALDO_ESTOQUE
        {
            get { return _INVENTARIO_SALDO_ESTOQUE  ?? (_INVENTARIO_SALDO_ESTOQUE = CreateObjectSet<INVENTARIO_SALDO_ESTOQUE>("INVENTARIO_SALDO_ESTOQUE")); }
        }
    
        private ObjectSet<INVENTARIO_PRODUTO> _INVENTARIO_PRODUTO;
        public ObjectSet<INVENTARIO_PRODUTO> INVENTARIO_PRODUTO
        {
            get { return _INVENTARIO_PRODUTO  ?? (_INVENTARIO_PRODUTO = CreateObjectSet<INVENTARIO_PRODUTO>("INVENTARIO_PRODUTO")); }
        }
    
        private ObjectSet<INVENTARIO_AJUSTE> _INVENTARIO_AJUSTE;
        public ObjectSet<INVENTARIO_AJUSTE> INVENTARIO_AJUSTE
        {
            get { return _INVENTARIO_AJUSTE  ?? (_INVENTARIO_AJUSTE = CreateObjectSet<INVENTARIO_AJUSTE>("INVENTARIO_AJUSTE")); }
        }
    
        private ObjectSet<INVENTARIO> _INVENTARIO;
        public ObjectSet<INVENTARIO> INVENTARIO
        {
            // Cached in _INVENTARIO; the field is only ever assigned inside this getter.
            get { return _INVENTARIO  ?? (_INVENTARIO = CreateObjectSet<INVENTARIO>("INVENTARIO")); }
        }
    
        private ObjectSet<LOJA_NOTA_FISCAL_IMPOSTO> _LOJA_NOTA_FISCAL_IMPOSTO;
        public ObjectSet<LOJA_NOTA_FISCAL_IMPOSTO> LOJA_NOTA_FISCAL_IMPOSTO
        {
            get { return _LOJA_NOTA_FISCAL_IMPOSTO  ?? (_LOJA_NOTA_FISCAL_IMPOSTO = CreateObjectSet<LOJA_NOTA_FISCAL_IMPOSTO>("LOJA_NOTA_FISCAL_IMPOSTO")); }
        }
    
        private ObjectSet<LOJA_NOTA_FISCAL_ITEM> _LOJA_NOTA_FISCAL_ITEM;
        public ObjectSet<LOJA_NOTA_FISCAL_ITEM> LOJA_NOTA_FISCAL_ITEM
        {
            get { return _LOJA_NOTA_FISCAL_ITEM  ?? (_LOJA_NOTA_FISCAL_ITEM = CreateObjectSet<LOJA_NOTA_FISCAL_ITEM>("LOJA_NOTA_FISCAL_ITEM")); }
        }
    
        private ObjectSet<LOJA_NOTA_FISCAL> _LOJA_NOTA_FISCAL;
        public ObjectSet<LOJA_NOTA_FISCAL> LOJA_NOTA_FISCAL
        {
            // Created on first read and reused afterwards, like every other ObjectSet property in
            // this class.
            get { return _LOJA_NOTA_FISCAL  ?? (_LOJA_NOTA_FISCAL = CreateObjectSet<LOJA_NOTA_FISCAL>("LOJA_NOTA_FISCAL")); }
        }
    
        private ObjectSet<CLIENTES_VAREJO> _CLIENTES_VAREJO;
        public ObjectSet<CLIENTES_VAREJO> CLIENTES_VAREJO
        {
            get { return _CLIENTES_VAREJO  ?? (_CLIENTES_VAREJO = CreateObjectSet<CLIENTES_VAREJO>("CLIENTES_VAREJO")); }
        }
    
        private ObjectSet<LJ_ETL_REPOSITORIO> _LJ_ETL_REPOSITORIO;
        public ObjectSet<LJ_ETL_REPOSITORIO> LJ_ETL_REPOSITORIO
        {
            get { return _LJ_ETL_REPOSITORIO  ?? (_LJ_ETL_REPOSITORIO = CreateObjectSet<LJ_ETL_REPOSITORIO>("LJ_ETL_REPOSITORIO")); }
        }
    
        private ObjectSet<LJ_ID_PAF_ECF> _LJ_ID_PAF_ECF;
        public ObjectSet<LJ_ID_PAF_ECF> LJ_ID_PAF_ECF
        {
            // The string passed to CreateObjectSet is the entity set name, not a table name; the
            // mapping to storage lives in the model metadata.
            get { return _LJ_ID_PAF_ECF  ?? (_LJ_ID_PAF_ECF = CreateObjectSet<LJ_ID_PAF_ECF>("LJ_ID_PAF_ECF")); }
        }
    
        private ObjectSet<LJ_ID_PAF_ECF_FILIAL> _LJ_ID_PAF_ECF_FILIAL;
        public ObjectSet<LJ_ID_PAF_ECF_FILIAL> LJ_ID_PAF_ECF_FILIAL
        {
            get { return _LJ_ID_PAF_ECF_FILIAL  ?? (_LJ_ID_PAF_ECF_FILIAL = CreateObjectSet<LJ_ID_PAF_ECF_FILIAL>("LJ_ID_PAF_ECF_FILIAL")); }
        }
    
        private ObjectSet<LJ_VALE_PRODUTO> _LJ_VALE_PRODUTO;
        public ObjectSet<LJ_VALE_PRODUTO> LJ_VALE_PRODUTO
        {
            get { return _LJ_VALE_PRODUTO  ?? (_LJ_VALE_PRODUTO = CreateObjectSet<LJ_VALE_PRODUTO>("LJ_VALE_PRODUTO")); }
        }
    
        private ObjectSet<W_ETL_CTB_VALE_PRODUTO> _W_ETL_CTB_VALE_PRODUTO;
        public ObjectSet<W_ETL_CTB_VALE_PRODUTO> W_ETL_CTB_VALE_PRODUTO
        {
            // Same pattern as the other sets; nothing in this getter touches the database, only
            // the metadata workspace.
            get { return _W_ETL_CTB_VALE_PRODUTO  ?? (_W_ETL_CTB_VALE_PRODUTO = CreateObjectSet<W_ETL_CTB_VALE_PRODUTO>("W_ETL_CTB_VALE_PRODUTO")); }
        }
    
        private ObjectSet<W_CTB_AVISO_LANCAMENTO> _W_CTB_AVISO_LANCAMENTO;
        public ObjectSet<W_CTB_AVISO_LANCAMENTO> W_CTB_AVISO_LANCAMENTO
        {
            get { return _W_CTB_AVISO_LANCAMENTO  ?? (_W_CTB_AVISO_LANCAMENTO = CreateObjectSet<W_CTB_AVISO_LANCAMENTO>("W_CTB_AVISO_LANCAMENTO")); }
        }
    
        private ObjectSet<CTB_AVISO_LANCAMENTO> _CTB_AVISO_LANCAMENTO;
        public ObjectSet<CTB_AVISO_LANCAMENTO> CTB_AVISO_LANCAMENTO
        {
            get { return _CTB_AVISO_LANCAMENTO  ?? (_CTB_AVISO_LANCAMENTO = CreateObjectSet<CTB_AVISO_LANCAMENTO>("CTB_AVISO_LANCAMENTO")); }
        }
    
        private ObjectSet<CEST_NCM> _CEST_NCM;
        public ObjectSet<CEST_NCM> CEST_NCM
        {
            // Created on first read; renaming the entity set in the model requires changing this
            // literal and the one in AddToCEST_NCM together.
            get { return _CEST_NCM  ?? (_CEST_NCM = CreateObjectSet<CEST_NCM>("CEST_NCM")); }
        }
    
        private ObjectSet<TABELA_LX_CEST> _TABELA_LX_CEST;
        public ObjectSet<TABELA_LX_CEST> TABELA_LX_CEST
        {
            get { return _TABELA_LX_CEST  ?? (_TABELA_LX_CEST = CreateObjectSet<TABELA_LX_CEST>("TABELA_LX_CEST")); }
        }
    
        private ObjectSet<TABELA_LX_NCM> _TABELA_LX_NCM;
        public ObjectSet<TABELA_LX_NCM> TABELA_LX_NCM
        {
            get { return _TABELA_LX_NCM  ?? (_TABELA_LX_NCM = CreateObjectSet<TABELA_LX_NCM>("TABELA_LX_NCM")); }
        }
    
        private ObjectSet<UNIDADES_FEDERACAO_ICMS_PARTILHA> _UNIDADES_FEDERACAO_ICMS_PARTILHA;
        public ObjectSet<UNIDADES_FEDERACAO_ICMS_PARTILHA> UNIDADES_FEDERACAO_ICMS_PARTILHA
        {
            // Same cached-set pattern; reading the property twice returns the identical object, so
            // reference comparisons between reads hold.
            get { return _UNIDADES_FEDERACAO_ICMS_PARTILHA  ?? (_UNIDADES_FEDERACAO_ICMS_PARTILHA = CreateObjectSet<UNIDADES_FEDERACAO_ICMS_PARTILHA>("UNIDADES_FEDERACAO_ICMS_PARTILHA")); }
        }
    
        private ObjectSet<W_CTB_VALES_A_RECEBER> _W_CTB_VALES_A_RECEBER;
        public ObjectSet<W_CTB_VALES_A_RECEBER> W_CTB_VALES_A_RECEBER
        {
            get { return _W_CTB_VALES_A_RECEBER  ?? (_W_CTB_VALES_A_RECEBER = CreateObjectSet<W_CTB_VALES_A_RECEBER>("W_CTB_VALES_A_RECEBER")); }
        }
    
        private ObjectSet<LOJA_A_RECEBER_CHEQUES> _LOJA_A_RECEBER_CHEQUES;
        public ObjectSet<LOJA_A_RECEBER_CHEQUES> LOJA_A_RECEBER_CHEQUES
        {
            // Lazily created set; queries through it share this context's connection and tracking
            // with every other set.
            get { return _LOJA_A_RECEBER_CHEQUES  ?? (_LOJA_A_RECEBER_CHEQUES = CreateObjectSet<LOJA_A_RECEBER_CHEQUES>("LOJA_A_RECEBER_CHEQUES")); }
        }
    
        private ObjectSet<PROPRIEDADE> _PROPRIEDADE;
        public ObjectSet<PROPRIEDADE> PROPRIEDADE
        {
            get { return _PROPRIEDADE  ?? (_PROPRIEDADE = CreateObjectSet<PROPRIEDADE>("PROPRIEDADE")); }
        }
    
        private ObjectSet<PROPRIEDADE_VALIDA> _PROPRIEDADE_VALIDA;
        public ObjectSet<PROPRIEDADE_VALIDA> PROPRIEDADE_VALIDA
        {
            // Cached once per context instance; a new context builds its own set on first access.
            get { return _PROPRIEDADE_VALIDA  ?? (_PROPRIEDADE_VALIDA = CreateObjectSet<PROPRIEDADE_VALIDA>("PROPRIEDADE_VALIDA")); }
        }
    
        private ObjectSet<W_ETL_LOJA_VENDEDORES> _W_ETL_LOJA_VENDEDORES;
        public ObjectSet<W_ETL_LOJA_VENDEDORES> W_ETL_LOJA_VENDEDORES
        {
            get { return _W_ETL_LOJA_VENDEDORES  ?? (_W_ETL_LOJA_VENDEDORES = CreateObjectSet<W_ETL_LOJA_VENDEDORES>("W_ETL_LOJA_VENDEDORES")); }
        }
    
        private ObjectSet<PRODUTOS_NVE> _PRODUTOS_NVE;
        public ObjectSet<PRODUTOS_NVE> PRODUTOS_NVE
        {
            get { return _PRODUTOS_NVE  ?? (_PRODUTOS_NVE = CreateObjectSet<PRODUTOS_NVE>("PRODUTOS_NVE")); }
        }
    
        private ObjectSet<LX_STATUS_NFCE_MSG> _LX_STATUS_NFCE_MSG;
        public ObjectSet<LX_STATUS_NFCE_MSG> LX_STATUS_NFCE_MSG
        {
            // Same lazy pattern as the sets above it; the field starts null and is filled on the
            // first get.
            get { return _LX_STATUS_NFCE_MSG  ?? (_LX_STATUS_NFCE_MSG = CreateObjectSet<LX_STATUS_NFCE_MSG>("LX_STATUS_NFCE_MSG")); }
        }
    
        private ObjectSet<CADASTRO_CLI_FOR_IE_ST> _CADASTRO_CLI_FOR_IE_ST;
        public ObjectSet<CADASTRO_CLI_FOR_IE_ST> CADASTRO_CLI_FOR_IE_ST
        {
            // Final set property; its name must line up with the literal used by
            // AddToCADASTRO_CLI_FOR_IE_ST below.
            get { return _CADASTRO_CLI_FOR_IE_ST  ?? (_CADASTRO_CLI_FOR_IE_ST = CreateObjectSet<CADASTRO_CLI_FOR_IE_ST>("CADASTRO_CLI_FOR_IE_ST")); }
        }
    
        /// <summary>
        /// Passes the entity to the base AddObject under the LOJAS_VAREJO set, where it is tracked
        /// in the Added state. It is inserted only when SaveChanges runs, so discarding the context
        /// before then drops the pending row.
        /// </summary>
        public void AddToLOJAS_VAREJO(LOJAS_VAREJO lOJAS_VAREJO)
        {
            base.AddObject("LOJAS_VAREJO", lOJAS_VAREJO);
        }
    
        /// <summary>
        /// Same effect as calling AddObject on the FATURAMENTO_SEQUENCIAIS property's set; the two
        /// paths can be mixed freely.
        /// </summary>
        public void AddToFATURAMENTO_SEQUENCIAIS(FATURAMENTO_SEQUENCIAIS fATURAMENTO_SEQUENCIAIS)
        {
            base.AddObject("FATURAMENTO_SEQUENCIAIS", fATURAMENTO_SEQUENCIAIS);
        }
    
        public void AddToLOJA_IMPRESSORAS_FISCAIS(LOJA_IMPRESSORAS_FISCAIS lOJA_IMPRESSORAS_FISCAIS)
        {
            base.AddObject("LOJA_IMPRESSORAS_FISCAIS", lOJA_IMPRESSORAS_FISCAIS);
        }
    
        public void AddToLOJA_CONTROLE_FISCAL_TARIFAS(LOJA_CONTROLE_FISCAL_TARIFAS lOJA_CONTROLE_FISCAL_TARIFAS)
        {
            base.AddObject("LOJA_CONTROLE_FISCAL_TARIFAS", lOJA_CONTROLE_FISCAL_TARIFAS);
        }
    
        public void AddToLOJA_VENDEDORES(LOJA_VENDEDORES lOJA_VENDEDORES)
        {
            base.AddObject("LOJA_VENDEDORES", lOJA_VENDEDORES);
        }
    
        public void AddToLOJA_RESERVA(LOJA_RESERVA lOJA_RESERVA)
        {
            base.AddObject("LOJA_RESERVA", lOJA_RESERVA);
        }
    
        public void AddToLOJA_RESERVA_PRODUTO(LOJA_RESERVA_PRODUTO lOJA_RESERVA_PRODUTO)
        {
            base.AddObject("LOJA_RESERVA_PRODUTO", lOJA_RESERVA_PRODUTO);
        }
    
        public void AddToLOJA_CONSERTO_ITEM_MOTIVO(LOJA_CONSERTO_ITEM_MOTIVO lOJA_CONSERTO_ITEM_MOTIVO)
        {
            base.AddObject("LOJA_CONSERTO_ITEM_MOTIVO", lOJA_CONSERTO_ITEM_MOTIVO);
        }
    
        public void AddToLOJA_CONSERTO(LOJA_CONSERTO lOJA_CONSERTO)
        {
            base.AddObject("LOJA_CONSERTO", lOJA_CONSERTO);
        }
    
        public void AddToLOJA_CONSERTO_ITEM(LOJA_CONSERTO_ITEM lOJA_CONSERTO_ITEM)
        {
            base.AddObject("LOJA_CONSERTO_ITEM", lOJA_CONSERTO_ITEM);
        }
    
        /// <summary>
        /// Each AddTo method hard-codes its set name, so its literal has to stay in step with the
        /// matching CreateObjectSet call above.
        /// </summary>
        public void AddToLOJA_CONTROLE_FISCAL(LOJA_CONTROLE_FISCAL lOJA_CONTROLE_FISCAL)
        {
            base.AddObject("LOJA_CONTROLE_FISCAL", lOJA_CONTROLE_FISCAL);
        }
    
        public void AddToLJ_IMPRESSORA_FISCAL_CONFIG(LJ_IMPRESSORA_FISCAL_CONFIG lJ_IMPRESSORA_FISCAL_CONFIG)
        {
            base.AddObject("LJ_IMPRESSORA_FISCAL_CONFIG", lJ_IMPRESSORA_FISCAL_CONFIG);
        }
    
        public void AddToINVENTARIO_SETOR(INVENTARIO_SETOR iNVENTARIO_SETOR)
        {
            base.AddObject("INVENTARIO_SETOR", iNVENTARIO_SETOR);
        }
    
        public void AddToINVENTARIO_SALDO_ESTOQUE(INVENTARIO_SALDO_ESTOQUE iNVENTARIO_SALDO_ESTOQUE)
        {
            base.AddObject("INVENTARIO_SALDO_ESTOQUE", iNVENTARIO_SALDO_ESTOQUE);
        }
    
        public void AddToINVENTARIO_PRODUTO(INVENTARIO_PRODUTO iNVENTARIO_PRODUTO)
        {
            base.AddObject("INVENTARIO_PRODUTO", iNVENTARIO_PRODUTO);
        }
    
        public void AddToINVENTARIO_AJUSTE(INVENTARIO_AJUSTE iNVENTARIO_AJUSTE)
        {
            base.AddObject("INVENTARIO_AJUSTE", iNVENTARIO_AJUSTE);
        }
    
        /// <summary>
        /// Staged insert for the INVENTARIO set; related entities reachable from the added object
        /// are staged with it by the base class when they are not yet tracked.
        /// </summary>
        public void AddToINVENTARIO(INVENTARIO iNVENTARIO)
        {
            base.AddObject("INVENTARIO", iNVENTARIO);
        }
    
        public void AddToLOJA_NOTA_FISCAL_IMPOSTO(LOJA_NOTA_FISCAL_IMPOSTO lOJA_NOTA_FISCAL_IMPOSTO)
        {
            base.AddObject("LOJA_NOTA_FISCAL_IMPOSTO", lOJA_NOTA_FISCAL_IMPOSTO);
        }
    
        public void AddToLOJA_NOTA_FISCAL_ITEM(LOJA_NOTA_FISCAL_ITEM lOJA_NOTA_FISCAL_ITEM)
        {
            base.AddObject("LOJA_NOTA_FISCAL_ITEM", lOJA_NOTA_FISCAL_ITEM);
        }
    
        /// <summary>
        /// Stages the entity for insertion; the database row and any store-generated values appear
        /// only after SaveChanges succeeds.
        /// </summary>
        public void AddToLOJA_NOTA_FISCAL(LOJA_NOTA_FISCAL lOJA_NOTA_FISCAL)
        {
            base.AddObject("LOJA_NOTA_FISCAL", lOJA_NOTA_FISCAL);
        }
    
        public void AddToCLIENTES_VAREJO(CLIENTES_VAREJO cLIENTES_VAREJO)
        {
            base.AddObject("CLIENTES_VAREJO", cLIENTES_VAREJO);
        }
    
        public void AddToLJ_ETL_REPOSITORIO(LJ_ETL_REPOSITORIO lJ_ETL_REPOSITORIO)
        {
            base.AddObject("LJ_ETL_REPOSITORIO", lJ_ETL_REPOSITORIO);
        }
    
        public void AddToLJ_ID_PAF_ECF(LJ_ID_PAF_ECF lJ_ID_PAF_ECF)
        {
            base.AddObject("LJ_ID_PAF_ECF", lJ_ID_PAF_ECF);
        }
    
        public void AddToLJ_ID_PAF_ECF_FILIAL(LJ_ID_PAF_ECF_FILIAL lJ_ID_PAF_ECF_FILIAL)
        {
            base.AddObject("LJ_ID_PAF_ECF_FILIAL", lJ_ID_PAF_ECF_FILIAL);
        }
    
        public void AddToLJ_VALE_PRODUTO(LJ_VALE_PRODUTO lJ_VALE_PRODUTO)
        {
            base.AddObject("LJ_VALE_PRODUTO", lJ_VALE_PRODUTO);
        }
    
        /// <summary>
        /// Same staged-insert behaviour as the other AddTo methods, routed to the
        /// W_ETL_CTB_VALE_PRODUTO set.
        /// </summary>
        public void AddToW_ETL_CTB_VALE_PRODUTO(W_ETL_CTB_VALE_PRODUTO w_ETL_CTB_VALE_PRODUTO)
        {
            base.AddObject("W_ETL_CTB_VALE_PRODUTO", w_ETL_CTB_VALE_PRODUTO);
        }
    
        public void AddToW_CTB_AVISO_LANCAMENTO(W_CTB_AVISO_LANCAMENTO w_CTB_AVISO_LANCAMENTO)
        {
            base.AddObject("W_CTB_AVISO_LANCAMENTO", w_CTB_AVISO_LANCAMENTO);
        }
    
        public void AddToCTB_AVISO_LANCAMENTO(CTB_AVISO_LANCAMENTO cTB_AVISO_LANCAMENTO)
        {
            base.AddObject("CTB_AVISO_LANCAMENTO", cTB_AVISO_LANCAMENTO);
        }
    
        public void AddToCEST_NCM(CEST_NCM cEST_NCM)
        {
            base.AddObject("CEST_NCM", cEST_NCM);
        }
    
        public void AddToTABELA_LX_CEST(TABELA_LX_CEST tABELA_LX_CEST)
        {
            base.AddObject("TABELA_LX_CEST", tABELA_LX_CEST);
        }
    
        public void AddToTABELA_LX_NCM(TABELA_LX_NCM tABELA_LX_NCM)
        {
            base.AddObject("TABELA_LX_NCM", tABELA_LX_NCM);
        }
    
        public void AddToUNIDADES_FEDERACAO_ICMS_PARTILHA(UNIDADES_FEDERACAO_ICMS_PARTILHA uNIDADES_FEDERACAO_ICMS_PARTILHA)
        {
            base.AddObject("UNIDADES_FEDERACAO_ICMS_PARTILHA", uNIDADES_FEDERACAO_ICMS_PARTILHA);
        }
    
        /// <summary>
        /// Adds to the W_CTB_VALES_A_RECEBER set; the string literal here and the one in its
        /// property getter must name the same set.
        /// </summary>
        public void AddToW_CTB_VALES_A_RECEBER(W_CTB_VALES_A_RECEBER w_CTB_VALES_A_RECEBER)
        {
            base.AddObject("W_CTB_VALES_A_RECEBER", w_CTB_VALES_A_RECEBER);
        }

        public void AddToLOJA_A_RECEBER_CHEQUES(LOJA_A_RECEBER_CHEQUES lOJA_A_RECEBER_CHEQUES)
        {
            base.AddObject("LOJA_A_RECEBER_CHEQUES", lOJA_A_RECEBER_CHEQUES);
        }

        public void AddToPROPRIEDADE(PROPRIEDADE pROPRIEDADE)
        {
            base.AddObject("PROPRIEDADE", pROPRIEDADE);
        }

        public void AddToPROPRIEDADE_VALIDA(PROPRIEDADE_VALIDA pROPRIEDADE_VALIDA)
        {
            base.AddObject("PROPRIEDADE_VALIDA", pROPRIEDADE_VALIDA);
        }

        public void AddToW_ETL_LOJA_VENDEDORES(W_ETL_LOJA_VENDEDORES w_ETL_LOJA_VENDEDORES)
        {
            base.AddObject("W_ETL_LOJA_VENDEDORES", w_ETL_LOJA_VENDEDORES);
        }

        /// <summary>
        /// Staged insert for the PRODUTOS_NVE set; the entity becomes visible to queries on this
        /// context's set only after it is saved.
        /// </summary>
        public void AddToPRODUTOS_NVE(PRODUTOS_NVE pRODUTOS_NVE)
        {
            base.AddObject("PRODUTOS_NVE", pRODUTOS_NVE);
        }
        /// <summary>
        /// Same pattern: the entity enters the Added state under the LX_STATUS_NFCE_MSG set and
        /// waits for SaveChanges.
        /// </summary>
        public void AddToLX_STATUS_NFCE_MSG(LX_STATUS_NFCE_MSG lX_STATUS_NFCE_MSG)
        {
            base.AddObject("LX_STATUS_NFCE_MSG", lX_STATUS_NFCE_MSG);
        }
        /// <summary>
        /// Last AddTo method; like the others it does no checks of its own, so every rule on the
        /// entity is enforced by the base class or the database.
        /// </summary>
        public void AddToCADASTRO_CLI_FOR_IE_ST(CADASTRO_CLI_FOR_IE_ST cADASTRO_CLI_FOR_IE_ST)
        {
            base.AddObject("CADASTRO_CLI_FOR_IE_ST", cADASTRO_CLI_FOR_IE_ST);
        }
    }
}
