/*
 * Serializable data contract reduced to two columns of TBC_PFJ, as named by their EdmKey paths:
 * the IdPfj key and the CnpjCpf string. It has no logic.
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
	[global::System.Runtime.Serialization.DataContractAttribute(IsReference=false, Name="TbcPfj")]
	public class TbcPfj
	{
		
		/// <summary>
		/// CnpjCpf is kept as a string, so any formatting characters or leading zeros in the text
		/// pass through serialization unchanged.
		/// </summary>
		[System.Xml.Serialization.XmlAttribute()]
		[System.ComponentModel.DataAnnotations.Editable(true)]
		[System.ComponentModel.DataAnnotations.Display(Description="", Name="Cnpj Cpf", Order=3, GroupName="", AutoGenerateField=true)]
		[Beltaro.Tools.BeltaroPublicationFieldAttribute(EdmKey="TBC_PFJ.CNPJ_CPF",LookUpInfo="",IsSuggestion=false)]
		[global::System.Runtime.Serialization.DataMemberAttribute(Name="CnpjCpf", EmitDefaultValue=true)]
		public System.String CnpjCpf { get; set; }	
		
		/// <summary>
		/// Display Order 20 places IdPfj after CnpjCpf (3) in generated field lists, even though
		/// IdPfj is the Key.
		/// </summary>
		[System.Xml.Serialization.XmlAttribute()]
		[System.ComponentModel.DataAnnotations.Editable(true)]
		[System.ComponentModel.DataAnnotations.Display(Description="", Name="Id Pfj", Order=20, GroupName="", AutoGenerateField=true)]
		[Beltaro.Tools.BeltaroPublicationFieldAttribute(EdmKey="TBC_PFJ.ID_PFJ",LookUpInfo="",IsSuggestion=false)]
		[global::System.Runtime.Serialization.DataMemberAttribute(Name="IdPfj", EmitDefaultValue=true)]
		[System.ComponentModel.DataAnnotations.Key()]
		public System.Int32 IdPfj { get; set; }	

		#region "Constructor" 
		public TbcPfj() 
		{
		}
		#endregion

	}
}
#pragma warning restore 1591
