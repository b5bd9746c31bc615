using System.Data.EntityClient;
using System.Data.Objects;
using System.Data.Objects.DataClasses;
using System.Xml.Serialization;

namespace Beltaro.TCS0101.EDM
{
    public class TCS0101 : ObjectContext
    {
        #region Constructors
    
        public TCS0101()
            : base("name=TCS0101", "TCS0101")
        {
            ContextOptions.LazyLoadingEnabled = true;
        }
    	
        public TCS0101(string connectionString)
            : base(connectionString, "TCS0101")
        {
            ContextOptions.LazyLoadingEnabled = true;
        }
    	
        public TCS0101(EntityConnection connection)
            : base(connection, "TCS0101")
        {
            ContextOptions.LazyLoadingEnabled = true;
        }

        #endregion;
        #region ObjectSet Properties
    
        public ObjectSet<TCS_PARAMETRO_VALIDO> TCS_PARAMETRO_VALIDO
        {
            get
            {
                if ((_TCS_PARAMETRO_VALIDO == null))
                {
                    _TCS_PARAMETRO_VALIDO = base.CreateObjectSet<TCS_PARAMETRO_VALIDO>("TCS_PARAMETRO_VALIDO");
                }
                return _TCS_PARAMETRO_VALIDO;
            }
        }
        private ObjectSet<TCS_PARAMETRO_VALIDO> _TCS_PARAMETRO_VALIDO;
    
        public ObjectSet<PRD_ARTIGO_VARIANTE> PRD_ARTIGO_VARIANTE
        {
            get
            {
                if ((_PRD_ARTIGO_VARIANTE == null))
                {
                    _PRD_ARTIGO_VARIANTE = base.CreateObjectSet<PRD_ARTIGO_VARIANTE>("PRD_ARTIGO_VARIANTE");
                }
                return _PRD_ARTIGO_VARIANTE;
            }
        }
        private ObjectSet<PRD_ARTIGO_VARIANTE> _PRD_ARTIGO_VARIANTE;
    
        public ObjectSet<LJV_LOJA> LJV_LOJA
        {
            get
            {
                if ((_LJV_LOJA == null))
                {
                    _LJV_LOJA = base.CreateObjectSet<LJV_LOJA>("LJV_LOJA");
                }
                return _LJV_LOJA;
            }
        }
        private ObjectSet<LJV_LOJA> _LJV_LOJA;
    
        public ObjectSet<TBC_GRUPO_ECONOMICO> TBC_GRUPO_ECONOMICO
        {
            get
            {
                if ((_TBC_GRUPO_ECONOMICO == null))
                {
                    _TBC_GRUPO_ECONOMICO = base.CreateObjectSet<TBC_GRUPO_ECONOMICO>("TBC_GRUPO_ECONOMICO");
                }
                return _TBC_GRUPO_ECONOMICO;
            }
        }
        private ObjectSet<TBC_GRUPO_ECONOMICO> _TBC_GRUPO_ECONOMICO;
    
        public ObjectSet<PRD_ARTIGO_VARIANTE_VALOR> PRD_ARTIGO_VARIANTE_VALOR
        {
            get
            {
                if ((_PRD_ARTIGO_VARIANTE_VALOR == null))
                {
                    _PRD_ARTIGO_VARIANTE_VALOR = base.CreateObjectSet<PRD_ARTIGO_VARIANTE_VALOR>("PRD_ARTIGO_VARIANTE_VALOR");
                }
                return _PRD_ARTIGO_VARIANTE_VALOR;
            }
        }
        private ObjectSet<PRD_ARTIGO_VARIANTE_VALOR> _PRD_ARTIGO_VARIANTE_VALOR;
    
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
    
        public ObjectSet<TBC_PFJ> TBC_PFJ
        {
            get
            {
                if ((_TBC_PFJ == null))
                {
                    _TBC_PFJ = base.CreateObjectSet<TBC_PFJ>("TBC_PFJ");
                }
                return _TBC_PFJ;
            }
        }
        private ObjectSet<TBC_PFJ> _TBC_PFJ;
    
        public ObjectSet<TBC_FILIAL> TBC_FILIAL
        {
            get
            {
                if ((_TBC_FILIAL == null))
                {
                    _TBC_FILIAL = base.CreateObjectSet<TBC_FILIAL>("TBC_FILIAL");
                }
                return _TBC_FILIAL;
            }
        }
        private ObjectSet<TBC_FILIAL> _TBC_FILIAL;
    
        public ObjectSet<TCS_USUARIO> TCS_USUARIO
        {
            get
            {
                if ((_TCS_USUARIO == null))
                {
                    _TCS_USUARIO = base.CreateObjectSet<TCS_USUARIO>("TCS_USUARIO");
                }
                return _TCS_USUARIO;
            }
        }
        private ObjectSet<TCS_USUARIO> _TCS_USUARIO;
    
        public ObjectSet<PRD_SKU_PRODUTO> PRD_SKU_PRODUTO
        {
            get
            {
                if ((_PRD_SKU_PRODUTO == null))
                {
                    _PRD_SKU_PRODUTO = base.CreateObjectSet<PRD_SKU_PRODUTO>("PRD_SKU_PRODUTO");
                }
                return _PRD_SKU_PRODUTO;
            }
        }
        private ObjectSet<PRD_SKU_PRODUTO> _PRD_SKU_PRODUTO;
    
        public ObjectSet<DOC_MULTIMIDIA_TABELA> DOC_MULTIMIDIA_TABELA
        {
            get
            {
                if ((_DOC_MULTIMIDIA_TABELA == null))
                {
                    _DOC_MULTIMIDIA_TABELA = base.CreateObjectSet<DOC_MULTIMIDIA_TABELA>("DOC_MULTIMIDIA_TABELA");
                }
                return _DOC_MULTIMIDIA_TABELA;
            }
        }
        private ObjectSet<DOC_MULTIMIDIA_TABELA> _DOC_MULTIMIDIA_TABELA;
    
