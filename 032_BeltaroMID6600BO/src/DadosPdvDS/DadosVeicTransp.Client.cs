/*
 * Holds three string values as a plain serializable record. Each property only stores and returns
 * its backing field, with no trimming, length check or null handling. The values go to data
 * contract serialization under fixed member names and to XmlSerializer as XML attributes.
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

    [DataContract(Name = @"DadosVeicTransp", IsReference = false)]
    [Serializable()]
    public class DadosVeicTransp 
    {
        /// <summary>
        /// The DataMember name is fixed, so renaming the property leaves the data contract
        /// unchanged. XmlAttribute takes the property name, though, so a rename changes the XML
        /// attribute.
        /// </summary>
        [DataMember(Name = @"placa", EmitDefaultValue = true), XmlAttribute, Display(Name = "", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null), BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey=""), Editable(true)]
        public string placa
        {
            get
            {
                return this._placa;
            }

            set
            {
                this._placa = value;
            }
        }
        /// <summary>
        /// With EmitDefaultValue true, a null here is written as a nil member by the data contract
        /// serializer. XmlSerializer simply leaves the attribute out.
        /// </summary>
        private string _placa;
       
        [DataMember(Name = @"UF", EmitDefaultValue = true), XmlAttribute, Display(Name = "", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null), BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey=""), Editable(true)]
        public string UF
        {
            get
            {
                return this._UF;
            }

            set
            {
                this._UF = value;
            }
        }
        private string _UF;
       
        [DataMember(Name = @"RNTC", EmitDefaultValue = true), XmlAttribute, Display(Name = "", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null), BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey=""), Editable(true)]
        public string RNTC
        {
            get
            {
                return this._RNTC;
            }

            set
            {
                this._RNTC = value;
            }
        }        
        private string _RNTC;
    }
}
