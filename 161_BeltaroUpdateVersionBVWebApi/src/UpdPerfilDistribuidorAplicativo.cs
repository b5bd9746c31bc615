/*
 * Serializable data contract linking a distributor profile to an application. It holds the
 * profile's int id, the application's short id and its own int key, all mapped to columns of one
 * table. The ids are plain values, so matching them to UpdPerfilDistribuidor and UpdAplicativo
 * records is left to the code that uses these objects.
 */
using System;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using System.ComponentModel.DataAnnotations;



namespace Beltaro.UpdateVersion.BV.WebApi
{
  [Serializable()]
  [DataContract(IsReference = false, Name = "UpdPerfilDistribuidorAplicativo")]
  public class UpdPerfilDistribuidorAplicativo 
  {
		#region Properties
		/// <summary>
		/// short keeps this in step with UpdAplicativo.IdAplicativo, so the id copies across
		/// without a cast.
		/// </summary>
		short _IdAplicativo;
		[DataMember(Name="IdAplicativo", EmitDefaultValue=true), XmlAttribute(), Editable(true), Display(Name="Id Aplicativo", Description="", Order=1, AutoGenerateField=true, GroupName="", ResourceType=null), Beltaro.Tools.BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="UPD_PERFIL_DISTRIBUIDOR_APLICATIVO.ID_APLICATIVO")]
		public short IdAplicativo{get{return _IdAplicativo;}set{_IdAplicativo = value;}}
		int _IdPerfilDistribuidor;
		[DataMember(Name="IdPerfilDistribuidor", EmitDefaultValue=true), XmlAttribute(), Editable(true), Display(Name="Id Perfil Distribuidor", Description="", Order=2, AutoGenerateField=true, GroupName="", ResourceType=null), Beltaro.Tools.BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="UPD_PERFIL_DISTRIBUIDOR_APLICATIVO.ID_PERFIL_DISTRIBUIDOR")]
		public int IdPerfilDistribuidor{get{return _IdPerfilDistribuidor;}set{_IdPerfilDistribuidor = value;}}
		/// <summary>
		/// Only this surrogate id carries Key, so nothing in this class forces a profile and
		/// application pair to be unique. It shares Display Order 1 with IdAplicativo.
		/// </summary>
		int _IdPerfilDistribuidorAplicativo;
		[DataMember(Name="IdPerfilDistribuidorAplicativo", EmitDefaultValue=true), XmlAttribute(), Editable(true), Display(Name="Id Perfil Distribuidor Aplicativo", Description="", Order=1, AutoGenerateField=true, GroupName="", ResourceType=null), Key, Beltaro.Tools.BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="UPD_PERFIL_DISTRIBUIDOR_APLICATIVO.ID_PERFIL_DISTRIBUIDOR_APLICATIVO")]
		public int IdPerfilDistribuidorAplicativo{get{return _IdPerfilDistribuidorAplicativo;}set{_IdPerfilDistribuidorAplicativo = value;}}
		#endregion
  }
}
