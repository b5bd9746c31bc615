/*
 * Maps one MID_SERVIDOR entity of the BeltaroMID6601EDM model onto an Entity Framework
 * EntityObject keyed by the integer ID_SERVIDOR. Every scalar property writes through the same
 * sequence: a partial Changing hook, ReportPropertyChanging, a check by
 * StructuralObject.SetValidValue, ReportPropertyChanged, then a partial Changed hook, so the
 * ObjectContext change tracker and any listeners see each edit. CreateMID_SERVIDOR builds an
 * instance with every non-nullable column filled. The three navigation properties have no backing
 * fields and reach related MID_CADASTRO and MID_PROCESSO_SERVIDOR objects through the
 * RelationshipManager. The class serializes through DataContract with object references preserved.
 */
using System;
using System.Data.EntityClient;
using System.Data.Objects;
using System.Data.Objects.DataClasses;
using System.Runtime.Serialization;
using System.Xml.Serialization;
namespace Beltaro.MID6601.EDM {
    #region Entidades
    
    [EdmEntityTypeAttribute(NamespaceName="BeltaroMID6601EDM", Name="MID_SERVIDOR")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class MID_SERVIDOR : EntityObject {
        /// <summary>
        /// Create a new MID_SERVIDOR object.
        /// </summary>
        /// <param name="sERVIDOR">Initial value of the SERVIDOR property.</param>
        /// <param name="iD_SERVIDOR">Initial value of the ID_SERVIDOR property.</param>
        /// <param name="sMTP_INDICA_CREDENCIAL">Initial value of the SMTP_INDICA_CREDENCIAL property.</param>
        /// <param name="iNATIVO">Initial value of the INATIVO property.</param>
        /// <param name="pROXY_INDICA_USUARIO_FIXO">Initial value of the PROXY_INDICA_USUARIO_FIXO property.</param>
        /// <param name="sMTP_INDICA_SSL">Initial value of the SMTP_INDICA_SSL property.</param>
        /// <param name="pROXY_UTILIZA">Initial value of the PROXY_UTILIZA property.</param>
        public static MID_SERVIDOR CreateMID_SERVIDOR(global::System.String sERVIDOR, global::System.Int32 iD_SERVIDOR, global::System.Boolean sMTP_INDICA_CREDENCIAL, global::System.Boolean iNATIVO, global::System.Boolean pROXY_INDICA_USUARIO_FIXO, global::System.Boolean sMTP_INDICA_SSL, global::System.Boolean pROXY_UTILIZA) {
            // Only the non-nullable columns are parameters. Without them, the Boolean columns
            // would stay false and SERVIDOR would stay null. Nullable columns such as SMTP_HOST or
            // PROXY_PORTA start as null and can be set afterwards.
            MID_SERVIDOR mID_SERVIDOR = new MID_SERVIDOR();
            // This assignment runs the property setter, so a null sERVIDOR throws a
            // ConstraintException from SetValidValue before any object is returned. An empty
            // string passes.
            mID_SERVIDOR.SERVIDOR = sERVIDOR;
            // ID_SERVIDOR starts at 0 on a new object, so passing 0 skips the key setter's body.
            // Any other value raises the notifications, but the object is still detached, so no
            // tracker records them.
            mID_SERVIDOR.ID_SERVIDOR = iD_SERVIDOR;
            mID_SERVIDOR.SMTP_INDICA_CREDENCIAL = sMTP_INDICA_CREDENCIAL;
            mID_SERVIDOR.INATIVO = iNATIVO;
            mID_SERVIDOR.PROXY_INDICA_USUARIO_FIXO = pROXY_INDICA_USUARIO_FIXO;
            mID_SERVIDOR.SMTP_INDICA_SSL = sMTP_INDICA_SSL;
            mID_SERVIDOR.PROXY_UTILIZA = pROXY_UTILIZA;
            // The returned entity is detached and belongs to a unit of work only after the caller
            // adds it to an ObjectContext.
            return mID_SERVIDOR;
        }
        #region Primitive Properties
        
        /// <summary>
        /// IsNullable=false here pairs with the false argument to SetValidValue in the setter. Both
        /// must change together if the column becomes optional.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String SERVIDOR {
            get {
                return _SERVIDOR;
            }
            set {
                // The Changing hook runs before anything is reported, so a partial-class
                // implementation can inspect or reject the incoming value first. If no
                // implementation exists, the call is dropped, because it is a partial method.
                OnSERVIDORChanging(value);
                // ReportPropertyChanging and ReportPropertyChanged bracket the field write, so the
                // state manager and property-change listeners receive one before and after pair
                // for the edit. Assigning the field outside this pair would hide the change from
                // tracking.
                ReportPropertyChanging("SERVIDOR");
                // The false argument makes SetValidValue throw on null, so this setter never
                // stores null. It performs no length or content check on other strings.
                _SERVIDOR = StructuralObject.SetValidValue(value, false, "SERVIDOR");
                ReportPropertyChanged("SERVIDOR");
                OnSERVIDORChanged();
            }
        }
        private global::System.String _SERVIDOR;
        /// <summary>
        /// Both hooks run on every SERVIDOR write, even when the new value equals the old one.
        /// </summary>
        partial void OnSERVIDORChanging(global::System.String value);
        partial void OnSERVIDORChanged();
        
        /// <summary>
        /// EntityKeyProperty=true makes this the entity key, which the context uses to identify the
        /// row and to match related objects.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 ID_SERVIDOR {
            get {
                return _ID_SERVIDOR;
            }
            set {
                // Unlike every other setter in this class, the key setter returns early when the
                // value is unchanged, so reassigning the current key raises no notification. A
                // different value on an attached entity that is not in the Added state is refused
                // by Entity Framework during ReportPropertyChanging.
                if (_ID_SERVIDOR != value) {
                    OnID_SERVIDORChanging(value);
                    ReportPropertyChanging("ID_SERVIDOR");
                    // The Int32 overload has no null case to reject and returns the value as
                    // given.
                    _ID_SERVIDOR = StructuralObject.SetValidValue(value, "ID_SERVIDOR");
                    ReportPropertyChanged("ID_SERVIDOR");
                    OnID_SERVIDORChanged();
                }
            }
        }
        private global::System.Int32 _ID_SERVIDOR;
        partial void OnID_SERVIDORChanging(global::System.Int32 value);
        partial void OnID_SERVIDORChanged();
        
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Boolean SMTP_INDICA_CREDENCIAL {
            get {
                return _SMTP_INDICA_CREDENCIAL;
            }
            set {
                // This setter has no equality guard. Writing false over false still calls both
                // hooks and both Report methods, so the tracker and listeners are notified even
                // though no value changed.
                OnSMTP_INDICA_CREDENCIALChanging(value);
                ReportPropertyChanging("SMTP_INDICA_CREDENCIAL");
                // The Boolean overload of SetValidValue has nothing to reject and returns the
                // value unchanged.
                _SMTP_INDICA_CREDENCIAL = StructuralObject.SetValidValue(value, "SMTP_INDICA_CREDENCIAL");
                ReportPropertyChanged("SMTP_INDICA_CREDENCIAL");
                OnSMTP_INDICA_CREDENCIALChanged();
            }
        }
        private global::System.Boolean _SMTP_INDICA_CREDENCIAL;
        partial void OnSMTP_INDICA_CREDENCIALChanging(global::System.Boolean value);
        partial void OnSMTP_INDICA_CREDENCIALChanged();
        
