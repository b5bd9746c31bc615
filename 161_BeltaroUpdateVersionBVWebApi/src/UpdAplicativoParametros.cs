/*
 * Serializable data contract for a parameter defined for an application. It holds its own int key,
 * the short id of the owning application, an inactive flag, a title, a Validar flag and a default
 * value as text. It refers to the application only through the IdAplicativo value and holds no
 * object reference, so matching the two is left to the code that uses it.
 */
using System;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using System.ComponentModel.DataAnnotations;



namespace Beltaro.UpdateVersion.BV.WebApi
{
  [Serializable()]
  [DataContract(IsReference = false, Name = "UpdAplicativoParametros")]
  public class UpdAplicativoParametros 
  {
		#region Properties
		short _IdAplicativo;
		/// <summary>
		/// This EdmKey has three segments, naming the column through UPD_APLICATIVO rather than as
		/// a plain TABLE.COLUMN pair. Its short type matches UpdAplicativo.IdAplicativo.
		/// </summary>
		[DataMember(Name="IdAplicativo", EmitDefaultValue=true), XmlAttribute(), Editable(true), Display(Name="Id Aplicativo", Description="", Order=1, AutoGenerateField=true, GroupName="", ResourceType=null), Beltaro.Tools.BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="UPD_APLICATIVO_PARAMETROS.UPD_APLICATIVO.ID_APLICATIVO")]
		public short IdAplicativo{get{return _IdAplicativo;}set{_IdAplicativo = value;}}
		/// <summary>
		/// IdAplicativoParametros carries Key, not IdAplicativo, so one application id may appear
		/// on many parameter rows. Both share Display Order 1, so Order alone does not fix their
		/// relative position among generated fields.
		/// </summary>
		int _IdAplicativoParametros;
		[DataMember(Name="IdAplicativoParametros", EmitDefaultValue=true), XmlAttribute(), Editable(true), Display(Name="Id Aplicativo Parametros", Description="", Order=1, AutoGenerateField=true, GroupName="", ResourceType=null), Key, Beltaro.Tools.BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="UPD_APLICATIVO_PARAMETROS.ID_APLICATIVO_PARAMETROS")]
		public int IdAplicativoParametros{get{return _IdAplicativoParametros;}set{_IdAplicativoParametros = value;}}
		bool _Inativo;
		[DataMember(Name="Inativo", EmitDefaultValue=true), XmlAttribute(), Editable(true), Display(Name="Inativo", Description="", Order=2, AutoGenerateField=true, GroupName="", ResourceType=null), Beltaro.Tools.BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="UPD_APLICATIVO_PARAMETROS.INATIVO")]
		public bool Inativo{get{return _Inativo;}set{_Inativo = value;}}
		string _TituloParametro;
		[DataMember(Name="TituloParametro", EmitDefaultValue=true), XmlAttribute(), Editable(true), Display(Name="Titulo Parametro", Description="", Order=3, AutoGenerateField=true, GroupName="", ResourceType=null), Beltaro.Tools.BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="UPD_APLICATIVO_PARAMETROS.TITULO_PARAMETRO")]
		public string TituloParametro{get{return _TituloParametro;}set{_TituloParametro = value;}}
		bool _Validar;
		[DataMember(Name="Validar", EmitDefaultValue=true), XmlAttribute(), Editable(true), Display(Name="Validar", Description="", Order=4, AutoGenerateField=true, GroupName="", ResourceType=null), Beltaro.Tools.BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="UPD_APLICATIVO_PARAMETROS.VALIDAR")]
		public bool Validar{get{return _Validar;}set{_Validar = value;}}
		/// <summary>
		/// The default value is kept as a string. Nothing in this class parses it or applies
		/// Validar to it.
		/// </summary>
		string _ValorDefault;
		[DataMember(Name="ValorDefault", EmitDefaultValue=true), XmlAttribute(), Editable(true), Display(Name="Valor Default", Description="", Order=5, AutoGenerateField=true, GroupName="", ResourceType=null), Beltaro.Tools.BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="UPD_APLICATIVO_PARAMETROS.VALOR_DEFAULT")]
		public string ValorDefault{get{return _ValorDefault;}set{_ValorDefault = value;}}
		#endregion
  }
}
