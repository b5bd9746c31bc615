#pragma warning disable 1591

using System;
using System.ComponentModel;
using System.Data.Objects.DataClasses;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace Beltaro.MID6601.EDM
{
    /// <summary>
    /// No Metadoc available.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="BeltaroMID6601EDM", Name="MID_CADASTRO")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class MID_CADASTRO : EntityObject
    {
        /// <summary>
        /// Create a new MID_CADASTRO object.
        /// </summary>
        /// <param name="iNDICA_PRINCIPAL">Initial value of the INDICA_PRINCIPAL property.</param>
        /// <param name="iD_SERVIDOR_REPOSITORIO_FK">Initial value of the ID_SERVIDOR_REPOSITORIO_FK property.</param>
        /// <param name="iD_SERVIDOR_EMAIL_FK">Initial value of the ID_SERVIDOR_EMAIL_FK property.</param>
        /// <param name="uF">Initial value of the UF property.</param>
        /// <param name="iNATIVO">Initial value of the INATIVO property.</param>
        /// <param name="iD_UF_FK">Initial value of the ID_UF_FK property.</param>
        /// <param name="iD_CADASTRO">Initial value of the ID_CADASTRO property.</param>
        /// <param name="lX_TIPO_FILIAL">Initial value of the LX_TIPO_FILIAL property.</param>
        /// <param name="iD_GPECON_FK">Initial value of the ID_GPECON_FK property.</param>
        /// <param name="uLTIMO_NSU">Initial value of the ULTIMO_NSU property.</param>
        public static MID_CADASTRO CreateMID_CADASTRO(global::System.Boolean iNDICA_PRINCIPAL, global::System.Int32 iD_SERVIDOR_REPOSITORIO_FK, global::System.Int32 iD_SERVIDOR_EMAIL_FK, global::System.String uF, global::System.Boolean iNATIVO, global::System.Int16 iD_UF_FK, global::System.Int32 iD_CADASTRO, global::System.Byte lX_TIPO_FILIAL, global::System.Int32 iD_GPECON_FK, global::System.String uLTIMO_NSU)
        {
            MID_CADASTRO mID_CADASTRO = new MID_CADASTRO();
            mID_CADASTRO.INDICA_PRINCIPAL = iNDICA_PRINCIPAL;
            mID_CADASTRO.ID_SERVIDOR_REPOSITORIO_FK = iD_SERVIDOR_REPOSITORIO_FK;
            mID_CADASTRO.ID_SERVIDOR_EMAIL_FK = iD_SERVIDOR_EMAIL_FK;
            mID_CADASTRO.UF = uF;
            mID_CADASTRO.INATIVO = iNATIVO;
            mID_CADASTRO.ID_UF_FK = iD_UF_FK;
            mID_CADASTRO.ID_CADASTRO = iD_CADASTRO;
            mID_CADASTRO.LX_TIPO_FILIAL = lX_TIPO_FILIAL;
            mID_CADASTRO.ID_GPECON_FK = iD_GPECON_FK;
            mID_CADASTRO.ULTIMO_NSU = uLTIMO_NSU;
            return mID_CADASTRO;
        }
    
        #region Primitive Properties
        /// <summary>
        /// No Metadoc available.
        /// </summary>
        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.Boolean INDICA_PRINCIPAL
        {
            get
            {
                return _INDICA_PRINCIPAL;
            }
            set
            {
                this.OnINDICA_PRINCIPALChanging(value);
                ReportPropertyChanging("INDICA_PRINCIPAL");
                _INDICA_PRINCIPAL = StructuralObject.SetValidValue(value, "INDICA_PRINCIPAL");
                ReportPropertyChanged("INDICA_PRINCIPAL");
                this.OnINDICA_PRINCIPALChanged();
            }
        }
        private global::System.Boolean _INDICA_PRINCIPAL;
        partial void OnINDICA_PRINCIPALChanging(global::System.Boolean value);
        partial void OnINDICA_PRINCIPALChanged();
    
        /// <summary>
        /// No Metadoc available.
        /// </summary>
        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.Int32 ID_SERVIDOR_REPOSITORIO_FK
        {
            get
            {
                return _ID_SERVIDOR_REPOSITORIO_FK;
            }
            set
            {
                this.OnID_SERVIDOR_REPOSITORIO_FKChanging(value);
                ReportPropertyChanging("ID_SERVIDOR_REPOSITORIO_FK");
                _ID_SERVIDOR_REPOSITORIO_FK = StructuralObject.SetValidValue(value, "ID_SERVIDOR_REPOSITORIO_FK");
                ReportPropertyChanged("ID_SERVIDOR_REPOSITORIO_FK");
                this.OnID_SERVIDOR_REPOSITORIO_FKChanged();
            }
        }
        private global::System.Int32 _ID_SERVIDOR_REPOSITORIO_FK;
        partial void OnID_SERVIDOR_REPOSITORIO_FKChanging(global::System.Int32 value);
        partial void OnID_SERVIDOR_REPOSITORIO_FKChanged();
    
        /// <summary>
        /// No Metadoc available.
        /// </summary>
        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.Int32 ID_SERVIDOR_EMAIL_FK
        {
            get
            {
                return _ID_SERVIDOR_EMAIL_FK;
            }
            set
            {
                this.OnID_SERVIDOR_EMAIL_FKChanging(value);
                ReportPropertyChanging("ID_SERVIDOR_EMAIL_FK");
                _ID_SERVIDOR_EMAIL_FK = StructuralObject.SetValidValue(value, "ID_SERVIDOR_EMAIL_FK");
                ReportPropertyChanged("ID_SERVIDOR_EMAIL_FK");
                this.OnID_SERVIDOR_EMAIL_FKChanged();
            }
        }
        private global::System.Int32 _ID_SERVIDOR_EMAIL_FK;
        partial void OnID_SERVIDOR_EMAIL_FKChanging(global::System.Int32 value);
        partial void OnID_SERVIDOR_EMAIL_FKChanged();
    
        /// <summary>
        /// No Metadoc available.
        /// </summary>
        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.String UF
        {
            get
            {
                return _UF;
            }
            set
            {
                this.OnUFChanging(value);
                ReportPropertyChanging("UF");
                _UF = StructuralObject.SetValidValue(value, false, "UF");
                ReportPropertyChanged("UF");
                this.OnUFChanged();
            }
        }
        private global::System.String _UF;
        partial void OnUFChanging(global::System.String value);
        partial void OnUFChanged();
    
        /// <summary>
        /// No Metadoc available.
        /// </summary>
        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.Boolean INATIVO
        {
            get
            {
                return _INATIVO;
            }
            set
            {
                this.OnINATIVOChanging(value);
                ReportPropertyChanging("INATIVO");
                _INATIVO = StructuralObject.SetValidValue(value, "INATIVO");
                ReportPropertyChanged("INATIVO");
                this.OnINATIVOChanged();
            }
        }
        private global::System.Boolean _INATIVO;
        partial void OnINATIVOChanging(global::System.Boolean value);
        partial void OnINATIVOChanged();
    
        /// <summary>
        /// No Metadoc available.
        /// </summary>
        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String EMAIL_CC
        {
            get
            {
                return _EMAIL_CC;
            }
            set
            {
                this.OnEMAIL_CCChanging(value);
                ReportPropertyChanging("EMAIL_CC");
                _EMAIL_CC = StructuralObject.SetValidValue(value, true, "EMAIL_CC");
                ReportPropertyChanged("EMAIL_CC");
                this.OnEMAIL_CCChanged();
            }
        }
        private global::System.String _EMAIL_CC;
        partial void OnEMAIL_CCChanging(global::System.String value);
        partial void OnEMAIL_CCChanged();
    
        /// <summary>
        /// No Metadoc available.
        /// </summary>
        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.Nullable<global::System.Int32> ID_CADASTRO_MATRIZ_FK
        {
            get
            {
                return _ID_CADASTRO_MATRIZ_FK;
            }
            set
            {
                this.OnID_CADASTRO_MATRIZ_FKChanging(value);
                ReportPropertyChanging("ID_CADASTRO_MATRIZ_FK");
                _ID_CADASTRO_MATRIZ_FK = StructuralObject.SetValidValue(value, "ID_CADASTRO_MATRIZ_FK");
                ReportPropertyChanged("ID_CADASTRO_MATRIZ_FK");
                this.OnID_CADASTRO_MATRIZ_FKChanged();
            }
        }
        private global::System.Nullable<global::System.Int32> _ID_CADASTRO_MATRIZ_FK;
        partial void OnID_CADASTRO_MATRIZ_FKChanging(global::System.Nullable<global::System.Int32> value);
        partial void OnID_CADASTRO_MATRIZ_FKChanged();
    
        /// <summary>
        /// No Metadoc available.
        /// </summary>
        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String SITE
        {
            get
            {
                return _SITE;
            }
            set
            {
                this.OnSITEChanging(value);
                ReportPropertyChanging("SITE");
                _SITE = StructuralObject.SetValidValue(value, true, "SITE");
                ReportPropertyChanged("SITE");
                this.OnSITEChanged();
            }
        }
        private global::System.String _SITE;
        partial void OnSITEChanging(global::System.String value);
        partial void OnSITEChanged();
    
        /// <summary>
        /// No Metadoc available.
        /// </summary>
        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.Byte[] LOGO
        {
            get
            {
                return StructuralObject.GetValidValue(_LOGO);
            }
            set
            {
                this.OnLOGOChanging(value);
                ReportPropertyChanging("LOGO");
                _LOGO = StructuralObject.SetValidValue(value, true, "LOGO");
                ReportPropertyChanged("LOGO");
                this.OnLOGOChanged();
            }
        }
        private global::System.Byte[] _LOGO;
        partial void OnLOGOChanging(global::System.Byte[] value);
        partial void OnLOGOChanged();
    
        /// <summary>
        /// No Metadoc available.
        /// </summary>
        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.Int16 ID_UF_FK
        {
            get
            {
                return _ID_UF_FK;
            }
            set
            {
                this.OnID_UF_FKChanging(value);
                ReportPropertyChanging("ID_UF_FK");
                _ID_UF_FK = StructuralObject.SetValidValue(value, "ID_UF_FK");
                ReportPropertyChanged("ID_UF_FK");
                this.OnID_UF_FKChanged();
            }
        }
        private global::System.Int16 _ID_UF_FK;
        partial void OnID_UF_FKChanging(global::System.Int16 value);
        partial void OnID_UF_FKChanged();
    
        /// <summary>
        /// No Metadoc available.
        /// </summary>
        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        public global::System.Int32 ID_CADASTRO
        {
            get
            {
                return _ID_CADASTRO;
            }
            set
            {
                if (_ID_CADASTRO != value)
                {
                    this.OnID_CADASTROChanging(value);
                    ReportPropertyChanging("ID_CADASTRO");
                    _ID_CADASTRO = StructuralObject.SetValidValue(value, "ID_CADASTRO");
                    ReportPropertyChanged("ID_CADASTRO");
                    this.OnID_CADASTROChanged();
                }
            }
        }
        private global::System.Int32 _ID_CADASTRO;
        partial void OnID_CADASTROChanging(global::System.Int32 value);
        partial void OnID_CADASTROChanged();
    
        /// <summary>
        /// No Metadoc available.
        /// </summary>
        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.Byte LX_TIPO_FILIAL
        {
            get
            {
                return _LX_TIPO_FILIAL;
            }
            set
            {
                this.OnLX_TIPO_FILIALChanging(value);
                ReportPropertyChanging("LX_TIPO_FILIAL");
                _LX_TIPO_FILIAL = StructuralObject.SetValidValue(value, "LX_TIPO_FILIAL");
                ReportPropertyChanged("LX_TIPO_FILIAL");
                this.OnLX_TIPO_FILIALChanged();
            }
        }
        private global::System.Byte _LX_TIPO_FILIAL;
        partial void OnLX_TIPO_FILIALChanging(global::System.Byte value);
        partial void OnLX_TIPO_FILIALChanged();
    
        /// <summary>
        /// No Metadoc available.
        /// </summary>
        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.Int32 ID_GPECON_FK
        {
            get
            {
                return _ID_GPECON_FK;
            }
            set
            {
                this.OnID_GPECON_FKChanging(value);
                ReportPropertyChanging("ID_GPECON_FK");
                _ID_GPECON_FK = StructuralObject.SetValidValue(value, "ID_GPECON_FK");
                ReportPropertyChanged("ID_GPECON_FK");
                this.OnID_GPECON_FKChanged();
            }
        }
        private global::System.Int32 _ID_GPECON_FK;
        partial void OnID_GPECON_FKChanging(global::System.Int32 value);
        partial void OnID_GPECON_FKChanged();
    
        /// <summary>
        /// No Metadoc available.
        /// </summary>
        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.String ULTIMO_NSU
        {
            get
            {
                return _ULTIMO_NSU;
            }
            set
            {
                this.OnULTIMO_NSUChanging(value);
                ReportPropertyChanging("ULTIMO_NSU");
                _ULTIMO_NSU = StructuralObject.SetValidValue(value, false, "ULTIMO_NSU");
                ReportPropertyChanged("ULTIMO_NSU");
                this.OnULTIMO_NSUChanged();
            }
        }
        private global::System.String _ULTIMO_NSU;
        partial void OnULTIMO_NSUChanging(global::System.String value);
        partial void OnULTIMO_NSUChanged();
    
        /// <summary>
        /// No Metadoc available.
        /// </summary>
        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.Nullable<global::System.Boolean> BUSCOU_DFE
        {
            get
            {
                return _BUSCOU_DFE;
            }
            set
            {
                this.OnBUSCOU_DFEChanging(value);
                ReportPropertyChanging("BUSCOU_DFE");
                _BUSCOU_DFE = StructuralObject.SetValidValue(value, "BUSCOU_DFE");
                ReportPropertyChanged("BUSCOU_DFE");
                this.OnBUSCOU_DFEChanged();
            }
        }
        private global::System.Nullable<global::System.Boolean> _BUSCOU_DFE;
        partial void OnBUSCOU_DFEChanging(global::System.Nullable<global::System.Boolean> value);
        partial void OnBUSCOU_DFEChanged();
    
        /// <summary>
        /// No Metadoc available.
        /// </summary>
        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.Nullable<global::System.DateTime> DATA_DFE
        {
            get
            {
                return _DATA_DFE;
            }
            set
            {
                this.OnDATA_DFEChanging(value);
                ReportPropertyChanging("DATA_DFE");
                _DATA_DFE = StructuralObject.SetValidValue(value, "DATA_DFE");
                ReportPropertyChanged("DATA_DFE");
                this.OnDATA_DFEChanged();
            }
        }
        private global::System.Nullable<global::System.DateTime> _DATA_DFE;
        partial void OnDATA_DFEChanging(global::System.Nullable<global::System.DateTime> value);
        partial void OnDATA_DFEChanged();
    
        /// <summary>
        /// No Metadoc available.
        /// </summary>
        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.Nullable<global::System.Boolean> USA_ALERTA_REJEICAO
        {
            get
            {
                return _USA_ALERTA_REJEICAO;
            }
            set
            {
                this.OnUSA_ALERTA_REJEICAOChanging(value);
                ReportPropertyChanging("USA_ALERTA_REJEICAO");
                _USA_ALERTA_REJEICAO = StructuralObject.SetValidValue(value, "USA_ALERTA_REJEICAO");
                ReportPropertyChanged("USA_ALERTA_REJEICAO");
                this.OnUSA_ALERTA_REJEICAOChanged();
            }
        }
        private global::System.Nullable<global::System.Boolean> _USA_ALERTA_REJEICAO;
        partial void OnUSA_ALERTA_REJEICAOChanging(global::System.Nullable<global::System.Boolean> value);
        partial void OnUSA_ALERTA_REJEICAOChanged();
    
        /// <summary>
        /// No Metadoc available.
        /// </summary>
        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String LOCAL_TEMPLATE_EMAIL
        {
            get
            {
                return _LOCAL_TEMPLATE_EMAIL;
            }
            set
            {
                this.OnLOCAL_TEMPLATE_EMAILChanging(value);
                ReportPropertyChanging("LOCAL_TEMPLATE_EMAIL");
                _LOCAL_TEMPLATE_EMAIL = StructuralObject.SetValidValue(value, true, "LOCAL_TEMPLATE_EMAIL");
                ReportPropertyChanged("LOCAL_TEMPLATE_EMAIL");
                this.OnLOCAL_TEMPLATE_EMAILChanged();
            }
        }
        private global::System.String _LOCAL_TEMPLATE_EMAIL;
        partial void OnLOCAL_TEMPLATE_EMAILChanging(global::System.String value);
        partial void OnLOCAL_TEMPLATE_EMAILChanged();
    
        /// <summary>
        /// No Metadoc available.
        /// </summary>
        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String ULTIMO_NSU_DESTINACAO
        {
            get
            {
                return _ULTIMO_NSU_DESTINACAO;
            }
            set
            {
                this.OnULTIMO_NSU_DESTINACAOChanging(value);
                ReportPropertyChanging("ULTIMO_NSU_DESTINACAO");
                _ULTIMO_NSU_DESTINACAO = StructuralObject.SetValidValue(value, true, "ULTIMO_NSU_DESTINACAO");
                ReportPropertyChanged("ULTIMO_NSU_DESTINACAO");
                this.OnULTIMO_NSU_DESTINACAOChanged();
            }
        }
        private global::System.String _ULTIMO_NSU_DESTINACAO;
        partial void OnULTIMO_NSU_DESTINACAOChanging(global::System.String value);
        partial void OnULTIMO_NSU_DESTINACAOChanged();
    
        /// <summary>
        /// No Metadoc available.
        /// </summary>
        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.Nullable<global::System.DateTime> DATA_DESTINACAO
        {
            get
            {
                return _DATA_DESTINACAO;
            }
            set
            {
                this.OnDATA_DESTINACAOChanging(value);
                ReportPropertyChanging("DATA_DESTINACAO");
                _DATA_DESTINACAO = StructuralObject.SetValidValue(value, "DATA_DESTINACAO");
                ReportPropertyChanged("DATA_DESTINACAO");
                this.OnDATA_DESTINACAOChanged();
            }
        }
        private global::System.Nullable<global::System.DateTime> _DATA_DESTINACAO;
        partial void OnDATA_DESTINACAOChanging(global::System.Nullable<global::System.DateTime> value);
        partial void OnDATA_DESTINACAOChanged();
    
        /// <summary>
        /// No Metadoc available.
        /// </summary>
        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.Nullable<global::System.Boolean> BUSCOU_DESTINACAO
        {
            get
            {
                return _BUSCOU_DESTINACAO;
            }
            set
            {
                this.OnBUSCOU_DESTINACAOChanging(value);
                ReportPropertyChanging("BUSCOU_DESTINACAO");
                _BUSCOU_DESTINACAO = StructuralObject.SetValidValue(value, "BUSCOU_DESTINACAO");
                ReportPropertyChanged("BUSCOU_DESTINACAO");
                this.OnBUSCOU_DESTINACAOChanged();
            }
        }
        private global::System.Nullable<global::System.Boolean> _BUSCOU_DESTINACAO;
        partial void OnBUSCOU_DESTINACAOChanging(global::System.Nullable<global::System.Boolean> value);
        partial void OnBUSCOU_DESTINACAOChanged();
    
        /// <summary>
        /// No Metadoc available.
        /// </summary>
        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String CHAVE_ACESSO_VALIDADOR
        {
            get
            {
                return _CHAVE_ACESSO_VALIDADOR;
            }
            set
            {
                this.OnCHAVE_ACESSO_VALIDADORChanging(value);
                ReportPropertyChanging("CHAVE_ACESSO_VALIDADOR");
                _CHAVE_ACESSO_VALIDADOR = StructuralObject.SetValidValue(value, true, "CHAVE_ACESSO_VALIDADOR");
                ReportPropertyChanged("CHAVE_ACESSO_VALIDADOR");
                this.OnCHAVE_ACESSO_VALIDADORChanged();
            }
        }
        private global::System.String _CHAVE_ACESSO_VALIDADOR;
        partial void OnCHAVE_ACESSO_VALIDADORChanging(global::System.String value);
        partial void OnCHAVE_ACESSO_VALIDADORChanged();
    
        /// <summary>
        /// No Metadoc available.
        /// </summary>
        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.Nullable<global::System.Boolean> TEM_ERRO_CSC
        {
            get
            {
                return _TEM_ERRO_CSC;
            }
            set
            {
                this.OnTEM_ERRO_CSCChanging(value);
                ReportPropertyChanging("TEM_ERRO_CSC");
                _TEM_ERRO_CSC = StructuralObject.SetValidValue(value, "TEM_ERRO_CSC");
                ReportPropertyChanged("TEM_ERRO_CSC");
                this.OnTEM_ERRO_CSCChanged();
            }
        }
        private global::System.Nullable<global::System.Boolean> _TEM_ERRO_CSC;
        partial void OnTEM_ERRO_CSCChanging(global::System.Nullable<global::System.Boolean> value);
        partial void OnTEM_ERRO_CSCChanged();
    
        /// <summary>
        /// No Metadoc available.
        /// </summary>
        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.Nullable<global::System.DateTime> DATA_GETEMISSORES
        {
            get
            {
                return _DATA_GETEMISSORES;
            }
            set
            {
                this.OnDATA_GETEMISSORESChanging(value);
                ReportPropertyChanging("DATA_GETEMISSORES");
                _DATA_GETEMISSORES = StructuralObject.SetValidValue(value, "DATA_GETEMISSORES");
                ReportPropertyChanged("DATA_GETEMISSORES");
                this.OnDATA_GETEMISSORESChanged();
            }
        }
        private global::System.Nullable<global::System.DateTime> _DATA_GETEMISSORES;
        partial void OnDATA_GETEMISSORESChanging(global::System.Nullable<global::System.DateTime> value);
        partial void OnDATA_GETEMISSORESChanged();
    
        /// <summary>
        /// E-mail addresses that receive the XML of the notes in their final status.
        /// </summary>
        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String EMAIL_XML_STATUS_FINAL
        {
            get
            {
                return _EMAIL_XML_STATUS_FINAL;
            }
            set
            {
                this.OnEMAIL_XML_STATUS_FINALChanging(value);
                ReportPropertyChanging("EMAIL_XML_STATUS_FINAL");
                _EMAIL_XML_STATUS_FINAL = StructuralObject.SetValidValue(value, true, "EMAIL_XML_STATUS_FINAL");
                ReportPropertyChanged("EMAIL_XML_STATUS_FINAL");
                this.OnEMAIL_XML_STATUS_FINALChanged();
            }
        }
        private global::System.String _EMAIL_XML_STATUS_FINAL;
        partial void OnEMAIL_XML_STATUS_FINALChanging(global::System.String value);
        partial void OnEMAIL_XML_STATUS_FINALChanged();
    
        #endregion

    
        #region Navigation Properties
    
        /// <summary>
        /// No Metadoc available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("BeltaroMID6601EDM", "XFK_MID_CADASTRO_PRODUTO_1", "MID_CADASTRO_PRODUTO")]
        public EntityCollection<MID_CADASTRO_PRODUTO> MCADASTRO_PRODUTO_LISTA
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<MID_CADASTRO_PRODUTO>("BeltaroMID6601EDM.XFK_MID_CADASTRO_PRODUTO_1", "MID_CADASTRO_PRODUTO");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<MID_CADASTRO_PRODUTO>("BeltaroMID6601EDM.XFK_MID_CADASTRO_PRODUTO_1", "MID_CADASTRO_PRODUTO", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadoc available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("BeltaroMID6601EDM", "XFK_MID_NOTA_ENTRADA_1", "MID_NOTA_ENTRADA")]
        public EntityCollection<MID_NOTA_ENTRADA> CADASTRO_DESTINATARIO_LISTA
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<MID_NOTA_ENTRADA>("BeltaroMID6601EDM.XFK_MID_NOTA_ENTRADA_1", "MID_NOTA_ENTRADA");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<MID_NOTA_ENTRADA>("BeltaroMID6601EDM.XFK_MID_NOTA_ENTRADA_1", "MID_NOTA_ENTRADA", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadoc available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("BeltaroMID6601EDM", "XFK_MID_FAT_GRUPO_MOV_EMISSOR_2", "MID_FAT_GRUPO_MOV_EMISSOR")]
        public EntityCollection<MID_FAT_GRUPO_MOV_EMISSOR> CADASTRO_EMISSOR_LISTA
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<MID_FAT_GRUPO_MOV_EMISSOR>("BeltaroMID6601EDM.XFK_MID_FAT_GRUPO_MOV_EMISSOR_2", "MID_FAT_GRUPO_MOV_EMISSOR");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<MID_FAT_GRUPO_MOV_EMISSOR>("BeltaroMID6601EDM.XFK_MID_FAT_GRUPO_MOV_EMISSOR_2", "MID_FAT_GRUPO_MOV_EMISSOR", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadoc available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("BeltaroMID6601EDM", "XFK_MID_NOTA_NFC_3", "MID_NOTA_NFC")]
        public EntityCollection<MID_NOTA_NFC> CADASTRO_EMISSOR_LISTA1
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<MID_NOTA_NFC>("BeltaroMID6601EDM.XFK_MID_NOTA_NFC_3", "MID_NOTA_NFC");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<MID_NOTA_NFC>("BeltaroMID6601EDM.XFK_MID_NOTA_NFC_3", "MID_NOTA_NFC", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadoc available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("BeltaroMID6601EDM", "XFK_MID_TOKEN_1", "MID_TOKEN")]
        public EntityCollection<MID_TOKEN> CADASTRO_MATRIZ_LISTA
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<MID_TOKEN>("BeltaroMID6601EDM.XFK_MID_TOKEN_1", "MID_TOKEN");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<MID_TOKEN>("BeltaroMID6601EDM.XFK_MID_TOKEN_1", "MID_TOKEN", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadoc available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("BeltaroMID6601EDM", "XFK_MID_CADASTRO_CERTIFICADO_2", "MID_CADASTRO_CERTIFICADO")]
        public EntityCollection<MID_CADASTRO_CERTIFICADO> MCADASTRO_CERTIFICADO_LISTA
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<MID_CADASTRO_CERTIFICADO>("BeltaroMID6601EDM.XFK_MID_CADASTRO_CERTIFICADO_2", "MID_CADASTRO_CERTIFICADO");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<MID_CADASTRO_CERTIFICADO>("BeltaroMID6601EDM.XFK_MID_CADASTRO_CERTIFICADO_2", "MID_CADASTRO_CERTIFICADO", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadoc available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("BeltaroMID6601EDM", "XFK_MID_CADASTRO_2", "MID_CADASTRO1")]
        public EntityCollection<MID_CADASTRO> CADASTRO_MATRIZ_LISTA1
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<MID_CADASTRO>("BeltaroMID6601EDM.XFK_MID_CADASTRO_2", "MID_CADASTRO1");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<MID_CADASTRO>("BeltaroMID6601EDM.XFK_MID_CADASTRO_2", "MID_CADASTRO1", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadoc available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("BeltaroMID6601EDM", "XFK_MID_NOTA_NFE_3", "MID_NOTA_NFE")]
        public EntityCollection<MID_NOTA_NFE> CADASTRO_EMISSOR_LISTA2
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<MID_NOTA_NFE>("BeltaroMID6601EDM.XFK_MID_NOTA_NFE_3", "MID_NOTA_NFE");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<MID_NOTA_NFE>("BeltaroMID6601EDM.XFK_MID_NOTA_NFE_3", "MID_NOTA_NFE", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadoc available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("BeltaroMID6601EDM", "XFK_MID_CLIENT_2", "MID_CLIENT")]
        public EntityCollection<MID_CLIENT> CADASTRO_EMISSOR_LISTA3
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<MID_CLIENT>("BeltaroMID6601EDM.XFK_MID_CLIENT_2", "MID_CLIENT");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<MID_CLIENT>("BeltaroMID6601EDM.XFK_MID_CLIENT_2", "MID_CLIENT", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadoc available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("BeltaroMID6601EDM", "XFK_MID_CLIENT_CONFIG_CADASTRO_2", "MID_CLIENT_CONFIG_CADASTRO")]
        public EntityCollection<MID_CLIENT_CONFIG_CADASTRO> MCLIENT_CONFIG_CADASTRO_LISTA
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<MID_CLIENT_CONFIG_CADASTRO>("BeltaroMID6601EDM.XFK_MID_CLIENT_CONFIG_CADASTRO_2", "MID_CLIENT_CONFIG_CADASTRO");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<MID_CLIENT_CONFIG_CADASTRO>("BeltaroMID6601EDM.XFK_MID_CLIENT_CONFIG_CADASTRO_2", "MID_CLIENT_CONFIG_CADASTRO", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadoc available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("BeltaroMID6601EDM", "XFK_MID_CLIENT_CONFIG_1", "MID_CLIENT_CONFIG")]
        public EntityCollection<MID_CLIENT_CONFIG> CADASTRO_PROVEDOR_LISTA
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<MID_CLIENT_CONFIG>("BeltaroMID6601EDM.XFK_MID_CLIENT_CONFIG_1", "MID_CLIENT_CONFIG");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<MID_CLIENT_CONFIG>("BeltaroMID6601EDM.XFK_MID_CLIENT_CONFIG_1", "MID_CLIENT_CONFIG", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadoc available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("BeltaroMID6601EDM", "XFK_MID_DOWNLOAD_2", "MID_DOWNLOAD")]
        public EntityCollection<MID_DOWNLOAD> CADASTRO_EMISSOR_LISTA4
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<MID_DOWNLOAD>("BeltaroMID6601EDM.XFK_MID_DOWNLOAD_2", "MID_DOWNLOAD");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<MID_DOWNLOAD>("BeltaroMID6601EDM.XFK_MID_DOWNLOAD_2", "MID_DOWNLOAD", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadoc available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("BeltaroMID6601EDM", "XFK_MID_NOTA_NFS_1", "MID_NOTA_NFS")]
        public EntityCollection<MID_NOTA_NFS> CADASTRO_EMISSOR_LISTA5
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<MID_NOTA_NFS>("BeltaroMID6601EDM.XFK_MID_NOTA_NFS_1", "MID_NOTA_NFS");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<MID_NOTA_NFS>("BeltaroMID6601EDM.XFK_MID_NOTA_NFS_1", "MID_NOTA_NFS", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadoc available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("BeltaroMID6601EDM", "XFK_MID_NOTA_2", "MID_NOTA")]
        public EntityCollection<MID_NOTA> CADASTRO_EMISSOR_LISTA6
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<MID_NOTA>("BeltaroMID6601EDM.XFK_MID_NOTA_2", "MID_NOTA");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<MID_NOTA>("BeltaroMID6601EDM.XFK_MID_NOTA_2", "MID_NOTA", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadoc available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("BeltaroMID6601EDM", "XFK_MID_LOG_6", "MID_LOG")]
        public EntityCollection<MID_LOG> MLOG_LISTA
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<MID_LOG>("BeltaroMID6601EDM.XFK_MID_LOG_6", "MID_LOG");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<MID_LOG>("BeltaroMID6601EDM.XFK_MID_LOG_6", "MID_LOG", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadoc available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("BeltaroMID6601EDM", "XFK_MID_TOKEN_CADASTRO_2", "MID_TOKEN_CADASTRO")]
        public EntityCollection<MID_TOKEN_CADASTRO> CADASTRO_EMISSOR_LISTA7
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<MID_TOKEN_CADASTRO>("BeltaroMID6601EDM.XFK_MID_TOKEN_CADASTRO_2", "MID_TOKEN_CADASTRO");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<MID_TOKEN_CADASTRO>("BeltaroMID6601EDM.XFK_MID_TOKEN_CADASTRO_2", "MID_TOKEN_CADASTRO", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadoc available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("BeltaroMID6601EDM", "XFK_MID_CERTIFICADO_2", "MID_CERTIFICADO")]
        public EntityCollection<MID_CERTIFICADO> CADASTRO_MATRIZ_LISTA2
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<MID_CERTIFICADO>("BeltaroMID6601EDM.XFK_MID_CERTIFICADO_2", "MID_CERTIFICADO");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<MID_CERTIFICADO>("BeltaroMID6601EDM.XFK_MID_CERTIFICADO_2", "MID_CERTIFICADO", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadoc available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("BeltaroMID6601EDM", "XFK_MID_FAT_GRUPO_1", "MID_FAT_GRUPO")]
        public EntityCollection<MID_FAT_GRUPO> CADASTRO_FATURAMENTO_LISTA
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<MID_FAT_GRUPO>("BeltaroMID6601EDM.XFK_MID_FAT_GRUPO_1", "MID_FAT_GRUPO");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<MID_FAT_GRUPO>("BeltaroMID6601EDM.XFK_MID_FAT_GRUPO_1", "MID_FAT_GRUPO", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadoc available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("BeltaroMID6601EDM", "XFK_MID_FAT_GRUPO_VINCULO_1", "MID_FAT_GRUPO_VINCULO")]
        public EntityCollection<MID_FAT_GRUPO_VINCULO> CADASTRO_EMISSOR_LISTA8
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<MID_FAT_GRUPO_VINCULO>("BeltaroMID6601EDM.XFK_MID_FAT_GRUPO_VINCULO_1", "MID_FAT_GRUPO_VINCULO");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<MID_FAT_GRUPO_VINCULO>("BeltaroMID6601EDM.XFK_MID_FAT_GRUPO_VINCULO_1", "MID_FAT_GRUPO_VINCULO", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadoc available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("BeltaroMID6601EDM", "XFK_MID_NOTA_LOTE_6", "MID_NOTA_LOTE")]
        public EntityCollection<MID_NOTA_LOTE> CADASTRO_EMISSOR_LISTA9
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<MID_NOTA_LOTE>("BeltaroMID6601EDM.XFK_MID_NOTA_LOTE_6", "MID_NOTA_LOTE");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<MID_NOTA_LOTE>("BeltaroMID6601EDM.XFK_MID_NOTA_LOTE_6", "MID_NOTA_LOTE", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadoc available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("BeltaroMID6601EDM", "XFK_MID_PROCESSO_SERVIDOR_CADASTRO_2", "MID_PROCESSO_SERVIDOR_CADASTRO")]
        public EntityCollection<MID_PROCESSO_SERVIDOR_CADASTRO> MPROCESSO_SERVIDOR_CADASTRO_LISTA
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<MID_PROCESSO_SERVIDOR_CADASTRO>("BeltaroMID6601EDM.XFK_MID_PROCESSO_SERVIDOR_CADASTRO_2", "MID_PROCESSO_SERVIDOR_CADASTRO");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<MID_PROCESSO_SERVIDOR_CADASTRO>("BeltaroMID6601EDM.XFK_MID_PROCESSO_SERVIDOR_CADASTRO_2", "MID_PROCESSO_SERVIDOR_CADASTRO", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadoc available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("BeltaroMID6601EDM", "XFK_MID_NOTA_FILA_2", "MID_NOTA_FILA")]
        public EntityCollection<MID_NOTA_FILA> CADASTRO_EMISSOR_LISTA10
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<MID_NOTA_FILA>("BeltaroMID6601EDM.XFK_MID_NOTA_FILA_2", "MID_NOTA_FILA");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<MID_NOTA_FILA>("BeltaroMID6601EDM.XFK_MID_NOTA_FILA_2", "MID_NOTA_FILA", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadoc available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("BeltaroMID6601EDM", "XFK_MID_CADASTRO_2", "MID_CADASTRO")]
        public MID_CADASTRO CADASTRO_MATRIZ
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<MID_CADASTRO>("BeltaroMID6601EDM.XFK_MID_CADASTRO_2", "MID_CADASTRO").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<MID_CADASTRO>("BeltaroMID6601EDM.XFK_MID_CADASTRO_2", "MID_CADASTRO").Value = value;
            }
        }
        /// <summary>
        /// No Metadoc available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<MID_CADASTRO> CADASTRO_MATRIZReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<MID_CADASTRO>("BeltaroMID6601EDM.XFK_MID_CADASTRO_2", "MID_CADASTRO");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<MID_CADASTRO>("BeltaroMID6601EDM.XFK_MID_CADASTRO_2", "MID_CADASTRO", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadoc available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("BeltaroMID6601EDM", "XFK_MID_CADASTRO_3", "MID_SERVIDOR")]
        public MID_SERVIDOR SERVIDOR_REPOSITORIO
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<MID_SERVIDOR>("BeltaroMID6601EDM.XFK_MID_CADASTRO_3", "MID_SERVIDOR").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<MID_SERVIDOR>("BeltaroMID6601EDM.XFK_MID_CADASTRO_3", "MID_SERVIDOR").Value = value;
            }
        }
        /// <summary>
        /// No Metadoc available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<MID_SERVIDOR> SERVIDOR_REPOSITORIOReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<MID_SERVIDOR>("BeltaroMID6601EDM.XFK_MID_CADASTRO_3", "MID_SERVIDOR");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<MID_SERVIDOR>("BeltaroMID6601EDM.XFK_MID_CADASTRO_3", "MID_SERVIDOR", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadoc available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("BeltaroMID6601EDM", "XFK_MID_CADASTRO_1", "MID_PFJ")]
        public MID_PFJ CADASTRO
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<MID_PFJ>("BeltaroMID6601EDM.XFK_MID_CADASTRO_1", "MID_PFJ").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<MID_PFJ>("BeltaroMID6601EDM.XFK_MID_CADASTRO_1", "MID_PFJ").Value = value;
            }
        }
        /// <summary>
        /// No Metadoc available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<MID_PFJ> CADASTROReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<MID_PFJ>("BeltaroMID6601EDM.XFK_MID_CADASTRO_1", "MID_PFJ");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<MID_PFJ>("BeltaroMID6601EDM.XFK_MID_CADASTRO_1", "MID_PFJ", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadoc available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("BeltaroMID6601EDM", "XFK_MID_CADASTRO_4", "MID_SERVIDOR")]
        public MID_SERVIDOR SERVIDOR_EMAIL
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<MID_SERVIDOR>("BeltaroMID6601EDM.XFK_MID_CADASTRO_4", "MID_SERVIDOR").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<MID_SERVIDOR>("BeltaroMID6601EDM.XFK_MID_CADASTRO_4", "MID_SERVIDOR").Value = value;
            }
        }
        /// <summary>
        /// No Metadoc available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<MID_SERVIDOR> SERVIDOR_EMAILReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<MID_SERVIDOR>("BeltaroMID6601EDM.XFK_MID_CADASTRO_4", "MID_SERVIDOR");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<MID_SERVIDOR>("BeltaroMID6601EDM.XFK_MID_CADASTRO_4", "MID_SERVIDOR", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadoc available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("BeltaroMID6601EDM", "XFK_MID_CADASTRO_5", "GEO_UNIDADE_FEDERACAO")]
        public GEO_UNIDADE_FEDERACAO GEO_UNIDADE_FEDERACAO
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<GEO_UNIDADE_FEDERACAO>("BeltaroMID6601EDM.XFK_MID_CADASTRO_5", "GEO_UNIDADE_FEDERACAO").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<GEO_UNIDADE_FEDERACAO>("BeltaroMID6601EDM.XFK_MID_CADASTRO_5", "GEO_UNIDADE_FEDERACAO").Value = value;
            }
        }
        /// <summary>
        /// No Metadoc available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<GEO_UNIDADE_FEDERACAO> GEO_UNIDADE_FEDERACAOReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<GEO_UNIDADE_FEDERACAO>("BeltaroMID6601EDM.XFK_MID_CADASTRO_5", "GEO_UNIDADE_FEDERACAO");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<GEO_UNIDADE_FEDERACAO>("BeltaroMID6601EDM.XFK_MID_CADASTRO_5", "GEO_UNIDADE_FEDERACAO", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadoc available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("BeltaroMID6601EDM", "XFK_MID_CADASTRO_6", "TBC_GRUPO_ECONOMICO")]
        public TBC_GRUPO_ECONOMICO TBC_GRUPO_ECONOMICO
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<TBC_GRUPO_ECONOMICO>("BeltaroMID6601EDM.XFK_MID_CADASTRO_6", "TBC_GRUPO_ECONOMICO").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<TBC_GRUPO_ECONOMICO>("BeltaroMID6601EDM.XFK_MID_CADASTRO_6", "TBC_GRUPO_ECONOMICO").Value = value;
            }
        }
        /// <summary>
        /// No Metadoc available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<TBC_GRUPO_ECONOMICO> TBC_GRUPO_ECONOMICOReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<TBC_GRUPO_ECONOMICO>("BeltaroMID6601EDM.XFK_MID_CADASTRO_6", "TBC_GRUPO_ECONOMICO");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<TBC_GRUPO_ECONOMICO>("BeltaroMID6601EDM.XFK_MID_CADASTRO_6", "TBC_GRUPO_ECONOMICO", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadoc available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("BeltaroMID6601EDM", "XFK_MID_CADASTRO_URL_2", "MID_CADASTRO_URL")]
        public EntityCollection<MID_CADASTRO_URL> MID_CADASTRO_URL
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<MID_CADASTRO_URL>("BeltaroMID6601EDM.XFK_MID_CADASTRO_URL_2", "MID_CADASTRO_URL");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<MID_CADASTRO_URL>("BeltaroMID6601EDM.XFK_MID_CADASTRO_URL_2", "MID_CADASTRO_URL", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadoc available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("BeltaroMID6601EDM", "XFK_MID_CADASTRO", "MID_NOTAS_REJEITADAS_LOG")]
        public EntityCollection<MID_NOTAS_REJEITADAS_LOG> MID_NOTAS_REJEITADAS_LOG
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<MID_NOTAS_REJEITADAS_LOG>("BeltaroMID6601EDM.XFK_MID_CADASTRO", "MID_NOTAS_REJEITADAS_LOG");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<MID_NOTAS_REJEITADAS_LOG>("BeltaroMID6601EDM.XFK_MID_CADASTRO", "MID_NOTAS_REJEITADAS_LOG", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadoc available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("BeltaroMID6601EDM", "XFK_MID_CADASTRO_LOGO", "MID_CADASTRO_LOGO")]
        public EntityCollection<MID_CADASTRO_LOGO> MID_CADASTRO_LOGO
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<MID_CADASTRO_LOGO>("BeltaroMID6601EDM.XFK_MID_CADASTRO_LOGO", "MID_CADASTRO_LOGO");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<MID_CADASTRO_LOGO>("BeltaroMID6601EDM.XFK_MID_CADASTRO_LOGO", "MID_CADASTRO_LOGO", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadoc available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("BeltaroMID6601EDM", "XFK_MID_SAT_ID_CAD_EMISSOR", "MID_SAT")]
        public EntityCollection<MID_SAT> MID_SAT
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<MID_SAT>("BeltaroMID6601EDM.XFK_MID_SAT_ID_CAD_EMISSOR", "MID_SAT");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<MID_SAT>("BeltaroMID6601EDM.XFK_MID_SAT_ID_CAD_EMISSOR", "MID_SAT", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadoc available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("BeltaroMID6601EDM", "XFK_MID_ATUALIZA_STATUS_CFE_1", "MID_ATUALIZA_STATUS_CFE")]
        public EntityCollection<MID_ATUALIZA_STATUS_CFE> MID_ATUALIZA_STATUS_CFE
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<MID_ATUALIZA_STATUS_CFE>("BeltaroMID6601EDM.XFK_MID_ATUALIZA_STATUS_CFE_1", "MID_ATUALIZA_STATUS_CFE");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<MID_ATUALIZA_STATUS_CFE>("BeltaroMID6601EDM.XFK_MID_ATUALIZA_STATUS_CFE_1", "MID_ATUALIZA_STATUS_CFE", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadoc available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("BeltaroMID6601EDM", "XFK_MID_LOG_MOTIVO_DESVIO_ID_CADASTRO", "MID_LOG_MOTIVO_DESVIO")]
        public EntityCollection<MID_LOG_MOTIVO_DESVIO> MID_LOG_MOTIVO_DESVIO
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<MID_LOG_MOTIVO_DESVIO>("BeltaroMID6601EDM.XFK_MID_LOG_MOTIVO_DESVIO_ID_CADASTRO", "MID_LOG_MOTIVO_DESVIO");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<MID_LOG_MOTIVO_DESVIO>("BeltaroMID6601EDM.XFK_MID_LOG_MOTIVO_DESVIO_ID_CADASTRO", "MID_LOG_MOTIVO_DESVIO", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadoc available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("BeltaroMID6601EDM", "XFK_MID_LOG_MOTIVO_CONTINGENCIA_ID_CADASTRO", "MID_LOG_MOTIVO_CONTINGENCIA")]
        public EntityCollection<MID_LOG_MOTIVO_CONTINGENCIA> MID_LOG_MOTIVO_CONTINGENCIA
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<MID_LOG_MOTIVO_CONTINGENCIA>("BeltaroMID6601EDM.XFK_MID_LOG_MOTIVO_CONTINGENCIA_ID_CADASTRO", "MID_LOG_MOTIVO_CONTINGENCIA");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<MID_LOG_MOTIVO_CONTINGENCIA>("BeltaroMID6601EDM.XFK_MID_LOG_MOTIVO_CONTINGENCIA_ID_CADASTRO", "MID_LOG_MOTIVO_CONTINGENCIA", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadoc available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("BeltaroMID6601EDM", "XFK_MID_CADASTRO_DESTINACAO_1", "MID_CADASTRO_DESTINACAO")]
        public EntityCollection<MID_CADASTRO_DESTINACAO> MID_CADASTRO_DESTINACAO
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<MID_CADASTRO_DESTINACAO>("BeltaroMID6601EDM.XFK_MID_CADASTRO_DESTINACAO_1", "MID_CADASTRO_DESTINACAO");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<MID_CADASTRO_DESTINACAO>("BeltaroMID6601EDM.XFK_MID_CADASTRO_DESTINACAO_1", "MID_CADASTRO_DESTINACAO", value);
                }
            }
        }

        #endregion

    }
}
#pragma warning restore 1591
