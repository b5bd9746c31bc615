/*
 * Defines a serializable entity that holds one row of counts per product: an integer product key,
 * a product name, and the integers Offline, Dpec, Total and ID. Each data property's setter does
 * nothing when the value is unchanged. Otherwise it validates the new value, raises a changing
 * notification, stores the value and raises a changed notification, in that order. The MidMonitor
 * reference is linked through the ID column and is set without validation. Each data property also
 * has a matching VisualStateRule property, which stays out of both data contract and XML
 * serialization and only raises PropertyChanged.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using System.ServiceModel.DomainServices.EntityFramework;
using System.ServiceModel.DomainServices.Server;
using System.Xml.Serialization;
using Beltaro.Tools;

namespace Beltaro.MID6601.BO.MidMonitorDS
{
	#region Entity Class
	/// <summary>
	/// IsReference = false makes the data contract serializer write the entity by value rather than
	/// with object references, and [Serializable] also opens it to binary and XML serialization;
	/// every data member below is IsRequired, so a payload missing any of them fails to
	/// deserialize.
	/// </summary>
	[DataContract(IsReference = false, Name = "QtdeProdOffDpec"), Serializable]
	[FunctionalPoint("ClassDescription[ ];DisplayName[Qtde. Produtos Offline e DPEC];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[];IsOlap[false];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];LoadDetailsOnDemand[true];TemporaryKeyName[];ReadOnly[false];SubQueryInfo[Select 1 From  as #Alias# ];EdmEntityName[];EdmParentEntityName[];IsIQueryable[true]")]
	public class QtdeProdOffDpec : Beltaro.Data.Entity
	{
		#region Primitive Properties
		private int _ID_PRODUTO;
		/// <summary>
		/// ID_PRODUTO is the entity's only [Key], and its FunctionalPoint string is the only one in
		/// this class marked IsAutomaticSequency[true].
		/// </summary>
		[DataMember(IsRequired = true, Name = "ID_PRODUTO", EmitDefaultValue = true)]
		[BeltaroRequired(ErrorMessage = "RequiredMessage")]
		[RoundtripOriginal]
		[Display(Name = "ID_PRODUTO", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[Editable(true)]
		[XmlAttribute]
		[FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[]")]
		[Key]
		public int ID_PRODUTO
		{
			get { return _ID_PRODUTO; }
			set
			{
				// Integer equality stops the work early: setting ID_PRODUTO from 7 to 7 raises no
				// events and skips validation, while 7 to 9 runs the full sequence below.
				if (_ID_PRODUTO != value)
				{
            		// Validation runs before any notification, so listeners never see a changing
            		// or changed event for a value that was not checked first.
            		ValidateProperty("ID_PRODUTO", value);
					RaiseDataMemberChanging("ID_PRODUTO");
					_ID_PRODUTO = value;
					RaiseDataMemberChanged("ID_PRODUTO");
				}
			}
		}
		private string _Produto;
		[DataMember(IsRequired = true, Name = "Produto", EmitDefaultValue = true)]
		[BeltaroRequired(ErrorMessage = "RequiredMessage")]
		[RoundtripOriginal]
		[Display(Name = "Produto", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[Editable(true)]
		[XmlAttribute]
		[FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[]")]
		public string Produto
		{
			get { return _Produto; }
			set
			{
				// The string != operator compares content, so assigning a different string
				// instance with the same characters raises nothing.
				if (_Produto != value)
				{
            		// The value is validated against BeltaroRequired, so an empty or null product
            		// name is subject to that rule.
            		ValidateProperty("Produto", value);
					RaiseDataMemberChanging("Produto");
					_Produto = value;
					RaiseDataMemberChanged("Produto");
				}
			}
		}
		private int _Offline;
		[DataMember(IsRequired = true, Name = "Offline", EmitDefaultValue = true)]
		[BeltaroRequired(ErrorMessage = "RequiredMessage")]
		[RoundtripOriginal]
		[Display(Name = "Contingência Off Line", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[Editable(true)]
		[XmlAttribute]
		[FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[]")]
		public int Offline
		{
			get { return _Offline; }
			set
			{
				// The int default is 0, so a new entity reports Offline as 0; as with every setter
				// here, assigning 0 at that point raises no events.
				if (_Offline != value)
				{
            		ValidateProperty("Offline", value);
					RaiseDataMemberChanging("Offline");
					_Offline = value;
					RaiseDataMemberChanged("Offline");
				}
			}
		}
		private int _Dpec;
		[DataMember(IsRequired = true, Name = "Dpec", EmitDefaultValue = true)]
		[BeltaroRequired(ErrorMessage = "RequiredMessage")]
		[RoundtripOriginal]
		[Display(Name = "Contingência DPEC", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[Editable(true)]
		[XmlAttribute]
		[FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[]")]
		public int Dpec
		{
			get { return _Dpec; }
			set
			{
				if (_Dpec != value)
				{
            		ValidateProperty("Dpec", value);
					RaiseDataMemberChanging("Dpec");
					_Dpec = value;
					RaiseDataMemberChanged("Dpec");
				}
			}
		}
		private int _Total;
		[DataMember(IsRequired = true, Name = "Total", EmitDefaultValue = true)]
		[BeltaroRequired(ErrorMessage = "RequiredMessage")]
		[RoundtripOriginal]
		[Display(Name = "Total", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[Editable(true)]
		[XmlAttribute]
		[FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[]")]
		public int Total
		{
			get { return _Total; }
			set
			{
				// Total is stored exactly as assigned; nothing in this class computes it from
				// Offline and Dpec, so keeping the three consistent is the caller's task.
				if (_Total != value)
				{
            		ValidateProperty("Total", value);
					RaiseDataMemberChanging("Total");
					_Total = value;
					RaiseDataMemberChanged("Total");
				}
			}
		}
		private int _ID;
		/// <summary>
		/// ID is both a required data member and the column on this side of the
		/// FK_MidMonitor_QtdeProdOffDpec association, so changing it changes which MidMonitor the
		/// row points to.
		/// </summary>
		[DataMember(IsRequired = true, Name = "ID", EmitDefaultValue = true)]
		[BeltaroRequired(ErrorMessage = "RequiredMessage")]
		[RoundtripOriginal]
		[Display(Name = "ID", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[Editable(true)]
		[XmlAttribute]
		[FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[]")]
		public int ID
		{
			get { return _ID; }
			set
			{
				if (_ID != value)
				{
            		ValidateProperty("ID", value);
					RaiseDataMemberChanging("ID");
					_ID = value;
					RaiseDataMemberChanged("ID");
				}
			}
		}
		#endregion Primitive Properties
		#region Navigation Properties
		
		private MidMonitor _MidMonitor;
		/// <summary>
		/// Association maps this entity's ID to MidMonitor's ID as a foreign key, and [Include]
		/// makes the related MidMonitor travel with query results.
		/// </summary>
		[DataMember(Name = "MidMonitor", EmitDefaultValue = true)]
		[Display(AutoGenerateField = false)]
		[XmlIgnore]
		[XmlAttribute]
		[Association("FK_MidMonitor_QtdeProdOffDpec", "ID", "ID", IsForeignKey = true)]
		[SoapIgnore]
		[Include]
		public MidMonitor MidMonitor
		{
			get { return _MidMonitor; }
			set
			{
				// Reference equality is used, so assigning a different MidMonitor object with
				// equal contents still counts as a change; this setter skips ValidateProperty and
				// the data member events and raises only PropertyChanged.
				if (!object.ReferenceEquals(_MidMonitor, value))
				{					
					_MidMonitor = value;
					RaisePropertyChanged("MidMonitor");
				}
			}
		}
		#endregion Navigation Properties
		#region Events
		/// <summary>
		/// OnAfterAdd and OnBeforeDelete have empty bodies, so calling them has no effect on this
		/// entity.
		/// </summary>
		public void OnAfterAdd()
		{
		}
		public void OnBeforeDelete()
		{
		}
		/// <summary>
		/// The getter returns null, and the property is ignored by both the data contract and XML
		/// serializers.
		/// </summary>
		[XmlIgnore]
		[IgnoreDataMember]
		public IBusinessContextControl BusinessControl { get { return null; } }
		#region Field/Domain Visual State Rules
		/// <summary>
		/// Each state rule is kept on the entity only in memory: IgnoreDataMember and XmlIgnore
		/// mean the rule is lost whenever the entity is serialized and rebuilt.
		/// </summary>
		private VisualStateRule _ID_PRODUTOStateRule;
		[IgnoreDataMember]
		[XmlIgnore]
		public VisualStateRule ID_PRODUTOStateRule
		{
			get { return _ID_PRODUTOStateRule; }
			set
			{
				// As with MidMonitor, a state rule change skips validation and raises only
				// PropertyChanged, so rule updates never appear as data member edits.
				if (_ID_PRODUTOStateRule != value)
				{					
					_ID_PRODUTOStateRule = value;
					RaisePropertyChanged("ID_PRODUTOStateRule");
				}
			}
		}
		private VisualStateRule _ProdutoStateRule;
		[IgnoreDataMember]
		[XmlIgnore]
		public VisualStateRule ProdutoStateRule
		{
			get { return _ProdutoStateRule; }
			set
			{
				if (_ProdutoStateRule != value)
				{					
					_ProdutoStateRule = value;
					RaisePropertyChanged("ProdutoStateRule");
				}
			}
		}
		private VisualStateRule _OfflineStateRule;
		[IgnoreDataMember]
		[XmlIgnore]
		public VisualStateRule OfflineStateRule
		{
			get { return _OfflineStateRule; }
			set
			{
				if (_OfflineStateRule != value)
				{					
					_OfflineStateRule = value;
					RaisePropertyChanged("OfflineStateRule");
				}
			}
		}
		private VisualStateRule _DpecStateRule;
		[IgnoreDataMember]
		[XmlIgnore]
		public VisualStateRule DpecStateRule
		{
			get { return _DpecStateRule; }
			set
			{
				if (_DpecStateRule != value)
				{					
					_DpecStateRule = value;
					RaisePropertyChanged("DpecStateRule");
				}
			}
		}
		private VisualStateRule _TotalStateRule;
		[IgnoreDataMember]
		[XmlIgnore]
		public VisualStateRule TotalStateRule
		{
			get { return _TotalStateRule; }
			set
			{
				if (_TotalStateRule != value)
				{					
					_TotalStateRule = value;
					RaisePropertyChanged("TotalStateRule");
				}
			}
		}
		/// <summary>
		/// IDStateRule pairs with the ID property, just as each earlier rule pairs with the data
		/// property of the same name.
		/// </summary>
		private VisualStateRule _IDStateRule;
		[IgnoreDataMember]
		[XmlIgnore]
		public VisualStateRule IDStateRule
		{
			get { return _IDStateRule; }
			set
			{
				// Assigning the rule already held raises no event, which matches the early return
				// used by the data setters.
				if (_IDStateRule != value)
				{					
					_IDStateRule = value;
					RaisePropertyChanged("IDStateRule");
				}
			}
		}
		#endregion 
		#endregion Events
	}
	#endregion Entity Class
}
