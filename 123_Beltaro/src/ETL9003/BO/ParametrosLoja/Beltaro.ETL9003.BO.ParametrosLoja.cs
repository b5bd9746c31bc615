/*
 * Defines the client-side RIA Services entity for one store parameter row, identified by the
 * branch code plus the parameter name. Each data property setter runs the same sequence: skip if
 * unchanged, raise the changing notification, validate the new value, store it, then raise the
 * changed notification. GetIdentity turns the two key fields into the composite EntityKey that the
 * entity set uses to tell instances apart. The visual state rule properties and the ClientContext
 * link are excluded from serialization and only notify bindings. BusinessControl is reached
 * through ClientContext, so it stays null until a context is assigned.
 */
namespace Beltaro.ETL9003.BO.ParametrosLoja {
    using System;
    using System.ComponentModel;
    using System.ComponentModel.DataAnnotations;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;
    using System.Windows;
    using System.ServiceModel.DomainServices.Client;
    using Beltaro.Tools;


    /// <summary>
    /// ParametrosLoja. Classe de Consulta, Insert, Update e Delete de Parametros da Loja
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/Beltaro.ETL9003.BO.ParametrosLoja", Name="ParametrosLoja")]
    [BeltaroPublicationView(EdmName="Beltaro.POS9502.EDM.POS9502", PrimaryKeys="PARAMETROS_LOJA.CODIGO_FILIAL,PARAMETROS_LOJA.PARAMETRO")]
    [FunctionalPoint("ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[ParametrosLoja];IsOlap[false];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];LoadDetailsOnDemand[true];TemporaryKeyName[];ReadOnly[false];SubQueryInfo[];EdmEntityName[PARAMETROS_LOJA];EdmParentEntityName[];IsIQueryable[true]")]
    public sealed class ParametrosLoja : Entity {
        
        /// <summary>
        /// Backing fields for the five persisted columns; the property setters write them only
        /// after validation, while GetIdentity can overwrite the two key fields directly.
        /// </summary>
        private string _codigoFilial;
        private System.Nullable<System.DateTime> _dataParaTransferencia;
        private string _parametro;
        private bool _permiteAlterarNaLoja;
        private string _valorAtual;
        /// <summary>
        /// Per-field UI rules, one for each data property, kept only on the client and changed
        /// through their own properties.
        /// </summary>
        private VisualStateRule _CodigoFilialStateRule;
        private VisualStateRule _DataParaTransferenciaStateRule;
        private VisualStateRule _ParametroStateRule;
        private VisualStateRule _PermiteAlterarNaLojaStateRule;
        private VisualStateRule _ValorAtualStateRule;
        /// <summary>
        /// Domain context reference, read and written only through ClientContext.
        /// </summary>
        private ParametrosLojaDomainContext bc;
        
        /// <summary>
        /// Initializes a new instance of the ParametrosLoja class.
        /// </summary>
        public ParametrosLoja() : 
                base() {
        }

