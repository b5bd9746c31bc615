/*
 * Holds one row of MID_HISTORICO_CONSULTA as an Entity Framework object context entity. The row
 * has an integer key, an integer ID_NOTA, four required strings, a timestamp, and a single-valued
 * link to MID_NOTA through the XFK_MID_NOTA relationship. Every scalar setter follows the same
 * sequence: it runs a partial Changing hook, notifies the change tracker, validates the value,
 * notifies again, then runs a partial Changed hook. The navigation members do not store the
 * related note themselves. They go through the RelationshipManager, so the context tracks the
 * link.
 */
using System.Data.Objects.DataClasses;

namespace Beltaro.MID6601.EDM
{
    #region Entity Types
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="BeltaroMID6601EDM", Name="MID_HISTORICO_CONSULTA")]
    [global::System.Serializable()]
    public partial class MID_HISTORICO_CONSULTA : global::System.Data.Objects.DataClasses.EntityObject
    {
        #region Factory Method
        
        /// <summary>
        /// Create a new MID_HISTORICO_CONSULTA object.
        /// </summary>
        /// <param name="iD_HISTORICO_CONSULTA">Initial value of the ID_HISTORICO_CONSULTA property.</param>
        /// <param name="iD_NOTA">Initial value of the ID_NOTA property.</param>
        /// <param name="mAC_ADDRESS">Initial value of the MAC_ADDRESS property.</param>
        /// <param name="hOST_NAME">Initial value of the HOST_NAME property.</param>
        /// <param name="iP_ORIGEM">Initial value of the IP_ORIGEM property.</param>
        /// <param name="iP_DESTINO">Initial value of the IP_DESTINO property.</param>
        /// <param name="dATA_HORA_CONSULTA">Initial value of the DATA_HORA_CONSULTA property.</param>
        public static MID_HISTORICO_CONSULTA CreateMID_HISTORICO_CONSULTA(global::System.Int32 iD_HISTORICO_CONSULTA, global::System.Int32 iD_NOTA, global::System.String mAC_ADDRESS, global::System.String hOST_NAME, global::System.String iP_ORIGEM, global::System.String iP_DESTINO, global::System.DateTime dATA_HORA_CONSULTA)
        {
            // The factory uses the parameterless constructor and then assigns each property
            // through its public setter, so validation and change notification run for every
            // argument. For example, passing null for hOST_NAME throws inside the HOST_NAME setter
            // before the object is returned.
            MID_HISTORICO_CONSULTA mID_HISTORICO_CONSULTA = new MID_HISTORICO_CONSULTA();
            // The key is assigned first, so the key setter's equality check compares against the
            // default 0. Passing 0 as the key skips that setter body entirely.
            mID_HISTORICO_CONSULTA.ID_HISTORICO_CONSULTA = iD_HISTORICO_CONSULTA;
            mID_HISTORICO_CONSULTA.ID_NOTA = iD_NOTA;
            mID_HISTORICO_CONSULTA.MAC_ADDRESS = mAC_ADDRESS;
            mID_HISTORICO_CONSULTA.HOST_NAME = hOST_NAME;
            mID_HISTORICO_CONSULTA.IP_ORIGEM = iP_ORIGEM;
            mID_HISTORICO_CONSULTA.IP_DESTINO = iP_DESTINO;
            // DATA_HORA_CONSULTA is a non-nullable DateTime, so it cannot be null; a missing value
            // arrives as DateTime.MinValue rather than failing.
            mID_HISTORICO_CONSULTA.DATA_HORA_CONSULTA = dATA_HORA_CONSULTA;
            // The new entity is detached; it is tracked only after the caller adds or attaches it
            // to a context.
            return mID_HISTORICO_CONSULTA;
        }
        #endregion
        #region Primitive Properties
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int32 ID_HISTORICO_CONSULTA
        {
            get
            {
                return _ID_HISTORICO_CONSULTA;
            }
            set
            {
                // Only the key setter checks for an unchanged value. Assigning the same key to a
                // tracked entity therefore reports no change, while a real key change on a tracked
                // entity is rejected by the change tracker.
                if (_ID_HISTORICO_CONSULTA != value)
                {
                    // The Changing hook runs before anything is reported, so an implementation
                    // that throws here leaves the field and the tracker untouched.
                    OnID_HISTORICO_CONSULTAChanging(value);
                    // The tracker must hear ReportPropertyChanging before the field is written and
                    // ReportPropertyChanged after. Reversing the order or skipping either call
                    // leaves the tracked original value or modified state wrong.
                    ReportPropertyChanging("ID_HISTORICO_CONSULTA");
                    // For a value type, SetValidValue returns the value unchanged; for this key,
                    // that includes 0 and negative numbers.
                    _ID_HISTORICO_CONSULTA = StructuralObject.SetValidValue(value, "ID_HISTORICO_CONSULTA");
                    ReportPropertyChanged("ID_HISTORICO_CONSULTA");
                    // The Changed hook runs last, after the tracker already holds the new value.
                    OnID_HISTORICO_CONSULTAChanged();
                }
            }
        }
        /// <summary>
        /// The backing field is written only through the setter; writing it directly would bypass
        /// tracking and the hooks.
        /// </summary>
        private global::System.Int32 _ID_HISTORICO_CONSULTA;
        /// <summary>
        /// The Changing and Changed hooks are optional; if no other part of the partial class
        /// implements them, the calls do nothing.
        /// </summary>
        partial void OnID_HISTORICO_CONSULTAChanging(global::System.Int32 value);
        partial void OnID_HISTORICO_CONSULTAChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int32 ID_NOTA
        {
            get
            {
                return _ID_NOTA;
            }
            set
            {
                // Unlike the key, this setter always reports a change, even when the same value is
                // assigned again, which can mark an attached entity as modified.
                OnID_NOTAChanging(value);
                ReportPropertyChanging("ID_NOTA");
                // ID_NOTA is a plain scalar here; nothing in this setter updates MID_NOTA or
                // MID_NOTAReference to match.
                _ID_NOTA = StructuralObject.SetValidValue(value, "ID_NOTA");
                ReportPropertyChanged("ID_NOTA");
                OnID_NOTAChanged();
            }
        }
        private global::System.Int32 _ID_NOTA;
        partial void OnID_NOTAChanging(global::System.Int32 value);
        partial void OnID_NOTAChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String MAC_ADDRESS
        {
            get
            {
                return _MAC_ADDRESS;
            }
            set
            {
                OnMAC_ADDRESSChanging(value);
                ReportPropertyChanging("MAC_ADDRESS");
                // The false argument declares the string non-nullable, so null throws a
                // ConstraintException naming MAC_ADDRESS. An empty string passes, and no length or
                // format check is made.
                _MAC_ADDRESS = StructuralObject.SetValidValue(value, false, "MAC_ADDRESS");
                ReportPropertyChanged("MAC_ADDRESS");
                OnMAC_ADDRESSChanged();
            }
        }
        private global::System.String _MAC_ADDRESS;
        partial void OnMAC_ADDRESSChanging(global::System.String value);
        partial void OnMAC_ADDRESSChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String HOST_NAME
        {
            get
            {
                return _HOST_NAME;
            }
            set
            {
                OnHOST_NAMEChanging(value);
                ReportPropertyChanging("HOST_NAME");
                // HOST_NAME follows the same rule: null is refused, while any non-null text,
                // including empty, is accepted.
                _HOST_NAME = StructuralObject.SetValidValue(value, false, "HOST_NAME");
                ReportPropertyChanged("HOST_NAME");
                OnHOST_NAMEChanged();
            }
        }
        private global::System.String _HOST_NAME;
        partial void OnHOST_NAMEChanging(global::System.String value);
        partial void OnHOST_NAMEChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String IP_ORIGEM
        {
            get
            {
                return _IP_ORIGEM;
            }
            set
            {
                OnIP_ORIGEMChanging(value);
                ReportPropertyChanging("IP_ORIGEM");
                // IP_ORIGEM is stored as free text; no address parsing happens here, only the null
                // check.
                _IP_ORIGEM = StructuralObject.SetValidValue(value, false, "IP_ORIGEM");
                ReportPropertyChanged("IP_ORIGEM");
                OnIP_ORIGEMChanged();
            }
        }
        private global::System.String _IP_ORIGEM;
        partial void OnIP_ORIGEMChanging(global::System.String value);
        partial void OnIP_ORIGEMChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String IP_DESTINO
        {
            get
            {
                return _IP_DESTINO;
            }
            set
            {
                OnIP_DESTINOChanging(value);
                ReportPropertyChanging("IP_DESTINO");
                // IP_DESTINO, like IP_ORIGEM, is validated for null only.
                _IP_DESTINO = StructuralObject.SetValidValue(value, false, "IP_DESTINO");
                ReportPropertyChanged("IP_DESTINO");
                OnIP_DESTINOChanged();
            }
        }
        private global::System.String _IP_DESTINO;
        partial void OnIP_DESTINOChanging(global::System.String value);
        partial void OnIP_DESTINOChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.DateTime DATA_HORA_CONSULTA
        {
            get
            {
                return _DATA_HORA_CONSULTA;
            }
            set
            {
                OnDATA_HORA_CONSULTAChanging(value);
                ReportPropertyChanging("DATA_HORA_CONSULTA");
                // The DateTime overload only returns the value, so any Kind (Local, Utc,
                // Unspecified) is stored as given.
                _DATA_HORA_CONSULTA = StructuralObject.SetValidValue(value, "DATA_HORA_CONSULTA");
                ReportPropertyChanged("DATA_HORA_CONSULTA");
                OnDATA_HORA_CONSULTAChanged();
            }
        }
        /// <summary>
        /// The timestamp defaults to DateTime.MinValue until set, which is why the factory requires
        /// it.
        /// </summary>
        private global::System.DateTime _DATA_HORA_CONSULTA;
        partial void OnDATA_HORA_CONSULTAChanging(global::System.DateTime value);
        partial void OnDATA_HORA_CONSULTAChanged();
        #endregion
    
    
        #region Navigation Properties
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("BeltaroMID6601EDM", "XFK_MID_NOTA", "MID_NOTA")]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::Beltaro.MID6601.EDM.MID_NOTA MID_NOTA
        {
            get
            {
                // The getter looks up the reference by relationship name and target role on each
                // call, then returns its Value. The result is null when the note has not been
                // loaded or no note is linked.
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<global::Beltaro.MID6601.EDM.MID_NOTA>("BeltaroMID6601EDM.XFK_MID_NOTA", "MID_NOTA").Value;
            }
            // Setting the related note goes through the same EntityReference, so the relationship
            // manager records the link; assigning null removes it.
            set
            {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<global::Beltaro.MID6601.EDM.MID_NOTA>("BeltaroMID6601EDM.XFK_MID_NOTA", "MID_NOTA").Value = value;
            }
        }
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public global::System.Data.Objects.DataClasses.EntityReference<global::Beltaro.MID6601.EDM.MID_NOTA> MID_NOTAReference
        {
            get
            {
                // The reference object exposes Load, IsLoaded and EntityKey, so callers can fetch
                // the note explicitly or link it by key without loading it.
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<global::Beltaro.MID6601.EDM.MID_NOTA>("BeltaroMID6601EDM.XFK_MID_NOTA", "MID_NOTA");
            }
            set
            {
                // A null value is ignored, so this setter cannot clear the reference. A non-null
                // value is handed to InitializeRelatedReference, which attaches a reference object
                // supplied from outside, such as one produced during deserialization.
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<global::Beltaro.MID6601.EDM.MID_NOTA>("BeltaroMID6601EDM.XFK_MID_NOTA", "MID_NOTA", value);
                }
            }
        }
        #endregion
    }

    #endregion
    
}
