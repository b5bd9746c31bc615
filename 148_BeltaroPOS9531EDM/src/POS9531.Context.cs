using System.Data.Objects;

namespace Beltaro.POS9531.EDM
{
    /// <summary>
    /// Object context of the POS9531 model (container POS9531): the entity sets its callers use.
    /// </summary>
    public partial class POS9531 : ObjectContext
    {
        public POS9531()
            : base("name=POS9531", "POS9531")
        {
            this.ContextOptions.LazyLoadingEnabled = true;
        }

        public POS9531(string connectionString)
            : base(connectionString, "POS9531")
        {
            this.ContextOptions.LazyLoadingEnabled = true;
        }

        public ObjectSet<ADMINISTRADORAS_CARTAO> ADMINISTRADORAS_CARTAO
        {
            get { return _ADMINISTRADORAS_CARTAO ?? (_ADMINISTRADORAS_CARTAO = CreateObjectSet<ADMINISTRADORAS_CARTAO>("ADMINISTRADORAS_CARTAO")); }
        }
        private ObjectSet<ADMINISTRADORAS_CARTAO> _ADMINISTRADORAS_CARTAO;

        public ObjectSet<ADMINISTRADORAS_CARTAO_BLOQ> ADMINISTRADORAS_CARTAO_BLOQ
        {
            get { return _ADMINISTRADORAS_CARTAO_BLOQ ?? (_ADMINISTRADORAS_CARTAO_BLOQ = CreateObjectSet<ADMINISTRADORAS_CARTAO_BLOQ>("ADMINISTRADORAS_CARTAO_BLOQ")); }
        }
        private ObjectSet<ADMINISTRADORAS_CARTAO_BLOQ> _ADMINISTRADORAS_CARTAO_BLOQ;

        public ObjectSet<BANCOS> BANCOS
        {
            get { return _BANCOS ?? (_BANCOS = CreateObjectSet<BANCOS>("BANCOS")); }
        }
        private ObjectSet<BANCOS> _BANCOS;

        public ObjectSet<CADASTRO_CLI_FOR> CADASTRO_CLI_FOR
        {
            get { return _CADASTRO_CLI_FOR ?? (_CADASTRO_CLI_FOR = CreateObjectSet<CADASTRO_CLI_FOR>("CADASTRO_CLI_FOR")); }
        }
        private ObjectSet<CADASTRO_CLI_FOR> _CADASTRO_CLI_FOR;

        public ObjectSet<CADASTRO_ITEM_FISCAL> CADASTRO_ITEM_FISCAL
        {
            get { return _CADASTRO_ITEM_FISCAL ?? (_CADASTRO_ITEM_FISCAL = CreateObjectSet<CADASTRO_ITEM_FISCAL>("CADASTRO_ITEM_FISCAL")); }
        }
        private ObjectSet<CADASTRO_ITEM_FISCAL> _CADASTRO_ITEM_FISCAL;

        public ObjectSet<CCLASSTRIB> CCLASSTRIB
        {
            get { return _CCLASSTRIB ?? (_CCLASSTRIB = CreateObjectSet<CCLASSTRIB>("CCLASSTRIB")); }
        }
        private ObjectSet<CCLASSTRIB> _CCLASSTRIB;

        public ObjectSet<CLASSIF_FISCAL> CLASSIF_FISCAL
        {
            get { return _CLASSIF_FISCAL ?? (_CLASSIF_FISCAL = CreateObjectSet<CLASSIF_FISCAL>("CLASSIF_FISCAL")); }
        }
        private ObjectSet<CLASSIF_FISCAL> _CLASSIF_FISCAL;

        public ObjectSet<CLASSIF_FISCAL_IMPOSTO> CLASSIF_FISCAL_IMPOSTO
        {
            get { return _CLASSIF_FISCAL_IMPOSTO ?? (_CLASSIF_FISCAL_IMPOSTO = CreateObjectSet<CLASSIF_FISCAL_IMPOSTO>("CLASSIF_FISCAL_IMPOSTO")); }
        }
        private ObjectSet<CLASSIF_FISCAL_IMPOSTO> _CLASSIF_FISCAL_IMPOSTO;

        public ObjectSet<CLIENTES_VAREJO> CLIENTES_VAREJO
        {
            get { return _CLIENTES_VAREJO ?? (_CLIENTES_VAREJO = CreateObjectSet<CLIENTES_VAREJO>("CLIENTES_VAREJO")); }
        }
        private ObjectSet<CLIENTES_VAREJO> _CLIENTES_VAREJO;

        public ObjectSet<CLIENTES_VAREJO_DOCUMENTO> CLIENTES_VAREJO_DOCUMENTO
        {
            get { return _CLIENTES_VAREJO_DOCUMENTO ?? (_CLIENTES_VAREJO_DOCUMENTO = CreateObjectSet<CLIENTES_VAREJO_DOCUMENTO>("CLIENTES_VAREJO_DOCUMENTO")); }
        }
        private ObjectSet<CLIENTES_VAREJO_DOCUMENTO> _CLIENTES_VAREJO_DOCUMENTO;

        public ObjectSet<CLIENTES_VAREJO_EMPRESA> CLIENTES_VAREJO_EMPRESA
        {
            get { return _CLIENTES_VAREJO_EMPRESA ?? (_CLIENTES_VAREJO_EMPRESA = CreateObjectSet<CLIENTES_VAREJO_EMPRESA>("CLIENTES_VAREJO_EMPRESA")); }
        }
        private ObjectSet<CLIENTES_VAREJO_EMPRESA> _CLIENTES_VAREJO_EMPRESA;

        public ObjectSet<CLIENTES_VAREJO_LOG> CLIENTES_VAREJO_LOG
        {
            get { return _CLIENTES_VAREJO_LOG ?? (_CLIENTES_VAREJO_LOG = CreateObjectSet<CLIENTES_VAREJO_LOG>("CLIENTES_VAREJO_LOG")); }
        }
        private ObjectSet<CLIENTES_VAREJO_LOG> _CLIENTES_VAREJO_LOG;

        public ObjectSet<CLIENTE_VAR_PONT> CLIENTE_VAR_PONT
        {
            get { return _CLIENTE_VAR_PONT ?? (_CLIENTE_VAR_PONT = CreateObjectSet<CLIENTE_VAR_PONT>("CLIENTE_VAR_PONT")); }
        }
        private ObjectSet<CLIENTE_VAR_PONT> _CLIENTE_VAR_PONT;

        public ObjectSet<CLIENTE_VAR_TIPOS> CLIENTE_VAR_TIPOS
        {
            get { return _CLIENTE_VAR_TIPOS ?? (_CLIENTE_VAR_TIPOS = CreateObjectSet<CLIENTE_VAR_TIPOS>("CLIENTE_VAR_TIPOS")); }
        }
        private ObjectSet<CLIENTE_VAR_TIPOS> _CLIENTE_VAR_TIPOS;

        public ObjectSet<CONTROLE_SALDO_ST> CONTROLE_SALDO_ST
        {
            get { return _CONTROLE_SALDO_ST ?? (_CONTROLE_SALDO_ST = CreateObjectSet<CONTROLE_SALDO_ST>("CONTROLE_SALDO_ST")); }
        }
        private ObjectSet<CONTROLE_SALDO_ST> _CONTROLE_SALDO_ST;

