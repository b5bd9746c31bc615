/*
 * Holds one row of the MID_CADASTRO_PRODUTO table, linking an IdCadastro and an IdProduto, with a
 * validity period, three boolean flags, a Guid key and two values taken from the domains named on
 * their attributes. Every persisted property setter follows the same order when the value changes:
 * validate, raise changing, store, raise changed. A separate temporary key falls back to the
 * persisted Guid until it is set. OnAfterAdd fills the dates and creates a fresh key. Per-field
 * VisualStateRule properties and two domain-value getters are exposed alongside the data but are
 * excluded from serialization.
 */
namespace Beltaro.MID6601.BO.VisoesNFCeDS
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.Runtime.Serialization;
    using System.ServiceModel.DomainServices.Server;
    using Beltaro.Data;
    using Beltaro.Tools;
    using System.Xml.Serialization;
    using Beltaro.MID6601.BO.Domains;

	/// <summary>
	/// The persisted class for the MID_CADASTRO_PRODUTO table.
	/// </summary>
    [Serializable]
	[FunctionalPoint( ClassDescription = " ", DisplayName = "", SizeGridConfigurations = "", ReplicationKey = "", CompositionHierarchy = "", IsOlap = false, IsAggregationView = false, ForceAggregationPaging = false, HasLocalResultEntityAdapters = false, LoadDetailsOnDemand = true, TemporaryKeyName = "IdCadastroProduto", ReadOnly = false, Entities = "MID_CADASTRO_PRODUTO:IdCadastroProduto", SubQueryInfo = "Select 1 From MID_CADASTRO_PRODUTO as #Alias#  where #Alias#.MCADASTRO.ID_CADASTRO == #ParentAlias#.ID_CADASTRO", EdmEntityName = "MID_CADASTRO_PRODUTO", EdmParentEntityName = "", IsIQueryable = true)]
	[BeltaroPublicationViewAttribute(EdmName = "", IsUpdatable = false, PrimaryKeys = "MID_CADASTRO_PRODUTO.ID_CADASTRO_PRODUTO")]	
	[DataContract(IsReference = false, Name="MidCadastroProduto")]
	public  class MidCadastroProduto : Entity
	{

		#region Constructors

        
        
        
        
        /// <summary>
        /// Chains to the defaulting constructor, so a plainly constructed entity always starts with
        /// both dates set to the current time, matching the DefaultValue = "DateTime.Now" on their
        /// attributes.
        /// </summary>
        public MidCadastroProduto() : this(true) { }

		/// <summary>
		/// Allow for the optional setting of "defaults".
		/// </summary>
		public MidCadastroProduto(bool setDefaults)
		{
			// With setDefaults false the dates stay at default(DateTime), the minimum DateTime
			// value, and no setter, validation or change notification runs here.
			if (setDefaults)
			{
#pragma warning disable 612, 618
				this.DataFinalUtilizacao = System.DateTime.Now;
#pragma warning restore 612, 618
#pragma warning disable 612, 618
				// DateTime.Now is read a second time here, so the start date can be a few ticks
				// later than the end date set just above; nothing in this class orders the two
				// dates.
				this.DataInicioUtlizacao = System.DateTime.Now;
#pragma warning restore 612, 618
			}
		}

		#endregion


		#region Model properties

        #region Persisted properties
        /// <summary>
        /// Backing field for the end date; only the DataFinalUtilizacao setter writes it after
        /// construction, so every change after construction passes through validation and
        /// notifications.
        /// </summary>
        private System.DateTime _DataFinalUtilizacao;
        
        /// <summary>
        /// The DataFinalUtilizacao property.
        /// </summary>
        [DataMember(IsRequired = true, Name="DataFinalUtilizacao",EmitDefaultValue = true)]
        [RoundtripOriginal]
        [Display(Name="Data Final Contrato",Description="",GroupName="",AutoGenerateField = true, Order = -1)]
        [Editable(true)]
        [FunctionalPoint(FilterDataKey = "MID_CADASTRO_PRODUTO.DATA_FINAL_UTILIZACAO", AggregationFunction = "None", ConnectedField = "", DataFormatString = "d", DefaultValue = "DateTime.Now", DomainName = "", ExcludedAsFilter = false, IsAutomaticSequency = false, IsEditable = false, IsNull = false, KpiName = "", KpiRelatedAttribute = "", Mask = "", MaskType = "", ObjectClass = "DateTimeTextBox", OrderByOrientation = "Ascending", OrderBySequence = -1, CustomMediaTable = "", Precision = "10:0")]
        [BeltaroPublicationFieldAttribute(EdmKey = "MID_CADASTRO_PRODUTO.DATA_FINAL_UTILIZACAO", IsSuggestion = false, LookUpInfo = "")]
        [BeltaroRequired(ErrorMessage="RequiredMessage",ForceAlways = false)]

        [XmlAttribute]
        public System.DateTime DataFinalUtilizacao{
            get
            {
                return this._DataFinalUtilizacao;
            }
            set
            {
                // Assigning an equal value is a no-op: no validation runs and no changing or
                // changed notification is raised, so re-binding the same date is silent.
                if (this._DataFinalUtilizacao != value)
                {
                    // Validation runs before the field is written, so a value that
                    // ValidateProperty rejects by throwing leaves the old date in place and raises
                    // no notifications.
                    this.ValidateProperty("DataFinalUtilizacao", value);
                    // The changing notification is raised while the field still holds the old
                    // value, and the changed notification is raised only after the store, so
                    // listeners see before and after states in that order.
                    this.RaiseDataMemberChanging("DataFinalUtilizacao");
                    this._DataFinalUtilizacao = value;
                    this.RaiseDataMemberChanged("DataFinalUtilizacao");
                }
            }
        }
        /// <summary>
        /// Backing field for the start date; its property name is spelled DataInicioUtlizacao
        /// throughout, and that exact string is used for validation, notifications and the
        /// serialized member name, so all must stay in step.
        /// </summary>
        private System.DateTime _DataInicioUtlizacao;
        
        /// <summary>
        /// The DataInicioUtlizacao property.
        /// </summary>
        [DataMember(IsRequired = true, Name="DataInicioUtlizacao",EmitDefaultValue = true)]
        [RoundtripOriginal]
        [Display(Name="Data Inicio Contrato",Description="",GroupName="",AutoGenerateField = true, Order = -1)]
        [Editable(true)]
        [FunctionalPoint(FilterDataKey = "MID_CADASTRO_PRODUTO.DATA_INICIO_UTLIZACAO", AggregationFunction = "None", ConnectedField = "", DataFormatString = "d", DefaultValue = "DateTime.Now", DomainName = "", ExcludedAsFilter = false, IsAutomaticSequency = false, IsEditable = false, IsNull = false, KpiName = "", KpiRelatedAttribute = "", Mask = "", MaskType = "", ObjectClass = "DateTimeTextBox", OrderByOrientation = "Ascending", OrderBySequence = -1, CustomMediaTable = "", Precision = "10:0")]
        [BeltaroPublicationFieldAttribute(EdmKey = "MID_CADASTRO_PRODUTO.DATA_INICIO_UTLIZACAO", IsSuggestion = false, LookUpInfo = "")]
        [BeltaroRequired(ErrorMessage="RequiredMessage",ForceAlways = false)]

        [XmlAttribute]
        public System.DateTime DataInicioUtlizacao{
            get
            {
                return this._DataInicioUtlizacao;
            }
            set
            {
                // Same guard as the other persisted setters: an equal value skips validation and
                // both notifications.
                if (this._DataInicioUtlizacao != value)
                {
                    this.ValidateProperty("DataInicioUtlizacao", value);
                    this.RaiseDataMemberChanging("DataInicioUtlizacao");
                    this._DataInicioUtlizacao = value;
                    this.RaiseDataMemberChanged("DataInicioUtlizacao");
                }
            }
        }
        /// <summary>
        /// Foreign-key value to the parent row; the class-level SubQueryInfo joins on ID_CADASTRO,
        /// and the MidCadastro association below uses IdCadastro as key on both sides.
        /// </summary>
        private int _IdCadastro;
        
        /// <summary>
        /// The IdCadastro property.
        /// </summary>
        [DataMember(IsRequired = true, Name="IdCadastro",EmitDefaultValue = true)]
        [RoundtripOriginal]
        [Display(Name="Id Cadastro",Description="",GroupName="",AutoGenerateField = true, Order = -1)]
        [Editable(true)]
        [FunctionalPoint(FilterDataKey = "MID_CADASTRO_PRODUTO.MCADASTRO.ID_CADASTRO", AggregationFunction = "None", ConnectedField = "", DataFormatString = "", DefaultValue = "", DomainName = "", ExcludedAsFilter = false, IsAutomaticSequency = false, IsEditable = true, IsNull = false, KpiName = "", KpiRelatedAttribute = "", Mask = "", MaskType = "", ObjectClass = "LookUpTextBox", OrderByOrientation = "Ascending", OrderBySequence = -1, CustomMediaTable = "", Precision = "12:0")]
        [BeltaroPublicationFieldAttribute(EdmKey = "MID_CADASTRO_PRODUTO.MCADASTRO.ID_CADASTRO", IsSuggestion = false, LookUpInfo = "Int32#IdCadastro#true#::LookUpMcadastro##false#false#MCADASTRO#MID_CADASTRO#Beltaro.MID6601.BO.MidCadastroProdutoDS#IQueryable")]
        [BeltaroRequired(ErrorMessage="RequiredMessage",ForceAlways = false)]

        [XmlAttribute]
        public int IdCadastro{
            get
            {
                return this._IdCadastro;
            }
            set
            {
                // Changing IdCadastro does not clear or reload the MidCadastro reference held in
                // _MidCadastro; the two are stored independently.
                if (this._IdCadastro != value)
                {
                    this.ValidateProperty("IdCadastro", value);
                    this.RaiseDataMemberChanging("IdCadastro");
                    this._IdCadastro = value;
                    this.RaiseDataMemberChanged("IdCadastro");
                }
            }
        }
        /// <summary>
        /// Backing field of the entity key marked with Key(); it is a Guid that OnAfterAdd fills
        /// with Guid.NewGuid(), and TemporaryIdCadastroProduto copies it when the temporary key is
        /// unset.
        /// </summary>
        private System.Guid _IdCadastroProduto;
        
        /// <summary>
        /// The IdCadastroProduto property.
        /// </summary>
        [DataMember(IsRequired = true, Name="IdCadastroProduto",EmitDefaultValue = true)]
        [Key()]
        [RoundtripOriginal]
        [Display(Name="Id Cadastro Produto",Description="",GroupName="",AutoGenerateField = true, Order = -1)]
        [Editable(true)]
        [FunctionalPoint(FilterDataKey = "MID_CADASTRO_PRODUTO.ID_CADASTRO_PRODUTO", AggregationFunction = "None", ConnectedField = "", DataFormatString = "", DefaultValue = "", DomainName = "", ExcludedAsFilter = false, IsAutomaticSequency = true, IsEditable = true, IsNull = false, KpiName = "", KpiRelatedAttribute = "", Mask = "", MaskType = "", ObjectClass = "NumericTextBox", OrderByOrientation = "Ascending", OrderBySequence = -1, CustomMediaTable = "", Precision = "12:0")]
        [BeltaroPublicationFieldAttribute(EdmKey = "MID_CADASTRO_PRODUTO.ID_CADASTRO_PRODUTO", IsSuggestion = false, LookUpInfo = "")]
        [BeltaroRequired(ErrorMessage="RequiredMessage",ForceAlways = false)]

        [XmlAttribute]
        public System.Guid IdCadastroProduto{
            get
            {
                return this._IdCadastroProduto;
            }
            set
            {
                // Because Guid comparison is by value, setting the same Guid again raises nothing,
                // while any new Guid runs validation and notifications like the other fields.
                if (this._IdCadastroProduto != value)
                {
                    this.ValidateProperty("IdCadastroProduto", value);
                    this.RaiseDataMemberChanging("IdCadastroProduto");
                    this._IdCadastroProduto = value;
                    this.RaiseDataMemberChanged("IdCadastroProduto");
                }
            }
        }
        /// <summary>
        /// Second lookup value of the row, read from the MPRODUTO lookup per its attributes; it is
        /// an int with no range check here beyond what ValidateProperty applies.
        /// </summary>
        private int _IdProduto;
        
        /// <summary>
        /// The IdProduto property.
        /// </summary>
        [DataMember(IsRequired = true, Name="IdProduto",EmitDefaultValue = true)]
        [RoundtripOriginal]
        [Display(Name="Id Produto",Description="",GroupName="",AutoGenerateField = true, Order = -1)]
        [Editable(true)]
        [FunctionalPoint(FilterDataKey = "MID_CADASTRO_PRODUTO.MPRODUTO.ID_PRODUTO", AggregationFunction = "None", ConnectedField = "", DataFormatString = "", DefaultValue = "", DomainName = "", ExcludedAsFilter = false, IsAutomaticSequency = false, IsEditable = true, IsNull = false, KpiName = "", KpiRelatedAttribute = "", Mask = "", MaskType = "", ObjectClass = "LookUpTextBox", OrderByOrientation = "Ascending", OrderBySequence = -1, CustomMediaTable = "", Precision = "12:0")]
        [BeltaroPublicationFieldAttribute(EdmKey = "MID_CADASTRO_PRODUTO.MPRODUTO.ID_PRODUTO", IsSuggestion = false, LookUpInfo = "Int32#IdProduto#true#::LookUpMproduto##false#false#MPRODUTO#MID_PRODUTO#Beltaro.MID6601.BO.MidCadastroProdutoDS#IQueryable")]
        [BeltaroRequired(ErrorMessage="RequiredMessage",ForceAlways = false)]

        [XmlAttribute]
        public int IdProduto{
            get
            {
                return this._IdProduto;
            }
            set
            {
                if (this._IdProduto != value)
                {
                    this.ValidateProperty("IdProduto", value);
                    this.RaiseDataMemberChanging("IdProduto");
                    this._IdProduto = value;
                    this.RaiseDataMemberChanged("IdProduto");
                }
            }
        }
        /// <summary>
        /// Boolean persisted flag; as a bool it always holds a value, so the required attribute on
        /// it can never see a missing value once the entity exists.
        /// </summary>
        private bool _Inativo;
        
        /// <summary>
        /// The Inativo property.
        /// </summary>
        [DataMember(IsRequired = true, Name="Inativo",EmitDefaultValue = true)]
        [RoundtripOriginal]
        [Display(Name="Inativo",Description="",GroupName="",AutoGenerateField = true, Order = -1)]
        [Editable(true)]
        [FunctionalPoint(FilterDataKey = "MID_CADASTRO_PRODUTO.INATIVO", AggregationFunction = "None", ConnectedField = "", DataFormatString = "", DefaultValue = "", DomainName = "", ExcludedAsFilter = false, IsAutomaticSequency = false, IsEditable = true, IsNull = false, KpiName = "", KpiRelatedAttribute = "", Mask = "", MaskType = "", ObjectClass = "CheckBox", OrderByOrientation = "Ascending", OrderBySequence = -1, CustomMediaTable = "", Precision = "0:0")]
        [BeltaroPublicationFieldAttribute(EdmKey = "MID_CADASTRO_PRODUTO.INATIVO", IsSuggestion = false, LookUpInfo = "")]
        [BeltaroRequired(ErrorMessage="RequiredMessage",ForceAlways = false)]

        [XmlAttribute]
        public bool Inativo{
            get
            {
                return this._Inativo;
            }
            set
            {
                if (this._Inativo != value)
                {
                    this.ValidateProperty("Inativo", value);
                    this.RaiseDataMemberChanging("Inativo");
                    this._Inativo = value;
                    this.RaiseDataMemberChanged("Inativo");
                }
            }
        }
        /// <summary>
        /// Boolean persisted flag edited as a check box; its setter follows the same validate,
        /// changing, store, changed sequence.
        /// </summary>
        private bool _IndicaAutorizaSincrono;
        
        /// <summary>
        /// The IndicaAutorizaSincrono property.
        /// </summary>
        [DataMember(IsRequired = true, Name="IndicaAutorizaSincrono",EmitDefaultValue = true)]
        [RoundtripOriginal]
        [Display(Name="Indica Autoriza Sincrono",Description="",GroupName="",AutoGenerateField = true, Order = -1)]
        [Editable(true)]
        [FunctionalPoint(FilterDataKey = "MID_CADASTRO_PRODUTO.INDICA_AUTORIZA_SINCRONO", AggregationFunction = "None", ConnectedField = "", DataFormatString = "", DefaultValue = "", DomainName = "", ExcludedAsFilter = false, IsAutomaticSequency = false, IsEditable = true, IsNull = false, KpiName = "", KpiRelatedAttribute = "", Mask = "", MaskType = "", ObjectClass = "CheckBox", OrderByOrientation = "Ascending", OrderBySequence = -1, CustomMediaTable = "", Precision = "0:0")]
        [BeltaroPublicationFieldAttribute(EdmKey = "MID_CADASTRO_PRODUTO.INDICA_AUTORIZA_SINCRONO", IsSuggestion = false, LookUpInfo = "")]
        [BeltaroRequired(ErrorMessage="RequiredMessage",ForceAlways = false)]

        [XmlAttribute]
        public bool IndicaAutorizaSincrono{
            get
            {
                return this._IndicaAutorizaSincrono;
            }
            set
            {
                if (this._IndicaAutorizaSincrono != value)
                {
                    this.ValidateProperty("IndicaAutorizaSincrono", value);
                    this.RaiseDataMemberChanging("IndicaAutorizaSincrono");
                    this._IndicaAutorizaSincrono = value;
                    this.RaiseDataMemberChanged("IndicaAutorizaSincrono");
                }
            }
        }
        /// <summary>
        /// Boolean persisted flag edited as a check box; it starts false unless loaded or assigned,
        /// since no default is set in the constructor or in OnAfterAdd.
        /// </summary>
        private bool _IndicaContingenciaAuto;
        
        /// <summary>
        /// The IndicaContingenciaAuto property.
        /// </summary>
        [DataMember(IsRequired = true, Name="IndicaContingenciaAuto",EmitDefaultValue = true)]
        [RoundtripOriginal]
        [Display(Name="Indica Contingencia Auto",Description="",GroupName="",AutoGenerateField = true, Order = -1)]
        [Editable(true)]
        [FunctionalPoint(FilterDataKey = "MID_CADASTRO_PRODUTO.INDICA_CONTINGENCIA_AUTO", AggregationFunction = "None", ConnectedField = "", DataFormatString = "", DefaultValue = "", DomainName = "", ExcludedAsFilter = false, IsAutomaticSequency = false, IsEditable = true, IsNull = false, KpiName = "", KpiRelatedAttribute = "", Mask = "", MaskType = "", ObjectClass = "CheckBox", OrderByOrientation = "Ascending", OrderBySequence = -1, CustomMediaTable = "", Precision = "0:0")]
        [BeltaroPublicationFieldAttribute(EdmKey = "MID_CADASTRO_PRODUTO.INDICA_CONTINGENCIA_AUTO", IsSuggestion = false, LookUpInfo = "")]
        [BeltaroRequired(ErrorMessage="RequiredMessage",ForceAlways = false)]

        [XmlAttribute]
        public bool IndicaContingenciaAuto{
            get
            {
                return this._IndicaContingenciaAuto;
            }
            set
            {
                if (this._IndicaContingenciaAuto != value)
                {
                    this.ValidateProperty("IndicaContingenciaAuto", value);
                    this.RaiseDataMemberChanging("IndicaContingenciaAuto");
                    this._IndicaContingenciaAuto = value;
                    this.RaiseDataMemberChanged("IndicaContingenciaAuto");
                }
            }
        }
        /// <summary>
        /// Stored as a byte, so only 0 to 255 can be held; the allowed codes come from the
        /// dmvLxAmbiente domain, exposed by GetLxAmbienteValues.
        /// </summary>
        private byte _LxAmbiente;
        
        /// <summary>
        /// The LxAmbiente property.
        /// </summary>
        [DataMember(IsRequired = true, Name="LxAmbiente",EmitDefaultValue = true)]
        [RoundtripOriginal]
        [Display(Name="Ambiente",Description="",GroupName="",AutoGenerateField = true, Order = -1)]
        [Editable(true)]
        [FunctionalPoint(FilterDataKey = "MID_CADASTRO_PRODUTO.LX_AMBIENTE", AggregationFunction = "None", ConnectedField = "", DataFormatString = "", DefaultValue = "", DomainName = "dmvLxAmbiente", ExcludedAsFilter = false, IsAutomaticSequency = false, IsEditable = false, IsNull = false, KpiName = "", KpiRelatedAttribute = "", Mask = "", MaskType = "", ObjectClass = "ComboBox", OrderByOrientation = "Ascending", OrderBySequence = -1, CustomMediaTable = "", Precision = "3:0")]
        [BeltaroPublicationFieldAttribute(EdmKey = "MID_CADASTRO_PRODUTO.LX_AMBIENTE", IsSuggestion = false, LookUpInfo = "")]
        [BeltaroRequired(ErrorMessage="RequiredMessage",ForceAlways = true)]

        [XmlAttribute]
        public byte LxAmbiente{
            get
            {
                return this._LxAmbiente;
            }
            set
            {
                if (this._LxAmbiente != value)
                {
                    this.ValidateProperty("LxAmbiente", value);
                    this.RaiseDataMemberChanging("LxAmbiente");
                    this._LxAmbiente = value;
                    this.RaiseDataMemberChanged("LxAmbiente");
                }
            }
        }
        /// <summary>
        /// Stored as an int whose allowed codes come from the dmvLxSituacaoServico domain, exposed
        /// by GetLxSituacaoServicoValues; its required attribute uses ForceAlways = true, as does
        /// LxAmbiente's.
        /// </summary>
        private int _LxSituacaoServico;
        
        /// <summary>
        /// The LxSituacaoServico property.
        /// </summary>
        [DataMember(IsRequired = true, Name="LxSituacaoServico",EmitDefaultValue = true)]
        [RoundtripOriginal]
        [Display(Name="Situação Serviço",Description="",GroupName="",AutoGenerateField = true, Order = -1)]
        [Editable(true)]
        [FunctionalPoint(FilterDataKey = "MID_CADASTRO_PRODUTO.LX_SITUACAO_SERVICO", AggregationFunction = "None", ConnectedField = "", DataFormatString = "", DefaultValue = "", DomainName = "dmvLxSituacaoServico", ExcludedAsFilter = false, IsAutomaticSequency = false, IsEditable = true, IsNull = false, KpiName = "", KpiRelatedAttribute = "", Mask = "", MaskType = "", ObjectClass = "ComboBox", OrderByOrientation = "Ascending", OrderBySequence = -1, CustomMediaTable = "", Precision = "12:0")]
        [BeltaroPublicationFieldAttribute(EdmKey = "MID_CADASTRO_PRODUTO.LX_SITUACAO_SERVICO", IsSuggestion = false, LookUpInfo = "")]
        [BeltaroRequired(ErrorMessage="RequiredMessage",ForceAlways = true)]

        [XmlAttribute]
        public int LxSituacaoServico{
            get
            {
                return this._LxSituacaoServico;
            }
            set
            {
                if (this._LxSituacaoServico != value)
                {
                    this.ValidateProperty("LxSituacaoServico", value);
                    this.RaiseDataMemberChanging("LxSituacaoServico");
                    this._LxSituacaoServico = value;
                    this.RaiseDataMemberChanged("LxSituacaoServico");
                }
            }
        }

        #endregion


        #region Non-persisted properties

        
        /// <summary>
        /// Temporary key, serialized under the name EntityKeyLocalRelation and named by
        /// TemporaryKeyName on the class attribute; it lives beside the persisted Guid and is
        /// filled lazily from it.
        /// </summary>
        private System.Guid _TemporaryIdCadastroProduto;
        /// <summary>
        /// The temporary primary key of the entity.
        /// </summary>
        [DataMember(Name="EntityKeyLocalRelation",EmitDefaultValue = true)]
        [Display(Name="Id Cadastro Produto (Tmp)",Description="Temporary Key",GroupName="",AutoGenerateField = false, Order = -1)]
        [Editable(true)]
        [XmlAttribute]
        public System.Guid TemporaryIdCadastroProduto
        {
        	  get
        	  {
        	  	// Lazy fallback: whenever ObjectExtension.IsNullOrEmpty reports the temporary key
        	  	// as unset, the current persisted key is copied in on read, so an unset temporary
        	  	// key reads as IdCadastroProduto.
        	  	if (ObjectExtension.IsNullOrEmpty(_TemporaryIdCadastroProduto))
        	  	  _TemporaryIdCadastroProduto = _IdCadastroProduto;
        	  	// Once the temporary key holds a value that IsNullOrEmpty does not report as
        	  	// unset, later changes to IdCadastroProduto are no longer reflected here.
        	  	return this._TemporaryIdCadastroProduto;
        	  }
        	  set
        	  {
				// Unlike the persisted setters, this one stores without calling ValidateProperty
				// and without raising any change notification, so bound listeners are not told of
				// a new temporary key.
				if (this._TemporaryIdCadastroProduto != value)
				{
					this._TemporaryIdCadastroProduto = value;
				}
        	  }
        }        
        
        #endregion
        
                    
		#region Complex model properties
        /// <summary>
        /// Holds the associated parent entity; it is excluded from XML and SOAP serialization but
        /// included in the data contract and marked with IncludeAttribute.
        /// </summary>
        private MidCadastro _MidCadastro;

        
        /// <summary>
        /// Returns the associated MidCadastro.
        /// </summary>
        /// <returns>The associated MidCadastro</returns>
        [XmlIgnore]
        [SoapIgnore]
        [DataMember(Name="MidCadastro",EmitDefaultValue = true)]
        [Association("FK_MidCadastro_MidCadastroProduto", "IdCadastro", "IdCadastro", IsForeignKey=true)]
        [IncludeAttribute()]
        [Display(AutoGenerateField = false)]
        [XmlAttribute]        
        public MidCadastro MidCadastro
        {
            get
            {
                return this._MidCadastro;
            }
            set
            {
                // Reference comparison: only assigning a different object stores it and raises the
                // notification; assigning the same instance again does nothing.
                if ((this._MidCadastro != value))
                {
                    // Storing the parent does not copy its key into IdCadastro, so the foreign-key
                    // value and this reference must be kept consistent by the caller.
                    this._MidCadastro = value;

                    // Uses RaisePropertyChanged rather than the data-member changing and changed
                    // pair, and no validation runs, matching the other non-persisted members of
                    // this class.
                    this.RaisePropertyChanged("MidCadastro");
                }
            }
        }

		
        #endregion

        #endregion
        
		#region Lifecycle methods

        /// <summary>
        /// Reinitializes a newly added row: both dates are reset to the current time and a fresh
        /// Guid key is generated, overwriting anything set earlier by the constructor or a caller.
        /// </summary>
        public void OnAfterAdd()
        {
            // Goes through the setter, so the new date is validated and notified only when it
            // differs from the constructor default; the two DateTime.Now reads here can differ by
            // a few ticks.
            this.DataFinalUtilizacao = DateTime.Now;
            this.DataInicioUtlizacao = DateTime.Now;
            // Guid.NewGuid() yields a new random key, which differs from the current one, so the
            // key setter runs validation and both notifications; a temporary key still unset will
            // pick this value up on its next read.
            this.IdCadastroProduto = Guid.NewGuid();

        }

		/// <summary>
		/// Has an empty body: deleting the row runs no extra steps from this class.
		/// </summary>
		public void OnBeforeDelete()
        {
        }

    	#endregion

	    #region Business control

        /// <summary>
        /// Gets the business control instance.
        /// </summary>
        [XmlIgnore()]
        [IgnoreDataMember()]
        public IBusinessContextControl BusinessControl
        {
            get 
            { 
                // This entity supplies no business control instance: the getter returns null every
                // time, so any caller must handle a null result.
                return null;
            }
        }

        #endregion

        #region Visual state rules

        /// <summary>
        /// Backing field for the visual rule of DataFinalUtilizacao; all the rule fields start null
        /// and are only set from outside through their properties.
        /// </summary>
        private VisualStateRule _DataFinalUtilizacaoStateRule;

        /// <summary>
        /// IgnoreDataMember and XmlIgnore keep this rule out of both data-contract and XML
        /// serialization, so rule state never travels with the entity and must be set again after
        /// deserializing.
        /// </summary>
        [IgnoreDataMember()]
        [XmlIgnore()]
        public VisualStateRule DataFinalUtilizacaoStateRule
        {
            get
            {
                return this._DataFinalUtilizacaoStateRule;
            }
            set
            {
                // Reference comparison on the rule object: replacing it with a different instance
                // raises RaisePropertyChanged, while changing fields of the same instance does
                // not.
                if (this._DataFinalUtilizacaoStateRule != value)
                {
                    this._DataFinalUtilizacaoStateRule = value;
                    this.RaisePropertyChanged("DataFinalUtilizacaoStateRule");
                }
            }
        }

        private VisualStateRule _DataInicioUtlizacaoStateRule;

        [IgnoreDataMember()]
        [XmlIgnore()]
        public VisualStateRule DataInicioUtlizacaoStateRule
        {
            get
            {
                return this._DataInicioUtlizacaoStateRule;
            }
            set
            {
                if (this._DataInicioUtlizacaoStateRule != value)
                {
                    this._DataInicioUtlizacaoStateRule = value;
                    this.RaisePropertyChanged("DataInicioUtlizacaoStateRule");
                }
            }
        }

        /// <summary>
        /// Rule for the IdCadastro lookup field; like the other rule properties it raises only
        /// RaisePropertyChanged and never touches the persisted value.
        /// </summary>
        private VisualStateRule _IdCadastroStateRule;

        [IgnoreDataMember()]
        [XmlIgnore()]
        public VisualStateRule IdCadastroStateRule
        {
            get
            {
                return this._IdCadastroStateRule;
            }
            set
            {
                if (this._IdCadastroStateRule != value)
                {
                    this._IdCadastroStateRule = value;
                    this.RaisePropertyChanged("IdCadastroStateRule");
                }
            }
        }

        /// <summary>
        /// Rule for the key field; setting it has no effect on IdCadastroProduto or on the
        /// temporary key.
        /// </summary>
        private VisualStateRule _IdCadastroProdutoStateRule;

        [IgnoreDataMember()]
        [XmlIgnore()]
        public VisualStateRule IdCadastroProdutoStateRule
        {
            get
            {
                return this._IdCadastroProdutoStateRule;
            }
            set
            {
                if (this._IdCadastroProdutoStateRule != value)
                {
                    this._IdCadastroProdutoStateRule = value;
                    this.RaisePropertyChanged("IdCadastroProdutoStateRule");
                }
            }
        }

        private VisualStateRule _IdProdutoStateRule;

        [IgnoreDataMember()]
        [XmlIgnore()]
        public VisualStateRule IdProdutoStateRule
        {
            get
            {
                return this._IdProdutoStateRule;
            }
            set
            {
                if (this._IdProdutoStateRule != value)
                {
                    this._IdProdutoStateRule = value;
                    this.RaisePropertyChanged("IdProdutoStateRule");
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

        private VisualStateRule _IndicaAutorizaSincronoStateRule;

        [IgnoreDataMember()]
        [XmlIgnore()]
        public VisualStateRule IndicaAutorizaSincronoStateRule
        {
            get
            {
                return this._IndicaAutorizaSincronoStateRule;
            }
            set
            {
                if (this._IndicaAutorizaSincronoStateRule != value)
                {
                    this._IndicaAutorizaSincronoStateRule = value;
                    this.RaisePropertyChanged("IndicaAutorizaSincronoStateRule");
                }
            }
        }

        private VisualStateRule _IndicaContingenciaAutoStateRule;

        [IgnoreDataMember()]
        [XmlIgnore()]
        public VisualStateRule IndicaContingenciaAutoStateRule
        {
            get
            {
                return this._IndicaContingenciaAutoStateRule;
            }
            set
            {
                if (this._IndicaContingenciaAutoStateRule != value)
                {
                    this._IndicaContingenciaAutoStateRule = value;
                    this.RaisePropertyChanged("IndicaContingenciaAutoStateRule");
                }
            }
        }

        /// <summary>
        /// Rule for LxAmbiente; the field's attribute marks it IsEditable = false, and this rule is
        /// a separate object that this class does not read.
        /// </summary>
        private VisualStateRule _LxAmbienteStateRule;

        [IgnoreDataMember()]
        [XmlIgnore()]
        public VisualStateRule LxAmbienteStateRule
        {
            get
            {
                return this._LxAmbienteStateRule;
            }
            set
            {
                if (this._LxAmbienteStateRule != value)
                {
                    this._LxAmbienteStateRule = value;
                    this.RaisePropertyChanged("LxAmbienteStateRule");
                }
            }
        }

        /// <summary>
        /// Gets the domain values of LxAmbiente.
        /// </summary>
        public Dictionary<string, string> GetLxAmbienteValues()
        {
            // Delegates to the dmvLxAmbiente domain type; this class adds nothing to the returned
            // dictionary and performs no caching of its own.
            return dmvLxAmbiente.GetValues();
        }

        /// <summary>
        /// Rule for LxSituacaoServico, last of the per-field rules; there is one rule property for
        /// each persisted property, each named after it with the suffix StateRule.
        /// </summary>
        private VisualStateRule _LxSituacaoServicoStateRule;

        [IgnoreDataMember()]
        [XmlIgnore()]
        public VisualStateRule LxSituacaoServicoStateRule
        {
            get
            {
                return this._LxSituacaoServicoStateRule;
            }
            set
            {
                if (this._LxSituacaoServicoStateRule != value)
                {
                    this._LxSituacaoServicoStateRule = value;
                    this.RaisePropertyChanged("LxSituacaoServicoStateRule");
                }
            }
        }

        /// <summary>
        /// Gets the domain values of LxSituacaoServico.
        /// </summary>
        public Dictionary<string, string> GetLxSituacaoServicoValues()
        {
            // Delegates to the dmvLxSituacaoServico domain type, the same domain named by
            // DomainName on the LxSituacaoServico attribute, and returns its result unchanged.
            return dmvLxSituacaoServico.GetValues();
        }

        #endregion

     }
}
