/*
 * Defines a data-service entity for one incoming-mail account: host, port, SSL flag, user,
 * password, description, an active flag and a link to an economic group, plus its per-product
 * child rows. Scalar properties share one setter pattern: skip equal values, validate, raise
 * changing, assign, raise changed. FillDetails loads the children through the domain service. When
 * a change set arrives with children that were never loaded, AdjustHierarchyForSaving wires them
 * to this master by change-set position. CreateMetaDataMaps links the properties to
 * MID_EMAIL_ENTRADA columns, and OnTransactingChanges passes inserts and updates to the ETL
 * routine; a nested class holds UI state rules for the child grid's columns.
 */
namespace Beltaro.MID6601.BO.MidEmailEntradaDS
{	
	using Beltaro.Data;
	using System;
	using System.Collections.Generic;
	using System.ComponentModel;
	using System.ComponentModel.DataAnnotations;
	using System.Runtime.Serialization;
	using System.ServiceModel.DomainServices.Server;
	using System.Xml.Serialization;
	using Beltaro.Tools;
	using System.Linq;
	using Beltaro.MID6601.BO;

    /// <summary>
    /// Manutenção de Email de Entrada
    /// </summary>
	[Serializable()]
	[DataContract(IsReference = false, Name = "MidEmailEntrada")]
	[FunctionalPoint( "ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[MidEmailEntradaDSDomainService:LxStatusEtl];CompositionHierarchy[MidEmailEntrada,MidEmailEntrada.MidEmailEntradaPorProduto];IsOlap[false];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];LoadDetailsOnDemand[true];TemporaryKeyName[IdEmailEntrada];ReadOnly[false];Entities[MID_EMAIL_ENTRADA:IdEmailEntrada|TBC_GRUPO_ECONOMICO:IdGpecon];SubQueryInfo[];EdmEntityName[MID_EMAIL_ENTRADA];EdmParentEntityName[];IsIQueryable[true]")]
    [BeltaroPublicationView(PrimaryKeys = "MID_EMAIL_ENTRADA.ID_EMAIL_ENTRADA",
                         IsUpdatable = false,
                         EdmName = "Beltaro.MID6601.EDM.MID6601")]
	public class MidEmailEntrada : Entity  
	{
		#region Members
	
		/// <summary>
		/// Display text of the economic group. It is paired with _IdGpecon through the same lookup,
		/// and it is the one data property that CreateMetaDataMaps gives no column map.
		/// </summary>
		private string _DescGrupoEconomico;
		
		private string _DescrEmail;
		
		private string _Host;

		/// <summary>
		/// Primary key. It stays Guid.Empty until OnAfterAdd assigns a fresh Guid.
		/// </summary>
		private System.Guid _IdEmailEntrada;
		
		private int _IdGpecon;
		
		private bool _Inativo;
		
		private bool _IndicaSsl;
		
		/// <summary>
		/// Nullable because the port may be left empty; null and a value are told apart in the
		/// Porta setter.
		/// </summary>
		private System.Nullable<int> _Porta;
		
		private string _Senha;
		
		private string _Usuario;

		/// <summary>
		/// Backing field for TemporaryIdEmailEntrada. Its getter fills it lazily from
		/// _IdEmailEntrada, so it can keep an older key after the real key changes.
		/// </summary>
		private Guid _TemporaryIdEmailEntrada;
		#endregion Members
		
		#region Properties
		/// <summary>
		/// Stays null until the MidEmailEntradaPorProdutoList getter first reads it and swaps in an
		/// empty list, so callers never see null.
		/// </summary>
		private IEnumerable<MidEmailEntradaPorProduto> _MidEmailEntradaPorProdutoList = null;
		#endregion 
	
		#region Collections

        /// <summary>
        /// Loads the child rows for this master. The domain service returns rows for the serialized
        /// search without associations, and only rows whose IdEmailEntrada equals this entity's key
        /// are kept. A null search string is passed through as is.
        /// </summary>
        public virtual void FillDetails(MidEmailEntradaDSDomainService context, string serializedEntitySearch = null)
		{
            // ToArray materializes the filtered query at once, so later reads of the list do not
            // run the service query again; the setter raises PropertyChanged for the new array.
            MidEmailEntradaPorProdutoList = context.GetMidEmailEntradaPorProdutoByEntitySearchNoAssociations(serializedEntitySearch).Where(r => r.IdEmailEntrada == this.IdEmailEntrada).ToArray();

		}
		