        public ObjectSet<CONTROLE_SALDO_ST_UF> CONTROLE_SALDO_ST_UF
        {
            get { return _CONTROLE_SALDO_ST_UF ?? (_CONTROLE_SALDO_ST_UF = CreateObjectSet<CONTROLE_SALDO_ST_UF>("CONTROLE_SALDO_ST_UF")); }
        }
        private ObjectSet<CONTROLE_SALDO_ST_UF> _CONTROLE_SALDO_ST_UF;

        public ObjectSet<CREDENCIADORA_CARTAO> CREDENCIADORA_CARTAO
        {
            get { return _CREDENCIADORA_CARTAO ?? (_CREDENCIADORA_CARTAO = CreateObjectSet<CREDENCIADORA_CARTAO>("CREDENCIADORA_CARTAO")); }
        }
        private ObjectSet<CREDENCIADORA_CARTAO> _CREDENCIADORA_CARTAO;

        public ObjectSet<CREDENCIADORA_CARTAO_EXCESSAO> CREDENCIADORA_CARTAO_EXCESSAO
        {
            get { return _CREDENCIADORA_CARTAO_EXCESSAO ?? (_CREDENCIADORA_CARTAO_EXCESSAO = CreateObjectSet<CREDENCIADORA_CARTAO_EXCESSAO>("CREDENCIADORA_CARTAO_EXCESSAO")); }
        }
        private ObjectSet<CREDENCIADORA_CARTAO_EXCESSAO> _CREDENCIADORA_CARTAO_EXCESSAO;

        public ObjectSet<CTB_ESPECIE_SERIE> CTB_ESPECIE_SERIE
        {
            get { return _CTB_ESPECIE_SERIE ?? (_CTB_ESPECIE_SERIE = CreateObjectSet<CTB_ESPECIE_SERIE>("CTB_ESPECIE_SERIE")); }
        }
        private ObjectSet<CTB_ESPECIE_SERIE> _CTB_ESPECIE_SERIE;

        public ObjectSet<CTB_EXCECAO_GRUPO> CTB_EXCECAO_GRUPO
        {
            get { return _CTB_EXCECAO_GRUPO ?? (_CTB_EXCECAO_GRUPO = CreateObjectSet<CTB_EXCECAO_GRUPO>("CTB_EXCECAO_GRUPO")); }
        }
        private ObjectSet<CTB_EXCECAO_GRUPO> _CTB_EXCECAO_GRUPO;

        public ObjectSet<CTB_EXCECAO_IMPOSTO> CTB_EXCECAO_IMPOSTO
        {
            get { return _CTB_EXCECAO_IMPOSTO ?? (_CTB_EXCECAO_IMPOSTO = CreateObjectSet<CTB_EXCECAO_IMPOSTO>("CTB_EXCECAO_IMPOSTO")); }
        }
        private ObjectSet<CTB_EXCECAO_IMPOSTO> _CTB_EXCECAO_IMPOSTO;

        public ObjectSet<CTB_EXCECAO_IMPOSTO_ITEM> CTB_EXCECAO_IMPOSTO_ITEM
        {
            get { return _CTB_EXCECAO_IMPOSTO_ITEM ?? (_CTB_EXCECAO_IMPOSTO_ITEM = CreateObjectSet<CTB_EXCECAO_IMPOSTO_ITEM>("CTB_EXCECAO_IMPOSTO_ITEM")); }
        }
        private ObjectSet<CTB_EXCECAO_IMPOSTO_ITEM> _CTB_EXCECAO_IMPOSTO_ITEM;

        public ObjectSet<CTB_EXCECAO_IMPOSTO_ITEM_AJUSTE> CTB_EXCECAO_IMPOSTO_ITEM_AJUSTE
        {
            get { return _CTB_EXCECAO_IMPOSTO_ITEM_AJUSTE ?? (_CTB_EXCECAO_IMPOSTO_ITEM_AJUSTE = CreateObjectSet<CTB_EXCECAO_IMPOSTO_ITEM_AJUSTE>("CTB_EXCECAO_IMPOSTO_ITEM_AJUSTE")); }
        }
        private ObjectSet<CTB_EXCECAO_IMPOSTO_ITEM_AJUSTE> _CTB_EXCECAO_IMPOSTO_ITEM_AJUSTE;

        public ObjectSet<CTB_EXCECAO_PARAMETROS_FILTRO> CTB_EXCECAO_PARAMETROS_FILTRO
        {
            get { return _CTB_EXCECAO_PARAMETROS_FILTRO ?? (_CTB_EXCECAO_PARAMETROS_FILTRO = CreateObjectSet<CTB_EXCECAO_PARAMETROS_FILTRO>("CTB_EXCECAO_PARAMETROS_FILTRO")); }
        }
        private ObjectSet<CTB_EXCECAO_PARAMETROS_FILTRO> _CTB_EXCECAO_PARAMETROS_FILTRO;

        public ObjectSet<CTB_EXCECAO_PARAMETROS_TIPO> CTB_EXCECAO_PARAMETROS_TIPO
        {
            get { return _CTB_EXCECAO_PARAMETROS_TIPO ?? (_CTB_EXCECAO_PARAMETROS_TIPO = CreateObjectSet<CTB_EXCECAO_PARAMETROS_TIPO>("CTB_EXCECAO_PARAMETROS_TIPO")); }
        }
        private ObjectSet<CTB_EXCECAO_PARAMETROS_TIPO> _CTB_EXCECAO_PARAMETROS_TIPO;

        public ObjectSet<CTB_LX_CARACTERISTICA_CFOP> CTB_LX_CARACTERISTICA_CFOP
        {
            get { return _CTB_LX_CARACTERISTICA_CFOP ?? (_CTB_LX_CARACTERISTICA_CFOP = CreateObjectSet<CTB_LX_CARACTERISTICA_CFOP>("CTB_LX_CARACTERISTICA_CFOP")); }
        }
        private ObjectSet<CTB_LX_CARACTERISTICA_CFOP> _CTB_LX_CARACTERISTICA_CFOP;

        public ObjectSet<CTB_LX_IMPOSTO_TIPO> CTB_LX_IMPOSTO_TIPO
        {
            get { return _CTB_LX_IMPOSTO_TIPO ?? (_CTB_LX_IMPOSTO_TIPO = CreateObjectSet<CTB_LX_IMPOSTO_TIPO>("CTB_LX_IMPOSTO_TIPO")); }
        }
        private ObjectSet<CTB_LX_IMPOSTO_TIPO> _CTB_LX_IMPOSTO_TIPO;

        public ObjectSet<CTB_LX_NATUREZAS_OPERACAO> CTB_LX_NATUREZAS_OPERACAO
        {
            get { return _CTB_LX_NATUREZAS_OPERACAO ?? (_CTB_LX_NATUREZAS_OPERACAO = CreateObjectSet<CTB_LX_NATUREZAS_OPERACAO>("CTB_LX_NATUREZAS_OPERACAO")); }
        }
        private ObjectSet<CTB_LX_NATUREZAS_OPERACAO> _CTB_LX_NATUREZAS_OPERACAO;

