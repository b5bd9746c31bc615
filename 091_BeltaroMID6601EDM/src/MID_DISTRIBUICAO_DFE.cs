/*
 * Represents one MID_DISTRIBUICAO_DFE entity tracked by the Entity Framework ObjectContext. It has
 * eight scalar properties and a reference to a MID_SERVICO_TIPO entity. The static factory builds
 * an instance by sending every value through the public setters, so new objects get the same
 * validation and change notifications as later edits. Every setter runs in one order: a partial
 * Changing hook, ReportPropertyChanging, SetValidValue, ReportPropertyChanged, then a partial
 * Changed hook. The navigation members keep no field of their own; they read and write through the
 * entity's RelationshipManager using one fixed relationship and role name.
 */
namespace Beltaro.MID6601.EDM
{
    #region Entity Classes
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Serializable()]
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="BeltaroMID6601EDM", Name="MID_DISTRIBUICAO_DFE")]
    public partial class MID_DISTRIBUICAO_DFE : global::System.Data.Objects.DataClasses.EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new MID_DISTRIBUICAO_DFE object.
        /// </summary>
        /// <param name="iD_DISTRIBUICAO_DFE">Initial value of the ID_DISTRIBUICAO_DFE property.</param>
        /// <param name="cHAVE_ACESSO_MID">Initial value of the CHAVE_ACESSO_MID property.</param>
        /// <param name="nSU">Initial value of the NSU property.</param>
        /// <param name="cNPJ">Initial value of the CNPJ property.</param>
        /// <param name="nF_NUMERO">Initial value of the NF_NUMERO property.</param>
        /// <param name="nF_SERIE">Initial value of the NF_SERIE property.</param>
        /// <param name="iD_SERVICO_TIPO">Initial value of the ID_SERVICO_TIPO property.</param>
        /// <param name="xML_RECEBIDO">Initial value of the XML_RECEBIDO property.</param>
        public static MID_DISTRIBUICAO_DFE CreateMID_DISTRIBUICAO_DFE(global::System.Int32 iD_DISTRIBUICAO_DFE, global::System.String cHAVE_ACESSO_MID, global::System.String nSU, global::System.String cNPJ, global::System.Int64 nF_NUMERO, global::System.String nF_SERIE, global::System.Int32 iD_SERVICO_TIPO, global::System.String xML_RECEBIDO)
        {
            // The new instance is not attached to any context, so the assignments below only
            // validate values and raise notifications.
            MID_DISTRIBUICAO_DFE mID_DISTRIBUICAO_DFE = new MID_DISTRIBUICAO_DFE();
            // On a fresh object the key field starts at 0. Passing 0 here makes the guarded key
            // setter skip every step, while any other value, say 42, runs the full notification
            // sequence.
            mID_DISTRIBUICAO_DFE.ID_DISTRIBUICAO_DFE = iD_DISTRIBUICAO_DFE;
            // Each string setter is non-nullable and rejects null through SetValidValue. Passing
            // null for any of the five string arguments throws a ConstraintException before the
            // object is returned.
            mID_DISTRIBUICAO_DFE.CHAVE_ACESSO_MID = cHAVE_ACESSO_MID;
            mID_DISTRIBUICAO_DFE.NSU = nSU;
            mID_DISTRIBUICAO_DFE.CNPJ = cNPJ;
            // NF_NUMERO is a 64-bit value, so numbers beyond the Int32 range fit; value types need
            // no null check.
            mID_DISTRIBUICAO_DFE.NF_NUMERO = nF_NUMERO;
            mID_DISTRIBUICAO_DFE.NF_SERIE = nF_SERIE;
            mID_DISTRIBUICAO_DFE.ID_SERVICO_TIPO = iD_SERVICO_TIPO;
            mID_DISTRIBUICAO_DFE.XML_RECEBIDO = xML_RECEBIDO;
            return mID_DISTRIBUICAO_DFE;
        }

        #endregion

        #region Primitive Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int32 ID_DISTRIBUICAO_DFE
        {
            get
            {
                return _ID_DISTRIBUICAO_DFE;
            }
            set
            {
                // Only the key setter compares before acting. Assigning the same key again raises
                // no notifications and calls neither hook.
                if (_ID_DISTRIBUICAO_DFE != value)
                {
                    // The partial hook runs before the tracker is told, so a hook that throws
                    // leaves both the field and the tracker untouched.
                    OnID_DISTRIBUICAO_DFEChanging(value);
                    ReportPropertyChanging("ID_DISTRIBUICAO_DFE");
                    // For a value type SetValidValue returns the value as given.
                    _ID_DISTRIBUICAO_DFE = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "ID_DISTRIBUICAO_DFE");
                    ReportPropertyChanged("ID_DISTRIBUICAO_DFE");
                    OnID_DISTRIBUICAO_DFEChanged();
                }
            }
        }
        /// <summary>
        /// Backing field read by the getter; in this class it is written only through the setter,
        /// so change tracking sees every update.
        /// </summary>
        private global::System.Int32 _ID_DISTRIBUICAO_DFE;
        /// <summary>
        /// If no part of this partial class implements these hooks, the calls to them have no
        /// effect and their arguments are not evaluated.
        /// </summary>
        partial void OnID_DISTRIBUICAO_DFEChanging(global::System.Int32 value);
        partial void OnID_DISTRIBUICAO_DFEChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String CHAVE_ACESSO_MID
        {
            get
            {
                return _CHAVE_ACESSO_MID;
            }
            set
            {
                // Unlike the key, this setter has no equality check, so assigning the current
                // value still raises both notifications to the change tracker.
                OnCHAVE_ACESSO_MIDChanging(value);
                ReportPropertyChanging("CHAVE_ACESSO_MID");
                // The false argument marks the property non-nullable, matching IsNullable=false on
                // the attribute. A null value throws here, after ReportPropertyChanging has
                // already run but before the field changes.
                _CHAVE_ACESSO_MID = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false, "CHAVE_ACESSO_MID");
                ReportPropertyChanged("CHAVE_ACESSO_MID");
                OnCHAVE_ACESSO_MIDChanged();
            }
        }
        private global::System.String _CHAVE_ACESSO_MID;
        partial void OnCHAVE_ACESSO_MIDChanging(global::System.String value);
        partial void OnCHAVE_ACESSO_MIDChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String NSU
        {
            get
            {
                return _NSU;
            }
            set
            {
                OnNSUChanging(value);
                ReportPropertyChanging("NSU");
                // NSU is held as a string, not a number, so leading zeros and digit count are kept
                // exactly as assigned.
                _NSU = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false, "NSU");
                ReportPropertyChanged("NSU");
                OnNSUChanged();
            }
        }
        private global::System.String _NSU;
        partial void OnNSUChanging(global::System.String value);
        partial void OnNSUChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String CNPJ
        {
            get
            {
                return _CNPJ;
            }
            set
            {
                OnCNPJChanging(value);
                ReportPropertyChanging("CNPJ");
                // No format or length check happens on assignment; only null is rejected.
                _CNPJ = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false, "CNPJ");
                ReportPropertyChanged("CNPJ");
                OnCNPJChanged();
            }
        }
        private global::System.String _CNPJ;
        partial void OnCNPJChanging(global::System.String value);
        partial void OnCNPJChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
                // Any Int64 is accepted, including 0 and negative numbers, since no range check is
                // made here.
                _NF_NUMERO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "NF_NUMERO");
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
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
                // The series is kept as text, so a value like "001" stays distinct from "1".
                _NF_SERIE = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false, "NF_SERIE");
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
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int32 ID_SERVICO_TIPO
        {
            get
            {
                return _ID_SERVICO_TIPO;
            }
            set
            {
                OnID_SERVICO_TIPOChanging(value);
                ReportPropertyChanging("ID_SERVICO_TIPO");
                // Value type, so there is no null check; 0 is accepted like any other Int32.
                _ID_SERVICO_TIPO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "ID_SERVICO_TIPO");
                ReportPropertyChanged("ID_SERVICO_TIPO");
                OnID_SERVICO_TIPOChanged();
            }
        }
        private global::System.Int32 _ID_SERVICO_TIPO;
        partial void OnID_SERVICO_TIPOChanging(global::System.Int32 value);
        partial void OnID_SERVICO_TIPOChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String XML_RECEBIDO
        {
            get
            {
                return _XML_RECEBIDO;
            }
            set
            {
                OnXML_RECEBIDOChanging(value);
                ReportPropertyChanging("XML_RECEBIDO");
                // XML_RECEBIDO holds the whole XML payload as one string. No parsing or
                // well-formedness check happens on assignment.
                _XML_RECEBIDO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false, "XML_RECEBIDO");
                ReportPropertyChanged("XML_RECEBIDO");
                OnXML_RECEBIDOChanged();
            }
        }
        private global::System.String _XML_RECEBIDO;
        partial void OnXML_RECEBIDOChanging(global::System.String value);
        partial void OnXML_RECEBIDOChanged();

        #endregion

    
        #region Navigation Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("BeltaroMID6601EDM", "XPK_MID_DISTRIBUICAO_DFE_1", "MID_SERVICO_TIPO")]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public MID_SERVICO_TIPO MID_SERVICO_TIPO
        {
            get
            {
                // Both accessors go through the same EntityReference that
                // MID_SERVICO_TIPOReference returns, so the two properties show the same related
                // object. The relationship and role strings must match the model exactly, or the
                // lookup fails.
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<MID_SERVICO_TIPO>("BeltaroMID6601EDM.XPK_MID_DISTRIBUICAO_DFE_1", "MID_SERVICO_TIPO").Value;
            }
            // Assigning null here clears the relationship. The Reference setter below, by
            // contrast, ignores null.
            set
            {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<MID_SERVICO_TIPO>("BeltaroMID6601EDM.XPK_MID_DISTRIBUICAO_DFE_1", "MID_SERVICO_TIPO").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.ComponentModel.BrowsableAttribute(false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Objects.DataClasses.EntityReference<MID_SERVICO_TIPO> MID_SERVICO_TIPOReference
        {
            get
            {
                // Returns the EntityReference itself, which gives callers Load, IsLoaded and
                // EntityKey for the related entity rather than just the object.
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<MID_SERVICO_TIPO>("BeltaroMID6601EDM.XPK_MID_DISTRIBUICAO_DFE_1", "MID_SERVICO_TIPO");
            }
            set
            {
                // A null value is skipped, leaving the current reference in place. A non-null one
                // goes to InitializeRelatedReference, which connects an EntityReference built
                // elsewhere to this entity, for example one created by data-contract
                // deserialization.
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<MID_SERVICO_TIPO>("BeltaroMID6601EDM.XPK_MID_DISTRIBUICAO_DFE_1", "MID_SERVICO_TIPO", value);
                }
            }
        }

        #endregion

    }

    #endregion

    
}
