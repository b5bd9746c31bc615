/*
 * Holds the outcome of a customer operation: a boolean result, a list of error messages, and lists
 * of `Cliente` and `CrmPfj` entities. It is serializable and exported through MEF as `object`,
 * with its full type name as `ImplementationName` metadata. The two scalar-style properties
 * validate the new value, then raise changing and changed notifications around the write. The two
 * entity lists are created on first read and raise only a property-changed notification when
 * replaced.
 */
namespace Beltaro.POSClienteVarejo.BV.POSClienteVarejo
{
    using System;
    using System.Runtime.Serialization;
    using System.ComponentModel.Composition;
    using System.ComponentModel.DataAnnotations;
    using System.Xml.Serialization;
    using Beltaro.Data;
    using Beltaro.Tools;
    
    
    /// <summary>
    /// The view is declared with `IsUpdatable=false`, and `EntityUniqueKey` is named as its primary
    /// key.
    /// </summary>
    [Serializable()]
    [DataContract(IsReference=false, Name="CrmPfjResult")]
    [BeltaroPublicationViewAttribute(PrimaryKeys="CrmPfjResult.EntityUniqueKey", IsUpdatable=false, EdmName="")]
    [FunctionalPoint("ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[];CompositionHie" +
        "rarchy[CrmPfjResult];IsOlap[false];OlapCatalogName[];CubeName[];IsAggregationView[f" +
        "alse];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];Temporary" +
        "KeyName[];ReadOnly[false];SubQueryInfo[];EdmEntityName[];EntityRelations[ ];EdmParentEntityName" +
        "[];IsIQueryable[true]")]
    [Export(typeof(object))]
    [ExportMetadata("ImplementationName", "Beltaro.POSClienteVarejo.BV.POSClienteVarejo.CrmPfjResult")]
    public class CrmPfjResult : Entity
    {
        /// <summary>
        /// Defaults to false until a value is assigned.
        /// </summary>
        private bool _Resultado;

        /// <summary>
        /// Stays null until assigned, because its getter, unlike the two list getters, does not
        /// create an empty list.
        /// </summary>
        private System.Collections.Generic.List<string> _MensagemErro;

        private System.Collections.Generic.List<Cliente> _ClienteList;

        private System.Collections.Generic.List<CrmPfj> _CrmPfjList;
        
        /// <summary>
        /// Returns a one-element list holding only this instance, so the `Cliente` and `CrmPfj`
        /// objects in the lists are not included.
        /// </summary>
        public virtual System.Collections.Generic.List<object> GetFlatEntities()
        {
            System.Collections.Generic.List<object> entityList = new System.Collections.Generic.List<object>();
            entityList.Add(this);
            return entityList;
        }
        
        /// <summary>
        /// Left empty, so calling it leaves both entity lists and the error list unchanged.
        /// </summary>
        public virtual void ResetDetails()
        {
        }
        
        /// <summary>
        /// Marked as `Key` and `IsRequired`, and with `EmitDefaultValue=true` a value of false is
        /// still written when serialized.
        /// </summary>
        [DataMember(IsRequired=true, EmitDefaultValue=true, Name="Resultado")]
        [XmlAttribute()]
        [RoundtripOriginalAttribute()]
        [EditableAttribute(true)]
        [DisplayAttribute(Name="", Description="", Order=0, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false" +
            "];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];" +
            "OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];Objec" +
            "tClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey" +
            "[];IsMeasure[false]")]
        [BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="")]
        [KeyAttribute()]
        public bool Resultado
        {
            get
            {
                return this._Resultado;
            }
            set
            {
                // Assigning the current value skips validation and raises no notifications.
                if ((this._Resultado != value))
                {
                    // Validation runs before the changing notification and the write, so the field
                    // is only updated once `ValidateProperty` returns.
                    this.ValidateProperty("Resultado", value);
                    this.RaiseDataMemberChanging("Resultado");
                    this._Resultado = value;
                    this.RaiseDataMemberChanged("Resultado");
                }
            }
        }
        
        [DataMember(IsRequired=true, EmitDefaultValue=true, Name="MensagemErro")]
        [XmlAttribute()]
        [RoundtripOriginalAttribute()]
        [EditableAttribute(true)]
        [DisplayAttribute(Name="", Description="", Order=0, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[fals" +
            "e];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[" +
            "];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];Ob" +
            "jectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDat" +
            "aKey[];IsMeasure[false]")]
        [BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="")]
        public System.Collections.Generic.List<string> MensagemErro
        {
            get
            {
                return this._MensagemErro;
            }
            set
            {
                // Comparison is by reference, so a different list with the same strings still
                // counts as a change, while adding to the existing list raises nothing.
                if ((object.ReferenceEquals(this._MensagemErro, value) != true))
                {
                    this.ValidateProperty("MensagemErro", value);
                    this.RaiseDataMemberChanging("MensagemErro");
                    this._MensagemErro = value;
                    this.RaiseDataMemberChanged("MensagemErro");
                }
            }
        }
        
        /// <summary>
        /// This property has no validation or changing notification; replacing it raises only
        /// `RaisePropertyChanged`.
        /// </summary>
        [DataMember(EmitDefaultValue=true, Name="ClienteList")]
        public System.Collections.Generic.List<Cliente> ClienteList
        {
            get
            {
                // The getter never returns null: after the list is set to null, the next read
                // stores and returns a new empty list without raising a notification.
                if ((this._ClienteList == null))
                {
                    this._ClienteList = new System.Collections.Generic.List<Cliente>();
                }
                return this._ClienteList;
            }
            set
            {
                if ((object.ReferenceEquals(this._ClienteList, value) != true))
                {
                    this._ClienteList = value;
                    this.RaisePropertyChanged("ClienteList");
                }
            }
        }
        
        /// <summary>
        /// Follows the same pattern as `ClienteList`: created on first read and replaced by
        /// reference without validation.
        /// </summary>
        [DataMember(EmitDefaultValue=true, Name="CrmPfjList")]
        public System.Collections.Generic.List<CrmPfj> CrmPfjList
        {
            get
            {
                if ((this._CrmPfjList == null))
                {
                    this._CrmPfjList = new System.Collections.Generic.List<CrmPfj>();
                }
                return this._CrmPfjList;
            }
            set
            {
                // Because this is a reference check, reassigning the same list instance does
                // nothing.
                if ((object.ReferenceEquals(this._CrmPfjList, value) != true))
                {
                    this._CrmPfjList = value;
                    this.RaisePropertyChanged("CrmPfjList");
                }
            }
        }
    }
}