        public ObjectSet<ENTRADAS> ENTRADAS
        {
            get { return _ENTRADAS ?? (_ENTRADAS = CreateObjectSet<ENTRADAS>("ENTRADAS")); }
        }
        private ObjectSet<ENTRADAS> _ENTRADAS;

        public ObjectSet<ENTRADAS_IMPOSTO> ENTRADAS_IMPOSTO
        {
            get { return _ENTRADAS_IMPOSTO ?? (_ENTRADAS_IMPOSTO = CreateObjectSet<ENTRADAS_IMPOSTO>("ENTRADAS_IMPOSTO")); }
        }
        private ObjectSet<ENTRADAS_IMPOSTO> _ENTRADAS_IMPOSTO;

        public ObjectSet<ENTRADAS_ITEM> ENTRADAS_ITEM
        {
            get { return _ENTRADAS_ITEM ?? (_ENTRADAS_ITEM = CreateObjectSet<ENTRADAS_ITEM>("ENTRADAS_ITEM")); }
        }
        private ObjectSet<ENTRADAS_ITEM> _ENTRADAS_ITEM;

        public ObjectSet<ESTOQUE_PRODUTOS> ESTOQUE_PRODUTOS
        {
            get { return _ESTOQUE_PRODUTOS ?? (_ESTOQUE_PRODUTOS = CreateObjectSet<ESTOQUE_PRODUTOS>("ESTOQUE_PRODUTOS")); }
        }
        private ObjectSet<ESTOQUE_PRODUTOS> _ESTOQUE_PRODUTOS;

        public ObjectSet<ESTOQUE_SUGESTAO_PRODUTO> ESTOQUE_SUGESTAO_PRODUTO
        {
            get { return _ESTOQUE_SUGESTAO_PRODUTO ?? (_ESTOQUE_SUGESTAO_PRODUTO = CreateObjectSet<ESTOQUE_SUGESTAO_PRODUTO>("ESTOQUE_SUGESTAO_PRODUTO")); }
        }
        private ObjectSet<ESTOQUE_SUGESTAO_PRODUTO> _ESTOQUE_SUGESTAO_PRODUTO;

        public ObjectSet<ESTOQUE_SUGESTAO_TRANSFERENCIA> ESTOQUE_SUGESTAO_TRANSFERENCIA
        {
            get { return _ESTOQUE_SUGESTAO_TRANSFERENCIA ?? (_ESTOQUE_SUGESTAO_TRANSFERENCIA = CreateObjectSet<ESTOQUE_SUGESTAO_TRANSFERENCIA>("ESTOQUE_SUGESTAO_TRANSFERENCIA")); }
        }
        private ObjectSet<ESTOQUE_SUGESTAO_TRANSFERENCIA> _ESTOQUE_SUGESTAO_TRANSFERENCIA;

        public ObjectSet<FATURAMENTO_SEQUENCIAIS> FATURAMENTO_SEQUENCIAIS
        {
            get { return _FATURAMENTO_SEQUENCIAIS ?? (_FATURAMENTO_SEQUENCIAIS = CreateObjectSet<FATURAMENTO_SEQUENCIAIS>("FATURAMENTO_SEQUENCIAIS")); }
        }
        private ObjectSet<FATURAMENTO_SEQUENCIAIS> _FATURAMENTO_SEQUENCIAIS;

        public ObjectSet<FCI_FAIXA_CI_UF> FCI_FAIXA_CI_UF
        {
            get { return _FCI_FAIXA_CI_UF ?? (_FCI_FAIXA_CI_UF = CreateObjectSet<FCI_FAIXA_CI_UF>("FCI_FAIXA_CI_UF")); }
        }
        private ObjectSet<FCI_FAIXA_CI_UF> _FCI_FAIXA_CI_UF;

        public ObjectSet<FILIAIS> FILIAIS
        {
            get { return _FILIAIS ?? (_FILIAIS = CreateObjectSet<FILIAIS>("FILIAIS")); }
        }
        private ObjectSet<FILIAIS> _FILIAIS;

        public ObjectSet<FILIAIS_MODELOS> FILIAIS_MODELOS
        {
            get { return _FILIAIS_MODELOS ?? (_FILIAIS_MODELOS = CreateObjectSet<FILIAIS_MODELOS>("FILIAIS_MODELOS")); }
        }
        private ObjectSet<FILIAIS_MODELOS> _FILIAIS_MODELOS;

        public ObjectSet<INVENTARIO_SOLICITACAO> INVENTARIO_SOLICITACAO
        {
            get { return _INVENTARIO_SOLICITACAO ?? (_INVENTARIO_SOLICITACAO = CreateObjectSet<INVENTARIO_SOLICITACAO>("INVENTARIO_SOLICITACAO")); }
        }
        private ObjectSet<INVENTARIO_SOLICITACAO> _INVENTARIO_SOLICITACAO;

        public ObjectSet<INVENTARIO_SOLICITACAO_PRODUTO> INVENTARIO_SOLICITACAO_PRODUTO
        {
            get { return _INVENTARIO_SOLICITACAO_PRODUTO ?? (_INVENTARIO_SOLICITACAO_PRODUTO = CreateObjectSet<INVENTARIO_SOLICITACAO_PRODUTO>("INVENTARIO_SOLICITACAO_PRODUTO")); }
        }
        private ObjectSet<INVENTARIO_SOLICITACAO_PRODUTO> _INVENTARIO_SOLICITACAO_PRODUTO;

        public ObjectSet<INVENTARIO_SUGESTAO> INVENTARIO_SUGESTAO
        {
            get { return _INVENTARIO_SUGESTAO ?? (_INVENTARIO_SUGESTAO = CreateObjectSet<INVENTARIO_SUGESTAO>("INVENTARIO_SUGESTAO")); }
        }
        private ObjectSet<INVENTARIO_SUGESTAO> _INVENTARIO_SUGESTAO;

        public ObjectSet<INVENTARIO_SUGESTAO_PRODUTO> INVENTARIO_SUGESTAO_PRODUTO
        {
            get { return _INVENTARIO_SUGESTAO_PRODUTO ?? (_INVENTARIO_SUGESTAO_PRODUTO = CreateObjectSet<INVENTARIO_SUGESTAO_PRODUTO>("INVENTARIO_SUGESTAO_PRODUTO")); }
        }
        private ObjectSet<INVENTARIO_SUGESTAO_PRODUTO> _INVENTARIO_SUGESTAO_PRODUTO;

        public ObjectSet<LCF_LX_MUNICIPIO> LCF_LX_MUNICIPIO
        {
            get { return _LCF_LX_MUNICIPIO ?? (_LCF_LX_MUNICIPIO = CreateObjectSet<LCF_LX_MUNICIPIO>("LCF_LX_MUNICIPIO")); }
        }
        private ObjectSet<LCF_LX_MUNICIPIO> _LCF_LX_MUNICIPIO;

        public ObjectSet<LCF_LX_UF> LCF_LX_UF
        {
            get { return _LCF_LX_UF ?? (_LCF_LX_UF = CreateObjectSet<LCF_LX_UF>("LCF_LX_UF")); }
        }
        private ObjectSet<LCF_LX_UF> _LCF_LX_UF;

