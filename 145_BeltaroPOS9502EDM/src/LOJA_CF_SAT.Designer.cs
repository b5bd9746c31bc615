using System;
using System.ComponentModel;
using System.Data.Objects.DataClasses;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace Beltaro.POS9502.EDM
{
    #region Entities
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="PriviNia9502EDM", Name="LOJA_CF_SAT")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class LOJA_CF_SAT : EntityObject
    {
        #region Factory Method
        
        /// <summary>
        /// Create a new LOJA_CF_SAT object.
        /// </summary>
        /// <param name="iD_LOJA_CF_SAT">Initial value of the ID_LOJA_CF_SAT property.</param>
        /// <param name="gUID_VENDA_SAT">Initial value of the GUID_VENDA_SAT property.</param>
        /// <param name="cODIGO_FILIAL">Initial value of the CODIGO_FILIAL property.</param>
        /// <param name="tERMINAL">Initial value of the TERMINAL property.</param>
        /// <param name="lANCAMENTO_CAIXA">Initial value of the LANCAMENTO_CAIXA property.</param>
        /// <param name="qTDE_TOTAL">Initial value of the QTDE_TOTAL property.</param>
        /// <param name="vALOR_TOTAL_ITENS">Initial value of the VALOR_TOTAL_ITENS property.</param>
        /// <param name="dESCONTO">Initial value of the DESCONTO property.</param>
        /// <param name="eNCARGO">Initial value of the ENCARGO property.</param>
        /// <param name="vALOR_TOTAL">Initial value of the VALOR_TOTAL property.</param>
        /// <param name="nOTA_IMPRESSA">Initial value of the NOTA_IMPRESSA property.</param>
        /// <param name="nOTA_CANCELADA">Initial value of the NOTA_CANCELADA property.</param>
        /// <param name="iNDICA_CONSUMIDOR_FINAL">Initial value of the INDICA_CONSUMIDOR_FINAL property.</param>
        /// <param name="vALOR_IMPOSTO_AGREGAR">Initial value of the VALOR_IMPOSTO_AGREGAR property.</param>
        /// <param name="vALOR_APROX_IMPOSTOS">Initial value of the VALOR_APROX_IMPOSTOS property.</param>
        /// <param name="iNDICA_PRESENCA_COMPRADOR">Initial value of the INDICA_PRESENCA_COMPRADOR property.</param>
        /// <param name="uTC_EMISSAO">Initial value of the UTC_EMISSAO property.</param>
        /// <param name="uTC_DATA_SAIDA">Initial value of the UTC_DATA_SAIDA property.</param>
        public static LOJA_CF_SAT CreateLOJA_CF_SAT(global::System.Int32 iD_LOJA_CF_SAT, global::System.Guid gUID_VENDA_SAT, global::System.String cODIGO_FILIAL, global::System.String tERMINAL, global::System.String lANCAMENTO_CAIXA, global::System.Decimal qTDE_TOTAL, global::System.Decimal vALOR_TOTAL_ITENS, global::System.Decimal dESCONTO, global::System.Decimal eNCARGO, global::System.Decimal vALOR_TOTAL, global::System.Boolean nOTA_IMPRESSA, global::System.Boolean nOTA_CANCELADA, global::System.Boolean iNDICA_CONSUMIDOR_FINAL, global::System.Decimal vALOR_IMPOSTO_AGREGAR, global::System.Decimal vALOR_APROX_IMPOSTOS, global::System.Byte iNDICA_PRESENCA_COMPRADOR, global::System.Byte uTC_EMISSAO, global::System.Byte uTC_DATA_SAIDA)
        {
            LOJA_CF_SAT lOJA_CF_SAT = new LOJA_CF_SAT();
            lOJA_CF_SAT.ID_LOJA_CF_SAT = iD_LOJA_CF_SAT;
            lOJA_CF_SAT.GUID_VENDA_SAT = gUID_VENDA_SAT;
            lOJA_CF_SAT.CODIGO_FILIAL = cODIGO_FILIAL;
            lOJA_CF_SAT.TERMINAL = tERMINAL;
            lOJA_CF_SAT.LANCAMENTO_CAIXA = lANCAMENTO_CAIXA;
            lOJA_CF_SAT.QTDE_TOTAL = qTDE_TOTAL;
            lOJA_CF_SAT.VALOR_TOTAL_ITENS = vALOR_TOTAL_ITENS;
            lOJA_CF_SAT.DESCONTO = dESCONTO;
            lOJA_CF_SAT.ENCARGO = eNCARGO;
            lOJA_CF_SAT.VALOR_TOTAL = vALOR_TOTAL;
            lOJA_CF_SAT.NOTA_IMPRESSA = nOTA_IMPRESSA;
            lOJA_CF_SAT.NOTA_CANCELADA = nOTA_CANCELADA;
            lOJA_CF_SAT.INDICA_CONSUMIDOR_FINAL = iNDICA_CONSUMIDOR_FINAL;
            lOJA_CF_SAT.VALOR_IMPOSTO_AGREGAR = vALOR_IMPOSTO_AGREGAR;
            lOJA_CF_SAT.VALOR_APROX_IMPOSTOS = vALOR_APROX_IMPOSTOS;
            lOJA_CF_SAT.INDICA_PRESENCA_COMPRADOR = iNDICA_PRESENCA_COMPRADOR;
            lOJA_CF_SAT.UTC_EMISSAO = uTC_EMISSAO;
            lOJA_CF_SAT.UTC_DATA_SAIDA = uTC_DATA_SAIDA;
            return lOJA_CF_SAT;
        }

        #endregion
        #region Primitive Properties
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 ID_LOJA_CF_SAT
        {
            get
            {
                return _ID_LOJA_CF_SAT;
            }
            set
            {
                if (_ID_LOJA_CF_SAT != value)
                {
                    OnID_LOJA_CF_SATChanging(value);
                    ReportPropertyChanging("ID_LOJA_CF_SAT");
                    _ID_LOJA_CF_SAT = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("ID_LOJA_CF_SAT");
                    OnID_LOJA_CF_SATChanged();
                }
            }
        }
        private global::System.Int32 _ID_LOJA_CF_SAT;
        partial void OnID_LOJA_CF_SATChanging(global::System.Int32 value);
        partial void OnID_LOJA_CF_SATChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Guid GUID_VENDA_SAT
        {
            get
            {
                return _GUID_VENDA_SAT;
            }
            set
            {
                OnGUID_VENDA_SATChanging(value);
                ReportPropertyChanging("GUID_VENDA_SAT");
                _GUID_VENDA_SAT = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("GUID_VENDA_SAT");
                OnGUID_VENDA_SATChanged();
            }
        }
        private global::System.Guid _GUID_VENDA_SAT;
        partial void OnGUID_VENDA_SATChanging(global::System.Guid value);
        partial void OnGUID_VENDA_SATChanged();
    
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
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String TERMINAL
        {
            get
            {
                return _TERMINAL;
            }
            set
            {
                OnTERMINALChanging(value);
                ReportPropertyChanging("TERMINAL");
                _TERMINAL = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("TERMINAL");
                OnTERMINALChanged();
            }
        }
        private global::System.String _TERMINAL;
        partial void OnTERMINALChanging(global::System.String value);
        partial void OnTERMINALChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String LANCAMENTO_CAIXA
        {
            get
            {
                return _LANCAMENTO_CAIXA;
            }
            set
            {
                OnLANCAMENTO_CAIXAChanging(value);
                ReportPropertyChanging("LANCAMENTO_CAIXA");
                _LANCAMENTO_CAIXA = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("LANCAMENTO_CAIXA");
                OnLANCAMENTO_CAIXAChanged();
            }
        }
        private global::System.String _LANCAMENTO_CAIXA;
        partial void OnLANCAMENTO_CAIXAChanging(global::System.String value);
        partial void OnLANCAMENTO_CAIXAChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Decimal> ID_EQUIPAMENTO
        {
            get
            {
                return _ID_EQUIPAMENTO;
            }
            set
            {
                OnID_EQUIPAMENTOChanging(value);
                ReportPropertyChanging("ID_EQUIPAMENTO");
                _ID_EQUIPAMENTO = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ID_EQUIPAMENTO");
                OnID_EQUIPAMENTOChanged();
            }
        }
        private Nullable<global::System.Decimal> _ID_EQUIPAMENTO;
        partial void OnID_EQUIPAMENTOChanging(Nullable<global::System.Decimal> value);
        partial void OnID_EQUIPAMENTOChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Decimal> CF_NUMERO
        {
            get
            {
                return _CF_NUMERO;
            }
            set
            {
                OnCF_NUMEROChanging(value);
                ReportPropertyChanging("CF_NUMERO");
                _CF_NUMERO = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("CF_NUMERO");
                OnCF_NUMEROChanged();
            }
        }
        private Nullable<global::System.Decimal> _CF_NUMERO;
        partial void OnCF_NUMEROChanging(Nullable<global::System.Decimal> value);
        partial void OnCF_NUMEROChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String SERIE_NF
        {
            get
            {
                return _SERIE_NF;
            }
            set
            {
                OnSERIE_NFChanging(value);
                ReportPropertyChanging("SERIE_NF");
                _SERIE_NF = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("SERIE_NF");
                OnSERIE_NFChanged();
            }
        }
        private global::System.String _SERIE_NF;
        partial void OnSERIE_NFChanging(global::System.String value);
        partial void OnSERIE_NFChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String CODIGO_CLIENTE
        {
            get
            {
                return _CODIGO_CLIENTE;
            }
            set
            {
                OnCODIGO_CLIENTEChanging(value);
                ReportPropertyChanging("CODIGO_CLIENTE");
                _CODIGO_CLIENTE = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("CODIGO_CLIENTE");
                OnCODIGO_CLIENTEChanged();
            }
        }
        private global::System.String _CODIGO_CLIENTE;
        partial void OnCODIGO_CLIENTEChanging(global::System.String value);
        partial void OnCODIGO_CLIENTEChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String NATUREZA_OPERACAO_CODIGO
        {
            get
            {
                return _NATUREZA_OPERACAO_CODIGO;
            }
            set
            {
                OnNATUREZA_OPERACAO_CODIGOChanging(value);
                ReportPropertyChanging("NATUREZA_OPERACAO_CODIGO");
                _NATUREZA_OPERACAO_CODIGO = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("NATUREZA_OPERACAO_CODIGO");
                OnNATUREZA_OPERACAO_CODIGOChanged();
            }
        }
        private global::System.String _NATUREZA_OPERACAO_CODIGO;
        partial void OnNATUREZA_OPERACAO_CODIGOChanging(global::System.String value);
        partial void OnNATUREZA_OPERACAO_CODIGOChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> EMISSAO
        {
            get
            {
                return _EMISSAO;
            }
            set
            {
                OnEMISSAOChanging(value);
                ReportPropertyChanging("EMISSAO");
                _EMISSAO = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("EMISSAO");
                OnEMISSAOChanged();
            }
        }
        private Nullable<global::System.DateTime> _EMISSAO;
        partial void OnEMISSAOChanging(Nullable<global::System.DateTime> value);
        partial void OnEMISSAOChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> DATA_SAIDA
        {
            get
            {
                return _DATA_SAIDA;
            }
            set
            {
                OnDATA_SAIDAChanging(value);
                ReportPropertyChanging("DATA_SAIDA");
                _DATA_SAIDA = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("DATA_SAIDA");
                OnDATA_SAIDAChanged();
            }
        }
        private Nullable<global::System.DateTime> _DATA_SAIDA;
        partial void OnDATA_SAIDAChanging(Nullable<global::System.DateTime> value);
        partial void OnDATA_SAIDAChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Decimal QTDE_TOTAL
        {
            get
            {
                return _QTDE_TOTAL;
            }
            set
            {
                OnQTDE_TOTALChanging(value);
                ReportPropertyChanging("QTDE_TOTAL");
                _QTDE_TOTAL = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("QTDE_TOTAL");
                OnQTDE_TOTALChanged();
            }
        }
        private global::System.Decimal _QTDE_TOTAL;
        partial void OnQTDE_TOTALChanging(global::System.Decimal value);
        partial void OnQTDE_TOTALChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Decimal VALOR_TOTAL_ITENS
        {
            get
            {
                return _VALOR_TOTAL_ITENS;
            }
            set
            {
                OnVALOR_TOTAL_ITENSChanging(value);
                ReportPropertyChanging("VALOR_TOTAL_ITENS");
                _VALOR_TOTAL_ITENS = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("VALOR_TOTAL_ITENS");
                OnVALOR_TOTAL_ITENSChanged();
            }
        }
        private global::System.Decimal _VALOR_TOTAL_ITENS;
        partial void OnVALOR_TOTAL_ITENSChanging(global::System.Decimal value);
        partial void OnVALOR_TOTAL_ITENSChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Decimal DESCONTO
        {
            get
            {
                return _DESCONTO;
            }
            set
            {
                OnDESCONTOChanging(value);
                ReportPropertyChanging("DESCONTO");
                _DESCONTO = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("DESCONTO");
                OnDESCONTOChanged();
            }
        }
        private global::System.Decimal _DESCONTO;
        partial void OnDESCONTOChanging(global::System.Decimal value);
        partial void OnDESCONTOChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Decimal ENCARGO
        {
            get
            {
                return _ENCARGO;
            }
            set
            {
                OnENCARGOChanging(value);
                ReportPropertyChanging("ENCARGO");
                _ENCARGO = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ENCARGO");
                OnENCARGOChanged();
            }
        }
        private global::System.Decimal _ENCARGO;
        partial void OnENCARGOChanging(global::System.Decimal value);
        partial void OnENCARGOChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Decimal VALOR_TOTAL
        {
            get
            {
                return _VALOR_TOTAL;
            }
            set
            {
                OnVALOR_TOTALChanging(value);
                ReportPropertyChanging("VALOR_TOTAL");
                _VALOR_TOTAL = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("VALOR_TOTAL");
                OnVALOR_TOTALChanged();
            }
        }
        private global::System.Decimal _VALOR_TOTAL;
        partial void OnVALOR_TOTALChanging(global::System.Decimal value);
        partial void OnVALOR_TOTALChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String OBS
        {
            get
            {
                return _OBS;
            }
            set
            {
                OnOBSChanging(value);
                ReportPropertyChanging("OBS");
                _OBS = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("OBS");
                OnOBSChanged();
            }
        }
        private global::System.String _OBS;
        partial void OnOBSChanging(global::System.String value);
        partial void OnOBSChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Boolean NOTA_IMPRESSA
        {
            get
            {
                return _NOTA_IMPRESSA;
            }
            set
            {
                OnNOTA_IMPRESSAChanging(value);
                ReportPropertyChanging("NOTA_IMPRESSA");
                _NOTA_IMPRESSA = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("NOTA_IMPRESSA");
                OnNOTA_IMPRESSAChanged();
            }
        }
        private global::System.Boolean _NOTA_IMPRESSA;
        partial void OnNOTA_IMPRESSAChanging(global::System.Boolean value);
        partial void OnNOTA_IMPRESSAChanged();
    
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
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> DATA_CANCELAMENTO
        {
            get
            {
                return _DATA_CANCELAMENTO;
            }
            set
            {
                OnDATA_CANCELAMENTOChanging(value);
                ReportPropertyChanging("DATA_CANCELAMENTO");
                _DATA_CANCELAMENTO = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("DATA_CANCELAMENTO");
                OnDATA_CANCELAMENTOChanged();
            }
        }
        private Nullable<global::System.DateTime> _DATA_CANCELAMENTO;
        partial void OnDATA_CANCELAMENTOChanging(Nullable<global::System.DateTime> value);
        partial void OnDATA_CANCELAMENTOChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Boolean NOTA_CANCELADA
        {
            get
            {
                return _NOTA_CANCELADA;
            }
            set
            {
                OnNOTA_CANCELADAChanging(value);
                ReportPropertyChanging("NOTA_CANCELADA");
                _NOTA_CANCELADA = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("NOTA_CANCELADA");
                OnNOTA_CANCELADAChanged();
            }
        }
        private global::System.Boolean _NOTA_CANCELADA;
        partial void OnNOTA_CANCELADAChanging(global::System.Boolean value);
        partial void OnNOTA_CANCELADAChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Boolean INDICA_CONSUMIDOR_FINAL
        {
            get
            {
                return _INDICA_CONSUMIDOR_FINAL;
            }
            set
            {
                OnINDICA_CONSUMIDOR_FINALChanging(value);
                ReportPropertyChanging("INDICA_CONSUMIDOR_FINAL");
                _INDICA_CONSUMIDOR_FINAL = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("INDICA_CONSUMIDOR_FINAL");
                OnINDICA_CONSUMIDOR_FINALChanged();
            }
        }
        private global::System.Boolean _INDICA_CONSUMIDOR_FINAL;
        partial void OnINDICA_CONSUMIDOR_FINALChanging(global::System.Boolean value);
        partial void OnINDICA_CONSUMIDOR_FINALChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Byte> TIPO_ORIGEM
        {
            get
            {
                return _TIPO_ORIGEM;
            }
            set
            {
                OnTIPO_ORIGEMChanging(value);
                ReportPropertyChanging("TIPO_ORIGEM");
                _TIPO_ORIGEM = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("TIPO_ORIGEM");
                OnTIPO_ORIGEMChanged();
            }
        }
        private Nullable<global::System.Byte> _TIPO_ORIGEM;
        partial void OnTIPO_ORIGEMChanging(Nullable<global::System.Byte> value);
        partial void OnTIPO_ORIGEMChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Decimal VALOR_IMPOSTO_AGREGAR
        {
            get
            {
                return _VALOR_IMPOSTO_AGREGAR;
            }
            set
            {
                OnVALOR_IMPOSTO_AGREGARChanging(value);
                ReportPropertyChanging("VALOR_IMPOSTO_AGREGAR");
                _VALOR_IMPOSTO_AGREGAR = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("VALOR_IMPOSTO_AGREGAR");
                OnVALOR_IMPOSTO_AGREGARChanged();
            }
        }
        private global::System.Decimal _VALOR_IMPOSTO_AGREGAR;
        partial void OnVALOR_IMPOSTO_AGREGARChanging(global::System.Decimal value);
        partial void OnVALOR_IMPOSTO_AGREGARChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String CHAVE_CFE
        {
            get
            {
                return _CHAVE_CFE;
            }
            set
            {
                OnCHAVE_CFEChanging(value);
                ReportPropertyChanging("CHAVE_CFE");
                _CHAVE_CFE = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("CHAVE_CFE");
                OnCHAVE_CFEChanged();
            }
        }
        private global::System.String _CHAVE_CFE;
        partial void OnCHAVE_CFEChanging(global::System.String value);
        partial void OnCHAVE_CFEChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Guid> PROTOCOLO_AUTORIZACAO_CFE
        {
            get
            {
                return _PROTOCOLO_AUTORIZACAO_CFE;
            }
            set
            {
                OnPROTOCOLO_AUTORIZACAO_CFEChanging(value);
                ReportPropertyChanging("PROTOCOLO_AUTORIZACAO_CFE");
                _PROTOCOLO_AUTORIZACAO_CFE = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("PROTOCOLO_AUTORIZACAO_CFE");
                OnPROTOCOLO_AUTORIZACAO_CFEChanged();
            }
        }
        private Nullable<global::System.Guid> _PROTOCOLO_AUTORIZACAO_CFE;
        partial void OnPROTOCOLO_AUTORIZACAO_CFEChanging(Nullable<global::System.Guid> value);
        partial void OnPROTOCOLO_AUTORIZACAO_CFEChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> DATA_AUTORIZACAO_CFE
        {
            get
            {
                return _DATA_AUTORIZACAO_CFE;
            }
            set
            {
                OnDATA_AUTORIZACAO_CFEChanging(value);
                ReportPropertyChanging("DATA_AUTORIZACAO_CFE");
                _DATA_AUTORIZACAO_CFE = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("DATA_AUTORIZACAO_CFE");
                OnDATA_AUTORIZACAO_CFEChanged();
            }
        }
        private Nullable<global::System.DateTime> _DATA_AUTORIZACAO_CFE;
        partial void OnDATA_AUTORIZACAO_CFEChanging(Nullable<global::System.DateTime> value);
        partial void OnDATA_AUTORIZACAO_CFEChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String JUSTIFICATIVA_CONTINGENCIA
        {
            get
            {
                return _JUSTIFICATIVA_CONTINGENCIA;
            }
            set
            {
                OnJUSTIFICATIVA_CONTINGENCIAChanging(value);
                ReportPropertyChanging("JUSTIFICATIVA_CONTINGENCIA");
                _JUSTIFICATIVA_CONTINGENCIA = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("JUSTIFICATIVA_CONTINGENCIA");
                OnJUSTIFICATIVA_CONTINGENCIAChanged();
            }
        }
        private global::System.String _JUSTIFICATIVA_CONTINGENCIA;
        partial void OnJUSTIFICATIVA_CONTINGENCIAChanging(global::System.String value);
        partial void OnJUSTIFICATIVA_CONTINGENCIAChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> DATA_CONTINGENCIA
        {
            get
            {
                return _DATA_CONTINGENCIA;
            }
            set
            {
                OnDATA_CONTINGENCIAChanging(value);
                ReportPropertyChanging("DATA_CONTINGENCIA");
                _DATA_CONTINGENCIA = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("DATA_CONTINGENCIA");
                OnDATA_CONTINGENCIAChanged();
            }
        }
        private Nullable<global::System.DateTime> _DATA_CONTINGENCIA;
        partial void OnDATA_CONTINGENCIAChanging(Nullable<global::System.DateTime> value);
        partial void OnDATA_CONTINGENCIAChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int16> STATUS_CFE
        {
            get
            {
                return _STATUS_CFE;
            }
            set
            {
                OnSTATUS_CFEChanging(value);
                ReportPropertyChanging("STATUS_CFE");
                _STATUS_CFE = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("STATUS_CFE");
                OnSTATUS_CFEChanged();
            }
        }
        private Nullable<global::System.Int16> _STATUS_CFE;
        partial void OnSTATUS_CFEChanging(Nullable<global::System.Int16> value);
        partial void OnSTATUS_CFEChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int16> LOG_STATUS_CFE
        {
            get
            {
                return _LOG_STATUS_CFE;
            }
            set
            {
                OnLOG_STATUS_CFEChanging(value);
                ReportPropertyChanging("LOG_STATUS_CFE");
                _LOG_STATUS_CFE = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("LOG_STATUS_CFE");
                OnLOG_STATUS_CFEChanged();
            }
        }
        private Nullable<global::System.Int16> _LOG_STATUS_CFE;
        partial void OnLOG_STATUS_CFEChanging(Nullable<global::System.Int16> value);
        partial void OnLOG_STATUS_CFEChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String MOTIVO_CANCELAMENTO_CFE
        {
            get
            {
                return _MOTIVO_CANCELAMENTO_CFE;
            }
            set
            {
                OnMOTIVO_CANCELAMENTO_CFEChanging(value);
                ReportPropertyChanging("MOTIVO_CANCELAMENTO_CFE");
                _MOTIVO_CANCELAMENTO_CFE = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("MOTIVO_CANCELAMENTO_CFE");
                OnMOTIVO_CANCELAMENTO_CFEChanged();
            }
        }
        private global::System.String _MOTIVO_CANCELAMENTO_CFE;
        partial void OnMOTIVO_CANCELAMENTO_CFEChanging(global::System.String value);
        partial void OnMOTIVO_CANCELAMENTO_CFEChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Byte> TIPO_EMISSAO_CFE
        {
            get
            {
                return _TIPO_EMISSAO_CFE;
            }
            set
            {
                OnTIPO_EMISSAO_CFEChanging(value);
                ReportPropertyChanging("TIPO_EMISSAO_CFE");
                _TIPO_EMISSAO_CFE = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("TIPO_EMISSAO_CFE");
                OnTIPO_EMISSAO_CFEChanged();
            }
        }
        private Nullable<global::System.Byte> _TIPO_EMISSAO_CFE;
        partial void OnTIPO_EMISSAO_CFEChanging(Nullable<global::System.Byte> value);
        partial void OnTIPO_EMISSAO_CFEChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Byte> FIN_EMISSAO_CFE
        {
            get
            {
                return _FIN_EMISSAO_CFE;
            }
            set
            {
                OnFIN_EMISSAO_CFEChanging(value);
                ReportPropertyChanging("FIN_EMISSAO_CFE");
                _FIN_EMISSAO_CFE = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("FIN_EMISSAO_CFE");
                OnFIN_EMISSAO_CFEChanged();
            }
        }
        private Nullable<global::System.Byte> _FIN_EMISSAO_CFE;
        partial void OnFIN_EMISSAO_CFEChanging(Nullable<global::System.Byte> value);
        partial void OnFIN_EMISSAO_CFEChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String CHAVE_CFE_CANCELAMENTO
        {
            get
            {
                return _CHAVE_CFE_CANCELAMENTO;
            }
            set
            {
                OnCHAVE_CFE_CANCELAMENTOChanging(value);
                ReportPropertyChanging("CHAVE_CFE_CANCELAMENTO");
                _CHAVE_CFE_CANCELAMENTO = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("CHAVE_CFE_CANCELAMENTO");
                OnCHAVE_CFE_CANCELAMENTOChanged();
            }
        }
        private global::System.String _CHAVE_CFE_CANCELAMENTO;
        partial void OnCHAVE_CFE_CANCELAMENTOChanging(global::System.String value);
        partial void OnCHAVE_CFE_CANCELAMENTOChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Guid> PROTOCOLO_CANCELAMENTO_CFE
        {
            get
            {
                return _PROTOCOLO_CANCELAMENTO_CFE;
            }
            set
            {
                OnPROTOCOLO_CANCELAMENTO_CFEChanging(value);
                ReportPropertyChanging("PROTOCOLO_CANCELAMENTO_CFE");
                _PROTOCOLO_CANCELAMENTO_CFE = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("PROTOCOLO_CANCELAMENTO_CFE");
                OnPROTOCOLO_CANCELAMENTO_CFEChanged();
            }
        }
        private Nullable<global::System.Guid> _PROTOCOLO_CANCELAMENTO_CFE;
        partial void OnPROTOCOLO_CANCELAMENTO_CFEChanging(Nullable<global::System.Guid> value);
        partial void OnPROTOCOLO_CANCELAMENTO_CFEChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String OBS_INTERESSE_FISCO
        {
            get
            {
                return _OBS_INTERESSE_FISCO;
            }
            set
            {
                OnOBS_INTERESSE_FISCOChanging(value);
                ReportPropertyChanging("OBS_INTERESSE_FISCO");
                _OBS_INTERESSE_FISCO = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("OBS_INTERESSE_FISCO");
                OnOBS_INTERESSE_FISCOChanged();
            }
        }
        private global::System.String _OBS_INTERESSE_FISCO;
        partial void OnOBS_INTERESSE_FISCOChanging(global::System.String value);
        partial void OnOBS_INTERESSE_FISCOChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Decimal> CF_NUMERO_CANCELAMENTO
        {
            get
            {
                return _CF_NUMERO_CANCELAMENTO;
            }
            set
            {
                OnCF_NUMERO_CANCELAMENTOChanging(value);
                ReportPropertyChanging("CF_NUMERO_CANCELAMENTO");
                _CF_NUMERO_CANCELAMENTO = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("CF_NUMERO_CANCELAMENTO");
                OnCF_NUMERO_CANCELAMENTOChanged();
            }
        }
        private Nullable<global::System.Decimal> _CF_NUMERO_CANCELAMENTO;
        partial void OnCF_NUMERO_CANCELAMENTOChanging(Nullable<global::System.Decimal> value);
        partial void OnCF_NUMERO_CANCELAMENTOChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Byte> LX_STATUS_REGISTRO
        {
            get
            {
                return _LX_STATUS_REGISTRO;
            }
            set
            {
                OnLX_STATUS_REGISTROChanging(value);
                ReportPropertyChanging("LX_STATUS_REGISTRO");
                _LX_STATUS_REGISTRO = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("LX_STATUS_REGISTRO");
                OnLX_STATUS_REGISTROChanged();
            }
        }
        private Nullable<global::System.Byte> _LX_STATUS_REGISTRO;
        partial void OnLX_STATUS_REGISTROChanging(Nullable<global::System.Byte> value);
        partial void OnLX_STATUS_REGISTROChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String INFORMACAO_COMPLEMENTAR
        {
            get
            {
                return _INFORMACAO_COMPLEMENTAR;
            }
            set
            {
                OnINFORMACAO_COMPLEMENTARChanging(value);
                ReportPropertyChanging("INFORMACAO_COMPLEMENTAR");
                _INFORMACAO_COMPLEMENTAR = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("INFORMACAO_COMPLEMENTAR");
                OnINFORMACAO_COMPLEMENTARChanged();
            }
        }
        private global::System.String _INFORMACAO_COMPLEMENTAR;
        partial void OnINFORMACAO_COMPLEMENTARChanging(global::System.String value);
        partial void OnINFORMACAO_COMPLEMENTARChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Decimal VALOR_APROX_IMPOSTOS
        {
            get
            {
                return _VALOR_APROX_IMPOSTOS;
            }
            set
            {
                OnVALOR_APROX_IMPOSTOSChanging(value);
                ReportPropertyChanging("VALOR_APROX_IMPOSTOS");
                _VALOR_APROX_IMPOSTOS = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("VALOR_APROX_IMPOSTOS");
                OnVALOR_APROX_IMPOSTOSChanged();
            }
        }
        private global::System.Decimal _VALOR_APROX_IMPOSTOS;
        partial void OnVALOR_APROX_IMPOSTOSChanging(global::System.Decimal value);
        partial void OnVALOR_APROX_IMPOSTOSChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Byte INDICA_PRESENCA_COMPRADOR
        {
            get
            {
                return _INDICA_PRESENCA_COMPRADOR;
            }
            set
            {
                OnINDICA_PRESENCA_COMPRADORChanging(value);
                ReportPropertyChanging("INDICA_PRESENCA_COMPRADOR");
                _INDICA_PRESENCA_COMPRADOR = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("INDICA_PRESENCA_COMPRADOR");
                OnINDICA_PRESENCA_COMPRADORChanged();
            }
        }
        private global::System.Byte _INDICA_PRESENCA_COMPRADOR;
        partial void OnINDICA_PRESENCA_COMPRADORChanging(global::System.Byte value);
        partial void OnINDICA_PRESENCA_COMPRADORChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Byte UTC_EMISSAO
        {
            get
            {
                return _UTC_EMISSAO;
            }
            set
            {
                OnUTC_EMISSAOChanging(value);
                ReportPropertyChanging("UTC_EMISSAO");
                _UTC_EMISSAO = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("UTC_EMISSAO");
                OnUTC_EMISSAOChanged();
            }
        }
        private global::System.Byte _UTC_EMISSAO;
        partial void OnUTC_EMISSAOChanging(global::System.Byte value);
        partial void OnUTC_EMISSAOChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Byte UTC_DATA_SAIDA
        {
            get
            {
                return _UTC_DATA_SAIDA;
            }
            set
            {
                OnUTC_DATA_SAIDAChanging(value);
                ReportPropertyChanging("UTC_DATA_SAIDA");
                _UTC_DATA_SAIDA = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("UTC_DATA_SAIDA");
                OnUTC_DATA_SAIDAChanged();
            }
        }
        private global::System.Byte _UTC_DATA_SAIDA;
        partial void OnUTC_DATA_SAIDAChanging(global::System.Byte value);
        partial void OnUTC_DATA_SAIDAChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> DATA_HORA_EMISSAO
        {
            get
            {
                return _DATA_HORA_EMISSAO;
            }
            set
            {
                OnDATA_HORA_EMISSAOChanging(value);
                ReportPropertyChanging("DATA_HORA_EMISSAO");
                _DATA_HORA_EMISSAO = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("DATA_HORA_EMISSAO");
                OnDATA_HORA_EMISSAOChanged();
            }
        }
        private Nullable<global::System.DateTime> _DATA_HORA_EMISSAO;
        partial void OnDATA_HORA_EMISSAOChanging(Nullable<global::System.DateTime> value);
        partial void OnDATA_HORA_EMISSAOChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> DATA_HORA_SAIDA
        {
            get
            {
                return _DATA_HORA_SAIDA;
            }
            set
            {
                OnDATA_HORA_SAIDAChanging(value);
                ReportPropertyChanging("DATA_HORA_SAIDA");
                _DATA_HORA_SAIDA = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("DATA_HORA_SAIDA");
                OnDATA_HORA_SAIDAChanged();
            }
        }
        private Nullable<global::System.DateTime> _DATA_HORA_SAIDA;
        partial void OnDATA_HORA_SAIDAChanging(Nullable<global::System.DateTime> value);
        partial void OnDATA_HORA_SAIDAChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Byte> UTC_DATA_AUTORIZACAO_CFE
        {
            get
            {
                return _UTC_DATA_AUTORIZACAO_CFE;
            }
            set
            {
                OnUTC_DATA_AUTORIZACAO_CFEChanging(value);
                ReportPropertyChanging("UTC_DATA_AUTORIZACAO_CFE");
                _UTC_DATA_AUTORIZACAO_CFE = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("UTC_DATA_AUTORIZACAO_CFE");
                OnUTC_DATA_AUTORIZACAO_CFEChanged();
            }
        }
        private Nullable<global::System.Byte> _UTC_DATA_AUTORIZACAO_CFE;
        partial void OnUTC_DATA_AUTORIZACAO_CFEChanging(Nullable<global::System.Byte> value);
        partial void OnUTC_DATA_AUTORIZACAO_CFEChanged();

        #endregion

    
        #region Navigation Properties
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("PriviNia9502EDM", "XFK2933_LOJA_CF_SAT", "CLIENTES_VAREJO")]
        public CLIENTES_VAREJO CLIENTES_VAREJO
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<CLIENTES_VAREJO>("PriviNia9502EDM.XFK2933_LOJA_CF_SAT", "CLIENTES_VAREJO").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<CLIENTES_VAREJO>("PriviNia9502EDM.XFK2933_LOJA_CF_SAT", "CLIENTES_VAREJO").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<CLIENTES_VAREJO> CLIENTES_VAREJOReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<CLIENTES_VAREJO>("PriviNia9502EDM.XFK2933_LOJA_CF_SAT", "CLIENTES_VAREJO");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<CLIENTES_VAREJO>("PriviNia9502EDM.XFK2933_LOJA_CF_SAT", "CLIENTES_VAREJO", value);
                }
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("PriviNia9502EDM", "XFK14189_LOJA_CF_SAT_ITEM", "LOJA_CF_SAT_ITEM")]
        public EntityCollection<LOJA_CF_SAT_ITEM> LOJA_CF_SAT_ITEM
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<LOJA_CF_SAT_ITEM>("PriviNia9502EDM.XFK14189_LOJA_CF_SAT_ITEM", "LOJA_CF_SAT_ITEM");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<LOJA_CF_SAT_ITEM>("PriviNia9502EDM.XFK14189_LOJA_CF_SAT_ITEM", "LOJA_CF_SAT_ITEM", value);
                }
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("PriviNia9502EDM", "XFK2935_LOJA_CF_SAT", "LOJA_VENDA_PGTO")]
        public LOJA_VENDA_PGTO LOJA_VENDA_PGTO
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<LOJA_VENDA_PGTO>("PriviNia9502EDM.XFK2935_LOJA_CF_SAT", "LOJA_VENDA_PGTO").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<LOJA_VENDA_PGTO>("PriviNia9502EDM.XFK2935_LOJA_CF_SAT", "LOJA_VENDA_PGTO").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<LOJA_VENDA_PGTO> LOJA_VENDA_PGTOReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<LOJA_VENDA_PGTO>("PriviNia9502EDM.XFK2935_LOJA_CF_SAT", "LOJA_VENDA_PGTO");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<LOJA_VENDA_PGTO>("PriviNia9502EDM.XFK2935_LOJA_CF_SAT", "LOJA_VENDA_PGTO", value);
                }
            }
        }

        #endregion

    }

    #endregion

    
}
