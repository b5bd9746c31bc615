/*
 * Three Entity Framework ObjectContext entity types map rows of the StageOmniModel conceptual
 * model: collections, basic colours and companies. Each type pairs a business code with ID_BELTARO
 * as its composite key. Every scalar setter runs the same fixed sequence: a private hook,
 * ReportPropertyChanging, StructuralObject.SetValidValue, ReportPropertyChanged, and a second
 * hook. Because of this, any ObjectContext tracking the instance sees each change. Key setters
 * skip that whole sequence when the new value equals the current one, and non-key setters never
 * skip it. Each static factory builds a detached instance with only the non-nullable members
 * filled, and COLECOES and CORES_BASICAS read their child collections through the
 * RelationshipManager.
 */
namespace Beltaro.Omni.Stage.ERP.EDM
{
    using System;
    using System.Data.Objects.DataClasses;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;
    
    
    [EdmEntityTypeAttribute(NamespaceName="StageOmniModel", Name="COLECOES")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class COLECOES : EntityObject
    {
        #region Factories
        
        /// <summary>
        /// Create a new COLECOES object.
        /// </summary>
        /// <param name="cOLECAO">Initial value of the COLECAO property.</param>
        /// <param name="dESC_COLECAO">Initial value of the DESC_COLECAO property.</param>
        /// <param name="eNVIA_LOJA_VAREJO">Initial value of the ENVIA_LOJA_VAREJO property.</param>
        /// <param name="eNVIA_LOJA_ATACADO">Initial value of the ENVIA_LOJA_ATACADO property.</param>
        /// <param name="eNVIA_REPRESENTANTE">Initial value of the ENVIA_REPRESENTANTE property.</param>
        /// <param name="eNVIA_VAREJO_INTERNET">Initial value of the ENVIA_VAREJO_INTERNET property.</param>
        /// <param name="eNVIA_ATACADO_INTERNET">Initial value of the ENVIA_ATACADO_INTERNET property.</param>
        /// <param name="iNATIVO">Initial value of the INATIVO property.</param>
        /// <param name="iNIBE_DESCONTO_CLIENTE">Initial value of the INIBE_DESCONTO_CLIENTE property.</param>
        /// <param name="iD_BELTARO">Initial value of the ID_BELTARO property.</param>
        public static COLECOES CreateCOLECOES(global::System.String cOLECAO, global::System.String dESC_COLECAO, global::System.Boolean eNVIA_LOJA_VAREJO, global::System.Boolean eNVIA_LOJA_ATACADO, global::System.Boolean eNVIA_REPRESENTANTE, global::System.Boolean eNVIA_VAREJO_INTERNET, global::System.Boolean eNVIA_ATACADO_INTERNET, global::System.Boolean iNATIVO, global::System.Boolean iNIBE_DESCONTO_CLIENTE, global::System.Int32 iD_BELTARO)
        {
            // A fresh instance is detached, so the setters below raise notifications but no
            // ObjectStateManager records them. Until they are assigned, booleans read false,
            // ID_BELTARO reads 0 and strings read null.
            COLECOES cOLECOES = new COLECOES();
            // COLECAO goes through its setter, so a null argument throws a ConstraintException
            // from SetValidValue here and the half-built object is never returned.
            cOLECOES.COLECAO = cOLECAO;
            // DESC_COLECAO is also non-nullable, so the factory fails on null here as well. An
            // empty string is accepted.
            cOLECOES.DESC_COLECAO = dESC_COLECAO;
            // The five ENVIA_ flags and the two that follow are plain Boolean values.
            // SetValidValue has nothing to reject for them, so any combination of true and false
            // is stored as given.
            cOLECOES.ENVIA_LOJA_VAREJO = eNVIA_LOJA_VAREJO;
            cOLECOES.ENVIA_LOJA_ATACADO = eNVIA_LOJA_ATACADO;
            cOLECOES.ENVIA_REPRESENTANTE = eNVIA_REPRESENTANTE;
            cOLECOES.ENVIA_VAREJO_INTERNET = eNVIA_VAREJO_INTERNET;
            cOLECOES.ENVIA_ATACADO_INTERNET = eNVIA_ATACADO_INTERNET;
            cOLECOES.INATIVO = iNATIVO;
            cOLECOES.INIBE_DESCONTO_CLIENTE = iNIBE_DESCONTO_CLIENTE;
            // ID_BELTARO is assigned last. Together with COLECAO it makes up the entity key, so
            // both must be right before the object is added to a context.
            cOLECOES.ID_BELTARO = iD_BELTARO;
            // TIMESTAMP, DATA_PARA_TRANSFERENCIA, DATA_INICIO_META, DATA_FINAL_META, TEMPORADA,
            // COD_COLECAO and ID_ATRIBUTO are not parameters, so they are still null on the
            // returned object.
            return cOLECOES;
        }
        #endregion
        #region Primitive Properties
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String COLECAO
        {
            // Returns the backing field as is. No copy or validation happens on read.
            get
            {
                return _COLECAO;
            }
            set
            {
                // String != compares by value, so "ab" replaced by "ab" is skipped, while "ab"
                // replaced by "AB" counts as a change and reaches the tracker.
                if (_COLECAO != value)
                {
                    OnCOLECAOChanging(value);
                    ReportPropertyChanging("COLECAO");
                    // With isNullable false, SetValidValue throws a ConstraintException on null.
                    // That happens after ReportPropertyChanging has already run, so the tracker
                    // has been told about a change that never lands.
                    _COLECAO = StructuralObject.SetValidValue(value, false, "COLECAO");
                    ReportPropertyChanged("COLECAO");
                    OnCOLECAOChanged();
                }
            }
        }
        /// <summary>
        /// Holds the key string. It is written only through the setter, so every write passes the
        /// null check.
        /// </summary>
        private global::System.String _COLECAO;
        /// <summary>
        /// Empty body, so the call has no effect. Code placed here would run before the tracker is
        /// notified and would see the old value still in _COLECAO.
        /// </summary>
        private void OnCOLECAOChanging(global::System.String value)
        {
        }
        /// <summary>
        /// Empty, so nothing happens. Code placed here would run after ReportPropertyChanged, when
        /// the field already holds the new value.
        /// </summary>
        private void OnCOLECAOChanged()
        {
        }
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String DESC_COLECAO
        {
            // Plain read of the description field.
            get
            {
                return _DESC_COLECAO;
            }
            set
            {
                // There is no equality guard, so assigning the current description again still
                // runs both hooks and both tracker notifications.
                OnDESC_COLECAOChanging(value);
                ReportPropertyChanging("DESC_COLECAO");
                // A null description is rejected the same way as a null COLECAO. An empty string
                // passes.
                _DESC_COLECAO = StructuralObject.SetValidValue(value, false, "DESC_COLECAO");
                ReportPropertyChanged("DESC_COLECAO");
                OnDESC_COLECAOChanged();
            }
        }
        private global::System.String _DESC_COLECAO;
        private void OnDESC_COLECAOChanging(global::System.String value)
        {
        }
        private void OnDESC_COLECAOChanged()
        {
        }
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Byte[] TIMESTAMP
        {
            // TIMESTAMP is the only byte-array member in these types, and the only one read
            // through GetValidValue.
            get
            {
                // StructuralObject.GetValidValue for Byte[] returns a copy of the stored array, so
                // changing the returned bytes leaves _TIMESTAMP unchanged. A null field comes back
                // as null.
                return StructuralObject.GetValidValue(_TIMESTAMP);
            }
            set
            {
                OnTIMESTAMPChanging(value);
                ReportPropertyChanging("TIMESTAMP");
                // The true argument allows null, so clearing TIMESTAMP is accepted, unlike
                // clearing the non-nullable strings.
                _TIMESTAMP = StructuralObject.SetValidValue(value, true, "TIMESTAMP");
                ReportPropertyChanged("TIMESTAMP");
                OnTIMESTAMPChanged();
            }
        }
        /// <summary>
        /// Stays null on factory-built objects until TIMESTAMP is assigned.
        /// </summary>
        private global::System.Byte[] _TIMESTAMP;
        private void OnTIMESTAMPChanging(global::System.Byte[] value)
        {
        }
        private void OnTIMESTAMPChanged()
        {
        }
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Boolean ENVIA_LOJA_VAREJO
        {
            get
            {
                return _ENVIA_LOJA_VAREJO;
            }
            set
            {
                // The same unguarded pattern is used by every Boolean flag in this class: each
                // assignment, even of the current value, reports a change.
                OnENVIA_LOJA_VAREJOChanging(value);
                ReportPropertyChanging("ENVIA_LOJA_VAREJO");
                _ENVIA_LOJA_VAREJO = StructuralObject.SetValidValue(value, "ENVIA_LOJA_VAREJO");
                ReportPropertyChanged("ENVIA_LOJA_VAREJO");
                OnENVIA_LOJA_VAREJOChanged();
            }
        }
        /// <summary>
        /// Defaults to false on an instance built with new and not through the factory.
        /// </summary>
        private global::System.Boolean _ENVIA_LOJA_VAREJO;
        private void OnENVIA_LOJA_VAREJOChanging(global::System.Boolean value)
        {
        }
        private void OnENVIA_LOJA_VAREJOChanged()
        {
        }
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Boolean ENVIA_LOJA_ATACADO
        {
            get
            {
                return _ENVIA_LOJA_ATACADO;
            }
            set
            {
                // Unguarded like the other flags, so writing true over true still goes through
                // both notifications.
                OnENVIA_LOJA_ATACADOChanging(value);
                ReportPropertyChanging("ENVIA_LOJA_ATACADO");
                _ENVIA_LOJA_ATACADO = StructuralObject.SetValidValue(value, "ENVIA_LOJA_ATACADO");
                ReportPropertyChanged("ENVIA_LOJA_ATACADO");
                OnENVIA_LOJA_ATACADOChanged();
            }
        }
        /// <summary>
        /// Backing value for ENVIA_LOJA_ATACADO, false until set.
        /// </summary>
        private global::System.Boolean _ENVIA_LOJA_ATACADO;
        private void OnENVIA_LOJA_ATACADOChanging(global::System.Boolean value)
        {
        }
        private void OnENVIA_LOJA_ATACADOChanged()
        {
        }
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Boolean ENVIA_REPRESENTANTE
        {
            get
            {
                return _ENVIA_REPRESENTANTE;
            }
            set
            {
                // SetValidValue for Boolean passes the value through unchanged.
                OnENVIA_REPRESENTANTEChanging(value);
                ReportPropertyChanging("ENVIA_REPRESENTANTE");
                _ENVIA_REPRESENTANTE = StructuralObject.SetValidValue(value, "ENVIA_REPRESENTANTE");
                ReportPropertyChanged("ENVIA_REPRESENTANTE");
                OnENVIA_REPRESENTANTEChanged();
            }
        }
        private global::System.Boolean _ENVIA_REPRESENTANTE;
        private void OnENVIA_REPRESENTANTEChanging(global::System.Boolean value)
        {
        }
        private void OnENVIA_REPRESENTANTEChanged()
        {
        }
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Boolean ENVIA_VAREJO_INTERNET
        {
            get
            {
                return _ENVIA_VAREJO_INTERNET;
            }
            set
            {
                // This flag and ENVIA_ATACADO_INTERNET are each stored on their own. The setters
                // do not read or change any other flag.
                OnENVIA_VAREJO_INTERNETChanging(value);
                ReportPropertyChanging("ENVIA_VAREJO_INTERNET");
                _ENVIA_VAREJO_INTERNET = StructuralObject.SetValidValue(value, "ENVIA_VAREJO_INTERNET");
                ReportPropertyChanged("ENVIA_VAREJO_INTERNET");
                OnENVIA_VAREJO_INTERNETChanged();
            }
        }
        private global::System.Boolean _ENVIA_VAREJO_INTERNET;
        private void OnENVIA_VAREJO_INTERNETChanging(global::System.Boolean value)
        {
        }
        private void OnENVIA_VAREJO_INTERNETChanged()
        {
        }
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Boolean ENVIA_ATACADO_INTERNET
        {
            get
            {
                return _ENVIA_ATACADO_INTERNET;
            }
            set
            {
                // Same sequence as the other flags. The hooks around it are empty.
                OnENVIA_ATACADO_INTERNETChanging(value);
                ReportPropertyChanging("ENVIA_ATACADO_INTERNET");
                _ENVIA_ATACADO_INTERNET = StructuralObject.SetValidValue(value, "ENVIA_ATACADO_INTERNET");
                ReportPropertyChanged("ENVIA_ATACADO_INTERNET");
                OnENVIA_ATACADO_INTERNETChanged();
            }
        }
        private global::System.Boolean _ENVIA_ATACADO_INTERNET;
        private void OnENVIA_ATACADO_INTERNETChanging(global::System.Boolean value)
        {
        }
        private void OnENVIA_ATACADO_INTERNETChanged()
        {
        }
        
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
                // INATIVO is stored like any other flag. Nothing in this class filters or blocks
                // other members when it is true.
                OnINATIVOChanging(value);
                ReportPropertyChanging("INATIVO");
                _INATIVO = StructuralObject.SetValidValue(value, "INATIVO");
                ReportPropertyChanged("INATIVO");
                OnINATIVOChanged();
            }
        }
        private global::System.Boolean _INATIVO;
        private void OnINATIVOChanging(global::System.Boolean value)
        {
        }
        private void OnINATIVOChanged()
        {
        }
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> DATA_PARA_TRANSFERENCIA
        {
            // Returns the nullable date as stored. HasValue is false when no date has been
            // assigned.
            get
            {
                return _DATA_PARA_TRANSFERENCIA;
            }
            set
            {
                // Null is a valid value here and clears the date. There is no guard, so repeating
                // the same date still reports a change.
                OnDATA_PARA_TRANSFERENCIAChanging(value);
                ReportPropertyChanging("DATA_PARA_TRANSFERENCIA");
                _DATA_PARA_TRANSFERENCIA = StructuralObject.SetValidValue(value, "DATA_PARA_TRANSFERENCIA");
                ReportPropertyChanged("DATA_PARA_TRANSFERENCIA");
                OnDATA_PARA_TRANSFERENCIAChanged();
            }
        }
        /// <summary>
        /// Not set by the factory, so it starts null.
        /// </summary>
        private Nullable<global::System.DateTime> _DATA_PARA_TRANSFERENCIA;
        private void OnDATA_PARA_TRANSFERENCIAChanging(Nullable<global::System.DateTime> value)
        {
        }
        private void OnDATA_PARA_TRANSFERENCIAChanged()
        {
        }
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Boolean INIBE_DESCONTO_CLIENTE
        {
            get
            {
                return _INIBE_DESCONTO_CLIENTE;
            }
            set
            {
                // Unguarded Boolean, set by the factory from its last flag argument.
                OnINIBE_DESCONTO_CLIENTEChanging(value);
                ReportPropertyChanging("INIBE_DESCONTO_CLIENTE");
                _INIBE_DESCONTO_CLIENTE = StructuralObject.SetValidValue(value, "INIBE_DESCONTO_CLIENTE");
                ReportPropertyChanged("INIBE_DESCONTO_CLIENTE");
                OnINIBE_DESCONTO_CLIENTEChanged();
            }
        }
        private global::System.Boolean _INIBE_DESCONTO_CLIENTE;
        private void OnINIBE_DESCONTO_CLIENTEChanging(global::System.Boolean value)
        {
        }
        private void OnINIBE_DESCONTO_CLIENTEChanged()
        {
        }
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> DATA_INICIO_META
        {
            get
            {
                return _DATA_INICIO_META;
            }
            set
            {
                // DATA_INICIO_META is stored independently. No setter here compares it with
                // DATA_FINAL_META.
                OnDATA_INICIO_METAChanging(value);
                ReportPropertyChanging("DATA_INICIO_META");
                _DATA_INICIO_META = StructuralObject.SetValidValue(value, "DATA_INICIO_META");
                ReportPropertyChanged("DATA_INICIO_META");
                OnDATA_INICIO_METAChanged();
            }
        }
        private Nullable<global::System.DateTime> _DATA_INICIO_META;
        private void OnDATA_INICIO_METAChanging(Nullable<global::System.DateTime> value)
        {
        }
        private void OnDATA_INICIO_METAChanged()
        {
        }
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> DATA_FINAL_META
        {
            get
            {
                return _DATA_FINAL_META;
            }
            set
            {
                // DATA_FINAL_META accepts any DateTime or null, whatever DATA_INICIO_META holds.
                OnDATA_FINAL_METAChanging(value);
                ReportPropertyChanging("DATA_FINAL_META");
                _DATA_FINAL_META = StructuralObject.SetValidValue(value, "DATA_FINAL_META");
                ReportPropertyChanged("DATA_FINAL_META");
                OnDATA_FINAL_METAChanged();
            }
        }
        private Nullable<global::System.DateTime> _DATA_FINAL_META;
        private void OnDATA_FINAL_METAChanging(Nullable<global::System.DateTime> value)
        {
        }
        private void OnDATA_FINAL_METAChanged()
        {
        }
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Byte> TEMPORADA
        {
            get
            {
                return _TEMPORADA;
            }
            set
            {
                // The type limits TEMPORADA to null or 0 through 255, so no range check is needed
                // in the setter.
                OnTEMPORADAChanging(value);
                ReportPropertyChanging("TEMPORADA");
                _TEMPORADA = StructuralObject.SetValidValue(value, "TEMPORADA");
                ReportPropertyChanged("TEMPORADA");
                OnTEMPORADAChanged();
            }
        }
        private Nullable<global::System.Byte> _TEMPORADA;
        private void OnTEMPORADAChanging(Nullable<global::System.Byte> value)
        {
        }
        private void OnTEMPORADAChanged()
        {
        }
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String COD_COLECAO
        {
            // COD_COLECAO is an ordinary nullable column, separate from the key property COLECAO.
            get
            {
                return _COD_COLECAO;
            }
            set
            {
                OnCOD_COLECAOChanging(value);
                ReportPropertyChanging("COD_COLECAO");
                // The true argument lets null through, unlike the false passed for COLECAO and
                // DESC_COLECAO.
                _COD_COLECAO = StructuralObject.SetValidValue(value, true, "COD_COLECAO");
                ReportPropertyChanged("COD_COLECAO");
                OnCOD_COLECAOChanged();
            }
        }
        private global::System.String _COD_COLECAO;
        private void OnCOD_COLECAOChanging(global::System.String value)
        {
        }
        private void OnCOD_COLECAOChanged()
        {
        }
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> ID_ATRIBUTO
        {
            get
            {
                // Nullable Int32 read with no conversion. The class has no navigation property
                // tied to this value.
                return _ID_ATRIBUTO;
            }
            set
            {
                // Any Int32 or null is stored with no range check.
                OnID_ATRIBUTOChanging(value);
                ReportPropertyChanging("ID_ATRIBUTO");
                _ID_ATRIBUTO = StructuralObject.SetValidValue(value, "ID_ATRIBUTO");
                ReportPropertyChanged("ID_ATRIBUTO");
                OnID_ATRIBUTOChanged();
            }
        }
        private Nullable<global::System.Int32> _ID_ATRIBUTO;
        private void OnID_ATRIBUTOChanging(Nullable<global::System.Int32> value)
        {
        }
        private void OnID_ATRIBUTOChanged()
        {
        }
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 ID_BELTARO
        {
            // Reads 0 until it is assigned, for example on an instance built with new instead of
            // the factory.
            get
            {
                return _ID_BELTARO;
            }
            set
            {
                // ID_BELTARO is the second half of the key, next to COLECAO, so two collections
                // may share a COLECAO code as long as ID_BELTARO differs. An object built without
                // the factory keeps 0 here until it is set.
                if (_ID_BELTARO != value)
                {
                    OnID_BELTAROChanging(value);
                    ReportPropertyChanging("ID_BELTARO");
                    // SetValidValue for Int32 returns its argument, so every Int32 is accepted,
                    // including 0 and negative numbers.
                    _ID_BELTARO = StructuralObject.SetValidValue(value, "ID_BELTARO");
                    ReportPropertyChanged("ID_BELTARO");
                    OnID_BELTAROChanged();
                }
            }
        }
        /// <summary>
        /// Second half of the stored key, read by the getter above.
        /// </summary>
        private global::System.Int32 _ID_BELTARO;
        private void OnID_BELTAROChanging(global::System.Int32 value)
        {
        }
        /// <summary>
        /// Empty. Code added here would run once ID_BELTARO holds its new value.
        /// </summary>
        private void OnID_BELTAROChanged()
        {
        }