        public ObjectSet<LJ_ENT_FISCAL> LJ_ENT_FISCAL
        {
            get { return _LJ_ENT_FISCAL ?? (_LJ_ENT_FISCAL = CreateObjectSet<LJ_ENT_FISCAL>("LJ_ENT_FISCAL")); }
        }
        private ObjectSet<LJ_ENT_FISCAL> _LJ_ENT_FISCAL;

        public ObjectSet<LJ_ENT_FISCAL_IMPOSTO> LJ_ENT_FISCAL_IMPOSTO
        {
            get { return _LJ_ENT_FISCAL_IMPOSTO ?? (_LJ_ENT_FISCAL_IMPOSTO = CreateObjectSet<LJ_ENT_FISCAL_IMPOSTO>("LJ_ENT_FISCAL_IMPOSTO")); }
        }
        private ObjectSet<LJ_ENT_FISCAL_IMPOSTO> _LJ_ENT_FISCAL_IMPOSTO;

        public ObjectSet<LJ_ENT_FISCAL_ITEM> LJ_ENT_FISCAL_ITEM
        {
            get { return _LJ_ENT_FISCAL_ITEM ?? (_LJ_ENT_FISCAL_ITEM = CreateObjectSet<LJ_ENT_FISCAL_ITEM>("LJ_ENT_FISCAL_ITEM")); }
        }
        private ObjectSet<LJ_ENT_FISCAL_ITEM> _LJ_ENT_FISCAL_ITEM;

        public ObjectSet<LJ_ETL_REPOSITORIO> LJ_ETL_REPOSITORIO
        {
            get { return _LJ_ETL_REPOSITORIO ?? (_LJ_ETL_REPOSITORIO = CreateObjectSet<LJ_ETL_REPOSITORIO>("LJ_ETL_REPOSITORIO")); }
        }
        private ObjectSet<LJ_ETL_REPOSITORIO> _LJ_ETL_REPOSITORIO;

        public ObjectSet<LJ_FIDELIDADE_OPERACAO_VENDA> LJ_FIDELIDADE_OPERACAO_VENDA
        {
            get { return _LJ_FIDELIDADE_OPERACAO_VENDA ?? (_LJ_FIDELIDADE_OPERACAO_VENDA = CreateObjectSet<LJ_FIDELIDADE_OPERACAO_VENDA>("LJ_FIDELIDADE_OPERACAO_VENDA")); }
        }
        private ObjectSet<LJ_FIDELIDADE_OPERACAO_VENDA> _LJ_FIDELIDADE_OPERACAO_VENDA;

        public ObjectSet<LJ_FIDELIDADE_PONTO> LJ_FIDELIDADE_PONTO
        {
            get { return _LJ_FIDELIDADE_PONTO ?? (_LJ_FIDELIDADE_PONTO = CreateObjectSet<LJ_FIDELIDADE_PONTO>("LJ_FIDELIDADE_PONTO")); }
        }
        private ObjectSet<LJ_FIDELIDADE_PONTO> _LJ_FIDELIDADE_PONTO;

        public ObjectSet<LJ_FIDELIDADE_PROGRAMA> LJ_FIDELIDADE_PROGRAMA
        {
            get { return _LJ_FIDELIDADE_PROGRAMA ?? (_LJ_FIDELIDADE_PROGRAMA = CreateObjectSet<LJ_FIDELIDADE_PROGRAMA>("LJ_FIDELIDADE_PROGRAMA")); }
        }
        private ObjectSet<LJ_FIDELIDADE_PROGRAMA> _LJ_FIDELIDADE_PROGRAMA;

        public ObjectSet<LJ_PERFIL_TRANSACAO> LJ_PERFIL_TRANSACAO
        {
            get { return _LJ_PERFIL_TRANSACAO ?? (_LJ_PERFIL_TRANSACAO = CreateObjectSet<LJ_PERFIL_TRANSACAO>("LJ_PERFIL_TRANSACAO")); }
        }
        private ObjectSet<LJ_PERFIL_TRANSACAO> _LJ_PERFIL_TRANSACAO;

        public ObjectSet<LJ_PERFIL_USUARIO> LJ_PERFIL_USUARIO
        {
            get { return _LJ_PERFIL_USUARIO ?? (_LJ_PERFIL_USUARIO = CreateObjectSet<LJ_PERFIL_USUARIO>("LJ_PERFIL_USUARIO")); }
        }
        private ObjectSet<LJ_PERFIL_USUARIO> _LJ_PERFIL_USUARIO;

        public ObjectSet<LJ_PRODUTO_IMPOSTO> LJ_PRODUTO_IMPOSTO
        {
            get { return _LJ_PRODUTO_IMPOSTO ?? (_LJ_PRODUTO_IMPOSTO = CreateObjectSet<LJ_PRODUTO_IMPOSTO>("LJ_PRODUTO_IMPOSTO")); }
        }
        private ObjectSet<LJ_PRODUTO_IMPOSTO> _LJ_PRODUTO_IMPOSTO;

        public ObjectSet<LJ_TRANSACAO> LJ_TRANSACAO
        {
            get { return _LJ_TRANSACAO ?? (_LJ_TRANSACAO = CreateObjectSet<LJ_TRANSACAO>("LJ_TRANSACAO")); }
        }
        private ObjectSet<LJ_TRANSACAO> _LJ_TRANSACAO;

        public ObjectSet<LOG_OMS_HISTORICO_CONSULTA> LOG_OMS_HISTORICO_CONSULTA
        {
            get { return _LOG_OMS_HISTORICO_CONSULTA ?? (_LOG_OMS_HISTORICO_CONSULTA = CreateObjectSet<LOG_OMS_HISTORICO_CONSULTA>("LOG_OMS_HISTORICO_CONSULTA")); }
        }
        private ObjectSet<LOG_OMS_HISTORICO_CONSULTA> _LOG_OMS_HISTORICO_CONSULTA;

        public ObjectSet<LOJAS_NATUREZA_OPERACAO> LOJAS_NATUREZA_OPERACAO
        {
            get { return _LOJAS_NATUREZA_OPERACAO ?? (_LOJAS_NATUREZA_OPERACAO = CreateObjectSet<LOJAS_NATUREZA_OPERACAO>("LOJAS_NATUREZA_OPERACAO")); }
        }
        private ObjectSet<LOJAS_NATUREZA_OPERACAO> _LOJAS_NATUREZA_OPERACAO;

        public ObjectSet<LOJAS_VAREJO> LOJAS_VAREJO
        {
            get { return _LOJAS_VAREJO ?? (_LOJAS_VAREJO = CreateObjectSet<LOJAS_VAREJO>("LOJAS_VAREJO")); }
        }
        private ObjectSet<LOJAS_VAREJO> _LOJAS_VAREJO;

        public ObjectSet<LOJA_CONSERTO> LOJA_CONSERTO
        {
            get { return _LOJA_CONSERTO ?? (_LOJA_CONSERTO = CreateObjectSet<LOJA_CONSERTO>("LOJA_CONSERTO")); }
        }
        private ObjectSet<LOJA_CONSERTO> _LOJA_CONSERTO;

        public ObjectSet<LOJA_CONSERTO_ITEM> LOJA_CONSERTO_ITEM
        {
            get { return _LOJA_CONSERTO_ITEM ?? (_LOJA_CONSERTO_ITEM = CreateObjectSet<LOJA_CONSERTO_ITEM>("LOJA_CONSERTO_ITEM")); }
        }
        private ObjectSet<LOJA_CONSERTO_ITEM> _LOJA_CONSERTO_ITEM;

