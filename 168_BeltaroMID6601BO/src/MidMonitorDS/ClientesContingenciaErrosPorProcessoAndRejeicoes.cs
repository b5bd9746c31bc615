/*
 * Defines three data-contract entities. Each is a flat row of scalar fields plus a foreign-key
 * link to a MidMonitor record, matched by ID. Every scalar setter follows the same pipeline:
 * ignore an unchanged value, validate through the base entity, raise a changing notification,
 * store, then raise a changed notification, so a value that fails validation is never stored or
 * announced. Navigation links and the per-field VisualStateRule slots skip validation and raise
 * only a plain property-changed notification. ClientesContingencia and ErrosPorProcesso are keyed
 * by ID and carry a TemporaryID that falls back to ID, while Rejeicoes is keyed by codStatus,
 * whose getter turns null or empty into String.Empty.
 */
using System;
using System.Data.Objects.DataClasses;
using System.Linq.Expressions;
using System.Runtime.Serialization;
using System.ServiceModel.DomainServices.Server;
using System.Xml.Serialization;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel;
using Beltaro.Tools;
using Beltaro.Data;


namespace Beltaro.MID6601.BO.MidMonitorDS
{
	#region ClientesContingencia
	/// <summary>
	/// Class that represents Entity 
	/// </summary>

	[Serializable()]
	[DataContract(IsReference = false, Name = "ClientesContingencia")]
	[FunctionalPoint("ClassDescription[ ];DisplayName[Emissores em Contingência];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[];IsOlap[false];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];LoadDetailsOnDemand[true];TemporaryKeyName[ID];ReadOnly[false];Entities[:ID];SubQueryInfo[Select 1 From  as #Alias# ];EdmEntityName[];EdmParentEntityName[];IsIQueryable[true]")]
	public class ClientesContingencia: Beltaro.Data.Entity
	{
		#region Properties