        public ObjectSet<TCS_MOEDA_INDICADOR> TCS_MOEDA_INDICADOR
        {
            get
            {
                if ((_TCS_MOEDA_INDICADOR == null))
                {
                    _TCS_MOEDA_INDICADOR = base.CreateObjectSet<TCS_MOEDA_INDICADOR>("TCS_MOEDA_INDICADOR");
                }
                return _TCS_MOEDA_INDICADOR;
            }
        }
        private ObjectSet<TCS_MOEDA_INDICADOR> _TCS_MOEDA_INDICADOR;
    
        public ObjectSet<PRD_ARTIGO> PRD_ARTIGO
        {
            get
            {
                if ((_PRD_ARTIGO == null))
                {
                    _PRD_ARTIGO = base.CreateObjectSet<PRD_ARTIGO>("PRD_ARTIGO");
                }
                return _PRD_ARTIGO;
            }
        }
        private ObjectSet<PRD_ARTIGO> _PRD_ARTIGO;
    
        public ObjectSet<DOC_CLASSIFICADOR> DOC_CLASSIFICADOR
        {
            get
            {
                if ((_DOC_CLASSIFICADOR == null))
                {
                    _DOC_CLASSIFICADOR = base.CreateObjectSet<DOC_CLASSIFICADOR>("DOC_CLASSIFICADOR");
                }
                return _DOC_CLASSIFICADOR;
            }
        }
        private ObjectSet<DOC_CLASSIFICADOR> _DOC_CLASSIFICADOR;
    
        public ObjectSet<DOC_MULTIMIDIA> DOC_MULTIMIDIA
        {
            get
            {
                if ((_DOC_MULTIMIDIA == null))
                {
                    _DOC_MULTIMIDIA = base.CreateObjectSet<DOC_MULTIMIDIA>("DOC_MULTIMIDIA");
                }
                return _DOC_MULTIMIDIA;
            }
        }
        private ObjectSet<DOC_MULTIMIDIA> _DOC_MULTIMIDIA;
    
        public ObjectSet<TCS_FILTRO> TCS_FILTRO
        {
            get
            {
                if ((_TCS_FILTRO == null))
                {
                    _TCS_FILTRO = base.CreateObjectSet<TCS_FILTRO>("TCS_FILTRO");
                }
                return _TCS_FILTRO;
            }
        }
        private ObjectSet<TCS_FILTRO> _TCS_FILTRO;
    
        public ObjectSet<TCS_OBJETO> TCS_OBJETO
        {
            get
            {
                if ((_TCS_OBJETO == null))
                {
                    _TCS_OBJETO = base.CreateObjectSet<TCS_OBJETO>("TCS_OBJETO");
                }
                return _TCS_OBJETO;
            }
        }
        private ObjectSet<TCS_OBJETO> _TCS_OBJETO;
    
        public ObjectSet<DOC_MULTIMIDIA_CONFIG> DOC_MULTIMIDIA_CONFIG
        {
            get
            {
                if ((_DOC_MULTIMIDIA_CONFIG == null))
                {
                    _DOC_MULTIMIDIA_CONFIG = base.CreateObjectSet<DOC_MULTIMIDIA_CONFIG>("DOC_MULTIMIDIA_CONFIG");
                }
                return _DOC_MULTIMIDIA_CONFIG;
            }
        }
        private ObjectSet<DOC_MULTIMIDIA_CONFIG> _DOC_MULTIMIDIA_CONFIG;
    
        public ObjectSet<TCS_PARAMETRO_GRUPO> TCS_PARAMETRO_GRUPO
        {
            get
            {
                if ((_TCS_PARAMETRO_GRUPO == null))
                {
                    _TCS_PARAMETRO_GRUPO = base.CreateObjectSet<TCS_PARAMETRO_GRUPO>("TCS_PARAMETRO_GRUPO");
                }
                return _TCS_PARAMETRO_GRUPO;
            }
        }
        private ObjectSet<TCS_PARAMETRO_GRUPO> _TCS_PARAMETRO_GRUPO;
    
        public ObjectSet<TCS_PARAMETRO_CHAVE_SELECAO> TCS_PARAMETRO_CHAVE_SELECAO
        {
            get
            {
                if ((_TCS_PARAMETRO_CHAVE_SELECAO == null))
                {
                    _TCS_PARAMETRO_CHAVE_SELECAO = base.CreateObjectSet<TCS_PARAMETRO_CHAVE_SELECAO>("TCS_PARAMETRO_CHAVE_SELECAO");
                }
                return _TCS_PARAMETRO_CHAVE_SELECAO;
            }
        }
        private ObjectSet<TCS_PARAMETRO_CHAVE_SELECAO> _TCS_PARAMETRO_CHAVE_SELECAO;
    
        public ObjectSet<TCS_PARAMETRO_TABELA_SELECAO> TCS_PARAMETRO_TABELA_SELECAO
        {
            get
            {
                if ((_TCS_PARAMETRO_TABELA_SELECAO == null))
                {
                    _TCS_PARAMETRO_TABELA_SELECAO = base.CreateObjectSet<TCS_PARAMETRO_TABELA_SELECAO>("TCS_PARAMETRO_TABELA_SELECAO");
                }
                return _TCS_PARAMETRO_TABELA_SELECAO;
            }
        }
        private ObjectSet<TCS_PARAMETRO_TABELA_SELECAO> _TCS_PARAMETRO_TABELA_SELECAO;
    
