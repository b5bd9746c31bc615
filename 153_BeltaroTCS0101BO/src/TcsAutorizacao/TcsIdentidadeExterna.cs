/*
 * Represents one external identity string tied to a user record, published through the data layer
 * as a non-updatable view keyed by UidIdentidadeExterna. Each data property setter acts only when
 * the value changes. It validates the new value, raises the changing event, stores the value and
 * then raises the changed event. CreateMetaDataMaps extends the base mapping list with this
 * entity's property-to-column maps, including a foreign key into the user authentication set.
 * OnAfterAdd gives a new record its Guid key, which the temporary key getter then copies on first
 * read.
 */
namespace Beltaro.TCS0101.BO.TcsAutorizacao
{
    using System;
    using System.Linq;
    using Beltaro.Data;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.ComponentModel.DataAnnotations;
    using System.Runtime.Serialization;
    using Beltaro.Tools;
	using Beltaro.Tools;
	using System.ServiceModel.DomainServices.Server;
	using System.ServiceModel.DomainServices.Server;
	using Beltaro.TCS0101_AUTORIZACAO.EDM;
	using System.Xml.Serialization;

	/// <summary>
	/// The SubQueryInfo in the attribute below joins each row to its parent user through
	/// UID_USUARIO, the same column the foreign key map in CreateMetaDataMaps targets.
	/// </summary>
	[Serializable]
	[BeltaroPublicationView(PrimaryKeys = "TCS_IDENTIDADE_EXTERNA.UID_IDENTIDADE_EXTERNA", IsUpdatable = false, EdmName = "Beltaro.TCS0101_AUTORIZACAO.EDM.TCS0101_AUTORIZACAO")]
	[FunctionalPoint("ClassDescription[ ];DisplayName[Identidade Externa];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];LoadDetailsOnDemand[true];TemporaryKeyName[UidIdentidadeExterna];ReadOnly[false];Entities[TCS_IDENTIDADE_EXTERNA:UidIdentidadeExterna];SubQueryInfo[Select 1 From TCS_IDENTIDADE_EXTERNA as #Alias#  where #Alias#.TCS_USUARIO_AUTENTICACAO.UID_USUARIO == #ParentAlias#.UID_USUARIO];EdmEntityName[TCS_IDENTIDADE_EXTERNA];EdmParentEntityName[TCS_USUARIO_AUTENTICACAO];IsIQueryable[true]")]
	[DataContract(IsReference = false, Name = "TcsIdentidadeExterna")]
	public class TcsIdentidadeExterna : Beltaro.Data.Entity
    {
		 #region [ Private Variables ]

		/// <summary>
		/// Holds the external identity text, which the attributes limit to 250 characters and mark
		/// as required; it stays null until assigned.
		/// </summary>
		private string _IdentidadeExterna;
		
