/*
 * Holds one row of the PRODUTOS_PRECO_COR table as a serializable entity, keyed by price-table
 * code, colour code and product, with four prices, four net prices, promotion dates and discount,
 * a transfer date, and product attributes whose data keys run through the related PRODUTOS entity.
 * Every data setter runs the same sequence: an equality check, ValidateProperty,
 * RaiseDataMemberChanging, the assignment, then RaiseDataMemberChanged. The three key getters
 * store string.Empty in place of any value that IsNullOrEmpty flags. Child ProdutosPrecoCorLog
 * rows live in ProdutosPrecoCorLogList: FillDetails loads them through the domain service context,
 * and AdjustHierarchyForSaving attaches unparented log entries of a change set to this parent
 * through index-based association maps. CreateMetaDataMaps maps properties to table columns, and
 * the VisualStateRule properties, including a nested holder for the log columns, carry display
 * state kept out of data-contract and XML serialization.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Runtime.Serialization;
using System.ServiceModel.DomainServices.Server;
using System.Xml.Serialization;
using Beltaro.Data;
using Beltaro.Tools;

namespace Beltaro.ETL9001.BO.LjEtlProdutosPrecoCor
{
    /// <summary>
    /// Implementacao do BO ProdutosPrecoCor
    /// </summary>
    [Serializable]
    [FunctionalPoint("ClassDescription[ ];DisplayName[];" +
                     "SizeGridConfigurations[];" +
                     "ReplicationKey[LjEtlProdutosPrecoCorDomainService:LxStatusRegistro];" +
                     "CompositionHierarchy[ProdutosPrecoCor,ProdutosPrecoCor.ProdutosPrecoCorLog];" +
                     "IsOlap[false];IsAggregationView[false];ForceAggregationPaging[false];" +
                     "HasLocalResultEntityAdapters[false];LoadDetailsOnDemand[true];" +
                     "TemporaryKeyName[];" +
                     "ReadOnly[false];SubQueryInfo[];EdmEntityName[PRODUTOS_PRECO_COR];" +
                     "EdmParentEntityName[];IsIQueryable[true]")]
    [BeltaroPublicationView(PrimaryKeys = "PRODUTOS_PRECO_COR.CODIGO_TAB_PRECO,PRODUTOS_PRECO_COR.COR_PRODUTO,PRODUTOS_PRECO_COR.PRODUTO", IsUpdatable = false, EdmName = "Beltaro.POS9531.EDM.POS9531")]
    [DataContract(IsReference = false, Name = "ProdutosPrecoCor")]
    [InjectClientsideCode("GetIdentity", @"
            if (_codigoTabPreco == null) _codigoTabPreco =  String.Empty;
            if (_corProduto == null) _corProduto =  String.Empty;
            if (_produto == null) _produto =  String.Empty;")]
    public class ProdutosPrecoCor : Entity
    {
        /// <summary>
        /// Tabela de Preco
        /// </summary>
        [Key()]
        [FunctionalPoint("Precision[2:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRODUTOS_PRECO_COR.CODIGO_TAB_PRECO]")]
        [RoundtripOriginal()]
        [BeltaroRequiredAttribute(ErrorMessage = "RequiredMessage")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRODUTOS_PRECO_COR.CODIGO_TAB_PRECO")]
        [XmlAttribute()]
        [BeltaroStringLength(2)]
        [DataMember(IsRequired = true)]
        [Editable(true)]
        [Display(Name="Codigo Tab Preco", Description=@"", Order=1, AutoGenerateField=true, GroupName=@"", ResourceType=null)]
        public string CodigoTabPreco
        {
            // First of the three key parts. FillDetails, AdjustHierarchyForSaving and the
            // composition association all compare it with the log rows' CodigoTabPreco, so a child
            // is linked only when the two values are exactly equal.
            get
            {
                // Whenever IsNullOrEmpty reports true for the stored value, the field is rewritten
                // as string.Empty. The client-side GetIdentity code injected on the class does the
                // same for the three key fields, so both sides build identities from empty strings
                // rather than nulls.
                if (_CodigoTabPreco.IsNullOrEmpty())
                {
                    // This write goes straight to the backing field. It bypasses ValidateProperty
                    // and raises no change notification, so a read can silently change the stored
                    // value.
                    _CodigoTabPreco = string.Empty;
                }

                return _CodigoTabPreco;
            }

            // The comparison uses string equality, which compares contents. Assigning an equal
            // string held in a different instance does nothing: no validation and no events.
            set
            {
                if (_CodigoTabPreco != value)
                {
                    // Validation comes before the changing notification and the write. If
                    // ValidateProperty rejects the value by throwing, the field keeps its old
                    // value and no events fire. The attributes mark this key as required and limit
                    // it to 2 characters.
                    ValidateProperty("CodigoTabPreco", value);
                    // The changing and changed notifications bracket the assignment, so listeners
                    // see one event before the write and one after it. Keep the assignment between
                    // them when editing any of these setters.
                    RaiseDataMemberChanging("CodigoTabPreco");
                    _CodigoTabPreco = value;
                    RaiseDataMemberChanged("CodigoTabPreco");
                }
            }
        }
        
        /// <summary>
        /// Codigo da Cor
        /// </summary>
        [Key()]
        [FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRODUTOS_PRECO_COR.COR_PRODUTO]")]
        [RoundtripOriginal()]
        [BeltaroRequiredAttribute(ErrorMessage = "RequiredMessage")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRODUTOS_PRECO_COR.COR_PRODUTO")]
        [XmlAttribute()]
        [BeltaroStringLength(10)]
        [DataMember(IsRequired = true)]
        [Editable(true)]
        [Display(Name="Cor Produto", Description=@"", Order=2, AutoGenerateField=true, GroupName=@"", ResourceType=null)]
        public string CorProduto
        {
            // Second key part, the colour code. It gets the same null-to-empty treatment and the
            // same role in parent-child matching as CodigoTabPreco.
            get
            {
                // A value flagged by IsNullOrEmpty is replaced with string.Empty here, on read,
                // rather than in the setter. So a null assigned through the setter is stored as
                // null until the first read.
                if (_CorProduto.IsNullOrEmpty())
                {
                    // The field is overwritten without notification, so the read itself can change
                    // the stored key from null to empty.
                    _CorProduto = string.Empty;
                }

                return _CorProduto;
            }

            set
            {
                // Runs only when the new colour code differs by content from the stored one.
                if (_CorProduto != value)
                {
                    // The attributes limit this key to 10 characters and mark it required. Those
                    // checks apply here, before anything is written or announced.
                    ValidateProperty("CorProduto", value);
                    RaiseDataMemberChanging("CorProduto");
                    _CorProduto = value;
                    // The changed event fires only after the new colour code is stored, so
                    // handlers read the updated value.
                    RaiseDataMemberChanged("CorProduto");
                }
            }
        }

        /// <summary>
        /// Data para envio dos precos aos PDV's
        /// </summary>
        [RoundtripOriginal()]
        [FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRODUTOS_PRECO_COR.DATA_PARA_TRANSFERENCIA]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRODUTOS_PRECO_COR.DATA_PARA_TRANSFERENCIA")]
        [XmlAttribute()]
        [DataMember(IsRequired = false)]
        [Editable(true)]
        [Display(Name="Data Para Transferencia", Description=@"", Order=3, AutoGenerateField=true, GroupName=@"", ResourceType=null)]
        public Nullable<DateTime> DataParaTransferencia
        {
            // Nullable, and returned as stored: null means no transfer date is set. Unlike the key
            // strings, no substitution happens on read.
            get
            {
                return _DataParaTransferencia;
            }

            set
            {
                // Lifted != on Nullable<DateTime>: null against null counts as equal and skips the
                // update, while null against a date passes. DateTime equality compares ticks, so
                // the same day at 08:00 and at 09:00 counts as a change.
                if (_DataParaTransferencia != value)
                {
                    // The validation sees the new value before the field changes. The property is
                    // optional (DataMember IsRequired false, IsNull[true]), so null is an expected
                    // input.
                    ValidateProperty("DataParaTransferencia", value);
                    RaiseDataMemberChanging("DataParaTransferencia");
                    _DataParaTransferencia = value;
                    RaiseDataMemberChanged("DataParaTransferencia");
                }
            }
        }
        
        /// <summary>
        /// EnviaLojaVarejo
        /// </summary>
        [RoundtripOriginal()]
        [FunctionalPoint("Precision[0:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRODUTOS_PRECO_COR.PRODUTOS.ENVIA_LOJA_VAREJO]")]
        [BeltaroRequiredAttribute(ErrorMessage = "RequiredMessage")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRODUTOS_PRECO_COR.PRODUTOS.ENVIA_LOJA_VAREJO")]
        [XmlAttribute()]
        [DataMember(IsRequired = true)]
        [Editable(true)]
        [Display(Name="Envia Loja Varejo", Description=@"", Order=24, AutoGenerateField=true, GroupName=@"", ResourceType=null)]
        public bool EnviaLojaVarejo
        {
            // Plain bool, so a new instance reads false until set. Its data key is a path through
            // PRODUTOS, and the functional-point data marks it not editable even though the
            // Editable attribute says true.
            get
            {
                return _EnviaLojaVarejo;
            }

            set
            {
                // For a bool, the check passes only when the value flips between true and false.
                // Setting the same value again raises nothing.
                if (_EnviaLojaVarejo != value)
                {
                    ValidateProperty("EnviaLojaVarejo", value);
                    RaiseDataMemberChanging("EnviaLojaVarejo");
                    _EnviaLojaVarejo = value;
                    // Raised under the property name EnviaLojaVarejo, the same name
                    // ValidateProperty received.
                    RaiseDataMemberChanged("EnviaLojaVarejo");
                }
            }
        }
        
        /// <summary>
        /// Fim Promocao
        /// </summary>
        [RoundtripOriginal()]
        [FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRODUTOS_PRECO_COR.FIM_PROMOCAO]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRODUTOS_PRECO_COR.FIM_PROMOCAO")]
        [XmlAttribute()]
        [DataMember(IsRequired = false)]
        [Editable(true)]
        [Display(Name="Fim Promocao", Description=@"", Order=4, AutoGenerateField=true, GroupName=@"", ResourceType=null)]
        public Nullable<DateTime> FimPromocao
        {
            // Nullable end-of-promotion date, shown with the short date format "d"; null means no
            // end date.
            get
            {
                return _FimPromocao;
            }

            set
            {
                // Two nulls compare equal, so clearing an already empty end date does not validate
                // or notify.
                if (_FimPromocao != value)
                {
                    // The setter checks only this one property. No rule relating FimPromocao to
                    // InicioPromocao is enforced anywhere in this class.
                    ValidateProperty("FimPromocao", value);
                    RaiseDataMemberChanging("FimPromocao");
                    _FimPromocao = value;
                    RaiseDataMemberChanged("FimPromocao");
                }
            }
        }
        
        /// <summary>
        /// Inativo
        /// </summary>
        [RoundtripOriginal()]
        [FunctionalPoint("Precision[0:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRODUTOS_PRECO_COR.PRODUTOS.INATIVO]")]
        [BeltaroRequiredAttribute(ErrorMessage = "RequiredMessage")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRODUTOS_PRECO_COR.PRODUTOS.INATIVO")]
        [XmlAttribute()]
        [DataMember(IsRequired = true)]
        [Editable(true)]
        [Display(Name="Inativo", Description=@"", Order=38, AutoGenerateField=true, GroupName=@"", ResourceType=null)]
        public bool Inativo
        {
            // Bool read from the stored field. Its data key runs through PRODUTOS, and its display
            // order is 38, far past the other columns.
            get
            {
                return _Inativo;
            }

            set
            {
                // Only a real change of the flag reaches validation and the change events.
                if (_Inativo != value)
                {
                    ValidateProperty("Inativo", value);
                    RaiseDataMemberChanging("Inativo");
                    _Inativo = value;
                    // Listeners receive the changed notification once the new flag is in place.
                    RaiseDataMemberChanged("Inativo");
                }
            }
        }
        
        /// <summary>
        /// Inicio Promocao
        /// </summary>
        [RoundtripOriginal()]
        [FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRODUTOS_PRECO_COR.INICIO_PROMOCAO]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRODUTOS_PRECO_COR.INICIO_PROMOCAO")]
        [XmlAttribute()]
        [DataMember(IsRequired = false)]
        [Editable(true)]
        [Display(Name="Inicio Promocao", Description=@"", Order=5, AutoGenerateField=true, GroupName=@"", ResourceType=null)]
        public Nullable<DateTime> InicioPromocao
        {
            // Nullable start-of-promotion date. Together with FimPromocao it describes a promotion
            // window, but each property is set and validated on its own.
            get
            {
                return _InicioPromocao;
            }

            set
            {
                // Same lifted comparison as the other dates: null to null is a no-op, and any
                // difference in ticks counts as a change.
                if (_InicioPromocao != value)
                {
                    ValidateProperty("InicioPromocao", value);
                    RaiseDataMemberChanging("InicioPromocao");
                    _InicioPromocao = value;
                    // Handlers of the changed event see the new start date already stored.
                    RaiseDataMemberChanged("InicioPromocao");
                }
            }
        }
        
        /// <summary>
        /// Preco 1
        /// </summary>
        [RoundtripOriginal()]
        [FunctionalPoint("Precision[14:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRODUTOS_PRECO_COR.PRECO1]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRODUTOS_PRECO_COR.PRECO1")]
        [XmlAttribute()]
        [DataMember(IsRequired = false)]
        [Editable(true)]
        [Display(Name="Preco1", Description=@"", Order=12, AutoGenerateField=true, GroupName=@"", ResourceType=null)]
        public Nullable<decimal> Preco1
        {
            // First of four nullable prices. The functional-point data declares precision 14:2 and
            // format N2, but the property itself neither rounds nor scales values.
            get
            {
                return _Preco1;
            }

            set
            {
                // Decimal equality ignores trailing zeros. If 10.50m is stored and 10.5m is
                // assigned, the values compare equal, nothing is raised, and the stored value
                // keeps its scale of two digits.
                if (_Preco1 != value)
                {
                    // The value reaches validation exactly as given. For example, 10.005m is not
                    // rounded to 10.01m here.
                    ValidateProperty("Preco1", value);
                    RaiseDataMemberChanging("Preco1");
                    _Preco1 = value;
                    RaiseDataMemberChanged("Preco1");
                }
            }
        }
        
        /// <summary>
        /// Preco 2
        /// </summary>
        [RoundtripOriginal()]
        [FunctionalPoint("Precision[14:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRODUTOS_PRECO_COR.PRECO2]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRODUTOS_PRECO_COR.PRECO2")]
        [XmlAttribute()]
        [DataMember(IsRequired = false)]
        [Editable(true)]
        [Display(Name="Preco2", Description=@"", Order=13, AutoGenerateField=true, GroupName=@"", ResourceType=null)]
        public Nullable<decimal> Preco2
        {
            // Second price. It behaves exactly like Preco1: nullable, no rounding, events only on
            // a real change.
            get
            {
                return _Preco2;
            }

            set
            {
                // Null and a number always differ, so setting 0m over null counts as a change even
                // though the display may look similar.
                if (_Preco2 != value)
                {
                    ValidateProperty("Preco2", value);
                    RaiseDataMemberChanging("Preco2");
                    _Preco2 = value;
                    // Raised after the assignment, under the name Preco2.
                    RaiseDataMemberChanged("Preco2");
                }
            }
        }
        
        /// <summary>
        /// Preco 3
        /// </summary>
        [RoundtripOriginal()]
        [FunctionalPoint("Precision[14:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRODUTOS_PRECO_COR.PRECO3]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRODUTOS_PRECO_COR.PRECO3")]
        [XmlAttribute()]
        [DataMember(IsRequired = false)]
        [Editable(true)]
        [Display(Name="Preco3", Description=@"", Order=14, AutoGenerateField=true, GroupName=@"", ResourceType=null)]
        public Nullable<decimal> Preco3
        {
            // Third price, with the same precision 14:2 and N2 format.
            get
            {
                return _Preco3;
            }

            set
            {
                // The lifted comparison treats null against null as equal, so clearing an empty
                // price is a no-op.
                if (_Preco3 != value)
                {
                    ValidateProperty("Preco3", value);
                    RaiseDataMemberChanging("Preco3");
                    _Preco3 = value;
                    // The changed notification follows the write; the matching changing call came
                    // just before it.
                    RaiseDataMemberChanged("Preco3");
                }
            }
        }
        
        /// <summary>
        /// Preco 4
        /// </summary>
        [RoundtripOriginal()]
        [FunctionalPoint("Precision[14:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRODUTOS_PRECO_COR.PRECO4]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRODUTOS_PRECO_COR.PRECO4")]
        [XmlAttribute()]
        [DataMember(IsRequired = false)]
        [Editable(true)]
        [Display(Name="Preco4", Description=@"", Order=15, AutoGenerateField=true, GroupName=@"", ResourceType=null)]
        public Nullable<decimal> Preco4
        {
            // Fourth price. CreateMetaDataMaps maps it to column PRECO4.
            get
            {
                return _Preco4;
            }

            set
            {
                // Values equal as decimals, such as 3m and 3.00m, skip the update entirely.
                if (_Preco4 != value)
                {
                    ValidateProperty("Preco4", value);
                    RaiseDataMemberChanging("Preco4");
                    _Preco4 = value;
                    // Emitted once per effective change of Preco4.
                    RaiseDataMemberChanged("Preco4");
                }
            }
        }
        
        /// <summary>
        /// Preco Liquido1
        /// </summary>
        [RoundtripOriginal()]
        [FunctionalPoint("Precision[14:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRODUTOS_PRECO_COR.PRECO_LIQUIDO1]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRODUTOS_PRECO_COR.PRECO_LIQUIDO1")]
        [XmlAttribute()]
        [DataMember(IsRequired = false)]
        [Editable(true)]
        [Display(Name="Preco Liquido1", Description=@"", Order=8, AutoGenerateField=true, GroupName=@"", ResourceType=null)]
        public Nullable<decimal> PrecoLiquido1
        {
            // First of four nullable net prices, with precision 14:2 and format N2. Nothing here
            // derives it from Preco1 or PromocaoDesconto; it is stored as given.
            get
            {
                return _PrecoLiquido1;
            }

            set
            {
                // A real change is required before validation and the change events run.
                if (_PrecoLiquido1 != value)
                {
                    ValidateProperty("PrecoLiquido1", value);
                    RaiseDataMemberChanging("PrecoLiquido1");
                    _PrecoLiquido1 = value;
                    // The changed event names PrecoLiquido1, matching the Source name used in the
                    // metadata map.
                    RaiseDataMemberChanged("PrecoLiquido1");
                }
            }
        }
        
        /// <summary>
        /// Preco Liquido2
        /// </summary>
        [RoundtripOriginal()]
        [FunctionalPoint("Precision[14:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRODUTOS_PRECO_COR.PRECO_LIQUIDO2]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRODUTOS_PRECO_COR.PRECO_LIQUIDO2")]
        [XmlAttribute()]
        [DataMember(IsRequired = false)]
        [Editable(true)]
        [Display(Name="Preco Liquido2", Description=@"", Order=9, AutoGenerateField=true, GroupName=@"", ResourceType=null)]
        public Nullable<decimal> PrecoLiquido2
        {
            // Second net price, independent of Preco2 as far as this class goes.
            get
            {
                return _PrecoLiquido2;
            }

            set
            {
                // Equal decimals, regardless of scale, leave the field and the events untouched.
                if (_PrecoLiquido2 != value)
                {
                    ValidateProperty("PrecoLiquido2", value);
                    RaiseDataMemberChanging("PrecoLiquido2");
                    _PrecoLiquido2 = value;
                    // Raised only after the new net price is stored.
                    RaiseDataMemberChanged("PrecoLiquido2");
                }
            }
        }
        
        /// <summary>
        /// Preco Liquido3
        /// </summary>
        [RoundtripOriginal()]
        [FunctionalPoint("Precision[14:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRODUTOS_PRECO_COR.PRECO_LIQUIDO3]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRODUTOS_PRECO_COR.PRECO_LIQUIDO3")]
        [XmlAttribute()]
        [DataMember(IsRequired = false)]
        [Editable(true)]
        [Display(Name="Preco Liquido3", Description=@"", Order=10, AutoGenerateField=true, GroupName=@"", ResourceType=null)]
        public Nullable<decimal> PrecoLiquido3
        {
            // Third net price, mapped to column PRECO_LIQUIDO3.
            get
            {
                return _PrecoLiquido3;
            }

            set
            {
                // Null to null is equal, and null to any number is a change.
                if (_PrecoLiquido3 != value)
                {
                    ValidateProperty("PrecoLiquido3", value);
                    RaiseDataMemberChanging("PrecoLiquido3");
                    _PrecoLiquido3 = value;
                    // The changed event follows the assignment.
                    RaiseDataMemberChanged("PrecoLiquido3");
                }
            }
        }
        
        /// <summary>
        /// Preco Liquido4
        /// </summary>
        [RoundtripOriginal()]
        [FunctionalPoint("Precision[14:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRODUTOS_PRECO_COR.PRECO_LIQUIDO4]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRODUTOS_PRECO_COR.PRECO_LIQUIDO4")]
        [XmlAttribute()]
        [DataMember(IsRequired = false)]
        [Editable(true)]
        [Display(Name="Preco Liquido4", Description=@"", Order=11, AutoGenerateField=true, GroupName=@"", ResourceType=null)]
        public Nullable<decimal> PrecoLiquido4
        {
            // Fourth net price, the last of the price columns in display order (11).
            get
            {
                return _PrecoLiquido4;
            }

            set
            {
                // Only a real difference proceeds to validation.
                if (_PrecoLiquido4 != value)
                {
                    ValidateProperty("PrecoLiquido4", value);
                    RaiseDataMemberChanging("PrecoLiquido4");
                    _PrecoLiquido4 = value;
                    // Notification for the fourth net price after the write.
                    RaiseDataMemberChanged("PrecoLiquido4");
                }
            }
        }
        
        /// <summary>
        /// Produto
        /// </summary>
        [Key()]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRODUTOS_PRECO_COR.PRODUTO]")]
        [RoundtripOriginal()]
        [BeltaroRequiredAttribute(ErrorMessage = "RequiredMessage")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRODUTOS_PRECO_COR.PRODUTO")]
        [XmlAttribute()]
        [BeltaroStringLength(12)]
        [DataMember(IsRequired = true)]
        [Editable(true)]
        [Display(Name="Produto", Description=@"", Order=16, AutoGenerateField=true, GroupName=@"", ResourceType=null)]
        public string Produto
        {
            // Third key part, limited to 12 characters. Its getter replaces null or empty values
            // with string.Empty, just like the other two key getters.
            get
            {
                // When IsNullOrEmpty flags the stored product code, it is swapped for
                // string.Empty. The log filters in FillDetails and AdjustHierarchyForSaving then
                // compare against that empty string.
                if (_Produto.IsNullOrEmpty())
                {
                    // The replacement is stored directly, so it raises no events and skips
                    // validation.
                    _Produto = string.Empty;
                }

                return _Produto;
            }

            set
            {
                // The comparison is by content, and unchanged codes skip the rest of the setter.
                if (_Produto != value)
                {
                    // The required flag and the 12-character limit apply at this point, before
                    // anything changes.
                    ValidateProperty("Produto", value);
                    RaiseDataMemberChanging("Produto");
                    _Produto = value;
                    // Listeners learn of the new product code only after it is stored.
                    RaiseDataMemberChanged("Produto");
                }
            }
        }
        
        /// <summary>
        /// Promocao Desconto
        /// </summary>
        [RoundtripOriginal()]
        [FunctionalPoint("Precision[13:10];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N10];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRODUTOS_PRECO_COR.PROMOCAO_DESCONTO]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRODUTOS_PRECO_COR.PROMOCAO_DESCONTO")]
        [XmlAttribute()]
        [DataMember(IsRequired = false)]
        [Editable(true)]
        [Display(Name="Promocao Desconto", Description=@"", Order=17, AutoGenerateField=true, GroupName=@"", ResourceType=null)]
        public Nullable<decimal> PromocaoDesconto
        {
            // Nullable discount with precision 13:10 and format N10, so it is displayed with ten
            // decimal places, for example 0.1500000000. The setter applies no scaling.
            get
            {
                return _PromocaoDesconto;
            }

            set
            {
                // Decimal equality applies, so 0.15m and 0.1500m count as equal and do not trigger
                // an update.
                if (_PromocaoDesconto != value)
                {
                    ValidateProperty("PromocaoDesconto", value);
                    RaiseDataMemberChanging("PromocaoDesconto");
                    _PromocaoDesconto = value;
                    // Raised after the discount field holds the new value.
                    RaiseDataMemberChanged("PromocaoDesconto");
                }
            }
        }
        
        /// <summary>
        /// RedeLojas
        /// </summary>
        [RoundtripOriginal()]
        [FunctionalPoint("Precision[6:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRODUTOS_PRECO_COR.PRODUTOS.REDE_LOJAS]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRODUTOS_PRECO_COR.PRODUTOS.REDE_LOJAS")]
        [XmlAttribute()]
        [BeltaroStringLength(6)]
        [DataMember(IsRequired = false)]
        [Editable(true)]
        [Display(Name="Rede Lojas", Description=@"", Order=62, AutoGenerateField=true, GroupName=@"", ResourceType=null)]
        public string RedeLojas
        {
            // Returned as stored, without the null-to-empty substitution used by the key strings,
            // so null stays null. The attributes limit it to 6 characters.
            get
            {
                return _RedeLojas;
            }

            set
            {
                // String content comparison, so null against empty counts as a change here.
                if (_RedeLojas != value)
                {
                    ValidateProperty("RedeLojas", value);
                    RaiseDataMemberChanging("RedeLojas");
                    _RedeLojas = value;
                    // Changed notification after the write.
                    RaiseDataMemberChanged("RedeLojas");
                }
            }
        }
        
        /// <summary>
        /// Tipo de Status do Produto
        /// </summary>
        [RoundtripOriginal()]
        [FunctionalPoint("Precision[12:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRODUTOS_PRECO_COR.PRODUTOS.TIPO_STATUS_PRODUTO]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRODUTOS_PRECO_COR.PRODUTOS.TIPO_STATUS_PRODUTO")]
        [XmlAttribute()]
        [DataMember(IsRequired = false)]
        [Editable(true)]
        [Display(Name="Tipo Status Produto", Description=@"", Order=76, AutoGenerateField=true, GroupName=@"", ResourceType=null)]
        public Nullable<int> TipoStatusProduto
        {
            // Nullable int whose data key is a path through PRODUTOS; the functional-point data
            // marks it not editable.
            get
            {
                return _TipoStatusProduto;
            }

            set
            {
                // Lifted int comparison: null differs from 0, so setting 0 over null raises
                // events.
                if (_TipoStatusProduto != value)
                {
                    ValidateProperty("TipoStatusProduto", value);
                    RaiseDataMemberChanging("TipoStatusProduto");
                    _TipoStatusProduto = value;
                    // Fired once the new status value is stored.
                    RaiseDataMemberChanged("TipoStatusProduto");
                }
            }
        }
        
        /// <summary>
        /// Replication filter value. Its data key joins the three key columns into one string, so
        /// CodigoTabPreco 01, CorProduto 5 and Produto P1 give
        /// CODIGO_TAB_PRECO=01{#}COR_PRODUTO=5{#}PRODUTO=P1. The property only stores what it
        /// receives and computes nothing itself; it is also excluded as a filter.
        /// </summary>
        [RoundtripOriginal()]
        [FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey['CODIGO_TAB_PRECO=' + PRODUTOS_PRECO_COR.CODIGO_TAB_PRECO + '{#}COR_PRODUTO=' + PRODUTOS_PRECO_COR.COR_PRODUTO + '{#}PRODUTO=' + PRODUTOS_PRECO_COR.PRODUTO]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "\"CODIGO_TAB_PRECO=\" + PRODUTOS_PRECO_COR.CODIGO_TAB_PRECO + \"{#}COR_PRODUTO=\" + PRODUTOS_PRECO_COR.COR_PRODUTO + \"{#}PRODUTO=\" + PRODUTOS_PRECO_COR.PRODUTO")]
        [XmlAttribute()]
        [DataMember(IsRequired = true)]
        [Editable(true)]
        [Display(Name="", Description=@"", Order=0, AutoGenerateField=true, GroupName=@"", ResourceType=null)]
        [BeltaroRequiredAttribute(ErrorMessage = "RequiredMessage")]
        public string FiltroRep 
        {
            // Returns the stored value as is, which may be null until something assigns it.
            get
            {
                return _FiltroRep;
            }

            set
            {
                // An identical filter string skips validation and notification.
                if (_FiltroRep != value)
                {
                    // Declared required, so a null or empty value is checked here before the field
                    // changes.
                    ValidateProperty("FiltroRep", value);
                    RaiseDataMemberChanging("FiltroRep");
                    _FiltroRep = value;
                    RaiseDataMemberChanged("FiltroRep");
                }
            }
        }
        
        /// <summary>
        /// Replication table name. Its data key is the literal PRODUTOS_PRECO_COR, so the expected
        /// value is the same for every row.
        /// </summary>
        [RoundtripOriginal()]
        [FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey['PRODUTOS_PRECO_COR']")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "\"PRODUTOS_PRECO_COR\"")]
        [XmlAttribute()]
        [DataMember(IsRequired = true)]
        [Editable(true)]
        [Display(Name="", Description=@"", Order=0, AutoGenerateField=true, GroupName=@"", ResourceType=null)]
        [BeltaroRequiredAttribute(ErrorMessage = "RequiredMessage")]
        public string TabelaRep 
        {
            // Plain read of the stored table name, with no default applied.
            get
            {
                return _TabelaRep;
            }

            set
            {
                // Content comparison, so reassigning the same table name is a no-op.
                if (_TabelaRep != value)
                {
                    // Required like FiltroRep, and validated before the write.
                    ValidateProperty("TabelaRep", value);
                    RaiseDataMemberChanging("TabelaRep");
                    _TabelaRep = value;
                    RaiseDataMemberChanged("TabelaRep");
                }
            }
        }
        
        /// <summary>
        /// Composition link to the log rows, joined on Produto, CodigoTabPreco and CorProduto on
        /// both sides. Include and DataMember let it travel with the parent in data-contract
        /// serialization, while XmlIgnore and SoapIgnore keep it out of XML and SOAP serialization.
        /// </summary>
        [Display(AutoGenerateField = false)]
        [Association("FK_ProdutosPrecoCor_ProdutosPrecoCorLog", "Produto,CodigoTabPreco,CorProduto", "Produto,CodigoTabPreco,CorProduto", IsForeignKey = false)]
        [Composition()]
        [Include()]
        [XmlAttribute()]
        [SoapIgnore()]
        [XmlIgnore()]
        [DataMember()]
        public IEnumerable<ProdutosPrecoCorLog> ProdutosPrecoCorLogList
        {
            get
            {
                // Creates an empty List on first read, so callers such as the Count() check in
                // AdjustHierarchyForSaving never see null. The new list is stored without a change
                // notification.
                if ((this._ProdutosPrecoCorLogList == null))
                {
                    this._ProdutosPrecoCorLogList = new List<ProdutosPrecoCorLog>();
                }
                return this._ProdutosPrecoCorLogList;
            }
            set
            {
                // Compares collection references, not contents. A different collection with the
                // same items still replaces the old one and notifies, and assigning null lets the
                // next read create a fresh empty list.
                if ((this._ProdutosPrecoCorLogList != value))
                {
                    this._ProdutosPrecoCorLogList = value;
                    // Uses RaisePropertyChanged rather than the data-member events, and skips
                    // validation, unlike the column setters.
                    this.RaisePropertyChanged("ProdutosPrecoCorLogList");
                }
            }
        }

        /// <summary>
        /// Get detail associations for the selected entity
        /// </summary>
        /// <param name="context">Reference to the DomainService context</param>
        /// <param name="serializedEntitySearch">The serialized entity search that contain the master properties</param>
        public virtual void FillDetails(LjEtlProdutosPrecoCorDomainService context, string serializedEntitySearch = null)
        {
            // Asks the context for log rows matching the serialized search without their
            // associations, then keeps only rows whose three key values equal this entity's.
            // ToArray stores a fixed snapshot through the setter, so an empty match gives an empty
            // array rather than null, and a null search string is passed on unchanged.
            this.ProdutosPrecoCorLogList = context.GetProdutosPrecoCorLogByEntitySearchNoAssociations(serializedEntitySearch).Where(r => r.Produto == this.Produto && r.CodigoTabPreco == this.CodigoTabPreco && r.CorProduto == this.CorProduto).ToArray();
        }

        /// <summary>
        /// Run for this entity's change-set entry. It adopts log entries from the same change set
        /// that have no parent reference, null Associations and null OriginalAssociations, and the
        /// same three key values. It returns true only when it rewrote associations.
        /// </summary>
        public virtual bool AdjustHierarchyForSaving(ChangeSetEntry entity, ChangeSet changeSet)
        {
            bool adjustment = false;
            // ToList fixes the matched entries once. Count, Select and the loop below therefore
            // all work on the same entries, even though the loop sets their Associations and
            // parent reference, which would otherwise drop them from a fresh evaluation of this
            // filter.
            var detailsContext = changeSet.ChangeSetEntries.Where(e => (e.Entity is ProdutosPrecoCorLog && ((ProdutosPrecoCorLog)e.Entity).ProdutosPrecoCor == null && e.Associations == null && e.OriginalAssociations == null && ((ProdutosPrecoCorLog)e.Entity).Produto == Produto && ((ProdutosPrecoCorLog)e.Entity).CodigoTabPreco == CodigoTabPreco && ((ProdutosPrecoCorLog)e.Entity).CorProduto == CorProduto)).ToList();
            // Adjusts only when matching entries exist and the parent's list is empty; the getter
            // guarantees a list to count. Example: a parent with an empty list and two matching
            // logs proceeds, while the same parent with one log already in its list is left
            // unchanged and the method returns false.
            if ((detailsContext.Count > 0) && (ProdutosPrecoCorLogList.Count() == 0))
            {
                // Replaces the parent's empty list with the matched log entities, through the
                // setter, which raises the list's property change.
                ProdutosPrecoCorLogList = detailsContext.Select(e => (ProdutosPrecoCorLog)e.Entity).ToList();

                var newDetailEntryIndexList = new List<int>();

                // The parent's position in the change set, which every child records as its
                // association target. The method expects entity to be an entry of changeSet;
                // IndexOf returns -1 for an entity that is not.
                int entityIndex = changeSet.ChangeSetEntries.IndexOf(entity);

                // Example: entries parent, logA, logB at positions 0, 1 and 2 give
                // newDetailEntryIndexList [1, 2], and each log gets ProdutosPrecoCor mapped to
                // [0].
                foreach (var item in detailsContext)
                {
                    // Records each child's own position and sets its parent reference to this
                    // entity, so the parent is reachable from both the object graph and the index
                    // maps.
                    newDetailEntryIndexList.Add(changeSet.ChangeSetEntries.IndexOf(item));
                    ((ProdutosPrecoCorLog)item.Entity).ProdutosPrecoCor = this;

                    // The filter guaranteed Associations was null, so a fresh dictionary is
                    // created. The cast on the next line is valid because this line made a
                    // Dictionary.
                    item.Associations = new Dictionary<string, int[]>();
                    ((Dictionary<string, int[]>)item.Associations).Add("ProdutosPrecoCor", new int[] { entityIndex });
                }
                // Set after every matched child is linked, so the caller learns the change set was
                // altered.
                adjustment = true;

                // Existing parent associations are kept; only a new map is created when there is
                // none. The cast assumes any existing map is a Dictionary<string, int[]>, and Add
                // throws ArgumentException if the ProdutosPrecoCorLogList key is already present.
                if (entity.Associations == null)
                {
                    entity.Associations = new Dictionary<string, int[]>();
                }

                ((Dictionary<string, int[]>)entity.Associations).Add("ProdutosPrecoCorLogList", newDetailEntryIndexList.ToArray());
            }

            // False when nothing matched or the list already held items, and true after linking.
            return adjustment;
        }

        /// <summary>
        /// Builds the property-to-column mapping used to persist this entity, on top of whatever
        /// the base class supplies.
        /// </summary>
        public override List<EdmEntityMetaData> CreateMetaDataMaps()
        {
            // Starts from the base maps so any entries the base contributes are kept in the
            // returned list.
            var mapList = base.CreateMetaDataMaps();

            // Looks for an entry with this entity set's qualified name; FirstOrDefault yields null
            // when the base supplied none.
            var edmEntityMetaData = mapList.Where(e => e.QualifiedEntitySetName == "POS9531.PRODUTOS_PRECO_COR").FirstOrDefault();
            
            if (edmEntityMetaData == null)
            {
                // A new entry gets CheckExistence false and the EDM type for the table. It is
                // added to the list so the caller receives it.
                edmEntityMetaData = new EdmEntityMetaData { QualifiedEntitySetName = "POS9531.PRODUTOS_PRECO_COR", CheckExistence = false, EdmEntityType = typeof(Beltaro.POS9531.EDM.PRODUTOS_PRECO_COR) };
                mapList.Add(edmEntityMetaData);
            }

            // Fifteen maps follow, one per column stored in PRODUTOS_PRECO_COR itself.
            // EnviaLojaVarejo, Inativo, RedeLojas and TipoStatusProduto, whose data keys go
            // through PRODUTOS, get no map, and neither do FiltroRep and TabelaRep. The maps are
            // appended whether the entry is new or reused from the base list.
            edmEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "Preco1", Target = "PRECO1", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.PRODUTOS_PRECO_COR", RelationPropertyName = "PRODUTOS_PRECO_COR" });
            edmEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "Preco2", Target = "PRECO2", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.PRODUTOS_PRECO_COR", RelationPropertyName = "PRODUTOS_PRECO_COR" });
            edmEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "Preco3", Target = "PRECO3", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.PRODUTOS_PRECO_COR", RelationPropertyName = "PRODUTOS_PRECO_COR" });
            edmEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "Preco4", Target = "PRECO4", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.PRODUTOS_PRECO_COR", RelationPropertyName = "PRODUTOS_PRECO_COR" });
            // Produto, CorProduto and CodigoTabPreco are the only maps with IsKey true, matching
            // the three Key properties and the publication view's primary keys. Each also sets
            // TargetKeyName to empty.
            edmEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "Produto", Target = "PRODUTO", TargetKeyName = "", IsKey = true, IsFK = false, QualifiedEntitySetName = "POS9531.PRODUTOS_PRECO_COR", RelationPropertyName = "PRODUTOS_PRECO_COR" });
            edmEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "CorProduto", Target = "COR_PRODUTO", TargetKeyName = "", IsKey = true, IsFK = false, QualifiedEntitySetName = "POS9531.PRODUTOS_PRECO_COR", RelationPropertyName = "PRODUTOS_PRECO_COR" });
            // Source is the property name and Target the column name, for example FimPromocao to
            // FIM_PROMOCAO and PrecoLiquido1 to PRECO_LIQUIDO1.
            edmEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "FimPromocao", Target = "FIM_PROMOCAO", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.PRODUTOS_PRECO_COR", RelationPropertyName = "PRODUTOS_PRECO_COR" });
            edmEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "PrecoLiquido1", Target = "PRECO_LIQUIDO1", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.PRODUTOS_PRECO_COR", RelationPropertyName = "PRODUTOS_PRECO_COR" });
            edmEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "PrecoLiquido2", Target = "PRECO_LIQUIDO2", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.PRODUTOS_PRECO_COR", RelationPropertyName = "PRODUTOS_PRECO_COR" });
            edmEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "PrecoLiquido3", Target = "PRECO_LIQUIDO3", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.PRODUTOS_PRECO_COR", RelationPropertyName = "PRODUTOS_PRECO_COR" });
            edmEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "PrecoLiquido4", Target = "PRECO_LIQUIDO4", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.PRODUTOS_PRECO_COR", RelationPropertyName = "PRODUTOS_PRECO_COR" });
            edmEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "InicioPromocao", Target = "INICIO_PROMOCAO", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.PRODUTOS_PRECO_COR", RelationPropertyName = "PRODUTOS_PRECO_COR" });
            edmEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "CodigoTabPreco", Target = "CODIGO_TAB_PRECO", TargetKeyName = "", IsKey = true, IsFK = false, QualifiedEntitySetName = "POS9531.PRODUTOS_PRECO_COR", RelationPropertyName = "PRODUTOS_PRECO_COR" });
            edmEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "PromocaoDesconto", Target = "PROMOCAO_DESCONTO", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.PRODUTOS_PRECO_COR", RelationPropertyName = "PRODUTOS_PRECO_COR" });
            edmEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "DataParaTransferencia", Target = "DATA_PARA_TRANSFERENCIA", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.PRODUTOS_PRECO_COR", RelationPropertyName = "PRODUTOS_PRECO_COR" });
            

            // Returns the same list instance it got from the base, now with this entity's entry
            // filled in.
            return mapList;
        }

        /// <summary>
        /// Only forwards to the base implementation, so any reaction to a property change comes
        /// from the base class.
        /// </summary>
        protected override void OnPropertyChanged(System.ComponentModel.PropertyChangedEventArgs e)
        {
            base.OnPropertyChanged(e);
        }

        /// <summary>
        /// Contains no statements, so a call returns at once without touching the entity.
        /// </summary>
        public void OnAfterAdd()
        {
        }

        /// <summary>
        /// Contains no statements; calling it before a delete changes nothing here.
        /// </summary>
        public void OnBeforeDelete()
        {
        }

        /// <summary>
        /// Excluded from data-contract and XML serialization, and has only a getter.
        /// </summary>
        [IgnoreDataMember()]
        [XmlIgnore()]
        public IBusinessContextControl BusinessControl
        {
            get
            {
                // Always null, so callers get no business context object from this entity.
                return null;
            }
        }
        #region Fields

        /// <summary>
        /// Backing fields for the data properties. The three key string fields are written by their
        /// getters' normalization as well as by the setters.
        /// </summary>
        private string _CodigoTabPreco;
        private string _CorProduto;
        private Nullable<DateTime> _DataParaTransferencia;
        private bool _EnviaLojaVarejo;
        private Nullable<DateTime> _FimPromocao;
        /// <summary>
        /// Bool fields start as false on a new instance, while the Nullable fields start as null.
        /// </summary>
        private bool _Inativo;
        private Nullable<DateTime> _InicioPromocao;
        private Nullable<decimal> _Preco1;
        private Nullable<decimal> _Preco2;
        private Nullable<decimal> _Preco3;
        private Nullable<decimal> _Preco4;
        private Nullable<decimal> _PrecoLiquido1;
        private Nullable<decimal> _PrecoLiquido2;
        private Nullable<decimal> _PrecoLiquido3;
        private Nullable<decimal> _PrecoLiquido4;
        private string _Produto;
        private Nullable<decimal> _PromocaoDesconto;
        private string _RedeLojas;
        private Nullable<int> _TipoStatusProduto;
        private string _FiltroRep;
        private string _TabelaRep;
        /// <summary>
        /// Child log collection, null until the list getter creates an empty List or a value is
        /// assigned.
        /// </summary>
        private IEnumerable<ProdutosPrecoCorLog> _ProdutosPrecoCorLogList;

        /// <summary>
        /// Per-property display state. The StateRule properties that expose these fields are
        /// excluded from data-contract and XML serialization and notify through
        /// RaisePropertyChanged.
        /// </summary>
        private VisualStateRule _CodigoTabPrecoStateRule;
        private VisualStateRule _CorProdutoStateRule;
        private VisualStateRule _DataParaTransferenciaStateRule;
        private VisualStateRule _EnviaLojaVarejoStateRule;
        private VisualStateRule _FimPromocaoStateRule;
        private VisualStateRule _InativoStateRule;
        private VisualStateRule _InicioPromocaoStateRule;
        private VisualStateRule _Preco1StateRule;
        private VisualStateRule _Preco2StateRule;
        private VisualStateRule _Preco3StateRule;
        private VisualStateRule _Preco4StateRule;
        private VisualStateRule _PrecoLiquido1StateRule;
        private VisualStateRule _PrecoLiquido2StateRule;
        private VisualStateRule _PrecoLiquido3StateRule;
        private VisualStateRule _PrecoLiquido4StateRule;
        private VisualStateRule _ProdutoStateRule;
        private VisualStateRule _PromocaoDescontoStateRule;
        private VisualStateRule _RedeLojasStateRule;
        private VisualStateRule _TipoStatusProdutoStateRule;
        private VisualStateRule _FiltroRepStateRule;
        private VisualStateRule _TabelaRepStateRule;
        
        /// <summary>
        /// Groups one VisualStateRule per log column, plus one named All, so the whole log list's
        /// display state fits in one object. It raises PropertyChanged itself instead of using the
        /// entity change tracking.
        /// </summary>
        public class ProdutosPrecoCorLogVisualStateRule : INotifyPropertyChanged
        {
            /// <summary>
            /// The rule stored under the name All, kept alongside the per-column rules.
            /// </summary>
            private VisualStateRule _All;
            private VisualStateRule _CodigoTabPreco;
            private VisualStateRule _CorProduto;
            /// <summary>
            /// DataAtivacao, DataDigitacao and Processado have no counterpart among the parent's
            /// properties; the other names mirror parent columns.
            /// </summary>
            private VisualStateRule _DataAtivacao;
            private VisualStateRule _DataDigitacao;
            private VisualStateRule _DataParaTransferencia;
            private VisualStateRule _FimPromocao;
            private VisualStateRule _InicioPromocao;
            private VisualStateRule _Preco1;
            private VisualStateRule _Preco2;
            private VisualStateRule _Preco3;
            private VisualStateRule _Preco4;
            private VisualStateRule _PrecoLiquido1;
            private VisualStateRule _PrecoLiquido2;
            private VisualStateRule _PrecoLiquido3;
            private VisualStateRule _PrecoLiquido4;
            private VisualStateRule _Processado;
            private VisualStateRule _Produto;
            private VisualStateRule _PromocaoDesconto;

            /// <summary>
            /// The only notification channel of this holder; each setter raises it after a change.
            /// </summary>
            public event PropertyChangedEventHandler PropertyChanged;

            protected virtual void OnPropertyChanged(PropertyChangedEventArgs e)
            {
                // Raises the event only when the IsNull check on the delegate reports that
                // handlers are attached.
                if (!PropertyChanged.IsNull())
                {
                    this.PropertyChanged(this, e);
                }
            }

            /// <summary>
            /// Wraps the property name in PropertyChangedEventArgs and routes it through the
            /// overridable OnPropertyChanged.
            /// </summary>
            protected void RaisePropertyChanged(String propertyName)
            {
                this.OnPropertyChanged(new PropertyChangedEventArgs(propertyName));
            }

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
                    // Compared with !=, which is reference comparison unless VisualStateRule
                    // overloads it, so reassigning the same instance raises nothing.
                    if ((this._All != value))
                    {
                        this._All = value;
                        // Announced under the short name All, not a StateRule-suffixed name.
                        this.RaisePropertyChanged("All");
                    }
                }
            }

            [IgnoreDataMember()]
            [XmlIgnore()]
            public VisualStateRule CodigoTabPreco
            {
                get
                {
                    return this._CodigoTabPreco;
                }
                set
                {
                    // Only a different rule object updates the field and notifies.
                    if ((this._CodigoTabPreco != value))
                    {
                        this._CodigoTabPreco = value;
                        this.RaisePropertyChanged("CodigoTabPreco");
                    }
                }
            }

            [IgnoreDataMember()]
            [XmlIgnore()]
            public VisualStateRule CorProduto
            {
                get
                {
                    return this._CorProduto;
                }
                set
                {
                    if ((this._CorProduto != value))
                    {
                        this._CorProduto = value;
                        this.RaisePropertyChanged("CorProduto");
                    }
                }
            }

            /// <summary>
            /// Display rule for the log's DataAtivacao column, which the parent entity does not
            /// have.
            /// </summary>
            [IgnoreDataMember()]
            [XmlIgnore()]
            public VisualStateRule DataAtivacao
            {
                get
                {
                    return this._DataAtivacao;
                }
                set
                {
                    // An identical rule skips both the write and the notification.
                    if ((this._DataAtivacao != value))
                    {
                        this._DataAtivacao = value;
                        this.RaisePropertyChanged("DataAtivacao");
                    }
                }
            }

            [XmlIgnore()]
            [IgnoreDataMember()]
            public VisualStateRule DataDigitacao
            {
                get
                {
                    return this._DataDigitacao;
                }
                set
                {
                    // Same change-then-notify pattern as the other rules in this holder.
                    if ((this._DataDigitacao != value))
                    {
                        this._DataDigitacao = value;
                        this.RaisePropertyChanged("DataDigitacao");
                    }
                }
            }

            [XmlIgnore()]
            [IgnoreDataMember()]
            public VisualStateRule DataParaTransferencia
            {
                get
                {
                    return this._DataParaTransferencia;
                }
                set
                {
                    // Updates the rule for the log's DataParaTransferencia column only, not the
                    // parent's DataParaTransferenciaStateRule.
                    if ((this._DataParaTransferencia != value))
                    {
                        this._DataParaTransferencia = value;
                        this.RaisePropertyChanged("DataParaTransferencia");
                    }
                }
            }

            [XmlIgnore()]
            [IgnoreDataMember()]
            public VisualStateRule FimPromocao
            {
                get
                {
                    return this._FimPromocao;
                }
                set
                {
                    // A new rule object replaces the old one and raises FimPromocao on this
                    // holder, not on the entity.
                    if ((this._FimPromocao != value))
                    {
                        this._FimPromocao = value;
                        this.RaisePropertyChanged("FimPromocao");
                    }
                }
            }

            [IgnoreDataMember()]
            [XmlIgnore()]
            public VisualStateRule InicioPromocao
            {
                get
                {
                    return this._InicioPromocao;
                }
                set
                {
                    // Notifies only when the rule object actually changes.
                    if ((this._InicioPromocao != value))
                    {
                        this._InicioPromocao = value;
                        this.RaisePropertyChanged("InicioPromocao");
                    }
                }
            }

            [IgnoreDataMember()]
            [XmlIgnore()]
            public VisualStateRule Preco1
            {
                get
                {
                    return this._Preco1;
                }
                set
                {
                    // Sets the rule for the log's Preco1 column, separate from the parent's
                    // Preco1StateRule.
                    if ((this._Preco1 != value))
                    {
                        this._Preco1 = value;
                        this.RaisePropertyChanged("Preco1");
                    }
                }
            }

            [XmlIgnore()]
            [IgnoreDataMember()]
            public VisualStateRule Preco2
            {
                get
                {
                    return this._Preco2;
                }
                set
                {
                    // Writes and notifies only for a different rule.
                    if ((this._Preco2 != value))
                    {
                        this._Preco2 = value;
                        this.RaisePropertyChanged("Preco2");
                    }
                }
            }

            [XmlIgnore()]
            [IgnoreDataMember()]
            public VisualStateRule Preco3
            {
                get
                {
                    return this._Preco3;
                }
                set
                {
                    // Same guard: reassigning the current rule has no effect.
                    if ((this._Preco3 != value))
                    {
                        this._Preco3 = value;
                        this.RaisePropertyChanged("Preco3");
                    }
                }
            }

            [IgnoreDataMember()]
            [XmlIgnore()]
            public VisualStateRule Preco4
            {
                get
                {
                    return this._Preco4;
                }
                set
                {
                    // Raises Preco4 after the new rule is stored.
                    if ((this._Preco4 != value))
                    {
                        this._Preco4 = value;
                        this.RaisePropertyChanged("Preco4");
                    }
                }
            }

            [IgnoreDataMember()]
            [XmlIgnore()]
            public VisualStateRule PrecoLiquido1
            {
                get
                {
                    return this._PrecoLiquido1;
                }
                set
                {
                    // Rule for the log's PrecoLiquido1 column; equal references skip the update.
                    if ((this._PrecoLiquido1 != value))
                    {
                        this._PrecoLiquido1 = value;
                        this.RaisePropertyChanged("PrecoLiquido1");
                    }
                }
            }

            [XmlIgnore()]
            [IgnoreDataMember()]
            public VisualStateRule PrecoLiquido2
            {
                get
                {
                    return this._PrecoLiquido2;
                }
                set
                {
                    // Notification follows the assignment, as in every setter of this holder.
                    if ((this._PrecoLiquido2 != value))
                    {
                        this._PrecoLiquido2 = value;
                        this.RaisePropertyChanged("PrecoLiquido2");
                    }
                }
            }

            [IgnoreDataMember()]
            [XmlIgnore()]
            public VisualStateRule PrecoLiquido3
            {
                get
                {
                    return this._PrecoLiquido3;
                }
                set
                {
                    // A different rule object is stored and then announced.
                    if ((this._PrecoLiquido3 != value))
                    {
                        this._PrecoLiquido3 = value;
                        this.RaisePropertyChanged("PrecoLiquido3");
                    }
                }
            }

            [IgnoreDataMember()]
            [XmlIgnore()]
            public VisualStateRule PrecoLiquido4
            {
                get
                {
                    return this._PrecoLiquido4;
                }
                set
                {
                    // Unchanged rule references leave the holder untouched.
                    if ((this._PrecoLiquido4 != value))
                    {
                        this._PrecoLiquido4 = value;
                        this.RaisePropertyChanged("PrecoLiquido4");
                    }
                }
            }

            /// <summary>
            /// Display rule for the log's Processado column, another log-only column with no parent
            /// counterpart.
            /// </summary>
            [IgnoreDataMember()]
            [XmlIgnore()]
            public VisualStateRule Processado
            {
                get
                {
                    return this._Processado;
                }
                set
                {
                    // Writes and notifies only when the rule object differs.
                    if ((this._Processado != value))
                    {
                        this._Processado = value;
                        this.RaisePropertyChanged("Processado");
                    }
                }
            }

            [IgnoreDataMember()]
            [XmlIgnore()]
            public VisualStateRule Produto
            {
                get
                {
                    return this._Produto;
                }
                set
                {
                    // Rule for the log's Produto key column; it raises Produto on this holder.
                    if ((this._Produto != value))
                    {
                        this._Produto = value;
                        this.RaisePropertyChanged("Produto");
                    }
                }
            }

            [IgnoreDataMember()]
            [XmlIgnore()]
            public VisualStateRule PromocaoDesconto
            {
                get
                {
                    return this._PromocaoDesconto;
                }
                set
                {
                    // Last rule of the holder; same change check and notification as the others.
                    if ((this._PromocaoDesconto != value))
                    {
                        this._PromocaoDesconto = value;
                        this.RaisePropertyChanged("PromocaoDesconto");
                    }
                }
            }
        }

        /// <summary>
        /// Created lazily by ProdutosPrecoCorLogListStateRule on first read and never reassigned
        /// anywhere in this class.
        /// </summary>
        private ProdutosPrecoCorLogVisualStateRule _ProdutosPrecoCorLogListStateRule;
#endregion

#region StateRules

        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule CodigoTabPrecoStateRule
        {
            get
            {
                return this._CodigoTabPrecoStateRule;
            }
            // Each StateRule setter raises PropertyChanged with the StateRule-suffixed name, for
            // example CodigoTabPrecoStateRule and not CodigoTabPreco, so bindings must listen for
            // that name.
            set
            {
                // Reference comparison; assigning the rule object already held raises nothing.
                if ((this._CodigoTabPrecoStateRule != value))
                {
                    this._CodigoTabPrecoStateRule = value;
                    this.RaisePropertyChanged("CodigoTabPrecoStateRule");
                }
            }
        }

        [IgnoreDataMember()]
        [XmlIgnore()]
        public VisualStateRule CorProdutoStateRule
        {
            get
            {
                return this._CorProdutoStateRule;
            }
            set
            {
                // A different rule is stored and announced as CorProdutoStateRule.
                if ((this._CorProdutoStateRule != value))
                {
                    this._CorProdutoStateRule = value;
                    this.RaisePropertyChanged("CorProdutoStateRule");
                }
            }
        }

        [IgnoreDataMember()]
        [XmlIgnore()]
        public VisualStateRule DataParaTransferenciaStateRule
        {
            get
            {
                return this._DataParaTransferenciaStateRule;
            }
            set
            {
                // Uses RaisePropertyChanged, not the data-member events, so state-rule changes go
                // through no column validation.
                if ((this._DataParaTransferenciaStateRule != value))
                {
                    this._DataParaTransferenciaStateRule = value;
                    this.RaisePropertyChanged("DataParaTransferenciaStateRule");
                }
            }
        }

        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule EnviaLojaVarejoStateRule
        {
            get
            {
                return this._EnviaLojaVarejoStateRule;
            }
            set
            {
                // Stored independently of the EnviaLojaVarejo value itself; changing one does not
                // touch the other.
                if ((this._EnviaLojaVarejoStateRule != value))
                {
                    this._EnviaLojaVarejoStateRule = value;
                    this.RaisePropertyChanged("EnviaLojaVarejoStateRule");
                }
            }
        }

        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule FimPromocaoStateRule
        {
            get
            {
                return this._FimPromocaoStateRule;
            }
            set
            {
                // Replaces the rule only when a different object is assigned.
                if ((this._FimPromocaoStateRule != value))
                {
                    this._FimPromocaoStateRule = value;
                    this.RaisePropertyChanged("FimPromocaoStateRule");
                }
            }
        }

        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule InativoStateRule
        {
            get
            {
                return this._InativoStateRule;
            }
            set
            {
                // Notifies as InativoStateRule after the write.
                if ((this._InativoStateRule != value))
                {
                    this._InativoStateRule = value;
                    this.RaisePropertyChanged("InativoStateRule");
                }
            }
        }

        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule InicioPromocaoStateRule
        {
            get
            {
                return this._InicioPromocaoStateRule;
            }
            set
            {
                // Same change check as the other state-rule setters.
                if ((this._InicioPromocaoStateRule != value))
                {
                    this._InicioPromocaoStateRule = value;
                    this.RaisePropertyChanged("InicioPromocaoStateRule");
                }
            }
        }

        [IgnoreDataMember()]
        [XmlIgnore()]
        public VisualStateRule Preco1StateRule
        {
            get
            {
                return this._Preco1StateRule;
            }
            set
            {
                // Rule for Preco1; an unchanged rule reference is a no-op.
                if ((this._Preco1StateRule != value))
                {
                    this._Preco1StateRule = value;
                    this.RaisePropertyChanged("Preco1StateRule");
                }
            }
        }

        [IgnoreDataMember()]
        [XmlIgnore()]
        public VisualStateRule Preco2StateRule
        {
            get
            {
                return this._Preco2StateRule;
            }
            set
            {
                // Writes and announces Preco2StateRule only for a new rule object.
                if ((this._Preco2StateRule != value))
                {
                    this._Preco2StateRule = value;
                    this.RaisePropertyChanged("Preco2StateRule");
                }
            }
        }

        [IgnoreDataMember()]
        [XmlIgnore()]
        public VisualStateRule Preco3StateRule
        {
            get
            {
                return this._Preco3StateRule;
            }
            set
            {
                // The change guard prevents repeated notifications for the same rule.
                if ((this._Preco3StateRule != value))
                {
                    this._Preco3StateRule = value;
                    this.RaisePropertyChanged("Preco3StateRule");
                }
            }
        }

        [IgnoreDataMember()]
        [XmlIgnore()]
        public VisualStateRule Preco4StateRule
        {
            get
            {
                return this._Preco4StateRule;
            }
            set
            {
                // Announced under Preco4StateRule after the field is set.
                if ((this._Preco4StateRule != value))
                {
                    this._Preco4StateRule = value;
                    this.RaisePropertyChanged("Preco4StateRule");
                }
            }
        }

        [IgnoreDataMember()]
        [XmlIgnore()]
        public VisualStateRule PrecoLiquido1StateRule
        {
            get
            {
                return this._PrecoLiquido1StateRule;
            }
            set
            {
                // Rule for the first net price; notifies only on change.
                if ((this._PrecoLiquido1StateRule != value))
                {
                    this._PrecoLiquido1StateRule = value;
                    this.RaisePropertyChanged("PrecoLiquido1StateRule");
                }
            }
        }

        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule PrecoLiquido2StateRule
        {
            get
            {
                return this._PrecoLiquido2StateRule;
            }
            set
            {
                // Same pattern for the second net price.
                if ((this._PrecoLiquido2StateRule != value))
                {
                    this._PrecoLiquido2StateRule = value;
                    this.RaisePropertyChanged("PrecoLiquido2StateRule");
                }
            }
        }

        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule PrecoLiquido3StateRule
        {
            get
            {
                return this._PrecoLiquido3StateRule;
            }
            set
            {
                // Updates the third net price's rule when it differs.
                if ((this._PrecoLiquido3StateRule != value))
                {
                    this._PrecoLiquido3StateRule = value;
                    this.RaisePropertyChanged("PrecoLiquido3StateRule");
                }
            }
        }

        [IgnoreDataMember()]
        [XmlIgnore()]
        public VisualStateRule PrecoLiquido4StateRule
        {
            get
            {
                return this._PrecoLiquido4StateRule;
            }
            set
            {
                // The fourth net price's rule is stored, then announced.
                if ((this._PrecoLiquido4StateRule != value))
                {
                    this._PrecoLiquido4StateRule = value;
                    this.RaisePropertyChanged("PrecoLiquido4StateRule");
                }
            }
        }

        [IgnoreDataMember()]
        [XmlIgnore()]
        public VisualStateRule ProdutoStateRule
        {
            get
            {
                return this._ProdutoStateRule;
            }
            set
            {
                // Rule for the Produto key column. It carries display state only and does not
                // affect the key value.
                if ((this._ProdutoStateRule != value))
                {
                    this._ProdutoStateRule = value;
                    this.RaisePropertyChanged("ProdutoStateRule");
                }
            }
        }

        [IgnoreDataMember()]
        [XmlIgnore()]
        public VisualStateRule PromocaoDescontoStateRule
        {
            get
            {
                return this._PromocaoDescontoStateRule;
            }
            set
            {
                // Notifies as PromocaoDescontoStateRule when a new rule is assigned.
                if ((this._PromocaoDescontoStateRule != value))
                {
                    this._PromocaoDescontoStateRule = value;
                    this.RaisePropertyChanged("PromocaoDescontoStateRule");
                }
            }
        }

        [IgnoreDataMember()]
        [XmlIgnore()]
        public VisualStateRule RedeLojasStateRule
        {
            get
            {
                return this._RedeLojasStateRule;
            }
            set
            {
                // Rule for RedeLojas; equal references skip the update.
                if ((this._RedeLojasStateRule != value))
                {
                    this._RedeLojasStateRule = value;
                    this.RaisePropertyChanged("RedeLojasStateRule");
                }
            }
        }

        [IgnoreDataMember()]
        [XmlIgnore()]
        public VisualStateRule TipoStatusProdutoStateRule
        {
            get
            {
                return this._TipoStatusProdutoStateRule;
            }
            set
            {
                // Stores and announces the TipoStatusProduto rule only on change.
                if ((this._TipoStatusProdutoStateRule != value))
                {
                    this._TipoStatusProdutoStateRule = value;
                    this.RaisePropertyChanged("TipoStatusProdutoStateRule");
                }
            }
        }

        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule FiltroRepStateRule
        {
            get
            {
                return this._FiltroRepStateRule;
            }
            set
            {
                // Rule for the replication filter column; same guard and notification.
                if ((this._FiltroRepStateRule != value))
                {
                    this._FiltroRepStateRule = value;
                    this.RaisePropertyChanged("FiltroRepStateRule");
                }
            }
        }

        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule TabelaRepStateRule
        {
            get
            {
                return this._TabelaRepStateRule;
            }
            set
            {
                // Last per-column rule; raises TabelaRepStateRule after the write.
                if ((this._TabelaRepStateRule != value))
                {
                    this._TabelaRepStateRule = value;
                    this.RaisePropertyChanged("TabelaRepStateRule");
                }
            }
        }

        [XmlIgnore()]
        [IgnoreDataMember()]
        public ProdutosPrecoCorLogVisualStateRule ProdutosPrecoCorLogListStateRule
        {
            get
            {
                // Creates the holder on first read. With no setter, callers configure it through
                // its own properties, and bindings keep referring to the same instance from then
                // on.
                if(this._ProdutosPrecoCorLogListStateRule == null)
                {
                    this._ProdutosPrecoCorLogListStateRule = new ProdutosPrecoCorLogVisualStateRule {};
                }
                return this._ProdutosPrecoCorLogListStateRule;
            }
        }

        #endregion
    }
}
