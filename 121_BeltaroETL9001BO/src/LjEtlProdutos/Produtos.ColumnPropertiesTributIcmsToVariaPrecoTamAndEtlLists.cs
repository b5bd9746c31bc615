/*
 * Adds scalar column properties and three child collections to the Produtos entity. Attributes on
 * each scalar map it to a PRODUTOS column key and set its display order, length and required
 * rules. Each scalar setter runs one sequence: compare with the stored field, validate the
 * incoming value, raise the changing notification, assign, then raise the changed notification.
 * The collection properties instead create an empty List on first read. They raise only a
 * property-changed notification, and only when a different reference is assigned. Their
 * Association attributes join each child type to this entity on the Produto key.
 */
namespace Beltaro.ETL9001.BO.LjEtlProdutos {
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.ComponentModel.DataAnnotations;
    using System.Runtime.Serialization;
    using System.ServiceModel.DomainServices.Server;
    using System.Xml.Serialization;
    using Beltaro.Tools;
    using Beltaro.Data;
    
    #region Entities
    /// <summary>
    /// The 'Produtos' entity class.
    /// </summary>
    public partial class Produtos : Beltaro.Data.Entity {
        
        #region Properties
        
        /// <summary>
        /// The value of the 'TributIcms' property.
        /// </summary>
        [FunctionalPoint("Precision[3:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRODUTOS.TRIBUT_ICMS]")]
        [Display(Name="Tribut Icms", Description="", GroupName="", Order=122, AutoGenerateField=true)]
		[Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion=false,LookUpInfo="",EdmKey="PRODUTOS.TRIBUT_ICMS")]
		[Editable(true)]
		[BeltaroStringLength(3)]
		[BeltaroRequired(ErrorMessage="RequiredMessage", ForceAlways=false)]
		[RoundtripOriginal()]
		[XmlAttribute()]
		[DataMember(EmitDefaultValue=true, IsRequired=true, Name="TributIcms")]
        public string TributIcms {
            get {
                return _TributIcms;
            }
            set {
				// String != compares contents, not references, so assigning an equal string is a
				// no-op: no validation and no events. For example, "A" replaced by a new "A" skips
				// everything, and null replaced by null also skips.
				if (_TributIcms != value) {
					// Validation receives the incoming value while the field still holds the old
					// one, so a rule run here can compare the two. It runs before any
					// notification, so nothing is announced for a value that has not yet been
					// checked.
					ValidateProperty("TributIcms", value);
					// Changing is raised before the assignment and Changed after it. Listeners of
					// the first event still read the old value through the getter, and listeners
					// of the second read the new one. Moving the assignment would break that
					// split.
					RaiseDataMemberChanging("TributIcms");
					_TributIcms = value;
					RaiseDataMemberChanged("TributIcms");
				}
            }
        }

