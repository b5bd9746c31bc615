/*
 * Serializable data contract for one row of UPD_TERMINAL_STATUS_DISTRIBUIDOR: a timestamp, the
 * store and terminal ids reached through LJV_LOJA and LJV_TERMINAL, and its own
 * IdTerminalStatusDistribuidor key. It has no logic. IdLoja and IdTerminal use the same DataMember
 * names as the matching members of LjvTerminal.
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
	[global::System.Runtime.Serialization.DataContractAttribute(IsReference=false, Name="UpdTerminalStatusDistribuidor")]
	public class UpdTerminalStatusDistribuidor
	{
		
		/// <summary>
		/// DateTime is a value type, so a new instance holds DateTime.MinValue.
		/// EmitDefaultValue=true makes DataContractSerializer write it, as 0001-01-01T00:00:00,
		/// instead of omitting it.
		/// </summary>
		[System.Xml.Serialization.XmlAttribute()]
		[System.ComponentModel.DataAnnotations.Editable(true)]
		[System.ComponentModel.DataAnnotations.Display(Description="", Name="Data Hora Status", Order=1, GroupName="", AutoGenerateField=true)]
		[Beltaro.Tools.BeltaroPublicationFieldAttribute(EdmKey="UPD_TERMINAL_STATUS_DISTRIBUIDOR.DATA_HORA_STATUS",LookUpInfo="",IsSuggestion=false)]
		[global::System.Runtime.Serialization.DataMemberAttribute(Name="DataHoraStatus", EmitDefaultValue=true)]
		public System.DateTime DataHoraStatus { get; set; }	
		
		/// <summary>
		/// IdLoja and IdTerminal are not keys here. Their EdmKey paths go through LJV_LOJA and
		/// LJV_TERMINAL, linking the status row to a store and a terminal without nesting those
		/// objects.
		/// </summary>
		[System.Xml.Serialization.XmlAttribute()]
		[System.ComponentModel.DataAnnotations.Editable(true)]
		[System.ComponentModel.DataAnnotations.Display(Description="", Name="Id Loja", Order=29, GroupName="", AutoGenerateField=true)]
		[Beltaro.Tools.BeltaroPublicationFieldAttribute(EdmKey="UPD_TERMINAL_STATUS_DISTRIBUIDOR.LJV_LOJA.ID_LOJA",LookUpInfo="",IsSuggestion=false)]
		[global::System.Runtime.Serialization.DataMemberAttribute(Name="IdLoja", EmitDefaultValue=true)]
		public System.Int32 IdLoja { get; set; }	
		
		[System.Xml.Serialization.XmlAttribute()]
		[System.ComponentModel.DataAnnotations.Editable(true)]
		[System.ComponentModel.DataAnnotations.Display(Description="", Name="Id Terminal", Order=7, GroupName="", AutoGenerateField=true)]
		[Beltaro.Tools.BeltaroPublicationFieldAttribute(EdmKey="UPD_TERMINAL_STATUS_DISTRIBUIDOR.LJV_TERMINAL.ID_TERMINAL",LookUpInfo="",IsSuggestion=false)]
		[global::System.Runtime.Serialization.DataMemberAttribute(Name="IdTerminal", EmitDefaultValue=true)]
		public System.Int32 IdTerminal { get; set; }	
		
		/// <summary>
		/// Only this member is marked Key, so the store and terminal ids are not part of the
		/// DataAnnotations key for a status row.
		/// </summary>
		[System.Xml.Serialization.XmlAttribute()]
		[System.ComponentModel.DataAnnotations.Editable(true)]
		[System.ComponentModel.DataAnnotations.Display(Description="", Name="Id Terminal Status Distribuidor", Order=2, GroupName="", AutoGenerateField=true)]
		[Beltaro.Tools.BeltaroPublicationFieldAttribute(EdmKey="UPD_TERMINAL_STATUS_DISTRIBUIDOR.ID_TERMINAL_STATUS_DISTRIBUIDOR",LookUpInfo="",IsSuggestion=false)]
		[global::System.Runtime.Serialization.DataMemberAttribute(Name="IdTerminalStatusDistribuidor", EmitDefaultValue=true)]
		[System.ComponentModel.DataAnnotations.Key()]
		public System.Int32 IdTerminalStatusDistribuidor { get; set; }	

		#region "Constructor" 
		public UpdTerminalStatusDistribuidor() 
		{
		}
		#endregion

	}
}
#pragma warning restore 1591