        /// <summary>
        /// First half of the composite key, together with Parametro; required and limited to 6
        /// characters, and RoundtripOriginal keeps the loaded value so it can be sent back with
        /// updates.
        /// </summary>
        [BeltaroStringLength(6)]
		[Editable(true)]
		[FunctionalPoint("Precision[6:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PARAMETROS_LOJA.CODIGO_FILIAL]")]
		[Display(AutoGenerateField=true, Name="Codigo Filial", Order=1)]
		[BeltaroPublicationField(EdmKey="PARAMETROS_LOJA.CODIGO_FILIAL", LookUpInfo="")]
		[BeltaroRequired(ErrorMessage="RequiredMessage")]
		[RoundtripOriginal()]
		[System.Xml.Serialization.XmlAttributeAttribute()]
		[Key()]
        public string CodigoFilial {
            get {
                return this._codigoFilial;
            }
            set {
                // String comparison is by value, so assigning an equal string raises no
                // notifications and skips validation.
                if ((this._codigoFilial != value)) {
                    // The changing notification goes out before validation and assignment so
                    // change tracking can record the value being replaced.
                    this.RaiseDataMemberChanging("CodigoFilial");
                    this.ValidateProperty("CodigoFilial", value);
                    this._codigoFilial = value;
                    this.RaiseDataMemberChanged("CodigoFilial");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'DataParaTransferencia' value.
        /// </summary>
        [Display(AutoGenerateField=true, Name="Data Para Transferencia", Order=2)]
		[Editable(true)]
		[FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PARAMETROS_LOJA.DATA_PARA_TRANSFERENCIA]")]
		[BeltaroPublicationField(EdmKey="PARAMETROS_LOJA.DATA_PARA_TRANSFERENCIA", LookUpInfo="")]
		[RoundtripOriginal()]
		[System.Xml.Serialization.XmlAttributeAttribute()]
        public System.Nullable<System.DateTime> DataParaTransferencia {
            // Nullable column with a short-date display format; unlike the other four properties
            // it is not marked required.
            get {
                return this._dataParaTransferencia;
            }
            set {
                // Lifted comparison on the nullable date: null against null counts as equal and
                // skips the update, while null against any date counts as a change.
                if ((this._dataParaTransferencia != value)) {
                    this.RaiseDataMemberChanging("DataParaTransferencia");
                    this.ValidateProperty("DataParaTransferencia", value);
                    this._dataParaTransferencia = value;
                    this.RaiseDataMemberChanged("DataParaTransferencia");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'Parametro' value.
        /// </summary>
        [RoundtripOriginal()]
		[Editable(true)]
		[Key()]
		[System.Xml.Serialization.XmlAttributeAttribute()]
		[Display(AutoGenerateField=true, Name="Parametro", Order=3)]
		[BeltaroStringLength(25)]
		[BeltaroRequired(ErrorMessage="RequiredMessage")]
		[FunctionalPoint("Precision[25:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PARAMETROS_LOJA.PARAMETRO]")]
		[BeltaroPublicationField(EdmKey="PARAMETROS_LOJA.PARAMETRO", LookUpInfo="")]
        public string Parametro {
            // Second half of the composite key, required and limited to 25 characters; changing it
            // changes the value GetIdentity builds.
            get {
                return this._parametro;
            }
            set {
                if ((this._parametro != value)) {
                    this.RaiseDataMemberChanging("Parametro");
                    this.ValidateProperty("Parametro", value);
                    this._parametro = value;
                    this.RaiseDataMemberChanged("Parametro");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'PermiteAlterarNaLoja' value.
        /// </summary>
        [BeltaroRequired(ErrorMessage="RequiredMessage")]
		[RoundtripOriginal()]
		[System.Xml.Serialization.XmlAttributeAttribute()]
		[Editable(true)]
		[FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PARAMETROS_LOJA.PERMITE_ALTERAR_NA_LOJA]")]
		[BeltaroPublicationField(EdmKey="PARAMETROS_LOJA.PERMITE_ALTERAR_NA_LOJA", LookUpInfo="")]
		[Display(AutoGenerateField=true, Name="Permite Alterar Na Loja", Order=4)]
        public bool PermiteAlterarNaLoja {
            // Shown as a check box; because it is a non-nullable bool, a new instance starts as
            // false.
            get {
                return this._permiteAlterarNaLoja;
            }
            set {
                if ((this._permiteAlterarNaLoja != value)) {
                    this.RaiseDataMemberChanging("PermiteAlterarNaLoja");
                    this.ValidateProperty("PermiteAlterarNaLoja", value);
                    this._permiteAlterarNaLoja = value;
                    this.RaiseDataMemberChanged("PermiteAlterarNaLoja");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'ValorAtual' value.
        /// </summary>
        [BeltaroRequired(ErrorMessage="RequiredMessage")]
		[Display(AutoGenerateField=true, Name="Valor Atual", Order=5)]
		[RoundtripOriginal()]
		[System.Xml.Serialization.XmlAttributeAttribute()]
		[BeltaroStringLength(100)]
		[Editable(true)]
		[FunctionalPoint("Precision[100:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PARAMETROS_LOJA.VALOR_ATUAL]")]
		[BeltaroPublicationField(EdmKey="PARAMETROS_LOJA.VALOR_ATUAL", LookUpInfo="")]
        public string ValorAtual {
            // Current parameter value stored as text, required and limited to 100 characters.
            get {
                return this._valorAtual;
            }
            set {
                if ((this._valorAtual != value)) {
                    this.RaiseDataMemberChanging("ValorAtual");
                    this.ValidateProperty("ValorAtual", value);
                    this._valorAtual = value;
                    this.RaiseDataMemberChanged("ValorAtual");
                }
            }
        }
        
        /// <summary>
        /// Builds the entity's identity from both key columns in order (branch code, parameter). A
        /// null part is first replaced by an empty string, so an entity whose CodigoFilial is null
        /// and whose Parametro is "X" yields the key ("", "X"). That replacement writes the fields
        /// directly, so it raises no change notifications and runs no validation.
        /// </summary>
        public override object GetIdentity() {
            if ((this._codigoFilial == null)) {
                this._codigoFilial = string.Empty;
            }
            if ((this._parametro == null)) {
                this._parametro = string.Empty;
            }
            if (((this._codigoFilial == null) 
                        || (this._parametro == null))) {
                return null;
            }
            else {
                return EntityKey.Create(this._codigoFilial, this._parametro);
            }
        }
        
        /// <summary>
        /// Maps a name from the composition hierarchy to an entity. Only "ParametrosLoja" resolves,
        /// and it resolves to this instance; any other name, including null, falls through the
        /// switch and returns null.
        /// </summary>
        public Entity GetEntityInstanceByName(string entityName) {
            Entity entity = null;
            
            switch (entityName) {
                case "ParametrosLoja":
                    entity = this;
                    break;
            }
            
            return entity;
        }

        /// <summary>
        /// Hook for a newly added entity: if the application's main module can be found, it is
        /// handed this instance through SetBusinessValues; otherwise nothing happens.
        /// </summary>
        public void OnAfterAdd() {
            var mainModule = Application.Current.GetMainModule();
            if (mainModule != null)
                mainModule.SetBusinessValues(this);
        }

        /// <summary>
        /// Delete hook with no body, so deleting an entity does no extra work here.
        /// </summary>
        public void OnBeforeDelete() {
        }

        /// <summary>
        /// Gets the reference to the context that owns the source of the linq query
        /// </summary>
		[IgnoreDataMember()]
		[XmlIgnore()]
        public ParametrosLojaDomainContext ClientContext {
            // Set externally to the domain context that loaded or owns this entity; nothing in
            // this class assigns it.
            get {
                return bc;
            }
			set
			{
				bc = value;
			}
        }

		/// <summary>
		/// These detail hooks have empty bodies, matching a composition hierarchy that holds only
		/// this entity; calling them changes nothing.
		/// </summary>
		public void LoadDetails(ParametrosLojaDomainContext context = null, string detailName = "", bool force = false) { }

		public void OnAfterSelect(ParametrosLojaDomainContext context) { }

		public void RequeryDetails(ParametrosLojaDomainContext context) { }

		/// <summary>
		/// Gets the reference to business control context that owns the source view of the linq query
		/// </summary>
		[XmlIgnore()]
		[IgnoreDataMember()]
		public IBusinessContextControl BusinessControl {
			get {
				// Read through ClientContext on every access, so the value follows whatever
				// context is currently assigned.
				return ClientContext == null ? null : ClientContext.BusinessControl;
			}
		}

		/// <summary>
		/// Gets or sets the visual state rule for the 'CodigoFilial' property.
		/// </summary>
		[IgnoreDataMember()]
		[XmlIgnore()]
		public VisualStateRule CodigoFilialStateRule {
			// The state rule properties below share one pattern.
			get {
				return this._CodigoFilialStateRule;
			}
			set {
				// Reference comparison means assigning the same rule object raises nothing. The
				// setter raises a plain property-changed notification without the data-member
				// pair, so swapping rules refreshes bindings but does not take part in change
				// tracking.
				if ((_CodigoFilialStateRule != value)) {
					 this._CodigoFilialStateRule = value;
					this.RaisePropertyChanged("CodigoFilialStateRule");
				}
			}
		}

		/// <summary>
		/// Gets or sets the visual state rule for the 'DataParaTransferencia' property.
		/// </summary>
		[XmlIgnore()]
		[IgnoreDataMember()]
		public VisualStateRule DataParaTransferenciaStateRule {
			get {
				return this._DataParaTransferenciaStateRule;
			}
			set {
				// Same rule-swap pattern as CodigoFilialStateRule, for the date field.
				if ((_DataParaTransferenciaStateRule != value)) {
					 this._DataParaTransferenciaStateRule = value;
					this.RaisePropertyChanged("DataParaTransferenciaStateRule");
				}
			}
		}

		/// <summary>
		/// Gets or sets the visual state rule for the 'Parametro' property.
		/// </summary>
		[XmlIgnore()]
		[IgnoreDataMember()]
		public VisualStateRule ParametroStateRule {
			get {
				return this._ParametroStateRule;
			}
			set {
				// Same rule-swap pattern as CodigoFilialStateRule, for the second key field.
				if ((_ParametroStateRule != value)) {
					 this._ParametroStateRule = value;
					this.RaisePropertyChanged("ParametroStateRule");
				}
			}
		}

		/// <summary>
		/// Gets or sets the visual state rule for the 'PermiteAlterarNaLoja' property.
		/// </summary>
		[IgnoreDataMember()]
		[XmlIgnore()]
		public VisualStateRule PermiteAlterarNaLojaStateRule {
			get {
				return this._PermiteAlterarNaLojaStateRule;
			}
			set {
				// Same rule-swap pattern as CodigoFilialStateRule, for the check box field.
				if ((_PermiteAlterarNaLojaStateRule != value)) {
					 this._PermiteAlterarNaLojaStateRule = value;
					this.RaisePropertyChanged("PermiteAlterarNaLojaStateRule");
				}
			}
		}

		/// <summary>
		/// Gets or sets the visual state rule for the 'ValorAtual' property.
		/// </summary>
		[XmlIgnore()]
		[IgnoreDataMember()]
		public VisualStateRule ValorAtualStateRule {
			get {
				return this._ValorAtualStateRule;
			}
			set {
				// Same rule-swap pattern as CodigoFilialStateRule, for the value field.
				if ((_ValorAtualStateRule != value)) {
					 this._ValorAtualStateRule = value;
					this.RaisePropertyChanged("ValorAtualStateRule");
				}
			}
		}
    }
}
