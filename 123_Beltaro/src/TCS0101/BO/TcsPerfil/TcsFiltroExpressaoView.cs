/*
 * Holds one client-side entity row with four editable strings (Condition, Field, Operator, Value),
 * a nullable ParentId, and a composite key made of Id and IdFilter. Every scalar setter follows
 * the same sequence: it returns early when the value is unchanged, then raises the changing
 * notification, validates the incoming value, stores it and raises the changed notification. The
 * TcsPerfilTransacaoFiltro association is resolved lazily through an EntityRef that matches on
 * IdFiltro equal to IdFilter. Its setter keeps that foreign key and the related entity's
 * TcsFiltroExpressaoViewList in step with the reference. GetIdentity builds the entity key from
 * the two key fields, so changing either of them changes the row's identity.
 */
using Beltaro.Tools;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using System.ServiceModel.DomainServices.Client;
using System.Xml.Serialization;

namespace Beltaro.TCS0101.BO.TcsPerfil
{
    /// <summary>
    /// TcsFiltroExpressaoView entity class.
    /// </summary>
    [BeltaroPublicationView(EdmName="Beltaro.TCS0101.EDM.TCS0101", PrimaryKeys="TcsFiltroExpressaoView.EntityUniqueKey")]
    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/Beltaro.TCS0101.BO.TcsPerfil", Name = "TcsFiltroExpressaoView")]
    [FunctionalPoint("ClassDescription[ ];DisplayName[TcsFiltroExpressaoView];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[];IsAggregationView[false];HasLocalResultEntityAdapters[false];LoadDetailsOnDemand[true];TemporaryKeyName[];ReadOnly[false];SubQueryInfo[Select 1 From  as #Alias# ];EdmEntityName[];EdmParentEntityName[TCS_PERFIL_TRANSACAO_FILTRO];IsIQueryable[false]")]
    public sealed class TcsFiltroExpressaoView : Entity
    {
        #region Private data members
        	
        private string _condition;
        
        private string _field;
        
        private int _id;

        private int _idFilter;

        private string _operator;

        /// <summary>
        /// Nullable, so the setter's comparison is lifted: assigning null over null is no change,
        /// while null to 5 or 5 to null counts as a change.
        /// </summary>
        private Nullable<int> _parentId;

        /// <summary>
        /// Stays null until the association getter is first read, which creates it on demand; the
        /// association setter relies on that getter to create it before it uses the field.
        /// </summary>
        private EntityRef<TcsPerfilTransacaoFiltro> _tcsPerfilTransacaoFiltro;
       
        private string _value;

        #endregion Private data members

        #region Property metadata
		
		/// <summary>
		/// Property Condition metadata definition.
		/// </summary>
        [FunctionalPoint("Precision[0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[FilterCondition];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[ComboBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[]")]
        [BeltaroPublicationField(EdmKey = "", LookUpInfo = "")]
        [Editable(true)]
        [RoundtripOriginal()]
        [Display(AutoGenerateField = true, Name = "Condição", Order = -1)]
        [XmlAttribute()]
        public string Condition
        {
            get
            {
                return this._condition;
            }
            set
            {
                // String inequality compares contents, so assigning an equal string raises no
                // notifications and skips validation.
                if ((this._condition != value))
                {
                    this.RaiseDataMemberChanging("Condition");
                    // Validation runs against the incoming value before the field is written, so
                    // the check sees the new value rather than the stored one.
                    this.ValidateProperty("Condition", value);
                    this._condition = value;
                    this.RaiseDataMemberChanged("Condition");
                }
            }
        }
        
		/// <summary>
		/// Property Field metadata definition.
		/// </summary>
        [FunctionalPoint("Precision[0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[]")]
        [BeltaroPublicationField(EdmKey = "", LookUpInfo = "string#Field#true#::LookUpTables##false#false###Beltaro.TCS0101.BO.TcsFiltro#IEnumerable")]
        [Editable(true)]
        [RoundtripOriginal()]
        [Display(AutoGenerateField = true, Name = "Expressão", Order = -1)]
        [XmlAttribute()]
        public string Field
        {
            get
            {
                return this._field;
            }
            set
            {
                // Same guard as Condition: equal text leaves the entity untouched and raises
                // nothing.
                if ((this._field != value))
                {
                    this.RaiseDataMemberChanging("Field");
                    this.ValidateProperty("Field", value);
                    this._field = value;
                    this.RaiseDataMemberChanged("Field");
                }
            }
        }
        
