namespace Beltaro.MID6600.BO.DadosPdvDS
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.ComponentModel.DataAnnotations;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;
    using System.Xml.Schema;
    using Beltaro.Tools;

    /// <summary>
    /// NFref groups the kinds of document an invoice can reference. The scalar keys are XML
    /// attributes, and the lists are data members only.
    /// </summary>
    [DataContract(Name = @"NFref", IsReference = false)]
    [Serializable()]
    public class NFref 
    {
        [DataMember(Name = @"refNFe", EmitDefaultValue = true), XmlAttribute, Display(Name = "", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null), Editable(true), BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="")]
        public string refNFe
        {
            get
            {
                return this._refNFe;
            }

            set
            {
                this._refNFe = value;
            }
        }
        private string _refNFe;
       
        [DataMember(Name = @"refCTe", EmitDefaultValue = true), XmlAttribute, Display(Name = "", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null), Editable(true), BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="")]
        public string refCTe
        {
            get
            {
                return this._refCTe;
            }

            set
            {
                this._refCTe = value;
            }
        }
        private string _refCTe;
       
        /// <summary>
        /// The list getters never return null: on first read they store an empty List, so callers
        /// can enumerate without a null check. Reading a list therefore has a side effect on the
        /// instance.
        /// </summary>
        [DataMember(Name = @"refECFList", EmitDefaultValue = true)]
        public IEnumerable<refECF> refECFList
        {
            get
            {
                if (this._refECFList == null)
                {
                    this._refECFList = new List<refECF>();
                }

                return this._refECFList;
            }

            // The setter accepts null, and the next read replaces it with an empty list. Any
            // IEnumerable is kept as given, not copied.
            set
            {
                this._refECFList = value;
            }
        }
        private IEnumerable<refECF> _refECFList;
       
        [DataMember(Name = @"refNFList", EmitDefaultValue = true)]
        public IEnumerable<refNF> refNFList
        {
            get
            {
                if (this._refNFList == null)
                {
                    this._refNFList = new List<refNF>();
                }

                return this._refNFList;
            }

            set
            {
                this._refNFList = value;
            }
        }
        private IEnumerable<refNF> _refNFList;
       
        [DataMember(Name = @"refNFPList", EmitDefaultValue = true)]
        public IEnumerable<refNFP> refNFPList
        {
            get
            {
                if (this._refNFPList == null)
                {
                    this._refNFPList = new List<refNFP>();
                }

                return this._refNFPList;
            }

            set
            {
                this._refNFPList = value;
            }
        }
        private IEnumerable<refNFP> _refNFPList;       
    }
}
