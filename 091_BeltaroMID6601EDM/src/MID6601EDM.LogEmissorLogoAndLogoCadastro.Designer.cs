namespace Beltaro.MID6601.EDM {
    
    #region Entities
    
    #region MID_LOG_EMISSOR
    /// <summary>
    /// No Metadoc information for this element.
    /// </summary>
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="BeltaroMID6601EDM", Name="MID_LOG_EMISSOR")]
    [global::System.Serializable()]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    public class MID_LOG_EMISSOR : global::System.Data.Objects.DataClasses.EntityObject {
        /// <summary>
        /// Create a new MID_LOG_EMISSOR object.
        /// </summary>
        /// <param name="id">Initial value of the ID property.</param>
        /// <param name="iD_EVENTO">Initial value of the ID_EVENTO property.</param>
        /// <param name="cNPJ">Initial value of the CNPJ property.</param>
        /// <param name="dATA">Initial value of the DATA property.</param>
        /// <param name="pAYLOAD">Initial value of the PAYLOAD property.</param>
        /// <param name="sTEP">Initial value of the STEP property.</param>
        /// <param name="sISTEMA_ORIGEM">Initial value of the SISTEMA_ORIGEM property.</param>
        /// <param name="cATEGORIA">Initial value of the CATEGORIA property.</param>
        /// <param name="mACHINE_NAME">Initial value of the MACHINE_NAME property.</param>
        public static MID_LOG_EMISSOR CreateMID_LOG_EMISSOR(global::System.Guid id, global::System.String iD_EVENTO, global::System.String cNPJ, global::System.DateTime dATA, global::System.String pAYLOAD, global::System.Int32 sTEP, global::System.Int32 sISTEMA_ORIGEM, global::System.Int32 cATEGORIA, global::System.String mACHINE_NAME) {
            MID_LOG_EMISSOR mID_LOG_EMISSOR = new MID_LOG_EMISSOR();
            mID_LOG_EMISSOR.ID = id;
            mID_LOG_EMISSOR.ID_EVENTO = iD_EVENTO;
            mID_LOG_EMISSOR.CNPJ = cNPJ;
            mID_LOG_EMISSOR.DATA = dATA;
            mID_LOG_EMISSOR.PAYLOAD = pAYLOAD;
            mID_LOG_EMISSOR.STEP = sTEP;
            mID_LOG_EMISSOR.SISTEMA_ORIGEM = sISTEMA_ORIGEM;
            mID_LOG_EMISSOR.CATEGORIA = cATEGORIA;
            mID_LOG_EMISSOR.MACHINE_NAME = mACHINE_NAME;
            return mID_LOG_EMISSOR;
        }
        /// <summary>
        /// No Metadoc information for this element.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        public global::System.Guid ID {
            get {
                return _ID;
            }
            set {
                if (_ID != value) {
                    ReportPropertyChanging("ID");
                    _ID = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "ID");
                    ReportPropertyChanged("ID");
                }
            }
        }
        private global::System.Guid _ID;
        
        /// <summary>
        /// No Metadoc information for this element.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        public global::System.String ID_EVENTO {
            get {
                return _ID_EVENTO;
            }
            set {
                if (_ID_EVENTO != value) {
                    ReportPropertyChanging("ID_EVENTO");
                    _ID_EVENTO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false, "ID_EVENTO");
                    ReportPropertyChanged("ID_EVENTO");
                }
            }
        }
        private global::System.String _ID_EVENTO;
        
        /// <summary>
        /// No Metadoc information for this element.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        public global::System.String CNPJ {
            get {
                return _CNPJ;
            }
            set {
                if (_CNPJ != value) {
                    ReportPropertyChanging("CNPJ");
                    _CNPJ = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false, "CNPJ");
                    ReportPropertyChanged("CNPJ");
                }
            }
        }
        private global::System.String _CNPJ;
        
        /// <summary>
        /// No Metadoc information for this element.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        public global::System.DateTime DATA {
            get {
                return _DATA;
            }
            set {
                if (_DATA != value) {
                    ReportPropertyChanging("DATA");
                    _DATA = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "DATA");
                    ReportPropertyChanged("DATA");
                }
            }
        }
        private global::System.DateTime _DATA;
        
        /// <summary>
        /// No Metadoc information for this element.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        public global::System.String PAYLOAD {
            get {
                return _PAYLOAD;
            }
            set {
                if (_PAYLOAD != value) {
                    ReportPropertyChanging("PAYLOAD");
                    _PAYLOAD = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false, "PAYLOAD");
                    ReportPropertyChanged("PAYLOAD");
                }
            }
        }
        private global::System.String _PAYLOAD;
        
        /// <summary>
        /// No Metadoc information for this element.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        public global::System.Int32 STEP {
            get {
                return _STEP;
            }
            set {
                if (_STEP != value) {
                    ReportPropertyChanging("STEP");
                    _STEP = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "STEP");
                    ReportPropertyChanged("STEP");
                }
            }
        }
        private global::System.Int32 _STEP;
        
        /// <summary>
        /// No Metadoc information for this element.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        public global::System.Int32 SISTEMA_ORIGEM {
            get {
                return _SISTEMA_ORIGEM;
            }
            set {
                if (_SISTEMA_ORIGEM != value) {
                    ReportPropertyChanging("SISTEMA_ORIGEM");
                    _SISTEMA_ORIGEM = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "SISTEMA_ORIGEM");
                    ReportPropertyChanged("SISTEMA_ORIGEM");
                }
            }
        }
        private global::System.Int32 _SISTEMA_ORIGEM;
        
        /// <summary>
        /// No Metadoc information for this element.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        public global::System.Int32 CATEGORIA {
            get {
                return _CATEGORIA;
            }
            set {
                if (_CATEGORIA != value) {
                    ReportPropertyChanging("CATEGORIA");
                    _CATEGORIA = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "CATEGORIA");
                    ReportPropertyChanged("CATEGORIA");
                }
            }
        }
        private global::System.Int32 _CATEGORIA;
        
        /// <summary>
        /// No Metadoc information for this element.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String MENSAGEM {
            get {
                return _MENSAGEM;
            }
            set {
                ReportPropertyChanging("MENSAGEM");
                _MENSAGEM = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "MENSAGEM");
                ReportPropertyChanged("MENSAGEM");
            }
        }
        private global::System.String _MENSAGEM;
        
        /// <summary>
        /// No Metadoc information for this element.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        public global::System.String MACHINE_NAME {
            get {
                return _MACHINE_NAME;
            }
            set {
                if (_MACHINE_NAME != value) {
                    ReportPropertyChanging("MACHINE_NAME");
                    _MACHINE_NAME = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false, "MACHINE_NAME");
                    ReportPropertyChanged("MACHINE_NAME");
                }
            }
        }
        private global::System.String _MACHINE_NAME;
    }
    #endregion

    #region MID_LOGO
    /// <summary>
    /// No Metadoc information for this element.
    /// </summary>
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="BeltaroMID6601EDM", Name="MID_LOGO")]
    [global::System.Serializable()]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    public class MID_LOGO : global::System.Data.Objects.DataClasses.EntityObject {
        /// <summary>
        /// Create a new MID_LOGO object.
        /// </summary>
        /// <param name="iD_LOGO">Initial value of the ID_LOGO property.</param>
        /// <param name="iD_GPECON">Initial value of the ID_GPECON property.</param>
        /// <param name="lOGO">Initial value of the LOGO property.</param>
        /// <param name="dATA_CRIACAO">Initial value of the DATA_CRIACAO property.</param>
        public static MID_LOGO CreateMID_LOGO(global::System.Int32 iD_LOGO, global::System.Int32 iD_GPECON, global::System.Byte[] lOGO, global::System.DateTime dATA_CRIACAO) {
            MID_LOGO mID_LOGO = new MID_LOGO();
            mID_LOGO.ID_LOGO = iD_LOGO;
            mID_LOGO.ID_GPECON = iD_GPECON;
            mID_LOGO.LOGO = lOGO;
            mID_LOGO.DATA_CRIACAO = dATA_CRIACAO;
            return mID_LOGO;
        }
        /// <summary>
        /// No Metadoc information for this element.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int32 ID_LOGO {
            get {
                return _ID_LOGO;
            }
            set {
                if (_ID_LOGO != value) {
                    ReportPropertyChanging("ID_LOGO");
                    _ID_LOGO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "ID_LOGO");
                    ReportPropertyChanged("ID_LOGO");
                }
            }
        }
        private global::System.Int32 _ID_LOGO;
        
        /// <summary>
        /// No Metadoc information for this element.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int32 ID_GPECON {
            get {
                return _ID_GPECON;
            }
            set {
                ReportPropertyChanging("ID_GPECON");
                _ID_GPECON = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "ID_GPECON");
                ReportPropertyChanged("ID_GPECON");
            }
        }
        private global::System.Int32 _ID_GPECON;
        
        /// <summary>
        /// No Metadoc information for this element.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Byte[] LOGO {
            get {
                return global::System.Data.Objects.DataClasses.StructuralObject.GetValidValue(_LOGO);
            }
            set {
                ReportPropertyChanging("LOGO");
                _LOGO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false, "LOGO");
                ReportPropertyChanged("LOGO");
            }
        }
        private global::System.Byte[] _LOGO;
        
        /// <summary>
        /// No Metadoc information for this element.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.DateTime DATA_CRIACAO {
            get {
                return _DATA_CRIACAO;
            }
            set {
                ReportPropertyChanging("DATA_CRIACAO");
                _DATA_CRIACAO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "DATA_CRIACAO");
                ReportPropertyChanged("DATA_CRIACAO");
            }
        }
        private global::System.DateTime _DATA_CRIACAO;
    
        #region Navigation Properties
    
        /// <summary>
        /// No Metadoc information for this element.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("BeltaroMID6601EDM", "FK__MID_LOGO___ID_LO__16772CA0", "MID_LOGO_CADASTRO")]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Objects.DataClasses.EntityCollection<global::Beltaro.MID6601.EDM.MID_LOGO_CADASTRO> MID_LOGO_CADASTRO {
            get {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<global::Beltaro.MID6601.EDM.MID_LOGO_CADASTRO>("BeltaroMID6601EDM.FK__MID_LOGO___ID_LO__16772CA0", "MID_LOGO_CADASTRO");
            }
            set {
                if ((value != null)) {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<global::Beltaro.MID6601.EDM.MID_LOGO_CADASTRO>("BeltaroMID6601EDM.FK__MID_LOGO___ID_LO__16772CA0", "MID_LOGO_CADASTRO", value);
                }
            }
        }
        /// <summary>
        /// No Metadoc information for this element.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("BeltaroMID6601EDM", "FK__MID_LOGO__ID_GPE__12A69BBC", "TBC_GRUPO_ECONOMICO")]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::Beltaro.MID6601.EDM.TBC_GRUPO_ECONOMICO TBC_GRUPO_ECONOMICO {
            get {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<global::Beltaro.MID6601.EDM.TBC_GRUPO_ECONOMICO>("BeltaroMID6601EDM.FK__MID_LOGO__ID_GPE__12A69BBC", "TBC_GRUPO_ECONOMICO").Value;
            }
            set {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<global::Beltaro.MID6601.EDM.TBC_GRUPO_ECONOMICO>("BeltaroMID6601EDM.FK__MID_LOGO__ID_GPE__12A69BBC", "TBC_GRUPO_ECONOMICO").Value = value;
            }
        }
        /// <summary>
        /// No Metadoc information for this element.
        /// </summary>
        [global::System.ComponentModel.BrowsableAttribute(false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Objects.DataClasses.EntityReference<global::Beltaro.MID6601.EDM.TBC_GRUPO_ECONOMICO> TBC_GRUPO_ECONOMICOReference {
            get {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<global::Beltaro.MID6601.EDM.TBC_GRUPO_ECONOMICO>("BeltaroMID6601EDM.FK__MID_LOGO__ID_GPE__12A69BBC", "TBC_GRUPO_ECONOMICO");
            }
            set {
                if ((value != null)) {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<global::Beltaro.MID6601.EDM.TBC_GRUPO_ECONOMICO>("BeltaroMID6601EDM.FK__MID_LOGO__ID_GPE__12A69BBC", "TBC_GRUPO_ECONOMICO", value);
                }
            }
        }

        #endregion
    }
    #endregion

    #region MID_LOGO_CADASTRO
    /// <summary>
    /// No Metadoc information for this element.
    /// </summary>
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="BeltaroMID6601EDM", Name="MID_LOGO_CADASTRO")]
    [global::System.Serializable()]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    public class MID_LOGO_CADASTRO : global::System.Data.Objects.DataClasses.EntityObject {
        /// <summary>
        /// Create a new MID_LOGO_CADASTRO object.
        /// </summary>
        /// <param name="iD_LOGO_CADASTRO">Initial value of the ID_LOGO_CADASTRO property.</param>
        /// <param name="iD_LOGO">Initial value of the ID_LOGO property.</param>
        /// <param name="iD_CADASTRO">Initial value of the ID_CADASTRO property.</param>
        public static MID_LOGO_CADASTRO CreateMID_LOGO_CADASTRO(global::System.Int32 iD_LOGO_CADASTRO, global::System.Int32 iD_LOGO, global::System.Int32 iD_CADASTRO) {
            MID_LOGO_CADASTRO mID_LOGO_CADASTRO = new MID_LOGO_CADASTRO();
            mID_LOGO_CADASTRO.ID_LOGO_CADASTRO = iD_LOGO_CADASTRO;
            mID_LOGO_CADASTRO.ID_LOGO = iD_LOGO;
            mID_LOGO_CADASTRO.ID_CADASTRO = iD_CADASTRO;
            return mID_LOGO_CADASTRO;
        }
        /// <summary>
        /// No Metadoc information for this element.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int32 ID_LOGO_CADASTRO {
            get {
                return _ID_LOGO_CADASTRO;
            }
            set {
                if (_ID_LOGO_CADASTRO != value) {
                    ReportPropertyChanging("ID_LOGO_CADASTRO");
                    _ID_LOGO_CADASTRO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "ID_LOGO_CADASTRO");
                    ReportPropertyChanged("ID_LOGO_CADASTRO");
                }
            }
        }
        private global::System.Int32 _ID_LOGO_CADASTRO;
        
        /// <summary>
        /// No Metadoc information for this element.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int32 ID_LOGO {
            get {
                return _ID_LOGO;
            }
            set {
                ReportPropertyChanging("ID_LOGO");
                _ID_LOGO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "ID_LOGO");
                ReportPropertyChanged("ID_LOGO");
            }
        }
        private global::System.Int32 _ID_LOGO;
        
        /// <summary>
        /// No Metadoc information for this element.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int32 ID_CADASTRO {
            get {
                return _ID_CADASTRO;
            }
            set {
                ReportPropertyChanging("ID_CADASTRO");
                _ID_CADASTRO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "ID_CADASTRO");
                ReportPropertyChanged("ID_CADASTRO");
            }
        }
        private global::System.Int32 _ID_CADASTRO;
    
        #region Navigation Properties
    
        /// <summary>
        /// No Metadoc information for this element.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("BeltaroMID6601EDM", "FK__MID_LOGO___ID_CA__176B50D9", "MID_CADASTRO")]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::Beltaro.MID6601.EDM.MID_CADASTRO MID_CADASTRO {
            get {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<global::Beltaro.MID6601.EDM.MID_CADASTRO>("BeltaroMID6601EDM.FK__MID_LOGO___ID_CA__176B50D9", "MID_CADASTRO").Value;
            }
            set {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<global::Beltaro.MID6601.EDM.MID_CADASTRO>("BeltaroMID6601EDM.FK__MID_LOGO___ID_CA__176B50D9", "MID_CADASTRO").Value = value;
            }
        }
        /// <summary>
        /// No Metadoc information for this element.
        /// </summary>
        [global::System.ComponentModel.BrowsableAttribute(false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Objects.DataClasses.EntityReference<global::Beltaro.MID6601.EDM.MID_CADASTRO> MID_CADASTROReference {
            get {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<global::Beltaro.MID6601.EDM.MID_CADASTRO>("BeltaroMID6601EDM.FK__MID_LOGO___ID_CA__176B50D9", "MID_CADASTRO");
            }
            set {
                if ((value != null)) {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<global::Beltaro.MID6601.EDM.MID_CADASTRO>("BeltaroMID6601EDM.FK__MID_LOGO___ID_CA__176B50D9", "MID_CADASTRO", value);
                }
            }
        }
        /// <summary>
        /// No Metadoc information for this element.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("BeltaroMID6601EDM", "FK__MID_LOGO___ID_LO__16772CA0", "MID_LOGO")]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::Beltaro.MID6601.EDM.MID_LOGO MID_LOGO {
            get {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<global::Beltaro.MID6601.EDM.MID_LOGO>("BeltaroMID6601EDM.FK__MID_LOGO___ID_LO__16772CA0", "MID_LOGO").Value;
            }
            set {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<global::Beltaro.MID6601.EDM.MID_LOGO>("BeltaroMID6601EDM.FK__MID_LOGO___ID_LO__16772CA0", "MID_LOGO").Value = value;
            }
        }
        /// <summary>
        /// No Metadoc information for this element.
        /// </summary>
        [global::System.ComponentModel.BrowsableAttribute(false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Objects.DataClasses.EntityReference<global::Beltaro.MID6601.EDM.MID_LOGO> MID_LOGOReference {
            get {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<global::Beltaro.MID6601.EDM.MID_LOGO>("BeltaroMID6601EDM.FK__MID_LOGO___ID_LO__16772CA0", "MID_LOGO");
            }
            set {
                if ((value != null)) {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<global::Beltaro.MID6601.EDM.MID_LOGO>("BeltaroMID6601EDM.FK__MID_LOGO___ID_LO__16772CA0", "MID_LOGO", value);
                }
            }
        }

        #endregion
    }
    #endregion

    #endregion
}
