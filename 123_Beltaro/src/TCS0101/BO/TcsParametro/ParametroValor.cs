/*
 * Defines an entity holding a parameter title and its value as strings, with TituloParametro as
 * the key and empty storage mappings in its attributes. Both setters follow the guarded skip,
 * notify, validate, store and notify sequence. GetIdentity turns a null title into an empty string
 * before returning it, so the identity is never null.
 */
namespace Beltaro.TCS0101.BO.TcsParametro
{
    
    
    [Beltaro.Tools.BeltaroPublicationViewAttribute(EdmName="", PrimaryKeys="ParametroValor.EntityUniqueKey")]
    [Beltaro.Tools.FunctionalPoint("ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[];Composition" +
        "Hierarchy[ParametroValor];IsAggregationView[false];HasLocalResultEntityAdapters[f" +
        "alse];LoadDetailsOnDemand[true];TemporaryKeyName[];ReadOnly[false];SubQueryInfo[]" +
        ";EdmEntityName[];EdmParentEntityName[];IsIQueryable[true]")]
    [System.Runtime.Serialization.DataContractAttribute(Namespace=@"http://schemas.datacontract.org/2004/07/Beltaro.TCS0101.BO.TcsParametro", Name="ParametroValor")]
    public sealed class ParametroValor : global::System.ServiceModel.DomainServices.Client.Entity
    {
        
        private string _tituloParametro;
        
        private string _valorParametro;
        
        public ParametroValor()
        {
        }
        
        [System.ComponentModel.DataAnnotations.DisplayAttribute(AutoGenerateField=true, Order=0)]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [Beltaro.Tools.FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[true];IsNull[fa" +
            "lse];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatStrin" +
            "g[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];" +
            "ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];Fi" +
            "lterDataKey[]")]
        [Beltaro.Tools.BeltaroPublicationFieldAttribute(EdmKey="", LookUpInfo="")]
        [Beltaro.Tools.BeltaroRequiredAttribute(ErrorMessage="RequiredMessage")]
        [System.ComponentModel.DataAnnotations.KeyAttribute()]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.Xml.Serialization.XmlAttributeAttribute()]
        public string TituloParametro
        {
            get
            {
                return this._tituloParametro;
            }
            set
            {
                // TituloParametro is the key, so a change here changes what GetIdentity returns.
                // Both fields are marked as excluded from filtering in their metadata.
                if ((this._tituloParametro != value))
                {
                    this.RaiseDataMemberChanging("TituloParametro");
                    this.ValidateProperty("TituloParametro", value);
                    this._tituloParametro = value;
                    this.RaiseDataMemberChanged("TituloParametro");
                }
            }
        }
        
        [System.ComponentModel.DataAnnotations.DisplayAttribute(AutoGenerateField=true, Order=0)]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [Beltaro.Tools.FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[f" +
            "alse];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatStrin" +
            "g[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];" +
            "ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];Fi" +
            "lterDataKey[]")]
        [Beltaro.Tools.BeltaroPublicationFieldAttribute(EdmKey="", LookUpInfo="")]
        [Beltaro.Tools.BeltaroRequiredAttribute(ErrorMessage="RequiredMessage")]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.Xml.Serialization.XmlAttributeAttribute()]
        public string ValorParametro
        {
            get
            {
                return this._valorParametro;
            }
            set
            {
                // Same guarded sequence. The value carries a required attribute but no key or
                // length attribute.
                if ((this._valorParametro != value))
                {
                    this.RaiseDataMemberChanging("ValorParametro");
                    this.ValidateProperty("ValorParametro", value);
                    this._valorParametro = value;
                    this.RaiseDataMemberChanged("ValorParametro");
                }
            }
        }
        
        public override object GetIdentity()
        {
            // Writes the field directly, bypassing the setter, so no validation or change events
            // fire. After the first call, a null title reads back as an empty string. For example,
            // an untitled instance returns "", and TituloParametro then also returns "". A null
            // title and an empty title therefore yield the same identity.
            if ((_tituloParametro == null)) _tituloParametro = string.Empty;
            return _tituloParametro;
        }
    }
}
