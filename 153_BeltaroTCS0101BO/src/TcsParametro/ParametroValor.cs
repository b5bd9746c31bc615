/*
 * Defines a serializable parameter entity that pairs a key title with a string value and a
 * System.Type for that value. The three data properties share one setter pattern: ignore an
 * unchanged value, call ValidateProperty, raise the changing notification, store, then raise the
 * changed notification. Three VisualStateRule properties sit beside them, are excluded from
 * serialization, and only raise a plain property-changed notification. The search, add, delete and
 * business-control members return null or do nothing.
 */
#pragma warning disable 1591
namespace Beltaro.TCS0101.BO.TcsParametro {
    using System;
    using Beltaro.Tools;
    using System.ComponentModel.DataAnnotations;

    [InjectClientsideCode("GetIdentity", @"
            if (_tituloParametro == null) _tituloParametro =  String.Empty;")]
    [Serializable]
    [System.Runtime.Serialization.DataContractAttribute(IsReference=false, Name="ParametroValor")]
    [BeltaroPublicationView(PrimaryKeys="ParametroValor.EntityUniqueKey", IsUpdatable=false, EdmName="")]
    [FunctionalPoint(@"ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[ParametroValor];IsAggregationView[false];HasLocalResultEntityAdapters[false];LoadDetailsOnDemand[true];TemporaryKeyName[];ReadOnly[false];SubQueryInfo[];EdmEntityName[];EdmParentEntityName[];IsIQueryable[true]")]
    public class ParametroValor : Beltaro.Data.Entity {
        
        /// <summary>
        /// Backing store for the key title, read through a getter that may overwrite it with
        /// String.Empty.
        /// </summary>
        private string _TituloParametro;
        
        private string _ValorParametro;
        
        /// <summary>
        /// Holds a System.Type rather than a type name, and stays null until a value is assigned.
        /// </summary>
        private System.Type _TipoValorParametro;

        /// <summary>
        /// The three rule fields bypass validation and data-member notifications and are never
        /// serialized.
        /// </summary>
        private Beltaro.Tools.VisualStateRule _TituloParametroStateRule;

        private Beltaro.Tools.VisualStateRule _ValorParametroStateRule;

        private Beltaro.Tools.VisualStateRule _TipoValorParametroStateRule;
        /// <summary>
        /// Marked as the entity key and as a required data member, and written as an XML attribute.
        /// </summary>
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="", Description="", Order=0, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [System.ComponentModel.DataAnnotations.KeyAttribute()]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=true, IsRequired=true, Name="TituloParametro")]
        [System.Xml.Serialization.XmlAttribute()]
        [Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="")]
        [Beltaro.Tools.BeltaroRequiredAttribute(ErrorMessage="RequiredMessage", ForceAlways=false)]
		[FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[]")]
		public string TituloParametro {
            get {
                // When the check on the field succeeds, String.Empty is written into the field
                // itself before returning, so later reads see the stored empty string.
                if (_TituloParametro.IsNullOrEmpty()) _TituloParametro =  String.Empty;
                return _TituloParametro;
            }
            set {
                // Compares against the raw field, not the getter, so setting "" while the field is
                // still null counts as a change and runs validation and both notifications.
                if ((_TituloParametro != value)) {
                    // Validation runs before anything is raised or stored, so the old value is
                    // still in place while ValidateProperty runs.
                    this.ValidateProperty("TituloParametro", value);
                    // Changing is raised before the write and Changed after it, so a listener on
                    // the first sees the old value and on the second the new one.
                    this.RaiseDataMemberChanging("TituloParametro");
                    this._TituloParametro = value;
                    this.RaiseDataMemberChanged("TituloParametro");
                }
            }
        }
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="", Description="", Order=0, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [System.Xml.Serialization.XmlAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=true, IsRequired=true, Name="ValorParametro")]
        [Beltaro.Tools.BeltaroRequiredAttribute(ErrorMessage="RequiredMessage", ForceAlways=false)]
        [Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="")]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
		[FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[]")]
		public string ValorParametro {
            get {
                // Unlike TituloParametro, the raw field is returned with no substitution, so this
                // reads null until assigned.
                return _ValorParametro;
            }
            set {
                // String inequality here is by value, so assigning an equal but separate string
                // instance triggers no validation or events.
                if ((_ValorParametro != value)) {
                    this.ValidateProperty("ValorParametro", value);
                    this.RaiseDataMemberChanging("ValorParametro");
                    this._ValorParametro = value;
                    this.RaiseDataMemberChanged("ValorParametro");
                }
            }
        }
        /// <summary>
        /// Serialized like the other two data properties, though the stored value is a System.Type
        /// rather than a string.
        /// </summary>
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=true, IsRequired=true, Name="TipoValorParametro")]
        [System.Xml.Serialization.XmlAttribute()]
        [Beltaro.Tools.BeltaroRequiredAttribute(ErrorMessage="RequiredMessage", ForceAlways=false)]
        [Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="")]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="", Description="", Order=0, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[]")]
		public System.Type TipoValorParametro {
            get {
                return _TipoValorParametro;
            }
            set {
                // An unchanged Type skips validation and both notifications, in the same way as
                // the string properties.
                if ((_TipoValorParametro != value)) {
                    this.ValidateProperty("TipoValorParametro", value);
                    this.RaiseDataMemberChanging("TipoValorParametro");
                    this._TipoValorParametro = value;
                    this.RaiseDataMemberChanged("TipoValorParametro");
                }
            }
        }

        /// <summary>
        /// Returns null for every search list, empty or not, so a caller gets null rather than an
        /// empty sequence and must check before enumerating.
        /// </summary>
        public static System.Collections.Generic.IEnumerable<ParametroValor> OnSearchingReplacement(System.Collections.Generic.List<Beltaro.Tools.EntitySearch> entitySearchList)
        {
            return null;

        }

        /// <summary>
        /// Has an empty body, so calling it after an add changes no state.
        /// </summary>
        public void OnAfterAdd()
        {   

        }

        /// <summary>
        /// Has an empty body, so calling it before a delete changes no state and does not block the
        /// delete.
        /// </summary>
        public void OnBeforeDelete()
        {

        }

        /// <summary>
        /// Excluded from both XML and data-contract serialization, and always returns null, so
        /// callers must not dereference it.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore()]
        [System.Runtime.Serialization.IgnoreDataMember()]
        public Beltaro.Tools.IBusinessContextControl BusinessControl {
            get {
                return null;
            }
        }

        /// <summary>
        /// Excluded from serialization, so a rule set here is not carried across a serialized copy
        /// of the entity.
        /// </summary>
        [System.Runtime.Serialization.IgnoreDataMember()]
        [System.Xml.Serialization.XmlIgnore()]
        public Beltaro.Tools.VisualStateRule TituloParametroStateRule {
            get {
                return _TituloParametroStateRule;
            }
            set {
                // Only an actual change raises the notification, and it goes through
                // RaisePropertyChanged with no ValidateProperty call.
                if (_TituloParametroStateRule != value) {
                    this._TituloParametroStateRule = value;
                    this.RaisePropertyChanged("TituloParametroStateRule");
                }
            }
        }

        [System.Runtime.Serialization.IgnoreDataMember()]
        [System.Xml.Serialization.XmlIgnore()]
        public Beltaro.Tools.VisualStateRule ValorParametroStateRule {
            get {
                return _ValorParametroStateRule;
            }
            set {
                // Same pattern as the title rule: equal values raise nothing and no validation
                // runs.
                if (_ValorParametroStateRule != value) {
                    this._ValorParametroStateRule = value;
                    this.RaisePropertyChanged("ValorParametroStateRule");
                }
            }
        }

        [System.Runtime.Serialization.IgnoreDataMember()]
        [System.Xml.Serialization.XmlIgnore()]
        public Beltaro.Tools.VisualStateRule TipoValorParametroStateRule {
            get {
                return _TipoValorParametroStateRule;
            }
            set {
                // The last rule property follows the same check-store-notify order as the other
                // two rule properties.
                if (_TipoValorParametroStateRule != value) {
                    this._TipoValorParametroStateRule = value;
                    this.RaisePropertyChanged("TipoValorParametroStateRule");
                }
            }
        }
    }
}
#pragma warning restore 1591
