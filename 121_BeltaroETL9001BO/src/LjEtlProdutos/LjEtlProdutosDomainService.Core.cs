/*
 * Exposes a domain service over the POS9531 entity context that saves change sets built by the
 * caller and turns raw data records into Produtos and Etl03ProdutosBarra entities. The
 * constructors only store a connection string, an optional ready-made context and the header
 * dictionary; the context itself is built lazily in CreateObjectContext, which hands the stored
 * connection string and headers to ExtendedPOS9531. Initialize runs its setup once per instance
 * and installs an authorization context backed by a LjEtlProdutosServiceProvider over this
 * service. SaveEntities wraps a list of ChangeSetEntry objects in a ChangeSet, raises the
 * _controlKeyMapping flag only while Submit runs and returns the shared _keyMappings list. The two
 * record mappers read columns by name and turn DBNull into null, false or an empty array depending
 * on the property type.
 */
namespace Beltaro.ETL9001.BO.LjEtlProdutos
{
    using POS9531 = Beltaro.POS9531.EDM.POS9531;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.Data;
    using System.ServiceModel.DomainServices.EntityFramework;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;
    using Beltaro.Data;
    using Beltaro.POS9531.EDM;
    using Beltaro.Tools;

    /// <summary>
    /// Implements application logic using the POS9531 context.
    /// </summary>
    public partial class LjEtlProdutosDomainService : LinqToEntitiesDomainService<POS9531>, IDataServiceContext
    {
        /// <preserve>
        public bool IsSecure { get; set; }

        /// <preserve>
        public Dictionary<string, string> Headers { get; set; }

        /// <preserve>
        public LjEtlProdutosDomainService()
            : this("", null, null){ }

        /// <summary>
        /// Chains to the three-argument constructor with no preset context and no headers, so
        /// CreateObjectContext will build its own context from this connection string.
        /// </summary>
        public LjEtlProdutosDomainService(string connectionString)
            : this(connectionString, null, null) { }

        /// <summary>
        /// Chains with an empty connection string and no preset context, so the context later built
        /// by CreateObjectContext receives these headers together with that empty string.
        /// </summary>
        public LjEtlProdutosDomainService(Dictionary<string, string> headers)
            : this("", null, headers) { }

        /// <preserve>
        public LjEtlProdutosDomainService(POS9531 dataContext, Dictionary<string, string> headers)
            : this("", dataContext, headers) { }

        /// <summary>
        /// Reused across calls: SaveEntities clears and returns this same instance, so a list
        /// returned by one call is emptied by the next call on the same service.
        /// </summary>
        List<DataKeyMapping> _keyMappings = new List<DataKeyMapping>(); 

        /// <summary>
        /// Only stores its arguments; nothing is opened or validated here. A non-null dataContext
        /// makes CreateObjectContext return it unchanged, skipping the timeout and metadata setup
        /// done for contexts it creates itself.
        /// </summary>
        public LjEtlProdutosDomainService(string connectionString, POS9531 dataContext, Dictionary<string, string> headers)
        {
            // Read only when CreateObjectContext has to build a context, so changing it after the
            // context exists has no effect.
            this.connectionString = connectionString;
            // A null here defers creation to CreateObjectContext; a supplied context is used as it
            // stands, and its settings remain the caller's responsibility.
            this.dataContext = dataContext;

            // Passed to ExtendedPOS9531 when the context is created, so headers must be set before
            // the first call to CreateObjectContext to reach that context.
            Headers = headers;
        }

        /// <summary>
        /// The RIA Services Ignore attribute keeps this public method from being exposed as a
        /// domain operation, so it is callable only in-process.
        /// </summary>
        [Ignore]
        public List<DataKeyMapping> SaveEntities(List<ChangeSetEntry> changeSetEntries)
        {
            // An empty list returns null rather than an empty list, so callers must handle both a
            // null result and an empty list; a null argument throws NullReferenceException here
            // because Count is read before any check.
            if(changeSetEntries.Count == 0) {
                // No Submit happens on this path, and _keyMappings keeps whatever the previous
                // call left in it.
                return null;
            }
    
            // Cleared before the submit so the returned list holds only mappings gathered for this
            // change set and none from earlier calls.
            _keyMappings.Clear();
            // Raised just before Submit and lowered right after it, so anything that checks this
            // flag sees true only while this change set is being processed.
            _controlKeyMapping = true;

            // DomainService.Submit processes the entries through the framework's authorization,
            // validation and persistence steps, which need the context from CreateObjectContext
            // and the authorization context set in Initialize.
            this.Submit(new ChangeSet(changeSetEntries));

            // Lowered only after Submit returns normally; this line is not reached when Submit
            // throws.
            _controlKeyMapping = false;

            // Returns the field itself, not a copy, so the caller's reference changes when
            // SaveEntities is next called on this service.
            return _keyMappings;
        }

