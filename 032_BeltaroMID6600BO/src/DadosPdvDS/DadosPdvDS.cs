/*
 * Holds the values for three kinds of consult as plain serializable objects:
 * DadosConsultaCadastral, DadosConsultaBilhetagem and DadosConsultaNF. None of the three refers to
 * another, and none has static state. No member does more than store or return a value, so the
 * only order of calls is to build an instance with the parameterless constructor and then set
 * properties in any order. Each class is shaped for three serializers at once: data-contract names
 * fix the wire form, XmlAttribute marks most properties as XML attributes for XmlSerializer, and
 * Serializable lets field-based formatters copy the private fields. Any checking of numbers, dates
 * or counters has to happen in the code that fills or reads these objects.
 */
using System;

namespace Beltaro.MID6600.BO.DadosPdvDS {
    
    
    #region DadosConsultaCadastral

    /// <summary>
    /// Five independent strings, all null on a new instance. Because every DataMember sets
    /// EmitDefaultValue to true, an unset string is still written by the data-contract serializer,
    /// as a nil element, rather than left out. IsReference=false means one instance placed twice in
    /// a graph is written out twice, not shared by reference.
    /// </summary>
    [System.Runtime.Serialization.DataContractAttribute(IsReference=false, Name="DadosConsultaCadastral")]
	[Serializable]
	public class DadosConsultaCadastral
    {
		#region Variáveis
			
		/// <summary>
		/// These private fields are what Serializable-based formatters copy, so renaming one
		/// changes that serialized form even though the DataMember names stay fixed.
		/// </summary>
		private String _CNPJ;
		private String _CPF;
		private String _IE;
		private String _UF;
		/// <summary>
		/// _CNPJSolicitante is kept apart from _CNPJ. Nothing here copies one into the other, or
		/// requires either of them to be set.
		/// </summary>
		private String _CNPJSolicitante;
		#endregion

		#region Construtores

		/// <summary>
		/// XmlSerializer needs a public parameterless constructor to create instances. The
		/// data-contract serializer does not run it, so a default set here would hold for new and
		/// XmlSerializer but not when the data-contract serializer rebuilds the object.
		/// </summary>
		public DadosConsultaCadastral(){}

		#endregion
		

		#region Propriedades
			
		/// <summary>
		/// XmlAttribute makes XmlSerializer write CNPJ as an attribute of the element rather than a
		/// child element. DataMember Name pins the data-contract name, so renaming the C# property
		/// would not change what goes on the wire. The same attribute block repeats on each
		/// property with a backing field in this document.
		/// </summary>
		[System.Xml.Serialization.XmlAttribute]
		[System.ComponentModel.DataAnnotations.Display(Name = "", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[System.ComponentModel.DataAnnotations.Editable(true)]
		[Beltaro.Tools.BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="")]
		[System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=true, Name="CNPJ")]
		public String CNPJ
		{				
			get
			{
				return this._CNPJ;
			}
			// Stores the value exactly as given, with no trimming, digit check or length check. A
			// formatted and an unformatted number both pass through unchanged, and so does null.
			set
			{
				this._CNPJ = value;
			}
		}
						
		[System.Xml.Serialization.XmlAttribute]
		[System.ComponentModel.DataAnnotations.Display(Name = "", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[System.ComponentModel.DataAnnotations.Editable(true)]
		[Beltaro.Tools.BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="")]
		[System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=true, Name="CPF")]
		public String CPF
		{				
			get
			{
				return this._CPF;
			}
			set
			{
				this._CPF = value;
			}
		}
						
		[System.Xml.Serialization.XmlAttribute]
		[System.ComponentModel.DataAnnotations.Display(Name = "", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[System.ComponentModel.DataAnnotations.Editable(true)]
		[Beltaro.Tools.BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="")]
		[System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=true, Name="IE")]
		public String IE
		{				
			get
			{
				return this._IE;
			}
			set
			{
				this._IE = value;
			}
		}
						
		/// <summary>
		/// UF accepts any string of any length. It is not checked against any list of values here.
		/// </summary>
		[System.Xml.Serialization.XmlAttribute]
		[System.ComponentModel.DataAnnotations.Display(Name = "", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[System.ComponentModel.DataAnnotations.Editable(true)]
		[Beltaro.Tools.BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="")]
		[System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=true, Name="UF")]
		public String UF
		{				
			get
			{
				return this._UF;
			}
			set
			{
				this._UF = value;
			}
		}
						
