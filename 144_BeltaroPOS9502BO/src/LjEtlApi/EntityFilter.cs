/*
 * Holds one filter criterion as two names plus a value of any type, exposed through three
 * properties for the data-contract and XML serializers. EntityName and PropertyName are both
 * marked [Key]. Their getters overwrite a field that the IsNullOrEmpty extension flags with
 * string.Empty. PropertyValue is returned exactly as stored.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using Beltaro.Tools;

namespace Beltaro.POS9502.BO.LjEtlApi
{
    [Serializable()]
    [DataContract(IsReference = false, Name = "EntityFilter")]
    public class EntityFilter 
    {
        
		private string _EntityName;
        [Editable(true)]
		[DataMember(Name = "EntityName", EmitDefaultValue = true)]
        [Key]		
        [Display(Name = "", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [XmlAttribute()]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
        public string EntityName
        {
			get
            {
				// Reading the property writes to the field: a value that IsNullOrEmpty flags is
				// replaced in place by string.Empty. The setter can still store null or empty, and
				// the replacement appears only on the next get.
				if(_EntityName.IsNullOrEmpty())
				{
				    _EntityName = (string.Empty);
				}
                return _EntityName;
			}
            set
            {
				_EntityName = value;
			}
		}		
		
		private string _PropertyName;
        [Editable(true)]
		[DataMember(Name = "PropertyName", EmitDefaultValue = true)]
        [Key]		
        [Display(Name = "", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [XmlAttribute()]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
        public string PropertyName
        {
			get
            {
				if(_PropertyName.IsNullOrEmpty())
				{
				    _PropertyName = (string.Empty);
				}
                return _PropertyName;
			}
            set
            {
				_PropertyName = value;
			}
		}		
		
		/// <summary>
		/// PropertyValue is an untyped object written as an XML element rather than an attribute.
		/// Unlike the two names, it has no key marker and no default in its getter, so null passes
		/// through unchanged.
		/// </summary>
		private object _PropertyValue;
        [Editable(true)]
		[DataMember(Name = "PropertyValue", EmitDefaultValue = true)]		
        [Display(Name = "", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [XmlElement()]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
        public object PropertyValue
        {
			get
            {
				return _PropertyValue;
			}
            set
            {
				_PropertyValue = value;
			}
		}	
    }
}
