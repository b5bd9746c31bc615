/*
 * Defines three Entity Framework entity classes, each an EntityObject whose scalar properties
 * mirror columns of a model entity and whose setters report to the ObjectContext change tracker.
 * Every scalar setter runs the same sequence: a partial Changing hook, ReportPropertyChanging, a
 * check through StructuralObject.SetValidValue, ReportPropertyChanged and a partial Changed hook,
 * so code in another part of the partial class can observe or reject a change before the tracker
 * records it. Key setters skip that sequence when the new value equals the old one. The static
 * Create methods fill only the non-nullable properties, and navigation properties reach related
 * entities through the RelationshipManager by relationship and role name.
 */
using System;
using System.ComponentModel;
using System.Data.Objects;
using System.Data.Objects.DataClasses;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace Beltaro.MID6601.EDM
{
    #region Entities

    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [Serializable()]
    [System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [EdmEntityTypeAttribute(NamespaceName="BeltaroMID6601EDM", Name="MID_NOTA_ARGENTINA_CAEA")]
    public partial class MID_NOTA_ARGENTINA_CAEA : EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new MID_NOTA_ARGENTINA_CAEA object.
        /// </summary>
        /// <param name="iD_CAEA">Initial value of the ID_CAEA property.</param>
        /// <param name="iD_CADASTRO">Initial value of the ID_CADASTRO property.</param>
        /// <param name="cAEA">Initial value of the CAEA property.</param>
        /// <param name="pERIODO">Initial value of the PERIODO property.</param>
        /// <param name="oRDEN">Initial value of the ORDEN property.</param>
        /// <param name="fCHPROCESO">Initial value of the FCHPROCESO property.</param>
        public static MID_NOTA_ARGENTINA_CAEA CreateMID_NOTA_ARGENTINA_CAEA(global::System.Int64 iD_CAEA, global::System.Int32 iD_CADASTRO, global::System.String cAEA, global::System.Int32 pERIODO, global::System.Int16 oRDEN, global::System.String fCHPROCESO)
        {
            // The new entity is detached from any context, so it is only tracked after a caller
            // adds or attaches it. Each assignment below goes through the public setter, so every
            // partial hook fires even during construction.
            MID_NOTA_ARGENTINA_CAEA mID_NOTA_ARGENTINA_CAEA = new MID_NOTA_ARGENTINA_CAEA();
            // On a fresh object _ID_CAEA is already 0, so passing iD_CAEA = 0 makes the key
            // setter's equality guard skip its body entirely; any other value, such as 42, runs
            // the hooks and stores 42.
            mID_NOTA_ARGENTINA_CAEA.ID_CAEA = iD_CAEA;
            mID_NOTA_ARGENTINA_CAEA.ID_CADASTRO = iD_CADASTRO;
            // CAEA is declared non-nullable, so passing null here makes SetValidValue throw a
            // ConstraintException and no entity is returned.
            mID_NOTA_ARGENTINA_CAEA.CAEA = cAEA;
            mID_NOTA_ARGENTINA_CAEA.PERIODO = pERIODO;
            mID_NOTA_ARGENTINA_CAEA.ORDEN = oRDEN;
            // The nullable properties FCHVIGDESDE, FCHVIGHASTA, FCHTOPEINF, ERROS and
            // DATA_ALTERACAO are not parameters and stay null until set separately.
            mID_NOTA_ARGENTINA_CAEA.FCHPROCESO = fCHPROCESO;
            return mID_NOTA_ARGENTINA_CAEA;
        }

        #endregion

        #region Primitive Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int64 ID_CAEA
        {
            // Returns the backing field directly; nothing here queries the database.
            get
            {
                return _ID_CAEA;
            }
            set
            {
                // The guard keeps an unchanged key from being reported. Reporting a changed key
                // value on an entity the context already tracks is rejected by Entity Framework,
                // so key changes belong before the entity is added or attached.
                if (_ID_CAEA != value)
                {
                    // The Changing hook runs before the tracker is told, so an implementation that
                    // throws leaves both the field and the tracker state untouched.
                    OnID_CAEAChanging(value);
                    // ReportPropertyChanging must come before the field is overwritten so the
                    // tracker can capture the old value; ReportPropertyChanged then completes the
                    // pair.
                    ReportPropertyChanging("ID_CAEA");
                    // For a value type such as Int64, SetValidValue hands back the value it was
                    // given; the string overloads are the ones that enforce nullability.
                    _ID_CAEA = StructuralObject.SetValidValue(value, "ID_CAEA");
                    // After this call a tracked entity has the property recorded as changed, which
                    // is what makes SaveChanges include it in an update.
                    ReportPropertyChanged("ID_CAEA");
                    OnID_CAEAChanged();
                }
            }
        }
        /// <summary>
        /// Backing field read by the getter; writing it directly bypasses the hooks and the change
        /// tracker.
        /// </summary>
        private global::System.Int64 _ID_CAEA;
        /// <summary>
        /// Partial method declarations with no body in this class; if no other part of the partial
        /// class implements them, calls to them have no effect.
        /// </summary>
        partial void OnID_CAEAChanging(global::System.Int64 value);
        partial void OnID_CAEAChanged();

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
                // Unlike the key setter there is no equality check, so assigning the current value
                // again still runs both hooks and both tracker reports.
                OnID_CADASTROChanging(value);
                ReportPropertyChanging("ID_CADASTRO");
                _ID_CADASTRO = StructuralObject.SetValidValue(value, "ID_CADASTRO");
                ReportPropertyChanged("ID_CADASTRO");
                OnID_CADASTROChanged();
            }
        }
        /// <summary>
        /// Plain scalar value kept alongside the MID_CADASTRO_EXTERIOR navigation property; nothing
        /// in this class copies between the two.
        /// </summary>
        private global::System.Int32 _ID_CADASTRO;
        partial void OnID_CADASTROChanging(global::System.Int32 value);
        partial void OnID_CADASTROChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String CAEA
        {
            get
            {
                return _CAEA;
            }
            set
            {
                // The hook receives the incoming value before validation, so it also sees a null
                // that SetValidValue will reject on the next step.
                OnCAEAChanging(value);
                ReportPropertyChanging("CAEA");
                // The false argument marks CAEA as non-nullable: a null throws a
                // ConstraintException, after ReportPropertyChanging has run but before the field
                // or ReportPropertyChanged changes.
                _CAEA = StructuralObject.SetValidValue(value, false, "CAEA");
                ReportPropertyChanged("CAEA");
                OnCAEAChanged();
            }
        }
        private global::System.String _CAEA;
        partial void OnCAEAChanging(global::System.String value);
        partial void OnCAEAChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 PERIODO
        {
            get
            {
                return _PERIODO;
            }
            set
            {
                OnPERIODOChanging(value);
                ReportPropertyChanging("PERIODO");
                // PERIODO is an Int32 with no range check beyond the type, so any int value is
                // stored as given.
                _PERIODO = StructuralObject.SetValidValue(value, "PERIODO");
                ReportPropertyChanged("PERIODO");
                OnPERIODOChanged();
            }
        }
        private global::System.Int32 _PERIODO;
        partial void OnPERIODOChanging(global::System.Int32 value);
        partial void OnPERIODOChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int16 ORDEN
        {
            get
            {
                return _ORDEN;
            }
            set
            {
                // ORDEN is an Int16, so its range is -32768 to 32767, and callers holding an int
                // must cast before assigning or calling the factory.
                OnORDENChanging(value);
                ReportPropertyChanging("ORDEN");
                _ORDEN = StructuralObject.SetValidValue(value, "ORDEN");
                ReportPropertyChanged("ORDEN");
                OnORDENChanged();
            }
        }
        private global::System.Int16 _ORDEN;
        partial void OnORDENChanging(global::System.Int16 value);
        partial void OnORDENChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> FCHVIGDESDE
        {
            get
            {
                return _FCHVIGDESDE;
            }
            set
            {
                // The hook type is Nullable<DateTime>, so it is called with null when the date is
                // cleared.
                OnFCHVIGDESDEChanging(value);
                ReportPropertyChanging("FCHVIGDESDE");
                // Null is accepted, matching IsNullable=true in the attribute; a null field means
                // the date has not been set.
                _FCHVIGDESDE = StructuralObject.SetValidValue(value, "FCHVIGDESDE");
                ReportPropertyChanged("FCHVIGDESDE");
                OnFCHVIGDESDEChanged();
            }
        }
        private Nullable<global::System.DateTime> _FCHVIGDESDE;
        partial void OnFCHVIGDESDEChanging(Nullable<global::System.DateTime> value);
        partial void OnFCHVIGDESDEChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> FCHVIGHASTA
        {
            get
            {
                return _FCHVIGHASTA;
            }
            set
            {
                OnFCHVIGHASTAChanging(value);
                ReportPropertyChanging("FCHVIGHASTA");
                // Set independently of FCHVIGDESDE; nothing here checks that one date comes before
                // the other.
                _FCHVIGHASTA = StructuralObject.SetValidValue(value, "FCHVIGHASTA");
                ReportPropertyChanged("FCHVIGHASTA");
                OnFCHVIGHASTAChanged();
            }
        }
        private Nullable<global::System.DateTime> _FCHVIGHASTA;
        partial void OnFCHVIGHASTAChanging(Nullable<global::System.DateTime> value);
        partial void OnFCHVIGHASTAChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> FCHTOPEINF
        {
            get
            {
                return _FCHTOPEINF;
            }
            set
            {
                OnFCHTOPEINFChanging(value);
                ReportPropertyChanging("FCHTOPEINF");
                // Nullable like the other two dates above it; the factory never assigns it.
                _FCHTOPEINF = StructuralObject.SetValidValue(value, "FCHTOPEINF");
                ReportPropertyChanged("FCHTOPEINF");
                OnFCHTOPEINFChanged();
            }
        }
        private Nullable<global::System.DateTime> _FCHTOPEINF;
        partial void OnFCHTOPEINFChanging(Nullable<global::System.DateTime> value);
        partial void OnFCHTOPEINFChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String FCHPROCESO
        {
            get
            {
                return _FCHPROCESO;
            }
            set
            {
                OnFCHPROCESOChanging(value);
                ReportPropertyChanging("FCHPROCESO");
                // FCHPROCESO is a string rather than a DateTime, and the false argument makes null
                // throw a ConstraintException; an empty string passes because only null is
                // checked.
                _FCHPROCESO = StructuralObject.SetValidValue(value, false, "FCHPROCESO");
                ReportPropertyChanged("FCHPROCESO");
                OnFCHPROCESOChanged();
            }
        }
        private global::System.String _FCHPROCESO;
        partial void OnFCHPROCESOChanging(global::System.String value);
        partial void OnFCHPROCESOChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String ERROS
        {
            get
            {
                return _ERROS;
            }
            set
            {
                OnERROSChanging(value);
                ReportPropertyChanging("ERROS");
                // The true argument allows null, so clearing ERROS with null is accepted, unlike
                // CAEA and FCHPROCESO.
                _ERROS = StructuralObject.SetValidValue(value, true, "ERROS");
                ReportPropertyChanged("ERROS");
                OnERROSChanged();
            }
        }
        private global::System.String _ERROS;
        partial void OnERROSChanging(global::System.String value);
        partial void OnERROSChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> DATA_ALTERACAO
        {
            get
            {
                return _DATA_ALTERACAO;
            }
            set
            {
                OnDATA_ALTERACAOChanging(value);
                ReportPropertyChanging("DATA_ALTERACAO");
                // Nothing in this class fills DATA_ALTERACAO when another property changes; it
                // holds whatever a caller assigns.
                _DATA_ALTERACAO = StructuralObject.SetValidValue(value, "DATA_ALTERACAO");
                ReportPropertyChanged("DATA_ALTERACAO");
                OnDATA_ALTERACAOChanged();
            }
        }
        private Nullable<global::System.DateTime> _DATA_ALTERACAO;
        partial void OnDATA_ALTERACAOChanging(Nullable<global::System.DateTime> value);
        partial void OnDATA_ALTERACAOChanged();

        #endregion

    
        #region Navigation Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("BeltaroMID6601EDM", "XFK_ID_CAEA_ARGENTINA_CUIT", "MID_CADASTRO_EXTERIOR")]
        public MID_CADASTRO_EXTERIOR MID_CADASTRO_EXTERIOR
        {
            get
            {
                // Returns the Value of the EntityReference for the XFK_ID_CAEA_ARGENTINA_CUIT
                // relationship; it is null when no related MID_CADASTRO_EXTERIOR is loaded or
                // attached.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<MID_CADASTRO_EXTERIOR>("BeltaroMID6601EDM.XFK_ID_CAEA_ARGENTINA_CUIT", "MID_CADASTRO_EXTERIOR").Value;
            }
            // Assigning replaces the related entity through the same relationship and role names
            // the getter uses; the strings must match the model or the RelationshipManager call
            // fails.
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<MID_CADASTRO_EXTERIOR>("BeltaroMID6601EDM.XFK_ID_CAEA_ARGENTINA_CUIT", "MID_CADASTRO_EXTERIOR").Value = value;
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
                // Exposes the EntityReference itself, which callers use for operations such as
                // Load or checking IsLoaded instead of reading only the entity.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<MID_CADASTRO_EXTERIOR>("BeltaroMID6601EDM.XFK_ID_CAEA_ARGENTINA_CUIT", "MID_CADASTRO_EXTERIOR");
            }
            set
            {
                // A null assignment is ignored and leaves the existing reference in place; a
                // non-null one goes to InitializeRelatedReference, which serializers can use to
                // restore the reference.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<MID_CADASTRO_EXTERIOR>("BeltaroMID6601EDM.XFK_ID_CAEA_ARGENTINA_CUIT", "MID_CADASTRO_EXTERIOR", value);
                }
            }
        }

        #endregion

    }
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [Serializable()]
    [System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [EdmEntityTypeAttribute(NamespaceName="BeltaroMID6601EDM", Name="MID_NOTA_ARGENTINA_RETORNO")]
    public partial class MID_NOTA_ARGENTINA_RETORNO : EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new MID_NOTA_ARGENTINA_RETORNO object.
        /// </summary>
        /// <param name="iD_NOTA_ARGENTINA_RETORNO">Initial value of the ID_NOTA_ARGENTINA_RETORNO property.</param>
        /// <param name="iD_NOTA">Initial value of the ID_NOTA property.</param>
        /// <param name="cODIGO">Initial value of the CODIGO property.</param>
        /// <param name="dESCRICAO">Initial value of the DESCRICAO property.</param>
        public static MID_NOTA_ARGENTINA_RETORNO CreateMID_NOTA_ARGENTINA_RETORNO(global::System.Int64 iD_NOTA_ARGENTINA_RETORNO, global::System.Int64 iD_NOTA, global::System.String cODIGO, global::System.String dESCRICAO)
        {
            // Created detached, like the other factories; ID_RETORNO_ARGENTINA is nullable and not
            // a parameter, so it stays null.
            MID_NOTA_ARGENTINA_RETORNO mID_NOTA_ARGENTINA_RETORNO = new MID_NOTA_ARGENTINA_RETORNO();
            mID_NOTA_ARGENTINA_RETORNO.ID_NOTA_ARGENTINA_RETORNO = iD_NOTA_ARGENTINA_RETORNO;
            mID_NOTA_ARGENTINA_RETORNO.ID_NOTA = iD_NOTA;
            // CODIGO and DESCRICAO are both non-nullable strings, so a null for either throws a
            // ConstraintException from its setter.
            mID_NOTA_ARGENTINA_RETORNO.CODIGO = cODIGO;
            mID_NOTA_ARGENTINA_RETORNO.DESCRICAO = dESCRICAO;
            return mID_NOTA_ARGENTINA_RETORNO;
        }

        #endregion

        #region Primitive Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int64 ID_NOTA_ARGENTINA_RETORNO
        {
            get
            {
                return _ID_NOTA_ARGENTINA_RETORNO;
            }
            set
            {
                // Same key guard as ID_CAEA: an equal value skips the hooks and tracker reports.
                if (_ID_NOTA_ARGENTINA_RETORNO != value)
                {
                    OnID_NOTA_ARGENTINA_RETORNOChanging(value);
                    ReportPropertyChanging("ID_NOTA_ARGENTINA_RETORNO");
                    _ID_NOTA_ARGENTINA_RETORNO = StructuralObject.SetValidValue(value, "ID_NOTA_ARGENTINA_RETORNO");
                    ReportPropertyChanged("ID_NOTA_ARGENTINA_RETORNO");
                    OnID_NOTA_ARGENTINA_RETORNOChanged();
                }
            }
        }
        private global::System.Int64 _ID_NOTA_ARGENTINA_RETORNO;
        partial void OnID_NOTA_ARGENTINA_RETORNOChanging(global::System.Int64 value);
        partial void OnID_NOTA_ARGENTINA_RETORNOChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int64 ID_NOTA
        {
            get
            {
                return _ID_NOTA;
            }
            set
            {
                // ID_NOTA is a plain Int64 with no equality guard; it is separate from the
                // MID_NOTA_ARGENTINA navigation property below.
                OnID_NOTAChanging(value);
                ReportPropertyChanging("ID_NOTA");
                _ID_NOTA = StructuralObject.SetValidValue(value, "ID_NOTA");
                ReportPropertyChanged("ID_NOTA");
                OnID_NOTAChanged();
            }
        }
        private global::System.Int64 _ID_NOTA;
        partial void OnID_NOTAChanging(global::System.Int64 value);
        partial void OnID_NOTAChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> ID_RETORNO_ARGENTINA
        {
            get
            {
                return _ID_RETORNO_ARGENTINA;
            }
            set
            {
                // ID_RETORNO_ARGENTINA is a nullable int, so null is accepted; it is a scalar kept
                // apart from the MID_RETORNO_ARGENTINA navigation property.
                OnID_RETORNO_ARGENTINAChanging(value);
                ReportPropertyChanging("ID_RETORNO_ARGENTINA");
                _ID_RETORNO_ARGENTINA = StructuralObject.SetValidValue(value, "ID_RETORNO_ARGENTINA");
                ReportPropertyChanged("ID_RETORNO_ARGENTINA");
                OnID_RETORNO_ARGENTINAChanged();
            }
        }
        private Nullable<global::System.Int32> _ID_RETORNO_ARGENTINA;
        partial void OnID_RETORNO_ARGENTINAChanging(Nullable<global::System.Int32> value);
        partial void OnID_RETORNO_ARGENTINAChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String CODIGO
        {
            get
            {
                return _CODIGO;
            }
            set
            {
                OnCODIGOChanging(value);
                ReportPropertyChanging("CODIGO");
                // Non-nullable string check: null throws, while an empty string is stored.
                _CODIGO = StructuralObject.SetValidValue(value, false, "CODIGO");
                ReportPropertyChanged("CODIGO");
                OnCODIGOChanged();
            }
        }
        private global::System.String _CODIGO;
        partial void OnCODIGOChanging(global::System.String value);
        partial void OnCODIGOChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String DESCRICAO
        {
            get
            {
                return _DESCRICAO;
            }
            set
            {
                OnDESCRICAOChanging(value);
                ReportPropertyChanging("DESCRICAO");
                // Same non-nullable rule as CODIGO; a null here throws after
                // ReportPropertyChanging has already been called for DESCRICAO.
                _DESCRICAO = StructuralObject.SetValidValue(value, false, "DESCRICAO");
                ReportPropertyChanged("DESCRICAO");
                OnDESCRICAOChanged();
            }
        }
        private global::System.String _DESCRICAO;
        partial void OnDESCRICAOChanging(global::System.String value);
        partial void OnDESCRICAOChanged();
    
        #endregion

    
        #region Navigation Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("BeltaroMID6601EDM", "XFK_MID_ID_NOTA_RET_1", "MID_NOTA_ARGENTINA")]
        public MID_NOTA_ARGENTINA MID_NOTA_ARGENTINA
        {
            get
            {
                // Reads the related MID_NOTA_ARGENTINA through relationship XFK_MID_ID_NOTA_RET_1;
                // the result is null if the related entity is not loaded or attached.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<MID_NOTA_ARGENTINA>("BeltaroMID6601EDM.XFK_MID_ID_NOTA_RET_1", "MID_NOTA_ARGENTINA").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<MID_NOTA_ARGENTINA>("BeltaroMID6601EDM.XFK_MID_ID_NOTA_RET_1", "MID_NOTA_ARGENTINA").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<MID_NOTA_ARGENTINA> MID_NOTA_ARGENTINAReference
        {
            get
            {
                // Returns the EntityReference for XFK_MID_ID_NOTA_RET_1, the same one whose Value
                // the MID_NOTA_ARGENTINA property reads and writes.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<MID_NOTA_ARGENTINA>("BeltaroMID6601EDM.XFK_MID_ID_NOTA_RET_1", "MID_NOTA_ARGENTINA");
            }
            set
            {
                // Null is ignored, so this property cannot be used to detach the reference; only
                // non-null references are passed to InitializeRelatedReference.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<MID_NOTA_ARGENTINA>("BeltaroMID6601EDM.XFK_MID_ID_NOTA_RET_1", "MID_NOTA_ARGENTINA", value);
                }
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("BeltaroMID6601EDM", "XFK_MID_ID_NOTA_ARG_RET_1", "MID_RETORNO_ARGENTINA")]
        public MID_RETORNO_ARGENTINA MID_RETORNO_ARGENTINA
        {
            get
            {
                // A second, independent relationship, XFK_MID_ID_NOTA_ARG_RET_1; this entity can
                // hold one MID_NOTA_ARGENTINA and one MID_RETORNO_ARGENTINA at the same time.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<MID_RETORNO_ARGENTINA>("BeltaroMID6601EDM.XFK_MID_ID_NOTA_ARG_RET_1", "MID_RETORNO_ARGENTINA").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<MID_RETORNO_ARGENTINA>("BeltaroMID6601EDM.XFK_MID_ID_NOTA_ARG_RET_1", "MID_RETORNO_ARGENTINA").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<MID_RETORNO_ARGENTINA> MID_RETORNO_ARGENTINAReference
        {
            get
            {
                // Returns the EntityReference for XFK_MID_ID_NOTA_ARG_RET_1 so callers can load or
                // inspect it without going through Value.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<MID_RETORNO_ARGENTINA>("BeltaroMID6601EDM.XFK_MID_ID_NOTA_ARG_RET_1", "MID_RETORNO_ARGENTINA");
            }
            set
            {
                // Same null rule as the other Reference setters: null leaves the current reference
                // untouched.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<MID_RETORNO_ARGENTINA>("BeltaroMID6601EDM.XFK_MID_ID_NOTA_ARG_RET_1", "MID_RETORNO_ARGENTINA", value);
                }
            }
        }

        #endregion

    }

    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [Serializable()]
    [System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [EdmEntityTypeAttribute(NamespaceName="BeltaroMID6601EDM", Name="MID_NOTA_CANCELA")]
    public partial class MID_NOTA_CANCELA : EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new MID_NOTA_CANCELA object.
        /// </summary>
        /// <param name="iD_NOTA_CANCELA">Initial value of the ID_NOTA_CANCELA property.</param>
        /// <param name="iD_NOTA">Initial value of the ID_NOTA property.</param>
        /// <param name="dATA">Initial value of the DATA property.</param>
        /// <param name="iD_CADASTRO_EMISSOR">Initial value of the ID_CADASTRO_EMISSOR property.</param>
        /// <param name="nF_NUMERO">Initial value of the NF_NUMERO property.</param>
        /// <param name="nF_SERIE">Initial value of the NF_SERIE property.</param>
        public static MID_NOTA_CANCELA CreateMID_NOTA_CANCELA(global::System.Int32 iD_NOTA_CANCELA, global::System.Int64 iD_NOTA, global::System.DateTime dATA, global::System.Int32 iD_CADASTRO_EMISSOR, global::System.Int64 nF_NUMERO, global::System.String nF_SERIE)
        {
            // MID_NOTA_CANCELA has no navigation properties, so ID_NOTA and ID_CADASTRO_EMISSOR
            // are the only links this class holds, as plain scalars.
            MID_NOTA_CANCELA mID_NOTA_CANCELA = new MID_NOTA_CANCELA();
            // The key ID_NOTA_CANCELA is an Int32, while ID_NOTA and NF_NUMERO are Int64; values
            // past Int32.MaxValue cannot be used as this key.
            mID_NOTA_CANCELA.ID_NOTA_CANCELA = iD_NOTA_CANCELA;
            mID_NOTA_CANCELA.ID_NOTA = iD_NOTA;
            // DATA is a non-nullable DateTime; when built without this factory it keeps
            // default(DateTime) until assigned.
            mID_NOTA_CANCELA.DATA = dATA;
            mID_NOTA_CANCELA.ID_CADASTRO_EMISSOR = iD_CADASTRO_EMISSOR;
            mID_NOTA_CANCELA.NF_NUMERO = nF_NUMERO;
            // NF_SERIE is a non-nullable string, so a null here throws a ConstraintException from
            // its setter; ID_STATUS_SEFAZ, DESCR_STATUS_SEFAZ and COD_STATUS_SEFAZ stay null.
            mID_NOTA_CANCELA.NF_SERIE = nF_SERIE;
            return mID_NOTA_CANCELA;
        }

        #endregion

        #region Primitive Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 ID_NOTA_CANCELA
        {
            get
            {
                return _ID_NOTA_CANCELA;
            }
            set
            {
                // Key guard: reassigning the same ID_NOTA_CANCELA does nothing, so the factory's
                // assignment of 0 on a new object is skipped.
                if (_ID_NOTA_CANCELA != value)
                {
                    OnID_NOTA_CANCELAChanging(value);
                    ReportPropertyChanging("ID_NOTA_CANCELA");
                    _ID_NOTA_CANCELA = StructuralObject.SetValidValue(value, "ID_NOTA_CANCELA");
                    ReportPropertyChanged("ID_NOTA_CANCELA");
                    OnID_NOTA_CANCELAChanged();
                }
            }
        }
        private global::System.Int32 _ID_NOTA_CANCELA;
        partial void OnID_NOTA_CANCELAChanging(global::System.Int32 value);
        partial void OnID_NOTA_CANCELAChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int64 ID_NOTA
        {
            get
            {
                return _ID_NOTA;
            }
            set
            {
                OnID_NOTAChanging(value);
                ReportPropertyChanging("ID_NOTA");
                _ID_NOTA = StructuralObject.SetValidValue(value, "ID_NOTA");
                ReportPropertyChanged("ID_NOTA");
                OnID_NOTAChanged();
            }
        }
        private global::System.Int64 _ID_NOTA;
        partial void OnID_NOTAChanging(global::System.Int64 value);
        partial void OnID_NOTAChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> ID_STATUS_SEFAZ
        {
            get
            {
                return _ID_STATUS_SEFAZ;
            }
            set
            {
                // Nullable int, so null is stored; it is set separately from COD_STATUS_SEFAZ and
                // DESCR_STATUS_SEFAZ, and nothing here keeps the three consistent.
                OnID_STATUS_SEFAZChanging(value);
                ReportPropertyChanging("ID_STATUS_SEFAZ");
                _ID_STATUS_SEFAZ = StructuralObject.SetValidValue(value, "ID_STATUS_SEFAZ");
                ReportPropertyChanged("ID_STATUS_SEFAZ");
                OnID_STATUS_SEFAZChanged();
            }
        }
        private Nullable<global::System.Int32> _ID_STATUS_SEFAZ;
        partial void OnID_STATUS_SEFAZChanging(Nullable<global::System.Int32> value);
        partial void OnID_STATUS_SEFAZChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.DateTime DATA
        {
            get
            {
                return _DATA;
            }
            set
            {
                OnDATAChanging(value);
                ReportPropertyChanging("DATA");
                // DateTime has no null check to make, so any value, including default(DateTime),
                // is accepted as given.
                _DATA = StructuralObject.SetValidValue(value, "DATA");
                ReportPropertyChanged("DATA");
                OnDATAChanged();
            }
        }
        private global::System.DateTime _DATA;
        partial void OnDATAChanging(global::System.DateTime value);
        partial void OnDATAChanged();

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
                OnID_CADASTRO_EMISSORChanging(value);
                ReportPropertyChanging("ID_CADASTRO_EMISSOR");
                // No check here that ID_CADASTRO_EMISSOR refers to an existing row; any int is
                // stored.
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
        public global::System.Int64 NF_NUMERO
        {
            get
            {
                return _NF_NUMERO;
            }
            set
            {
                OnNF_NUMEROChanging(value);
                ReportPropertyChanging("NF_NUMERO");
                // NF_NUMERO is an Int64 and is stored without range checks, so zero or negative
                // numbers are accepted.
                _NF_NUMERO = StructuralObject.SetValidValue(value, "NF_NUMERO");
                ReportPropertyChanged("NF_NUMERO");
                OnNF_NUMEROChanged();
            }
        }
        private global::System.Int64 _NF_NUMERO;
        partial void OnNF_NUMEROChanging(global::System.Int64 value);
        partial void OnNF_NUMEROChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String NF_SERIE
        {
            get
            {
                return _NF_SERIE;
            }
            set
            {
                OnNF_SERIEChanging(value);
                ReportPropertyChanging("NF_SERIE");
                // The false argument makes a null NF_SERIE throw; the value is a string, so
                // leading zeros or letters are kept as given.
                _NF_SERIE = StructuralObject.SetValidValue(value, false, "NF_SERIE");
                ReportPropertyChanged("NF_SERIE");
                OnNF_SERIEChanged();
            }
        }
        private global::System.String _NF_SERIE;
        partial void OnNF_SERIEChanging(global::System.String value);
        partial void OnNF_SERIEChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String DESCR_STATUS_SEFAZ
        {
            get
            {
                return _DESCR_STATUS_SEFAZ;
            }
            set
            {
                OnDESCR_STATUS_SEFAZChanging(value);
                ReportPropertyChanging("DESCR_STATUS_SEFAZ");
                // The true argument lets DESCR_STATUS_SEFAZ be cleared with null.
                _DESCR_STATUS_SEFAZ = StructuralObject.SetValidValue(value, true, "DESCR_STATUS_SEFAZ");
                ReportPropertyChanged("DESCR_STATUS_SEFAZ");
                OnDESCR_STATUS_SEFAZChanged();
            }
        }
        private global::System.String _DESCR_STATUS_SEFAZ;
        partial void OnDESCR_STATUS_SEFAZChanging(global::System.String value);
        partial void OnDESCR_STATUS_SEFAZChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String COD_STATUS_SEFAZ
        {
            get
            {
                return _COD_STATUS_SEFAZ;
            }
            set
            {
                OnCOD_STATUS_SEFAZChanging(value);
                ReportPropertyChanging("COD_STATUS_SEFAZ");
                // COD_STATUS_SEFAZ is a nullable string, while ID_STATUS_SEFAZ is a nullable int;
                // each is validated and reported on its own.
                _COD_STATUS_SEFAZ = StructuralObject.SetValidValue(value, true, "COD_STATUS_SEFAZ");
                ReportPropertyChanged("COD_STATUS_SEFAZ");
                OnCOD_STATUS_SEFAZChanged();
            }
        }
        private global::System.String _COD_STATUS_SEFAZ;
        partial void OnCOD_STATUS_SEFAZChanging(global::System.String value);
        partial void OnCOD_STATUS_SEFAZChanged();

        #endregion

    }

    #endregion

    
}
