/*
 * Client-side entity classes for two tables, built on the WCF RIA Services Entity base so that
 * every data property raises change events, validates the incoming value and takes part in change
 * tracking. WizardLjLxEtlTipo is keyed by IdEtlTipo alone and links to a parent WizardPrincipal
 * through the shared Codigo value; it reaches its domain context and business control only through
 * that parent. WizardLjLxEtlTipoFilial is keyed by the pair CodigoFilial and IdEtlTipo and holds
 * its own context reference. In both classes, OnAfterAdd first lets the main module fill business
 * values and then overwrites IdEtlTipo with a random non-negative value. The StateRule properties
 * carry per-field visual state beside the data without being serialized or tracked as edits.
 */
namespace Beltaro.ETL9003.BO.AssistenteCriacaoLojaEtl
{
	using System;
	using System.ServiceModel;
	using System.ServiceModel.Web;
	using System.ServiceModel.DomainServices.Client;
	using System.ServiceModel.DomainServices.Client.Web;
	using System.Runtime.Serialization;
	using System.ComponentModel;
	using System.ComponentModel.DataAnnotations;
	using System.Resources;
	using System.Xml.Serialization;
	using System.ServiceModel.Channels;
	using System.Windows.Browser;
	using System.ServiceModel.Security;
	using System.Windows;
	using System.Runtime.Versioning;
	using Beltaro.Tools;
	
	// Classe que representa a entidade de negócio WizardLjLxEtlTipo.
	[DataContract(Namespace="http://schemas.datacontract.org/2004/07/Beltaro.ETL9003.BO.AssistenteCriacaoLojaEtl")]
	[FunctionalPoint("ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[];IsOlap[false];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];LoadDetailsOnDemand[true];TemporaryKeyName[];ReadOnly[false];SubQueryInfo[Select 1 From LJ_LX_ETL_TIPO as #Alias# ];EdmEntityName[LJ_LX_ETL_TIPO];EdmParentEntityName[];IsIQueryable[true]")]
	[BeltaroPublicationView(EdmName="SolsaDex.EDM.ETL", PrimaryKeys="LJ_LX_ETL_TIPO.ID_ETL_TIPO")]
	public sealed class WizardLjLxEtlTipo : Entity
	{
		private bool _aplica;
		
		private int _codigo;
		
		private string _descEtlTipo;
		
		private short _idEtlTipo;
		
		/// <summary>
		/// Starts as null and is created by the WizardPrincipal getter on first access, so any code
		/// that touches this field directly must go through that getter first.
		/// </summary>
		private EntityRef<WizardPrincipal> _wizardPrincipal;
		
		/// <summary>
		/// Visual state holder for the Aplica field. It is only raised through PropertyChanged, so
		/// setting it never marks the entity as modified.
		/// </summary>
		private Beltaro.Tools.VisualStateRule _AplicaStateRule;
		
		private Beltaro.Tools.VisualStateRule _CodigoStateRule;
		
		private Beltaro.Tools.VisualStateRule _DescEtlTipoStateRule;
		
		private Beltaro.Tools.VisualStateRule _IdEtlTipoStateRule;
		