		[System.Xml.Serialization.XmlAttribute]
		[System.ComponentModel.DataAnnotations.Display(Name = "", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[System.ComponentModel.DataAnnotations.Editable(true)]
		[Beltaro.Tools.BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="")]
		[System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=true, Name="CNPJSolicitante")]
		public String CNPJSolicitante
		{				
			get
			{
				return this._CNPJSolicitante;
			}
			set
			{
				this._CNPJSolicitante = value;
			}
		}
						
		#endregion
	}
	#endregion
	
	#region DadosConsultaBilhetagem

    /// <summary>
    /// Mixes plain and nullable value types. Mes and Ano are int, so an unset value and an explicit
    /// 0 look the same once serialized. BuscarDatas and ID_GPECON are nullable, so they can tell
    /// "not given" (null) apart from false or 0.
    /// </summary>
    [System.Runtime.Serialization.DataContractAttribute(IsReference=false, Name="DadosConsultaBilhetagem")]
	[Serializable]
	public class DadosConsultaBilhetagem
    {
		#region Variáveis
			
		/// <summary>
		/// One string field holds whatever the caller puts in. Nothing here records or checks which
		/// kind of number it carries.
		/// </summary>
		private String _CNPJ_CPF;
		/// <summary>
		/// Mes and Ano are not range-checked: Mes = 13 or Ano = 0 is stored and serialized as
		/// given. A new instance serialized without setting them sends Mes = 0 and Ano = 0, since
		/// EmitDefaultValue is true.
		/// </summary>
		private int _Mes;
		private int _Ano;
		/// <summary>
		/// Null here stays distinct from false. The data-contract serializer writes it as nil, and
		/// the getter hands the null back unchanged.
		/// </summary>
		private bool? _BuscarDatas;
		private int? _ID_GPECON;
		private String _CnpjFaturamento;
		/// <summary>
		/// Starts null, because the constructor creates no list. A caller must assign a list before
		/// adding codes to it.
		/// </summary>
		private System.Collections.Generic.List<int> _CodRetorno;
		#endregion

		#region Construtores

		public DadosConsultaBilhetagem(){}

		#endregion
		

		#region Propriedades
			
		[System.Xml.Serialization.XmlAttribute]
		[System.ComponentModel.DataAnnotations.Display(Name = "", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[System.ComponentModel.DataAnnotations.Editable(true)]
		[Beltaro.Tools.BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="")]
		[System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=true, Name="CNPJ_CPF")]
		public String CNPJ_CPF
		{				
			get
			{
				return this._CNPJ_CPF;
			}
			set
			{
				this._CNPJ_CPF = value;
			}
		}
						
		[System.Xml.Serialization.XmlAttribute]
		[System.ComponentModel.DataAnnotations.Display(Name = "", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[System.ComponentModel.DataAnnotations.Editable(true)]
		[Beltaro.Tools.BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="")]
		[System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=true, Name="Mes")]
		public int Mes
		{				
			get
			{
				return this._Mes;
			}
			set
			{
				this._Mes = value;
			}
		}
						
		[System.Xml.Serialization.XmlAttribute]
		[System.ComponentModel.DataAnnotations.Display(Name = "", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[System.ComponentModel.DataAnnotations.Editable(true)]
		[Beltaro.Tools.BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="")]
		[System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=true, Name="Ano")]
		public int Ano
		{				
			get
			{
				return this._Ano;
			}
			set
			{
				this._Ano = value;
			}
		}
						
		[System.Xml.Serialization.XmlAttribute]
		[System.ComponentModel.DataAnnotations.Display(Name = "", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[System.ComponentModel.DataAnnotations.Editable(true)]
		[Beltaro.Tools.BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="")]
		[System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=true, Name="BuscarDatas")]
		public bool? BuscarDatas
		{				
			get
			{
				return this._BuscarDatas;
			}
			set
			{
				this._BuscarDatas = value;
			}
		}
						
		/// <summary>
		/// Like BuscarDatas, ID_GPECON is null until set, so an instance that was never filled in
		/// sends nil rather than 0.
		/// </summary>
		[System.Xml.Serialization.XmlAttribute]
		[System.ComponentModel.DataAnnotations.Display(Name = "", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[System.ComponentModel.DataAnnotations.Editable(true)]
		[Beltaro.Tools.BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="")]
		[System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=true, Name="ID_GPECON")]
		public int? ID_GPECON
		{				
			get
			{
				return this._ID_GPECON;
			}
			set
			{
				this._ID_GPECON = value;
			}
		}
						
