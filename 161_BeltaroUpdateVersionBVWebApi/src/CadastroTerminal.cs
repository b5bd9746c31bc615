/*
 * Serializable data contract that groups a terminal object, its parameter values and its
 * application list under one integer key. It only stores values in backing fields and holds no
 * logic.
 */
using System;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using System.ComponentModel.DataAnnotations;
using System.Collections.Generic;



namespace Beltaro.UpdateVersion.BV.WebApi
{
  /// <summary>
  /// IsReference=false means the data contract serializer keeps no object identity. An instance
  /// reached twice is written twice, and a reference cycle makes serialization fail.
  /// </summary>
  [Serializable()]
  [DataContract(IsReference = false, Name = "CadastroTerminal")]
  public class CadastroTerminal 
  {
		#region Properties
		LjvTerminal _Terminal;
		[DataMember(Name="Terminal", EmitDefaultValue=true), XmlAttribute(), Editable(true), Display(Name="", Description="", Order=0, AutoGenerateField=true, GroupName="", ResourceType=null), Beltaro.Tools.BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="")]
		public LjvTerminal Terminal{get{return _Terminal;}set{_Terminal = value;}}
		/// <summary>
		/// Neither list is created here, so both stay null until a caller assigns them. With
		/// EmitDefaultValue=true, a null list is still written as a nil element rather than
		/// omitted.
		/// </summary>
		List<ParametrosValor> _Parametros;
		[DataMember(Name="Parametros", EmitDefaultValue=true), XmlAttribute(), Editable(true), Display(Name="", Description="", Order=0, AutoGenerateField=true, GroupName="", ResourceType=null), Beltaro.Tools.BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="")]
		public List<ParametrosValor> Parametros{get{return _Parametros;}set{_Parametros = value;}}
		/// <summary>
		/// Left unset, this key is 0, and EmitDefaultValue=true still writes that 0.
		/// </summary>
		int _IdCadastroTerminal;
		[DataMember(Name="IdCadastroTerminal", EmitDefaultValue=true), XmlAttribute(), Editable(true), Display(Name="", Description="", Order=0, AutoGenerateField=true, GroupName="", ResourceType=null), Key, Beltaro.Tools.BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="")]
		public int IdCadastroTerminal{get{return _IdCadastroTerminal;}set{_IdCadastroTerminal = value;}}
		List<AplicativoTerminal> _Aplicativos;
		[DataMember(Name="Aplicativos", EmitDefaultValue=true), XmlAttribute(), Editable(true), Display(Name="", Description="", Order=0, AutoGenerateField=true, GroupName="", ResourceType=null), Beltaro.Tools.BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="")]
		public List<AplicativoTerminal> Aplicativos{get{return _Aplicativos;}set{_Aplicativos = value;}}
		#endregion
  }
}