        public ObjectSet<TCS_MODULO> TCS_MODULO
        {
            get
            {
                if ((_TCS_MODULO == null))
                {
                    _TCS_MODULO = base.CreateObjectSet<TCS_MODULO>("TCS_MODULO");
                }
                return _TCS_MODULO;
            }
        }
        private ObjectSet<TCS_MODULO> _TCS_MODULO;
    
        public ObjectSet<TCS_MODULO_GRUPO> TCS_MODULO_GRUPO
        {
            get
            {
                if ((_TCS_MODULO_GRUPO == null))
                {
                    _TCS_MODULO_GRUPO = base.CreateObjectSet<TCS_MODULO_GRUPO>("TCS_MODULO_GRUPO");
                }
                return _TCS_MODULO_GRUPO;
            }
        }
        private ObjectSet<TCS_MODULO_GRUPO> _TCS_MODULO_GRUPO;
    
        public ObjectSet<TCS_USUARIO_REGRA_MODULO> TCS_USUARIO_REGRA_MODULO
        {
            get
            {
                if ((_TCS_USUARIO_REGRA_MODULO == null))
                {
                    _TCS_USUARIO_REGRA_MODULO = base.CreateObjectSet<TCS_USUARIO_REGRA_MODULO>("TCS_USUARIO_REGRA_MODULO");
                }
                return _TCS_USUARIO_REGRA_MODULO;
            }
        }
        private ObjectSet<TCS_USUARIO_REGRA_MODULO> _TCS_USUARIO_REGRA_MODULO;
    
        public ObjectSet<TCS_USUARIO_PERFIL> TCS_USUARIO_PERFIL
        {
            get
            {
                if ((_TCS_USUARIO_PERFIL == null))
                {
                    _TCS_USUARIO_PERFIL = base.CreateObjectSet<TCS_USUARIO_PERFIL>("TCS_USUARIO_PERFIL");
                }
                return _TCS_USUARIO_PERFIL;
            }
        }
        private ObjectSet<TCS_USUARIO_PERFIL> _TCS_USUARIO_PERFIL;
    
        public ObjectSet<TCS_TRANSACAO_MENU> TCS_TRANSACAO_MENU
        {
            get
            {
                if ((_TCS_TRANSACAO_MENU == null))
                {
                    _TCS_TRANSACAO_MENU = base.CreateObjectSet<TCS_TRANSACAO_MENU>("TCS_TRANSACAO_MENU");
                }
                return _TCS_TRANSACAO_MENU;
            }
        }
        private ObjectSet<TCS_TRANSACAO_MENU> _TCS_TRANSACAO_MENU;
    
        public ObjectSet<TCS_OBJETO_CONTEUDO> TCS_OBJETO_CONTEUDO
        {
            get
            {
                if ((_TCS_OBJETO_CONTEUDO == null))
                {
                    _TCS_OBJETO_CONTEUDO = base.CreateObjectSet<TCS_OBJETO_CONTEUDO>("TCS_OBJETO_CONTEUDO");
                }
                return _TCS_OBJETO_CONTEUDO;
            }
        }
        private ObjectSet<TCS_OBJETO_CONTEUDO> _TCS_OBJETO_CONTEUDO;
    
        public ObjectSet<TCS_USUARIO_TRANSACAO_FILTRO> TCS_USUARIO_TRANSACAO_FILTRO
        {
            get
            {
                if ((_TCS_USUARIO_TRANSACAO_FILTRO == null))
                {
                    _TCS_USUARIO_TRANSACAO_FILTRO = base.CreateObjectSet<TCS_USUARIO_TRANSACAO_FILTRO>("TCS_USUARIO_TRANSACAO_FILTRO");
                }
                return _TCS_USUARIO_TRANSACAO_FILTRO;
            }
        }
        private ObjectSet<TCS_USUARIO_TRANSACAO_FILTRO> _TCS_USUARIO_TRANSACAO_FILTRO;
    
        public ObjectSet<TCS_USUARIO_REGRA_TRANSACAO> TCS_USUARIO_REGRA_TRANSACAO
        {
            get
            {
                if ((_TCS_USUARIO_REGRA_TRANSACAO == null))
                {
                    _TCS_USUARIO_REGRA_TRANSACAO = base.CreateObjectSet<TCS_USUARIO_REGRA_TRANSACAO>("TCS_USUARIO_REGRA_TRANSACAO");
                }
                return _TCS_USUARIO_REGRA_TRANSACAO;
            }
        }
        private ObjectSet<TCS_USUARIO_REGRA_TRANSACAO> _TCS_USUARIO_REGRA_TRANSACAO;
    
        public ObjectSet<TCS_MODULO_MENU> TCS_MODULO_MENU
        {
            get
            {
                if ((_TCS_MODULO_MENU == null))
                {
                    _TCS_MODULO_MENU = base.CreateObjectSet<TCS_MODULO_MENU>("TCS_MODULO_MENU");
                }
                return _TCS_MODULO_MENU;
            }
        }
        private ObjectSet<TCS_MODULO_MENU> _TCS_MODULO_MENU;
    
        public ObjectSet<TCS_PROPRIEDADE> TCS_PROPRIEDADE
        {
            get
            {
                if ((_TCS_PROPRIEDADE == null))
                {
                    _TCS_PROPRIEDADE = base.CreateObjectSet<TCS_PROPRIEDADE>("TCS_PROPRIEDADE");
                }
                return _TCS_PROPRIEDADE;
            }
        }
        private ObjectSet<TCS_PROPRIEDADE> _TCS_PROPRIEDADE;
    
