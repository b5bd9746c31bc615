/*
 * Serializable data contract for a distributor profile: a text description and an int key. Each is
 * mapped by EdmKey to a column of one table.
 */
using System;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using System.ComponentModel.DataAnnotations;



namespace Beltaro.UpdateVersion.BV.WebApi
{
  [Serializable()]
  [DataContract(IsReference = false, Name = "UpdPerfilDistribuidor")]
  public class UpdPerfilDistribuidor 
  {
		#region Properties
		string _Descricao;
		[DataMember(Name="Descricao", EmitDefaultValue=true), XmlAttribute(), Editable(true), Display(Name="Descricao", Description="", Order=1, AutoGenerateField=true, GroupName="", ResourceType=null), Beltaro.Tools.BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="UPD_PERFIL_DISTRIBUIDOR.DESCRICAO")]
		public string Descricao{get{return _Descricao;}set{_Descricao = value;}}
		/// <summary>
		/// The key is an int, and the link contracts that refer to a profile also use int for
		/// IdPerfilDistribuidor, so values copy across without a cast.
		/// </summary>
		int _IdPerfilDistribuidor;
		[DataMember(Name="IdPerfilDistribuidor", EmitDefaultValue=true), XmlAttribute(), Editable(true), Display(Name="Id Perfil Distribuidor", Description="", Order=2, AutoGenerateField=true, GroupName="", ResourceType=null), Key, Beltaro.Tools.BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="UPD_PERFIL_DISTRIBUIDOR.ID_PERFIL_DISTRIBUIDOR")]
		public int IdPerfilDistribuidor{get{return _IdPerfilDistribuidor;}set{_IdPerfilDistribuidor = value;}}
		#endregion
  }
}