        /// <summary>
        /// Method to be called when is Adding/Updating this entity.
        /// </summary>
        /// <param name="changeSet">Entire changeset for analysis purposes.</param>
        /// <param name="entity">This entity changeset entry.</param>
        /// <returns></returns>
        public virtual bool AdjustHierarchyForSaving(ChangeSetEntry entity, ChangeSet changeSet)
		{
			// Stays false when there is nothing to adopt, or when the child list already holds
			// rows; only the adoption branch sets it to true.
			bool result = false;
			
			// Selects child entries the client sent unlinked: the entity has no MidEmailEntrada
			// reference, it carries no current or original associations, and its foreign key
			// equals this master's key. Children that already carry associations are left for the
			// framework to link.
			List<ChangeSetEntry> childEntries = changeSet.ChangeSetEntries.Where(
                e => e.Entity is MidEmailEntradaPorProduto &&
					((MidEmailEntradaPorProduto)e.Entity).MidEmailEntrada == null &&
					e.Associations == null &&
					e.OriginalAssociations == null &&
					((MidEmailEntradaPorProduto)e.Entity).IdEmailEntrada == IdEmailEntrada).ToList<ChangeSetEntry>();
            
			if (childEntries.Count > 0 && this.MidEmailEntradaPorProdutoList.Count() == 0) // If the children inside master has not been loaded.
			{
				// The adopted children become the master's list. The getter never returns null, so
				// the Count() check above is safe, and after this assignment a second call for the
				// same master finds Count() > 0 and returns false without adding anything.
				this.MidEmailEntradaPorProdutoList = childEntries.Select<ChangeSetEntry, MidEmailEntradaPorProduto>(e => (MidEmailEntradaPorProduto)e.Entity).ToList<MidEmailEntradaPorProduto>();
				
				// Collects each child's index in ChangeSetEntries. The master's association entry
				// stores these indexes, not object references.
				List<Int32> childChangesetPositions = new List<Int32>();
					
				int masterChangesetEntryIndex = changeSet.ChangeSetEntries.IndexOf(entity); // Reference of the master entity.
				
				foreach(ChangeSetEntry childChangeSetEntry in childEntries)
				{
					// IndexOf looks up the entry by reference in the change set's own list. The
					// resulting index is what the association arrays point to.
					childChangesetPositions.Add(changeSet.ChangeSetEntries.IndexOf(childChangeSetEntry));
					
					((MidEmailEntradaPorProduto)childChangeSetEntry.Entity).MidEmailEntrada = this; // Forcing this integration
					
					// The filter above guaranteed Associations was null, so a fresh dictionary is
					// created here instead of added to.
					childChangeSetEntry.Associations = new Dictionary<string, int[]>();
					// Each child points back to its master by index. Example: with the master at
					// position 0 and children at 2 and 3, each child gets {"MidEmailEntrada":
					// [0]}.
					childChangeSetEntry.Associations.Add("MidEmailEntrada", new int[] { masterChangesetEntryIndex });
				}
				
				// Tells the caller the hierarchy was rebuilt from the change set.
				result = true;
				
				// The master may already have associations for other relations; the dictionary is
				// only created when absent, so those are kept.
				if (entity.Associations == null)
				{
					entity.Associations = new Dictionary<string, int[]>();
				}
					
				// Completes the two-way link; for the example above the master gains
				// {"MidEmailEntradaPorProdutoList": [2, 3]}. Dictionary.Add throws if this key is
				// already present, and the Count() guard keeps a second pass from reaching this
				// line.
				entity.Associations.Add("MidEmailEntradaPorProdutoList", childChangesetPositions.ToArray());
			}
			
			// True only when children were adopted and both sides of the association were written.
			return result;
		}
       