		/// <summary>
		/// Property Id metadata definition.
		/// </summary>
        [FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[]")]
        [BeltaroPublicationField(EdmKey = "", LookUpInfo = "")]
        [Key()]
        [BeltaroRequired(ErrorMessage = "RequiredMessage")]
        [Editable(true)]
        [RoundtripOriginal()]
        [Display(AutoGenerateField = true, Name = "Id", Order = -1)]
        [XmlAttribute()]
        public int Id
        {
            get
            {
                return this._id;
            }
            set
            {
                // Id is one half of the key returned by GetIdentity, so a real change here changes
                // the entity's identity as well as its value.
                if ((this._id != value))
                {
                    this.RaiseDataMemberChanging("Id");
                    this.ValidateProperty("Id", value);
                    this._id = value;
                    this.RaiseDataMemberChanged("Id");
                }
            }
        }
        
		/// <summary>
		/// Property IdFilter metadata definition.
		/// </summary>
        [FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[]")]
        [BeltaroPublicationField(EdmKey = "", LookUpInfo = "")]
        [Key()]
        [BeltaroRequired(ErrorMessage = "RequiredMessage")]
        [Editable(true)]
        [RoundtripOriginal()]
        [Display(AutoGenerateField = false, Name = "IdFilter", Order = -1)]
        [XmlAttribute()]
        public int IdFilter
        {
            get
            {
                return this._idFilter;
            }
            set
            {
                // IdFilter is both the second half of the key and the foreign key the association
                // filter compares against. The association setter also writes it, so these change
                // notifications fire when a related entity is attached or detached.
                if ((this._idFilter != value))
                {
                    this.RaiseDataMemberChanging("IdFilter");
                    this.ValidateProperty("IdFilter", value);
                    this._idFilter = value;
                    this.RaiseDataMemberChanged("IdFilter");
                }
            }
        }
        
		/// <summary>
		/// Property Operator metadata definition.
		/// </summary>
        [FunctionalPoint("Precision[0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[FilterOperator];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[ComboBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[]")]
        [BeltaroPublicationField(EdmKey = "", LookUpInfo = "")]
        [Editable(true)]
        [RoundtripOriginal()]
        [Display(AutoGenerateField = true, Name = "Operador", Order = -1)]
        [XmlAttribute()]
        public string Operator
        {
            get
            {
                return this._operator;
            }
            set
            {
                // Same unchanged-value guard as the other string properties.
                if ((this._operator != value))
                {
                    this.RaiseDataMemberChanging("Operator");
                    this.ValidateProperty("Operator", value);
                    this._operator = value;
                    this.RaiseDataMemberChanged("Operator");
                }
            }
        }
        
		/// <summary>
		/// Property ParentId metadata definition.
		/// </summary>
        [FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[]")]
        [BeltaroPublicationField(EdmKey = "", LookUpInfo = "")]
        [Editable(true)]
        [RoundtripOriginal()]
        [Display(AutoGenerateField = false, Name = "Parent Id", Order = -1)]
        [XmlAttribute()]
        public Nullable<int> ParentId
        {
            get
            {
                return this._parentId;
            }
            set
            {
                // With nullable operands this is false only when both sides are null or both hold
                // the same number.
                if ((this._parentId != value))
                {
                    this.RaiseDataMemberChanging("ParentId");
                    this.ValidateProperty("ParentId", value);
                    this._parentId = value;
                    this.RaiseDataMemberChanged("ParentId");
                }
            }
        }
        
		/// <summary>
		/// Property Value metadata definition.
		/// </summary>
        [FunctionalPoint("Precision[0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[]")]
        [BeltaroPublicationField(EdmKey = "", LookUpInfo = "string#Value#true#::LookUpParams##false#false###Beltaro.TCS0101.BO.TcsFiltro#IEnumerable")]
        [Editable(true)]
        [RoundtripOriginal()]
        [Display(AutoGenerateField = true, Name = "Valor", Order = -1)]
        [XmlAttribute()]
        public string Value
        {
            get
            {
                return this._value;
            }
            set
            {
                // Equal strings skip the notifications and validation, exactly as in the other
                // setters.
                if ((this._value != value))
                {
                    this.RaiseDataMemberChanging("Value");
                    this.ValidateProperty("Value", value);
                    this._value = value;
                    this.RaiseDataMemberChanged("Value");
                }
            }
        }
        
		#endregion Property metadata
        
        #region Association metadata
		
		/// <summary>
		/// TcsPerfilTransacaoFiltro property metadata definition.
		/// </summary>
        [Display(AutoGenerateField = false)]
        [Association("FK_TcsPerfilTransacaoFiltro_TcsFiltroExpressaoView", "IdFilter", "IdFiltro", IsForeignKey = true)]
        [XmlAttribute()]
        [XmlIgnore()]
        public TcsPerfilTransacaoFiltro TcsPerfilTransacaoFiltro
        {
            get
            {
                // Built on first read. The filter delegate is bound to this instance, so matching
                // always uses the IdFilter value current at lookup time, not the value at
                // creation.
                if ((this._tcsPerfilTransacaoFiltro == null))
                {
                    this._tcsPerfilTransacaoFiltro = new EntityRef<TcsPerfilTransacaoFiltro>(this, "TcsPerfilTransacaoFiltro", this.FilterTcsPerfilTransacaoFiltro);
                }
                return this._tcsPerfilTransacaoFiltro.Entity;
            }
            set
            {
                // Reading through the property getter, not the field, guarantees the EntityRef
                // exists before the field is used below, even when no entity was ever attached.
                TcsPerfilTransacaoFiltro previous = this.TcsPerfilTransacaoFiltro;
                if ((previous != value))
                {
                    // Validation runs before any link is changed, so it checks the requested value
                    // against the current state.
                    this.ValidateProperty("TcsPerfilTransacaoFiltro", value);
                    // Detaching the old entity takes two steps: the reference is cleared first,
                    // then this row is removed from the old entity's list, so the old side no
                    // longer lists it.
                    if ((previous != null))
                    {
                        this._tcsPerfilTransacaoFiltro.Entity = null;
                        previous.TcsFiltroExpressaoViewList.Remove(this);
                    }
                    // Copies the foreign key from the new entity. For example, assigning an entity
                    // whose IdFiltro is 7 sets IdFilter to 7 through its own setter, and the
                    // filter predicate then matches that entity.
                    if ((value != null))
                    {
                        this.IdFilter = value.IdFiltro;
                    }
                    else
                    {
                        // With no related entity the foreign key falls back to 0. Because IdFilter
                        // is part of the key, this also changes GetIdentity's result.
                        this.IdFilter = default(int);
                    }
                    // The reference is stored only after IdFilter holds the new key, so the
                    // foreign key and the reference already agree when the entity is added to the
                    // new list.
                    this._tcsPerfilTransacaoFiltro.Entity = value;
                    if ((value != null))
                    {
                        // Adds this row to the new entity's list, completing the link on both
                        // sides. Only a non-null value gets this step.
                        value.TcsFiltroExpressaoViewList.Add(this);
                    }
                    // Raised as a plain property change rather than a data member change, because
                    // the association is not one of the stored fields.
                    this.RaisePropertyChanged("TcsPerfilTransacaoFiltro");
                }
            }
        }
		
		/// <summary>
		/// Predicate the EntityRef uses to pick the related entity. It compares the candidate's
		/// IdFiltro with this row's current IdFilter: IdFilter 7 accepts an entity with IdFiltro 7
		/// and rejects one with 8.
		/// </summary>
		private bool FilterTcsPerfilTransacaoFiltro(TcsPerfilTransacaoFiltro entity)
        {
            return (entity.IdFiltro == this.IdFilter);
        }
		#endregion Association metadata


        #region Entity Identity
        /// <summary>
        /// Returns the composite identity. Two rows with the same Id but different IdFilter values
        /// get different keys, and so do rows that share IdFilter but differ in Id.
        /// </summary>
        public override Object GetIdentity()
        {
            // Reads the backing fields directly in the order Id, then IdFilter. The default key
            // value 0 is included as is when either field was never set.
            return EntityKey.Create(this._id, this._idFilter);
        }
        #endregion Entity Identity
    }
}
