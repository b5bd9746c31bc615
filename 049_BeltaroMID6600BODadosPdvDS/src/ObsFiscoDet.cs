using System;

namespace Beltaro.MID6600.BO.DadosPdvDS
{
	#region ObsFiscoDet

    /// <summary>
    /// A detail pair of field name and text for a note from the tax authority. Unlike the other
    /// classes, its members carry no BeltaroPublicationField attribute.
    /// </summary>
    [System.Runtime.Serialization.DataContractAttribute(IsReference=false, Name="ObsFiscoDet")]
	[Serializable]
	public class ObsFiscoDet
    {
		#region Variáveis
			
		private String _xCampoDet;
		private String _xTextoDet;
		#endregion

		#region Construtores

		public ObsFiscoDet(){}

		#endregion
		

		#region Propriedades
			
		/// <summary>
		/// XmlAttribute only affects XmlSerializer, which writes this as an attribute and leaves it
		/// out when null. DataContractSerializer ignores it and uses the DataMember settings.
		/// </summary>
		[System.Xml.Serialization.XmlAttribute]
		[System.ComponentModel.DataAnnotations.Display(Name = "", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[System.ComponentModel.DataAnnotations.Editable(true)]
		[System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=true, Name="xCampoDet")]
		public String xCampoDet
		{				
			get
			{
				return this._xCampoDet;
			}
			set
			{
				this._xCampoDet = value;
			}
		}
						
		[System.Xml.Serialization.XmlAttribute]
		[System.ComponentModel.DataAnnotations.Display(Name = "", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[System.ComponentModel.DataAnnotations.Editable(true)]
		[System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=true, Name="xTextoDet")]
		public String xTextoDet
		{				
			get
			{
				return this._xTextoDet;
			}
			set
			{
				this._xTextoDet = value;
			}
		}
						
		#endregion
	}
	#endregion
}
