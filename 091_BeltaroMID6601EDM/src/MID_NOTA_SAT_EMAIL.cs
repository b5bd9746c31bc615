/*
 * Defines an Entity Framework entity object that holds one row of the MID_NOTA_SAT_EMAIL entity
 * set, with scalar columns and a single reference to a MID_NOTA_SAT entity through the
 * XFK_MID_NOTA_SAT_EMAIL_1 relationship. Every scalar setter follows the same sequence: it calls a
 * partial Changing hook, tells the change tracker the property is about to change, validates and
 * stores the value, tells the tracker it changed, then calls a partial Changed hook. The static
 * factory fills only the columns declared non-nullable and leaves the nullable ones at null. The
 * two navigation members both read and write the same EntityReference held by the entity's
 * RelationshipManager.
 */
namespace Beltaro.MID6601.EDM
{
    #region Entities
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="BeltaroMID6601EDM", Name="MID_NOTA_SAT_EMAIL")]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Serializable()]
    public partial class MID_NOTA_SAT_EMAIL : global::System.Data.Objects.DataClasses.EntityObject
    {
        #region Primitive Properties
        /// <summary>
        /// Entity key of the row; EntityKeyProperty=true makes this the value the object context
        /// uses to identify the entity, and IsNullable=false matches the non-nullable int type.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int ID_NOTA_SAT_EMAIL
        {
            get
            {
                return _ID_NOTA_SAT_EMAIL;
            }
            set
            {
                // Only the key setter skips work when the value is unchanged, so assigning the
                // current value raises no change notifications; for example the factory passing 0
                // to a new object leaves the field at 0 without calling the hooks or the tracker.
                if (_ID_NOTA_SAT_EMAIL != value)
                {
                    OnID_NOTA_SAT_EMAILChanging(value);
                    // ReportPropertyChanging must come before the field is written and
                    // ReportPropertyChanged after it, so the change tracker can record the
                    // property as modified; writing the field directly would bypass tracking and
                    // the change would not be saved.
                    ReportPropertyChanging("ID_NOTA_SAT_EMAIL");
                    // SetValidValue for a value type returns the value unchanged; it is called so
                    // every property stores its value through the same validation entry point.
                    _ID_NOTA_SAT_EMAIL = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "ID_NOTA_SAT_EMAIL");
                    ReportPropertyChanged("ID_NOTA_SAT_EMAIL");
                    OnID_NOTA_SAT_EMAILChanged();
                }
            }
        }
        /// <summary>
        /// Backing field read by the getter; code in this class should go through the property
        /// setter rather than this field, or the tracker will not see the change.
        /// </summary>
        private int _ID_NOTA_SAT_EMAIL;
        /// <summary>
        /// Partial hooks: unless another part of this partial class implements them, calls to them
        /// do nothing, so custom validation or reactions belong in such an implementation.
        /// </summary>
        partial void OnID_NOTA_SAT_EMAILChanging(int value);
        partial void OnID_NOTA_SAT_EMAILChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public long ID_NOTA
        {
            get
            {
                return _ID_NOTA;
            }
            set
            {
                // Unlike the key, this setter reports a change even when the new value equals the
                // old one, so the tracker may mark the property modified after a same-value
                // assignment.
                OnID_NOTAChanging(value);
                ReportPropertyChanging("ID_NOTA");
                _ID_NOTA = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "ID_NOTA");
                ReportPropertyChanged("ID_NOTA");
                OnID_NOTAChanged();
            }
        }
        private long _ID_NOTA;
        partial void OnID_NOTAChanging(long value);
        partial void OnID_NOTAChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.DateTime> DATA_ENVIO
        {
            get
            {
                return _DATA_ENVIO;
            }
            set
            {
                // Nullable date; null is accepted here, matching IsNullable=true.
                OnDATA_ENVIOChanging(value);
                ReportPropertyChanging("DATA_ENVIO");
                _DATA_ENVIO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "DATA_ENVIO");
                ReportPropertyChanged("DATA_ENVIO");
                OnDATA_ENVIOChanged();
            }
        }
        private global::System.Nullable<global::System.DateTime> _DATA_ENVIO;
        partial void OnDATA_ENVIOChanging(global::System.Nullable<global::System.DateTime> value);
        partial void OnDATA_ENVIOChanged();

        /// <summary>
        /// No Metadata Documentation available.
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
                // Nullable date handled like DATA_ENVIO; its setter also reports every assignment,
                // including repeated or null values.
                OnDATA_RETORNOChanging(value);
                ReportPropertyChanging("DATA_RETORNO");
                _DATA_RETORNO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "DATA_RETORNO");
                ReportPropertyChanged("DATA_RETORNO");
                OnDATA_RETORNOChanged();
            }
        }
        private global::System.Nullable<global::System.DateTime> _DATA_RETORNO;
        partial void OnDATA_RETORNOChanging(global::System.Nullable<global::System.DateTime> value);
        partial void OnDATA_RETORNOChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string OBS
        {
            get
            {
                return _OBS;
            }
            set
            {
                OnOBSChanging(value);
                ReportPropertyChanging("OBS");
                // The true argument tells SetValidValue that null is allowed, so OBS may be
                // cleared to null without an exception.
                _OBS = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "OBS");
                ReportPropertyChanged("OBS");
                OnOBSChanged();
            }
        }
        private string _OBS;
        partial void OnOBSChanging(string value);
        partial void OnOBSChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public byte LX_STATUS_EMAIL
        {
            get
            {
                return _LX_STATUS_EMAIL;
            }
            set
            {
                OnLX_STATUS_EMAILChanging(value);
                ReportPropertyChanging("LX_STATUS_EMAIL");
                // Stored as a byte, so only values 0 to 255 fit; the column is non-nullable, so it
                // always holds a value, and a new object holds 0 until set.
                _LX_STATUS_EMAIL = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "LX_STATUS_EMAIL");
                ReportPropertyChanged("LX_STATUS_EMAIL");
                OnLX_STATUS_EMAILChanged();
            }
        }
        private byte _LX_STATUS_EMAIL;
        partial void OnLX_STATUS_EMAILChanging(byte value);
        partial void OnLX_STATUS_EMAILChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string EMAIL_ENVIO
        {
            get
            {
                return _EMAIL_ENVIO;
            }
            set
            {
                OnEMAIL_ENVIOChanging(value);
                ReportPropertyChanging("EMAIL_ENVIO");
                // The false argument makes SetValidValue reject null with an exception, so
                // EMAIL_ENVIO cannot be set to null, including through the factory; an empty
                // string is still accepted by this check.
                _EMAIL_ENVIO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false, "EMAIL_ENVIO");
                ReportPropertyChanged("EMAIL_ENVIO");
                OnEMAIL_ENVIOChanged();
            }
        }
        private string _EMAIL_ENVIO;
        partial void OnEMAIL_ENVIOChanging(string value);
        partial void OnEMAIL_ENVIOChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<byte> NR_REENVIOS
        {
            get
            {
                return _NR_REENVIOS;
            }
            set
            {
                OnNR_REENVIOSChanging(value);
                ReportPropertyChanging("NR_REENVIOS");
                // Nullable byte: null and 0 are distinct values here, so a row can hold no count
                // at all as well as a count of zero.
                _NR_REENVIOS = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "NR_REENVIOS");
                ReportPropertyChanged("NR_REENVIOS");
                OnNR_REENVIOSChanged();
            }
        }
        private global::System.Nullable<byte> _NR_REENVIOS;
        partial void OnNR_REENVIOSChanging(global::System.Nullable<byte> value);
        partial void OnNR_REENVIOSChanged();

        #endregion

        #region Factory Method
    
        /// <summary>
        /// Create a new MID_NOTA_SAT_EMAIL object.
        /// </summary>
        /// <param name="iD_NOTA_SAT_EMAIL">Initial value of the ID_NOTA_SAT_EMAIL property.</param>
        /// <param name="iD_NOTA">Initial value of the ID_NOTA property.</param>
        /// <param name="lX_STATUS_EMAIL">Initial value of the LX_STATUS_EMAIL property.</param>
        /// <param name="eMAIL_ENVIO">Initial value of the EMAIL_ENVIO property.</param>
        public static MID_NOTA_SAT_EMAIL CreateMID_NOTA_SAT_EMAIL(int iD_NOTA_SAT_EMAIL, long iD_NOTA, byte lX_STATUS_EMAIL, string eMAIL_ENVIO)
        {
            // Builds a detached object; it is not attached to any context until the caller adds
            // it, so the setters below only record changes locally.
            MID_NOTA_SAT_EMAIL mID_NOTA_SAT_EMAIL = new MID_NOTA_SAT_EMAIL();
            // Each assignment runs the full setter, so hooks and validation apply; properties not
            // listed here (DATA_ENVIO, DATA_RETORNO, OBS, NR_REENVIOS) stay null.
            mID_NOTA_SAT_EMAIL.ID_NOTA_SAT_EMAIL = iD_NOTA_SAT_EMAIL;
            mID_NOTA_SAT_EMAIL.ID_NOTA = iD_NOTA;
            mID_NOTA_SAT_EMAIL.LX_STATUS_EMAIL = lX_STATUS_EMAIL;
            // A null eMAIL_ENVIO makes this setter throw, so the factory never returns an object
            // whose required e-mail column is null.
            mID_NOTA_SAT_EMAIL.EMAIL_ENVIO = eMAIL_ENVIO;
            return mID_NOTA_SAT_EMAIL;
        }

        #endregion

        #region Navigation Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("BeltaroMID6601EDM", "XFK_MID_NOTA_SAT_EMAIL_1", "MID_NOTA_SAT")]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        public Beltaro.MID6601.EDM.MID_NOTA_SAT MID_NOTA_SAT
        {
            get
            {
                // Reads through the RelationshipManager each time rather than a field, so the
                // result reflects whatever the reference currently holds, including changes made
                // through MID_NOTA_SATReference.
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Beltaro.MID6601.EDM.MID_NOTA_SAT>("BeltaroMID6601EDM.XFK_MID_NOTA_SAT_EMAIL_1", "MID_NOTA_SAT").Value;
            }
            // Assigning sets the reference's Value, which creates or replaces the relationship to
            // the given MID_NOTA_SAT; assigning null removes the relationship.
            set
            {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Beltaro.MID6601.EDM.MID_NOTA_SAT>("BeltaroMID6601EDM.XFK_MID_NOTA_SAT_EMAIL_1", "MID_NOTA_SAT").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.ComponentModel.Browsable(false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Objects.DataClasses.EntityReference<Beltaro.MID6601.EDM.MID_NOTA_SAT> MID_NOTA_SATReference
        {
            get
            {
                // Returns the EntityReference object itself, which callers use to load the related
                // entity or inspect its key, as opposed to the MID_NOTA_SAT property that exposes
                // only the related entity.
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Beltaro.MID6601.EDM.MID_NOTA_SAT>("BeltaroMID6601EDM.XFK_MID_NOTA_SAT_EMAIL_1", "MID_NOTA_SAT");
            }
            set
            {
                // A null value is ignored, so the setter can never clear the reference; a non-null
                // value is passed to InitializeRelatedReference, which lets a reference supplied
                // from outside, such as during serialization, become this entity's reference for
                // the relationship.
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<Beltaro.MID6601.EDM.MID_NOTA_SAT>("BeltaroMID6601EDM.XFK_MID_NOTA_SAT_EMAIL_1", "MID_NOTA_SAT", value);
                }
            }
        }

        #endregion

    }

    #endregion

    
}
