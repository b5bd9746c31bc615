#pragma warning disable 1591
namespace Beltaro.UpdateVersion.BV.WebApi
{
	using System;
	using System.Runtime.Serialization;
	using System.Xml.Serialization;
	using System.ComponentModel.DataAnnotations;
	using Beltaro.Tools;
	using System.Net.Http;
	
	
	/// <summary>
	/// Data contract for one sale terminal of a store. It is serialized by both
	/// DataContractSerializer and XmlSerializer, so every member carries both the DataMember name
	/// and an XML mapping (XmlAttribute, or XmlElement for EcfVelocidade), and renaming a property or its DataMember Name changes the form seen by
	/// the other side.
	/// </summary>
	[global::System.Serializable()]
	[global::System.Runtime.Serialization.DataContractAttribute(IsReference=false, Name="LjvTerminal")]
	public class LjvTerminal
	{
		
		/// <summary>
		/// The EdmKey path runs through LJV_LOJA, so CodLoja, DescUf and IdLoja describe the
		/// terminal's store rather than columns of LJV_TERMINAL itself. These store columns are
		/// carried flat on this object instead of in a nested one.
		/// </summary>
		[System.Xml.Serialization.XmlAttribute()]
		[System.ComponentModel.DataAnnotations.Editable(true)]
		[System.ComponentModel.DataAnnotations.Display(Description="", Name="Cod Loja", Order=5, GroupName="", AutoGenerateField=true)]
		[Beltaro.Tools.BeltaroPublicationFieldAttribute(EdmKey="LJV_TERMINAL.LJV_LOJA.COD_LOJA",LookUpInfo="",IsSuggestion=false)]
		[global::System.Runtime.Serialization.DataMemberAttribute(Name="CodLoja", EmitDefaultValue=true)]
		public System.String CodLoja { get; set; }	
		
		/// <summary>
		/// Display Order sorts generated fields ascending. For example, CodTerminal (1) comes
		/// before DescTerminal (2), and IdLoja (31) is the highest order on the type, so it comes
		/// last.
		/// </summary>
		[System.Xml.Serialization.XmlAttribute()]
		[System.ComponentModel.DataAnnotations.Editable(true)]
		[System.ComponentModel.DataAnnotations.Display(Description="", Name="Cod Terminal", Order=1, GroupName="", AutoGenerateField=true)]
		[Beltaro.Tools.BeltaroPublicationFieldAttribute(EdmKey="LJV_TERMINAL.COD_TERMINAL",LookUpInfo="",IsSuggestion=false)]
		[global::System.Runtime.Serialization.DataMemberAttribute(Name="CodTerminal", EmitDefaultValue=true)]
		public System.String CodTerminal { get; set; }	
		
		[System.Xml.Serialization.XmlAttribute()]
		[System.ComponentModel.DataAnnotations.Editable(true)]
		[System.ComponentModel.DataAnnotations.Display(Description="", Name="Desc Terminal", Order=2, GroupName="", AutoGenerateField=true)]
		[Beltaro.Tools.BeltaroPublicationFieldAttribute(EdmKey="LJV_TERMINAL.DESC_TERMINAL",LookUpInfo="",IsSuggestion=false)]
		[global::System.Runtime.Serialization.DataMemberAttribute(Name="DescTerminal", EmitDefaultValue=true)]
		public System.String DescTerminal { get; set; }	
		
		/// <summary>
		/// Order 16 places DescUf after the terminal's own fields up to TefTerminal (11) and before
		/// IdLoja (31).
		/// </summary>
		[System.Xml.Serialization.XmlAttribute()]
		[System.ComponentModel.DataAnnotations.Editable(true)]
		[System.ComponentModel.DataAnnotations.Display(Description="", Name="Desc Uf", Order=16, GroupName="", AutoGenerateField=true)]
		[Beltaro.Tools.BeltaroPublicationFieldAttribute(EdmKey="LJV_TERMINAL.LJV_LOJA.DESC_UF",LookUpInfo="",IsSuggestion=false)]
		[global::System.Runtime.Serialization.DataMemberAttribute(Name="DescUf", EmitDefaultValue=true)]
		public System.String DescUf { get; set; }	
		
