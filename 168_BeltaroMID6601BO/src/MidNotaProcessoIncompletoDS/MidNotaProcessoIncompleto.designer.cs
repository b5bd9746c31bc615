using System;
using System.Linq;
using System.Collections.Generic;
using System.Xml.Serialization;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using Beltaro.Data;
using Beltaro.Tools;

namespace Beltaro.MID6601.BO.MidNotaProcessoIncompletoDS
{
	/// <summary>
	/// Classe que representa a entidade MidNotaProcessoIncompleto
	/// 
	/// </summary>
	
	[Serializable]
	[FunctionalPoint("ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[MidNotaProcessoIncompleto];IsOlap[false];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];LoadDetailsOnDemand[true];TemporaryKeyName[IdNotaProcessoIncompleto];ReadOnly[false];Entities[MID_NOTA_PROCESSO_INCOMPLETO:IdNotaProcessoIncompleto];SubQueryInfo[];EdmEntityName[MID_NOTA_PROCESSO_INCOMPLETO];EdmParentEntityName[];IsIQueryable[true]")]
	[DataContract(IsReference=false, Name="MidNotaProcessoIncompleto")]
	[BeltaroPublicationView(PrimaryKeys="MID_NOTA_PROCESSO_INCOMPLETO.ID_NOTA_PROCESSO_INCOMPLETO", IsUpdatable=false, EdmName="Beltaro.MID6601.EDM.MID6601")]
	public class MidNotaProcessoIncompleto : Entity
	{
		#region Propriedades