        public ObjectSet<LOJA_CONSERTO_ITEM_MOTIVO> LOJA_CONSERTO_ITEM_MOTIVO
        {
            get { return _LOJA_CONSERTO_ITEM_MOTIVO ?? (_LOJA_CONSERTO_ITEM_MOTIVO = CreateObjectSet<LOJA_CONSERTO_ITEM_MOTIVO>("LOJA_CONSERTO_ITEM_MOTIVO")); }
        }
        private ObjectSet<LOJA_CONSERTO_ITEM_MOTIVO> _LOJA_CONSERTO_ITEM_MOTIVO;

        public ObjectSet<LOJA_FORMAS_PARCELAS> LOJA_FORMAS_PARCELAS
        {
            get { return _LOJA_FORMAS_PARCELAS ?? (_LOJA_FORMAS_PARCELAS = CreateObjectSet<LOJA_FORMAS_PARCELAS>("LOJA_FORMAS_PARCELAS")); }
        }
        private ObjectSet<LOJA_FORMAS_PARCELAS> _LOJA_FORMAS_PARCELAS;

        public ObjectSet<LOJA_FORMAS_PGTO> LOJA_FORMAS_PGTO
        {
            get { return _LOJA_FORMAS_PGTO ?? (_LOJA_FORMAS_PGTO = CreateObjectSet<LOJA_FORMAS_PGTO>("LOJA_FORMAS_PGTO")); }
        }
        private ObjectSet<LOJA_FORMAS_PGTO> _LOJA_FORMAS_PGTO;

        public ObjectSet<LOJA_INTERMEDIADORES_TRANSACAO_FILIAL> LOJA_INTERMEDIADORES_TRANSACAO_FILIAL
        {
            get { return _LOJA_INTERMEDIADORES_TRANSACAO_FILIAL ?? (_LOJA_INTERMEDIADORES_TRANSACAO_FILIAL = CreateObjectSet<LOJA_INTERMEDIADORES_TRANSACAO_FILIAL>("LOJA_INTERMEDIADORES_TRANSACAO_FILIAL")); }
        }
        private ObjectSet<LOJA_INTERMEDIADORES_TRANSACAO_FILIAL> _LOJA_INTERMEDIADORES_TRANSACAO_FILIAL;

        public ObjectSet<LOJA_MOTIVO_CANC_CONSERTO> LOJA_MOTIVO_CANC_CONSERTO
        {
            get { return _LOJA_MOTIVO_CANC_CONSERTO ?? (_LOJA_MOTIVO_CANC_CONSERTO = CreateObjectSet<LOJA_MOTIVO_CANC_CONSERTO>("LOJA_MOTIVO_CANC_CONSERTO")); }
        }
        private ObjectSet<LOJA_MOTIVO_CANC_CONSERTO> _LOJA_MOTIVO_CANC_CONSERTO;

        public ObjectSet<LOJA_OPERACOES_PGTOS> LOJA_OPERACOES_PGTOS
        {
            get { return _LOJA_OPERACOES_PGTOS ?? (_LOJA_OPERACOES_PGTOS = CreateObjectSet<LOJA_OPERACOES_PGTOS>("LOJA_OPERACOES_PGTOS")); }
        }
        private ObjectSet<LOJA_OPERACOES_PGTOS> _LOJA_OPERACOES_PGTOS;

        public ObjectSet<LOJA_OPERACOES_VENDA> LOJA_OPERACOES_VENDA
        {
            get { return _LOJA_OPERACOES_VENDA ?? (_LOJA_OPERACOES_VENDA = CreateObjectSet<LOJA_OPERACOES_VENDA>("LOJA_OPERACOES_VENDA")); }
        }
        private ObjectSet<LOJA_OPERACOES_VENDA> _LOJA_OPERACOES_VENDA;

        public ObjectSet<LOJA_PROCESSOS> LOJA_PROCESSOS
        {
            get { return _LOJA_PROCESSOS ?? (_LOJA_PROCESSOS = CreateObjectSet<LOJA_PROCESSOS>("LOJA_PROCESSOS")); }
        }
        private ObjectSet<LOJA_PROCESSOS> _LOJA_PROCESSOS;

        public ObjectSet<LOJA_RESERVA_TIPO> LOJA_RESERVA_TIPO
        {
            get { return _LOJA_RESERVA_TIPO ?? (_LOJA_RESERVA_TIPO = CreateObjectSet<LOJA_RESERVA_TIPO>("LOJA_RESERVA_TIPO")); }
        }
        private ObjectSet<LOJA_RESERVA_TIPO> _LOJA_RESERVA_TIPO;

        public ObjectSet<LOJA_TERMINAIS> LOJA_TERMINAIS
        {
            get { return _LOJA_TERMINAIS ?? (_LOJA_TERMINAIS = CreateObjectSet<LOJA_TERMINAIS>("LOJA_TERMINAIS")); }
        }
        private ObjectSet<LOJA_TERMINAIS> _LOJA_TERMINAIS;

        public ObjectSet<LOJA_TIPOS_ENTRADA_SAIDA> LOJA_TIPOS_ENTRADA_SAIDA
        {
            get { return _LOJA_TIPOS_ENTRADA_SAIDA ?? (_LOJA_TIPOS_ENTRADA_SAIDA = CreateObjectSet<LOJA_TIPOS_ENTRADA_SAIDA>("LOJA_TIPOS_ENTRADA_SAIDA")); }
        }
        private ObjectSet<LOJA_TIPOS_ENTRADA_SAIDA> _LOJA_TIPOS_ENTRADA_SAIDA;

        public ObjectSet<LOJA_TRANSITO> LOJA_TRANSITO
        {
            get { return _LOJA_TRANSITO ?? (_LOJA_TRANSITO = CreateObjectSet<LOJA_TRANSITO>("LOJA_TRANSITO")); }
        }
        private ObjectSet<LOJA_TRANSITO> _LOJA_TRANSITO;

        public ObjectSet<LOJA_TRANSITO_HISTORICO> LOJA_TRANSITO_HISTORICO
        {
            get { return _LOJA_TRANSITO_HISTORICO ?? (_LOJA_TRANSITO_HISTORICO = CreateObjectSet<LOJA_TRANSITO_HISTORICO>("LOJA_TRANSITO_HISTORICO")); }
        }
        private ObjectSet<LOJA_TRANSITO_HISTORICO> _LOJA_TRANSITO_HISTORICO;

        public ObjectSet<LOJA_TRANSITO_PRODUTO> LOJA_TRANSITO_PRODUTO
        {
            get { return _LOJA_TRANSITO_PRODUTO ?? (_LOJA_TRANSITO_PRODUTO = CreateObjectSet<LOJA_TRANSITO_PRODUTO>("LOJA_TRANSITO_PRODUTO")); }
        }
        private ObjectSet<LOJA_TRANSITO_PRODUTO> _LOJA_TRANSITO_PRODUTO;

