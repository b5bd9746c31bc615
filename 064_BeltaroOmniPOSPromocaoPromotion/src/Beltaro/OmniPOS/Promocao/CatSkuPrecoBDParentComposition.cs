/*
 * Models one price row of CAT_SKU_PRECO, together with columns read from its parent CAT_SKU row,
 * as a change-tracked entity that can be bound, serialized and mapped back to its table.
 * CreateMetaDataMaps adds to the base metadata list: it ensures there is one entity map for
 * ConectorPRM.CAT_SKU_PRECO and registers eleven property maps on it, with IdSkuPreco as the only
 * key. Every property setter runs the same steps against the Entity base: skip when the value is
 * unchanged, validate, raise the changing notice, store, then raise the changed notice. The eleven
 * CAT_SKU-sourced properties carry display and publication metadata, but CreateMetaDataMaps gives
 * them no property map.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Data;
using System.Linq;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using Beltaro.Data;
using Beltaro.Tools;
using Beltaro.UXPromocao.BM;

namespace Beltaro.OmniPOS.Promocao
{
	namespace Promotion
	{
		/// <summary>
		/// The packed settings string names CAT_SKU_PRECO as the entity, IdSkuPreco as both its key
		/// and its temporary key, and CAT_SKU as the parent entity. It also holds a sub-query
		/// template with #ParentAlias# and #Alias# placeholder tokens. The DataContract name
		/// CatSkuPrecoBD is what appears on the wire, not the class name, so renaming the class
		/// leaves serialized payloads unchanged. IsReference false means the data contract
		/// serializer writes objects by value rather than with reference ids.
		/// </summary>
		[FunctionalPoint("ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[];IsOlap[false];OlapCatalogName[];CubeName[];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];TemporaryKeyName[IdSkuPreco];ReadOnly[false];Entities[CAT_SKU_PRECO:IdSkuPreco];SubQueryInfo[Select 1 From #ParentAlias#.CAT_SKU_PRECO_LISTA as #Alias#];EdmEntityName[CAT_SKU_PRECO];EntityRelations[CAT_SKU(CAT_SKU)#CAT_ARTIGO(CAT_ARTIGO)#CAT_ATRIBUTO(CAT_ATRIBUTO)#CAT_ATRIBUTO1(CAT_ATRIBUTO)#CAT_ATRIBUTO2(CAT_ATRIBUTO)#CAT_ATRIBUTO3(CAT_ATRIBUTO)#CAT_ATRIBUTO4(CAT_ATRIBUTO)#CAT_ATRIBUTO5(CAT_ATRIBUTO)#CAT_ATRIBUTO6(CAT_ATRIBUTO)#CAT_ATRIBUTO7(CAT_ATRIBUTO)#CAT_ATRIBUTO8(CAT_ATRIBUTO)#CAT_ATRIBUTO9(CAT_ATRIBUTO)];EdmParentEntityName[CAT_SKU];IsIQueryable[true]")]
		[Serializable]
		[DataContract(IsReference = false, Name = "CatSkuPrecoBD")]
		public class CatSkuPrecoBDParentComposition : Entity
		{
			/// <summary>
			/// Builds on the base list instead of replacing it, and returns that same list object
			/// with at most one new entity map appended. Each call adds eleven property maps to the
			/// CAT_SKU_PRECO entry. If the entry came from the base already holding maps, these are
			/// added to them, not swapped in.
			/// </summary>
			public override List<EdmEntityMetaData> CreateMetaDataMaps()
			{
				// Starting from the base result keeps whatever entity maps the base implementation
				// contributes, including any it already built for CAT_SKU_PRECO.
				var edmMapTableList = base.CreateMetaDataMaps();
				// The lookup uses exact, case-sensitive string equality on the qualified set name.
				// A base entry spelled with different casing would not match, and a second entry
				// would then be appended below.
				var edmMap = edmMapTableList.Where(e => e.QualifiedEntitySetName == "ConectorPRM.CAT_SKU_PRECO").FirstOrDefault();
				// An entry is created only when the base supplied none. If one exists, its own
				// settings such as CheckExistence and EdmEntityType are kept untouched, and only
				// property maps are added.
				if (edmMap == null)
				{
					// The new entry points at the CLR type CAT_SKU_PRECO, whose member names the
					// Target values below take through nameof. Renaming a column member there
					// therefore breaks compilation here rather than silently mismatching.
					edmMap = new EdmEntityMetaData() { CheckExistence = false, EdmEntityType = typeof(CAT_SKU_PRECO), QualifiedEntitySetName = "ConectorPRM.CAT_SKU_PRECO" };
					// edmMap is compared with null, so it is a reference type. The entry placed in
					// the list is the same object the property maps below are added to, so adding
					// it before filling it is fine.
					edmMapTableList.Add(edmMap);
				}
				// Each map ties a property of this class (Source, via nameof so renames stay in
				// step) to a column of CAT_SKU_PRECO (Target); EdmKey must equal the EdmKey on the
				// property's BeltaroPublicationField attribute.
				edmMap.PropertiesMap.Add(new EdmEntityPropertydMap()
				{
					EdmKey = @"CAT_SKU_PRECO.PESO",
					Source = nameof(this.Peso),
					Target = nameof(CAT_SKU_PRECO.PESO),
					NoUpdatable = false,
					IsKey = false,
					IsFK = false,
					QualifiedEntitySetName = "ConectorPRM.CAT_SKU_PRECO",
					RelationPropertyName = "CAT_SKU_PRECO"
				});
				// PRECO, like every map in this method except ID_SKU_PRECO, is flagged as neither
				// key nor foreign key and has NoUpdatable false.
				edmMap.PropertiesMap.Add(new EdmEntityPropertydMap()
				{
					EdmKey = @"CAT_SKU_PRECO.PRECO",
					Source = nameof(this.Preco),
					Target = nameof(CAT_SKU_PRECO.PRECO),
					NoUpdatable = false,
					IsKey = false,
					IsFK = false,
					QualifiedEntitySetName = "ConectorPRM.CAT_SKU_PRECO",
					RelationPropertyName = "CAT_SKU_PRECO"
				});
				// ID_SKU and ID_SKU_PRECO are the two maps that set TargetKeyName explicitly. This
				// one is still recorded with IsKey and IsFK both false.
				edmMap.PropertiesMap.Add(new EdmEntityPropertydMap()
				{
					EdmKey = @"CAT_SKU_PRECO.ID_SKU",
					Source = nameof(this.IdSku),
					Target = nameof(CAT_SKU_PRECO.ID_SKU),
					TargetKeyName = "",
					NoUpdatable = false,
					IsKey = false,
					IsFK = false,
					QualifiedEntitySetName = "ConectorPRM.CAT_SKU_PRECO",
					RelationPropertyName = "CAT_SKU_PRECO"
				});
				// INATIVO maps to a non-nullable bool, so a fresh instance reports false until the
				// property is assigned.
				edmMap.PropertiesMap.Add(new EdmEntityPropertydMap()
				{
					EdmKey = @"CAT_SKU_PRECO.INATIVO",
					Source = nameof(this.Inativo),
					Target = nameof(CAT_SKU_PRECO.INATIVO),
					NoUpdatable = false,
					IsKey = false,
					IsFK = false,
					QualifiedEntitySetName = "ConectorPRM.CAT_SKU_PRECO",
					RelationPropertyName = "CAT_SKU_PRECO"
				});
				// ID_SKU_MENOR maps to a non-nullable int, so it reads 0 on a new instance.
				edmMap.PropertiesMap.Add(new EdmEntityPropertydMap()
				{
					EdmKey = @"CAT_SKU_PRECO.ID_SKU_MENOR",
					Source = nameof(this.IdSkuMenor),
					Target = nameof(CAT_SKU_PRECO.ID_SKU_MENOR),
					NoUpdatable = false,
					IsKey = false,
					IsFK = false,
					QualifiedEntitySetName = "ConectorPRM.CAT_SKU_PRECO",
					RelationPropertyName = "CAT_SKU_PRECO"
				});
				// This is the only map with IsKey true. It agrees with the [Key] attribute on
				// IdSkuPreco and with TemporaryKeyName and Entities in the class-level settings,
				// so all of these must change together if the key column changes.
				edmMap.PropertiesMap.Add(new EdmEntityPropertydMap()
				{
					EdmKey = @"CAT_SKU_PRECO.ID_SKU_PRECO",
					Source = nameof(this.IdSkuPreco),
					Target = nameof(CAT_SKU_PRECO.ID_SKU_PRECO),
					TargetKeyName = "",
					NoUpdatable = false,
					IsKey = true,
					IsFK = false,
					QualifiedEntitySetName = "ConectorPRM.CAT_SKU_PRECO",
					RelationPropertyName = "CAT_SKU_PRECO"
				});
				// ID_TAB_PRECO is an ordinary column map. Nothing in this class links it to
				// another entity.
				edmMap.PropertiesMap.Add(new EdmEntityPropertydMap()
				{
					EdmKey = @"CAT_SKU_PRECO.ID_TAB_PRECO",
					Source = nameof(this.IdTabPreco),
					Target = nameof(CAT_SKU_PRECO.ID_TAB_PRECO),
					NoUpdatable = false,
					IsKey = false,
					IsFK = false,
					QualifiedEntitySetName = "ConectorPRM.CAT_SKU_PRECO",
					RelationPropertyName = "CAT_SKU_PRECO"
				});
				// PRECO_ORIGINAL gets its own map, separate from PRECO, so each can be written
				// independently.
				edmMap.PropertiesMap.Add(new EdmEntityPropertydMap()
				{
					EdmKey = @"CAT_SKU_PRECO.PRECO_ORIGINAL",
					Source = nameof(this.PrecoOriginal),
					Target = nameof(CAT_SKU_PRECO.PRECO_ORIGINAL),
					NoUpdatable = false,
					IsKey = false,
					IsFK = false,
					QualifiedEntitySetName = "ConectorPRM.CAT_SKU_PRECO",
					RelationPropertyName = "CAT_SKU_PRECO"
				});
				// LIMITE_DESCONTO uses the same flags as the other non-key price columns.
				edmMap.PropertiesMap.Add(new EdmEntityPropertydMap()
				{
					EdmKey = @"CAT_SKU_PRECO.LIMITE_DESCONTO",
					Source = nameof(this.LimiteDesconto),
					Target = nameof(CAT_SKU_PRECO.LIMITE_DESCONTO),
					NoUpdatable = false,
					IsKey = false,
					IsFK = false,
					QualifiedEntitySetName = "ConectorPRM.CAT_SKU_PRECO",
					RelationPropertyName = "CAT_SKU_PRECO"
				});
				// The two validity dates are registered end first, then start. The order only
				// affects their sequence inside PropertiesMap.
				edmMap.PropertiesMap.Add(new EdmEntityPropertydMap()
				{
					EdmKey = @"CAT_SKU_PRECO.DATA_FIM_VIGENCIA",
					Source = nameof(this.DataFimVigencia),
					Target = nameof(CAT_SKU_PRECO.DATA_FIM_VIGENCIA),
					NoUpdatable = false,
					IsKey = false,
					IsFK = false,
					QualifiedEntitySetName = "ConectorPRM.CAT_SKU_PRECO",
					RelationPropertyName = "CAT_SKU_PRECO"
				});
				// This is the last of the eleven maps. The properties sourced from CAT_SKU below
				// are deliberately absent from this list.
				edmMap.PropertiesMap.Add(new EdmEntityPropertydMap()
				{
					EdmKey = @"CAT_SKU_PRECO.DATA_INI_VIGENCIA",
					Source = nameof(this.DataIniVigencia),
					Target = nameof(CAT_SKU_PRECO.DATA_INI_VIGENCIA),
					NoUpdatable = false,
					IsKey = false,
					IsFK = false,
					QualifiedEntitySetName = "ConectorPRM.CAT_SKU_PRECO",
					RelationPropertyName = "CAT_SKU_PRECO"
				});
				// The caller receives the base list object itself, now holding the CAT_SKU_PRECO
				// entry with its appended property maps.
				return edmMapTableList;
			}

			/// <summary>
			/// Backing field for DataFimVigencia. In this class only the setter writes it, so every
			/// change made through the class is paired with the changing and changed notices.
			/// </summary>
			private DateTime? _DataFimVigencia;
			/// <summary>
			/// A nullable date, consistent with IsNull[true] in the metadata and with the missing
			/// IsRequired on DataMember. DataFormatString d requests the short date pattern, and
			/// Display Order 1 places it first among ordered fields.
			/// </summary>
			[RoundtripOriginal]
			[Display(AutoGenerateField = true, Description = "", Name = @"Data Fim Vigencia", Order = 1, ResourceType = null, GroupName = "")]
			[Editable(true)]
			[FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[CAT_SKU_PRECO.DATA_FIM_VIGENCIA];IsMeasure[false]")]
			[DataMember(EmitDefaultValue = true, Name = nameof(DataFimVigencia))]
			[BeltaroPublicationField(EdmKey = @"CAT_SKU_PRECO.DATA_FIM_VIGENCIA", IsSuggestion = false, LookUpInfo = "")]
			[XmlAttribute]
			public DateTime? DataFimVigencia
			{
				get
				{
					return this._DataFimVigencia;
				}
				set
				{
					// The lifted != on DateTime? treats two nulls as equal and null against any
					// date as different. Clearing an already-null value raises nothing, while
					// setting a first date runs the full sequence.
					if (this._DataFimVigencia != value)
					{
						// Validation runs before any notification, while the field still holds the
						// old value. If it throws, none of the following lines run and the old
						// value stays.
						base.ValidateProperty("DataFimVigencia", value);
						// The changing notice fires before the store, so handlers that read the
						// getter still see the old date.
						base.RaiseDataMemberChanging("DataFimVigencia");
						this._DataFimVigencia = value;
						// The changed notice follows the store. The property name here, and in the
						// two calls above, is a string literal rather than nameof, so a rename
						// must update all three by hand.
						base.RaiseDataMemberChanged("DataFimVigencia");
					}
				}
			}
			/// <summary>
			/// Same setter sequence as DataFimVigencia. Display Order 2 places it right after the
			/// end date.
			/// </summary>
			private DateTime? _DataIniVigencia;
			[RoundtripOriginal]
			[Display(AutoGenerateField = true, Description = "", Name = @"Data Ini Vigencia", Order = 2, ResourceType = null, GroupName = "")]
			[Editable(true)]
			[FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[CAT_SKU_PRECO.DATA_INI_VIGENCIA];IsMeasure[false]")]
			[DataMember(EmitDefaultValue = true, Name = nameof(DataIniVigencia))]
			[BeltaroPublicationField(EdmKey = @"CAT_SKU_PRECO.DATA_INI_VIGENCIA", IsSuggestion = false, LookUpInfo = "")]
			[XmlAttribute]
			public DateTime? DataIniVigencia
			{
				get
				{
					return this._DataIniVigencia;
				}
				set
				{
					if (this._DataIniVigencia != value)
					{
						base.ValidateProperty("DataIniVigencia", value);
						base.RaiseDataMemberChanging("DataIniVigencia");
						this._DataIniVigencia = value;
						base.RaiseDataMemberChanged("DataIniVigencia");
					}
				}
			}
			/// <summary>
			/// Non-nullable int, so a new instance starts at 0. Unlike the other CAT_SKU_PRECO
			/// columns here, it uses a LookUpTextBox, Display Order 19 and ExcludedAsFilter[true].
			/// DataMember IsRequired means the data contract serializer rejects a payload that
			/// omits it.
			/// </summary>
			private int _IdSku;
			[RoundtripOriginal]
			[Display(AutoGenerateField = true, Description = "", Name = @"Id Sku", Order = 19, ResourceType = null, GroupName = "")]
			[Editable(true)]
			[FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[CAT_SKU_PRECO.ID_SKU];IsMeasure[false]")]
			[DataMember(EmitDefaultValue = true, IsRequired = true, Name = nameof(IdSku))]
			[BeltaroPublicationField(EdmKey = @"CAT_SKU_PRECO.ID_SKU", IsSuggestion = false, LookUpInfo = "")]
			[XmlAttribute]
			public int IdSku
			{
				get
				{
					return this._IdSku;
				}
				set
				{
					// Plain int comparison. Writing 0 to a fresh instance raises no notifications
					// and skips validation, because the field already holds 0.
					if (this._IdSku != value)
					{
						base.ValidateProperty("IdSku", value);
						base.RaiseDataMemberChanging("IdSku");
						this._IdSku = value;
						base.RaiseDataMemberChanged("IdSku");
					}
				}
			}
			/// <summary>
			/// Non-nullable int column ID_SKU_MENOR, shown as a NumericTextBox at Display Order 3.
			/// It starts at 0 on a new instance.
			/// </summary>
			private int _IdSkuMenor;
			[RoundtripOriginal]
			[Display(AutoGenerateField = true, Description = "", Name = @"Id Sku Menor", Order = 3, ResourceType = null, GroupName = "")]
			[Editable(true)]
			[FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[CAT_SKU_PRECO.ID_SKU_MENOR];IsMeasure[false]")]
			[DataMember(EmitDefaultValue = true, IsRequired = true, Name = nameof(IdSkuMenor))]
			[BeltaroPublicationField(EdmKey = @"CAT_SKU_PRECO.ID_SKU_MENOR", IsSuggestion = false, LookUpInfo = "")]
			[XmlAttribute]
			public int IdSkuMenor
			{
				get
				{
					return this._IdSkuMenor;
				}
				set
				{
					if (this._IdSkuMenor != value)
					{
						base.ValidateProperty("IdSkuMenor", value);
						base.RaiseDataMemberChanging("IdSkuMenor");
						this._IdSkuMenor = value;
						base.RaiseDataMemberChanged("IdSkuMenor");
					}
				}
			}
			/// <summary>
			/// Row key. It carries [Key] here and IsKey on its map, and it is the only property in
			/// the class whose metadata sets IsAutomaticSequency[true].
			/// </summary>
			private int _IdSkuPreco;
			[RoundtripOriginal]
			[Display(AutoGenerateField = true, Description = "", Name = @"Id Sku Preco", Order = 4, ResourceType = null, GroupName = "")]
			[Editable(true)]
			[Key]
			[FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[CAT_SKU_PRECO.ID_SKU_PRECO];IsMeasure[false]")]
			[DataMember(EmitDefaultValue = true, IsRequired = true, Name = nameof(IdSkuPreco))]
			[BeltaroPublicationField(EdmKey = @"CAT_SKU_PRECO.ID_SKU_PRECO", IsSuggestion = false, LookUpInfo = "")]
			[XmlAttribute]
			public int IdSkuPreco
			{
				get
				{
					return this._IdSkuPreco;
				}
				set
				{
					if (this._IdSkuPreco != value)
					{
						// As with the other setters, changing the key value runs validation and
						// notices like any other field; nothing in this class blocks edits to it.
						base.ValidateProperty("IdSkuPreco", value);
						base.RaiseDataMemberChanging("IdSkuPreco");
						this._IdSkuPreco = value;
						base.RaiseDataMemberChanged("IdSkuPreco");
					}
				}
			}
			/// <summary>
			/// Non-nullable int column ID_TAB_PRECO. Same setter sequence, Display Order 5.
			/// </summary>
			private int _IdTabPreco;
			[RoundtripOriginal]
			[Display(AutoGenerateField = true, Description = "", Name = @"Id Tab Preco", Order = 5, ResourceType = null, GroupName = "")]
			[Editable(true)]
			[FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[CAT_SKU_PRECO.ID_TAB_PRECO];IsMeasure[false]")]
			[DataMember(EmitDefaultValue = true, IsRequired = true, Name = nameof(IdTabPreco))]
			[BeltaroPublicationField(EdmKey = @"CAT_SKU_PRECO.ID_TAB_PRECO", IsSuggestion = false, LookUpInfo = "")]
			[XmlAttribute]
			public int IdTabPreco
			{
				get
				{
					return this._IdTabPreco;
				}
				set
				{
					if (this._IdTabPreco != value)
					{
						base.ValidateProperty("IdTabPreco", value);
						base.RaiseDataMemberChanging("IdTabPreco");
						this._IdTabPreco = value;
						base.RaiseDataMemberChanged("IdTabPreco");
					}
				}
			}
			/// <summary>
			/// Non-nullable bool, shown as a CheckBox. Toggling false to true, or back, each counts
			/// as a change; reassigning the current value does not.
			/// </summary>
			private bool _Inativo;
			[RoundtripOriginal]
			[Display(AutoGenerateField = true, Description = "", Name = @"Inativo", Order = 6, ResourceType = null, GroupName = "")]
			[Editable(true)]
			[FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[CAT_SKU_PRECO.INATIVO];IsMeasure[false]")]
			[DataMember(EmitDefaultValue = true, IsRequired = true, Name = nameof(Inativo))]
			[BeltaroPublicationField(EdmKey = @"CAT_SKU_PRECO.INATIVO", IsSuggestion = false, LookUpInfo = "")]
			[XmlAttribute]
			public bool Inativo
			{
				get
				{
					return this._Inativo;
				}
				set
				{
					if (this._Inativo != value)
					{
						base.ValidateProperty("Inativo", value);
						base.RaiseDataMemberChanging("Inativo");
						this._Inativo = value;
						base.RaiseDataMemberChanged("Inativo");
					}
				}
			}
			/// <summary>
			/// Non-nullable decimal. The second Precision number, 5, matches the five decimals of
			/// the N5 format. For example, 12.5 is shown as 12.50000 and 0.1 as 0.10000.
			/// </summary>
			private decimal _LimiteDesconto;
			[RoundtripOriginal]
			[Display(AutoGenerateField = true, Description = "", Name = @"Limite Desconto", Order = 7, ResourceType = null, GroupName = "")]
			[Editable(true)]
			[FunctionalPoint("Precision[8:5];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N5];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[CAT_SKU_PRECO.LIMITE_DESCONTO];IsMeasure[false]")]
			[DataMember(EmitDefaultValue = true, IsRequired = true, Name = nameof(LimiteDesconto))]
			[BeltaroPublicationField(EdmKey = @"CAT_SKU_PRECO.LIMITE_DESCONTO", IsSuggestion = false, LookUpInfo = "")]
			[XmlAttribute]
			public decimal LimiteDesconto
			{
				get
				{
					return this._LimiteDesconto;
				}
				set
				{
					// Decimal equality ignores trailing zeros, so replacing 12.5m with 12.50m is
					// not a change and raises nothing.
					if (this._LimiteDesconto != value)
					{
						base.ValidateProperty("LimiteDesconto", value);
						base.RaiseDataMemberChanging("LimiteDesconto");
						this._LimiteDesconto = value;
						base.RaiseDataMemberChanged("LimiteDesconto");
					}
				}
			}
			/// <summary>
			/// Nullable int. Changing 5 to null is a change and runs the sequence, while null to
			/// null is not. DataMember has no IsRequired, matching IsNull[true].
			/// </summary>
			private int? _Peso;
			[RoundtripOriginal]
			[Display(AutoGenerateField = true, Description = "", Name = @"Peso", Order = 8, ResourceType = null, GroupName = "")]
			[Editable(true)]
			[FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[CAT_SKU_PRECO.PESO];IsMeasure[false]")]
			[DataMember(EmitDefaultValue = true, Name = nameof(Peso))]
			[BeltaroPublicationField(EdmKey = @"CAT_SKU_PRECO.PESO", IsSuggestion = false, LookUpInfo = "")]
			[XmlAttribute]
			public int? Peso
			{
				get
				{
					return this._Peso;
				}
				set
				{
					if (this._Peso != value)
					{
						base.ValidateProperty("Peso", value);
						base.RaiseDataMemberChanging("Peso");
						this._Peso = value;
						base.RaiseDataMemberChanged("Peso");
					}
				}
			}
			/// <summary>
			/// Non-nullable decimal shown with N3. Under en-US formatting, 1234.5 displays as
			/// 1,234.500; the Precision scale of 3 matches those three decimals.
			/// </summary>
			private decimal _Preco;
			[RoundtripOriginal]
			[Display(AutoGenerateField = true, Description = "", Name = @"Preco", Order = 9, ResourceType = null, GroupName = "")]
			[Editable(true)]
			[FunctionalPoint("Precision[15:3];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N3];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[CAT_SKU_PRECO.PRECO];IsMeasure[false]")]
			[DataMember(EmitDefaultValue = true, IsRequired = true, Name = nameof(Preco))]
			[BeltaroPublicationField(EdmKey = @"CAT_SKU_PRECO.PRECO", IsSuggestion = false, LookUpInfo = "")]
			[XmlAttribute]
			public decimal Preco
			{
				get
				{
					return this._Preco;
				}
				set
				{
					if (this._Preco != value)
					{
						base.ValidateProperty("Preco", value);
						base.RaiseDataMemberChanging("Preco");
						this._Preco = value;
						base.RaiseDataMemberChanged("Preco");
					}
				}
			}
			/// <summary>
			/// Same precision, format and setter as Preco, but backed by its own field and column.
			/// Assigning one never alters the other.
			/// </summary>
			private decimal _PrecoOriginal;
			[RoundtripOriginal]
			[Display(AutoGenerateField = true, Description = "", Name = @"Preco Original", Order = 10, ResourceType = null, GroupName = "")]
			[Editable(true)]
			[FunctionalPoint("Precision[15:3];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N3];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[CAT_SKU_PRECO.PRECO_ORIGINAL];IsMeasure[false]")]
			[DataMember(EmitDefaultValue = true, IsRequired = true, Name = nameof(PrecoOriginal))]
			[BeltaroPublicationField(EdmKey = @"CAT_SKU_PRECO.PRECO_ORIGINAL", IsSuggestion = false, LookUpInfo = "")]
			[XmlAttribute]
			public decimal PrecoOriginal
			{
				get
				{
					return this._PrecoOriginal;
				}
				set
				{
					if (this._PrecoOriginal != value)
					{
						base.ValidateProperty("PrecoOriginal", value);
						base.RaiseDataMemberChanging("PrecoOriginal");
						this._PrecoOriginal = value;
						base.RaiseDataMemberChanged("PrecoOriginal");
					}
				}
			}
			/// <summary>
			/// First of the properties sourced from CAT_SKU rather than the price row. Its EdmKey
			/// and FilterDataKey both name CAT_SKU, CreateMetaDataMaps adds no map for it, and,
			/// like all of this group, it has ExcludedAsFilter[true].
			/// </summary>
			private string _CodItemFiscal;
			[RoundtripOriginal]
			[Display(AutoGenerateField = true, Description = "", Name = @"Cod Item Fiscal", Order = 6, ResourceType = null, GroupName = "")]
			[Editable(true)]
			[FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[EditBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[CAT_SKU.COD_ITEM_FISCAL];IsMeasure[false]")]
			[DataMember(EmitDefaultValue = true, Name = nameof(CodItemFiscal))]
			[BeltaroPublicationField(EdmKey = @"CAT_SKU.COD_ITEM_FISCAL", IsSuggestion = false, LookUpInfo = "")]
			[XmlAttribute]
			public string CodItemFiscal
			{
				get
				{
					return this._CodItemFiscal;
				}
				set
				{
					// String != compares contents ordinally and case-sensitively. An equal string
					// from another instance raises nothing, while changing abc to ABC counts as a
					// change.
					if (this._CodItemFiscal != value)
					{
						base.ValidateProperty("CodItemFiscal", value);
						base.RaiseDataMemberChanging("CodItemFiscal");
						this._CodItemFiscal = value;
						base.RaiseDataMemberChanged("CodItemFiscal");
					}
				}
			}
			/// <summary>
			/// The metadata says IsNull[false] and DataMember is IsRequired, yet as a string the
			/// field still starts null on a new instance until assigned.
			/// </summary>
			private string _CodSku;
			[RoundtripOriginal]
			[Display(AutoGenerateField = true, Description = "", Name = @"Cod Sku", Order = 7, ResourceType = null, GroupName = "")]
			[Editable(true)]
			[FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[EditBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[CAT_SKU.COD_SKU];IsMeasure[false]")]
			[DataMember(EmitDefaultValue = true, IsRequired = true, Name = nameof(CodSku))]
			[BeltaroPublicationField(EdmKey = @"CAT_SKU.COD_SKU", IsSuggestion = false, LookUpInfo = "")]
			[XmlAttribute]
			public string CodSku
			{
				get
				{
					return this._CodSku;
				}
				set
				{
					if (this._CodSku != value)
					{
						base.ValidateProperty("CodSku", value);
						base.RaiseDataMemberChanging("CodSku");
						this._CodSku = value;
						base.RaiseDataMemberChanged("CodSku");
					}
				}
			}
			/// <summary>
			/// Nullable fiscal description from CAT_SKU, with no IsRequired, matching IsNull[true].
			/// </summary>
			private string _DescItemFiscal;
			[RoundtripOriginal]
			[Display(AutoGenerateField = true, Description = "", Name = @"Desc Item Fiscal", Order = 8, ResourceType = null, GroupName = "")]
			[Editable(true)]
			[FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[EditBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[CAT_SKU.DESC_ITEM_FISCAL];IsMeasure[false]")]
			[DataMember(EmitDefaultValue = true, Name = nameof(DescItemFiscal))]
			[BeltaroPublicationField(EdmKey = @"CAT_SKU.DESC_ITEM_FISCAL", IsSuggestion = false, LookUpInfo = "")]
			[XmlAttribute]
			public string DescItemFiscal
			{
				get
				{
					return this._DescItemFiscal;
				}
				set
				{
					if (this._DescItemFiscal != value)
					{
						base.ValidateProperty("DescItemFiscal", value);
						base.RaiseDataMemberChanging("DescItemFiscal");
						this._DescItemFiscal = value;
						base.RaiseDataMemberChanged("DescItemFiscal");
					}
				}
			}
			/// <summary>
			/// Required SKU description from CAT_SKU. Same string comparison rules as CodSku.
			/// </summary>
			private string _DescSku;
			[RoundtripOriginal]
			[Display(AutoGenerateField = true, Description = "", Name = @"Desc Sku", Order = 9, ResourceType = null, GroupName = "")]
			[Editable(true)]
			[FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[EditBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[CAT_SKU.DESC_SKU];IsMeasure[false]")]
			[DataMember(EmitDefaultValue = true, IsRequired = true, Name = nameof(DescSku))]
			[BeltaroPublicationField(EdmKey = @"CAT_SKU.DESC_SKU", IsSuggestion = false, LookUpInfo = "")]
			[XmlAttribute]
			public string DescSku
			{
				get
				{
					return this._DescSku;
				}
				set
				{
					if (this._DescSku != value)
					{
						base.ValidateProperty("DescSku", value);
						base.RaiseDataMemberChanging("DescSku");
						this._DescSku = value;
						base.RaiseDataMemberChanged("DescSku");
					}
				}
			}
			/// <summary>
			/// Non-nullable int from CAT_SKU, presented as a LookUpTextBox like IdSku. It starts at
			/// 0 on a new instance.
			/// </summary>
			private int _IdArtigo;
			[RoundtripOriginal]
			[Display(AutoGenerateField = true, Description = "", Name = @"Id Artigo", Order = 4, ResourceType = null, GroupName = "")]
			[Editable(true)]
			[FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[CAT_SKU.ID_ARTIGO];IsMeasure[false]")]
			[DataMember(EmitDefaultValue = true, IsRequired = true, Name = nameof(IdArtigo))]
			[BeltaroPublicationField(EdmKey = @"CAT_SKU.ID_ARTIGO", IsSuggestion = false, LookUpInfo = "")]
			[XmlAttribute]
			public int IdArtigo
			{
				get
				{
					return this._IdArtigo;
				}
				set
				{
					if (this._IdArtigo != value)
					{
						base.ValidateProperty("IdArtigo", value);
						base.RaiseDataMemberChanging("IdArtigo");
						this._IdArtigo = value;
						base.RaiseDataMemberChanged("IdArtigo");
					}
				}
			}
			/// <summary>
			/// Non-nullable bool from CAT_SKU, shown as a CheckBox and defaulting to false.
			/// </summary>
			private bool _IndicaNumeroSerie;
			[RoundtripOriginal]
			[Display(AutoGenerateField = true, Description = "", Name = @"Indica Numero Serie", Order = 21, ResourceType = null, GroupName = "")]
			[Editable(true)]
			[FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[CAT_SKU.INDICA_NUMERO_SERIE];IsMeasure[false]")]
			[DataMember(EmitDefaultValue = true, IsRequired = true, Name = nameof(IndicaNumeroSerie))]
			[BeltaroPublicationField(EdmKey = @"CAT_SKU.INDICA_NUMERO_SERIE", IsSuggestion = false, LookUpInfo = "")]
			[XmlAttribute]
			public bool IndicaNumeroSerie
			{
				get
				{
					return this._IndicaNumeroSerie;
				}
				set
				{
					if (this._IndicaNumeroSerie != value)
					{
						base.ValidateProperty("IndicaNumeroSerie", value);
						base.RaiseDataMemberChanging("IndicaNumeroSerie");
						this._IndicaNumeroSerie = value;
						base.RaiseDataMemberChanged("IndicaNumeroSerie");
					}
				}
			}
			/// <summary>
			/// A byte, so values run from 0 to 255. A caller converting from int must cast, and in
			/// an unchecked context (byte)300 yields 44 rather than failing.
			/// </summary>
			private byte _LxEmbalagem;
			[RoundtripOriginal]
			[Display(AutoGenerateField = true, Description = "", Name = @"Lx Embalagem", Order = 22, ResourceType = null, GroupName = "")]
			[Editable(true)]
			[FunctionalPoint("Precision[3:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[CAT_SKU.LX_EMBALAGEM];IsMeasure[false]")]
			[DataMember(EmitDefaultValue = true, IsRequired = true, Name = nameof(LxEmbalagem))]
			[BeltaroPublicationField(EdmKey = @"CAT_SKU.LX_EMBALAGEM", IsSuggestion = false, LookUpInfo = "")]
			[XmlAttribute]
			public byte LxEmbalagem
			{
				get
				{
					return this._LxEmbalagem;
				}
				set
				{
					if (this._LxEmbalagem != value)
					{
						base.ValidateProperty("LxEmbalagem", value);
						base.RaiseDataMemberChanging("LxEmbalagem");
						this._LxEmbalagem = value;
						base.RaiseDataMemberChanged("LxEmbalagem");
					}
				}
			}
			/// <summary>
			/// Nullable string from CAT_SKU. Apart from its EdmKey, it follows the same pattern as
			/// DescItemFiscal.
			/// </summary>
			private string _LxHash;
			[RoundtripOriginal]
			[Display(AutoGenerateField = true, Description = "", Name = @"Lx Hash", Order = 23, ResourceType = null, GroupName = "")]
			[Editable(true)]
			[FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[EditBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[CAT_SKU.LX_HASH];IsMeasure[false]")]
			[DataMember(EmitDefaultValue = true, Name = nameof(LxHash))]
			[BeltaroPublicationField(EdmKey = @"CAT_SKU.LX_HASH", IsSuggestion = false, LookUpInfo = "")]
			[XmlAttribute]
			public string LxHash
			{
				get
				{
					return this._LxHash;
				}
				set
				{
					if (this._LxHash != value)
					{
						base.ValidateProperty("LxHash", value);
						base.RaiseDataMemberChanging("LxHash");
						this._LxHash = value;
						base.RaiseDataMemberChanged("LxHash");
					}
				}
			}
			/// <summary>
			/// Nullable decimal shown with N3. Null and 0 are distinct, so moving from null to 0 is
			/// a change that raises the notices.
			/// </summary>
			private decimal? _MultiploUnidade;
			[RoundtripOriginal]
			[Display(AutoGenerateField = true, Description = "", Name = @"Multiplo Unidade", Order = 24, ResourceType = null, GroupName = "")]
			[Editable(true)]
			[FunctionalPoint("Precision[9:3];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N3];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[CAT_SKU.MULTIPLO_UNIDADE];IsMeasure[false]")]
			[DataMember(EmitDefaultValue = true, Name = nameof(MultiploUnidade))]
			[BeltaroPublicationField(EdmKey = @"CAT_SKU.MULTIPLO_UNIDADE", IsSuggestion = false, LookUpInfo = "")]
			[XmlAttribute]
			public decimal? MultiploUnidade
			{
				get
				{
					return this._MultiploUnidade;
				}
				set
				{
					if (this._MultiploUnidade != value)
					{
						base.ValidateProperty("MultiploUnidade", value);
						base.RaiseDataMemberChanging("MultiploUnidade");
						this._MultiploUnidade = value;
						base.RaiseDataMemberChanged("MultiploUnidade");
					}
				}
			}
			/// <summary>
			/// Nullable short, so any assigned value must lie between -32768 and 32767. Assigning
			/// null clears it.
			/// </summary>
			private short? _OrdemVisualizacao;
			[RoundtripOriginal]
			[Display(AutoGenerateField = true, Description = "", Name = @"Ordem Visualizacao", Order = 25, ResourceType = null, GroupName = "")]
			[Editable(true)]
			[FunctionalPoint("Precision[6:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[CAT_SKU.ORDEM_VISUALIZACAO];IsMeasure[false]")]
			[DataMember(EmitDefaultValue = true, Name = nameof(OrdemVisualizacao))]
			[BeltaroPublicationField(EdmKey = @"CAT_SKU.ORDEM_VISUALIZACAO", IsSuggestion = false, LookUpInfo = "")]
			[XmlAttribute]
			public short? OrdemVisualizacao
			{
				get
				{
					return this._OrdemVisualizacao;
				}
				set
				{
					if (this._OrdemVisualizacao != value)
					{
						base.ValidateProperty("OrdemVisualizacao", value);
						base.RaiseDataMemberChanging("OrdemVisualizacao");
						this._OrdemVisualizacao = value;
						base.RaiseDataMemberChanged("OrdemVisualizacao");
					}
				}
			}
			/// <summary>
			/// Nullable decimal from CAT_SKU with N3 formatting. Under en-US formatting, 2.5 shows
			/// as 2.500; null stays null rather than reading as zero.
			/// </summary>
			private decimal? _StkSaldoQtde;
			[RoundtripOriginal]
			[Display(AutoGenerateField = true, Description = "", Name = @"Stk Saldo Qtde", Order = 28, ResourceType = null, GroupName = "")]
			[Editable(true)]
			[FunctionalPoint("Precision[15:3];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N3];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[CAT_SKU.STK_SALDO_QTDE];IsMeasure[false]")]
			[DataMember(EmitDefaultValue = true, Name = nameof(StkSaldoQtde))]
			[BeltaroPublicationField(EdmKey = @"CAT_SKU.STK_SALDO_QTDE", IsSuggestion = false, LookUpInfo = "")]
			[XmlAttribute]
			public decimal? StkSaldoQtde
			{
				get
				{
					return this._StkSaldoQtde;
				}
				set
				{
					if (this._StkSaldoQtde != value)
					{
						base.ValidateProperty("StkSaldoQtde", value);
						base.RaiseDataMemberChanging("StkSaldoQtde");
						this._StkSaldoQtde = value;
						base.RaiseDataMemberChanged("StkSaldoQtde");
					}
				}
			}
		}
	}
}
