/*
 * Holds a pair of string identifiers, CPF and CNPJ, for data-contract and XML serialization.
 * Nothing here checks their format or requires that only one of them be set, so either, both or
 * neither may be present.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using Beltaro.Tools;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using System.Xml;
using Beltaro.MID6600.BO.DadosPdvDS;
namespace Beltaro.MID6600.BO.DadosPdvDS

{
    [Serializable]
    [DataContract(Name = "AutXML", IsReference = false)]
    public class AutXML
    {
		#region Private Attributes

		        private string _CPF;
        
        private string _CNPJ;
        
		#endregion

		#region Public Attributes


        		/// <summary>
        		/// Both members are written as XML attributes, so XmlSerializer leaves a null value
        		/// out of the XML, while the data-contract serializer still writes it because
        		/// EmitDefaultValue is true.
        		/// </summary>
        		[DataMember(Name = "CPF", EmitDefaultValue = true)]
		
		[XmlAttribute()]
		[Display(Name = "", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[Editable(true)]
		
        public string CPF
        {
            get { return _CPF; }
            set { _CPF = value; }
        }
        
        		[DataMember(Name = "CNPJ", EmitDefaultValue = true)]
		
		[XmlAttribute()]
		[Display(Name = "", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[Editable(true)]
		
        public string CNPJ
        {
            get { return _CNPJ; }
            set { _CNPJ = value; }
        }
        
		#endregion

    }
}