		/// <summary>
		/// Stored separately from CNPJ_CPF. Both, either or neither may be set, and nothing here
		/// relates the two.
		/// </summary>
		[System.Xml.Serialization.XmlAttribute]
		[System.ComponentModel.DataAnnotations.Display(Name = "", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[System.ComponentModel.DataAnnotations.Editable(true)]
		[Beltaro.Tools.BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="")]
		[System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=true, Name="CnpjFaturamento")]
		public String CnpjFaturamento
		{				
			get
			{
				return this._CnpjFaturamento;
			}
			set
			{
				this._CnpjFaturamento = value;
			}
		}
						
		[System.Xml.Serialization.XmlAttribute]
		[System.ComponentModel.DataAnnotations.Display(Name = "", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[System.ComponentModel.DataAnnotations.Editable(true)]
		[Beltaro.Tools.BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="")]
		[System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=true, Name="CodRetorno")]
		public System.Collections.Generic.List<int> CodRetorno
		{				
			get
			{
				// Returns the stored list itself, not a copy. A caller that adds or removes codes
				// through this getter changes this object's contents.
				return this._CodRetorno;
			}
			set
			{
				// Keeps the reference it is given, so later changes to the caller's list show up
				// here. Null is accepted and replaces any existing list.
				this._CodRetorno = value;
			}
		}
						
		#endregion
	}
	#endregion
	
	#region DadosConsultaNF

    /// <summary>
    /// One flat object combines identifying strings (CNPJ, Serie, Mensagem, date strings) with many
    /// int counters. The counters are independent fields with no rule linking them.
    /// </summary>
    [System.Runtime.Serialization.DataContractAttribute(IsReference=false, Name="DadosConsultaNF")]
	[Serializable]
	public class DadosConsultaNF
    {
		#region Variáveis
			
		private String _CNPJ;
		/// <summary>
		/// Produto is a plain int. A new instance carries 0, and no set of accepted values is
		/// checked here.
		/// </summary>
		private int _Produto;
		/// <summary>
		/// DataInicial and DataFinal are strings, not DateTime, so their format is whatever the
		/// caller supplies. Nothing here parses them or checks that DataInicial is not after
		/// DataFinal.
		/// </summary>
		private String _DataInicial;
		private String _DataFinal;
		private String _Serie;
		/// <summary>
		/// Each int counter from here down starts at 0, and any value, including a negative one, is
		/// accepted. Because EmitDefaultValue is true, an unfilled counter and a real count of zero
		/// serialize identically.
		/// </summary>
		private int _Autorizadas;
		private int _Canceladas;
		private int _Denegadas;
		private int _Inutilizadas;
		private int _Rejeitadas;
		private int _SemProtocolo;
		/// <summary>
		/// Mensagem is the only string among the counters. It stays null until set and is then
		/// written as nil.
		/// </summary>
		private String _Mensagem;
		private int _AutorizadasOnline;
		private int _AutorizadasOffline;
		private int _AutorizadasForaPrazo;
		/// <summary>
		/// No setter keeps _TotalEmitidas or _TotalAutorizadas equal to a sum of the other
		/// counters. For example, setting AutorizadasOnline = 5 and AutorizadasOffline = 2 on a new
		/// instance leaves TotalAutorizadas at 0 until it is set explicitly.
		/// </summary>
		private int _TotalEmitidas;
		private int _TotalAutorizadas;
		private int _Contingencia;
		private int _CanceladasOff;
		#endregion

		#region Construtores

		/// <summary>
		/// Leaves every counter, including Pendentes, at 0. Every string, including the two
		/// auto-properties below, stays null.
		/// </summary>
		public DadosConsultaNF(){}

		#endregion
		

		#region Propriedades
			
		[System.Xml.Serialization.XmlAttribute]
		[System.ComponentModel.DataAnnotations.Display(Name = "", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[System.ComponentModel.DataAnnotations.Editable(true)]
		[Beltaro.Tools.BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="")]
		[System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=true, Name="CNPJ")]
		public String CNPJ
		{				
			get
			{
				return this._CNPJ;
			}
			set
			{
				this._CNPJ = value;
			}
		}
						
		[System.Xml.Serialization.XmlAttribute]
		[System.ComponentModel.DataAnnotations.Display(Name = "", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[System.ComponentModel.DataAnnotations.Editable(true)]
		[Beltaro.Tools.BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="")]
		[System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=true, Name="Produto")]
		public int Produto
		{				
			get
			{
				return this._Produto;
			}
			set
			{
				this._Produto = value;
			}
		}
						
