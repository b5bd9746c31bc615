/*
 * Serializable data contract for one named parameter. NomeParametro is the Key, ValorParametro
 * carries the value as text, and ValidarParametro is a boolean flag. The only logic is the
 * NomeParametro getter, which turns any value flagged by the IsNullOrEmpty extension into
 * String.Empty.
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
	[global::System.Runtime.Serialization.DataContractAttribute(IsReference=false, Name="ParametrosValor")]
	public class ParametrosValor
	{
		
		private System.String _NomeParametro;
		
		[System.Xml.Serialization.XmlAttribute()]
		[System.ComponentModel.DataAnnotations.Editable(true)]
		[System.ComponentModel.DataAnnotations.Display(Description="", Name="", Order=0, GroupName="", AutoGenerateField=true)]
		[Beltaro.Tools.BeltaroPublicationFieldAttribute(EdmKey="",LookUpInfo="",IsSuggestion=false)]
		[global::System.Runtime.Serialization.DataMemberAttribute(Name="NomeParametro", EmitDefaultValue=true)]
		[System.ComponentModel.DataAnnotations.Key()]
		public System.String NomeParametro 
		{ 
			get
			{
				// The swap is written back into _NomeParametro, so after the first read the name
				// stays String.Empty until a setter call replaces it. Every parameter whose name
				// is flagged this way therefore reports the same empty key.
				if (_NomeParametro.IsNullOrEmpty())
					_NomeParametro = String.Empty;
				return _NomeParametro;
			}
			set
			{
				_NomeParametro = value;
			}
		}	
		
		/// <summary>
		/// ValorParametro is a plain auto-property with no normalization, so unlike the name it
		/// reads back as null on a new instance.
		/// </summary>
		[System.Xml.Serialization.XmlAttribute()]
		[System.ComponentModel.DataAnnotations.Editable(true)]
		[System.ComponentModel.DataAnnotations.Display(Description="", Name="", Order=0, GroupName="", AutoGenerateField=true)]
		[Beltaro.Tools.BeltaroPublicationFieldAttribute(EdmKey="",LookUpInfo="",IsSuggestion=false)]
		[global::System.Runtime.Serialization.DataMemberAttribute(Name="ValorParametro", EmitDefaultValue=true)]
		public System.String ValorParametro { get; set; }	
		
		[System.Xml.Serialization.XmlAttribute()]
		[System.ComponentModel.DataAnnotations.Editable(true)]
		[System.ComponentModel.DataAnnotations.Display(Description="", Name="", Order=0, GroupName="", AutoGenerateField=true)]
		[Beltaro.Tools.BeltaroPublicationFieldAttribute(EdmKey="",LookUpInfo="",IsSuggestion=false)]
		[global::System.Runtime.Serialization.DataMemberAttribute(Name="ValidarParametro", EmitDefaultValue=true)]
		public System.Boolean ValidarParametro { get; set; }	

		#region "Constructor" 
		public ParametrosValor() 
		{
		}
		#endregion

	}
}
#pragma warning restore 1591
