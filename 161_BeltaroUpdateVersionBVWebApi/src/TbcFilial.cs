/*
 * Serializable data contract for one row keyed by an integer id, carrying an inactive flag and a
 * name. Each property's EdmKey ties it to a column named in TABLE.COLUMN form.
 */
using System;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using System.ComponentModel.DataAnnotations;



namespace Beltaro.UpdateVersion.BV.WebApi
{
  [Serializable()]
  [DataContract(IsReference = false, Name = "TbcFilial")]
  public class TbcFilial 
  {
		#region Properties
		/// <summary>
		/// The Display Order values 4, 6 and 11 leave gaps, but sorting by Order still puts this
		/// key first, the flag second and the name last among generated fields.
		/// </summary>
		int _IdFilialPfj;
		[DataMember(Name="IdFilialPfj", EmitDefaultValue=true), XmlAttribute(), Editable(true), Display(Name="Id Filial Pfj", Description="", Order=4, AutoGenerateField=true, GroupName="", ResourceType=null), Key, Beltaro.Tools.BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="TBC_FILIAL.ID_FILIAL_PFJ")]
		public int IdFilialPfj{get{return _IdFilialPfj;}set{_IdFilialPfj = value;}}
		bool _Inativo;
		[DataMember(Name="Inativo", EmitDefaultValue=true), XmlAttribute(), Editable(true), Display(Name="Inativo", Description="", Order=6, AutoGenerateField=true, GroupName="", ResourceType=null), Beltaro.Tools.BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="TBC_FILIAL.INATIVO")]
		public bool Inativo{get{return _Inativo;}set{_Inativo = value;}}
		/// <summary>
		/// The name is a plain string with no length or required rule here. Unset, it stays null
		/// and is still serialized as nil.
		/// </summary>
		string _NomeFilial;
		[DataMember(Name="NomeFilial", EmitDefaultValue=true), XmlAttribute(), Editable(true), Display(Name="Nome Filial", Description="", Order=11, AutoGenerateField=true, GroupName="", ResourceType=null), Beltaro.Tools.BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="TBC_FILIAL.NOME_FILIAL")]
		public string NomeFilial{get{return _NomeFilial;}set{_NomeFilial = value;}}
		#endregion
  }
}
