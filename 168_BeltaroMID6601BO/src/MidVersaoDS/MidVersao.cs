/*
 * Defines a published entity, marked not updatable, with a single string key, Versao, serialized
 * as a required data member and as an XML attribute. The getter stores string.Empty in place of an
 * empty backing field. The setter wraps each real change in validation and change notifications. A
 * visual state rule is kept alongside but left out of serialization.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel;
using System.Runtime.Serialization;
using Beltaro.Tools;
using Beltaro.Data;
using System.Xml.Serialization;

namespace Beltaro.MID6601.BO.MidVersaoDS
{
    /// <summary>
    /// The injected client-side snippet does the same defaulting as the Versao getter, replacing a
    /// null version with an empty string in GetIdentity.
    /// </summary>
    [Serializable]
    [BeltaroPublicationView(PrimaryKeys = "MidVersao.EntityUniqueKey", IsUpdatable = false, EdmName = "Beltaro.MID6601.EDM.MID6601")]
    [InjectClientsideCode("GetIdentity", @"
            if (_versao == null) _versao =  String.Empty;")]
    [FunctionalPoint("ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[MidVersao];IsOlap[false];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];LoadDetailsOnDemand[true];TemporaryKeyName[];ReadOnly[false];SubQueryInfo[];EdmEntityName[];EdmParentEntityName[];IsIQueryable[true]")]
    [System.Runtime.Serialization.DataContractAttribute(IsReference = false, Name = "MidVersao")]
    public class MidVersao : Beltaro.Data.Entity
    {
        private string _Versao;
        private VisualStateRule _VersaoStateRule;

        [FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="")]
        [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        [System.Runtime.Serialization.DataMember(IsRequired=true, Name="Versao", EmitDefaultValue=true)]
        [XmlAttribute()]
        [System.ComponentModel.DataAnnotations.Editable(true)]
        [System.ComponentModel.DataAnnotations.Display(Name="Versao", Description="", Order=0, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [System.ComponentModel.DataAnnotations.Key]
        [System.ComponentModel.DataAnnotations.RoundtripOriginal]
        public string Versao 
        {
            get
            {
                // When this check passes, the empty string is written back to the field, so a read
                // can change the stored value without raising any change event.
                if (ObjectExtension.IsNullOrEmpty(this._Versao))
                {
                    this._Versao = string.Empty;
                }
                return this._Versao;
            }
            set
            {
                // String != compares values, so assigning an equal string skips validation and
                // both events.
                if ((this._Versao != value))
                {
                    this.ValidateProperty("Versao", value);
                    // ValidateProperty runs first; Changing is raised while the field still holds
                    // the old value, and Changed after the new one is stored.
                    this.RaiseDataMemberChanging("Versao");
                    this._Versao = value;
                    this.RaiseDataMemberChanged("Versao");
                }
            }
        }

        public void OnAfterAdd()
        {
        }
        
        public void OnBeforeDelete()
        {
        }

        [IgnoreDataMember]
        [XmlIgnore]
        public IBusinessContextControl BusinessControl
        {
            get
            {
                // Always null, so callers get no business context from this entity.
                return null;
            }
        }

        /// <summary>
        /// Visual State Rule
        /// </summary>
        [XmlIgnore()]
        [IgnoreDataMember]
        public VisualStateRule VersaoStateRule 
        { 
            get
            {
                return _VersaoStateRule;
            }
            set
            {
                // Only a different rule raises a notification, and it is a plain property change
                // rather than a data-member change, matching its exclusion from serialization.
                if(this._VersaoStateRule != value)
                {
                    this._VersaoStateRule = value;
                    this.RaisePropertyChanged("VersaoStateRule");
                }
            }
        }
    }
}