		[BeltaroRequired(ErrorMessage="RequiredMessage", ForceAlways=false)]
		[DataMember(IsRequired=true, Name="DataAlteracao", EmitDefaultValue=true)]
		[FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_NOTA_PROCESSO_INCOMPLETO.DATA_ALTERACAO]")]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="MID_NOTA_PROCESSO_INCOMPLETO.DATA_ALTERACAO")]
		[XmlAttribute]
		[Editable(true)]
		[Display(Name = "Data Alteracao", Description = "", Order = 3, AutoGenerateField = true)]
		[RoundtripOriginal]
		public  System.DateTime DataAlteracao
		{
			get
			{
				return this._DataAlteracao;
			}
			
			set
			{
				if(this._DataAlteracao != value)
				{
					this.ValidateProperty("DataAlteracao", value);
					RaiseDataMemberChanging("DataAlteracao");
					this._DataAlteracao = value;
					RaiseDataMemberChanged("DataAlteracao");
				}
			}
		}

		
		[BeltaroRequired(ErrorMessage="RequiredMessage", ForceAlways=false)]
		[DataMember(IsRequired=true, Name="DataInclusao", EmitDefaultValue=true)]
		[FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_NOTA_PROCESSO_INCOMPLETO.DATA_INCLUSAO]")]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="MID_NOTA_PROCESSO_INCOMPLETO.DATA_INCLUSAO")]
		[XmlAttribute]
		[Editable(true)]
		[Display(Name = "Data Inclusao", Description = "", Order = 4, AutoGenerateField = true)]
		[RoundtripOriginal]
		public  System.DateTime DataInclusao
		{
			get
			{
				return this._DataInclusao;
			}
			
			set
			{
				if(this._DataInclusao != value)
				{
					this.ValidateProperty("DataInclusao", value);
					RaiseDataMemberChanging("DataInclusao");
					this._DataInclusao = value;
					RaiseDataMemberChanged("DataInclusao");
				}
			}
		}

		
		[BeltaroRequired(ErrorMessage="RequiredMessage", ForceAlways=false)]
		[DataMember(IsRequired=true, Name="IdCadastroEmissor", EmitDefaultValue=true)]
		[FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_NOTA_PROCESSO_INCOMPLETO.ID_CADASTRO_EMISSOR]")]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="MID_NOTA_PROCESSO_INCOMPLETO.ID_CADASTRO_EMISSOR")]
		[XmlAttribute]
		[Editable(true)]
		[Display(Name = "Id Cadastro Emissor", Description = "", Order = 5, AutoGenerateField = true)]
		[RoundtripOriginal]
		public  System.Int32 IdCadastroEmissor
		{
			get
			{
				return this._IdCadastroEmissor;
			}
			
			set
			{
				if(this._IdCadastroEmissor != value)
				{
					this.ValidateProperty("IdCadastroEmissor", value);
					RaiseDataMemberChanging("IdCadastroEmissor");
					this._IdCadastroEmissor = value;
					RaiseDataMemberChanged("IdCadastroEmissor");
				}
			}
		}

		
		[BeltaroRequired(ErrorMessage="RequiredMessage", ForceAlways=false)]
		[DataMember(IsRequired=true, Name="IdNotaProcessoIncompleto", EmitDefaultValue=true)]
		[FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_NOTA_PROCESSO_INCOMPLETO.ID_NOTA_PROCESSO_INCOMPLETO]")]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="MID_NOTA_PROCESSO_INCOMPLETO.ID_NOTA_PROCESSO_INCOMPLETO")]
		[XmlAttribute]
		[Editable(true)]
		[Display(Name = "Id Nota Processo Incompleto", Description = "", Order = 6, AutoGenerateField = true)]
		[RoundtripOriginal]
		[Key]
		public  System.Int32 IdNotaProcessoIncompleto
		{
			get
			{
				return this._IdNotaProcessoIncompleto;
			}
			
			set
			{
				if(this._IdNotaProcessoIncompleto != value)
				{
					this.ValidateProperty("IdNotaProcessoIncompleto", value);
					RaiseDataMemberChanging("IdNotaProcessoIncompleto");
					this._IdNotaProcessoIncompleto = value;
					RaiseDataMemberChanged("IdNotaProcessoIncompleto");
				}
			}
		}

		
		[BeltaroRequired(ErrorMessage="RequiredMessage", ForceAlways=false)]
		[DataMember(IsRequired=true, Name="IdProduto", EmitDefaultValue=true)]
		[FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_NOTA_PROCESSO_INCOMPLETO.ID_PRODUTO]")]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="MID_NOTA_PROCESSO_INCOMPLETO.ID_PRODUTO")]
		[XmlAttribute]
		[Editable(true)]
		[Display(Name = "Id Produto", Description = "", Order = 7, AutoGenerateField = true)]
		[RoundtripOriginal]
		public  System.Int32 IdProduto
		{
			get
			{
				return this._IdProduto;
			}
			
			set
			{
				if(this._IdProduto != value)
				{
					this.ValidateProperty("IdProduto", value);
					RaiseDataMemberChanging("IdProduto");
					this._IdProduto = value;
					RaiseDataMemberChanged("IdProduto");
				}
			}
		}

		
		[BeltaroRequired(ErrorMessage="RequiredMessage", ForceAlways=false)]
		[DataMember(IsRequired=true, Name="IndicaInutilizacao", EmitDefaultValue=true)]
		[FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_NOTA_PROCESSO_INCOMPLETO.INDICA_INUTILIZACAO]")]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="MID_NOTA_PROCESSO_INCOMPLETO.INDICA_INUTILIZACAO")]
		[XmlAttribute]
		[Editable(true)]
		[Display(Name = "Indica Inutilizacao", Description = "", Order = 6, AutoGenerateField = true)]
		[RoundtripOriginal]
		public  System.Boolean IndicaInutilizacao
		{
			get
			{
				return this._IndicaInutilizacao;
			}
			
			set
			{
				if(this._IndicaInutilizacao != value)
				{
					this.ValidateProperty("IndicaInutilizacao", value);
					RaiseDataMemberChanging("IndicaInutilizacao");
					this._IndicaInutilizacao = value;
					RaiseDataMemberChanged("IndicaInutilizacao");
				}
			}
		}

		
		[DataMember(Name="Justificativa", EmitDefaultValue=true)]
		[FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[EditBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_NOTA_PROCESSO_INCOMPLETO.JUSTIFICATIVA]")]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="MID_NOTA_PROCESSO_INCOMPLETO.JUSTIFICATIVA")]
		[XmlAttribute]
		[Editable(true)]
		[Display(Name = "Justificativa", Description = "", Order = 8, AutoGenerateField = true)]
		[RoundtripOriginal]
		public  System.String Justificativa
		{
			get
			{
				return this._Justificativa;
			}
			
			set
			{
				if(this._Justificativa != value)
				{
					this.ValidateProperty("Justificativa", value);
					RaiseDataMemberChanging("Justificativa");
					this._Justificativa = value;
					RaiseDataMemberChanged("Justificativa");
				}
			}
		}

		
		[BeltaroRequired(ErrorMessage="RequiredMessage", ForceAlways=false)]
		[DataMember(IsRequired=true, Name="LxStatusProcessoIncompleto", EmitDefaultValue=true)]
		[FunctionalPoint("Precision[3:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_NOTA_PROCESSO_INCOMPLETO.LX_STATUS_PROCESSO_INCOMPLETO]")]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="MID_NOTA_PROCESSO_INCOMPLETO.LX_STATUS_PROCESSO_INCOMPLETO")]
		[XmlAttribute]
		[Editable(true)]
		[Display(Name = "Lx Status Processo Incompleto", Description = "", Order = 9, AutoGenerateField = true)]
		[RoundtripOriginal]
		public  System.Byte LxStatusProcessoIncompleto
		{
			get
			{
				return this._LxStatusProcessoIncompleto;
			}
			
			set
			{
				if(this._LxStatusProcessoIncompleto != value)
				{
					this.ValidateProperty("LxStatusProcessoIncompleto", value);
					RaiseDataMemberChanging("LxStatusProcessoIncompleto");
					this._LxStatusProcessoIncompleto = value;
					RaiseDataMemberChanged("LxStatusProcessoIncompleto");
				}
			}
		}

		
		[DataMember(Name="Mensagem", EmitDefaultValue=true)]
		[FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[EditBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_NOTA_PROCESSO_INCOMPLETO.MENSAGEM]")]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="MID_NOTA_PROCESSO_INCOMPLETO.MENSAGEM")]
		[XmlAttribute]
		[Editable(true)]
		[Display(Name = "Mensagem", Description = "", Order = 10, AutoGenerateField = true)]
		[RoundtripOriginal]
		public  System.String Mensagem
		{
			get
			{
				return this._Mensagem;
			}
			
			set
			{
				if(this._Mensagem != value)
				{
					this.ValidateProperty("Mensagem", value);
					RaiseDataMemberChanging("Mensagem");
					this._Mensagem = value;
					RaiseDataMemberChanged("Mensagem");
				}
			}
		}

		
		[BeltaroRequired(ErrorMessage="RequiredMessage", ForceAlways=false)]
		[DataMember(IsRequired=true, Name="NfNumero", EmitDefaultValue=true)]
		[FunctionalPoint("Precision[24:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_NOTA_PROCESSO_INCOMPLETO.NF_NUMERO]")]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="MID_NOTA_PROCESSO_INCOMPLETO.NF_NUMERO")]
		[XmlAttribute]
		[Editable(true)]
		[Display(Name = "Nf Numero", Description = "", Order = 11, AutoGenerateField = true)]
		[RoundtripOriginal]
		public  System.Int64 NfNumero
		{
			get
			{
				return this._NfNumero;
			}
			
			set
			{
				if(this._NfNumero != value)
				{
					this.ValidateProperty("NfNumero", value);
					RaiseDataMemberChanging("NfNumero");
					this._NfNumero = value;
					RaiseDataMemberChanged("NfNumero");
				}
			}
		}

		
		[BeltaroRequired(ErrorMessage="RequiredMessage", ForceAlways=false)]
		[DataMember(IsRequired=true, Name="NfNumeroFim", EmitDefaultValue=true)]
		[FunctionalPoint("Precision[24:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_NOTA_PROCESSO_INCOMPLETO.NF_NUMERO_FIM]")]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="MID_NOTA_PROCESSO_INCOMPLETO.NF_NUMERO_FIM")]
		[XmlAttribute]
		[Editable(true)]
		[Display(Name = "Nf Numero Fim", Description = "", Order = 12, AutoGenerateField = true)]
		[RoundtripOriginal]
		public  System.Int64 NfNumeroFim
		{
			get
			{
				return this._NfNumeroFim;
			}
			
			set
			{
				if(this._NfNumeroFim != value)
				{
					this.ValidateProperty("NfNumeroFim", value);
					RaiseDataMemberChanging("NfNumeroFim");
					this._NfNumeroFim = value;
					RaiseDataMemberChanged("NfNumeroFim");
				}
			}
		}

		
		[DataMember(Name="NfNumeroSubs", EmitDefaultValue=true)]
		[FunctionalPoint("Precision[24:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_NOTA_PROCESSO_INCOMPLETO.NF_NUMERO_SUBS]")]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="MID_NOTA_PROCESSO_INCOMPLETO.NF_NUMERO_SUBS")]
		[XmlAttribute]
		[Editable(true)]
		[Display(Name = "Nf Numero Subs", Description = "", Order = 12, AutoGenerateField = true)]
		[RoundtripOriginal]
		public  System.Nullable<System.Int64> NfNumeroSubs
		{
			get
			{
				return this._NfNumeroSubs;
			}
			
			set
			{
				if(this._NfNumeroSubs != value)
				{
					if((this._NfNumeroSubs == null) || (value == null) || (this._NfNumeroSubs.Value != value.Value))
					{
						this.ValidateProperty("NfNumeroSubs", value);
						RaiseDataMemberChanging("NfNumeroSubs");
						this._NfNumeroSubs = value;
						RaiseDataMemberChanged("NfNumeroSubs");
					}
				}
			}
		}

		
		[BeltaroRequired(ErrorMessage="RequiredMessage", ForceAlways=false)]
		[BeltaroStringLength(6)]
		[DataMember(IsRequired=true, Name="NfSerie", EmitDefaultValue=true)]
		[FunctionalPoint("Precision[6:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_NOTA_PROCESSO_INCOMPLETO.NF_SERIE]")]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="MID_NOTA_PROCESSO_INCOMPLETO.NF_SERIE")]
		[XmlAttribute]
		[Editable(true)]
		[Display(Name = "Nf Serie", Description = "", Order = 13, AutoGenerateField = true)]
		[RoundtripOriginal]
		public  System.String NfSerie
		{
			get
			{
				return this._NfSerie;
			}
			
			set
			{
				if(this._NfSerie != value)
				{
					this.ValidateProperty("NfSerie", value);
					RaiseDataMemberChanging("NfSerie");
					this._NfSerie = value;
					RaiseDataMemberChanged("NfSerie");
				}
			}
		}

		
		[BeltaroStringLength(6)]
		[DataMember(Name="NfSerieSubs", EmitDefaultValue=true)]
		[FunctionalPoint("Precision[6:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_NOTA_PROCESSO_INCOMPLETO.NF_SERIE_SUBS]")]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="MID_NOTA_PROCESSO_INCOMPLETO.NF_SERIE_SUBS")]
		[XmlAttribute]
		[Editable(true)]
		[Display(Name = "Nf Serie Subs", Description = "", Order = 14, AutoGenerateField = true)]
		[RoundtripOriginal]
		public  System.String NfSerieSubs
		{
			get
			{
				return this._NfSerieSubs;
			}
			
			set
			{
				if(this._NfSerieSubs != value)
				{
					this.ValidateProperty("NfSerieSubs", value);
					RaiseDataMemberChanging("NfSerieSubs");
					this._NfSerieSubs = value;
					RaiseDataMemberChanged("NfSerieSubs");
				}
			}
		}

		
		[BeltaroRequired(ErrorMessage="RequiredMessage", ForceAlways=false)]
		[DataMember(IsRequired=true, Name="PermiteInutCont", EmitDefaultValue=true)]
		[FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_NOTA_PROCESSO_INCOMPLETO.PERMITE_INUT_CONT]")]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="MID_NOTA_PROCESSO_INCOMPLETO.PERMITE_INUT_CONT")]
		[XmlAttribute]
		[Editable(true)]
		[Display(Name = "Permite Inut Cont", Description = "", Order = 14, AutoGenerateField = true)]
		[RoundtripOriginal]
		public  System.Boolean PermiteInutCont
		{
			get
			{
				return this._PermiteInutCont;
			}
			
			set
			{
				if(this._PermiteInutCont != value)
				{
					this.ValidateProperty("PermiteInutCont", value);
					RaiseDataMemberChanging("PermiteInutCont");
					this._PermiteInutCont = value;
					RaiseDataMemberChanged("PermiteInutCont");
				}
			}
		}

		/// <summary>
		/// Atributo temporário que representa a chave primária
		/// </summary>
		[DataMember(Name="EntityKeyLocalRelation", EmitDefaultValue=true)]
		[Display(Name = "Id Nota Processo Incompleto (Tmp)", Description = "Temporary Key", Order = 6, AutoGenerateField = false)]
		[XmlAttribute]
		[Editable(true)]
		public int TemporaryIdNotaProcessoIncompleto
		{
			get
			{
				if(this._TemporaryIdNotaProcessoIncompleto.IsNullOrEmpty())
					this._TemporaryIdNotaProcessoIncompleto = this._IdNotaProcessoIncompleto;
				return this._TemporaryIdNotaProcessoIncompleto;
			}
			set
			{
			  if( this._TemporaryIdNotaProcessoIncompleto != value )
				this._TemporaryIdNotaProcessoIncompleto = value;
			}
		}

		#endregion
		#region Metodos

		public override List<EdmEntityMetaData> CreateMetaDataMaps()
		{
			var metaDataMaps = base.CreateMetaDataMaps();
			
			#region MID_NOTA_PROCESSO_INCOMPLETO
			var metaDataItem = metaDataMaps.Where(e => e.QualifiedEntitySetName == "MID6601.MID_NOTA_PROCESSO_INCOMPLETO").FirstOrDefault();
			
			if(metaDataItem == null)
			{
				metaDataItem = new EdmEntityMetaData
				{
					CheckExistence = false,
					EdmEntityType = typeof(Beltaro.MID6601.EDM.MID_NOTA_PROCESSO_INCOMPLETO),
					QualifiedEntitySetName = "MID6601.MID_NOTA_PROCESSO_INCOMPLETO"

				};
                
				metaDataMaps.Add(metaDataItem);
			}
			
			
			metaDataItem.PropertiesMap.Add(new EdmEntityPropertydMap
			{
				Source = "Mensagem",
				Target = "MENSAGEM",
				IsKey = false,
				IsFK = false,
				QualifiedEntitySetName = "MID6601.MID_NOTA_PROCESSO_INCOMPLETO",
				RelationPropertyName = "MID_NOTA_PROCESSO_INCOMPLETO"
            });
			
			metaDataItem.PropertiesMap.Add(new EdmEntityPropertydMap
			{
				Source = "NfSerie",
				Target = "NF_SERIE",
				IsKey = false,
				IsFK = false,
				QualifiedEntitySetName = "MID6601.MID_NOTA_PROCESSO_INCOMPLETO",
				RelationPropertyName = "MID_NOTA_PROCESSO_INCOMPLETO"
            });
			
			metaDataItem.PropertiesMap.Add(new EdmEntityPropertydMap
			{
				Source = "NfNumero",
				Target = "NF_NUMERO",
				IsKey = false,
				IsFK = false,
				QualifiedEntitySetName = "MID6601.MID_NOTA_PROCESSO_INCOMPLETO",
				RelationPropertyName = "MID_NOTA_PROCESSO_INCOMPLETO"
            });
			
			metaDataItem.PropertiesMap.Add(new EdmEntityPropertydMap
			{
				Source = "IdProduto",
				Target = "ID_PRODUTO",
				IsKey = false,
				IsFK = false,
				QualifiedEntitySetName = "MID6601.MID_NOTA_PROCESSO_INCOMPLETO",
				RelationPropertyName = "MID_NOTA_PROCESSO_INCOMPLETO"
            });
			
			metaDataItem.PropertiesMap.Add(new EdmEntityPropertydMap
			{
				Source = "DataInclusao",
				Target = "DATA_INCLUSAO",
				IsKey = false,
				IsFK = false,
				QualifiedEntitySetName = "MID6601.MID_NOTA_PROCESSO_INCOMPLETO",
				RelationPropertyName = "MID_NOTA_PROCESSO_INCOMPLETO"
            });
			
			metaDataItem.PropertiesMap.Add(new EdmEntityPropertydMap
			{
				Source = "Justificativa",
				Target = "JUSTIFICATIVA",
				IsKey = false,
				IsFK = false,
				QualifiedEntitySetName = "MID6601.MID_NOTA_PROCESSO_INCOMPLETO",
				RelationPropertyName = "MID_NOTA_PROCESSO_INCOMPLETO"
            });
			
			metaDataItem.PropertiesMap.Add(new EdmEntityPropertydMap
			{
				Source = "NfNumeroFim",
				Target = "NF_NUMERO_FIM",
				IsKey = false,
				IsFK = false,
				QualifiedEntitySetName = "MID6601.MID_NOTA_PROCESSO_INCOMPLETO",
				RelationPropertyName = "MID_NOTA_PROCESSO_INCOMPLETO"
            });
			
			metaDataItem.PropertiesMap.Add(new EdmEntityPropertydMap
			{
				Source = "NfSerieSubs",
				Target = "NF_SERIE_SUBS",
				IsKey = false,
				IsFK = false,
				QualifiedEntitySetName = "MID6601.MID_NOTA_PROCESSO_INCOMPLETO",
				RelationPropertyName = "MID_NOTA_PROCESSO_INCOMPLETO"
            });
			
			metaDataItem.PropertiesMap.Add(new EdmEntityPropertydMap
			{
				Source = "DataAlteracao",
				Target = "DATA_ALTERACAO",
				IsKey = false,
				IsFK = false,
				QualifiedEntitySetName = "MID6601.MID_NOTA_PROCESSO_INCOMPLETO",
				RelationPropertyName = "MID_NOTA_PROCESSO_INCOMPLETO"
            });
			
			metaDataItem.PropertiesMap.Add(new EdmEntityPropertydMap
			{
				Source = "NfNumeroSubs",
				Target = "NF_NUMERO_SUBS",
				IsKey = false,
				IsFK = false,
				QualifiedEntitySetName = "MID6601.MID_NOTA_PROCESSO_INCOMPLETO",
				RelationPropertyName = "MID_NOTA_PROCESSO_INCOMPLETO"
            });
			
			metaDataItem.PropertiesMap.Add(new EdmEntityPropertydMap
			{
				Source = "PermiteInutCont",
				Target = "PERMITE_INUT_CONT",
				IsKey = false,
				IsFK = false,
				QualifiedEntitySetName = "MID6601.MID_NOTA_PROCESSO_INCOMPLETO",
				RelationPropertyName = "MID_NOTA_PROCESSO_INCOMPLETO"
            });
			
			metaDataItem.PropertiesMap.Add(new EdmEntityPropertydMap
			{
				Source = "IdCadastroEmissor",
				Target = "ID_CADASTRO_EMISSOR",
				IsKey = false,
				IsFK = false,
				QualifiedEntitySetName = "MID6601.MID_NOTA_PROCESSO_INCOMPLETO",
				RelationPropertyName = "MID_NOTA_PROCESSO_INCOMPLETO"
            });
			
			metaDataItem.PropertiesMap.Add(new EdmEntityPropertydMap
			{
				Source = "IndicaInutilizacao",
				Target = "INDICA_INUTILIZACAO",
				IsKey = false,
				IsFK = false,
				QualifiedEntitySetName = "MID6601.MID_NOTA_PROCESSO_INCOMPLETO",
				RelationPropertyName = "MID_NOTA_PROCESSO_INCOMPLETO"
            });

			metaDataItem.PropertiesMap.Add(new EdmEntityPropertydMap
			{
				Source = "IdNotaProcessoIncompleto",
				Target = "ID_NOTA_PROCESSO_INCOMPLETO",
				TargetKeyName = "",
				IsKey = true,
				IsFK = false,
				QualifiedEntitySetName = "MID6601.MID_NOTA_PROCESSO_INCOMPLETO",
				RelationPropertyName = "MID_NOTA_PROCESSO_INCOMPLETO"
            });
			
			metaDataItem.PropertiesMap.Add(new EdmEntityPropertydMap
			{
				Source = "LxStatusProcessoIncompleto",
				Target = "LX_STATUS_PROCESSO_INCOMPLETO",
				IsKey = false,
				IsFK = false,
				QualifiedEntitySetName = "MID6601.MID_NOTA_PROCESSO_INCOMPLETO",
				RelationPropertyName = "MID_NOTA_PROCESSO_INCOMPLETO"
            });
			#endregion
			return metaDataMaps;
		}

		
		public void OnAfterAdd()
		{
            this.IdNotaProcessoIncompleto = BitConverter.ToInt32(Guid.NewGuid().ToByteArray(), 0) & int.MaxValue;
        }
		
		public void OnBeforeDelete()
		{
        }

        [IgnoreDataMember, XmlIgnore]
        public IBusinessContextControl BusinessControl
        {
            get
            {
                return null;
            }
        }

        
        [IgnoreDataMember, XmlIgnore]
        public VisualStateRule DataAlteracaoStateRule
        {
            get
            {
            	return this._DataAlteracaoStateRule;
            }
            set
            {
				if(this._DataAlteracaoStateRule != value)
				{
                    this._DataAlteracaoStateRule = value;
					RaisePropertyChanged("DataAlteracaoStateRule");
				}
            }
        }
        		
        [IgnoreDataMember, XmlIgnore]
        public VisualStateRule DataInclusaoStateRule
        {
            get
            {
            	return this._DataInclusaoStateRule;
            }
            set
            {
				if(this._DataInclusaoStateRule != value)
				{
                    this._DataInclusaoStateRule = value;
					RaisePropertyChanged("DataInclusaoStateRule");
				}
            }
        }
        		
        [IgnoreDataMember, XmlIgnore]
        public VisualStateRule IdCadastroEmissorStateRule
        {
            get
            {
            	return this._IdCadastroEmissorStateRule;
            }
            set
            {
				if(this._IdCadastroEmissorStateRule != value)
				{
                    this._IdCadastroEmissorStateRule = value;
					RaisePropertyChanged("IdCadastroEmissorStateRule");
				}
            }
        }
        		
        [IgnoreDataMember, XmlIgnore]
        public VisualStateRule IdNotaProcessoIncompletoStateRule
        {
            get
            {
            	return this._IdNotaProcessoIncompletoStateRule;
            }
            set
            {
				if(this._IdNotaProcessoIncompletoStateRule != value)
				{
                    this._IdNotaProcessoIncompletoStateRule = value;
					RaisePropertyChanged("IdNotaProcessoIncompletoStateRule");
				}
            }
        }
        		
        [IgnoreDataMember, XmlIgnore]
        public VisualStateRule IdProdutoStateRule
        {
            get
            {
            	return this._IdProdutoStateRule;
            }
            set
            {
				if(this._IdProdutoStateRule != value)
				{
                    this._IdProdutoStateRule = value;
					RaisePropertyChanged("IdProdutoStateRule");
				}
            }
        }
        		
        [IgnoreDataMember, XmlIgnore]
        public VisualStateRule IndicaInutilizacaoStateRule
        {
            get
            {
            	return this._IndicaInutilizacaoStateRule;
            }
            set
            {
				if(this._IndicaInutilizacaoStateRule != value)
				{
                    this._IndicaInutilizacaoStateRule = value;
					RaisePropertyChanged("IndicaInutilizacaoStateRule");
				}
            }
        }
        		
        [IgnoreDataMember, XmlIgnore]
        public VisualStateRule JustificativaStateRule
        {
            get
            {
            	return this._JustificativaStateRule;
            }
            set
            {
				if(this._JustificativaStateRule != value)
				{
                    this._JustificativaStateRule = value;
					RaisePropertyChanged("JustificativaStateRule");
				}
            }
        }
        		
        [IgnoreDataMember, XmlIgnore]
        public VisualStateRule LxStatusProcessoIncompletoStateRule
        {
            get
            {
            	return this._LxStatusProcessoIncompletoStateRule;
            }
            set
            {
				if(this._LxStatusProcessoIncompletoStateRule != value)
				{
                    this._LxStatusProcessoIncompletoStateRule = value;
					RaisePropertyChanged("LxStatusProcessoIncompletoStateRule");
				}
            }
        }
        		
        [IgnoreDataMember, XmlIgnore]
        public VisualStateRule MensagemStateRule
        {
            get
            {
            	return this._MensagemStateRule;
            }
            set
            {
				if(this._MensagemStateRule != value)
				{
                    this._MensagemStateRule = value;
					RaisePropertyChanged("MensagemStateRule");
				}
            }
        }
        		
        [IgnoreDataMember, XmlIgnore]
        public VisualStateRule NfNumeroStateRule
        {
            get
            {
            	return this._NfNumeroStateRule;
            }
            set
            {
				if(this._NfNumeroStateRule != value)
				{
                    this._NfNumeroStateRule = value;
					RaisePropertyChanged("NfNumeroStateRule");
				}
            }
        }
        		
        [IgnoreDataMember, XmlIgnore]
        public VisualStateRule NfNumeroFimStateRule
        {
            get
            {
            	return this._NfNumeroFimStateRule;
            }
            set
            {
				if(this._NfNumeroFimStateRule != value)
				{
                    this._NfNumeroFimStateRule = value;
					RaisePropertyChanged("NfNumeroFimStateRule");
				}
            }
        }
        		
        [IgnoreDataMember, XmlIgnore]
        public VisualStateRule NfNumeroSubsStateRule
        {
            get
            {
            	return this._NfNumeroSubsStateRule;
            }
            set
            {
				if(this._NfNumeroSubsStateRule != value)
				{
                    this._NfNumeroSubsStateRule = value;
					RaisePropertyChanged("NfNumeroSubsStateRule");
				}
            }
        }
        		
        [IgnoreDataMember, XmlIgnore]
        public VisualStateRule NfSerieStateRule
        {
            get
            {
            	return this._NfSerieStateRule;
            }
            set
            {
				if(this._NfSerieStateRule != value)
				{
                    this._NfSerieStateRule = value;
					RaisePropertyChanged("NfSerieStateRule");
				}
            }
        }
        		
        [IgnoreDataMember, XmlIgnore]
        public VisualStateRule NfSerieSubsStateRule
        {
            get
            {
            	return this._NfSerieSubsStateRule;
            }
            set
            {
				if(this._NfSerieSubsStateRule != value)
				{
                    this._NfSerieSubsStateRule = value;
					RaisePropertyChanged("NfSerieSubsStateRule");
				}
            }
        }
        		
        [IgnoreDataMember, XmlIgnore]
        public VisualStateRule PermiteInutContStateRule
        {
            get
            {
            	return this._PermiteInutContStateRule;
            }
            set
            {
				if(this._PermiteInutContStateRule != value)
				{
                    this._PermiteInutContStateRule = value;
					RaisePropertyChanged("PermiteInutContStateRule");
				}
            }
        }		
		#endregion

		
		#region Campos
		
		private System.DateTime _DataAlteracao;
		private System.DateTime _DataInclusao;
		private System.Int32 _IdCadastroEmissor;
		private System.Int32 _IdNotaProcessoIncompleto;
		private System.Int32 _IdProduto;
		private System.Boolean _IndicaInutilizacao;
		private System.String _Justificativa;
		private System.Byte _LxStatusProcessoIncompleto;
		private System.String _Mensagem;
		private System.Int64 _NfNumero;
		private System.Int64 _NfNumeroFim;
		private System.Nullable<System.Int64> _NfNumeroSubs;
		private System.String _NfSerie;
		private System.String _NfSerieSubs;
		private System.Boolean _PermiteInutCont;
		private System.Int32 _TemporaryIdNotaProcessoIncompleto;
		private VisualStateRule _DataAlteracaoStateRule;
		private VisualStateRule _DataInclusaoStateRule;
		private VisualStateRule _IdCadastroEmissorStateRule;
		private VisualStateRule _IdNotaProcessoIncompletoStateRule;
		private VisualStateRule _IdProdutoStateRule;
		private VisualStateRule _IndicaInutilizacaoStateRule;
		private VisualStateRule _JustificativaStateRule;
		private VisualStateRule _LxStatusProcessoIncompletoStateRule;
		private VisualStateRule _MensagemStateRule;
		private VisualStateRule _NfNumeroStateRule;
		private VisualStateRule _NfNumeroFimStateRule;
		private VisualStateRule _NfNumeroSubsStateRule;
		private VisualStateRule _NfSerieStateRule;
		private VisualStateRule _NfSerieSubsStateRule;
		private VisualStateRule _PermiteInutContStateRule;
		#endregion

		#pragma warning restore 1591
	}
}
