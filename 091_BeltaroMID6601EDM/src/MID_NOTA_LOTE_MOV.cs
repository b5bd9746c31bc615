#pragma warning disable 1591

namespace Beltaro.MID6601.EDM
{
    #region Entities
    
    /// <summary>
    /// Entity for one shipment row of an invoice batch, mapped to the MID_NOTA_LOTE_MOV entity type
    /// of the BeltaroMID6601EDM model. IsReference=true on the data contract lets
    /// DataContractSerializer write object references instead of copies. That matters because the
    /// navigation properties below form cycles, such as this row to its batch and back through the
    /// batch's rows; without it, serializing a loaded graph would recurse.
    /// </summary>
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="BeltaroMID6601EDM", Name="MID_NOTA_LOTE_MOV")]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Serializable()]
    public class MID_NOTA_LOTE_MOV : global::System.Data.Objects.DataClasses.EntityObject
    {
        /// <summary>
        /// Builds a row with every non-nullable scalar filled, so the row can be saved without a
        /// missing-required-value failure. Nullable columns (the status texts, XML_RETORNO,
        /// DATA_RETORNO) stay null and must be set afterwards if needed. For example,
        /// CreateMID_NOTA_LOTE_MOV(10, 1, someDate, 5, 7, 0, 3) gives QTDE_ENVIO 10,
        /// LX_STATUS_LOTE_MOV 1, ID_NOTA_LOTE_FK 5, ID_PRODUTO_FK 7, key 0 and ID_GPECON_FK 3. The
        /// related batch, product and group objects are not loaded or attached here; only the id
        /// values are stored.
        /// </summary>
        public static MID_NOTA_LOTE_MOV CreateMID_NOTA_LOTE_MOV(int qTDE_ENVIO, byte lX_STATUS_LOTE_MOV, global::System.DateTime dATA_ENVIO, int iD_NOTA_LOTE_FK, int iD_PRODUTO_FK, int iD_NOTA_LOTE_MOV, int iD_GPECON_FK)
        {
            // The object is not attached to any context yet, so the setters below only raise
            // property-change notifications and no state manager records them.
            MID_NOTA_LOTE_MOV mID_NOTA_LOTE_MOV = new MID_NOTA_LOTE_MOV();
            mID_NOTA_LOTE_MOV.QTDE_ENVIO = qTDE_ENVIO;
            mID_NOTA_LOTE_MOV.LX_STATUS_LOTE_MOV = lX_STATUS_LOTE_MOV;
            mID_NOTA_LOTE_MOV.DATA_ENVIO = dATA_ENVIO;
            mID_NOTA_LOTE_MOV.ID_NOTA_LOTE_FK = iD_NOTA_LOTE_FK;
            mID_NOTA_LOTE_MOV.ID_PRODUTO_FK = iD_PRODUTO_FK;
            // The key goes through the guarded setter, so a new object whose key is already 0 gets
            // no change notification when 0 is passed.
            mID_NOTA_LOTE_MOV.ID_NOTA_LOTE_MOV = iD_NOTA_LOTE_MOV;
            mID_NOTA_LOTE_MOV.ID_GPECON_FK = iD_GPECON_FK;
            return mID_NOTA_LOTE_MOV;
        }

        #region Primitive Properties
    
        /// <summary>
        /// Nullable text column. The pattern here applies to every scalar below: the changing
        /// event, then validation, then the changed event, which lets an attached context compare
        /// the old and new values.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string DESCR_STATUS
        {
            get
            {
                return _DESCR_STATUS;
            }
            set
            {
                // The changing event must come before the field is written, because the tracker
                // captures the original value at this point; writing first would make the original
                // and current values look the same.
                this.ReportPropertyChanging("DESCR_STATUS");
                // Passing true permits null. If false were passed, SetValidValue would throw a
                // ConstraintException on null.
                _DESCR_STATUS = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "DESCR_STATUS");
                this.ReportPropertyChanged("DESCR_STATUS");
            }
        }
        private string _DESCR_STATUS;
    
        /// <summary>
        /// Nullable text column for returned XML. It is stored as plain text and never parsed or
        /// checked here.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string XML_RETORNO
        {
            get
            {
                return _XML_RETORNO;
            }
            set
            {
                this.ReportPropertyChanging("XML_RETORNO");
                _XML_RETORNO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "XML_RETORNO");
                this.ReportPropertyChanged("XML_RETORNO");
            }
        }
        private string _XML_RETORNO;
    
        /// <summary>
        /// Nullable text column, set the same way as DESCR_STATUS.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string DESCR_STATUS_NOTA
        {
            get
            {
                return _DESCR_STATUS_NOTA;
            }
            set
            {
                this.ReportPropertyChanging("DESCR_STATUS_NOTA");
                _DESCR_STATUS_NOTA = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "DESCR_STATUS_NOTA");
                this.ReportPropertyChanged("DESCR_STATUS_NOTA");
            }
        }
        private string _DESCR_STATUS_NOTA;
    
        /// <summary>
        /// Required int column. The int overload of SetValidValue has no null case to reject, so
        /// the value is stored as given, and negative numbers are not refused.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int QTDE_ENVIO
        {
            get
            {
                return _QTDE_ENVIO;
            }
            set
            {
                this.ReportPropertyChanging("QTDE_ENVIO");
                _QTDE_ENVIO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "QTDE_ENVIO");
                this.ReportPropertyChanged("QTDE_ENVIO");
            }
        }
        private int _QTDE_ENVIO;
    
        /// <summary>
        /// Required one-byte status, limited to 0 through 255 by its type. The factory takes it as
        /// a byte argument, so out-of-range ints must be converted by the caller.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public byte LX_STATUS_LOTE_MOV
        {
            get
            {
                return _LX_STATUS_LOTE_MOV;
            }
            set
            {
                this.ReportPropertyChanging("LX_STATUS_LOTE_MOV");
                _LX_STATUS_LOTE_MOV = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "LX_STATUS_LOTE_MOV");
                this.ReportPropertyChanged("LX_STATUS_LOTE_MOV");
            }
        }
        private byte _LX_STATUS_LOTE_MOV;
    
        /// <summary>
        /// Nullable text column; null is accepted for the same reason as DESCR_STATUS.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string COD_STATUS
        {
            get
            {
                return _COD_STATUS;
            }
            set
            {
                this.ReportPropertyChanging("COD_STATUS");
                _COD_STATUS = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "COD_STATUS");
                this.ReportPropertyChanged("COD_STATUS");
            }
        }
        private string _COD_STATUS;
    
        /// <summary>
        /// Nullable text column, handled like COD_STATUS.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string COD_STATUS_NOTA
        {
            get
            {
                return _COD_STATUS_NOTA;
            }
            set
            {
                this.ReportPropertyChanging("COD_STATUS_NOTA");
                _COD_STATUS_NOTA = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "COD_STATUS_NOTA");
                this.ReportPropertyChanged("COD_STATUS_NOTA");
            }
        }
        private string _COD_STATUS_NOTA;
    
        /// <summary>
        /// Nullable date column; null means no return date has been recorded, and it is the only
        /// date left unset by the factory.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.DateTime> DATA_RETORNO
        {
            get
            {
                return _DATA_RETORNO;
            }
            set
            {
                this.ReportPropertyChanging("DATA_RETORNO");
                _DATA_RETORNO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "DATA_RETORNO");
                this.ReportPropertyChanged("DATA_RETORNO");
            }
        }
        private global::System.Nullable<global::System.DateTime> _DATA_RETORNO;
    
        /// <summary>
        /// Required date column. As a non-nullable DateTime it defaults to DateTime.MinValue if
        /// neither the factory nor the caller sets it.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.DateTime DATA_ENVIO
        {
            get
            {
                return _DATA_ENVIO;
            }
            set
            {
                this.ReportPropertyChanging("DATA_ENVIO");
                _DATA_ENVIO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "DATA_ENVIO");
                this.ReportPropertyChanged("DATA_ENVIO");
            }
        }
        private global::System.DateTime _DATA_ENVIO;
    
        /// <summary>
        /// Required id of the batch this row belongs to; it describes the same link that MNOTA_LOTE
        /// exposes as an object.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int ID_NOTA_LOTE_FK
        {
            get
            {
                return _ID_NOTA_LOTE_FK;
            }
            set
            {
                this.ReportPropertyChanging("ID_NOTA_LOTE_FK");
                _ID_NOTA_LOTE_FK = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "ID_NOTA_LOTE_FK");
                this.ReportPropertyChanged("ID_NOTA_LOTE_FK");
            }
        }
        private int _ID_NOTA_LOTE_FK;
    
        /// <summary>
        /// Required product id; MPRODUTO below reaches the product through the relationship rather
        /// than through this value.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int ID_PRODUTO_FK
        {
            get
            {
                return _ID_PRODUTO_FK;
            }
            set
            {
                this.ReportPropertyChanging("ID_PRODUTO_FK");
                _ID_PRODUTO_FK = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "ID_PRODUTO_FK");
                this.ReportPropertyChanged("ID_PRODUTO_FK");
            }
        }
        private int _ID_PRODUTO_FK;
    
        /// <summary>
        /// Entity key of the row (EntityKeyProperty=true). Unlike the other setters, this one
        /// raises change events only when the value differs.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int ID_NOTA_LOTE_MOV
        {
            get
            {
                return _ID_NOTA_LOTE_MOV;
            }
            set
            {
                // Assigning the same key must do nothing, because the object state manager rejects
                // a key change on an entity it already tracks. For example, with a current key of
                // 42, assigning 42 skips the events, while assigning 43 raises them and fails if
                // the row is attached.
                if (_ID_NOTA_LOTE_MOV != value)
                {
                    this.ReportPropertyChanging("ID_NOTA_LOTE_MOV");
                    _ID_NOTA_LOTE_MOV = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "ID_NOTA_LOTE_MOV");
                    this.ReportPropertyChanged("ID_NOTA_LOTE_MOV");
                }
            }
        }
        private int _ID_NOTA_LOTE_MOV;
    
        /// <summary>
        /// Required economic-group id, paired with the TBC_GRUPO_ECONOMICO navigation property.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int ID_GPECON_FK
        {
            get
            {
                return _ID_GPECON_FK;
            }
            set
            {
                this.ReportPropertyChanging("ID_GPECON_FK");
                _ID_GPECON_FK = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "ID_GPECON_FK");
                this.ReportPropertyChanged("ID_GPECON_FK");
            }
        }
        private int _ID_GPECON_FK;

        #endregion

        #region Navigation Properties
    
        /// <summary>
        /// The collection of e-mail rows for this row. XmlIgnore and SoapIgnore keep XmlSerializer
        /// and SOAP serialization away from the cyclic graph, while DataMember keeps it for
        /// DataContractSerializer, which can handle the cycles through IsReference.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("BeltaroMID6601EDM", "XFK_MID_NOTA_LOTE_MOV_EMAIL_1", "MID_NOTA_LOTE_MOV_EMAIL")]
        public global::System.Data.Objects.DataClasses.EntityCollection<MID_NOTA_LOTE_MOV_EMAIL> MNOTA_LOTE_MOV_EMAIL_LISTA
        {
            get
            {
                // The RelationshipManager creates or returns one collection per relationship and
                // role, so repeated gets give the same collection instead of a fresh copy.
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<MID_NOTA_LOTE_MOV_EMAIL>("BeltaroMID6601EDM.XFK_MID_NOTA_LOTE_MOV_EMAIL_1", "MID_NOTA_LOTE_MOV_EMAIL");
            }
            set
            {
                // A null assignment is ignored. A non-null collection is attached through
                // InitializeRelatedCollection, which lets deserialization hand back a collection
                // it built; its relationship name and role must match the getter exactly.
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<MID_NOTA_LOTE_MOV_EMAIL>("BeltaroMID6601EDM.XFK_MID_NOTA_LOTE_MOV_EMAIL_1", "MID_NOTA_LOTE_MOV_EMAIL", value);
                }
            }
        }
    
        /// <summary>
        /// Collection of MID_NOTA_LOTE_DELETE rows, wired the same way as the e-mail collection but
        /// under XFK_MID_NOTA_LOTE_DELETE_2.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("BeltaroMID6601EDM", "XFK_MID_NOTA_LOTE_DELETE_2", "MID_NOTA_LOTE_DELETE")]
        public global::System.Data.Objects.DataClasses.EntityCollection<MID_NOTA_LOTE_DELETE> MNOTA_LOTE_DELETE_LISTA
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<MID_NOTA_LOTE_DELETE>("BeltaroMID6601EDM.XFK_MID_NOTA_LOTE_DELETE_2", "MID_NOTA_LOTE_DELETE");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<MID_NOTA_LOTE_DELETE>("BeltaroMID6601EDM.XFK_MID_NOTA_LOTE_DELETE_2", "MID_NOTA_LOTE_DELETE", value);
                }
            }
        }
    
        /// <summary>
        /// The batch this row belongs to, read and written through the reference's Value. It
        /// returns null when the batch is not loaded or attached, even though ID_NOTA_LOTE_FK has a
        /// value.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("BeltaroMID6601EDM", "XFK_MID_NOTA_LOTE_MOV_1", "MID_NOTA_LOTE")]
        public MID_NOTA_LOTE MNOTA_LOTE
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<MID_NOTA_LOTE>("BeltaroMID6601EDM.XFK_MID_NOTA_LOTE_MOV_1", "MID_NOTA_LOTE").Value;
            }
            // Assigning null here removes the relationship, unlike the collection setters, which
            // ignore null.
            set
            {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<MID_NOTA_LOTE>("BeltaroMID6601EDM.XFK_MID_NOTA_LOTE_MOV_1", "MID_NOTA_LOTE").Value = value;
            }
        }
        /// <summary>
        /// The reference object itself, used for Load() or EntityKey when Value is not enough.
        /// Browsable(false) hides it from property grids and designers.
        /// </summary>
        [global::System.ComponentModel.BrowsableAttribute(false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Objects.DataClasses.EntityReference<MID_NOTA_LOTE> MNOTA_LOTEReference
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<MID_NOTA_LOTE>("BeltaroMID6601EDM.XFK_MID_NOTA_LOTE_MOV_1", "MID_NOTA_LOTE");
            }
            set
            {
                // Only a non-null reference is attached, which lets a deserialized EntityReference
                // be reconnected to this entity.
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<MID_NOTA_LOTE>("BeltaroMID6601EDM.XFK_MID_NOTA_LOTE_MOV_1", "MID_NOTA_LOTE", value);
                }
            }
        }
    
        /// <summary>
        /// The economic group, reached through XFK_MID_NOTA_LOTE_MOV_3. Value is null unless that
        /// group was loaded or attached.
        /// </summary>
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("BeltaroMID6601EDM", "XFK_MID_NOTA_LOTE_MOV_3", "TBC_GRUPO_ECONOMICO")]
        public TBC_GRUPO_ECONOMICO TBC_GRUPO_ECONOMICO
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<TBC_GRUPO_ECONOMICO>("BeltaroMID6601EDM.XFK_MID_NOTA_LOTE_MOV_3", "TBC_GRUPO_ECONOMICO").Value;
            }
            set
            {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<TBC_GRUPO_ECONOMICO>("BeltaroMID6601EDM.XFK_MID_NOTA_LOTE_MOV_3", "TBC_GRUPO_ECONOMICO").Value = value;
            }
        }
        /// <summary>
        /// The reference object for the economic group, handled the same way as
        /// MNOTA_LOTEReference.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public global::System.Data.Objects.DataClasses.EntityReference<TBC_GRUPO_ECONOMICO> TBC_GRUPO_ECONOMICOReference
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<TBC_GRUPO_ECONOMICO>("BeltaroMID6601EDM.XFK_MID_NOTA_LOTE_MOV_3", "TBC_GRUPO_ECONOMICO");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<TBC_GRUPO_ECONOMICO>("BeltaroMID6601EDM.XFK_MID_NOTA_LOTE_MOV_3", "TBC_GRUPO_ECONOMICO", value);
                }
            }
        }
    
        /// <summary>
        /// The product, reached through XFK_MID_NOTA_LOTE_MOV_2. Setting it changes the
        /// relationship entry that the context tracks.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("BeltaroMID6601EDM", "XFK_MID_NOTA_LOTE_MOV_2", "MID_PRODUTO")]
        public MID_PRODUTO MPRODUTO
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<MID_PRODUTO>("BeltaroMID6601EDM.XFK_MID_NOTA_LOTE_MOV_2", "MID_PRODUTO").Value;
            }
            set
            {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<MID_PRODUTO>("BeltaroMID6601EDM.XFK_MID_NOTA_LOTE_MOV_2", "MID_PRODUTO").Value = value;
            }
        }
        /// <summary>
        /// The product reference object; use it to call Load() when MPRODUTO is null on a tracked
        /// row.
        /// </summary>
        [global::System.ComponentModel.BrowsableAttribute(false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Objects.DataClasses.EntityReference<MID_PRODUTO> MPRODUTOReference
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<MID_PRODUTO>("BeltaroMID6601EDM.XFK_MID_NOTA_LOTE_MOV_2", "MID_PRODUTO");
            }
            set
            {
                // A null reference is ignored here as well, so the existing product link stays in
                // place.
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<MID_PRODUTO>("BeltaroMID6601EDM.XFK_MID_NOTA_LOTE_MOV_2", "MID_PRODUTO", value);
                }
            }
        }

        #endregion

    }

    #endregion

    
}
