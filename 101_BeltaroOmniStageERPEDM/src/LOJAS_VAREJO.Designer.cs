using System;
using System.Data.EntityClient;
using System.Data.Metadata.Edm;
using System.Data.Objects;
using System.Data.Objects.DataClasses;
using System.Runtime.Serialization;
using System.Xml.Serialization;


namespace Beltaro.Omni.Stage.ERP.EDM
{
    #region Entities
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="StageOmniModel", Name="LOJAS_VAREJO")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class LOJAS_VAREJO : EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new LOJAS_VAREJO object.
        /// </summary>
        /// <param name="cODIGO_FILIAL">Initial value of the CODIGO_FILIAL property.</param>
        /// <param name="fILIAL">Initial value of the FILIAL property.</param>
        /// <param name="nAO_ENVIA_ESTOQUE">Initial value of the NAO_ENVIA_ESTOQUE property.</param>
        /// <param name="nAO_GERA_GIRO">Initial value of the NAO_GERA_GIRO property.</param>
        /// <param name="mOSTRA_FOTOS">Initial value of the MOSTRA_FOTOS property.</param>
        /// <param name="tIRA_FOTO">Initial value of the TIRA_FOTO property.</param>
        /// <param name="vALIDA_PRODUTO">Initial value of the VALIDA_PRODUTO property.</param>
        /// <param name="aBRE_VENDA_VENDEDOR">Initial value of the ABRE_VENDA_VENDEDOR property.</param>
        /// <param name="pEDE_SENHA_VEND">Initial value of the PEDE_SENHA_VEND property.</param>
        /// <param name="cPF_OBRIGATORIO">Initial value of the CPF_OBRIGATORIO property.</param>
        /// <param name="iMPRIME_ITEM_LANCADO">Initial value of the IMPRIME_ITEM_LANCADO property.</param>
        /// <param name="aCUMULA_ITEM_VENDA">Initial value of the ACUMULA_ITEM_VENDA property.</param>
        /// <param name="sUSP_VENDA">Initial value of the SUSP_VENDA property.</param>
        /// <param name="tROCA_VOLTA_VENDA">Initial value of the TROCA_VOLTA_VENDA property.</param>
        /// <param name="lISTA_TIPO_PGTO_TICKET">Initial value of the LISTA_TIPO_PGTO_TICKET property.</param>
        /// <param name="sENHA_DESCONTO">Initial value of the SENHA_DESCONTO property.</param>
        /// <param name="dESC_CENTAVOS">Initial value of the DESC_CENTAVOS property.</param>
        /// <param name="fIXA_DESCONTO">Initial value of the FIXA_DESCONTO property.</param>
        /// <param name="pARCELAS_MESMO_DIA">Initial value of the PARCELAS_MESMO_DIA property.</param>
        /// <param name="eNT_SAI_CBAR">Initial value of the ENT_SAI_CBAR property.</param>
        /// <param name="oBRIGA_TITULO">Initial value of the OBRIGA_TITULO property.</param>
        /// <param name="rODIZIO_FOTOS">Initial value of the RODIZIO_FOTOS property.</param>
        /// <param name="dATAS_RESUMOS">Initial value of the DATAS_RESUMOS property.</param>
        /// <param name="dATAS_VENDEDORES">Initial value of the DATAS_VENDEDORES property.</param>
        /// <param name="dESTACA_TROCA">Initial value of the DESTACA_TROCA property.</param>
        /// <param name="dESCONTA_TROCA">Initial value of the DESCONTA_TROCA property.</param>
        /// <param name="jANELA_TROCO">Initial value of the JANELA_TROCO property.</param>
        /// <param name="aLTERA_NA_LOJA">Initial value of the ALTERA_NA_LOJA property.</param>
        /// <param name="pARAMETRO_POR_LOJA">Initial value of the PARAMETRO_POR_LOJA property.</param>
        /// <param name="oCULTAR_FAIXA_PGTO">Initial value of the OCULTAR_FAIXA_PGTO property.</param>
        /// <param name="cONTROLA_BAIXAS">Initial value of the CONTROLA_BAIXAS property.</param>
        /// <param name="hAB_DESC_TROCA">Initial value of the HAB_DESC_TROCA property.</param>
        /// <param name="jOGA_PARA_SEGUNDA">Initial value of the JOGA_PARA_SEGUNDA property.</param>
        /// <param name="aUTOMATICA">Initial value of the AUTOMATICA property.</param>
        /// <param name="lX_STATUS_LOJA">Initial value of the LX_STATUS_LOJA property.</param>
        /// <param name="iD_BELTARO">Initial value of the ID_BELTARO property.</param>
        public static LOJAS_VAREJO CreateLOJAS_VAREJO(global::System.String cODIGO_FILIAL, global::System.String fILIAL, global::System.Boolean nAO_ENVIA_ESTOQUE, global::System.Boolean nAO_GERA_GIRO, global::System.Boolean mOSTRA_FOTOS, global::System.Boolean tIRA_FOTO, global::System.Boolean vALIDA_PRODUTO, global::System.Boolean aBRE_VENDA_VENDEDOR, global::System.Boolean pEDE_SENHA_VEND, global::System.Boolean cPF_OBRIGATORIO, global::System.Boolean iMPRIME_ITEM_LANCADO, global::System.Boolean aCUMULA_ITEM_VENDA, global::System.Boolean sUSP_VENDA, global::System.Boolean tROCA_VOLTA_VENDA, global::System.Boolean lISTA_TIPO_PGTO_TICKET, global::System.Boolean sENHA_DESCONTO, global::System.Boolean dESC_CENTAVOS, global::System.Boolean fIXA_DESCONTO, global::System.Boolean pARCELAS_MESMO_DIA, global::System.Boolean eNT_SAI_CBAR, global::System.Boolean oBRIGA_TITULO, global::System.Boolean rODIZIO_FOTOS, global::System.Boolean dATAS_RESUMOS, global::System.Boolean dATAS_VENDEDORES, global::System.Boolean dESTACA_TROCA, global::System.Boolean dESCONTA_TROCA, global::System.Boolean jANELA_TROCO, global::System.Boolean aLTERA_NA_LOJA, global::System.Boolean pARAMETRO_POR_LOJA, global::System.Boolean oCULTAR_FAIXA_PGTO, global::System.Boolean cONTROLA_BAIXAS, global::System.Boolean hAB_DESC_TROCA, global::System.Boolean jOGA_PARA_SEGUNDA, global::System.Boolean aUTOMATICA, global::System.Int32 lX_STATUS_LOJA, global::System.Int32 iD_BELTARO)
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
            lOJAS_VAREJO.LX_STATUS_LOJA = lX_STATUS_LOJA;
            lOJAS_VAREJO.ID_BELTARO = iD_BELTARO;
            return lOJAS_VAREJO;
        }
        #endregion
        #region Simple Properties
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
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
                    CODIGO_FILIALChanging(value);
                    ReportPropertyChanging("CODIGO_FILIAL");
                    _CODIGO_FILIAL = StructuralObject.SetValidValue(value, false, "CODIGO_FILIAL");
                    ReportPropertyChanged("CODIGO_FILIAL");
                    CODIGO_FILIALChanged();
                }
            }
        }
        private global::System.String _CODIGO_FILIAL;
        partial void CODIGO_FILIALChanging(global::System.String value);
        partial void CODIGO_FILIALChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String FILIAL
        {
            get
            {
                return _FILIAL;
            }
            set
            {
                FILIALChanging(value);
                ReportPropertyChanging("FILIAL");
                _FILIAL = StructuralObject.SetValidValue(value, false, "FILIAL");
                ReportPropertyChanged("FILIAL");
                FILIALChanged();
            }
        }
        private global::System.String _FILIAL;
        partial void FILIALChanging(global::System.String value);
        partial void FILIALChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String SEQUENCIA_TIKET
        {
            get
            {
                return _SEQUENCIA_TIKET;
            }
            set
            {
                SEQUENCIA_TIKETChanging(value);
                ReportPropertyChanging("SEQUENCIA_TIKET");
                _SEQUENCIA_TIKET = StructuralObject.SetValidValue(value, true, "SEQUENCIA_TIKET");
                ReportPropertyChanged("SEQUENCIA_TIKET");
                SEQUENCIA_TIKETChanged();
            }
        }
        private global::System.String _SEQUENCIA_TIKET;
        partial void SEQUENCIA_TIKETChanging(global::System.String value);
        partial void SEQUENCIA_TIKETChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String GERENTE_PERIODO
        {
            get
            {
                return _GERENTE_PERIODO;
            }
            set
            {
                GERENTE_PERIODOChanging(value);
                ReportPropertyChanging("GERENTE_PERIODO");
                _GERENTE_PERIODO = StructuralObject.SetValidValue(value, true, "GERENTE_PERIODO");
                ReportPropertyChanged("GERENTE_PERIODO");
                GERENTE_PERIODOChanged();
            }
        }
        private global::System.String _GERENTE_PERIODO;
        partial void GERENTE_PERIODOChanging(global::System.String value);
        partial void GERENTE_PERIODOChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String BENEFICIARIO_CHQ
        {
            get
            {
                return _BENEFICIARIO_CHQ;
            }
            set
            {
                BENEFICIARIO_CHQChanging(value);
                ReportPropertyChanging("BENEFICIARIO_CHQ");
                _BENEFICIARIO_CHQ = StructuralObject.SetValidValue(value, true, "BENEFICIARIO_CHQ");
                ReportPropertyChanged("BENEFICIARIO_CHQ");
                BENEFICIARIO_CHQChanged();
            }
        }
        private global::System.String _BENEFICIARIO_CHQ;
        partial void BENEFICIARIO_CHQChanging(global::System.String value);
        partial void BENEFICIARIO_CHQChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String CIDADE_CHQ
        {
            get
            {
                return _CIDADE_CHQ;
            }
            set
            {
                CIDADE_CHQChanging(value);
                ReportPropertyChanging("CIDADE_CHQ");
                _CIDADE_CHQ = StructuralObject.SetValidValue(value, true, "CIDADE_CHQ");
                ReportPropertyChanged("CIDADE_CHQ");
                CIDADE_CHQChanged();
            }
        }
        private global::System.String _CIDADE_CHQ;
        partial void CIDADE_CHQChanging(global::System.String value);
        partial void CIDADE_CHQChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String SENHA_DESISTENCIA_VENDA
        {
            get
            {
                return _SENHA_DESISTENCIA_VENDA;
            }
            set
            {
                SENHA_DESISTENCIA_VENDAChanging(value);
                ReportPropertyChanging("SENHA_DESISTENCIA_VENDA");
                _SENHA_DESISTENCIA_VENDA = StructuralObject.SetValidValue(value, true, "SENHA_DESISTENCIA_VENDA");
                ReportPropertyChanged("SENHA_DESISTENCIA_VENDA");
                SENHA_DESISTENCIA_VENDAChanged();
            }
        }
        private global::System.String _SENHA_DESISTENCIA_VENDA;
        partial void SENHA_DESISTENCIA_VENDAChanging(global::System.String value);
        partial void SENHA_DESISTENCIA_VENDAChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Boolean NAO_ENVIA_ESTOQUE
        {
            get
            {
                return _NAO_ENVIA_ESTOQUE;
            }
            set
            {
                NAO_ENVIA_ESTOQUEChanging(value);
                ReportPropertyChanging("NAO_ENVIA_ESTOQUE");
                _NAO_ENVIA_ESTOQUE = StructuralObject.SetValidValue(value, "NAO_ENVIA_ESTOQUE");
                ReportPropertyChanged("NAO_ENVIA_ESTOQUE");
                NAO_ENVIA_ESTOQUEChanged();
            }
        }
        private global::System.Boolean _NAO_ENVIA_ESTOQUE;
        partial void NAO_ENVIA_ESTOQUEChanging(global::System.Boolean value);
        partial void NAO_ENVIA_ESTOQUEChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String SEQUENCIA_RESERVA
        {
            get
            {
                return _SEQUENCIA_RESERVA;
            }
            set
            {
                SEQUENCIA_RESERVAChanging(value);
                ReportPropertyChanging("SEQUENCIA_RESERVA");
                _SEQUENCIA_RESERVA = StructuralObject.SetValidValue(value, true, "SEQUENCIA_RESERVA");
                ReportPropertyChanged("SEQUENCIA_RESERVA");
                SEQUENCIA_RESERVAChanged();
            }
        }
        private global::System.String _SEQUENCIA_RESERVA;
        partial void SEQUENCIA_RESERVAChanging(global::System.String value);
        partial void SEQUENCIA_RESERVAChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String SEQUENCIA_SAIDAS
        {
            get
            {
                return _SEQUENCIA_SAIDAS;
            }
            set
            {
                SEQUENCIA_SAIDASChanging(value);
                ReportPropertyChanging("SEQUENCIA_SAIDAS");
                _SEQUENCIA_SAIDAS = StructuralObject.SetValidValue(value, true, "SEQUENCIA_SAIDAS");
                ReportPropertyChanged("SEQUENCIA_SAIDAS");
                SEQUENCIA_SAIDASChanged();
            }
        }
        private global::System.String _SEQUENCIA_SAIDAS;
        partial void SEQUENCIA_SAIDASChanging(global::System.String value);
        partial void SEQUENCIA_SAIDASChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String SEQUENCIA_ENTRADAS
        {
            get
            {
                return _SEQUENCIA_ENTRADAS;
            }
            set
            {
                SEQUENCIA_ENTRADASChanging(value);
                ReportPropertyChanging("SEQUENCIA_ENTRADAS");
                _SEQUENCIA_ENTRADAS = StructuralObject.SetValidValue(value, true, "SEQUENCIA_ENTRADAS");
                ReportPropertyChanged("SEQUENCIA_ENTRADAS");
                SEQUENCIA_ENTRADASChanged();
            }
        }
        private global::System.String _SEQUENCIA_ENTRADAS;
        partial void SEQUENCIA_ENTRADASChanging(global::System.String value);
        partial void SEQUENCIA_ENTRADASChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String SEQUENCIA_CLIENTES
        {
            get
            {
                return _SEQUENCIA_CLIENTES;
            }
            set
            {
                SEQUENCIA_CLIENTESChanging(value);
                ReportPropertyChanging("SEQUENCIA_CLIENTES");
                _SEQUENCIA_CLIENTES = StructuralObject.SetValidValue(value, true, "SEQUENCIA_CLIENTES");
                ReportPropertyChanged("SEQUENCIA_CLIENTES");
                SEQUENCIA_CLIENTESChanged();
            }
        }
        private global::System.String _SEQUENCIA_CLIENTES;
        partial void SEQUENCIA_CLIENTESChanging(global::System.String value);
        partial void SEQUENCIA_CLIENTESChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Boolean NAO_GERA_GIRO
        {
            get
            {
                return _NAO_GERA_GIRO;
            }
            set
            {
                NAO_GERA_GIROChanging(value);
                ReportPropertyChanging("NAO_GERA_GIRO");
                _NAO_GERA_GIRO = StructuralObject.SetValidValue(value, "NAO_GERA_GIRO");
                ReportPropertyChanged("NAO_GERA_GIRO");
                NAO_GERA_GIROChanged();
            }
        }
        private global::System.Boolean _NAO_GERA_GIRO;
        partial void NAO_GERA_GIROChanging(global::System.Boolean value);
        partial void NAO_GERA_GIROChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int16> USA_CPF_RG_OU_CODIGO
        {
            get
            {
                return _USA_CPF_RG_OU_CODIGO;
            }
            set
            {
                USA_CPF_RG_OU_CODIGOChanging(value);
                ReportPropertyChanging("USA_CPF_RG_OU_CODIGO");
                _USA_CPF_RG_OU_CODIGO = StructuralObject.SetValidValue(value, "USA_CPF_RG_OU_CODIGO");
                ReportPropertyChanged("USA_CPF_RG_OU_CODIGO");
                USA_CPF_RG_OU_CODIGOChanged();
            }
        }
        private Nullable<global::System.Int16> _USA_CPF_RG_OU_CODIGO;
        partial void USA_CPF_RG_OU_CODIGOChanging(Nullable<global::System.Int16> value);
        partial void USA_CPF_RG_OU_CODIGOChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> DATA_PARA_TRANSFERENCIA
        {
            get
            {
                return _DATA_PARA_TRANSFERENCIA;
            }
            set
            {
                DATA_PARA_TRANSFERENCIAChanging(value);
                ReportPropertyChanging("DATA_PARA_TRANSFERENCIA");
                _DATA_PARA_TRANSFERENCIA = StructuralObject.SetValidValue(value, "DATA_PARA_TRANSFERENCIA");
                ReportPropertyChanged("DATA_PARA_TRANSFERENCIA");
                DATA_PARA_TRANSFERENCIAChanged();
            }
        }
        private Nullable<global::System.DateTime> _DATA_PARA_TRANSFERENCIA;
        partial void DATA_PARA_TRANSFERENCIAChanging(Nullable<global::System.DateTime> value);
        partial void DATA_PARA_TRANSFERENCIAChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Decimal> PERMANENCIA_TROCO
        {
            get
            {
                return _PERMANENCIA_TROCO;
            }
            set
            {
                PERMANENCIA_TROCOChanging(value);
                ReportPropertyChanging("PERMANENCIA_TROCO");
                _PERMANENCIA_TROCO = StructuralObject.SetValidValue(value, "PERMANENCIA_TROCO");
                ReportPropertyChanged("PERMANENCIA_TROCO");
                PERMANENCIA_TROCOChanged();
            }
        }
        private Nullable<global::System.Decimal> _PERMANENCIA_TROCO;
        partial void PERMANENCIA_TROCOChanging(Nullable<global::System.Decimal> value);
        partial void PERMANENCIA_TROCOChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Boolean MOSTRA_FOTOS
        {
            get
            {
                return _MOSTRA_FOTOS;
            }
            set
            {
                MOSTRA_FOTOSChanging(value);
                ReportPropertyChanging("MOSTRA_FOTOS");
                _MOSTRA_FOTOS = StructuralObject.SetValidValue(value, "MOSTRA_FOTOS");
                ReportPropertyChanged("MOSTRA_FOTOS");
                MOSTRA_FOTOSChanged();
            }
        }
        private global::System.Boolean _MOSTRA_FOTOS;
        partial void MOSTRA_FOTOSChanging(global::System.Boolean value);
        partial void MOSTRA_FOTOSChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Boolean TIRA_FOTO
        {
            get
            {
                return _TIRA_FOTO;
            }
            set
            {
                TIRA_FOTOChanging(value);
                ReportPropertyChanging("TIRA_FOTO");
                _TIRA_FOTO = StructuralObject.SetValidValue(value, "TIRA_FOTO");
                ReportPropertyChanged("TIRA_FOTO");
                TIRA_FOTOChanged();
            }
        }
        private global::System.Boolean _TIRA_FOTO;
        partial void TIRA_FOTOChanging(global::System.Boolean value);
        partial void TIRA_FOTOChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Boolean VALIDA_PRODUTO
        {
            get
            {
                return _VALIDA_PRODUTO;
            }
            set
            {
                VALIDA_PRODUTOChanging(value);
                ReportPropertyChanging("VALIDA_PRODUTO");
                _VALIDA_PRODUTO = StructuralObject.SetValidValue(value, "VALIDA_PRODUTO");
                ReportPropertyChanged("VALIDA_PRODUTO");
                VALIDA_PRODUTOChanged();
            }
        }
        private global::System.Boolean _VALIDA_PRODUTO;
        partial void VALIDA_PRODUTOChanging(global::System.Boolean value);
        partial void VALIDA_PRODUTOChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Boolean ABRE_VENDA_VENDEDOR
        {
            get
            {
                return _ABRE_VENDA_VENDEDOR;
            }
            set
            {
                ABRE_VENDA_VENDEDORChanging(value);
                ReportPropertyChanging("ABRE_VENDA_VENDEDOR");
                _ABRE_VENDA_VENDEDOR = StructuralObject.SetValidValue(value, "ABRE_VENDA_VENDEDOR");
                ReportPropertyChanged("ABRE_VENDA_VENDEDOR");
                ABRE_VENDA_VENDEDORChanged();
            }
        }
        private global::System.Boolean _ABRE_VENDA_VENDEDOR;
        partial void ABRE_VENDA_VENDEDORChanging(global::System.Boolean value);
        partial void ABRE_VENDA_VENDEDORChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Boolean PEDE_SENHA_VEND
        {
            get
            {
                return _PEDE_SENHA_VEND;
            }
            set
            {
                PEDE_SENHA_VENDChanging(value);
                ReportPropertyChanging("PEDE_SENHA_VEND");
                _PEDE_SENHA_VEND = StructuralObject.SetValidValue(value, "PEDE_SENHA_VEND");
                ReportPropertyChanged("PEDE_SENHA_VEND");
                PEDE_SENHA_VENDChanged();
            }
        }
        private global::System.Boolean _PEDE_SENHA_VEND;
        partial void PEDE_SENHA_VENDChanging(global::System.Boolean value);
        partial void PEDE_SENHA_VENDChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Boolean CPF_OBRIGATORIO
        {
            get
            {
                return _CPF_OBRIGATORIO;
            }
            set
            {
                CPF_OBRIGATORIOChanging(value);
                ReportPropertyChanging("CPF_OBRIGATORIO");
                _CPF_OBRIGATORIO = StructuralObject.SetValidValue(value, "CPF_OBRIGATORIO");
                ReportPropertyChanged("CPF_OBRIGATORIO");
                CPF_OBRIGATORIOChanged();
            }
        }
        private global::System.Boolean _CPF_OBRIGATORIO;
        partial void CPF_OBRIGATORIOChanging(global::System.Boolean value);
        partial void CPF_OBRIGATORIOChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Boolean IMPRIME_ITEM_LANCADO
        {
            get
            {
                return _IMPRIME_ITEM_LANCADO;
            }
            set
            {
                IMPRIME_ITEM_LANCADOChanging(value);
                ReportPropertyChanging("IMPRIME_ITEM_LANCADO");
                _IMPRIME_ITEM_LANCADO = StructuralObject.SetValidValue(value, "IMPRIME_ITEM_LANCADO");
                ReportPropertyChanged("IMPRIME_ITEM_LANCADO");
                IMPRIME_ITEM_LANCADOChanged();
            }
        }
        private global::System.Boolean _IMPRIME_ITEM_LANCADO;
        partial void IMPRIME_ITEM_LANCADOChanging(global::System.Boolean value);
        partial void IMPRIME_ITEM_LANCADOChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Boolean ACUMULA_ITEM_VENDA
        {
            get
            {
                return _ACUMULA_ITEM_VENDA;
            }
            set
            {
                ACUMULA_ITEM_VENDAChanging(value);
                ReportPropertyChanging("ACUMULA_ITEM_VENDA");
                _ACUMULA_ITEM_VENDA = StructuralObject.SetValidValue(value, "ACUMULA_ITEM_VENDA");
                ReportPropertyChanged("ACUMULA_ITEM_VENDA");
                ACUMULA_ITEM_VENDAChanged();
            }
        }
        private global::System.Boolean _ACUMULA_ITEM_VENDA;
        partial void ACUMULA_ITEM_VENDAChanging(global::System.Boolean value);
        partial void ACUMULA_ITEM_VENDAChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Boolean SUSP_VENDA
        {
            get
            {
                return _SUSP_VENDA;
            }
            set
            {
                SUSP_VENDAChanging(value);
                ReportPropertyChanging("SUSP_VENDA");
                _SUSP_VENDA = StructuralObject.SetValidValue(value, "SUSP_VENDA");
                ReportPropertyChanged("SUSP_VENDA");
                SUSP_VENDAChanged();
            }
        }
        private global::System.Boolean _SUSP_VENDA;
        partial void SUSP_VENDAChanging(global::System.Boolean value);
        partial void SUSP_VENDAChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Boolean TROCA_VOLTA_VENDA
        {
            get
            {
                return _TROCA_VOLTA_VENDA;
            }
            set
            {
                TROCA_VOLTA_VENDAChanging(value);
                ReportPropertyChanging("TROCA_VOLTA_VENDA");
                _TROCA_VOLTA_VENDA = StructuralObject.SetValidValue(value, "TROCA_VOLTA_VENDA");
                ReportPropertyChanged("TROCA_VOLTA_VENDA");
                TROCA_VOLTA_VENDAChanged();
            }
        }
        private global::System.Boolean _TROCA_VOLTA_VENDA;
        partial void TROCA_VOLTA_VENDAChanging(global::System.Boolean value);
        partial void TROCA_VOLTA_VENDAChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Boolean LISTA_TIPO_PGTO_TICKET
        {
            get
            {
                return _LISTA_TIPO_PGTO_TICKET;
            }
            set
            {
                LISTA_TIPO_PGTO_TICKETChanging(value);
                ReportPropertyChanging("LISTA_TIPO_PGTO_TICKET");
                _LISTA_TIPO_PGTO_TICKET = StructuralObject.SetValidValue(value, "LISTA_TIPO_PGTO_TICKET");
                ReportPropertyChanged("LISTA_TIPO_PGTO_TICKET");
                LISTA_TIPO_PGTO_TICKETChanged();
            }
        }
        private global::System.Boolean _LISTA_TIPO_PGTO_TICKET;
        partial void LISTA_TIPO_PGTO_TICKETChanging(global::System.Boolean value);
        partial void LISTA_TIPO_PGTO_TICKETChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Boolean SENHA_DESCONTO
        {
            get
            {
                return _SENHA_DESCONTO;
            }
            set
            {
                SENHA_DESCONTOChanging(value);
                ReportPropertyChanging("SENHA_DESCONTO");
                _SENHA_DESCONTO = StructuralObject.SetValidValue(value, "SENHA_DESCONTO");
                ReportPropertyChanged("SENHA_DESCONTO");
                SENHA_DESCONTOChanged();
            }
        }
        private global::System.Boolean _SENHA_DESCONTO;
        partial void SENHA_DESCONTOChanging(global::System.Boolean value);
        partial void SENHA_DESCONTOChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Boolean DESC_CENTAVOS
        {
            get
            {
                return _DESC_CENTAVOS;
            }
            set
            {
                DESC_CENTAVOSChanging(value);
                ReportPropertyChanging("DESC_CENTAVOS");
                _DESC_CENTAVOS = StructuralObject.SetValidValue(value, "DESC_CENTAVOS");
                ReportPropertyChanged("DESC_CENTAVOS");
                DESC_CENTAVOSChanged();
            }
        }
        private global::System.Boolean _DESC_CENTAVOS;
        partial void DESC_CENTAVOSChanging(global::System.Boolean value);
        partial void DESC_CENTAVOSChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Boolean FIXA_DESCONTO
        {
            get
            {
                return _FIXA_DESCONTO;
            }
            set
            {
                FIXA_DESCONTOChanging(value);
                ReportPropertyChanging("FIXA_DESCONTO");
                _FIXA_DESCONTO = StructuralObject.SetValidValue(value, "FIXA_DESCONTO");
                ReportPropertyChanged("FIXA_DESCONTO");
                FIXA_DESCONTOChanged();
            }
        }
        private global::System.Boolean _FIXA_DESCONTO;
        partial void FIXA_DESCONTOChanging(global::System.Boolean value);
        partial void FIXA_DESCONTOChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Boolean PARCELAS_MESMO_DIA
        {
            get
            {
                return _PARCELAS_MESMO_DIA;
            }
            set
            {
                PARCELAS_MESMO_DIAChanging(value);
                ReportPropertyChanging("PARCELAS_MESMO_DIA");
                _PARCELAS_MESMO_DIA = StructuralObject.SetValidValue(value, "PARCELAS_MESMO_DIA");
                ReportPropertyChanged("PARCELAS_MESMO_DIA");
                PARCELAS_MESMO_DIAChanged();
            }
        }
        private global::System.Boolean _PARCELAS_MESMO_DIA;
        partial void PARCELAS_MESMO_DIAChanging(global::System.Boolean value);
        partial void PARCELAS_MESMO_DIAChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Boolean ENT_SAI_CBAR
        {
            get
            {
                return _ENT_SAI_CBAR;
            }
            set
            {
                ENT_SAI_CBARChanging(value);
                ReportPropertyChanging("ENT_SAI_CBAR");
                _ENT_SAI_CBAR = StructuralObject.SetValidValue(value, "ENT_SAI_CBAR");
                ReportPropertyChanged("ENT_SAI_CBAR");
                ENT_SAI_CBARChanged();
            }
        }
        private global::System.Boolean _ENT_SAI_CBAR;
        partial void ENT_SAI_CBARChanging(global::System.Boolean value);
        partial void ENT_SAI_CBARChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Boolean OBRIGA_TITULO
        {
            get
            {
                return _OBRIGA_TITULO;
            }
            set
            {
                OBRIGA_TITULOChanging(value);
                ReportPropertyChanging("OBRIGA_TITULO");
                _OBRIGA_TITULO = StructuralObject.SetValidValue(value, "OBRIGA_TITULO");
                ReportPropertyChanged("OBRIGA_TITULO");
                OBRIGA_TITULOChanged();
            }
        }
        private global::System.Boolean _OBRIGA_TITULO;
        partial void OBRIGA_TITULOChanging(global::System.Boolean value);
        partial void OBRIGA_TITULOChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Boolean RODIZIO_FOTOS
        {
            get
            {
                return _RODIZIO_FOTOS;
            }
            set
            {
                RODIZIO_FOTOSChanging(value);
                ReportPropertyChanging("RODIZIO_FOTOS");
                _RODIZIO_FOTOS = StructuralObject.SetValidValue(value, "RODIZIO_FOTOS");
                ReportPropertyChanged("RODIZIO_FOTOS");
                RODIZIO_FOTOSChanged();
            }
        }
        private global::System.Boolean _RODIZIO_FOTOS;
        partial void RODIZIO_FOTOSChanging(global::System.Boolean value);
        partial void RODIZIO_FOTOSChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Boolean DATAS_RESUMOS
        {
            get
            {
                return _DATAS_RESUMOS;
            }
            set
            {
                DATAS_RESUMOSChanging(value);
                ReportPropertyChanging("DATAS_RESUMOS");
                _DATAS_RESUMOS = StructuralObject.SetValidValue(value, "DATAS_RESUMOS");
                ReportPropertyChanged("DATAS_RESUMOS");
                DATAS_RESUMOSChanged();
            }
        }
        private global::System.Boolean _DATAS_RESUMOS;
        partial void DATAS_RESUMOSChanging(global::System.Boolean value);
        partial void DATAS_RESUMOSChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Boolean DATAS_VENDEDORES
        {
            get
            {
                return _DATAS_VENDEDORES;
            }
            set
            {
                DATAS_VENDEDORESChanging(value);
                ReportPropertyChanging("DATAS_VENDEDORES");
                _DATAS_VENDEDORES = StructuralObject.SetValidValue(value, "DATAS_VENDEDORES");
                ReportPropertyChanged("DATAS_VENDEDORES");
                DATAS_VENDEDORESChanged();
            }
        }
        private global::System.Boolean _DATAS_VENDEDORES;
        partial void DATAS_VENDEDORESChanging(global::System.Boolean value);
        partial void DATAS_VENDEDORESChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Boolean DESTACA_TROCA
        {
            get
            {
                return _DESTACA_TROCA;
            }
            set
            {
                DESTACA_TROCAChanging(value);
                ReportPropertyChanging("DESTACA_TROCA");
                _DESTACA_TROCA = StructuralObject.SetValidValue(value, "DESTACA_TROCA");
                ReportPropertyChanged("DESTACA_TROCA");
                DESTACA_TROCAChanged();
            }
        }
        private global::System.Boolean _DESTACA_TROCA;
        partial void DESTACA_TROCAChanging(global::System.Boolean value);
        partial void DESTACA_TROCAChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Boolean DESCONTA_TROCA
        {
            get
            {
                return _DESCONTA_TROCA;
            }
            set
            {
                DESCONTA_TROCAChanging(value);
                ReportPropertyChanging("DESCONTA_TROCA");
                _DESCONTA_TROCA = StructuralObject.SetValidValue(value, "DESCONTA_TROCA");
                ReportPropertyChanged("DESCONTA_TROCA");
                DESCONTA_TROCAChanged();
            }
        }
        private global::System.Boolean _DESCONTA_TROCA;
        partial void DESCONTA_TROCAChanging(global::System.Boolean value);
        partial void DESCONTA_TROCAChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> MOSTRA_TICKET
        {
            get
            {
                return _MOSTRA_TICKET;
            }
            set
            {
                MOSTRA_TICKETChanging(value);
                ReportPropertyChanging("MOSTRA_TICKET");
                _MOSTRA_TICKET = StructuralObject.SetValidValue(value, "MOSTRA_TICKET");
                ReportPropertyChanged("MOSTRA_TICKET");
                MOSTRA_TICKETChanged();
            }
        }
        private Nullable<global::System.Int32> _MOSTRA_TICKET;
        partial void MOSTRA_TICKETChanging(Nullable<global::System.Int32> value);
        partial void MOSTRA_TICKETChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String SEQUENCIA_TICKET
        {
            get
            {
                return _SEQUENCIA_TICKET;
            }
            set
            {
                SEQUENCIA_TICKETChanging(value);
                ReportPropertyChanging("SEQUENCIA_TICKET");
                _SEQUENCIA_TICKET = StructuralObject.SetValidValue(value, true, "SEQUENCIA_TICKET");
                ReportPropertyChanged("SEQUENCIA_TICKET");
                SEQUENCIA_TICKETChanged();
            }
        }
        private global::System.String _SEQUENCIA_TICKET;
        partial void SEQUENCIA_TICKETChanging(global::System.String value);
        partial void SEQUENCIA_TICKETChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> PERG_IMP_ROMANEIOS
        {
            get
            {
                return _PERG_IMP_ROMANEIOS;
            }
            set
            {
                PERG_IMP_ROMANEIOSChanging(value);
                ReportPropertyChanging("PERG_IMP_ROMANEIOS");
                _PERG_IMP_ROMANEIOS = StructuralObject.SetValidValue(value, "PERG_IMP_ROMANEIOS");
                ReportPropertyChanged("PERG_IMP_ROMANEIOS");
                PERG_IMP_ROMANEIOSChanged();
            }
        }
        private Nullable<global::System.Int32> _PERG_IMP_ROMANEIOS;
        partial void PERG_IMP_ROMANEIOSChanging(Nullable<global::System.Int32> value);
        partial void PERG_IMP_ROMANEIOSChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> MOSTRA_NO_TICKET
        {
            get
            {
                return _MOSTRA_NO_TICKET;
            }
            set
            {
                MOSTRA_NO_TICKETChanging(value);
                ReportPropertyChanging("MOSTRA_NO_TICKET");
                _MOSTRA_NO_TICKET = StructuralObject.SetValidValue(value, "MOSTRA_NO_TICKET");
                ReportPropertyChanged("MOSTRA_NO_TICKET");
                MOSTRA_NO_TICKETChanged();
            }
        }
        private Nullable<global::System.Int32> _MOSTRA_NO_TICKET;
        partial void MOSTRA_NO_TICKETChanging(Nullable<global::System.Int32> value);
        partial void MOSTRA_NO_TICKETChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> IMPRIME_TICKETS_SUSPENSOS
        {
            get
            {
                return _IMPRIME_TICKETS_SUSPENSOS;
            }
            set
            {
                IMPRIME_TICKETS_SUSPENSOSChanging(value);
                ReportPropertyChanging("IMPRIME_TICKETS_SUSPENSOS");
                _IMPRIME_TICKETS_SUSPENSOS = StructuralObject.SetValidValue(value, "IMPRIME_TICKETS_SUSPENSOS");
                ReportPropertyChanged("IMPRIME_TICKETS_SUSPENSOS");
                IMPRIME_TICKETS_SUSPENSOSChanged();
            }
        }
        private Nullable<global::System.Int32> _IMPRIME_TICKETS_SUSPENSOS;
        partial void IMPRIME_TICKETS_SUSPENSOSChanging(Nullable<global::System.Int32> value);
        partial void IMPRIME_TICKETS_SUSPENSOSChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> PERG_IMP_TICKETS
        {
            get
            {
                return _PERG_IMP_TICKETS;
            }
            set
            {
                PERG_IMP_TICKETSChanging(value);
                ReportPropertyChanging("PERG_IMP_TICKETS");
                _PERG_IMP_TICKETS = StructuralObject.SetValidValue(value, "PERG_IMP_TICKETS");
                ReportPropertyChanged("PERG_IMP_TICKETS");
                PERG_IMP_TICKETSChanged();
            }
        }
        private Nullable<global::System.Int32> _PERG_IMP_TICKETS;
        partial void PERG_IMP_TICKETSChanging(Nullable<global::System.Int32> value);
        partial void PERG_IMP_TICKETSChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String MASCARA_CODIGO
        {
            get
            {
                return _MASCARA_CODIGO;
            }
            set
            {
                MASCARA_CODIGOChanging(value);
                ReportPropertyChanging("MASCARA_CODIGO");
                _MASCARA_CODIGO = StructuralObject.SetValidValue(value, true, "MASCARA_CODIGO");
                ReportPropertyChanged("MASCARA_CODIGO");
                MASCARA_CODIGOChanged();
            }
        }
        private global::System.String _MASCARA_CODIGO;
        partial void MASCARA_CODIGOChanging(global::System.String value);
        partial void MASCARA_CODIGOChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Boolean JANELA_TROCO
        {
            get
            {
                return _JANELA_TROCO;
            }
            set
            {
                JANELA_TROCOChanging(value);
                ReportPropertyChanging("JANELA_TROCO");
                _JANELA_TROCO = StructuralObject.SetValidValue(value, "JANELA_TROCO");
                ReportPropertyChanged("JANELA_TROCO");
                JANELA_TROCOChanged();
            }
        }
        private global::System.Boolean _JANELA_TROCO;
        partial void JANELA_TROCOChanging(global::System.Boolean value);
        partial void JANELA_TROCOChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> PREVISAO_RETORNO
        {
            get
            {
                return _PREVISAO_RETORNO;
            }
            set
            {
                PREVISAO_RETORNOChanging(value);
                ReportPropertyChanging("PREVISAO_RETORNO");
                _PREVISAO_RETORNO = StructuralObject.SetValidValue(value, "PREVISAO_RETORNO");
                ReportPropertyChanged("PREVISAO_RETORNO");
                PREVISAO_RETORNOChanged();
            }
        }
        private Nullable<global::System.Int32> _PREVISAO_RETORNO;
        partial void PREVISAO_RETORNOChanging(Nullable<global::System.Int32> value);
        partial void PREVISAO_RETORNOChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Boolean ALTERA_NA_LOJA
        {
            get
            {
                return _ALTERA_NA_LOJA;
            }
            set
            {
                ALTERA_NA_LOJAChanging(value);
                ReportPropertyChanging("ALTERA_NA_LOJA");
                _ALTERA_NA_LOJA = StructuralObject.SetValidValue(value, "ALTERA_NA_LOJA");
                ReportPropertyChanged("ALTERA_NA_LOJA");
                ALTERA_NA_LOJAChanged();
            }
        }
        private global::System.Boolean _ALTERA_NA_LOJA;
        partial void ALTERA_NA_LOJAChanging(global::System.Boolean value);
        partial void ALTERA_NA_LOJAChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Boolean PARAMETRO_POR_LOJA
        {
            get
            {
                return _PARAMETRO_POR_LOJA;
            }
            set
            {
                PARAMETRO_POR_LOJAChanging(value);
                ReportPropertyChanging("PARAMETRO_POR_LOJA");
                _PARAMETRO_POR_LOJA = StructuralObject.SetValidValue(value, "PARAMETRO_POR_LOJA");
                ReportPropertyChanged("PARAMETRO_POR_LOJA");
                PARAMETRO_POR_LOJAChanged();
            }
        }
        private global::System.Boolean _PARAMETRO_POR_LOJA;
        partial void PARAMETRO_POR_LOJAChanging(global::System.Boolean value);
        partial void PARAMETRO_POR_LOJAChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String NOME_GERENTE_LOJA
        {
            get
            {
                return _NOME_GERENTE_LOJA;
            }
            set
            {
                NOME_GERENTE_LOJAChanging(value);
                ReportPropertyChanging("NOME_GERENTE_LOJA");
                _NOME_GERENTE_LOJA = StructuralObject.SetValidValue(value, true, "NOME_GERENTE_LOJA");
                ReportPropertyChanged("NOME_GERENTE_LOJA");
                NOME_GERENTE_LOJAChanged();
            }
        }
        private global::System.String _NOME_GERENTE_LOJA;
        partial void NOME_GERENTE_LOJAChanging(global::System.String value);
        partial void NOME_GERENTE_LOJAChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String COD_GERENTE_LOJA
        {
            get
            {
                return _COD_GERENTE_LOJA;
            }
            set
            {
                COD_GERENTE_LOJAChanging(value);
                ReportPropertyChanging("COD_GERENTE_LOJA");
                _COD_GERENTE_LOJA = StructuralObject.SetValidValue(value, true, "COD_GERENTE_LOJA");
                ReportPropertyChanged("COD_GERENTE_LOJA");
                COD_GERENTE_LOJAChanged();
            }
        }
        private global::System.String _COD_GERENTE_LOJA;
        partial void COD_GERENTE_LOJAChanging(global::System.String value);
        partial void COD_GERENTE_LOJAChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String COD_GERENTE_PERIODO
        {
            get
            {
                return _COD_GERENTE_PERIODO;
            }
            set
            {
                COD_GERENTE_PERIODOChanging(value);
                ReportPropertyChanging("COD_GERENTE_PERIODO");
                _COD_GERENTE_PERIODO = StructuralObject.SetValidValue(value, true, "COD_GERENTE_PERIODO");
                ReportPropertyChanged("COD_GERENTE_PERIODO");
                COD_GERENTE_PERIODOChanged();
            }
        }
        private global::System.String _COD_GERENTE_PERIODO;
        partial void COD_GERENTE_PERIODOChanging(global::System.String value);
        partial void COD_GERENTE_PERIODOChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String NOME_GERENTE_PERIODO
        {
            get
            {
                return _NOME_GERENTE_PERIODO;
            }
            set
            {
                NOME_GERENTE_PERIODOChanging(value);
                ReportPropertyChanging("NOME_GERENTE_PERIODO");
                _NOME_GERENTE_PERIODO = StructuralObject.SetValidValue(value, true, "NOME_GERENTE_PERIODO");
                ReportPropertyChanged("NOME_GERENTE_PERIODO");
                NOME_GERENTE_PERIODOChanged();
            }
        }
        private global::System.String _NOME_GERENTE_PERIODO;
        partial void NOME_GERENTE_PERIODOChanging(global::System.String value);
        partial void NOME_GERENTE_PERIODOChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Boolean OCULTAR_FAIXA_PGTO
        {
            get
            {
                return _OCULTAR_FAIXA_PGTO;
            }
            set
            {
                OCULTAR_FAIXA_PGTOChanging(value);
                ReportPropertyChanging("OCULTAR_FAIXA_PGTO");
                _OCULTAR_FAIXA_PGTO = StructuralObject.SetValidValue(value, "OCULTAR_FAIXA_PGTO");
                ReportPropertyChanged("OCULTAR_FAIXA_PGTO");
                OCULTAR_FAIXA_PGTOChanged();
            }
        }
        private global::System.Boolean _OCULTAR_FAIXA_PGTO;
        partial void OCULTAR_FAIXA_PGTOChanging(global::System.Boolean value);
        partial void OCULTAR_FAIXA_PGTOChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String SENHA_TECNICA
        {
            get
            {
                return _SENHA_TECNICA;
            }
            set
            {
                SENHA_TECNICAChanging(value);
                ReportPropertyChanging("SENHA_TECNICA");
                _SENHA_TECNICA = StructuralObject.SetValidValue(value, true, "SENHA_TECNICA");
                ReportPropertyChanged("SENHA_TECNICA");
                SENHA_TECNICAChanged();
            }
        }
        private global::System.String _SENHA_TECNICA;
        partial void SENHA_TECNICAChanging(global::System.String value);
        partial void SENHA_TECNICAChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Boolean CONTROLA_BAIXAS
        {
            get
            {
                return _CONTROLA_BAIXAS;
            }
            set
            {
                CONTROLA_BAIXASChanging(value);
                ReportPropertyChanging("CONTROLA_BAIXAS");
                _CONTROLA_BAIXAS = StructuralObject.SetValidValue(value, "CONTROLA_BAIXAS");
                ReportPropertyChanged("CONTROLA_BAIXAS");
                CONTROLA_BAIXASChanged();
            }
        }
        private global::System.Boolean _CONTROLA_BAIXAS;
        partial void CONTROLA_BAIXASChanging(global::System.Boolean value);
        partial void CONTROLA_BAIXASChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Byte[] TIMESTAMP
        {
            get
            {
                return StructuralObject.GetValidValue(_TIMESTAMP);
            }
            set
            {
                TIMESTAMPChanging(value);
                ReportPropertyChanging("TIMESTAMP");
                _TIMESTAMP = StructuralObject.SetValidValue(value, true, "TIMESTAMP");
                ReportPropertyChanged("TIMESTAMP");
                TIMESTAMPChanged();
            }
        }
        private global::System.Byte[] _TIMESTAMP;
        partial void TIMESTAMPChanging(global::System.Byte[] value);
        partial void TIMESTAMPChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int16> USA_TICKET
        {
            get
            {
                return _USA_TICKET;
            }
            set
            {
                USA_TICKETChanging(value);
                ReportPropertyChanging("USA_TICKET");
                _USA_TICKET = StructuralObject.SetValidValue(value, "USA_TICKET");
                ReportPropertyChanged("USA_TICKET");
                USA_TICKETChanged();
            }
        }
        private Nullable<global::System.Int16> _USA_TICKET;
        partial void USA_TICKETChanging(Nullable<global::System.Int16> value);
        partial void USA_TICKETChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int16> SALDO_INICIAL
        {
            get
            {
                return _SALDO_INICIAL;
            }
            set
            {
                SALDO_INICIALChanging(value);
                ReportPropertyChanging("SALDO_INICIAL");
                _SALDO_INICIAL = StructuralObject.SetValidValue(value, "SALDO_INICIAL");
                ReportPropertyChanged("SALDO_INICIAL");
                SALDO_INICIALChanged();
            }
        }
        private Nullable<global::System.Int16> _SALDO_INICIAL;
        partial void SALDO_INICIALChanging(Nullable<global::System.Int16> value);
        partial void SALDO_INICIALChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int16> ACEITA_MAIS_PERIODOS
        {
            get
            {
                return _ACEITA_MAIS_PERIODOS;
            }
            set
            {
                ACEITA_MAIS_PERIODOSChanging(value);
                ReportPropertyChanging("ACEITA_MAIS_PERIODOS");
                _ACEITA_MAIS_PERIODOS = StructuralObject.SetValidValue(value, "ACEITA_MAIS_PERIODOS");
                ReportPropertyChanged("ACEITA_MAIS_PERIODOS");
                ACEITA_MAIS_PERIODOSChanged();
            }
        }
        private Nullable<global::System.Int16> _ACEITA_MAIS_PERIODOS;
        partial void ACEITA_MAIS_PERIODOSChanging(Nullable<global::System.Int16> value);
        partial void ACEITA_MAIS_PERIODOSChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int16> IMP_NOTA_CUPOM
        {
            get
            {
                return _IMP_NOTA_CUPOM;
            }
            set
            {
                IMP_NOTA_CUPOMChanging(value);
                ReportPropertyChanging("IMP_NOTA_CUPOM");
                _IMP_NOTA_CUPOM = StructuralObject.SetValidValue(value, "IMP_NOTA_CUPOM");
                ReportPropertyChanged("IMP_NOTA_CUPOM");
                IMP_NOTA_CUPOMChanged();
            }
        }
        private Nullable<global::System.Int16> _IMP_NOTA_CUPOM;
        partial void IMP_NOTA_CUPOMChanging(Nullable<global::System.Int16> value);
        partial void IMP_NOTA_CUPOMChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int16> PERG_PERMITE_EST
        {
            get
            {
                return _PERG_PERMITE_EST;
            }
            set
            {
                PERG_PERMITE_ESTChanging(value);
                ReportPropertyChanging("PERG_PERMITE_EST");
                _PERG_PERMITE_EST = StructuralObject.SetValidValue(value, "PERG_PERMITE_EST");
                ReportPropertyChanged("PERG_PERMITE_EST");
                PERG_PERMITE_ESTChanged();
            }
        }
        private Nullable<global::System.Int16> _PERG_PERMITE_EST;
        partial void PERG_PERMITE_ESTChanging(Nullable<global::System.Int16> value);
        partial void PERG_PERMITE_ESTChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int16> DESC_CENTAVOS_VEND
        {
            get
            {
                return _DESC_CENTAVOS_VEND;
            }
            set
            {
                DESC_CENTAVOS_VENDChanging(value);
                ReportPropertyChanging("DESC_CENTAVOS_VEND");
                _DESC_CENTAVOS_VEND = StructuralObject.SetValidValue(value, "DESC_CENTAVOS_VEND");
                ReportPropertyChanged("DESC_CENTAVOS_VEND");
                DESC_CENTAVOS_VENDChanged();
            }
        }
        private Nullable<global::System.Int16> _DESC_CENTAVOS_VEND;
        partial void DESC_CENTAVOS_VENDChanging(Nullable<global::System.Int16> value);
        partial void DESC_CENTAVOS_VENDChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int16> MOSTRA_EST
        {
            get
            {
                return _MOSTRA_EST;
            }
            set
            {
                MOSTRA_ESTChanging(value);
                ReportPropertyChanging("MOSTRA_EST");
                _MOSTRA_EST = StructuralObject.SetValidValue(value, "MOSTRA_EST");
                ReportPropertyChanged("MOSTRA_EST");
                MOSTRA_ESTChanged();
            }
        }
        private Nullable<global::System.Int16> _MOSTRA_EST;
        partial void MOSTRA_ESTChanging(Nullable<global::System.Int16> value);
        partial void MOSTRA_ESTChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int16> ENT_NUMTICKET
        {
            get
            {
                return _ENT_NUMTICKET;
            }
            set
            {
                ENT_NUMTICKETChanging(value);
                ReportPropertyChanging("ENT_NUMTICKET");
                _ENT_NUMTICKET = StructuralObject.SetValidValue(value, "ENT_NUMTICKET");
                ReportPropertyChanged("ENT_NUMTICKET");
                ENT_NUMTICKETChanged();
            }
        }
        private Nullable<global::System.Int16> _ENT_NUMTICKET;
        partial void ENT_NUMTICKETChanging(Nullable<global::System.Int16> value);
        partial void ENT_NUMTICKETChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String SENHA_VENDA
        {
            get
            {
                return _SENHA_VENDA;
            }
            set
            {
                SENHA_VENDAChanging(value);
                ReportPropertyChanging("SENHA_VENDA");
                _SENHA_VENDA = StructuralObject.SetValidValue(value, true, "SENHA_VENDA");
                ReportPropertyChanged("SENHA_VENDA");
                SENHA_VENDAChanged();
            }
        }
        private global::System.String _SENHA_VENDA;
        partial void SENHA_VENDAChanging(global::System.String value);
        partial void SENHA_VENDAChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String COMANDO_EXCLUSAO
        {
            get
            {
                return _COMANDO_EXCLUSAO;
            }
            set
            {
                COMANDO_EXCLUSAOChanging(value);
                ReportPropertyChanging("COMANDO_EXCLUSAO");
                _COMANDO_EXCLUSAO = StructuralObject.SetValidValue(value, true, "COMANDO_EXCLUSAO");
                ReportPropertyChanged("COMANDO_EXCLUSAO");
                COMANDO_EXCLUSAOChanged();
            }
        }
        private global::System.String _COMANDO_EXCLUSAO;
        partial void COMANDO_EXCLUSAOChanging(global::System.String value);
        partial void COMANDO_EXCLUSAOChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int16> MOVIMENTA_CAIXA_FECHADO
        {
            get
            {
                return _MOVIMENTA_CAIXA_FECHADO;
            }
            set
            {
                MOVIMENTA_CAIXA_FECHADOChanging(value);
                ReportPropertyChanging("MOVIMENTA_CAIXA_FECHADO");
                _MOVIMENTA_CAIXA_FECHADO = StructuralObject.SetValidValue(value, "MOVIMENTA_CAIXA_FECHADO");
                ReportPropertyChanged("MOVIMENTA_CAIXA_FECHADO");
                MOVIMENTA_CAIXA_FECHADOChanged();
            }
        }
        private Nullable<global::System.Int16> _MOVIMENTA_CAIXA_FECHADO;
        partial void MOVIMENTA_CAIXA_FECHADOChanging(Nullable<global::System.Int16> value);
        partial void MOVIMENTA_CAIXA_FECHADOChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Decimal> DESC_PGTO_AVISTA
        {
            get
            {
                return _DESC_PGTO_AVISTA;
            }
            set
            {
                DESC_PGTO_AVISTAChanging(value);
                ReportPropertyChanging("DESC_PGTO_AVISTA");
                _DESC_PGTO_AVISTA = StructuralObject.SetValidValue(value, "DESC_PGTO_AVISTA");
                ReportPropertyChanged("DESC_PGTO_AVISTA");
                DESC_PGTO_AVISTAChanged();
            }
        }
        private Nullable<global::System.Decimal> _DESC_PGTO_AVISTA;
        partial void DESC_PGTO_AVISTAChanging(Nullable<global::System.Decimal> value);
        partial void DESC_PGTO_AVISTAChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int16> LANCA_ACRES
        {
            get
            {
                return _LANCA_ACRES;
            }
            set
            {
                LANCA_ACRESChanging(value);
                ReportPropertyChanging("LANCA_ACRES");
                _LANCA_ACRES = StructuralObject.SetValidValue(value, "LANCA_ACRES");
                ReportPropertyChanged("LANCA_ACRES");
                LANCA_ACRESChanged();
            }
        }
        private Nullable<global::System.Int16> _LANCA_ACRES;
        partial void LANCA_ACRESChanging(Nullable<global::System.Int16> value);
        partial void LANCA_ACRESChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int16> TICKET_AGRUPADO
        {
            get
            {
                return _TICKET_AGRUPADO;
            }
            set
            {
                TICKET_AGRUPADOChanging(value);
                ReportPropertyChanging("TICKET_AGRUPADO");
                _TICKET_AGRUPADO = StructuralObject.SetValidValue(value, "TICKET_AGRUPADO");
                ReportPropertyChanged("TICKET_AGRUPADO");
                TICKET_AGRUPADOChanged();
            }
        }
        private Nullable<global::System.Int16> _TICKET_AGRUPADO;
        partial void TICKET_AGRUPADOChanging(Nullable<global::System.Int16> value);
        partial void TICKET_AGRUPADOChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int16> VALIDA_CHEQUE
        {
            get
            {
                return _VALIDA_CHEQUE;
            }
            set
            {
                VALIDA_CHEQUEChanging(value);
                ReportPropertyChanging("VALIDA_CHEQUE");
                _VALIDA_CHEQUE = StructuralObject.SetValidValue(value, "VALIDA_CHEQUE");
                ReportPropertyChanged("VALIDA_CHEQUE");
                VALIDA_CHEQUEChanged();
            }
        }
        private Nullable<global::System.Int16> _VALIDA_CHEQUE;
        partial void VALIDA_CHEQUEChanging(Nullable<global::System.Int16> value);
        partial void VALIDA_CHEQUEChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> PERG_FUNCIONARIO
        {
            get
            {
                return _PERG_FUNCIONARIO;
            }
            set
            {
                PERG_FUNCIONARIOChanging(value);
                ReportPropertyChanging("PERG_FUNCIONARIO");
                _PERG_FUNCIONARIO = StructuralObject.SetValidValue(value, "PERG_FUNCIONARIO");
                ReportPropertyChanged("PERG_FUNCIONARIO");
                PERG_FUNCIONARIOChanged();
            }
        }
        private Nullable<global::System.Int32> _PERG_FUNCIONARIO;
        partial void PERG_FUNCIONARIOChanging(Nullable<global::System.Int32> value);
        partial void PERG_FUNCIONARIOChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int16> PERMITE_ENT_FORNEC
        {
            get
            {
                return _PERMITE_ENT_FORNEC;
            }
            set
            {
                PERMITE_ENT_FORNECChanging(value);
                ReportPropertyChanging("PERMITE_ENT_FORNEC");
                _PERMITE_ENT_FORNEC = StructuralObject.SetValidValue(value, "PERMITE_ENT_FORNEC");
                ReportPropertyChanged("PERMITE_ENT_FORNEC");
                PERMITE_ENT_FORNECChanged();
            }
        }
        private Nullable<global::System.Int16> _PERMITE_ENT_FORNEC;
        partial void PERMITE_ENT_FORNECChanging(Nullable<global::System.Int16> value);
        partial void PERMITE_ENT_FORNECChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> FUNC_POR_FORA
        {
            get
            {
                return _FUNC_POR_FORA;
            }
            set
            {
                FUNC_POR_FORAChanging(value);
                ReportPropertyChanging("FUNC_POR_FORA");
                _FUNC_POR_FORA = StructuralObject.SetValidValue(value, "FUNC_POR_FORA");
                ReportPropertyChanged("FUNC_POR_FORA");
                FUNC_POR_FORAChanged();
            }
        }
        private Nullable<global::System.Int32> _FUNC_POR_FORA;
        partial void FUNC_POR_FORAChanging(Nullable<global::System.Int32> value);
        partial void FUNC_POR_FORAChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Decimal> LIMITE_PGTO_CHQ
        {
            get
            {
                return _LIMITE_PGTO_CHQ;
            }
            set
            {
                LIMITE_PGTO_CHQChanging(value);
                ReportPropertyChanging("LIMITE_PGTO_CHQ");
                _LIMITE_PGTO_CHQ = StructuralObject.SetValidValue(value, "LIMITE_PGTO_CHQ");
                ReportPropertyChanged("LIMITE_PGTO_CHQ");
                LIMITE_PGTO_CHQChanged();
            }
        }
        private Nullable<global::System.Decimal> _LIMITE_PGTO_CHQ;
        partial void LIMITE_PGTO_CHQChanging(Nullable<global::System.Decimal> value);
        partial void LIMITE_PGTO_CHQChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> LANCAMENTO_PADRAO
        {
            get
            {
                return _LANCAMENTO_PADRAO;
            }
            set
            {
                LANCAMENTO_PADRAOChanging(value);
                ReportPropertyChanging("LANCAMENTO_PADRAO");
                _LANCAMENTO_PADRAO = StructuralObject.SetValidValue(value, "LANCAMENTO_PADRAO");
                ReportPropertyChanged("LANCAMENTO_PADRAO");
                LANCAMENTO_PADRAOChanged();
            }
        }
        private Nullable<global::System.Int32> _LANCAMENTO_PADRAO;
        partial void LANCAMENTO_PADRAOChanging(Nullable<global::System.Int32> value);
        partial void LANCAMENTO_PADRAOChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Byte> PERMITE_FUNC
        {
            get
            {
                return _PERMITE_FUNC;
            }
            set
            {
                PERMITE_FUNCChanging(value);
                ReportPropertyChanging("PERMITE_FUNC");
                _PERMITE_FUNC = StructuralObject.SetValidValue(value, "PERMITE_FUNC");
                ReportPropertyChanged("PERMITE_FUNC");
                PERMITE_FUNCChanged();
            }
        }
        private Nullable<global::System.Byte> _PERMITE_FUNC;
        partial void PERMITE_FUNCChanging(Nullable<global::System.Byte> value);
        partial void PERMITE_FUNCChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Byte> NAO_IMP_PROD_TRANSITO
        {
            get
            {
                return _NAO_IMP_PROD_TRANSITO;
            }
            set
            {
                NAO_IMP_PROD_TRANSITOChanging(value);
                ReportPropertyChanging("NAO_IMP_PROD_TRANSITO");
                _NAO_IMP_PROD_TRANSITO = StructuralObject.SetValidValue(value, "NAO_IMP_PROD_TRANSITO");
                ReportPropertyChanged("NAO_IMP_PROD_TRANSITO");
                NAO_IMP_PROD_TRANSITOChanged();
            }
        }
        private Nullable<global::System.Byte> _NAO_IMP_PROD_TRANSITO;
        partial void NAO_IMP_PROD_TRANSITOChanging(Nullable<global::System.Byte> value);
        partial void NAO_IMP_PROD_TRANSITOChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Byte> ENTRADA_TRANSITO
        {
            get
            {
                return _ENTRADA_TRANSITO;
            }
            set
            {
                ENTRADA_TRANSITOChanging(value);
                ReportPropertyChanging("ENTRADA_TRANSITO");
                _ENTRADA_TRANSITO = StructuralObject.SetValidValue(value, "ENTRADA_TRANSITO");
                ReportPropertyChanged("ENTRADA_TRANSITO");
                ENTRADA_TRANSITOChanged();
            }
        }
        private Nullable<global::System.Byte> _ENTRADA_TRANSITO;
        partial void ENTRADA_TRANSITOChanging(Nullable<global::System.Byte> value);
        partial void ENTRADA_TRANSITOChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Byte> SUGERE_ADM
        {
            get
            {
                return _SUGERE_ADM;
            }
            set
            {
                SUGERE_ADMChanging(value);
                ReportPropertyChanging("SUGERE_ADM");
                _SUGERE_ADM = StructuralObject.SetValidValue(value, "SUGERE_ADM");
                ReportPropertyChanged("SUGERE_ADM");
                SUGERE_ADMChanged();
            }
        }
        private Nullable<global::System.Byte> _SUGERE_ADM;
        partial void SUGERE_ADMChanging(Nullable<global::System.Byte> value);
        partial void SUGERE_ADMChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Byte> SUGERE_ADM_DESABILITA
        {
            get
            {
                return _SUGERE_ADM_DESABILITA;
            }
            set
            {
                SUGERE_ADM_DESABILITAChanging(value);
                ReportPropertyChanging("SUGERE_ADM_DESABILITA");
                _SUGERE_ADM_DESABILITA = StructuralObject.SetValidValue(value, "SUGERE_ADM_DESABILITA");
                ReportPropertyChanged("SUGERE_ADM_DESABILITA");
                SUGERE_ADM_DESABILITAChanged();
            }
        }
        private Nullable<global::System.Byte> _SUGERE_ADM_DESABILITA;
        partial void SUGERE_ADM_DESABILITAChanging(Nullable<global::System.Byte> value);
        partial void SUGERE_ADM_DESABILITAChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Decimal> ALIQUOTA_IMP_FISCAL
        {
            get
            {
                return _ALIQUOTA_IMP_FISCAL;
            }
            set
            {
                ALIQUOTA_IMP_FISCALChanging(value);
                ReportPropertyChanging("ALIQUOTA_IMP_FISCAL");
                _ALIQUOTA_IMP_FISCAL = StructuralObject.SetValidValue(value, "ALIQUOTA_IMP_FISCAL");
                ReportPropertyChanged("ALIQUOTA_IMP_FISCAL");
                ALIQUOTA_IMP_FISCALChanged();
            }
        }
        private Nullable<global::System.Decimal> _ALIQUOTA_IMP_FISCAL;
        partial void ALIQUOTA_IMP_FISCALChanging(Nullable<global::System.Decimal> value);
        partial void ALIQUOTA_IMP_FISCALChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Boolean HAB_DESC_TROCA
        {
            get
            {
                return _HAB_DESC_TROCA;
            }
            set
            {
                HAB_DESC_TROCAChanging(value);
                ReportPropertyChanging("HAB_DESC_TROCA");
                _HAB_DESC_TROCA = StructuralObject.SetValidValue(value, "HAB_DESC_TROCA");
                ReportPropertyChanged("HAB_DESC_TROCA");
                HAB_DESC_TROCAChanged();
            }
        }
        private global::System.Boolean _HAB_DESC_TROCA;
        partial void HAB_DESC_TROCAChanging(global::System.Boolean value);
        partial void HAB_DESC_TROCAChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Boolean JOGA_PARA_SEGUNDA
        {
            get
            {
                return _JOGA_PARA_SEGUNDA;
            }
            set
            {
                JOGA_PARA_SEGUNDAChanging(value);
                ReportPropertyChanging("JOGA_PARA_SEGUNDA");
                _JOGA_PARA_SEGUNDA = StructuralObject.SetValidValue(value, "JOGA_PARA_SEGUNDA");
                ReportPropertyChanged("JOGA_PARA_SEGUNDA");
                JOGA_PARA_SEGUNDAChanged();
            }
        }
        private global::System.Boolean _JOGA_PARA_SEGUNDA;
        partial void JOGA_PARA_SEGUNDAChanging(global::System.Boolean value);
        partial void JOGA_PARA_SEGUNDAChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Boolean AUTOMATICA
        {
            get
            {
                return _AUTOMATICA;
            }
            set
            {
                AUTOMATICAChanging(value);
                ReportPropertyChanging("AUTOMATICA");
                _AUTOMATICA = StructuralObject.SetValidValue(value, "AUTOMATICA");
                ReportPropertyChanged("AUTOMATICA");
                AUTOMATICAChanged();
            }
        }
        private global::System.Boolean _AUTOMATICA;
        partial void AUTOMATICAChanging(global::System.Boolean value);
        partial void AUTOMATICAChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> LANCAMENTO_PADRAO_IMPOSTOS
        {
            get
            {
                return _LANCAMENTO_PADRAO_IMPOSTOS;
            }
            set
            {
                LANCAMENTO_PADRAO_IMPOSTOSChanging(value);
                ReportPropertyChanging("LANCAMENTO_PADRAO_IMPOSTOS");
                _LANCAMENTO_PADRAO_IMPOSTOS = StructuralObject.SetValidValue(value, "LANCAMENTO_PADRAO_IMPOSTOS");
                ReportPropertyChanged("LANCAMENTO_PADRAO_IMPOSTOS");
                LANCAMENTO_PADRAO_IMPOSTOSChanged();
            }
        }
        private Nullable<global::System.Int32> _LANCAMENTO_PADRAO_IMPOSTOS;
        partial void LANCAMENTO_PADRAO_IMPOSTOSChanging(Nullable<global::System.Int32> value);
        partial void LANCAMENTO_PADRAO_IMPOSTOSChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> LANCAMENTO_PADRAO_IMPOSTO
        {
            get
            {
                return _LANCAMENTO_PADRAO_IMPOSTO;
            }
            set
            {
                LANCAMENTO_PADRAO_IMPOSTOChanging(value);
                ReportPropertyChanging("LANCAMENTO_PADRAO_IMPOSTO");
                _LANCAMENTO_PADRAO_IMPOSTO = StructuralObject.SetValidValue(value, "LANCAMENTO_PADRAO_IMPOSTO");
                ReportPropertyChanged("LANCAMENTO_PADRAO_IMPOSTO");
                LANCAMENTO_PADRAO_IMPOSTOChanged();
            }
        }
        private Nullable<global::System.Int32> _LANCAMENTO_PADRAO_IMPOSTO;
        partial void LANCAMENTO_PADRAO_IMPOSTOChanging(Nullable<global::System.Int32> value);
        partial void LANCAMENTO_PADRAO_IMPOSTOChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> SEQUENCIA_PEDIDO
        {
            get
            {
                return _SEQUENCIA_PEDIDO;
            }
            set
            {
                SEQUENCIA_PEDIDOChanging(value);
                ReportPropertyChanging("SEQUENCIA_PEDIDO");
                _SEQUENCIA_PEDIDO = StructuralObject.SetValidValue(value, "SEQUENCIA_PEDIDO");
                ReportPropertyChanged("SEQUENCIA_PEDIDO");
                SEQUENCIA_PEDIDOChanged();
            }
        }
        private Nullable<global::System.Int32> _SEQUENCIA_PEDIDO;
        partial void SEQUENCIA_PEDIDOChanging(Nullable<global::System.Int32> value);
        partial void SEQUENCIA_PEDIDOChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String SEQUENCIA_FATURA
        {
            get
            {
                return _SEQUENCIA_FATURA;
            }
            set
            {
                SEQUENCIA_FATURAChanging(value);
                ReportPropertyChanging("SEQUENCIA_FATURA");
                _SEQUENCIA_FATURA = StructuralObject.SetValidValue(value, true, "SEQUENCIA_FATURA");
                ReportPropertyChanged("SEQUENCIA_FATURA");
                SEQUENCIA_FATURAChanged();
            }
        }
        private global::System.String _SEQUENCIA_FATURA;
        partial void SEQUENCIA_FATURAChanging(global::System.String value);
        partial void SEQUENCIA_FATURAChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String SEQUENCIA_RECIBO
        {
            get
            {
                return _SEQUENCIA_RECIBO;
            }
            set
            {
                SEQUENCIA_RECIBOChanging(value);
                ReportPropertyChanging("SEQUENCIA_RECIBO");
                _SEQUENCIA_RECIBO = StructuralObject.SetValidValue(value, true, "SEQUENCIA_RECIBO");
                ReportPropertyChanged("SEQUENCIA_RECIBO");
                SEQUENCIA_RECIBOChanged();
            }
        }
        private global::System.String _SEQUENCIA_RECIBO;
        partial void SEQUENCIA_RECIBOChanging(global::System.String value);
        partial void SEQUENCIA_RECIBOChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String SEQUENCIA_PRE_VENDA
        {
            get
            {
                return _SEQUENCIA_PRE_VENDA;
            }
            set
            {
                SEQUENCIA_PRE_VENDAChanging(value);
                ReportPropertyChanging("SEQUENCIA_PRE_VENDA");
                _SEQUENCIA_PRE_VENDA = StructuralObject.SetValidValue(value, true, "SEQUENCIA_PRE_VENDA");
                ReportPropertyChanged("SEQUENCIA_PRE_VENDA");
                SEQUENCIA_PRE_VENDAChanged();
            }
        }
        private global::System.String _SEQUENCIA_PRE_VENDA;
        partial void SEQUENCIA_PRE_VENDAChanging(global::System.String value);
        partial void SEQUENCIA_PRE_VENDAChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String SEQUENCIA_DAV
        {
            get
            {
                return _SEQUENCIA_DAV;
            }
            set
            {
                SEQUENCIA_DAVChanging(value);
                ReportPropertyChanging("SEQUENCIA_DAV");
                _SEQUENCIA_DAV = StructuralObject.SetValidValue(value, true, "SEQUENCIA_DAV");
                ReportPropertyChanged("SEQUENCIA_DAV");
                SEQUENCIA_DAVChanged();
            }
        }
        private global::System.String _SEQUENCIA_DAV;
        partial void SEQUENCIA_DAVChanging(global::System.String value);
        partial void SEQUENCIA_DAVChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 LX_STATUS_LOJA
        {
            get
            {
                return _LX_STATUS_LOJA;
            }
            set
            {
                LX_STATUS_LOJAChanging(value);
                ReportPropertyChanging("LX_STATUS_LOJA");
                _LX_STATUS_LOJA = StructuralObject.SetValidValue(value, "LX_STATUS_LOJA");
                ReportPropertyChanged("LX_STATUS_LOJA");
                LX_STATUS_LOJAChanged();
            }
        }
        private global::System.Int32 _LX_STATUS_LOJA;
        partial void LX_STATUS_LOJAChanging(global::System.Int32 value);
        partial void LX_STATUS_LOJAChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> ID_LOJA
        {
            get
            {
                return _ID_LOJA;
            }
            set
            {
                ID_LOJAChanging(value);
                ReportPropertyChanging("ID_LOJA");
                _ID_LOJA = StructuralObject.SetValidValue(value, "ID_LOJA");
                ReportPropertyChanged("ID_LOJA");
                ID_LOJAChanged();
            }
        }
        private Nullable<global::System.Int32> _ID_LOJA;
        partial void ID_LOJAChanging(Nullable<global::System.Int32> value);
        partial void ID_LOJAChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 ID_BELTARO
        {
            get
            {
                return _ID_BELTARO;
            }
            set
            {
                if (_ID_BELTARO != value)
                {
                    ID_BELTAROChanging(value);
                    ReportPropertyChanging("ID_BELTARO");
                    _ID_BELTARO = StructuralObject.SetValidValue(value, "ID_BELTARO");
                    ReportPropertyChanged("ID_BELTARO");
                    ID_BELTAROChanged();
                }
            }
        }
        private global::System.Int32 _ID_BELTARO;
        partial void ID_BELTAROChanging(global::System.Int32 value);
        partial void ID_BELTAROChanged();

        #endregion

        #region Navigation Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMemberAttribute()]
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("StageOmniModel", "FK_XFK12328_LOJA_TERMINAIS", "LOJA_TERMINAIS")]
        public EntityCollection<LOJA_TERMINAIS> LOJA_TERMINAIS
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<LOJA_TERMINAIS>("StageOmniModel.FK_XFK12328_LOJA_TERMINAIS", "LOJA_TERMINAIS");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<LOJA_TERMINAIS>("StageOmniModel.FK_XFK12328_LOJA_TERMINAIS", "LOJA_TERMINAIS", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMemberAttribute()]
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("StageOmniModel", "FK_XFK12385_LOJA_VENDEDORES", "LOJA_VENDEDORES")]
        public EntityCollection<LOJA_VENDEDORES> LOJA_VENDEDORES
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<LOJA_VENDEDORES>("StageOmniModel.FK_XFK12385_LOJA_VENDEDORES", "LOJA_VENDEDORES");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<LOJA_VENDEDORES>("StageOmniModel.FK_XFK12385_LOJA_VENDEDORES", "LOJA_VENDEDORES", value);
                }
            }
        }

        #endregion
    }

    #endregion

}