		[System.Xml.Serialization.XmlAttribute]
		[System.ComponentModel.DataAnnotations.Display(Name = "", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[System.ComponentModel.DataAnnotations.Editable(true)]
		[Beltaro.Tools.BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="")]
		[System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=true, Name="DataInicial")]
		public String DataInicial
		{				
			get
			{
				return this._DataInicial;
			}
			set
			{
				this._DataInicial = value;
			}
		}
						
		[System.Xml.Serialization.XmlAttribute]
		[System.ComponentModel.DataAnnotations.Display(Name = "", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[System.ComponentModel.DataAnnotations.Editable(true)]
		[Beltaro.Tools.BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="")]
		[System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=true, Name="DataFinal")]
		public String DataFinal
		{				
			get
			{
				return this._DataFinal;
			}
			set
			{
				this._DataFinal = value;
			}
		}
						
		[System.Xml.Serialization.XmlAttribute]
		[System.ComponentModel.DataAnnotations.Display(Name = "", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[System.ComponentModel.DataAnnotations.Editable(true)]
		[Beltaro.Tools.BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="")]
		[System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=true, Name="Serie")]
		public String Serie
		{				
			get
			{
				return this._Serie;
			}
			set
			{
				this._Serie = value;
			}
		}
						
		[System.Xml.Serialization.XmlAttribute]
		[System.ComponentModel.DataAnnotations.Display(Name = "", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[System.ComponentModel.DataAnnotations.Editable(true)]
		[Beltaro.Tools.BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="")]
		[System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=true, Name="Autorizadas")]
		public int Autorizadas
		{				
			get
			{
				return this._Autorizadas;
			}
			set
			{
				this._Autorizadas = value;
			}
		}
						
		[System.Xml.Serialization.XmlAttribute]
		[System.ComponentModel.DataAnnotations.Display(Name = "", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[System.ComponentModel.DataAnnotations.Editable(true)]
		[Beltaro.Tools.BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="")]
		[System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=true, Name="Canceladas")]
		public int Canceladas
		{				
			get
			{
				return this._Canceladas;
			}
			set
			{
				this._Canceladas = value;
			}
		}
						
		[System.Xml.Serialization.XmlAttribute]
		[System.ComponentModel.DataAnnotations.Display(Name = "", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[System.ComponentModel.DataAnnotations.Editable(true)]
		[Beltaro.Tools.BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="")]
		[System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=true, Name="Denegadas")]
		public int Denegadas
		{				
			get
			{
				return this._Denegadas;
			}
			set
			{
				this._Denegadas = value;
			}
		}
						
		[System.Xml.Serialization.XmlAttribute]
		[System.ComponentModel.DataAnnotations.Display(Name = "", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[System.ComponentModel.DataAnnotations.Editable(true)]
		[Beltaro.Tools.BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="")]
		[System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=true, Name="Inutilizadas")]
		public int Inutilizadas
		{				
			get
			{
				return this._Inutilizadas;
			}
			set
			{
				this._Inutilizadas = value;
			}
		}
						
		[System.Xml.Serialization.XmlAttribute]
		[System.ComponentModel.DataAnnotations.Display(Name = "", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[System.ComponentModel.DataAnnotations.Editable(true)]
		[Beltaro.Tools.BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="")]
		[System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=true, Name="Rejeitadas")]
		public int Rejeitadas
		{				
			get
			{
				return this._Rejeitadas;
			}
			set
			{
				this._Rejeitadas = value;
			}
		}
						
		[System.Xml.Serialization.XmlAttribute]
		[System.ComponentModel.DataAnnotations.Display(Name = "", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[System.ComponentModel.DataAnnotations.Editable(true)]
		[Beltaro.Tools.BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="")]
		[System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=true, Name="SemProtocolo")]
		public int SemProtocolo
		{				
			get
			{
				return this._SemProtocolo;
			}
			set
			{
				this._SemProtocolo = value;
			}
		}
						
		[System.Xml.Serialization.XmlAttribute]
		[System.ComponentModel.DataAnnotations.Display(Name = "", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[System.ComponentModel.DataAnnotations.Editable(true)]
		[Beltaro.Tools.BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="")]
		[System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=true, Name="Mensagem")]
		public String Mensagem
		{				
			get
			{
				return this._Mensagem;
			}
			set
			{
				this._Mensagem = value;
			}
		}
						
