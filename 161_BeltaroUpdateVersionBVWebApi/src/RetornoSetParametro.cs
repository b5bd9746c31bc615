/*
 * Serializable data contract holding only a boolean Retorno, marked Key, and a MensagemErro
 * string. It has no logic, only serializer and DataAnnotations metadata.
 */
#pragma warning disable 1591
namespace Beltaro.UpdateVersion.BV.WebApi
{
	using System;
	using System.Runtime.Serialization;
	using System.Xml.Serialization;
	using System.ComponentModel.DataAnnotations;
	using Beltaro.Tools;
	using System.Net.Http;
	
	
	[global::System.Serializable()]
	[global::System.Runtime.Serialization.DataContractAttribute(IsReference=false, Name="RetornoSetParametro")]
	public class RetornoSetParametro
	{
		
		/// <summary>
		/// EmitDefaultValue=true makes DataContractSerializer write Retorno even when it is false,
		/// so a receiver always finds the member rather than inferring its value from absence.
		/// </summary>
		[System.Xml.Serialization.XmlAttribute()]
		[System.ComponentModel.DataAnnotations.Editable(true)]
		[System.ComponentModel.DataAnnotations.Display(Description="", Name="", Order=0, GroupName="", AutoGenerateField=true)]
		[Beltaro.Tools.BeltaroPublicationFieldAttribute(EdmKey="",LookUpInfo="",IsSuggestion=false)]
		[global::System.Runtime.Serialization.DataMemberAttribute(Name="Retorno", EmitDefaultValue=true)]
		[System.ComponentModel.DataAnnotations.Key()]
		public System.Boolean Retorno { get; set; }	
		
		/// <summary>
		/// MensagemErro is a plain auto-property, so a new instance holds null here.
		/// DataContractSerializer writes that as nil, while XmlSerializer omits the attribute.
		/// </summary>
		[System.Xml.Serialization.XmlAttribute()]
		[System.ComponentModel.DataAnnotations.Editable(true)]
		[System.ComponentModel.DataAnnotations.Display(Description="", Name="", Order=0, GroupName="", AutoGenerateField=true)]
		[Beltaro.Tools.BeltaroPublicationFieldAttribute(EdmKey="",LookUpInfo="",IsSuggestion=false)]
		[global::System.Runtime.Serialization.DataMemberAttribute(Name="MensagemErro", EmitDefaultValue=true)]
		public System.String MensagemErro { get; set; }	

		#region "Constructor" 
		public RetornoSetParametro() 
		{
		}
		#endregion

	}
}
#pragma warning restore 1591
