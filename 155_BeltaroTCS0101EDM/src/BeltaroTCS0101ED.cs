/*
 * Three Entity Framework entity types map rows of the BeltaroTCS0101EDM model: a filter record, an
 * indicator measure, and the index bands that belong to a measure. Each scalar property is backed
 * by a private field, and its setter wraps the store in ReportPropertyChanging and
 * ReportPropertyChanged so the object context's change tracker sees both the old and the new
 * value. StructuralObject.SetValidValue enforces the nullability that the property's attribute
 * declares. Navigation properties keep no fields; they read and write through the
 * RelationshipManager, using association and role names that must match the model.
 * TCS_INDICADOR_INDICE and TCS_INDICADOR_MEDIDA are the two ends of association
 * XFK_TCS_INDICADOR_INDICE_1, so a link made from either side is visible from the other, and each
 * static Create method builds an instance with every non-nullable property assigned.
 */
namespace Beltaro.TCS0101.EDM
{
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="BeltaroTCS0101EDM", Name="TCS_FILTRO")]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Serializable()]
    public class TCS_FILTRO : global::System.Data.Objects.DataClasses.EntityObject
    {
        #region Factory Method
        
        /// <summary>
        /// Create a new TCS_FILTRO object.
        /// </summary>
        /// <param name="dESC_FILTRO">Initial value of the DESC_FILTRO property.</param>
        /// <param name="iNATIVO">Initial value of the INATIVO property.</param>
        /// <param name="iNDICA_USO_BELTARO">Initial value of the INDICA_USO_BELTARO property.</param>
        /// <param name="iD_FILTRO">Initial value of the ID_FILTRO property.</param>
        /// <param name="pUBLICO">Initial value of the PUBLICO property.</param>
        /// <param name="lX_TIPO_FILTRO">Initial value of the LX_TIPO_FILTRO property.</param>
        /// <param name="uID_OBJETO">Initial value of the UID_OBJETO property.</param>
        public static TCS_FILTRO CreateTCS_FILTRO(global::System.String dESC_FILTRO, global::System.Boolean iNATIVO, global::System.Boolean iNDICA_USO_BELTARO, global::System.Int32 iD_FILTRO, global::System.Boolean pUBLICO, global::System.Byte lX_TIPO_FILTRO, global::System.Guid uID_OBJETO)
        {
            // The factory starts from a parameterless instance and sends each argument through its
            // public setter, so the nullability checks run here. A null dESC_FILTRO makes
            // SetValidValue throw before anything is returned. The nullable OBS_FILTRO,
            // COMANDO_FILTRO and UID_USUARIO_FK are not parameters, so they stay null until the
            // caller sets them.
            TCS_FILTRO tCS_FILTRO = new TCS_FILTRO();
            tCS_FILTRO.DESC_FILTRO = dESC_FILTRO;
            tCS_FILTRO.INATIVO = iNATIVO;
            tCS_FILTRO.INDICA_USO_BELTARO = iNDICA_USO_BELTARO;
            // ID_FILTRO is the entity key, and its setter does nothing when the value is
            // unchanged. For example, passing 0 to this fresh instance, whose field already holds
            // 0, raises no change notifications, while passing 7 reports the change and stores 7.
            tCS_FILTRO.ID_FILTRO = iD_FILTRO;
            tCS_FILTRO.PUBLICO = pUBLICO;
            tCS_FILTRO.LX_TIPO_FILTRO = lX_TIPO_FILTRO;
            tCS_FILTRO.UID_OBJETO = uID_OBJETO;
            return tCS_FILTRO;
        }
        #endregion
        #region Primitive Properties
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String DESC_FILTRO
        {
            get
            {
                return _DESC_FILTRO;
            }
            set
            {
                // ReportPropertyChanging must run before the field is overwritten so the change
                // tracker can capture the current value as the original. ReportPropertyChanged
                // afterwards marks the property as modified. Swapping or dropping either call
                // would leave an attached context unaware of the edit.
                this.ReportPropertyChanging("DESC_FILTRO");
                // The false argument declares the property non-nullable, so SetValidValue throws a
                // ConstraintException for null and returns any other string unchanged.
                this._DESC_FILTRO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false, "DESC_FILTRO");
                this.ReportPropertyChanged("DESC_FILTRO");
            }
        }
        /// <summary>
        /// This field starts null on a new instance. Reading DESC_FILTRO before the factory or the
        /// setter assigns it therefore returns null, despite the non-nullable mapping.
        /// </summary>
        private global::System.String _DESC_FILTRO;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Boolean INATIVO
        {
            get
            {
                return _INATIVO;
            }
            set
            {
                this.ReportPropertyChanging("INATIVO");
                // The Boolean overload of SetValidValue has no null to reject, so the value is
                // stored as given. Every assignment is reported, even one that repeats the current
                // value.
                this._INATIVO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "INATIVO");
                this.ReportPropertyChanged("INATIVO");
            }
        }
        private global::System.Boolean _INATIVO;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Boolean INDICA_USO_BELTARO
        {
            get
            {
                return _INDICA_USO_BELTARO;
            }
            set
            {
                this.ReportPropertyChanging("INDICA_USO_BELTARO");
                this._INDICA_USO_BELTARO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "INDICA_USO_BELTARO");
                this.ReportPropertyChanged("INDICA_USO_BELTARO");
            }
        }
        private global::System.Boolean _INDICA_USO_BELTARO;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int32 ID_FILTRO
        {
            get
            {
                return _ID_FILTRO;
            }
            set
            {
                // This is the key property, so the setter compares first. Re-assigning the current
                // key skips both notifications and the store; only a different value reaches the
                // change tracker.
                if (_ID_FILTRO != value)
                {
                    this.ReportPropertyChanging("ID_FILTRO");
                    this._ID_FILTRO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "ID_FILTRO");
                    this.ReportPropertyChanged("ID_FILTRO");
                }
            }
        }
        /// <summary>
        /// This field defaults to 0, so an instance built without the factory has key 0 until it is
        /// assigned.
        /// </summary>
        private global::System.Int32 _ID_FILTRO;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String OBS_FILTRO
        {
            get
            {
                return _OBS_FILTRO;
            }
            set
            {
                this.ReportPropertyChanging("OBS_FILTRO");
                // The true argument marks OBS_FILTRO as nullable, so null is accepted and stored,
                // unlike the false passed for DESC_FILTRO.
                this._OBS_FILTRO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "OBS_FILTRO");
                this.ReportPropertyChanged("OBS_FILTRO");
            }
        }
        private global::System.String _OBS_FILTRO;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String COMANDO_FILTRO
        {
            get
            {
                return _COMANDO_FILTRO;
            }
            set
            {
                this.ReportPropertyChanging("COMANDO_FILTRO");
                // COMANDO_FILTRO is also nullable and is stored exactly as given; nothing in this
                // class parses or checks its content.
                this._COMANDO_FILTRO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "COMANDO_FILTRO");
                this.ReportPropertyChanged("COMANDO_FILTRO");
            }
        }
        private global::System.String _COMANDO_FILTRO;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Boolean PUBLICO
        {
            get
            {
                return _PUBLICO;
            }
            set
            {
                this.ReportPropertyChanging("PUBLICO");
                // PUBLICO is a plain Boolean with no equality guard, so setting it to its current
                // value still sends the changing and changed notifications.
                this._PUBLICO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "PUBLICO");
                this.ReportPropertyChanged("PUBLICO");
            }
        }
        private global::System.Boolean _PUBLICO;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Byte LX_TIPO_FILTRO
        {
            get
            {
                return _LX_TIPO_FILTRO;
            }
            set
            {
                this.ReportPropertyChanging("LX_TIPO_FILTRO");
                // LX_TIPO_FILTRO is a byte, so its type alone limits it to 0 through 255; no
                // narrower range is checked in this setter.
                this._LX_TIPO_FILTRO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "LX_TIPO_FILTRO");
                this.ReportPropertyChanged("LX_TIPO_FILTRO");
            }
        }
        private global::System.Byte _LX_TIPO_FILTRO;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.Guid> UID_USUARIO_FK
        {
            get
            {
                return _UID_USUARIO_FK;
            }
            set
            {
                this.ReportPropertyChanging("UID_USUARIO_FK");
                // A nullable Guid, so assigning null clears it. This setter touches only the
                // field; it does not call the relationship manager that the TCS_USUARIO navigation
                // property uses.
                this._UID_USUARIO_FK = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "UID_USUARIO_FK");
                this.ReportPropertyChanged("UID_USUARIO_FK");
            }
        }
        private global::System.Nullable<global::System.Guid> _UID_USUARIO_FK;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Guid UID_OBJETO
        {
            get
            {
                return _UID_OBJETO;
            }
            set
            {
                this.ReportPropertyChanging("UID_OBJETO");
                // UID_OBJETO is non-nullable but is not the key, so unlike ID_FILTRO every
                // assignment is reported, including one that repeats the current value.
                this._UID_OBJETO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "UID_OBJETO");
                this.ReportPropertyChanged("UID_OBJETO");
            }
        }
        private global::System.Guid _UID_OBJETO;
    
        #endregion
        #region Navigation Properties
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("BeltaroTCS0101EDM", "XFK_TCS_PERFIL_TRANSACAO_FILTRO_1", "TCS_PERFIL_TRANSACAO_FILTRO")]
        public global::System.Data.Objects.DataClasses.EntityCollection<TCS_PERFIL_TRANSACAO_FILTRO> TCS_PERFIL_TRANSACAO_FILTRO_LISTA
        {
            get
            {
                // No backing field: each read asks the relationship manager for the
                // TCS_PERFIL_TRANSACAO_FILTRO entities at the far end of
                // XFK_TCS_PERFIL_TRANSACAO_FILTRO_1. The association and role strings must match
                // the model exactly, or the lookup fails at run time.
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<TCS_PERFIL_TRANSACAO_FILTRO>("BeltaroTCS0101EDM.XFK_TCS_PERFIL_TRANSACAO_FILTRO_1", "TCS_PERFIL_TRANSACAO_FILTRO");
            }
            set
            {
                // A null assignment is ignored and leaves the current collection in place. A
                // non-null collection goes to InitializeRelatedCollection, which lets the
                // data-contract deserializer, driven by the DataMember attribute, install the
                // collection it rebuilt.
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<TCS_PERFIL_TRANSACAO_FILTRO>("BeltaroTCS0101EDM.XFK_TCS_PERFIL_TRANSACAO_FILTRO_1", "TCS_PERFIL_TRANSACAO_FILTRO", value);
                }
            }
        }
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("BeltaroTCS0101EDM", "XFK_TCS_USUARIO_TRANSACAO_FILTRO_2", "TCS_USUARIO_TRANSACAO_FILTRO")]
        public global::System.Data.Objects.DataClasses.EntityCollection<TCS_USUARIO_TRANSACAO_FILTRO> TCS_USUARIO_TRANSACAO_FILTRO_LISTA
        {
            get
            {
                // This follows the same pattern as the list above, for
                // TCS_USUARIO_TRANSACAO_FILTRO over XFK_TCS_USUARIO_TRANSACAO_FILTRO_2. XmlIgnore
                // and SoapIgnore keep the collection out of XML and SOAP serialization, while
                // DataMember keeps it in data-contract serialization.
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<TCS_USUARIO_TRANSACAO_FILTRO>("BeltaroTCS0101EDM.XFK_TCS_USUARIO_TRANSACAO_FILTRO_2", "TCS_USUARIO_TRANSACAO_FILTRO");
            }
            set
            {
                // A null value is skipped here as well, so this setter cannot clear the
                // collection; related rows are removed through the collection returned by the
                // getter.
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<TCS_USUARIO_TRANSACAO_FILTRO>("BeltaroTCS0101EDM.XFK_TCS_USUARIO_TRANSACAO_FILTRO_2", "TCS_USUARIO_TRANSACAO_FILTRO", value);
                }
            }
        }
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("BeltaroTCS0101EDM", "XFK_TCS_FILTRO_1", "TCS_USUARIO")]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public TCS_USUARIO TCS_USUARIO
        {
            get
            {
                // Reads the single related TCS_USUARIO through the EntityReference for
                // XFK_TCS_FILTRO_1. Value is null when no user is related or when the related user
                // has not been loaded.
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<TCS_USUARIO>("BeltaroTCS0101EDM.XFK_TCS_FILTRO_1", "TCS_USUARIO").Value;
            }
            // Assigning Value links this filter to the given user, and assigning null removes that
            // relationship. TCS_USUARIOReference below reaches the same association end.
            set
            {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<TCS_USUARIO>("BeltaroTCS0101EDM.XFK_TCS_FILTRO_1", "TCS_USUARIO").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        public global::System.Data.Objects.DataClasses.EntityReference<TCS_USUARIO> TCS_USUARIOReference
        {
            get
            {
                // Returns the EntityReference itself rather than its Value; callers use it to load
                // the user on demand or to read the related key. Browsable(false) hides it from
                // designer property grids.
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<TCS_USUARIO>("BeltaroTCS0101EDM.XFK_TCS_FILTRO_1", "TCS_USUARIO");
            }
            set
            {
                // Null is ignored. A non-null reference is installed through
                // InitializeRelatedReference, so data-contract deserialization can restore the
                // relationship end it serialized.
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<TCS_USUARIO>("BeltaroTCS0101EDM.XFK_TCS_FILTRO_1", "TCS_USUARIO", value);
                }
            }
        }
        #endregion
    }
}
namespace Beltaro.TCS0101.EDM
{
    /// <summary>
    /// Valores Indices do Indicador Com ranges do anterior ate o posterior
    /// </summary>
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="BeltaroTCS0101EDM", Name="TCS_INDICADOR_INDICE")]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Serializable()]
    public class TCS_INDICADOR_INDICE : global::System.Data.Objects.DataClasses.EntityObject
    {
        #region Factory Method
        
        /// <summary>
        /// Create a new TCS_INDICADOR_INDICE object.
        /// </summary>
        /// <param name="lIMITE_INFERIOR">Initial value of the LIMITE_INFERIOR property.</param>
        /// <param name="lIMITE_SUPERIOR">Initial value of the LIMITE_SUPERIOR property.</param>
        /// <param name="dESC_INDICE_MEDIDA">Initial value of the DESC_INDICE_MEDIDA property.</param>
        /// <param name="uID_INDICE_MEDIDA">Initial value of the UID_INDICE_MEDIDA property.</param>
        /// <param name="uID_INDICADOR_MEDIDA_FK">Initial value of the UID_INDICADOR_MEDIDA_FK property.</param>
        public static TCS_INDICADOR_INDICE CreateTCS_INDICADOR_INDICE(global::System.Decimal lIMITE_INFERIOR, global::System.Decimal lIMITE_SUPERIOR, global::System.String dESC_INDICE_MEDIDA, global::System.Guid uID_INDICE_MEDIDA, global::System.Guid uID_INDICADOR_MEDIDA_FK)
        {
            // Each argument passes through its setter, so a null dESC_INDICE_MEDIDA throws from
            // SetValidValue. COD_INDICE_MEDIDA, INDICA_MEDIDA_ALVO and RGB are not parameters and
            // stay null.
            TCS_INDICADOR_INDICE tCS_INDICADOR_INDICE = new TCS_INDICADOR_INDICE();
            // The two bounds are assigned one after the other with no comparison between them. For
            // example, 10 and 5 are stored exactly as passed.
            tCS_INDICADOR_INDICE.LIMITE_INFERIOR = lIMITE_INFERIOR;
            tCS_INDICADOR_INDICE.LIMITE_SUPERIOR = lIMITE_SUPERIOR;
            tCS_INDICADOR_INDICE.DESC_INDICE_MEDIDA = dESC_INDICE_MEDIDA;
            tCS_INDICADOR_INDICE.UID_INDICE_MEDIDA = uID_INDICE_MEDIDA;
            // UID_INDICADOR_MEDIDA_FK is set as a plain scalar; this method does not touch the
            // TCS_INDICADOR_MEDIDA navigation property.
            tCS_INDICADOR_INDICE.UID_INDICADOR_MEDIDA_FK = uID_INDICADOR_MEDIDA_FK;
            return tCS_INDICADOR_INDICE;
        }
        #endregion
        #region Primitive Properties
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Decimal LIMITE_INFERIOR
        {
            get
            {
                return _LIMITE_INFERIOR;
            }
            set
            {
                this.ReportPropertyChanging("LIMITE_INFERIOR");
                // Decimal values are stored as given, with no range or scale check in this setter.
                // Every assignment is reported, even an unchanged one.
                this._LIMITE_INFERIOR = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "LIMITE_INFERIOR");
                this.ReportPropertyChanged("LIMITE_INFERIOR");
            }
        }
        private global::System.Decimal _LIMITE_INFERIOR;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Decimal LIMITE_SUPERIOR
        {
            get
            {
                return _LIMITE_SUPERIOR;
            }
            set
            {
                this.ReportPropertyChanging("LIMITE_SUPERIOR");
                // The upper bound is set independently of LIMITE_INFERIOR, so changing one never
                // adjusts or validates the other.
                this._LIMITE_SUPERIOR = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "LIMITE_SUPERIOR");
                this.ReportPropertyChanged("LIMITE_SUPERIOR");
            }
        }
        private global::System.Decimal _LIMITE_SUPERIOR;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String COD_INDICE_MEDIDA
        {
            get
            {
                return _COD_INDICE_MEDIDA;
            }
            set
            {
                this.ReportPropertyChanging("COD_INDICE_MEDIDA");
                // The true argument makes COD_INDICE_MEDIDA nullable, unlike DESC_INDICE_MEDIDA
                // below, whose false argument makes a null assignment throw.
                this._COD_INDICE_MEDIDA = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "COD_INDICE_MEDIDA");
                this.ReportPropertyChanged("COD_INDICE_MEDIDA");
            }
        }
        private global::System.String _COD_INDICE_MEDIDA;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String DESC_INDICE_MEDIDA
        {
            get
            {
                return _DESC_INDICE_MEDIDA;
            }
            set
            {
                this.ReportPropertyChanging("DESC_INDICE_MEDIDA");
                // Because DESC_INDICE_MEDIDA is non-nullable, null is rejected with a
                // ConstraintException, and the field keeps its previous value.
                // ReportPropertyChanging has already run by then, however.
                this._DESC_INDICE_MEDIDA = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false, "DESC_INDICE_MEDIDA");
                this.ReportPropertyChanged("DESC_INDICE_MEDIDA");
            }
        }
        private global::System.String _DESC_INDICE_MEDIDA;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.Boolean> INDICA_MEDIDA_ALVO
        {
            get
            {
                return _INDICA_MEDIDA_ALVO;
            }
            set
            {
                this.ReportPropertyChanging("INDICA_MEDIDA_ALVO");
                // A nullable Boolean has three states: true, false and null. Null is the value of
                // a new instance until it is assigned.
                this._INDICA_MEDIDA_ALVO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "INDICA_MEDIDA_ALVO");
                this.ReportPropertyChanged("INDICA_MEDIDA_ALVO");
            }
        }
        private global::System.Nullable<global::System.Boolean> _INDICA_MEDIDA_ALVO;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Guid UID_INDICE_MEDIDA
        {
            get
            {
                return _UID_INDICE_MEDIDA;
            }
            set
            {
                // This uses the same equality guard as the other key setters: assigning the
                // current Guid again is a no-op with no notifications, and only a different Guid
                // is reported and stored.
                if (_UID_INDICE_MEDIDA != value)
                {
                    this.ReportPropertyChanging("UID_INDICE_MEDIDA");
                    this._UID_INDICE_MEDIDA = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "UID_INDICE_MEDIDA");
                    this.ReportPropertyChanged("UID_INDICE_MEDIDA");
                }
            }
        }
        private global::System.Guid _UID_INDICE_MEDIDA;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.Int32> RGB
        {
            get
            {
                return _RGB;
            }
            set
            {
                this.ReportPropertyChanging("RGB");
                // RGB is a nullable Int32 stored without any range or component check. Null is
                // allowed and is the value of a new instance.
                this._RGB = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "RGB");
                this.ReportPropertyChanged("RGB");
            }
        }
        private global::System.Nullable<global::System.Int32> _RGB;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Guid UID_INDICADOR_MEDIDA_FK
        {
            get
            {
                return _UID_INDICADOR_MEDIDA_FK;
            }
            set
            {
                this.ReportPropertyChanging("UID_INDICADOR_MEDIDA_FK");
                // This is not a key, so every assignment is reported. The setter updates only this
                // scalar; it does not call the relationship manager behind the
                // TCS_INDICADOR_MEDIDA reference.
                this._UID_INDICADOR_MEDIDA_FK = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "UID_INDICADOR_MEDIDA_FK");
                this.ReportPropertyChanged("UID_INDICADOR_MEDIDA_FK");
            }
        }
        private global::System.Guid _UID_INDICADOR_MEDIDA_FK;
    
        #endregion
        #region Navigation Properties
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        public global::System.Data.Objects.DataClasses.EntityReference<TCS_INDICADOR_MEDIDA> TCS_INDICADOR_MEDIDAReference
        {
            get
            {
                // Returns the EntityReference for the TCS_INDICADOR_MEDIDA end of
                // XFK_TCS_INDICADOR_INDICE_1. This is the same association that
                // TCS_INDICADOR_MEDIDA.TCS_INDICADOR_INDICE_LISTA reads from the other side.
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<TCS_INDICADOR_MEDIDA>("BeltaroTCS0101EDM.XFK_TCS_INDICADOR_INDICE_1", "TCS_INDICADOR_MEDIDA");
            }
            set
            {
                // A null value is skipped. A non-null reference is installed through
                // InitializeRelatedReference, as needed when a serialized graph is rebuilt.
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<TCS_INDICADOR_MEDIDA>("BeltaroTCS0101EDM.XFK_TCS_INDICADOR_INDICE_1", "TCS_INDICADOR_MEDIDA", value);
                }
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("BeltaroTCS0101EDM", "XFK_TCS_INDICADOR_INDICE_1", "TCS_INDICADOR_MEDIDA")]
        public TCS_INDICADOR_MEDIDA TCS_INDICADOR_MEDIDA
        {
            get
            {
                // Gives the related measure itself, or null when none is related or it has not
                // been loaded.
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<TCS_INDICADOR_MEDIDA>("BeltaroTCS0101EDM.XFK_TCS_INDICADOR_INDICE_1", "TCS_INDICADOR_MEDIDA").Value;
            }
            // Setting a measure here adds this index to that measure's TCS_INDICADOR_INDICE_LISTA
            // through the shared association. Setting null detaches the index from its current
            // measure.
            set
            {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<TCS_INDICADOR_MEDIDA>("BeltaroTCS0101EDM.XFK_TCS_INDICADOR_INDICE_1", "TCS_INDICADOR_MEDIDA").Value = value;
            }
        }
        #endregion
    }
}
namespace Beltaro.TCS0101.EDM
{
    /// <summary>
    /// Indices que o Indicador pode ter, como classificacao do indicador
    /// </summary>
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="BeltaroTCS0101EDM", Name="TCS_INDICADOR_MEDIDA")]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Serializable()]
    public class TCS_INDICADOR_MEDIDA : global::System.Data.Objects.DataClasses.EntityObject
    {
        #region Factory Method
        
        /// <summary>
        /// Create a new TCS_INDICADOR_MEDIDA object.
        /// </summary>
        /// <param name="uID_INDICADOR_MEDIDA">Initial value of the UID_INDICADOR_MEDIDA property.</param>
        /// <param name="cOD_INDICADOR_MEDIDA">Initial value of the COD_INDICADOR_MEDIDA property.</param>
        /// <param name="dESC_INDICADOR_MEDIDA">Initial value of the DESC_INDICADOR_MEDIDA property.</param>
        public static TCS_INDICADOR_MEDIDA CreateTCS_INDICADOR_MEDIDA(global::System.Guid uID_INDICADOR_MEDIDA, global::System.String cOD_INDICADOR_MEDIDA, global::System.String dESC_INDICADOR_MEDIDA)
        {
            // Builds a measure with its key, code and description; a null code or description
            // makes the matching setter throw. No index bands are attached, so
            // TCS_INDICADOR_INDICE_LISTA starts empty.
            TCS_INDICADOR_MEDIDA tCS_INDICADOR_MEDIDA = new TCS_INDICADOR_MEDIDA();
            tCS_INDICADOR_MEDIDA.UID_INDICADOR_MEDIDA = uID_INDICADOR_MEDIDA;
            tCS_INDICADOR_MEDIDA.COD_INDICADOR_MEDIDA = cOD_INDICADOR_MEDIDA;
            tCS_INDICADOR_MEDIDA.DESC_INDICADOR_MEDIDA = dESC_INDICADOR_MEDIDA;
            return tCS_INDICADOR_MEDIDA;
        }
        #endregion
        #region Primitive Properties
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Guid UID_INDICADOR_MEDIDA
        {
            get
            {
                return _UID_INDICADOR_MEDIDA;
            }
            set
            {
                // Key guard: re-assigning the current Guid raises nothing, and only a different
                // value is reported and stored.
                if (_UID_INDICADOR_MEDIDA != value)
                {
                    this.ReportPropertyChanging("UID_INDICADOR_MEDIDA");
                    this._UID_INDICADOR_MEDIDA = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "UID_INDICADOR_MEDIDA");
                    this.ReportPropertyChanged("UID_INDICADOR_MEDIDA");
                }
            }
        }
        private global::System.Guid _UID_INDICADOR_MEDIDA;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String COD_INDICADOR_MEDIDA
        {
            get
            {
                return _COD_INDICADOR_MEDIDA;
            }
            set
            {
                this.ReportPropertyChanging("COD_INDICADOR_MEDIDA");
                // The false argument marks the code non-nullable, so a null assignment throws a
                // ConstraintException from SetValidValue.
                this._COD_INDICADOR_MEDIDA = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false, "COD_INDICADOR_MEDIDA");
                this.ReportPropertyChanged("COD_INDICADOR_MEDIDA");
            }
        }
        private global::System.String _COD_INDICADOR_MEDIDA;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String DESC_INDICADOR_MEDIDA
        {
            get
            {
                return _DESC_INDICADOR_MEDIDA;
            }
            set
            {
                this.ReportPropertyChanging("DESC_INDICADOR_MEDIDA");
                // The description follows the same non-nullable rule as the code above: null
                // throws, and any other string is stored as given.
                this._DESC_INDICADOR_MEDIDA = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false, "DESC_INDICADOR_MEDIDA");
                this.ReportPropertyChanged("DESC_INDICADOR_MEDIDA");
            }
        }
        private global::System.String _DESC_INDICADOR_MEDIDA;
    
        #endregion
        #region Navigation Properties
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("BeltaroTCS0101EDM", "XFK_TCS_INDICADOR_INDICE_1", "TCS_INDICADOR_INDICE")]
        public global::System.Data.Objects.DataClasses.EntityCollection<TCS_INDICADOR_INDICE> TCS_INDICADOR_INDICE_LISTA
        {
            get
            {
                // Reads the collection end of XFK_TCS_INDICADOR_INDICE_1. Adding an index here
                // sets that index's TCS_INDICADOR_MEDIDA reference, and removing one clears it,
                // because both sides share one association.
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<TCS_INDICADOR_INDICE>("BeltaroTCS0101EDM.XFK_TCS_INDICADOR_INDICE_1", "TCS_INDICADOR_INDICE");
            }
            set
            {
                // Null is ignored. A non-null collection is installed through
                // InitializeRelatedCollection, which lets data-contract deserialization restore
                // the index list.
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<TCS_INDICADOR_INDICE>("BeltaroTCS0101EDM.XFK_TCS_INDICADOR_INDICE_1", "TCS_INDICADOR_INDICE", value);
                }
            }
        }
        #endregion
    }
}
