using System;

namespace Beltaro.MID6600.BO.DadosPdvDS
{
	#region DadosRetornoBilhetagem

    /// <summary>
    /// One result row of the billing query. It repeats CNPJ_CPF, Mes, Ano and CnpjFaturamento so
    /// that each row is self-describing. Nothing here ties these to the query that produced it.
    /// </summary>
    [System.Runtime.Serialization.DataContractAttribute(IsReference=false, Name="DadosRetornoBilhetagem")]
	[Serializable]
	public class DadosRetornoBilhetagem
    {
		#region Variáveis
			
		private String _CNPJ_CPF;
		private int _Mes;
		private int _Ano;
		private int _IdProduto;
		private String _DescrProduto;
		/// <summary>
		/// This is an int, so a missing value arrives as 0. It cannot be told apart from a real
		/// zero quantity.
		/// </summary>
		private int _Qtde;
		/// <summary>
		/// The dates are carried as strings, and nothing here parses or checks their format. Any
		/// conversion to a date happens outside this class and depends on the text the service
		/// sends.
		/// </summary>
		private String _DataCadastro;
		/// <summary>
		/// There are separate activation dates for NFC-e and NF-e. Either one may be null when that
		/// product was not activated, and it is still serialized because EmitDefaultValue=true.
		/// </summary>
		private String _DataAtivacaoNFCe;
		private String _DataAtivacaoNFe;
		private String _CnpjFaturamento;
		#endregion

		#region Construtores

		public DadosRetornoBilhetagem(){}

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
		[System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=true, Name="IdProduto")]
		public int IdProduto
		{				
			get
			{
				return this._IdProduto;
			}
			set
			{
				this._IdProduto = value;
			}
		}
						
		[System.Xml.Serialization.XmlAttribute]
		[System.ComponentModel.DataAnnotations.Display(Name = "", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[System.ComponentModel.DataAnnotations.Editable(true)]
		[Beltaro.Tools.BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="")]
		[System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=true, Name="DescrProduto")]
		public String DescrProduto
		{				
			get
			{
				return this._DescrProduto;
			}
			set
			{
				this._DescrProduto = value;
			}
		}
						
		[System.Xml.Serialization.XmlAttribute]
		[System.ComponentModel.DataAnnotations.Display(Name = "", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[System.ComponentModel.DataAnnotations.Editable(true)]
		[Beltaro.Tools.BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="")]
		[System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=true, Name="Qtde")]
		public int Qtde
		{				
			get
			{
				return this._Qtde;
			}
			set
			{
				this._Qtde = value;
			}
		}
						
		[System.Xml.Serialization.XmlAttribute]
		[System.ComponentModel.DataAnnotations.Display(Name = "", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[System.ComponentModel.DataAnnotations.Editable(true)]
		[Beltaro.Tools.BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="")]
		[System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=true, Name="DataCadastro")]
		public String DataCadastro
		{				
			get
			{
				return this._DataCadastro;
			}
			set
			{
				this._DataCadastro = value;
			}
		}
						
		[System.Xml.Serialization.XmlAttribute]
		[System.ComponentModel.DataAnnotations.Display(Name = "", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[System.ComponentModel.DataAnnotations.Editable(true)]
		[Beltaro.Tools.BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="")]
		[System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=true, Name="DataAtivacaoNFCe")]
		public String DataAtivacaoNFCe
		{				
			get
			{
				return this._DataAtivacaoNFCe;
			}
			set
			{
				this._DataAtivacaoNFCe = value;
			}
		}
						
		[System.Xml.Serialization.XmlAttribute]
		[System.ComponentModel.DataAnnotations.Display(Name = "", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[System.ComponentModel.DataAnnotations.Editable(true)]
		[Beltaro.Tools.BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="")]
		[System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=true, Name="DataAtivacaoNFe")]
		public String DataAtivacaoNFe
		{				
			get
			{
				return this._DataAtivacaoNFe;
			}
			set
			{
				this._DataAtivacaoNFe = value;
			}
		}
						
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
						
		#endregion
	}
	#endregion
}