		[BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
		[Editable(true)]
		[BeltaroStringLength(250)]
		[XmlAttribute]
		[FunctionalPoint("Precision[250:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[TCS_IDENTIDADE_EXTERNA.IDENTIDADE_EXTERNA]")]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey = "TCS_IDENTIDADE_EXTERNA.IDENTIDADE_EXTERNA")]
		[Display(Name = "Identidade Externa", Description = "", Order = 1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[DataMember(IsRequired = true, Name = "IdentidadeExterna", EmitDefaultValue = true)]
		[RoundtripOriginal]
		public string IdentidadeExterna
		{
			get
			{
				return this._IdentidadeExterna;
			}
			
			set
			{
				// Strings compare by value here, so assigning an equal string skips validation and
				// raises no events.
				if ((this._IdentidadeExterna != value))
				{
					// The order is validate, announce changing, store, announce changed, so
					// handlers of the changed event already see the new value.
					this.ValidateProperty("IdentidadeExterna", value);
					this.RaiseDataMemberChanging("IdentidadeExterna");
					this._IdentidadeExterna = value;
					this.RaiseDataMemberChanged("IdentidadeExterna");
				}
			}
		}

		/// <summary>
		/// Entity key; it holds Guid.Empty until OnAfterAdd or a caller assigns it.
		/// </summary>
		private System.Guid _UidIdentidadeExterna;
		
		/// <summary>
		/// The attributes mark this field as the key and as automatically sequenced, and OnAfterAdd
		/// is the method that fills it.
		/// </summary>
		[BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
		[Editable(true)]
		[Key()]
		[XmlAttribute]
		[FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[TCS_IDENTIDADE_EXTERNA.UID_IDENTIDADE_EXTERNA]")]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey = "TCS_IDENTIDADE_EXTERNA.UID_IDENTIDADE_EXTERNA")]
		[Display(Name = "Uid Identidade Externa", Description = "", Order = 2, AutoGenerateField = false, GroupName = "", ResourceType = null)]
		[DataMember(IsRequired = true, Name = "UidIdentidadeExterna", EmitDefaultValue = true)]
		[RoundtripOriginal]
		public System.Guid UidIdentidadeExterna
		{
			get
			{
				return this._UidIdentidadeExterna;
			}
			
			set
			{
				if ((this._UidIdentidadeExterna != value))
				{
					this.ValidateProperty("UidIdentidadeExterna", value);
					this.RaiseDataMemberChanging("UidIdentidadeExterna");
					this._UidIdentidadeExterna = value;
					this.RaiseDataMemberChanged("UidIdentidadeExterna");
				}
			}
		}

		/// <summary>
		/// Foreign key to the owning user; the association below pairs this property with
		/// UidUsuario on the user side.
		/// </summary>
		private System.Guid _UidUsuario;
		
		[BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
		[Editable(true)]
		[XmlAttribute]
		[FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[TCS_IDENTIDADE_EXTERNA.TCS_USUARIO_AUTENTICACAO.UID_USUARIO]")]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey = "TCS_IDENTIDADE_EXTERNA.TCS_USUARIO_AUTENTICACAO.UID_USUARIO")]
		[Display(Name = "Uid Usuario", Description = "", Order = 3, AutoGenerateField = false, GroupName = "", ResourceType = null)]
		[DataMember(IsRequired = true, Name = "UidUsuario", EmitDefaultValue = true)]
		[RoundtripOriginal]
		public System.Guid UidUsuario
		{
			get
			{
				return this._UidUsuario;
			}
			
			set
			{
				if ((this._UidUsuario != value))
				{
					this.ValidateProperty("UidUsuario", value);
					this.RaiseDataMemberChanging("UidUsuario");
					this._UidUsuario = value;
					this.RaiseDataMemberChanged("UidUsuario");
				}
			}
		}

		#endregion
		
		#region [ Complex Types Instances ]

        #endregion
		
		#region [ Entity Sequences ]

		/// <summary>
		/// Backing field for the local temporary key, serialized under the contract name
		/// EntityKeyLocalRelation rather than its property name.
		/// </summary>
		private System.Guid _TemporaryUidIdentidadeExterna;
		
		[Editable(true)]
		[XmlAttribute]
		[Display(Name = "Uid Identidade Externa (Tmp)", Description = "Temporary Key", Order = 2, AutoGenerateField = false, GroupName = "", ResourceType = null)]
		[DataMember(Name = "EntityKeyLocalRelation", EmitDefaultValue = true)]
		public System.Guid TemporaryUidIdentidadeExterna
		{
			get
			{
				// If ObjectExtension.IsNullOrEmpty reports the temporary key empty, the getter
				// copies the real key into it. For example, after OnAfterAdd sets key G, the first
				// read stores and returns G, and later reads keep G even if the real key changes.
				// While both are empty, nothing sticks and the check repeats on the next read.
				if (ObjectExtension.IsNullOrEmpty(this._TemporaryUidIdentidadeExterna)) this._TemporaryUidIdentidadeExterna = _UidIdentidadeExterna;
				return this._TemporaryUidIdentidadeExterna;
			}
			
			set
			{
				// Unlike the data properties, this setter neither validates nor raises any change
				// event.
				if ((this._TemporaryUidIdentidadeExterna != value)) this._TemporaryUidIdentidadeExterna = value;
			}
		}

		#endregion
		
		#region [ Entity Associations ]

		/// <summary>
		/// Navigation reference to the parent user entity; setting it does not update UidUsuario,
		/// and UidUsuario does not update it.
		/// </summary>
		private TcsUsuarioAutenticacao _TcsUsuarioAutenticacao;

		[Display(AutoGenerateField = false)]
		[Association("FK_TcsUsuarioAutenticacao_TcsIdentidadeExterna", "UidUsuario", "UidUsuario", IsForeignKey = true)]
		[Include()]
		[DataMember(Name = "TcsUsuarioAutenticacao", EmitDefaultValue = true)]
		[XmlIgnore()]
		[SoapIgnore()]
		[XmlAttribute()]
		public TcsUsuarioAutenticacao TcsUsuarioAutenticacao
		{
			get
			{
				return this._TcsUsuarioAutenticacao;
			}
			set
			{
				// Comparison is by reference, and only PropertyChanged is raised, not the data
				// member changing and changed pair.
				if ((this._TcsUsuarioAutenticacao != value))
				{
					this._TcsUsuarioAutenticacao = value;
					this.RaisePropertyChanged("TcsUsuarioAutenticacao");
				}
			}
		}

		#endregion
		
		#region [ Entity Persistence ]

		/// <summary>
		/// Returns the base metadata list with this entity's maps added, creating the entry for the
		/// main entity set if the base list lacks one.
		/// </summary>
		public override List<EdmEntityMetaData> CreateMetaDataMaps()
        {
			var qp = base.CreateMetaDataMaps();

			var mainEntityQSN = "TCS0101_AUTORIZACAO.TCS_IDENTIDADE_EXTERNA";
			// The entry is looked up first so the three property maps go onto any entry the base
			// list already has for this set, instead of onto a second entry for the same set.
			var result = qp.Where((e) => (e.QualifiedEntitySetName == mainEntityQSN)).FirstOrDefault();
			if (result == null)
			{
				// A newly created entry uses CheckExistence = false.
				result = new EdmEntityMetaData { EdmEntityType = typeof(TCS_IDENTIDADE_EXTERNA), QualifiedEntitySetName = mainEntityQSN, CheckExistence = false };
				qp.Add(result);
			}

			// Each call appends three maps to the found or created entry: the plain text column,
			// the key column, and the foreign key column.
			result.PropertiesMap.Add(new EdmEntityPropertydMap { QualifiedEntitySetName = "TCS0101_AUTORIZACAO.TCS_IDENTIDADE_EXTERNA", RelationPropertyName = "TCS_IDENTIDADE_EXTERNA", Source = "IdentidadeExterna", Target = "IDENTIDADE_EXTERNA", IsKey = false, IsFK = false });
			result.PropertiesMap.Add(new EdmEntityPropertydMap { QualifiedEntitySetName = "TCS0101_AUTORIZACAO.TCS_IDENTIDADE_EXTERNA", RelationPropertyName = "TCS_IDENTIDADE_EXTERNA", Source = "UidIdentidadeExterna", Target = "UID_IDENTIDADE_EXTERNA", TargetKeyName = "", IsKey = true, IsFK = false });
			// This map's QualifiedEntitySetName and RelationPropertyName point at the user
			// authentication set with IsFK true, which links UidUsuario to that set's UID_USUARIO.
			result.PropertiesMap.Add(new EdmEntityPropertydMap { QualifiedEntitySetName = "TCS0101_AUTORIZACAO.TCS_USUARIO_AUTENTICACAO", RelationPropertyName = "TCS_USUARIO_AUTENTICACAO", Source = "UidUsuario", Target = "UID_USUARIO", TargetKeyName = "", IsKey = false, IsFK = true });

			return qp;
		}
       
		
		public void OnAfterAdd()
        {
			// A fresh Guid replaces whatever key the entity had. The setter's change check then
			// raises the changing and changed events for it.
			UidIdentidadeExterna = System.Guid.NewGuid();
		}

		/// <summary>
		/// Deletion hook with no body, so deleting runs no extra logic here.
		/// </summary>
		public void OnBeforeDelete()
        {
		}

		[IgnoreDataMember]
		[XmlIgnore()]
		public IBusinessContextControl BusinessControl
        {
			get
			{
				// Always returns null, so this entity supplies no business context control.
				return null;
			}
		}

		#endregion
		
		#region [ Visual Rules ]

        /// <summary>
        /// The visual state rules are excluded from both data contract and XML serialization, so
        /// they hold display state only for the current instance.
        /// </summary>
        private VisualStateRule _IdentidadeExternaStateRule;

        [IgnoreDataMember()]
        [XmlIgnore()]
        public Beltaro.Tools.VisualStateRule IdentidadeExternaStateRule
        {
            get
            {
                return this._IdentidadeExternaStateRule;
            }
            set
            {
                if ((this._IdentidadeExternaStateRule != value))
                {
                    this._IdentidadeExternaStateRule = value;
                    this.RaisePropertyChanged("IdentidadeExternaStateRule");
                }
            }
        }

		private VisualStateRule _UidIdentidadeExternaStateRule;

        [IgnoreDataMember()]
        [XmlIgnore()]
        public Beltaro.Tools.VisualStateRule UidIdentidadeExternaStateRule
        {
            get
            {
                return this._UidIdentidadeExternaStateRule;
            }
            set
            {
                if ((this._UidIdentidadeExternaStateRule != value))
                {
                    this._UidIdentidadeExternaStateRule = value;
                    this.RaisePropertyChanged("UidIdentidadeExternaStateRule");
                }
            }
        }

		private VisualStateRule _UidUsuarioStateRule;

        [IgnoreDataMember()]
        [XmlIgnore()]
        public Beltaro.Tools.VisualStateRule UidUsuarioStateRule
        {
            get
            {
                return this._UidUsuarioStateRule;
            }
            set
            {
                if ((this._UidUsuarioStateRule != value))
                {
                    this._UidUsuarioStateRule = value;
                    this.RaisePropertyChanged("UidUsuarioStateRule");
                }
            }
        }

		#endregion
	    #region [ Constructor ]

        /// <summary>
        /// The constructor sets nothing, so every key starts as Guid.Empty and the text starts as
        /// null until assigned or until OnAfterAdd runs.
        /// </summary>
        public TcsIdentidadeExterna()
        {
        }

	    #endregion
        #region [ Aggregation Methods ]
        #endregion
    }
}
