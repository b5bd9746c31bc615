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
	[global::System.Runtime.Serialization.DataContractAttribute(IsReference=false, Name="DadosSetParametro")]
	public class DadosSetParametro
	{
		
		/// <summary>
		/// Backing field for CodLoja. The setter writes it, but the getter can also overwrite it,
		/// so a read may change the object's state.
		/// </summary>
		private System.String _CodLoja;
		
		[System.Xml.Serialization.XmlAttribute()]
		[System.ComponentModel.DataAnnotations.Editable(true)]
		[System.ComponentModel.DataAnnotations.Display(Description="", Name="", Order=0, GroupName="", AutoGenerateField=true)]
		[Beltaro.Tools.BeltaroPublicationFieldAttribute(EdmKey="",LookUpInfo="",IsSuggestion=false)]
		[global::System.Runtime.Serialization.DataMemberAttribute(Name="IdLoja", EmitDefaultValue=true)]
		[System.ComponentModel.DataAnnotations.Key()]
		public System.Int32 IdLoja { get; set; }	
		
		[System.Xml.Serialization.XmlAttribute()]
		[System.ComponentModel.DataAnnotations.Editable(true)]
		[System.ComponentModel.DataAnnotations.Display(Description="", Name="", Order=0, GroupName="", AutoGenerateField=true)]
		[Beltaro.Tools.BeltaroPublicationFieldAttribute(EdmKey="",LookUpInfo="",IsSuggestion=false)]
		[global::System.Runtime.Serialization.DataMemberAttribute(Name="CodLoja", EmitDefaultValue=true)]
		[System.ComponentModel.DataAnnotations.Key()]
		public System.String CodLoja 
		{ 
			get
			{
				// When the IsNullOrEmpty extension from Beltaro.Tools reports true, the getter
				// stores String.Empty into the field and then returns it. Callers and serializers
				// therefore get the empty string, not the value that made the check pass.
				if (_CodLoja.IsNullOrEmpty())
					_CodLoja = String.Empty;
				return _CodLoja;
			}
			set
			{
				_CodLoja = value;
			}
		}	
		
		[System.Xml.Serialization.XmlAttribute()]
		[System.ComponentModel.DataAnnotations.Editable(true)]
		[System.ComponentModel.DataAnnotations.Display(Description="", Name="", Order=0, GroupName="", AutoGenerateField=true)]
		[Beltaro.Tools.BeltaroPublicationFieldAttribute(EdmKey="",LookUpInfo="",IsSuggestion=false)]
		[global::System.Runtime.Serialization.DataMemberAttribute(Name="UsuarioPos", EmitDefaultValue=true)]
		public System.String UsuarioPos { get; set; }	
		
		[System.Xml.Serialization.XmlAttribute()]
		[System.ComponentModel.DataAnnotations.Editable(true)]
		[System.ComponentModel.DataAnnotations.Display(Description="", Name="", Order=0, GroupName="", AutoGenerateField=true)]
		[Beltaro.Tools.BeltaroPublicationFieldAttribute(EdmKey="",LookUpInfo="",IsSuggestion=false)]
		[global::System.Runtime.Serialization.DataMemberAttribute(Name="SenhaPos", EmitDefaultValue=true)]
		public System.String SenhaPos { get; set; }	

		#region "Constructor" 
		/// <summary>
		/// XmlSerializer needs this public parameterless constructor to build instances.
		/// DataContractSerializer creates objects without calling it.
		/// </summary>
		public DadosSetParametro() 
		{
		}
		#endregion

	}
}
#pragma warning restore 1591
