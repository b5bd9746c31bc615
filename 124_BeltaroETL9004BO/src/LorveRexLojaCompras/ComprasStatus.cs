/*
 * A data entity with six persisted values (a nullable date, two strings, a two-character key
 * string and two flags), each paired with a VisualStateRule property that is excluded from XML and
 * data-contract serialization. Every persisted setter follows one pattern: skip equal values,
 * validate, raise the changing notification, assign, then raise the changed notification. The rule
 * setters raise only the plain property-changed notification. CreateMetaDataMaps links each
 * property name to a column of the POS9508.COMPRAS_STATUS entity set, with StatusCompra as the
 * sole key. The add and delete hooks do nothing, and BusinessControl always returns null.
 */
namespace Beltaro.ETL9004.BO.LorveRexLojaCompras
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Linq;
    using System.Xml;
    using System.Xml.Serialization;

    using Beltaro.Data;
    using Beltaro.Tools;

    using System.Data;
    using System.Xml.Serialization;
    using System.Runtime.Serialization;
    using System.ComponentModel.DataAnnotations;


    /// <summary>
    /// Class-level metadata declares COMPRAS_STATUS.STATUS_COMPRA as the primary key with
    /// IsUpdatable false, and injects a GetIdentity snippet that replaces a null status with
    /// String.Empty.
    /// </summary>
    [Serializable]
    [DataContract(IsReference = false, Name = "ComprasStatus")]
    [FunctionalPoint(@"ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[ComprasStatus];IsOlap[false];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];LoadDetailsOnDemand[true];TemporaryKeyName[];ReadOnly[false];SubQueryInfo[];EdmEntityName[COMPRAS_STATUS];EdmParentEntityName[];IsIQueryable[true]")]
	
	[BeltaroPublicationView(PrimaryKeys = "COMPRAS_STATUS.STATUS_COMPRA", IsUpdatable = false, EdmName = "Beltaro.POS9508.EDM.POS9508")]
	[InjectClientsideCode("GetIdentity", "\r\n            if (_statusCompra == null) _statusCompra =  String.Empty;")]
	public class ComprasStatus : global::Beltaro.Data.Entity
	{
		/// <summary>
		/// Backing store for DataParaTransferencia; null means no date has been set, which the
		/// IsNull[true] metadata allows.
		/// </summary>
		private System.Nullable<System.DateTime> _DataParaTransferencia;
		
		private string _DescStatusCompra;
		
		private bool _EnviaFornecedor;
		
		private string _StatusAprovacao;
		
		/// <summary>
		/// May hold null until the StatusCompra getter first runs, because that getter writes
		/// String.Empty back into this field.
		/// </summary>
		private string _StatusCompra;
		
		private bool _VerificarVerba;
		
		/// <summary>
		/// Backing fields for the per-field rule properties; they never pass through
		/// ValidateProperty or the data-member notifications.
		/// </summary>
		private global::Beltaro.Tools.VisualStateRule _DataParaTransferenciaStateRule;
		
		private global::Beltaro.Tools.VisualStateRule _DescStatusCompraStateRule;
		
		private global::Beltaro.Tools.VisualStateRule _EnviaFornecedorStateRule;
		
		private global::Beltaro.Tools.VisualStateRule _StatusAprovacaoStateRule;
		
		private global::Beltaro.Tools.VisualStateRule _StatusCompraStateRule;
		
		private global::Beltaro.Tools.VisualStateRule _VerificarVerbaStateRule;
		
		#region ComprasStatus - Entity Property
		
		[XmlIgnore()]
		[IgnoreDataMember()]
		public VisualStateRule DataParaTransferenciaStateRule {
            get { return _DataParaTransferenciaStateRule;} 
            set {
                    // Reference inequality stops listeners from being notified when the same rule
                    // instance is assigned again.
                    if (_DataParaTransferenciaStateRule != value)
                    {
                        _DataParaTransferenciaStateRule = value;
                        // Uses RaisePropertyChanged, not the
                        // RaiseDataMemberChanging/RaiseDataMemberChanged pair used by the
                        // persisted properties.
                        RaisePropertyChanged("DataParaTransferenciaStateRule");
                    }
                }
        }
		/// <summary>
		/// Optional date column shown with short date format "d" and listed first (Order=1) among
		/// the display fields.
		/// </summary>
		[DataMember(Name = "DataParaTransferencia", EmitDefaultValue = true)]
		[XmlAttribute]
		[RoundtripOriginal()]
		[Display(Name="Data Para Transferencia", Description="", Order=1, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[FunctionalPoint(@"Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[COMPRAS_STATUS.DATA_PARA_TRANSFERENCIA]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "COMPRAS_STATUS.DATA_PARA_TRANSFERENCIA")]
		[Editable(true)]
		public System.Nullable<System.DateTime> DataParaTransferencia {
			
			get {
					return _DataParaTransferencia;
				}
			
			set {
					// Lifted comparison on Nullable: null against a date counts as a change, while
					// two nulls or two equal dates skip every step below.
					if (_DataParaTransferencia != value) {
							// Validation runs before any notification or assignment, so an
							// exception from ValidateProperty leaves the field unchanged and
							// raises no events.
							ValidateProperty("DataParaTransferencia", value);
							RaiseDataMemberChanging("DataParaTransferencia");
							_DataParaTransferencia = value;
							RaiseDataMemberChanged("DataParaTransferencia");
						}
				}
		}
		
		/// <summary>
		/// Required string of at most 25 characters; IsRequired=true in the data contract makes
		/// deserialization expect this member.
		/// </summary>
		[DataMember(IsRequired=true, Name = "DescStatusCompra", EmitDefaultValue = true)]
		[XmlAttribute]
		[Display(Name="Desc Status Compra", Description="", Order=2, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[RoundtripOriginal()]
		[BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways=false)]
		[BeltaroStringLength(25)]
		[FunctionalPoint(@"Precision[25:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[COMPRAS_STATUS.DESC_STATUS_COMPRA]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "COMPRAS_STATUS.DESC_STATUS_COMPRA")]
		[Editable(true)]
		public string DescStatusCompra {
			get {
					return _DescStatusCompra;
				}
			
			set {
					// String != compares by value, so assigning an equal but separate string
					// instance raises no events.
					if (_DescStatusCompra != value) {
							ValidateProperty("DescStatusCompra", value);
							RaiseDataMemberChanging("DescStatusCompra");
							_DescStatusCompra = value;
							RaiseDataMemberChanged("DescStatusCompra");
						}
				}
		}
		[XmlIgnore()]
		[IgnoreDataMember()]
		public VisualStateRule DescStatusCompraStateRule {
            get { return _DescStatusCompraStateRule;} 
            set {
                    if (_DescStatusCompraStateRule != value)
                    {
                        _DescStatusCompraStateRule = value;
                        RaisePropertyChanged("DescStatusCompraStateRule");
                    }
                }
        }
		/// <summary>
		/// Required flag; as a non-nullable bool it always holds a value and defaults to false.
		/// </summary>
		[DataMember(IsRequired=true, Name = "EnviaFornecedor", EmitDefaultValue = true)]
		[XmlAttribute]
		[Display(Name="Envia Fornecedor", Description="", Order=3, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[RoundtripOriginal()]
		[BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways=false)]
		[FunctionalPoint(@"Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[COMPRAS_STATUS.ENVIA_FORNECEDOR]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "COMPRAS_STATUS.ENVIA_FORNECEDOR")]
		[Editable(true)]
		public bool EnviaFornecedor {
			get {
					return _EnviaFornecedor;
				}
			
			set {
					// The bool comparison makes repeated assignments of the same flag value
					// silent.
					if (_EnviaFornecedor != value) {
							ValidateProperty("EnviaFornecedor", value);
							RaiseDataMemberChanging("EnviaFornecedor");
							_EnviaFornecedor = value;
							RaiseDataMemberChanged("EnviaFornecedor");
						}
				}
		}
		[XmlIgnore()]
		[IgnoreDataMember()]
		public VisualStateRule EnviaFornecedorStateRule {
            get { return _EnviaFornecedorStateRule;} 
            set {
                    if (_EnviaFornecedorStateRule != value)
                    {
                        _EnviaFornecedorStateRule = value;
                        RaisePropertyChanged("EnviaFornecedorStateRule");
                    }
                }
        }
		/// <summary>
		/// Optional single-character string (length 1) and the only text column with IsNull[true].
		/// </summary>
		[DataMember(Name = "StatusAprovacao", EmitDefaultValue = true)]
		[XmlAttribute]
		[Display(Name="Status Aprovacao", Description="", Order=4, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[RoundtripOriginal()]
		[BeltaroStringLength(1)]
		[FunctionalPoint(@"Precision[1:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[COMPRAS_STATUS.STATUS_APROVACAO]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "COMPRAS_STATUS.STATUS_APROVACAO")]
		[Editable(true)]
		public string StatusAprovacao {
			get {
					return _StatusAprovacao;
				}
			
			set {
					// As with the other strings, null and "" are different here, so changing one
					// to the other validates and raises both events.
					if (_StatusAprovacao != value) {
							ValidateProperty("StatusAprovacao", value);
							RaiseDataMemberChanging("StatusAprovacao");
							_StatusAprovacao = value;
							RaiseDataMemberChanged("StatusAprovacao");
						}
				}
		}
		[XmlIgnore()]
		[IgnoreDataMember()]
		public VisualStateRule StatusAprovacaoStateRule {
            get { return _StatusAprovacaoStateRule;} 
            set {
                    if (_StatusAprovacaoStateRule != value)
                    {
                        _StatusAprovacaoStateRule = value;
                        RaisePropertyChanged("StatusAprovacaoStateRule");
                    }
                }
        }
		/// <summary>
		/// Key property: required, at most 2 characters, flagged IsAutomaticSequency[true] in its
		/// metadata.
		/// </summary>
		[DataMember(IsRequired=true, Name = "StatusCompra", EmitDefaultValue = true)]
		[XmlAttribute]
		[System.ComponentModel.DataAnnotations.Key()]
		[Display(Name="Status Compra", Description="", Order=5, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[RoundtripOriginal()]
		[BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways=false)]
		[BeltaroStringLength(2)]
		[FunctionalPoint(@"Precision[2:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[COMPRAS_STATUS.STATUS_COMPRA]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "COMPRAS_STATUS.STATUS_COMPRA")]
		[Editable(true)]
		public string StatusCompra {
			get {
                   // When the extension check reports null or empty, the field is overwritten with
                   // String.Empty before returning, so a read can change _StatusCompra without
                   // raising any notification.
                   if (_StatusCompra.IsNullOrEmpty()) 
                   {
                        _StatusCompra = String.Empty;
                   }
                   return _StatusCompra;
				}
			
			set {
					// Compares against the raw field, not the getter: on a new entity whose field
					// is still null, setting "" counts as a change and raises both events, but
					// after one read has stored "" the same assignment does nothing.
					if (_StatusCompra != value) {
							ValidateProperty("StatusCompra", value);
							RaiseDataMemberChanging("StatusCompra");
							_StatusCompra = value;
							RaiseDataMemberChanged("StatusCompra");
						}
				}
		}
		[XmlIgnore()]
		[IgnoreDataMember()]
		public VisualStateRule StatusCompraStateRule {
            get { return _StatusCompraStateRule;} 
            set {
                    if (_StatusCompraStateRule != value)
                    {
                        _StatusCompraStateRule = value;
                        RaisePropertyChanged("StatusCompraStateRule");
                    }
                }
        }
		/// <summary>
		/// Required flag, handled in the same way as EnviaFornecedor.
		/// </summary>
		[DataMember(IsRequired=true, Name = "VerificarVerba", EmitDefaultValue = true)]
		[XmlAttribute]
		[Display(Name="Verificar Verba", Description="", Order=6, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[RoundtripOriginal()]
		[BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways=false)]
		[FunctionalPoint(@"Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[COMPRAS_STATUS.VERIFICAR_VERBA]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "COMPRAS_STATUS.VERIFICAR_VERBA")]
		[Editable(true)]
		public bool VerificarVerba {
			get {
					return _VerificarVerba;
				}
			
			set {
					if (_VerificarVerba != value) {
							ValidateProperty("VerificarVerba", value);
							RaiseDataMemberChanging("VerificarVerba");
							_VerificarVerba = value;
							RaiseDataMemberChanged("VerificarVerba");
						}
				}
		}
		[XmlIgnore()]
		[IgnoreDataMember()]
		public VisualStateRule VerificarVerbaStateRule {
            get { return _VerificarVerbaStateRule;} 
            set {
                    if (_VerificarVerbaStateRule != value)
                    {
                        _VerificarVerbaStateRule = value;
                        RaisePropertyChanged("VerificarVerbaStateRule");
                    }
                }
        }
		#endregion ComprasStatus - Entity Property
		
		/// <summary>
		/// Gets the base metadata list, finds or creates the entry for POS9508.COMPRAS_STATUS,
		/// appends one property map per persisted property, and returns the same list.
		/// </summary>
		public override List<EdmEntityMetaData> CreateMetaDataMaps()
		{
			EdmEntityMetaData EDM;
			var list = base.CreateMetaDataMaps();
			// FirstOrDefault returns null when the base list has no entry for this entity set, and
			// that case is handled below.
			EDM = list.Where(e => e.QualifiedEntitySetName == "POS9508.COMPRAS_STATUS").FirstOrDefault();
			if (EDM == null) {
					// A newly created entry uses CheckExistence = false and is bound to the
					// COMPRAS_STATUS EDM type; it is added to the list so the caller receives it.
					EDM = new EdmEntityMetaData() {CheckExistence = false, EdmEntityType = typeof(Beltaro.POS9508.EDM.COMPRAS_STATUS), QualifiedEntitySetName = "POS9508.COMPRAS_STATUS"};
					list.Add(EDM);
				}
			// StatusCompra is the only map with IsKey = true, which agrees with the Key attribute
			// and the class-level PrimaryKeys; no map is marked as a foreign key.
			EDM.PropertiesMap.Add(new EdmEntityPropertydMap() { Source= "StatusCompra", Target = "STATUS_COMPRA", TargetKeyName="", IsKey = true, IsFK = false, QualifiedEntitySetName = "POS9508.COMPRAS_STATUS", RelationPropertyName="COMPRAS_STATUS" });
			// Each Source must match a property name on this class and each Target a column of the
			// entity set; renaming either side means updating this map too.
			EDM.PropertiesMap.Add(new EdmEntityPropertydMap() { Source= "VerificarVerba", Target = "VERIFICAR_VERBA", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.COMPRAS_STATUS", RelationPropertyName="COMPRAS_STATUS" });
			EDM.PropertiesMap.Add(new EdmEntityPropertydMap() { Source= "EnviaFornecedor", Target = "ENVIA_FORNECEDOR", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.COMPRAS_STATUS", RelationPropertyName="COMPRAS_STATUS" });
			EDM.PropertiesMap.Add(new EdmEntityPropertydMap() { Source= "StatusAprovacao", Target = "STATUS_APROVACAO", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.COMPRAS_STATUS", RelationPropertyName="COMPRAS_STATUS" });
			EDM.PropertiesMap.Add(new EdmEntityPropertydMap() { Source= "DescStatusCompra", Target = "DESC_STATUS_COMPRA", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.COMPRAS_STATUS", RelationPropertyName="COMPRAS_STATUS" });
			EDM.PropertiesMap.Add(new EdmEntityPropertydMap() { Source= "DataParaTransferencia", Target = "DATA_PARA_TRANSFERENCIA", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.COMPRAS_STATUS", RelationPropertyName="COMPRAS_STATUS" });
			// The returned list is the one from the base call, including any entries it already
			// held.
			return list;
		}
		
		/// <summary>
		/// Empty hook: adding an entity runs no extra logic here.
		/// </summary>
		public void OnAfterAdd()
		{
		}
		
		/// <summary>
		/// Empty hook: deleting an entity runs no extra logic here.
		/// </summary>
		public void OnBeforeDelete()
		{
		}
		
		/// <summary>
		/// Always returns null and is excluded from both serializers, so this entity exposes no
		/// business control.
		/// </summary>
		[XmlIgnore()]
		[IgnoreDataMember()]
		public IBusinessContextControl BusinessControl {
			get { return null; }
		}
	}
}
