/*
 * Holds one LJ_ETL_ARQUIVO row as a plain data carrier. Each scalar property wraps a private field
 * with no checks, and its attributes drive DataContract and XmlSerializer output, DataAnnotations
 * editing and display, and a Beltaro.Tools mapping to a table column. IdEtlArquivo is the only
 * member marked [Key]. LjEtlProcessoList carries related LjEtlProcesso objects, which point back
 * to this key only by an integer, so the object graph has no cycle. No member depends on another,
 * so properties may be set in any order.
 */
namespace SolsaDex.BV.LjvEtl
{
    using System;
	using System.Collections;
	using System.Collections.Generic;
	using System.Runtime.Serialization;
	using System.Xml;
	using System.Xml.Serialization;
	using Beltaro.Tools;
	using System.ComponentModel.DataAnnotations;

	/// <summary>
	/// [Serializable] lets field-walking formatters copy the private backing fields. IsReference =
	/// false makes DataContractSerializer write each object by value, so one LjEtlProcesso placed
	/// in two lists is written twice rather than referenced.
	/// </summary>
	[Serializable]
	[DataContractAttribute(IsReference = false, Name = "LjEtlArquivo")]
	public class LjEtlArquivo                                                   
	{
		
				    /// <summary>
				    /// Plain backing store. Like every setter in this class, the one below accepts
				    /// null or empty strings unchanged.
				    /// </summary>
				    private global::System.String _CodigoFilial;
				