        public ObjectSet<TCS_PROPRIEDADE_FILTRO> TCS_PROPRIEDADE_FILTRO
        {
            get
            {
                if ((_TCS_PROPRIEDADE_FILTRO == null))
                {
                    _TCS_PROPRIEDADE_FILTRO = base.CreateObjectSet<TCS_PROPRIEDADE_FILTRO>("TCS_PROPRIEDADE_FILTRO");
                }
                return _TCS_PROPRIEDADE_FILTRO;
            }
        }
        private ObjectSet<TCS_PROPRIEDADE_FILTRO> _TCS_PROPRIEDADE_FILTRO;
    
        public ObjectSet<TCS_ARQUIVO_ITEM_CAMPO> TCS_ARQUIVO_ITEM_CAMPO
        {
            get
            {
                if ((_TCS_ARQUIVO_ITEM_CAMPO == null))
                {
                    _TCS_ARQUIVO_ITEM_CAMPO = base.CreateObjectSet<TCS_ARQUIVO_ITEM_CAMPO>("TCS_ARQUIVO_ITEM_CAMPO");
                }
                return _TCS_ARQUIVO_ITEM_CAMPO;
            }
        }
        private ObjectSet<TCS_ARQUIVO_ITEM_CAMPO> _TCS_ARQUIVO_ITEM_CAMPO;
    
        public ObjectSet<TCS_INDICADOR_INDICE> TCS_INDICADOR_INDICE
        {
            get
            {
                if ((_TCS_INDICADOR_INDICE == null))
                {
                    _TCS_INDICADOR_INDICE = base.CreateObjectSet<TCS_INDICADOR_INDICE>("TCS_INDICADOR_INDICE");
                }
                return _TCS_INDICADOR_INDICE;
            }
        }
        private ObjectSet<TCS_INDICADOR_INDICE> _TCS_INDICADOR_INDICE;
    
        public ObjectSet<TCS_USUARIO_REGRA_COLUNA> TCS_USUARIO_REGRA_COLUNA
        {
            get
            {
                if ((_TCS_USUARIO_REGRA_COLUNA == null))
                {
                    _TCS_USUARIO_REGRA_COLUNA = base.CreateObjectSet<TCS_USUARIO_REGRA_COLUNA>("TCS_USUARIO_REGRA_COLUNA");
                }
                return _TCS_USUARIO_REGRA_COLUNA;
            }
        }
        private ObjectSet<TCS_USUARIO_REGRA_COLUNA> _TCS_USUARIO_REGRA_COLUNA;
    
        public ObjectSet<TCS_ARQUIVO_LOG> TCS_ARQUIVO_LOG
        {
            get
            {
                if ((_TCS_ARQUIVO_LOG == null))
                {
                    _TCS_ARQUIVO_LOG = base.CreateObjectSet<TCS_ARQUIVO_LOG>("TCS_ARQUIVO_LOG");
                }
                return _TCS_ARQUIVO_LOG;
            }
        }
        private ObjectSet<TCS_ARQUIVO_LOG> _TCS_ARQUIVO_LOG;
    
        public ObjectSet<TCS_PERFIL> TCS_PERFIL
        {
            get
            {
                if ((_TCS_PERFIL == null))
                {
                    _TCS_PERFIL = base.CreateObjectSet<TCS_PERFIL>("TCS_PERFIL");
                }
                return _TCS_PERFIL;
            }
        }
        private ObjectSet<TCS_PERFIL> _TCS_PERFIL;
    
        public ObjectSet<TCS_PERFIL_TRANSACAO_FILTRO> TCS_PERFIL_TRANSACAO_FILTRO
        {
            get
            {
                if ((_TCS_PERFIL_TRANSACAO_FILTRO == null))
                {
                    _TCS_PERFIL_TRANSACAO_FILTRO = base.CreateObjectSet<TCS_PERFIL_TRANSACAO_FILTRO>("TCS_PERFIL_TRANSACAO_FILTRO");
                }
                return _TCS_PERFIL_TRANSACAO_FILTRO;
            }
        }
        private ObjectSet<TCS_PERFIL_TRANSACAO_FILTRO> _TCS_PERFIL_TRANSACAO_FILTRO;
    
        public ObjectSet<TCS_ARQUIVO_GRUPO_VINCULO> TCS_ARQUIVO_GRUPO_VINCULO
        {
            get
            {
                if ((_TCS_ARQUIVO_GRUPO_VINCULO == null))
                {
                    _TCS_ARQUIVO_GRUPO_VINCULO = base.CreateObjectSet<TCS_ARQUIVO_GRUPO_VINCULO>("TCS_ARQUIVO_GRUPO_VINCULO");
                }
                return _TCS_ARQUIVO_GRUPO_VINCULO;
            }
        }
        private ObjectSet<TCS_ARQUIVO_GRUPO_VINCULO> _TCS_ARQUIVO_GRUPO_VINCULO;
    
        public ObjectSet<TCS_PERFIL_REGRA_COLUNA> TCS_PERFIL_REGRA_COLUNA
        {
            get
            {
                if ((_TCS_PERFIL_REGRA_COLUNA == null))
                {
                    _TCS_PERFIL_REGRA_COLUNA = base.CreateObjectSet<TCS_PERFIL_REGRA_COLUNA>("TCS_PERFIL_REGRA_COLUNA");
                }
                return _TCS_PERFIL_REGRA_COLUNA;
            }
        }
        private ObjectSet<TCS_PERFIL_REGRA_COLUNA> _TCS_PERFIL_REGRA_COLUNA;
    