        /// <summary>
        /// Guarded by _isInitialized, so a second call on the same instance does nothing and keeps
        /// the context and authorization set by the first call.
        /// </summary>
        public override void Initialize(DomainServiceContext context)
        {
            // This method is called by the framework in all new Domain Service Instances.
            if(!_isInitialized)
            {
                // Lets the base class record the DomainServiceContext before the service-specific
                // authorization is attached.
                base.Initialize(context);

                // Assigned after the base call, so this authorization context, backed by a
                // LjEtlProdutosServiceProvider that wraps this service, is the one in effect once
                // Initialize returns.
                this.AuthorizationContext =
                    new AuthorizationContext(
                                new LjEtlProdutosServiceProvider(this));
                // Set only after both steps succeed; if either throws, the flag stays false and a
                // later call runs the setup again.
                _isInitialized = true;
            }
        }

        /// <summary>
        /// Reads each column by name from the current row, so a record missing any listed column
        /// makes the indexer throw. Every column is read twice, once for the DBNull test and once
        /// for the value.
        /// </summary>
        private Produtos ToProdutos(IDataRecord record)
        {
            // Strings become null on DBNull. Numbers go through Convert into nullable types:
            // ALTURA holding integer 12 gives 12m, and ID_ARTIGO holding 2.5 gives 2 because
            // Convert.ToInt32 rounds half to even. DROP_DE_TAMANHOS holding 40000 throws
            // OverflowException in Convert.ToInt16, and a byte column above 255 fails the same
            // way. Dates are unboxed directly, so those columns must already hold DateTime. Plain
            // bool flags use && so a DBNull is never passed to Convert.ToBoolean, and DBNull
            // yields false; an integer 1 yields true. LxHash falls back to an empty byte array,
            // and PossuiGtin falls back to false rather than null.
            var value = new Produtos()
            {
                Altura = (!DBNull.Value.Equals(record["ALTURA"])) ? (System.Nullable<System.Decimal>)System.Convert.ToDecimal(record["ALTURA"]) : default(System.Nullable<System.Decimal>), 
                Cartela = (DBNull.Value.Equals(record["CARTELA"])) ? (String)null : (String)record["CARTELA"].ToString(), 
                ClassifFiscal = (DBNull.Value.Equals(record["CLASSIF_FISCAL"])) ? (String)null : (String)record["CLASSIF_FISCAL"].ToString(), 
                CodCategoria = (DBNull.Value.Equals(record["COD_CATEGORIA"])) ? (String)null : (String)record["COD_CATEGORIA"].ToString(), 
                CodigoPreco = (DBNull.Value.Equals(record["CODIGO_PRECO"])) ? (String)null : (String)record["CODIGO_PRECO"].ToString(), 
                CodSubcategoria = (DBNull.Value.Equals(record["COD_SUBCATEGORIA"])) ? (String)null : (String)record["COD_SUBCATEGORIA"].ToString(), 
                Colecao = (DBNull.Value.Equals(record["COLECAO"])) ? (String)null : (String)record["COLECAO"].ToString(), 
                Comprimento = (!DBNull.Value.Equals(record["COMPRIMENTO"])) ? (System.Nullable<System.Decimal>)System.Convert.ToDecimal(record["COMPRIMENTO"]) : default(System.Nullable<System.Decimal>), 
                ContaContabil = (DBNull.Value.Equals(record["CONTA_CONTABIL"])) ? (String)null : (String)record["CONTA_CONTABIL"].ToString(), 
                ContaContabilCompra = (DBNull.Value.Equals(record["CONTA_CONTABIL_COMPRA"])) ? (String)null : (String)record["CONTA_CONTABIL_COMPRA"].ToString(), 
                ContaContabilDevCompra = (DBNull.Value.Equals(record["CONTA_CONTABIL_DEV_COMPRA"])) ? (String)null : (String)record["CONTA_CONTABIL_DEV_COMPRA"].ToString(), 
                ContaContabilDevVenda = (DBNull.Value.Equals(record["CONTA_CONTABIL_DEV_VENDA"])) ? (String)null : (String)record["CONTA_CONTABIL_DEV_VENDA"].ToString(), 
                ContaContabilVenda = (DBNull.Value.Equals(record["CONTA_CONTABIL_VENDA"])) ? (String)null : (String)record["CONTA_CONTABIL_VENDA"].ToString(), 
                CustoReposicao1 = (!DBNull.Value.Equals(record["CUSTO_REPOSICAO1"])) ? (System.Nullable<System.Decimal>)System.Convert.ToDecimal(record["CUSTO_REPOSICAO1"]) : default(System.Nullable<System.Decimal>), 
                CustoReposicao2 = (!DBNull.Value.Equals(record["CUSTO_REPOSICAO2"])) ? (System.Nullable<System.Decimal>)System.Convert.ToDecimal(record["CUSTO_REPOSICAO2"]) : default(System.Nullable<System.Decimal>), 
                CustoReposicao3 = (!DBNull.Value.Equals(record["CUSTO_REPOSICAO3"])) ? (System.Nullable<System.Decimal>)System.Convert.ToDecimal(record["CUSTO_REPOSICAO3"]) : default(System.Nullable<System.Decimal>), 
                CustoReposicao4 = (!DBNull.Value.Equals(record["CUSTO_REPOSICAO4"])) ? (System.Nullable<System.Decimal>)System.Convert.ToDecimal(record["CUSTO_REPOSICAO4"]) : default(System.Nullable<System.Decimal>), 
                DataCadastramento = (!DBNull.Value.Equals(record["DATA_CADASTRAMENTO"])) ? (System.Nullable<System.DateTime>)record["DATA_CADASTRAMENTO"] : default(System.Nullable<System.DateTime>), 
                DataParaTransferencia = (!DBNull.Value.Equals(record["DATA_PARA_TRANSFERENCIA"])) ? (System.Nullable<System.DateTime>)record["DATA_PARA_TRANSFERENCIA"] : default(System.Nullable<System.DateTime>), 
                DataReposicao = (!DBNull.Value.Equals(record["DATA_REPOSICAO"])) ? (System.Nullable<System.DateTime>)record["DATA_REPOSICAO"] : default(System.Nullable<System.DateTime>), 
                DescProdNf = (DBNull.Value.Equals(record["DESC_PROD_NF"])) ? (String)null : (String)record["DESC_PROD_NF"].ToString(), 
                DescProduto = (DBNull.Value.Equals(record["DESC_PRODUTO"])) ? (String)null : (String)record["DESC_PRODUTO"].ToString(), 
                DescricaoB2c = (DBNull.Value.Equals(record["DESCRICAO_B2C"])) ? (String)null : (String)record["DESCRICAO_B2C"].ToString(), 
                DropDeTamanhos = (!DBNull.Value.Equals(record["DROP_DE_TAMANHOS"])) ? (System.Nullable<System.Int16>)System.Convert.ToInt16(record["DROP_DE_TAMANHOS"]) : default(System.Nullable<System.Int16>), 
                Empresa = (!DBNull.Value.Equals(record["EMPRESA"])) ? (System.Nullable<System.Int32>)System.Convert.ToInt32(record["EMPRESA"]) : default(System.Nullable<System.Int32>), 
                EnviaAtacadoInternet = (!DBNull.Value.Equals(record["ENVIA_ATACADO_INTERNET"])) && (System.Convert.ToBoolean(record["ENVIA_ATACADO_INTERNET"])), 
                EnviaLojaAtacado = (!DBNull.Value.Equals(record["ENVIA_LOJA_ATACADO"])) && (System.Convert.ToBoolean(record["ENVIA_LOJA_ATACADO"])), 
                EnviaLojaVarejo = (!DBNull.Value.Equals(record["ENVIA_LOJA_VAREJO"])) && (System.Convert.ToBoolean(record["ENVIA_LOJA_VAREJO"])), 
                EnviaRepresentante = (!DBNull.Value.Equals(record["ENVIA_REPRESENTANTE"])) && (System.Convert.ToBoolean(record["ENVIA_REPRESENTANTE"])), 
                EnviaVarejoInternet = (!DBNull.Value.Equals(record["ENVIA_VAREJO_INTERNET"])) && (System.Convert.ToBoolean(record["ENVIA_VAREJO_INTERNET"])), 
                Estilista = (DBNull.Value.Equals(record["ESTILISTA"])) ? (String)null : (String)record["ESTILISTA"].ToString(), 
                Fabricante = (DBNull.Value.Equals(record["FABRICANTE"])) ? (String)null : (String)record["FABRICANTE"].ToString(), 
                FabricanteFrete = (!DBNull.Value.Equals(record["FABRICANTE_FRETE"])) ? (System.Nullable<System.Decimal>)System.Convert.ToDecimal(record["FABRICANTE_FRETE"]) : default(System.Nullable<System.Decimal>), 
                FabricanteIcmsAbater = (!DBNull.Value.Equals(record["FABRICANTE_ICMS_ABATER"])) ? (System.Nullable<System.Decimal>)System.Convert.ToDecimal(record["FABRICANTE_ICMS_ABATER"]) : default(System.Nullable<System.Decimal>), 
                FabricantePrazoPgto = (!DBNull.Value.Equals(record["FABRICANTE_PRAZO_PGTO"])) ? (System.Nullable<System.Int32>)System.Convert.ToInt32(record["FABRICANTE_PRAZO_PGTO"]) : default(System.Nullable<System.Int32>), 
                FatorOperacoes = (!DBNull.Value.Equals(record["FATOR_OPERACOES"])) ? (System.Nullable<System.Decimal>)System.Convert.ToDecimal(record["FATOR_OPERACOES"]) : default(System.Nullable<System.Decimal>), 
                GiroEntrega = (!DBNull.Value.Equals(record["GIRO_ENTREGA"])) ? (System.Nullable<System.Int32>)System.Convert.ToInt32(record["GIRO_ENTREGA"]) : default(System.Nullable<System.Int32>), 
                Grade = (DBNull.Value.Equals(record["GRADE"])) ? (String)null : (String)record["GRADE"].ToString(), 
                Griffe = (DBNull.Value.Equals(record["GRIFFE"])) ? (String)null : (String)record["GRIFFE"].ToString(), 
                GrupoProduto = (DBNull.Value.Equals(record["GRUPO_PRODUTO"])) ? (String)null : (String)record["GRUPO_PRODUTO"].ToString(), 
                IdArtigo = (!DBNull.Value.Equals(record["ID_ARTIGO"])) ? (System.Nullable<System.Int32>)System.Convert.ToInt32(record["ID_ARTIGO"]) : default(System.Nullable<System.Int32>), 
                IdCestNcm = (!DBNull.Value.Equals(record["ID_CEST_NCM"])) ? (System.Nullable<System.Int32>)System.Convert.ToInt32(record["ID_CEST_NCM"]) : default(System.Nullable<System.Int32>), 
                IdExcecaoGrupo = (!DBNull.Value.Equals(record["ID_EXCECAO_GRUPO"])) ? (System.Nullable<System.Int32>)System.Convert.ToInt32(record["ID_EXCECAO_GRUPO"]) : default(System.Nullable<System.Int32>), 
                Inativo = (!DBNull.Value.Equals(record["INATIVO"])) && (System.Convert.ToBoolean(record["INATIVO"])), 
                IndicadorCfop = (!DBNull.Value.Equals(record["INDICADOR_CFOP"])) ? (System.Nullable<System.Byte>)System.Convert.ToByte(record["INDICADOR_CFOP"]) : default(System.Nullable<System.Byte>), 
                Largura = (!DBNull.Value.Equals(record["LARGURA"])) ? (System.Nullable<System.Decimal>)System.Convert.ToDecimal(record["LARGURA"]) : default(System.Nullable<System.Decimal>), 
                Linha = (DBNull.Value.Equals(record["LINHA"])) ? (String)null : (String)record["LINHA"].ToString(), 
                LxHash = (DBNull.Value.Equals(record["LX_HASH"])) ? (byte[])new Byte[0] : (byte[])record["LX_HASH"], 
                Material = (DBNull.Value.Equals(record["MATERIAL"])) ? (String)null : (String)record["MATERIAL"].ToString(), 
                Modelagem = (DBNull.Value.Equals(record["MODELAGEM"])) ? (String)null : (String)record["MODELAGEM"].ToString(), 
                Modelista = (DBNull.Value.Equals(record["MODELISTA"])) ? (String)null : (String)record["MODELISTA"].ToString(), 
                Modelo = (DBNull.Value.Equals(record["MODELO"])) ? (String)null : (String)record["MODELO"].ToString(), 
                MontagemKit = (!DBNull.Value.Equals(record["MONTAGEM_KIT"])) ? (System.Nullable<System.Byte>)System.Convert.ToByte(record["MONTAGEM_KIT"]) : default(System.Nullable<System.Byte>), 
                Obs = (DBNull.Value.Equals(record["OBS"])) ? (String)null : (String)record["OBS"].ToString(), 
                PeriodoPcp = (DBNull.Value.Equals(record["PERIODO_PCP"])) ? (String)null : (String)record["PERIODO_PCP"].ToString(), 
                PermiteEntregaFutura = (!DBNull.Value.Equals(record["PERMITE_ENTREGA_FUTURA"])) && (System.Convert.ToBoolean(record["PERMITE_ENTREGA_FUTURA"])), 
                PertenceAConjunto = (!DBNull.Value.Equals(record["PERTENCE_A_CONJUNTO"])) && (System.Convert.ToBoolean(record["PERTENCE_A_CONJUNTO"])), 
                Peso = (!DBNull.Value.Equals(record["PESO"])) ? (System.Nullable<System.Decimal>)System.Convert.ToDecimal(record["PESO"]) : default(System.Nullable<System.Decimal>), 
                PonteiroPrecoTam = (DBNull.Value.Equals(record["PONTEIRO_PRECO_TAM"])) ? (String)null : (String)record["PONTEIRO_PRECO_TAM"].ToString(), 
                PossuiGtin = (DBNull.Value.Equals(record["POSSUI_GTIN"])) ? (Boolean?)false : (Boolean?)record["POSSUI_GTIN"], 
                PrecoAVistaReposicao1 = (!DBNull.Value.Equals(record["PRECO_A_VISTA_REPOSICAO_1"])) ? (System.Nullable<System.Decimal>)System.Convert.ToDecimal(record["PRECO_A_VISTA_REPOSICAO_1"]) : default(System.Nullable<System.Decimal>), 
                PrecoAVistaReposicao2 = (!DBNull.Value.Equals(record["PRECO_A_VISTA_REPOSICAO_2"])) ? (System.Nullable<System.Decimal>)System.Convert.ToDecimal(record["PRECO_A_VISTA_REPOSICAO_2"]) : default(System.Nullable<System.Decimal>), 
                PrecoAVistaReposicao3 = (!DBNull.Value.Equals(record["PRECO_A_VISTA_REPOSICAO_3"])) ? (System.Nullable<System.Decimal>)System.Convert.ToDecimal(record["PRECO_A_VISTA_REPOSICAO_3"]) : default(System.Nullable<System.Decimal>), 
                PrecoAVistaReposicao4 = (!DBNull.Value.Equals(record["PRECO_A_VISTA_REPOSICAO_4"])) ? (System.Nullable<System.Decimal>)System.Convert.ToDecimal(record["PRECO_A_VISTA_REPOSICAO_4"]) : default(System.Nullable<System.Decimal>), 
                PrecoReposicao1 = (!DBNull.Value.Equals(record["PRECO_REPOSICAO_1"])) ? (System.Nullable<System.Decimal>)System.Convert.ToDecimal(record["PRECO_REPOSICAO_1"]) : default(System.Nullable<System.Decimal>), 
                PrecoReposicao2 = (!DBNull.Value.Equals(record["PRECO_REPOSICAO_2"])) ? (System.Nullable<System.Decimal>)System.Convert.ToDecimal(record["PRECO_REPOSICAO_2"]) : default(System.Nullable<System.Decimal>), 
                PrecoReposicao3 = (!DBNull.Value.Equals(record["PRECO_REPOSICAO_3"])) ? (System.Nullable<System.Decimal>)System.Convert.ToDecimal(record["PRECO_REPOSICAO_3"]) : default(System.Nullable<System.Decimal>), 
                PrecoReposicao4 = (!DBNull.Value.Equals(record["PRECO_REPOSICAO_4"])) ? (System.Nullable<System.Decimal>)System.Convert.ToDecimal(record["PRECO_REPOSICAO_4"]) : default(System.Nullable<System.Decimal>), 
                Produto = (DBNull.Value.Equals(record["PRODUTO"])) ? (String)null : (String)record["PRODUTO"].ToString(), 
                RedeLojas = (DBNull.Value.Equals(record["REDE_LOJAS"])) ? (String)null : (String)record["REDE_LOJAS"].ToString(), 
                ReferFabricante = (DBNull.Value.Equals(record["REFER_FABRICANTE"])) ? (String)null : (String)record["REFER_FABRICANTE"].ToString(), 
                Revenda = (!DBNull.Value.Equals(record["REVENDA"])) && (System.Convert.ToBoolean(record["REVENDA"])), 
                SexoTipo = (!DBNull.Value.Equals(record["SEXO_TIPO"])) ? (System.Nullable<System.Int16>)System.Convert.ToInt16(record["SEXO_TIPO"]) : default(System.Nullable<System.Int16>), 
                SortimentoCor = (!DBNull.Value.Equals(record["SORTIMENTO_COR"])) && (System.Convert.ToBoolean(record["SORTIMENTO_COR"])), 
                SortimentoTamanho = (!DBNull.Value.Equals(record["SORTIMENTO_TAMANHO"])) && (System.Convert.ToBoolean(record["SORTIMENTO_TAMANHO"])), 
                StatusProduto = (DBNull.Value.Equals(record["STATUS_PRODUTO"])) ? (String)null : (String)record["STATUS_PRODUTO"].ToString(), 
                SubgrupoProduto = (DBNull.Value.Equals(record["SUBGRUPO_PRODUTO"])) ? (String)null : (String)record["SUBGRUPO_PRODUTO"].ToString(), 
                TabelaMedidas = (DBNull.Value.Equals(record["TABELA_MEDIDAS"])) ? (String)null : (String)record["TABELA_MEDIDAS"].ToString(), 
                TabelaOperacoes = (DBNull.Value.Equals(record["TABELA_OPERACOES"])) ? (String)null : (String)record["TABELA_OPERACOES"].ToString(), 
                TamanhoBase = (!DBNull.Value.Equals(record["TAMANHO_BASE"])) ? (System.Nullable<System.Int32>)System.Convert.ToInt32(record["TAMANHO_BASE"]) : default(System.Nullable<System.Int32>), 
                TaxaJurosDeflacionar = (!DBNull.Value.Equals(record["TAXA_JUROS_DEFLACIONAR"])) ? (System.Nullable<System.Decimal>)System.Convert.ToDecimal(record["TAXA_JUROS_DEFLACIONAR"]) : default(System.Nullable<System.Decimal>), 
                TaxasImpostosAplicar = (!DBNull.Value.Equals(record["TAXAS_IMPOSTOS_APLICAR"])) ? (System.Nullable<System.Decimal>)System.Convert.ToDecimal(record["TAXAS_IMPOSTOS_APLICAR"]) : default(System.Nullable<System.Decimal>), 
                TipoProduto = (DBNull.Value.Equals(record["TIPO_PRODUTO"])) ? (String)null : (String)record["TIPO_PRODUTO"].ToString(), 
                TipoStatusProduto = (!DBNull.Value.Equals(record["TIPO_STATUS_PRODUTO"])) ? (System.Nullable<System.Int32>)System.Convert.ToInt32(record["TIPO_STATUS_PRODUTO"]) : default(System.Nullable<System.Int32>), 
                TributIcms = (DBNull.Value.Equals(record["TRIBUT_ICMS"])) ? (String)null : (String)record["TRIBUT_ICMS"].ToString(), 
                TributOrigem = (DBNull.Value.Equals(record["TRIBUT_ORIGEM"])) ? (String)null : (String)record["TRIBUT_ORIGEM"].ToString(), 
                Unidade = (DBNull.Value.Equals(record["UNIDADE"])) ? (String)null : (String)record["UNIDADE"].ToString(), 
                VariaCustoCor = (!DBNull.Value.Equals(record["VARIA_CUSTO_COR"])) && (System.Convert.ToBoolean(record["VARIA_CUSTO_COR"])), 
                VariaCustoTam = (!DBNull.Value.Equals(record["VARIA_CUSTO_TAM"])) && (System.Convert.ToBoolean(record["VARIA_CUSTO_TAM"])), 
                VariaPrecoCor = (!DBNull.Value.Equals(record["VARIA_PRECO_COR"])) && (System.Convert.ToBoolean(record["VARIA_PRECO_COR"])), 
                VariaPrecoTam = (!DBNull.Value.Equals(record["VARIA_PRECO_TAM"])) && (System.Convert.ToBoolean(record["VARIA_PRECO_TAM"]))
            };
            // Hands back a detached object; nothing here attaches it to the context or adds it to
            // a change set.
            return value;
        }