        public ObjectSet<LOJA_VENDEDORES> LOJA_VENDEDORES
        {
            get { return _LOJA_VENDEDORES ?? (_LOJA_VENDEDORES = CreateObjectSet<LOJA_VENDEDORES>("LOJA_VENDEDORES")); }
        }
        private ObjectSet<LOJA_VENDEDORES> _LOJA_VENDEDORES;

        public ObjectSet<LORSANEX_XML_COMPRAS_LP> LORSANEX_XML_COMPRAS_LP
        {
            get { return _LORSANEX_XML_COMPRAS_LP ?? (_LORSANEX_XML_COMPRAS_LP = CreateObjectSet<LORSANEX_XML_COMPRAS_LP>("LORSANEX_XML_COMPRAS_LP")); }
        }
        private ObjectSet<LORSANEX_XML_COMPRAS_LP> _LORSANEX_XML_COMPRAS_LP;

        public ObjectSet<LX_ADMINISTRADORAS_CARTAO> LX_ADMINISTRADORAS_CARTAO
        {
            get { return _LX_ADMINISTRADORAS_CARTAO ?? (_LX_ADMINISTRADORAS_CARTAO = CreateObjectSet<LX_ADMINISTRADORAS_CARTAO>("LX_ADMINISTRADORAS_CARTAO")); }
        }
        private ObjectSet<LX_ADMINISTRADORAS_CARTAO> _LX_ADMINISTRADORAS_CARTAO;

        public ObjectSet<MOEDAS> MOEDAS
        {
            get { return _MOEDAS ?? (_MOEDAS = CreateObjectSet<MOEDAS>("MOEDAS")); }
        }
        private ObjectSet<MOEDAS> _MOEDAS;

        public ObjectSet<MOEDAS_CONVERSAO> MOEDAS_CONVERSAO
        {
            get { return _MOEDAS_CONVERSAO ?? (_MOEDAS_CONVERSAO = CreateObjectSet<MOEDAS_CONVERSAO>("MOEDAS_CONVERSAO")); }
        }
        private ObjectSet<MOEDAS_CONVERSAO> _MOEDAS_CONVERSAO;

        public ObjectSet<PARAMETROS> PARAMETROS
        {
            get { return _PARAMETROS ?? (_PARAMETROS = CreateObjectSet<PARAMETROS>("PARAMETROS")); }
        }
        private ObjectSet<PARAMETROS> _PARAMETROS;

        public ObjectSet<PRODUTOS> PRODUTOS
        {
            get { return _PRODUTOS ?? (_PRODUTOS = CreateObjectSet<PRODUTOS>("PRODUTOS")); }
        }
        private ObjectSet<PRODUTOS> _PRODUTOS;

        public ObjectSet<PRODUTOS_BARRA> PRODUTOS_BARRA
        {
            get { return _PRODUTOS_BARRA ?? (_PRODUTOS_BARRA = CreateObjectSet<PRODUTOS_BARRA>("PRODUTOS_BARRA")); }
        }
        private ObjectSet<PRODUTOS_BARRA> _PRODUTOS_BARRA;

        public ObjectSet<PRODUTOS_FICHA_IMPORTACAO> PRODUTOS_FICHA_IMPORTACAO
        {
            get { return _PRODUTOS_FICHA_IMPORTACAO ?? (_PRODUTOS_FICHA_IMPORTACAO = CreateObjectSet<PRODUTOS_FICHA_IMPORTACAO>("PRODUTOS_FICHA_IMPORTACAO")); }
        }
        private ObjectSet<PRODUTOS_FICHA_IMPORTACAO> _PRODUTOS_FICHA_IMPORTACAO;

        public ObjectSet<PRODUTOS_FOTO> PRODUTOS_FOTO
        {
            get { return _PRODUTOS_FOTO ?? (_PRODUTOS_FOTO = CreateObjectSet<PRODUTOS_FOTO>("PRODUTOS_FOTO")); }
        }
        private ObjectSet<PRODUTOS_FOTO> _PRODUTOS_FOTO;

        public ObjectSet<PRODUTOS_IMPOSTOS> PRODUTOS_IMPOSTOS
        {
            get { return _PRODUTOS_IMPOSTOS ?? (_PRODUTOS_IMPOSTOS = CreateObjectSet<PRODUTOS_IMPOSTOS>("PRODUTOS_IMPOSTOS")); }
        }
        private ObjectSet<PRODUTOS_IMPOSTOS> _PRODUTOS_IMPOSTOS;

        public ObjectSet<PRODUTOS_INDICADOR_CFOP> PRODUTOS_INDICADOR_CFOP
        {
            get { return _PRODUTOS_INDICADOR_CFOP ?? (_PRODUTOS_INDICADOR_CFOP = CreateObjectSet<PRODUTOS_INDICADOR_CFOP>("PRODUTOS_INDICADOR_CFOP")); }
        }
        private ObjectSet<PRODUTOS_INDICADOR_CFOP> _PRODUTOS_INDICADOR_CFOP;

        public ObjectSet<PRODUTOS_PRECOS> PRODUTOS_PRECOS
        {
            get { return _PRODUTOS_PRECOS ?? (_PRODUTOS_PRECOS = CreateObjectSet<PRODUTOS_PRECOS>("PRODUTOS_PRECOS")); }
        }
        private ObjectSet<PRODUTOS_PRECOS> _PRODUTOS_PRECOS;

        public ObjectSet<PRODUTOS_PRECO_COR> PRODUTOS_PRECO_COR
        {
            get { return _PRODUTOS_PRECO_COR ?? (_PRODUTOS_PRECO_COR = CreateObjectSet<PRODUTOS_PRECO_COR>("PRODUTOS_PRECO_COR")); }
        }
        private ObjectSet<PRODUTOS_PRECO_COR> _PRODUTOS_PRECO_COR;

        public ObjectSet<PRODUTOS_PRECO_COR_LOG> PRODUTOS_PRECO_COR_LOG
        {
            get { return _PRODUTOS_PRECO_COR_LOG ?? (_PRODUTOS_PRECO_COR_LOG = CreateObjectSet<PRODUTOS_PRECO_COR_LOG>("PRODUTOS_PRECO_COR_LOG")); }
        }
        private ObjectSet<PRODUTOS_PRECO_COR_LOG> _PRODUTOS_PRECO_COR_LOG;

        public ObjectSet<PRODUTOS_PRECO_FILIAL> PRODUTOS_PRECO_FILIAL
        {
            get { return _PRODUTOS_PRECO_FILIAL ?? (_PRODUTOS_PRECO_FILIAL = CreateObjectSet<PRODUTOS_PRECO_FILIAL>("PRODUTOS_PRECO_FILIAL")); }
        }
        private ObjectSet<PRODUTOS_PRECO_FILIAL> _PRODUTOS_PRECO_FILIAL;

        public ObjectSet<PRODUTOS_PRECO_FILIAL_LOG> PRODUTOS_PRECO_FILIAL_LOG
        {
            get { return _PRODUTOS_PRECO_FILIAL_LOG ?? (_PRODUTOS_PRECO_FILIAL_LOG = CreateObjectSet<PRODUTOS_PRECO_FILIAL_LOG>("PRODUTOS_PRECO_FILIAL_LOG")); }
        }
        private ObjectSet<PRODUTOS_PRECO_FILIAL_LOG> _PRODUTOS_PRECO_FILIAL_LOG;