        public ObjectSet<TCS_PERFIL_REGRA_TRANSACAO> TCS_PERFIL_REGRA_TRANSACAO
        {
            get
            {
                if ((_TCS_PERFIL_REGRA_TRANSACAO == null))
                {
                    _TCS_PERFIL_REGRA_TRANSACAO = base.CreateObjectSet<TCS_PERFIL_REGRA_TRANSACAO>("TCS_PERFIL_REGRA_TRANSACAO");
                }
                return _TCS_PERFIL_REGRA_TRANSACAO;
            }
        }
        private ObjectSet<TCS_PERFIL_REGRA_TRANSACAO> _TCS_PERFIL_REGRA_TRANSACAO;
    
        public ObjectSet<TCS_MODULO_DO_GRUPO> TCS_MODULO_DO_GRUPO
        {
            get
            {
                if ((_TCS_MODULO_DO_GRUPO == null))
                {
                    _TCS_MODULO_DO_GRUPO = base.CreateObjectSet<TCS_MODULO_DO_GRUPO>("TCS_MODULO_DO_GRUPO");
                }
                return _TCS_MODULO_DO_GRUPO;
            }
        }
        private ObjectSet<TCS_MODULO_DO_GRUPO> _TCS_MODULO_DO_GRUPO;
    
        public ObjectSet<TCS_TRANSACAO_DEPENDENTE> TCS_TRANSACAO_DEPENDENTE
        {
            get
            {
                if ((_TCS_TRANSACAO_DEPENDENTE == null))
                {
                    _TCS_TRANSACAO_DEPENDENTE = base.CreateObjectSet<TCS_TRANSACAO_DEPENDENTE>("TCS_TRANSACAO_DEPENDENTE");
                }
                return _TCS_TRANSACAO_DEPENDENTE;
            }
        }
        private ObjectSet<TCS_TRANSACAO_DEPENDENTE> _TCS_TRANSACAO_DEPENDENTE;
    
        public ObjectSet<TCS_ARQUIVO_GRUPO> TCS_ARQUIVO_GRUPO
        {
            get
            {
                if ((_TCS_ARQUIVO_GRUPO == null))
                {
                    _TCS_ARQUIVO_GRUPO = base.CreateObjectSet<TCS_ARQUIVO_GRUPO>("TCS_ARQUIVO_GRUPO");
                }
                return _TCS_ARQUIVO_GRUPO;
            }
        }
        private ObjectSet<TCS_ARQUIVO_GRUPO> _TCS_ARQUIVO_GRUPO;
    
        public ObjectSet<TCS_MOEDA_INDICADOR_COTACAO> TCS_MOEDA_INDICADOR_COTACAO
        {
            get
            {
                if ((_TCS_MOEDA_INDICADOR_COTACAO == null))
                {
                    _TCS_MOEDA_INDICADOR_COTACAO = base.CreateObjectSet<TCS_MOEDA_INDICADOR_COTACAO>("TCS_MOEDA_INDICADOR_COTACAO");
                }
                return _TCS_MOEDA_INDICADOR_COTACAO;
            }
        }
        private ObjectSet<TCS_MOEDA_INDICADOR_COTACAO> _TCS_MOEDA_INDICADOR_COTACAO;
    
        public ObjectSet<TCS_INDICADOR_MEDIDA> TCS_INDICADOR_MEDIDA
        {
            get
            {
                if ((_TCS_INDICADOR_MEDIDA == null))
                {
                    _TCS_INDICADOR_MEDIDA = base.CreateObjectSet<TCS_INDICADOR_MEDIDA>("TCS_INDICADOR_MEDIDA");
                }
                return _TCS_INDICADOR_MEDIDA;
            }
        }
        private ObjectSet<TCS_INDICADOR_MEDIDA> _TCS_INDICADOR_MEDIDA;
    
        public ObjectSet<TCS_PROPRIEDADE_VALOR_FILTRO> TCS_PROPRIEDADE_VALOR_FILTRO
        {
            get
            {
                if ((_TCS_PROPRIEDADE_VALOR_FILTRO == null))
                {
                    _TCS_PROPRIEDADE_VALOR_FILTRO = base.CreateObjectSet<TCS_PROPRIEDADE_VALOR_FILTRO>("TCS_PROPRIEDADE_VALOR_FILTRO");
                }
                return _TCS_PROPRIEDADE_VALOR_FILTRO;
            }
        }
        private ObjectSet<TCS_PROPRIEDADE_VALOR_FILTRO> _TCS_PROPRIEDADE_VALOR_FILTRO;
    
        public ObjectSet<TCS_LAYOUT> TCS_LAYOUT
        {
            get
            {
                if ((_TCS_LAYOUT == null))
                {
                    _TCS_LAYOUT = base.CreateObjectSet<TCS_LAYOUT>("TCS_LAYOUT");
                }
                return _TCS_LAYOUT;
            }
        }
        private ObjectSet<TCS_LAYOUT> _TCS_LAYOUT;
    
        public ObjectSet<TCS_USUARIO_GPECON> TCS_USUARIO_GPECON
        {
            get
            {
                if ((_TCS_USUARIO_GPECON == null))
                {
                    _TCS_USUARIO_GPECON = base.CreateObjectSet<TCS_USUARIO_GPECON>("TCS_USUARIO_GPECON");
                }
                return _TCS_USUARIO_GPECON;
            }
        }
        private ObjectSet<TCS_USUARIO_GPECON> _TCS_USUARIO_GPECON;
    
        public ObjectSet<TCS_PROPRIEDADE_VALOR> TCS_PROPRIEDADE_VALOR
        {
            get
            {
                if ((_TCS_PROPRIEDADE_VALOR == null))
                {
                    _TCS_PROPRIEDADE_VALOR = base.CreateObjectSet<TCS_PROPRIEDADE_VALOR>("TCS_PROPRIEDADE_VALOR");
                }
                return _TCS_PROPRIEDADE_VALOR;
            }
        }
        private ObjectSet<TCS_PROPRIEDADE_VALOR> _TCS_PROPRIEDADE_VALOR;
    
