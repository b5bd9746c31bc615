/*
 * Holds one LJ_ETL_PROCESSO row: a return code, a CriticaProcesso text and a processing time tied
 * to a parent LjEtlArquivo through IdEtlArquivo, with IdEtlProcesso as the [Key]. Instances reach
 * LjEtlArquivo through its LjEtlProcessoList. This class keeps only the parent's integer id, not
 * an object reference, so no cycle forms when the parent is serialized.
 */
namespace SolsaDex.BV.LjvEtl
{
    using System;
	using System.Runtime.Serialization;
	using System.Xml;
	using System.Xml.Serialization;
	using Beltaro.Tools;
	using System.ComponentModel.DataAnnotations;

	[Serializable]
	[DataContractAttribute(IsReference = false, Name = "LjEtlProcesso")]
	public class LjEtlProcesso                                                   
	{
		
				    /// <summary>
				    /// No range is enforced. 0 is both the unset value and a value callers may
				    /// assign, so the two cannot be told apart from this field alone.
				    /// </summary>
				    private global::System.Int32 _CodRetorno;
				
				[DataMemberAttribute(Name = "CodRetorno", EmitDefaultValue = true)]
						[XmlAttribute()]
						[Editable(true)]
			            [Display(Name = "Cod Retorno", Description = "", Order = 1, AutoGenerateField = true, GroupName = "")]
		[global::Beltaro.Tools.BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJ_ETL_PROCESSO.COD_RETORNO")]				
					public int CodRetorno
						{
							get
							{
								return _CodRetorno;
							}
							set
							{
								_CodRetorno = value;
							}
						}
				    private global::System.String _CriticaProcesso;
				
				[DataMemberAttribute(Name = "CriticaProcesso", EmitDefaultValue = true)]
						[XmlAttribute()]
						[Editable(true)]
			            [Display(Name = "Critica Processo", Description = "", Order = 2, AutoGenerateField = true, GroupName = "")]
		[global::Beltaro.Tools.BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJ_ETL_PROCESSO.CRITICA_PROCESSO")]				
					public string CriticaProcesso
						{
							get
							{
								return _CriticaProcesso;
							}
							set
							{
								_CriticaProcesso = value;
							}
						}
				    /// <summary>
				    /// Non-nullable, so if never set it holds DateTime.MinValue, which is
				    /// serialized like any real time.
				    /// </summary>
				    private global::System.DateTime _DataHoraProcesso;
				
				[DataMemberAttribute(Name = "DataHoraProcesso", EmitDefaultValue = true)]
						[XmlAttribute()]
						[Editable(true)]
			            [Display(Name = "Data Hora Processo", Description = "", Order = 3, AutoGenerateField = true, GroupName = "")]
		[global::Beltaro.Tools.BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJ_ETL_PROCESSO.DATA_HORA_PROCESSO")]				
					public DateTime DataHoraProcesso
						{
							get
							{
								return _DataHoraProcesso;
							}
							set
							{
								_DataHoraProcesso = value;
							}
						}
				    /// <summary>
				    /// Its EdmKey, LJ_ETL_PROCESSO.LJ_ETL_ARQUIVO.ID_ETL_ARQUIVO, has three
				    /// segments naming the LJ_ETL_ARQUIVO table, the same form
				    /// LjEtlArquivo.IdEtlTipo uses. Nothing here checks that the value matches the
				    /// parent holding this object in its list.
				    /// </summary>
				    private global::System.Int32 _IdEtlArquivo;
				
				[DataMemberAttribute(Name = "IdEtlArquivo", EmitDefaultValue = true)]
						[XmlAttribute()]
						[Editable(true)]
			            [Display(Name = "Id Etl Arquivo", Description = "", Order = 4, AutoGenerateField = true, GroupName = "")]
		[global::Beltaro.Tools.BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJ_ETL_PROCESSO.LJ_ETL_ARQUIVO.ID_ETL_ARQUIVO")]				
					public int IdEtlArquivo
						{
							get
							{
								return _IdEtlArquivo;
							}
							set
							{
								_IdEtlArquivo = value;
							}
						}
				            
                /// <summary>
                /// [Key] marks this auto-property as the entity key. It starts at 0 on a new
                /// instance.
                /// </summary>
                [DataMemberAttribute(Name = "IdEtlProcesso", EmitDefaultValue = true)]
						[XmlAttribute()]
						[Editable(true)]
			            [Display(Name = "Id Etl Processo", Description = "", Order = 4, AutoGenerateField = true, GroupName = "")]
						[Key]
                [global::Beltaro.Tools.BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJ_ETL_PROCESSO.ID_ETL_PROCESSO")]
                public int IdEtlProcesso { get; set;  }
            
    	}
}
