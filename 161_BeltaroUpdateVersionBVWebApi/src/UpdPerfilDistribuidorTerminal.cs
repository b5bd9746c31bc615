/*
 * Serializable data contract linking a distributor profile to a terminal id, with its own int key.
 * All three ints map through EdmKey to columns of one table.
 */
using System;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using System.ComponentModel.DataAnnotations;



namespace Beltaro.UpdateVersion.BV.WebApi
{
  [Serializable()]
  [DataContract(IsReference = false, Name = "UpdPerfilDistribuidorTerminal")]
  public class UpdPerfilDistribuidorTerminal 
  {
		#region Properties
		/// <summary>
		/// This is an int like UpdPerfilDistribuidor.IdPerfilDistribuidor, so the profile id can be
		/// copied across directly.
		/// </summary>
		int _IdPerfilDistribuidor;
		[DataMember(Name="IdPerfilDistribuidor", EmitDefaultValue=true), XmlAttribute(), Editable(true), Display(Name="Id Perfil Distribuidor", Description="", Order=2, AutoGenerateField=true, GroupName="", ResourceType=null), Beltaro.Tools.BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="UPD_PERFIL_DISTRIBUIDOR_TERMINAL.ID_PERFIL_DISTRIBUIDOR")]
		public int IdPerfilDistribuidor{get{return _IdPerfilDistribuidor;}set{_IdPerfilDistribuidor = value;}}
		/// <summary>
		/// The surrogate key has Display Order 1, ahead of the profile id at 2 and the terminal id
		/// at 7, though it is declared second.
		/// </summary>
		int _IdPerfilDistribuidorTerminal;
		[DataMember(Name="IdPerfilDistribuidorTerminal", EmitDefaultValue=true), XmlAttribute(), Editable(true), Display(Name="Id Perfil Distribuidor Terminal", Description="", Order=1, AutoGenerateField=true, GroupName="", ResourceType=null), Key, Beltaro.Tools.BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="UPD_PERFIL_DISTRIBUIDOR_TERMINAL.ID_PERFIL_DISTRIBUIDOR_TERMINAL")]
		public int IdPerfilDistribuidorTerminal{get{return _IdPerfilDistribuidorTerminal;}set{_IdPerfilDistribuidorTerminal = value;}}
		/// <summary>
		/// IdTerminal is a bare int with no Key and no reference object. An unset value is 0 and is
		/// still serialized because EmitDefaultValue is true.
		/// </summary>
		int _IdTerminal;
		[DataMember(Name="IdTerminal", EmitDefaultValue=true), XmlAttribute(), Editable(true), Display(Name="Id Terminal", Description="", Order=7, AutoGenerateField=true, GroupName="", ResourceType=null), Beltaro.Tools.BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="UPD_PERFIL_DISTRIBUIDOR_TERMINAL.ID_TERMINAL")]
		public int IdTerminal{get{return _IdTerminal;}set{_IdTerminal = value;}}
		#endregion
  }
}
