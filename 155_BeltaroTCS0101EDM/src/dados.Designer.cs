namespace Beltaro.TCS0101.EDM {
    using System;
    using System.Data.Objects;
    using System.Data.Objects.DataClasses;
    using System.Data.EntityClient;
    using System.ComponentModel;
    using System.Xml.Serialization;
    using System.Runtime.Serialization;
    
    
    /// <summary>
    /// No Metadoc has been recorded for this type.
    /// </summary>
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="BeltaroTCS0101EDM", Name="TCS_OBJETO_CONTEUDO")]
    public class TCS_OBJETO_CONTEUDO : EntityObject {
        /// <summary>
        /// Create a new TCS_OBJETO_CONTEUDO object.
        /// </summary>
        /// <param name="uID_OBJETO_FK">Initial value of the UID_OBJETO_FK property.</param>
        /// <param name="cONTEUDO_XML">Initial value of the CONTEUDO_XML property.</param>
        /// <param name="uID_OBJETO_CONTEUDO">Initial value of the UID_OBJETO_CONTEUDO property.</param>
        public static TCS_OBJETO_CONTEUDO CreateTCS_OBJETO_CONTEUDO(global::System.Guid uID_OBJETO_FK, string cONTEUDO_XML, global::System.Guid uID_OBJETO_CONTEUDO) {
            TCS_OBJETO_CONTEUDO tCS_OBJETO_CONTEUDO = new TCS_OBJETO_CONTEUDO();
            tCS_OBJETO_CONTEUDO.UID_OBJETO_FK = uID_OBJETO_FK;
            tCS_OBJETO_CONTEUDO.CONTEUDO_XML = cONTEUDO_XML;
            tCS_OBJETO_CONTEUDO.UID_OBJETO_CONTEUDO = uID_OBJETO_CONTEUDO;
            return tCS_OBJETO_CONTEUDO;
        }
        /// <summary>
        /// No Metadoc has been recorded for this type.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Guid UID_OBJETO_FK {
            get {
                return _UID_OBJETO_FK;
            }
            set {
                this.ReportPropertyChanging("UID_OBJETO_FK");
                _UID_OBJETO_FK = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "UID_OBJETO_FK");
                this.ReportPropertyChanged("UID_OBJETO_FK");
            }
        }
        private global::System.Guid _UID_OBJETO_FK;
    
        /// <summary>
        /// No Metadoc has been recorded for this type.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string LX_CONTEUDO_OBJETO {
            get {
                return _LX_CONTEUDO_OBJETO;
            }
            set {
                this.ReportPropertyChanging("LX_CONTEUDO_OBJETO");
                _LX_CONTEUDO_OBJETO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "LX_CONTEUDO_OBJETO");
                this.ReportPropertyChanged("LX_CONTEUDO_OBJETO");
            }
        }
        private string _LX_CONTEUDO_OBJETO;
        /// <summary>
        /// No Metadoc has been recorded for this type.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public string CONTEUDO_XML {
            get {
                return _CONTEUDO_XML;
            }
            set {
                this.ReportPropertyChanging("CONTEUDO_XML");
                _CONTEUDO_XML = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false, "CONTEUDO_XML");
                this.ReportPropertyChanged("CONTEUDO_XML");
            }
        }
        private string _CONTEUDO_XML;
        /// <summary>
        /// No Metadoc has been recorded for this type.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Guid UID_OBJETO_CONTEUDO {
            get {
                return _UID_OBJETO_CONTEUDO;
            }
            set {
                if ((_UID_OBJETO_CONTEUDO != value)) {
                    this.ReportPropertyChanging("UID_OBJETO_CONTEUDO");
                    _UID_OBJETO_CONTEUDO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "UID_OBJETO_CONTEUDO");
                    this.ReportPropertyChanged("UID_OBJETO_CONTEUDO");
                }
            }
        }
        private global::System.Guid _UID_OBJETO_CONTEUDO;
    
        /// <summary>
        /// No Metadoc has been recorded for this type.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("BeltaroTCS0101EDM", "XFK_TCS_LAYOUT_1", "TCS_LAYOUT")]
        public TCS_LAYOUT TCS_LAYOUT_LISTA {
            get {
                return ((IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<TCS_LAYOUT>("BeltaroTCS0101EDM.XFK_TCS_LAYOUT_1", "TCS_LAYOUT").Value;
            }
            set {
                ((IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<TCS_LAYOUT>("BeltaroTCS0101EDM.XFK_TCS_LAYOUT_1", "TCS_LAYOUT").Value = value;
            }
        }
        /// <summary>
        /// No Metadoc has been recorded for this type.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<TCS_LAYOUT> TCS_LAYOUT_LISTAReference {
            get {
                return ((IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<TCS_LAYOUT>("BeltaroTCS0101EDM.XFK_TCS_LAYOUT_1", "TCS_LAYOUT");
            }
            set {
                if ((value != null)) {
                    ((IEntityWithRelationships)(this)).RelationshipManager.InitializeRelatedReference<TCS_LAYOUT>("BeltaroTCS0101EDM.XFK_TCS_LAYOUT_1", "TCS_LAYOUT", value);
                }
            }
        }
        /// <summary>
        /// No Metadoc has been recorded for this type.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("BeltaroTCS0101EDM", "XFK_TCS_OBJETO_CONTEUDO_1", "TCS_OBJETO")]
        public TCS_OBJETO TCS_OBJETO {
            get {
                return ((IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<TCS_OBJETO>("BeltaroTCS0101EDM.XFK_TCS_OBJETO_CONTEUDO_1", "TCS_OBJETO").Value;
            }
            set {
                ((IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<TCS_OBJETO>("BeltaroTCS0101EDM.XFK_TCS_OBJETO_CONTEUDO_1", "TCS_OBJETO").Value = value;
            }
        }
        /// <summary>
        /// No Metadoc has been recorded for this type.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<TCS_OBJETO> TCS_OBJETOReference {
            get {
                return ((IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<TCS_OBJETO>("BeltaroTCS0101EDM.XFK_TCS_OBJETO_CONTEUDO_1", "TCS_OBJETO");
            }
            set {
                if ((value != null)) {
                    ((IEntityWithRelationships)(this)).RelationshipManager.InitializeRelatedReference<TCS_OBJETO>("BeltaroTCS0101EDM.XFK_TCS_OBJETO_CONTEUDO_1", "TCS_OBJETO", value);
                }
            }
        }
    }
    
    /// <summary>
    /// No Metadoc has been recorded for this type.
    /// </summary>
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="BeltaroTCS0101EDM", Name="TCS_PARAMETRO")]
    public class TCS_PARAMETRO : EntityObject {
        /// <summary>
        /// Create a new TCS_PARAMETRO object.
        /// </summary>
        /// <param name="iD_PARAMETRO">Initial value of the ID_PARAMETRO property.</param>
        /// <param name="tITULO_PARAMETRO">Initial value of the TITULO_PARAMETRO property.</param>
        /// <param name="dESC_PARAMETRO">Initial value of the DESC_PARAMETRO property.</param>
        /// <param name="lX_DATATYPE_PARAMETRO">Initial value of the LX_DATATYPE_PARAMETRO property.</param>
        /// <param name="iNDICA_PARAMETRO_BELTARO">Initial value of the INDICA_PARAMETRO_BELTARO property.</param>
        /// <param name="lX_TIPO_VALIDACAO_PARAMETRO">Initial value of the LX_TIPO_VALIDACAO_PARAMETRO property.</param>
        /// <param name="iD_GRUPO_PARAMETRO_FK">Initial value of the ID_GRUPO_PARAMETRO_FK property.</param>
        public static TCS_PARAMETRO CreateTCS_PARAMETRO(int iD_PARAMETRO, string tITULO_PARAMETRO, string dESC_PARAMETRO, byte lX_DATATYPE_PARAMETRO, bool iNDICA_PARAMETRO_BELTARO, byte lX_TIPO_VALIDACAO_PARAMETRO, short iD_GRUPO_PARAMETRO_FK) {
            TCS_PARAMETRO tCS_PARAMETRO = new TCS_PARAMETRO();
            tCS_PARAMETRO.ID_PARAMETRO = iD_PARAMETRO;
            tCS_PARAMETRO.TITULO_PARAMETRO = tITULO_PARAMETRO;
            tCS_PARAMETRO.DESC_PARAMETRO = dESC_PARAMETRO;
            tCS_PARAMETRO.LX_DATATYPE_PARAMETRO = lX_DATATYPE_PARAMETRO;
            tCS_PARAMETRO.INDICA_PARAMETRO_BELTARO = iNDICA_PARAMETRO_BELTARO;
            tCS_PARAMETRO.LX_TIPO_VALIDACAO_PARAMETRO = lX_TIPO_VALIDACAO_PARAMETRO;
            tCS_PARAMETRO.ID_GRUPO_PARAMETRO_FK = iD_GRUPO_PARAMETRO_FK;
            return tCS_PARAMETRO;
        }
        /// <summary>
        /// No Metadoc has been recorded for this type.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public int ID_PARAMETRO {
            get {
                return _ID_PARAMETRO;
            }
            set {
                if (_ID_PARAMETRO != value) {
                    this.ReportPropertyChanging("ID_PARAMETRO");
                    _ID_PARAMETRO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "ID_PARAMETRO");
                    this.ReportPropertyChanged("ID_PARAMETRO");
                }
            }
        }
        private int _ID_PARAMETRO;
    
        /// <summary>
        /// No Metadoc has been recorded for this type.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public string TITULO_PARAMETRO {
            get {
                return _TITULO_PARAMETRO;
            }
            set {
                this.ReportPropertyChanging("TITULO_PARAMETRO");
                _TITULO_PARAMETRO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false, "TITULO_PARAMETRO");
                this.ReportPropertyChanged("TITULO_PARAMETRO");
            }
        }
        private string _TITULO_PARAMETRO;
        /// <summary>
        /// No Metadoc has been recorded for this type.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public string DESC_PARAMETRO {
            get {
                return _DESC_PARAMETRO;
            }
            set {
                this.ReportPropertyChanging("DESC_PARAMETRO");
                _DESC_PARAMETRO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false, "DESC_PARAMETRO");
                this.ReportPropertyChanged("DESC_PARAMETRO");
            }
        }
        private string _DESC_PARAMETRO;
        /// <summary>
        /// No Metadoc has been recorded for this type.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public byte LX_DATATYPE_PARAMETRO {
            get {
                return _LX_DATATYPE_PARAMETRO;
            }
            set {
                this.ReportPropertyChanging("LX_DATATYPE_PARAMETRO");
                _LX_DATATYPE_PARAMETRO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "LX_DATATYPE_PARAMETRO");
                this.ReportPropertyChanged("LX_DATATYPE_PARAMETRO");
            }
        }
        private byte _LX_DATATYPE_PARAMETRO;
        /// <summary>
        /// No Metadoc has been recorded for this type.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string OBS_PARAMETRO {
            get {
                return _OBS_PARAMETRO;
            }
            set {
                this.ReportPropertyChanging("OBS_PARAMETRO");
                _OBS_PARAMETRO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "OBS_PARAMETRO");
                this.ReportPropertyChanged("OBS_PARAMETRO");
            }
        }
        private string _OBS_PARAMETRO;
        /// <summary>
        /// No Metadoc has been recorded for this type.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string COLUNA_COD_VALIDA {
            get {
                return _COLUNA_COD_VALIDA;
            }
            set {
                this.ReportPropertyChanging("COLUNA_COD_VALIDA");
                _COLUNA_COD_VALIDA = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "COLUNA_COD_VALIDA");
                this.ReportPropertyChanged("COLUNA_COD_VALIDA");
            }
        }
        private string _COLUNA_COD_VALIDA;
        /// <summary>
        /// No Metadoc has been recorded for this type.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string FAIXA_INICIAL {
            get {
                return _FAIXA_INICIAL;
            }
            set {
                this.ReportPropertyChanging("FAIXA_INICIAL");
                _FAIXA_INICIAL = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "FAIXA_INICIAL");
                this.ReportPropertyChanged("FAIXA_INICIAL");
            }
        }
        private string _FAIXA_INICIAL;
        /// <summary>
        /// No Metadoc has been recorded for this type.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string FAIXA_FINAL {
            get {
                return _FAIXA_FINAL;
            }
            set {
                this.ReportPropertyChanging("FAIXA_FINAL");
                _FAIXA_FINAL = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "FAIXA_FINAL");
                this.ReportPropertyChanged("FAIXA_FINAL");
            }
        }
        private string _FAIXA_FINAL;
        /// <summary>
        /// No Metadoc has been recorded for this type.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public bool INDICA_PARAMETRO_BELTARO {
            get {
                return _INDICA_PARAMETRO_BELTARO;
            }
            set {
                this.ReportPropertyChanging("INDICA_PARAMETRO_BELTARO");
                _INDICA_PARAMETRO_BELTARO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "INDICA_PARAMETRO_BELTARO");
                this.ReportPropertyChanged("INDICA_PARAMETRO_BELTARO");
            }
        }
        private bool _INDICA_PARAMETRO_BELTARO;
        /// <summary>
        /// No Metadoc has been recorded for this type.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string COLUNA_DESC_VALIDA {
            get {
                return _COLUNA_DESC_VALIDA;
            }
            set {
                this.ReportPropertyChanging("COLUNA_DESC_VALIDA");
                _COLUNA_DESC_VALIDA = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "COLUNA_DESC_VALIDA");
                this.ReportPropertyChanged("COLUNA_DESC_VALIDA");
            }
        }
        private string _COLUNA_DESC_VALIDA;
        /// <summary>
        /// No Metadoc has been recorded for this type.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public byte LX_TIPO_VALIDACAO_PARAMETRO {
            get {
                return _LX_TIPO_VALIDACAO_PARAMETRO;
            }
            set {
                this.ReportPropertyChanging("LX_TIPO_VALIDACAO_PARAMETRO");
                _LX_TIPO_VALIDACAO_PARAMETRO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "LX_TIPO_VALIDACAO_PARAMETRO");
                this.ReportPropertyChanged("LX_TIPO_VALIDACAO_PARAMETRO");
            }
        }
        private byte _LX_TIPO_VALIDACAO_PARAMETRO;
        /// <summary>
        /// No Metadoc has been recorded for this type.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public short ID_GRUPO_PARAMETRO_FK {
            get {
                return _ID_GRUPO_PARAMETRO_FK;
            }
            set {
                this.ReportPropertyChanging("ID_GRUPO_PARAMETRO_FK");
                _ID_GRUPO_PARAMETRO_FK = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "ID_GRUPO_PARAMETRO_FK");
                this.ReportPropertyChanged("ID_GRUPO_PARAMETRO_FK");
            }
        }
        private short _ID_GRUPO_PARAMETRO_FK;
        /// <summary>
        /// No Metadoc has been recorded for this type.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Guid> UID_TABELA_VALIDA {
            get {
                return _UID_TABELA_VALIDA;
            }
            set {
                this.ReportPropertyChanging("UID_TABELA_VALIDA");
                _UID_TABELA_VALIDA = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "UID_TABELA_VALIDA");
                this.ReportPropertyChanged("UID_TABELA_VALIDA");
            }
        }
        private Nullable<global::System.Guid> _UID_TABELA_VALIDA;
    
        /// <summary>
        /// No Metadoc has been recorded for this type.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("BeltaroTCS0101EDM", "XFK_TCS_PARAMETRO_VALOR_6", "TCS_PARAMETRO_VALOR")]
        public EntityCollection<TCS_PARAMETRO_VALOR> TCS_PARAMETRO_VALOR_LISTA {
            get {
                return ((IEntityWithRelationships)(this)).RelationshipManager.GetRelatedCollection<TCS_PARAMETRO_VALOR>("BeltaroTCS0101EDM.XFK_TCS_PARAMETRO_VALOR_6", "TCS_PARAMETRO_VALOR");
            }
            set {
                if ((value != null)) {
                    ((IEntityWithRelationships)(this)).RelationshipManager.InitializeRelatedCollection<TCS_PARAMETRO_VALOR>("BeltaroTCS0101EDM.XFK_TCS_PARAMETRO_VALOR_6", "TCS_PARAMETRO_VALOR", value);
                }
            }
        }
        /// <summary>
        /// No Metadoc has been recorded for this type.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("BeltaroTCS0101EDM", "XFK_TCS_PARAMETRO_VALIDO_1", "TCS_PARAMETRO_VALIDO")]
        public EntityCollection<TCS_PARAMETRO_VALIDO> TCS_PARAMETRO_VALIDO_LISTA {
            get {
                return ((IEntityWithRelationships)(this)).RelationshipManager.GetRelatedCollection<TCS_PARAMETRO_VALIDO>("BeltaroTCS0101EDM.XFK_TCS_PARAMETRO_VALIDO_1", "TCS_PARAMETRO_VALIDO");
            }
            set {
                if ((value != null)) {
                    ((IEntityWithRelationships)(this)).RelationshipManager.InitializeRelatedCollection<TCS_PARAMETRO_VALIDO>("BeltaroTCS0101EDM.XFK_TCS_PARAMETRO_VALIDO_1", "TCS_PARAMETRO_VALIDO", value);
                }
            }
        }
        /// <summary>
        /// No Metadoc has been recorded for this type.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("BeltaroTCS0101EDM", "XFK_TCS_PARAMETRO_TABELA_SELECAO", "TCS_PARAMETRO_TABELA_SELECAO")]
        public EntityCollection<TCS_PARAMETRO_TABELA_SELECAO> TCS_PARAMETRO_TABELA_SELECAO_LISTA {
            get {
                return ((IEntityWithRelationships)(this)).RelationshipManager.GetRelatedCollection<TCS_PARAMETRO_TABELA_SELECAO>("BeltaroTCS0101EDM.XFK_TCS_PARAMETRO_TABELA_SELECAO", "TCS_PARAMETRO_TABELA_SELECAO");
            }
            set {
                if ((value != null)) {
                    ((IEntityWithRelationships)(this)).RelationshipManager.InitializeRelatedCollection<TCS_PARAMETRO_TABELA_SELECAO>("BeltaroTCS0101EDM.XFK_TCS_PARAMETRO_TABELA_SELECAO", "TCS_PARAMETRO_TABELA_SELECAO", value);
                }
            }
        }
        /// <summary>
        /// No Metadoc has been recorded for this type.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("BeltaroTCS0101EDM", "XFK_TCS_PARAMETRO_1", "TCS_PARAMETRO_GRUPO")]
        public TCS_PARAMETRO_GRUPO TCS_PARAMETRO_GRUPO {
            get {
                return ((IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<TCS_PARAMETRO_GRUPO>("BeltaroTCS0101EDM.XFK_TCS_PARAMETRO_1", "TCS_PARAMETRO_GRUPO").Value;
            }
            set {
                ((IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<TCS_PARAMETRO_GRUPO>("BeltaroTCS0101EDM.XFK_TCS_PARAMETRO_1", "TCS_PARAMETRO_GRUPO").Value = value;
            }
        }
        /// <summary>
        /// No Metadoc has been recorded for this type.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<TCS_PARAMETRO_GRUPO> TCS_PARAMETRO_GRUPOReference {
            get {
                return ((IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<TCS_PARAMETRO_GRUPO>("BeltaroTCS0101EDM.XFK_TCS_PARAMETRO_1", "TCS_PARAMETRO_GRUPO");
            }
            set {
                if ((value != null)) {
                    ((IEntityWithRelationships)(this)).RelationshipManager.InitializeRelatedReference<TCS_PARAMETRO_GRUPO>("BeltaroTCS0101EDM.XFK_TCS_PARAMETRO_1", "TCS_PARAMETRO_GRUPO", value);
                }
            }
        }
    }
    
    /// <summary>
    /// No Metadoc has been recorded for this type.
    /// </summary>
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="BeltaroTCS0101EDM", Name="TCS_PARAMETRO_CHAVE_SELECAO")]
    public class TCS_PARAMETRO_CHAVE_SELECAO : EntityObject {
        /// <summary>
        /// Create a new TCS_PARAMETRO_CHAVE_SELECAO object.
        /// </summary>
        /// <param name="iD_PARAMETRO_VALOR_FK">Initial value of the ID_PARAMETRO_VALOR_FK property.</param>
        /// <param name="iNATIVO">Initial value of the INATIVO property.</param>
        /// <param name="iD_PARAMETRO_CHAVE_SELECAO">Initial value of the ID_PARAMETRO_CHAVE_SELECAO property.</param>
        /// <param name="uID_TABELA">Initial value of the UID_TABELA property.</param>
        public static TCS_PARAMETRO_CHAVE_SELECAO CreateTCS_PARAMETRO_CHAVE_SELECAO(int iD_PARAMETRO_VALOR_FK, bool iNATIVO, int iD_PARAMETRO_CHAVE_SELECAO, global::System.Guid uID_TABELA) {
            TCS_PARAMETRO_CHAVE_SELECAO tCS_PARAMETRO_CHAVE_SELECAO = new TCS_PARAMETRO_CHAVE_SELECAO();
            tCS_PARAMETRO_CHAVE_SELECAO.ID_PARAMETRO_VALOR_FK = iD_PARAMETRO_VALOR_FK;
            tCS_PARAMETRO_CHAVE_SELECAO.INATIVO = iNATIVO;
            tCS_PARAMETRO_CHAVE_SELECAO.ID_PARAMETRO_CHAVE_SELECAO = iD_PARAMETRO_CHAVE_SELECAO;
            tCS_PARAMETRO_CHAVE_SELECAO.UID_TABELA = uID_TABELA;
            return tCS_PARAMETRO_CHAVE_SELECAO;
        }
        /// <summary>
        /// No Metadoc has been recorded for this type.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public int ID_PARAMETRO_VALOR_FK {
            get {
                return _ID_PARAMETRO_VALOR_FK;
            }
            set {
                this.ReportPropertyChanging("ID_PARAMETRO_VALOR_FK");
                _ID_PARAMETRO_VALOR_FK = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "ID_PARAMETRO_VALOR_FK");
                this.ReportPropertyChanged("ID_PARAMETRO_VALOR_FK");
            }
        }
        private int _ID_PARAMETRO_VALOR_FK;
        /// <summary>
        /// No Metadoc has been recorded for this type.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public bool INATIVO {
            get {
                return _INATIVO;
            }
            set {
                this.ReportPropertyChanging("INATIVO");
                _INATIVO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "INATIVO");
                this.ReportPropertyChanged("INATIVO");
            }
        }
        private bool _INATIVO;
        /// <summary>
        /// No Metadoc has been recorded for this type.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string CHAVE_SELECAO {
            get {
                return _CHAVE_SELECAO;
            }
            set {
                this.ReportPropertyChanging("CHAVE_SELECAO");
                _CHAVE_SELECAO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "CHAVE_SELECAO");
                this.ReportPropertyChanged("CHAVE_SELECAO");
            }
        }
        private string _CHAVE_SELECAO;
        /// <summary>
        /// No Metadoc has been recorded for this type.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public int ID_PARAMETRO_CHAVE_SELECAO {
            get {
                return _ID_PARAMETRO_CHAVE_SELECAO;
            }
            set {
                if ((_ID_PARAMETRO_CHAVE_SELECAO != value)) {
                    this.ReportPropertyChanging("ID_PARAMETRO_CHAVE_SELECAO");
                    _ID_PARAMETRO_CHAVE_SELECAO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "ID_PARAMETRO_CHAVE_SELECAO");
                    this.ReportPropertyChanged("ID_PARAMETRO_CHAVE_SELECAO");
                }
            }
        }
        private int _ID_PARAMETRO_CHAVE_SELECAO;
        /// <summary>
        /// No Metadoc has been recorded for this type.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Guid UID_TABELA {
            get {
                return _UID_TABELA;
            }
            set {
                this.ReportPropertyChanging("UID_TABELA");
                _UID_TABELA = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "UID_TABELA");
                this.ReportPropertyChanged("UID_TABELA");
            }
        }
        private global::System.Guid _UID_TABELA;
    
        /// <summary>
        /// No Metadoc has been recorded for this type.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("BeltaroTCS0101EDM", "XFKTCS_PARAMETRO_CHAVE_SELECAO", "TCS_PARAMETRO_VALOR")]
        public TCS_PARAMETRO_VALOR TCS_PARAMETRO_VALOR {
            get {
                return ((IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<TCS_PARAMETRO_VALOR>("BeltaroTCS0101EDM.XFKTCS_PARAMETRO_CHAVE_SELECAO", "TCS_PARAMETRO_VALOR").Value;
            }
            set {
                ((IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<TCS_PARAMETRO_VALOR>("BeltaroTCS0101EDM.XFKTCS_PARAMETRO_CHAVE_SELECAO", "TCS_PARAMETRO_VALOR").Value = value;
            }
        }
        /// <summary>
        /// No Metadoc has been recorded for this type.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<TCS_PARAMETRO_VALOR> TCS_PARAMETRO_VALORReference {
            get {
                return ((IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<TCS_PARAMETRO_VALOR>("BeltaroTCS0101EDM.XFKTCS_PARAMETRO_CHAVE_SELECAO", "TCS_PARAMETRO_VALOR");
            }
            set {
                if ((value != null)) {
                    ((IEntityWithRelationships)(this)).RelationshipManager.InitializeRelatedReference<TCS_PARAMETRO_VALOR>("BeltaroTCS0101EDM.XFKTCS_PARAMETRO_CHAVE_SELECAO", "TCS_PARAMETRO_VALOR", value);
                }
            }
        }
    }
}
