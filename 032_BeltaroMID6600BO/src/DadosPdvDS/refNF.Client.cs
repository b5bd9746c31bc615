/*
 * Holds the six string fields of one referenced record and is the element type of NFref.refNFList.
 * Every property stores and returns its field unchanged. Each is exposed as a data contract member
 * and as an XML attribute, with Display, Editable and BeltaroPublicationField attributes.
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

    [DataContract(Name = @"refNF", IsReference = false)]
    [Serializable()]
    public class refNF 
    {
    
        /// <summary>
        /// cUF is a string rather than a number, so any padding is kept exactly as given and no
        /// range is enforced.
        /// </summary>
        [DataMember(Name = @"cUF", EmitDefaultValue = true), XmlAttribute, Display(Name = "", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null), BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="")]
        [Editable(true)]
        public string cUF
        {
            get
            {
                return this._cUF;
            }

            set
            {
                this._cUF = value;
            }
        }        
        private string _cUF;
        
        /// <summary>
        /// AAMM is free text with no length or format check, so any string, including an empty one,
        /// is stored.
        /// </summary>
        [DataMember(Name = @"AAMM", EmitDefaultValue = true), XmlAttribute, Display(Name = "", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null), BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="")]
        [Editable(true)]
        public string AAMM
        {
            get
            {
                return this._AAMM;
            }

            set
            {
                this._AAMM = value;
            }
        }
        private string _AAMM;
       
        /// <summary>
        /// CNPJ keeps any punctuation or spacing the caller includes; the class strips and checks
        /// nothing.
        /// </summary>
        [DataMember(Name = @"CNPJ", EmitDefaultValue = true), XmlAttribute, Display(Name = "", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null), BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="")]
        [Editable(true)]
        public string CNPJ
        {
            get
            {
                return this._CNPJ;
            }

            set
            {
                this._CNPJ = value;
            }
        }        
        private string _CNPJ;
       
        /// <summary>
        /// The mod, serie and nNF member names also appear in refNF's sibling refNFP. The two types
        /// are separate and share no base class, so a change to one is not seen by the other.
        /// </summary>
        [DataMember(Name = @"mod", EmitDefaultValue = true), XmlAttribute, Display(Name = "", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null), BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="")]
        [Editable(true)]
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
       
        [DataMember(Name = @"serie", EmitDefaultValue = true), XmlAttribute, Display(Name = "", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null), BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="")]
        [Editable(true)]
        public string serie
        {
            get
            {
                return this._serie;
            }

            set
            {
                this._serie = value;
            }
        }        
        private string _serie;
       
        /// <summary>
        /// nNF is text, so comparing two references by number needs parsing first; as strings, 10
        /// sorts before 9.
        /// </summary>
        [DataMember(Name = @"nNF", EmitDefaultValue = true), XmlAttribute, Display(Name = "", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null), BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="")]
        [Editable(true)]
        public string nNF
        {
            get
            {
                return this._nNF;
            }

            set
            {
                this._nNF = value;
            }
        }
        /// <summary>
        /// A null field is serialized as nil by the data contract serializer and left out by
        /// XmlSerializer; no member defaults to an empty string.
        /// </summary>
        private string _nNF;       
    }
}
