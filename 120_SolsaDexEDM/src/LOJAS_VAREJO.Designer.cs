using System;

namespace SolsaDex.EDM
{
    /// <summary>
    /// Classe de Lojas Varejo do Banco de dados de Loja
    /// </summary>
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="SolsaDexEDM", Name="LOJAS_VAREJO")]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Serializable()]
    public class LOJAS_VAREJO : global::System.Data.Objects.DataClasses.EntityObject {
        private string _CODIGO_FILIAL;
        private string _FILIAL;
        private string _SEQUENCIA_TIKET;
        private string _GERENTE_PERIODO;
        private string _BENEFICIARIO_CHQ;
        private string _CIDADE_CHQ;
        private string _SENHA_DESISTENCIA_VENDA;
        private bool _NAO_ENVIA_ESTOQUE;
        private string _SEQUENCIA_RESERVA;
        private string _SEQUENCIA_SAIDAS;
        private string _SEQUENCIA_ENTRADAS;
        private string _SEQUENCIA_CLIENTES;
        private bool _NAO_GERA_GIRO;
        private Nullable<short> _USA_CPF_RG_OU_CODIGO;
        private Nullable<global::System.DateTime> _DATA_PARA_TRANSFERENCIA;
        private Nullable<decimal> _PERMANENCIA_TROCO;
        private bool _MOSTRA_FOTOS;
        private bool _TIRA_FOTO;
        private bool _VALIDA_PRODUTO;
        private bool _ABRE_VENDA_VENDEDOR;
        private bool _PEDE_SENHA_VEND;
        private bool _CPF_OBRIGATORIO;
        private bool _IMPRIME_ITEM_LANCADO;
        private bool _ACUMULA_ITEM_VENDA;
        private bool _SUSP_VENDA;
        private bool _TROCA_VOLTA_VENDA;
        private bool _LISTA_TIPO_PGTO_TICKET;
        private bool _SENHA_DESCONTO;
        private bool _DESC_CENTAVOS;
        private bool _FIXA_DESCONTO;
        private bool _PARCELAS_MESMO_DIA;
        private bool _ENT_SAI_CBAR;
        private bool _OBRIGA_TITULO;
        private bool _RODIZIO_FOTOS;
        private bool _DATAS_RESUMOS;
        private bool _DATAS_VENDEDORES;
        private bool _DESTACA_TROCA;
        private bool _DESCONTA_TROCA;
        private Nullable<int> _MOSTRA_TICKET;
        private string _SEQUENCIA_TICKET;
        private Nullable<int> _PERG_IMP_ROMANEIOS;
        private Nullable<int> _MOSTRA_NO_TICKET;
        private Nullable<int> _IMPRIME_TICKETS_SUSPENSOS;
        private Nullable<int> _PERG_IMP_TICKETS;
        private string _MASCARA_CODIGO;
        private bool _JANELA_TROCO;
        private Nullable<int> _PREVISAO_RETORNO;
        private bool _ALTERA_NA_LOJA;
        private bool _PARAMETRO_POR_LOJA;
        private string _NOME_GERENTE_LOJA;
        private string _COD_GERENTE_LOJA;
        private string _COD_GERENTE_PERIODO;
        private string _NOME_GERENTE_PERIODO;
        private bool _OCULTAR_FAIXA_PGTO;
        private string _SENHA_TECNICA;
        private bool _CONTROLA_BAIXAS;
        private byte[] _TIMESTAMP;
        private Nullable<short> _USA_TICKET;
        private Nullable<short> _SALDO_INICIAL;
        private Nullable<short> _ACEITA_MAIS_PERIODOS;
        private Nullable<short> _IMP_NOTA_CUPOM;
        private Nullable<short> _PERG_PERMITE_EST;
        private Nullable<short> _DESC_CENTAVOS_VEND;
        private Nullable<short> _MOSTRA_EST;
        private Nullable<short> _ENT_NUMTICKET;
        private string _SENHA_VENDA;
        private string _COMANDO_EXCLUSAO;
        private Nullable<short> _MOVIMENTA_CAIXA_FECHADO;
        private Nullable<decimal> _DESC_PGTO_AVISTA;
        private Nullable<short> _LANCA_ACRES;
        private Nullable<short> _TICKET_AGRUPADO;
        private Nullable<short> _VALIDA_CHEQUE;
        private Nullable<int> _PERG_FUNCIONARIO;
        private Nullable<short> _PERMITE_ENT_FORNEC;
        private Nullable<int> _FUNC_POR_FORA;
        private Nullable<decimal> _LIMITE_PGTO_CHQ;
        private Nullable<int> _LANCAMENTO_PADRAO;
        private Nullable<byte> _PERMITE_FUNC;
        private Nullable<byte> _NAO_IMP_PROD_TRANSITO;
        private Nullable<byte> _ENTRADA_TRANSITO;
        private Nullable<byte> _SUGERE_ADM;
        private Nullable<byte> _SUGERE_ADM_DESABILITA;
        private Nullable<decimal> _ALIQUOTA_IMP_FISCAL;
        private bool _HAB_DESC_TROCA;
        private bool _JOGA_PARA_SEGUNDA;
        private bool _AUTOMATICA;
        private Nullable<int> _LANCAMENTO_PADRAO_IMPOSTOS;
        private Nullable<int> _LANCAMENTO_PADRAO_IMPOSTO;
        private Nullable<int> _SEQUENCIA_PEDIDO;
        private string _SEQUENCIA_FATURA;
        private string _SEQUENCIA_RECIBO;
        private string _SEQUENCIA_PRE_VENDA;
        private string _SEQUENCIA_DAV;
        private Nullable<int> _LX_STATUS_LOJA;
        private Nullable<int> _ID_LOJA;
        private Nullable<int> _SEQUENCIA_VENDA_SAT;
        /// <summary>
        /// Criar novo LOJAS_VAREJO
        /// </summary>
        /// <param name="cODIGO_FILIAL">valor Requisitado para a propriedade CODIGO_FILIAL</param>
        /// <param name="fILIAL">valor Requisitado para a propriedade FILIAL</param>
        /// <param name="nAO_ENVIA_ESTOQUE">valor Requisitado para a propriedade NAO_ENVIA_ESTOQUE</param>
        /// <param name="nAO_GERA_GIRO">valor Requisitado para a propriedade NAO_GERA_GIRO</param>
        /// <param name="mOSTRA_FOTOS">valor Requisitado para a propriedade MOSTRA_FOTOS</param>
        /// <param name="tIRA_FOTO">valor Requisitado para a propriedade TIRA_FOTO</param>
        /// <param name="vALIDA_PRODUTO">valor Requisitado para a propriedade VALIDA_PRODUTO</param>
        /// <param name="aBRE_VENDA_VENDEDOR">valor Requisitado para a propriedade ABRE_VENDA_VENDEDOR</param>
        /// <param name="pEDE_SENHA_VEND">valor Requisitado para a propriedade PEDE_SENHA_VEND</param>
        /// <param name="cPF_OBRIGATORIO">valor Requisitado para a propriedade CPF_OBRIGATORIO</param>
        /// <param name="iMPRIME_ITEM_LANCADO">valor Requisitado para a propriedade IMPRIME_ITEM_LANCADO</param>
        /// <param name="aCUMULA_ITEM_VENDA">valor Requisitado para a propriedade ACUMULA_ITEM_VENDA</param>
        /// <param name="sUSP_VENDA">valor Requisitado para a propriedade SUSP_VENDA</param>
        /// <param name="tROCA_VOLTA_VENDA">valor Requisitado para a propriedade TROCA_VOLTA_VENDA</param>
        /// <param name="lISTA_TIPO_PGTO_TICKET">valor Requisitado para a propriedade LISTA_TIPO_PGTO_TICKET</param>
        /// <param name="sENHA_DESCONTO">valor Requisitado para a propriedade SENHA_DESCONTO</param>
        /// <param name="dESC_CENTAVOS">valor Requisitado para a propriedade DESC_CENTAVOS</param>
        /// <param name="fIXA_DESCONTO">valor Requisitado para a propriedade FIXA_DESCONTO</param>
        /// <param name="pARCELAS_MESMO_DIA">valor Requisitado para a propriedade PARCELAS_MESMO_DIA</param>
        /// <param name="eNT_SAI_CBAR">valor Requisitado para a propriedade ENT_SAI_CBAR</param>
        /// <param name="oBRIGA_TITULO">valor Requisitado para a propriedade OBRIGA_TITULO</param>
        /// <param name="rODIZIO_FOTOS">valor Requisitado para a propriedade RODIZIO_FOTOS</param>
        /// <param name="dATAS_RESUMOS">valor Requisitado para a propriedade DATAS_RESUMOS</param>
        /// <param name="dATAS_VENDEDORES">valor Requisitado para a propriedade DATAS_VENDEDORES</param>
        /// <param name="dESTACA_TROCA">valor Requisitado para a propriedade DESTACA_TROCA</param>
        /// <param name="dESCONTA_TROCA">valor Requisitado para a propriedade DESCONTA_TROCA</param>
        /// <param name="jANELA_TROCO">valor Requisitado para a propriedade JANELA_TROCO</param>
        /// <param name="aLTERA_NA_LOJA">valor Requisitado para a propriedade ALTERA_NA_LOJA</param>
        /// <param name="pARAMETRO_POR_LOJA">valor Requisitado para a propriedade PARAMETRO_POR_LOJA</param>
        /// <param name="oCULTAR_FAIXA_PGTO">valor Requisitado para a propriedade OCULTAR_FAIXA_PGTO</param>
        /// <param name="cONTROLA_BAIXAS">valor Requisitado para a propriedade CONTROLA_BAIXAS</param>
        /// <param name="hAB_DESC_TROCA">valor Requisitado para a propriedade HAB_DESC_TROCA</param>
        /// <param name="jOGA_PARA_SEGUNDA">valor Requisitado para a propriedade JOGA_PARA_SEGUNDA</param>
        /// <param name="aUTOMATICA">valor Requisitado para a propriedade AUTOMATICA</param>
        public static LOJAS_VAREJO CreateLOJAS_VAREJO(global::System.String cODIGO_FILIAL, global::System.String fILIAL, global::System.Boolean nAO_ENVIA_ESTOQUE, global::System.Boolean nAO_GERA_GIRO, global::System.Boolean mOSTRA_FOTOS, global::System.Boolean tIRA_FOTO, global::System.Boolean vALIDA_PRODUTO, global::System.Boolean aBRE_VENDA_VENDEDOR, global::System.Boolean pEDE_SENHA_VEND, global::System.Boolean cPF_OBRIGATORIO, global::System.Boolean iMPRIME_ITEM_LANCADO, global::System.Boolean aCUMULA_ITEM_VENDA, global::System.Boolean sUSP_VENDA, global::System.Boolean tROCA_VOLTA_VENDA, global::System.Boolean lISTA_TIPO_PGTO_TICKET, global::System.Boolean sENHA_DESCONTO, global::System.Boolean dESC_CENTAVOS, global::System.Boolean fIXA_DESCONTO, global::System.Boolean pARCELAS_MESMO_DIA, global::System.Boolean eNT_SAI_CBAR, global::System.Boolean oBRIGA_TITULO, global::System.Boolean rODIZIO_FOTOS, global::System.Boolean dATAS_RESUMOS, global::System.Boolean dATAS_VENDEDORES, global::System.Boolean dESTACA_TROCA, global::System.Boolean dESCONTA_TROCA, global::System.Boolean jANELA_TROCO, global::System.Boolean aLTERA_NA_LOJA, global::System.Boolean pARAMETRO_POR_LOJA, global::System.Boolean oCULTAR_FAIXA_PGTO, global::System.Boolean cONTROLA_BAIXAS, global::System.Boolean hAB_DESC_TROCA, global::System.Boolean jOGA_PARA_SEGUNDA, global::System.Boolean aUTOMATICA)
        {
            LOJAS_VAREJO lOJAS_VAREJO = new LOJAS_VAREJO();
            lOJAS_VAREJO.CODIGO_FILIAL = cODIGO_FILIAL;
            lOJAS_VAREJO.FILIAL = fILIAL;
            lOJAS_VAREJO.NAO_ENVIA_ESTOQUE = nAO_ENVIA_ESTOQUE;
            lOJAS_VAREJO.NAO_GERA_GIRO = nAO_GERA_GIRO;
            lOJAS_VAREJO.MOSTRA_FOTOS = mOSTRA_FOTOS;
            lOJAS_VAREJO.TIRA_FOTO = tIRA_FOTO;
            lOJAS_VAREJO.VALIDA_PRODUTO = vALIDA_PRODUTO;
            lOJAS_VAREJO.ABRE_VENDA_VENDEDOR = aBRE_VENDA_VENDEDOR;
            lOJAS_VAREJO.PEDE_SENHA_VEND = pEDE_SENHA_VEND;
            lOJAS_VAREJO.CPF_OBRIGATORIO = cPF_OBRIGATORIO;
            lOJAS_VAREJO.IMPRIME_ITEM_LANCADO = iMPRIME_ITEM_LANCADO;
            lOJAS_VAREJO.ACUMULA_ITEM_VENDA = aCUMULA_ITEM_VENDA;
            lOJAS_VAREJO.SUSP_VENDA = sUSP_VENDA;
            lOJAS_VAREJO.TROCA_VOLTA_VENDA = tROCA_VOLTA_VENDA;
            lOJAS_VAREJO.LISTA_TIPO_PGTO_TICKET = lISTA_TIPO_PGTO_TICKET;
            lOJAS_VAREJO.SENHA_DESCONTO = sENHA_DESCONTO;
            lOJAS_VAREJO.DESC_CENTAVOS = dESC_CENTAVOS;
            lOJAS_VAREJO.FIXA_DESCONTO = fIXA_DESCONTO;
            lOJAS_VAREJO.PARCELAS_MESMO_DIA = pARCELAS_MESMO_DIA;
            lOJAS_VAREJO.ENT_SAI_CBAR = eNT_SAI_CBAR;
            lOJAS_VAREJO.OBRIGA_TITULO = oBRIGA_TITULO;
            lOJAS_VAREJO.RODIZIO_FOTOS = rODIZIO_FOTOS;
            lOJAS_VAREJO.DATAS_RESUMOS = dATAS_RESUMOS;
            lOJAS_VAREJO.DATAS_VENDEDORES = dATAS_VENDEDORES;
            lOJAS_VAREJO.DESTACA_TROCA = dESTACA_TROCA;
            lOJAS_VAREJO.DESCONTA_TROCA = dESCONTA_TROCA;
            lOJAS_VAREJO.JANELA_TROCO = jANELA_TROCO;
            lOJAS_VAREJO.ALTERA_NA_LOJA = aLTERA_NA_LOJA;
            lOJAS_VAREJO.PARAMETRO_POR_LOJA = pARAMETRO_POR_LOJA;
            lOJAS_VAREJO.OCULTAR_FAIXA_PGTO = oCULTAR_FAIXA_PGTO;
            lOJAS_VAREJO.CONTROLA_BAIXAS = cONTROLA_BAIXAS;
            lOJAS_VAREJO.HAB_DESC_TROCA = hAB_DESC_TROCA;
            lOJAS_VAREJO.JOGA_PARA_SEGUNDA = jOGA_PARA_SEGUNDA;
            lOJAS_VAREJO.AUTOMATICA = aUTOMATICA;
            return lOJAS_VAREJO;
        }
        /// <summary>
        /// Valor de CODIGO_FILIAL
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String CODIGO_FILIAL
        {
            get
            {
                return _CODIGO_FILIAL;
            }
            set
            {
                if (_CODIGO_FILIAL != value)
                {
                    ReportPropertyChanging("CODIGO_FILIAL");
                    _CODIGO_FILIAL = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                    ReportPropertyChanged("CODIGO_FILIAL");
                }
            }
        }
        /// <summary>
        /// Valor de FILIAL
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String FILIAL
        {
            get
            {
                return _FILIAL;
            }
            set
            {
                ReportPropertyChanging("FILIAL");
                _FILIAL = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("FILIAL");
            }
        }
        /// <summary>
        /// Valor de SEQUENCIA_TIKET
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String SEQUENCIA_TIKET
        {
            get
            {
                return _SEQUENCIA_TIKET;
            }
            set
            {
                ReportPropertyChanging("SEQUENCIA_TIKET");
                _SEQUENCIA_TIKET = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("SEQUENCIA_TIKET");
            }
        }
        /// <summary>
        /// Valor de GERENTE_PERIODO
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String GERENTE_PERIODO
        {
            get
            {
                return _GERENTE_PERIODO;
            }
            set
            {
                ReportPropertyChanging("GERENTE_PERIODO");
                _GERENTE_PERIODO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("GERENTE_PERIODO");
            }
        }
        /// <summary>
        /// Valor de BENEFICIARIO_CHQ
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String BENEFICIARIO_CHQ
        {
            get
            {
                return _BENEFICIARIO_CHQ;
            }
            set
            {
                ReportPropertyChanging("BENEFICIARIO_CHQ");
                _BENEFICIARIO_CHQ = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("BENEFICIARIO_CHQ");
            }
        }
        /// <summary>
        /// Valor de CIDADE_CHQ
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String CIDADE_CHQ
        {
            get
            {
                return _CIDADE_CHQ;
            }
            set
            {
                ReportPropertyChanging("CIDADE_CHQ");
                _CIDADE_CHQ = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("CIDADE_CHQ");
            }
        }
        /// <summary>
        /// Valor de SENHA_DESISTENCIA_VENDA
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String SENHA_DESISTENCIA_VENDA
        {
            get
            {
                return _SENHA_DESISTENCIA_VENDA;
            }
            set
            {
                ReportPropertyChanging("SENHA_DESISTENCIA_VENDA");
                _SENHA_DESISTENCIA_VENDA = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("SENHA_DESISTENCIA_VENDA");
            }
        }
        /// <summary>
        /// Valor de NAO_ENVIA_ESTOQUE
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Boolean NAO_ENVIA_ESTOQUE
        {
            get
            {
                return _NAO_ENVIA_ESTOQUE;
            }
            set
            {
                ReportPropertyChanging("NAO_ENVIA_ESTOQUE");
                _NAO_ENVIA_ESTOQUE = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("NAO_ENVIA_ESTOQUE");
            }
        }
        /// <summary>
        /// Valor de SEQUENCIA_RESERVA
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String SEQUENCIA_RESERVA
        {
            get
            {
                return _SEQUENCIA_RESERVA;
            }
            set
            {
                ReportPropertyChanging("SEQUENCIA_RESERVA");
                _SEQUENCIA_RESERVA = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("SEQUENCIA_RESERVA");
            }
        }
        /// <summary>
        /// Valor de SEQUENCIA_SAIDAS
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String SEQUENCIA_SAIDAS
        {
            get
            {
                return _SEQUENCIA_SAIDAS;
            }
            set
            {
                ReportPropertyChanging("SEQUENCIA_SAIDAS");
                _SEQUENCIA_SAIDAS = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("SEQUENCIA_SAIDAS");
            }
        }
        /// <summary>
        /// Valor de SEQUENCIA_ENTRADAS
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String SEQUENCIA_ENTRADAS
        {
            get
            {
                return _SEQUENCIA_ENTRADAS;
            }
            set
            {
                ReportPropertyChanging("SEQUENCIA_ENTRADAS");
                _SEQUENCIA_ENTRADAS = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("SEQUENCIA_ENTRADAS");
            }
        }
        /// <summary>
        /// Valor de SEQUENCIA_CLIENTES
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String SEQUENCIA_CLIENTES
        {
            get
            {
                return _SEQUENCIA_CLIENTES;
            }
            set
            {
                ReportPropertyChanging("SEQUENCIA_CLIENTES");
                _SEQUENCIA_CLIENTES = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("SEQUENCIA_CLIENTES");
            }
        }
        /// <summary>
        /// Valor de NAO_GERA_GIRO
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Boolean NAO_GERA_GIRO
        {
            get
            {
                return _NAO_GERA_GIRO;
            }
            set
            {
                ReportPropertyChanging("NAO_GERA_GIRO");
                _NAO_GERA_GIRO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("NAO_GERA_GIRO");
            }
        }
        /// <summary>
        /// Valor de USA_CPF_RG_OU_CODIGO
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.Int16> USA_CPF_RG_OU_CODIGO
        {
            get
            {
                return _USA_CPF_RG_OU_CODIGO;
            }
            set
            {
                ReportPropertyChanging("USA_CPF_RG_OU_CODIGO");
                _USA_CPF_RG_OU_CODIGO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("USA_CPF_RG_OU_CODIGO");
            }
        }
        /// <summary>
        /// Valor de DATA_PARA_TRANSFERENCIA
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.DateTime> DATA_PARA_TRANSFERENCIA
        {
            get
            {
                return _DATA_PARA_TRANSFERENCIA;
            }
            set
            {
                ReportPropertyChanging("DATA_PARA_TRANSFERENCIA");
                _DATA_PARA_TRANSFERENCIA = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("DATA_PARA_TRANSFERENCIA");
            }
        }
        /// <summary>
        /// Valor de PERMANENCIA_TROCO
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.Decimal> PERMANENCIA_TROCO
        {
            get
            {
                return _PERMANENCIA_TROCO;
            }
            set
            {
                ReportPropertyChanging("PERMANENCIA_TROCO");
                _PERMANENCIA_TROCO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("PERMANENCIA_TROCO");
            }
        }
        /// <summary>
        /// Valor de MOSTRA_FOTOS
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Boolean MOSTRA_FOTOS
        {
            get
            {
                return _MOSTRA_FOTOS;
            }
            set
            {
                ReportPropertyChanging("MOSTRA_FOTOS");
                _MOSTRA_FOTOS = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("MOSTRA_FOTOS");
            }
        }
        /// <summary>
        /// Valor de TIRA_FOTO
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Boolean TIRA_FOTO
        {
            get
            {
                return _TIRA_FOTO;
            }
            set
            {
                ReportPropertyChanging("TIRA_FOTO");
                _TIRA_FOTO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("TIRA_FOTO");
            }
        }
        /// <summary>
        /// Valor de VALIDA_PRODUTO
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Boolean VALIDA_PRODUTO
        {
            get
            {
                return _VALIDA_PRODUTO;
            }
            set
            {
                ReportPropertyChanging("VALIDA_PRODUTO");
                _VALIDA_PRODUTO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("VALIDA_PRODUTO");
            }
        }
        /// <summary>
        /// Valor de ABRE_VENDA_VENDEDOR
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Boolean ABRE_VENDA_VENDEDOR
        {
            get
            {
                return _ABRE_VENDA_VENDEDOR;
            }
            set
            {
                ReportPropertyChanging("ABRE_VENDA_VENDEDOR");
                _ABRE_VENDA_VENDEDOR = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ABRE_VENDA_VENDEDOR");
            }
        }
        /// <summary>
        /// Valor de PEDE_SENHA_VEND
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Boolean PEDE_SENHA_VEND
        {
            get
            {
                return _PEDE_SENHA_VEND;
            }
            set
            {
                ReportPropertyChanging("PEDE_SENHA_VEND");
                _PEDE_SENHA_VEND = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("PEDE_SENHA_VEND");
            }
        }
        /// <summary>
        /// Valor de CPF_OBRIGATORIO
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Boolean CPF_OBRIGATORIO
        {
            get
            {
                return _CPF_OBRIGATORIO;
            }
            set
            {
                ReportPropertyChanging("CPF_OBRIGATORIO");
                _CPF_OBRIGATORIO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("CPF_OBRIGATORIO");
            }
        }
        /// <summary>
        /// Valor de IMPRIME_ITEM_LANCADO
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Boolean IMPRIME_ITEM_LANCADO
        {
            get
            {
                return _IMPRIME_ITEM_LANCADO;
            }
            set
            {
                ReportPropertyChanging("IMPRIME_ITEM_LANCADO");
                _IMPRIME_ITEM_LANCADO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("IMPRIME_ITEM_LANCADO");
            }
        }
        /// <summary>
        /// Valor de ACUMULA_ITEM_VENDA
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Boolean ACUMULA_ITEM_VENDA
        {
            get
            {
                return _ACUMULA_ITEM_VENDA;
            }
            set
            {
                ReportPropertyChanging("ACUMULA_ITEM_VENDA");
                _ACUMULA_ITEM_VENDA = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ACUMULA_ITEM_VENDA");
            }
        }
        /// <summary>
        /// Valor de SUSP_VENDA
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Boolean SUSP_VENDA
        {
            get
            {
                return _SUSP_VENDA;
            }
            set
            {
                ReportPropertyChanging("SUSP_VENDA");
                _SUSP_VENDA = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("SUSP_VENDA");
            }
        }
        /// <summary>
        /// Valor de TROCA_VOLTA_VENDA
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Boolean TROCA_VOLTA_VENDA
        {
            get
            {
                return _TROCA_VOLTA_VENDA;
            }
            set
            {
                ReportPropertyChanging("TROCA_VOLTA_VENDA");
                _TROCA_VOLTA_VENDA = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("TROCA_VOLTA_VENDA");
            }
        }
        /// <summary>
        /// Valor de LISTA_TIPO_PGTO_TICKET
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Boolean LISTA_TIPO_PGTO_TICKET
        {
            get
            {
                return _LISTA_TIPO_PGTO_TICKET;
            }
            set
            {
                ReportPropertyChanging("LISTA_TIPO_PGTO_TICKET");
                _LISTA_TIPO_PGTO_TICKET = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("LISTA_TIPO_PGTO_TICKET");
            }
        }
        /// <summary>
        /// Valor de SENHA_DESCONTO
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Boolean SENHA_DESCONTO
        {
            get
            {
                return _SENHA_DESCONTO;
            }
            set
            {
                ReportPropertyChanging("SENHA_DESCONTO");
                _SENHA_DESCONTO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("SENHA_DESCONTO");
            }
        }
        /// <summary>
        /// Valor de DESC_CENTAVOS
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Boolean DESC_CENTAVOS
        {
            get
            {
                return _DESC_CENTAVOS;
            }
            set
            {
                ReportPropertyChanging("DESC_CENTAVOS");
                _DESC_CENTAVOS = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("DESC_CENTAVOS");
            }
        }
        /// <summary>
        /// Valor de FIXA_DESCONTO
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Boolean FIXA_DESCONTO
        {
            get
            {
                return _FIXA_DESCONTO;
            }
            set
            {
                ReportPropertyChanging("FIXA_DESCONTO");
                _FIXA_DESCONTO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("FIXA_DESCONTO");
            }
        }
        /// <summary>
        /// Valor de PARCELAS_MESMO_DIA
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Boolean PARCELAS_MESMO_DIA
        {
            get
            {
                return _PARCELAS_MESMO_DIA;
            }
            set
            {
                ReportPropertyChanging("PARCELAS_MESMO_DIA");
                _PARCELAS_MESMO_DIA = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("PARCELAS_MESMO_DIA");
            }
        }
        /// <summary>
        /// Valor de ENT_SAI_CBAR
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Boolean ENT_SAI_CBAR
        {
            get
            {
                return _ENT_SAI_CBAR;
            }
            set
            {
                ReportPropertyChanging("ENT_SAI_CBAR");
                _ENT_SAI_CBAR = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ENT_SAI_CBAR");
            }
        }
        /// <summary>
        /// Valor de OBRIGA_TITULO
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Boolean OBRIGA_TITULO
        {
            get
            {
                return _OBRIGA_TITULO;
            }
            set
            {
                ReportPropertyChanging("OBRIGA_TITULO");
                _OBRIGA_TITULO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("OBRIGA_TITULO");
            }
        }
        /// <summary>
        /// Valor de RODIZIO_FOTOS
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Boolean RODIZIO_FOTOS
        {
            get
            {
                return _RODIZIO_FOTOS;
            }
            set
            {
                ReportPropertyChanging("RODIZIO_FOTOS");
                _RODIZIO_FOTOS = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("RODIZIO_FOTOS");
            }
        }
        /// <summary>
        /// Valor de DATAS_RESUMOS
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Boolean DATAS_RESUMOS
        {
            get
            {
                return _DATAS_RESUMOS;
            }
            set
            {
                ReportPropertyChanging("DATAS_RESUMOS");
                _DATAS_RESUMOS = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("DATAS_RESUMOS");
            }
        }
        /// <summary>
        /// Valor de DATAS_VENDEDORES
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Boolean DATAS_VENDEDORES
        {
            get
            {
                return _DATAS_VENDEDORES;
            }
            set
            {
                ReportPropertyChanging("DATAS_VENDEDORES");
                _DATAS_VENDEDORES = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("DATAS_VENDEDORES");
            }
        }
        /// <summary>
        /// Valor de DESTACA_TROCA
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Boolean DESTACA_TROCA
        {
            get
            {
                return _DESTACA_TROCA;
            }
            set
            {
                ReportPropertyChanging("DESTACA_TROCA");
                _DESTACA_TROCA = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("DESTACA_TROCA");
            }
        }
        /// <summary>
        /// Valor de DESCONTA_TROCA
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Boolean DESCONTA_TROCA
        {
            get
            {
                return _DESCONTA_TROCA;
            }
            set
            {
                ReportPropertyChanging("DESCONTA_TROCA");
                _DESCONTA_TROCA = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("DESCONTA_TROCA");
            }
        }
        /// <summary>
        /// Valor de MOSTRA_TICKET
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.Int32> MOSTRA_TICKET
        {
            get
            {
                return _MOSTRA_TICKET;
            }
            set
            {
                ReportPropertyChanging("MOSTRA_TICKET");
                _MOSTRA_TICKET = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("MOSTRA_TICKET");
            }
        }
        /// <summary>
        /// Valor de SEQUENCIA_TICKET
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String SEQUENCIA_TICKET
        {
            get
            {
                return _SEQUENCIA_TICKET;
            }
            set
            {
                ReportPropertyChanging("SEQUENCIA_TICKET");
                _SEQUENCIA_TICKET = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("SEQUENCIA_TICKET");
            }
        }
        /// <summary>
        /// Valor de PERG_IMP_ROMANEIOS
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.Int32> PERG_IMP_ROMANEIOS
        {
            get
            {
                return _PERG_IMP_ROMANEIOS;
            }
            set
            {
                ReportPropertyChanging("PERG_IMP_ROMANEIOS");
                _PERG_IMP_ROMANEIOS = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("PERG_IMP_ROMANEIOS");
            }
        }
        /// <summary>
        /// Valor de MOSTRA_NO_TICKET
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.Int32> MOSTRA_NO_TICKET
        {
            get
            {
                return _MOSTRA_NO_TICKET;
            }
            set
            {
                ReportPropertyChanging("MOSTRA_NO_TICKET");
                _MOSTRA_NO_TICKET = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("MOSTRA_NO_TICKET");
            }
        }
        /// <summary>
        /// Valor de IMPRIME_TICKETS_SUSPENSOS
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.Int32> IMPRIME_TICKETS_SUSPENSOS
        {
            get
            {
                return _IMPRIME_TICKETS_SUSPENSOS;
            }
            set
            {
                ReportPropertyChanging("IMPRIME_TICKETS_SUSPENSOS");
                _IMPRIME_TICKETS_SUSPENSOS = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("IMPRIME_TICKETS_SUSPENSOS");
            }
        }
        /// <summary>
        /// Valor de PERG_IMP_TICKETS
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.Int32> PERG_IMP_TICKETS
        {
            get
            {
                return _PERG_IMP_TICKETS;
            }
            set
            {
                ReportPropertyChanging("PERG_IMP_TICKETS");
                _PERG_IMP_TICKETS = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("PERG_IMP_TICKETS");
            }
        }
        /// <summary>
        /// Valor de MASCARA_CODIGO
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String MASCARA_CODIGO
        {
            get
            {
                return _MASCARA_CODIGO;
            }
            set
            {
                ReportPropertyChanging("MASCARA_CODIGO");
                _MASCARA_CODIGO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("MASCARA_CODIGO");
            }
        }
        /// <summary>
        /// Valor de JANELA_TROCO
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Boolean JANELA_TROCO
        {
            get
            {
                return _JANELA_TROCO;
            }
            set
            {
                ReportPropertyChanging("JANELA_TROCO");
                _JANELA_TROCO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("JANELA_TROCO");
            }
        }
        /// <summary>
        /// Valor de PREVISAO_RETORNO
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.Int32> PREVISAO_RETORNO
        {
            get
            {
                return _PREVISAO_RETORNO;
            }
            set
            {
                ReportPropertyChanging("PREVISAO_RETORNO");
                _PREVISAO_RETORNO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("PREVISAO_RETORNO");
            }
        }
        /// <summary>
        /// Valor de ALTERA_NA_LOJA
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Boolean ALTERA_NA_LOJA
        {
            get
            {
                return _ALTERA_NA_LOJA;
            }
            set
            {
                ReportPropertyChanging("ALTERA_NA_LOJA");
                _ALTERA_NA_LOJA = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ALTERA_NA_LOJA");
            }
        }
        /// <summary>
        /// Valor de PARAMETRO_POR_LOJA
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Boolean PARAMETRO_POR_LOJA
        {
            get
            {
                return _PARAMETRO_POR_LOJA;
            }
            set
            {
                ReportPropertyChanging("PARAMETRO_POR_LOJA");
                _PARAMETRO_POR_LOJA = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("PARAMETRO_POR_LOJA");
            }
        }
        /// <summary>
        /// Valor de NOME_GERENTE_LOJA
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String NOME_GERENTE_LOJA
        {
            get
            {
                return _NOME_GERENTE_LOJA;
            }
            set
            {
                ReportPropertyChanging("NOME_GERENTE_LOJA");
                _NOME_GERENTE_LOJA = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("NOME_GERENTE_LOJA");
            }
        }
        /// <summary>
        /// Valor de COD_GERENTE_LOJA
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String COD_GERENTE_LOJA
        {
            get
            {
                return _COD_GERENTE_LOJA;
            }
            set
            {
                ReportPropertyChanging("COD_GERENTE_LOJA");
                _COD_GERENTE_LOJA = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("COD_GERENTE_LOJA");
            }
        }
        /// <summary>
        /// Valor de COD_GERENTE_PERIODO
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String COD_GERENTE_PERIODO
        {
            get
            {
                return _COD_GERENTE_PERIODO;
            }
            set
            {
                ReportPropertyChanging("COD_GERENTE_PERIODO");
                _COD_GERENTE_PERIODO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("COD_GERENTE_PERIODO");
            }
        }
        /// <summary>
        /// Valor de NOME_GERENTE_PERIODO
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String NOME_GERENTE_PERIODO
        {
            get
            {
                return _NOME_GERENTE_PERIODO;
            }
            set
            {
                ReportPropertyChanging("NOME_GERENTE_PERIODO");
                _NOME_GERENTE_PERIODO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("NOME_GERENTE_PERIODO");
            }
        }
        /// <summary>
        /// Valor de OCULTAR_FAIXA_PGTO
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Boolean OCULTAR_FAIXA_PGTO
        {
            get
            {
                return _OCULTAR_FAIXA_PGTO;
            }
            set
            {
                ReportPropertyChanging("OCULTAR_FAIXA_PGTO");
                _OCULTAR_FAIXA_PGTO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("OCULTAR_FAIXA_PGTO");
            }
        }
        /// <summary>
        /// Valor de SENHA_TECNICA
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String SENHA_TECNICA
        {
            get
            {
                return _SENHA_TECNICA;
            }
            set
            {
                ReportPropertyChanging("SENHA_TECNICA");
                _SENHA_TECNICA = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("SENHA_TECNICA");
            }
        }
        /// <summary>
        /// Valor de CONTROLA_BAIXAS
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Boolean CONTROLA_BAIXAS
        {
            get
            {
                return _CONTROLA_BAIXAS;
            }
            set
            {
                ReportPropertyChanging("CONTROLA_BAIXAS");
                _CONTROLA_BAIXAS = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("CONTROLA_BAIXAS");
            }
        }
        /// <summary>
        /// Valor de TIMESTAMP
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public byte[] TIMESTAMP
        {
            get
            {
                return global::System.Data.Objects.DataClasses.StructuralObject.GetValidValue(_TIMESTAMP);
            }
            set
            {
                ReportPropertyChanging("TIMESTAMP");
                _TIMESTAMP = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("TIMESTAMP");
            }
        }
        /// <summary>
        /// Valor de USA_TICKET
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.Int16> USA_TICKET
        {
            get
            {
                return _USA_TICKET;
            }
            set
            {
                ReportPropertyChanging("USA_TICKET");
                _USA_TICKET = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("USA_TICKET");
            }
        }
        /// <summary>
        /// Valor de SALDO_INICIAL
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.Int16> SALDO_INICIAL
        {
            get
            {
                return _SALDO_INICIAL;
            }
            set
            {
                ReportPropertyChanging("SALDO_INICIAL");
                _SALDO_INICIAL = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("SALDO_INICIAL");
            }
        }
        /// <summary>
        /// Valor de ACEITA_MAIS_PERIODOS
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.Int16> ACEITA_MAIS_PERIODOS
        {
            get
            {
                return _ACEITA_MAIS_PERIODOS;
            }
            set
            {
                ReportPropertyChanging("ACEITA_MAIS_PERIODOS");
                _ACEITA_MAIS_PERIODOS = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ACEITA_MAIS_PERIODOS");
            }
        }
        /// <summary>
        /// Valor de IMP_NOTA_CUPOM
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.Int16> IMP_NOTA_CUPOM
        {
            get
            {
                return _IMP_NOTA_CUPOM;
            }
            set
            {
                ReportPropertyChanging("IMP_NOTA_CUPOM");
                _IMP_NOTA_CUPOM = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("IMP_NOTA_CUPOM");
            }
        }
        /// <summary>
        /// Valor de PERG_PERMITE_EST
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.Int16> PERG_PERMITE_EST
        {
            get
            {
                return _PERG_PERMITE_EST;
            }
            set
            {
                ReportPropertyChanging("PERG_PERMITE_EST");
                _PERG_PERMITE_EST = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("PERG_PERMITE_EST");
            }
        }
        /// <summary>
        /// Valor de DESC_CENTAVOS_VEND
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.Int16> DESC_CENTAVOS_VEND
        {
            get
            {
                return _DESC_CENTAVOS_VEND;
            }
            set
            {
                ReportPropertyChanging("DESC_CENTAVOS_VEND");
                _DESC_CENTAVOS_VEND = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("DESC_CENTAVOS_VEND");
            }
        }
        /// <summary>
        /// Valor de MOSTRA_EST
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.Int16> MOSTRA_EST
        {
            get
            {
                return _MOSTRA_EST;
            }
            set
            {
                ReportPropertyChanging("MOSTRA_EST");
                _MOSTRA_EST = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("MOSTRA_EST");
            }
        }
        /// <summary>
        /// Valor de ENT_NUMTICKET
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.Int16> ENT_NUMTICKET
        {
            get
            {
                return _ENT_NUMTICKET;
            }
            set
            {
                ReportPropertyChanging("ENT_NUMTICKET");
                _ENT_NUMTICKET = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ENT_NUMTICKET");
            }
        }
        /// <summary>
        /// Valor de SENHA_VENDA
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String SENHA_VENDA
        {
            get
            {
                return _SENHA_VENDA;
            }
            set
            {
                ReportPropertyChanging("SENHA_VENDA");
                _SENHA_VENDA = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("SENHA_VENDA");
            }
        }
        /// <summary>
        /// Valor de COMANDO_EXCLUSAO
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String COMANDO_EXCLUSAO
        {
            get
            {
                return _COMANDO_EXCLUSAO;
            }
            set
            {
                ReportPropertyChanging("COMANDO_EXCLUSAO");
                _COMANDO_EXCLUSAO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("COMANDO_EXCLUSAO");
            }
        }
        /// <summary>
        /// Valor de MOVIMENTA_CAIXA_FECHADO
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.Int16> MOVIMENTA_CAIXA_FECHADO
        {
            get
            {
                return _MOVIMENTA_CAIXA_FECHADO;
            }
            set
            {
                ReportPropertyChanging("MOVIMENTA_CAIXA_FECHADO");
                _MOVIMENTA_CAIXA_FECHADO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("MOVIMENTA_CAIXA_FECHADO");
            }
        }
        /// <summary>
        /// Valor de DESC_PGTO_AVISTA
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.Decimal> DESC_PGTO_AVISTA
        {
            get
            {
                return _DESC_PGTO_AVISTA;
            }
            set
            {
                ReportPropertyChanging("DESC_PGTO_AVISTA");
                _DESC_PGTO_AVISTA = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("DESC_PGTO_AVISTA");
            }
        }
        /// <summary>
        /// Valor de LANCA_ACRES
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.Int16> LANCA_ACRES
        {
            get
            {
                return _LANCA_ACRES;
            }
            set
            {
                ReportPropertyChanging("LANCA_ACRES");
                _LANCA_ACRES = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("LANCA_ACRES");
            }
        }
        /// <summary>
        /// Valor de TICKET_AGRUPADO
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.Int16> TICKET_AGRUPADO
        {
            get
            {
                return _TICKET_AGRUPADO;
            }
            set
            {
                ReportPropertyChanging("TICKET_AGRUPADO");
                _TICKET_AGRUPADO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("TICKET_AGRUPADO");
            }
        }
        /// <summary>
        /// Valor de VALIDA_CHEQUE
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.Int16> VALIDA_CHEQUE
        {
            get
            {
                return _VALIDA_CHEQUE;
            }
            set
            {
                ReportPropertyChanging("VALIDA_CHEQUE");
                _VALIDA_CHEQUE = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("VALIDA_CHEQUE");
            }
        }
        /// <summary>
        /// Valor de PERG_FUNCIONARIO
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.Int32> PERG_FUNCIONARIO
        {
            get
            {
                return _PERG_FUNCIONARIO;
            }
            set
            {
                ReportPropertyChanging("PERG_FUNCIONARIO");
                _PERG_FUNCIONARIO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("PERG_FUNCIONARIO");
            }
        }
        /// <summary>
        /// Valor de PERMITE_ENT_FORNEC
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.Int16> PERMITE_ENT_FORNEC
        {
            get
            {
                return _PERMITE_ENT_FORNEC;
            }
            set
            {
                ReportPropertyChanging("PERMITE_ENT_FORNEC");
                _PERMITE_ENT_FORNEC = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("PERMITE_ENT_FORNEC");
            }
        }
        /// <summary>
        /// Valor de FUNC_POR_FORA
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.Int32> FUNC_POR_FORA
        {
            get
            {
                return _FUNC_POR_FORA;
            }
            set
            {
                ReportPropertyChanging("FUNC_POR_FORA");
                _FUNC_POR_FORA = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("FUNC_POR_FORA");
            }
        }
        /// <summary>
        /// Valor de LIMITE_PGTO_CHQ
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.Decimal> LIMITE_PGTO_CHQ
        {
            get
            {
                return _LIMITE_PGTO_CHQ;
            }
            set
            {
                ReportPropertyChanging("LIMITE_PGTO_CHQ");
                _LIMITE_PGTO_CHQ = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("LIMITE_PGTO_CHQ");
            }
        }
        /// <summary>
        /// Valor de LANCAMENTO_PADRAO
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.Int32> LANCAMENTO_PADRAO
        {
            get
            {
                return _LANCAMENTO_PADRAO;
            }
            set
            {
                ReportPropertyChanging("LANCAMENTO_PADRAO");
                _LANCAMENTO_PADRAO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("LANCAMENTO_PADRAO");
            }
        }
        /// <summary>
        /// Valor de PERMITE_FUNC
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.Byte> PERMITE_FUNC
        {
            get
            {
                return _PERMITE_FUNC;
            }
            set
            {
                ReportPropertyChanging("PERMITE_FUNC");
                _PERMITE_FUNC = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("PERMITE_FUNC");
            }
        }
        /// <summary>
        /// Valor de NAO_IMP_PROD_TRANSITO
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.Byte> NAO_IMP_PROD_TRANSITO
        {
            get
            {
                return _NAO_IMP_PROD_TRANSITO;
            }
            set
            {
                ReportPropertyChanging("NAO_IMP_PROD_TRANSITO");
                _NAO_IMP_PROD_TRANSITO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("NAO_IMP_PROD_TRANSITO");
            }
        }
        /// <summary>
        /// Valor de ENTRADA_TRANSITO
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.Byte> ENTRADA_TRANSITO
        {
            get
            {
                return _ENTRADA_TRANSITO;
            }
            set
            {
                ReportPropertyChanging("ENTRADA_TRANSITO");
                _ENTRADA_TRANSITO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ENTRADA_TRANSITO");
            }
        }
        /// <summary>
        /// Valor de SUGERE_ADM
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.Byte> SUGERE_ADM
        {
            get
            {
                return _SUGERE_ADM;
            }
            set
            {
                ReportPropertyChanging("SUGERE_ADM");
                _SUGERE_ADM = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("SUGERE_ADM");
            }
        }
        /// <summary>
        /// Valor de SUGERE_ADM_DESABILITA
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.Byte> SUGERE_ADM_DESABILITA
        {
            get
            {
                return _SUGERE_ADM_DESABILITA;
            }
            set
            {
                ReportPropertyChanging("SUGERE_ADM_DESABILITA");
                _SUGERE_ADM_DESABILITA = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("SUGERE_ADM_DESABILITA");
            }
        }
        /// <summary>
        /// Valor de ALIQUOTA_IMP_FISCAL
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.Decimal> ALIQUOTA_IMP_FISCAL
        {
            get
            {
                return _ALIQUOTA_IMP_FISCAL;
            }
            set
            {
                ReportPropertyChanging("ALIQUOTA_IMP_FISCAL");
                _ALIQUOTA_IMP_FISCAL = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ALIQUOTA_IMP_FISCAL");
            }
        }
        /// <summary>
        /// Valor de HAB_DESC_TROCA
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Boolean HAB_DESC_TROCA
        {
            get
            {
                return _HAB_DESC_TROCA;
            }
            set
            {
                ReportPropertyChanging("HAB_DESC_TROCA");
                _HAB_DESC_TROCA = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("HAB_DESC_TROCA");
            }
        }
        /// <summary>
        /// Valor de JOGA_PARA_SEGUNDA
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Boolean JOGA_PARA_SEGUNDA
        {
            get
            {
                return _JOGA_PARA_SEGUNDA;
            }
            set
            {
                ReportPropertyChanging("JOGA_PARA_SEGUNDA");
                _JOGA_PARA_SEGUNDA = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("JOGA_PARA_SEGUNDA");
            }
        }
        /// <summary>
        /// Valor de AUTOMATICA
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Boolean AUTOMATICA
        {
            get
            {
                return _AUTOMATICA;
            }
            set
            {
                ReportPropertyChanging("AUTOMATICA");
                _AUTOMATICA = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("AUTOMATICA");
            }
        }
        /// <summary>
        /// Valor de LANCAMENTO_PADRAO_IMPOSTOS
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.Int32> LANCAMENTO_PADRAO_IMPOSTOS
        {
            get
            {
                return _LANCAMENTO_PADRAO_IMPOSTOS;
            }
            set
            {
                ReportPropertyChanging("LANCAMENTO_PADRAO_IMPOSTOS");
                _LANCAMENTO_PADRAO_IMPOSTOS = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("LANCAMENTO_PADRAO_IMPOSTOS");
            }
        }
        /// <summary>
        /// Valor de LANCAMENTO_PADRAO_IMPOSTO
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.Int32> LANCAMENTO_PADRAO_IMPOSTO
        {
            get
            {
                return _LANCAMENTO_PADRAO_IMPOSTO;
            }
            set
            {
                ReportPropertyChanging("LANCAMENTO_PADRAO_IMPOSTO");
                _LANCAMENTO_PADRAO_IMPOSTO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("LANCAMENTO_PADRAO_IMPOSTO");
            }
        }
        /// <summary>
        /// Valor de SEQUENCIA_PEDIDO
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.Int32> SEQUENCIA_PEDIDO
        {
            get
            {
                return _SEQUENCIA_PEDIDO;
            }
            set
            {
                ReportPropertyChanging("SEQUENCIA_PEDIDO");
                _SEQUENCIA_PEDIDO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("SEQUENCIA_PEDIDO");
            }
        }
        /// <summary>
        /// Valor de SEQUENCIA_FATURA
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String SEQUENCIA_FATURA
        {
            get
            {
                return _SEQUENCIA_FATURA;
            }
            set
            {
                ReportPropertyChanging("SEQUENCIA_FATURA");
                _SEQUENCIA_FATURA = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("SEQUENCIA_FATURA");
            }
        }
        /// <summary>
        /// Valor de SEQUENCIA_RECIBO
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String SEQUENCIA_RECIBO
        {
            get
            {
                return _SEQUENCIA_RECIBO;
            }
            set
            {
                ReportPropertyChanging("SEQUENCIA_RECIBO");
                _SEQUENCIA_RECIBO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("SEQUENCIA_RECIBO");
            }
        }
        /// <summary>
        /// Valor de SEQUENCIA_PRE_VENDA
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String SEQUENCIA_PRE_VENDA
        {
            get
            {
                return _SEQUENCIA_PRE_VENDA;
            }
            set
            {
                ReportPropertyChanging("SEQUENCIA_PRE_VENDA");
                _SEQUENCIA_PRE_VENDA = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("SEQUENCIA_PRE_VENDA");
            }
        }
        /// <summary>
        /// Valor de SEQUENCIA_DAV
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String SEQUENCIA_DAV
        {
            get
            {
                return _SEQUENCIA_DAV;
            }
            set
            {
                ReportPropertyChanging("SEQUENCIA_DAV");
                _SEQUENCIA_DAV = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("SEQUENCIA_DAV");
            }
        }
        /// <summary>
        /// Valor de LX_STATUS_LOJA
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.Int32> LX_STATUS_LOJA
        {
            get
            {
                return _LX_STATUS_LOJA;
            }
            set
            {
                ReportPropertyChanging("LX_STATUS_LOJA");
                _LX_STATUS_LOJA = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("LX_STATUS_LOJA");
            }
        }
        /// <summary>
        /// Valor de ID_LOJA
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.Int32> ID_LOJA
        {
            get
            {
                return _ID_LOJA;
            }
            set
            {
                ReportPropertyChanging("ID_LOJA");
                _ID_LOJA = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ID_LOJA");
            }
        }
        /// <summary>
        /// Valor de SEQUENCIA_VENDA_SAT
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.Int32> SEQUENCIA_VENDA_SAT
        {
            get
            {
                return _SEQUENCIA_VENDA_SAT;
            }
            set
            {
                ReportPropertyChanging("SEQUENCIA_VENDA_SAT");
                _SEQUENCIA_VENDA_SAT = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("SEQUENCIA_VENDA_SAT");
            }
        }
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("SolsaDexEDM", "XFK2592_LJ_ETL_ARQUIVO", "LJ_ETL_ARQUIVO")]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        public global::System.Data.Objects.DataClasses.EntityCollection<LJ_ETL_ARQUIVO> LJ_ETL_ARQUIVO
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<LJ_ETL_ARQUIVO>("SolsaDexEDM.XFK2592_LJ_ETL_ARQUIVO", "LJ_ETL_ARQUIVO");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<LJ_ETL_ARQUIVO>("SolsaDexEDM.XFK2592_LJ_ETL_ARQUIVO", "LJ_ETL_ARQUIVO", value);
                }
            }
        }
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("SolsaDexEDM", "XFK2677_LJ_ETL_ESTATISTICA", "LJ_ETL_ESTATISTICA")]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Objects.DataClasses.EntityCollection<LJ_ETL_ESTATISTICA> LJ_ETL_ESTATISTICA
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<LJ_ETL_ESTATISTICA>("SolsaDexEDM.XFK2677_LJ_ETL_ESTATISTICA", "LJ_ETL_ESTATISTICA");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<LJ_ETL_ESTATISTICA>("SolsaDexEDM.XFK2677_LJ_ETL_ESTATISTICA", "LJ_ETL_ESTATISTICA", value);
                }
            }
        }
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("SolsaDexEDM", "XFK12459_PARAMETROS_LOJA", "PARAMETROS_LOJA")]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Objects.DataClasses.EntityCollection<PARAMETROS_LOJA> PARAMETROS_LOJA
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<PARAMETROS_LOJA>("SolsaDexEDM.XFK12459_PARAMETROS_LOJA", "PARAMETROS_LOJA");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<PARAMETROS_LOJA>("SolsaDexEDM.XFK12459_PARAMETROS_LOJA", "PARAMETROS_LOJA", value);
                }
            }
        }
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("SolsaDexEDM", "FK_LJ_ETL_ESTATISTICA_ARQUIVO_LOJAS_VAREJO", "LJ_ETL_ESTATISTICA_ARQUIVO")]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        public global::System.Data.Objects.DataClasses.EntityCollection<LJ_ETL_ESTATISTICA_ARQUIVO> LJ_ETL_ESTATISTICA_ARQUIVO
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<LJ_ETL_ESTATISTICA_ARQUIVO>("SolsaDexEDM.FK_LJ_ETL_ESTATISTICA_ARQUIVO_LOJAS_VAREJO", "LJ_ETL_ESTATISTICA_ARQUIVO");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<LJ_ETL_ESTATISTICA_ARQUIVO>("SolsaDexEDM.FK_LJ_ETL_ESTATISTICA_ARQUIVO_LOJAS_VAREJO", "LJ_ETL_ESTATISTICA_ARQUIVO", value);
                }
            }
        }
    }
}
