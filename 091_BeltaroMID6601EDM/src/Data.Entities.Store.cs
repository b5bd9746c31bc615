/*
 * Defines three Entity Framework entity classes, derived from EntityObject, for the model
 * namespace BeltaroMID6601EDM. Each scalar property keeps its value in a private field. Every
 * assignment runs the same sequence: a partial Changing hook, ReportPropertyChanging,
 * StructuralObject.SetValidValue, the field write, ReportPropertyChanged, then a partial Changed
 * hook. That way change tracking and property-change listeners see each write. The static Create
 * methods fill exactly the non-nullable properties. MID_CADASTRO_ARGENTINA and
 * MID_CADASTRO_ARG_PTOVTA are linked one-to-many through the association
 * XFK_ID_CADASTRO_ARG_PTOVTA_1, and both ends are read and written through the RelationshipManager
 * rather than through stored fields.
 */
namespace Beltaro.MID6601.EDM
{
    using System;
    using System.ComponentModel;
    using System.Data.EntityClient;
    using System.Data.Objects.DataClasses;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;

    #region Entities

    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="BeltaroMID6601EDM", Name="MID_BLOQUEIO_THREAD")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class MID_BLOQUEIO_THREAD : EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new MID_BLOQUEIO_THREAD object.
        /// </summary>
        /// <param name="iD_BLOQUEIO_THREAD">Initial value of the ID_BLOQUEIO_THREAD property.</param>
        /// <param name="sERVIDOR">Initial value of the SERVIDOR property.</param>
        /// <param name="uF">Initial value of the UF property.</param>
        /// <param name="iD_PRODUTO">Initial value of the ID_PRODUTO property.</param>
        /// <param name="tHREAD">Initial value of the THREAD property.</param>
        /// <param name="tIPO_PROCESSAMENTO">Initial value of the TIPO_PROCESSAMENTO property.</param>
        /// <param name="hORA_INICIAL">Initial value of the HORA_INICIAL property.</param>
        /// <param name="hORA_ULTIMO_PROCESSAMENTO">Initial value of the HORA_ULTIMO_PROCESSAMENTO property.</param>
        /// <param name="sITUACAO">Initial value of the SITUACAO property.</param>
        /// <param name="eM_PROCESSAMENTO">Initial value of the EM_PROCESSAMENTO property.</param>
        public static MID_BLOQUEIO_THREAD CreateMID_BLOQUEIO_THREAD(global::System.Int32 iD_BLOQUEIO_THREAD, global::System.String sERVIDOR, global::System.String uF, global::System.Int32 iD_PRODUTO, global::System.String tHREAD, global::System.Int32 tIPO_PROCESSAMENTO, global::System.DateTime hORA_INICIAL, global::System.DateTime hORA_ULTIMO_PROCESSAMENTO, global::System.String sITUACAO, global::System.Boolean eM_PROCESSAMENTO)
        {
            // The factory uses the parameterless constructor and then the public setters, so each
            // value below passes through the same hooks and validation as any later write. The new
            // object is not attached to any context yet.
            MID_BLOQUEIO_THREAD mID_BLOQUEIO_THREAD = new MID_BLOQUEIO_THREAD();
            // The key is assigned first. If iD_BLOQUEIO_THREAD is 0, the key setter's equality
            // guard skips the hooks and notifications entirely, because a fresh object's field
            // already holds 0.
            mID_BLOQUEIO_THREAD.ID_BLOQUEIO_THREAD = iD_BLOQUEIO_THREAD;
            // SERVIDOR, UF, THREAD and SITUACAO are declared non-nullable, so passing null for any
            // of them makes SetValidValue throw inside the setter, and the factory never returns
            // an object.
            mID_BLOQUEIO_THREAD.SERVIDOR = sERVIDOR;
            mID_BLOQUEIO_THREAD.UF = uF;
            mID_BLOQUEIO_THREAD.ID_PRODUTO = iD_PRODUTO;
            mID_BLOQUEIO_THREAD.THREAD = tHREAD;
            mID_BLOQUEIO_THREAD.TIPO_PROCESSAMENTO = tIPO_PROCESSAMENTO;
            // Both DateTime arguments are stored exactly as given, Kind included; no conversion to
            // UTC or local time happens on this path.
            mID_BLOQUEIO_THREAD.HORA_INICIAL = hORA_INICIAL;
            mID_BLOQUEIO_THREAD.HORA_ULTIMO_PROCESSAMENTO = hORA_ULTIMO_PROCESSAMENTO;
            mID_BLOQUEIO_THREAD.SITUACAO = sITUACAO;
            // DATA_CRIACAO is the only property not set here; it keeps its default of null until
            // assigned.
            mID_BLOQUEIO_THREAD.EM_PROCESSAMENTO = eM_PROCESSAMENTO;
            // The returned object belongs to no ObjectContext; it is saved only after the caller
            // adds it to one, for example through AddObject, and then calls SaveChanges.
            return mID_BLOQUEIO_THREAD;
        }

        #endregion
        #region Primitive Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 ID_BLOQUEIO_THREAD
        {
            get
            {
                return _ID_BLOQUEIO_THREAD;
            }
            // Key setter: the inequality check turns reassigning the current key into a complete
            // no-op, with no hooks and no tracker notification. The non-key setters below have no
            // such check and report a change even when the value is identical.
            set
            {
                if (_ID_BLOQUEIO_THREAD != value)
                {
                    OnID_BLOQUEIO_THREADChanging(value);
                    // ReportPropertyChanging must come before the field write so the change
                    // tracker can capture the old value. ReportPropertyChanged after the write
                    // marks the property modified. Swapping or dropping either call breaks
                    // original-value tracking for this column.
                    ReportPropertyChanging("ID_BLOQUEIO_THREAD");
                    // For Int32 the validation returns the value unchanged; it is called here only
                    // so that every property uses one uniform write path.
                    _ID_BLOQUEIO_THREAD = StructuralObject.SetValidValue(value, "ID_BLOQUEIO_THREAD");
                    ReportPropertyChanged("ID_BLOQUEIO_THREAD");
                    OnID_BLOQUEIO_THREADChanged();
                }
            }
        }
        /// <summary>
        /// Backing field for the entity key; it holds 0 until a value is assigned.
        /// </summary>
        private global::System.Int32 _ID_BLOQUEIO_THREAD;
        /// <summary>
        /// Partial hooks declared without a body. If no other part of this partial class implements
        /// them, the calls in the setter have no effect. Changing receives the incoming value
        /// before the write; Changed runs after the write.
        /// </summary>
        partial void OnID_BLOQUEIO_THREADChanging(global::System.Int32 value);
        partial void OnID_BLOQUEIO_THREADChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String SERVIDOR
        {
            get
            {
                return _SERVIDOR;
            }
            set
            {
                // Unlike the key, this setter always reports a change, so assigning the same
                // server string again still raises PropertyChanging and PropertyChanged.
                OnSERVIDORChanging(value);
                ReportPropertyChanging("SERVIDOR");
                // The false argument forbids null and must stay in step with IsNullable=false on
                // the attribute above. If the column becomes nullable, change both or writes and
                // metadata will disagree.
                _SERVIDOR = StructuralObject.SetValidValue(value, false, "SERVIDOR");
                ReportPropertyChanged("SERVIDOR");
                OnSERVIDORChanged();
            }
        }
        private global::System.String _SERVIDOR;
        partial void OnSERVIDORChanging(global::System.String value);
        partial void OnSERVIDORChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String UF
        {
            get
            {
                return _UF;
            }
            set
            {
                OnUFChanging(value);
                ReportPropertyChanging("UF");
                // UF follows the same non-null rule; only null is rejected, and any other string
                // length or content is stored as given.
                _UF = StructuralObject.SetValidValue(value, false, "UF");
                ReportPropertyChanged("UF");
                OnUFChanged();
            }
        }
        private global::System.String _UF;
        partial void OnUFChanging(global::System.String value);
        partial void OnUFChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 ID_PRODUTO
        {
            get
            {
                return _ID_PRODUTO;
            }
            set
            {
                OnID_PRODUTOChanging(value);
                ReportPropertyChanging("ID_PRODUTO");
                // Any Int32 is accepted, including zero and negative numbers; no range check
                // exists on this path.
                _ID_PRODUTO = StructuralObject.SetValidValue(value, "ID_PRODUTO");
                ReportPropertyChanged("ID_PRODUTO");
                OnID_PRODUTOChanged();
            }
        }
        private global::System.Int32 _ID_PRODUTO;
        partial void OnID_PRODUTOChanging(global::System.Int32 value);
        partial void OnID_PRODUTOChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String THREAD
        {
            get
            {
                return _THREAD;
            }
            set
            {
                OnTHREADChanging(value);
                ReportPropertyChanging("THREAD");
                // THREAD is ordinary string data under the same non-null rule; nothing here ties
                // it to a running thread object.
                _THREAD = StructuralObject.SetValidValue(value, false, "THREAD");
                ReportPropertyChanged("THREAD");
                OnTHREADChanged();
            }
        }
        private global::System.String _THREAD;
        partial void OnTHREADChanging(global::System.String value);
        partial void OnTHREADChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 TIPO_PROCESSAMENTO
        {
            get
            {
                return _TIPO_PROCESSAMENTO;
            }
            set
            {
                OnTIPO_PROCESSAMENTOChanging(value);
                ReportPropertyChanging("TIPO_PROCESSAMENTO");
                // TIPO_PROCESSAMENTO is stored as a raw Int32 with no mapping to a named set of
                // values, so unknown numbers pass validation.
                _TIPO_PROCESSAMENTO = StructuralObject.SetValidValue(value, "TIPO_PROCESSAMENTO");
                ReportPropertyChanged("TIPO_PROCESSAMENTO");
                OnTIPO_PROCESSAMENTOChanged();
            }
        }
        private global::System.Int32 _TIPO_PROCESSAMENTO;
        partial void OnTIPO_PROCESSAMENTOChanging(global::System.Int32 value);
        partial void OnTIPO_PROCESSAMENTOChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.DateTime HORA_INICIAL
        {
            get
            {
                return _HORA_INICIAL;
            }
            set
            {
                OnHORA_INICIALChanging(value);
                ReportPropertyChanging("HORA_INICIAL");
                // HORA_INICIAL is non-nullable, so a DateTime that is never assigned keeps
                // default(DateTime) rather than null.
                _HORA_INICIAL = StructuralObject.SetValidValue(value, "HORA_INICIAL");
                ReportPropertyChanged("HORA_INICIAL");
                OnHORA_INICIALChanged();
            }
        }
        private global::System.DateTime _HORA_INICIAL;
        partial void OnHORA_INICIALChanging(global::System.DateTime value);
        partial void OnHORA_INICIALChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.DateTime HORA_ULTIMO_PROCESSAMENTO
        {
            get
            {
                return _HORA_ULTIMO_PROCESSAMENTO;
            }
            set
            {
                OnHORA_ULTIMO_PROCESSAMENTOChanging(value);
                ReportPropertyChanging("HORA_ULTIMO_PROCESSAMENTO");
                // Same write path as HORA_INICIAL; nothing here enforces any ordering between the
                // two times.
                _HORA_ULTIMO_PROCESSAMENTO = StructuralObject.SetValidValue(value, "HORA_ULTIMO_PROCESSAMENTO");
                ReportPropertyChanged("HORA_ULTIMO_PROCESSAMENTO");
                OnHORA_ULTIMO_PROCESSAMENTOChanged();
            }
        }
        private global::System.DateTime _HORA_ULTIMO_PROCESSAMENTO;
        partial void OnHORA_ULTIMO_PROCESSAMENTOChanging(global::System.DateTime value);
        partial void OnHORA_ULTIMO_PROCESSAMENTOChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String SITUACAO
        {
            get
            {
                return _SITUACAO;
            }
            set
            {
                OnSITUACAOChanging(value);
                ReportPropertyChanging("SITUACAO");
                // SITUACAO is free text under the non-null rule; no set of allowed values is
                // checked in this class.
                _SITUACAO = StructuralObject.SetValidValue(value, false, "SITUACAO");
                ReportPropertyChanged("SITUACAO");
                OnSITUACAOChanged();
            }
        }
        private global::System.String _SITUACAO;
        partial void OnSITUACAOChanging(global::System.String value);
        partial void OnSITUACAOChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Boolean EM_PROCESSAMENTO
        {
            get
            {
                return _EM_PROCESSAMENTO;
            }
            set
            {
                OnEM_PROCESSAMENTOChanging(value);
                ReportPropertyChanging("EM_PROCESSAMENTO");
                // Boolean flag with the usual notification sequence; writing the same value twice
                // still reports two changes.
                _EM_PROCESSAMENTO = StructuralObject.SetValidValue(value, "EM_PROCESSAMENTO");
                ReportPropertyChanged("EM_PROCESSAMENTO");
                OnEM_PROCESSAMENTOChanged();
            }
        }
        private global::System.Boolean _EM_PROCESSAMENTO;
        partial void OnEM_PROCESSAMENTOChanging(global::System.Boolean value);
        partial void OnEM_PROCESSAMENTOChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> DATA_CRIACAO
        {
            get
            {
                return _DATA_CRIACAO;
            }
            // Nullable<DateTime> passes through SetValidValue unchanged, null included, matching
            // IsNullable=true on the attribute.
            set
            {
                OnDATA_CRIACAOChanging(value);
                ReportPropertyChanging("DATA_CRIACAO");
                _DATA_CRIACAO = StructuralObject.SetValidValue(value, "DATA_CRIACAO");
                ReportPropertyChanged("DATA_CRIACAO");
                OnDATA_CRIACAOChanged();
            }
        }
        /// <summary>
        /// Starts as null, which is why the factory can leave this property out.
        /// </summary>
        private Nullable<global::System.DateTime> _DATA_CRIACAO;
        partial void OnDATA_CRIACAOChanging(Nullable<global::System.DateTime> value);
        partial void OnDATA_CRIACAOChanged();

        #endregion
    
    }
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="BeltaroMID6601EDM", Name="MID_CADASTRO_ARG_PTOVTA")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class MID_CADASTRO_ARG_PTOVTA : EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new MID_CADASTRO_ARG_PTOVTA object.
        /// </summary>
        /// <param name="iD_CADASTRO_ARG_PTOVTA">Initial value of the ID_CADASTRO_ARG_PTOVTA property.</param>
        /// <param name="iD_CADASTRO_ARGENTINA">Initial value of the ID_CADASTRO_ARGENTINA property.</param>
        public static MID_CADASTRO_ARG_PTOVTA CreateMID_CADASTRO_ARG_PTOVTA(global::System.Int32 iD_CADASTRO_ARG_PTOVTA, global::System.Int32 iD_CADASTRO_ARGENTINA)
        {
            // Only the key and ID_CADASTRO_ARGENTINA are set. NRO, EMISSION_TIPO, BLOQUEADO and
            // FCH_BAJA stay null, and the MID_CADASTRO_ARGENTINA navigation stays empty until
            // assigned.
            MID_CADASTRO_ARG_PTOVTA mID_CADASTRO_ARG_PTOVTA = new MID_CADASTRO_ARG_PTOVTA();
            mID_CADASTRO_ARG_PTOVTA.ID_CADASTRO_ARG_PTOVTA = iD_CADASTRO_ARG_PTOVTA;
            mID_CADASTRO_ARG_PTOVTA.ID_CADASTRO_ARGENTINA = iD_CADASTRO_ARGENTINA;
            return mID_CADASTRO_ARG_PTOVTA;
        }

        #endregion
        #region Primitive Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 ID_CADASTRO_ARG_PTOVTA
        {
            get
            {
                return _ID_CADASTRO_ARG_PTOVTA;
            }
            set
            {
                // Same guard as the other keys: reassigning the current value raises nothing.
                if (_ID_CADASTRO_ARG_PTOVTA != value)
                {
                    OnID_CADASTRO_ARG_PTOVTAChanging(value);
                    ReportPropertyChanging("ID_CADASTRO_ARG_PTOVTA");
                    _ID_CADASTRO_ARG_PTOVTA = StructuralObject.SetValidValue(value, "ID_CADASTRO_ARG_PTOVTA");
                    ReportPropertyChanged("ID_CADASTRO_ARG_PTOVTA");
                    OnID_CADASTRO_ARG_PTOVTAChanged();
                }
            }
        }
        private global::System.Int32 _ID_CADASTRO_ARG_PTOVTA;
        partial void OnID_CADASTRO_ARG_PTOVTAChanging(global::System.Int32 value);
        partial void OnID_CADASTRO_ARG_PTOVTAChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 ID_CADASTRO_ARGENTINA
        {
            get
            {
                return _ID_CADASTRO_ARGENTINA;
            }
            set
            {
                // This setter writes only its own field and notifications. Nothing in the setter
                // itself touches the MID_CADASTRO_ARGENTINA navigation property declared below.
                OnID_CADASTRO_ARGENTINAChanging(value);
                ReportPropertyChanging("ID_CADASTRO_ARGENTINA");
                _ID_CADASTRO_ARGENTINA = StructuralObject.SetValidValue(value, "ID_CADASTRO_ARGENTINA");
                ReportPropertyChanged("ID_CADASTRO_ARGENTINA");
                OnID_CADASTRO_ARGENTINAChanged();
            }
        }
        private global::System.Int32 _ID_CADASTRO_ARGENTINA;
        partial void OnID_CADASTRO_ARGENTINAChanging(global::System.Int32 value);
        partial void OnID_CADASTRO_ARGENTINAChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> NRO
        {
            get
            {
                return _NRO;
            }
            set
            {
                OnNROChanging(value);
                ReportPropertyChanging("NRO");
                // NRO is a nullable Int32, so both null and any integer are accepted.
                _NRO = StructuralObject.SetValidValue(value, "NRO");
                ReportPropertyChanged("NRO");
                OnNROChanged();
            }
        }
        private Nullable<global::System.Int32> _NRO;
        partial void OnNROChanging(Nullable<global::System.Int32> value);
        partial void OnNROChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String EMISSION_TIPO
        {
            get
            {
                return _EMISSION_TIPO;
            }
            set
            {
                OnEMISSION_TIPOChanging(value);
                ReportPropertyChanging("EMISSION_TIPO");
                // The true argument permits null, matching IsNullable=true. Every string property
                // in this class takes this flag.
                _EMISSION_TIPO = StructuralObject.SetValidValue(value, true, "EMISSION_TIPO");
                ReportPropertyChanged("EMISSION_TIPO");
                OnEMISSION_TIPOChanged();
            }
        }
        private global::System.String _EMISSION_TIPO;
        partial void OnEMISSION_TIPOChanging(global::System.String value);
        partial void OnEMISSION_TIPOChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String BLOQUEADO
        {
            get
            {
                return _BLOQUEADO;
            }
            set
            {
                OnBLOQUEADOChanging(value);
                ReportPropertyChanging("BLOQUEADO");
                // BLOQUEADO is typed as a string, not a Boolean, so any text or null is stored
                // without interpretation.
                _BLOQUEADO = StructuralObject.SetValidValue(value, true, "BLOQUEADO");
                ReportPropertyChanged("BLOQUEADO");
                OnBLOQUEADOChanged();
            }
        }
        private global::System.String _BLOQUEADO;
        partial void OnBLOQUEADOChanging(global::System.String value);
        partial void OnBLOQUEADOChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String FCH_BAJA
        {
            get
            {
                return _FCH_BAJA;
            }
            set
            {
                OnFCH_BAJAChanging(value);
                ReportPropertyChanging("FCH_BAJA");
                // FCH_BAJA is held as a string; no date parsing or format check happens on write.
                _FCH_BAJA = StructuralObject.SetValidValue(value, true, "FCH_BAJA");
                ReportPropertyChanged("FCH_BAJA");
                OnFCH_BAJAChanged();
            }
        }
        private global::System.String _FCH_BAJA;
        partial void OnFCH_BAJAChanging(global::System.String value);
        partial void OnFCH_BAJAChanged();

        #endregion

        #region Navigation Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("BeltaroMID6601EDM", "XFK_ID_CADASTRO_ARG_PTOVTA_1", "MID_CADASTRO_ARGENTINA")]
        public MID_CADASTRO_ARGENTINA MID_CADASTRO_ARGENTINA
        {
            get
            {
                // GetRelatedReference finds the EntityReference for role MID_CADASTRO_ARGENTINA in
                // association XFK_ID_CADASTRO_ARG_PTOVTA_1, and Value is null when no related
                // entity is attached or loaded. The relationship and role strings must match the
                // model exactly, or the lookup fails at run time.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<MID_CADASTRO_ARGENTINA>("BeltaroMID6601EDM.XFK_ID_CADASTRO_ARG_PTOVTA_1", "MID_CADASTRO_ARGENTINA").Value;
            }
            // Assigning the related entity updates the association through the relationship
            // manager; assigning null clears this end of the link.
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<MID_CADASTRO_ARGENTINA>("BeltaroMID6601EDM.XFK_ID_CADASTRO_ARG_PTOVTA_1", "MID_CADASTRO_ARGENTINA").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<MID_CADASTRO_ARGENTINA> MID_CADASTRO_ARGENTINAReference
        {
            get
            {
                // Returns the EntityReference itself, which gives access to Load, IsLoaded and
                // EntityKey for explicit loading, or for linking by key without fetching the
                // related entity.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<MID_CADASTRO_ARGENTINA>("BeltaroMID6601EDM.XFK_ID_CADASTRO_ARG_PTOVTA_1", "MID_CADASTRO_ARGENTINA");
            }
            // The setter lets serializers hand back a deserialized reference object under the same
            // association and role names as the getter.
            set
            {
                // A null assignment is ignored, so the existing reference object stays in place
                // rather than being replaced.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<MID_CADASTRO_ARGENTINA>("BeltaroMID6601EDM.XFK_ID_CADASTRO_ARG_PTOVTA_1", "MID_CADASTRO_ARGENTINA", value);
                }
            }
        }

        #endregion

    }
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="BeltaroMID6601EDM", Name="MID_CADASTRO_ARGENTINA")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class MID_CADASTRO_ARGENTINA : EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new MID_CADASTRO_ARGENTINA object.
        /// </summary>
        /// <param name="iD_CADASTRO_ARGENTINA">Initial value of the ID_CADASTRO_ARGENTINA property.</param>
        /// <param name="iD_CADASTRO">Initial value of the ID_CADASTRO property.</param>
        public static MID_CADASTRO_ARGENTINA CreateMID_CADASTRO_ARGENTINA(global::System.Int32 iD_CADASTRO_ARGENTINA, global::System.Int32 iD_CADASTRO)
        {
            // Sets the key and ID_CADASTRO only; DATA_ATUALIZACAO_PTOVTA stays null, the
            // MID_CADASTRO_ARG_PTOVTA collection starts empty and MID_CADASTRO_EXTERIOR is unset.
            MID_CADASTRO_ARGENTINA mID_CADASTRO_ARGENTINA = new MID_CADASTRO_ARGENTINA();
            mID_CADASTRO_ARGENTINA.ID_CADASTRO_ARGENTINA = iD_CADASTRO_ARGENTINA;
            mID_CADASTRO_ARGENTINA.ID_CADASTRO = iD_CADASTRO;
            return mID_CADASTRO_ARGENTINA;
        }

        #endregion
        #region Primitive Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 ID_CADASTRO_ARGENTINA
        {
            get
            {
                return _ID_CADASTRO_ARGENTINA;
            }
            set
            {
                // Key guard: an equal value skips both hooks and both notifications.
                if (_ID_CADASTRO_ARGENTINA != value)
                {
                    OnID_CADASTRO_ARGENTINAChanging(value);
                    ReportPropertyChanging("ID_CADASTRO_ARGENTINA");
                    _ID_CADASTRO_ARGENTINA = StructuralObject.SetValidValue(value, "ID_CADASTRO_ARGENTINA");
                    ReportPropertyChanged("ID_CADASTRO_ARGENTINA");
                    OnID_CADASTRO_ARGENTINAChanged();
                }
            }
        }
        private global::System.Int32 _ID_CADASTRO_ARGENTINA;
        partial void OnID_CADASTRO_ARGENTINAChanging(global::System.Int32 value);
        partial void OnID_CADASTRO_ARGENTINAChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 ID_CADASTRO
        {
            get
            {
                return _ID_CADASTRO;
            }
            set
            {
                // ID_CADASTRO is a required Int32 with no range check; any value, zero included,
                // is stored.
                OnID_CADASTROChanging(value);
                ReportPropertyChanging("ID_CADASTRO");
                _ID_CADASTRO = StructuralObject.SetValidValue(value, "ID_CADASTRO");
                ReportPropertyChanged("ID_CADASTRO");
                OnID_CADASTROChanged();
            }
        }
        private global::System.Int32 _ID_CADASTRO;
        partial void OnID_CADASTROChanging(global::System.Int32 value);
        partial void OnID_CADASTROChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> DATA_ATUALIZACAO_PTOVTA
        {
            get
            {
                return _DATA_ATUALIZACAO_PTOVTA;
            }
            set
            {
                OnDATA_ATUALIZACAO_PTOVTAChanging(value);
                ReportPropertyChanging("DATA_ATUALIZACAO_PTOVTA");
                // Nullable DateTime accepted as is, null included; nothing in this class assigns
                // it automatically.
                _DATA_ATUALIZACAO_PTOVTA = StructuralObject.SetValidValue(value, "DATA_ATUALIZACAO_PTOVTA");
                ReportPropertyChanged("DATA_ATUALIZACAO_PTOVTA");
                OnDATA_ATUALIZACAO_PTOVTAChanged();
            }
        }
        private Nullable<global::System.DateTime> _DATA_ATUALIZACAO_PTOVTA;
        partial void OnDATA_ATUALIZACAO_PTOVTAChanging(Nullable<global::System.DateTime> value);
        partial void OnDATA_ATUALIZACAO_PTOVTAChanged();

        #endregion

        #region Navigation Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("BeltaroMID6601EDM", "XFK_ID_CADASTRO_ARG_PTOVTA_1", "MID_CADASTRO_ARG_PTOVTA")]
        public EntityCollection<MID_CADASTRO_ARG_PTOVTA> MID_CADASTRO_ARG_PTOVTA
        {
            get
            {
                // Returns the collection end of XFK_ID_CADASTRO_ARG_PTOVTA_1. Adding an item here
                // and setting that item's MID_CADASTRO_ARGENTINA reference describe the same link,
                // and the relationship manager keeps both ends in step. For example, adding item P
                // makes P.MID_CADASTRO_ARGENTINA return this object.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<MID_CADASTRO_ARG_PTOVTA>("BeltaroMID6601EDM.XFK_ID_CADASTRO_ARG_PTOVTA_1", "MID_CADASTRO_ARG_PTOVTA");
            }
            // The setter exists so that a deserialized collection can be installed under the same
            // association and role names as the getter.
            set
            {
                // A null assignment is ignored, so the existing collection object is kept.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<MID_CADASTRO_ARG_PTOVTA>("BeltaroMID6601EDM.XFK_ID_CADASTRO_ARG_PTOVTA_1", "MID_CADASTRO_ARG_PTOVTA", value);
                }
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("BeltaroMID6601EDM", "XFK_ID_CADASTRO_ARGENTINA_1", "MID_CADASTRO_EXTERIOR")]
        public MID_CADASTRO_EXTERIOR MID_CADASTRO_EXTERIOR
        {
            get
            {
                // MID_CADASTRO_EXTERIOR is reached through a second association,
                // XFK_ID_CADASTRO_ARGENTINA_1, as a single reference. Value is null when no
                // related entity is attached or loaded.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<MID_CADASTRO_EXTERIOR>("BeltaroMID6601EDM.XFK_ID_CADASTRO_ARGENTINA_1", "MID_CADASTRO_EXTERIOR").Value;
            }
            // Assigning sets or clears the related entity on this end of
            // XFK_ID_CADASTRO_ARGENTINA_1.
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<MID_CADASTRO_EXTERIOR>("BeltaroMID6601EDM.XFK_ID_CADASTRO_ARGENTINA_1", "MID_CADASTRO_EXTERIOR").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<MID_CADASTRO_EXTERIOR> MID_CADASTRO_EXTERIORReference
        {
            get
            {
                // Exposes the EntityReference for this second association, so callers can call
                // Load or inspect EntityKey without touching Value.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<MID_CADASTRO_EXTERIOR>("BeltaroMID6601EDM.XFK_ID_CADASTRO_ARGENTINA_1", "MID_CADASTRO_EXTERIOR");
            }
            // Used when a deserialized reference object is assigned back to this property.
            set
            {
                // Null is skipped, so the current reference object for MID_CADASTRO_EXTERIOR is
                // kept.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<MID_CADASTRO_EXTERIOR>("BeltaroMID6601EDM.XFK_ID_CADASTRO_ARGENTINA_1", "MID_CADASTRO_EXTERIOR", value);
                }
            }
        }

        #endregion

    }

    #endregion

    
}