        /// <summary>
        /// The value of the 'TributOrigem' property.
        /// </summary>
        [FunctionalPoint("Precision[3:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRODUTOS.TRIBUT_ORIGEM]")]
        [Display(Name="Tribut Origem", Description="", GroupName="", Order=123, AutoGenerateField=true)]
		[Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion=false,LookUpInfo="",EdmKey="PRODUTOS.TRIBUT_ORIGEM")]
		[Editable(true)]
		[BeltaroStringLength(3)]
		[BeltaroRequired(ErrorMessage="RequiredMessage", ForceAlways=false)]
		[RoundtripOriginal()]
		[XmlAttribute()]
		[DataMember(EmitDefaultValue=true, IsRequired=true, Name="TributOrigem")]
        public string TributOrigem {
            get {
                return _TributOrigem;
            }
            set {
				// Same guard as TributIcms, with the same three-character limit declared on the
				// property. Setting "X" to "X" leaves validation and both events untouched.
				if (_TributOrigem != value) {
					ValidateProperty("TributOrigem", value);
					RaiseDataMemberChanging("TributOrigem");
					_TributOrigem = value;
					RaiseDataMemberChanged("TributOrigem");
				}
            }
        }

        /// <summary>
        /// The value of the 'Unidade' property.
        /// </summary>
        [FunctionalPoint("Precision[5:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRODUTOS.UNIDADE]")]
        [Display(Name="Unidade", Description="", GroupName="", Order=124, AutoGenerateField=true)]
		[Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion=false,LookUpInfo="",EdmKey="PRODUTOS.UNIDADE")]
		[Editable(true)]
		[BeltaroStringLength(5)]
		[BeltaroRequired(ErrorMessage="RequiredMessage", ForceAlways=false)]
		[RoundtripOriginal()]
		[XmlAttribute()]
		[DataMember(EmitDefaultValue=true, IsRequired=true, Name="Unidade")]
        public string Unidade {
            get {
                return _Unidade;
            }
            set {
				// Unidade follows the TributIcms sequence. It differs only in its declared length
				// of five and its display order, which is one past TributOrigem, so the scalars in
				// this group sit consecutively from 122 to 128.
				if (_Unidade != value) {
					ValidateProperty("Unidade", value);
					RaiseDataMemberChanging("Unidade");
					_Unidade = value;
					RaiseDataMemberChanged("Unidade");
				}
            }
        }

        /// <summary>
        /// The value of the 'VariaCustoCor' property.
        /// </summary>
        [FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRODUTOS.VARIA_CUSTO_COR]")]
        [Display(Name="Varia Custo Cor", Description="", GroupName="", Order=125, AutoGenerateField=true)]
		[Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion=false,LookUpInfo="",EdmKey="PRODUTOS.VARIA_CUSTO_COR")]
		[Editable(true)]
		[BeltaroRequired(ErrorMessage="RequiredMessage", ForceAlways=false)]
		[RoundtripOriginal()]
		[XmlAttribute()]
		[DataMember(EmitDefaultValue=true, IsRequired=true, Name="VariaCustoCor")]
        public bool VariaCustoCor {
            get {
                return _VariaCustoCor;
            }
            set {
				// The bool flags have no length attribute, and their FunctionalPoint marks them as
				// CheckBox. With a plain value comparison, false to true runs the full
				// validate-and-notify sequence, while true to true returns at once.
				if (_VariaCustoCor != value) {
					ValidateProperty("VariaCustoCor", value);
					RaiseDataMemberChanging("VariaCustoCor");
					_VariaCustoCor = value;
					RaiseDataMemberChanged("VariaCustoCor");
				}
            }
        }

        /// <summary>
        /// The value of the 'VariaCustoTam' property.
        /// </summary>
        [FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRODUTOS.VARIA_CUSTO_TAM]")]
        [Display(Name="Varia Custo Tam", Description="", GroupName="", Order=126, AutoGenerateField=true)]
		[Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion=false,LookUpInfo="",EdmKey="PRODUTOS.VARIA_CUSTO_TAM")]
		[Editable(true)]
		[BeltaroRequired(ErrorMessage="RequiredMessage", ForceAlways=false)]
		[RoundtripOriginal()]
		[XmlAttribute()]
		[DataMember(EmitDefaultValue=true, IsRequired=true, Name="VariaCustoTam")]
        public bool VariaCustoTam {
            get {
                return _VariaCustoTam;
            }
            set {
				// A flag that is set to the value it already holds raises no events, so reapplying
				// a loaded row's values leaves the entity's change notifications silent.
				if (_VariaCustoTam != value) {
					ValidateProperty("VariaCustoTam", value);
					RaiseDataMemberChanging("VariaCustoTam");
					_VariaCustoTam = value;
					RaiseDataMemberChanged("VariaCustoTam");
				}
            }
        }

        /// <summary>
        /// The value of the 'VariaPrecoCor' property.
        /// </summary>
        [FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRODUTOS.VARIA_PRECO_COR]")]
        [Display(Name="Varia Preco Cor", Description="", GroupName="", Order=127, AutoGenerateField=true)]
		[Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion=false,LookUpInfo="",EdmKey="PRODUTOS.VARIA_PRECO_COR")]
		[Editable(true)]
		[BeltaroRequired(ErrorMessage="RequiredMessage", ForceAlways=false)]
		[RoundtripOriginal()]
		[XmlAttribute()]
		[DataMember(EmitDefaultValue=true, IsRequired=true, Name="VariaPrecoCor")]
        public bool VariaPrecoCor {
            get {
                return _VariaPrecoCor;
            }
            set {
				// The guard and sequence match the other flags. Only the notified name and the
				// column key differ.
				if (_VariaPrecoCor != value) {
					ValidateProperty("VariaPrecoCor", value);
					RaiseDataMemberChanging("VariaPrecoCor");
					_VariaPrecoCor = value;
					RaiseDataMemberChanged("VariaPrecoCor");
				}
            }
        }

        /// <summary>
        /// The value of the 'VariaPrecoTam' property.
        /// </summary>
        [FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRODUTOS.VARIA_PRECO_TAM]")]
        [Display(Name="Varia Preco Tam", Description="", GroupName="", Order=128, AutoGenerateField=true)]
		[Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion=false,LookUpInfo="",EdmKey="PRODUTOS.VARIA_PRECO_TAM")]
		[Editable(true)]
		[BeltaroRequired(ErrorMessage="RequiredMessage", ForceAlways=false)]
		[RoundtripOriginal()]
		[XmlAttribute()]
		[DataMember(EmitDefaultValue=true, IsRequired=true, Name="VariaPrecoTam")]
        public bool VariaPrecoTam {
            get {
                return _VariaPrecoTam;
            }
            set {
				// The last flag of the group. The same comparison keeps repeated assignments from
				// producing duplicate Changing and Changed events.
				if (_VariaPrecoTam != value) {
					ValidateProperty("VariaPrecoTam", value);
					RaiseDataMemberChanging("VariaPrecoTam");
					_VariaPrecoTam = value;
					RaiseDataMemberChanged("VariaPrecoTam");
				}
            }
        }

        /// <summary>
        /// The value of the 'FiltroRep' property.
        /// </summary>
        [FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey['PRODUTO=' + PRODUTOS.PRODUTO]")]
        [Display(Name="", Description="", GroupName="", Order=0, AutoGenerateField=true)]
		[Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion=false,LookUpInfo="",EdmKey="\"PRODUTO=\" + PRODUTOS.PRODUTO")]
		[Editable(true)]
		[BeltaroRequired(ErrorMessage="RequiredMessage", ForceAlways=false)]
		[RoundtripOriginal()]
		[XmlAttribute()]
		[DataMember(EmitDefaultValue=true, IsRequired=true, Name="FiltroRep")]
        public string FiltroRep {
            get {
                return _FiltroRep;
            }
            set {
				// Unlike the column properties, FiltroRep's publication key is an expression that
				// joins the literal "PRODUTO=" with PRODUTOS.PRODUTO. Its Display entry has an
				// empty name and order 0. The setter still runs the same validate-and-notify
				// sequence.
				if (_FiltroRep != value) {
					ValidateProperty("FiltroRep", value);
					RaiseDataMemberChanging("FiltroRep");
					_FiltroRep = value;
					RaiseDataMemberChanged("FiltroRep");
				}
            }
        }

        /// <summary>
        /// The value of the 'TabelaRep' property.
        /// </summary>
        [FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey['PRODUTOS']")]
        [Display(Name="", Description="", GroupName="", Order=0, AutoGenerateField=true)]
		[Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion=false,LookUpInfo="",EdmKey="\"PRODUTOS\"")]
		[Editable(true)]
		[BeltaroRequired(ErrorMessage="RequiredMessage", ForceAlways=false)]
		[RoundtripOriginal()]
		[XmlAttribute()]
		[DataMember(EmitDefaultValue=true, IsRequired=true, Name="TabelaRep")]
        public string TabelaRep {
            get {
                return _TabelaRep;
            }
            set {
				// TabelaRep's publication key is the quoted literal "PRODUTOS" rather than a
				// column reference. Its setter behaves like the other string properties.
				if (_TabelaRep != value) {
					ValidateProperty("TabelaRep", value);
					RaiseDataMemberChanging("TabelaRep");
					_TabelaRep = value;
					RaiseDataMemberChanged("TabelaRep");
				}
            }
        }

        /// <summary>
        /// The value of the 'Etl01ProdutosPrecosList' property.
        /// </summary>
        [Display(AutoGenerateField=false)]
        [DataMember(EmitDefaultValue=true, Name="Etl01ProdutosPrecosList")]
        [Include()]
        [Composition()]
        [Association("FK_Produtos_Etl01ProdutosPrecos", "Produto", "Produto", IsForeignKey=false)]
		[XmlIgnore()]	
		[XmlAttribute()]
		[SoapIgnore()]
        public IEnumerable<Etl01ProdutosPrecos> Etl01ProdutosPrecosList {
            get {
				// The getter never returns null. The first read, or any read after null was
				// assigned, stores a new empty List and returns it without raising a notification.
				if(_Etl01ProdutosPrecosList == null)
				{
					_Etl01ProdutosPrecosList = new List<Etl01ProdutosPrecos>();
				}
                return _Etl01ProdutosPrecosList;
            }
            set {
                // IEnumerable != compares references. Assigning a different list with the same
                // items still raises the notification, and reassigning the same instance does not.
                if (_Etl01ProdutosPrecosList != value) {
                    // Null can be stored here, but the next read replaces it with an empty List,
                    // so callers always receive an enumerable.
                    _Etl01ProdutosPrecosList = value;
                    // Collection setters skip ValidateProperty and the changing event. Only a
                    // property-changed notification is raised, which differs from the scalar
                    // properties above.
                    RaisePropertyChanged("Etl01ProdutosPrecosList");
                }
            }
        }

        /// <summary>
        /// The value of the 'Etl02ProdutoCoresList' property.
        /// </summary>
        [Display(AutoGenerateField=false)]
        [DataMember(EmitDefaultValue=true, Name="Etl02ProdutoCoresList")]
        [Include()]
        [Composition()]
        [Association("FK_Produtos_Etl02ProdutoCores", "Produto", "Produto", IsForeignKey=false)]
		[XmlIgnore()]	
		[XmlAttribute()]
		[SoapIgnore()]
        public IEnumerable<Etl02ProdutoCores> Etl02ProdutoCoresList {
            get {
				// Lazily creates the cores list, as for the precos list. A new empty List is
				// returned until a collection is assigned.
				if(_Etl02ProdutoCoresList == null)
				{
					_Etl02ProdutoCoresList = new List<Etl02ProdutoCores>();
				}
                return _Etl02ProdutoCoresList;
            }
            set {
                // Reference comparison, as in Etl01ProdutosPrecosList. Swapping in a new list
                // instance always notifies, even when it is empty.
                if (_Etl02ProdutoCoresList != value) {
                    _Etl02ProdutoCoresList = value;
                    RaisePropertyChanged("Etl02ProdutoCoresList");
                }
            }
        }

        /// <summary>
        /// The value of the 'Etl03ProdutosBarraList' property.
        /// </summary>
        [Display(AutoGenerateField=false)]
        [DataMember(EmitDefaultValue=true, Name="Etl03ProdutosBarraList")]
        [Include()]
        [Composition()]
        [Association("FK_Produtos_Etl03ProdutosBarra", "Produto", "Produto", IsForeignKey=false)]
		[XmlIgnore()]	
		[XmlAttribute()]
		[SoapIgnore()]
        public IEnumerable<Etl03ProdutosBarra> Etl03ProdutosBarraList {
            get {
				// Same lazy creation for the barra children. Reading the property on an entity
				// that has no children yields an empty List.
				if(_Etl03ProdutosBarraList == null)
				{
					_Etl03ProdutosBarraList = new List<Etl03ProdutosBarra>();
				}
                return _Etl03ProdutosBarraList;
            }
            set {
                // Composition marks these children as owned by the parent entity, and Association
                // joins them on Produto. Replacing the list announces the change only through this
                // notification.
                if (_Etl03ProdutosBarraList != value) {
                    _Etl03ProdutosBarraList = value;
                    RaisePropertyChanged("Etl03ProdutosBarraList");
                }
            }
        }

        #endregion Properties
        
    }
    #endregion Entities
}