		[FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[true]")]
		[BeltaroPublicationField(EdmKey="true", LookUpInfo="")]
		[BeltaroRequired(ErrorMessage="RequiredMessage")]
		[System.ComponentModel.DataAnnotations.DisplayAttribute(AutoGenerateField=true, Order=0)]
		[System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		[System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
		[System.Xml.Serialization.XmlAttributeAttribute()]
		public bool Aplica
		{
			get
			{
				return this._aplica;
			}
			set
			{
				// Setting the same value returns early, so no change events fire and no validation
				// runs. The same pattern is used in every data setter below.
				if ((this._aplica != value))
				{
					this.RaiseDataMemberChanging("Aplica");
					// Validation runs before the field is assigned, so validators see the incoming
					// value while the old one is still stored. The changing and changed events
					// bracket the assignment so change tracking can record the original value
					// first.
					this.ValidateProperty("Aplica", value);
					this._aplica = value;
					this.RaiseDataMemberChanged("Aplica");
				}
			}
		}
		
		[FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[1]")]
		[BeltaroPublicationField(EdmKey="1", LookUpInfo="")]
		[BeltaroRequired(ErrorMessage="RequiredMessage")]
		[System.ComponentModel.DataAnnotations.DisplayAttribute(AutoGenerateField=true, Order=0)]
		[System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		[System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
		[System.Xml.Serialization.XmlAttributeAttribute()]
		public int Codigo
		{
			get
			{
				return this._codigo;
			}
			set
			{
				if ((this._codigo != value))
				{
					this.RaiseDataMemberChanging("Codigo");
					this.ValidateProperty("Codigo", value);
					this._codigo = value;
					this.RaiseDataMemberChanged("Codigo");
				}
			}
		}
		
		[FunctionalPoint("Precision[40:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJ_LX_ETL_TIPO.DESC_ETL_TIPO]")]
		[BeltaroPublicationField(EdmKey="LJ_LX_ETL_TIPO.DESC_ETL_TIPO", LookUpInfo="")]
		[BeltaroRequired(ErrorMessage="RequiredMessage")]
		[BeltaroStringLength(40)]
		[System.ComponentModel.DataAnnotations.DisplayAttribute(AutoGenerateField=true, Name="Desc Etl Tipo", Order=4)]
		[System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		[System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
		[System.Xml.Serialization.XmlAttributeAttribute()]
		public string DescEtlTipo
		{
			get
			{
				return this._descEtlTipo;
			}
			set
			{
				if ((this._descEtlTipo != value))
				{
					this.RaiseDataMemberChanging("DescEtlTipo");
					this.ValidateProperty("DescEtlTipo", value);
					this._descEtlTipo = value;
					this.RaiseDataMemberChanged("DescEtlTipo");
				}
			}
		}
		
		[FunctionalPoint("Precision[6:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJ_LX_ETL_TIPO.ID_ETL_TIPO]")]
		[BeltaroPublicationField(EdmKey="LJ_LX_ETL_TIPO.ID_ETL_TIPO", LookUpInfo="")]
		[BeltaroRequired(ErrorMessage="RequiredMessage")]
		[System.ComponentModel.DataAnnotations.DisplayAttribute(AutoGenerateField=true, Name="Id Etl Tipo", Order=7)]
		[System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		[System.ComponentModel.DataAnnotations.KeyAttribute()]
		[System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
		[System.Xml.Serialization.XmlAttributeAttribute()]
		public short IdEtlTipo
		{
			get
			{
				return this._idEtlTipo;
			}
			set
			{
				if ((this._idEtlTipo != value))
				{
					this.RaiseDataMemberChanging("IdEtlTipo");
					this.ValidateProperty("IdEtlTipo", value);
					this._idEtlTipo = value;
					this.RaiseDataMemberChanged("IdEtlTipo");
				}
			}
		}
		
		/// <summary>
		/// The association pairs this entity's Codigo with the parent's Codigo. The setter below
		/// keeps that key and the parent's WizardLjLxEtlTipoList in step with the reference.
		/// </summary>
		[AssociationAttribute("FK_WizardPrincipal_WizardLjLxEtlTipo", "Codigo", "Codigo", IsForeignKey=true)]
		[System.ComponentModel.DataAnnotations.DisplayAttribute(AutoGenerateField=false)]
		[System.Xml.Serialization.XmlAttributeAttribute()]
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public WizardPrincipal WizardPrincipal
		{
			get
			{
				if ((this._wizardPrincipal == null))
				{
					// The EntityRef resolves the parent lazily, and FilterWizardPrincipal decides
					// which loaded WizardPrincipal matches by comparing Codigo values.
					this._wizardPrincipal = new EntityRef<WizardPrincipal>(this, "WizardPrincipal", this.FilterWizardPrincipal);
				}
				return this._wizardPrincipal.Entity;
			}
			set
			{
				// Reading through the property getter, rather than the field, makes sure
				// _wizardPrincipal exists before it is cleared or reassigned below.
				WizardPrincipal previous = this.WizardPrincipal;
				if ((previous != value))
				{
					this.ValidateProperty("WizardPrincipal", value);
					if ((previous != null))
					{
						// The reference is cleared before this entity is removed from the old
						// parent's list. Anything reacting to that removal therefore already sees
						// this entity without a parent.
						this._wizardPrincipal.Entity = null;
						previous.WizardLjLxEtlTipoList.Remove(this);
					}
					if ((value != null))
					{
						// The foreign key is copied before the reference is assigned, so
						// FilterWizardPrincipal already matches the new parent. For example, a
						// parent with Codigo 12 sets Codigo to 12. Clearing the parent resets
						// Codigo to 0.
						this.Codigo = value.Codigo;
					}
					else
					{
						this.Codigo = 0;
					}
					this._wizardPrincipal.Entity = value;
					if ((value != null))
					{
						// This adds the entity to the new parent's child list. The child list and
						// the reference then both point the same way.
						value.WizardLjLxEtlTipoList.Add(this);
					}
					this.RaisePropertyChanged("WizardPrincipal");
				}
			}
		}
		
		/// <summary>
		/// Used as the EntityRef filter: a WizardPrincipal belongs to this row exactly when its
		/// Codigo equals this row's Codigo.
		/// </summary>
		private bool FilterWizardPrincipal(WizardPrincipal entity)
		{
			return (entity.Codigo == this.Codigo);
		}
		
		/// <summary>
		/// The identity is the IdEtlTipo value alone, returned as a boxed short. It reads the
		/// backing field, so no events fire.
		/// </summary>
		public override object GetIdentity()
		{
			return this._idEtlTipo;
		}
		
		/// <summary>
		/// Returns this instance only when asked for its own class name. Any other name, including
		/// null, gives null.
		/// </summary>
		public Entity GetEntityInstanceByName(string entityName)
		{
			Entity result = null;
			switch (entityName)
			{
				case "WizardLjLxEtlTipo":
					result = this;
					break;
			}
			return result;
		}
		
		/// <summary>
		/// SetBusinessValues runs only when a main module exists. It runs before the id is
		/// assigned, so any IdEtlTipo value it sets is replaced on the next line.
		/// </summary>
		public void OnAfterAdd()
		{
			if ((Application.Current.GetMainModule() != null))
				Application.Current.GetMainModule().SetBusinessValues(this);
			// The first two bytes of a new Guid are read as a short. Max raises short.MinValue
			// (-32768) to -32767, because Math.Abs of -32768 would overflow. Abs then gives a
			// value from 0 to 32767. For example, -32768 becomes -32767 and then 32767, and -5
			// becomes 5.
			this.IdEtlTipo = global::System.Math.Abs(global::System.Math.Max(global::System.BitConverter.ToInt16(global::System.Guid.NewGuid().ToByteArray(), 0), (short)(-short.MaxValue)));
		}
		
		public void OnBeforeDelete()
		{
		}
		
		[IgnoreDataMember()]
		[XmlIgnore()]
		public AssistenteCriacaoLojaEtlDomainContext ClientContext
		{
			// There is no context of its own. It comes from the parent WizardPrincipal and is null
			// while no parent is set.
			get
			{
				return ((this.WizardPrincipal == null) ? null : this.WizardPrincipal.ClientContext);
			}
			set
			{
				// With no parent, the assigned context is dropped silently. With a parent, the
				// assignment changes the context seen by the parent and its other children.
				if ((this.WizardPrincipal != null))
 				{
					this.WizardPrincipal.ClientContext = value;
				}
			}
		}
		
        public void LoadDetails(AssistenteCriacaoLojaEtlDomainContext context = null, string detailName = "", bool force = false) 
		{
        }
		
		public void OnAfterSelect(AssistenteCriacaoLojaEtlDomainContext context)
		{
        }
		
		public void RequeryDetails(AssistenteCriacaoLojaEtlDomainContext context)
		{
		}
		
		[IgnoreDataMember()]
		[XmlIgnore()]
		public IBusinessContextControl BusinessControl
		{
			get
			{
				// Null whenever there is no client context, which for this class means whenever
				// WizardPrincipal is null.
				if ((this.ClientContext == null))
					return null;;
				return this.ClientContext.BusinessControl;
			}
		}
		
		[IgnoreDataMember()]
		[XmlIgnore()]
		public Beltaro.Tools.VisualStateRule AplicaStateRule
		{
			get
			{
				return this._AplicaStateRule;
			}
			set
			{
				// Only a different rule instance raises PropertyChanged, and RaisePropertyChanged
				// does not mark the entity dirty. The other StateRule setters follow the same
				// pattern.
				if ((this._AplicaStateRule != value))
				{
					this._AplicaStateRule = value;
					this.RaisePropertyChanged("AplicaStateRule");
				}
			}
		}
		
		[IgnoreDataMember()]
		[XmlIgnore()]
		public Beltaro.Tools.VisualStateRule CodigoStateRule
		{
			get
			{
				return this._CodigoStateRule;
			}
			set
			{
				if ((this._CodigoStateRule != value))
				{
					this._CodigoStateRule = value;
					this.RaisePropertyChanged("CodigoStateRule");
				}
			}
		}
		
		[IgnoreDataMember()]
		[XmlIgnore()]
		public Beltaro.Tools.VisualStateRule DescEtlTipoStateRule
		{
			get
			{
				return this._DescEtlTipoStateRule;
			}
			set
			{
				if ((this._DescEtlTipoStateRule != value))
				{
					this._DescEtlTipoStateRule = value;
					this.RaisePropertyChanged("DescEtlTipoStateRule");
				}
			}
		}
		
		[IgnoreDataMember()]
		[XmlIgnore()]
		public Beltaro.Tools.VisualStateRule IdEtlTipoStateRule
		{
			get
			{
				return this._IdEtlTipoStateRule;
			}
			set
			{
				if ((this._IdEtlTipoStateRule != value))
				{
					this._IdEtlTipoStateRule = value;
					this.RaisePropertyChanged("IdEtlTipoStateRule");
				}
			}
		}
    }
    
    // Classe que representa a entidade de negócio WizardLjLxEtlTipoFilial.
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/Beltaro.ETL9003.BO.AssistenteCriacaoLojaEtl")]
    [FunctionalPoint("ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[WizardLjLxEtlTipoFilial];IsOlap[false];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];LoadDetailsOnDemand[true];TemporaryKeyName[];ReadOnly[false];SubQueryInfo[];EdmEntityName[LJ_LX_ETL_TIPO_FILIAL];EdmParentEntityName[];IsIQueryable[true]")]
	[BeltaroPublicationView(EdmName="SolsaDex.EDM.ETL", PrimaryKeys="LJ_LX_ETL_TIPO_FILIAL.CODIGO_FILIAL,LJ_LX_ETL_TIPO_FILIAL.ID_ETL_TIPO")]
    public sealed class WizardLjLxEtlTipoFilial : Entity
    {
		/// <summary>
		/// The first part of the composite key, stored as text of up to six characters as declared
		/// by BeltaroStringLength(6).
		/// </summary>
		private string _codigoFilial;
		
		private short _idEtlTipo;
		
		/// <summary>
		/// A plain numeric data member. It is not part of the key and has no side effects beyond
		/// the usual change events.
		/// </summary>
		private int _ultimoLote;
		
		/// <summary>
		/// Visual state for CodigoFilial. It is never serialized and never tracked as an entity
		/// edit.
		/// </summary>
		private Beltaro.Tools.VisualStateRule _CodigoFilialStateRule;
		
		private Beltaro.Tools.VisualStateRule _IdEtlTipoStateRule;
		
		private Beltaro.Tools.VisualStateRule _UltimoLoteStateRule;
		
		[FunctionalPoint("Precision[6:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJ_LX_ETL_TIPO_FILIAL.CODIGO_FILIAL]")]
		[BeltaroPublicationField(EdmKey="LJ_LX_ETL_TIPO_FILIAL.CODIGO_FILIAL", LookUpInfo="")]
		[BeltaroRequired(ErrorMessage="RequiredMessage")]
		[BeltaroStringLength(6)]
		[System.ComponentModel.DataAnnotations.DisplayAttribute(AutoGenerateField=true, Name="Codigo Filial", Order=1)]
		[System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		[System.ComponentModel.DataAnnotations.KeyAttribute()]
		[System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
		[System.Xml.Serialization.XmlAttributeAttribute()]
		public string CodigoFilial
        {
            get
            {
                return this._codigoFilial;
            }
            set
            {
                // A string comparison by value. Assigning an equal string raises no events and
                // skips validation.
                if ((this._codigoFilial != value))
                {
                    this.RaiseDataMemberChanging("CodigoFilial");
                    this.ValidateProperty("CodigoFilial", value);
                    this._codigoFilial = value;
                    this.RaiseDataMemberChanged("CodigoFilial");
                }
            }
        }
        
		[FunctionalPoint("Precision[6:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJ_LX_ETL_TIPO_FILIAL.ID_ETL_TIPO]")]
		[BeltaroPublicationField(EdmKey="LJ_LX_ETL_TIPO_FILIAL.ID_ETL_TIPO", LookUpInfo="")]
		[BeltaroRequired(ErrorMessage="RequiredMessage")]
		[System.ComponentModel.DataAnnotations.DisplayAttribute(AutoGenerateField=true, Name="Id Etl Tipo", Order=2)]
		[System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		[System.ComponentModel.DataAnnotations.KeyAttribute()]
		[System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
		[System.Xml.Serialization.XmlAttributeAttribute()]
		public short IdEtlTipo
        {
            get
            {
                return this._idEtlTipo;
            }
            set
            {
                if ((this._idEtlTipo != value))
                {
                    // IdEtlTipo is the second part of the composite key. Changing it goes through
                    // the same change-tracking events as the other data members.
                    this.RaiseDataMemberChanging("IdEtlTipo");
                    this.ValidateProperty("IdEtlTipo", value);
                    this._idEtlTipo = value;
                    this.RaiseDataMemberChanged("IdEtlTipo");
                }
            }
        }
        
		[FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJ_LX_ETL_TIPO_FILIAL.ULTIMO_LOTE]")]
		[BeltaroPublicationField(EdmKey="LJ_LX_ETL_TIPO_FILIAL.ULTIMO_LOTE", LookUpInfo="")]
		[BeltaroRequired(ErrorMessage="RequiredMessage")]
		[System.ComponentModel.DataAnnotations.DisplayAttribute(AutoGenerateField=true, Name="Ultimo Lote", Order=3)]
		[System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		[System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
		[System.Xml.Serialization.XmlAttributeAttribute()]
		public int UltimoLote
        {
            get
            {
                return this._ultimoLote;
            }
            set
            {
                if ((this._ultimoLote != value))
                {
                    this.RaiseDataMemberChanging("UltimoLote");
                    this.ValidateProperty("UltimoLote", value);
                    this._ultimoLote = value;
                    this.RaiseDataMemberChanged("UltimoLote");
                }
            }
        }
        
        /// <summary>
        /// Builds the composite identity in the same order as the declared primary keys:
        /// CodigoFilial first, then IdEtlTipo.
        /// </summary>
        public override object GetIdentity()
        {
			// A null CodigoFilial is replaced by an empty string in the backing field itself. This
			// bypasses the setter, so no change events or validation fire, and later reads of
			// CodigoFilial return the empty string.
			if ((this._codigoFilial == null))
                this._codigoFilial = string.Empty;
            // EntityKey.Create combines both values into one key object, so two rows match only
            // when both parts are equal.
            return EntityKey.Create(this._codigoFilial, this._idEtlTipo);
        }
        
        /// <summary>
        /// Returns this instance only for its own class name, and null for any other value.
        /// </summary>
        public Entity GetEntityInstanceByName(string entityName)
        {
            Entity result = null;
            switch (entityName)
            {
                case "WizardLjLxEtlTipoFilial":
                    result = this;
                    break;
            }
            return result;
        }
        
		/// <summary>
		/// Same order as in WizardLjLxEtlTipo: the main module fills business values first, and the
		/// random id then replaces any IdEtlTipo it set. CodigoFilial is left as the module or
		/// caller set it.
		/// </summary>
		public void OnAfterAdd()
		{
			if ((Application.Current.GetMainModule() != null))
				Application.Current.GetMainModule().SetBusinessValues(this);
			// Same derivation as the other class: the first two bytes of a new Guid are clamped to
			// at least -32767 and made non-negative, giving 0 to 32767. For example, 1234 stays
			// 1234 and -32768 becomes 32767.
			this.IdEtlTipo = global::System.Math.Abs(global::System.Math.Max(global::System.BitConverter.ToInt16(global::System.Guid.NewGuid().ToByteArray(), 0), (short)(-short.MaxValue)));
		}
		
		public void OnBeforeDelete()
		{
		}
		
		#region Custom Properties

		/// <summary>
		/// Unlike WizardLjLxEtlTipo, this class keeps its own context rather than borrowing a
		/// parent's. It stays null until some caller assigns it, and it is excluded from
		/// serialization.
		/// </summary>
		[IgnoreDataMember()]
		[XmlIgnore()]
		public AssistenteCriacaoLojaEtlDomainContext ClientContext
		{
			get;
			set;
		}
		#endregion
		
        public void LoadDetails(AssistenteCriacaoLojaEtlDomainContext context = null, string detailName = "", bool force = false) 
		{
        }
		
		public void OnAfterSelect(AssistenteCriacaoLojaEtlDomainContext context)
		{
        }
		
		public void RequeryDetails(AssistenteCriacaoLojaEtlDomainContext context)
		{
		}
		
		[IgnoreDataMember()]
		[XmlIgnore()]
		public IBusinessContextControl BusinessControl
		{
			get
			{
				// Returns null until ClientContext has been assigned; afterwards it reads
				// BusinessControl from that context on each access.
				if ((this.ClientContext == null))
					return null;;
				return this.ClientContext.BusinessControl;
			}
		}
		
		[IgnoreDataMember()]
		[XmlIgnore()]
		public Beltaro.Tools.VisualStateRule CodigoFilialStateRule
		{
			get
			{
				return this._CodigoFilialStateRule;
			}
			set
			{
				// Rule changes raise PropertyChanged only, so bound UI updates while the entity's
				// tracked data stays unchanged. The IdEtlTipo and UltimoLote rules below follow
				// the same pattern.
				if ((this._CodigoFilialStateRule != value))
				{
					this._CodigoFilialStateRule = value;
					this.RaisePropertyChanged("CodigoFilialStateRule");
				}
			}
		}
		
		[IgnoreDataMember()]
		[XmlIgnore()]
		public Beltaro.Tools.VisualStateRule IdEtlTipoStateRule
		{
			get
			{
				return this._IdEtlTipoStateRule;
			}
			set
			{
				if ((this._IdEtlTipoStateRule != value))
				{
					this._IdEtlTipoStateRule = value;
					this.RaisePropertyChanged("IdEtlTipoStateRule");
				}
			}
		}
		
		[IgnoreDataMember()]
		[XmlIgnore()]
		public Beltaro.Tools.VisualStateRule UltimoLoteStateRule
		{
			get
			{
				return this._UltimoLoteStateRule;
			}
			set
			{
				if ((this._UltimoLoteStateRule != value))
				{
					this._UltimoLoteStateRule = value;
					this.RaisePropertyChanged("UltimoLoteStateRule");
				}
			}
		}
    }
}
