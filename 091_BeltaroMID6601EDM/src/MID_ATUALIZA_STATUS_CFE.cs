/*
 * Maps the MID_ATUALIZA_STATUS_CFE entity of the BeltaroMID6601EDM model to an Entity Framework
 * EntityObject whose values an ObjectContext tracks and saves. Each scalar setter sends a write
 * through a partial Changing hook, ReportPropertyChanging, StructuralObject.SetValidValue,
 * ReportPropertyChanged and a partial Changed hook. The key ID_ATUALIZA_STATUS_CFE does so only
 * when the value changes. The single navigation property reaches its MID_CADASTRO row through the
 * RelationshipManager by association name, and the static factory sets the five non-nullable
 * properties in one call.
 */
using System;
using System.ComponentModel;
using System.Data.Objects.DataClasses;
using System.Runtime.Serialization;
using System.Xml.Serialization;
namespace Beltaro.MID6601.EDM
{
    #region Entities
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="BeltaroMID6601EDM", Name="MID_ATUALIZA_STATUS_CFE")]
    [DataContractAttribute(IsReference=true)]
    [Serializable()]
    public partial class MID_ATUALIZA_STATUS_CFE : EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new MID_ATUALIZA_STATUS_CFE object.
        /// </summary>
        /// <param name="iD_ATUALIZA_STATUS_CFE">Initial value of the ID_ATUALIZA_STATUS_CFE property.</param>
        /// <param name="iD_CADASTRO_EMISSOR">Initial value of the ID_CADASTRO_EMISSOR property.</param>
        /// <param name="nR_ULTIMO_CFE">Initial value of the NR_ULTIMO_CFE property.</param>
        /// <param name="sERIE_SAT">Initial value of the SERIE_SAT property.</param>
        /// <param name="lX_STATUS_PROCESSO">Initial value of the LX_STATUS_PROCESSO property.</param>
        public static MID_ATUALIZA_STATUS_CFE CreateMID_ATUALIZA_STATUS_CFE(global::System.Int32 iD_ATUALIZA_STATUS_CFE, global::System.Int32 iD_CADASTRO_EMISSOR, global::System.Int64 nR_ULTIMO_CFE, global::System.String sERIE_SAT, global::System.Byte lX_STATUS_PROCESSO)
        {
            // Assigns through the setters, so every value passes validation and notification.
            // DATA_CADASTRO, DATA_INICIO, DATA_FIM and OBS stay null, and no MID_CADASTRO link is
            // made.
            MID_ATUALIZA_STATUS_CFE mID_ATUALIZA_STATUS_CFE = new MID_ATUALIZA_STATUS_CFE();
            // The key setter returns early for an unchanged value: passing 0, the Int32 default,
            // raises no notifications, while 15 runs the full sequence.
            mID_ATUALIZA_STATUS_CFE.ID_ATUALIZA_STATUS_CFE = iD_ATUALIZA_STATUS_CFE;
            mID_ATUALIZA_STATUS_CFE.ID_CADASTRO_EMISSOR = iD_CADASTRO_EMISSOR;
            mID_ATUALIZA_STATUS_CFE.NR_ULTIMO_CFE = nR_ULTIMO_CFE;
            // A null sERIE_SAT throws a ConstraintException from SetValidValue after the first
            // three properties are already set, and nothing is returned.
            mID_ATUALIZA_STATUS_CFE.SERIE_SAT = sERIE_SAT;
            mID_ATUALIZA_STATUS_CFE.LX_STATUS_PROCESSO = lX_STATUS_PROCESSO;
            return mID_ATUALIZA_STATUS_CFE;
        }

        #endregion

        #region Primitive Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 ID_ATUALIZA_STATUS_CFE
        {
            get
            {
                return _ID_ATUALIZA_STATUS_CFE;
            }
            set
            {
                // Key guard: an identical value is dropped before any hook runs, so a same-value
                // assignment on a tracked entity never reaches the change tracker's refusal of key
                // edits outside the Added state.
                if (_ID_ATUALIZA_STATUS_CFE != value)
                {
                    OnID_ATUALIZA_STATUS_CFEChanging(value);
                    // Reported before the field changes, so the old key is still in place when the
                    // state entry records the original value.
                    ReportPropertyChanging("ID_ATUALIZA_STATUS_CFE");
                    _ID_ATUALIZA_STATUS_CFE = StructuralObject.SetValidValue(value, "ID_ATUALIZA_STATUS_CFE");
                    ReportPropertyChanged("ID_ATUALIZA_STATUS_CFE");
                    OnID_ATUALIZA_STATUS_CFEChanged();
                }
            }
        }
        /// <summary>
        /// Default 0; the guard compares against it, so a new object assigned 0 never reports its
        /// key.
        /// </summary>
        private global::System.Int32 _ID_ATUALIZA_STATUS_CFE;
        partial void OnID_ATUALIZA_STATUS_CFEChanging(global::System.Int32 value);
        partial void OnID_ATUALIZA_STATUS_CFEChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 ID_CADASTRO_EMISSOR
        {
            get
            {
                return _ID_CADASTRO_EMISSOR;
            }
            set
            {
                // No equality check here, so reassigning the current ID_CADASTRO_EMISSOR still
                // raises both notifications and both hooks.
                OnID_CADASTRO_EMISSORChanging(value);
                ReportPropertyChanging("ID_CADASTRO_EMISSOR");
                _ID_CADASTRO_EMISSOR = StructuralObject.SetValidValue(value, "ID_CADASTRO_EMISSOR");
                ReportPropertyChanged("ID_CADASTRO_EMISSOR");
                OnID_CADASTRO_EMISSORChanged();
            }
        }
        private global::System.Int32 _ID_CADASTRO_EMISSOR;
        partial void OnID_CADASTRO_EMISSORChanging(global::System.Int32 value);
        partial void OnID_CADASTRO_EMISSORChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int64 NR_ULTIMO_CFE
        {
            get
            {
                return _NR_ULTIMO_CFE;
            }
            set
            {
                OnNR_ULTIMO_CFEChanging(value);
                ReportPropertyChanging("NR_ULTIMO_CFE");
                // SetValidValue only checks nullability, which a non-nullable Int64 always
                // satisfies, so any Int64, negatives included, is stored as given.
                _NR_ULTIMO_CFE = StructuralObject.SetValidValue(value, "NR_ULTIMO_CFE");
                ReportPropertyChanged("NR_ULTIMO_CFE");
                OnNR_ULTIMO_CFEChanged();
            }
        }
        private global::System.Int64 _NR_ULTIMO_CFE;
        partial void OnNR_ULTIMO_CFEChanging(global::System.Int64 value);
        partial void OnNR_ULTIMO_CFEChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String SERIE_SAT
        {
            get
            {
                return _SERIE_SAT;
            }
            set
            {
                OnSERIE_SATChanging(value);
                ReportPropertyChanging("SERIE_SAT");
                // isNullable false: null is rejected with a ConstraintException after
                // ReportPropertyChanging has run, leaving the previous SERIE_SAT value in the
                // field.
                _SERIE_SAT = StructuralObject.SetValidValue(value, false, "SERIE_SAT");
                ReportPropertyChanged("SERIE_SAT");
                OnSERIE_SATChanged();
            }
        }
        private global::System.String _SERIE_SAT;
        partial void OnSERIE_SATChanging(global::System.String value);
        partial void OnSERIE_SATChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Byte LX_STATUS_PROCESSO
        {
            get
            {
                return _LX_STATUS_PROCESSO;
            }
            set
            {
                OnLX_STATUS_PROCESSOChanging(value);
                ReportPropertyChanging("LX_STATUS_PROCESSO");
                // The Byte type bounds LX_STATUS_PROCESSO to 0 through 255; no narrower range is
                // checked here.
                _LX_STATUS_PROCESSO = StructuralObject.SetValidValue(value, "LX_STATUS_PROCESSO");
                ReportPropertyChanged("LX_STATUS_PROCESSO");
                OnLX_STATUS_PROCESSOChanged();
            }
        }
        private global::System.Byte _LX_STATUS_PROCESSO;
        partial void OnLX_STATUS_PROCESSOChanging(global::System.Byte value);
        partial void OnLX_STATUS_PROCESSOChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> DATA_CADASTRO
        {
            get
            {
                return _DATA_CADASTRO;
            }
            set
            {
                OnDATA_CADASTROChanging(value);
                ReportPropertyChanging("DATA_CADASTRO");
                // Null is a valid value for each of the three Nullable DateTime properties; a
                // non-null DateTime is stored as passed.
                _DATA_CADASTRO = StructuralObject.SetValidValue(value, "DATA_CADASTRO");
                ReportPropertyChanged("DATA_CADASTRO");
                OnDATA_CADASTROChanged();
            }
        }
        /// <summary>
        /// Null by default; the factory leaves all three date fields, and OBS, unset.
        /// </summary>
        private Nullable<global::System.DateTime> _DATA_CADASTRO;
        partial void OnDATA_CADASTROChanging(Nullable<global::System.DateTime> value);
        partial void OnDATA_CADASTROChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> DATA_INICIO
        {
            get
            {
                return _DATA_INICIO;
            }
            set
            {
                OnDATA_INICIOChanging(value);
                ReportPropertyChanging("DATA_INICIO");
                _DATA_INICIO = StructuralObject.SetValidValue(value, "DATA_INICIO");
                ReportPropertyChanged("DATA_INICIO");
                OnDATA_INICIOChanged();
            }
        }
        private Nullable<global::System.DateTime> _DATA_INICIO;
        partial void OnDATA_INICIOChanging(Nullable<global::System.DateTime> value);
        partial void OnDATA_INICIOChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> DATA_FIM
        {
            get
            {
                return _DATA_FIM;
            }
            set
            {
                OnDATA_FIMChanging(value);
                ReportPropertyChanging("DATA_FIM");
                _DATA_FIM = StructuralObject.SetValidValue(value, "DATA_FIM");
                ReportPropertyChanged("DATA_FIM");
                OnDATA_FIMChanged();
            }
        }
        private Nullable<global::System.DateTime> _DATA_FIM;
        partial void OnDATA_FIMChanging(Nullable<global::System.DateTime> value);
        partial void OnDATA_FIMChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String OBS
        {
            get
            {
                return _OBS;
            }
            set
            {
                OnOBSChanging(value);
                ReportPropertyChanging("OBS");
                // isNullable true, so OBS, unlike SERIE_SAT, may be null or set back to null.
                _OBS = StructuralObject.SetValidValue(value, true, "OBS");
                ReportPropertyChanged("OBS");
                OnOBSChanged();
            }
        }
        private global::System.String _OBS;
        partial void OnOBSChanging(global::System.String value);
        partial void OnOBSChanged();

        #endregion

    
        #region Navigation Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("BeltaroMID6601EDM", "XFK_MID_ATUALIZA_STATUS_CFE_1", "MID_CADASTRO")]
        public MID_CADASTRO MID_CADASTRO
        {
            get
            {
                // Reads Value from the EntityReference for association
                // XFK_MID_ATUALIZA_STATUS_CFE_1; null means no MID_CADASTRO is related or it has
                // not been loaded. XmlIgnore and SoapIgnore keep it out of XML and SOAP output,
                // while DataMember keeps it in DataContract serialization.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<MID_CADASTRO>("BeltaroMID6601EDM.XFK_MID_ATUALIZA_STATUS_CFE_1", "MID_CADASTRO").Value;
            }
            // Writing goes straight to Value, so null here removes the MID_CADASTRO link rather
            // than being skipped.
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<MID_CADASTRO>("BeltaroMID6601EDM.XFK_MID_ATUALIZA_STATUS_CFE_1", "MID_CADASTRO").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<MID_CADASTRO> MID_CADASTROReference
        {
            get
            {
                // Gives access to the EntityReference itself, for Load, IsLoaded or EntityKey,
                // without going through the related object.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<MID_CADASTRO>("BeltaroMID6601EDM.XFK_MID_ATUALIZA_STATUS_CFE_1", "MID_CADASTRO");
            }
            set
            {
                // Null is ignored; a non-null reference, such as one produced by DataContract
                // deserialization, is attached with InitializeRelatedReference.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<MID_CADASTRO>("BeltaroMID6601EDM.XFK_MID_ATUALIZA_STATUS_CFE_1", "MID_CADASTRO", value);
                }
            }
        }

        #endregion

    }

    #endregion

    
}
