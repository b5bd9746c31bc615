/*
 * Holds one LJ_ETL_REPOSITORIO row as a plain data carrier: CodigoFilial, Filtro, Tabela,
 * IdEtlTipo, IndicaExclusao and a creation time, keyed by Id. Every property stores what it is
 * given without validation, and the attributes drive DataContract and XmlSerializer output,
 * DataAnnotations display and the Beltaro.Tools column mapping. Unlike the other LjvEtl classes,
 * its key is named plain Id rather than IdEtl plus the class name.
 */
namespace SolsaDex.BV.LjvEtl
{
    using System;
	using System.Runtime.Serialization;
	using System.Xml;
	using System.Xml.Serialization;
	using Beltaro.Tools;
	using System.ComponentModel.DataAnnotations;

	/// <summary>
	/// All members are scalars, so with IsReference = false each instance is written by value with
	/// no reference tracking.
	/// </summary>
	[Serializable]
	[DataContractAttribute(IsReference = false, Name = "LjEtlRepositorio")]
	public class LjEtlRepositorio                                                   
	{
		
				    private global::System.String _CodigoFilial;
				
				[DataMemberAttribute(Name = "CodigoFilial", EmitDefaultValue = true)]
						[XmlAttribute()]
						[Editable(true)]
			            [Display(Name = "Codigo Filial", Description = "", Order = 1, AutoGenerateField = true, GroupName = "")]
		[global::Beltaro.Tools.BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJ_ETL_REPOSITORIO.CODIGO_FILIAL")]				
					public string CodigoFilial
						{
							get
							{
								return _CodigoFilial;
							}
							set
							{
								_CodigoFilial = value;
							}
						}
				    /// <summary>
				    /// Unset, it holds DateTime.MinValue, since nothing in the class assigns a
				    /// creation time.
				    /// </summary>
				    private global::System.DateTime _DataHoraCriacao;
				
				[DataMemberAttribute(Name = "DataHoraCriacao", EmitDefaultValue = true)]
						[XmlAttribute()]
						[Editable(true)]
			            [Display(Name = "Data Hora Criacao", Description = "", Order = 2, AutoGenerateField = true, GroupName = "")]
		[global::Beltaro.Tools.BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJ_ETL_REPOSITORIO.DATA_HORA_CRIACAO")]				
					public DateTime DataHoraCriacao
						{
							get
							{
								return _DataHoraCriacao;
							}
							set
							{
								_DataHoraCriacao = value;
							}
						}
				    /// <summary>
				    /// Filtro and Tabela are free strings. Nothing here checks them against each
				    /// other or against any table, and null or empty values pass through unchanged.
				    /// </summary>
				    private global::System.String _Filtro;
				
				[DataMemberAttribute(Name = "Filtro", EmitDefaultValue = true)]
						[XmlAttribute()]
						[Editable(true)]
			            [Display(Name = "Filtro", Description = "", Order = 1, AutoGenerateField = true, GroupName = "")]
		[global::Beltaro.Tools.BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJ_ETL_REPOSITORIO.FILTRO")]				
					public string Filtro
						{
							get
							{
								return _Filtro;
							}
							set
							{
								_Filtro = value;
							}
						}
				            
                /// <summary>
                /// [Key] marks this auto-property as the entity key. A new instance reports 0 until
                /// assigned.
                /// </summary>
                [DataMemberAttribute(Name = "Id", EmitDefaultValue = true)]
						[XmlAttribute()]
						[Editable(true)]
			            [Display(Name = "Id", Description = "", Order = 2, AutoGenerateField = true, GroupName = "")]
						[Key]
                [global::Beltaro.Tools.BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJ_ETL_REPOSITORIO.ID")]
                public int Id { get; set;  }
            
				    /// <summary>
				    /// Int16, matching IdEtlTipo on the other LjvEtl classes, so values up to 32767
				    /// fit without conversion.
				    /// </summary>
				    private global::System.Int16 _IdEtlTipo;
				
				[DataMemberAttribute(Name = "IdEtlTipo", EmitDefaultValue = true)]
						[XmlAttribute()]
						[Editable(true)]
			            [Display(Name = "Id Etl Tipo", Description = "", Order = 3, AutoGenerateField = true, GroupName = "")]
		[global::Beltaro.Tools.BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJ_ETL_REPOSITORIO.ID_ETL_TIPO")]				
					public Int16 IdEtlTipo
						{
							get
							{
								return _IdEtlTipo;
							}
							set
							{
								_IdEtlTipo = value;
							}
						}
				    /// <summary>
				    /// A bool defaults to false, so an instance never given a value reads as not
				    /// flagged. With EmitDefaultValue = true, that false is still written out.
				    /// </summary>
				    private global::System.Boolean _IndicaExclusao;
				
				[DataMemberAttribute(Name = "IndicaExclusao", EmitDefaultValue = true)]
						[XmlAttribute()]
						[Editable(true)]
			            [Display(Name = "Indica Exclusao", Description = "", Order = 4, AutoGenerateField = true, GroupName = "")]
		[global::Beltaro.Tools.BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJ_ETL_REPOSITORIO.INDICA_EXCLUSAO")]				
					public bool IndicaExclusao
						{
							get
							{
								return _IndicaExclusao;
							}
							set
							{
								_IndicaExclusao = value;
							}
						}
				    private global::System.String _Tabela;
				
				[DataMemberAttribute(Name = "Tabela", EmitDefaultValue = true)]
						[XmlAttribute()]
						[Editable(true)]
			            [Display(Name = "Tabela", Description = "", Order = 5, AutoGenerateField = true, GroupName = "")]
		[global::Beltaro.Tools.BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJ_ETL_REPOSITORIO.TABELA")]				
					public string Tabela
						{
							get
							{
								return _Tabela;
							}
							set
							{
								_Tabela = value;
							}
						}
            
    	}
}