        public ObjectSet<TCS_PERFIL_REGRA_MODULO> TCS_PERFIL_REGRA_MODULO
        {
            get
            {
                if ((_TCS_PERFIL_REGRA_MODULO == null))
                {
                    _TCS_PERFIL_REGRA_MODULO = base.CreateObjectSet<TCS_PERFIL_REGRA_MODULO>("TCS_PERFIL_REGRA_MODULO");
                }
                return _TCS_PERFIL_REGRA_MODULO;
            }
        }
        private ObjectSet<TCS_PERFIL_REGRA_MODULO> _TCS_PERFIL_REGRA_MODULO;
    
        public ObjectSet<TCS_ARQUIVO> TCS_ARQUIVO
        {
            get
            {
                if ((_TCS_ARQUIVO == null))
                {
                    _TCS_ARQUIVO = base.CreateObjectSet<TCS_ARQUIVO>("TCS_ARQUIVO");
                }
                return _TCS_ARQUIVO;
            }
        }
        private ObjectSet<TCS_ARQUIVO> _TCS_ARQUIVO;
    
        public ObjectSet<TCS_TRANSACAO> TCS_TRANSACAO
        {
            get
            {
                if ((_TCS_TRANSACAO == null))
                {
                    _TCS_TRANSACAO = base.CreateObjectSet<TCS_TRANSACAO>("TCS_TRANSACAO");
                }
                return _TCS_TRANSACAO;
            }
        }
        private ObjectSet<TCS_TRANSACAO> _TCS_TRANSACAO;
    
        public ObjectSet<TCS_ARQUIVO_ITEM> TCS_ARQUIVO_ITEM
        {
            get
            {
                if ((_TCS_ARQUIVO_ITEM == null))
                {
                    _TCS_ARQUIVO_ITEM = base.CreateObjectSet<TCS_ARQUIVO_ITEM>("TCS_ARQUIVO_ITEM");
                }
                return _TCS_ARQUIVO_ITEM;
            }
        }
        private ObjectSet<TCS_ARQUIVO_ITEM> _TCS_ARQUIVO_ITEM;

        #endregion
        #region AddTo Methods
    
        public void AddToTCS_PARAMETRO_VALIDO(TCS_PARAMETRO_VALIDO tCS_PARAMETRO_VALIDO)
        {
            base.AddObject("TCS_PARAMETRO_VALIDO", tCS_PARAMETRO_VALIDO);
        }
    
        public void AddToPRD_ARTIGO_VARIANTE(PRD_ARTIGO_VARIANTE pRD_ARTIGO_VARIANTE)
        {
            base.AddObject("PRD_ARTIGO_VARIANTE", pRD_ARTIGO_VARIANTE);
        }
    
        public void AddToLJV_LOJA(LJV_LOJA lJV_LOJA)
        {
            base.AddObject("LJV_LOJA", lJV_LOJA);
        }
    
        public void AddToTBC_GRUPO_ECONOMICO(TBC_GRUPO_ECONOMICO tBC_GRUPO_ECONOMICO)
        {
            base.AddObject("TBC_GRUPO_ECONOMICO", tBC_GRUPO_ECONOMICO);
        }
    
        public void AddToPRD_ARTIGO_VARIANTE_VALOR(PRD_ARTIGO_VARIANTE_VALOR pRD_ARTIGO_VARIANTE_VALOR)
        {
            base.AddObject("PRD_ARTIGO_VARIANTE_VALOR", pRD_ARTIGO_VARIANTE_VALOR);
        }
    
        public void AddToTCS_PARAMETRO(TCS_PARAMETRO tCS_PARAMETRO)
        {
            base.AddObject("TCS_PARAMETRO", tCS_PARAMETRO);
        }
    
        public void AddToTCS_PARAMETRO_VALOR(TCS_PARAMETRO_VALOR tCS_PARAMETRO_VALOR)
        {
            base.AddObject("TCS_PARAMETRO_VALOR", tCS_PARAMETRO_VALOR);
        }
    
        public void AddToTBC_PFJ(TBC_PFJ tBC_PFJ)
        {
            base.AddObject("TBC_PFJ", tBC_PFJ);
        }
    
        public void AddToTBC_FILIAL(TBC_FILIAL tBC_FILIAL)
        {
            base.AddObject("TBC_FILIAL", tBC_FILIAL);
        }
    
        public void AddToTCS_USUARIO(TCS_USUARIO tCS_USUARIO)
        {
            base.AddObject("TCS_USUARIO", tCS_USUARIO);
        }
    
        public void AddToPRD_SKU_PRODUTO(PRD_SKU_PRODUTO pRD_SKU_PRODUTO)
        {
            base.AddObject("PRD_SKU_PRODUTO", pRD_SKU_PRODUTO);
        }
    
        public void AddToDOC_MULTIMIDIA_TABELA(DOC_MULTIMIDIA_TABELA dOC_MULTIMIDIA_TABELA)
        {
            base.AddObject("DOC_MULTIMIDIA_TABELA", dOC_MULTIMIDIA_TABELA);
        }
    
        public void AddToTCS_MOEDA_INDICADOR(TCS_MOEDA_INDICADOR tCS_MOEDA_INDICADOR)
        {
            base.AddObject("TCS_MOEDA_INDICADOR", tCS_MOEDA_INDICADOR);
        }
    
        public void AddToPRD_ARTIGO(PRD_ARTIGO pRD_ARTIGO)
        {
            base.AddObject("PRD_ARTIGO", pRD_ARTIGO);
        }
    
