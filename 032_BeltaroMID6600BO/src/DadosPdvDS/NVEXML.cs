/*
 * Wraps a single NVE string so it can be carried as its own serializable object, written both as
 * an XML attribute and as a data member.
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
    /// <summary>
    /// NVE
    /// </summary>
    [Serializable]
    [DataContract(Name = "NVEXML", IsReference = false)]
    public class NVEXML
    {
		#region Private Attributes

		        private string _NVE;
        
		#endregion

		#region Public Attributes


        		/// <summary>
        		/// No length or format check is applied. A null value is left out of XML attribute
        		/// output but is still emitted as a data member.
        		/// </summary>
        		[DataMember(Name = "NVE", EmitDefaultValue = true)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
		
		[XmlAttribute()]
		[Display(Name = "", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[Editable(true)]
		
        public string NVE
        {
            get { return _NVE; }
            set { _NVE = value; }
        }
        
		#endregion

    }
}
