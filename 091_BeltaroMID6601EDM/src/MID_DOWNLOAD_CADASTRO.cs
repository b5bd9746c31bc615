/*
 * Defines an Entity Framework (ObjectContext-era) entity whose instances map to
 * MID_DOWNLOAD_CADASTRO rows, with ID_DOWNLOAD_CADASTRO as the single key column.
 * CreateMID_DOWNLOAD_CADASTRO fills the four non-nullable columns. The remaining columns are
 * nullable and start as null. Every scalar setter follows the same sequence: a partial Changing
 * hook, ReportPropertyChanging, SetValidValue, ReportPropertyChanged, then a partial Changed hook,
 * so the tracking context and any hook code see each change. The MID_DOWNLOAD navigation members
 * read and write the single related MID_DOWNLOAD through the RelationshipManager, using the
 * XFK_MID_ID_DOWNLOAD_1 association.
 */
using System;

namespace Beltaro.MID6601.EDM
{
    #region Entities
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="BeltaroMID6601EDM", Name="MID_DOWNLOAD_CADASTRO")]
    [global::System.Serializable()]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    public partial class MID_DOWNLOAD_CADASTRO : global::System.Data.Objects.DataClasses.EntityObject
    {
        #region Factory Method
        
        /// <summary>
        /// Create a new MID_DOWNLOAD_CADASTRO object.
        /// </summary>
        /// <param name="iD_DOWNLOAD_CADASTRO">Initial value of the ID_DOWNLOAD_CADASTRO property.</param>
        /// <param name="iD_DOWNLOAD">Initial value of the ID_DOWNLOAD property.</param>
        /// <param name="iD_CADASTRO_EMISSOR">Initial value of the ID_CADASTRO_EMISSOR property.</param>
        /// <param name="lX_STATUS_DOWNLOAD">Initial value of the LX_STATUS_DOWNLOAD property.</param>
        public static MID_DOWNLOAD_CADASTRO CreateMID_DOWNLOAD_CADASTRO(global::System.Int32 iD_DOWNLOAD_CADASTRO, global::System.Int32 iD_DOWNLOAD, global::System.Int32 iD_CADASTRO_EMISSOR, global::System.Byte lX_STATUS_DOWNLOAD)
        {
            // Starts from the parameterless constructor, so each nullable column
            // (DATA_FINALIZACAO, ULTIMO_ID_NOTA, EMISSAO_INICIAL and the rest) stays null until
            // assigned. No related MID_DOWNLOAD is set here.
            MID_DOWNLOAD_CADASTRO mID_DOWNLOAD_CADASTRO = new MID_DOWNLOAD_CADASTRO();
            // Assigns through the property rather than the field, so the change hooks run. Because
            // the key setter compares first, passing 0 skips the setter body entirely: the field
            // already holds 0, so no notification fires.
            mID_DOWNLOAD_CADASTRO.ID_DOWNLOAD_CADASTRO = iD_DOWNLOAD_CADASTRO;
            mID_DOWNLOAD_CADASTRO.ID_DOWNLOAD = iD_DOWNLOAD;
            mID_DOWNLOAD_CADASTRO.ID_CADASTRO_EMISSOR = iD_CADASTRO_EMISSOR;
            // A Byte column, so only values 0 through 255 fit. The meaning of each status value is
            // not defined in this class.
            mID_DOWNLOAD_CADASTRO.LX_STATUS_DOWNLOAD = lX_STATUS_DOWNLOAD;
            return mID_DOWNLOAD_CADASTRO;
        }
        #endregion
        #region Primitive Properties
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int32 ID_DOWNLOAD_CADASTRO
        {
            // Returns the stored key. It holds 0 until the factory or a materializing query
            // assigns it.
            get
            {
                return _ID_DOWNLOAD_CADASTRO;
            }
            set
            {
                // The key setter is the only setter with an equality guard. Reassigning the same
                // key value is a no-op. A different value goes through ReportPropertyChanging,
                // which Entity Framework rejects with an exception once the entity is attached to
                // a context, because key properties of tracked entities cannot change.
                if (_ID_DOWNLOAD_CADASTRO != value)
                {
                    // The Changing hook runs before the context is told of the change. A partial
                    // implementation that throws here therefore leaves both the field and the
                    // tracking state untouched.
                    OnID_DOWNLOAD_CADASTROChanging(value);
                    ReportPropertyChanging("ID_DOWNLOAD_CADASTRO");
                    // For a non-nullable Int32, SetValidValue returns the value unchanged. The
                    // property name is passed so a failed check can report which member was at
                    // fault.
                    _ID_DOWNLOAD_CADASTRO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "ID_DOWNLOAD_CADASTRO");
                    // Runs only after the field holds the new value, so handlers of the changed
                    // notification read the updated key.
                    ReportPropertyChanged("ID_DOWNLOAD_CADASTRO");
                    OnID_DOWNLOAD_CADASTROChanged();
                }
            }
        }
        /// <summary>
        /// Backing field for the entity key. Write it only through the property, or the context
        /// won't record the change.
        /// </summary>
        private global::System.Int32 _ID_DOWNLOAD_CADASTRO;
        /// <summary>
        /// Optional extension points for another part of this partial class. If no part implements
        /// them, the calls in the setter do nothing.
        /// </summary>
        partial void OnID_DOWNLOAD_CADASTROChanging(global::System.Int32 value);
        partial void OnID_DOWNLOAD_CADASTROChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.Int32 ID_DOWNLOAD
        {
            get
            {
                return _ID_DOWNLOAD;
            }
            set
            {
                // Unlike the key, this setter has no equality check. Assigning 5 when the value is
                // already 5 still reports a change, and a tracked entity will have ID_DOWNLOAD
                // marked as modified.
                OnID_DOWNLOADChanging(value);
                ReportPropertyChanging("ID_DOWNLOAD");
                // The stored value is independent of the MID_DOWNLOAD navigation property below;
                // setting one here does not read or assign the other.
                _ID_DOWNLOAD = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "ID_DOWNLOAD");
                ReportPropertyChanged("ID_DOWNLOAD");
                OnID_DOWNLOADChanged();
            }
        }
        /// <summary>
        /// Backing field; it defaults to 0 until set.
        /// </summary>
        private global::System.Int32 _ID_DOWNLOAD;
        partial void OnID_DOWNLOADChanging(global::System.Int32 value);
        partial void OnID_DOWNLOADChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.Int32 ID_CADASTRO_EMISSOR
        {
            get
            {
                return _ID_CADASTRO_EMISSOR;
            }
            set
            {
                // Same unconditional notify sequence as the other non-key setters: the hooks and
                // the change report run even when the value doesn't differ.
                OnID_CADASTRO_EMISSORChanging(value);
                ReportPropertyChanging("ID_CADASTRO_EMISSOR");
                _ID_CADASTRO_EMISSOR = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "ID_CADASTRO_EMISSOR");
                ReportPropertyChanged("ID_CADASTRO_EMISSOR");
                OnID_CADASTRO_EMISSORChanged();
            }
        }
        /// <summary>
        /// Backing field for ID_CADASTRO_EMISSOR. It is required by the factory and the column is
        /// non-nullable.
        /// </summary>
        private global::System.Int32 _ID_CADASTRO_EMISSOR;
        partial void OnID_CADASTRO_EMISSORChanging(global::System.Int32 value);
        partial void OnID_CADASTRO_EMISSORChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.Byte LX_STATUS_DOWNLOAD
        {
            get
            {
                return _LX_STATUS_DOWNLOAD;
            }
            set
            {
                // As with the integer columns, a same-value assignment still flows through both
                // hooks and the change report.
                OnLX_STATUS_DOWNLOADChanging(value);
                ReportPropertyChanging("LX_STATUS_DOWNLOAD");
                _LX_STATUS_DOWNLOAD = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "LX_STATUS_DOWNLOAD");
                ReportPropertyChanged("LX_STATUS_DOWNLOAD");
                OnLX_STATUS_DOWNLOADChanged();
            }
        }
        /// <summary>
        /// Backing field; it reads as 0 before any assignment.
        /// </summary>
        private global::System.Byte _LX_STATUS_DOWNLOAD;
        partial void OnLX_STATUS_DOWNLOADChanging(global::System.Byte value);
        partial void OnLX_STATUS_DOWNLOADChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public Nullable<global::System.DateTime> DATA_FINALIZACAO
        {
            get
            {
                return _DATA_FINALIZACAO;
            }
            set
            {
                // IsNullable=true on the attribute allows null here. A null assignment still
                // raises both notifications.
                OnDATA_FINALIZACAOChanging(value);
                ReportPropertyChanging("DATA_FINALIZACAO");
                // For Nullable<DateTime>, SetValidValue passes both null and any date through; the
                // value is stored as given.
                _DATA_FINALIZACAO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "DATA_FINALIZACAO");
                ReportPropertyChanged("DATA_FINALIZACAO");
                OnDATA_FINALIZACAOChanged();
            }
        }
        /// <summary>
        /// Null until assigned. The factory never sets it, so new entities start without a value
        /// here.
        /// </summary>
        private Nullable<global::System.DateTime> _DATA_FINALIZACAO;
        partial void OnDATA_FINALIZACAOChanging(Nullable<global::System.DateTime> value);
        partial void OnDATA_FINALIZACAOChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public Nullable<global::System.Int32> ULTIMO_ID_NOTA
        {
            get
            {
                return _ULTIMO_ID_NOTA;
            }
            set
            {
                // Nullable integer: null and any Int32 are accepted, and nothing in this setter
                // compares it to other columns or to earlier values.
                OnULTIMO_ID_NOTAChanging(value);
                ReportPropertyChanging("ULTIMO_ID_NOTA");
                _ULTIMO_ID_NOTA = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "ULTIMO_ID_NOTA");
                ReportPropertyChanged("ULTIMO_ID_NOTA");
                OnULTIMO_ID_NOTAChanged();
            }
        }
        private Nullable<global::System.Int32> _ULTIMO_ID_NOTA;
        partial void OnULTIMO_ID_NOTAChanging(Nullable<global::System.Int32> value);
        partial void OnULTIMO_ID_NOTAChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public Nullable<global::System.Int32> ULTIMO_ID_NOTA_SAT
        {
            get
            {
                return _ULTIMO_ID_NOTA_SAT;
            }
            set
            {
                // Kept separately from ULTIMO_ID_NOTA, and each setter writes only its own column.
                // Updating one never changes the other.
                OnULTIMO_ID_NOTA_SATChanging(value);
                ReportPropertyChanging("ULTIMO_ID_NOTA_SAT");
                _ULTIMO_ID_NOTA_SAT = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "ULTIMO_ID_NOTA_SAT");
                ReportPropertyChanged("ULTIMO_ID_NOTA_SAT");
                OnULTIMO_ID_NOTA_SATChanged();
            }
        }
        private Nullable<global::System.Int32> _ULTIMO_ID_NOTA_SAT;
        partial void OnULTIMO_ID_NOTA_SATChanging(Nullable<global::System.Int32> value);
        partial void OnULTIMO_ID_NOTA_SATChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public Nullable<global::System.DateTime> EMISSAO_INICIAL
        {
            get
            {
                return _EMISSAO_INICIAL;
            }
            set
            {
                // This setter does not check EMISSAO_INICIAL against EMISSAO_FINAL. An initial
                // date later than the final one is stored as given.
                OnEMISSAO_INICIALChanging(value);
                ReportPropertyChanging("EMISSAO_INICIAL");
                _EMISSAO_INICIAL = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "EMISSAO_INICIAL");
                ReportPropertyChanged("EMISSAO_INICIAL");
                OnEMISSAO_INICIALChanged();
            }
        }
        private Nullable<global::System.DateTime> _EMISSAO_INICIAL;
        partial void OnEMISSAO_INICIALChanging(Nullable<global::System.DateTime> value);
        partial void OnEMISSAO_INICIALChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public Nullable<global::System.DateTime> EMISSAO_FINAL
        {
            get
            {
                return _EMISSAO_FINAL;
            }
            set
            {
                // Assigned independently of EMISSAO_INICIAL. Any ordering rule between the two
                // would have to live in a partial hook or in calling code.
                OnEMISSAO_FINALChanging(value);
                ReportPropertyChanging("EMISSAO_FINAL");
                _EMISSAO_FINAL = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "EMISSAO_FINAL");
                ReportPropertyChanged("EMISSAO_FINAL");
                OnEMISSAO_FINALChanged();
            }
        }
        private Nullable<global::System.DateTime> _EMISSAO_FINAL;
        partial void OnEMISSAO_FINALChanging(Nullable<global::System.DateTime> value);
        partial void OnEMISSAO_FINALChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public Nullable<global::System.Boolean> INDICA_NFE
        {
            get
            {
                return _INDICA_NFE;
            }
            set
            {
                // A three-state flag: true, false or null. Code that reads it must handle null
                // separately from false.
                OnINDICA_NFEChanging(value);
                ReportPropertyChanging("INDICA_NFE");
                _INDICA_NFE = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "INDICA_NFE");
                ReportPropertyChanged("INDICA_NFE");
                OnINDICA_NFEChanged();
            }
        }
        private Nullable<global::System.Boolean> _INDICA_NFE;
        partial void OnINDICA_NFEChanging(Nullable<global::System.Boolean> value);
        partial void OnINDICA_NFEChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public Nullable<global::System.Boolean> INDICA_NFC
        {
            get
            {
                return _INDICA_NFC;
            }
            set
            {
                // Same three-state handling as INDICA_NFE. The two flags are separate columns, so
                // both may be true, both false, or either null.
                OnINDICA_NFCChanging(value);
                ReportPropertyChanging("INDICA_NFC");
                _INDICA_NFC = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "INDICA_NFC");
                ReportPropertyChanged("INDICA_NFC");
                OnINDICA_NFCChanged();
            }
        }
        private Nullable<global::System.Boolean> _INDICA_NFC;
        partial void OnINDICA_NFCChanging(Nullable<global::System.Boolean> value);
        partial void OnINDICA_NFCChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public Nullable<global::System.DateTime> PRIMEIRO_PROCESSAMENTO
        {
            get
            {
                return _PRIMEIRO_PROCESSAMENTO;
            }
            set
            {
                // Nullable DateTime with the same notify sequence. Nothing in this class sets it
                // automatically, so it stays null until a caller or query assigns it.
                OnPRIMEIRO_PROCESSAMENTOChanging(value);
                ReportPropertyChanging("PRIMEIRO_PROCESSAMENTO");
                _PRIMEIRO_PROCESSAMENTO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "PRIMEIRO_PROCESSAMENTO");
                ReportPropertyChanged("PRIMEIRO_PROCESSAMENTO");
                OnPRIMEIRO_PROCESSAMENTOChanged();
            }
        }
        /// <summary>
        /// Backing field for PRIMEIRO_PROCESSAMENTO, null on a new entity.
        /// </summary>
        private Nullable<global::System.DateTime> _PRIMEIRO_PROCESSAMENTO;
        partial void OnPRIMEIRO_PROCESSAMENTOChanging(Nullable<global::System.DateTime> value);
        partial void OnPRIMEIRO_PROCESSAMENTOChanged();

        #endregion

        #region Navigation Properties
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("BeltaroMID6601EDM", "XFK_MID_ID_DOWNLOAD_1", "MID_DOWNLOAD")]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::Beltaro.MID6601.EDM.MID_DOWNLOAD MID_DOWNLOAD
        {
            get
            {
                // Reads the Value of the single-valued reference for the XFK_MID_ID_DOWNLOAD_1
                // association. It may be null when no related MID_DOWNLOAD exists or when it
                // hasn't been loaded into the context.
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<global::Beltaro.MID6601.EDM.MID_DOWNLOAD>("BeltaroMID6601EDM.XFK_MID_ID_DOWNLOAD_1", "MID_DOWNLOAD").Value;
            }
            // Setting Value on the same EntityReference lets the RelationshipManager update the
            // association, including the inverse side when both entities are tracked. Assigning
            // null clears the relationship.
            set
            {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<global::Beltaro.MID6601.EDM.MID_DOWNLOAD>("BeltaroMID6601EDM.XFK_MID_ID_DOWNLOAD_1", "MID_DOWNLOAD").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.ComponentModel.Browsable(false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Objects.DataClasses.EntityReference<global::Beltaro.MID6601.EDM.MID_DOWNLOAD> MID_DOWNLOADReference
        {
            get
            {
                // Exposes the EntityReference itself rather than the related object, so callers
                // can use members such as Load and IsLoaded to fetch MID_DOWNLOAD explicitly.
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<global::Beltaro.MID6601.EDM.MID_DOWNLOAD>("BeltaroMID6601EDM.XFK_MID_ID_DOWNLOAD_1", "MID_DOWNLOAD");
            }
            set
            {
                // A null assignment is ignored and leaves the current reference in place. A
                // non-null reference is handed to InitializeRelatedReference, which wires an
                // existing EntityReference (for example one rebuilt by data-contract
                // deserialization) into this entity's RelationshipManager.
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<global::Beltaro.MID6601.EDM.MID_DOWNLOAD>("BeltaroMID6601EDM.XFK_MID_ID_DOWNLOAD_1", "MID_DOWNLOAD", value);
                }
            }
        }

        #endregion
    }
    #endregion
    
}
