/*
 * Defines LojaSaidasOrigem, an entity over the POS9508 LOJA_SAIDAS_ORIGEM set. It is keyed by six
 * string columns and also carries 48 numbered En values, an entry quantity, a transfer date and
 * two replication fields, TabelaRep and FiltroRep. Every data property setter runs the same
 * pipeline: return when the value is unchanged, validate, raise a changing notice, store, then
 * raise a changed notice. CreateMetaDataMaps tells the data layer which entity property feeds
 * which EDM column. OnSearching narrows an export query by joining rows to repository entries
 * through TabelaRep and FiltroRep. Per-property VisualStateRule slots hold display rules and are
 * kept out of serialization.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Linq;
using System.Collections.Generic;
using System.Xml.Serialization;
using Beltaro.Data;
using Beltaro.Tools;
using System.Data.Objects;
using System.Data.Objects.DataClasses;
using System.Runtime.Serialization;

namespace Beltaro.ETL9004.BO.LorveRexLojaSaidas
{
    #region Properties
    /// <summary>
    /// The view attribute names the six key columns and sets IsUpdatable to false. The GetIdentity
    /// snippet carried by InjectClientsideCode sets each null key field to String.Empty, the same
    /// normalisation the key getters below apply. The class is not partial, so every member and
    /// every write to its private fields is in this file. ValidateProperty, RaiseDataMemberChanging
    /// and RaiseDataMemberChanged are called unqualified, so they come from the Beltaro.Data.Entity
    /// base. CreateMetaDataMaps and OnPropertyChanged override base members of the same name.
    /// </summary>
    [Serializable]
    [DataContract(IsReference = false, Name = "LojaSaidasOrigem")]
    [BeltaroPublicationView(PrimaryKeys = "LOJA_SAIDAS_ORIGEM.COR_PRODUTO,LOJA_SAIDAS_ORIGEM.FILIAL,LOJA_SAIDAS_ORIGEM.FILIAL_ENTRADA,LOJA_SAIDAS_ORIGEM.PRODUTO,LOJA_SAIDAS_ORIGEM.ROMANEIO_PRODUTO,LOJA_SAIDAS_ORIGEM.ROMANEIO_PRODUTO_ENTRADA",
    EdmName = "Beltaro.POS9508.EDM.POS9508", IsUpdatable = false)]
    [FunctionalPoint("ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[LojaSaidasOrigem];IsOlap[false];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];LoadDetailsOnDemand[true];TemporaryKeyName[];ReadOnly[false];SubQueryInfo[];EdmEntityName[LOJA_SAIDAS_ORIGEM];EdmParentEntityName[];IsIQueryable[true]")]
    [InjectClientsideCode("GetIdentity", @"
            if (_corProduto == null) _corProduto =  String.Empty;
            if (_filial == null) _filial =  String.Empty;
            if (_filialEntrada == null) _filialEntrada =  String.Empty;
            if (_produto == null) _produto =  String.Empty;
            if (_romaneioProduto == null) _romaneioProduto =  String.Empty;
            if (_romaneioProdutoEntrada == null) _romaneioProdutoEntrada =  String.Empty;")]
    public class LojaSaidasOrigem : Beltaro.Data.Entity
    {

        /// <summary>
        /// Key column COR_PRODUTO, one of the six parts of the composite key. The attributes mark
        /// it required, cap it at 10 characters and put it first in display order. It is also one
        /// of the six values named in FiltroRep's key expression, so a change here does not agree
        /// with a FiltroRep text built from the old value.
        /// </summary>
        [DataMember(IsRequired=true, Name = "CorProduto", EmitDefaultValue = true)]
        [Editable(true, AllowInitialValue = true)]
        [BeltaroRequired(ErrorMessage = "RequiredMessage")]
        [BeltaroStringLength(10)]
        [FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_SAIDAS_ORIGEM.COR_PRODUTO]")]
        [Display(Name="Cor Produto", Description="",Order=1, AutoGenerateField=true,GroupName="", ResourceType=null)]
        [Key]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LOJA_SAIDAS_ORIGEM.COR_PRODUTO")]
        [XmlAttribute]
        [RoundtripOriginal]
        public string CorProduto 
        { 
            // The getter is not read-only: it may write the backing field, and it raises no change
            // notifications when it does.
            get
            {
                // Null or empty is folded to String.Empty, so callers never receive null. Example:
                // on a new instance _CorProduto is null, so the first read stores String.Empty and
                // returns it. For an empty value this branch runs again on every read and rewrites
                // the same empty string.
                if (_CorProduto.IsNullOrEmpty())
                    _CorProduto =  String.Empty;
                // After the check above, the returned value is a non-null string.
                return _CorProduto;
            }
            set
            { 
                // The comparison uses the raw field, not the normalised getter result. Example: on
                // a new instance the field is null, so assigning "" counts as a change and runs
                // validation and both notices, even though the getter already returned "".
                // Assigning "" a second time is a no-op.
                if (_CorProduto != value)
                { 
                    // Validation receives the incoming value while the old one is still stored,
                    // and it runs before any notice is raised. The literal "CorProduto" must
                    // follow the property if it is renamed.
                    ValidateProperty("CorProduto", value);
                    // The changing notice fires before the write, so a listener reading CorProduto
                    // at this point still sees the old value.
                    RaiseDataMemberChanging("CorProduto"); 
                    // The value is stored as given; a null assigned here is only turned into
                    // String.Empty on the next read.
                    _CorProduto = value; 
                    // Raised after the write, so listeners read the new value here.
                    RaiseDataMemberChanged("CorProduto"); 
                }
            }
        }
        /// <summary>
        /// Backing field for CorProduto; within this class it is written by the setter and by the
        /// getter's normalisation.
        /// </summary>
        private string _CorProduto;
        
        /// <summary>
        /// Optional date column DATA_PARA_TRANSFERENCIA. The attributes allow null, ask for the
        /// date-only d format and place it second in display order. It is not a key, and
        /// CreateMetaDataMaps maps it as a plain column.
        /// </summary>
        [DataMember(Name = "DataParaTransferencia", EmitDefaultValue = true)]
        [Editable(true, AllowInitialValue = true)]
        [FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_SAIDAS_ORIGEM.DATA_PARA_TRANSFERENCIA]")]
        [Display(Name="Data Para Transferencia", Description="",Order=2, AutoGenerateField=true,GroupName="", ResourceType=null)]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LOJA_SAIDAS_ORIGEM.DATA_PARA_TRANSFERENCIA")]
        [XmlAttribute]
        [RoundtripOriginal]
        public DateTime? DataParaTransferencia 
        { 
            // Returns the stored value unchanged; unlike the key properties, null passes straight
            // through to callers.
            get { return _DataParaTransferencia; }
            set
            { 
                // Lifted DateTime? comparison: null against null is equal, and null against any
                // date differs. Two dates compare by ticks only, so a local and a UTC value with
                // identical ticks count as equal and the setter does nothing.
                if (_DataParaTransferencia != value)
                { 
                    // Runs only for a real change, with the new value, before either notification.
                    ValidateProperty("DataParaTransferencia", value);
                    RaiseDataMemberChanging("DataParaTransferencia"); 
                    _DataParaTransferencia = value; 
                    RaiseDataMemberChanged("DataParaTransferencia"); 
                }
            }
        }
        /// <summary>
        /// Backing field for DataParaTransferencia; null on a new instance and written only by the
        /// setter.
        /// </summary>
        private DateTime? _DataParaTransferencia;
        
        /// <summary>
        /// Nullable decimal column EN1, the only En value that is decimal rather than int. The
        /// attributes give precision 10:3 and the N3 format, which renders 1234.5 as 1,234.500
        /// under an en-US culture. Its display order is 3, directly after the date.
        /// </summary>
        [DataMember(Name = "En1", EmitDefaultValue = true)]
        [Editable(true, AllowInitialValue = true)]
        [FunctionalPoint("Precision[10:3];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N3];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_SAIDAS_ORIGEM.EN1]")]
        [Display(Name="En1", Description="",Order=3, AutoGenerateField=true,GroupName="", ResourceType=null)]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LOJA_SAIDAS_ORIGEM.EN1")]
        [XmlAttribute]
        [RoundtripOriginal]
        public decimal? En1 
        { 
            get { return _En1; }
            set
            { 
                // decimal equality ignores trailing zeros, so replacing 1.5m with 1.50m is not a
                // change and raises nothing. Going from null to 0m is a change.
                if (_En1 != value)
                { 
                    // Validation runs only once the comparison has found a difference, so an equal
                    // value such as 1.50m over 1.5m is never validated.
                    ValidateProperty("En1", value);
                    RaiseDataMemberChanging("En1"); 
                    _En1 = value; 
                    RaiseDataMemberChanged("En1"); 
                }
            }
        }
        /// <summary>
        /// Backing field for En1; null on a new instance and written only by the setter.
        /// </summary>
        private decimal? _En1;
        
        /// <summary>
        /// Nullable int column EN10 with display order 4. Display orders follow the string order of
        /// the names (En1, En10, En11 through En19, then En2), not their numeric order, and the
        /// declarations here follow the same order.
        /// </summary>
        [DataMember(Name = "En10", EmitDefaultValue = true)]
        [Editable(true, AllowInitialValue = true)]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_SAIDAS_ORIGEM.EN10]")]
        [Display(Name="En10", Description="",Order=4, AutoGenerateField=true,GroupName="", ResourceType=null)]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LOJA_SAIDAS_ORIGEM.EN10")]
        [XmlAttribute]
        [RoundtripOriginal]
        public int? En10 
        { 
            get { return _En10; }
            set
            { 
                // Lifted int? comparison: null to 0 counts as a change and raises both notices,
                // while 7 to 7 and null to null do nothing.
                if (_En10 != value)
                { 
                    ValidateProperty("En10", value);
                    RaiseDataMemberChanging("En10"); 
                    _En10 = value; 
                    RaiseDataMemberChanged("En10"); 
                }
            }
        }
        /// <summary>
        /// Backing field for En10; null until the setter first stores a value.
        /// </summary>
        private int? _En10;
        
        /// <summary>
        /// Nullable int column EN11, display order 5. It is optional, so DataMember does not
        /// require it and null is a valid stored state.
        /// </summary>
        [DataMember(Name = "En11", EmitDefaultValue = true)]
        [Editable(true, AllowInitialValue = true)]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_SAIDAS_ORIGEM.EN11]")]
        [Display(Name="En11", Description="",Order=5, AutoGenerateField=true,GroupName="", ResourceType=null)]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LOJA_SAIDAS_ORIGEM.EN11")]
        [XmlAttribute]
        [RoundtripOriginal]
        public int? En11 
        { 
            get { return _En11; }
            set
            { 
                // An unchanged input returns at once: re-assigning 12 over 12 skips
                // ValidateProperty, so a stored value is not rechecked by assigning it again.
                if (_En11 != value)
                { 
                    ValidateProperty("En11", value);
                    RaiseDataMemberChanging("En11"); 
                    _En11 = value; 
                    RaiseDataMemberChanged("En11"); 
                }
            }
        }
        /// <summary>
        /// Backing field for En11; only the setter writes it.
        /// </summary>
        private int? _En11;
        
        /// <summary>
        /// Nullable int column EN12, display order 6. Its setter reads and writes no other property
        /// of the class.
        /// </summary>
        [DataMember(Name = "En12", EmitDefaultValue = true)]
        [Editable(true, AllowInitialValue = true)]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_SAIDAS_ORIGEM.EN12]")]
        [Display(Name="En12", Description="",Order=6, AutoGenerateField=true,GroupName="", ResourceType=null)]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LOJA_SAIDAS_ORIGEM.EN12")]
        [XmlAttribute]
        [RoundtripOriginal]
        public int? En12 
        { 
            get { return _En12; }
            set
            { 
                // If ValidateProperty throws, control leaves before either notice and before the
                // write. Example: with 4 stored and 9 rejected, 4 stays stored.
                if (_En12 != value)
                { 
                    ValidateProperty("En12", value);
                    RaiseDataMemberChanging("En12"); 
                    _En12 = value; 
                    RaiseDataMemberChanged("En12"); 
                }
            }
        }
        /// <summary>
        /// Backing field for En12; null on a new instance.
        /// </summary>
        private int? _En12;
        
        /// <summary>
        /// Nullable int column EN13, display order 7. CreateMetaDataMaps maps it to EN13 as a
        /// non-key column.
        /// </summary>
        [DataMember(Name = "En13", EmitDefaultValue = true)]
        [Editable(true, AllowInitialValue = true)]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_SAIDAS_ORIGEM.EN13]")]
        [Display(Name="En13", Description="",Order=7, AutoGenerateField=true,GroupName="", ResourceType=null)]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LOJA_SAIDAS_ORIGEM.EN13")]
        [XmlAttribute]
        [RoundtripOriginal]
        public int? En13 
        { 
            get { return _En13; }
            set
            { 
                // Clearing is a change: 5 to null passes the comparison, so changed-notice
                // listeners must cope with reading null.
                if (_En13 != value)
                { 
                    ValidateProperty("En13", value);
                    RaiseDataMemberChanging("En13"); 
                    _En13 = value; 
                    RaiseDataMemberChanged("En13"); 
                }
            }
        }
        /// <summary>
        /// Backing field for En13; only the setter writes it.
        /// </summary>
        private int? _En13;
        
        /// <summary>
        /// Nullable int column EN14, display order 8. Its FunctionalPoint attribute asks for a
        /// numeric text box and gives no format string.
        /// </summary>
        [DataMember(Name = "En14", EmitDefaultValue = true)]
        [Editable(true, AllowInitialValue = true)]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_SAIDAS_ORIGEM.EN14]")]
        [Display(Name="En14", Description="",Order=8, AutoGenerateField=true,GroupName="", ResourceType=null)]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LOJA_SAIDAS_ORIGEM.EN14")]
        [XmlAttribute]
        [RoundtripOriginal]
        public int? En14 
        { 
            get { return _En14; }
            set
            { 
                // Nothing clamps or rounds the value: -4 is stored as given, subject only to
                // whatever ValidateProperty enforces.
                if (_En14 != value)
                { 
                    ValidateProperty("En14", value);
                    RaiseDataMemberChanging("En14"); 
                    _En14 = value; 
                    RaiseDataMemberChanged("En14"); 
                }
            }
        }
        /// <summary>
        /// Backing field for En14; null until set.
        /// </summary>
        private int? _En14;
        
        /// <summary>
        /// Nullable int column EN15, display order 9. Like every En column, it is optional and not
        /// part of the key.
        /// </summary>
        [DataMember(Name = "En15", EmitDefaultValue = true)]
        [Editable(true, AllowInitialValue = true)]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_SAIDAS_ORIGEM.EN15]")]
        [Display(Name="En15", Description="",Order=9, AutoGenerateField=true,GroupName="", ResourceType=null)]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LOJA_SAIDAS_ORIGEM.EN15")]
        [XmlAttribute]
        [RoundtripOriginal]
        public int? En15 
        { 
            get { return _En15; }
            set
            { 
                // When 0 is replaced by 3, the changing notice goes out while 0 is still stored
                // and the changed notice after 3 is stored.
                if (_En15 != value)
                { 
                    ValidateProperty("En15", value);
                    RaiseDataMemberChanging("En15"); 
                    _En15 = value; 
                    RaiseDataMemberChanged("En15"); 
                }
            }
        }
        /// <summary>
        /// Backing field for En15; written only by the setter.
        /// </summary>
        private int? _En15;
        
        /// <summary>
        /// Nullable int column EN16, display order 10, mapped to EN16 in CreateMetaDataMaps.
        /// </summary>
        [DataMember(Name = "En16", EmitDefaultValue = true)]
        [Editable(true, AllowInitialValue = true)]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_SAIDAS_ORIGEM.EN16]")]
        [Display(Name="En16", Description="",Order=10, AutoGenerateField=true,GroupName="", ResourceType=null)]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LOJA_SAIDAS_ORIGEM.EN16")]
        [XmlAttribute]
        [RoundtripOriginal]
        public int? En16 
        { 
            get { return _En16; }
            set
            { 
                // The name passed to validation and both notices is the literal "En16". A rename
                // of the property needs all three literals changed with it.
                if (_En16 != value)
                { 
                    ValidateProperty("En16", value);
                    RaiseDataMemberChanging("En16"); 
                    _En16 = value; 
                    RaiseDataMemberChanged("En16"); 
                }
            }
        }
        /// <summary>
        /// Backing field for En16; null on a new instance.
        /// </summary>
        private int? _En16;
        
        /// <summary>
        /// Nullable int column EN17, display order 11.
        /// </summary>
        [DataMember(Name = "En17", EmitDefaultValue = true)]
        [Editable(true, AllowInitialValue = true)]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_SAIDAS_ORIGEM.EN17]")]
        [Display(Name="En17", Description="",Order=11, AutoGenerateField=true,GroupName="", ResourceType=null)]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LOJA_SAIDAS_ORIGEM.EN17")]
        [XmlAttribute]
        [RoundtripOriginal]
        public int? En17 
        { 
            get { return _En17; }
            set
            { 
                // null against null is equal under the lifted operator, so resetting an unset
                // value raises nothing.
                if (_En17 != value)
                { 
                    ValidateProperty("En17", value);
                    RaiseDataMemberChanging("En17"); 
                    _En17 = value; 
                    RaiseDataMemberChanged("En17"); 
                }
            }
        }
        /// <summary>
        /// Backing field for En17; only the setter writes it.
        /// </summary>
        private int? _En17;
        
        /// <summary>
        /// Nullable int column EN18, display order 12.
        /// </summary>
        [DataMember(Name = "En18", EmitDefaultValue = true)]
        [Editable(true, AllowInitialValue = true)]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_SAIDAS_ORIGEM.EN18]")]
        [Display(Name="En18", Description="",Order=12, AutoGenerateField=true,GroupName="", ResourceType=null)]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LOJA_SAIDAS_ORIGEM.EN18")]
        [XmlAttribute]
        [RoundtripOriginal]
        public int? En18 
        { 
            get { return _En18; }
            set
            { 
                // int.MaxValue is accepted like any other value. The setter does no arithmetic, so
                // there is no overflow path here.
                if (_En18 != value)
                { 
                    ValidateProperty("En18", value);
                    RaiseDataMemberChanging("En18"); 
                    _En18 = value; 
                    RaiseDataMemberChanged("En18"); 
                }
            }
        }
        /// <summary>
        /// Backing field for En18; null until set.
        /// </summary>
        private int? _En18;
        
        /// <summary>
        /// Nullable int column EN19, display order 13, the last of the En1x group before En2.
        /// </summary>
        [DataMember(Name = "En19", EmitDefaultValue = true)]
        [Editable(true, AllowInitialValue = true)]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_SAIDAS_ORIGEM.EN19]")]
        [Display(Name="En19", Description="",Order=13, AutoGenerateField=true,GroupName="", ResourceType=null)]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LOJA_SAIDAS_ORIGEM.EN19")]
        [XmlAttribute]
        [RoundtripOriginal]
        public int? En19 
        { 
            get { return _En19; }
            set
            { 
                // Setting this value leaves FiltroRep and TabelaRep untouched; the En values do
                // not feed the replication fields.
                if (_En19 != value)
                { 
                    ValidateProperty("En19", value);
                    RaiseDataMemberChanging("En19"); 
                    _En19 = value; 
                    RaiseDataMemberChanged("En19"); 
                }
            }
        }
        /// <summary>
        /// Backing field for En19; written only by the setter.
        /// </summary>
        private int? _En19;
        
        /// <summary>
        /// Nullable int column EN2. Its display order is 14, after En19, because orders follow the
        /// string order of the names rather than their numbers.
        /// </summary>
        [DataMember(Name = "En2", EmitDefaultValue = true)]
        [Editable(true, AllowInitialValue = true)]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_SAIDAS_ORIGEM.EN2]")]
        [Display(Name="En2", Description="",Order=14, AutoGenerateField=true,GroupName="", ResourceType=null)]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LOJA_SAIDAS_ORIGEM.EN2")]
        [XmlAttribute]
        [RoundtripOriginal]
        public int? En2 
        { 
            get { return _En2; }
            set
            { 
                // Example: from 2 to 20 is a change and raises both notices once each, in
                // changing-then-changed order.
                if (_En2 != value)
                { 
                    ValidateProperty("En2", value);
                    RaiseDataMemberChanging("En2"); 
                    _En2 = value; 
                    RaiseDataMemberChanged("En2"); 
                }
            }
        }
        /// <summary>
        /// Backing field for En2; null on a new instance.
        /// </summary>
        private int? _En2;
        
        /// <summary>
        /// Nullable int column EN20, display order 15.
        /// </summary>
        [DataMember(Name = "En20", EmitDefaultValue = true)]
        [Editable(true, AllowInitialValue = true)]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_SAIDAS_ORIGEM.EN20]")]
        [Display(Name="En20", Description="",Order=15, AutoGenerateField=true,GroupName="", ResourceType=null)]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LOJA_SAIDAS_ORIGEM.EN20")]
        [XmlAttribute]
        [RoundtripOriginal]
        public int? En20 
        { 
            get { return _En20; }
            set
            { 
                // A listener on the changing notice cannot read the incoming value through this
                // property, because the field still holds the old one.
                if (_En20 != value)
                { 
                    ValidateProperty("En20", value);
                    RaiseDataMemberChanging("En20"); 
                    _En20 = value; 
                    RaiseDataMemberChanged("En20"); 
                }
            }
        }
        /// <summary>
        /// Backing field for En20; only the setter writes it.
        /// </summary>
        private int? _En20;
        
        /// <summary>
        /// Nullable int column EN21, display order 16, mapped as a non-key column.
        /// </summary>
        [DataMember(Name = "En21", EmitDefaultValue = true)]
        [Editable(true, AllowInitialValue = true)]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_SAIDAS_ORIGEM.EN21]")]
        [Display(Name="En21", Description="",Order=16, AutoGenerateField=true,GroupName="", ResourceType=null)]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LOJA_SAIDAS_ORIGEM.EN21")]
        [XmlAttribute]
        [RoundtripOriginal]
        public int? En21 
        { 
            get { return _En21; }
            set
            { 
                // Assigning 0 over null counts as a change. This differs from the key strings,
                // whose getter already hides null.
                if (_En21 != value)
                { 
                    ValidateProperty("En21", value);
                    RaiseDataMemberChanging("En21"); 
                    _En21 = value; 
                    RaiseDataMemberChanged("En21"); 
                }
            }
        }
        /// <summary>
        /// Backing field for En21; null until set.
        /// </summary>
        private int? _En21;
        
        /// <summary>
        /// Nullable int column EN22, display order 17.
        /// </summary>
        [DataMember(Name = "En22", EmitDefaultValue = true)]
        [Editable(true, AllowInitialValue = true)]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_SAIDAS_ORIGEM.EN22]")]
        [Display(Name="En22", Description="",Order=17, AutoGenerateField=true,GroupName="", ResourceType=null)]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LOJA_SAIDAS_ORIGEM.EN22")]
        [XmlAttribute]
        [RoundtripOriginal]
        public int? En22 
        { 
            get { return _En22; }
            set
            { 
                // The check prevents repeat notifications. Writing 8 three times in a row raises
                // the pair of notices only for the first write.
                if (_En22 != value)
                { 
                    ValidateProperty("En22", value);
                    RaiseDataMemberChanging("En22"); 
                    _En22 = value; 
                    RaiseDataMemberChanged("En22"); 
                }
            }
        }
        /// <summary>
        /// Backing field for En22.
        /// </summary>
        private int? _En22;
        
        /// <summary>
        /// Nullable int column EN23, display order 18.
        /// </summary>
        [DataMember(Name = "En23", EmitDefaultValue = true)]
        [Editable(true, AllowInitialValue = true)]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_SAIDAS_ORIGEM.EN23]")]
        [Display(Name="En23", Description="",Order=18, AutoGenerateField=true,GroupName="", ResourceType=null)]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LOJA_SAIDAS_ORIGEM.EN23")]
        [XmlAttribute]
        [RoundtripOriginal]
        public int? En23 
        { 
            get { return _En23; }
            set
            { 
                // Validation sees the candidate value before anything is raised, so a rejecting
                // validator leaves listeners unaware of the attempt.
                if (_En23 != value)
                { 
                    ValidateProperty("En23", value);
                    RaiseDataMemberChanging("En23"); 
                    _En23 = value; 
                    RaiseDataMemberChanged("En23"); 
                }
            }
        }
        /// <summary>
        /// Backing field for En23; written only by the setter.
        /// </summary>
        private int? _En23;
        
        /// <summary>
        /// Nullable int column EN24, display order 19.
        /// </summary>
        [DataMember(Name = "En24", EmitDefaultValue = true)]
        [Editable(true, AllowInitialValue = true)]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_SAIDAS_ORIGEM.EN24]")]
        [Display(Name="En24", Description="",Order=19, AutoGenerateField=true,GroupName="", ResourceType=null)]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LOJA_SAIDAS_ORIGEM.EN24")]
        [XmlAttribute]
        [RoundtripOriginal]
        public int? En24 
        { 
            get { return _En24; }
            set
            { 
                // Example: from -1 to 1 is a change; the sign is not interpreted anywhere in the
                // setter.
                if (_En24 != value)
                { 
                    ValidateProperty("En24", value);
                    RaiseDataMemberChanging("En24"); 
                    _En24 = value; 
                    RaiseDataMemberChanged("En24"); 
                }
            }
        }
        /// <summary>
        /// Backing field for En24; null on a new instance.
        /// </summary>
        private int? _En24;
        
        /// <summary>
        /// Nullable int column EN25, display order 20.
        /// </summary>
        [DataMember(Name = "En25", EmitDefaultValue = true)]
        [Editable(true, AllowInitialValue = true)]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_SAIDAS_ORIGEM.EN25]")]
        [Display(Name="En25", Description="",Order=20, AutoGenerateField=true,GroupName="", ResourceType=null)]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LOJA_SAIDAS_ORIGEM.EN25")]
        [XmlAttribute]
        [RoundtripOriginal]
        public int? En25 
        { 
            get { return _En25; }
            set
            { 
                // Only a value difference triggers work. The same number assigned again from
                // another source is still equal and does nothing.
                if (_En25 != value)
                { 
                    ValidateProperty("En25", value);
                    RaiseDataMemberChanging("En25"); 
                    _En25 = value; 
                    RaiseDataMemberChanged("En25"); 
                }
            }
        }
        /// <summary>
        /// Backing field for En25.
        /// </summary>
        private int? _En25;
        
        /// <summary>
        /// Nullable int column EN26, display order 21.
        /// </summary>
        [DataMember(Name = "En26", EmitDefaultValue = true)]
        [Editable(true, AllowInitialValue = true)]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_SAIDAS_ORIGEM.EN26]")]
        [Display(Name="En26", Description="",Order=21, AutoGenerateField=true,GroupName="", ResourceType=null)]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LOJA_SAIDAS_ORIGEM.EN26")]
        [XmlAttribute]
        [RoundtripOriginal]
        public int? En26 
        { 
            get { return _En26; }
            set
            { 
                // If a changing listener throws, the write and the changed notice that follow it
                // do not happen, so the old value stays.
                if (_En26 != value)
                { 
                    ValidateProperty("En26", value);
                    RaiseDataMemberChanging("En26"); 
                    _En26 = value; 
                    RaiseDataMemberChanged("En26"); 
                }
            }
        }
        /// <summary>
        /// Backing field for En26; written only by the setter.
        /// </summary>
        private int? _En26;
        
        /// <summary>
        /// Nullable int column EN27, display order 22.
        /// </summary>
        [DataMember(Name = "En27", EmitDefaultValue = true)]
        [Editable(true, AllowInitialValue = true)]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_SAIDAS_ORIGEM.EN27]")]
        [Display(Name="En27", Description="",Order=22, AutoGenerateField=true,GroupName="", ResourceType=null)]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LOJA_SAIDAS_ORIGEM.EN27")]
        [XmlAttribute]
        [RoundtripOriginal]
        public int? En27 
        { 
            get { return _En27; }
            set
            { 
                // null to 100 is a change; 100 to 100 is not.
                if (_En27 != value)
                { 
                    ValidateProperty("En27", value);
                    RaiseDataMemberChanging("En27"); 
                    _En27 = value; 
                    RaiseDataMemberChanged("En27"); 
                }
            }
        }
        /// <summary>
        /// Backing field for En27.
        /// </summary>
        private int? _En27;
        
        /// <summary>
        /// Nullable int column EN28, display order 23.
        /// </summary>
        [DataMember(Name = "En28", EmitDefaultValue = true)]
        [Editable(true, AllowInitialValue = true)]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_SAIDAS_ORIGEM.EN28]")]
        [Display(Name="En28", Description="",Order=23, AutoGenerateField=true,GroupName="", ResourceType=null)]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LOJA_SAIDAS_ORIGEM.EN28")]
        [XmlAttribute]
        [RoundtripOriginal]
        public int? En28 
        { 
            get { return _En28; }
            set
            { 
                // No lock is taken around the check and write; the setter only compares,
                // validates, notifies and stores.
                if (_En28 != value)
                { 
                    ValidateProperty("En28", value);
                    RaiseDataMemberChanging("En28"); 
                    _En28 = value; 
                    RaiseDataMemberChanged("En28"); 
                }
            }
        }
        /// <summary>
        /// Backing field for En28; null until set.
        /// </summary>
        private int? _En28;
        
        /// <summary>
        /// Nullable int column EN29, display order 24, the last of the En2x group.
        /// </summary>
        [DataMember(Name = "En29", EmitDefaultValue = true)]
        [Editable(true, AllowInitialValue = true)]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_SAIDAS_ORIGEM.EN29]")]
        [Display(Name="En29", Description="",Order=24, AutoGenerateField=true,GroupName="", ResourceType=null)]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LOJA_SAIDAS_ORIGEM.EN29")]
        [XmlAttribute]
        [RoundtripOriginal]
        public int? En29 
        { 
            get { return _En29; }
            set
            { 
                // Example: 29 to null passes the check and notifies; a later null to null
                // assignment does not.
                if (_En29 != value)
                { 
                    ValidateProperty("En29", value);
                    RaiseDataMemberChanging("En29"); 
                    _En29 = value; 
                    RaiseDataMemberChanged("En29"); 
                }
            }
        }
        /// <summary>
        /// Backing field for En29.
        /// </summary>
        private int? _En29;
        
        /// <summary>
        /// Nullable int column EN3. Its display order is 25, after En29, because of string
        /// ordering.
        /// </summary>
        [DataMember(Name = "En3", EmitDefaultValue = true)]
        [Editable(true, AllowInitialValue = true)]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_SAIDAS_ORIGEM.EN3]")]
        [Display(Name="En3", Description="",Order=25, AutoGenerateField=true,GroupName="", ResourceType=null)]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LOJA_SAIDAS_ORIGEM.EN3")]
        [XmlAttribute]
        [RoundtripOriginal]
        public int? En3 
        { 
            get { return _En3; }
            set
            { 
                // The stored value is exactly the one assigned; the setter applies no defaults,
                // such as turning null into 0.
                if (_En3 != value)
                { 
                    ValidateProperty("En3", value);
                    RaiseDataMemberChanging("En3"); 
                    _En3 = value; 
                    RaiseDataMemberChanged("En3"); 
                }
            }
        }
        /// <summary>
        /// Backing field for En3; written only by the setter.
        /// </summary>
        private int? _En3;
        
        /// <summary>
        /// Nullable int column EN30, display order 26.
        /// </summary>
        [DataMember(Name = "En30", EmitDefaultValue = true)]
        [Editable(true, AllowInitialValue = true)]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_SAIDAS_ORIGEM.EN30]")]
        [Display(Name="En30", Description="",Order=26, AutoGenerateField=true,GroupName="", ResourceType=null)]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LOJA_SAIDAS_ORIGEM.EN30")]
        [XmlAttribute]
        [RoundtripOriginal]
        public int? En30 
        { 
            get { return _En30; }
            set
            { 
                // Example: 30 to 31 runs validation with 31, then the changing notice with 30
                // still stored, then the write and the changed notice.
                if (_En30 != value)
                { 
                    ValidateProperty("En30", value);
                    RaiseDataMemberChanging("En30"); 
                    _En30 = value; 
                    RaiseDataMemberChanged("En30"); 
                }
            }
        }
        /// <summary>
        /// Backing field for En30.
        /// </summary>
        private int? _En30;
        
        /// <summary>
        /// Nullable int column EN31, display order 27.
        /// </summary>
        [DataMember(Name = "En31", EmitDefaultValue = true)]
        [Editable(true, AllowInitialValue = true)]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_SAIDAS_ORIGEM.EN31]")]
        [Display(Name="En31", Description="",Order=27, AutoGenerateField=true,GroupName="", ResourceType=null)]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LOJA_SAIDAS_ORIGEM.EN31")]
        [XmlAttribute]
        [RoundtripOriginal]
        public int? En31 
        { 
            get { return _En31; }
            set
            { 
                // An equal value short-circuits before validation, so an equal re-assignment never
                // raises a validation error.
                if (_En31 != value)
                { 
                    ValidateProperty("En31", value);
                    RaiseDataMemberChanging("En31"); 
                    _En31 = value; 
                    RaiseDataMemberChanged("En31"); 
                }
            }
        }
        /// <summary>
        /// Backing field for En31; null on a new instance.
        /// </summary>
        private int? _En31;
        
        /// <summary>
        /// Nullable int column EN32, display order 28.
        /// </summary>
        [DataMember(Name = "En32", EmitDefaultValue = true)]
        [Editable(true, AllowInitialValue = true)]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_SAIDAS_ORIGEM.EN32]")]
        [Display(Name="En32", Description="",Order=28, AutoGenerateField=true,GroupName="", ResourceType=null)]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LOJA_SAIDAS_ORIGEM.EN32")]
        [XmlAttribute]
        [RoundtripOriginal]
        public int? En32 
        { 
            get { return _En32; }
            set
            { 
                // The comparison is on the nullable pair: HasValue must match, and so must the
                // value when both are present.
                if (_En32 != value)
                { 
                    ValidateProperty("En32", value);
                    RaiseDataMemberChanging("En32"); 
                    _En32 = value; 
                    RaiseDataMemberChanged("En32"); 
                }
            }
        }
        /// <summary>
        /// Backing field for En32.
        /// </summary>
        private int? _En32;
        
        /// <summary>
        /// Nullable int column EN33, display order 29.
        /// </summary>
        [DataMember(Name = "En33", EmitDefaultValue = true)]
        [Editable(true, AllowInitialValue = true)]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_SAIDAS_ORIGEM.EN33]")]
        [Display(Name="En33", Description="",Order=29, AutoGenerateField=true,GroupName="", ResourceType=null)]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LOJA_SAIDAS_ORIGEM.EN33")]
        [XmlAttribute]
        [RoundtripOriginal]
        public int? En33 
        { 
            get { return _En33; }
            set
            { 
                // Example: 0 to 0 does nothing even on a freshly loaded row; only a real
                // difference reaches ValidateProperty.
                if (_En33 != value)
                { 
                    ValidateProperty("En33", value);
                    RaiseDataMemberChanging("En33"); 
                    _En33 = value; 
                    RaiseDataMemberChanged("En33"); 
                }
            }
        }
        /// <summary>
        /// Backing field for En33; written only by the setter.
        /// </summary>
        private int? _En33;
        
        /// <summary>
        /// Nullable int column EN34, display order 30.
        /// </summary>
        [DataMember(Name = "En34", EmitDefaultValue = true)]
        [Editable(true, AllowInitialValue = true)]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_SAIDAS_ORIGEM.EN34]")]
        [Display(Name="En34", Description="",Order=30, AutoGenerateField=true,GroupName="", ResourceType=null)]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LOJA_SAIDAS_ORIGEM.EN34")]
        [XmlAttribute]
        [RoundtripOriginal]
        public int? En34 
        { 
            get { return _En34; }
            set
            { 
                // Negative, zero and positive values take the same path; the setter treats no
                // value as special.
                if (_En34 != value)
                { 
                    ValidateProperty("En34", value);
                    RaiseDataMemberChanging("En34"); 
                    _En34 = value; 
                    RaiseDataMemberChanged("En34"); 
                }
            }
        }
        /// <summary>
        /// Backing field for En34.
        /// </summary>
        private int? _En34;
        
        /// <summary>
        /// Nullable int column EN35, display order 31.
        /// </summary>
        [DataMember(Name = "En35", EmitDefaultValue = true)]
        [Editable(true, AllowInitialValue = true)]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_SAIDAS_ORIGEM.EN35]")]
        [Display(Name="En35", Description="",Order=31, AutoGenerateField=true,GroupName="", ResourceType=null)]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LOJA_SAIDAS_ORIGEM.EN35")]
        [XmlAttribute]
        [RoundtripOriginal]
        public int? En35 
        { 
            get { return _En35; }
            set
            { 
                // Example: null to 35 raises both notices, and the getter returns 35 from the
                // changed notice onwards.
                if (_En35 != value)
                { 
                    ValidateProperty("En35", value);
                    RaiseDataMemberChanging("En35"); 
                    _En35 = value; 
                    RaiseDataMemberChanged("En35"); 
                }
            }
        }
        /// <summary>
        /// Backing field for En35; null until set.
        /// </summary>
        private int? _En35;
        
        /// <summary>
        /// Nullable int column EN36, display order 32.
        /// </summary>
        [DataMember(Name = "En36", EmitDefaultValue = true)]
        [Editable(true, AllowInitialValue = true)]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_SAIDAS_ORIGEM.EN36]")]
        [Display(Name="En36", Description="",Order=32, AutoGenerateField=true,GroupName="", ResourceType=null)]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LOJA_SAIDAS_ORIGEM.EN36")]
        [XmlAttribute]
        [RoundtripOriginal]
        public int? En36 
        { 
            get { return _En36; }
            set
            { 
                // The name strings are literals, so they are not checked against the property name
                // when compiled; keep them equal to "En36".
                if (_En36 != value)
                { 
                    ValidateProperty("En36", value);
                    RaiseDataMemberChanging("En36"); 
                    _En36 = value; 
                    RaiseDataMemberChanged("En36"); 
                }
            }
        }
        /// <summary>
        /// Backing field for En36.
        /// </summary>
        private int? _En36;
        
        /// <summary>
        /// Nullable int column EN37, display order 33.
        /// </summary>
        [DataMember(Name = "En37", EmitDefaultValue = true)]
        [Editable(true, AllowInitialValue = true)]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_SAIDAS_ORIGEM.EN37]")]
        [Display(Name="En37", Description="",Order=33, AutoGenerateField=true,GroupName="", ResourceType=null)]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LOJA_SAIDAS_ORIGEM.EN37")]
        [XmlAttribute]
        [RoundtripOriginal]
        public int? En37 
        { 
            get { return _En37; }
            set
            { 
                // Example: 5 to 6 and back to 5 yields two separate change pairs, because each
                // step differs from the value then stored.
                if (_En37 != value)
                { 
                    ValidateProperty("En37", value);
                    RaiseDataMemberChanging("En37"); 
                    _En37 = value; 
                    RaiseDataMemberChanged("En37"); 
                }
            }
        }
        /// <summary>
        /// Backing field for En37; written only by the setter.
        /// </summary>
        private int? _En37;
        
        /// <summary>
        /// Nullable int column EN38, display order 34.
        /// </summary>
        [DataMember(Name = "En38", EmitDefaultValue = true)]
        [Editable(true, AllowInitialValue = true)]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_SAIDAS_ORIGEM.EN38]")]
        [Display(Name="En38", Description="",Order=34, AutoGenerateField=true,GroupName="", ResourceType=null)]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LOJA_SAIDAS_ORIGEM.EN38")]
        [XmlAttribute]
        [RoundtripOriginal]
        public int? En38 
        { 
            get { return _En38; }
            set
            { 
                // Setting this column does not touch the key properties, so the row's identity is
                // unchanged.
                if (_En38 != value)
                { 
                    ValidateProperty("En38", value);
                    RaiseDataMemberChanging("En38"); 
                    _En38 = value; 
                    RaiseDataMemberChanged("En38"); 
                }
            }
        }
        /// <summary>
        /// Backing field for En38.
        /// </summary>
        private int? _En38;
        
        /// <summary>
        /// Nullable int column EN39, display order 35, the last of the En3x group.
        /// </summary>
        [DataMember(Name = "En39", EmitDefaultValue = true)]
        [Editable(true, AllowInitialValue = true)]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_SAIDAS_ORIGEM.EN39]")]
        [Display(Name="En39", Description="",Order=35, AutoGenerateField=true,GroupName="", ResourceType=null)]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LOJA_SAIDAS_ORIGEM.EN39")]
        [XmlAttribute]
        [RoundtripOriginal]
        public int? En39 
        { 
            get { return _En39; }
            set
            { 
                // Example: null to -39 is a change; no range check runs apart from
                // ValidateProperty.
                if (_En39 != value)
                { 
                    ValidateProperty("En39", value);
                    RaiseDataMemberChanging("En39"); 
                    _En39 = value; 
                    RaiseDataMemberChanged("En39"); 
                }
            }
        }
        /// <summary>
        /// Backing field for En39; null on a new instance.
        /// </summary>
        private int? _En39;
        
        /// <summary>
        /// Nullable int column EN4. Its display order is 36, after En39, following the string order
        /// of the names.
        /// </summary>
        [DataMember(Name = "En4", EmitDefaultValue = true)]
        [Editable(true, AllowInitialValue = true)]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_SAIDAS_ORIGEM.EN4]")]
        [Display(Name="En4", Description="",Order=36, AutoGenerateField=true,GroupName="", ResourceType=null)]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LOJA_SAIDAS_ORIGEM.EN4")]
        [XmlAttribute]
        [RoundtripOriginal]
        public int? En4 
        { 
            get { return _En4; }
            set
            { 
                // Unchanged input raises nothing, so a caller cannot force notices by re-assigning
                // 4 over 4.
                if (_En4 != value)
                { 
                    ValidateProperty("En4", value);
                    RaiseDataMemberChanging("En4"); 
                    _En4 = value; 
                    RaiseDataMemberChanged("En4"); 
                }
            }
        }
        /// <summary>
        /// Backing field for En4.
        /// </summary>
        private int? _En4;
        
        /// <summary>
        /// Nullable int column EN40, display order 37.
        /// </summary>
        [DataMember(Name = "En40", EmitDefaultValue = true)]
        [Editable(true, AllowInitialValue = true)]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_SAIDAS_ORIGEM.EN40]")]
        [Display(Name="En40", Description="",Order=37, AutoGenerateField=true,GroupName="", ResourceType=null)]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LOJA_SAIDAS_ORIGEM.EN40")]
        [XmlAttribute]
        [RoundtripOriginal]
        public int? En40 
        { 
            get { return _En40; }
            set
            { 
                // Example: 40 to null notifies, and the changed notice then sees null through the
                // getter.
                if (_En40 != value)
                { 
                    ValidateProperty("En40", value);
                    RaiseDataMemberChanging("En40"); 
                    _En40 = value; 
                    RaiseDataMemberChanged("En40"); 
                }
            }
        }
        /// <summary>
        /// Backing field for En40; written only by the setter.
        /// </summary>
        private int? _En40;
        
        /// <summary>
        /// Nullable int column EN41, display order 38.
        /// </summary>
        [DataMember(Name = "En41", EmitDefaultValue = true)]
        [Editable(true, AllowInitialValue = true)]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_SAIDAS_ORIGEM.EN41]")]
        [Display(Name="En41", Description="",Order=38, AutoGenerateField=true,GroupName="", ResourceType=null)]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LOJA_SAIDAS_ORIGEM.EN41")]
        [XmlAttribute]
        [RoundtripOriginal]
        public int? En41 
        { 
            get { return _En41; }
            set
            { 
                // The setter's only side effects are validation and the two notices; no other
                // field is written.
                if (_En41 != value)
                { 
                    ValidateProperty("En41", value);
                    RaiseDataMemberChanging("En41"); 
                    _En41 = value; 
                    RaiseDataMemberChanged("En41"); 
                }
            }
        }
        /// <summary>
        /// Backing field for En41.
        /// </summary>
        private int? _En41;
        
        /// <summary>
        /// Nullable int column EN42, display order 39.
        /// </summary>
        [DataMember(Name = "En42", EmitDefaultValue = true)]
        [Editable(true, AllowInitialValue = true)]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_SAIDAS_ORIGEM.EN42]")]
        [Display(Name="En42", Description="",Order=39, AutoGenerateField=true,GroupName="", ResourceType=null)]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LOJA_SAIDAS_ORIGEM.EN42")]
        [XmlAttribute]
        [RoundtripOriginal]
        public int? En42 
        { 
            get { return _En42; }
            set
            { 
                // Example: null to null and 42 to 42 both return at once; only the transition 42
                // to 43 runs the full pipeline.
                if (_En42 != value)
                { 
                    ValidateProperty("En42", value);
                    RaiseDataMemberChanging("En42"); 
                    _En42 = value; 
                    RaiseDataMemberChanged("En42"); 
                }
            }
        }
        /// <summary>
        /// Backing field for En42; null until set.
        /// </summary>
        private int? _En42;
        
        /// <summary>
        /// Nullable int column EN43, display order 40.
        /// </summary>
        [DataMember(Name = "En43", EmitDefaultValue = true)]
        [Editable(true, AllowInitialValue = true)]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_SAIDAS_ORIGEM.EN43]")]
        [Display(Name="En43", Description="",Order=40, AutoGenerateField=true,GroupName="", ResourceType=null)]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LOJA_SAIDAS_ORIGEM.EN43")]
        [XmlAttribute]
        [RoundtripOriginal]
        public int? En43 
        { 
            get { return _En43; }
            set
            { 
                // Validation sees the new value but the old field, so any cross-check it performs
                // against the stored state sees the value before this change.
                if (_En43 != value)
                { 
                    ValidateProperty("En43", value);
                    RaiseDataMemberChanging("En43"); 
                    _En43 = value; 
                    RaiseDataMemberChanged("En43"); 
                }
            }
        }
        /// <summary>
        /// Backing field for En43.
        /// </summary>
        private int? _En43;
        
        /// <summary>
        /// Nullable int column EN44, display order 41.
        /// </summary>
        [DataMember(Name = "En44", EmitDefaultValue = true)]
        [Editable(true, AllowInitialValue = true)]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_SAIDAS_ORIGEM.EN44]")]
        [Display(Name="En44", Description="",Order=41, AutoGenerateField=true,GroupName="", ResourceType=null)]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LOJA_SAIDAS_ORIGEM.EN44")]
        [XmlAttribute]
        [RoundtripOriginal]
        public int? En44 
        { 
            get { return _En44; }
            set
            { 
                // Example: int.MinValue to 0 is a change. The setter never negates or subtracts,
                // so extremes cannot overflow here.
                if (_En44 != value)
                { 
                    ValidateProperty("En44", value);
                    RaiseDataMemberChanging("En44"); 
                    _En44 = value; 
                    RaiseDataMemberChanged("En44"); 
                }
            }
        }
        /// <summary>
        /// Backing field for En44; written only by the setter.
        /// </summary>
        private int? _En44;
        
        /// <summary>
        /// Nullable int column EN45, display order 42.
        /// </summary>
        [DataMember(Name = "En45", EmitDefaultValue = true)]
        [Editable(true, AllowInitialValue = true)]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_SAIDAS_ORIGEM.EN45]")]
        [Display(Name="En45", Description="",Order=42, AutoGenerateField=true,GroupName="", ResourceType=null)]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LOJA_SAIDAS_ORIGEM.EN45")]
        [XmlAttribute]
        [RoundtripOriginal]
        public int? En45 
        { 
            get { return _En45; }
            set
            { 
                // The check relies on int? equality, so two nulls match and any two equal numbers
                // match.
                if (_En45 != value)
                { 
                    ValidateProperty("En45", value);
                    RaiseDataMemberChanging("En45"); 
                    _En45 = value; 
                    RaiseDataMemberChanged("En45"); 
                }
            }
        }
        /// <summary>
        /// Backing field for En45.
        /// </summary>
        private int? _En45;
        
        /// <summary>
        /// Nullable int column EN46, display order 43.
        /// </summary>
        [DataMember(Name = "En46", EmitDefaultValue = true)]
        [Editable(true, AllowInitialValue = true)]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_SAIDAS_ORIGEM.EN46]")]
        [Display(Name="En46", Description="",Order=43, AutoGenerateField=true,GroupName="", ResourceType=null)]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LOJA_SAIDAS_ORIGEM.EN46")]
        [XmlAttribute]
        [RoundtripOriginal]
        public int? En46 
        { 
            get { return _En46; }
            set
            { 
                // Example: 46 to 47 notifies once; assigning 47 again afterwards does nothing.
                if (_En46 != value)
                { 
                    ValidateProperty("En46", value);
                    RaiseDataMemberChanging("En46"); 
                    _En46 = value; 
                    RaiseDataMemberChanged("En46"); 
                }
            }
        }
        /// <summary>
        /// Backing field for En46; null on a new instance.
        /// </summary>
        private int? _En46;
        
        /// <summary>
        /// Nullable int column EN47, display order 44.
        /// </summary>
        [DataMember(Name = "En47", EmitDefaultValue = true)]
        [Editable(true, AllowInitialValue = true)]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_SAIDAS_ORIGEM.EN47]")]
        [Display(Name="En47", Description="",Order=44, AutoGenerateField=true,GroupName="", ResourceType=null)]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LOJA_SAIDAS_ORIGEM.EN47")]
        [XmlAttribute]
        [RoundtripOriginal]
        public int? En47 
        { 
            get { return _En47; }
            set
            { 
                // If validation throws, the field keeps its previous value and neither notice is
                // sent.
                if (_En47 != value)
                { 
                    ValidateProperty("En47", value);
                    RaiseDataMemberChanging("En47"); 
                    _En47 = value; 
                    RaiseDataMemberChanged("En47"); 
                }
            }
        }
        /// <summary>
        /// Backing field for En47.
        /// </summary>
        private int? _En47;
        
        /// <summary>
        /// Nullable int column EN48, display order 45, the highest-numbered En and the last one
        /// CreateMetaDataMaps adds.
        /// </summary>
        [DataMember(Name = "En48", EmitDefaultValue = true)]
        [Editable(true, AllowInitialValue = true)]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_SAIDAS_ORIGEM.EN48]")]
        [Display(Name="En48", Description="",Order=45, AutoGenerateField=true,GroupName="", ResourceType=null)]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LOJA_SAIDAS_ORIGEM.EN48")]
        [XmlAttribute]
        [RoundtripOriginal]
        public int? En48 
        { 
            get { return _En48; }
            set
            { 
                // Example: null to 48 is a change and validated; 48 to 48 is not.
                if (_En48 != value)
                { 
                    ValidateProperty("En48", value);
                    RaiseDataMemberChanging("En48"); 
                    _En48 = value; 
                    RaiseDataMemberChanged("En48"); 
                }
            }
        }
        /// <summary>
        /// Backing field for En48; written only by the setter.
        /// </summary>
        private int? _En48;
        
        /// <summary>
        /// Nullable int column EN5. Its display order is 46, after En48, because of string
        /// ordering.
        /// </summary>
        [DataMember(Name = "En5", EmitDefaultValue = true)]
        [Editable(true, AllowInitialValue = true)]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_SAIDAS_ORIGEM.EN5]")]
        [Display(Name="En5", Description="",Order=46, AutoGenerateField=true,GroupName="", ResourceType=null)]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LOJA_SAIDAS_ORIGEM.EN5")]
        [XmlAttribute]
        [RoundtripOriginal]
        public int? En5 
        { 
            get { return _En5; }
            set
            { 
                // The setter stores the value without normalising it; unlike the key strings,
                // there is no fallback value on read.
                if (_En5 != value)
                { 
                    ValidateProperty("En5", value);
                    RaiseDataMemberChanging("En5"); 
                    _En5 = value; 
                    RaiseDataMemberChanged("En5"); 
                }
            }
        }
        /// <summary>
        /// Backing field for En5.
        /// </summary>
        private int? _En5;
        
        /// <summary>
        /// Nullable int column EN6, display order 47.
        /// </summary>
        [DataMember(Name = "En6", EmitDefaultValue = true)]
        [Editable(true, AllowInitialValue = true)]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_SAIDAS_ORIGEM.EN6]")]
        [Display(Name="En6", Description="",Order=47, AutoGenerateField=true,GroupName="", ResourceType=null)]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LOJA_SAIDAS_ORIGEM.EN6")]
        [XmlAttribute]
        [RoundtripOriginal]
        public int? En6 
        { 
            get { return _En6; }
            set
            { 
                // Example: 6 to 60 is a change; the digit count is not checked here.
                if (_En6 != value)
                { 
                    ValidateProperty("En6", value);
                    RaiseDataMemberChanging("En6"); 
                    _En6 = value; 
                    RaiseDataMemberChanged("En6"); 
                }
            }
        }
        /// <summary>
        /// Backing field for En6; null until set.
        /// </summary>
        private int? _En6;
        
        /// <summary>
        /// Nullable int column EN7, display order 48.
        /// </summary>
        [DataMember(Name = "En7", EmitDefaultValue = true)]
        [Editable(true, AllowInitialValue = true)]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_SAIDAS_ORIGEM.EN7]")]
        [Display(Name="En7", Description="",Order=48, AutoGenerateField=true,GroupName="", ResourceType=null)]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LOJA_SAIDAS_ORIGEM.EN7")]
        [XmlAttribute]
        [RoundtripOriginal]
        public int? En7 
        { 
            get { return _En7; }
            set
            { 
                // The changing notice for "En7" fires only after validation has accepted the
                // value.
                if (_En7 != value)
                { 
                    ValidateProperty("En7", value);
                    RaiseDataMemberChanging("En7"); 
                    _En7 = value; 
                    RaiseDataMemberChanged("En7"); 
                }
            }
        }
        /// <summary>
        /// Backing field for En7.
        /// </summary>
        private int? _En7;
        
        /// <summary>
        /// Nullable int column EN8, display order 49.
        /// </summary>
        [DataMember(Name = "En8", EmitDefaultValue = true)]
        [Editable(true, AllowInitialValue = true)]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_SAIDAS_ORIGEM.EN8]")]
        [Display(Name="En8", Description="",Order=49, AutoGenerateField=true,GroupName="", ResourceType=null)]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LOJA_SAIDAS_ORIGEM.EN8")]
        [XmlAttribute]
        [RoundtripOriginal]
        public int? En8 
        { 
            get { return _En8; }
            set
            { 
                // Example: null to 8 is a change, and a later null assignment clears it and
                // notifies again.
                if (_En8 != value)
                { 
                    ValidateProperty("En8", value);
                    RaiseDataMemberChanging("En8"); 
                    _En8 = value; 
                    RaiseDataMemberChanged("En8"); 
                }
            }
        }
        /// <summary>
        /// Backing field for En8; written only by the setter.
        /// </summary>
        private int? _En8;
        
        /// <summary>
        /// Nullable int column EN9, display order 50, the last numbered column in string order.
        /// </summary>
        [DataMember(Name = "En9", EmitDefaultValue = true)]
        [Editable(true, AllowInitialValue = true)]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_SAIDAS_ORIGEM.EN9]")]
        [Display(Name="En9", Description="",Order=50, AutoGenerateField=true,GroupName="", ResourceType=null)]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LOJA_SAIDAS_ORIGEM.EN9")]
        [XmlAttribute]
        [RoundtripOriginal]
        public int? En9 
        { 
            get { return _En9; }
            set
            { 
                // An equal assignment returns immediately, and the value already stored stays as
                // it is.
                if (_En9 != value)
                { 
                    ValidateProperty("En9", value);
                    RaiseDataMemberChanging("En9"); 
                    _En9 = value; 
                    RaiseDataMemberChanged("En9"); 
                }
            }
        }
        /// <summary>
        /// Backing field for En9.
        /// </summary>
        private int? _En9;
        
        /// <summary>
        /// Key column FILIAL, required and capped at 25 characters, with display order 51. It is
        /// one of the six values in FiltroRep's key expression, where it appears second.
        /// </summary>
        [DataMember(IsRequired=true, Name = "Filial", EmitDefaultValue = true)]
        [Editable(true, AllowInitialValue = true)]
        [BeltaroRequired(ErrorMessage = "RequiredMessage")]
        [BeltaroStringLength(25)]
        [FunctionalPoint("Precision[25:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_SAIDAS_ORIGEM.FILIAL]")]
        [Display(Name="Filial", Description="",Order=51, AutoGenerateField=true,GroupName="", ResourceType=null)]
        [Key]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LOJA_SAIDAS_ORIGEM.FILIAL")]
        [XmlAttribute]
        [RoundtripOriginal]
        public string Filial 
        { 
            // Like the other key getters, this one may write the field as a side effect of
            // reading, and it raises no notices when it does.
            get
            {
                // Null or empty becomes String.Empty. Example: a new instance returns "" on first
                // read, and the field then holds "" instead of null.
                if (_Filial.IsNullOrEmpty())
                    _Filial =  String.Empty;
                // The returned value is never null.
                return _Filial;
            }
            // The setter compares against the raw field, so null and "" count as different values
            // here.
            set
            { 
                // Example: with the field null, assigning "" runs validation and both notices;
                // assigning "F1" over "F1" does nothing.
                if (_Filial != value)
                { 
                    // The candidate value is validated before any notice, while the previous
                    // branch value is still stored.
                    ValidateProperty("Filial", value);
                    RaiseDataMemberChanging("Filial"); 
                    _Filial = value; 
                    RaiseDataMemberChanged("Filial"); 
                }
            }
        }
        /// <summary>
        /// Backing field for Filial; written by the setter and by the getter's normalisation.
        /// </summary>
        private string _Filial;
        
        /// <summary>
        /// Key column FILIAL_ENTRADA, required and capped at 25 characters, with display order 52.
        /// It comes last in FiltroRep's key expression.
        /// </summary>
        [DataMember(IsRequired=true, Name = "FilialEntrada", EmitDefaultValue = true)]
        [Editable(true, AllowInitialValue = true)]
        [BeltaroRequired(ErrorMessage = "RequiredMessage")]
        [BeltaroStringLength(25)]
        [FunctionalPoint("Precision[25:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_SAIDAS_ORIGEM.FILIAL_ENTRADA]")]
        [Display(Name="Filial Entrada", Description="",Order=52, AutoGenerateField=true,GroupName="", ResourceType=null)]
        [Key]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LOJA_SAIDAS_ORIGEM.FILIAL_ENTRADA")]
        [XmlAttribute]
        [RoundtripOriginal]
        public string FilialEntrada 
        { 
            // The getter repairs a null or empty field in place, without notifying.
            get
            {
                // Example: after the setter stores null, the next read replaces it with
                // String.Empty and returns that.
                if (_FilialEntrada.IsNullOrEmpty())
                    _FilialEntrada =  String.Empty;
                // The returned value is never null.
                return _FilialEntrada;
            }
            // Nulls are accepted by the setter; only the getter converts them.
            set
            { 
                // String comparison is by value and case-sensitive, so "f1" replacing "F1" is a
                // change.
                if (_FilialEntrada != value)
                { 
                    // Validation happens before the changing notice; the literal must stay equal
                    // to the property name.
                    ValidateProperty("FilialEntrada", value);
                    RaiseDataMemberChanging("FilialEntrada"); 
                    _FilialEntrada = value; 
                    RaiseDataMemberChanged("FilialEntrada"); 
                }
            }
        }
        /// <summary>
        /// Backing field for FilialEntrada; written by the setter and the getter.
        /// </summary>
        private string _FilialEntrada;
        
        /// <summary>
        /// Key column PRODUTO, required and capped at 12 characters, with display order 53. It is
        /// third in FiltroRep's key expression.
        /// </summary>
        [DataMember(IsRequired=true, Name = "Produto", EmitDefaultValue = true)]
        [Editable(true, AllowInitialValue = true)]
        [BeltaroRequired(ErrorMessage = "RequiredMessage")]
        [BeltaroStringLength(12)]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_SAIDAS_ORIGEM.PRODUTO]")]
        [Display(Name="Produto", Description="",Order=53, AutoGenerateField=true,GroupName="", ResourceType=null)]
        [Key]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LOJA_SAIDAS_ORIGEM.PRODUTO")]
        [XmlAttribute]
        [RoundtripOriginal]
        public string Produto 
        { 
            // The read path normalises the key field and may therefore change stored state.
            get
            {
                // Example: an empty field gets String.Empty written back and returned; a field
                // holding "P1" is returned as is.
                if (_Produto.IsNullOrEmpty())
                    _Produto =  String.Empty;
                // The returned value is never null.
                return _Produto;
            }
            // Changing this key moves the row to a different identity for the composite key.
            set
            { 
                // The comparison uses the stored field, which can still be null if nothing has
                // read the property since construction.
                if (_Produto != value)
                { 
                    // Validation sees the new product value before anything is raised.
                    ValidateProperty("Produto", value);
                    RaiseDataMemberChanging("Produto"); 
                    _Produto = value; 
                    RaiseDataMemberChanged("Produto"); 
                }
            }
        }
        /// <summary>
        /// Backing field for Produto; written by the setter and the getter.
        /// </summary>
        private string _Produto;
        
        /// <summary>
        /// Nullable decimal column QTDE_ENTRADA with display order 54. Its precision is 10:3 and
        /// its format N3, the same as En1, and it is mapped as a plain column.
        /// </summary>
        [DataMember(Name = "QtdeEntrada", EmitDefaultValue = true)]
        [Editable(true, AllowInitialValue = true)]
        [FunctionalPoint("Precision[10:3];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N3];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_SAIDAS_ORIGEM.QTDE_ENTRADA]")]
        [Display(Name="Qtde Entrada", Description="",Order=54, AutoGenerateField=true,GroupName="", ResourceType=null)]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LOJA_SAIDAS_ORIGEM.QTDE_ENTRADA")]
        [XmlAttribute]
        [RoundtripOriginal]
        public decimal? QtdeEntrada 
        { 
            // Returns the stored quantity as is, null included.
            get { return _QtdeEntrada; }
            set
            { 
                // decimal equality ignores scale, so 2m and 2.000m are equal and re-assigning one
                // over the other raises nothing.
                if (_QtdeEntrada != value)
                { 
                    // Runs only for a real change; 0m over null is a change and is validated.
                    ValidateProperty("QtdeEntrada", value);
                    RaiseDataMemberChanging("QtdeEntrada"); 
                    _QtdeEntrada = value; 
                    RaiseDataMemberChanged("QtdeEntrada"); 
                }
            }
        }
        /// <summary>
        /// Backing field for QtdeEntrada; written only by the setter.
        /// </summary>
        private decimal? _QtdeEntrada;
        
        /// <summary>
        /// Key column ROMANEIO_PRODUTO, required and capped at 15 characters, with display order
        /// 55. It leads FiltroRep's key expression.
        /// </summary>
        [DataMember(IsRequired=true, Name = "RomaneioProduto", EmitDefaultValue = true)]
        [Editable(true, AllowInitialValue = true)]
        [BeltaroRequired(ErrorMessage = "RequiredMessage")]
        [BeltaroStringLength(15)]
        [FunctionalPoint("Precision[15:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_SAIDAS_ORIGEM.ROMANEIO_PRODUTO]")]
        [Display(Name="Romaneio Produto", Description="",Order=55, AutoGenerateField=true,GroupName="", ResourceType=null)]
        [Key]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LOJA_SAIDAS_ORIGEM.ROMANEIO_PRODUTO")]
        [XmlAttribute]
        [RoundtripOriginal]
        public string RomaneioProduto 
        { 
            // The getter may store String.Empty into the field before returning it.
            get
            {
                // Example: a null field reads back as "" and stays "" afterwards.
                if (_RomaneioProduto.IsNullOrEmpty())
                    _RomaneioProduto =  String.Empty;
                // The returned value is never null.
                return _RomaneioProduto;
            }
            // The setter stores whatever it is given, null included; the getter hides null
            // afterwards.
            set
            { 
                // Example: "R1" to "R2" is a change and notifies; "R1" to "R1" does nothing.
                if (_RomaneioProduto != value)
                { 
                    // Validation sees the incoming value while the old one is still stored.
                    ValidateProperty("RomaneioProduto", value);
                    RaiseDataMemberChanging("RomaneioProduto"); 
                    _RomaneioProduto = value; 
                    RaiseDataMemberChanged("RomaneioProduto"); 
                }
            }
        }
        /// <summary>
        /// Backing field for RomaneioProduto; written by the setter and the getter.
        /// </summary>
        private string _RomaneioProduto;
        
        /// <summary>
        /// Key column ROMANEIO_PRODUTO_ENTRADA, required and capped at 8 characters, the shortest
        /// key, with display order 56. It is fifth in FiltroRep's key expression.
        /// </summary>
        [DataMember(IsRequired=true, Name = "RomaneioProdutoEntrada", EmitDefaultValue = true)]
        [Editable(true, AllowInitialValue = true)]
        [BeltaroRequired(ErrorMessage = "RequiredMessage")]
        [BeltaroStringLength(8)]
        [FunctionalPoint("Precision[8:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_SAIDAS_ORIGEM.ROMANEIO_PRODUTO_ENTRADA]")]
        [Display(Name="Romaneio Produto Entrada", Description="",Order=56, AutoGenerateField=true,GroupName="", ResourceType=null)]
        [Key]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LOJA_SAIDAS_ORIGEM.ROMANEIO_PRODUTO_ENTRADA")]
        [XmlAttribute]
        [RoundtripOriginal]
        public string RomaneioProdutoEntrada 
        { 
            // This getter also normalises on read and does not notify when it does.
            get
            {
                // Example: an empty string stored by the setter reads back as String.Empty, which
                // is the same text.
                if (_RomaneioProdutoEntrada.IsNullOrEmpty())
                    _RomaneioProdutoEntrada =  String.Empty;
                // The returned value is never null.
                return _RomaneioProdutoEntrada;
            }
            // Nulls are stored as given; normalisation happens only on read.
            set
            { 
                // The comparison is against the raw field, so null replaced by "" counts as a
                // change.
                if (_RomaneioProdutoEntrada != value)
                { 
                    // Validation runs before the changing notice and only for a real change.
                    ValidateProperty("RomaneioProdutoEntrada", value);
                    RaiseDataMemberChanging("RomaneioProdutoEntrada"); 
                    _RomaneioProdutoEntrada = value; 
                    RaiseDataMemberChanged("RomaneioProdutoEntrada"); 
                }
            }
        }
        /// <summary>
        /// Backing field for RomaneioProdutoEntrada; written by the setter and the getter.
        /// </summary>
        private string _RomaneioProdutoEntrada;
        
        /// <summary>
        /// Replication table name. Its EdmKey is the quoted literal "LOJA_SAIDAS_ORIGEM" rather
        /// than a column. OnSearching joins it against repository TABELA values filtered to that
        /// same literal, so a row only survives the export join when this property holds exactly
        /// that text. It is required, excluded as a filter, has display order 0, and gets no map in
        /// CreateMetaDataMaps.
        /// </summary>
        [DataMember(IsRequired=true, Name = "TabelaRep", EmitDefaultValue = true)]
        [Editable(true, AllowInitialValue = true)]
        [BeltaroRequired(ErrorMessage = "RequiredMessage")]
        [FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[\'LOJA_SAIDAS_ORIGEM\']")]
        [Display(Name="", Description="",Order=0, AutoGenerateField=true,GroupName="", ResourceType=null)]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="\"LOJA_SAIDAS_ORIGEM\"")]
        [XmlAttribute]
        [RoundtripOriginal]
        public string TabelaRep 
        { 
            // There is no normalisation here: unlike the key getters, null is returned as null.
            get
            { 
                // A null here cannot match a repository TABELA in the export join, because that
                // side is filtered to a non-null literal.
                return _TabelaRep; 
            }
            // Follows the same validate, notify, store pipeline as the data columns.
            set
            { 
                // The comparison is ordinal and case-sensitive, so a differently cased table name
                // counts as a change and also fails the export join.
                if (_TabelaRep != value)
                { 
                    // Validation runs with the new text before any notice.
                    ValidateProperty("TabelaRep", value);
                    RaiseDataMemberChanging("TabelaRep"); 
                    _TabelaRep = value; 
                    RaiseDataMemberChanged("TabelaRep"); 
                }
            }
        }
        /// <summary>
        /// Backing field for TabelaRep; only the setter writes it, and it starts as null.
        /// </summary>
        private string _TabelaRep;
        
        /// <summary>
        /// Replication filter text. The expression in its attributes labels each key column NAME=
        /// and joins them with {#} in the order ROMANEIO_PRODUTO, FILIAL, PRODUTO, COR_PRODUTO,
        /// ROMANEIO_PRODUTO_ENTRADA, FILIAL_ENTRADA. Example: keys R1, F1, P1, C1, E1, G1 in that
        /// order give
        /// ROMANEIO_PRODUTO=R1{#}FILIAL=F1{#}PRODUTO=P1{#}COR_PRODUTO=C1{#}ROMANEIO_PRODUTO_ENTRADA=E1{#}FILIAL_ENTRADA=G1.
        /// OnSearching matches this text to repository FILTRO by equality, so labels, order and
        /// separators must match exactly.
        /// </summary>
        [DataMember(IsRequired=true, Name = "FiltroRep", EmitDefaultValue = true)]
        [Editable(true, AllowInitialValue = true)]
        [BeltaroRequired(ErrorMessage = "RequiredMessage")]
        [FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[\'ROMANEIO_PRODUTO=\' + LOJA_SAIDAS_ORIGEM.ROMANEIO_PRODUTO + \'{#}FILIAL=\' + LOJA_SAIDAS_ORIGEM.FILIAL + \'{#}PRODUTO=\' + LOJA_SAIDAS_ORIGEM.PRODUTO + \'{#}COR_PRODUTO=\' + LOJA_SAIDAS_ORIGEM.COR_PRODUTO + \'{#}ROMANEIO_PRODUTO_ENTRADA=\' + LOJA_SAIDAS_ORIGEM.ROMANEIO_PRODUTO_ENTRADA + \'{#}FILIAL_ENTRADA=\' + LOJA_SAIDAS_ORIGEM.FILIAL_ENTRADA]")]
        [Display(Name="", Description="",Order=0, AutoGenerateField=true,GroupName="", ResourceType=null)]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="\"ROMANEIO_PRODUTO=\" + LOJA_SAIDAS_ORIGEM.ROMANEIO_PRODUTO + \"{#}FILIAL=\" + LOJA_SAIDAS_ORIGEM.FILIAL + \"{#}PRODUTO=\" + LOJA_SAIDAS_ORIGEM.PRODUTO + \"{#}COR_PRODUTO=\" + LOJA_SAIDAS_ORIGEM.COR_PRODUTO + \"{#}ROMANEIO_PRODUTO_ENTRADA=\" + LOJA_SAIDAS_ORIGEM.ROMANEIO_PRODUTO_ENTRADA + \"{#}FILIAL_ENTRADA=\" + LOJA_SAIDAS_ORIGEM.FILIAL_ENTRADA")]
        [XmlAttribute]
        [RoundtripOriginal]
        public string FiltroRep 
        { 
            // Returns the stored text only; nothing here rebuilds it from the key properties.
            get
            { 
                // null is returned as null, and such a row cannot match a repository FILTRO in the
                // export join.
                return _FiltroRep; 
            }
            // Setting this text does not change any key property.
            set
            { 
                // Changing a key does not refresh this text either, since no key setter writes
                // _FiltroRep; the two agree only if the supplied values agree.
                if (_FiltroRep != value)
                { 
                    // Validation runs with the new filter text before any notice.
                    ValidateProperty("FiltroRep", value);
                    RaiseDataMemberChanging("FiltroRep"); 
                    _FiltroRep = value; 
                    RaiseDataMemberChanged("FiltroRep"); 
                }
            }
        }
        /// <summary>
        /// Backing field for FiltroRep; only the setter writes it, and it starts as null.
        /// </summary>
        private string _FiltroRep;

        /// <summary>
        /// Extends the base metadata with this entity's column mapping. It reuses the base list's
        /// entry for POS9508.LOJA_SAIDAS_ORIGEM or adds one, then appends one property map per data
        /// column, 56 in all, and returns the same list. The property maps are appended with no
        /// check for maps already present in the entry.
        /// </summary>
        public override List<EdmEntityMetaData> CreateMetaDataMaps()
        {

            // The base call supplies the starting list; this override only adds to it and removes
            // nothing.
            var listMetaDataMap = base.CreateMetaDataMaps();

            // The lookup uses the exact qualified set name; if the list holds several entries with
            // that name, only the first is extended.
            EdmEntityMetaData map = listMetaDataMap.Where(e => e.QualifiedEntitySetName == "POS9508.LOJA_SAIDAS_ORIGEM").FirstOrDefault();
            // With no matching entry, a new one is built with CheckExistence false and the EDM
            // type LOJA_SAIDAS_ORIGEM, then added to the list.
            if (map == null) {
            map = new EdmEntityMetaData() {CheckExistence=false, EdmEntityType = typeof(Beltaro.POS9508.EDM.LOJA_SAIDAS_ORIGEM), QualifiedEntitySetName="POS9508.LOJA_SAIDAS_ORIGEM"};
               	// The entry is added before its property maps are filled, and the maps below are
               	// appended to the same object, so they end up in the returned list.
               	listMetaDataMap.Add(map);
            }
            // Each map pairs an entity property (Source) with its EDM column (Target), all flagged
            // as neither key nor foreign key. En1 to En48 are appended in numeric order, which
            // differs from the string order of the declarations above.
            map.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "En1", Target = "EN1", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.LOJA_SAIDAS_ORIGEM", RelationPropertyName = "LOJA_SAIDAS_ORIGEM" });
            map.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "En2", Target = "EN2", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.LOJA_SAIDAS_ORIGEM", RelationPropertyName = "LOJA_SAIDAS_ORIGEM" });
            map.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "En3", Target = "EN3", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.LOJA_SAIDAS_ORIGEM", RelationPropertyName = "LOJA_SAIDAS_ORIGEM" });
            map.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "En4", Target = "EN4", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.LOJA_SAIDAS_ORIGEM", RelationPropertyName = "LOJA_SAIDAS_ORIGEM" });
            map.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "En5", Target = "EN5", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.LOJA_SAIDAS_ORIGEM", RelationPropertyName = "LOJA_SAIDAS_ORIGEM" });
            map.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "En6", Target = "EN6", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.LOJA_SAIDAS_ORIGEM", RelationPropertyName = "LOJA_SAIDAS_ORIGEM" });
            map.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "En7", Target = "EN7", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.LOJA_SAIDAS_ORIGEM", RelationPropertyName = "LOJA_SAIDAS_ORIGEM" });
            map.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "En8", Target = "EN8", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.LOJA_SAIDAS_ORIGEM", RelationPropertyName = "LOJA_SAIDAS_ORIGEM" });
            // A new numbered column needs both a property above and a line in this run of maps;
            // otherwise it is left out of the mapping.
            map.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "En9", Target = "EN9", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.LOJA_SAIDAS_ORIGEM", RelationPropertyName = "LOJA_SAIDAS_ORIGEM" });
            map.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "En10", Target = "EN10", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.LOJA_SAIDAS_ORIGEM", RelationPropertyName = "LOJA_SAIDAS_ORIGEM" });
            map.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "En11", Target = "EN11", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.LOJA_SAIDAS_ORIGEM", RelationPropertyName = "LOJA_SAIDAS_ORIGEM" });
            map.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "En12", Target = "EN12", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.LOJA_SAIDAS_ORIGEM", RelationPropertyName = "LOJA_SAIDAS_ORIGEM" });
            map.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "En13", Target = "EN13", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.LOJA_SAIDAS_ORIGEM", RelationPropertyName = "LOJA_SAIDAS_ORIGEM" });
            map.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "En14", Target = "EN14", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.LOJA_SAIDAS_ORIGEM", RelationPropertyName = "LOJA_SAIDAS_ORIGEM" });
            map.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "En15", Target = "EN15", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.LOJA_SAIDAS_ORIGEM", RelationPropertyName = "LOJA_SAIDAS_ORIGEM" });
            map.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "En16", Target = "EN16", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.LOJA_SAIDAS_ORIGEM", RelationPropertyName = "LOJA_SAIDAS_ORIGEM" });
            map.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "En17", Target = "EN17", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.LOJA_SAIDAS_ORIGEM", RelationPropertyName = "LOJA_SAIDAS_ORIGEM" });
            map.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "En18", Target = "EN18", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.LOJA_SAIDAS_ORIGEM", RelationPropertyName = "LOJA_SAIDAS_ORIGEM" });
            map.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "En19", Target = "EN19", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.LOJA_SAIDAS_ORIGEM", RelationPropertyName = "LOJA_SAIDAS_ORIGEM" });
            map.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "En20", Target = "EN20", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.LOJA_SAIDAS_ORIGEM", RelationPropertyName = "LOJA_SAIDAS_ORIGEM" });
            map.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "En21", Target = "EN21", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.LOJA_SAIDAS_ORIGEM", RelationPropertyName = "LOJA_SAIDAS_ORIGEM" });
            map.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "En22", Target = "EN22", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.LOJA_SAIDAS_ORIGEM", RelationPropertyName = "LOJA_SAIDAS_ORIGEM" });
            map.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "En23", Target = "EN23", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.LOJA_SAIDAS_ORIGEM", RelationPropertyName = "LOJA_SAIDAS_ORIGEM" });
            map.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "En24", Target = "EN24", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.LOJA_SAIDAS_ORIGEM", RelationPropertyName = "LOJA_SAIDAS_ORIGEM" });
            map.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "En25", Target = "EN25", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.LOJA_SAIDAS_ORIGEM", RelationPropertyName = "LOJA_SAIDAS_ORIGEM" });
            map.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "En26", Target = "EN26", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.LOJA_SAIDAS_ORIGEM", RelationPropertyName = "LOJA_SAIDAS_ORIGEM" });
            map.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "En27", Target = "EN27", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.LOJA_SAIDAS_ORIGEM", RelationPropertyName = "LOJA_SAIDAS_ORIGEM" });
            map.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "En28", Target = "EN28", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.LOJA_SAIDAS_ORIGEM", RelationPropertyName = "LOJA_SAIDAS_ORIGEM" });
            map.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "En29", Target = "EN29", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.LOJA_SAIDAS_ORIGEM", RelationPropertyName = "LOJA_SAIDAS_ORIGEM" });
            map.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "En30", Target = "EN30", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.LOJA_SAIDAS_ORIGEM", RelationPropertyName = "LOJA_SAIDAS_ORIGEM" });
            map.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "En31", Target = "EN31", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.LOJA_SAIDAS_ORIGEM", RelationPropertyName = "LOJA_SAIDAS_ORIGEM" });
            map.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "En32", Target = "EN32", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.LOJA_SAIDAS_ORIGEM", RelationPropertyName = "LOJA_SAIDAS_ORIGEM" });
            map.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "En33", Target = "EN33", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.LOJA_SAIDAS_ORIGEM", RelationPropertyName = "LOJA_SAIDAS_ORIGEM" });
            map.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "En34", Target = "EN34", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.LOJA_SAIDAS_ORIGEM", RelationPropertyName = "LOJA_SAIDAS_ORIGEM" });
            map.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "En35", Target = "EN35", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.LOJA_SAIDAS_ORIGEM", RelationPropertyName = "LOJA_SAIDAS_ORIGEM" });
            map.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "En36", Target = "EN36", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.LOJA_SAIDAS_ORIGEM", RelationPropertyName = "LOJA_SAIDAS_ORIGEM" });
            map.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "En37", Target = "EN37", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.LOJA_SAIDAS_ORIGEM", RelationPropertyName = "LOJA_SAIDAS_ORIGEM" });
            map.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "En38", Target = "EN38", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.LOJA_SAIDAS_ORIGEM", RelationPropertyName = "LOJA_SAIDAS_ORIGEM" });
            map.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "En39", Target = "EN39", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.LOJA_SAIDAS_ORIGEM", RelationPropertyName = "LOJA_SAIDAS_ORIGEM" });
            map.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "En40", Target = "EN40", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.LOJA_SAIDAS_ORIGEM", RelationPropertyName = "LOJA_SAIDAS_ORIGEM" });
            map.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "En41", Target = "EN41", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.LOJA_SAIDAS_ORIGEM", RelationPropertyName = "LOJA_SAIDAS_ORIGEM" });
            map.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "En42", Target = "EN42", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.LOJA_SAIDAS_ORIGEM", RelationPropertyName = "LOJA_SAIDAS_ORIGEM" });
            map.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "En43", Target = "EN43", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.LOJA_SAIDAS_ORIGEM", RelationPropertyName = "LOJA_SAIDAS_ORIGEM" });
            map.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "En44", Target = "EN44", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.LOJA_SAIDAS_ORIGEM", RelationPropertyName = "LOJA_SAIDAS_ORIGEM" });
            map.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "En45", Target = "EN45", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.LOJA_SAIDAS_ORIGEM", RelationPropertyName = "LOJA_SAIDAS_ORIGEM" });
            map.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "En46", Target = "EN46", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.LOJA_SAIDAS_ORIGEM", RelationPropertyName = "LOJA_SAIDAS_ORIGEM" });
            map.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "En47", Target = "EN47", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.LOJA_SAIDAS_ORIGEM", RelationPropertyName = "LOJA_SAIDAS_ORIGEM" });
            map.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "En48", Target = "EN48", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.LOJA_SAIDAS_ORIGEM", RelationPropertyName = "LOJA_SAIDAS_ORIGEM" });
            // Key maps carry IsKey true. The six key maps are Filial, Produto, CorProduto,
            // FilialEntrada, RomaneioProduto and RomaneioProdutoEntrada, the same six the class
            // attribute lists as primary keys.
            map.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "Filial", Target = "FILIAL", TargetKeyName = "", IsKey = true, IsFK = false, QualifiedEntitySetName = "POS9508.LOJA_SAIDAS_ORIGEM", RelationPropertyName = "LOJA_SAIDAS_ORIGEM" });
            map.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "Produto", Target = "PRODUTO", TargetKeyName = "", IsKey = true, IsFK = false, QualifiedEntitySetName = "POS9508.LOJA_SAIDAS_ORIGEM", RelationPropertyName = "LOJA_SAIDAS_ORIGEM" });
            map.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "CorProduto", Target = "COR_PRODUTO", TargetKeyName = "", IsKey = true, IsFK = false, QualifiedEntitySetName = "POS9508.LOJA_SAIDAS_ORIGEM", RelationPropertyName = "LOJA_SAIDAS_ORIGEM" });
            // QtdeEntrada sits between the key maps but is a plain column; only its IsKey false
            // flag marks the difference.
            map.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "QtdeEntrada", Target = "QTDE_ENTRADA", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.LOJA_SAIDAS_ORIGEM", RelationPropertyName = "LOJA_SAIDAS_ORIGEM" });
            map.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "FilialEntrada", Target = "FILIAL_ENTRADA", TargetKeyName = "", IsKey = true, IsFK = false, QualifiedEntitySetName = "POS9508.LOJA_SAIDAS_ORIGEM", RelationPropertyName = "LOJA_SAIDAS_ORIGEM" });
            map.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "RomaneioProduto", Target = "ROMANEIO_PRODUTO", TargetKeyName = "", IsKey = true, IsFK = false, QualifiedEntitySetName = "POS9508.LOJA_SAIDAS_ORIGEM", RelationPropertyName = "LOJA_SAIDAS_ORIGEM" });
            // DataParaTransferencia maps to DATA_PARA_TRANSFERENCIA as a non-key column.
            map.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "DataParaTransferencia", Target = "DATA_PARA_TRANSFERENCIA", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.LOJA_SAIDAS_ORIGEM", RelationPropertyName = "LOJA_SAIDAS_ORIGEM" });
            // RomaneioProdutoEntrada is the last key map. TabelaRep and FiltroRep get no map, so
            // this list does not tie them to columns.
            map.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "RomaneioProdutoEntrada", Target = "ROMANEIO_PRODUTO_ENTRADA", TargetKeyName = "", IsKey = true, IsFK = false, QualifiedEntitySetName = "POS9508.LOJA_SAIDAS_ORIGEM", RelationPropertyName = "LOJA_SAIDAS_ORIGEM" });
            // Returns the list the base produced, now holding this entity's entry with its
            // appended maps.
            return listMetaDataMap;


        }

        /// <summary>
        /// Overrides the property-changed hook only to forward to the base, so notifications behave
        /// as in Beltaro.Data.Entity; any per-property reaction would go here.
        /// </summary>
        protected override void OnPropertyChanged(PropertyChangedEventArgs e)
        {
            base.OnPropertyChanged(e);
        }
        #endregion  

        #region Fields

        #region Visual State Rules
        /// <summary>
        /// Backing fields for the per-property visual state rules, one for each of the 58 data
        /// properties including TabelaRep and FiltroRep. Each starts null and is written only by
        /// its matching public property further down.
        /// </summary>
        private Beltaro.Tools.VisualStateRule _CorProdutoStateRule;
        private Beltaro.Tools.VisualStateRule _DataParaTransferenciaStateRule;
        /// <summary>
        /// The numbered rule fields follow the same string order as the data properties, so En1 is
        /// followed by En10 rather than En2.
        /// </summary>
        private Beltaro.Tools.VisualStateRule _En1StateRule;
        private Beltaro.Tools.VisualStateRule _En10StateRule;
        private Beltaro.Tools.VisualStateRule _En11StateRule;
        private Beltaro.Tools.VisualStateRule _En12StateRule;
        private Beltaro.Tools.VisualStateRule _En13StateRule;
        private Beltaro.Tools.VisualStateRule _En14StateRule;
        private Beltaro.Tools.VisualStateRule _En15StateRule;
        private Beltaro.Tools.VisualStateRule _En16StateRule;
        private Beltaro.Tools.VisualStateRule _En17StateRule;
        private Beltaro.Tools.VisualStateRule _En18StateRule;
        private Beltaro.Tools.VisualStateRule _En19StateRule;
        private Beltaro.Tools.VisualStateRule _En2StateRule;
        private Beltaro.Tools.VisualStateRule _En20StateRule;
        private Beltaro.Tools.VisualStateRule _En21StateRule;
        private Beltaro.Tools.VisualStateRule _En22StateRule;
        private Beltaro.Tools.VisualStateRule _En23StateRule;
        private Beltaro.Tools.VisualStateRule _En24StateRule;
        private Beltaro.Tools.VisualStateRule _En25StateRule;
        private Beltaro.Tools.VisualStateRule _En26StateRule;
        private Beltaro.Tools.VisualStateRule _En27StateRule;
        private Beltaro.Tools.VisualStateRule _En28StateRule;
        private Beltaro.Tools.VisualStateRule _En29StateRule;
        private Beltaro.Tools.VisualStateRule _En3StateRule;
        private Beltaro.Tools.VisualStateRule _En30StateRule;
        private Beltaro.Tools.VisualStateRule _En31StateRule;
        private Beltaro.Tools.VisualStateRule _En32StateRule;
        private Beltaro.Tools.VisualStateRule _En33StateRule;
        private Beltaro.Tools.VisualStateRule _En34StateRule;
        private Beltaro.Tools.VisualStateRule _En35StateRule;
        private Beltaro.Tools.VisualStateRule _En36StateRule;
        private Beltaro.Tools.VisualStateRule _En37StateRule;
        private Beltaro.Tools.VisualStateRule _En38StateRule;
        private Beltaro.Tools.VisualStateRule _En39StateRule;
        private Beltaro.Tools.VisualStateRule _En4StateRule;
        private Beltaro.Tools.VisualStateRule _En40StateRule;
        private Beltaro.Tools.VisualStateRule _En41StateRule;
        private Beltaro.Tools.VisualStateRule _En42StateRule;
        private Beltaro.Tools.VisualStateRule _En43StateRule;
        private Beltaro.Tools.VisualStateRule _En44StateRule;
        private Beltaro.Tools.VisualStateRule _En45StateRule;
        private Beltaro.Tools.VisualStateRule _En46StateRule;
        private Beltaro.Tools.VisualStateRule _En47StateRule;
        private Beltaro.Tools.VisualStateRule _En48StateRule;
        private Beltaro.Tools.VisualStateRule _En5StateRule;
        private Beltaro.Tools.VisualStateRule _En6StateRule;
        private Beltaro.Tools.VisualStateRule _En7StateRule;
        private Beltaro.Tools.VisualStateRule _En8StateRule;
        private Beltaro.Tools.VisualStateRule _En9StateRule;
        /// <summary>
        /// The key rule slots come after the numbered ones, in declaration order.
        /// </summary>
        private Beltaro.Tools.VisualStateRule _FilialStateRule;
        private Beltaro.Tools.VisualStateRule _FilialEntradaStateRule;
        private Beltaro.Tools.VisualStateRule _ProdutoStateRule;
        private Beltaro.Tools.VisualStateRule _QtdeEntradaStateRule;
        private Beltaro.Tools.VisualStateRule _RomaneioProdutoStateRule;
        private Beltaro.Tools.VisualStateRule _RomaneioProdutoEntradaStateRule;
        /// <summary>
        /// TabelaRep and FiltroRep have rule slots although CreateMetaDataMaps gives them no column
        /// map.
        /// </summary>
        private Beltaro.Tools.VisualStateRule _TabelaRepStateRule;
        private Beltaro.Tools.VisualStateRule _FiltroRepStateRule;
        #endregion  

        #endregion

        #region Trigger Methods
        /// <summary>
        /// Static search hook that narrows searchDefinition in place through the ref parameter. The
        /// query is left as given when searchList is null, when it has no entry named Exporting, or
        /// when that entry's CARGA is true. Otherwise it is replaced by a join with the repository,
        /// as described inside.
        /// </summary>
        public static void OnSearching(
            ref IQueryable<LojaSaidasOrigem> searchDefinition, Boolean noAssociations,
            List<Beltaro.Tools.EntitySearch> searchList
            )
        {
            #region "Tratar pesquisa Exporting"
            // Reads the Context property off the query and casts it with as, so anything other
            // than ExtendedPOS9508 yields null; the join needs a real context to reach
            // LJ_ETL_REPOSITORIO.
            var contextSaidas = searchDefinition.GetPropertyValue("Context") as Beltaro.POS9508.EDM.ExtendedPOS9508;
            #endregion
            // A null searchList is swapped for an empty list, so the lookup returns null instead
            // of throwing; only the first entry named Exporting is used.
            var hasSearchExporting = (searchList ?? new System.Collections.Generic.List<Beltaro.Tools.EntitySearch>()).FirstOrDefault(e => e.EntityName == "Exporting");
            // Defaults for when no Exporting entry exists. They are never read in that case,
            // because both later uses require the entry.
            var hasCarga = false;
            // A top of 0 left in place would make Take(0) pass no repository entries, but the
            // query is only built when an entry has supplied a real value.
            var top = 0;
            // Direct casts are used, so CARGA must come back as a Boolean and PAGINACAO_TAKE as an
            // int.
            if (!hasSearchExporting.IsNullOrEmpty()) {
                // CARGA true turns the export filter off and leaves the full query.
                hasCarga = (Boolean)hasSearchExporting.GetExpressionValue("CARGA");
                // top caps the repository entries taken. Example: 500 lets at most 500 distinct
                // filter and table pairs into the join.
                top = (int)hasSearchExporting.GetExpressionValue("PAGINACAO_TAKE");
            }
            // The && short-circuits, so hasCarga is only consulted when the entry is present.
            if ((!hasSearchExporting.IsNullOrEmpty()) && (!hasCarga)) {
               // Must come back as a DateTime, and the bound is inclusive. Example: with 10:00
               // here, an entry stamped 10:00 is kept and one stamped 10:01 is not.
               var dtHrLeituraRepositorio = (DateTime)hasSearchExporting.GetExpressionValue("DATA_HORA_CRIACAO");
               // VERSAO is cast to String, which accepts null. Repository VERSAO must equal it
               // exactly, so entries written under another version text are left out.
               var versao = (String)hasSearchExporting.GetExpressionValue("VERSAO");
                // Export path: keeps only rows whose TabelaRep and FiltroRep pair match a
                // repository entry for this table and version created no later than the read time.
                // Grouping removes duplicate repository entries, so a row is not returned twice
                // for the same filter. Take(top) limits the repository entries, not the
                // rows returned, and it runs after the grouping, so a top of 0 yields no rows.
                searchDefinition = (from e in searchDefinition
                            join f in ((from entityA0 in contextSaidas.LJ_ETL_REPOSITORIO
                                       where ((entityA0.TABELA == "LOJA_SAIDAS_ORIGEM") 
                                       && (entityA0.DATA_HORA_CRIACAO <= dtHrLeituraRepositorio)
                                       && (entityA0.VERSAO == versao))
                                       orderby entityA0.ID
                                       select new { RD_FiltroRep = entityA0.FILTRO, RD_TabelaRep = entityA0.TABELA })
                                       .GroupBy(rg0 => new { FILTRO = rg0.RD_FiltroRep, TABELA = rg0.RD_TabelaRep })
                                       .Select(rg0 => new { FILTRO = rg0.Key.FILTRO, TABELA = rg0.Key.TABELA })
                                    .Take(top)
                                    )
                                    on new { TabelaRep = e.TabelaRep, FiltroRep = e.FiltroRep } 
                                    equals new { TabelaRep = f.TABELA, FiltroRep = f.FILTRO }
                            where f.TABELA == e.TabelaRep
                            select e);
            }
        }
        #endregion

        #region Events
        /// <summary>
        /// Event hook for after an add; its body is empty, so it does nothing.
        /// </summary>
        public void OnAfterAdd() {
        }
        /// <summary>
        /// Event hook for before a delete; its body is empty, so nothing is checked or blocked
        /// here.
        /// </summary>
        public void OnBeforeDelete() {
        }
        #endregion

		#region BusinessControl
		/// <summary>
		/// Controle do contexto de negócio
		/// </summary>
		[IgnoreDataMember, XmlIgnore]
		public IBusinessContextControl BusinessControl {
			// Returns null, so this entity supplies no business context control and callers must
			// handle a null result.
			get { return null; }
		}
		#endregion
		#region Visual Attributes

        /// <summary>
        /// Regras de Estado Visual para CorProduto.
        /// </summary>
        [XmlIgnore]
        [IgnoreDataMember]
        public VisualStateRule CorProdutoStateRule
        {
            // Rule properties are marked XmlIgnore and IgnoreDataMember, so neither XmlSerializer
            // nor DataContractSerializer writes them.
            get
            {
                return _CorProdutoStateRule;
            }
            set
            {
                // Compared with !=; on a difference the rule is stored and RaisePropertyChanged
                // fires with the rule property's name. Unlike the data setters, there is no
                // validation and no changing notice.
                if (_CorProdutoStateRule != value)
                {
                    _CorProdutoStateRule = value;
                    // The name raised is CorProdutoStateRule, not CorProduto, so listeners on the
                    // data property are not told about rule changes.
                    this.RaisePropertyChanged("CorProdutoStateRule");
                }
            }
        }

        /// <summary>
        /// Regras de Estado Visual para DataParaTransferencia.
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
                // Setting null over null, or the same rule object again, raises nothing.
                if (_DataParaTransferenciaStateRule != value)
                {
                    _DataParaTransferenciaStateRule = value;
                    // The rule is stored before the notice, so listeners read the new rule.
                    this.RaisePropertyChanged("DataParaTransferenciaStateRule");
                }
            }
        }

        /// <summary>
        /// Regras de Estado Visual para En1.
        /// </summary>
        [XmlIgnore]
        [IgnoreDataMember]
        public VisualStateRule En1StateRule
        {
            get
            {
                return _En1StateRule;
            }
            set
            {
                // Rules are stored as given; no copy is made of the assigned object.
                if (_En1StateRule != value)
                {
                    _En1StateRule = value;
                    this.RaisePropertyChanged("En1StateRule");
                }
            }
        }

        /// <summary>
        /// Regras de Estado Visual para En10.
        /// </summary>
        [XmlIgnore]
        [IgnoreDataMember]
        public VisualStateRule En10StateRule
        {
            get
            {
                return _En10StateRule;
            }
            set
            {
                // Same pattern: store, then notify under En10StateRule.
                if (_En10StateRule != value)
                {
                    _En10StateRule = value;
                    this.RaisePropertyChanged("En10StateRule");
                }
            }
        }

        /// <summary>
        /// Regras de Estado Visual para En11.
        /// </summary>
        [XmlIgnore]
        [IgnoreDataMember]
        public VisualStateRule En11StateRule
        {
            get
            {
                return _En11StateRule;
            }
            set
            {
                // A null rule is accepted and stored like any other value.
                if (_En11StateRule != value)
                {
                    _En11StateRule = value;
                    this.RaisePropertyChanged("En11StateRule");
                }
            }
        }

        /// <summary>
        /// Regras de Estado Visual para En12.
        /// </summary>
        [IgnoreDataMember]
        [XmlIgnore]
        public VisualStateRule En12StateRule
        {
            get
            {
                return _En12StateRule;
            }
            set
            {
                // Replacing one rule with another raises one notice under En12StateRule.
                if (_En12StateRule != value)
                {
                    _En12StateRule = value;
                    this.RaisePropertyChanged("En12StateRule");
                }
            }
        }

        /// <summary>
        /// Regras de Estado Visual para En13.
        /// </summary>
        [XmlIgnore]
        [IgnoreDataMember]
        public VisualStateRule En13StateRule
        {
            get
            {
                return _En13StateRule;
            }
            set
            {
                // No ValidateProperty call here, so any rule object is accepted.
                if (_En13StateRule != value)
                {
                    _En13StateRule = value;
                    this.RaisePropertyChanged("En13StateRule");
                }
            }
        }

        /// <summary>
        /// Regras de Estado Visual para En14.
        /// </summary>
        [IgnoreDataMember]
        [XmlIgnore]
        public VisualStateRule En14StateRule
        {
            get
            {
                return _En14StateRule;
            }
            set
            {
                // Only the first of two identical assignments notifies.
                if (_En14StateRule != value)
                {
                    _En14StateRule = value;
                    this.RaisePropertyChanged("En14StateRule");
                }
            }
        }

        /// <summary>
        /// Regras de Estado Visual para En15.
        /// </summary>
        [XmlIgnore]
        [IgnoreDataMember]
        public VisualStateRule En15StateRule
        {
            get
            {
                return _En15StateRule;
            }
            set
            {
                // The literal "En15StateRule" must follow the property if it is renamed.
                if (_En15StateRule != value)
                {
                    _En15StateRule = value;
                    this.RaisePropertyChanged("En15StateRule");
                }
            }
        }

        /// <summary>
        /// Regras de Estado Visual para En16.
        /// </summary>
        [XmlIgnore]
        [IgnoreDataMember]
        public VisualStateRule En16StateRule
        {
            get
            {
                return _En16StateRule;
            }
            set
            {
                // The data value En16 is not touched when its rule changes.
                if (_En16StateRule != value)
                {
                    _En16StateRule = value;
                    this.RaisePropertyChanged("En16StateRule");
                }
            }
        }

        /// <summary>
        /// Regras de Estado Visual para En17.
        /// </summary>
        [XmlIgnore]
        [IgnoreDataMember]
        public VisualStateRule En17StateRule
        {
            get
            {
                return _En17StateRule;
            }
            set
            {
                // The notice goes through this.RaisePropertyChanged, not the data-member change
                // pair.
                if (_En17StateRule != value)
                {
                    _En17StateRule = value;
                    this.RaisePropertyChanged("En17StateRule");
                }
            }
        }

        /// <summary>
        /// Regras de Estado Visual para En18.
        /// </summary>
        [IgnoreDataMember]
        [XmlIgnore]
        public VisualStateRule En18StateRule
        {
            get
            {
                return _En18StateRule;
            }
            set
            {
                // Example: setting a rule and then null raises two notices, one per change.
                if (_En18StateRule != value)
                {
                    _En18StateRule = value;
                    this.RaisePropertyChanged("En18StateRule");
                }
            }
        }

        /// <summary>
        /// Regras de Estado Visual para En19.
        /// </summary>
        [XmlIgnore]
        [IgnoreDataMember]
        public VisualStateRule En19StateRule
        {
            get
            {
                return _En19StateRule;
            }
            set
            {
                // A rule assigned here has no effect on En19 within this class.
                if (_En19StateRule != value)
                {
                    _En19StateRule = value;
                    this.RaisePropertyChanged("En19StateRule");
                }
            }
        }

        /// <summary>
        /// Regras de Estado Visual para En2.
        /// </summary>
        [XmlIgnore]
        [IgnoreDataMember]
        public VisualStateRule En2StateRule
        {
            get
            {
                return _En2StateRule;
            }
            set
            {
                // Stored without validation; null clears the slot.
                if (_En2StateRule != value)
                {
                    _En2StateRule = value;
                    this.RaisePropertyChanged("En2StateRule");
                }
            }
        }

        /// <summary>
        /// Regras de Estado Visual para En20.
        /// </summary>
        [XmlIgnore]
        [IgnoreDataMember]
        public VisualStateRule En20StateRule
        {
            get
            {
                return _En20StateRule;
            }
            set
            {
                // Identical assignment is skipped by the != check.
                if (_En20StateRule != value)
                {
                    _En20StateRule = value;
                    this.RaisePropertyChanged("En20StateRule");
                }
            }
        }

        /// <summary>
        /// Regras de Estado Visual para En21.
        /// </summary>
        [IgnoreDataMember]
        [XmlIgnore]
        public VisualStateRule En21StateRule
        {
            get
            {
                return _En21StateRule;
            }
            set
            {
                // The rule field is private and written only here.
                if (_En21StateRule != value)
                {
                    _En21StateRule = value;
                    this.RaisePropertyChanged("En21StateRule");
                }
            }
        }

        /// <summary>
        /// Regras de Estado Visual para En22.
        /// </summary>
        [IgnoreDataMember]
        [XmlIgnore]
        public VisualStateRule En22StateRule
        {
            get
            {
                return _En22StateRule;
            }
            set
            {
                // One notice per real change, named En22StateRule.
                if (_En22StateRule != value)
                {
                    _En22StateRule = value;
                    this.RaisePropertyChanged("En22StateRule");
                }
            }
        }

        /// <summary>
        /// Regras de Estado Visual para En23.
        /// </summary>
        [IgnoreDataMember]
        [XmlIgnore]
        public VisualStateRule En23StateRule
        {
            get
            {
                return _En23StateRule;
            }
            set
            {
                // The data property En23 keeps its value when its rule is replaced.
                if (_En23StateRule != value)
                {
                    _En23StateRule = value;
                    this.RaisePropertyChanged("En23StateRule");
                }
            }
        }

        /// <summary>
        /// Regras de Estado Visual para En24.
        /// </summary>
        [IgnoreDataMember]
        [XmlIgnore]
        public VisualStateRule En24StateRule
        {
            get
            {
                return _En24StateRule;
            }
            set
            {
                // null to a rule is a change and notifies.
                if (_En24StateRule != value)
                {
                    _En24StateRule = value;
                    this.RaisePropertyChanged("En24StateRule");
                }
            }
        }

        /// <summary>
        /// Regras de Estado Visual para En25.
        /// </summary>
        [IgnoreDataMember]
        [XmlIgnore]
        public VisualStateRule En25StateRule
        {
            get
            {
                return _En25StateRule;
            }
            set
            {
                // The rule is stored before RaisePropertyChanged, so listeners read it back.
                if (_En25StateRule != value)
                {
                    _En25StateRule = value;
                    this.RaisePropertyChanged("En25StateRule");
                }
            }
        }

        /// <summary>
        /// Regras de Estado Visual para En26.
        /// </summary>
        [XmlIgnore]
        [IgnoreDataMember]
        public VisualStateRule En26StateRule
        {
            get
            {
                return _En26StateRule;
            }
            set
            {
                // No changing notice precedes the write, unlike the data setters.
                if (_En26StateRule != value)
                {
                    _En26StateRule = value;
                    this.RaisePropertyChanged("En26StateRule");
                }
            }
        }

        /// <summary>
        /// Regras de Estado Visual para En27.
        /// </summary>
        [XmlIgnore]
        [IgnoreDataMember]
        public VisualStateRule En27StateRule
        {
            get
            {
                return _En27StateRule;
            }
            set
            {
                // Assigning the same rule object twice raises one notice.
                if (_En27StateRule != value)
                {
                    _En27StateRule = value;
                    this.RaisePropertyChanged("En27StateRule");
                }
            }
        }

        /// <summary>
        /// Regras de Estado Visual para En28.
        /// </summary>
        [XmlIgnore]
        [IgnoreDataMember]
        public VisualStateRule En28StateRule
        {
            get
            {
                return _En28StateRule;
            }
            set
            {
                // Any rule object, or null, is accepted.
                if (_En28StateRule != value)
                {
                    _En28StateRule = value;
                    this.RaisePropertyChanged("En28StateRule");
                }
            }
        }

        /// <summary>
        /// Regras de Estado Visual para En29.
        /// </summary>
        [IgnoreDataMember]
        [XmlIgnore]
        public VisualStateRule En29StateRule
        {
            get
            {
                return _En29StateRule;
            }
            set
            {
                // The name raised is En29StateRule.
                if (_En29StateRule != value)
                {
                    _En29StateRule = value;
                    this.RaisePropertyChanged("En29StateRule");
                }
            }
        }

        /// <summary>
        /// Regras de Estado Visual para En3.
        /// </summary>
        [XmlIgnore]
        [IgnoreDataMember]
        public VisualStateRule En3StateRule
        {
            get
            {
                return _En3StateRule;
            }
            set
            {
                // The rule for En3 is independent of the rules for En30 to En39.
                if (_En3StateRule != value)
                {
                    _En3StateRule = value;
                    this.RaisePropertyChanged("En3StateRule");
                }
            }
        }

        /// <summary>
        /// Regras de Estado Visual para En30.
        /// </summary>
        [IgnoreDataMember]
        [XmlIgnore]
        public VisualStateRule En30StateRule
        {
            get
            {
                return _En30StateRule;
            }
            set
            {
                // Store, then notify; there is no validation.
                if (_En30StateRule != value)
                {
                    _En30StateRule = value;
                    this.RaisePropertyChanged("En30StateRule");
                }
            }
        }

        /// <summary>
        /// Regras de Estado Visual para En31.
        /// </summary>
        [IgnoreDataMember]
        [XmlIgnore]
        public VisualStateRule En31StateRule
        {
            get
            {
                return _En31StateRule;
            }
            set
            {
                // A repeated assignment is skipped.
                if (_En31StateRule != value)
                {
                    _En31StateRule = value;
                    this.RaisePropertyChanged("En31StateRule");
                }
            }
        }

        /// <summary>
        /// Regras de Estado Visual para En32.
        /// </summary>
        [XmlIgnore]
        [IgnoreDataMember]
        public VisualStateRule En32StateRule
        {
            get
            {
                return _En32StateRule;
            }
            set
            {
                // The rule slot starts null on a new instance.
                if (_En32StateRule != value)
                {
                    _En32StateRule = value;
                    this.RaisePropertyChanged("En32StateRule");
                }
            }
        }

        /// <summary>
        /// Regras de Estado Visual para En33.
        /// </summary>
        [IgnoreDataMember]
        [XmlIgnore]
        public VisualStateRule En33StateRule
        {
            get
            {
                return _En33StateRule;
            }
            set
            {
                // One notice per change, under En33StateRule.
                if (_En33StateRule != value)
                {
                    _En33StateRule = value;
                    this.RaisePropertyChanged("En33StateRule");
                }
            }
        }

        /// <summary>
        /// Regras de Estado Visual para En34.
        /// </summary>
        [XmlIgnore]
        [IgnoreDataMember]
        public VisualStateRule En34StateRule
        {
            get
            {
                return _En34StateRule;
            }
            set
            {
                // The data column En34 is not affected.
                if (_En34StateRule != value)
                {
                    _En34StateRule = value;
                    this.RaisePropertyChanged("En34StateRule");
                }
            }
        }

        /// <summary>
        /// Regras de Estado Visual para En35.
        /// </summary>
        [XmlIgnore]
        [IgnoreDataMember]
        public VisualStateRule En35StateRule
        {
            get
            {
                return _En35StateRule;
            }
            set
            {
                // null clears the rule and notifies if a rule was set.
                if (_En35StateRule != value)
                {
                    _En35StateRule = value;
                    this.RaisePropertyChanged("En35StateRule");
                }
            }
        }

        /// <summary>
        /// Regras de Estado Visual para En36.
        /// </summary>
        [IgnoreDataMember]
        [XmlIgnore]
        public VisualStateRule En36StateRule
        {
            get
            {
                return _En36StateRule;
            }
            set
            {
                // The rule is stored first, then announced.
                if (_En36StateRule != value)
                {
                    _En36StateRule = value;
                    this.RaisePropertyChanged("En36StateRule");
                }
            }
        }

        /// <summary>
        /// Regras de Estado Visual para En37.
        /// </summary>
        [XmlIgnore]
        [IgnoreDataMember]
        public VisualStateRule En37StateRule
        {
            get
            {
                return _En37StateRule;
            }
            set
            {
                // No validation runs on the rule object.
                if (_En37StateRule != value)
                {
                    _En37StateRule = value;
                    this.RaisePropertyChanged("En37StateRule");
                }
            }
        }

        /// <summary>
        /// Regras de Estado Visual para En38.
        /// </summary>
        [XmlIgnore]
        [IgnoreDataMember]
        public VisualStateRule En38StateRule
        {
            get
            {
                return _En38StateRule;
            }
            set
            {
                // An identical assignment does nothing.
                if (_En38StateRule != value)
                {
                    _En38StateRule = value;
                    this.RaisePropertyChanged("En38StateRule");
                }
            }
        }

        /// <summary>
        /// Regras de Estado Visual para En39.
        /// </summary>
        [XmlIgnore]
        [IgnoreDataMember]
        public VisualStateRule En39StateRule
        {
            get
            {
                return _En39StateRule;
            }
            set
            {
                // The notice is named En39StateRule.
                if (_En39StateRule != value)
                {
                    _En39StateRule = value;
                    this.RaisePropertyChanged("En39StateRule");
                }
            }
        }

        /// <summary>
        /// Regras de Estado Visual para En4.
        /// </summary>
        [IgnoreDataMember]
        [XmlIgnore]
        public VisualStateRule En4StateRule
        {
            get
            {
                return _En4StateRule;
            }
            set
            {
                // En4's rule is independent of En40 to En48.
                if (_En4StateRule != value)
                {
                    _En4StateRule = value;
                    this.RaisePropertyChanged("En4StateRule");
                }
            }
        }

        /// <summary>
        /// Regras de Estado Visual para En40.
        /// </summary>
        [XmlIgnore]
        [IgnoreDataMember]
        public VisualStateRule En40StateRule
        {
            get
            {
                return _En40StateRule;
            }
            set
            {
                // Store, then notify under En40StateRule.
                if (_En40StateRule != value)
                {
                    _En40StateRule = value;
                    this.RaisePropertyChanged("En40StateRule");
                }
            }
        }

        /// <summary>
        /// Regras de Estado Visual para En41.
        /// </summary>
        [XmlIgnore]
        [IgnoreDataMember]
        public VisualStateRule En41StateRule
        {
            get
            {
                return _En41StateRule;
            }
            set
            {
                // A null assignment over null is ignored.
                if (_En41StateRule != value)
                {
                    _En41StateRule = value;
                    this.RaisePropertyChanged("En41StateRule");
                }
            }
        }

        /// <summary>
        /// Regras de Estado Visual para En42.
        /// </summary>
        [IgnoreDataMember]
        [XmlIgnore]
        public VisualStateRule En42StateRule
        {
            get
            {
                return _En42StateRule;
            }
            set
            {
                // Only real changes reach RaisePropertyChanged.
                if (_En42StateRule != value)
                {
                    _En42StateRule = value;
                    this.RaisePropertyChanged("En42StateRule");
                }
            }
        }

        /// <summary>
        /// Regras de Estado Visual para En43.
        /// </summary>
        [XmlIgnore]
        [IgnoreDataMember]
        public VisualStateRule En43StateRule
        {
            get
            {
                return _En43StateRule;
            }
            set
            {
                // The data value En43 is unaffected.
                if (_En43StateRule != value)
                {
                    _En43StateRule = value;
                    this.RaisePropertyChanged("En43StateRule");
                }
            }
        }

        /// <summary>
        /// Regras de Estado Visual para En44.
        /// </summary>
        [XmlIgnore]
        [IgnoreDataMember]
        public VisualStateRule En44StateRule
        {
            get
            {
                return _En44StateRule;
            }
            set
            {
                // No changing notice comes before the write.
                if (_En44StateRule != value)
                {
                    _En44StateRule = value;
                    this.RaisePropertyChanged("En44StateRule");
                }
            }
        }

        /// <summary>
        /// Regras de Estado Visual para En45.
        /// </summary>
        [XmlIgnore]
        [IgnoreDataMember]
        public VisualStateRule En45StateRule
        {
            get
            {
                return _En45StateRule;
            }
            set
            {
                // Repeated assignment of the same rule is a no-op.
                if (_En45StateRule != value)
                {
                    _En45StateRule = value;
                    this.RaisePropertyChanged("En45StateRule");
                }
            }
        }

        /// <summary>
        /// Regras de Estado Visual para En46.
        /// </summary>
        [IgnoreDataMember]
        [XmlIgnore]
        public VisualStateRule En46StateRule
        {
            get
            {
                return _En46StateRule;
            }
            set
            {
                // The rule field is written only by this setter.
                if (_En46StateRule != value)
                {
                    _En46StateRule = value;
                    this.RaisePropertyChanged("En46StateRule");
                }
            }
        }

        /// <summary>
        /// Regras de Estado Visual para En47.
        /// </summary>
        [XmlIgnore]
        [IgnoreDataMember]
        public VisualStateRule En47StateRule
        {
            get
            {
                return _En47StateRule;
            }
            set
            {
                // One notice per change, under En47StateRule.
                if (_En47StateRule != value)
                {
                    _En47StateRule = value;
                    this.RaisePropertyChanged("En47StateRule");
                }
            }
        }

        /// <summary>
        /// Regras de Estado Visual para En48.
        /// </summary>
        [IgnoreDataMember]
        [XmlIgnore]
        public VisualStateRule En48StateRule
        {
            get
            {
                return _En48StateRule;
            }
            set
            {
                // En48's rule is the last numbered rule slot.
                if (_En48StateRule != value)
                {
                    _En48StateRule = value;
                    this.RaisePropertyChanged("En48StateRule");
                }
            }
        }

        /// <summary>
        /// Regras de Estado Visual para En5.
        /// </summary>
        [XmlIgnore]
        [IgnoreDataMember]
        public VisualStateRule En5StateRule
        {
            get
            {
                return _En5StateRule;
            }
            set
            {
                // Store, then notify; no validation.
                if (_En5StateRule != value)
                {
                    _En5StateRule = value;
                    this.RaisePropertyChanged("En5StateRule");
                }
            }
        }

        /// <summary>
        /// Regras de Estado Visual para En6.
        /// </summary>
        [IgnoreDataMember]
        [XmlIgnore]
        public VisualStateRule En6StateRule
        {
            get
            {
                return _En6StateRule;
            }
            set
            {
                // null over null raises nothing.
                if (_En6StateRule != value)
                {
                    _En6StateRule = value;
                    this.RaisePropertyChanged("En6StateRule");
                }
            }
        }

        /// <summary>
        /// Regras de Estado Visual para En7.
        /// </summary>
        [XmlIgnore]
        [IgnoreDataMember]
        public VisualStateRule En7StateRule
        {
            get
            {
                return _En7StateRule;
            }
            set
            {
                // The rule is announced under En7StateRule.
                if (_En7StateRule != value)
                {
                    _En7StateRule = value;
                    this.RaisePropertyChanged("En7StateRule");
                }
            }
        }

        /// <summary>
        /// Regras de Estado Visual para En8.
        /// </summary>
        [XmlIgnore]
        [IgnoreDataMember]
        public VisualStateRule En8StateRule
        {
            get
            {
                return _En8StateRule;
            }
            set
            {
                // An identical rule assignment is skipped.
                if (_En8StateRule != value)
                {
                    _En8StateRule = value;
                    this.RaisePropertyChanged("En8StateRule");
                }
            }
        }

        /// <summary>
        /// Regras de Estado Visual para En9.
        /// </summary>
        [XmlIgnore]
        [IgnoreDataMember]
        public VisualStateRule En9StateRule
        {
            get
            {
                return _En9StateRule;
            }
            set
            {
                // The rule for En9 closes the numbered rule properties.
                if (_En9StateRule != value)
                {
                    _En9StateRule = value;
                    this.RaisePropertyChanged("En9StateRule");
                }
            }
        }

        /// <summary>
        /// Regras de Estado Visual para Filial.
        /// </summary>
        [IgnoreDataMember]
        [XmlIgnore]
        public VisualStateRule FilialStateRule
        {
            get
            {
                return _FilialStateRule;
            }
            set
            {
                // The key Filial's rule changes do not touch the key value or the identity.
                if (_FilialStateRule != value)
                {
                    _FilialStateRule = value;
                    this.RaisePropertyChanged("FilialStateRule");
                }
            }
        }

        /// <summary>
        /// Regras de Estado Visual para FilialEntrada.
        /// </summary>
        [XmlIgnore]
        [IgnoreDataMember]
        public VisualStateRule FilialEntradaStateRule
        {
            get
            {
                return _FilialEntradaStateRule;
            }
            set
            {
                // Replacing the rule for FilialEntrada raises one notice.
                if (_FilialEntradaStateRule != value)
                {
                    _FilialEntradaStateRule = value;
                    this.RaisePropertyChanged("FilialEntradaStateRule");
                }
            }
        }

        /// <summary>
        /// Regras de Estado Visual para Produto.
        /// </summary>
        [IgnoreDataMember]
        [XmlIgnore]
        public VisualStateRule ProdutoStateRule
        {
            get
            {
                return _ProdutoStateRule;
            }
            set
            {
                // The Produto rule is stored without validation.
                if (_ProdutoStateRule != value)
                {
                    _ProdutoStateRule = value;
                    this.RaisePropertyChanged("ProdutoStateRule");
                }
            }
        }

        /// <summary>
        /// Regras de Estado Visual para QtdeEntrada.
        /// </summary>
        [IgnoreDataMember]
        [XmlIgnore]
        public VisualStateRule QtdeEntradaStateRule
        {
            get
            {
                return _QtdeEntradaStateRule;
            }
            set
            {
                // The QtdeEntrada rule is announced under QtdeEntradaStateRule.
                if (_QtdeEntradaStateRule != value)
                {
                    _QtdeEntradaStateRule = value;
                    this.RaisePropertyChanged("QtdeEntradaStateRule");
                }
            }
        }

        /// <summary>
        /// Regras de Estado Visual para RomaneioProduto.
        /// </summary>
        [IgnoreDataMember]
        [XmlIgnore]
        public VisualStateRule RomaneioProdutoStateRule
        {
            get
            {
                return _RomaneioProdutoStateRule;
            }
            set
            {
                // The RomaneioProduto rule is independent of the key value.
                if (_RomaneioProdutoStateRule != value)
                {
                    _RomaneioProdutoStateRule = value;
                    this.RaisePropertyChanged("RomaneioProdutoStateRule");
                }
            }
        }

        /// <summary>
        /// Regras de Estado Visual para RomaneioProdutoEntrada.
        /// </summary>
        [XmlIgnore]
        [IgnoreDataMember]
        public VisualStateRule RomaneioProdutoEntradaStateRule
        {
            get
            {
                return _RomaneioProdutoEntradaStateRule;
            }
            set
            {
                // Store, then notify under RomaneioProdutoEntradaStateRule.
                if (_RomaneioProdutoEntradaStateRule != value)
                {
                    _RomaneioProdutoEntradaStateRule = value;
                    this.RaisePropertyChanged("RomaneioProdutoEntradaStateRule");
                }
            }
        }

        /// <summary>
        /// Regras de Estado Visual para TabelaRep.
        /// </summary>
        [IgnoreDataMember]
        [XmlIgnore]
        public VisualStateRule TabelaRepStateRule
        {
            get
            {
                return _TabelaRepStateRule;
            }
            set
            {
                // TabelaRep has a rule slot although it has no column map; changing it does not
                // affect the export join.
                if (_TabelaRepStateRule != value)
                {
                    _TabelaRepStateRule = value;
                    this.RaisePropertyChanged("TabelaRepStateRule");
                }
            }
        }

        /// <summary>
        /// Regras de Estado Visual para FiltroRep.
        /// </summary>
        [XmlIgnore]
        [IgnoreDataMember]
        public VisualStateRule FiltroRepStateRule
        {
            get
            {
                return _FiltroRepStateRule;
            }
            set
            {
                // FiltroRep's rule is the last slot. Like all the rules, it is not serialized and
                // is announced only on a real change.
                if (_FiltroRepStateRule != value)
                {
                    _FiltroRepStateRule = value;
                    this.RaisePropertyChanged("FiltroRepStateRule");
                }
            }
        }
	
	    #endregion
    }
}
