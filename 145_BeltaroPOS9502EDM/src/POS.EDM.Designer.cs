using System;
using System.ComponentModel;
using System.Data.EntityClient;
using System.Data.Objects;
using System.Data.Objects.DataClasses;
using System.Runtime.Serialization;
using System.Xml.Serialization;
namespace Beltaro.POS9502.EDM
{
    #region EntityWrappers
    /// <summary>
    /// No Metadoc comments were found for type 'LJ_LX_ETL_TIPO'
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="PriviNia9502EDM", Name="LJ_LX_ETL_TIPO")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class LJ_LX_ETL_TIPO : EntityObject
    {
        public static LJ_LX_ETL_TIPO CreateLJ_LX_ETL_TIPO(global::System.String dESC_ETL_TIPO, global::System.Boolean eXCLUI_PROCESSO_CONCLUIDO, global::System.Int16 iD_ETL_TIPO, global::System.Boolean iNATIVO, global::System.Byte oRIGEM, global::System.Boolean uTILIZA_LOTE, global::System.Boolean iNDICA_SOMENTE_MASTER, global::System.Boolean iND_SOMENTE_ENTIDADE_PRINCIPAL, global::System.Decimal iNICIO_PROCESSAMENTO_LOTE, global::System.Decimal fIM_PROCESSAMENTO_LOTE)
        {
            LJ_LX_ETL_TIPO lJ_LX_ETL_TIPO = new LJ_LX_ETL_TIPO();
            lJ_LX_ETL_TIPO.DESC_ETL_TIPO = dESC_ETL_TIPO;
            lJ_LX_ETL_TIPO.EXCLUI_PROCESSO_CONCLUIDO = eXCLUI_PROCESSO_CONCLUIDO;
            lJ_LX_ETL_TIPO.ID_ETL_TIPO = iD_ETL_TIPO;
            lJ_LX_ETL_TIPO.INATIVO = iNATIVO;
            lJ_LX_ETL_TIPO.ORIGEM = oRIGEM;
            lJ_LX_ETL_TIPO.UTILIZA_LOTE = uTILIZA_LOTE;
            lJ_LX_ETL_TIPO.INDICA_SOMENTE_MASTER = iNDICA_SOMENTE_MASTER;
            lJ_LX_ETL_TIPO.IND_SOMENTE_ENTIDADE_PRINCIPAL = iND_SOMENTE_ENTIDADE_PRINCIPAL;
            lJ_LX_ETL_TIPO.INICIO_PROCESSAMENTO_LOTE = iNICIO_PROCESSAMENTO_LOTE;
            lJ_LX_ETL_TIPO.FIM_PROCESSAMENTO_LOTE = fIM_PROCESSAMENTO_LOTE;
            return lJ_LX_ETL_TIPO;
        }

        #region Primitive Properties

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String DESC_ETL_TIPO
        {
            get
            {
                return _DESC_ETL_TIPO;
            }
            set
            {
                OnDESC_ETL_TIPOChanging(value);
                ReportPropertyChanging("DESC_ETL_TIPO");
                _DESC_ETL_TIPO = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("DESC_ETL_TIPO");
                OnDESC_ETL_TIPOChanged();
            }
        }
        private global::System.String _DESC_ETL_TIPO;
        partial void OnDESC_ETL_TIPOChanging(global::System.String value);

        partial void OnDESC_ETL_TIPOChanged();

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Boolean EXCLUI_PROCESSO_CONCLUIDO
        {
            get
            {
                return _EXCLUI_PROCESSO_CONCLUIDO;
            }
            set
            {
                OnEXCLUI_PROCESSO_CONCLUIDOChanging(value);
                ReportPropertyChanging("EXCLUI_PROCESSO_CONCLUIDO");
                _EXCLUI_PROCESSO_CONCLUIDO = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("EXCLUI_PROCESSO_CONCLUIDO");
                OnEXCLUI_PROCESSO_CONCLUIDOChanged();
            }
        }
        private global::System.Boolean _EXCLUI_PROCESSO_CONCLUIDO;
        partial void OnEXCLUI_PROCESSO_CONCLUIDOChanging(global::System.Boolean value);

        partial void OnEXCLUI_PROCESSO_CONCLUIDOChanged();

        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int16 ID_ETL_TIPO
        {
            get
            {
                return _ID_ETL_TIPO;
            }
            set
            {
                if (_ID_ETL_TIPO != value)
                {
                    OnID_ETL_TIPOChanging(value);
                    ReportPropertyChanging("ID_ETL_TIPO");
                    _ID_ETL_TIPO = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("ID_ETL_TIPO");
                    OnID_ETL_TIPOChanged();
                }
            }
        }
        private global::System.Int16 _ID_ETL_TIPO;
        partial void OnID_ETL_TIPOChanging(global::System.Int16 value);

        partial void OnID_ETL_TIPOChanged();

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Boolean INATIVO
        {
            get
            {
                return _INATIVO;
            }
            set
            {
                OnINATIVOChanging(value);
                ReportPropertyChanging("INATIVO");
                _INATIVO = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("INATIVO");
                OnINATIVOChanged();
            }
        }
        private global::System.Boolean _INATIVO;
        partial void OnINATIVOChanging(global::System.Boolean value);

        partial void OnINATIVOChanged();

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Byte ORIGEM
        {
            get
            {
                return _ORIGEM;
            }
            set
            {
                OnORIGEMChanging(value);
                ReportPropertyChanging("ORIGEM");
                _ORIGEM = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ORIGEM");
                OnORIGEMChanged();
            }
        }
        private global::System.Byte _ORIGEM;
        partial void OnORIGEMChanging(global::System.Byte value);

        partial void OnORIGEMChanged();

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String DESC_EAD
        {
            get
            {
                return _DESC_EAD;
            }
            set
            {
                OnDESC_EADChanging(value);
                ReportPropertyChanging("DESC_EAD");
                _DESC_EAD = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("DESC_EAD");
                OnDESC_EADChanged();
            }
        }
        private global::System.String _DESC_EAD;
        partial void OnDESC_EADChanging(global::System.String value);

        partial void OnDESC_EADChanged();

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String DESC_EAD_DESTINO
        {
            get
            {
                return _DESC_EAD_DESTINO;
            }
            set
            {
                OnDESC_EAD_DESTINOChanging(value);
                ReportPropertyChanging("DESC_EAD_DESTINO");
                _DESC_EAD_DESTINO = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("DESC_EAD_DESTINO");
                OnDESC_EAD_DESTINOChanged();
            }
        }
        private global::System.String _DESC_EAD_DESTINO;
        partial void OnDESC_EAD_DESTINOChanging(global::System.String value);

        partial void OnDESC_EAD_DESTINOChanged();

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> PERIODO_FECHAMENTO_LOTE
        {
            get
            {
                return _PERIODO_FECHAMENTO_LOTE;
            }
            set
            {
                OnPERIODO_FECHAMENTO_LOTEChanging(value);
                ReportPropertyChanging("PERIODO_FECHAMENTO_LOTE");
                _PERIODO_FECHAMENTO_LOTE = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("PERIODO_FECHAMENTO_LOTE");
                OnPERIODO_FECHAMENTO_LOTEChanged();
            }
        }
        private Nullable<global::System.Int32> _PERIODO_FECHAMENTO_LOTE;
        partial void OnPERIODO_FECHAMENTO_LOTEChanging(Nullable<global::System.Int32> value);

        partial void OnPERIODO_FECHAMENTO_LOTEChanged();

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Boolean UTILIZA_LOTE
        {
            get
            {
                return _UTILIZA_LOTE;
            }
            set
            {
                OnUTILIZA_LOTEChanging(value);
                ReportPropertyChanging("UTILIZA_LOTE");
                _UTILIZA_LOTE = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("UTILIZA_LOTE");
                OnUTILIZA_LOTEChanged();
            }
        }
        private global::System.Boolean _UTILIZA_LOTE;
        partial void OnUTILIZA_LOTEChanging(global::System.Boolean value);

        partial void OnUTILIZA_LOTEChanged();

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> ULTIMO_LOTE
        {
            get
            {
                return _ULTIMO_LOTE;
            }
            set
            {
                OnULTIMO_LOTEChanging(value);
                ReportPropertyChanging("ULTIMO_LOTE");
                _ULTIMO_LOTE = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ULTIMO_LOTE");
                OnULTIMO_LOTEChanged();
            }
        }
        private Nullable<global::System.Int32> _ULTIMO_LOTE;
        partial void OnULTIMO_LOTEChanging(Nullable<global::System.Int32> value);

        partial void OnULTIMO_LOTEChanged();

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> DATA_HORA_ULTIMO_LOTE
        {
            get
            {
                return _DATA_HORA_ULTIMO_LOTE;
            }
            set
            {
                OnDATA_HORA_ULTIMO_LOTEChanging(value);
                ReportPropertyChanging("DATA_HORA_ULTIMO_LOTE");
                _DATA_HORA_ULTIMO_LOTE = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("DATA_HORA_ULTIMO_LOTE");
                OnDATA_HORA_ULTIMO_LOTEChanged();
            }
        }
        private Nullable<global::System.DateTime> _DATA_HORA_ULTIMO_LOTE;
        partial void OnDATA_HORA_ULTIMO_LOTEChanging(Nullable<global::System.DateTime> value);

        partial void OnDATA_HORA_ULTIMO_LOTEChanged();

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String FILTRO
        {
            get
            {
                return _FILTRO;
            }
            set
            {
                OnFILTROChanging(value);
                ReportPropertyChanging("FILTRO");
                _FILTRO = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("FILTRO");
                OnFILTROChanged();
            }
        }
        private global::System.String _FILTRO;
        partial void OnFILTROChanging(global::System.String value);

        partial void OnFILTROChanged();

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Boolean INDICA_SOMENTE_MASTER
        {
            get
            {
                return _INDICA_SOMENTE_MASTER;
            }
            set
            {
                OnINDICA_SOMENTE_MASTERChanging(value);
                ReportPropertyChanging("INDICA_SOMENTE_MASTER");
                _INDICA_SOMENTE_MASTER = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("INDICA_SOMENTE_MASTER");
                OnINDICA_SOMENTE_MASTERChanged();
            }
        }
        private global::System.Boolean _INDICA_SOMENTE_MASTER;
        partial void OnINDICA_SOMENTE_MASTERChanging(global::System.Boolean value);

        partial void OnINDICA_SOMENTE_MASTERChanged();

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Boolean IND_SOMENTE_ENTIDADE_PRINCIPAL
        {
            get
            {
                return _IND_SOMENTE_ENTIDADE_PRINCIPAL;
            }
            set
            {
                OnIND_SOMENTE_ENTIDADE_PRINCIPALChanging(value);
                ReportPropertyChanging("IND_SOMENTE_ENTIDADE_PRINCIPAL");
                _IND_SOMENTE_ENTIDADE_PRINCIPAL = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("IND_SOMENTE_ENTIDADE_PRINCIPAL");
                OnIND_SOMENTE_ENTIDADE_PRINCIPALChanged();
            }
        }
        private global::System.Boolean _IND_SOMENTE_ENTIDADE_PRINCIPAL;
        partial void OnIND_SOMENTE_ENTIDADE_PRINCIPALChanging(global::System.Boolean value);

        partial void OnIND_SOMENTE_ENTIDADE_PRINCIPALChanged();

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Byte> TOTAL_REGISTROS_ARQUIVO
        {
            get
            {
                return _TOTAL_REGISTROS_ARQUIVO;
            }
            set
            {
                OnTOTAL_REGISTROS_ARQUIVOChanging(value);
                ReportPropertyChanging("TOTAL_REGISTROS_ARQUIVO");
                _TOTAL_REGISTROS_ARQUIVO = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("TOTAL_REGISTROS_ARQUIVO");
                OnTOTAL_REGISTROS_ARQUIVOChanged();
            }
        }
        private Nullable<global::System.Byte> _TOTAL_REGISTROS_ARQUIVO;
        partial void OnTOTAL_REGISTROS_ARQUIVOChanging(Nullable<global::System.Byte> value);

        partial void OnTOTAL_REGISTROS_ARQUIVOChanged();

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Boolean> CTRL_EMPRESA
        {
            get
            {
                return _CTRL_EMPRESA;
            }
            set
            {
                OnCTRL_EMPRESAChanging(value);
                ReportPropertyChanging("CTRL_EMPRESA");
                _CTRL_EMPRESA = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("CTRL_EMPRESA");
                OnCTRL_EMPRESAChanged();
            }
        }
        private Nullable<global::System.Boolean> _CTRL_EMPRESA;
        partial void OnCTRL_EMPRESAChanging(Nullable<global::System.Boolean> value);

        partial void OnCTRL_EMPRESAChanged();

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Boolean> CTRL_REDE
        {
            get
            {
                return _CTRL_REDE;
            }
            set
            {
                OnCTRL_REDEChanging(value);
                ReportPropertyChanging("CTRL_REDE");
                _CTRL_REDE = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("CTRL_REDE");
                OnCTRL_REDEChanged();
            }
        }
        private Nullable<global::System.Boolean> _CTRL_REDE;
        partial void OnCTRL_REDEChanging(Nullable<global::System.Boolean> value);

        partial void OnCTRL_REDEChanged();

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Boolean> CTRL_FILIAL
        {
            get
            {
                return _CTRL_FILIAL;
            }
            set
            {
                OnCTRL_FILIALChanging(value);
                ReportPropertyChanging("CTRL_FILIAL");
                _CTRL_FILIAL = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("CTRL_FILIAL");
                OnCTRL_FILIALChanged();
            }
        }
        private Nullable<global::System.Boolean> _CTRL_FILIAL;
        partial void OnCTRL_FILIALChanging(Nullable<global::System.Boolean> value);

        partial void OnCTRL_FILIALChanged();

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Decimal INICIO_PROCESSAMENTO_LOTE
        {
            get
            {
                return _INICIO_PROCESSAMENTO_LOTE;
            }
            set
            {
                OnINICIO_PROCESSAMENTO_LOTEChanging(value);
                ReportPropertyChanging("INICIO_PROCESSAMENTO_LOTE");
                _INICIO_PROCESSAMENTO_LOTE = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("INICIO_PROCESSAMENTO_LOTE");
                OnINICIO_PROCESSAMENTO_LOTEChanged();
            }
        }
        private global::System.Decimal _INICIO_PROCESSAMENTO_LOTE;
        partial void OnINICIO_PROCESSAMENTO_LOTEChanging(global::System.Decimal value);

        partial void OnINICIO_PROCESSAMENTO_LOTEChanged();

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Decimal FIM_PROCESSAMENTO_LOTE
        {
            get
            {
                return _FIM_PROCESSAMENTO_LOTE;
            }
            set
            {
                OnFIM_PROCESSAMENTO_LOTEChanging(value);
                ReportPropertyChanging("FIM_PROCESSAMENTO_LOTE");
                _FIM_PROCESSAMENTO_LOTE = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("FIM_PROCESSAMENTO_LOTE");
                OnFIM_PROCESSAMENTO_LOTEChanged();
            }
        }
        private global::System.Decimal _FIM_PROCESSAMENTO_LOTE;
        partial void OnFIM_PROCESSAMENTO_LOTEChanging(global::System.Decimal value);

        partial void OnFIM_PROCESSAMENTO_LOTEChanged();

        #endregion

    }

    /// <summary>
    /// No Metadoc comments were found for type 'LJ_NOTA_FISCAL_DESCARTADA'
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="PriviNia9502EDM", Name="LJ_NOTA_FISCAL_DESCARTADA")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class LJ_NOTA_FISCAL_DESCARTADA : EntityObject
    {
        public static LJ_NOTA_FISCAL_DESCARTADA CreateLJ_NOTA_FISCAL_DESCARTADA(global::System.String cODIGO_FILIAL, global::System.String lANCAMENTO_CAIXA, global::System.String nF_NUMERO, global::System.String sERIE_NF, global::System.String tERMINAL)
        {
            LJ_NOTA_FISCAL_DESCARTADA lJ_NOTA_FISCAL_DESCARTADA = new LJ_NOTA_FISCAL_DESCARTADA();
            lJ_NOTA_FISCAL_DESCARTADA.CODIGO_FILIAL = cODIGO_FILIAL;
            lJ_NOTA_FISCAL_DESCARTADA.LANCAMENTO_CAIXA = lANCAMENTO_CAIXA;
            lJ_NOTA_FISCAL_DESCARTADA.NF_NUMERO = nF_NUMERO;
            lJ_NOTA_FISCAL_DESCARTADA.SERIE_NF = sERIE_NF;
            lJ_NOTA_FISCAL_DESCARTADA.TERMINAL = tERMINAL;
            return lJ_NOTA_FISCAL_DESCARTADA;
        }

        #region Primitive Properties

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

        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String LANCAMENTO_CAIXA
        {
            get
            {
                return _LANCAMENTO_CAIXA;
            }
            set
            {
                if (_LANCAMENTO_CAIXA != value)
                {
                    OnLANCAMENTO_CAIXAChanging(value);
                    ReportPropertyChanging("LANCAMENTO_CAIXA");
                    _LANCAMENTO_CAIXA = StructuralObject.SetValidValue(value, false);
                    ReportPropertyChanged("LANCAMENTO_CAIXA");
                    OnLANCAMENTO_CAIXAChanged();
                }
            }
        }
        private global::System.String _LANCAMENTO_CAIXA;
        partial void OnLANCAMENTO_CAIXAChanging(global::System.String value);

        partial void OnLANCAMENTO_CAIXAChanged();

        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String NF_NUMERO
        {
            get
            {
                return _NF_NUMERO;
            }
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
        private global::System.String _NF_NUMERO;
        partial void OnNF_NUMEROChanging(global::System.String value);

        partial void OnNF_NUMEROChanged();

        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String SERIE_NF
        {
            get
            {
                return _SERIE_NF;
            }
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
        private global::System.String _SERIE_NF;
        partial void OnSERIE_NFChanging(global::System.String value);

        partial void OnSERIE_NFChanged();

        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String TERMINAL
        {
            get
            {
                return _TERMINAL;
            }
            set
            {
                if (_TERMINAL != value)
                {
                    OnTERMINALChanging(value);
                    ReportPropertyChanging("TERMINAL");
                    _TERMINAL = StructuralObject.SetValidValue(value, false);
                    ReportPropertyChanged("TERMINAL");
                    OnTERMINALChanged();
                }
            }
        }
        private global::System.String _TERMINAL;
        partial void OnTERMINALChanging(global::System.String value);

        partial void OnTERMINALChanged();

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

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String ROMANEIO_PRODUTO
        {
            get
            {
                return _ROMANEIO_PRODUTO;
            }
            set
            {
                OnROMANEIO_PRODUTOChanging(value);
                ReportPropertyChanging("ROMANEIO_PRODUTO");
                _ROMANEIO_PRODUTO = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("ROMANEIO_PRODUTO");
                OnROMANEIO_PRODUTOChanged();
            }
        }
        private global::System.String _ROMANEIO_PRODUTO;
        partial void OnROMANEIO_PRODUTOChanging(global::System.String value);

        partial void OnROMANEIO_PRODUTOChanged();

        #endregion


        #region Navigation Properties

        /// <summary>
        /// No Metadoc comments were found for property 'Beltaro.POS9502.EDM.LJ_NOTA_FISCAL_DESCARTADA.LOJA_NOTA_FISCAL'
        /// </summary>
        [XmlIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("PriviNia9502EDM", "XFK12328_LJ_NOTA_FISCAL_DESCARTADA", "LOJA_NOTA_FISCAL")]
        [SoapIgnoreAttribute()]
        public LOJA_NOTA_FISCAL LOJA_NOTA_FISCAL
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<LOJA_NOTA_FISCAL>("PriviNia9502EDM.XFK12328_LJ_NOTA_FISCAL_DESCARTADA", "LOJA_NOTA_FISCAL").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<LOJA_NOTA_FISCAL>("PriviNia9502EDM.XFK12328_LJ_NOTA_FISCAL_DESCARTADA", "LOJA_NOTA_FISCAL").Value = value;
            }
        }
        /// <summary>
        /// No Metadoc comments were found for property 'LOJA_NOTA_FISCALReference'
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<LOJA_NOTA_FISCAL> LOJA_NOTA_FISCALReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<LOJA_NOTA_FISCAL>("PriviNia9502EDM.XFK12328_LJ_NOTA_FISCAL_DESCARTADA", "LOJA_NOTA_FISCAL");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<LOJA_NOTA_FISCAL>("PriviNia9502EDM.XFK12328_LJ_NOTA_FISCAL_DESCARTADA", "LOJA_NOTA_FISCAL", value);
                }
            }
        }
        /// <summary>
        /// No Metadoc comments were found for property 'Beltaro.POS9502.EDM.LJ_NOTA_FISCAL_DESCARTADA.LOJA_VENDA_PGTO'
        /// </summary>
        [SoapIgnoreAttribute()]
        [XmlIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("PriviNia9502EDM", "XFK12330_LJ_NOTA_FISCAL_DESCARTADA", "LOJA_VENDA_PGTO")]
        public LOJA_VENDA_PGTO LOJA_VENDA_PGTO
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<LOJA_VENDA_PGTO>("PriviNia9502EDM.XFK12330_LJ_NOTA_FISCAL_DESCARTADA", "LOJA_VENDA_PGTO").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<LOJA_VENDA_PGTO>("PriviNia9502EDM.XFK12330_LJ_NOTA_FISCAL_DESCARTADA", "LOJA_VENDA_PGTO").Value = value;
            }
        }
        /// <summary>
        /// No Metadoc comments were found for property 'LOJA_VENDA_PGTOReference'
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<LOJA_VENDA_PGTO> LOJA_VENDA_PGTOReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<LOJA_VENDA_PGTO>("PriviNia9502EDM.XFK12330_LJ_NOTA_FISCAL_DESCARTADA", "LOJA_VENDA_PGTO");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<LOJA_VENDA_PGTO>("PriviNia9502EDM.XFK12330_LJ_NOTA_FISCAL_DESCARTADA", "LOJA_VENDA_PGTO", value);
                }
            }
        }

        #endregion

    }

    #endregion

}