		[System.Xml.Serialization.XmlAttribute]
		[System.ComponentModel.DataAnnotations.Display(Name = "", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[System.ComponentModel.DataAnnotations.Editable(true)]
		[Beltaro.Tools.BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="")]
		[System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=true, Name="AutorizadasOnline")]
		public int AutorizadasOnline
		{				
			get
			{
				return this._AutorizadasOnline;
			}
			set
			{
				this._AutorizadasOnline = value;
			}
		}
						
		[System.Xml.Serialization.XmlAttribute]
		[System.ComponentModel.DataAnnotations.Display(Name = "", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[System.ComponentModel.DataAnnotations.Editable(true)]
		[Beltaro.Tools.BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="")]
		[System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=true, Name="AutorizadasOffline")]
		public int AutorizadasOffline
		{				
			get
			{
				return this._AutorizadasOffline;
			}
			set
			{
				this._AutorizadasOffline = value;
			}
		}
						
		[System.Xml.Serialization.XmlAttribute]
		[System.ComponentModel.DataAnnotations.Display(Name = "", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[System.ComponentModel.DataAnnotations.Editable(true)]
		[Beltaro.Tools.BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="")]
		[System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=true, Name="AutorizadasForaPrazo")]
		public int AutorizadasForaPrazo
		{				
			get
			{
				return this._AutorizadasForaPrazo;
			}
			set
			{
				this._AutorizadasForaPrazo = value;
			}
		}
						
		[System.Xml.Serialization.XmlAttribute]
		[System.ComponentModel.DataAnnotations.Display(Name = "", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[System.ComponentModel.DataAnnotations.Editable(true)]
		[Beltaro.Tools.BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="")]
		[System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=true, Name="TotalEmitidas")]
		public int TotalEmitidas
		{				
			get
			{
				return this._TotalEmitidas;
			}
			set
			{
				// Overwrites the total directly. The other counters are not adjusted when it
				// changes, and it is not recomputed when they change.
				this._TotalEmitidas = value;
			}
		}
						
		[System.Xml.Serialization.XmlAttribute]
		[System.ComponentModel.DataAnnotations.Display(Name = "", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[System.ComponentModel.DataAnnotations.Editable(true)]
		[Beltaro.Tools.BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="")]
		[System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=true, Name="TotalAutorizadas")]
		public int TotalAutorizadas
		{				
			get
			{
				return this._TotalAutorizadas;
			}
			set
			{
				this._TotalAutorizadas = value;
			}
		}
						
		[System.Xml.Serialization.XmlAttribute]
		[System.ComponentModel.DataAnnotations.Display(Name = "", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[System.ComponentModel.DataAnnotations.Editable(true)]
		[Beltaro.Tools.BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="")]
		[System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=true, Name="Contingencia")]
		public int Contingencia
		{				
			get
			{
				return this._Contingencia;
			}
			set
			{
				this._Contingencia = value;
			}
		}
						
		/// <summary>
		/// Kept as its own counter beside Canceladas; this class never adds one into the other.
		/// </summary>
		[System.Xml.Serialization.XmlAttribute]
		[System.ComponentModel.DataAnnotations.Display(Name = "", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[System.ComponentModel.DataAnnotations.Editable(true)]
		[Beltaro.Tools.BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="")]
		[System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=true, Name="CanceladasOff")]
		public int CanceladasOff
		{				
			get
			{
				return this._CanceladasOff;
			}
			set
			{
				this._CanceladasOff = value;
			}
		}
						
		#endregion

		/// <summary>The range of note numbers asked for (the store client's synthetic count of its own contingency notes).</summary>
		[System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=true, Name="NfNumeroInicial")]
		public String NfNumeroInicial { get; set; }

		/// <summary>
		/// NfNumeroFinal, like NfNumeroInicial and Pendentes, has no XmlAttribute, so XmlSerializer
		/// writes it as a child element while the properties above become attributes. Both
		/// note-number properties are strings, so nothing here compares them numerically or checks
		/// that the final one is not below the initial one.
		/// </summary>
		[System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=true, Name="NfNumeroFinal")]
		public String NfNumeroFinal { get; set; }

		/// <summary>The notes still pending at the store client; counted into TotalEmitidas.</summary>
		[System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=true, Name="Pendentes")]
		public int Pendentes { get; set; }
	}
	#endregion
	
}
