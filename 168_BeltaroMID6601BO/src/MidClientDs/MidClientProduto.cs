/*
 * Maps one client-product row of the MID_CLIENT_PRODUTO table into a domain entity that can be
 * serialized. The entity holds a product lookup, the parent client key, two flags, a service
 * status code and a count of pending authorizations. Each data setter skips values that are
 * unchanged. Otherwise it validates the value, raises Changing, stores the value and raises
 * Changed, in that order. CreateMetaDataMaps adds property-to-column maps to the list the base
 * class builds. The domain-service hooks handle the rest: OnAfterAdd assigns a fresh Guid key,
 * OnTransactingChanges sends inserts and updates to the ETL routine, and OnSavingChanges writes a
 * log entry for inserts, updates and deletes. The per-field VisualStateRule properties and
 * BusinessControl are kept out of both XML and data-contract payloads.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.ServiceModel.DomainServices.Server;
using System.Xml.Serialization;
using Beltaro.Business;
using Beltaro.Data;
using Beltaro.Tools;
using Beltaro.Resources.Localization;
using System.Data.Entity;
using Beltaro.MID6601.EDM;
using Beltaro.Business.Tools;

namespace Beltaro.MID6601.BO.MidClientDs 
{
	/// ClassDescription[ ]ClassDescription
	/// DisplayName[MidClientProduto]DisplayName
	/// SizeGridConfigurations[]SizeGridConfigurations
	/// ReplicationKey[]ReplicationKey
	/// CompositionHierarchy[]CompositionHierarchy
	/// IsOlap[false]IsOlap
	/// IsAggregationView[false]IsAggregationView
	/// ForceAggregationPaging[false]ForceAggregationPaging
	/// HasLocalResultEntityAdapters[false]HasLocalResultEntityAdapters
	/// LoadDetailsOnDemand[true]LoadDetailsOnDemand
	/// TemporaryKeyName[IdMidClientProduto]TemporaryKeyName
	/// ReadOnly[false]ReadOnly
	/// Entities[MID_CLIENT_PRODUTO:IdMidClientProduto|MID_PRODUTO:IdProduto]Entities
	/// SubQueryInfo[Select 1 From MID_CLIENT_PRODUTO as #Alias#  where #Alias#.MCLIENT.ID_MID_CLIENT == #ParentAlias#.ID_MID_CLIENT]SubQueryInfo
	/// EdmEntityName[MID_CLIENT_PRODUTO]EdmEntityName
	/// EdmParentEntityName[MID_CLIENT]EdmParentEntityName
	/// IsIQueryable[true]IsIQueryable
	[Serializable()]
	[Beltaro.Tools.FunctionalPoint("ClassDescription[ ];DisplayName[MidClientProduto];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[];IsOlap[false];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];LoadDetailsOnDemand[true];TemporaryKeyName[IdMidClientProduto];ReadOnly[false];Entities[MID_CLIENT_PRODUTO:IdMidClientProduto|MID_PRODUTO:IdProduto];SubQueryInfo[Select 1 From MID_CLIENT_PRODUTO as #Alias#  where #Alias#.MCLIENT.ID_MID_CLIENT == #ParentAlias#.ID_MID_CLIENT];EdmEntityName[MID_CLIENT_PRODUTO];EdmParentEntityName[MID_CLIENT];IsIQueryable[true]")]
	[System.Runtime.Serialization.DataContractAttribute(IsReference=false, Name="MidClientProduto")]
    [Beltaro.Tools.BeltaroPublicationViewAttribute(PrimaryKeys="MID_CLIENT_PRODUTO.ID_MID_CLIENT_PRODUTO", IsUpdatable=false, EdmName="Beltaro.MID6601.EDM.MID6601" )]
	public class MidClientProduto : Beltaro.Data.Entity
	{
			
		#region MidClientProduto Fields

		/// <summary>
		/// Backing text for the product description. It stays null on a new instance until the
		/// setter stores a value, because no initializer assigns it.
		/// </summary>
		private string _DescrProduto;
        /// <summary>
        /// Guid of the parent client. The metadata maps it as a foreign key into
        /// MID6601.MID_CLIENT, and the MidClient association matches on it. It starts as
        /// Guid.Empty.
        /// </summary>
        private System.Guid _IdMidClient;
        /// <summary>
        /// Guid kept in this table's own ID_MID_CLIENT_FK column. Unlike _IdMidClient, the metadata
        /// map flags it as neither a key nor a foreign key.
        /// </summary>
        private System.Guid _IdMidClientFk;
        /// <summary>
        /// Primary key of the row. It starts as Guid.Empty until OnAfterAdd or a caller sets it,
        /// and it seeds the temporary key when that key is read while empty.
        /// </summary>
        private System.Guid _IdMidClientProduto;
        /// <summary>
        /// Product id, mapped as a foreign key into MID6601.MID_PRODUTO through the MPRODUTO
        /// relation. It holds the default 0 until it is set.
        /// </summary>
        private int _IdProduto;
        /// <summary>
        /// Integer stored in ID_PRODUTO_FK of this table. It is mapped as a plain column and set
        /// independently of _IdProduto.
        /// </summary>
        private int _IdProdutoFk;
        /// <summary>
        /// Flag stored in INDICA_CONFIG_MANUAL. It defaults to false.
        /// </summary>
        private bool _IndicaConfigManual;
        /// <summary>
        /// Flag stored in INDICA_CONTINGENCIA_DESATIVADA. It defaults to false, like the other
        /// flag.
        /// </summary>
        private bool _IndicaContingenciaDesativada;
        /// <summary>
        /// Service status code stored as an int. The allowed codes and their labels come from
        /// dmvLxSituacaoServico through GetLxSituacaoServicoValues.
        /// </summary>
        private int _LxSituacaoServico;
        /// <summary>
        /// Count stored in QTDE_AUTORIZACOES_PENDENTES. It has a validating setter like the other
        /// data fields.
        /// </summary>
        private int _QtdeAutorizacoesPendentes;
        /// <summary>
        /// Temporary key for local relations. It is the only field that a getter writes: the getter
        /// fills it from _IdMidClientProduto when it is empty.
        /// </summary>
        private System.Guid _TemporaryIdMidClientProduto;

		#endregion


		#region MidClientProduto Properties

		/// Precision[90:0]Precision
        /// IsEditable[false]IsEditable
        /// CustomMediaTable[]CustomMediaTable
        /// IsAutomaticSequency[false]IsAutomaticSequency
        /// IsNull[false]IsNull
        /// DomainName[]DomainName
        /// KpiName[]KpiName
        /// KpiRelatedAttribute[]KpiRelatedAttribute
        /// DefaultValue[]DefaultValue
        /// DataFormatString[]DataFormatString
        /// OrderByOrientation[Ascending]OrderByOrientation
        /// OrderBySequence[-1]OrderBySequence
        /// AggregationFunction[None]AggregationFunction
        /// ObjectClass[LookUpTextBox]ObjectClass
        /// ConnectedField[]ConnectedField
        /// Mask[]Mask
        /// MaskType[]MaskType
        /// ExcludedAsFilter[false]ExcludedAsFilter
        /// FilterDataKey[MID_CLIENT_PRODUTO.MPRODUTO.DESCR_PRODUTO]FilterDataKey
		[XmlAttribute()]
		[Beltaro.Tools.FunctionalPoint("Precision[90:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_CLIENT_PRODUTO.MPRODUTO.DESCR_PRODUTO]")]
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired = true, Name = "DescrProduto")]
        [Beltaro.Tools.BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"System.String#DescrProduto#false#::LookUpMproduto##false#false#MPRODUTO#MID_PRODUTO#Beltaro.MID6601.BO.MidClientDs#IQueryable", EdmKey = "MID_CLIENT_PRODUTO.MPRODUTO.DESCR_PRODUTO")]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name = "Produto", Description = "", Order = 2, AutoGenerateField = true, GroupName = "")]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [Beltaro.Tools.BeltaroRequired(ErrorMessage="RequiredMessage")]
        [Beltaro.Tools.BeltaroStringLength(90)]
        public string DescrProduto
        {
            // Returns the stored text as is, without trimming or null substitution.
            get
            {
                return this._DescrProduto;
            }
            set
            {
                // The string != operator compares contents. Assigning the same text, or a
                // different string object with equal text, therefore runs no validation and raises
                // no events.
                if ((this._DescrProduto != value))
                {
                    // Validation comes before the Changing event and the assignment. If it throws,
                    // the field keeps its old value and no listener is notified.
                    this.ValidateProperty("DescrProduto", value);
                    // Changing is raised while the field still holds the previous text, so
                    // handlers that read the property at this point see the old value.
                    this.RaiseDataMemberChanging("DescrProduto");
                    this._DescrProduto = value;
                    // Changed fires only after the assignment, so handlers read the new text. The
                    // name passed must match the property name exactly, as in every data setter in
                    // this class.
                    this.RaiseDataMemberChanged("DescrProduto");
                }
            }
        }

		/// Precision[12:0]Precision
        /// IsEditable[true]IsEditable
        /// CustomMediaTable[]CustomMediaTable
        /// IsAutomaticSequency[false]IsAutomaticSequency
        /// IsNull[false]IsNull
        /// DomainName[]DomainName
        /// KpiName[]KpiName
        /// KpiRelatedAttribute[]KpiRelatedAttribute
        /// DefaultValue[]DefaultValue
        /// DataFormatString[]DataFormatString
        /// OrderByOrientation[Ascending]OrderByOrientation
        /// OrderBySequence[-1]OrderBySequence
        /// AggregationFunction[None]AggregationFunction
        /// ObjectClass[LookUpTextBox]ObjectClass
        /// ConnectedField[]ConnectedField
        /// Mask[]Mask
        /// MaskType[]MaskType
        /// ExcludedAsFilter[false]ExcludedAsFilter
        /// FilterDataKey[MID_CLIENT_PRODUTO.MCLIENT.ID_MID_CLIENT]FilterDataKey
		[XmlAttribute()]
		[Beltaro.Tools.FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_CLIENT_PRODUTO.MCLIENT.ID_MID_CLIENT]")]
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired = true, Name = "IdMidClient")]
        [Beltaro.Tools.BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"", EdmKey = "MID_CLIENT_PRODUTO.MCLIENT.ID_MID_CLIENT")]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name = "Id Mid Client", Description = "", Order = 7, AutoGenerateField = false, GroupName = "")]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [Beltaro.Tools.BeltaroRequired(ErrorMessage="RequiredMessage")]
        public System.Guid IdMidClient
        {
            get
            {
                // Returns the stored client Guid. This is Guid.Empty until a value is assigned.
                return this._IdMidClient;
            }
            set
            {
                // Guid comparison is by value. Assigning Guid.Empty to a new instance is a no-op,
                // because the field already starts empty.
                if ((this._IdMidClient != value))
                {
                    // Validation runs on the candidate value before anything is stored. A failure
                    // here leaves both the field and the MidClient reference as they were.
                    this.ValidateProperty("IdMidClient", value);
                    this.RaiseDataMemberChanging("IdMidClient");
                    this._IdMidClient = value;
                    // Changing this id does not update the MidClient reference. The id and the
                    // reference are set separately in this class.
                    this.RaiseDataMemberChanged("IdMidClient");
                }
            }
        }

		/// Precision[12:0]Precision
        /// IsEditable[true]IsEditable
        /// CustomMediaTable[]CustomMediaTable
        /// IsAutomaticSequency[false]IsAutomaticSequency
        /// IsNull[false]IsNull
        /// DomainName[]DomainName
        /// KpiName[]KpiName
        /// KpiRelatedAttribute[]KpiRelatedAttribute
        /// DefaultValue[]DefaultValue
        /// DataFormatString[]DataFormatString
        /// OrderByOrientation[Ascending]OrderByOrientation
        /// OrderBySequence[-1]OrderBySequence
        /// AggregationFunction[None]AggregationFunction
        /// ObjectClass[TextBox]ObjectClass
        /// ConnectedField[]ConnectedField
        /// Mask[]Mask
        /// MaskType[]MaskType
        /// ExcludedAsFilter[false]ExcludedAsFilter
        /// FilterDataKey[MID_CLIENT_PRODUTO.ID_MID_CLIENT_FK]FilterDataKey
		[XmlAttribute()]
		[Beltaro.Tools.FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_CLIENT_PRODUTO.ID_MID_CLIENT_FK]")]
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired = true, Name = "IdMidClientFk")]
        [Beltaro.Tools.BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"", EdmKey = "MID_CLIENT_PRODUTO.ID_MID_CLIENT_FK")]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name = "Id Mid Client Fk", Description = "", Order = 1, AutoGenerateField = false, GroupName = "")]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [Beltaro.Tools.BeltaroRequired(ErrorMessage="RequiredMessage")]
        public System.Guid IdMidClientFk
        {
            get
            {
                // Returns the value of the ID_MID_CLIENT_FK column as last stored.
                return this._IdMidClientFk;
            }
            set
            {
                // An equal Guid leaves the field untouched and raises nothing, so repeated loads
                // of the same value cost no events.
                if ((this._IdMidClientFk != value))
                {
                    // Same order as the other data setters: validate, raise Changing, assign,
                    // raise Changed.
                    this.ValidateProperty("IdMidClientFk", value);
                    this.RaiseDataMemberChanging("IdMidClientFk");
                    this._IdMidClientFk = value;
                    // The Changed notification uses the property name, so it must be renamed
                    // together with the property.
                    this.RaiseDataMemberChanged("IdMidClientFk");
                }
            }
        }

		/// Precision[12:0]Precision
        /// IsEditable[true]IsEditable
        /// CustomMediaTable[]CustomMediaTable
        /// IsAutomaticSequency[true]IsAutomaticSequency
        /// IsNull[false]IsNull
        /// DomainName[]DomainName
        /// KpiName[]KpiName
        /// KpiRelatedAttribute[]KpiRelatedAttribute
        /// DefaultValue[]DefaultValue
        /// DataFormatString[]DataFormatString
        /// OrderByOrientation[Ascending]OrderByOrientation
        /// OrderBySequence[-1]OrderBySequence
        /// AggregationFunction[None]AggregationFunction
        /// ObjectClass[TextBox]ObjectClass
        /// ConnectedField[]ConnectedField
        /// Mask[]Mask
        /// MaskType[]MaskType
        /// ExcludedAsFilter[false]ExcludedAsFilter
        /// FilterDataKey[MID_CLIENT_PRODUTO.ID_MID_CLIENT_PRODUTO]FilterDataKey
        [System.ComponentModel.DataAnnotations.Key()]
		[XmlAttribute()]
		[Beltaro.Tools.FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_CLIENT_PRODUTO.ID_MID_CLIENT_PRODUTO]")]
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired = true, Name = "IdMidClientProduto")]
        [Beltaro.Tools.BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"", EdmKey = "MID_CLIENT_PRODUTO.ID_MID_CLIENT_PRODUTO")]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name = "Id Mid Client Produto", Description = "", Order = 2, AutoGenerateField = false, GroupName = "")]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [Beltaro.Tools.BeltaroRequired(ErrorMessage="RequiredMessage")]
        public System.Guid IdMidClientProduto
        {
            get
            {
                // Returns the row key. A freshly constructed instance reports Guid.Empty here
                // until OnAfterAdd assigns a new Guid.
                return this._IdMidClientProduto;
            }
            set
            {
                // An unchanged key skips validation and events. Re-assigning the current key
                // during a refresh therefore has no side effects.
                if ((this._IdMidClientProduto != value))
                {
                    // OnAfterAdd also goes through this line, so a newly generated key is
                    // validated and announced like any user edit.
                    this.ValidateProperty("IdMidClientProduto", value);
                    this.RaiseDataMemberChanging("IdMidClientProduto");
                    this._IdMidClientProduto = value;
                    // This setter does not write _TemporaryIdMidClientProduto. That field picks up
                    // the key only when its own getter finds it empty.
                    this.RaiseDataMemberChanged("IdMidClientProduto");
                }
            }
        }

		/// Precision[12:0]Precision
        /// IsEditable[false]IsEditable
        /// CustomMediaTable[]CustomMediaTable
        /// IsAutomaticSequency[false]IsAutomaticSequency
        /// IsNull[false]IsNull
        /// DomainName[]DomainName
        /// KpiName[]KpiName
        /// KpiRelatedAttribute[]KpiRelatedAttribute
        /// DefaultValue[]DefaultValue
        /// DataFormatString[]DataFormatString
        /// OrderByOrientation[Ascending]OrderByOrientation
        /// OrderBySequence[-1]OrderBySequence
        /// AggregationFunction[None]AggregationFunction
        /// ObjectClass[LookUpTextBox]ObjectClass
        /// ConnectedField[]ConnectedField
        /// Mask[]Mask
        /// MaskType[]MaskType
        /// ExcludedAsFilter[false]ExcludedAsFilter
        /// FilterDataKey[MID_CLIENT_PRODUTO.MPRODUTO.ID_PRODUTO]FilterDataKey
		[XmlAttribute()]
		[Beltaro.Tools.FunctionalPoint("Precision[12:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_CLIENT_PRODUTO.MPRODUTO.ID_PRODUTO]")]
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired = true, Name = "IdProduto")]
        [Beltaro.Tools.BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"Int32#IdProduto#true#::LookUpMproduto##false#false#MPRODUTO#MID_PRODUTO#Beltaro.MID6601.BO.MidClientDs#IQueryable", EdmKey = "MID_CLIENT_PRODUTO.MPRODUTO.ID_PRODUTO")]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name = "Id Produto", Description = "", Order = 3, AutoGenerateField = true, GroupName = "")]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [Beltaro.Tools.BeltaroRequired(ErrorMessage="RequiredMessage")]
        public int IdProduto
        {
            get
            {
                // Returns the product id. It is 0 until a product is chosen or loaded.
                return this._IdProduto;
            }
            set
            {
                // Integer comparison: for example, assigning 5 when the field already holds 5 does
                // nothing.
                if ((this._IdProduto != value))
                {
                    // The product id is validated against its own attributes before the
                    // lookup-driven change is stored.
                    this.ValidateProperty("IdProduto", value);
                    this.RaiseDataMemberChanging("IdProduto");
                    this._IdProduto = value;
                    // Changed fires after the new product id is in place, so listeners that react
                    // to the lookup see the final value.
                    this.RaiseDataMemberChanged("IdProduto");
                }
            }
        }

		/// Precision[12:0]Precision
        /// IsEditable[true]IsEditable
        /// CustomMediaTable[]CustomMediaTable
        /// IsAutomaticSequency[false]IsAutomaticSequency
        /// IsNull[false]IsNull
        /// DomainName[]DomainName
        /// KpiName[]KpiName
        /// KpiRelatedAttribute[]KpiRelatedAttribute
        /// DefaultValue[]DefaultValue
        /// DataFormatString[]DataFormatString
        /// OrderByOrientation[Ascending]OrderByOrientation
        /// OrderBySequence[-1]OrderBySequence
        /// AggregationFunction[None]AggregationFunction
        /// ObjectClass[NumericTextBox]ObjectClass
        /// ConnectedField[]ConnectedField
        /// Mask[]Mask
        /// MaskType[]MaskType
        /// ExcludedAsFilter[false]ExcludedAsFilter
        /// FilterDataKey[MID_CLIENT_PRODUTO.ID_PRODUTO_FK]FilterDataKey
		[XmlAttribute()]
		[Beltaro.Tools.FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_CLIENT_PRODUTO.ID_PRODUTO_FK]")]
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired = true, Name = "IdProdutoFk")]
        [Beltaro.Tools.BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"", EdmKey = "MID_CLIENT_PRODUTO.ID_PRODUTO_FK")]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name = "Id Produto Fk", Description = "", Order = 3, AutoGenerateField = true, GroupName = "")]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [Beltaro.Tools.BeltaroRequired(ErrorMessage="RequiredMessage")]
        public int IdProdutoFk
        {
            get
            {
                // Returns the stored ID_PRODUTO_FK value, independent of IdProduto.
                return this._IdProdutoFk;
            }
            set
            {
                // Only a different integer passes, so an unchanged value triggers no validation
                // and no events.
                if ((this._IdProdutoFk != value))
                {
                    this.ValidateProperty("IdProdutoFk", value);
                    this.RaiseDataMemberChanging("IdProdutoFk");
                    this._IdProdutoFk = value;
                    // The change is announced under this property's own name, not under IdProduto.
                    this.RaiseDataMemberChanged("IdProdutoFk");
                }
            }
        }

		/// Precision[0:0]Precision
        /// IsEditable[true]IsEditable
        /// CustomMediaTable[]CustomMediaTable
        /// IsAutomaticSequency[false]IsAutomaticSequency
        /// IsNull[false]IsNull
        /// DomainName[]DomainName
        /// KpiName[]KpiName
        /// KpiRelatedAttribute[]KpiRelatedAttribute
        /// DefaultValue[]DefaultValue
        /// DataFormatString[]DataFormatString
        /// OrderByOrientation[Ascending]OrderByOrientation
        /// OrderBySequence[-1]OrderBySequence
        /// AggregationFunction[None]AggregationFunction
        /// ObjectClass[CheckBox]ObjectClass
        /// ConnectedField[]ConnectedField
        /// Mask[]Mask
        /// MaskType[]MaskType
        /// ExcludedAsFilter[false]ExcludedAsFilter
        /// FilterDataKey[MID_CLIENT_PRODUTO.INDICA_CONFIG_MANUAL]FilterDataKey
		[XmlAttribute()]
		[Beltaro.Tools.FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_CLIENT_PRODUTO.INDICA_CONFIG_MANUAL]")]
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired = true, Name = "IndicaConfigManual")]
        [Beltaro.Tools.BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"", EdmKey = "MID_CLIENT_PRODUTO.INDICA_CONFIG_MANUAL")]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name = "Configuração Manual", Description = "", Order = 4, AutoGenerateField = true, GroupName = "")]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [Beltaro.Tools.BeltaroRequired(ErrorMessage="RequiredMessage")]
        public bool IndicaConfigManual
        {
            get
            {
                // Returns the flag. It is false on a new instance.
                return this._IndicaConfigManual;
            }
            set
            {
                // Only a real flip from true to false or back passes this check.
                if ((this._IndicaConfigManual != value))
                {
                    this.ValidateProperty("IndicaConfigManual", value);
                    this.RaiseDataMemberChanging("IndicaConfigManual");
                    this._IndicaConfigManual = value;
                    // Changed is raised after the flag is stored, so handlers observe the new
                    // state.
                    this.RaiseDataMemberChanged("IndicaConfigManual");
                }
            }
        }

		/// Precision[0:0]Precision
        /// IsEditable[true]IsEditable
        /// CustomMediaTable[]CustomMediaTable
        /// IsAutomaticSequency[false]IsAutomaticSequency
        /// IsNull[false]IsNull
        /// DomainName[]DomainName
        /// KpiName[]KpiName
        /// KpiRelatedAttribute[]KpiRelatedAttribute
        /// DefaultValue[]DefaultValue
        /// DataFormatString[]DataFormatString
        /// OrderByOrientation[Ascending]OrderByOrientation
        /// OrderBySequence[-1]OrderBySequence
        /// AggregationFunction[None]AggregationFunction
        /// ObjectClass[CheckBox]ObjectClass
        /// ConnectedField[]ConnectedField
        /// Mask[]Mask
        /// MaskType[]MaskType
        /// ExcludedAsFilter[false]ExcludedAsFilter
        /// FilterDataKey[MID_CLIENT_PRODUTO.INDICA_CONTINGENCIA_DESATIVADA]FilterDataKey
		[XmlAttribute()]
		[Beltaro.Tools.FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_CLIENT_PRODUTO.INDICA_CONTINGENCIA_DESATIVADA]")]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name = "Contingência Desativada", Description = "", Order = 5, AutoGenerateField = true, GroupName = "")]
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired = true, Name = "IndicaContingenciaDesativada")]
        [Beltaro.Tools.BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"", EdmKey = "MID_CLIENT_PRODUTO.INDICA_CONTINGENCIA_DESATIVADA")]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [Beltaro.Tools.BeltaroRequired(ErrorMessage="RequiredMessage")]
        public bool IndicaContingenciaDesativada
        {
            get
            {
                // Returns the flag. It is false until set.
                return this._IndicaContingenciaDesativada;
            }
            set
            {
                // Re-assigning the same boolean is ignored, with no validation and no events.
                if ((this._IndicaContingenciaDesativada != value))
                {
                    this.ValidateProperty("IndicaContingenciaDesativada", value);
                    this.RaiseDataMemberChanging("IndicaContingenciaDesativada");
                    this._IndicaContingenciaDesativada = value;
                    // Listeners are notified only after the field holds the new value.
                    this.RaiseDataMemberChanged("IndicaContingenciaDesativada");
                }
            }
        }

		/// Precision[12:0]Precision
        /// IsEditable[true]IsEditable
        /// CustomMediaTable[]CustomMediaTable
        /// IsAutomaticSequency[false]IsAutomaticSequency
        /// IsNull[false]IsNull
        /// DomainName[dmvLxSituacaoServico]DomainName
        /// KpiName[]KpiName
        /// KpiRelatedAttribute[]KpiRelatedAttribute
        /// DefaultValue[]DefaultValue
        /// DataFormatString[]DataFormatString
        /// OrderByOrientation[Ascending]OrderByOrientation
        /// OrderBySequence[-1]OrderBySequence
        /// AggregationFunction[None]AggregationFunction
        /// ObjectClass[ComboBox]ObjectClass
        /// ConnectedField[]ConnectedField
        /// Mask[]Mask
        /// MaskType[]MaskType
        /// ExcludedAsFilter[false]ExcludedAsFilter
        /// FilterDataKey[MID_CLIENT_PRODUTO.LX_SITUACAO_SERVICO]FilterDataKey
		[XmlAttribute()]
		[Beltaro.Tools.FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[dmvLxSituacaoServico];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[ComboBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_CLIENT_PRODUTO.LX_SITUACAO_SERVICO]")]
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired = true, Name = "LxSituacaoServico")]
        [Beltaro.Tools.BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"", EdmKey = "MID_CLIENT_PRODUTO.LX_SITUACAO_SERVICO")]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name = "Situação Servico", Description = "", Order = 6, AutoGenerateField = true, GroupName = "")]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [Beltaro.Tools.BeltaroRequired(ErrorMessage="RequiredMessage", ForceAlways = true)]
        public int LxSituacaoServico
        {
            get
            {
                // Returns the stored status code. It is 0 on a new instance; whether 0 is a listed
                // code depends on dmvLxSituacaoServico.
                return this._LxSituacaoServico;
            }
            set
            {
                // An unchanged code skips everything below, including validation.
                if ((this._LxSituacaoServico != value))
                {
                    // This is the only property in the class whose required attribute sets
                    // ForceAlways.
                    this.ValidateProperty("LxSituacaoServico", value);
                    this.RaiseDataMemberChanging("LxSituacaoServico");
                    this._LxSituacaoServico = value;
                    // Changed fires after the code is stored, so a combo box bound to this
                    // property reads the new code.
                    this.RaiseDataMemberChanged("LxSituacaoServico");
                }
            }
        }

		/// Precision[12:0]Precision
        /// IsEditable[false]IsEditable
        /// CustomMediaTable[]CustomMediaTable
        /// IsAutomaticSequency[false]IsAutomaticSequency
        /// IsNull[false]IsNull
        /// DomainName[]DomainName
        /// KpiName[]KpiName
        /// KpiRelatedAttribute[]KpiRelatedAttribute
        /// DefaultValue[]DefaultValue
        /// DataFormatString[]DataFormatString
        /// OrderByOrientation[Ascending]OrderByOrientation
        /// OrderBySequence[-1]OrderBySequence
        /// AggregationFunction[None]AggregationFunction
        /// ObjectClass[NumericTextBox]ObjectClass
        /// ConnectedField[]ConnectedField
        /// Mask[]Mask
        /// MaskType[]MaskType
        /// ExcludedAsFilter[false]ExcludedAsFilter
        /// FilterDataKey[MID_CLIENT_PRODUTO.QTDE_AUTORIZACOES_PENDENTES]FilterDataKey
		[XmlAttribute()]
		[Beltaro.Tools.FunctionalPoint("Precision[12:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_CLIENT_PRODUTO.QTDE_AUTORIZACOES_PENDENTES]")]
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired = true, Name = "QtdeAutorizacoesPendentes")]
        [Beltaro.Tools.BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"", EdmKey = "MID_CLIENT_PRODUTO.QTDE_AUTORIZACOES_PENDENTES")]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name = "Autorizações Pendentes", Description = "", Order = 8, AutoGenerateField = true, GroupName = "")]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [Beltaro.Tools.BeltaroRequired(ErrorMessage="RequiredMessage")]
        public int QtdeAutorizacoesPendentes
        {
            get
            {
                // Returns the stored count. It is 0 until loaded or set.
                return this._QtdeAutorizacoesPendentes;
            }
            set
            {
                // Assigning the current count does nothing, with no validation and no events.
                if ((this._QtdeAutorizacoesPendentes != value))
                {
                    // The count still goes through validation even though its metadata marks it as
                    // not editable.
                    this.ValidateProperty("QtdeAutorizacoesPendentes", value);
                    this.RaiseDataMemberChanging("QtdeAutorizacoesPendentes");
                    this._QtdeAutorizacoesPendentes = value;
                    this.RaiseDataMemberChanged("QtdeAutorizacoesPendentes");
                }
            }
        }

		/// Precision[]Precision
        /// IsEditable[true]IsEditable
        /// CustomMediaTable[]CustomMediaTable
        /// IsAutomaticSequency[false]IsAutomaticSequency
        /// IsNull[false]IsNull
        /// DomainName[]DomainName
        /// KpiName[]KpiName
        /// KpiRelatedAttribute[]KpiRelatedAttribute
        /// DefaultValue[]DefaultValue
        /// DataFormatString[]DataFormatString
        /// OrderByOrientation[Ascending]OrderByOrientation
        /// OrderBySequence[-1]OrderBySequence
        /// AggregationFunction[None]AggregationFunction
        /// ObjectClass[]ObjectClass
        /// ConnectedField[]ConnectedField
        /// Mask[]Mask
        /// MaskType[]MaskType
        /// ExcludedAsFilter[false]ExcludedAsFilter
        /// FilterDataKey[]FilterDataKey
		[XmlAttribute()]
		[System.Runtime.Serialization.DataMemberAttribute(Name = "EntityKeyLocalRelation")]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name = "Id Mid Client Produto (Tmp)", Description = "Temporary Key", Order = 2, AutoGenerateField = false, GroupName = "")]
        public System.Guid TemporaryIdMidClientProduto
        {
            get
            {
				// IsNullOrEmpty is an extension call on Guid from the imported helpers. When it
				// holds, the current row key is copied in.
				if (_TemporaryIdMidClientProduto.IsNullOrEmpty())
				{
					// Lazy copy. For example, a row whose key was set to G by OnAfterAdd reports G
					// here on the first read, and the field keeps G afterwards even if the key
					// later changes.
					_TemporaryIdMidClientProduto = _IdMidClientProduto;
				}
                // Returns either the explicitly assigned temporary key or the key copied on this
                // read.
                return this._TemporaryIdMidClientProduto;
            }
            set
            {
                // An equal value is ignored. A different value is stored directly, without
                // validation and without raising any change event.
                if ((this._TemporaryIdMidClientProduto != value))
                {
					// Do not validate Temporary Property
                    this._TemporaryIdMidClientProduto = value;
                }
            }
        }

		#endregion MidClientProduto Properties

		#region MidClientProduto Association Properties 

		/// <summary>
		/// Cached parent client. Setting it does not change IdMidClient, and the association
		/// attribute ties the two together by that id.
		/// </summary>
		MidClient  _MidClient;

		/// Precision[]Precision
        /// IsEditable[true]IsEditable
        /// CustomMediaTable[]CustomMediaTable
        /// IsAutomaticSequency[false]IsAutomaticSequency
        /// IsNull[false]IsNull
        /// DomainName[]DomainName
        /// KpiName[]KpiName
        /// KpiRelatedAttribute[]KpiRelatedAttribute
        /// DefaultValue[]DefaultValue
        /// DataFormatString[]DataFormatString
        /// OrderByOrientation[Ascending]OrderByOrientation
        /// OrderBySequence[-1]OrderBySequence
        /// AggregationFunction[None]AggregationFunction
        /// ObjectClass[]ObjectClass
        /// ConnectedField[]ConnectedField
        /// Mask[]Mask
        /// MaskType[]MaskType
        /// ExcludedAsFilter[false]ExcludedAsFilter
        /// FilterDataKey[]FilterDataKey
        [XmlAttribute()]
		[System.Runtime.Serialization.DataMemberAttribute(Name = "MidClient")]
		[System.ServiceModel.DomainServices.Server.IncludeAttribute()]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(AutoGenerateField = false)]
		[XmlIgnore()]
		[System.Xml.Serialization.SoapIgnore()]  
        [System.ComponentModel.DataAnnotations.AssociationAttribute("FK_MidClient_MidClientProduto", "IdMidClient", "IdMidClient", IsForeignKey = true)]
        public MidClient MidClient
		{
			get
			{
				// Returns the cached client reference, which may be null if nothing was loaded or
				// assigned.
				return this._MidClient;
			}
			set
			{
				// The reference is compared with the != operator. On a change, only
				// RaisePropertyChanged fires, with no validation and no Changing/Changed pair.
				if ((this._MidClient != value))
				{
					// Only the reference is stored. Keeping IdMidClient consistent with the new
					// client is left to the caller.
					this._MidClient = value;
                    this.RaisePropertyChanged("MidClient");
				}
			}
		}

		#endregion MidClientProduto Association Properties

		#region MidClientProduto method overrides

        /// <summary>
        /// Produces the metadata list that pairs each persisted property with its column and entity
        /// set, starting from whatever the base class supplies.
        /// </summary>
        public override List<EdmEntityMetaData> CreateMetaDataMaps()
        {
            EdmEntityMetaData EntityMetaData;

            // Begins with the base list, so entries the base created are kept and this method only
            // adds to them.
            var entityMetaData = base.CreateMetaDataMaps();

            // Finds this table's entry by qualified set name. FirstOrDefault gives null when none
            // exists and the first match when there are several.
            EntityMetaData = entityMetaData.Where(e => e.QualifiedEntitySetName == "MID6601.MID_CLIENT_PRODUTO").FirstOrDefault();
            // Without an existing entry, the property maps below would have nowhere to go, so one
            // is created here.
            if (EntityMetaData == null)
            {
                // The new entry sets CheckExistence to false and names MID_CLIENT_PRODUTO as its
                // EDM type. It is then added so the returned list contains it.
                EntityMetaData = new EdmEntityMetaData { CheckExistence = false, EdmEntityType = typeof(Beltaro.MID6601.EDM.MID_CLIENT_PRODUTO), QualifiedEntitySetName = "MID6601.MID_CLIENT_PRODUTO" };
                entityMetaData.Add(EntityMetaData);
            }
            // Nine property maps follow. Source is the property name and Target is the column.
            // DescrProduto, the temporary key and the MidClient reference get no entry.
            EntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "IdProdutoFk", Target = "ID_PRODUTO_FK", IsKey = false, IsFK = false, QualifiedEntitySetName = "MID6601.MID_CLIENT_PRODUTO", RelationPropertyName = "MID_CLIENT_PRODUTO" });
			EntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "IdMidClientFk", Target = "ID_MID_CLIENT_FK", IsKey = false, IsFK = false, QualifiedEntitySetName = "MID6601.MID_CLIENT_PRODUTO", RelationPropertyName = "MID_CLIENT_PRODUTO" });
			// IdProduto is a foreign key into MID6601.MID_PRODUTO, reached through the MPRODUTO
			// relation name.
			EntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "IdProduto", Target = "ID_PRODUTO",  TargetKeyName = "",  IsKey = false, IsFK = true , QualifiedEntitySetName = "MID6601.MID_PRODUTO", RelationPropertyName = "MPRODUTO"});
			EntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "LxSituacaoServico", Target = "LX_SITUACAO_SERVICO", IsKey = false, IsFK = false, QualifiedEntitySetName = "MID6601.MID_CLIENT_PRODUTO", RelationPropertyName = "MID_CLIENT_PRODUTO" });
			EntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "IndicaConfigManual", Target = "INDICA_CONFIG_MANUAL", IsKey = false, IsFK = false, QualifiedEntitySetName = "MID6601.MID_CLIENT_PRODUTO", RelationPropertyName = "MID_CLIENT_PRODUTO" });
			// IdMidClient is a foreign key into MID6601.MID_CLIENT through MCLIENT. This is the
			// same path the class-level SubQueryInfo uses to reach the parent.
			EntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "IdMidClient", Target = "ID_MID_CLIENT",  TargetKeyName = "",  IsKey = false, IsFK = true , QualifiedEntitySetName = "MID6601.MID_CLIENT", RelationPropertyName = "MCLIENT"});
			// IdMidClientProduto is the only map marked as a key, which matches the Key attribute
			// on that property.
			EntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "IdMidClientProduto", Target = "ID_MID_CLIENT_PRODUTO",  TargetKeyName = "",  IsKey = true, IsFK = false , QualifiedEntitySetName = "MID6601.MID_CLIENT_PRODUTO", RelationPropertyName = "MID_CLIENT_PRODUTO"});
			EntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "QtdeAutorizacoesPendentes", Target = "QTDE_AUTORIZACOES_PENDENTES", IsKey = false, IsFK = false, QualifiedEntitySetName = "MID6601.MID_CLIENT_PRODUTO", RelationPropertyName = "MID_CLIENT_PRODUTO" });
			EntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "IndicaContingenciaDesativada", Target = "INDICA_CONTINGENCIA_DESATIVADA", IsKey = false, IsFK = false, QualifiedEntitySetName = "MID6601.MID_CLIENT_PRODUTO", RelationPropertyName = "MID_CLIENT_PRODUTO" });
            // Returns the list obtained from the base class, now including this entity's entry and
            // maps.
            return entityMetaData;
        }


        /// <summary>
        /// Domain-service hook run with the service and the pending operation. It forwards only
        /// inserts and updates to the ETL routine.
        /// </summary>
        public void OnTransactingChanges(MidClientDsDomainService context, ChangeOperation changeOperation)
        {
            if (changeOperation == ChangeOperation.Insert || changeOperation == ChangeOperation.Update)
            {
                // Passes this entity and the service's EDM context. Deletes and any other
                // operation value skip this call entirely.
                Classes.ETL.InsereDadosETL(this, context.GetEDM());
            }
        }

        /// <summary>
        /// Domain-service hook that writes a log entry for inserts, updates and deletes. Any other
        /// operation value logs nothing.
        /// </summary>
        public void OnSavingChanges(MidClientDsDomainService context, ChangeOperation changeOperation)
        {
            if (changeOperation.Equals(ChangeOperation.Insert) || changeOperation.Equals(ChangeOperation.Update) ||
                changeOperation.Equals(ChangeOperation.Delete))
            {
                // A new rules object is created on each call, so no log state is kept on this
                // entity between saves.
                var midLogRules = new Classes.MidLogRules();
                // Passes the literal entity name, the operation, the product id and the status as
                // int?, and the client Guid in the ninth slot; the other slots get null. The casts
                // come from non-nullable ints, so the log receives 0 rather than null when the
                // values were never set.
                midLogRules.GerarLog("MidClientProduto", changeOperation, (int?)IdProduto, (int?)LxSituacaoServico, null, null, null, null, IdMidClient, null, null, null, null, null, null, null);
            }
        }

        public void OnAfterAdd()
        {
            // Each newly added entity gets a unique Guid key. Because this assignment goes through
            // the property setter, the new key is validated and raises Changing and Changed.
            IdMidClientProduto = Guid.NewGuid();
        }

        public void OnBeforeDelete()
        {
        }


		#endregion MidClientProduto method overrides 

		#region MidClientProduto Client Stream State Rules 

		/// <summary>
		/// Visual rule for the product description field. The property keeps it out of serialized
		/// payloads, so it exists only on this in-memory instance.
		/// </summary>
		VisualStateRule _DescrProdutoStateRule;

		/// <summary>
		/// XmlIgnore and IgnoreDataMember keep this rule out of both XML and data-contract
		/// serialization.
		/// </summary>
		[XmlIgnore()]
		[System.Runtime.Serialization.IgnoreDataMember()]
        public VisualStateRule DescrProdutoStateRule
        {
            get
            {
                return _DescrProdutoStateRule;
            }
            set
            {
                // The same rule instance assigned again raises nothing.
                if (_DescrProdutoStateRule != value)
                {
                    _DescrProdutoStateRule = value;
                    // Uses RaisePropertyChanged rather than the data-member Changing/Changed pair,
                    // and does no validation.
                    this.RaisePropertyChanged("DescrProdutoStateRule");
                }
            }
        }

		
		/// <summary>
		/// Visual rule for the client id field. Like the other rule fields, it has no serialized
		/// form.
		/// </summary>
		VisualStateRule _IdMidClientStateRule;

		[XmlIgnore()]
		[System.Runtime.Serialization.IgnoreDataMember()]
        public VisualStateRule IdMidClientStateRule
        {
            get
            {
                return _IdMidClientStateRule;
            }
            set
            {
                // Only a different rule instance triggers a notification.
                if (_IdMidClientStateRule != value)
                {
                    _IdMidClientStateRule = value;
                    this.RaisePropertyChanged("IdMidClientStateRule");
                }
            }
        }

		
		/// <summary>
		/// Visual rule for the ID_MID_CLIENT_FK field.
		/// </summary>
		VisualStateRule _IdMidClientFkStateRule;

		[XmlIgnore()]
		[System.Runtime.Serialization.IgnoreDataMember()]
        public VisualStateRule IdMidClientFkStateRule
        {
            get
            {
                return _IdMidClientFkStateRule;
            }
            set
            {
                // An unchanged rule leaves the field and listeners alone.
                if (_IdMidClientFkStateRule != value)
                {
                    _IdMidClientFkStateRule = value;
                    this.RaisePropertyChanged("IdMidClientFkStateRule");
                }
            }
        }

		
		/// <summary>
		/// Visual rule for the key field.
		/// </summary>
		VisualStateRule _IdMidClientProdutoStateRule;

		[XmlIgnore()]
		[System.Runtime.Serialization.IgnoreDataMember()]
        public VisualStateRule IdMidClientProdutoStateRule
        {
            get
            {
                return _IdMidClientProdutoStateRule;
            }
            set
            {
                // Notification happens only when the rule actually changes.
                if (_IdMidClientProdutoStateRule != value)
                {
                    _IdMidClientProdutoStateRule = value;
                    this.RaisePropertyChanged("IdMidClientProdutoStateRule");
                }
            }
        }

		
		/// <summary>
		/// Visual rule for the product id lookup field.
		/// </summary>
		VisualStateRule _IdProdutoStateRule;

		[XmlIgnore()]
		[System.Runtime.Serialization.IgnoreDataMember()]
        public VisualStateRule IdProdutoStateRule
        {
            get
            {
                return _IdProdutoStateRule;
            }
            set
            {
                // Re-assigning the current rule is a no-op.
                if (_IdProdutoStateRule != value)
                {
                    _IdProdutoStateRule = value;
                    this.RaisePropertyChanged("IdProdutoStateRule");
                }
            }
        }

		
		/// <summary>
		/// Visual rule for the ID_PRODUTO_FK field.
		/// </summary>
		VisualStateRule _IdProdutoFkStateRule;

		[XmlIgnore()]
		[System.Runtime.Serialization.IgnoreDataMember()]
        public VisualStateRule IdProdutoFkStateRule
        {
            get
            {
                return _IdProdutoFkStateRule;
            }
            set
            {
                // Skips assignment and notification when the rule is the same.
                if (_IdProdutoFkStateRule != value)
                {
                    _IdProdutoFkStateRule = value;
                    this.RaisePropertyChanged("IdProdutoFkStateRule");
                }
            }
        }

		
		/// <summary>
		/// Visual rule for the manual-configuration checkbox.
		/// </summary>
		VisualStateRule _IndicaConfigManualStateRule;

		[XmlIgnore()]
		[System.Runtime.Serialization.IgnoreDataMember()]
        public VisualStateRule IndicaConfigManualStateRule
        {
            get
            {
                return _IndicaConfigManualStateRule;
            }
            set
            {
                // Only a new rule instance is stored and announced.
                if (_IndicaConfigManualStateRule != value)
                {
                    _IndicaConfigManualStateRule = value;
                    this.RaisePropertyChanged("IndicaConfigManualStateRule");
                }
            }
        }

		
		/// <summary>
		/// Visual rule for the contingency checkbox.
		/// </summary>
		VisualStateRule _IndicaContingenciaDesativadaStateRule;

		[XmlIgnore()]
		[System.Runtime.Serialization.IgnoreDataMember()]
        public VisualStateRule IndicaContingenciaDesativadaStateRule
        {
            get
            {
                return _IndicaContingenciaDesativadaStateRule;
            }
            set
            {
                // Unchanged rules raise nothing.
                if (_IndicaContingenciaDesativadaStateRule != value)
                {
                    _IndicaContingenciaDesativadaStateRule = value;
                    this.RaisePropertyChanged("IndicaContingenciaDesativadaStateRule");
                }
            }
        }

		
		/// <summary>
		/// Visual rule for the status combo box.
		/// </summary>
		VisualStateRule _LxSituacaoServicoStateRule;

		[XmlIgnore()]
		[System.Runtime.Serialization.IgnoreDataMember()]
        public VisualStateRule LxSituacaoServicoStateRule
        {
            get
            {
                return _LxSituacaoServicoStateRule;
            }
            set
            {
                // A different rule is stored, then announced through RaisePropertyChanged.
                if (_LxSituacaoServicoStateRule != value)
                {
                    _LxSituacaoServicoStateRule = value;
                    this.RaisePropertyChanged("LxSituacaoServicoStateRule");
                }
            }
        }

        /// <summary>
        /// Supplies the code-to-label pairs for the status combo box by delegating to
        /// dmvLxSituacaoServico. This class adds no filtering or caching of its own.
        /// </summary>
        public Dictionary<string, string> GetLxSituacaoServicoValues()
        {
            return Beltaro.MID6601.BO.Domains.dmvLxSituacaoServico.GetValues();
        }

		/// <summary>
		/// Visual rule for the pending-authorizations field.
		/// </summary>
		VisualStateRule _QtdeAutorizacoesPendentesStateRule;

		[XmlIgnore()]
		[System.Runtime.Serialization.IgnoreDataMember()]
        public VisualStateRule QtdeAutorizacoesPendentesStateRule
        {
            get
            {
                return _QtdeAutorizacoesPendentesStateRule;
            }
            set
            {
                // Only a different rule is stored and announced.
                if (_QtdeAutorizacoesPendentesStateRule != value)
                {
                    _QtdeAutorizacoesPendentesStateRule = value;
                    this.RaisePropertyChanged("QtdeAutorizacoesPendentesStateRule");
                }
            }
        }


		#endregion MidClientProduto Client Stream State Rules 
		#region MidClientProduto Business Context Control Rules 

		/// <summary>
		/// Kept out of XML and data-contract payloads. The property has no setter, and its getter
		/// returns null, so callers always receive null here.
		/// </summary>
		[XmlIgnore()]
		[System.Runtime.Serialization.IgnoreDataMember()]
        public IBusinessContextControl BusinessControl
        {
            get
            {
				return null;
            }
        }

		#endregion MidClientProduto Business Context Control Rules 

	}
}