		/// <summary>
		/// EcfPorta is a string, so whatever text is set is serialized as is. An unset port stays
		/// null, and EmitDefaultValue=true still makes DataContractSerializer write it, marked as
		/// nil.
		/// </summary>
		[System.Xml.Serialization.XmlAttribute()]
		[System.ComponentModel.DataAnnotations.Editable(true)]
		[System.ComponentModel.DataAnnotations.Display(Description="", Name="Ecf Porta", Order=3, GroupName="", AutoGenerateField=true)]
		[Beltaro.Tools.BeltaroPublicationFieldAttribute(EdmKey="LJV_TERMINAL.ECF_PORTA",LookUpInfo="",IsSuggestion=false)]
		[global::System.Runtime.Serialization.DataMemberAttribute(Name="EcfPorta", EmitDefaultValue=true)]
		public System.String EcfPorta { get; set; }	
		
		/// <summary>
		/// Nullable so that a terminal with no configured speed can be told apart from zero.
		/// XmlSerializer cannot write a Nullable&lt;int&gt; as an attribute, so in XML it is
		/// written as an element instead.
		/// </summary>
		[System.Xml.Serialization.XmlElement()]
		[System.ComponentModel.DataAnnotations.Editable(true)]
		[System.ComponentModel.DataAnnotations.Display(Description="", Name="Ecf Velocidade", Order=4, GroupName="", AutoGenerateField=true)]
		[Beltaro.Tools.BeltaroPublicationFieldAttribute(EdmKey="LJV_TERMINAL.ECF_VELOCIDADE",LookUpInfo="",IsSuggestion=false)]
		[global::System.Runtime.Serialization.DataMemberAttribute(Name="EcfVelocidade", EmitDefaultValue=true)]
		public System.Nullable<System.Int32> EcfVelocidade { get; set; }	
		
		/// <summary>
		/// EnderecoIp is plain text. This type enforces no format, so any string a caller sets is
		/// serialized unchanged.
		/// </summary>
		[System.Xml.Serialization.XmlAttribute()]
		[System.ComponentModel.DataAnnotations.Editable(true)]
		[System.ComponentModel.DataAnnotations.Display(Description="", Name="Endereco Ip", Order=3, GroupName="", AutoGenerateField=true)]
		[Beltaro.Tools.BeltaroPublicationFieldAttribute(EdmKey="LJV_TERMINAL.ENDERECO_IP",LookUpInfo="",IsSuggestion=false)]
		[global::System.Runtime.Serialization.DataMemberAttribute(Name="EnderecoIp", EmitDefaultValue=true)]
		public System.String EnderecoIp { get; set; }	
		
		[System.Xml.Serialization.XmlAttribute()]
		[System.ComponentModel.DataAnnotations.Editable(true)]
		[System.ComponentModel.DataAnnotations.Display(Description="", Name="Hostname", Order=4, GroupName="", AutoGenerateField=true)]
		[Beltaro.Tools.BeltaroPublicationFieldAttribute(EdmKey="LJV_TERMINAL.HOSTNAME",LookUpInfo="",IsSuggestion=false)]
		[global::System.Runtime.Serialization.DataMemberAttribute(Name="Hostname", EmitDefaultValue=true)]
		public System.String Hostname { get; set; }	
		
		/// <summary>
		/// IdLoja is not marked Key, and its EdmKey path reaches the store through LJV_LOJA,
		/// linking the terminal to its store. As a non-nullable Int32 it serializes as 0 when
		/// unset, which a receiver cannot tell apart from a real id of 0.
		/// </summary>
		[System.Xml.Serialization.XmlAttribute()]
		[System.ComponentModel.DataAnnotations.Editable(true)]
		[System.ComponentModel.DataAnnotations.Display(Description="", Name="Id Loja", Order=31, GroupName="", AutoGenerateField=true)]
		[Beltaro.Tools.BeltaroPublicationFieldAttribute(EdmKey="LJV_TERMINAL.LJV_LOJA.ID_LOJA",LookUpInfo="",IsSuggestion=false)]
		[global::System.Runtime.Serialization.DataMemberAttribute(Name="IdLoja", EmitDefaultValue=true)]
		public System.Int32 IdLoja { get; set; }	
		
