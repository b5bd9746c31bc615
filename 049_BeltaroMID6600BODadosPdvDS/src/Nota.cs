/*
 * Holds one invoice document for WCF and XmlSerializer transport: its id, the document content as
 * a string in Xml, and a serial number string. Each property reads or writes its field unchanged.
 */
namespace Beltaro.MID6600.BO.DadosPdvDS
{
    using System;
    using System.ComponentModel;
    using System.ComponentModel.DataAnnotations;
    using System.Runtime.Serialization;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;
    using System.Xml.Serialization;
    
    #region Nota
	
	[DataContract(IsReference=false, Name="Nota" )]
	[Serializable()]
    public class Nota
    {
		#region Initialization
		
        public Nota() 
		{
        }
		#endregion Initialization
		
        /// <summary>
        /// IdNota is the key, so instances with equal ids are one entity. A new Nota left at zero
        /// shares that key with every other unset Nota.
        /// </summary>
        [DataMember(Name = "IdNota", EmitDefaultValue=true)]
        [Editable(true), Key()]
        [XmlAttribute()]
        [Display(AutoGenerateField = true, GroupName = "", Name = "", ResourceType = null, Description = "", Order = 0)]
        public int IdNota
        {
            get
            {
                return _IdNota;
            }
            set
            {
                _IdNota = value;
            }
        }        
        /// <summary>
        /// Xml is serialized as an XML attribute. XmlSerializer escapes its markup characters
        /// inside the attribute value rather than nesting them as child elements. The Display name
        /// only sets the label shown by generated UI.
        /// </summary>
        [DataMember(Name = "Xml", EmitDefaultValue=true)]
        [Display(AutoGenerateField = true, GroupName = "", Name = "XML", ResourceType = null, Description = "", Order = 0)]
        [Editable(true)]
        [XmlAttribute()]
        public string Xml
        {
            get
            {
                return _Xml;
            }
            set
            {
                _Xml = value;
            }
        }        
        [DataMember(Name = "NumeroSerieSat", EmitDefaultValue=true)]
        [Editable(true)]
        [XmlAttribute()]
        [Display(AutoGenerateField = true, GroupName = "", Name = "", ResourceType = null, Description = "", Order = 0)]
        public string NumeroSerieSat
        {
            get
            {
                return _NumeroSerieSat;
            }
            set
            {
                _NumeroSerieSat = value;
            }
        }
        private int _IdNota;
        private string _Xml;
        private string _NumeroSerieSat;

		#region Anonymous Types
		#endregion Anonymous Types
		
		
    }
	#endregion Nota
}