        public ObjectSet<PRODUTOS_PRECO_LOG> PRODUTOS_PRECO_LOG
        {
            get { return _PRODUTOS_PRECO_LOG ?? (_PRODUTOS_PRECO_LOG = CreateObjectSet<PRODUTOS_PRECO_LOG>("PRODUTOS_PRECO_LOG")); }
        }
        private ObjectSet<PRODUTOS_PRECO_LOG> _PRODUTOS_PRECO_LOG;

        public ObjectSet<PRODUTOS_TAMANHOS> PRODUTOS_TAMANHOS
        {
            get { return _PRODUTOS_TAMANHOS ?? (_PRODUTOS_TAMANHOS = CreateObjectSet<PRODUTOS_TAMANHOS>("PRODUTOS_TAMANHOS")); }
        }
        private ObjectSet<PRODUTOS_TAMANHOS> _PRODUTOS_TAMANHOS;

        public ObjectSet<PRODUTO_CORES> PRODUTO_CORES
        {
            get { return _PRODUTO_CORES ?? (_PRODUTO_CORES = CreateObjectSet<PRODUTO_CORES>("PRODUTO_CORES")); }
        }
        private ObjectSet<PRODUTO_CORES> _PRODUTO_CORES;

        public ObjectSet<PROP_CLIENTES_VAREJO> PROP_CLIENTES_VAREJO
        {
            get { return _PROP_CLIENTES_VAREJO ?? (_PROP_CLIENTES_VAREJO = CreateObjectSet<PROP_CLIENTES_VAREJO>("PROP_CLIENTES_VAREJO")); }
        }
        private ObjectSet<PROP_CLIENTES_VAREJO> _PROP_CLIENTES_VAREJO;

        public ObjectSet<SERIES_NF> SERIES_NF
        {
            get { return _SERIES_NF ?? (_SERIES_NF = CreateObjectSet<SERIES_NF>("SERIES_NF")); }
        }
        private ObjectSet<SERIES_NF> _SERIES_NF;

        public ObjectSet<TABELAS_IMPOSTO> TABELAS_IMPOSTO
        {
            get { return _TABELAS_IMPOSTO ?? (_TABELAS_IMPOSTO = CreateObjectSet<TABELAS_IMPOSTO>("TABELAS_IMPOSTO")); }
        }
        private ObjectSet<TABELAS_IMPOSTO> _TABELAS_IMPOSTO;

        public ObjectSet<TABELAS_IMPOSTO_FILIAIS> TABELAS_IMPOSTO_FILIAIS
        {
            get { return _TABELAS_IMPOSTO_FILIAIS ?? (_TABELAS_IMPOSTO_FILIAIS = CreateObjectSet<TABELAS_IMPOSTO_FILIAIS>("TABELAS_IMPOSTO_FILIAIS")); }
        }
        private ObjectSet<TABELAS_IMPOSTO_FILIAIS> _TABELAS_IMPOSTO_FILIAIS;

        public ObjectSet<TABELAS_PRECO> TABELAS_PRECO
        {
            get { return _TABELAS_PRECO ?? (_TABELAS_PRECO = CreateObjectSet<TABELAS_PRECO>("TABELAS_PRECO")); }
        }
        private ObjectSet<TABELAS_PRECO> _TABELAS_PRECO;

        public ObjectSet<TABELAS_PRECO_FILIAL> TABELAS_PRECO_FILIAL
        {
            get { return _TABELAS_PRECO_FILIAL ?? (_TABELAS_PRECO_FILIAL = CreateObjectSet<TABELAS_PRECO_FILIAL>("TABELAS_PRECO_FILIAL")); }
        }
        private ObjectSet<TABELAS_PRECO_FILIAL> _TABELAS_PRECO_FILIAL;

        public ObjectSet<TABELA_ALIQUOTA_IMPOSTO_ITEM> TABELA_ALIQUOTA_IMPOSTO_ITEM
        {
            get { return _TABELA_ALIQUOTA_IMPOSTO_ITEM ?? (_TABELA_ALIQUOTA_IMPOSTO_ITEM = CreateObjectSet<TABELA_ALIQUOTA_IMPOSTO_ITEM>("TABELA_ALIQUOTA_IMPOSTO_ITEM")); }
        }
        private ObjectSet<TABELA_ALIQUOTA_IMPOSTO_ITEM> _TABELA_ALIQUOTA_IMPOSTO_ITEM;

        public ObjectSet<TABELA_CODIGO_AJUSTE_SPED> TABELA_CODIGO_AJUSTE_SPED
        {
            get { return _TABELA_CODIGO_AJUSTE_SPED ?? (_TABELA_CODIGO_AJUSTE_SPED = CreateObjectSet<TABELA_CODIGO_AJUSTE_SPED>("TABELA_CODIGO_AJUSTE_SPED")); }
        }
        private ObjectSet<TABELA_CODIGO_AJUSTE_SPED> _TABELA_CODIGO_AJUSTE_SPED;

        public ObjectSet<TRIBUT_ICMS> TRIBUT_ICMS
        {
            get { return _TRIBUT_ICMS ?? (_TRIBUT_ICMS = CreateObjectSet<TRIBUT_ICMS>("TRIBUT_ICMS")); }
        }
        private ObjectSet<TRIBUT_ICMS> _TRIBUT_ICMS;

        public ObjectSet<UNIDADES_FEDERACAO> UNIDADES_FEDERACAO
        {
            get { return _UNIDADES_FEDERACAO ?? (_UNIDADES_FEDERACAO = CreateObjectSet<UNIDADES_FEDERACAO>("UNIDADES_FEDERACAO")); }
        }
        private ObjectSet<UNIDADES_FEDERACAO> _UNIDADES_FEDERACAO;

        public ObjectSet<VW_ETL_CONTROLE_SALDO_ST> VW_ETL_CONTROLE_SALDO_ST
        {
            get { return _VW_ETL_CONTROLE_SALDO_ST ?? (_VW_ETL_CONTROLE_SALDO_ST = CreateObjectSet<VW_ETL_CONTROLE_SALDO_ST>("VW_ETL_CONTROLE_SALDO_ST")); }
        }
        private ObjectSet<VW_ETL_CONTROLE_SALDO_ST> _VW_ETL_CONTROLE_SALDO_ST;

        public ObjectSet<VW_ETL_CONTROLE_SALDO_ST_UF> VW_ETL_CONTROLE_SALDO_ST_UF
        {
            get { return _VW_ETL_CONTROLE_SALDO_ST_UF ?? (_VW_ETL_CONTROLE_SALDO_ST_UF = CreateObjectSet<VW_ETL_CONTROLE_SALDO_ST_UF>("VW_ETL_CONTROLE_SALDO_ST_UF")); }
        }
        private ObjectSet<VW_ETL_CONTROLE_SALDO_ST_UF> _VW_ETL_CONTROLE_SALDO_ST_UF;

