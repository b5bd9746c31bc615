/*
 * Serializable data contract for an application record: a short key, an inactive flag and two
 * names. Each is mapped through EdmKey to a column of the same table.
 */
using System;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using System.ComponentModel.DataAnnotations;



namespace Beltaro.UpdateVersion.BV.WebApi
{
  [Serializable()]
  [DataContract(IsReference = false, Name = "UpdAplicativo")]
  public class UpdAplicativo 
  {
		#region Properties
		/// <summary>
		/// The key is a short, so ids outside -32768 to 32767 cannot be held. The other contracts
		/// here that carry IdAplicativo also use short, so widening it means changing them together
		/// to keep the types matching.
		/// </summary>
		short _IdAplicativo;
		[DataMember(Name="IdAplicativo", EmitDefaultValue=true), XmlAttribute(), Editable(true), Display(Name="Id Aplicativo", Description="", Order=1, AutoGenerateField=true, GroupName="", ResourceType=null), Key, Beltaro.Tools.BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="UPD_APLICATIVO.ID_APLICATIVO")]
		public short IdAplicativo{get{return _IdAplicativo;}set{_IdAplicativo = value;}}
		bool _Inativo;
		[DataMember(Name="Inativo", EmitDefaultValue=true), XmlAttribute(), Editable(true), Display(Name="Inativo", Description="", Order=2, AutoGenerateField=true, GroupName="", ResourceType=null), Beltaro.Tools.BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="UPD_APLICATIVO.INATIVO")]
		public bool Inativo{get{return _Inativo;}set{_Inativo = value;}}
		/// <summary>
		/// Both names are plain strings with no length or required check in this class. Unset, they
		/// stay null and, with EmitDefaultValue=true, are still serialized as nil.
		/// </summary>
		string _NomeComercial;
		[DataMember(Name="NomeComercial", EmitDefaultValue=true), XmlAttribute(), Editable(true), Display(Name="Nome Comercial", Description="", Order=3, AutoGenerateField=true, GroupName="", ResourceType=null), Beltaro.Tools.BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="UPD_APLICATIVO.NOME_COMERCIAL")]
		public string NomeComercial{get{return _NomeComercial;}set{_NomeComercial = value;}}
		string _NomeTecnico;
		[DataMember(Name="NomeTecnico", EmitDefaultValue=true), XmlAttribute(), Editable(true), Display(Name="Nome Tecnico", Description="", Order=4, AutoGenerateField=true, GroupName="", ResourceType=null), Beltaro.Tools.BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="UPD_APLICATIVO.NOME_TECNICO")]
		public string NomeTecnico{get{return _NomeTecnico;}set{_NomeTecnico = value;}}
		#endregion
  }
}
