/*
 * Holds one customer property row, keyed together by customer code, property item number and
 * property code, with a value text and an optional transfer date. Each data setter ignores an
 * equal value; otherwise it validates the new value and writes it between a changing and a changed
 * notification. The two string key getters reset their field to String.Empty when IsNullOrEmpty
 * reports true. The row links to a parent WEtlLgpdClientesVarejo through CodigoCliente.
 * CreateMetaDataMaps maps each column into the W_ETL_PROP_CLIENTES_VAREJO entity set, and
 * OnAfterAdd fills the item number with a random value.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Data;
using System.Data.Objects;
using System.Data.Objects.DataClasses;
using Beltaro.Data;
using Beltaro.Tools;
using System.Linq;
using System.Runtime.Serialization;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.Xml.Serialization;
using Beltaro.POS9531.EDM;
using System.ServiceModel.DomainServices.EntityFramework;

namespace Beltaro.ETL9001.BO.LjEtlClientesVarejoLgpd
{
	/// <summary>
	/// Class definition for W_ETL_PROP_CLIENTES_VAREJO
	/// </summary>
	[DataContract(IsReference=false, Name="WEtlPropClientesVarejo")]
	[Serializable()]
	[BeltaroPublicationView(PrimaryKeys = "W_ETL_PROP_CLIENTES_VAREJO.CODIGO_CLIENTE,W_ETL_PROP_CLIENTES_VAREJO.ITEM_PROPRIEDADE,W_ETL_PROP_CLIENTES_VAREJO.PROPRIEDADE", IsUpdatable=false, EdmName="Beltaro.POS9531.EDM.POS9531")]
	[FunctionalPoint("ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[];IsOlap[false];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];LoadDetailsOnDemand[true];TemporaryKeyName[];ReadOnly[false];SubQueryInfo[Select 1 From W_ETL_PROP_CLIENTES_VAREJO as #Alias#  where #Alias#.CODIGO_CLIENTE == #ParentAlias#.CODIGO_CLIENTE];EdmEntityName[W_ETL_PROP_CLIENTES_VAREJO];EdmParentEntityName[W_ETL_LGPD_CLIENTES_VAREJO];IsIQueryable[true]")]
	[InjectClientsideCode("GetIdentity", @"
            if (_codigoCliente == null) _codigoCliente =  String.Empty;
            if (_propriedade == null) _propriedade =  String.Empty;")]
	public class WEtlPropClientesVarejo : Beltaro.Data.Entity
	{
		#region Declaration
		
		/// <summary>
		/// Backing field for the first key part, limited to 14 characters by BeltaroStringLength on
		/// the property. The getter may rewrite this field to String.Empty, which matches the
		/// client-side GetIdentity code injected on the class.
		/// </summary>
		private string _CodigoCliente;
		private System.Nullable<System.DateTime> _DataParaTransferencia;
		/// <summary>
		/// Second key part, which stays 0 until OnAfterAdd or a caller assigns it.
		/// </summary>
		private short _ItemPropriedade;
		private string _Propriedade;
		/// <summary>
		/// Value text of up to 70 characters, which is not part of the key and may be null. Unlike
		/// the key strings, it is returned as stored.
		/// </summary>
		private string _ValorPropriedade;
		/// <summary>
		/// Parent reference that CreateMetaDataMaps does not map as a column.
		/// </summary>
		private WEtlLgpdClientesVarejo _WEtlLgpdClientesVarejo;
		/// <summary>
		/// Per-field visual rules marked IgnoreDataMember and XmlIgnore, so they are not serialized
		/// with the row's data.
		/// </summary>
		private VisualStateRule _CodigoClienteStateRule;
		private VisualStateRule _DataParaTransferenciaStateRule;
		private VisualStateRule _ItemPropriedadeStateRule;
		private VisualStateRule _PropriedadeStateRule;
		private VisualStateRule _ValorPropriedadeStateRule;

		#endregion
		
		[DataMember(IsRequired = true, EmitDefaultValue = true)]
		[FunctionalPoint("Precision[14:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[W_ETL_PROP_CLIENTES_VAREJO.CODIGO_CLIENTE]")]
		[XmlAttribute()]
		[BeltaroStringLength(14)]
		[BeltaroRequired(ForceAlways = false, ErrorMessage = "RequiredMessage")]
		[Editable(true)]
		[Display(Name = "Codigo Cliente", Description = "", Order = 1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[Key]
		[BeltaroPublicationField(EdmKey = "W_ETL_PROP_CLIENTES_VAREJO.CODIGO_CLIENTE", LookUpInfo = "", IsSuggestion = false)]
		[RoundtripOriginal()]
		public string CodigoCliente
		{
			get
			{
				// When IsNullOrEmpty reports true, the field is overwritten directly rather than
				// through the setter, so no validation or change events fire for that reset.
				if(_CodigoCliente.IsNullOrEmpty())
				{
					_CodigoCliente = String.Empty;
				}
				return _CodigoCliente;
			}
			set
			{
				// String inequality compares text, so assigning the same text does nothing. A new
				// entity holds null, so assigning "" counts as a change and runs validation and
				// both events, even though the getter already showed "".
				if (_CodigoCliente != value)
				{
					// Validation sees the incoming value before anything else. The write happens
					// only between the changing and changed events, so changing listeners still
					// read the old value.
					ValidateProperty("CodigoCliente", value);
					RaiseDataMemberChanging("CodigoCliente");
					_CodigoCliente = value;
					RaiseDataMemberChanged("CodigoCliente");
				}
            }
		}

		#region DataParaTransferencia

		[DataMember(IsRequired = false, EmitDefaultValue = true, Name = "DataParaTransferencia")]
		[FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[W_ETL_PROP_CLIENTES_VAREJO.DATA_PARA_TRANSFERENCIA]")]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Name = "Data Para Transferencia", Description = "", Order = 2, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[BeltaroPublicationField(EdmKey = "W_ETL_PROP_CLIENTES_VAREJO.DATA_PARA_TRANSFERENCIA", LookUpInfo = "", IsSuggestion = false)]
		[RoundtripOriginal()]
		public System.Nullable<System.DateTime> DataParaTransferencia
		{
			get
			{
				return _DataParaTransferencia;
			}
			set
			{
				// Nullable comparison treats null against null as equal, so no events fire then.
				// Null against a date, or two different dates, counts as a change.
				if (_DataParaTransferencia != value)
				{
					ValidateProperty("DataParaTransferencia", value);
					RaiseDataMemberChanging("DataParaTransferencia");
					_DataParaTransferencia = value;
					RaiseDataMemberChanged("DataParaTransferencia");
				}
            }
		}

		#endregion
		
		[DataMember(IsRequired = true, EmitDefaultValue = true)]
		[FunctionalPoint("Precision[6:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[W_ETL_PROP_CLIENTES_VAREJO.ITEM_PROPRIEDADE]")]
		[XmlAttribute()]
		[BeltaroRequired(ForceAlways = false, ErrorMessage = "RequiredMessage")]
		[Editable(true)]
		[Display(Name = "Item Propriedade", Description = "", Order = 3, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[Key]
		[BeltaroPublicationField(EdmKey = "W_ETL_PROP_CLIENTES_VAREJO.ITEM_PROPRIEDADE", LookUpInfo = "", IsSuggestion = false)]
		[RoundtripOriginal()]
		public short ItemPropriedade
		{
			get
			{
				return _ItemPropriedade;
			}
			set
			{
				if (_ItemPropriedade != value)
				{
					// Assignments from OnAfterAdd also pass through this validation and both
					// notifications.
					ValidateProperty("ItemPropriedade", value);
					RaiseDataMemberChanging("ItemPropriedade");
					_ItemPropriedade = value;
					RaiseDataMemberChanged("ItemPropriedade");
				}
            }
		}
		
		[DataMember(IsRequired = true, EmitDefaultValue = true)]
		[FunctionalPoint("Precision[5:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[W_ETL_PROP_CLIENTES_VAREJO.PROPRIEDADE]")]
		[XmlAttribute()]
		[BeltaroStringLength(5)]
		[BeltaroRequired(ForceAlways = false, ErrorMessage = "RequiredMessage")]
		[Editable(true)]
		[Display(Name = "Propriedade", Description = "", Order = 4, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[Key]
		[BeltaroPublicationField(EdmKey = "W_ETL_PROP_CLIENTES_VAREJO.PROPRIEDADE", LookUpInfo = "", IsSuggestion = false)]
		[RoundtripOriginal()]
		public string Propriedade
		{
			get
			{
				// Same reset as the customer code key: the field becomes String.Empty without
				// passing through the setter.
				if(_Propriedade.IsNullOrEmpty())
				{
					_Propriedade = String.Empty;
				}
				return _Propriedade;
			}
			set
			{
				if (_Propriedade != value)
				{
					ValidateProperty("Propriedade", value);
					RaiseDataMemberChanging("Propriedade");
					_Propriedade = value;
					RaiseDataMemberChanged("Propriedade");
				}
            }
		}
		
		[DataMember(IsRequired = false, EmitDefaultValue = true)]
		[FunctionalPoint("Precision[70:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[W_ETL_PROP_CLIENTES_VAREJO.VALOR_PROPRIEDADE]")]
		[XmlAttribute()]
		[BeltaroStringLength(70)]
		[Editable(true)]
		[Display(Name = "Valor Propriedade", Description = "", Order = 5, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[BeltaroPublicationField(EdmKey = "W_ETL_PROP_CLIENTES_VAREJO.VALOR_PROPRIEDADE", LookUpInfo = "", IsSuggestion = false)]
		[RoundtripOriginal()]
		public string ValorPropriedade
		{
			get
			{
				return _ValorPropriedade;
			}
			set
			{
				// No null normalization happens here, so clearing the value leaves null, which the
				// nullable column accepts.
				if (_ValorPropriedade != value)
				{
					ValidateProperty("ValorPropriedade", value);
					RaiseDataMemberChanging("ValorPropriedade");
					_ValorPropriedade = value;
					RaiseDataMemberChanged("ValorPropriedade");
				}
            }
		}

		#region WEtlLgpdClientesVarejo

		/// <summary>
		/// The association pairs CodigoCliente on this row with CodigoCliente on the parent, and
		/// Include lets the parent travel with the row when it is loaded. Both XML serializers
		/// ignore the property.
		/// </summary>
		[DataMember(IsRequired = false, EmitDefaultValue = true, Name = "WEtlLgpdClientesVarejo")]
		[XmlAttribute()]
		[XmlIgnore]
		[SoapIgnore]
		[Association("FK_WEtlLgpdClientesVarejo_WEtlPropClientesVarejo", "CodigoCliente", "CodigoCliente", IsForeignKey = true)]
		[Include()]
		[Display(AutoGenerateField = false)]
		public WEtlLgpdClientesVarejo WEtlLgpdClientesVarejo
		{
			get
			{
				return _WEtlLgpdClientesVarejo;
			}
			// Sets the parent link without validation or changing events.
			set
			{
				if (_WEtlLgpdClientesVarejo != value)
				{
					_WEtlLgpdClientesVarejo = value;
					RaisePropertyChanged("WEtlLgpdClientesVarejo");
				}
			}
		}

		#endregion

		/// <summary>
		/// Takes the base class's map list, finds or creates the entry for this entity set, then
		/// appends one property map per data column. The parent reference is left out.
		/// </summary>
		public override List<EdmEntityMetaData> CreateMetaDataMaps()
		{
			var entityMetaDataMaps = base.CreateMetaDataMaps();
			// Matches on the qualified set name; FirstOrDefault yields null when the base list has
			// no entry for it.
			var currentEntity = entityMetaDataMaps.Where(e => e.QualifiedEntitySetName == "POS9531.W_ETL_PROP_CLIENTES_VAREJO").FirstOrDefault();
				if (currentEntity == null)
				{
					// A missing entry is created bound to the EDM type W_ETL_PROP_CLIENTES_VAREJO
					// and added to the list, so the property maps below always have a target.
					currentEntity = new EdmEntityMetaData()
					{
						CheckExistence = false,
						EdmEntityType = typeof(W_ETL_PROP_CLIENTES_VAREJO),
						QualifiedEntitySetName = "POS9531.W_ETL_PROP_CLIENTES_VAREJO"
					};
					entityMetaDataMaps.Add(currentEntity);
				}
				// The three maps flagged IsKey correspond to the three properties marked Key and
				// to the PrimaryKeys listed on the class. They are added in a different order from
				// the Display order.
				currentEntity.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "Propriedade", Target = "PROPRIEDADE", TargetKeyName="", IsKey = true, IsFK = false, QualifiedEntitySetName = "POS9531.W_ETL_PROP_CLIENTES_VAREJO", RelationPropertyName = "W_ETL_PROP_CLIENTES_VAREJO" });
				currentEntity.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "CodigoCliente", Target = "CODIGO_CLIENTE", TargetKeyName="", IsKey = true, IsFK = false, QualifiedEntitySetName = "POS9531.W_ETL_PROP_CLIENTES_VAREJO", RelationPropertyName = "W_ETL_PROP_CLIENTES_VAREJO" });
				currentEntity.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "ItemPropriedade", Target = "ITEM_PROPRIEDADE", TargetKeyName="", IsKey = true, IsFK = false, QualifiedEntitySetName = "POS9531.W_ETL_PROP_CLIENTES_VAREJO", RelationPropertyName = "W_ETL_PROP_CLIENTES_VAREJO" });
				// The two non-key columns get no TargetKeyName, and every map sets IsFK false.
				currentEntity.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "ValorPropriedade", Target = "VALOR_PROPRIEDADE", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.W_ETL_PROP_CLIENTES_VAREJO", RelationPropertyName = "W_ETL_PROP_CLIENTES_VAREJO" });
				currentEntity.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "DataParaTransferencia", Target = "DATA_PARA_TRANSFERENCIA", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.W_ETL_PROP_CLIENTES_VAREJO", RelationPropertyName = "W_ETL_PROP_CLIENTES_VAREJO" });
			return entityMetaDataMaps;
		}


		/// <summary>
		/// Writes through the ItemPropriedade setter, so validation and the changing and changed
		/// notifications fire for the generated number.
		/// </summary>
		public  void OnAfterAdd()
		{
			// Takes bytes 0-1 of a fresh GUID as a signed 16-bit value and masks off the sign bit,
			// so the item number is random, not sequential, and stays within 0..32767. Example:
			// bytes 0x34 0x82 read little-endian give 0x8234 = -32204, stored as 0x0234 = 564.
			// Nothing checks for an existing row with the same number, so two properties of one
			// customer can collide on the composite key.
			ItemPropriedade = (short)(BitConverter.ToInt16(Guid.NewGuid().ToByteArray(), 0) & short.MaxValue);
		}

		public  void OnBeforeDelete()
		{
		}

		[IgnoreDataMember]
		[XmlIgnore]
		public IBusinessContextControl BusinessControl
		{
			get
			{
				return null;
			}
		}

		#region StateRules

		/// <summary>
		/// State rule setters raise only RaisePropertyChanged and skip ValidateProperty and the
		/// data-member events, because these values are UI rules rather than row data.
		/// </summary>
		[IgnoreDataMember]
		[XmlIgnore]
		public VisualStateRule CodigoClienteStateRule
		{
			get
			{
				return _CodigoClienteStateRule;
			}
			set
			{
				if (_CodigoClienteStateRule != value)
				{
					_CodigoClienteStateRule = value;
					RaisePropertyChanged("CodigoClienteStateRule");
				}
			}
		}
		
		/// <summary>
		/// Same pattern for the transfer date field: equal rules are ignored, and a new rule raises
		/// only a property-changed notification.
		/// </summary>
		[IgnoreDataMember]
		[XmlIgnore]
		public VisualStateRule DataParaTransferenciaStateRule
		{
			get
			{
				return _DataParaTransferenciaStateRule;
			}
			set
			{
				if (_DataParaTransferenciaStateRule != value)
				{
					_DataParaTransferenciaStateRule = value;
					RaisePropertyChanged("DataParaTransferenciaStateRule");
				}
			}
		}

		/// <summary>
		/// Holds the visual rule for the item number key, which OnAfterAdd fills.
		/// </summary>
		[IgnoreDataMember]
		[XmlIgnore]
		public VisualStateRule ItemPropriedadeStateRule
		{
			get
			{
				return _ItemPropriedadeStateRule;
			}
			set
			{
				if (_ItemPropriedadeStateRule != value)
				{
					_ItemPropriedadeStateRule = value;
					RaisePropertyChanged("ItemPropriedadeStateRule");
				}
			}
		}

		/// <summary>
		/// Holds the visual rule for the property code key.
		/// </summary>
		[IgnoreDataMember]
		[XmlIgnore]
		public VisualStateRule PropriedadeStateRule
		{
			get
			{
				return _PropriedadeStateRule;
			}
			set
			{
				if (_PropriedadeStateRule != value)
				{
					_PropriedadeStateRule = value;
					RaisePropertyChanged("PropriedadeStateRule");
				}
			}
		}

		/// <summary>
		/// Holds the visual rule for the value text, the one nullable string column.
		/// </summary>
		[IgnoreDataMember]
		[XmlIgnore]
		public VisualStateRule ValorPropriedadeStateRule
		{
			get
			{
				return _ValorPropriedadeStateRule;
			}
			set
			{
				if (_ValorPropriedadeStateRule != value)
				{
					_ValorPropriedadeStateRule = value;
					RaisePropertyChanged("ValorPropriedadeStateRule");
				}
			}
		}

		#endregion


		/// <summary>
		/// Creates a new instance of the <see cref="WEtlPropClientesVarejo" />class.
		/// </summary>
		public WEtlPropClientesVarejo()
		{
		}
	}	
}