        public ObjectSet<VW_ETL_REPOSITORIO_PRODUTOS_PRECO_FILIAL> VW_ETL_REPOSITORIO_PRODUTOS_PRECO_FILIAL
        {
            get { return _VW_ETL_REPOSITORIO_PRODUTOS_PRECO_FILIAL ?? (_VW_ETL_REPOSITORIO_PRODUTOS_PRECO_FILIAL = CreateObjectSet<VW_ETL_REPOSITORIO_PRODUTOS_PRECO_FILIAL>("VW_ETL_REPOSITORIO_PRODUTOS_PRECO_FILIAL")); }
        }
        private ObjectSet<VW_ETL_REPOSITORIO_PRODUTOS_PRECO_FILIAL> _VW_ETL_REPOSITORIO_PRODUTOS_PRECO_FILIAL;

        public ObjectSet<W_ETL_ADMINISTRADORAS_CARTAO_BLOQ> W_ETL_ADMINISTRADORAS_CARTAO_BLOQ
        {
            get { return _W_ETL_ADMINISTRADORAS_CARTAO_BLOQ ?? (_W_ETL_ADMINISTRADORAS_CARTAO_BLOQ = CreateObjectSet<W_ETL_ADMINISTRADORAS_CARTAO_BLOQ>("W_ETL_ADMINISTRADORAS_CARTAO_BLOQ")); }
        }
        private ObjectSet<W_ETL_ADMINISTRADORAS_CARTAO_BLOQ> _W_ETL_ADMINISTRADORAS_CARTAO_BLOQ;

        public ObjectSet<W_ETL_CTB_EXCECAO_IMPOSTO_ITEM_AJUSTE> W_ETL_CTB_EXCECAO_IMPOSTO_ITEM_AJUSTE
        {
            get { return _W_ETL_CTB_EXCECAO_IMPOSTO_ITEM_AJUSTE ?? (_W_ETL_CTB_EXCECAO_IMPOSTO_ITEM_AJUSTE = CreateObjectSet<W_ETL_CTB_EXCECAO_IMPOSTO_ITEM_AJUSTE>("W_ETL_CTB_EXCECAO_IMPOSTO_ITEM_AJUSTE")); }
        }
        private ObjectSet<W_ETL_CTB_EXCECAO_IMPOSTO_ITEM_AJUSTE> _W_ETL_CTB_EXCECAO_IMPOSTO_ITEM_AJUSTE;

        public ObjectSet<W_ETL_ESTOQUE_PRODUTO> W_ETL_ESTOQUE_PRODUTO
        {
            get { return _W_ETL_ESTOQUE_PRODUTO ?? (_W_ETL_ESTOQUE_PRODUTO = CreateObjectSet<W_ETL_ESTOQUE_PRODUTO>("W_ETL_ESTOQUE_PRODUTO")); }
        }
        private ObjectSet<W_ETL_ESTOQUE_PRODUTO> _W_ETL_ESTOQUE_PRODUTO;

        public ObjectSet<W_ETL_INTERMEDIADORES_FILIAL> W_ETL_INTERMEDIADORES_FILIAL
        {
            get { return _W_ETL_INTERMEDIADORES_FILIAL ?? (_W_ETL_INTERMEDIADORES_FILIAL = CreateObjectSet<W_ETL_INTERMEDIADORES_FILIAL>("W_ETL_INTERMEDIADORES_FILIAL")); }
        }
        private ObjectSet<W_ETL_INTERMEDIADORES_FILIAL> _W_ETL_INTERMEDIADORES_FILIAL;

        public ObjectSet<W_ETL_LGPD_CLIENTES_VAREJO> W_ETL_LGPD_CLIENTES_VAREJO
        {
            get { return _W_ETL_LGPD_CLIENTES_VAREJO ?? (_W_ETL_LGPD_CLIENTES_VAREJO = CreateObjectSet<W_ETL_LGPD_CLIENTES_VAREJO>("W_ETL_LGPD_CLIENTES_VAREJO")); }
        }
        private ObjectSet<W_ETL_LGPD_CLIENTES_VAREJO> _W_ETL_LGPD_CLIENTES_VAREJO;

        public ObjectSet<W_ETL_LOG_OMS_HISTORICO_CONSULTA> W_ETL_LOG_OMS_HISTORICO_CONSULTA
        {
            get { return _W_ETL_LOG_OMS_HISTORICO_CONSULTA ?? (_W_ETL_LOG_OMS_HISTORICO_CONSULTA = CreateObjectSet<W_ETL_LOG_OMS_HISTORICO_CONSULTA>("W_ETL_LOG_OMS_HISTORICO_CONSULTA")); }
        }
        private ObjectSet<W_ETL_LOG_OMS_HISTORICO_CONSULTA> _W_ETL_LOG_OMS_HISTORICO_CONSULTA;

        public ObjectSet<W_ETL_LOJA_VENDEDORES> W_ETL_LOJA_VENDEDORES
        {
            get { return _W_ETL_LOJA_VENDEDORES ?? (_W_ETL_LOJA_VENDEDORES = CreateObjectSet<W_ETL_LOJA_VENDEDORES>("W_ETL_LOJA_VENDEDORES")); }
        }
        private ObjectSet<W_ETL_LOJA_VENDEDORES> _W_ETL_LOJA_VENDEDORES;

        public ObjectSet<W_ETL_LORSANEX_XML_COMPRAS_LP> W_ETL_LORSANEX_XML_COMPRAS_LP
        {
            get { return _W_ETL_LORSANEX_XML_COMPRAS_LP ?? (_W_ETL_LORSANEX_XML_COMPRAS_LP = CreateObjectSet<W_ETL_LORSANEX_XML_COMPRAS_LP>("W_ETL_LORSANEX_XML_COMPRAS_LP")); }
        }
        private ObjectSet<W_ETL_LORSANEX_XML_COMPRAS_LP> _W_ETL_LORSANEX_XML_COMPRAS_LP;

        public ObjectSet<W_ETL_PRODUTOS_PRECO_FILIAL> W_ETL_PRODUTOS_PRECO_FILIAL
        {
            get { return _W_ETL_PRODUTOS_PRECO_FILIAL ?? (_W_ETL_PRODUTOS_PRECO_FILIAL = CreateObjectSet<W_ETL_PRODUTOS_PRECO_FILIAL>("W_ETL_PRODUTOS_PRECO_FILIAL")); }
        }
        private ObjectSet<W_ETL_PRODUTOS_PRECO_FILIAL> _W_ETL_PRODUTOS_PRECO_FILIAL;

        public ObjectSet<W_ETL_TABELA_CODIGO_AJUSTE_SPED> W_ETL_TABELA_CODIGO_AJUSTE_SPED
        {
            get { return _W_ETL_TABELA_CODIGO_AJUSTE_SPED ?? (_W_ETL_TABELA_CODIGO_AJUSTE_SPED = CreateObjectSet<W_ETL_TABELA_CODIGO_AJUSTE_SPED>("W_ETL_TABELA_CODIGO_AJUSTE_SPED")); }
        }
        private ObjectSet<W_ETL_TABELA_CODIGO_AJUSTE_SPED> _W_ETL_TABELA_CODIGO_AJUSTE_SPED;

        public void AddToESTOQUE_SUGESTAO_TRANSFERENCIA(ESTOQUE_SUGESTAO_TRANSFERENCIA eSTOQUE_SUGESTAO_TRANSFERENCIA)
        {
            base.AddObject("ESTOQUE_SUGESTAO_TRANSFERENCIA", eSTOQUE_SUGESTAO_TRANSFERENCIA);
        }
    }
}
