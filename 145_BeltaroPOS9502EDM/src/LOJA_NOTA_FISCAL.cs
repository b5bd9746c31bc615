using System;
using System.Data.Objects.DataClasses;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace Beltaro.POS9502.EDM
{
    /// <summary>
    /// Table LOJA_NOTA_FISCAL of this model: its keys and the columns the callers use (same table as LOJA_NOTA_FISCAL in the other models).
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="PriviNia9502EDM", Name="LOJA_NOTA_FISCAL")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class LOJA_NOTA_FISCAL : EntityObject
    {
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public String CODIGO_FILIAL
        {
            get { return _CODIGO_FILIAL; }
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
        private String _CODIGO_FILIAL;
        partial void OnCODIGO_FILIALChanging(String value);
        partial void OnCODIGO_FILIALChanged();

        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public String NF_NUMERO
        {
            get { return _NF_NUMERO; }
            set
            {
                if (_NF_NUMERO != value)
                {
                    OnNF_NUMEROChanging(value);
                    ReportPropertyChanging("NF_NUMERO");
                    _NF_NUMERO = StructuralObject.SetValidValue(value, false);
                    ReportPropertyChanged("NF_NUMERO");
                    OnNF_NUMEROChanged();
                }
            }
        }
        private String _NF_NUMERO;
        partial void OnNF_NUMEROChanging(String value);
        partial void OnNF_NUMEROChanged();

        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public String SERIE_NF
        {
            get { return _SERIE_NF; }
            set
            {
                if (_SERIE_NF != value)
                {
                    OnSERIE_NFChanging(value);
                    ReportPropertyChanging("SERIE_NF");
                    _SERIE_NF = StructuralObject.SetValidValue(value, false);
                    ReportPropertyChanged("SERIE_NF");
                    OnSERIE_NFChanged();
                }
            }
        }
        private String _SERIE_NF;
        partial void OnSERIE_NFChanging(String value);
        partial void OnSERIE_NFChanged();

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public Decimal VALOR_IMPOSTO_AGREGAR
        {
            get { return _VALOR_IMPOSTO_AGREGAR; }
            set
            {
                OnVALOR_IMPOSTO_AGREGARChanging(value);
                ReportPropertyChanging("VALOR_IMPOSTO_AGREGAR");
                _VALOR_IMPOSTO_AGREGAR = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("VALOR_IMPOSTO_AGREGAR");
                OnVALOR_IMPOSTO_AGREGARChanged();
            }
        }
        private Decimal _VALOR_IMPOSTO_AGREGAR;
        partial void OnVALOR_IMPOSTO_AGREGARChanging(Decimal value);
        partial void OnVALOR_IMPOSTO_AGREGARChanged();

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public String NATUREZA_OPERACAO_CODIGO
        {
            get { return _NATUREZA_OPERACAO_CODIGO; }
            set
            {
                OnNATUREZA_OPERACAO_CODIGOChanging(value);
                ReportPropertyChanging("NATUREZA_OPERACAO_CODIGO");
                _NATUREZA_OPERACAO_CODIGO = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("NATUREZA_OPERACAO_CODIGO");
                OnNATUREZA_OPERACAO_CODIGOChanged();
            }
        }
        private String _NATUREZA_OPERACAO_CODIGO;
        partial void OnNATUREZA_OPERACAO_CODIGOChanging(String value);
        partial void OnNATUREZA_OPERACAO_CODIGOChanged();

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<DateTime> DATA_AUTORIZACAO_NFE
        {
            get { return _DATA_AUTORIZACAO_NFE; }
            set
            {
                OnDATA_AUTORIZACAO_NFEChanging(value);
                ReportPropertyChanging("DATA_AUTORIZACAO_NFE");
                _DATA_AUTORIZACAO_NFE = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("DATA_AUTORIZACAO_NFE");
                OnDATA_AUTORIZACAO_NFEChanged();
            }
        }
        private Nullable<DateTime> _DATA_AUTORIZACAO_NFE;
        partial void OnDATA_AUTORIZACAO_NFEChanging(Nullable<DateTime> value);
        partial void OnDATA_AUTORIZACAO_NFEChanged();

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<Decimal> DESCONTO
        {
            get { return _DESCONTO; }
            set
            {
                OnDESCONTOChanging(value);
                ReportPropertyChanging("DESCONTO");
                _DESCONTO = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("DESCONTO");
                OnDESCONTOChanged();
            }
        }
        private Nullable<Decimal> _DESCONTO;
        partial void OnDESCONTOChanging(Nullable<Decimal> value);
        partial void OnDESCONTOChanged();

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public String TRANSP_UF
        {
            get { return _TRANSP_UF; }
            set
            {
                OnTRANSP_UFChanging(value);
                ReportPropertyChanging("TRANSP_UF");
                _TRANSP_UF = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("TRANSP_UF");
                OnTRANSP_UFChanged();
            }
        }
        private String _TRANSP_UF;
        partial void OnTRANSP_UFChanging(String value);
        partial void OnTRANSP_UFChanged();

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<Int16> LOG_STATUS_NFE
        {
            get { return _LOG_STATUS_NFE; }
            set
            {
                OnLOG_STATUS_NFEChanging(value);
                ReportPropertyChanging("LOG_STATUS_NFE");
                _LOG_STATUS_NFE = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("LOG_STATUS_NFE");
                OnLOG_STATUS_NFEChanged();
            }
        }
        private Nullable<Int16> _LOG_STATUS_NFE;
        partial void OnLOG_STATUS_NFEChanging(Nullable<Int16> value);
        partial void OnLOG_STATUS_NFEChanged();

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<Decimal> FRETE
        {
            get { return _FRETE; }
            set
            {
                OnFRETEChanging(value);
                ReportPropertyChanging("FRETE");
                _FRETE = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("FRETE");
                OnFRETEChanged();
            }
        }
        private Nullable<Decimal> _FRETE;
        partial void OnFRETEChanging(Nullable<Decimal> value);
        partial void OnFRETEChanged();

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<DateTime> DATA_PARA_TRANSFERENCIA
        {
            get { return _DATA_PARA_TRANSFERENCIA; }
            set
            {
                OnDATA_PARA_TRANSFERENCIAChanging(value);
                ReportPropertyChanging("DATA_PARA_TRANSFERENCIA");
                _DATA_PARA_TRANSFERENCIA = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("DATA_PARA_TRANSFERENCIA");
                OnDATA_PARA_TRANSFERENCIAChanged();
            }
        }
        private Nullable<DateTime> _DATA_PARA_TRANSFERENCIA;
        partial void OnDATA_PARA_TRANSFERENCIAChanging(Nullable<DateTime> value);
        partial void OnDATA_PARA_TRANSFERENCIAChanged();

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<Byte> TIPO_EMISSAO_NFE
        {
            get { return _TIPO_EMISSAO_NFE; }
            set
            {
                OnTIPO_EMISSAO_NFEChanging(value);
                ReportPropertyChanging("TIPO_EMISSAO_NFE");
                _TIPO_EMISSAO_NFE = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("TIPO_EMISSAO_NFE");
                OnTIPO_EMISSAO_NFEChanged();
            }
        }
        private Nullable<Byte> _TIPO_EMISSAO_NFE;
        partial void OnTIPO_EMISSAO_NFEChanging(Nullable<Byte> value);
        partial void OnTIPO_EMISSAO_NFEChanged();

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public String PROTOCOLO_AUTORIZACAO_NFE
        {
            get { return _PROTOCOLO_AUTORIZACAO_NFE; }
            set
            {
                OnPROTOCOLO_AUTORIZACAO_NFEChanging(value);
                ReportPropertyChanging("PROTOCOLO_AUTORIZACAO_NFE");
                _PROTOCOLO_AUTORIZACAO_NFE = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("PROTOCOLO_AUTORIZACAO_NFE");
                OnPROTOCOLO_AUTORIZACAO_NFEChanged();
            }
        }
        private String _PROTOCOLO_AUTORIZACAO_NFE;
        partial void OnPROTOCOLO_AUTORIZACAO_NFEChanging(String value);
        partial void OnPROTOCOLO_AUTORIZACAO_NFEChanged();

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<Int32> SEQUENCIAL_UNICO
        {
            get { return _SEQUENCIAL_UNICO; }
            set
            {
                OnSEQUENCIAL_UNICOChanging(value);
                ReportPropertyChanging("SEQUENCIAL_UNICO");
                _SEQUENCIAL_UNICO = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("SEQUENCIAL_UNICO");
                OnSEQUENCIAL_UNICOChanged();
            }
        }
        private Nullable<Int32> _SEQUENCIAL_UNICO;
        partial void OnSEQUENCIAL_UNICOChanging(Nullable<Int32> value);
        partial void OnSEQUENCIAL_UNICOChanged();

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<DateTime> DATA_CANCELAMENTO
        {
            get { return _DATA_CANCELAMENTO; }
            set
            {
                OnDATA_CANCELAMENTOChanging(value);
                ReportPropertyChanging("DATA_CANCELAMENTO");
                _DATA_CANCELAMENTO = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("DATA_CANCELAMENTO");
                OnDATA_CANCELAMENTOChanged();
            }
        }
        private Nullable<DateTime> _DATA_CANCELAMENTO;
        partial void OnDATA_CANCELAMENTOChanging(Nullable<DateTime> value);
        partial void OnDATA_CANCELAMENTOChanged();

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public Boolean PRIORIZACAO
        {
            get { return _PRIORIZACAO; }
            set
            {
                OnPRIORIZACAOChanging(value);
                ReportPropertyChanging("PRIORIZACAO");
                _PRIORIZACAO = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("PRIORIZACAO");
                OnPRIORIZACAOChanged();
            }
        }
        private Boolean _PRIORIZACAO;
        partial void OnPRIORIZACAOChanging(Boolean value);
        partial void OnPRIORIZACAOChanged();

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<Decimal> VALOR_TOTAL
        {
            get { return _VALOR_TOTAL; }
            set
            {
                OnVALOR_TOTALChanging(value);
                ReportPropertyChanging("VALOR_TOTAL");
                _VALOR_TOTAL = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("VALOR_TOTAL");
                OnVALOR_TOTALChanged();
            }
        }
        private Nullable<Decimal> _VALOR_TOTAL;
        partial void OnVALOR_TOTALChanging(Nullable<Decimal> value);
        partial void OnVALOR_TOTALChanged();

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<Int32> VOLUMES
        {
            get { return _VOLUMES; }
            set
            {
                OnVOLUMESChanging(value);
                ReportPropertyChanging("VOLUMES");
                _VOLUMES = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("VOLUMES");
                OnVOLUMESChanged();
            }
        }
        private Nullable<Int32> _VOLUMES;
        partial void OnVOLUMESChanging(Nullable<Int32> value);
        partial void OnVOLUMESChanged();

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<Decimal> VALOR_TOTAL_ITENS
        {
            get { return _VALOR_TOTAL_ITENS; }
            set
            {
                OnVALOR_TOTAL_ITENSChanging(value);
                ReportPropertyChanging("VALOR_TOTAL_ITENS");
                _VALOR_TOTAL_ITENS = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("VALOR_TOTAL_ITENS");
                OnVALOR_TOTAL_ITENSChanged();
            }
        }
        private Nullable<Decimal> _VALOR_TOTAL_ITENS;
        partial void OnVALOR_TOTAL_ITENSChanging(Nullable<Decimal> value);
        partial void OnVALOR_TOTAL_ITENSChanged();

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public Decimal QTDE_CANCELADA
        {
            get { return _QTDE_CANCELADA; }
            set
            {
                OnQTDE_CANCELADAChanging(value);
                ReportPropertyChanging("QTDE_CANCELADA");
                _QTDE_CANCELADA = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("QTDE_CANCELADA");
                OnQTDE_CANCELADAChanged();
            }
        }
        private Decimal _QTDE_CANCELADA;
        partial void OnQTDE_CANCELADAChanging(Decimal value);
        partial void OnQTDE_CANCELADAChanged();

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public Boolean NOTA_IMPRESSA
        {
            get { return _NOTA_IMPRESSA; }
            set
            {
                OnNOTA_IMPRESSAChanging(value);
                ReportPropertyChanging("NOTA_IMPRESSA");
                _NOTA_IMPRESSA = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("NOTA_IMPRESSA");
                OnNOTA_IMPRESSAChanged();
            }
        }
        private Boolean _NOTA_IMPRESSA;
        partial void OnNOTA_IMPRESSAChanging(Boolean value);
        partial void OnNOTA_IMPRESSAChanged();

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<Decimal> VALOR_CANCELADO
        {
            get { return _VALOR_CANCELADO; }
            set
            {
                OnVALOR_CANCELADOChanging(value);
                ReportPropertyChanging("VALOR_CANCELADO");
                _VALOR_CANCELADO = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("VALOR_CANCELADO");
                OnVALOR_CANCELADOChanged();
            }
        }
        private Nullable<Decimal> _VALOR_CANCELADO;
        partial void OnVALOR_CANCELADOChanging(Nullable<Decimal> value);
        partial void OnVALOR_CANCELADOChanged();

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public String TIPO_VOLUME
        {
            get { return _TIPO_VOLUME; }
            set
            {
                OnTIPO_VOLUMEChanging(value);
                ReportPropertyChanging("TIPO_VOLUME");
                _TIPO_VOLUME = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("TIPO_VOLUME");
                OnTIPO_VOLUMEChanged();
            }
        }
        private String _TIPO_VOLUME;
        partial void OnTIPO_VOLUMEChanging(String value);
        partial void OnTIPO_VOLUMEChanged();

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<Decimal> QTDE_TOTAL
        {
            get { return _QTDE_TOTAL; }
            set
            {
                OnQTDE_TOTALChanging(value);
                ReportPropertyChanging("QTDE_TOTAL");
                _QTDE_TOTAL = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("QTDE_TOTAL");
                OnQTDE_TOTALChanged();
            }
        }
        private Nullable<Decimal> _QTDE_TOTAL;
        partial void OnQTDE_TOTALChanging(Nullable<Decimal> value);
        partial void OnQTDE_TOTALChanged();

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public Byte FRETE_A_PAGAR
        {
            get { return _FRETE_A_PAGAR; }
            set
            {
                OnFRETE_A_PAGARChanging(value);
                ReportPropertyChanging("FRETE_A_PAGAR");
                _FRETE_A_PAGAR = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("FRETE_A_PAGAR");
                OnFRETE_A_PAGARChanged();
            }
        }
        private Byte _FRETE_A_PAGAR;
        partial void OnFRETE_A_PAGARChanging(Byte value);
        partial void OnFRETE_A_PAGARChanged();

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public String CODIGO_CLIENTE_FK
        {
            get { return _CODIGO_CLIENTE_FK; }
            set
            {
                OnCODIGO_CLIENTE_FKChanging(value);
                ReportPropertyChanging("CODIGO_CLIENTE_FK");
                _CODIGO_CLIENTE_FK = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("CODIGO_CLIENTE_FK");
                OnCODIGO_CLIENTE_FKChanged();
            }
        }
        private String _CODIGO_CLIENTE_FK;
        partial void OnCODIGO_CLIENTE_FKChanging(String value);
        partial void OnCODIGO_CLIENTE_FKChanged();

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public String CHAVE_NFE
        {
            get { return _CHAVE_NFE; }
            set
            {
                OnCHAVE_NFEChanging(value);
                ReportPropertyChanging("CHAVE_NFE");
                _CHAVE_NFE = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("CHAVE_NFE");
                OnCHAVE_NFEChanged();
            }
        }
        private String _CHAVE_NFE;
        partial void OnCHAVE_NFEChanging(String value);
        partial void OnCHAVE_NFEChanged();

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public Byte TIPO_ORIGEM
        {
            get { return _TIPO_ORIGEM; }
            set
            {
                OnTIPO_ORIGEMChanging(value);
                ReportPropertyChanging("TIPO_ORIGEM");
                _TIPO_ORIGEM = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("TIPO_ORIGEM");
                OnTIPO_ORIGEMChanged();
            }
        }
        private Byte _TIPO_ORIGEM;
        partial void OnTIPO_ORIGEMChanging(Byte value);
        partial void OnTIPO_ORIGEMChanged();

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public String TRANSP_INSCRICAO
        {
            get { return _TRANSP_INSCRICAO; }
            set
            {
                OnTRANSP_INSCRICAOChanging(value);
                ReportPropertyChanging("TRANSP_INSCRICAO");
                _TRANSP_INSCRICAO = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("TRANSP_INSCRICAO");
                OnTRANSP_INSCRICAOChanged();
            }
        }
        private String _TRANSP_INSCRICAO;
        partial void OnTRANSP_INSCRICAOChanging(String value);
        partial void OnTRANSP_INSCRICAOChanged();

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<Int32> EMPRESA
        {
            get { return _EMPRESA; }
            set
            {
                OnEMPRESAChanging(value);
                ReportPropertyChanging("EMPRESA");
                _EMPRESA = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("EMPRESA");
                OnEMPRESAChanged();
            }
        }
        private Nullable<Int32> _EMPRESA;
        partial void OnEMPRESAChanging(Nullable<Int32> value);
        partial void OnEMPRESAChanged();

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<DateTime> EMISSAO
        {
            get { return _EMISSAO; }
            set
            {
                OnEMISSAOChanging(value);
                ReportPropertyChanging("EMISSAO");
                _EMISSAO = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("EMISSAO");
                OnEMISSAOChanged();
            }
        }
        private Nullable<DateTime> _EMISSAO;
        partial void OnEMISSAOChanging(Nullable<DateTime> value);
        partial void OnEMISSAOChanged();

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public String TRANSP_RAZAO_SOCIAL
        {
            get { return _TRANSP_RAZAO_SOCIAL; }
            set
            {
                OnTRANSP_RAZAO_SOCIALChanging(value);
                ReportPropertyChanging("TRANSP_RAZAO_SOCIAL");
                _TRANSP_RAZAO_SOCIAL = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("TRANSP_RAZAO_SOCIAL");
                OnTRANSP_RAZAO_SOCIALChanged();
            }
        }
        private String _TRANSP_RAZAO_SOCIAL;
        partial void OnTRANSP_RAZAO_SOCIALChanging(String value);
        partial void OnTRANSP_RAZAO_SOCIALChanged();

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public Boolean NOTA_CANCELADA
        {
            get { return _NOTA_CANCELADA; }
            set
            {
                OnNOTA_CANCELADAChanging(value);
                ReportPropertyChanging("NOTA_CANCELADA");
                _NOTA_CANCELADA = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("NOTA_CANCELADA");
                OnNOTA_CANCELADAChanged();
            }
        }
        private Boolean _NOTA_CANCELADA;
        partial void OnNOTA_CANCELADAChanging(Boolean value);
        partial void OnNOTA_CANCELADAChanged();

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<Int16> STATUS_NFE
        {
            get { return _STATUS_NFE; }
            set
            {
                OnSTATUS_NFEChanging(value);
                ReportPropertyChanging("STATUS_NFE");
                _STATUS_NFE = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("STATUS_NFE");
                OnSTATUS_NFEChanged();
            }
        }
        private Nullable<Int16> _STATUS_NFE;
        partial void OnSTATUS_NFEChanging(Nullable<Int16> value);
        partial void OnSTATUS_NFEChanged();

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public String PROTOCOLO_CANCELAMENTO_NFE
        {
            get { return _PROTOCOLO_CANCELAMENTO_NFE; }
            set
            {
                OnPROTOCOLO_CANCELAMENTO_NFEChanging(value);
                ReportPropertyChanging("PROTOCOLO_CANCELAMENTO_NFE");
                _PROTOCOLO_CANCELAMENTO_NFE = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("PROTOCOLO_CANCELAMENTO_NFE");
                OnPROTOCOLO_CANCELAMENTO_NFEChanged();
            }
        }
        private String _PROTOCOLO_CANCELAMENTO_NFE;
        partial void OnPROTOCOLO_CANCELAMENTO_NFEChanging(String value);
        partial void OnPROTOCOLO_CANCELAMENTO_NFEChanged();

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public Boolean TRANSP_PF_PJ
        {
            get { return _TRANSP_PF_PJ; }
            set
            {
                OnTRANSP_PF_PJChanging(value);
                ReportPropertyChanging("TRANSP_PF_PJ");
                _TRANSP_PF_PJ = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("TRANSP_PF_PJ");
                OnTRANSP_PF_PJChanged();
            }
        }
        private Boolean _TRANSP_PF_PJ;
        partial void OnTRANSP_PF_PJChanging(Boolean value);
        partial void OnTRANSP_PF_PJChanged();

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<Decimal> SEGURO
        {
            get { return _SEGURO; }
            set
            {
                OnSEGUROChanging(value);
                ReportPropertyChanging("SEGURO");
                _SEGURO = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("SEGURO");
                OnSEGUROChanged();
            }
        }
        private Nullable<Decimal> _SEGURO;
        partial void OnSEGUROChanging(Nullable<Decimal> value);
        partial void OnSEGUROChanged();

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<DateTime> DATA_SAIDA
        {
            get { return _DATA_SAIDA; }
            set
            {
                OnDATA_SAIDAChanging(value);
                ReportPropertyChanging("DATA_SAIDA");
                _DATA_SAIDA = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("DATA_SAIDA");
                OnDATA_SAIDAChanged();
            }
        }
        private Nullable<DateTime> _DATA_SAIDA;
        partial void OnDATA_SAIDAChanging(Nullable<DateTime> value);
        partial void OnDATA_SAIDAChanged();

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public String TRANSP_ENDERECO
        {
            get { return _TRANSP_ENDERECO; }
            set
            {
                OnTRANSP_ENDERECOChanging(value);
                ReportPropertyChanging("TRANSP_ENDERECO");
                _TRANSP_ENDERECO = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("TRANSP_ENDERECO");
                OnTRANSP_ENDERECOChanged();
            }
        }
        private String _TRANSP_ENDERECO;
        partial void OnTRANSP_ENDERECOChanging(String value);
        partial void OnTRANSP_ENDERECOChanged();

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public String REGISTRO_DPEC
        {
            get { return _REGISTRO_DPEC; }
            set
            {
                OnREGISTRO_DPECChanging(value);
                ReportPropertyChanging("REGISTRO_DPEC");
                _REGISTRO_DPEC = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("REGISTRO_DPEC");
                OnREGISTRO_DPECChanged();
            }
        }
        private String _REGISTRO_DPEC;
        partial void OnREGISTRO_DPECChanging(String value);
        partial void OnREGISTRO_DPECChanged();

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public String OBS
        {
            get { return _OBS; }
            set
            {
                OnOBSChanging(value);
                ReportPropertyChanging("OBS");
                _OBS = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("OBS");
                OnOBSChanged();
            }
        }
        private String _OBS;
        partial void OnOBSChanging(String value);
        partial void OnOBSChanged();

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public Boolean INDICA_CONSUMIDOR_FINAL
        {
            get { return _INDICA_CONSUMIDOR_FINAL; }
            set
            {
                OnINDICA_CONSUMIDOR_FINALChanging(value);
                ReportPropertyChanging("INDICA_CONSUMIDOR_FINAL");
                _INDICA_CONSUMIDOR_FINAL = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("INDICA_CONSUMIDOR_FINAL");
                OnINDICA_CONSUMIDOR_FINALChanged();
            }
        }
        private Boolean _INDICA_CONSUMIDOR_FINAL;
        partial void OnINDICA_CONSUMIDOR_FINALChanging(Boolean value);
        partial void OnINDICA_CONSUMIDOR_FINALChanged();

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<Decimal> PESO_BRUTO
        {
            get { return _PESO_BRUTO; }
            set
            {
                OnPESO_BRUTOChanging(value);
                ReportPropertyChanging("PESO_BRUTO");
                _PESO_BRUTO = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("PESO_BRUTO");
                OnPESO_BRUTOChanged();
            }
        }
        private Nullable<Decimal> _PESO_BRUTO;
        partial void OnPESO_BRUTOChanging(Nullable<Decimal> value);
        partial void OnPESO_BRUTOChanged();

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public Boolean RECEBIMENTO
        {
            get { return _RECEBIMENTO; }
            set
            {
                OnRECEBIMENTOChanging(value);
                ReportPropertyChanging("RECEBIMENTO");
                _RECEBIMENTO = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("RECEBIMENTO");
                OnRECEBIMENTOChanged();
            }
        }
        private Boolean _RECEBIMENTO;
        partial void OnRECEBIMENTOChanging(Boolean value);
        partial void OnRECEBIMENTOChanged();

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public String MOTIVO_CANCELAMENTO_NFE
        {
            get { return _MOTIVO_CANCELAMENTO_NFE; }
            set
            {
                OnMOTIVO_CANCELAMENTO_NFEChanging(value);
                ReportPropertyChanging("MOTIVO_CANCELAMENTO_NFE");
                _MOTIVO_CANCELAMENTO_NFE = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("MOTIVO_CANCELAMENTO_NFE");
                OnMOTIVO_CANCELAMENTO_NFEChanged();
            }
        }
        private String _MOTIVO_CANCELAMENTO_NFE;
        partial void OnMOTIVO_CANCELAMENTO_NFEChanging(String value);
        partial void OnMOTIVO_CANCELAMENTO_NFEChanged();

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public String PIN
        {
            get { return _PIN; }
            set
            {
                OnPINChanging(value);
                ReportPropertyChanging("PIN");
                _PIN = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("PIN");
                OnPINChanged();
            }
        }
        private String _PIN;
        partial void OnPINChanging(String value);
        partial void OnPINChanged();

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<Byte> FIN_EMISSAO_NFE
        {
            get { return _FIN_EMISSAO_NFE; }
            set
            {
                OnFIN_EMISSAO_NFEChanging(value);
                ReportPropertyChanging("FIN_EMISSAO_NFE");
                _FIN_EMISSAO_NFE = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("FIN_EMISSAO_NFE");
                OnFIN_EMISSAO_NFEChanged();
            }
        }
        private Nullable<Byte> _FIN_EMISSAO_NFE;
        partial void OnFIN_EMISSAO_NFEChanging(Nullable<Byte> value);
        partial void OnFIN_EMISSAO_NFEChanged();

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public String TRANSP_CIDADE
        {
            get { return _TRANSP_CIDADE; }
            set
            {
                OnTRANSP_CIDADEChanging(value);
                ReportPropertyChanging("TRANSP_CIDADE");
                _TRANSP_CIDADE = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("TRANSP_CIDADE");
                OnTRANSP_CIDADEChanged();
            }
        }
        private String _TRANSP_CIDADE;
        partial void OnTRANSP_CIDADEChanging(String value);
        partial void OnTRANSP_CIDADEChanged();

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<Decimal> PESO_LIQUIDO
        {
            get { return _PESO_LIQUIDO; }
            set
            {
                OnPESO_LIQUIDOChanging(value);
                ReportPropertyChanging("PESO_LIQUIDO");
                _PESO_LIQUIDO = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("PESO_LIQUIDO");
                OnPESO_LIQUIDOChanged();
            }
        }
        private Nullable<Decimal> _PESO_LIQUIDO;
        partial void OnPESO_LIQUIDOChanging(Nullable<Decimal> value);
        partial void OnPESO_LIQUIDOChanged();

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public String TRANSP_CGC
        {
            get { return _TRANSP_CGC; }
            set
            {
                OnTRANSP_CGCChanging(value);
                ReportPropertyChanging("TRANSP_CGC");
                _TRANSP_CGC = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("TRANSP_CGC");
                OnTRANSP_CGCChanged();
            }
        }
        private String _TRANSP_CGC;
        partial void OnTRANSP_CGCChanging(String value);
        partial void OnTRANSP_CGCChanged();

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public Boolean GERAR_AUTOMATICO
        {
            get { return _GERAR_AUTOMATICO; }
            set
            {
                OnGERAR_AUTOMATICOChanging(value);
                ReportPropertyChanging("GERAR_AUTOMATICO");
                _GERAR_AUTOMATICO = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("GERAR_AUTOMATICO");
                OnGERAR_AUTOMATICOChanged();
            }
        }
        private Boolean _GERAR_AUTOMATICO;
        partial void OnGERAR_AUTOMATICOChanging(Boolean value);
        partial void OnGERAR_AUTOMATICOChanged();

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public String COD_CLIFOR
        {
            get { return _COD_CLIFOR; }
            set
            {
                OnCOD_CLIFORChanging(value);
                ReportPropertyChanging("COD_CLIFOR");
                _COD_CLIFOR = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("COD_CLIFOR");
                OnCOD_CLIFORChanged();
            }
        }
        private String _COD_CLIFOR;
        partial void OnCOD_CLIFORChanging(String value);
        partial void OnCOD_CLIFORChanged();

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<DateTime> DATA_REGISTRO_DPEC
        {
            get { return _DATA_REGISTRO_DPEC; }
            set
            {
                OnDATA_REGISTRO_DPECChanging(value);
                ReportPropertyChanging("DATA_REGISTRO_DPEC");
                _DATA_REGISTRO_DPEC = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("DATA_REGISTRO_DPEC");
                OnDATA_REGISTRO_DPECChanged();
            }
        }
        private Nullable<DateTime> _DATA_REGISTRO_DPEC;
        partial void OnDATA_REGISTRO_DPECChanging(Nullable<DateTime> value);
        partial void OnDATA_REGISTRO_DPECChanged();

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<Decimal> ENCARGO
        {
            get { return _ENCARGO; }
            set
            {
                OnENCARGOChanging(value);
                ReportPropertyChanging("ENCARGO");
                _ENCARGO = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ENCARGO");
                OnENCARGOChanged();
            }
        }
        private Nullable<Decimal> _ENCARGO;
        partial void OnENCARGOChanging(Nullable<Decimal> value);
        partial void OnENCARGOChanged();

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public String MARCA_VOLUME
        {
            get { return _MARCA_VOLUME; }
            set
            {
                OnMARCA_VOLUMEChanging(value);
                ReportPropertyChanging("MARCA_VOLUME");
                _MARCA_VOLUME = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("MARCA_VOLUME");
                OnMARCA_VOLUMEChanged();
            }
        }
        private String _MARCA_VOLUME;
        partial void OnMARCA_VOLUMEChanging(String value);
        partial void OnMARCA_VOLUMEChanged();

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<DateTime> DATA_CONTINGENCIA
        {
            get { return _DATA_CONTINGENCIA; }
            set
            {
                OnDATA_CONTINGENCIAChanging(value);
                ReportPropertyChanging("DATA_CONTINGENCIA");
                _DATA_CONTINGENCIA = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("DATA_CONTINGENCIA");
                OnDATA_CONTINGENCIAChanged();
            }
        }
        private Nullable<DateTime> _DATA_CONTINGENCIA;
        partial void OnDATA_CONTINGENCIAChanging(Nullable<DateTime> value);
        partial void OnDATA_CONTINGENCIAChanged();

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public String OBS_INTERESSE_FISCO
        {
            get { return _OBS_INTERESSE_FISCO; }
            set
            {
                OnOBS_INTERESSE_FISCOChanging(value);
                ReportPropertyChanging("OBS_INTERESSE_FISCO");
                _OBS_INTERESSE_FISCO = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("OBS_INTERESSE_FISCO");
                OnOBS_INTERESSE_FISCOChanged();
            }
        }
        private String _OBS_INTERESSE_FISCO;
        partial void OnOBS_INTERESSE_FISCOChanging(String value);
        partial void OnOBS_INTERESSE_FISCOChanged();

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public String SERIE_NF_REFERENCIADA
        {
            get { return _SERIE_NF_REFERENCIADA; }
            set
            {
                OnSERIE_NF_REFERENCIADAChanging(value);
                ReportPropertyChanging("SERIE_NF_REFERENCIADA");
                _SERIE_NF_REFERENCIADA = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("SERIE_NF_REFERENCIADA");
                OnSERIE_NF_REFERENCIADAChanged();
            }
        }
        private String _SERIE_NF_REFERENCIADA;
        partial void OnSERIE_NF_REFERENCIADAChanging(String value);
        partial void OnSERIE_NF_REFERENCIADAChanged();

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public String JUSTIFICATIVA_CONTINGENCIA
        {
            get { return _JUSTIFICATIVA_CONTINGENCIA; }
            set
            {
                OnJUSTIFICATIVA_CONTINGENCIAChanging(value);
                ReportPropertyChanging("JUSTIFICATIVA_CONTINGENCIA");
                _JUSTIFICATIVA_CONTINGENCIA = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("JUSTIFICATIVA_CONTINGENCIA");
                OnJUSTIFICATIVA_CONTINGENCIAChanged();
            }
        }
        private String _JUSTIFICATIVA_CONTINGENCIA;
        partial void OnJUSTIFICATIVA_CONTINGENCIAChanging(String value);
        partial void OnJUSTIFICATIVA_CONTINGENCIAChanged();

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public String NF_NUMERO_REFERENCIADA
        {
            get { return _NF_NUMERO_REFERENCIADA; }
            set
            {
                OnNF_NUMERO_REFERENCIADAChanging(value);
                ReportPropertyChanging("NF_NUMERO_REFERENCIADA");
                _NF_NUMERO_REFERENCIADA = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("NF_NUMERO_REFERENCIADA");
                OnNF_NUMERO_REFERENCIADAChanged();
            }
        }
        private String _NF_NUMERO_REFERENCIADA;
        partial void OnNF_NUMERO_REFERENCIADAChanging(String value);
        partial void OnNF_NUMERO_REFERENCIADAChanged();

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public String INFORMACAO_COMPLEMENTAR
        {
            get { return _INFORMACAO_COMPLEMENTAR; }
            set
            {
                OnINFORMACAO_COMPLEMENTARChanging(value);
                ReportPropertyChanging("INFORMACAO_COMPLEMENTAR");
                _INFORMACAO_COMPLEMENTAR = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("INFORMACAO_COMPLEMENTAR");
                OnINFORMACAO_COMPLEMENTARChanged();
            }
        }
        private String _INFORMACAO_COMPLEMENTAR;
        partial void OnINFORMACAO_COMPLEMENTARChanging(String value);
        partial void OnINFORMACAO_COMPLEMENTARChanged();

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<DateTime> DATA_HORA_EMISSAO
        {
            get { return _DATA_HORA_EMISSAO; }
            set
            {
                OnDATA_HORA_EMISSAOChanging(value);
                ReportPropertyChanging("DATA_HORA_EMISSAO");
                _DATA_HORA_EMISSAO = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("DATA_HORA_EMISSAO");
                OnDATA_HORA_EMISSAOChanged();
            }
        }
        private Nullable<DateTime> _DATA_HORA_EMISSAO;
        partial void OnDATA_HORA_EMISSAOChanging(Nullable<DateTime> value);
        partial void OnDATA_HORA_EMISSAOChanged();

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<DateTime> DATA_HORA_SAIDA
        {
            get { return _DATA_HORA_SAIDA; }
            set
            {
                OnDATA_HORA_SAIDAChanging(value);
                ReportPropertyChanging("DATA_HORA_SAIDA");
                _DATA_HORA_SAIDA = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("DATA_HORA_SAIDA");
                OnDATA_HORA_SAIDAChanged();
            }
        }
        private Nullable<DateTime> _DATA_HORA_SAIDA;
        partial void OnDATA_HORA_SAIDAChanging(Nullable<DateTime> value);
        partial void OnDATA_HORA_SAIDAChanged();

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public Byte INDICA_PRESENCA_COMPRADOR
        {
            get { return _INDICA_PRESENCA_COMPRADOR; }
            set
            {
                OnINDICA_PRESENCA_COMPRADORChanging(value);
                ReportPropertyChanging("INDICA_PRESENCA_COMPRADOR");
                _INDICA_PRESENCA_COMPRADOR = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("INDICA_PRESENCA_COMPRADOR");
                OnINDICA_PRESENCA_COMPRADORChanged();
            }
        }
        private Byte _INDICA_PRESENCA_COMPRADOR;
        partial void OnINDICA_PRESENCA_COMPRADORChanging(Byte value);
        partial void OnINDICA_PRESENCA_COMPRADORChanged();

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public Byte UTC_DATA_SAIDA
        {
            get { return _UTC_DATA_SAIDA; }
            set
            {
                OnUTC_DATA_SAIDAChanging(value);
                ReportPropertyChanging("UTC_DATA_SAIDA");
                _UTC_DATA_SAIDA = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("UTC_DATA_SAIDA");
                OnUTC_DATA_SAIDAChanged();
            }
        }
        private Byte _UTC_DATA_SAIDA;
        partial void OnUTC_DATA_SAIDAChanging(Byte value);
        partial void OnUTC_DATA_SAIDAChanged();

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public Byte UTC_EMISSAO
        {
            get { return _UTC_EMISSAO; }
            set
            {
                OnUTC_EMISSAOChanging(value);
                ReportPropertyChanging("UTC_EMISSAO");
                _UTC_EMISSAO = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("UTC_EMISSAO");
                OnUTC_EMISSAOChanged();
            }
        }
        private Byte _UTC_EMISSAO;
        partial void OnUTC_EMISSAOChanging(Byte value);
        partial void OnUTC_EMISSAOChanged();

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public String TRANSPORTADORA
        {
            get { return _TRANSPORTADORA; }
            set
            {
                OnTRANSPORTADORAChanging(value);
                ReportPropertyChanging("TRANSPORTADORA");
                _TRANSPORTADORA = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("TRANSPORTADORA");
                OnTRANSPORTADORAChanged();
            }
        }
        private String _TRANSPORTADORA;
        partial void OnTRANSPORTADORAChanging(String value);
        partial void OnTRANSPORTADORAChanged();

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public Byte UTC_DATA_AUTORIZACAO_NFE
        {
            get { return _UTC_DATA_AUTORIZACAO_NFE; }
            set
            {
                OnUTC_DATA_AUTORIZACAO_NFEChanging(value);
                ReportPropertyChanging("UTC_DATA_AUTORIZACAO_NFE");
                _UTC_DATA_AUTORIZACAO_NFE = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("UTC_DATA_AUTORIZACAO_NFE");
                OnUTC_DATA_AUTORIZACAO_NFEChanged();
            }
        }
        private Byte _UTC_DATA_AUTORIZACAO_NFE;
        partial void OnUTC_DATA_AUTORIZACAO_NFEChanging(Byte value);
        partial void OnUTC_DATA_AUTORIZACAO_NFEChanged();

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<Decimal> VALOR_APROX_IMPOSTOS
        {
            get { return _VALOR_APROX_IMPOSTOS; }
            set
            {
                OnVALOR_APROX_IMPOSTOSChanging(value);
                ReportPropertyChanging("VALOR_APROX_IMPOSTOS");
                _VALOR_APROX_IMPOSTOS = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("VALOR_APROX_IMPOSTOS");
                OnVALOR_APROX_IMPOSTOSChanged();
            }
        }
        private Nullable<Decimal> _VALOR_APROX_IMPOSTOS;
        partial void OnVALOR_APROX_IMPOSTOSChanging(Nullable<Decimal> value);
        partial void OnVALOR_APROX_IMPOSTOSChanged();

        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("PriviNia9502EDM", "XFK14187_LOJA_NOTA_FISCAL", "CLIENTES_VAREJO")]
        public CLIENTES_VAREJO CLIENTES_VAREJO
        {
            get { return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<CLIENTES_VAREJO>("PriviNia9502EDM.XFK14187_LOJA_NOTA_FISCAL", "CLIENTES_VAREJO").Value; }
            set { ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<CLIENTES_VAREJO>("PriviNia9502EDM.XFK14187_LOJA_NOTA_FISCAL", "CLIENTES_VAREJO").Value = value; }
        }
    }
}
