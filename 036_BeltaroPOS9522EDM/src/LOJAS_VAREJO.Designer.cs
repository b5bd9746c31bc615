using System;
using System.Data.Objects;
using System.Data.Objects.DataClasses;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace Beltaro.POS9522.EDM
{
    #region Entities

    /// <summary>
    /// No Metadata Documentation available.
    /// <summary>
    [EdmEntityTypeAttribute(NamespaceName="PriviNia9522EDM", Name="LOJAS_VAREJO")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class LOJAS_VAREJO : EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new LOJAS_VAREJO object.
        /// </summary>
        /// <param name="fILIAL">Initial value of the FILIAL property.</param>
        /// <param name="cODIGO_FILIAL">Initial value of the CODIGO_FILIAL property.</param>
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
        public static LOJAS_VAREJO CreateLOJAS_VAREJO(global::System.String fILIAL, global::System.String cODIGO_FILIAL, global::System.Boolean nAO_ENVIA_ESTOQUE, global::System.Boolean nAO_GERA_GIRO, global::System.Boolean mOSTRA_FOTOS, global::System.Boolean tIRA_FOTO, global::System.Boolean vALIDA_PRODUTO, global::System.Boolean aBRE_VENDA_VENDEDOR, global::System.Boolean pEDE_SENHA_VEND, global::System.Boolean cPF_OBRIGATORIO, global::System.Boolean iMPRIME_ITEM_LANCADO, global::System.Boolean aCUMULA_ITEM_VENDA, global::System.Boolean sUSP_VENDA, global::System.Boolean tROCA_VOLTA_VENDA, global::System.Boolean lISTA_TIPO_PGTO_TICKET, global::System.Boolean sENHA_DESCONTO, global::System.Boolean dESC_CENTAVOS, global::System.Boolean fIXA_DESCONTO, global::System.Boolean pARCELAS_MESMO_DIA, global::System.Boolean eNT_SAI_CBAR, global::System.Boolean oBRIGA_TITULO, global::System.Boolean rODIZIO_FOTOS, global::System.Boolean dATAS_RESUMOS, global::System.Boolean dATAS_VENDEDORES, global::System.Boolean dESTACA_TROCA, global::System.Boolean dESCONTA_TROCA, global::System.Boolean jANELA_TROCO, global::System.Boolean aLTERA_NA_LOJA, global::System.Boolean pARAMETRO_POR_LOJA, global::System.Boolean oCULTAR_FAIXA_PGTO, global::System.Boolean cONTROLA_BAIXAS, global::System.Boolean hAB_DESC_TROCA, global::System.Boolean jOGA_PARA_SEGUNDA, global::System.Boolean aUTOMATICA)
        {
            LOJAS_VAREJO lOJAS_VAREJO = new LOJAS_VAREJO();
            lOJAS_VAREJO.FILIAL = fILIAL;
            lOJAS_VAREJO.CODIGO_FILIAL = cODIGO_FILIAL;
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
        #endregion
        #region Primitive Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// <summary>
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
                OnFILIALChanging(value);
                ReportPropertyChanging("FILIAL");
                _FILIAL = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("FILIAL");
                OnFILIALChanged();
            }
        }
        private global::System.String _FILIAL;
        partial void OnFILIALChanging(global::System.String value);
        partial void OnFILIALChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// <summary>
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
                OnSEQUENCIA_SAIDASChanging(value);
                ReportPropertyChanging("SEQUENCIA_SAIDAS");
                _SEQUENCIA_SAIDAS = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("SEQUENCIA_SAIDAS");
                OnSEQUENCIA_SAIDASChanged();
            }
        }
        private global::System.String _SEQUENCIA_SAIDAS;
        partial void OnSEQUENCIA_SAIDASChanging(global::System.String value);
        partial void OnSEQUENCIA_SAIDASChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// <summary>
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
                OnDATA_PARA_TRANSFERENCIAChanging(value);
                ReportPropertyChanging("DATA_PARA_TRANSFERENCIA");
                _DATA_PARA_TRANSFERENCIA = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("DATA_PARA_TRANSFERENCIA");
                OnDATA_PARA_TRANSFERENCIAChanged();
            }
        }
        private Nullable<global::System.DateTime> _DATA_PARA_TRANSFERENCIA;
        partial void OnDATA_PARA_TRANSFERENCIAChanging(Nullable<global::System.DateTime> value);
        partial void OnDATA_PARA_TRANSFERENCIAChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// <summary>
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
                OnSEQUENCIA_RESERVAChanging(value);
                ReportPropertyChanging("SEQUENCIA_RESERVA");
                _SEQUENCIA_RESERVA = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("SEQUENCIA_RESERVA");
                OnSEQUENCIA_RESERVAChanged();
            }
        }
        private global::System.String _SEQUENCIA_RESERVA;
        partial void OnSEQUENCIA_RESERVAChanging(global::System.String value);
        partial void OnSEQUENCIA_RESERVAChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// <summary>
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
                OnSEQUENCIA_TICKETChanging(value);
                ReportPropertyChanging("SEQUENCIA_TICKET");
                _SEQUENCIA_TICKET = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("SEQUENCIA_TICKET");
                OnSEQUENCIA_TICKETChanged();
            }
        }
        private global::System.String _SEQUENCIA_TICKET;
        partial void OnSEQUENCIA_TICKETChanging(global::System.String value);
        partial void OnSEQUENCIA_TICKETChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// <summary>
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
                OnSEQUENCIA_CLIENTESChanging(value);
                ReportPropertyChanging("SEQUENCIA_CLIENTES");
                _SEQUENCIA_CLIENTES = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("SEQUENCIA_CLIENTES");
                OnSEQUENCIA_CLIENTESChanged();
            }
        }
        private global::System.String _SEQUENCIA_CLIENTES;
        partial void OnSEQUENCIA_CLIENTESChanging(global::System.String value);
        partial void OnSEQUENCIA_CLIENTESChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// <summary>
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
                OnSEQUENCIA_ENTRADASChanging(value);
                ReportPropertyChanging("SEQUENCIA_ENTRADAS");
                _SEQUENCIA_ENTRADAS = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("SEQUENCIA_ENTRADAS");
                OnSEQUENCIA_ENTRADASChanged();
            }
        }
        private global::System.String _SEQUENCIA_ENTRADAS;
        partial void OnSEQUENCIA_ENTRADASChanging(global::System.String value);
        partial void OnSEQUENCIA_ENTRADASChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// <summary>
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
                OnSENHA_TECNICAChanging(value);
                ReportPropertyChanging("SENHA_TECNICA");
                _SENHA_TECNICA = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("SENHA_TECNICA");
                OnSENHA_TECNICAChanged();
            }
        }
        private global::System.String _SENHA_TECNICA;
        partial void OnSENHA_TECNICAChanging(global::System.String value);
        partial void OnSENHA_TECNICAChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// <summary>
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
                    OnCODIGO_FILIALChanging(value);
                    ReportPropertyChanging("CODIGO_FILIAL");
                    _CODIGO_FILIAL = StructuralObject.SetValidValue(value, false);
                    ReportPropertyChanged("CODIGO_FILIAL");
                    OnCODIGO_FILIALChanged();
                }
            }
        }
        private global::System.String _CODIGO_FILIAL;
        partial void OnCODIGO_FILIALChanging(global::System.String value);
        partial void OnCODIGO_FILIALChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// <summary>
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
                OnSEQUENCIA_PEDIDOChanging(value);
                ReportPropertyChanging("SEQUENCIA_PEDIDO");
                _SEQUENCIA_PEDIDO = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("SEQUENCIA_PEDIDO");
                OnSEQUENCIA_PEDIDOChanged();
            }
        }
        private Nullable<global::System.Int32> _SEQUENCIA_PEDIDO;
        partial void OnSEQUENCIA_PEDIDOChanging(Nullable<global::System.Int32> value);
        partial void OnSEQUENCIA_PEDIDOChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// <summary>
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
                OnSEQUENCIA_FATURAChanging(value);
                ReportPropertyChanging("SEQUENCIA_FATURA");
                _SEQUENCIA_FATURA = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("SEQUENCIA_FATURA");
                OnSEQUENCIA_FATURAChanged();
            }
        }
        private global::System.String _SEQUENCIA_FATURA;
        partial void OnSEQUENCIA_FATURAChanging(global::System.String value);
        partial void OnSEQUENCIA_FATURAChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// <summary>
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
                OnSEQUENCIA_RECIBOChanging(value);
                ReportPropertyChanging("SEQUENCIA_RECIBO");
                _SEQUENCIA_RECIBO = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("SEQUENCIA_RECIBO");
                OnSEQUENCIA_RECIBOChanged();
            }
        }
        private global::System.String _SEQUENCIA_RECIBO;
        partial void OnSEQUENCIA_RECIBOChanging(global::System.String value);
        partial void OnSEQUENCIA_RECIBOChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// <summary>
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
                OnSEQUENCIA_PRE_VENDAChanging(value);
                ReportPropertyChanging("SEQUENCIA_PRE_VENDA");
                _SEQUENCIA_PRE_VENDA = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("SEQUENCIA_PRE_VENDA");
                OnSEQUENCIA_PRE_VENDAChanged();
            }
        }
        private global::System.String _SEQUENCIA_PRE_VENDA;
        partial void OnSEQUENCIA_PRE_VENDAChanging(global::System.String value);
        partial void OnSEQUENCIA_PRE_VENDAChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// <summary>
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
                OnSEQUENCIA_DAVChanging(value);
                ReportPropertyChanging("SEQUENCIA_DAV");
                _SEQUENCIA_DAV = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("SEQUENCIA_DAV");
                OnSEQUENCIA_DAVChanged();
            }
        }
        private global::System.String _SEQUENCIA_DAV;
        partial void OnSEQUENCIA_DAVChanging(global::System.String value);
        partial void OnSEQUENCIA_DAVChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// <summary>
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
                OnSEQUENCIA_TIKETChanging(value);
                ReportPropertyChanging("SEQUENCIA_TIKET");
                _SEQUENCIA_TIKET = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("SEQUENCIA_TIKET");
                OnSEQUENCIA_TIKETChanged();
            }
        }
        private global::System.String _SEQUENCIA_TIKET;
        partial void OnSEQUENCIA_TIKETChanging(global::System.String value);
        partial void OnSEQUENCIA_TIKETChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// <summary>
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
                OnGERENTE_PERIODOChanging(value);
                ReportPropertyChanging("GERENTE_PERIODO");
                _GERENTE_PERIODO = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("GERENTE_PERIODO");
                OnGERENTE_PERIODOChanged();
            }
        }
        private global::System.String _GERENTE_PERIODO;
        partial void OnGERENTE_PERIODOChanging(global::System.String value);
        partial void OnGERENTE_PERIODOChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// <summary>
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
                OnBENEFICIARIO_CHQChanging(value);
                ReportPropertyChanging("BENEFICIARIO_CHQ");
                _BENEFICIARIO_CHQ = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("BENEFICIARIO_CHQ");
                OnBENEFICIARIO_CHQChanged();
            }
        }
        private global::System.String _BENEFICIARIO_CHQ;
        partial void OnBENEFICIARIO_CHQChanging(global::System.String value);
        partial void OnBENEFICIARIO_CHQChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// <summary>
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
                OnCIDADE_CHQChanging(value);
                ReportPropertyChanging("CIDADE_CHQ");
                _CIDADE_CHQ = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("CIDADE_CHQ");
                OnCIDADE_CHQChanged();
            }
        }
        private global::System.String _CIDADE_CHQ;
        partial void OnCIDADE_CHQChanging(global::System.String value);
        partial void OnCIDADE_CHQChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// <summary>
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
                OnSENHA_DESISTENCIA_VENDAChanging(value);
                ReportPropertyChanging("SENHA_DESISTENCIA_VENDA");
                _SENHA_DESISTENCIA_VENDA = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("SENHA_DESISTENCIA_VENDA");
                OnSENHA_DESISTENCIA_VENDAChanged();
            }
        }
        private global::System.String _SENHA_DESISTENCIA_VENDA;
        partial void OnSENHA_DESISTENCIA_VENDAChanging(global::System.String value);
        partial void OnSENHA_DESISTENCIA_VENDAChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// <summary>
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
                OnNAO_ENVIA_ESTOQUEChanging(value);
                ReportPropertyChanging("NAO_ENVIA_ESTOQUE");
                _NAO_ENVIA_ESTOQUE = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("NAO_ENVIA_ESTOQUE");
                OnNAO_ENVIA_ESTOQUEChanged();
            }
        }
        private global::System.Boolean _NAO_ENVIA_ESTOQUE;
        partial void OnNAO_ENVIA_ESTOQUEChanging(global::System.Boolean value);
        partial void OnNAO_ENVIA_ESTOQUEChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// <summary>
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
                OnNAO_GERA_GIROChanging(value);
                ReportPropertyChanging("NAO_GERA_GIRO");
                _NAO_GERA_GIRO = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("NAO_GERA_GIRO");
                OnNAO_GERA_GIROChanged();
            }
        }
        private global::System.Boolean _NAO_GERA_GIRO;
        partial void OnNAO_GERA_GIROChanging(global::System.Boolean value);
        partial void OnNAO_GERA_GIROChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// <summary>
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
                OnUSA_CPF_RG_OU_CODIGOChanging(value);
                ReportPropertyChanging("USA_CPF_RG_OU_CODIGO");
                _USA_CPF_RG_OU_CODIGO = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("USA_CPF_RG_OU_CODIGO");
                OnUSA_CPF_RG_OU_CODIGOChanged();
            }
        }
        private Nullable<global::System.Int16> _USA_CPF_RG_OU_CODIGO;
        partial void OnUSA_CPF_RG_OU_CODIGOChanging(Nullable<global::System.Int16> value);
        partial void OnUSA_CPF_RG_OU_CODIGOChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// <summary>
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
                OnPERMANENCIA_TROCOChanging(value);
                ReportPropertyChanging("PERMANENCIA_TROCO");
                _PERMANENCIA_TROCO = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("PERMANENCIA_TROCO");
                OnPERMANENCIA_TROCOChanged();
            }
        }
        private Nullable<global::System.Decimal> _PERMANENCIA_TROCO;
        partial void OnPERMANENCIA_TROCOChanging(Nullable<global::System.Decimal> value);
        partial void OnPERMANENCIA_TROCOChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// <summary>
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
                OnMOSTRA_FOTOSChanging(value);
                ReportPropertyChanging("MOSTRA_FOTOS");
                _MOSTRA_FOTOS = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("MOSTRA_FOTOS");
                OnMOSTRA_FOTOSChanged();
            }
        }
        private global::System.Boolean _MOSTRA_FOTOS;
        partial void OnMOSTRA_FOTOSChanging(global::System.Boolean value);
        partial void OnMOSTRA_FOTOSChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// <summary>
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
                OnTIRA_FOTOChanging(value);
                ReportPropertyChanging("TIRA_FOTO");
                _TIRA_FOTO = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("TIRA_FOTO");
                OnTIRA_FOTOChanged();
            }
        }
        private global::System.Boolean _TIRA_FOTO;
        partial void OnTIRA_FOTOChanging(global::System.Boolean value);
        partial void OnTIRA_FOTOChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// <summary>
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
                OnVALIDA_PRODUTOChanging(value);
                ReportPropertyChanging("VALIDA_PRODUTO");
                _VALIDA_PRODUTO = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("VALIDA_PRODUTO");
                OnVALIDA_PRODUTOChanged();
            }
        }
        private global::System.Boolean _VALIDA_PRODUTO;
        partial void OnVALIDA_PRODUTOChanging(global::System.Boolean value);
        partial void OnVALIDA_PRODUTOChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// <summary>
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
                OnABRE_VENDA_VENDEDORChanging(value);
                ReportPropertyChanging("ABRE_VENDA_VENDEDOR");
                _ABRE_VENDA_VENDEDOR = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ABRE_VENDA_VENDEDOR");
                OnABRE_VENDA_VENDEDORChanged();
            }
        }
        private global::System.Boolean _ABRE_VENDA_VENDEDOR;
        partial void OnABRE_VENDA_VENDEDORChanging(global::System.Boolean value);
        partial void OnABRE_VENDA_VENDEDORChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// <summary>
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
                OnPEDE_SENHA_VENDChanging(value);
                ReportPropertyChanging("PEDE_SENHA_VEND");
                _PEDE_SENHA_VEND = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("PEDE_SENHA_VEND");
                OnPEDE_SENHA_VENDChanged();
            }
        }
        private global::System.Boolean _PEDE_SENHA_VEND;
        partial void OnPEDE_SENHA_VENDChanging(global::System.Boolean value);
        partial void OnPEDE_SENHA_VENDChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// <summary>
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
                OnCPF_OBRIGATORIOChanging(value);
                ReportPropertyChanging("CPF_OBRIGATORIO");
                _CPF_OBRIGATORIO = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("CPF_OBRIGATORIO");
                OnCPF_OBRIGATORIOChanged();
            }
        }
        private global::System.Boolean _CPF_OBRIGATORIO;
        partial void OnCPF_OBRIGATORIOChanging(global::System.Boolean value);
        partial void OnCPF_OBRIGATORIOChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// <summary>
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
                OnIMPRIME_ITEM_LANCADOChanging(value);
                ReportPropertyChanging("IMPRIME_ITEM_LANCADO");
                _IMPRIME_ITEM_LANCADO = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("IMPRIME_ITEM_LANCADO");
                OnIMPRIME_ITEM_LANCADOChanged();
            }
        }
        private global::System.Boolean _IMPRIME_ITEM_LANCADO;
        partial void OnIMPRIME_ITEM_LANCADOChanging(global::System.Boolean value);
        partial void OnIMPRIME_ITEM_LANCADOChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// <summary>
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
                OnACUMULA_ITEM_VENDAChanging(value);
                ReportPropertyChanging("ACUMULA_ITEM_VENDA");
                _ACUMULA_ITEM_VENDA = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ACUMULA_ITEM_VENDA");
                OnACUMULA_ITEM_VENDAChanged();
            }
        }
        private global::System.Boolean _ACUMULA_ITEM_VENDA;
        partial void OnACUMULA_ITEM_VENDAChanging(global::System.Boolean value);
        partial void OnACUMULA_ITEM_VENDAChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// <summary>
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
                OnSUSP_VENDAChanging(value);
                ReportPropertyChanging("SUSP_VENDA");
                _SUSP_VENDA = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("SUSP_VENDA");
                OnSUSP_VENDAChanged();
            }
        }
        private global::System.Boolean _SUSP_VENDA;
        partial void OnSUSP_VENDAChanging(global::System.Boolean value);
        partial void OnSUSP_VENDAChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// <summary>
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
                OnTROCA_VOLTA_VENDAChanging(value);
                ReportPropertyChanging("TROCA_VOLTA_VENDA");
                _TROCA_VOLTA_VENDA = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("TROCA_VOLTA_VENDA");
                OnTROCA_VOLTA_VENDAChanged();
            }
        }
        private global::System.Boolean _TROCA_VOLTA_VENDA;
        partial void OnTROCA_VOLTA_VENDAChanging(global::System.Boolean value);
        partial void OnTROCA_VOLTA_VENDAChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// <summary>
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
                OnLISTA_TIPO_PGTO_TICKETChanging(value);
                ReportPropertyChanging("LISTA_TIPO_PGTO_TICKET");
                _LISTA_TIPO_PGTO_TICKET = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("LISTA_TIPO_PGTO_TICKET");
                OnLISTA_TIPO_PGTO_TICKETChanged();
            }
        }
        private global::System.Boolean _LISTA_TIPO_PGTO_TICKET;
        partial void OnLISTA_TIPO_PGTO_TICKETChanging(global::System.Boolean value);
        partial void OnLISTA_TIPO_PGTO_TICKETChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// <summary>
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
                OnSENHA_DESCONTOChanging(value);
                ReportPropertyChanging("SENHA_DESCONTO");
                _SENHA_DESCONTO = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("SENHA_DESCONTO");
                OnSENHA_DESCONTOChanged();
            }
        }
        private global::System.Boolean _SENHA_DESCONTO;
        partial void OnSENHA_DESCONTOChanging(global::System.Boolean value);
        partial void OnSENHA_DESCONTOChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// <summary>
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
                OnDESC_CENTAVOSChanging(value);
                ReportPropertyChanging("DESC_CENTAVOS");
                _DESC_CENTAVOS = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("DESC_CENTAVOS");
                OnDESC_CENTAVOSChanged();
            }
        }
        private global::System.Boolean _DESC_CENTAVOS;
        partial void OnDESC_CENTAVOSChanging(global::System.Boolean value);
        partial void OnDESC_CENTAVOSChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// <summary>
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
                OnFIXA_DESCONTOChanging(value);
                ReportPropertyChanging("FIXA_DESCONTO");
                _FIXA_DESCONTO = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("FIXA_DESCONTO");
                OnFIXA_DESCONTOChanged();
            }
        }
        private global::System.Boolean _FIXA_DESCONTO;
        partial void OnFIXA_DESCONTOChanging(global::System.Boolean value);
        partial void OnFIXA_DESCONTOChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// <summary>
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
                OnPARCELAS_MESMO_DIAChanging(value);
                ReportPropertyChanging("PARCELAS_MESMO_DIA");
                _PARCELAS_MESMO_DIA = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("PARCELAS_MESMO_DIA");
                OnPARCELAS_MESMO_DIAChanged();
            }
        }
        private global::System.Boolean _PARCELAS_MESMO_DIA;
        partial void OnPARCELAS_MESMO_DIAChanging(global::System.Boolean value);
        partial void OnPARCELAS_MESMO_DIAChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// <summary>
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
                OnENT_SAI_CBARChanging(value);
                ReportPropertyChanging("ENT_SAI_CBAR");
                _ENT_SAI_CBAR = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ENT_SAI_CBAR");
                OnENT_SAI_CBARChanged();
            }
        }
        private global::System.Boolean _ENT_SAI_CBAR;
        partial void OnENT_SAI_CBARChanging(global::System.Boolean value);
        partial void OnENT_SAI_CBARChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// <summary>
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
                OnOBRIGA_TITULOChanging(value);
                ReportPropertyChanging("OBRIGA_TITULO");
                _OBRIGA_TITULO = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("OBRIGA_TITULO");
                OnOBRIGA_TITULOChanged();
            }
        }
        private global::System.Boolean _OBRIGA_TITULO;
        partial void OnOBRIGA_TITULOChanging(global::System.Boolean value);
        partial void OnOBRIGA_TITULOChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// <summary>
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
                OnRODIZIO_FOTOSChanging(value);
                ReportPropertyChanging("RODIZIO_FOTOS");
                _RODIZIO_FOTOS = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("RODIZIO_FOTOS");
                OnRODIZIO_FOTOSChanged();
            }
        }
        private global::System.Boolean _RODIZIO_FOTOS;
        partial void OnRODIZIO_FOTOSChanging(global::System.Boolean value);
        partial void OnRODIZIO_FOTOSChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// <summary>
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
                OnDATAS_RESUMOSChanging(value);
                ReportPropertyChanging("DATAS_RESUMOS");
                _DATAS_RESUMOS = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("DATAS_RESUMOS");
                OnDATAS_RESUMOSChanged();
            }
        }
        private global::System.Boolean _DATAS_RESUMOS;
        partial void OnDATAS_RESUMOSChanging(global::System.Boolean value);
        partial void OnDATAS_RESUMOSChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// <summary>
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
                OnDATAS_VENDEDORESChanging(value);
                ReportPropertyChanging("DATAS_VENDEDORES");
                _DATAS_VENDEDORES = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("DATAS_VENDEDORES");
                OnDATAS_VENDEDORESChanged();
            }
        }
        private global::System.Boolean _DATAS_VENDEDORES;
        partial void OnDATAS_VENDEDORESChanging(global::System.Boolean value);
        partial void OnDATAS_VENDEDORESChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// <summary>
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
                OnDESTACA_TROCAChanging(value);
                ReportPropertyChanging("DESTACA_TROCA");
                _DESTACA_TROCA = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("DESTACA_TROCA");
                OnDESTACA_TROCAChanged();
            }
        }
        private global::System.Boolean _DESTACA_TROCA;
        partial void OnDESTACA_TROCAChanging(global::System.Boolean value);
        partial void OnDESTACA_TROCAChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// <summary>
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
                OnDESCONTA_TROCAChanging(value);
                ReportPropertyChanging("DESCONTA_TROCA");
                _DESCONTA_TROCA = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("DESCONTA_TROCA");
                OnDESCONTA_TROCAChanged();
            }
        }
        private global::System.Boolean _DESCONTA_TROCA;
        partial void OnDESCONTA_TROCAChanging(global::System.Boolean value);
        partial void OnDESCONTA_TROCAChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// <summary>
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
                OnMOSTRA_TICKETChanging(value);
                ReportPropertyChanging("MOSTRA_TICKET");
                _MOSTRA_TICKET = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("MOSTRA_TICKET");
                OnMOSTRA_TICKETChanged();
            }
        }
        private Nullable<global::System.Int32> _MOSTRA_TICKET;
        partial void OnMOSTRA_TICKETChanging(Nullable<global::System.Int32> value);
        partial void OnMOSTRA_TICKETChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// <summary>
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
                OnPERG_IMP_ROMANEIOSChanging(value);
                ReportPropertyChanging("PERG_IMP_ROMANEIOS");
                _PERG_IMP_ROMANEIOS = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("PERG_IMP_ROMANEIOS");
                OnPERG_IMP_ROMANEIOSChanged();
            }
        }
        private Nullable<global::System.Int32> _PERG_IMP_ROMANEIOS;
        partial void OnPERG_IMP_ROMANEIOSChanging(Nullable<global::System.Int32> value);
        partial void OnPERG_IMP_ROMANEIOSChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// <summary>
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
                OnMOSTRA_NO_TICKETChanging(value);
                ReportPropertyChanging("MOSTRA_NO_TICKET");
                _MOSTRA_NO_TICKET = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("MOSTRA_NO_TICKET");
                OnMOSTRA_NO_TICKETChanged();
            }
        }
        private Nullable<global::System.Int32> _MOSTRA_NO_TICKET;
        partial void OnMOSTRA_NO_TICKETChanging(Nullable<global::System.Int32> value);
        partial void OnMOSTRA_NO_TICKETChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// <summary>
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
                OnIMPRIME_TICKETS_SUSPENSOSChanging(value);
                ReportPropertyChanging("IMPRIME_TICKETS_SUSPENSOS");
                _IMPRIME_TICKETS_SUSPENSOS = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("IMPRIME_TICKETS_SUSPENSOS");
                OnIMPRIME_TICKETS_SUSPENSOSChanged();
            }
        }
        private Nullable<global::System.Int32> _IMPRIME_TICKETS_SUSPENSOS;
        partial void OnIMPRIME_TICKETS_SUSPENSOSChanging(Nullable<global::System.Int32> value);
        partial void OnIMPRIME_TICKETS_SUSPENSOSChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// <summary>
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
                OnPERG_IMP_TICKETSChanging(value);
                ReportPropertyChanging("PERG_IMP_TICKETS");
                _PERG_IMP_TICKETS = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("PERG_IMP_TICKETS");
                OnPERG_IMP_TICKETSChanged();
            }
        }
        private Nullable<global::System.Int32> _PERG_IMP_TICKETS;
        partial void OnPERG_IMP_TICKETSChanging(Nullable<global::System.Int32> value);
        partial void OnPERG_IMP_TICKETSChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// <summary>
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
                OnMASCARA_CODIGOChanging(value);
                ReportPropertyChanging("MASCARA_CODIGO");
                _MASCARA_CODIGO = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("MASCARA_CODIGO");
                OnMASCARA_CODIGOChanged();
            }
        }
        private global::System.String _MASCARA_CODIGO;
        partial void OnMASCARA_CODIGOChanging(global::System.String value);
        partial void OnMASCARA_CODIGOChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// <summary>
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
                OnJANELA_TROCOChanging(value);
                ReportPropertyChanging("JANELA_TROCO");
                _JANELA_TROCO = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("JANELA_TROCO");
                OnJANELA_TROCOChanged();
            }
        }
        private global::System.Boolean _JANELA_TROCO;
        partial void OnJANELA_TROCOChanging(global::System.Boolean value);
        partial void OnJANELA_TROCOChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// <summary>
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
                OnPREVISAO_RETORNOChanging(value);
                ReportPropertyChanging("PREVISAO_RETORNO");
                _PREVISAO_RETORNO = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("PREVISAO_RETORNO");
                OnPREVISAO_RETORNOChanged();
            }
        }
        private Nullable<global::System.Int32> _PREVISAO_RETORNO;
        partial void OnPREVISAO_RETORNOChanging(Nullable<global::System.Int32> value);
        partial void OnPREVISAO_RETORNOChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// <summary>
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
                OnALTERA_NA_LOJAChanging(value);
                ReportPropertyChanging("ALTERA_NA_LOJA");
                _ALTERA_NA_LOJA = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ALTERA_NA_LOJA");
                OnALTERA_NA_LOJAChanged();
            }
        }
        private global::System.Boolean _ALTERA_NA_LOJA;
        partial void OnALTERA_NA_LOJAChanging(global::System.Boolean value);
        partial void OnALTERA_NA_LOJAChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// <summary>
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
                OnPARAMETRO_POR_LOJAChanging(value);
                ReportPropertyChanging("PARAMETRO_POR_LOJA");
                _PARAMETRO_POR_LOJA = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("PARAMETRO_POR_LOJA");
                OnPARAMETRO_POR_LOJAChanged();
            }
        }
        private global::System.Boolean _PARAMETRO_POR_LOJA;
        partial void OnPARAMETRO_POR_LOJAChanging(global::System.Boolean value);
        partial void OnPARAMETRO_POR_LOJAChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// <summary>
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
                OnNOME_GERENTE_LOJAChanging(value);
                ReportPropertyChanging("NOME_GERENTE_LOJA");
                _NOME_GERENTE_LOJA = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("NOME_GERENTE_LOJA");
                OnNOME_GERENTE_LOJAChanged();
            }
        }
        private global::System.String _NOME_GERENTE_LOJA;
        partial void OnNOME_GERENTE_LOJAChanging(global::System.String value);
        partial void OnNOME_GERENTE_LOJAChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// <summary>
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
                OnCOD_GERENTE_LOJAChanging(value);
                ReportPropertyChanging("COD_GERENTE_LOJA");
                _COD_GERENTE_LOJA = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("COD_GERENTE_LOJA");
                OnCOD_GERENTE_LOJAChanged();
            }
        }
        private global::System.String _COD_GERENTE_LOJA;
        partial void OnCOD_GERENTE_LOJAChanging(global::System.String value);
        partial void OnCOD_GERENTE_LOJAChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// <summary>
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
                OnCOD_GERENTE_PERIODOChanging(value);
                ReportPropertyChanging("COD_GERENTE_PERIODO");
                _COD_GERENTE_PERIODO = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("COD_GERENTE_PERIODO");
                OnCOD_GERENTE_PERIODOChanged();
            }
        }
        private global::System.String _COD_GERENTE_PERIODO;
        partial void OnCOD_GERENTE_PERIODOChanging(global::System.String value);
        partial void OnCOD_GERENTE_PERIODOChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// <summary>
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
                OnNOME_GERENTE_PERIODOChanging(value);
                ReportPropertyChanging("NOME_GERENTE_PERIODO");
                _NOME_GERENTE_PERIODO = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("NOME_GERENTE_PERIODO");
                OnNOME_GERENTE_PERIODOChanged();
            }
        }
        private global::System.String _NOME_GERENTE_PERIODO;
        partial void OnNOME_GERENTE_PERIODOChanging(global::System.String value);
        partial void OnNOME_GERENTE_PERIODOChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// <summary>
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
                OnOCULTAR_FAIXA_PGTOChanging(value);
                ReportPropertyChanging("OCULTAR_FAIXA_PGTO");
                _OCULTAR_FAIXA_PGTO = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("OCULTAR_FAIXA_PGTO");
                OnOCULTAR_FAIXA_PGTOChanged();
            }
        }
        private global::System.Boolean _OCULTAR_FAIXA_PGTO;
        partial void OnOCULTAR_FAIXA_PGTOChanging(global::System.Boolean value);
        partial void OnOCULTAR_FAIXA_PGTOChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// <summary>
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
                OnCONTROLA_BAIXASChanging(value);
                ReportPropertyChanging("CONTROLA_BAIXAS");
                _CONTROLA_BAIXAS = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("CONTROLA_BAIXAS");
                OnCONTROLA_BAIXASChanged();
            }
        }
        private global::System.Boolean _CONTROLA_BAIXAS;
        partial void OnCONTROLA_BAIXASChanging(global::System.Boolean value);
        partial void OnCONTROLA_BAIXASChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// <summary>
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
                OnTIMESTAMPChanging(value);
                ReportPropertyChanging("TIMESTAMP");
                _TIMESTAMP = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("TIMESTAMP");
                OnTIMESTAMPChanged();
            }
        }
        private global::System.Byte[] _TIMESTAMP;
        partial void OnTIMESTAMPChanging(global::System.Byte[] value);
        partial void OnTIMESTAMPChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// <summary>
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
                OnUSA_TICKETChanging(value);
                ReportPropertyChanging("USA_TICKET");
                _USA_TICKET = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("USA_TICKET");
                OnUSA_TICKETChanged();
            }
        }
        private Nullable<global::System.Int16> _USA_TICKET;
        partial void OnUSA_TICKETChanging(Nullable<global::System.Int16> value);
        partial void OnUSA_TICKETChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// <summary>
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
                OnSALDO_INICIALChanging(value);
                ReportPropertyChanging("SALDO_INICIAL");
                _SALDO_INICIAL = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("SALDO_INICIAL");
                OnSALDO_INICIALChanged();
            }
        }
        private Nullable<global::System.Int16> _SALDO_INICIAL;
        partial void OnSALDO_INICIALChanging(Nullable<global::System.Int16> value);
        partial void OnSALDO_INICIALChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// <summary>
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
                OnACEITA_MAIS_PERIODOSChanging(value);
                ReportPropertyChanging("ACEITA_MAIS_PERIODOS");
                _ACEITA_MAIS_PERIODOS = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ACEITA_MAIS_PERIODOS");
                OnACEITA_MAIS_PERIODOSChanged();
            }
        }
        private Nullable<global::System.Int16> _ACEITA_MAIS_PERIODOS;
        partial void OnACEITA_MAIS_PERIODOSChanging(Nullable<global::System.Int16> value);
        partial void OnACEITA_MAIS_PERIODOSChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// <summary>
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
                OnIMP_NOTA_CUPOMChanging(value);
                ReportPropertyChanging("IMP_NOTA_CUPOM");
                _IMP_NOTA_CUPOM = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("IMP_NOTA_CUPOM");
                OnIMP_NOTA_CUPOMChanged();
            }
        }
        private Nullable<global::System.Int16> _IMP_NOTA_CUPOM;
        partial void OnIMP_NOTA_CUPOMChanging(Nullable<global::System.Int16> value);
        partial void OnIMP_NOTA_CUPOMChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// <summary>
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
                OnPERG_PERMITE_ESTChanging(value);
                ReportPropertyChanging("PERG_PERMITE_EST");
                _PERG_PERMITE_EST = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("PERG_PERMITE_EST");
                OnPERG_PERMITE_ESTChanged();
            }
        }
        private Nullable<global::System.Int16> _PERG_PERMITE_EST;
        partial void OnPERG_PERMITE_ESTChanging(Nullable<global::System.Int16> value);
        partial void OnPERG_PERMITE_ESTChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// <summary>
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
                OnDESC_CENTAVOS_VENDChanging(value);
                ReportPropertyChanging("DESC_CENTAVOS_VEND");
                _DESC_CENTAVOS_VEND = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("DESC_CENTAVOS_VEND");
                OnDESC_CENTAVOS_VENDChanged();
            }
        }
        private Nullable<global::System.Int16> _DESC_CENTAVOS_VEND;
        partial void OnDESC_CENTAVOS_VENDChanging(Nullable<global::System.Int16> value);
        partial void OnDESC_CENTAVOS_VENDChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// <summary>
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
                OnMOSTRA_ESTChanging(value);
                ReportPropertyChanging("MOSTRA_EST");
                _MOSTRA_EST = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("MOSTRA_EST");
                OnMOSTRA_ESTChanged();
            }
        }
        private Nullable<global::System.Int16> _MOSTRA_EST;
        partial void OnMOSTRA_ESTChanging(Nullable<global::System.Int16> value);
        partial void OnMOSTRA_ESTChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// <summary>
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
                OnENT_NUMTICKETChanging(value);
                ReportPropertyChanging("ENT_NUMTICKET");
                _ENT_NUMTICKET = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ENT_NUMTICKET");
                OnENT_NUMTICKETChanged();
            }
        }
        private Nullable<global::System.Int16> _ENT_NUMTICKET;
        partial void OnENT_NUMTICKETChanging(Nullable<global::System.Int16> value);
        partial void OnENT_NUMTICKETChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// <summary>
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
                OnSENHA_VENDAChanging(value);
                ReportPropertyChanging("SENHA_VENDA");
                _SENHA_VENDA = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("SENHA_VENDA");
                OnSENHA_VENDAChanged();
            }
        }
        private global::System.String _SENHA_VENDA;
        partial void OnSENHA_VENDAChanging(global::System.String value);
        partial void OnSENHA_VENDAChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// <summary>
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
                OnCOMANDO_EXCLUSAOChanging(value);
                ReportPropertyChanging("COMANDO_EXCLUSAO");
                _COMANDO_EXCLUSAO = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("COMANDO_EXCLUSAO");
                OnCOMANDO_EXCLUSAOChanged();
            }
        }
        private global::System.String _COMANDO_EXCLUSAO;
        partial void OnCOMANDO_EXCLUSAOChanging(global::System.String value);
        partial void OnCOMANDO_EXCLUSAOChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// <summary>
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
                OnMOVIMENTA_CAIXA_FECHADOChanging(value);
                ReportPropertyChanging("MOVIMENTA_CAIXA_FECHADO");
                _MOVIMENTA_CAIXA_FECHADO = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("MOVIMENTA_CAIXA_FECHADO");
                OnMOVIMENTA_CAIXA_FECHADOChanged();
            }
        }
        private Nullable<global::System.Int16> _MOVIMENTA_CAIXA_FECHADO;
        partial void OnMOVIMENTA_CAIXA_FECHADOChanging(Nullable<global::System.Int16> value);
        partial void OnMOVIMENTA_CAIXA_FECHADOChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// <summary>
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
                OnDESC_PGTO_AVISTAChanging(value);
                ReportPropertyChanging("DESC_PGTO_AVISTA");
                _DESC_PGTO_AVISTA = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("DESC_PGTO_AVISTA");
                OnDESC_PGTO_AVISTAChanged();
            }
        }
        private Nullable<global::System.Decimal> _DESC_PGTO_AVISTA;
        partial void OnDESC_PGTO_AVISTAChanging(Nullable<global::System.Decimal> value);
        partial void OnDESC_PGTO_AVISTAChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// <summary>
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
                OnLANCA_ACRESChanging(value);
                ReportPropertyChanging("LANCA_ACRES");
                _LANCA_ACRES = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("LANCA_ACRES");
                OnLANCA_ACRESChanged();
            }
        }
        private Nullable<global::System.Int16> _LANCA_ACRES;
        partial void OnLANCA_ACRESChanging(Nullable<global::System.Int16> value);
        partial void OnLANCA_ACRESChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// <summary>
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
                OnTICKET_AGRUPADOChanging(value);
                ReportPropertyChanging("TICKET_AGRUPADO");
                _TICKET_AGRUPADO = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("TICKET_AGRUPADO");
                OnTICKET_AGRUPADOChanged();
            }
        }
        private Nullable<global::System.Int16> _TICKET_AGRUPADO;
        partial void OnTICKET_AGRUPADOChanging(Nullable<global::System.Int16> value);
        partial void OnTICKET_AGRUPADOChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// <summary>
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
                OnVALIDA_CHEQUEChanging(value);
                ReportPropertyChanging("VALIDA_CHEQUE");
                _VALIDA_CHEQUE = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("VALIDA_CHEQUE");
                OnVALIDA_CHEQUEChanged();
            }
        }
        private Nullable<global::System.Int16> _VALIDA_CHEQUE;
        partial void OnVALIDA_CHEQUEChanging(Nullable<global::System.Int16> value);
        partial void OnVALIDA_CHEQUEChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// <summary>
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
                OnPERG_FUNCIONARIOChanging(value);
                ReportPropertyChanging("PERG_FUNCIONARIO");
                _PERG_FUNCIONARIO = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("PERG_FUNCIONARIO");
                OnPERG_FUNCIONARIOChanged();
            }
        }
        private Nullable<global::System.Int32> _PERG_FUNCIONARIO;
        partial void OnPERG_FUNCIONARIOChanging(Nullable<global::System.Int32> value);
        partial void OnPERG_FUNCIONARIOChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// <summary>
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
                OnPERMITE_ENT_FORNECChanging(value);
                ReportPropertyChanging("PERMITE_ENT_FORNEC");
                _PERMITE_ENT_FORNEC = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("PERMITE_ENT_FORNEC");
                OnPERMITE_ENT_FORNECChanged();
            }
        }
        private Nullable<global::System.Int16> _PERMITE_ENT_FORNEC;
        partial void OnPERMITE_ENT_FORNECChanging(Nullable<global::System.Int16> value);
        partial void OnPERMITE_ENT_FORNECChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// <summary>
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
                OnFUNC_POR_FORAChanging(value);
                ReportPropertyChanging("FUNC_POR_FORA");
                _FUNC_POR_FORA = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("FUNC_POR_FORA");
                OnFUNC_POR_FORAChanged();
            }
        }
        private Nullable<global::System.Int32> _FUNC_POR_FORA;
        partial void OnFUNC_POR_FORAChanging(Nullable<global::System.Int32> value);
        partial void OnFUNC_POR_FORAChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// <summary>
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
                OnLIMITE_PGTO_CHQChanging(value);
                ReportPropertyChanging("LIMITE_PGTO_CHQ");
                _LIMITE_PGTO_CHQ = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("LIMITE_PGTO_CHQ");
                OnLIMITE_PGTO_CHQChanged();
            }
        }
        private Nullable<global::System.Decimal> _LIMITE_PGTO_CHQ;
        partial void OnLIMITE_PGTO_CHQChanging(Nullable<global::System.Decimal> value);
        partial void OnLIMITE_PGTO_CHQChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// <summary>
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
                OnLANCAMENTO_PADRAOChanging(value);
                ReportPropertyChanging("LANCAMENTO_PADRAO");
                _LANCAMENTO_PADRAO = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("LANCAMENTO_PADRAO");
                OnLANCAMENTO_PADRAOChanged();
            }
        }
        private Nullable<global::System.Int32> _LANCAMENTO_PADRAO;
        partial void OnLANCAMENTO_PADRAOChanging(Nullable<global::System.Int32> value);
        partial void OnLANCAMENTO_PADRAOChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// <summary>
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
                OnPERMITE_FUNCChanging(value);
                ReportPropertyChanging("PERMITE_FUNC");
                _PERMITE_FUNC = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("PERMITE_FUNC");
                OnPERMITE_FUNCChanged();
            }
        }
        private Nullable<global::System.Byte> _PERMITE_FUNC;
        partial void OnPERMITE_FUNCChanging(Nullable<global::System.Byte> value);
        partial void OnPERMITE_FUNCChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// <summary>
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
                OnNAO_IMP_PROD_TRANSITOChanging(value);
                ReportPropertyChanging("NAO_IMP_PROD_TRANSITO");
                _NAO_IMP_PROD_TRANSITO = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("NAO_IMP_PROD_TRANSITO");
                OnNAO_IMP_PROD_TRANSITOChanged();
            }
        }
        private Nullable<global::System.Byte> _NAO_IMP_PROD_TRANSITO;
        partial void OnNAO_IMP_PROD_TRANSITOChanging(Nullable<global::System.Byte> value);
        partial void OnNAO_IMP_PROD_TRANSITOChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// <summary>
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
                OnENTRADA_TRANSITOChanging(value);
                ReportPropertyChanging("ENTRADA_TRANSITO");
                _ENTRADA_TRANSITO = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ENTRADA_TRANSITO");
                OnENTRADA_TRANSITOChanged();
            }
        }
        private Nullable<global::System.Byte> _ENTRADA_TRANSITO;
        partial void OnENTRADA_TRANSITOChanging(Nullable<global::System.Byte> value);
        partial void OnENTRADA_TRANSITOChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// <summary>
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
                OnSUGERE_ADMChanging(value);
                ReportPropertyChanging("SUGERE_ADM");
                _SUGERE_ADM = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("SUGERE_ADM");
                OnSUGERE_ADMChanged();
            }
        }
        private Nullable<global::System.Byte> _SUGERE_ADM;
        partial void OnSUGERE_ADMChanging(Nullable<global::System.Byte> value);
        partial void OnSUGERE_ADMChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// <summary>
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
                OnSUGERE_ADM_DESABILITAChanging(value);
                ReportPropertyChanging("SUGERE_ADM_DESABILITA");
                _SUGERE_ADM_DESABILITA = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("SUGERE_ADM_DESABILITA");
                OnSUGERE_ADM_DESABILITAChanged();
            }
        }
        private Nullable<global::System.Byte> _SUGERE_ADM_DESABILITA;
        partial void OnSUGERE_ADM_DESABILITAChanging(Nullable<global::System.Byte> value);
        partial void OnSUGERE_ADM_DESABILITAChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// <summary>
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
                OnALIQUOTA_IMP_FISCALChanging(value);
                ReportPropertyChanging("ALIQUOTA_IMP_FISCAL");
                _ALIQUOTA_IMP_FISCAL = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ALIQUOTA_IMP_FISCAL");
                OnALIQUOTA_IMP_FISCALChanged();
            }
        }
        private Nullable<global::System.Decimal> _ALIQUOTA_IMP_FISCAL;
        partial void OnALIQUOTA_IMP_FISCALChanging(Nullable<global::System.Decimal> value);
        partial void OnALIQUOTA_IMP_FISCALChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// <summary>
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
                OnHAB_DESC_TROCAChanging(value);
                ReportPropertyChanging("HAB_DESC_TROCA");
                _HAB_DESC_TROCA = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("HAB_DESC_TROCA");
                OnHAB_DESC_TROCAChanged();
            }
        }
        private global::System.Boolean _HAB_DESC_TROCA;
        partial void OnHAB_DESC_TROCAChanging(global::System.Boolean value);
        partial void OnHAB_DESC_TROCAChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// <summary>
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
                OnJOGA_PARA_SEGUNDAChanging(value);
                ReportPropertyChanging("JOGA_PARA_SEGUNDA");
                _JOGA_PARA_SEGUNDA = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("JOGA_PARA_SEGUNDA");
                OnJOGA_PARA_SEGUNDAChanged();
            }
        }
        private global::System.Boolean _JOGA_PARA_SEGUNDA;
        partial void OnJOGA_PARA_SEGUNDAChanging(global::System.Boolean value);
        partial void OnJOGA_PARA_SEGUNDAChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// <summary>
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
                OnAUTOMATICAChanging(value);
                ReportPropertyChanging("AUTOMATICA");
                _AUTOMATICA = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("AUTOMATICA");
                OnAUTOMATICAChanged();
            }
        }
        private global::System.Boolean _AUTOMATICA;
        partial void OnAUTOMATICAChanging(global::System.Boolean value);
        partial void OnAUTOMATICAChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// <summary>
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
                OnLANCAMENTO_PADRAO_IMPOSTOSChanging(value);
                ReportPropertyChanging("LANCAMENTO_PADRAO_IMPOSTOS");
                _LANCAMENTO_PADRAO_IMPOSTOS = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("LANCAMENTO_PADRAO_IMPOSTOS");
                OnLANCAMENTO_PADRAO_IMPOSTOSChanged();
            }
        }
        private Nullable<global::System.Int32> _LANCAMENTO_PADRAO_IMPOSTOS;
        partial void OnLANCAMENTO_PADRAO_IMPOSTOSChanging(Nullable<global::System.Int32> value);
        partial void OnLANCAMENTO_PADRAO_IMPOSTOSChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// <summary>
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
                OnLANCAMENTO_PADRAO_IMPOSTOChanging(value);
                ReportPropertyChanging("LANCAMENTO_PADRAO_IMPOSTO");
                _LANCAMENTO_PADRAO_IMPOSTO = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("LANCAMENTO_PADRAO_IMPOSTO");
                OnLANCAMENTO_PADRAO_IMPOSTOChanged();
            }
        }
        private Nullable<global::System.Int32> _LANCAMENTO_PADRAO_IMPOSTO;
        partial void OnLANCAMENTO_PADRAO_IMPOSTOChanging(Nullable<global::System.Int32> value);
        partial void OnLANCAMENTO_PADRAO_IMPOSTOChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// <summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> SEQUENCIA_VENDA_SAT
        {
            get
            {
                return _SEQUENCIA_VENDA_SAT;
            }
            set
            {
                OnSEQUENCIA_VENDA_SATChanging(value);
                ReportPropertyChanging("SEQUENCIA_VENDA_SAT");
                _SEQUENCIA_VENDA_SAT = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("SEQUENCIA_VENDA_SAT");
                OnSEQUENCIA_VENDA_SATChanged();
            }
        }
        private Nullable<global::System.Int32> _SEQUENCIA_VENDA_SAT;
        partial void OnSEQUENCIA_VENDA_SATChanging(Nullable<global::System.Int32> value);
        partial void OnSEQUENCIA_VENDA_SATChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// <summary>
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
                OnID_LOJAChanging(value);
                ReportPropertyChanging("ID_LOJA");
                _ID_LOJA = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ID_LOJA");
                OnID_LOJAChanged();
            }
        }
        private Nullable<global::System.Int32> _ID_LOJA;
        partial void OnID_LOJAChanging(Nullable<global::System.Int32> value);
        partial void OnID_LOJAChanged();

        #endregion

        #region Navigation Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// <summary>
        [XmlIgnoreAttribute()]
        [SoapIgnore()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("PriviNia9522EDM", "XFK2519_LOJA_CONSERTO", "LOJA_CONSERTO")]
        public EntityCollection<LOJA_CONSERTO> LOJA_CONSERTO_LISTA
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<LOJA_CONSERTO>("PriviNia9522EDM.XFK2519_LOJA_CONSERTO", "LOJA_CONSERTO");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<LOJA_CONSERTO>("PriviNia9522EDM.XFK2519_LOJA_CONSERTO", "LOJA_CONSERTO", value);
                }
            }
        }

        /// <summary>
        /// No Metadata Documentation available.
        /// <summary>
        [XmlIgnoreAttribute()]
        [SoapIgnore()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("PriviNia9522EDM", "XFK12115_LOJA_IMPRESSORAS_FISCAIS", "LOJA_IMPRESSORAS_FISCAIS")]
        public EntityCollection<LOJA_IMPRESSORAS_FISCAIS> LOJA_IMPRESSORAS_FISCAIS_LISTA
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<LOJA_IMPRESSORAS_FISCAIS>("PriviNia9522EDM.XFK12115_LOJA_IMPRESSORAS_FISCAIS", "LOJA_IMPRESSORAS_FISCAIS");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<LOJA_IMPRESSORAS_FISCAIS>("PriviNia9522EDM.XFK12115_LOJA_IMPRESSORAS_FISCAIS", "LOJA_IMPRESSORAS_FISCAIS", value);
                }
            }
        }

        /// <summary>
        /// No Metadata Documentation available.
        /// <summary>
        [XmlIgnoreAttribute()]
        [SoapIgnore()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("PriviNia9522EDM", "XFK302_LOJA_VENDEDORES", "LOJA_VENDEDORES")]
        public EntityCollection<LOJA_VENDEDORES> LOJA_VENDEDORES_LISTA
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<LOJA_VENDEDORES>("PriviNia9522EDM.XFK302_LOJA_VENDEDORES", "LOJA_VENDEDORES");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<LOJA_VENDEDORES>("PriviNia9522EDM.XFK302_LOJA_VENDEDORES", "LOJA_VENDEDORES", value);
                }
            }
        }

        /// <summary>
        /// No Metadata Documentation available.
        /// <summary>
        [XmlIgnoreAttribute()]
        [SoapIgnore()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("PriviNia9522EDM", "XFK14188_LOJA_NOTA_FISCAL", "LOJA_NOTA_FISCAL")]
        public EntityCollection<LOJA_NOTA_FISCAL> LOJA_NOTA_FISCAL1
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<LOJA_NOTA_FISCAL>("PriviNia9522EDM.XFK14188_LOJA_NOTA_FISCAL", "LOJA_NOTA_FISCAL");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<LOJA_NOTA_FISCAL>("PriviNia9522EDM.XFK14188_LOJA_NOTA_FISCAL", "LOJA_NOTA_FISCAL", value);
                }
            }
        }

        /// <summary>
        /// No Metadata Documentation available.
        /// <summary>
        [XmlIgnoreAttribute()]
        [SoapIgnore()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("PriviNia9522EDM", "XFK2906_LJ_ID_PAF_ECF_FILIAL", "LJ_ID_PAF_ECF_FILIAL")]
        public EntityCollection<LJ_ID_PAF_ECF_FILIAL> LJ_ID_PAF_ECF_FILIAL
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<LJ_ID_PAF_ECF_FILIAL>("PriviNia9522EDM.XFK2906_LJ_ID_PAF_ECF_FILIAL", "LJ_ID_PAF_ECF_FILIAL");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<LJ_ID_PAF_ECF_FILIAL>("PriviNia9522EDM.XFK2906_LJ_ID_PAF_ECF_FILIAL", "LJ_ID_PAF_ECF_FILIAL", value);
                }
            }
        }

        #endregion

    }

    #endregion

    
}