        /// <summary>
        /// Follows the same column rules as ToProdutos for a barcode row: string columns map to
        /// null on DBNull, and any column missing from the record makes the indexer throw.
        /// </summary>
        private Etl03ProdutosBarra ToEtl03ProdutosBarra(IDataRecord record)
        {
            // ID_SKU and TAMANHO use Convert.ToInt32 and so accept any convertible numeric value,
            // rounding fractions half to even. TIPO_COD_BAR throws OverflowException for values
            // outside 0 to 255. DATA_PARA_TRANSFERENCIA must hold a DateTime for the unboxing cast
            // to work, and a DBNull LX_HASH becomes an empty array, never null.
            var value = new Etl03ProdutosBarra()
            {
                CodigoBarra = (DBNull.Value.Equals(record["CODIGO_BARRA"])) ? (String)null : (String)record["CODIGO_BARRA"].ToString(), 
                CorProduto = (DBNull.Value.Equals(record["COR_PRODUTO"])) ? (String)null : (String)record["COR_PRODUTO"].ToString(), 
                DataParaTransferencia = (!DBNull.Value.Equals(record["DATA_PARA_TRANSFERENCIA"])) ? (System.Nullable<System.DateTime>)record["DATA_PARA_TRANSFERENCIA"] : default(System.Nullable<System.DateTime>), 
                Grade = (DBNull.Value.Equals(record["GRADE"])) ? (String)null : (String)record["GRADE"].ToString(), 
                IdSku = (!DBNull.Value.Equals(record["ID_SKU"])) ? (System.Nullable<System.Int32>)System.Convert.ToInt32(record["ID_SKU"]) : default(System.Nullable<System.Int32>), 
                LxHash = (DBNull.Value.Equals(record["LX_HASH"])) ? (byte[])new Byte[0] : (byte[])record["LX_HASH"], 
                Produto = (DBNull.Value.Equals(record["PRODUTO"])) ? (String)null : (String)record["PRODUTO"].ToString(), 
                Tamanho = (!DBNull.Value.Equals(record["TAMANHO"])) ? (System.Nullable<System.Int32>)System.Convert.ToInt32(record["TAMANHO"]) : default(System.Nullable<System.Int32>), 
                TipoCodBar = (!DBNull.Value.Equals(record["TIPO_COD_BAR"])) ? (System.Nullable<System.Byte>)System.Convert.ToByte(record["TIPO_COD_BAR"]) : default(System.Nullable<System.Byte>)
            };
            // Returned detached, like the Produtos mapper's result.
            return value;
        }

        /// <summary>
        /// This method creates the ObjectContext for the DomainService using the ConnectionString provided.
        /// </summary>
        protected override POS9531 CreateObjectContext()
        {   
            // Creates the context once and caches it in the field, so later calls return the same
            // instance; a context supplied through the constructor skips this block entirely.
            if (dataContext == null)
            {
                // Uses the stored connection string and Headers as they are at this moment;
                // changes made to either afterwards do not reach this context.
                dataContext = new Beltaro.POS9531.EDM.ExtendedPOS9531(connectionString, Headers);
                // ObjectContext.CommandTimeout is in seconds, so int.MaxValue leaves commands
                // issued through this context with practically no time limit.
                dataContext.CommandTimeout = int.MaxValue;

                (dataContext as Beltaro.POS9531.EDM.ExtendedPOS9531).RefreshMetadata();
            }

            // Returns whichever context is cached, whether the constructor supplied it or this
            // method created it above.
            return dataContext;
        }
    }
}