        public void AddToDOC_CLASSIFICADOR(DOC_CLASSIFICADOR dOC_CLASSIFICADOR)
        {
            base.AddObject("DOC_CLASSIFICADOR", dOC_CLASSIFICADOR);
        }
    
        public void AddToDOC_MULTIMIDIA(DOC_MULTIMIDIA dOC_MULTIMIDIA)
        {
            base.AddObject("DOC_MULTIMIDIA", dOC_MULTIMIDIA);
        }
    
        public void AddToTCS_FILTRO(TCS_FILTRO tCS_FILTRO)
        {
            base.AddObject("TCS_FILTRO", tCS_FILTRO);
        }
    
        public void AddToTCS_OBJETO(TCS_OBJETO tCS_OBJETO)
        {
            base.AddObject("TCS_OBJETO", tCS_OBJETO);
        }
    
        public void AddToDOC_MULTIMIDIA_CONFIG(DOC_MULTIMIDIA_CONFIG dOC_MULTIMIDIA_CONFIG)
        {
            base.AddObject("DOC_MULTIMIDIA_CONFIG", dOC_MULTIMIDIA_CONFIG);
        }
    
        public void AddToTCS_PARAMETRO_GRUPO(TCS_PARAMETRO_GRUPO tCS_PARAMETRO_GRUPO)
        {
            base.AddObject("TCS_PARAMETRO_GRUPO", tCS_PARAMETRO_GRUPO);
        }
    
        public void AddToTCS_PARAMETRO_CHAVE_SELECAO(TCS_PARAMETRO_CHAVE_SELECAO tCS_PARAMETRO_CHAVE_SELECAO)
        {
            base.AddObject("TCS_PARAMETRO_CHAVE_SELECAO", tCS_PARAMETRO_CHAVE_SELECAO);
        }
    
        public void AddToTCS_PARAMETRO_TABELA_SELECAO(TCS_PARAMETRO_TABELA_SELECAO tCS_PARAMETRO_TABELA_SELECAO)
        {
            base.AddObject("TCS_PARAMETRO_TABELA_SELECAO", tCS_PARAMETRO_TABELA_SELECAO);
        }
    
        public void AddToTCS_MODULO(TCS_MODULO tCS_MODULO)
        {
            base.AddObject("TCS_MODULO", tCS_MODULO);
        }
    
        public void AddToTCS_MODULO_GRUPO(TCS_MODULO_GRUPO tCS_MODULO_GRUPO)
        {
            base.AddObject("TCS_MODULO_GRUPO", tCS_MODULO_GRUPO);
        }
    
        public void AddToTCS_USUARIO_REGRA_MODULO(TCS_USUARIO_REGRA_MODULO tCS_USUARIO_REGRA_MODULO)
        {
            base.AddObject("TCS_USUARIO_REGRA_MODULO", tCS_USUARIO_REGRA_MODULO);
        }
    
        public void AddToTCS_USUARIO_PERFIL(TCS_USUARIO_PERFIL tCS_USUARIO_PERFIL)
        {
            base.AddObject("TCS_USUARIO_PERFIL", tCS_USUARIO_PERFIL);
        }
    
        public void AddToTCS_TRANSACAO_MENU(TCS_TRANSACAO_MENU tCS_TRANSACAO_MENU)
        {
            base.AddObject("TCS_TRANSACAO_MENU", tCS_TRANSACAO_MENU);
        }
    
        public void AddToTCS_OBJETO_CONTEUDO(TCS_OBJETO_CONTEUDO tCS_OBJETO_CONTEUDO)
        {
            base.AddObject("TCS_OBJETO_CONTEUDO", tCS_OBJETO_CONTEUDO);
        }
    
        public void AddToTCS_USUARIO_TRANSACAO_FILTRO(TCS_USUARIO_TRANSACAO_FILTRO tCS_USUARIO_TRANSACAO_FILTRO)
        {
            base.AddObject("TCS_USUARIO_TRANSACAO_FILTRO", tCS_USUARIO_TRANSACAO_FILTRO);
        }
    
        public void AddToTCS_USUARIO_REGRA_TRANSACAO(TCS_USUARIO_REGRA_TRANSACAO tCS_USUARIO_REGRA_TRANSACAO)
        {
            base.AddObject("TCS_USUARIO_REGRA_TRANSACAO", tCS_USUARIO_REGRA_TRANSACAO);
        }
    
        public void AddToTCS_MODULO_MENU(TCS_MODULO_MENU tCS_MODULO_MENU)
        {
            base.AddObject("TCS_MODULO_MENU", tCS_MODULO_MENU);
        }
    
        public void AddToTCS_PROPRIEDADE(TCS_PROPRIEDADE tCS_PROPRIEDADE)
        {
            base.AddObject("TCS_PROPRIEDADE", tCS_PROPRIEDADE);
        }
    
        public void AddToTCS_PROPRIEDADE_FILTRO(TCS_PROPRIEDADE_FILTRO tCS_PROPRIEDADE_FILTRO)
        {
            base.AddObject("TCS_PROPRIEDADE_FILTRO", tCS_PROPRIEDADE_FILTRO);
        }
    
        public void AddToTCS_ARQUIVO_ITEM_CAMPO(TCS_ARQUIVO_ITEM_CAMPO tCS_ARQUIVO_ITEM_CAMPO)
        {
            base.AddObject("TCS_ARQUIVO_ITEM_CAMPO", tCS_ARQUIVO_ITEM_CAMPO);
        }
    
        public void AddToTCS_INDICADOR_INDICE(TCS_INDICADOR_INDICE tCS_INDICADOR_INDICE)
        {
            base.AddObject("TCS_INDICADOR_INDICE", tCS_INDICADOR_INDICE);
        }
    