				/// <summary>
				/// EmitDefaultValue = true, used on every member here, makes DataContractSerializer
				/// write the member even when it holds its default, so null strings, zero numbers
				/// and DateTime.MinValue all appear in the output.
				/// </summary>
				[DataMemberAttribute(Name = "CodigoFilial", EmitDefaultValue = true)]
						[XmlAttribute()]
						[Editable(true)]
			            [Display(Name = "Codigo Filial", Description = "", Order = 1, AutoGenerateField = true, GroupName = "")]
		[global::Beltaro.Tools.BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJ_ETL_ARQUIVO.CODIGO_FILIAL")]				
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
				    /// A non-nullable DateTime that is never set stays at DateTime.MinValue and is
				    /// serialized as that value, since no constructor assigns a creation time.
				    /// </summary>
				    private global::System.DateTime _DataHoraCriacao;
				
				[DataMemberAttribute(Name = "DataHoraCriacao", EmitDefaultValue = true)]
						[XmlAttribute()]
						[Editable(true)]
			            [Display(Name = "Data Hora Criacao", Description = "", Order = 2, AutoGenerateField = true, GroupName = "")]
		[global::Beltaro.Tools.BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJ_ETL_ARQUIVO.DATA_HORA_CRIACAO")]				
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
				    /// Nullable, unlike DataHoraCriacao, so null means no value. With
				    /// EmitDefaultValue = true, DataContractSerializer still writes the member,
				    /// marked nil.
				    /// </summary>
				    private global::System.Nullable<global::System.DateTime> _DataHoraProximoProcesso;
				
				[DataMemberAttribute(Name = "DataHoraProximoProcesso", EmitDefaultValue = true)]
						[XmlAttribute()]
						[Editable(true)]
			            [Display(Name = "Data Hora Proximo Processo", Description = "", Order = 3, AutoGenerateField = true, GroupName = "")]
		[global::Beltaro.Tools.BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJ_ETL_ARQUIVO.DATA_HORA_PROXIMO_PROCESSO")]				
					public Nullable<DateTime> DataHoraProximoProcesso
						{
							get
							{
								return _DataHoraProximoProcesso;
							}
							set
							{
								_DataHoraProximoProcesso = value;
							}
						}
				            
                /// <summary>
                /// [Key] marks this auto-property as the entity key for DataAnnotations-aware
                /// consumers. A new instance holds 0 until a value is assigned.
                /// </summary>
                [DataMemberAttribute(Name = "IdEtlArquivo", EmitDefaultValue = true)]
						[XmlAttribute()]
						[Editable(true)]
			            [Display(Name = "Id Etl Arquivo", Description = "", Order = 4, AutoGenerateField = true, GroupName = "")]
						[Key]
                [global::Beltaro.Tools.BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJ_ETL_ARQUIVO.ID_ETL_ARQUIVO")]
                public int IdEtlArquivo { get; set;  }
            
				    /// <summary>
				    /// Int16 keeps values between -32768 and 32767. Assigning a larger int needs an
				    /// explicit cast, which wraps in an unchecked context: (short)40000 gives
				    /// -25536.
				    /// </summary>
				    private global::System.Int16 _IdEtlTipo;
				
				/// <summary>
				/// Its EdmKey has three dotted segments, LJ_ETL_ARQUIVO.LJ_ETL_TIPO.ID_ETL_TIPO,
				/// where the other members here use table.column.
				/// </summary>
				[DataMemberAttribute(Name = "IdEtlTipo", EmitDefaultValue = true)]
						[XmlAttribute()]
						[Editable(true)]
			            [Display(Name = "Id Etl Tipo", Description = "", Order = 6, AutoGenerateField = true, GroupName = "")]
		[global::Beltaro.Tools.BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJ_ETL_ARQUIVO.LJ_ETL_TIPO.ID_ETL_TIPO")]				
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
				    private global::System.Nullable<global::System.Int32> _IdMsgEnsemble;
				
				[DataMemberAttribute(Name = "IdMsgEnsemble", EmitDefaultValue = true)]
						[XmlAttribute()]
						[Editable(true)]
			            [Display(Name = "Id Msg Ensemble", Description = "", Order = 5, AutoGenerateField = true, GroupName = "")]
		[global::Beltaro.Tools.BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJ_ETL_ARQUIVO.ID_MSG_ENSEMBLE")]				
					public Nullable<Int32> IdMsgEnsemble
						{
							get
							{
								return _IdMsgEnsemble;
							}
							set
							{
								_IdMsgEnsemble = value;
							}
						}
				    private global::System.String _PrefixoErpOrigem;
				
				[DataMemberAttribute(Name = "PrefixoErpOrigem", EmitDefaultValue = true)]
						[XmlAttribute()]
						[Editable(true)]
			            [Display(Name = "Prefixo Erp Origem", Description = "", Order = 6, AutoGenerateField = true, GroupName = "")]
		[global::Beltaro.Tools.BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJ_ETL_ARQUIVO.PREFIXO_ERP_ORIGEM")]				
					public string PrefixoErpOrigem
						{
							get
							{
								return _PrefixoErpOrigem;
							}
							set
							{
								_PrefixoErpOrigem = value;
							}
						}
				    /// <summary>
				    /// Processado is stored as Int16, not bool, and nothing in this class restricts
				    /// which of its values are allowed.
				    /// </summary>
				    private global::System.Int16 _Processado;
				
				[DataMemberAttribute(Name = "Processado", EmitDefaultValue = true)]
						[XmlAttribute()]
						[Editable(true)]
			            [Display(Name = "Processado", Description = "", Order = 7, AutoGenerateField = true, GroupName = "")]
		[global::Beltaro.Tools.BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJ_ETL_ARQUIVO.PROCESSADO")]				
					public Int16 Processado
						{
							get
							{
								return _Processado;
							}
							set
							{
								_Processado = value;
							}
						}
				    private global::System.String _Versao;
				
				[DataMemberAttribute(Name = "Versao", EmitDefaultValue = true)]
						[XmlAttribute()]
						[Editable(true)]
			            [Display(Name = "Versao", Description = "", Order = 8, AutoGenerateField = true, GroupName = "")]
		[global::Beltaro.Tools.BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJ_ETL_ARQUIVO.VERSAO")]				
					public string Versao
						{
							get
							{
								return _Versao;
							}
							set
							{
								_Versao = value;
							}
						}
				    /// <summary>
				    /// With [XmlAttribute], XmlSerializer writes this string as an attribute value,
				    /// so any XML markup it holds is escaped into entities rather than nested as
				    /// child elements.
				    /// </summary>
				    private global::System.String _XmlArquivo;
				
				[DataMemberAttribute(Name = "XmlArquivo", EmitDefaultValue = true)]
						[XmlAttribute()]
						[Editable(true)]
			            [Display(Name = "Xml Arquivo", Description = "", Order = 9, AutoGenerateField = true, GroupName = "")]
		[global::Beltaro.Tools.BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJ_ETL_ARQUIVO.XML_ARQUIVO")]				
					public string XmlArquivo
						{
							get
							{
								return _XmlArquivo;
							}
							set
							{
								_XmlArquivo = value;
							}
						}
            
				    /// <summary>
				    /// Starts as null and is never filled by this class, so readers must check for
				    /// null before enumerating. It has no XmlAttribute or BeltaroPublicationField,
				    /// so of these mappings only DataContract covers it.
				    /// </summary>
				    private IEnumerable<LjEtlProcesso> _LjEtlProcessoList;
				
				[DataMemberAttribute(Name = "LjEtlProcessoList", EmitDefaultValue = true)]
					public IEnumerable<LjEtlProcesso> LjEtlProcessoList
						{
							get
							{
								return _LjEtlProcessoList;
							}
							set
							{
								_LjEtlProcessoList = value;
							}
						}

    	}
}
