/*
 * Serializable data contract with the same shape as DadosSetParametro: a store's IdLoja and
 * CodLoja, marked together as Key, plus the UsuarioMide and SenhaMide strings in place of the Pos
 * pair. The CodLoja getter is its only logic. The two types are separate contracts, so each type's
 * DataMember names are matched on the wire independently of the other's.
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
	[global::System.Runtime.Serialization.DataContractAttribute(IsReference=false, Name="DadosSetParametroMide")]
	public class DadosSetParametroMide
	{
		
		/// <summary>
		/// Holds the CodLoja value. The property getter may replace it with String.Empty during a
		/// read.
		/// </summary>
		private System.String _CodLoja;
		
		[System.Xml.Serialization.XmlAttribute()]
		[System.ComponentModel.DataAnnotations.Editable(true)]
		[System.ComponentModel.DataAnnotations.Display(Description="", Name="", Order=0, GroupName="", AutoGenerateField=true)]
		[Beltaro.Tools.BeltaroPublicationFieldAttribute(EdmKey="",LookUpInfo="",IsSuggestion=false)]
		[global::System.Runtime.Serialization.DataMemberAttribute(Name="IdLoja", EmitDefaultValue=true)]
		[System.ComponentModel.DataAnnotations.Key()]
		public System.Int32 IdLoja { get; set; }	
		
		/// <summary>
		/// Key on this member and on IdLoja makes the pair a composite key. The DataMember Name
		/// fixes the wire name, so renaming only the property does not change serialized output.
		/// </summary>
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
				// Replaces any value the Beltaro.Tools IsNullOrEmpty extension flags with
				// String.Empty and keeps that in the field, so later reads return the stored empty
				// string directly.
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
		[global::System.Runtime.Serialization.DataMemberAttribute(Name="UsuarioMide", EmitDefaultValue=true)]
		public System.String UsuarioMide { get; set; }	
		
		[System.Xml.Serialization.XmlAttribute()]
		[System.ComponentModel.DataAnnotations.Editable(true)]
		[System.ComponentModel.DataAnnotations.Display(Description="", Name="", Order=0, GroupName="", AutoGenerateField=true)]
		[Beltaro.Tools.BeltaroPublicationFieldAttribute(EdmKey="",LookUpInfo="",IsSuggestion=false)]
		[global::System.Runtime.Serialization.DataMemberAttribute(Name="SenhaMide", EmitDefaultValue=true)]
		public System.String SenhaMide { get; set; }	

		#region "Constructor" 
		public DadosSetParametroMide() 
		{
		}
		#endregion

	}
}
#pragma warning restore 1591
