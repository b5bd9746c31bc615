/*
 * Defines a data entity for one TCS_APLICACAO record: a required description of up to 60
 * characters, a required flag EmDesenvolvimento, an integer IdAplicativo picked from a domain
 * list, a GUID key, and an optional Url of up to 250 characters. Each of the five data setters
 * skips unchanged values, then validates, raises a changing notification, stores and raises a
 * changed notification through the base Entity. CreateMetaDataMaps ties the class to the EDM
 * entity set TCS0101_AUTORIZACAO.TCS_APLICACAO and maps every property to its column, with
 * UidAplicacao as the only key. OnAfterAdd gives a new record a fresh GUID, which the temporary
 * key copies on its first read. Visual state rule properties sit beside the data and are kept out
 * of both serializers.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using System.ServiceModel.DomainServices.EntityFramework;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.ComponentModel.DataAnnotations;
using System.Xml.Serialization;
using Beltaro.Data;
using Beltaro.Tools;
using Beltaro.TCS0101_AUTORIZACAO.EDM;
using Beltaro.TCS0101.BO.Domains;
using Beltaro.Resources.Localization;

namespace Beltaro.TCS0101.BO.TcsAutorizacao
{
    #region Entity Class Begin

    /// <summary>
    /// The publication view names UID_APLICACAO as its primary key, which is the same column
    /// CreateMetaDataMaps marks with IsKey, so the two must be changed together.
    /// </summary>
    [BeltaroPublicationView(PrimaryKeys = "TCS_APLICACAO.UID_APLICACAO", IsUpdatable = false, EdmName = "Beltaro.TCS0101_AUTORIZACAO.EDM.TCS0101_AUTORIZACAO")]
    [FunctionalPoint(@"ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[TcsAplicacao];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];LoadDetailsOnDemand[true];TemporaryKeyName[UidAplicacao];ReadOnly[false];Entities[TCS_APLICACAO:UidAplicacao];SubQueryInfo[];EdmEntityName[TCS_APLICACAO];EdmParentEntityName[];IsIQueryable[true]")]
    [DataContract(IsReference = false, Name = "TcsAplicacao")]
    [Serializable()]
    public class TcsAplicacao : Beltaro.Data.Entity
	{
		#region Constructor

		public TcsAplicacao() : base() { }

		#endregion

        #region Primitive Properties

        /// <summary>
        /// Backing field for a description that the attributes cap at 60 characters and mark as
        /// required; it starts as null until a value is assigned.
        /// </summary>
        private string _DescricaoAplicacao;
	    [
	    XmlAttribute,
        DisplayAttribute(Description="", Name = "Descrição Aplicação", Order=1, AutoGenerateField = true, GroupName = "")
	    ]
        [EditableAttribute(true)]
        [RoundtripOriginal]
        [FunctionalPoint(@"Precision[60:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[UidAplicacao];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[TCS_APLICACAO.DESCRICAO_APLICACAO]")]
        [BeltaroPublicationField(EdmKey = "TCS_APLICACAO.DESCRICAO_APLICACAO", IsSuggestion = false, LookUpInfo = "")]
        [DataMember(IsRequired = true, Name = "DescricaoAplicacao")]
        [BeltaroStringLength(60)]
        [BeltaroRequired]
	    public string DescricaoAplicacao
        {
	        get
	        {
	            return _DescricaoAplicacao;
	        }
            set
            {
                // Ordinary string equality is used, so assigning the same text again does nothing:
                // no validation and no change events are raised.
                if (_DescricaoAplicacao != value)
                {
                    // The new value is validated and the changing event raised before the field is
                    // written, so listeners to the changing event still see the old value, and the
                    // changed event follows only after the store.
                    ValidateProperty("DescricaoAplicacao", value);
                    RaiseDataMemberChanging("DescricaoAplicacao");
	                _DescricaoAplicacao = value;
                    RaiseDataMemberChanged("DescricaoAplicacao");
                }
            }
	    }
        
        /// <summary>
        /// A bool cannot be null, so a new entity holds false here until set; assigning false to a
        /// fresh entity hits the equality check and raises no events.
        /// </summary>
        private bool _EmDesenvolvimento;
	    [
	    XmlAttribute,
        DisplayAttribute(Description="", Name = "Em Desenvolvimento", Order=2, AutoGenerateField = true, GroupName = "")
	    ]
        [EditableAttribute(true)]
        [RoundtripOriginal]
        [FunctionalPoint(@"Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[TCS_APLICACAO.EM_DESENVOLVIMENTO]")]
        [BeltaroPublicationField(EdmKey = "TCS_APLICACAO.EM_DESENVOLVIMENTO", IsSuggestion = false, LookUpInfo = "")]
        [DataMember(IsRequired = true, Name = "EmDesenvolvimento")]
        [BeltaroRequired]
	    public bool EmDesenvolvimento
        {
	        get
	        {
	            return _EmDesenvolvimento;
	        }
            set
            {
                if (_EmDesenvolvimento != value)
                {
                    ValidateProperty("EmDesenvolvimento", value);
                    RaiseDataMemberChanging("EmDesenvolvimento");
	                _EmDesenvolvimento = value;
                    RaiseDataMemberChanged("EmDesenvolvimento");
                }
            }
	    }
        
        /// <summary>
        /// Starts at 0 on a new entity; its attribute string names the IdAplicativo domain and a
        /// ComboBox object class, which matches the values GetIdAplicativoValues supplies.
        /// </summary>
        private int _IdAplicativo;
	    [
	    XmlAttribute,
        DisplayAttribute(Description="", Name = "Aplicativo", Order=2, AutoGenerateField = true, GroupName = "")
	    ]
        [EditableAttribute(true)]
        [RoundtripOriginal]
        [FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[IdAplicativo];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[ComboBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[TCS_APLICACAO.ID_APLICATIVO]")]
        [BeltaroPublicationField(EdmKey = "TCS_APLICACAO.ID_APLICATIVO", IsSuggestion = false, LookUpInfo = "")]
        [DataMember(IsRequired = true, Name = "IdAplicativo")]
        [BeltaroRequired(ForceAlways = true)]
	    public int IdAplicativo
        {
	        get
	        {
	            return _IdAplicativo;
	        }
            set
            {
                if (_IdAplicativo != value)
                {
                    ValidateProperty("IdAplicativo", value);
                    RaiseDataMemberChanging("IdAplicativo");
	                _IdAplicativo = value;
                    RaiseDataMemberChanged("IdAplicativo");
                }
            }
	    }
        
        /// <summary>
        /// Key of the entity, mapped to UID_APLICACAO; it stays Guid.Empty until OnAfterAdd or a
        /// caller assigns it.
        /// </summary>
        private System.Guid _UidAplicacao;
	    [
        DataMember(IsRequired = true, Name = "UidAplicacao"),
	    XmlAttribute,
        DisplayAttribute(Description="", Name = "Aplicação", Order=2, AutoGenerateField = true, GroupName = ""),
        Key
	    ]
        [EditableAttribute(true)]
        [RoundtripOriginal]
        [FunctionalPoint(@"Precision[12:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[TCS_APLICACAO.UID_APLICACAO]")]
        [BeltaroPublicationField(EdmKey = "TCS_APLICACAO.UID_APLICACAO", IsSuggestion = false, LookUpInfo = "")]
        [BeltaroRequired]
	    public System.Guid UidAplicacao
        {
	        get
	        {
	            return _UidAplicacao;
	        }
            set
            {
                if (_UidAplicacao != value)
                {
                    ValidateProperty("UidAplicacao", value);
                    RaiseDataMemberChanging("UidAplicacao");
	                _UidAplicacao = value;
                    RaiseDataMemberChanged("UidAplicacao");
                }
            }
	    }
        
        /// <summary>
        /// The only data property without a required attribute or DataMember IsRequired, so null is
        /// a valid stored value; length is limited to 250.
        /// </summary>
        private string _Url;
	    [
	    XmlAttribute,
        DisplayAttribute(Description="", Name = "Url", Order=3, AutoGenerateField = true, GroupName = "")
	    ]
        [EditableAttribute(true)]
        [RoundtripOriginal]
        [FunctionalPoint(@"Precision[250:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[TCS_APLICACAO.URL]")]
        [BeltaroPublicationField(EdmKey = "TCS_APLICACAO.URL", IsSuggestion = false, LookUpInfo = "")]
        [DataMember(Name = "Url")]
        [BeltaroStringLength(250)]
	    public string Url
        {
	        get
	        {
	            return _Url;
	        }
            set
            {
                if (_Url != value)
                {
                    ValidateProperty("Url", value);
                    RaiseDataMemberChanging("Url");
	                _Url = value;
                    RaiseDataMemberChanged("Url");
                }
            }
	    }
        
        #endregion

        #region Temporary Key

        /// <summary>
        /// Backing field for a local key that, unlike the other fields, is written without
        /// validation or change notifications.
        /// </summary>
        private System.Guid _TemporaryUidAplicacao;
        
        [
        DataMember(Name = "EntityKeyLocalRelation"),
	    XmlAttribute,
        DisplayAttribute(Name = "Aplicação (Tmp)", Description="Temporary Key", Order=2, AutoGenerateField = false, GroupName = "")
	    ]
        [EditableAttribute(true)]
	    public System.Guid TemporaryUidAplicacao
        {
	        get
	        {
	            // The copy is taken lazily: if IsNullOrEmpty reports the field as unset, the
	            // current UidAplicacao is stored here and kept. Example: after OnAfterAdd sets
	            // UidAplicacao to G, the first read returns G and stores it; a later change of
	            // UidAplicacao to H leaves this value at G once it counts as set.
	            if(_TemporaryUidAplicacao.IsNullOrEmpty()) _TemporaryUidAplicacao = _UidAplicacao;	            
	            return _TemporaryUidAplicacao;
	        }
            set
            {
                // Plain assignment with no ValidateProperty or Raise calls, so bindings are not
                // told when this key changes.
                if (_TemporaryUidAplicacao != value)
                	_TemporaryUidAplicacao = value;
            }
	    }
        
        #endregion

        #region Data Contract Serializables Methods

        private static Func<EdmEntityMetaData, bool> ss;

        /// <summary>
        /// Builds on the base class maps, finds or creates the entry for this entity set, then
        /// appends the five property-to-column pairs to that entry before returning the whole list.
        /// </summary>
        public override List<EdmEntityMetaData> CreateMetaDataMaps()
        {
            var identificationEdmEntityMetaData = default(EdmEntityMetaData);
            var maps = base.CreateMetaDataMaps();
	        // FirstOrDefault means that if the base list held several entries with this set name,
	        // only the first one receives the property maps below.
	        identificationEdmEntityMetaData = (from e in maps where e.QualifiedEntitySetName == "TCS0101_AUTORIZACAO.TCS_APLICACAO" select e).FirstOrDefault();
            // When the base list has no entry for the set, a new one is created for the EDM type
            // TCS_APLICACAO with CheckExistence false and appended, so the property maps below
            // always have an entry to go into.
            if (identificationEdmEntityMetaData.IsNull())
            {
	            identificationEdmEntityMetaData = new EdmEntityMetaData() { CheckExistence = false, EdmEntityType = typeof(Beltaro.TCS0101_AUTORIZACAO.EDM.TCS_APLICACAO), QualifiedEntitySetName = "TCS0101_AUTORIZACAO.TCS_APLICACAO" };
                maps.Add(identificationEdmEntityMetaData);
            }            
	        // Each map pairs a property name on this class (Source) with an EDM column name
	        // (Target); a Source string must match the property name exactly, so renaming a
	        // property requires updating it here.
	        identificationEdmEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "Url", Target = "URL", IsKey = false, IsFK = false, QualifiedEntitySetName = "TCS0101_AUTORIZACAO.TCS_APLICACAO", RelationPropertyName = "TCS_APLICACAO" });
	        identificationEdmEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "IdAplicativo", Target = "ID_APLICATIVO", IsKey = false, IsFK = false, QualifiedEntitySetName = "TCS0101_AUTORIZACAO.TCS_APLICACAO", RelationPropertyName = "TCS_APLICACAO" });
	        // UidAplicacao is the only pair flagged IsKey and the only one that sets
	        // TargetKeyName, here to an empty string.
	        identificationEdmEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "UidAplicacao", Target = "UID_APLICACAO", TargetKeyName = "", IsKey = true, IsFK = false, QualifiedEntitySetName = "TCS0101_AUTORIZACAO.TCS_APLICACAO", RelationPropertyName = "TCS_APLICACAO" });
	        identificationEdmEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "EmDesenvolvimento", Target = "EM_DESENVOLVIMENTO", IsKey = false, IsFK = false, QualifiedEntitySetName = "TCS0101_AUTORIZACAO.TCS_APLICACAO", RelationPropertyName = "TCS_APLICACAO" });
	        identificationEdmEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "DescricaoAplicacao", Target = "DESCRICAO_APLICACAO", IsKey = false, IsFK = false, QualifiedEntitySetName = "TCS0101_AUTORIZACAO.TCS_APLICACAO", RelationPropertyName = "TCS_APLICACAO" });
            return maps;
        }
        #endregion

        public void OnAfterAdd()
        {	        
            // Assigns through the property setter, so the new GUID is validated and raises the
            // same changing and changed events as any edit; each call replaces the key with
            // another new GUID.
            UidAplicacao = System.Guid.NewGuid();
        }
        
        public void OnBeforeDelete()
        {
        }

    	[IgnoreDataMember]
        [XmlIgnore]
        public IBusinessContextControl BusinessControl 
        {
            // Always returns null, so no business context is reachable through this entity.
            get 
            { 
                return null; 
            }
        }
        #region VisualStyle Methods

        #region DescricaoAplicacaoStateRule
        /// <summary>
        /// Visual state rules are held only in memory: IgnoreDataMember and XmlIgnore keep them out
        /// of both serializers, so they are not carried along when the entity is serialized.
        /// </summary>
        private VisualStateRule _DescricaoAplicacaoStateRule;
        [IgnoreDataMember]
        [XmlIgnore]
        public VisualStateRule DescricaoAplicacaoStateRule
        {
            get { return _DescricaoAplicacaoStateRule; }
            // Compares by reference and raises RaisePropertyChanged rather than the data-member
            // events used by the data properties, so setting a rule neither validates nor goes
            // through the changing or changed path.
            set { if (_DescricaoAplicacaoStateRule != value) { _DescricaoAplicacaoStateRule = value; RaisePropertyChanged("DescricaoAplicacaoStateRule"); } }
        }
        #endregion DescricaoAplicacaoStateRule

        #region EmDesenvolvimentoStateRule
        private VisualStateRule _EmDesenvolvimentoStateRule;
        [IgnoreDataMember]
        [XmlIgnore]
        public VisualStateRule EmDesenvolvimentoStateRule
        {
            get { return _EmDesenvolvimentoStateRule; }
            set { if (_EmDesenvolvimentoStateRule != value) { _EmDesenvolvimentoStateRule = value; RaisePropertyChanged("EmDesenvolvimentoStateRule"); } }
        }
        #endregion EmDesenvolvimentoStateRule

        #region IdAplicativoStateRule
        private VisualStateRule _IdAplicativoStateRule;
        [IgnoreDataMember]
        [XmlIgnore]
        public VisualStateRule IdAplicativoStateRule
        {
            get { return _IdAplicativoStateRule; }
            set { if (_IdAplicativoStateRule != value) { _IdAplicativoStateRule = value; RaisePropertyChanged("IdAplicativoStateRule"); } }
        }
        /// <summary>
        /// Returns whatever dictionary the IdAplicativo domain class builds, with no caching or
        /// filtering here, as the source of choices for the IdAplicativo combo box.
        /// </summary>
        public Dictionary<string, string> GetIdAplicativoValues()
        {
            return Beltaro.TCS0101.BO.Domains.IdAplicativo.GetValues();
        }
        #endregion IdAplicativoStateRule

        #region UidAplicacaoStateRule
        private VisualStateRule _UidAplicacaoStateRule;
        [IgnoreDataMember]
        [XmlIgnore]
        public VisualStateRule UidAplicacaoStateRule
        {
            get { return _UidAplicacaoStateRule; }
            set { if (_UidAplicacaoStateRule != value) { _UidAplicacaoStateRule = value; RaisePropertyChanged("UidAplicacaoStateRule"); } }
        }
        #endregion UidAplicacaoStateRule

        #region UrlStateRule
        private VisualStateRule _UrlStateRule;
        [IgnoreDataMember]
        [XmlIgnore]
        public VisualStateRule UrlStateRule
        {
            get { return _UrlStateRule; }
            set { if (_UrlStateRule != value) { _UrlStateRule = value; RaisePropertyChanged("UrlStateRule"); } }
        }
        #endregion UrlStateRule
        
        #endregion
    }

    #endregion Entity Class End
}