        /// <summary>
        /// A new entity gets this required Boolean only through CreateMID_SERVIDOR or a later
        /// assignment. Otherwise it keeps the default false.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Boolean INATIVO {
            get {
                return _INATIVO;
            }
            set {
                OnINATIVOChanging(value);
                ReportPropertyChanging("INATIVO");
                _INATIVO = StructuralObject.SetValidValue(value, "INATIVO");
                ReportPropertyChanged("INATIVO");
                OnINATIVOChanged();
            }
        }
        private global::System.Boolean _INATIVO;
        partial void OnINATIVOChanging(global::System.Boolean value);
        partial void OnINATIVOChanged();
        
        /// <summary>
        /// Nullable byte, so it holds null or a value from 0 to 255. It is not a factory parameter
        /// and starts as null.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Byte> LX_TIPO_SERVIDOR {
            get {
                return _LX_TIPO_SERVIDOR;
            }
            set {
                OnLX_TIPO_SERVIDORChanging(value);
                ReportPropertyChanging("LX_TIPO_SERVIDOR");
                // The Nullable<Byte> overload accepts null as well as any byte, so this setter
                // cannot throw on its own.
                _LX_TIPO_SERVIDOR = StructuralObject.SetValidValue(value, "LX_TIPO_SERVIDOR");
                ReportPropertyChanged("LX_TIPO_SERVIDOR");
                OnLX_TIPO_SERVIDORChanged();
            }
        }
        private Nullable<global::System.Byte> _LX_TIPO_SERVIDOR;
        partial void OnLX_TIPO_SERVIDORChanging(Nullable<global::System.Byte> value);
        partial void OnLX_TIPO_SERVIDORChanged();
        
        /// <summary>
        /// This flag is stored as given, with no cross-check against related columns such as
        /// PROXY_USUARIO in this class.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Boolean PROXY_INDICA_USUARIO_FIXO {
            get {
                return _PROXY_INDICA_USUARIO_FIXO;
            }
            set {
                OnPROXY_INDICA_USUARIO_FIXOChanging(value);
                ReportPropertyChanging("PROXY_INDICA_USUARIO_FIXO");
                _PROXY_INDICA_USUARIO_FIXO = StructuralObject.SetValidValue(value, "PROXY_INDICA_USUARIO_FIXO");
                ReportPropertyChanged("PROXY_INDICA_USUARIO_FIXO");
                OnPROXY_INDICA_USUARIO_FIXOChanged();
            }
        }
        private global::System.Boolean _PROXY_INDICA_USUARIO_FIXO;
        partial void OnPROXY_INDICA_USUARIO_FIXOChanging(global::System.Boolean value);
        partial void OnPROXY_INDICA_USUARIO_FIXOChanged();
        
        /// <summary>
        /// IsNullable=true here pairs with the true argument to SetValidValue below, so assigning
        /// null clears the value without an exception.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String PROXY_SENHA_USUARIO {
            get {
                return _PROXY_SENHA_USUARIO;
            }
            set {
                OnPROXY_SENHA_USUARIOChanging(value);
                ReportPropertyChanging("PROXY_SENHA_USUARIO");
                // With true, null passes, and any other string, including an empty one, is stored
                // unchanged.
                _PROXY_SENHA_USUARIO = StructuralObject.SetValidValue(value, true, "PROXY_SENHA_USUARIO");
                ReportPropertyChanged("PROXY_SENHA_USUARIO");
                OnPROXY_SENHA_USUARIOChanged();
            }
        }
        private global::System.String _PROXY_SENHA_USUARIO;
        partial void OnPROXY_SENHA_USUARIOChanging(global::System.String value);
        partial void OnPROXY_SENHA_USUARIOChanged();
        
        /// <summary>
        /// Stored independently of PROXY_UTILIZA, because nothing in this class requires a value
        /// here when that flag is true.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String PROXY_SERVIDOR {
            get {
                return _PROXY_SERVIDOR;
            }
            set {
                OnPROXY_SERVIDORChanging(value);
                ReportPropertyChanging("PROXY_SERVIDOR");
                _PROXY_SERVIDOR = StructuralObject.SetValidValue(value, true, "PROXY_SERVIDOR");
                ReportPropertyChanged("PROXY_SERVIDOR");
                OnPROXY_SERVIDORChanged();
            }
        }
        private global::System.String _PROXY_SERVIDOR;
        partial void OnPROXY_SERVIDORChanging(global::System.String value);
        partial void OnPROXY_SERVIDORChanged();
        
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String PROXY_USUARIO {
            get {
                return _PROXY_USUARIO;
            }
            set {
                OnPROXY_USUARIOChanging(value);
                ReportPropertyChanging("PROXY_USUARIO");
                _PROXY_USUARIO = StructuralObject.SetValidValue(value, true, "PROXY_USUARIO");
                ReportPropertyChanged("PROXY_USUARIO");
                OnPROXY_USUARIOChanged();
            }
        }
        private global::System.String _PROXY_USUARIO;
        partial void OnPROXY_USUARIOChanging(global::System.String value);
        partial void OnPROXY_USUARIOChanged();
        
        /// <summary>
        /// Nullable Guid with no navigation property declared in this class. It is a plain value
        /// that the RelationshipManager does not manage.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Guid> UID_GRUPO_ACESSO {
            get {
                return _UID_GRUPO_ACESSO;
            }
            set {
                OnUID_GRUPO_ACESSOChanging(value);
                ReportPropertyChanging("UID_GRUPO_ACESSO");
                _UID_GRUPO_ACESSO = StructuralObject.SetValidValue(value, "UID_GRUPO_ACESSO");
                ReportPropertyChanged("UID_GRUPO_ACESSO");
                OnUID_GRUPO_ACESSOChanged();
            }
        }
        private Nullable<global::System.Guid> _UID_GRUPO_ACESSO;
        partial void OnUID_GRUPO_ACESSOChanging(Nullable<global::System.Guid> value);
        partial void OnUID_GRUPO_ACESSOChanged();
        
        /// <summary>
        /// Optional like the other SMTP string columns. The factory leaves it null, so readers must
        /// handle null.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String SMTP_HOST {
            get {
                return _SMTP_HOST;
            }
            set {
                OnSMTP_HOSTChanging(value);
                ReportPropertyChanging("SMTP_HOST");
                _SMTP_HOST = StructuralObject.SetValidValue(value, true, "SMTP_HOST");
                ReportPropertyChanged("SMTP_HOST");
                OnSMTP_HOSTChanged();
            }
        }
        private global::System.String _SMTP_HOST;
        partial void OnSMTP_HOSTChanging(global::System.String value);
        partial void OnSMTP_HOSTChanged();
        
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String SMTP_SENHA_USUARIO {
            get {
                return _SMTP_SENHA_USUARIO;
            }
            set {
                OnSMTP_SENHA_USUARIOChanging(value);
                ReportPropertyChanging("SMTP_SENHA_USUARIO");
                _SMTP_SENHA_USUARIO = StructuralObject.SetValidValue(value, true, "SMTP_SENHA_USUARIO");
                ReportPropertyChanged("SMTP_SENHA_USUARIO");
                OnSMTP_SENHA_USUARIOChanged();
            }
        }
        private global::System.String _SMTP_SENHA_USUARIO;
        partial void OnSMTP_SENHA_USUARIOChanging(global::System.String value);
        partial void OnSMTP_SENHA_USUARIOChanged();
        
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String SMTP_USUARIO {
            get {
                return _SMTP_USUARIO;
            }
            set {
                OnSMTP_USUARIOChanging(value);
                ReportPropertyChanging("SMTP_USUARIO");
                _SMTP_USUARIO = StructuralObject.SetValidValue(value, true, "SMTP_USUARIO");
                ReportPropertyChanged("SMTP_USUARIO");
                OnSMTP_USUARIOChanged();
            }
        }
        private global::System.String _SMTP_USUARIO;
        partial void OnSMTP_USUARIOChanging(global::System.String value);
        partial void OnSMTP_USUARIOChanged();
        
        /// <summary>
        /// SetValidValue accepts null and any Int32, so out-of-range values such as -1 or 70000 are
        /// stored as given. There is no port-range check here.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> PROXY_PORTA {
            get {
                return _PROXY_PORTA;
            }
            set {
                OnPROXY_PORTAChanging(value);
                ReportPropertyChanging("PROXY_PORTA");
                _PROXY_PORTA = StructuralObject.SetValidValue(value, "PROXY_PORTA");
                ReportPropertyChanged("PROXY_PORTA");
                OnPROXY_PORTAChanged();
            }
        }
        private Nullable<global::System.Int32> _PROXY_PORTA;
        partial void OnPROXY_PORTAChanging(Nullable<global::System.Int32> value);
        partial void OnPROXY_PORTAChanged();
        
        /// <summary>
        /// Stored as plain text, with no format validation in this setter.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String SMTP_EMAIL_DE {
            get {
                return _SMTP_EMAIL_DE;
            }
            set {
                OnSMTP_EMAIL_DEChanging(value);
                ReportPropertyChanging("SMTP_EMAIL_DE");
                _SMTP_EMAIL_DE = StructuralObject.SetValidValue(value, true, "SMTP_EMAIL_DE");
                ReportPropertyChanged("SMTP_EMAIL_DE");
                OnSMTP_EMAIL_DEChanged();
            }
        }
        private global::System.String _SMTP_EMAIL_DE;
        partial void OnSMTP_EMAIL_DEChanging(global::System.String value);
        partial void OnSMTP_EMAIL_DEChanged();
        
        /// <summary>
        /// Required Boolean set by the factory. Nothing in this class ties it to SMTP_PORTA.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Boolean SMTP_INDICA_SSL {
            get {
                return _SMTP_INDICA_SSL;
            }
            set {
                OnSMTP_INDICA_SSLChanging(value);
                ReportPropertyChanging("SMTP_INDICA_SSL");
                _SMTP_INDICA_SSL = StructuralObject.SetValidValue(value, "SMTP_INDICA_SSL");
                ReportPropertyChanged("SMTP_INDICA_SSL");
                OnSMTP_INDICA_SSLChanged();
            }
        }
        private global::System.Boolean _SMTP_INDICA_SSL;
        partial void OnSMTP_INDICA_SSLChanging(global::System.Boolean value);
        partial void OnSMTP_INDICA_SSLChanged();
        
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Boolean PROXY_UTILIZA {
            get {
                return _PROXY_UTILIZA;
            }
            set {
                OnPROXY_UTILIZAChanging(value);
                ReportPropertyChanging("PROXY_UTILIZA");
                _PROXY_UTILIZA = StructuralObject.SetValidValue(value, "PROXY_UTILIZA");
                ReportPropertyChanged("PROXY_UTILIZA");
                OnPROXY_UTILIZAChanged();
            }
        }
        private global::System.Boolean _PROXY_UTILIZA;
        partial void OnPROXY_UTILIZAChanging(global::System.Boolean value);
        partial void OnPROXY_UTILIZAChanged();
        
        /// <summary>
        /// Same handling as PROXY_PORTA: null means no stored value, and any integer is accepted.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> SMTP_PORTA {
            get {
                return _SMTP_PORTA;
            }
            set {
                OnSMTP_PORTAChanging(value);
                ReportPropertyChanging("SMTP_PORTA");
                _SMTP_PORTA = StructuralObject.SetValidValue(value, "SMTP_PORTA");
                ReportPropertyChanged("SMTP_PORTA");
                OnSMTP_PORTAChanged();
            }
        }
        private Nullable<global::System.Int32> _SMTP_PORTA;
        partial void OnSMTP_PORTAChanging(Nullable<global::System.Int32> value);
        partial void OnSMTP_PORTAChanged();
        
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String SMTP_DISPLAY_NAME {
            get {
                return _SMTP_DISPLAY_NAME;
            }
            set {
                OnSMTP_DISPLAY_NAMEChanging(value);
                ReportPropertyChanging("SMTP_DISPLAY_NAME");
                _SMTP_DISPLAY_NAME = StructuralObject.SetValidValue(value, true, "SMTP_DISPLAY_NAME");
                ReportPropertyChanged("SMTP_DISPLAY_NAME");
                OnSMTP_DISPLAY_NAMEChanged();
            }
        }
        private global::System.String _SMTP_DISPLAY_NAME;
        partial void OnSMTP_DISPLAY_NAMEChanging(global::System.String value);
        partial void OnSMTP_DISPLAY_NAMEChanged();
        
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String PROXY_DOMINIO_USUARIO {
            get {
                return _PROXY_DOMINIO_USUARIO;
            }
            set {
                OnPROXY_DOMINIO_USUARIOChanging(value);
                ReportPropertyChanging("PROXY_DOMINIO_USUARIO");
                _PROXY_DOMINIO_USUARIO = StructuralObject.SetValidValue(value, true, "PROXY_DOMINIO_USUARIO");
                ReportPropertyChanged("PROXY_DOMINIO_USUARIO");
                OnPROXY_DOMINIO_USUARIOChanged();
            }
        }
        private global::System.String _PROXY_DOMINIO_USUARIO;
        partial void OnPROXY_DOMINIO_USUARIOChanging(global::System.String value);
        partial void OnPROXY_DOMINIO_USUARIOChanged();
        
        /// <summary>
        /// This is the last scalar column. A new scalar property needs the same attributes and the
        /// same Changing, ReportPropertyChanging, SetValidValue, ReportPropertyChanged, Changed
        /// order so that tracking and serialization include it.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String SQL_SERVIDOR {
            get {
                return _SQL_SERVIDOR;
            }
            set {
                OnSQL_SERVIDORChanging(value);
                ReportPropertyChanging("SQL_SERVIDOR");
                _SQL_SERVIDOR = StructuralObject.SetValidValue(value, true, "SQL_SERVIDOR");
                ReportPropertyChanged("SQL_SERVIDOR");
                OnSQL_SERVIDORChanged();
            }
        }
        private global::System.String _SQL_SERVIDOR;
        partial void OnSQL_SERVIDORChanging(global::System.String value);
        partial void OnSQL_SERVIDORChanged();

        #endregion

        #region Navigation Properties
        
        /// <summary>
        /// XmlIgnore and SoapIgnore keep this collection out of XML and SOAP serialization, while
        /// DataMember includes it in DataContract serialization. IsReference=true on the class lets
        /// the serializer preserve shared references if related objects point back to this entity.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("BeltaroMID6601EDM", "XFK_MID_CADASTRO_3", "MID_CADASTRO")]
        public EntityCollection<MID_CADASTRO> SERVIDOR_REPOSITORIO_LISTA {
            get {
                // Each read asks the RelationshipManager for the collection of the
                // XFK_MID_CADASTRO_3 relationship, with MID_CADASTRO as the target role. Both
                // strings must match the model exactly, or the lookup fails at run time.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<MID_CADASTRO>("BeltaroMID6601EDM.XFK_MID_CADASTRO_3", "MID_CADASTRO");
            }
            set {
                // Assigning null is ignored rather than clearing the relationship. A non-null
                // value is installed as this entity's collection, which is how a deserialized
                // collection gets attached.
                if ((value != null)) {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<MID_CADASTRO>("BeltaroMID6601EDM.XFK_MID_CADASTRO_3", "MID_CADASTRO", value);
                }
            }
        }
        
        /// <summary>
        /// A second relationship to the same MID_CADASTRO type. XFK_MID_CADASTRO_4 is tracked apart
        /// from XFK_MID_CADASTRO_3, so adding an item to one collection does not add it to the
        /// other.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("BeltaroMID6601EDM", "XFK_MID_CADASTRO_4", "MID_CADASTRO")]
        public EntityCollection<MID_CADASTRO> SERVIDOR_EMAIL_LISTA {
            get {
                // This getter matches the one above except for the relationship name. Swapping the
                // two names would swap what the two collections hold.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<MID_CADASTRO>("BeltaroMID6601EDM.XFK_MID_CADASTRO_4", "MID_CADASTRO");
            }
            set {
                if ((value != null)) {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<MID_CADASTRO>("BeltaroMID6601EDM.XFK_MID_CADASTRO_4", "MID_CADASTRO", value);
                }
            }
        }
        
        /// <summary>
        /// Links to MID_PROCESSO_SERVIDOR objects through XFK_MID_PROCESSO_SERVIDOR_1. Whether the
        /// collection holds rows when first read depends on how the context loads related data, for
        /// example an explicit Load call or an Include in the query.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("BeltaroMID6601EDM", "XFK_MID_PROCESSO_SERVIDOR_1", "MID_PROCESSO_SERVIDOR")]
        public EntityCollection<MID_PROCESSO_SERVIDOR> MPROCESSO_SERVIDOR_LISTA {
            get {
                // The RelationshipManager keeps both ends of the relationship in step when items
                // are added to or removed from this collection.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<MID_PROCESSO_SERVIDOR>("BeltaroMID6601EDM.XFK_MID_PROCESSO_SERVIDOR_1", "MID_PROCESSO_SERVIDOR");
            }
            set {
                // As with the other two collections, assigning null leaves the current collection
                // in place.
                if ((value != null)) {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<MID_PROCESSO_SERVIDOR>("BeltaroMID6601EDM.XFK_MID_PROCESSO_SERVIDOR_1", "MID_PROCESSO_SERVIDOR", value);
                }
            }
        }

        #endregion

    }

    #endregion

    
}