		/// <summary>
		/// Property ID
		/// </summary>
		[Display(Name = "ID", Description = "", Order = 0, AutoGenerateField = true, GroupName = "")]
		[FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[]")]
		[BeltaroRequired]
		[Editable(true)]
		[DataMember(IsRequired=true, Name="ID", EmitDefaultValue=true)]
 		[XmlAttribute()] 
 		[RoundtripOriginal()] 
 		[Key()] 
		public int ID 
		{
			// Returns the stored key unchanged; ID carries the Key attribute in this class and is
			// also the column the MidMonitor association joins on.
			get 
			{
				return _ID;
			} 
			set 
			{
				// The inequality guard makes assigning the current value a no-op, with no
				// validation and no notifications. For example, setting ID from 12 to 12 returns
				// at once, while 12 to 13 runs the four steps below in order.
				if ((this._ID != value)) 
				{
					// Validation runs before anything changes, so if ValidateProperty throws, the
					// field keeps its old value and neither notification is raised.
					base.ValidateProperty("ID", value);
					// Changing is raised while the field still holds the old value, so listeners
					// can still read the value being replaced.
					this.RaiseDataMemberChanging("ID");
					this._ID = value;
					// Changed is raised only after the store, so handlers that read ID see the new
					// value.
					this.RaiseDataMemberChanged("ID");
				}
			}
		}
		/// <summary>
		/// Backing field for the key; it holds the int default until assigned and is the fallback
		/// source for TemporaryID.
		/// </summary>
		private int _ID;
		
		/// <summary>
		/// Property razaoSocial
		/// </summary>
		[Display(Name = "Emissor", Description = "", Order = 0, AutoGenerateField = true, GroupName = "")]
		[FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[]")]
		[BeltaroRequired]
		[Editable(true)]
		[DataMember(IsRequired=true, Name="razaoSocial", EmitDefaultValue=true)]
 		[XmlAttribute()] 
 		[RoundtripOriginal()] 
		public string razaoSocial 
		{
			// Nothing substitutes a default here, so the getter returns null until a value is
			// assigned, unlike codStatus in Rejeicoes.
			get 
			{
				return _razaoSocial;
			} 
			set 
			{
				// String inequality compares contents, so assigning an equal string from a
				// different instance raises no events, and assigning null over null is skipped as
				// well.
				if ((this._razaoSocial != value)) 
				{
					// The property is marked required, so base validation sees the candidate value
					// before it replaces the current one.
					base.ValidateProperty("razaoSocial", value);
					this.RaiseDataMemberChanging("razaoSocial");
					this._razaoSocial = value;
					this.RaiseDataMemberChanged("razaoSocial");
				}
			}
		}
		private string _razaoSocial;
		
		/// <summary>
		/// Property cnpj
		/// </summary>
		[Display(Name = "Cnpj", Description = "", Order = 0, AutoGenerateField = true, GroupName = "")]
		[FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[]")]
		[BeltaroRequired]
		[Editable(true)]
		[DataMember(IsRequired=true, Name="cnpj", EmitDefaultValue=true)]
 		[XmlAttribute()] 
 		[RoundtripOriginal()] 
		public string cnpj 
		{
			// Returns the raw field, which may be null before the first assignment.
			get 
			{
				return _cnpj;
			} 
			set 
			{
				// Same guard, validate, changing, store, changed order as ID; reordering these
				// steps would let listeners see an unvalidated or half-applied value.
				if ((this._cnpj != value)) 
				{
					base.ValidateProperty("cnpj", value);
					this.RaiseDataMemberChanging("cnpj");
					this._cnpj = value;
					this.RaiseDataMemberChanged("cnpj");
				}
			}
		}
		private string _cnpj;
		
		/// <summary>
		/// Property TemporaryID
		/// </summary>
		[Display(Name = "ID (Tmp)", Description = "Temporary Key", Order = 0, AutoGenerateField = false, GroupName = "")]
		[Editable(true)]
		[DataMember(Name="EntityKeyLocalRelation", EmitDefaultValue=true)]
 		[XmlAttribute()] 
		public int TemporaryID 
		{
			// Lazily derives the temporary key from the real key on read.
			get
			{
				// When the IsNullOrEmpty extension reports the temporary key as empty, the getter
				// copies the current ID into it, so a row that never had a temporary key reports
				// its real key instead.
				if (this._TemporaryID.IsNullOrEmpty())
				{
					// This write happens inside a getter and raises no notification. Once seeded,
					// later changes to ID are not mirrored here unless the stored value is again
					// reported as empty.
					this._TemporaryID = this._ID;
				}
				return _TemporaryID;
			}
			set
			{
				// Unlike the data fields, this setter neither validates nor raises notifications;
				// it only stores a differing value.
				if ((this._TemporaryID != value)) 
				{
					this._TemporaryID = value;
				}
			}
		}
		/// <summary>
		/// Serialized under the data-member name EntityKeyLocalRelation rather than the property
		/// name.
		/// </summary>
		private int _TemporaryID;

		/// <summary>
		/// Property MidMonitor
		/// </summary>
		[DataMember(Name="MidMonitor", EmitDefaultValue=true)]
 		[XmlAttribute()] 
		[Display(AutoGenerateField = false)]
		[Association("FK_MidMonitor_ClientesContingencia", "ID", "ID", IsForeignKey=true)]
 		[SoapIgnore()] 
 		[XmlIgnore()] 
 		[Include()] 
		public MidMonitor MidMonitor
		{
			// Navigation to the parent MidMonitor row, joined by the association on ID to ID;
			// returns null until a value is assigned.
			get
			{
				return this._MidMonitor;
			}
			set
			{
				// Only a differing value raises PropertyChanged. This link bypasses
				// ValidateProperty and the changing and changed data-member events that the scalar
				// fields use.
				if (this._MidMonitor != value)
				{
					this._MidMonitor = value;
					this.RaisePropertyChanged("MidMonitor");
				}
			}
		}
		private MidMonitor _MidMonitor;
		#endregion

		#region Constructor
		/// <summary>
		/// XmlSerializer needs a public parameterless constructor, and this one adds nothing beyond
		/// the base entity's setup.
		/// </summary>
		public ClientesContingencia() : base() {}
		#endregion

				
		#region Data Entity Implement
		 
		/// <summary>
		/// This method will be execute after add any entity in the database
		/// </summary>
		public void OnAfterAdd()
		{
 			 
		}
	
		/// <summary>
		/// This method will be execute before delete an entity in the database
		/// </summary>
		public void OnBeforeDelete()
		{
 			 
		}
		#endregion
		
		
		#region Temporary Key


		#endregion

		#region Business Control
		/// <summary>
		/// Internal business controler
		/// </summary>
		[IgnoreDataMember()]
 		[XmlIgnore()] 
		public IBusinessContextControl BusinessControl
		{
			// Always returns null. The attributes keep it out of data-contract and XML output, so
			// the value never travels with the entity.
			get{															
			return null;
			}
		}
		#endregion
			        

		#region Visual State
		
		/// <summary>
		/// IDStateRule
		/// </summary>
		[IgnoreDataMember()]
 		[XmlIgnore()] 
		public VisualStateRule IDStateRule 
		{
			// Returns the rule assigned for the ID field, or null if none was set. The
			// IgnoreDataMember and XmlIgnore attributes keep these rule slots out of serialized
			// output.
			get{
				return _IDStateRule;
			}
			
			set{
				// PropertyChanged is raised only when a different rule object is assigned; no
				// validation is applied to rules.
				if(_IDStateRule != value){
					_IDStateRule = value;
					this.RaisePropertyChanged("IDStateRule");
				}
			}
		}
		private VisualStateRule _IDStateRule;
		
		/// <summary>
		/// razaoSocialStateRule
		/// </summary>
		[IgnoreDataMember()]
 		[XmlIgnore()] 
		public VisualStateRule razaoSocialStateRule 
		{
			get{
				return _razaoSocialStateRule;
			}
			
			set{
				// Same change-only notification as the other rule slots, raised under this
				// property's own name so bindings to it refresh.
				if(_razaoSocialStateRule != value){
					_razaoSocialStateRule = value;
					this.RaisePropertyChanged("razaoSocialStateRule");
				}
			}
		}
		private VisualStateRule _razaoSocialStateRule;
		
		/// <summary>
		/// cnpjStateRule
		/// </summary>
		[IgnoreDataMember()]
 		[XmlIgnore()] 
		public VisualStateRule cnpjStateRule 
		{
			get{
				return _cnpjStateRule;
			}
			
			set{
				// Raising the event under the exact property name is what lets a binding on
				// cnpjStateRule pick up the new rule.
				if(_cnpjStateRule != value){
					_cnpjStateRule = value;
					this.RaisePropertyChanged("cnpjStateRule");
				}
			}
		}
		private VisualStateRule _cnpjStateRule;
		#endregion 
	}
	#endregion
}
namespace Beltaro.MID6601.BO.MidMonitorDS
{
	#region ErrosPorProcesso
	/// <summary>
	/// Class that represents Entity 
	/// </summary>

	[Serializable()]
	[DataContract(IsReference = false, Name = "ErrosPorProcesso")]
	[FunctionalPoint("ClassDescription[ ];DisplayName[Processos com erros];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[];IsOlap[false];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];LoadDetailsOnDemand[true];TemporaryKeyName[ID];ReadOnly[false];Entities[:ID];SubQueryInfo[Select 1 From  as #Alias# ];EdmEntityName[];EdmParentEntityName[];IsIQueryable[true]")]
	public class ErrosPorProcesso: Beltaro.Data.Entity
	{
		#region Properties

		/// <summary>
		/// Property ID
		/// </summary>
		[Display(Name = "ID", Description = "", Order = 0, AutoGenerateField = true, GroupName = "")]
		[FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[]")]
		[BeltaroRequired]
		[Editable(true)]
		[DataMember(IsRequired=true, Name="ID", EmitDefaultValue=true)]
 		[XmlAttribute()] 
 		[RoundtripOriginal()] 
 		[Key()] 
		public int ID 
		{
			// ErrosPorProcesso repeats the ClientesContingencia layout, with ID as the key and the
			// join column to MidMonitor.
			get 
			{
				return _ID;
			} 
			set 
			{
				if ((this._ID != value)) 
				{
					// Validation precedes both notifications, so a rejected ID leaves the entity
					// and its observers untouched.
					base.ValidateProperty("ID", value);
					this.RaiseDataMemberChanging("ID");
					this._ID = value;
					this.RaiseDataMemberChanged("ID");
				}
			}
		}
		private int _ID;
		
		/// <summary>
		/// Property processo
		/// </summary>
		[Display(Name = "Processo", Description = "", Order = 0, AutoGenerateField = true, GroupName = "")]
		[FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[]")]
		[BeltaroRequired]
		[Editable(true)]
		[DataMember(IsRequired=true, Name="processo", EmitDefaultValue=true)]
 		[XmlAttribute()] 
 		[RoundtripOriginal()] 
		public string processo 
		{
			get 
			{
				return _processo;
			} 
			set 
			{
				// An unchanged process name short-circuits here, and the equality check is by
				// string content.
				if ((this._processo != value)) 
				{
					base.ValidateProperty("processo", value);
					this.RaiseDataMemberChanging("processo");
					this._processo = value;
					this.RaiseDataMemberChanged("processo");
				}
			}
		}
		private string _processo;
		
		/// <summary>
		/// Property quantidade
		/// </summary>
		[Display(Name = "Quantidade", Description = "", Order = 0, AutoGenerateField = true, GroupName = "")]
		[FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[]")]
		[BeltaroRequired]
		[Editable(true)]
		[DataMember(IsRequired=true, Name="quantidade", EmitDefaultValue=true)]
 		[XmlAttribute()] 
 		[RoundtripOriginal()] 
		public int quantidade 
		{
			// An int field, so it reads as zero until assigned and can never be null.
			get 
			{
				return _quantidade;
			} 
			set 
			{
				// Example: with quantidade at 5, assigning 5 does nothing, while assigning 7
				// validates 7, raises changing while 5 is still stored, stores 7, then raises
				// changed.
				if ((this._quantidade != value)) 
				{
					base.ValidateProperty("quantidade", value);
					this.RaiseDataMemberChanging("quantidade");
					this._quantidade = value;
					this.RaiseDataMemberChanged("quantidade");
				}
			}
		}
		private int _quantidade;
		
		/// <summary>
		/// Property servidor
		/// </summary>
		[Display(Name = "Servidor", Description = "", Order = 0, AutoGenerateField = true, GroupName = "")]
		[FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[]")]
		[BeltaroRequired]
		[Editable(true)]
		[DataMember(IsRequired=true, Name="servidor", EmitDefaultValue=true)]
 		[XmlAttribute()] 
 		[RoundtripOriginal()] 
		public string servidor 
		{
			get 
			{
				return _servidor;
			} 
			set 
			{
				// Same pipeline as the other scalars; servidor can be null until assigned, because
				// the getter applies no default.
				if ((this._servidor != value)) 
				{
					base.ValidateProperty("servidor", value);
					this.RaiseDataMemberChanging("servidor");
					this._servidor = value;
					this.RaiseDataMemberChanged("servidor");
				}
			}
		}
		private string _servidor;
		
		/// <summary>
		/// Property TemporaryID
		/// </summary>
		[Display(Name = "ID (Tmp)", Description = "Temporary Key", Order = 0, AutoGenerateField = false, GroupName = "")]
		[Editable(true)]
		[DataMember(Name="EntityKeyLocalRelation", EmitDefaultValue=true)]
 		[XmlAttribute()] 
		public int TemporaryID 
		{
			get
			{
				// Same fallback as in ClientesContingencia: an empty temporary key is seeded from
				// the current ID on first read.
				if (this._TemporaryID.IsNullOrEmpty())
				{
					this._TemporaryID = this._ID;
				}
				return _TemporaryID;
			}
			set
			{
				if ((this._TemporaryID != value)) 
				{
					// Stores silently, with no validation and no notifications, so bindings on
					// TemporaryID are not told of the change.
					this._TemporaryID = value;
				}
			}
		}
		/// <summary>
		/// Also serialized as EntityKeyLocalRelation; this class's metadata names ID as its
		/// temporary key.
		/// </summary>
		private int _TemporaryID;

		/// <summary>
		/// Property MidMonitor
		/// </summary>
		[DataMember(Name="MidMonitor", EmitDefaultValue=true)]
 		[XmlIgnore()] 
		[Display(AutoGenerateField = false)]
		[Association("FK_MidMonitor_ErrosPorProcesso", "ID", "ID", IsForeignKey=true)]
 		[XmlAttribute()] 
 		[Include()] 
 		[SoapIgnore()] 
		public MidMonitor MidMonitor
		{
			get
			{
				return this._MidMonitor;
			}
			set
			{
				// A changed parent link raises PropertyChanged only, without going through
				// ValidateProperty.
				if (this._MidMonitor != value)
				{
					this._MidMonitor = value;
					this.RaisePropertyChanged("MidMonitor");
				}
			}
		}
		private MidMonitor _MidMonitor;
		#endregion

		#region Constructor
		/// <summary>
		/// Parameterless constructor for serializers and data loaders; it adds nothing beyond the
		/// base entity's setup.
		/// </summary>
		public ErrosPorProcesso() : base() {}
		#endregion

				
		#region Data Entity Implement
		 
		/// <summary>
		/// This method will be execute after add any entity in the database
		/// </summary>
		public void OnAfterAdd()
		{
 			 
		}
	
		/// <summary>
		/// This method will be execute before delete an entity in the database
		/// </summary>
		public void OnBeforeDelete()
		{
 			 
		}
		#endregion
		
		
		#region Temporary Key


		#endregion

		#region Business Control
		/// <summary>
		/// Internal business controler
		/// </summary>
		[IgnoreDataMember()]
 		[XmlIgnore()] 
		public IBusinessContextControl BusinessControl
		{
			// Returns null on every call and is excluded from serialization.
			get{															
			return null;
			}
		}
		#endregion
			        

		#region Visual State
		
		/// <summary>
		/// IDStateRule
		/// </summary>
		[IgnoreDataMember()]
 		[XmlIgnore()] 
		public VisualStateRule IDStateRule 
		{
			get{
				return _IDStateRule;
			}
			
			set{
				// The rule slots store whatever object is assigned and notify only when it differs
				// from the current one.
				if(_IDStateRule != value){
					_IDStateRule = value;
					this.RaisePropertyChanged("IDStateRule");
				}
			}
		}
		private VisualStateRule _IDStateRule;
		
		/// <summary>
		/// processoStateRule
		/// </summary>
		[IgnoreDataMember()]
 		[XmlIgnore()] 
		public VisualStateRule processoStateRule 
		{
			get{
				return _processoStateRule;
			}
			
			set{
				// processoStateRule follows the same store-and-notify rule as the other slots.
				if(_processoStateRule != value){
					_processoStateRule = value;
					this.RaisePropertyChanged("processoStateRule");
				}
			}
		}
		private VisualStateRule _processoStateRule;
		
		/// <summary>
		/// quantidadeStateRule
		/// </summary>
		[IgnoreDataMember()]
 		[XmlIgnore()] 
		public VisualStateRule quantidadeStateRule 
		{
			get{
				return _quantidadeStateRule;
			}
			
			set{
				// Notifies under quantidadeStateRule, keeping each field's rule independent of the
				// others.
				if(_quantidadeStateRule != value){
					_quantidadeStateRule = value;
					this.RaisePropertyChanged("quantidadeStateRule");
				}
			}
		}
		private VisualStateRule _quantidadeStateRule;
		
		/// <summary>
		/// servidorStateRule
		/// </summary>
		[IgnoreDataMember()]
 		[XmlIgnore()] 
		public VisualStateRule servidorStateRule 
		{
			get{
				return _servidorStateRule;
			}
			
			set{
				// Last rule slot of this class; like the others, it is never serialized.
				if(_servidorStateRule != value){
					_servidorStateRule = value;
					this.RaisePropertyChanged("servidorStateRule");
				}
			}
		}
		private VisualStateRule _servidorStateRule;
		#endregion 
	}
	#endregion
}
namespace Beltaro.MID6601.BO.MidMonitorDS
{
	#region Rejeicoes
	/// <summary>
	/// Class that represents Entity 
	/// </summary>

	[Serializable()]
	[DataContract(IsReference = false, Name = "Rejeicoes")]
	[FunctionalPoint("ClassDescription[ ];DisplayName[Rejeições];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[];IsOlap[false];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];LoadDetailsOnDemand[true];TemporaryKeyName[];ReadOnly[false];SubQueryInfo[Select 1 From  as #Alias# ];EdmEntityName[];EdmParentEntityName[];IsIQueryable[true]")]
	[InjectClientsideCode("GetIdentity", @"
            if (_codStatus == null) _codStatus =  String.Empty;")]
	public class Rejeicoes: Beltaro.Data.Entity
	{
		#region Properties

		/// <summary>
		/// Property ID
		/// </summary>
		[Display(Name = "ID", Description = "", Order = 0, AutoGenerateField = true, GroupName = "")]
		[FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[]")]
		[BeltaroRequired]
		[Editable(true)]
		[DataMember(IsRequired=true, Name="ID", EmitDefaultValue=true)]
 		[XmlAttribute()] 
 		[RoundtripOriginal()] 
		public int ID 
		{
			// ID is not the key in this class, because the Key attribute sits on codStatus, but
			// the MidMonitor association still joins on ID.
			get 
			{
				return _ID;
			} 
			set 
			{
				// Same guard and ordering as the other scalar setters; an equal ID triggers
				// nothing.
				if ((this._ID != value)) 
				{
					base.ValidateProperty("ID", value);
					this.RaiseDataMemberChanging("ID");
					this._ID = value;
					this.RaiseDataMemberChanged("ID");
				}
			}
		}
		private int _ID;
		
		/// <summary>
		/// Property Status
		/// </summary>
		[Display(Name = "Status", Description = "", Order = 0, AutoGenerateField = true, GroupName = "")]
		[FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[]")]
		[BeltaroRequired]
		[Editable(true)]
		[DataMember(IsRequired=true, Name="Status", EmitDefaultValue=true)]
 		[XmlAttribute()] 
 		[RoundtripOriginal()] 
		public string Status 
		{
			get 
			{
				return _Status;
			} 
			set 
			{
				// Status is compared by content, validated, then stored between the changing and
				// changed notifications.
				if ((this._Status != value)) 
				{
					base.ValidateProperty("Status", value);
					this.RaiseDataMemberChanging("Status");
					this._Status = value;
					this.RaiseDataMemberChanged("Status");
				}
			}
		}
		private string _Status;
		
		/// <summary>
		/// Property quantidade
		/// </summary>
		[Display(Name = "Quantidade", Description = "", Order = 0, AutoGenerateField = true, GroupName = "")]
		[FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[]")]
		[BeltaroRequired]
		[Editable(true)]
		[DataMember(IsRequired=true, Name="quantidade", EmitDefaultValue=true)]
 		[XmlAttribute()] 
 		[RoundtripOriginal()] 
		public int quantidade 
		{
			get 
			{
				return _quantidade;
			} 
			set 
			{
				// Assigning an equal count is skipped; a new count is validated before the field
				// or any listener sees it.
				if ((this._quantidade != value)) 
				{
					base.ValidateProperty("quantidade", value);
					this.RaiseDataMemberChanging("quantidade");
					this._quantidade = value;
					this.RaiseDataMemberChanged("quantidade");
				}
			}
		}
		private int _quantidade;
		
		/// <summary>
		/// Property codStatus
		/// </summary>
		[Display(Name = "Codigo", Description = "", Order = 0, AutoGenerateField = true, GroupName = "")]
		[FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[]")]
		[BeltaroRequired]
		[Editable(true)]
		[DataMember(IsRequired=true, Name="codStatus", EmitDefaultValue=true)]
 		[XmlAttribute()] 
 		[RoundtripOriginal()] 
 		[Key()] 
		public string codStatus 
		{
			// The key getter never returns null: on any read, a null or empty field is replaced by
			// String.Empty and stored back.
			get 
			{
				// The check relies on the IsNullOrEmpty extension; whenever it holds, the field is
				// normalized before being returned.
				if (this._codStatus.IsNullOrEmpty())
				{
					// This normalization happens inside a getter and raises no events, so a
					// listener is not told when null becomes String.Empty. The
					// InjectClientsideCode attribute carries the same null-to-empty line for
					// GetIdentity.
					this._codStatus = String.Empty;
				}
				return _codStatus;
			} 
			set 
			{
				// The setter does not normalize: assigning null over String.Empty passes the
				// guard, is validated and is stored, and the next read turns it back into
				// String.Empty.
				if ((this._codStatus != value)) 
				{
					// Because codStatus is the key, a failed validation here leaves the entity's
					// identity unchanged.
					base.ValidateProperty("codStatus", value);
					this.RaiseDataMemberChanging("codStatus");
					this._codStatus = value;
					this.RaiseDataMemberChanged("codStatus");
				}
			}
		}
		/// <summary>
		/// Backing field for the key, which may briefly hold null until the getter normalizes it.
		/// </summary>
		private string _codStatus;

		/// <summary>
		/// Property MidMonitor
		/// </summary>
		[DataMember(Name="MidMonitor", EmitDefaultValue=true)]
 		[XmlAttribute()] 
		[Display(AutoGenerateField = false)]
		[Association("FK_MidMonitor_Rejeicoes", "ID", "ID", IsForeignKey=true)]
 		[XmlIgnore()] 
 		[SoapIgnore()] 
 		[Include()] 
		public MidMonitor MidMonitor
		{
			get
			{
				return this._MidMonitor;
			}
			set
			{
				// Reassigning the same parent is ignored; a different one raises PropertyChanged
				// only.
				if (this._MidMonitor != value)
				{
					this._MidMonitor = value;
					this.RaisePropertyChanged("MidMonitor");
				}
			}
		}
		private MidMonitor _MidMonitor;
		#endregion

		#region Constructor
		/// <summary>
		/// Parameterless constructor that calls only the base entity; this class has no TemporaryID
		/// to seed.
		/// </summary>
		public Rejeicoes() : base() {}
		#endregion

				
		#region Data Entity Implement
		 
		/// <summary>
		/// This method will be execute after add any entity in the database
		/// </summary>
		public void OnAfterAdd()
		{
 			 
		}
	
		/// <summary>
		/// This method will be execute before delete an entity in the database
		/// </summary>
		public void OnBeforeDelete()
		{
 			 
		}
		#endregion
		
		

		#region Business Control
		/// <summary>
		/// Internal business controler
		/// </summary>
		[IgnoreDataMember()]
 		[XmlIgnore()] 
		public IBusinessContextControl BusinessControl
		{
			// Returns null on every call, as in the other two entities.
			get{															
			return null;
			}
		}
		#endregion
			        

		#region Visual State
		
		/// <summary>
		/// IDStateRule
		/// </summary>
		[IgnoreDataMember()]
 		[XmlIgnore()] 
		public VisualStateRule IDStateRule 
		{
			get{
				return _IDStateRule;
			}
			
			set{
				// The rule slots raise PropertyChanged only on a real change; this class has one
				// slot for each of its four scalar fields.
				if(_IDStateRule != value){
					_IDStateRule = value;
					this.RaisePropertyChanged("IDStateRule");
				}
			}
		}
		private VisualStateRule _IDStateRule;
		
		/// <summary>
		/// StatusStateRule
		/// </summary>
		[IgnoreDataMember()]
 		[XmlIgnore()] 
		public VisualStateRule StatusStateRule 
		{
			get{
				return _StatusStateRule;
			}
			
			set{
				// StatusStateRule stores the assigned rule and notifies under its own name.
				if(_StatusStateRule != value){
					_StatusStateRule = value;
					this.RaisePropertyChanged("StatusStateRule");
				}
			}
		}
		private VisualStateRule _StatusStateRule;
		
		/// <summary>
		/// quantidadeStateRule
		/// </summary>
		[IgnoreDataMember()]
 		[XmlIgnore()] 
		public VisualStateRule quantidadeStateRule 
		{
			get{
				return _quantidadeStateRule;
			}
			
			set{
				// quantidadeStateRule notifies independently of the quantidade field's own change
				// events.
				if(_quantidadeStateRule != value){
					_quantidadeStateRule = value;
					this.RaisePropertyChanged("quantidadeStateRule");
				}
			}
		}
		private VisualStateRule _quantidadeStateRule;
		
		/// <summary>
		/// codStatusStateRule
		/// </summary>
		[IgnoreDataMember()]
 		[XmlIgnore()] 
		public VisualStateRule codStatusStateRule 
		{
			get{
				return _codStatusStateRule;
			}
			
			set{
				// This rule slot belongs to the key field and, like the others, is excluded from
				// serialization.
				if(_codStatusStateRule != value){
					_codStatusStateRule = value;
					this.RaisePropertyChanged("codStatusStateRule");
				}
			}
		}
		private VisualStateRule _codStatusStateRule;
		#endregion 
	}
	#endregion
}
