/*
 * Holds one row of LJ_ENT_FISCAL_ITEM as a serializable entity. Its identity is a five-part key
 * (ItemImpressao, NfEntrada, NomeClifor, SerieNfEntrada, SubItemTamanho), and it links to an
 * LjEntFiscal parent through NomeClifor, NfEntrada and SerieNfEntrada. Each mapped property sends
 * a real change through ValidateProperty and then a changing/changed notification pair on the
 * Entity base. CreateMetaDataMaps adds the property-to-column mapping to the list the base class
 * builds, and OnAfterAdd fills the last key part of a new row. A parallel set of VisualStateRule
 * properties holds per-field display state that is never serialized.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Runtime.Serialization;
using System.ServiceModel.DomainServices.Server;
using System.Xml.Serialization;
using Beltaro.Data;
using Beltaro.POS9531.EDM;
using Beltaro.Tools;

namespace Beltaro.ETL9001.BO.LjEtlEntradas
{
    
    /// <summary>
    /// The publication view names the same five key columns as the [Key] properties below and is
    /// marked not updatable. SubQueryInfo joins a child row to its parent on NOME_CLIFOR,
    /// NF_ENTRADA and SERIE_NF_ENTRADA, the same three columns the LjEntFiscal association uses.
    /// The injected GetIdentity code replaces null with an empty string in the four string key
    /// fields, as their server-side getters do. SubItemTamanho is an int and has no such step.
    /// </summary>
    [Serializable]
	[DataContractAttribute(IsReference = false, Name = "LjEntFiscalItem")]
	[BeltaroPublicationView(PrimaryKeys="LJ_ENT_FISCAL_ITEM.ITEM_IMPRESSAO,LJ_ENT_FISCAL_ITEM.NF_ENTRADA,LJ_ENT_FISCAL_ITEM.NOME_CLIFOR,LJ_ENT_FISCAL_ITEM.SERIE_NF_ENTRADA,LJ_ENT_FISCAL_ITEM.SUB_ITEM_TAMANHO", IsUpdatable = false, EdmName="Beltaro.POS9531.EDM.POS9531")]
	[FunctionalPoint("ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[];IsOlap[false];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];LoadDetailsOnDemand[true];TemporaryKeyName[];ReadOnly[false];SubQueryInfo[Select 1 From LJ_ENT_FISCAL_ITEM as #Alias#  where #Alias#.NOME_CLIFOR == #ParentAlias#.NOME_CLIFOR && #Alias#.NF_ENTRADA == #ParentAlias#.NF_ENTRADA && #Alias#.SERIE_NF_ENTRADA == #ParentAlias#.SERIE_NF_ENTRADA];EdmEntityName[LJ_ENT_FISCAL_ITEM];EdmParentEntityName[LJ_ENT_FISCAL];IsIQueryable[true]")]
	[InjectClientsideCode("GetIdentity", @"
            if (_itemImpressao == null) _itemImpressao =  String.Empty;
            if (_nfEntrada == null) _nfEntrada =  String.Empty;
            if (_nomeClifor == null) _nomeClifor =  String.Empty;
            if (_serieNfEntrada == null) _serieNfEntrada =  String.Empty;")]	
	public class LjEntFiscalItem : Entity
    {
		
				/// <summary>
				/// Backing field for CodigoItem, which is limited to 50 characters and marked
				/// required. Unlike the string key fields, its getter returns null unchanged, so
				/// readers must allow for null here.
				/// </summary>
				private String _CodigoItem;
				[BeltaroStringLength(50)]
				[FunctionalPoint("Precision[50:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJ_ENT_FISCAL_ITEM.CODIGO_ITEM]")]
				[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LJ_ENT_FISCAL_ITEM.CODIGO_ITEM")]
				[Editable(true)]
				[Display(Name="Codigo Item", Description="", Order=1, AutoGenerateField=true, GroupName="", ResourceType=null)]
				[RoundtripOriginal]
				[BeltaroRequired(ErrorMessage="RequiredMessage", ForceAlways=false)]
				[DataMember(IsRequired=true, Name="CodigoItem", EmitDefaultValue=true)]
				[XmlAttribute()]
				public String CodigoItem
				{
					get
					{
				        return this._CodigoItem;
					}
					set
					{
						// String inequality compares by value, so assigning an equal string skips
						// validation and both notifications. A real change runs validate,
						// changing, assign, changed in that order, so listeners to the changing
						// event still see the old value.
						if((_CodigoItem != value))
						{
							// Validation sees the incoming value before any notification fires or
							// the field is written, so a rule that rejects it can stop the change
							// with the entity untouched.
							this.ValidateProperty("CodigoItem", value);
							this.RaiseDataMemberChanging("CodigoItem");
							this._CodigoItem = value;
			    			this.RaiseDataMemberChanged("CodigoItem");
						}
					}
				}

				/// <summary>
				/// Optional value held as a nullable int; its metadata marks the column nullable,
				/// so null is a valid state distinct from 0.
				/// </summary>
				private Nullable<int> _IdExcecaoImposto;
				[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LJ_ENT_FISCAL_ITEM.ID_EXCECAO_IMPOSTO")]
				[Editable(true)]
				[Display(Name="Id Excecao Imposto", Description="", Order=2, AutoGenerateField=true, GroupName="", ResourceType=null)]
				[RoundtripOriginal]
				[FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJ_ENT_FISCAL_ITEM.ID_EXCECAO_IMPOSTO]")]
				[DataMember(Name="IdExcecaoImposto", EmitDefaultValue=true)]
				[XmlAttribute()]
				public Nullable<int> IdExcecaoImposto
				{
					get
					{
				        return this._IdExcecaoImposto;
					}
					set
					{
						// The lifted != on Nullable<int> treats two nulls as equal but null and 0
						// as different. Going from null to 0 runs validation and raises both
						// notifications, while assigning null over null does nothing.
						if((_IdExcecaoImposto != value))
						{
							this.ValidateProperty("IdExcecaoImposto", value);
							this.RaiseDataMemberChanging("IdExcecaoImposto");
							this._IdExcecaoImposto = value;
			    			this.RaiseDataMemberChanged("IdExcecaoImposto");
						}
					}
				}

				/// <summary>
				/// First key part, at most 4 characters, and flagged as automatically sequenced in
				/// its FunctionalPoint metadata; nothing in this class assigns it.
				/// </summary>
				private String _ItemImpressao;
				[BeltaroRequired(ErrorMessage="RequiredMessage", ForceAlways=false)]
				[BeltaroStringLength(4)]
				[RoundtripOriginal]
				[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LJ_ENT_FISCAL_ITEM.ITEM_IMPRESSAO")]
				[Editable(true)]
				[Display(Name="Item Impressao", Description="", Order=3, AutoGenerateField=true, GroupName="", ResourceType=null)]
				[DataMember(IsRequired=true, Name="ItemImpressao", EmitDefaultValue=true)]
				[FunctionalPoint("Precision[4:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJ_ENT_FISCAL_ITEM.ITEM_IMPRESSAO]")]
				[Key()]
				[XmlAttribute()]
				public String ItemImpressao
				{
					get
					{
		                // A null field is rewritten to an empty string on read, without any change
		                // notification, so this key part never reads as null; an empty string
		                // passes through unchanged.
		                if (this._ItemImpressao.IsNullOrEmpty())
			                this._ItemImpressao = string.Empty;
				        return this._ItemImpressao;
					}
					set
					{
						// If the field holds "" and null is assigned, "" != null is true, so null
						// is validated and stored; the next read turns it back into "".
						if((_ItemImpressao != value))
						{
							this.ValidateProperty("ItemImpressao", value);
							this.RaiseDataMemberChanging("ItemImpressao");
							this._ItemImpressao = value;
			    			this.RaiseDataMemberChanged("ItemImpressao");
						}
					}
				}

				/// <summary>
				/// Key part of at most 15 characters; together with NomeClifor and SerieNfEntrada
				/// it also forms the foreign key to the parent LjEntFiscal.
				/// </summary>
				private String _NfEntrada;
				[BeltaroRequired(ErrorMessage="RequiredMessage", ForceAlways=false)]
				[FunctionalPoint("Precision[15:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJ_ENT_FISCAL_ITEM.NF_ENTRADA]")]
				[XmlAttribute()]
				[Key()]
				[RoundtripOriginal]
				[BeltaroStringLength(15)]
				[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LJ_ENT_FISCAL_ITEM.NF_ENTRADA")]
				[Editable(true)]
				[DataMember(IsRequired=true, Name="NfEntrada", EmitDefaultValue=true)]
				[Display(Name="Nf Entrada", Description="", Order=4, AutoGenerateField=true, GroupName="", ResourceType=null)]
				public String NfEntrada
				{
					get
					{
		                if (this._NfEntrada.IsNullOrEmpty())
			                this._NfEntrada = string.Empty;
				        return this._NfEntrada;
					}
					set
					{
						if((_NfEntrada != value))
						{
							this.ValidateProperty("NfEntrada", value);
							this.RaiseDataMemberChanging("NfEntrada");
							this._NfEntrada = value;
			    			this.RaiseDataMemberChanged("NfEntrada");
						}
					}
				}

				/// <summary>
				/// Key part of at most 25 characters and the first column of the parent
				/// association.
				/// </summary>
				private String _NomeClifor;
				[BeltaroRequired(ErrorMessage="RequiredMessage", ForceAlways=false)]
				[BeltaroStringLength(25)]
				[Key()]
				[Display(Name="Nome Clifor", Description="", Order=5, AutoGenerateField=true, GroupName="", ResourceType=null)]
				[FunctionalPoint("Precision[25:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJ_ENT_FISCAL_ITEM.NOME_CLIFOR]")]
				[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LJ_ENT_FISCAL_ITEM.NOME_CLIFOR")]
				[XmlAttribute()]
				[Editable(true)]
				[DataMember(IsRequired=true, Name="NomeClifor", EmitDefaultValue=true)]
				[RoundtripOriginal]
				public String NomeClifor
				{
					get
					{
		                if (this._NomeClifor.IsNullOrEmpty())
			                this._NomeClifor = string.Empty;
				        return this._NomeClifor;
					}
					set
					{
						if((_NomeClifor != value))
						{
							this.ValidateProperty("NomeClifor", value);
							this.RaiseDataMemberChanging("NomeClifor");
							this._NomeClifor = value;
			    			this.RaiseDataMemberChanged("NomeClifor");
						}
					}
				}

				/// <summary>
				/// Nullable decimal with precision 9 and scale 3, displayed with the N3 format, so
				/// a stored 12.5 shows as 12.500.
				/// </summary>
				private Nullable<decimal> _QtdeItem;
				[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LJ_ENT_FISCAL_ITEM.QTDE_ITEM")]
				[Display(Name="Qtde Item", Description="", Order=6, AutoGenerateField=true, GroupName="", ResourceType=null)]
				[FunctionalPoint("Precision[9:3];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N3];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJ_ENT_FISCAL_ITEM.QTDE_ITEM]")]
				[XmlAttribute()]
				[Editable(true)]
				[DataMember(Name="QtdeItem", EmitDefaultValue=true)]
				[RoundtripOriginal]
				public Nullable<decimal> QtdeItem
				{
					get
					{
				        return this._QtdeItem;
					}
					set
					{
						// Decimal equality ignores trailing zeros, so replacing a stored 1.0 with
						// 1.000 counts as no change. Neither validation nor the notifications run,
						// and the field keeps the scale of the earlier value.
						if((_QtdeItem != value))
						{
							this.ValidateProperty("QtdeItem", value);
							this.RaiseDataMemberChanging("QtdeItem");
							this._QtdeItem = value;
			    			this.RaiseDataMemberChanged("QtdeItem");
						}
					}
				}

				/// <summary>
				/// Key part of at most 6 characters and the third column shared with the parent's
				/// key.
				/// </summary>
				private String _SerieNfEntrada;
				[Editable(true)]
				[Key()]
				[BeltaroStringLength(6)]
				[BeltaroRequired(ErrorMessage="RequiredMessage", ForceAlways=false)]
				[XmlAttribute()]
				[Display(Name="Serie Nf Entrada", Description="", Order=7, AutoGenerateField=true, GroupName="", ResourceType=null)]
				[RoundtripOriginal]
				[FunctionalPoint("Precision[6:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJ_ENT_FISCAL_ITEM.SERIE_NF_ENTRADA]")]
				[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LJ_ENT_FISCAL_ITEM.SERIE_NF_ENTRADA")]
				[DataMember(IsRequired=true, Name="SerieNfEntrada", EmitDefaultValue=true)]
				public String SerieNfEntrada
				{
					get
					{
		                if (this._SerieNfEntrada.IsNullOrEmpty())
			                this._SerieNfEntrada = string.Empty;
				        return this._SerieNfEntrada;
					}
					set
					{
						if((_SerieNfEntrada != value))
						{
							this.ValidateProperty("SerieNfEntrada", value);
							this.RaiseDataMemberChanging("SerieNfEntrada");
							this._SerieNfEntrada = value;
			    			this.RaiseDataMemberChanged("SerieNfEntrada");
						}
					}
				}

				/// <summary>
				/// Last key part. It stays 0 until OnAfterAdd assigns it, and its metadata marks it
				/// not nullable and automatically sequenced. Being an int, it needs no null
				/// handling in its getter or in the injected GetIdentity code.
				/// </summary>
				private int _SubItemTamanho;
				[Editable(true)]
				[Display(Name="Sub Item Tamanho", Description="", Order=8, AutoGenerateField=true, GroupName="", ResourceType=null)]
				[XmlAttribute()]
				[Key()]
				[RoundtripOriginal]
				[BeltaroRequired(ErrorMessage="RequiredMessage", ForceAlways=false)]
				[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LJ_ENT_FISCAL_ITEM.SUB_ITEM_TAMANHO")]
				[DataMember(IsRequired=true, Name="SubItemTamanho", EmitDefaultValue=true)]
				[FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJ_ENT_FISCAL_ITEM.SUB_ITEM_TAMANHO]")]
				public int SubItemTamanho
				{
					get
					{
				        return this._SubItemTamanho;
					}
					set
					{
						// Writing the same number is ignored. OnAfterAdd writes through this
						// setter, so the generated value is validated and raises both
						// notifications like any other edit.
						if((_SubItemTamanho != value))
						{
							this.ValidateProperty("SubItemTamanho", value);
							this.RaiseDataMemberChanging("SubItemTamanho");
							this._SubItemTamanho = value;
			    			this.RaiseDataMemberChanged("SubItemTamanho");
						}
					}
				}

		/// <summary>
		/// Reference to the parent header, matched on NomeClifor, NfEntrada and SerieNfEntrada on
		/// both sides. Include makes the associated parent part of what is serialized with this
		/// entity.
		/// </summary>
		private LjEntFiscal _LjEntFiscal;
		[Include()]
		[XmlAttribute()]
		[Association("FK_LjEntFiscal_LjEntFiscalItem", "NomeClifor,NfEntrada,SerieNfEntrada", "NomeClifor,NfEntrada,SerieNfEntrada", IsForeignKey=true)]
		[DataMember(Name="LjEntFiscal", EmitDefaultValue=true)]
		[Display(AutoGenerateField=false)]
		[XmlIgnore()]
		[SoapIgnore()]
		public LjEntFiscal LjEntFiscal
		{
			get
			{
		        return this._LjEntFiscal;
			}
			set
			{
				// Reference comparison. Setting the parent raises only the plain property-changed
				// event and skips ValidateProperty and the data-member notification pair.
				if((this._LjEntFiscal != value))
				{
					this._LjEntFiscal = value;
					this.RaisePropertyChanged("LjEntFiscal");
				}
			}
		}

		/// <summary>
		/// Starts from the base class's list, finds or creates the entry for
		/// POS9531.LJ_ENT_FISCAL_ITEM, then appends one map per data property. Source values are
		/// plain strings the compiler does not check against the properties, so renaming a property
		/// means updating its string here as well.
		/// </summary>
		public override List<EdmEntityMetaData> CreateMetaDataMaps()
		{
            EdmEntityMetaData entityMetaData = null;
            List<EdmEntityMetaData> entityMetaDatas = base.CreateMetaDataMaps();
            // The lookup matches on the qualified set name only; FirstOrDefault yields null when
            // nothing matches, which sends control into the creation branch.
            entityMetaData = entityMetaDatas.Where(e => e.QualifiedEntitySetName == "POS9531.LJ_ENT_FISCAL_ITEM").FirstOrDefault();
            if (entityMetaData == null)
            {
                entityMetaData = new EdmEntityMetaData();
                // A new entry joins the list before any maps are attached, so in both branches the
                // maps below land on an object that is already in the returned list.
                entityMetaData.CheckExistence = false;
                entityMetaData.EdmEntityType = typeof(Beltaro.POS9531.EDM.LJ_ENT_FISCAL_ITEM);
                entityMetaData.QualifiedEntitySetName = "POS9531.LJ_ENT_FISCAL_ITEM";
                 entityMetaDatas.Add(entityMetaData);
            }
            // Five maps are marked IsKey, exactly the five [Key] properties. IsFK stays false on
            // every map, including the three columns shared with the parent.
            entityMetaData.PropertiesMap.Add(
                new EdmEntityPropertydMap
                {
                    Source = "QtdeItem",
                    Target = "QTDE_ITEM",
                    IsKey = false,
                    IsFK = false,
                    QualifiedEntitySetName = "POS9531.LJ_ENT_FISCAL_ITEM",
                    RelationPropertyName = "LJ_ENT_FISCAL_ITEM"
                });
            entityMetaData.PropertiesMap.Add(
                new EdmEntityPropertydMap
                {
                    Source = "NfEntrada",
                    Target = "NF_ENTRADA",
                    TargetKeyName = "",
                    IsKey = true,
                    IsFK = false,
                    QualifiedEntitySetName = "POS9531.LJ_ENT_FISCAL_ITEM",
                    RelationPropertyName = "LJ_ENT_FISCAL_ITEM"
                });
            entityMetaData.PropertiesMap.Add(
                new EdmEntityPropertydMap
                {
                    Source = "CodigoItem",
                    Target = "CODIGO_ITEM",
                    IsKey = false,
                    IsFK = false,
                    QualifiedEntitySetName = "POS9531.LJ_ENT_FISCAL_ITEM",
                    RelationPropertyName = "LJ_ENT_FISCAL_ITEM"
                });
            entityMetaData.PropertiesMap.Add(
                new EdmEntityPropertydMap
                {
                    Source = "NomeClifor",
                    Target = "NOME_CLIFOR",
                    TargetKeyName = "",
                    IsKey = true,
                    IsFK = false,
                    QualifiedEntitySetName = "POS9531.LJ_ENT_FISCAL_ITEM",
                    RelationPropertyName = "LJ_ENT_FISCAL_ITEM"
                });
            entityMetaData.PropertiesMap.Add(
                new EdmEntityPropertydMap
                {
                    Source = "ItemImpressao",
                    Target = "ITEM_IMPRESSAO",
                    TargetKeyName = "",
                    IsKey = true,
                    IsFK = false,
                    QualifiedEntitySetName = "POS9531.LJ_ENT_FISCAL_ITEM",
                    RelationPropertyName = "LJ_ENT_FISCAL_ITEM"
                });
            entityMetaData.PropertiesMap.Add(
                new EdmEntityPropertydMap
                {
                    Source = "SerieNfEntrada",
                    Target = "SERIE_NF_ENTRADA",
                    TargetKeyName = "",
                    IsKey = true,
                    IsFK = false,
                    QualifiedEntitySetName = "POS9531.LJ_ENT_FISCAL_ITEM",
                    RelationPropertyName = "LJ_ENT_FISCAL_ITEM"
                });
            entityMetaData.PropertiesMap.Add(
                new EdmEntityPropertydMap
                {
                    Source = "SubItemTamanho",
                    Target = "SUB_ITEM_TAMANHO",
                    TargetKeyName = "",
                    IsKey = true,
                    IsFK = false,
                    QualifiedEntitySetName = "POS9531.LJ_ENT_FISCAL_ITEM",
                    RelationPropertyName = "LJ_ENT_FISCAL_ITEM"
                });
            entityMetaData.PropertiesMap.Add(
                new EdmEntityPropertydMap
                {
                    Source = "IdExcecaoImposto",
                    Target = "ID_EXCECAO_IMPOSTO",
                    IsKey = false,
                    IsFK = false,
                    QualifiedEntitySetName = "POS9531.LJ_ENT_FISCAL_ITEM",
                    RelationPropertyName = "LJ_ENT_FISCAL_ITEM"
                });
            // Returns the base list, grown by at most one entry, so callers get the inherited
            // mappings together with these.
            return entityMetaDatas;
		}
		
		/// <summary>
		/// Runs after a new row is added and sets only SubItemTamanho. For example, if the four
		/// bytes read as -5 (0xFFFFFFFB), clearing bit 31 leaves 0x7FFFFFFB, which is 2147483643. A
		/// value that is already non-negative, such as 1234, passes through unchanged, so the
		/// result lies between 0 and int.MaxValue.
		/// </summary>
		public void OnAfterAdd()
        {
            // The sub-item key part is random, not sequential. It takes the first four bytes of a
            // new Guid as an Int32 and masks off the sign bit, so a new line gets a
            // non-negative value without reading the existing lines of the invoice.
            SubItemTamanho = BitConverter.ToInt32(Guid.NewGuid().ToByteArray(), 0) & int.MaxValue;
        }
		
		public void OnBeforeDelete()
        {
		
		}


		/// <summary>
		/// Has no setter and returns null on every read; IgnoreDataMember and XmlIgnore keep it out
		/// of both serializers.
		/// </summary>
		[IgnoreDataMember]
		[XmlIgnore]
		public IBusinessContextControl BusinessControl
		{
			get
			{
				return null;
			}
		}

		
		
		/// <summary>
		/// Display-state holder for CodigoItem, excluded from both serializers so it never travels
		/// with the entity. Its setter raises only RaisePropertyChanged, without validation or the
		/// data-member notification pair that the mapped properties use.
		/// </summary>
		private VisualStateRule _CodigoItemStateRule;
		[XmlIgnore]
		[IgnoreDataMember]
		public VisualStateRule CodigoItemStateRule
		{
			get
			{
				return _CodigoItemStateRule;
			}
			set
			{
				if (this._CodigoItemStateRule != value)
				{
					this._CodigoItemStateRule = value;
					this.RaisePropertyChanged("CodigoItemStateRule");
				}
			}
		}
		
		/// <summary>
		/// Same pattern as CodigoItemStateRule, holding display state for IdExcecaoImposto only.
		/// </summary>
		private VisualStateRule _IdExcecaoImpostoStateRule;
		[XmlIgnore]
		[IgnoreDataMember]
		public VisualStateRule IdExcecaoImpostoStateRule
		{
			get
			{
				return _IdExcecaoImpostoStateRule;
			}
			set
			{
				if (this._IdExcecaoImpostoStateRule != value)
				{
					this._IdExcecaoImpostoStateRule = value;
					this.RaisePropertyChanged("IdExcecaoImpostoStateRule");
				}
			}
		}
		
		/// <summary>
		/// Same pattern, for the ItemImpressao key part.
		/// </summary>
		private VisualStateRule _ItemImpressaoStateRule;
		[XmlIgnore]
		[IgnoreDataMember]
		public VisualStateRule ItemImpressaoStateRule
		{
			get
			{
				return _ItemImpressaoStateRule;
			}
			set
			{
				if (this._ItemImpressaoStateRule != value)
				{
					this._ItemImpressaoStateRule = value;
					this.RaisePropertyChanged("ItemImpressaoStateRule");
				}
			}
		}
		
		/// <summary>
		/// Same pattern, for the NfEntrada key part.
		/// </summary>
		private VisualStateRule _NfEntradaStateRule;
		[XmlIgnore]
		[IgnoreDataMember]
		public VisualStateRule NfEntradaStateRule
		{
			get
			{
				return _NfEntradaStateRule;
			}
			set
			{
				if (this._NfEntradaStateRule != value)
				{
					this._NfEntradaStateRule = value;
					this.RaisePropertyChanged("NfEntradaStateRule");
				}
			}
		}
		
		/// <summary>
		/// Same pattern, for the NomeClifor key part.
		/// </summary>
		private VisualStateRule _NomeCliforStateRule;
		[XmlIgnore]
		[IgnoreDataMember]
		public VisualStateRule NomeCliforStateRule
		{
			get
			{
				return _NomeCliforStateRule;
			}
			set
			{
				if (this._NomeCliforStateRule != value)
				{
					this._NomeCliforStateRule = value;
					this.RaisePropertyChanged("NomeCliforStateRule");
				}
			}
		}
		
		/// <summary>
		/// Same pattern, for QtdeItem.
		/// </summary>
		private VisualStateRule _QtdeItemStateRule;
		[XmlIgnore]
		[IgnoreDataMember]
		public VisualStateRule QtdeItemStateRule
		{
			get
			{
				return _QtdeItemStateRule;
			}
			set
			{
				if (this._QtdeItemStateRule != value)
				{
					this._QtdeItemStateRule = value;
					this.RaisePropertyChanged("QtdeItemStateRule");
				}
			}
		}
		
		/// <summary>
		/// Same pattern, for the SerieNfEntrada key part.
		/// </summary>
		private VisualStateRule _SerieNfEntradaStateRule;
		[XmlIgnore]
		[IgnoreDataMember]
		public VisualStateRule SerieNfEntradaStateRule
		{
			get
			{
				return _SerieNfEntradaStateRule;
			}
			set
			{
				if (this._SerieNfEntradaStateRule != value)
				{
					this._SerieNfEntradaStateRule = value;
					this.RaisePropertyChanged("SerieNfEntradaStateRule");
				}
			}
		}
		
		/// <summary>
		/// Same pattern, for SubItemTamanho. Like the other rules, setting it never marks a mapped
		/// column as changed.
		/// </summary>
		private VisualStateRule _SubItemTamanhoStateRule;
		[XmlIgnore]
		[IgnoreDataMember]
		public VisualStateRule SubItemTamanhoStateRule
		{
			get
			{
				return _SubItemTamanhoStateRule;
			}
			set
			{
				if (this._SubItemTamanhoStateRule != value)
				{
					this._SubItemTamanhoStateRule = value;
					this.RaisePropertyChanged("SubItemTamanhoStateRule");
				}
			}
		}
    }
}