        #endregion

        #region Navigation Properties
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("StageOmniModel", "FK_XFK12577_PRODUTOS", "PRODUTOS")]
        public EntityCollection<PRODUTOS> PRODUTOS
        {
            // The getter builds no list of its own. It asks the RelationshipManager for the
            // collection on the StageOmniModel.FK_XFK12577_PRODUTOS relationship at the PRODUTOS
            // end, and the manager keeps and returns that collection for this entity.
            get
            {
                // The relationship name and role string must match the model exactly. A typo fails
                // only when the property is read.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<PRODUTOS>("StageOmniModel.FK_XFK12577_PRODUTOS", "PRODUTOS");
            }
            set
            {
                // A null assignment is ignored and the existing collection stays. Only a non-null
                // collection is handed to InitializeRelatedCollection, which binds it under the
                // same relationship name and role that the getter uses.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<PRODUTOS>("StageOmniModel.FK_XFK12577_PRODUTOS", "PRODUTOS", value);
                }
            }
        }
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("StageOmniModel", "FK_XFK13946_PRODUTOS_MODELO", "PRODUTOS_MODELO")]
        public EntityCollection<PRODUTOS_MODELO> PRODUTOS_MODELO
        {
            // Second child collection of COLECOES, reached through FK_XFK13946_PRODUTOS_MODELO at
            // the PRODUTOS_MODELO end.
            get
            {
                // Both the getter and the setter must use the same relationship and role strings,
                // or the getter would not return the collection the setter supplied.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<PRODUTOS_MODELO>("StageOmniModel.FK_XFK13946_PRODUTOS_MODELO", "PRODUTOS_MODELO");
            }
            set
            {
                // As with PRODUTOS, null is dropped silently instead of clearing the relationship.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<PRODUTOS_MODELO>("StageOmniModel.FK_XFK13946_PRODUTOS_MODELO", "PRODUTOS_MODELO", value);
                }
            }
        }

        #endregion

    }
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="StageOmniModel", Name="CORES_BASICAS")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class CORES_BASICAS : EntityObject
    {
        #region Factories
        
        /// <summary>
        /// Create a new CORES_BASICAS object.
        /// </summary>
        /// <param name="cOR">Initial value of the COR property.</param>
        /// <param name="dESC_COR">Initial value of the DESC_COR property.</param>
        /// <param name="uSO_PRODUTOS">Initial value of the USO_PRODUTOS property.</param>
        /// <param name="uSO_MATERIAIS">Initial value of the USO_MATERIAIS property.</param>
        /// <param name="gRUPO_CORES">Initial value of the GRUPO_CORES property.</param>
        /// <param name="cOR_SORTIDA">Initial value of the COR_SORTIDA property.</param>
        /// <param name="iD_BELTARO">Initial value of the ID_BELTARO property.</param>
        public static CORES_BASICAS CreateCORES_BASICAS(global::System.String cOR, global::System.String dESC_COR, global::System.Boolean uSO_PRODUTOS, global::System.Boolean uSO_MATERIAIS, global::System.String gRUPO_CORES, global::System.Boolean cOR_SORTIDA, global::System.Int32 iD_BELTARO)
        {
            // Detached CORES_BASICAS instance. COR_RGB, DATA_PARA_TRANSFERENCIA and ID_ATRIBUTO
            // are not set by this factory.
            CORES_BASICAS cORES_BASICAS = new CORES_BASICAS();
            // COR is a key and non-nullable, so a null colour code throws here.
            cORES_BASICAS.COR = cOR;
            cORES_BASICAS.DESC_COR = dESC_COR;
            cORES_BASICAS.USO_PRODUTOS = uSO_PRODUTOS;
            cORES_BASICAS.USO_MATERIAIS = uSO_MATERIAIS;
            // GRUPO_CORES is a required string, so null fails in its setter even though it is not
            // a key.
            cORES_BASICAS.GRUPO_CORES = gRUPO_CORES;
            cORES_BASICAS.COR_SORTIDA = cOR_SORTIDA;
            // The key becomes complete only after this line, once both COR and ID_BELTARO hold
            // their values.
            cORES_BASICAS.ID_BELTARO = iD_BELTARO;
            // The object is still detached and is returned with its navigation collection
            // untouched.
            return cORES_BASICAS;
        }
        #endregion
        #region Primitive Properties
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String COR
        {
            get
            {
                // Plain read of the colour key.
                return _COR;
            }
            set
            {
                // COR and ID_BELTARO together form the key. The equality check keeps a repeated
                // assignment of the same colour code from reaching the tracker, which rejects key
                // changes on attached entities.
                if (_COR != value)
                {
                    OnCORChanging(value);
                    ReportPropertyChanging("COR");
                    // A null COR is rejected with a ConstraintException after
                    // ReportPropertyChanging has already run.
                    _COR = StructuralObject.SetValidValue(value, false, "COR");
                    ReportPropertyChanged("COR");
                    OnCORChanged();
                }
            }
        }
        /// <summary>
        /// Key string, written only through the guarded setter.
        /// </summary>
        private global::System.String _COR;
        /// <summary>
        /// Empty hook. Code here sees the proposed value while _COR still holds the old one.
        /// </summary>
        private void OnCORChanging(global::System.String value)
        {
        }
        private void OnCORChanged()
        {
        }
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String DESC_COR
        {
            get
            {
                return _DESC_COR;
            }
            set
            {
                // DESC_COR has no guard, so writing an equal string still counts as a change.
                OnDESC_CORChanging(value);
                ReportPropertyChanging("DESC_COR");
                // Required string: null throws and an empty string is kept.
                _DESC_COR = StructuralObject.SetValidValue(value, false, "DESC_COR");
                ReportPropertyChanged("DESC_COR");
                OnDESC_CORChanged();
            }
        }
        private global::System.String _DESC_COR;
        private void OnDESC_CORChanging(global::System.String value)
        {
        }
        private void OnDESC_CORChanged()
        {
        }
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Boolean USO_PRODUTOS
        {
            get
            {
                return _USO_PRODUTOS;
            }
            set
            {
                // USO_PRODUTOS and USO_MATERIAIS are independent Booleans. Either, both or neither
                // may be true.
                OnUSO_PRODUTOSChanging(value);
                ReportPropertyChanging("USO_PRODUTOS");
                _USO_PRODUTOS = StructuralObject.SetValidValue(value, "USO_PRODUTOS");
                ReportPropertyChanged("USO_PRODUTOS");
                OnUSO_PRODUTOSChanged();
            }
        }
        private global::System.Boolean _USO_PRODUTOS;
        private void OnUSO_PRODUTOSChanging(global::System.Boolean value)
        {
        }
        private void OnUSO_PRODUTOSChanged()
        {
        }
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Boolean USO_MATERIAIS
        {
            get
            {
                return _USO_MATERIAIS;
            }
            set
            {
                // Unguarded write, so reassigning the current value still reports a change.
                OnUSO_MATERIAISChanging(value);
                ReportPropertyChanging("USO_MATERIAIS");
                _USO_MATERIAIS = StructuralObject.SetValidValue(value, "USO_MATERIAIS");
                ReportPropertyChanged("USO_MATERIAIS");
                OnUSO_MATERIAISChanged();
            }
        }
        private global::System.Boolean _USO_MATERIAIS;
        private void OnUSO_MATERIAISChanging(global::System.Boolean value)
        {
        }
        private void OnUSO_MATERIAISChanged()
        {
        }
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String GRUPO_CORES
        {
            get
            {
                return _GRUPO_CORES;
            }
            set
            {
                // GRUPO_CORES is an unconstrained string with no lookup against any other table.
                OnGRUPO_CORESChanging(value);
                ReportPropertyChanging("GRUPO_CORES");
                // false means a null group throws, the same way as DESC_COR.
                _GRUPO_CORES = StructuralObject.SetValidValue(value, false, "GRUPO_CORES");
                ReportPropertyChanged("GRUPO_CORES");
                OnGRUPO_CORESChanged();
            }
        }
        private global::System.String _GRUPO_CORES;
        private void OnGRUPO_CORESChanging(global::System.String value)
        {
        }
        private void OnGRUPO_CORESChanged()
        {
        }
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Boolean COR_SORTIDA
        {
            get
            {
                return _COR_SORTIDA;
            }
            set
            {
                // COR_SORTIDA is stored like the other flags, with no link to COR or GRUPO_CORES.
                OnCOR_SORTIDAChanging(value);
                ReportPropertyChanging("COR_SORTIDA");
                _COR_SORTIDA = StructuralObject.SetValidValue(value, "COR_SORTIDA");
                ReportPropertyChanged("COR_SORTIDA");
                OnCOR_SORTIDAChanged();
            }
        }
        private global::System.Boolean _COR_SORTIDA;
        private void OnCOR_SORTIDAChanging(global::System.Boolean value)
        {
        }
        private void OnCOR_SORTIDAChanged()
        {
        }
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> COR_RGB
        {
            get
            {
                return _COR_RGB;
            }
            set
            {
                // COR_RGB takes any Int32 or null. The setter does not split the number or check
                // its range.
                OnCOR_RGBChanging(value);
                ReportPropertyChanging("COR_RGB");
                // SetValidValue for nullable Int32 returns the value unchanged, null included.
                _COR_RGB = StructuralObject.SetValidValue(value, "COR_RGB");
                ReportPropertyChanged("COR_RGB");
                OnCOR_RGBChanged();
            }
        }
        private Nullable<global::System.Int32> _COR_RGB;
        private void OnCOR_RGBChanging(Nullable<global::System.Int32> value)
        {
        }
        private void OnCOR_RGBChanged()
        {
        }
        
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
                // Null clears the transfer date. The same date written again still reports a
                // change.
                OnDATA_PARA_TRANSFERENCIAChanging(value);
                ReportPropertyChanging("DATA_PARA_TRANSFERENCIA");
                _DATA_PARA_TRANSFERENCIA = StructuralObject.SetValidValue(value, "DATA_PARA_TRANSFERENCIA");
                ReportPropertyChanged("DATA_PARA_TRANSFERENCIA");
                OnDATA_PARA_TRANSFERENCIAChanged();
            }
        }
        private Nullable<global::System.DateTime> _DATA_PARA_TRANSFERENCIA;
        private void OnDATA_PARA_TRANSFERENCIAChanging(Nullable<global::System.DateTime> value)
        {
        }
        private void OnDATA_PARA_TRANSFERENCIAChanged()
        {
        }
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> ID_ATRIBUTO
        {
            get
            {
                return _ID_ATRIBUTO;
            }
            set
            {
                // ID_ATRIBUTO here has no navigation property and no check against any other
                // entity.
                OnID_ATRIBUTOChanging(value);
                ReportPropertyChanging("ID_ATRIBUTO");
                _ID_ATRIBUTO = StructuralObject.SetValidValue(value, "ID_ATRIBUTO");
                ReportPropertyChanged("ID_ATRIBUTO");
                OnID_ATRIBUTOChanged();
            }
        }
        private Nullable<global::System.Int32> _ID_ATRIBUTO;
        private void OnID_ATRIBUTOChanging(Nullable<global::System.Int32> value)
        {
        }
        private void OnID_ATRIBUTOChanged()
        {
        }
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 ID_BELTARO
        {
            get
            {
                // Returns 0 until the factory or a caller sets the key.
                return _ID_BELTARO;
            }
            set
            {
                // ID_BELTARO is half of the key here too. The guard lets the same value be
                // reassigned on an attached entity without a key-change error.
                if (_ID_BELTARO != value)
                {
                    OnID_BELTAROChanging(value);
                    ReportPropertyChanging("ID_BELTARO");
                    // Every Int32 is accepted. This guarded setter and the EMPRESA one below use
                    // the same sequence as ID_BELTARO in COLECOES.
                    _ID_BELTARO = StructuralObject.SetValidValue(value, "ID_BELTARO");
                    ReportPropertyChanged("ID_BELTARO");
                    OnID_BELTAROChanged();
                }
            }
        }
        /// <summary>
        /// Second half of the CORES_BASICAS key.
        /// </summary>
        private global::System.Int32 _ID_BELTARO;
        private void OnID_BELTAROChanging(global::System.Int32 value)
        {
        }
        private void OnID_BELTAROChanged()
        {
        }

        #endregion

        #region Navigation Properties
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("StageOmniModel", "FK_XFK12901_PRODUTO_CORES", "PRODUTO_CORES")]
        public EntityCollection<PRODUTO_CORES> PRODUTO_CORES
        {
            // Child collection on FK_XFK12901_PRODUTO_CORES at the PRODUTO_CORES end, provided and
            // held by the RelationshipManager.
            get
            {
                // A wrong relationship or role string would surface only at run time, when this
                // getter is called.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<PRODUTO_CORES>("StageOmniModel.FK_XFK12901_PRODUTO_CORES", "PRODUTO_CORES");
            }
            set
            {
                // Only a non-null collection is bound. Null leaves the current one in place.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<PRODUTO_CORES>("StageOmniModel.FK_XFK12901_PRODUTO_CORES", "PRODUTO_CORES", value);
                }
            }
        }

        #endregion

    }
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="StageOmniModel", Name="EMPRESA")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class EMPRESA : EntityObject
    {
        #region Factories
        
        /// <summary>
        /// Create a new EMPRESA object.
        /// </summary>
        /// <param name="eMPRESA1">Initial value of the EMPRESA1 property.</param>
        /// <param name="dESC_EMPRESA">Initial value of the DESC_EMPRESA property.</param>
        /// <param name="iD_BELTARO">Initial value of the ID_BELTARO property.</param>
        public static EMPRESA CreateEMPRESA(global::System.Int32 eMPRESA1, global::System.String dESC_EMPRESA, global::System.Int32 iD_BELTARO)
        {
            // Detached EMPRESA. COD_FILIAL, ID_GPECON and EMPRESA_SUPERIOR are left null.
            EMPRESA eMPRESA = new EMPRESA();
            // EMPRESA1 is an Int32 key, so no null is possible and any number, 0 included, is
            // accepted.
            eMPRESA.EMPRESA1 = eMPRESA1;
            // DESC_EMPRESA is required, so a null description throws here.
            eMPRESA.DESC_EMPRESA = dESC_EMPRESA;
            eMPRESA.ID_BELTARO = iD_BELTARO;
            // The instance has both key parts set but is not attached to any context.
            return eMPRESA;
        }
        #endregion
        #region Primitive Properties
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 EMPRESA1
        {
            get
            {
                // Reads 0 on an instance whose key was never assigned.
                return _EMPRESA1;
            }
            set
            {
                // EMPRESA1 and ID_BELTARO are the key. Because EMPRESA1 is an Int32, the
                // comparison is by value, and a never-set key reads as 0.
                if (_EMPRESA1 != value)
                {
                    OnEMPRESA1Changing(value);
                    ReportPropertyChanging("EMPRESA1");
                    // SetValidValue for Int32 passes the number through, so EMPRESA1 has no range
                    // limit.
                    _EMPRESA1 = StructuralObject.SetValidValue(value, "EMPRESA1");
                    ReportPropertyChanged("EMPRESA1");
                    OnEMPRESA1Changed();
                }
            }
        }
        /// <summary>
        /// First half of the EMPRESA key.
        /// </summary>
        private global::System.Int32 _EMPRESA1;
        private void OnEMPRESA1Changing(global::System.Int32 value)
        {
        }
        private void OnEMPRESA1Changed()
        {
        }
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String COD_FILIAL
        {
            get
            {
                return _COD_FILIAL;
            }
            set
            {
                // COD_FILIAL has no guard. Writing the same code still runs the full notification
                // sequence.
                OnCOD_FILIALChanging(value);
                ReportPropertyChanging("COD_FILIAL");
                // true lets COD_FILIAL be null, unlike DESC_EMPRESA.
                _COD_FILIAL = StructuralObject.SetValidValue(value, true, "COD_FILIAL");
                ReportPropertyChanged("COD_FILIAL");
                OnCOD_FILIALChanged();
            }
        }
        private global::System.String _COD_FILIAL;
        private void OnCOD_FILIALChanging(global::System.String value)
        {
        }
        private void OnCOD_FILIALChanged()
        {
        }
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String DESC_EMPRESA
        {
            get
            {
                return _DESC_EMPRESA;
            }
            set
            {
                // Unguarded, so an unchanged description still reaches the tracker as a change.
                OnDESC_EMPRESAChanging(value);
                ReportPropertyChanging("DESC_EMPRESA");
                // A null description throws a ConstraintException. An empty string is stored.
                _DESC_EMPRESA = StructuralObject.SetValidValue(value, false, "DESC_EMPRESA");
                ReportPropertyChanged("DESC_EMPRESA");
                OnDESC_EMPRESAChanged();
            }
        }
        private global::System.String _DESC_EMPRESA;
        private void OnDESC_EMPRESAChanging(global::System.String value)
        {
        }
        private void OnDESC_EMPRESAChanged()
        {
        }
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> ID_GPECON
        {
            get
            {
                return _ID_GPECON;
            }
            set
            {
                // ID_GPECON is a nullable number with no check against any other entity.
                OnID_GPECONChanging(value);
                ReportPropertyChanging("ID_GPECON");
                _ID_GPECON = StructuralObject.SetValidValue(value, "ID_GPECON");
                ReportPropertyChanged("ID_GPECON");
                OnID_GPECONChanged();
            }
        }
        private Nullable<global::System.Int32> _ID_GPECON;
        private void OnID_GPECONChanging(Nullable<global::System.Int32> value)
        {
        }
        private void OnID_GPECONChanged()
        {
        }
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> EMPRESA_SUPERIOR
        {
            get
            {
                return _EMPRESA_SUPERIOR;
            }
            set
            {
                // EMPRESA_SUPERIOR is a plain nullable Int32. No navigation property links it to
                // another EMPRESA, so a value that matches no company is still accepted.
                OnEMPRESA_SUPERIORChanging(value);
                ReportPropertyChanging("EMPRESA_SUPERIOR");
                _EMPRESA_SUPERIOR = StructuralObject.SetValidValue(value, "EMPRESA_SUPERIOR");
                ReportPropertyChanged("EMPRESA_SUPERIOR");
                OnEMPRESA_SUPERIORChanged();
            }
        }
        private Nullable<global::System.Int32> _EMPRESA_SUPERIOR;
        private void OnEMPRESA_SUPERIORChanging(Nullable<global::System.Int32> value)
        {
        }
        private void OnEMPRESA_SUPERIORChanged()
        {
        }
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 ID_BELTARO
        {
            get
            {
                // Returns 0 until the factory or a caller sets it.
                return _ID_BELTARO;
            }
            set
            {
                // ID_BELTARO is part of the EMPRESA key. The guard keeps a reassignment of the
                // current value from touching the tracker.
                if (_ID_BELTARO != value)
                {
                    OnID_BELTAROChanging(value);
                    ReportPropertyChanging("ID_BELTARO");
                    // Any Int32 is accepted. The guard above is the only condition on the write.
                    _ID_BELTARO = StructuralObject.SetValidValue(value, "ID_BELTARO");
                    ReportPropertyChanged("ID_BELTARO");
                    OnID_BELTAROChanged();
                }
            }
        }
        /// <summary>
        /// Second half of the EMPRESA key, next to EMPRESA1.
        /// </summary>
        private global::System.Int32 _ID_BELTARO;
        private void OnID_BELTAROChanging(global::System.Int32 value)
        {
        }
        /// <summary>
        /// Empty hook that runs after the new key value is stored.
        /// </summary>
        private void OnID_BELTAROChanged()
        {
        }

        #endregion

    }
}