		/// <summary>
		/// IdTerminal is the type's only Key, so DataAnnotations-aware tooling identifies a
		/// terminal by this value alone, not by CodTerminal or the store fields.
		/// </summary>
		[System.Xml.Serialization.XmlAttribute()]
		[System.ComponentModel.DataAnnotations.Editable(true)]
		[System.ComponentModel.DataAnnotations.Display(Description="", Name="Id Terminal", Order=5, GroupName="", AutoGenerateField=true)]
		[Beltaro.Tools.BeltaroPublicationFieldAttribute(EdmKey="LJV_TERMINAL.ID_TERMINAL",LookUpInfo="",IsSuggestion=false)]
		[global::System.Runtime.Serialization.DataMemberAttribute(Name="IdTerminal", EmitDefaultValue=true)]
		[System.ComponentModel.DataAnnotations.Key()]
		public System.Int32 IdTerminal { get; set; }	
		
		/// <summary>
		/// Inativo and IndicaTerminalMestre are non-nullable booleans. An unset flag is false and
		/// is still written, as false, under EmitDefaultValue=true.
		/// </summary>
		[System.Xml.Serialization.XmlAttribute()]
		[System.ComponentModel.DataAnnotations.Editable(true)]
		[System.ComponentModel.DataAnnotations.Display(Description="", Name="Inativo", Order=6, GroupName="", AutoGenerateField=true)]
		[Beltaro.Tools.BeltaroPublicationFieldAttribute(EdmKey="LJV_TERMINAL.INATIVO",LookUpInfo="",IsSuggestion=false)]
		[global::System.Runtime.Serialization.DataMemberAttribute(Name="Inativo", EmitDefaultValue=true)]
		public System.Boolean Inativo { get; set; }	
		
		[System.Xml.Serialization.XmlAttribute()]
		[System.ComponentModel.DataAnnotations.Editable(true)]
		[System.ComponentModel.DataAnnotations.Display(Description="", Name="Indica Terminal Mestre", Order=9, GroupName="", AutoGenerateField=true)]
		[Beltaro.Tools.BeltaroPublicationFieldAttribute(EdmKey="LJV_TERMINAL.INDICA_TERMINAL_MESTRE",LookUpInfo="",IsSuggestion=false)]
		[global::System.Runtime.Serialization.DataMemberAttribute(Name="IndicaTerminalMestre", EmitDefaultValue=true)]
		public System.Boolean IndicaTerminalMestre { get; set; }	
		
		/// <summary>
		/// TefPortaPinpad and TefTerminal are free strings, like EcfPorta. Their Orders 10 and 11
		/// place them just after IndicaTerminalMestre (9).
		/// </summary>
		[System.Xml.Serialization.XmlAttribute()]
		[System.ComponentModel.DataAnnotations.Editable(true)]
		[System.ComponentModel.DataAnnotations.Display(Description="", Name="Tef Porta Pinpad", Order=10, GroupName="", AutoGenerateField=true)]
		[Beltaro.Tools.BeltaroPublicationFieldAttribute(EdmKey="LJV_TERMINAL.TEF_PORTA_PINPAD",LookUpInfo="",IsSuggestion=false)]
		[global::System.Runtime.Serialization.DataMemberAttribute(Name="TefPortaPinpad", EmitDefaultValue=true)]
		public System.String TefPortaPinpad { get; set; }	
		
		[System.Xml.Serialization.XmlAttribute()]
		[System.ComponentModel.DataAnnotations.Editable(true)]
		[System.ComponentModel.DataAnnotations.Display(Description="", Name="Tef Terminal", Order=11, GroupName="", AutoGenerateField=true)]
		[Beltaro.Tools.BeltaroPublicationFieldAttribute(EdmKey="LJV_TERMINAL.TEF_TERMINAL",LookUpInfo="",IsSuggestion=false)]
		[global::System.Runtime.Serialization.DataMemberAttribute(Name="TefTerminal", EmitDefaultValue=true)]
		public System.String TefTerminal { get; set; }	

		#region "Constructor" 
		/// <summary>
		/// XmlSerializer uses this public parameterless constructor to create instances. All
		/// properties start at their CLR defaults: null, 0 or false.
		/// </summary>
		public LjvTerminal() 
		{
		}
		#endregion

	}
}
#pragma warning restore 1591