        public void AddToTCS_USUARIO_REGRA_COLUNA(TCS_USUARIO_REGRA_COLUNA tCS_USUARIO_REGRA_COLUNA)
        {
            base.AddObject("TCS_USUARIO_REGRA_COLUNA", tCS_USUARIO_REGRA_COLUNA);
        }
    
        public void AddToTCS_ARQUIVO_LOG(TCS_ARQUIVO_LOG tCS_ARQUIVO_LOG)
        {
            base.AddObject("TCS_ARQUIVO_LOG", tCS_ARQUIVO_LOG);
        }
    
        public void AddToTCS_PERFIL(TCS_PERFIL tCS_PERFIL)
        {
            base.AddObject("TCS_PERFIL", tCS_PERFIL);
        }
    
        public void AddToTCS_PERFIL_TRANSACAO_FILTRO(TCS_PERFIL_TRANSACAO_FILTRO tCS_PERFIL_TRANSACAO_FILTRO)
        {
            base.AddObject("TCS_PERFIL_TRANSACAO_FILTRO", tCS_PERFIL_TRANSACAO_FILTRO);
        }
    
        public void AddToTCS_ARQUIVO_GRUPO_VINCULO(TCS_ARQUIVO_GRUPO_VINCULO tCS_ARQUIVO_GRUPO_VINCULO)
        {
            base.AddObject("TCS_ARQUIVO_GRUPO_VINCULO", tCS_ARQUIVO_GRUPO_VINCULO);
        }
    
        public void AddToTCS_PERFIL_REGRA_COLUNA(TCS_PERFIL_REGRA_COLUNA tCS_PERFIL_REGRA_COLUNA)
        {
            base.AddObject("TCS_PERFIL_REGRA_COLUNA", tCS_PERFIL_REGRA_COLUNA);
        }
    
        public void AddToTCS_PERFIL_REGRA_TRANSACAO(TCS_PERFIL_REGRA_TRANSACAO tCS_PERFIL_REGRA_TRANSACAO)
        {
            base.AddObject("TCS_PERFIL_REGRA_TRANSACAO", tCS_PERFIL_REGRA_TRANSACAO);
        }
    
        public void AddToTCS_MODULO_DO_GRUPO(TCS_MODULO_DO_GRUPO tCS_MODULO_DO_GRUPO)
        {
            base.AddObject("TCS_MODULO_DO_GRUPO", tCS_MODULO_DO_GRUPO);
        }
    
        public void AddToTCS_TRANSACAO_DEPENDENTE(TCS_TRANSACAO_DEPENDENTE tCS_TRANSACAO_DEPENDENTE)
        {
            base.AddObject("TCS_TRANSACAO_DEPENDENTE", tCS_TRANSACAO_DEPENDENTE);
        }
    
        public void AddToTCS_ARQUIVO_GRUPO(TCS_ARQUIVO_GRUPO tCS_ARQUIVO_GRUPO)
        {
            base.AddObject("TCS_ARQUIVO_GRUPO", tCS_ARQUIVO_GRUPO);
        }
    
        public void AddToTCS_MOEDA_INDICADOR_COTACAO(TCS_MOEDA_INDICADOR_COTACAO tCS_MOEDA_INDICADOR_COTACAO)
        {
            base.AddObject("TCS_MOEDA_INDICADOR_COTACAO", tCS_MOEDA_INDICADOR_COTACAO);
        }
    
        public void AddToTCS_INDICADOR_MEDIDA(TCS_INDICADOR_MEDIDA tCS_INDICADOR_MEDIDA)
        {
            base.AddObject("TCS_INDICADOR_MEDIDA", tCS_INDICADOR_MEDIDA);
        }
    
        public void AddToTCS_PROPRIEDADE_VALOR_FILTRO(TCS_PROPRIEDADE_VALOR_FILTRO tCS_PROPRIEDADE_VALOR_FILTRO)
        {
            base.AddObject("TCS_PROPRIEDADE_VALOR_FILTRO", tCS_PROPRIEDADE_VALOR_FILTRO);
        }
    
        public void AddToTCS_LAYOUT(TCS_LAYOUT tCS_LAYOUT)
        {
            base.AddObject("TCS_LAYOUT", tCS_LAYOUT);
        }
    
        public void AddToTCS_USUARIO_GPECON(TCS_USUARIO_GPECON tCS_USUARIO_GPECON)
        {
            base.AddObject("TCS_USUARIO_GPECON", tCS_USUARIO_GPECON);
        }
    
        public void AddToTCS_PROPRIEDADE_VALOR(TCS_PROPRIEDADE_VALOR tCS_PROPRIEDADE_VALOR)
        {
            base.AddObject("TCS_PROPRIEDADE_VALOR", tCS_PROPRIEDADE_VALOR);
        }
    
        public void AddToTCS_PERFIL_REGRA_MODULO(TCS_PERFIL_REGRA_MODULO tCS_PERFIL_REGRA_MODULO)
        {
            base.AddObject("TCS_PERFIL_REGRA_MODULO", tCS_PERFIL_REGRA_MODULO);
        }
    
        public void AddToTCS_ARQUIVO(TCS_ARQUIVO tCS_ARQUIVO)
        {
            base.AddObject("TCS_ARQUIVO", tCS_ARQUIVO);
        }
    
        public void AddToTCS_TRANSACAO(TCS_TRANSACAO tCS_TRANSACAO)
        {
            base.AddObject("TCS_TRANSACAO", tCS_TRANSACAO);
        }
    
        public void AddToTCS_ARQUIVO_ITEM(TCS_ARQUIVO_ITEM tCS_ARQUIVO_ITEM)
        {
            base.AddObject("TCS_ARQUIVO_ITEM", tCS_ARQUIVO_ITEM);
        }

        #endregion
    }
}
