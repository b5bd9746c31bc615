/*
 * Serializable data contract with an integer Id key, a boolean resultado, and the mensagemErro and
 * ConteudoArquivo strings. It has no logic, only serializer and DataAnnotations metadata.
 * XmlSerializer writes every member as an XML attribute. Because of EmitDefaultValue=true,
 * DataContractSerializer always writes every member, even at 0, false or null.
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
	[global::System.Runtime.Serialization.DataContractAttribute(IsReference=false, Name="EstruturaImpressoraFiscal")]
	public class EstruturaImpressoraFiscal
	{
		
		[System.Xml.Serialization.XmlAttribute()]
		[System.ComponentModel.DataAnnotations.Editable(true)]
		[System.ComponentModel.DataAnnotations.Display(Description="", Name="", Order=0, GroupName="", AutoGenerateField=true)]
		[Beltaro.Tools.BeltaroPublicationFieldAttribute(EdmKey="",LookUpInfo="",IsSuggestion=false)]
		[global::System.Runtime.Serialization.DataMemberAttribute(Name="Id", EmitDefaultValue=true)]
		[System.ComponentModel.DataAnnotations.Key()]
		public System.Int32 Id { get; set; }	
		
		/// <summary>
		/// The DataMember names resultado and mensagemErro start in lower case, unlike the other
		/// members and unlike RetornoSetParametro's MensagemErro. DataContractSerializer matches
		/// names case-sensitively, so the casing must be kept exactly as written.
		/// </summary>
		[System.Xml.Serialization.XmlAttribute()]
		[System.ComponentModel.DataAnnotations.Editable(true)]
		[System.ComponentModel.DataAnnotations.Display(Description="", Name="", Order=0, GroupName="", AutoGenerateField=true)]
		[Beltaro.Tools.BeltaroPublicationFieldAttribute(EdmKey="",LookUpInfo="",IsSuggestion=false)]
		[global::System.Runtime.Serialization.DataMemberAttribute(Name="resultado", EmitDefaultValue=true)]
		public System.Boolean resultado { get; set; }	
		
		[System.Xml.Serialization.XmlAttribute()]
		[System.ComponentModel.DataAnnotations.Editable(true)]
		[System.ComponentModel.DataAnnotations.Display(Description="", Name="", Order=0, GroupName="", AutoGenerateField=true)]
		[Beltaro.Tools.BeltaroPublicationFieldAttribute(EdmKey="",LookUpInfo="",IsSuggestion=false)]
		[global::System.Runtime.Serialization.DataMemberAttribute(Name="mensagemErro", EmitDefaultValue=true)]
		public System.String mensagemErro { get; set; }	
		
		/// <summary>
		/// As an XmlAttribute, the whole ConteudoArquivo text is written inside one attribute
		/// value. The XML writer escapes characters such as quotes and angle brackets.
		/// </summary>
		[System.Xml.Serialization.XmlAttribute()]
		[System.ComponentModel.DataAnnotations.Editable(true)]
		[System.ComponentModel.DataAnnotations.Display(Description="", Name="", Order=0, GroupName="", AutoGenerateField=true)]
		[Beltaro.Tools.BeltaroPublicationFieldAttribute(EdmKey="",LookUpInfo="",IsSuggestion=false)]
		[global::System.Runtime.Serialization.DataMemberAttribute(Name="ConteudoArquivo", EmitDefaultValue=true)]
		public System.String ConteudoArquivo { get; set; }	

		#region "Constructor" 
		public EstruturaImpressoraFiscal() 
		{
		}
		#endregion

	}
}
#pragma warning restore 1591
