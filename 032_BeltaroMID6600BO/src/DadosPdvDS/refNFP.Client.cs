/*
 * Holds the eight string fields of one referenced record and is the element type of
 * NFref.refNFPList. Each property stores and returns its field unchanged and is exposed both as a
 * data contract member and as an XML attribute. It repeats the six fields of refNF and adds CPF
 * and IE, without inheriting from refNF.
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

    [DataContract(Name = @"refNFP", IsReference = false)]
    [Serializable()]
    public class refNFP 
    {       
        /// <summary>
        /// Member names here match refNF's, so both types serialize these fields under the same
        /// names. The two property lists must be kept in step by hand.
        /// </summary>
        [DataMember(Name = @"cUF", EmitDefaultValue = true), XmlAttribute, Display(Name = "", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null), BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey=""), Editable(true)]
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
       
        [DataMember(Name = @"AAMM", EmitDefaultValue = true), XmlAttribute, Display(Name = "", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null), BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey=""), Editable(true)]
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
        /// CNPJ and CPF are independent: the class allows both, one or neither to be set, and
        /// nothing chooses between them when serializing.
        /// </summary>
        [DataMember(Name = @"CNPJ", EmitDefaultValue = true), XmlAttribute, Display(Name = "", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null), BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey=""), Editable(true)]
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
       
        [DataMember(Name = @"CPF", EmitDefaultValue = true), XmlAttribute, Display(Name = "", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null), BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey=""), Editable(true)]
        public string CPF
        {
            get
            {
                return this._CPF;
            }

            set
            {
                this._CPF = value;
            }
        }        
        private string _CPF;
       
        /// <summary>
        /// IE is a string with no format check, so any text, including an empty string, is stored
        /// as given.
        /// </summary>
        [DataMember(Name = @"IE", EmitDefaultValue = true), XmlAttribute, Display(Name = "", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null), BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey=""), Editable(true)]
        public string IE
        {
            get
            {
                return this._IE;
            }

            set
            {
                this._IE = value;
            }
        }        
        private string _IE;
       
        /// <summary>
        /// No member sets Order, so the data contract serializer writes them ordinally by name. For
        /// example, AAMM, CNPJ, CPF and IE come before cUF, mod, nNF and serie, because uppercase
        /// letters sort before lowercase.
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
        /// serie is text, so a value like 001 keeps its leading zeros.
        /// </summary>
        [DataMember(Name = @"serie", EmitDefaultValue = true), XmlAttribute, Display(Name = "", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null), BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey=""), Editable(true)]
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
        /// nNF compares as text, by character rather than numerically, so ordinally 100 sorts
        /// before 99.
        /// </summary>
        [DataMember(Name = @"nNF", EmitDefaultValue = true), XmlAttribute, Display(Name = "", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null), BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey=""), Editable(true)]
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
        /// Fields start null on a new object and stay null until set. Because EmitDefaultValue is
        /// true, the data contract output still contains each of them, as nil.
        /// </summary>
        private string _nNF;       
    }
}
