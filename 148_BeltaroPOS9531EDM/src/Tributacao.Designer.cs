namespace Beltaro.POS9531.EDM
{
    using System;
    using System.Data.EntityClient;
    using System.Data.Objects;
    using System.Data.Objects.DataClasses;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    [EdmEntityTypeAttribute(NamespaceName="PriviNia9531EDM", Name="TRIBUT_ORIGEM")]
    public partial class TRIBUT_ORIGEM : EntityObject
    {
        #region Factory Method
        
        /// <summary>
        /// Create a new TRIBUT_ORIGEM object.
        /// </summary>
        /// <param name="iNATIVO">Initial value of the INATIVO property.</param>
        /// <param name="dESCRICAO">Initial value of the DESCRICAO property.</param>
        /// <param name="tRIBUT_ORIGEM_PK">Initial value of the TRIBUT_ORIGEM_PK property.</param>
        public static TRIBUT_ORIGEM CreateTRIBUT_ORIGEM(global::System.Boolean iNATIVO, global::System.String dESCRICAO, global::System.String tRIBUT_ORIGEM_PK)
        {
            TRIBUT_ORIGEM tRIBUT_ORIGEM = new TRIBUT_ORIGEM();
            tRIBUT_ORIGEM.INATIVO = iNATIVO;
            tRIBUT_ORIGEM.DESCRICAO = dESCRICAO;
            tRIBUT_ORIGEM.TRIBUT_ORIGEM_PK = tRIBUT_ORIGEM_PK;
            return tRIBUT_ORIGEM;
        }
        #endregion
        #region Primitive Properties
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.DateTime> DATA_PARA_TRANSFERENCIA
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
        private global::System.Nullable<global::System.DateTime> _DATA_PARA_TRANSFERENCIA;
        partial void OnDATA_PARA_TRANSFERENCIAChanging(global::System.Nullable<global::System.DateTime> value);
        partial void OnDATA_PARA_TRANSFERENCIAChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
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
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String DESCRICAO
        {
            get
            {
                return _DESCRICAO;
            }
            set
            {
                OnDESCRICAOChanging(value);
                ReportPropertyChanging("DESCRICAO");
                _DESCRICAO = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("DESCRICAO");
                OnDESCRICAOChanged();
            }
        }
        private global::System.String _DESCRICAO;
        partial void OnDESCRICAOChanging(global::System.String value);
        partial void OnDESCRICAOChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String TRIBUT_ORIGEM_PK
        {
            get
            {
                return _TRIBUT_ORIGEM_PK;
            }
            set
            {
                if (_TRIBUT_ORIGEM_PK != value)
                {
                    OnTRIBUT_ORIGEM_PKChanging(value);
                    ReportPropertyChanging("TRIBUT_ORIGEM_PK");
                    _TRIBUT_ORIGEM_PK = StructuralObject.SetValidValue(value, false);
                    ReportPropertyChanged("TRIBUT_ORIGEM_PK");
                    OnTRIBUT_ORIGEM_PKChanged();
                }
            }
        }
        private global::System.String _TRIBUT_ORIGEM_PK;
        partial void OnTRIBUT_ORIGEM_PKChanging(global::System.String value);
        partial void OnTRIBUT_ORIGEM_PKChanged();

        #endregion

    
    }
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    [EdmEntityTypeAttribute(NamespaceName="PriviNia9531EDM", Name="UNIDADES_FEDERACAO")]
    public partial class UNIDADES_FEDERACAO : EntityObject
    {
        #region Factory Method
        
        /// <summary>
        /// Create a new UNIDADES_FEDERACAO object.
        /// </summary>
        /// <param name="uF">Initial value of the UF property.</param>
        public static UNIDADES_FEDERACAO CreateUNIDADES_FEDERACAO(global::System.String uF)
        {
            UNIDADES_FEDERACAO uNIDADES_FEDERACAO = new UNIDADES_FEDERACAO();
            uNIDADES_FEDERACAO.UF = uF;
            return uNIDADES_FEDERACAO;
        }
        #endregion
        #region Primitive Properties
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Decimal> ICMS_SAIDA
        {
            get
            {
                return _ICMS_SAIDA;
            }
            set
            {
                OnICMS_SAIDAChanging(value);
                ReportPropertyChanging("ICMS_SAIDA");
                _ICMS_SAIDA = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ICMS_SAIDA");
                OnICMS_SAIDAChanged();
            }
        }
        private global::System.Nullable<global::System.Decimal> _ICMS_SAIDA;
        partial void OnICMS_SAIDAChanging(global::System.Nullable<global::System.Decimal> value);
        partial void OnICMS_SAIDAChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Decimal> ICMS_ENTRADA
        {
            get
            {
                return _ICMS_ENTRADA;
            }
            set
            {
                OnICMS_ENTRADAChanging(value);
                ReportPropertyChanging("ICMS_ENTRADA");
                _ICMS_ENTRADA = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ICMS_ENTRADA");
                OnICMS_ENTRADAChanged();
            }
        }
        private global::System.Nullable<global::System.Decimal> _ICMS_ENTRADA;
        partial void OnICMS_ENTRADAChanging(global::System.Nullable<global::System.Decimal> value);
        partial void OnICMS_ENTRADAChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.DateTime> DATA_PARA_TRANSFERENCIA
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
        private global::System.Nullable<global::System.DateTime> _DATA_PARA_TRANSFERENCIA;
        partial void OnDATA_PARA_TRANSFERENCIAChanging(global::System.Nullable<global::System.DateTime> value);
        partial void OnDATA_PARA_TRANSFERENCIAChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String UF
        {
            get
            {
                return _UF;
            }
            set
            {
                if (_UF != value)
                {
                    OnUFChanging(value);
                    ReportPropertyChanging("UF");
                    _UF = StructuralObject.SetValidValue(value, false);
                    ReportPropertyChanged("UF");
                    OnUFChanged();
                }
            }
        }
        private global::System.String _UF;
        partial void OnUFChanging(global::System.String value);
        partial void OnUFChanged();

        #endregion

    
    }
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    [EdmEntityTypeAttribute(NamespaceName="PriviNia9531EDM", Name="UNIDADES_FEDERACAO_ICMS")]
    public partial class UNIDADES_FEDERACAO_ICMS : EntityObject
    {
        #region Factory Method
        
        /// <summary>
        /// Create a new UNIDADES_FEDERACAO_ICMS object.
        /// </summary>
        /// <param name="uF">Initial value of the UF property.</param>
        /// <param name="uF_DESTINO">Initial value of the UF_DESTINO property.</param>
        public static UNIDADES_FEDERACAO_ICMS CreateUNIDADES_FEDERACAO_ICMS(global::System.String uF, global::System.String uF_DESTINO)
        {
            UNIDADES_FEDERACAO_ICMS uNIDADES_FEDERACAO_ICMS = new UNIDADES_FEDERACAO_ICMS();
            uNIDADES_FEDERACAO_ICMS.UF = uF;
            uNIDADES_FEDERACAO_ICMS.UF_DESTINO = uF_DESTINO;
            return uNIDADES_FEDERACAO_ICMS;
        }
        #endregion
        #region Primitive Properties
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Decimal> ICMS_SAIDA
        {
            get
            {
                return _ICMS_SAIDA;
            }
            set
            {
                OnICMS_SAIDAChanging(value);
                ReportPropertyChanging("ICMS_SAIDA");
                _ICMS_SAIDA = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ICMS_SAIDA");
                OnICMS_SAIDAChanged();
            }
        }
        private global::System.Nullable<global::System.Decimal> _ICMS_SAIDA;
        partial void OnICMS_SAIDAChanging(global::System.Nullable<global::System.Decimal> value);
        partial void OnICMS_SAIDAChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Decimal> ICMS_ENTRADA
        {
            get
            {
                return _ICMS_ENTRADA;
            }
            set
            {
                OnICMS_ENTRADAChanging(value);
                ReportPropertyChanging("ICMS_ENTRADA");
                _ICMS_ENTRADA = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ICMS_ENTRADA");
                OnICMS_ENTRADAChanged();
            }
        }
        private global::System.Nullable<global::System.Decimal> _ICMS_ENTRADA;
        partial void OnICMS_ENTRADAChanging(global::System.Nullable<global::System.Decimal> value);
        partial void OnICMS_ENTRADAChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String UF
        {
            get
            {
                return _UF;
            }
            set
            {
                if (_UF != value)
                {
                    OnUFChanging(value);
                    ReportPropertyChanging("UF");
                    _UF = StructuralObject.SetValidValue(value, false);
                    ReportPropertyChanged("UF");
                    OnUFChanged();
                }
            }
        }
        private global::System.String _UF;
        partial void OnUFChanging(global::System.String value);
        partial void OnUFChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String UF_DESTINO
        {
            get
            {
                return _UF_DESTINO;
            }
            set
            {
                if (_UF_DESTINO != value)
                {
                    OnUF_DESTINOChanging(value);
                    ReportPropertyChanging("UF_DESTINO");
                    _UF_DESTINO = StructuralObject.SetValidValue(value, false);
                    ReportPropertyChanged("UF_DESTINO");
                    OnUF_DESTINOChanged();
                }
            }
        }
        private global::System.String _UF_DESTINO;
        partial void OnUF_DESTINOChanging(global::System.String value);
        partial void OnUF_DESTINOChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.DateTime> DATA_PARA_TRANSFERENCIA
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
        private global::System.Nullable<global::System.DateTime> _DATA_PARA_TRANSFERENCIA;
        partial void OnDATA_PARA_TRANSFERENCIAChanging(global::System.Nullable<global::System.DateTime> value);
        partial void OnDATA_PARA_TRANSFERENCIAChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Byte> CODIGO_TABELA_ICMS_PARTILHA
        {
            get
            {
                return _CODIGO_TABELA_ICMS_PARTILHA;
            }
            set
            {
                OnCODIGO_TABELA_ICMS_PARTILHAChanging(value);
                ReportPropertyChanging("CODIGO_TABELA_ICMS_PARTILHA");
                _CODIGO_TABELA_ICMS_PARTILHA = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("CODIGO_TABELA_ICMS_PARTILHA");
                OnCODIGO_TABELA_ICMS_PARTILHAChanged();
            }
        }
        private global::System.Nullable<global::System.Byte> _CODIGO_TABELA_ICMS_PARTILHA;
        partial void OnCODIGO_TABELA_ICMS_PARTILHAChanging(global::System.Nullable<global::System.Byte> value);
        partial void OnCODIGO_TABELA_ICMS_PARTILHAChanged();

        #endregion

    
    }
}