		/// <summary>
		/// Group description shown beside IdGpecon: ConnectedField and LookUpInfo point both fields
		/// to the same LookUpTbcGrupoEconomico lookup. Its length limit of 60 matches
		/// Precision[60:0]. It has no entry in CreateMetaDataMaps, so it is not mapped to a
		/// MID_EMAIL_ENTRADA column.
		/// </summary>
		[FunctionalPoint( "Precision[60:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[IdGpecon];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_EMAIL_ENTRADA.TBC_GRUPO_ECONOMICO.DESC_GRUPO_ECONOMICO]")]
		[RoundtripOriginal()]
		[Editable(true, AllowInitialValue = true)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "System.String#DescGrupoEconomico#false#::LookUpTbcGrupoEconomico##false#false#TBC_GRUPO_ECONOMICO#TBC_GRUPO_ECONOMICO#Beltaro.MID6601.BO.MidEmailEntradaDS#IQueryable", EdmKey = "MID_EMAIL_ENTRADA.TBC_GRUPO_ECONOMICO.DESC_GRUPO_ECONOMICO")]
		[System.Xml.Serialization.XmlAttribute]
		[DataMember(IsRequired = true, Name = "DescGrupoEconomico", EmitDefaultValue = true)]
		[BeltaroRequired(ForceAlways = false, ErrorMessage = "RequiredMessage")]
		[BeltaroStringLength(60)]
		[Display(Name = "Descrição do Grupo Econômico", Description = "", Order = 1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		public string DescGrupoEconomico
		{
			get
			{
				return this._DescGrupoEconomico;
			}
			set
			{		
				// Assigning the current value is a no-op: no validation runs and no change
				// notifications are raised. Every scalar property below except Porta uses this
				// same check.
				if (_DescGrupoEconomico != value)
				{
					// Validation sees the new value before the field changes. The changing and
					// changed notifications bracket the assignment, so listeners can read the old
					// value in the first and the new value in the second.
					ValidateProperty("DescGrupoEconomico", value);
					base.RaiseDataMemberChanging("DescGrupoEconomico");
					this._DescGrupoEconomico = value;
					base.RaiseDataMemberChanged("DescGrupoEconomico");
				}
			}
		}
		
		/// <summary>
		/// Free-text description of the mail account, limited to 90 characters, which matches
		/// Precision[90:0]. It is mapped to DESCR_EMAIL.
		/// </summary>
		[FunctionalPoint( "Precision[90:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_EMAIL_ENTRADA.DESCR_EMAIL]")]
		[RoundtripOriginal()]
		[Editable(true, AllowInitialValue = true)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "MID_EMAIL_ENTRADA.DESCR_EMAIL")]
		[System.Xml.Serialization.XmlAttribute]
		[DataMember(IsRequired = true, Name = "DescrEmail", EmitDefaultValue = true)]
		[BeltaroRequired(ForceAlways = false, ErrorMessage = "RequiredMessage")]
		[BeltaroStringLength(90)]
		[Display(Name = "Descrição", Description = "", Order = 1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		public string DescrEmail
		{
			get
			{
				return this._DescrEmail;
			}
			set
			{		
				if (_DescrEmail != value)
				{
					ValidateProperty("DescrEmail", value);
					base.RaiseDataMemberChanging("DescrEmail");
					this._DescrEmail = value;
					base.RaiseDataMemberChanged("DescrEmail");
				}
			}
		}
		
		/// <summary>
		/// Mail server host name, limited to 100 characters and mapped to HOST.
		/// </summary>
		[FunctionalPoint( "Precision[100:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_EMAIL_ENTRADA.HOST]")]
		[RoundtripOriginal()]
		[Editable(true, AllowInitialValue = true)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "MID_EMAIL_ENTRADA.HOST")]
		[System.Xml.Serialization.XmlAttribute]
		[DataMember(IsRequired = true, Name = "Host", EmitDefaultValue = true)]
		[BeltaroRequired(ForceAlways = false, ErrorMessage = "RequiredMessage")]
		[BeltaroStringLength(100)]
		[Display(Name = "Host", Description = "", Order = 2, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		public string Host
		{
			get
			{
				return this._Host;
			}
			set
			{		
				if (_Host != value)
				{
					ValidateProperty("Host", value);
					base.RaiseDataMemberChanging("Host");
					this._Host = value;
					base.RaiseDataMemberChanged("Host");
				}
			}
		}
		
		/// <summary>
		/// Primary key, marked with [Key] and mapped with IsKey = true in CreateMetaDataMaps. Child
		/// rows match on it in FillDetails and AdjustHierarchyForSaving, so changing it after
		/// children exist breaks that match.
		/// </summary>
		[FunctionalPoint( "Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_EMAIL_ENTRADA.ID_EMAIL_ENTRADA]")]
		[RoundtripOriginal()]
		[Editable(true, AllowInitialValue = true)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "MID_EMAIL_ENTRADA.ID_EMAIL_ENTRADA")]
        [Key()]
		[System.Xml.Serialization.XmlAttribute]
		[DataMember(IsRequired = true, Name = "IdEmailEntrada", EmitDefaultValue = true)]
		[BeltaroRequired(ForceAlways = false, ErrorMessage = "RequiredMessage")]
		[Display(Name = "Id", Description = "", Order = 3, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		public System.Guid IdEmailEntrada
		{
			get
			{
				return this._IdEmailEntrada;
			}
			set
			{		
				if (_IdEmailEntrada != value)
				{
					ValidateProperty("IdEmailEntrada", value);
					base.RaiseDataMemberChanging("IdEmailEntrada");
					this._IdEmailEntrada = value;
					base.RaiseDataMemberChanged("IdEmailEntrada");
				}
			}
		}
		
		/// <summary>
		/// Foreign key into the economic-group table. CreateMetaDataMaps marks it IsFK, with the
		/// TBC_GRUPO_ECONOMICO entity set as its target.
		/// </summary>
		[FunctionalPoint( "Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_EMAIL_ENTRADA.TBC_GRUPO_ECONOMICO.ID_GPECON]")]
		[RoundtripOriginal()]
		[Editable(true, AllowInitialValue = true)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "Int32#IdGpecon#true#::LookUpTbcGrupoEconomico##false#false#TBC_GRUPO_ECONOMICO#TBC_GRUPO_ECONOMICO#Beltaro.MID6601.BO.MidEmailEntradaDS#IQueryable", EdmKey = "MID_EMAIL_ENTRADA.TBC_GRUPO_ECONOMICO.ID_GPECON")]
		[System.Xml.Serialization.XmlAttribute]
		[DataMember(IsRequired = true, Name = "IdGpecon", EmitDefaultValue = true)]
		[BeltaroRequired(ForceAlways = false, ErrorMessage = "RequiredMessage")]
		[Display(Name = "Grupo Econômico", Description = "", Order = 3, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		public int IdGpecon
		{
			get
			{
				return this._IdGpecon;
			}
			set
			{		
				if (_IdGpecon != value)
				{
					ValidateProperty("IdGpecon", value);
					base.RaiseDataMemberChanging("IdGpecon");
					this._IdGpecon = value;
					base.RaiseDataMemberChanged("IdGpecon");
				}
			}
		}
		
		/// <summary>
		/// Inactive flag shown as a check box and mapped to INATIVO; the default false means a new
		/// account starts active.
		/// </summary>
		[FunctionalPoint( "Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_EMAIL_ENTRADA.INATIVO]")]
		[RoundtripOriginal()]
		[Editable(true, AllowInitialValue = true)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "MID_EMAIL_ENTRADA.INATIVO")]
		[System.Xml.Serialization.XmlAttribute]
		[DataMember(IsRequired = true, Name = "Inativo", EmitDefaultValue = true)]
		[BeltaroRequired(ForceAlways = false, ErrorMessage = "RequiredMessage")]
		[Display(Name = "Inativo", Description = "", Order = 5, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		public bool Inativo
		{
			get
			{
				return this._Inativo;
			}
			set
			{		
				if (_Inativo != value)
				{
					ValidateProperty("Inativo", value);
					base.RaiseDataMemberChanging("Inativo");
					this._Inativo = value;
					base.RaiseDataMemberChanged("Inativo");
				}
			}
		}
		
		/// <summary>
		/// SSL flag shown as a check box and mapped to INDICA_SSL.
		/// </summary>
		[FunctionalPoint( "Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_EMAIL_ENTRADA.INDICA_SSL]")]
		[RoundtripOriginal()]
		[Editable(true, AllowInitialValue = true)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "MID_EMAIL_ENTRADA.INDICA_SSL")]
		[System.Xml.Serialization.XmlAttribute]
		[DataMember(IsRequired = true, Name = "IndicaSsl", EmitDefaultValue = true)]
		[BeltaroRequired(ForceAlways = false, ErrorMessage = "RequiredMessage")]
		[Display(Name = "Indica Ssl", Description = "", Order = 6, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		public bool IndicaSsl
		{
			get
			{
				return this._IndicaSsl;
			}
			set
			{		
				if (_IndicaSsl != value)
				{
					ValidateProperty("IndicaSsl", value);
					base.RaiseDataMemberChanging("IndicaSsl");
					this._IndicaSsl = value;
					base.RaiseDataMemberChanged("IndicaSsl");
				}
			}
		}
		
		/// <summary>
		/// This is the only data property without BeltaroRequired and without IsRequired on its
		/// DataMember; IsNull[true] allows an empty port.
		/// </summary>
		[FunctionalPoint( "Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_EMAIL_ENTRADA.PORTA]")]
		[RoundtripOriginal()]
		[Editable(true, AllowInitialValue = true)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "MID_EMAIL_ENTRADA.PORTA")]
		[System.Xml.Serialization.XmlAttribute]
		[DataMember(Name = "Porta", EmitDefaultValue = true)]
		[Display(Name = "Porta", Description = "", Order = 7, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		public System.Nullable<int> Porta
		{
			get
			{
				return this._Porta;
			}
			set
			{
				var original = this._Porta;
				var current = value; 
				
				// Treats two nulls, or two equal values, as no change. Traces: null to null is
				// skipped; 110 to 110 is skipped; null to 993 or 993 to null goes through; 110 to
				// 995 goes through and raises both notifications.
				if (!(original == current ||
				   (original.HasValue && current.HasValue && original.GetValueOrDefault() == current.GetValueOrDefault())
				   ))
				{
					ValidateProperty("Porta", value);
					base.RaiseDataMemberChanging("Porta");
					this._Porta = value;
					base.RaiseDataMemberChanged("Porta");
				}
			}
		}
		
		/// <summary>
		/// Password field, limited to 25 characters and mapped to SENHA.
		/// </summary>
		[FunctionalPoint( "Precision[25:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_EMAIL_ENTRADA.SENHA]")]
		[RoundtripOriginal()]
		[Editable(true, AllowInitialValue = true)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "MID_EMAIL_ENTRADA.SENHA")]
		[System.Xml.Serialization.XmlAttribute]
		[DataMember(IsRequired = true, Name = "Senha", EmitDefaultValue = true)]
		[BeltaroRequired(ForceAlways = false, ErrorMessage = "RequiredMessage")]
		[BeltaroStringLength(25)]
		[Display(Name = "Senha", Description = "", Order = 8, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		public string Senha
		{
			get
			{
				return this._Senha;
			}
			set
			{		
				if (_Senha != value)
				{
					ValidateProperty("Senha", value);
					base.RaiseDataMemberChanging("Senha");
					this._Senha = value;
					base.RaiseDataMemberChanged("Senha");
				}
			}
		}
		
		/// <summary>
		/// Login user for the mail server, limited to 100 characters and mapped to USUARIO.
		/// </summary>
		[FunctionalPoint( "Precision[100:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_EMAIL_ENTRADA.USUARIO]")]
		[RoundtripOriginal()]
		[Editable(true, AllowInitialValue = true)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "MID_EMAIL_ENTRADA.USUARIO")]
		[System.Xml.Serialization.XmlAttribute]
		[DataMember(IsRequired = true, Name = "Usuario", EmitDefaultValue = true)]
		[BeltaroRequired(ForceAlways = false, ErrorMessage = "RequiredMessage")]
		[BeltaroStringLength(100)]
		[Display(Name = "Usuario", Description = "", Order = 9, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		public string Usuario
		{
			get
			{
				return this._Usuario;
			}
			set
			{		
				if (_Usuario != value)
				{
					ValidateProperty("Usuario", value);
					base.RaiseDataMemberChanging("Usuario");
					this._Usuario = value;
					base.RaiseDataMemberChanged("Usuario");
				}
			}
		}

        #region Property EntityKeyLocalRelation

        /// <summary>
        /// Temporary key, serialized under the name EntityKeyLocalRelation and hidden from
        /// generated UI. Unlike the data properties, it has no validation and raises no change
        /// events.
        /// </summary>
        [DataMember(Name = "EntityKeyLocalRelation", EmitDefaultValue = true)]
		[Editable(true, AllowInitialValue = true)]
		[System.Xml.Serialization.XmlAttribute]
		[Display(Name = "Id (Tmp)", Description = "Temporary Key", Order = 3, AutoGenerateField = false, GroupName = "", ResourceType = null)]
		public Guid TemporaryIdEmailEntrada
		{
			get
			{ 
			    // On each read where the stored value is reported null or empty, the current real
			    // key is copied in. Once a non-empty key has been copied, later changes to
			    // IdEmailEntrada are no longer reflected here.
			    if (this._TemporaryIdEmailEntrada.IsNullOrEmpty())
			    {
			        this._TemporaryIdEmailEntrada = this._IdEmailEntrada;
			    }
			    
			    return this._TemporaryIdEmailEntrada;
			}
			set
			{	
			    // Plain assignment when the value differs; no notification is raised.
			    if (this._TemporaryIdEmailEntrada != value)
			    {
			        this._TemporaryIdEmailEntrada = value;
			    }
			}
		}
		#endregion

		/// <summary>
		/// Composition association to the per-product child rows, joined on IdEmailEntrada on both
		/// sides. It is included in results, kept out of XML and SOAP serialization, and not
		/// generated as a UI field.
		/// </summary>
		[System.Xml.Serialization.XmlAttribute]
		[Association("FK_MidEmailEntrada_MidEmailEntradaPorProduto", "IdEmailEntrada", "IdEmailEntrada", IsForeignKey = false)]
		[DataMember(Name = "MidEmailEntradaPorProdutoList", EmitDefaultValue = true)]
        [System.Xml.Serialization.XmlIgnore()]
        [Composition()]
		[Display(AutoGenerateField = false)]
		[System.Xml.Serialization.SoapIgnore()]
		[Include()]
		public IEnumerable<MidEmailEntradaPorProduto> MidEmailEntradaPorProdutoList
		{
			get
			{
				// Lazy empty list, so readers such as AdjustHierarchyForSaving can call Count()
				// without a null check.
				if (_MidEmailEntradaPorProdutoList == null)
				{
					_MidEmailEntradaPorProdutoList = new List<MidEmailEntradaPorProduto>();
				}
				return _MidEmailEntradaPorProdutoList;
			}			
			set
			{
				// Reference comparison only: assigning a different collection with the same rows
				// still raises PropertyChanged.
				if(	_MidEmailEntradaPorProdutoList != value)
				{
					_MidEmailEntradaPorProdutoList = value;
					RaisePropertyChanged("MidEmailEntradaPorProdutoList");
				}
			}
		}
			
		#endregion 
		
		#region ORM methods
		
		/// <summary>
		/// Extends the base metadata with the column maps for MID_EMAIL_ENTRADA. It reuses the
		/// entry for that entity set when the base already created one, otherwise it adds a new
		/// one. It returns the same list object the base produced.
		/// </summary>
		public override List<EdmEntityMetaData> CreateMetaDataMaps()
		{
			List<EdmEntityMetaData> metaDataList = base.CreateMetaDataMaps();
		
			// The lookup uses the qualified set name "MID6601.MID_EMAIL_ENTRADA"; it must match
			// the name used below, or a second entry would be created.
			EdmEntityMetaData middleMetaData = metaDataList.Where(e => e.QualifiedEntitySetName == "MID6601.MID_EMAIL_ENTRADA").FirstOrDefault();
			
			if (middleMetaData == null)
			{
				// New entries are built with CheckExistence set to false and bound to the EDM type
				// MID_EMAIL_ENTRADA.
				middleMetaData = new EdmEntityMetaData()
				{ 
					CheckExistence = false, 
					EdmEntityType = typeof(Beltaro.MID6601.EDM.MID_EMAIL_ENTRADA), 
					QualifiedEntitySetName = "MID6601.MID_EMAIL_ENTRADA"
				};
				
				metaDataList.Add(middleMetaData);
			}
		
			// Each call appends maps and does not clear existing ones, so nine property maps are
			// added per call. Source is the entity property and Target the column name.
			middleMetaData.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "Host", Target = "HOST", IsKey = false, IsFK = false, QualifiedEntitySetName = "MID6601.MID_EMAIL_ENTRADA", RelationPropertyName = "MID_EMAIL_ENTRADA" });                                                                         
            middleMetaData.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "Porta", Target = "PORTA", IsKey = false, IsFK = false, QualifiedEntitySetName = "MID6601.MID_EMAIL_ENTRADA", RelationPropertyName = "MID_EMAIL_ENTRADA" });                                                           
            middleMetaData.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "Senha", Target = "SENHA", IsKey = false, IsFK = false, QualifiedEntitySetName = "MID6601.MID_EMAIL_ENTRADA", RelationPropertyName = "MID_EMAIL_ENTRADA" });                                                           
            middleMetaData.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "Inativo", Target = "INATIVO", IsKey = false, IsFK = false, QualifiedEntitySetName = "MID6601.MID_EMAIL_ENTRADA", RelationPropertyName = "MID_EMAIL_ENTRADA" });                                                       
            middleMetaData.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "Usuario", Target = "USUARIO", IsKey = false, IsFK = false, QualifiedEntitySetName = "MID6601.MID_EMAIL_ENTRADA", RelationPropertyName = "MID_EMAIL_ENTRADA" });                                                       
            middleMetaData.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "IndicaSsl", Target = "INDICA_SSL", IsKey = false, IsFK = false, QualifiedEntitySetName = "MID6601.MID_EMAIL_ENTRADA", RelationPropertyName = "MID_EMAIL_ENTRADA" });                                                 
            middleMetaData.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "DescrEmail", Target = "DESCR_EMAIL", IsKey = false, IsFK = false, QualifiedEntitySetName = "MID6601.MID_EMAIL_ENTRADA", RelationPropertyName = "MID_EMAIL_ENTRADA" });                                           
            // The only map with IsKey set, which ties the entity key to ID_EMAIL_ENTRADA.
            middleMetaData.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "IdEmailEntrada", Target = "ID_EMAIL_ENTRADA", TargetKeyName = "", IsKey = true, IsFK = false, QualifiedEntitySetName = "MID6601.MID_EMAIL_ENTRADA", RelationPropertyName = "MID_EMAIL_ENTRADA" });                               
            // The only foreign-key map. Its QualifiedEntitySetName and RelationPropertyName point
            // at TBC_GRUPO_ECONOMICO rather than at this entity's own set.
            middleMetaData.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "IdGpecon", Target = "ID_GPECON", TargetKeyName = "", IsKey = false, IsFK = true, QualifiedEntitySetName = "MID6601.TBC_GRUPO_ECONOMICO", RelationPropertyName = "TBC_GRUPO_ECONOMICO" });                               
 
			return metaDataList;
		}
		
        /// <summary>
        /// Hook called with the pending change operation. Inserts and updates are passed to the ETL
        /// routine together with the service's EDM context; other operations, including delete, do
        /// nothing here.
        /// </summary>
        public void OnTransactingChanges(MidEmailEntradaDSDomainService context, ChangeOperation changeOperation)
        {
            // Only Insert and Update reach the ETL call.
            if (changeOperation == ChangeOperation.Insert || changeOperation == ChangeOperation.Update)
            {
                Classes.ETL.InsereDadosETL(this, context.GetEDM());
            }
        }
	    #endregion

        /// <summary>
        /// Gives a newly added entity its key, replacing Guid.Empty. Children added afterwards can
        /// then match on this key in AdjustHierarchyForSaving.
        /// </summary>
        public void OnAfterAdd()
        {
            this.IdEmailEntrada = Guid.NewGuid();
        }
		
		public void OnBeforeDelete()
		{
		}
		
        [IgnoreDataMember()]
        [XmlIgnore()]
        public IBusinessContextControl BusinessControl
        {
            get
            {
                return null;
            }
        }
		
		#region Properties for visual state behavior

		/// <summary>
		/// Visual state rules for each scalar property. They are excluded from data-contract and
		/// XML serialization, so they live only on the instance. Each setter raises PropertyChanged
		/// only when the rule reference changes.
		/// </summary>
		private VisualStateRule _DescGrupoEconomicoStateRule;
        [IgnoreDataMember()]
        [XmlIgnore()]
		public VisualStateRule DescGrupoEconomicoStateRule
		{
			get
			{
				return this._DescGrupoEconomicoStateRule;
			}
			set
			{
				if (this._DescGrupoEconomicoStateRule != value)
				{
					this._DescGrupoEconomicoStateRule = value;
					this.RaisePropertyChanged("DescGrupoEconomicoStateRule");
				}
			}
		} 

		private VisualStateRule _DescrEmailStateRule;
        [IgnoreDataMember()]
        [XmlIgnore()]
		public VisualStateRule DescrEmailStateRule
		{
			get
			{
				return this._DescrEmailStateRule;
			}
			set
			{
				if (this._DescrEmailStateRule != value)
				{
					this._DescrEmailStateRule = value;
					this.RaisePropertyChanged("DescrEmailStateRule");
				}
			}
		} 
		private VisualStateRule _HostStateRule;
        [IgnoreDataMember()]
        [XmlIgnore()]
		public VisualStateRule HostStateRule
		{
			get
			{
				return this._HostStateRule;
			}
			set
			{
				if (this._HostStateRule != value)
				{
					this._HostStateRule = value;
					this.RaisePropertyChanged("HostStateRule");
				}
			}
		} 
		private VisualStateRule _IdEmailEntradaStateRule;
        [IgnoreDataMember()]
        [XmlIgnore()]
		public VisualStateRule IdEmailEntradaStateRule
		{
			get
			{
				return this._IdEmailEntradaStateRule;
			}
			set
			{
				if (this._IdEmailEntradaStateRule != value)
				{
					this._IdEmailEntradaStateRule = value;
					this.RaisePropertyChanged("IdEmailEntradaStateRule");
				}
			}
		}
		private VisualStateRule _IdGpeconStateRule;
        [IgnoreDataMember()]
        [XmlIgnore()]
		public VisualStateRule IdGpeconStateRule
		{
			get
			{
				return this._IdGpeconStateRule;
			}
			set
			{
				if (this._IdGpeconStateRule != value)
				{
					this._IdGpeconStateRule = value;
					this.RaisePropertyChanged("IdGpeconStateRule");
				}
			}
		}
		private VisualStateRule _InativoStateRule;
        [IgnoreDataMember()]
        [XmlIgnore()]
		public VisualStateRule InativoStateRule
		{
			get
			{
				return this._InativoStateRule;
			}
			set
			{
				if (this._InativoStateRule != value)
				{
					this._InativoStateRule = value;
					this.RaisePropertyChanged("InativoStateRule");
				}
			}
		}
		private VisualStateRule _IndicaSslStateRule;
        [IgnoreDataMember()]
        [XmlIgnore()]
		public VisualStateRule IndicaSslStateRule
		{
			get
			{
				return this._IndicaSslStateRule;
			}
			set
			{
				if (this._IndicaSslStateRule != value)
				{
					this._IndicaSslStateRule = value;
					this.RaisePropertyChanged("IndicaSslStateRule");
				}
			}
		}
		private VisualStateRule _PortaStateRule;
        [IgnoreDataMember()]
        [XmlIgnore()]
		public VisualStateRule PortaStateRule
		{
			get
			{
				return this._PortaStateRule;
			}
			set
			{
				if (this._PortaStateRule != value)
				{
					this._PortaStateRule = value;
					this.RaisePropertyChanged("PortaStateRule");
				}
			}
		}
		private VisualStateRule _SenhaStateRule;
        [IgnoreDataMember()]
        [XmlIgnore()]
		public VisualStateRule SenhaStateRule
		{
			get
			{
				return this._SenhaStateRule;
			}
			set
			{
				if (this._SenhaStateRule != value)
				{
					this._SenhaStateRule = value;
					this.RaisePropertyChanged("SenhaStateRule");
				}
			}
		}
		private VisualStateRule _UsuarioStateRule;
        [IgnoreDataMember()]
        [XmlIgnore()]
		public VisualStateRule UsuarioStateRule
		{
			get
			{
				return this._UsuarioStateRule;
			}
			set
			{
				if (this._UsuarioStateRule != value)
				{
					this._UsuarioStateRule = value;
					this.RaisePropertyChanged("UsuarioStateRule");
				}
			}
		}
		/// <summary>
		/// State rules for the child grid, held in their own object rather than in one rule per
		/// property.
		/// </summary>
		private MidEmailEntradaPorProdutoVisualStateRule _MidEmailEntradaPorProdutoListStateRule;
        [IgnoreDataMember()]
        [XmlIgnore()]
		public MidEmailEntradaPorProdutoVisualStateRule MidEmailEntradaPorProdutoListStateRule
		{
			get
			{
				// Created on first read and never replaced, since the property has no setter, so
				// bindings always see the same instance for this entity.
				if (this._MidEmailEntradaPorProdutoListStateRule == null)
				{
					this._MidEmailEntradaPorProdutoListStateRule = new MidEmailEntradaPorProdutoVisualStateRule();
				}
				return this._MidEmailEntradaPorProdutoListStateRule;
			}
		}
		
		/// <summary>
		/// Holds one visual state rule per column of the per-product child rows, plus All. It
		/// raises PropertyChanged when a rule reference changes, so a bound grid can restyle that
		/// column.
		/// </summary>
		public class MidEmailEntradaPorProdutoVisualStateRule : System.ComponentModel.INotifyPropertyChanged
		{
			public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

            /// <summary>
            /// Provides derived classes an opportunity to handle events before
            /// they are handled by the registered delegates on this instance.
            /// </summary>
            /// <param name="e">Event arguments with the property name.</param>
            protected virtual void OnPropertyChanged(System.ComponentModel.PropertyChangedEventArgs e)
            {
                // Event handlers are invoked only when at least one is attached, checked through
                // the IsNull extension.
                if (!this.PropertyChanged.IsNull())
                {
                    this.PropertyChanged(this, e);
                }
            }

            /// <summary>
            /// Raises a PropertyChanged event
            /// </summary>
            /// <param name="propertyName">Name of the property that has changed.</param>
            protected void RaisePropertyChanged(string propertyName)
            {
                this.OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
 
			/// <summary>
			/// Rule covering the whole child grid, alongside the per-column rules below.
			/// </summary>
			private VisualStateRule _All;
			[IgnoreDataMember()]
			[XmlIgnore()]
			public VisualStateRule All
			{
				get
				{
					return this._All;
				}
				set
				{
					if (this._All != value)
					{
						this._All = value;
						this.RaisePropertyChanged("All");
					}
				}
			}
			private VisualStateRule _CnpjCpf;
			[IgnoreDataMember()]
			[XmlIgnore()]
			public VisualStateRule CnpjCpf
			{
				get
				{
					return this._CnpjCpf;
				}
				set
				{
					if (this._CnpjCpf != value)
					{
						this._CnpjCpf = value;
						this.RaisePropertyChanged("CnpjCpf");
					}
				}
			}
			private VisualStateRule _CodigoPfj;
			[IgnoreDataMember()]
			[XmlIgnore()]
			public VisualStateRule CodigoPfj
			{
				get
				{
					return this._CodigoPfj;
				}
				set
				{
					if (this._CodigoPfj != value)
					{
						this._CodigoPfj = value;
						this.RaisePropertyChanged("CodigoPfj");
					}
				}
			}
			private VisualStateRule _DescrProduto;
			[IgnoreDataMember()]
			[XmlIgnore()]
			public VisualStateRule DescrProduto
			{
				get
				{
					return this._DescrProduto;
				}
				set
				{
					if (this._DescrProduto != value)
					{
						this._DescrProduto = value;
						this.RaisePropertyChanged("DescrProduto");
					}
				}
			}
			private VisualStateRule _IdCadastro;
			[IgnoreDataMember()]
			[XmlIgnore()]
			public VisualStateRule IdCadastro
			{
				get
				{
					return this._IdCadastro;
				}
				set
				{
					if (this._IdCadastro != value)
					{
						this._IdCadastro = value;
						this.RaisePropertyChanged("IdCadastro");
					}
				}
			}
			private VisualStateRule _IdCadastroProduto;
			[IgnoreDataMember()]
			[XmlIgnore()]
			public VisualStateRule IdCadastroProduto
			{
				get
				{
					return this._IdCadastroProduto;
				}
				set
				{
					if (this._IdCadastroProduto != value)
					{
						this._IdCadastroProduto = value;
						this.RaisePropertyChanged("IdCadastroProduto");
					}
				}
			}
			private VisualStateRule _IdEmailEntrada;
			[IgnoreDataMember()]
			[XmlIgnore()]
			public VisualStateRule IdEmailEntrada
			{
				get
				{
					return this._IdEmailEntrada;
				}
				set
				{
					if (this._IdEmailEntrada != value)
					{
						this._IdEmailEntrada = value;
						this.RaisePropertyChanged("IdEmailEntrada");
					}
				}
			}
			private VisualStateRule _IdProduto;
			[IgnoreDataMember()]
			[XmlIgnore()]
			public VisualStateRule IdProduto
			{
				get
				{
					return this._IdProduto;
				}
				set
				{
					if (this._IdProduto != value)
					{
						this._IdProduto = value;
						this.RaisePropertyChanged("IdProduto");
					}
				}
			}
			private VisualStateRule _NomeFantasiaApelido;
			[IgnoreDataMember()]
			[XmlIgnore()]
			public VisualStateRule NomeFantasiaApelido
			{
				get
				{
					return this._NomeFantasiaApelido;
				}
				set
				{
					if (this._NomeFantasiaApelido != value)
					{
						this._NomeFantasiaApelido = value;
						this.RaisePropertyChanged("NomeFantasiaApelido");
					}
				}
			}
		}
		#endregion
	}
}
