/*
 * Holds three string fields of one reference record as text, with no parsing, padding or
 * validation, serialized as data contract members and as XML attributes. It is the element type of
 * NFref.refECFList.
 */
namespace Beltaro.MID6600.BO.DadosPdvDS
{
    using System;
    using System.ComponentModel;
    using System.ComponentModel.DataAnnotations;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;
    using System.Xml.Schema;
    using Beltaro.Tools;

    [DataContract(Name = @"refECF", IsReference = false)]
    [Serializable()]
    public class refECF 
    {        
        /// <summary>
        /// Strings keep leading zeros as given, so a value like 002 stays 002 rather than becoming
        /// 2.
        /// </summary>
        [DataMember(Name = @"mod", EmitDefaultValue = true), XmlAttribute, Display(Name = "", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null), BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey=""), Editable(true)]
        public string mod
        {
            get
            {
                return this._mod;
            }

            set
            {
                this._mod = value;
            }
        }
        private string _mod;
       
        /// <summary>
        /// Nothing ties nECF to nCOO; each is set on its own.
        /// </summary>
        [DataMember(Name = @"nECF", EmitDefaultValue = true), XmlAttribute, Display(Name = "", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null), BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey=""), Editable(true)]
        public string nECF
        {
            get
            {
                return this._nECF;
            }

            set
            {
                this._nECF = value;
            }
        }
        private string _nECF;
       
        /// <summary>
        /// Because EmitDefaultValue is true, a null value is written as nil by the data contract
        /// serializer. XmlSerializer omits it as an XML attribute.
        /// </summary>
        [DataMember(Name = @"nCOO", EmitDefaultValue = true), XmlAttribute, Display(Name = "", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null), BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey=""), Editable(true)]
        public string nCOO
        {
            get
            {
                return this._nCOO;
            }

            set
            {
                this._nCOO = value;
            }
        }        
        private string _nCOO;
    }
}
