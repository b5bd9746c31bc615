/*
 * Defines one record of the LJ_ECF_AC1704_E15 table. The record is published through a view that
 * cannot be updated and is keyed on COO, ITEM, MF_ADICIONAL, SERIE_ECF and USUARIO_ECF. Each data
 * property keeps its value in a private field, and its setter runs validation and raises changing
 * and changed notifications around the write. A parallel set of VisualStateRule properties holds
 * per-field display state and raises only a plain property-changed event. CreateMetaDataMaps maps
 * the thirty column-backed properties onto their columns. OnSearching narrows a query to rows
 * queued in LJ_ETL_REPOSITORIO, and OnAfterAdd gives the two numeric keys random non-negative
 * values.
 */
using Beltaro.Data;
using Beltaro.Tools;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using System.Xml.Serialization;

using System.Reflection.Emit;

using System.ComponentModel;
using System.Linq;
using Beltaro.Tools;
using System.Data.Objects;
using System.Data.Objects.SqlClient;
using Beltaro.POS9508.EDM;
namespace Beltaro.ETL9004.BO.LjEtlLjEcfAC
{
    /// <summary>
    /// Etl que importa o arquivo de integração LJ.ECF.AC (1704 - Tabela 15). 
    /// </summary>
    [FunctionalPoint(@"
            ClassDescription[ ];
DisplayName[];
SizeGridConfigurations[];
ReplicationKey[];
CompositionHierarchy[LjEcfAc1704E15];
IsOlap[false];
IsAggregationView[false];
ForceAggregationPaging[false];
HasLocalResultEntityAdapters[false];
LoadDetailsOnDemand[true];
TemporaryKeyName[];
ReadOnly[false];
SubQueryInfo[];
EdmEntityName[LJ_ECF_AC1704_E15];
EdmParentEntityName[];
IsIQueryable[true]")]
    [BeltaroPublicationView(IsUpdatable = false, PrimaryKeys = "LJ_ECF_AC1704_E15.COO,LJ_ECF_AC1704_E15.ITEM,LJ_ECF_AC1704_E15.MF_ADICIONAL,LJ_ECF_AC1704_E15.SERIE_ECF,LJ_ECF_AC1704_E15.USUARIO_ECF", EdmName = "Beltaro.POS9508.EDM.POS9508")]
    [DataContract(Name = "LjEcfAc1704E15", IsReference = false),Serializable]
    [InjectClientsideCode("GetIdentity",@"
            if (_coo == null) _coo =  String.Empty;
            if (_mfAdicional == null) _mfAdicional =  String.Empty;
            if (_serieEcf == null) _serieEcf =  String.Empty;")]
    public partial class LjEcfAc1704E15 : Entity
    {
        #region Private Fields
        /// <summary>
        /// Backing fields for the thirty-two data properties. Each field is written through its
        /// property setter, except that the getters of Coo, MfAdicional and SerieEcf also write
        /// their own field when they normalise an empty value. No other code in the class touches
        /// these fields directly.
        /// </summary>
        decimal _AcresItem;
        decimal _CancAcrescItem;
        string _Ccf;
        string _CodigoFilial;
        string _CodProdutoCupom;
        /// <summary>
        /// _Coo, _Item, _MfAdicional, _SerieEcf and _UsuarioEcf back the five properties marked
        /// Key. The same five columns are listed as PrimaryKeys on the publication view and flagged
        /// IsKey in CreateMetaDataMaps, so a change to the key has to be made in all three places.
        /// </summary>
        string _Coo;
        /// <summary>
        /// A DateTime field starts at DateTime.MinValue until a value is loaded or assigned;
        /// nothing in the class gives it another default.
        /// </summary>
        DateTime _DataParaTransferencia;
        /// <summary>
        /// _DecimaisQtde and _DecimaisValorUnit are stored apart from the quantity and price
        /// fields. No code in this class applies either count to Qtde, QtdeCanc or ValorUnit.
        /// </summary>
        Int16 _DecimaisQtde;
        Int16 _DecimaisValorUnit;
        decimal _DescontoItem;
        string _DescProdCupom;
        string _Iat;
        /// <summary>
        /// This is the only nullable value-type field. Its property has neither IsRequired on the
        /// data contract nor BeltaroRequired, which matches the IsNull[true] in its metadata.
        /// </summary>
        int? _IdDocumentoEcf;
        bool _ImportacaoConcluida;
        int _Item;
        string _ItemCancelado;
        /// <summary>
        /// The array is held by reference. The property hands out and accepts the array object
        /// itself, so writing into its bytes changes the entity without running the setter or
        /// raising any event.
        /// </summary>
        byte[] _LxHash;
        byte _LxStatusRegistro;
        string _MfAdicional;
        string _ModeloEcf;
        bool _ProducaoPropria;
        /// <summary>
        /// _Qtde and _QtdeCanc are plain ints, so any fraction is lost on assignment. The class
        /// does no scaling between these fields and _DecimaisQtde.
        /// </summary>
        int _Qtde;
        int _QtdeCanc;
        string _SerieEcf;
        string _Totalizador;
        string _Unidade;
        /// <summary>
        /// An Int16 key, so its range is -32768 to 32767. OnAfterAdd limits the random value it
        /// assigns to the non-negative half of that range.
        /// </summary>
        Int16 _UsuarioEcf;
        decimal _ValorCanc;
        decimal _ValorTotalLiqItem;
        decimal _ValorUnit;
        /// <summary>
        /// _FiltroRep and _TabelaRep back the two properties that have no entry in
        /// CreateMetaDataMaps. Their publication fields give expressions rather than plain columns,
        /// and OnSearching joins on both.
        /// </summary>
        string _FiltroRep;
        string _TabelaRep;
        #endregion
        #region Private Visual Fields
        /// <summary>
        /// One VisualStateRule per data property, each backing a matching ...StateRule property.
        /// Those properties are XmlIgnore and IgnoreDataMember, so these values stay out of XML and
        /// data-contract output.
        /// </summary>
        VisualStateRule _AcresItemStateRule;
        VisualStateRule _CancAcrescItemStateRule;
        VisualStateRule _CcfStateRule;
        VisualStateRule _CodigoFilialStateRule;
        VisualStateRule _CodProdutoCupomStateRule;
        VisualStateRule _CooStateRule;
        VisualStateRule _DataParaTransferenciaStateRule;
        VisualStateRule _DecimaisQtdeStateRule;
        VisualStateRule _DecimaisValorUnitStateRule;
        VisualStateRule _DescontoItemStateRule;
        VisualStateRule _DescProdCupomStateRule;
        VisualStateRule _IatStateRule;
        VisualStateRule _IdDocumentoEcfStateRule;
        VisualStateRule _ImportacaoConcluidaStateRule;
        VisualStateRule _ItemStateRule;
        VisualStateRule _ItemCanceladoStateRule;
        VisualStateRule _LxHashStateRule;
        VisualStateRule _LxStatusRegistroStateRule;
        VisualStateRule _MfAdicionalStateRule;
        VisualStateRule _ModeloEcfStateRule;
        VisualStateRule _ProducaoPropriaStateRule;
        VisualStateRule _QtdeStateRule;
        VisualStateRule _QtdeCancStateRule;
        VisualStateRule _SerieEcfStateRule;
        VisualStateRule _TotalizadorStateRule;
        VisualStateRule _UnidadeStateRule;
        VisualStateRule _UsuarioEcfStateRule;
        VisualStateRule _ValorCancStateRule;
        VisualStateRule _ValorTotalLiqItemStateRule;
        VisualStateRule _ValorUnitStateRule;
        VisualStateRule _FiltroRepStateRule;
        VisualStateRule _TabelaRepStateRule;
        #endregion
        #region Public Properties

        /// <summary>
        /// Amount column with Precision[9:2] and format N2, so a value of 3.5 displays as 3.50,
        /// with separators following the current culture. Its EdmKey and FilterDataKey name
        /// ACRES_ITEM, which must stay in step with the Target given for AcresItem in
        /// CreateMetaDataMaps.
        /// </summary>
        [ValidateDataMember, DataMember(Name = "AcresItem", IsRequired = true, EmitDefaultValue = true), XmlAttribute, Editable(true), Display(Name = "Acres Item", ShortName = "Acres Item", Description = "", Order = 1, AutoGenerateField = true, GroupName = ""), RoundtripOriginal, BeltaroRequired(ForceAlways = false, ErrorMessage = "RequiredMessage"), BeltaroPublicationField(EdmKey = "LJ_ECF_AC1704_E15.ACRES_ITEM"), FunctionalPoint(@"Precision[9:2];
IsEditable[true];
CustomMediaTable[];
IsAutomaticSequency[false];
IsNull[false];
DomainName[];
KpiName[];
KpiRelatedAttribute[];
DefaultValue[];
DataFormatString[N2];
OrderByOrientation[Ascending];
OrderBySequence[-1];
AggregationFunction[None];
ObjectClass[NumericTextBox];
ConnectedField[];
Mask[];
MaskType[];
ExcludedAsFilter[false];
FilterDataKey[LJ_ECF_AC1704_E15.ACRES_ITEM]")]
        public decimal AcresItem
        {
            // Returns the stored value unchanged; a decimal field reads 0 before any load or
            // assignment.
            get
            {
                return _AcresItem;
            }
            set
            {
                // The setter does nothing when the new value equals the current one. Decimal
                // equality ignores scale, so assigning 2.50m over a stored 2.5m counts as no
                // change: no validation runs, no events fire, and the field keeps its old scale.
                if (this._AcresItem != value)
                {
                    // Validation runs while the field still holds the previous value. A rule that
                    // needs the incoming value gets it as the argument, not by reading the
                    // property.
                    ValidateProperty("AcresItem", value);
                    // Changing fires with the old value still in place, and Changed fires only
                    // after the write, so listeners see a consistent before and after. Every data
                    // setter in this class uses this same order: validate, changing, assign,
                    // changed.
                    RaiseDataMemberChanging("AcresItem");
                    _AcresItem = value;
                    // This notification goes out only after the field has been written, so a
                    // handler that reads AcresItem gets the new amount.
                    RaiseDataMemberChanged("AcresItem");
                }
            }
        }
        [ValidateDataMember, DataMember(Name = "CancAcrescItem", IsRequired = true, EmitDefaultValue = true), XmlAttribute, Editable(true), Display(Name = "Canc Acresc Item", ShortName = "Canc Acresc Item", Description = "", Order = 2, AutoGenerateField = true, GroupName = ""), RoundtripOriginal, BeltaroRequired(ForceAlways = false, ErrorMessage = "RequiredMessage"), BeltaroPublicationField(EdmKey = "LJ_ECF_AC1704_E15.CANC_ACRESC_ITEM"), FunctionalPoint(@"Precision[9:2];
IsEditable[true];
CustomMediaTable[];
IsAutomaticSequency[false];
IsNull[false];
DomainName[];
KpiName[];
KpiRelatedAttribute[];
DefaultValue[];
DataFormatString[N2];
OrderByOrientation[Ascending];
OrderBySequence[-1];
AggregationFunction[None];
ObjectClass[NumericTextBox];
ConnectedField[];
Mask[];
MaskType[];
ExcludedAsFilter[false];
FilterDataKey[LJ_ECF_AC1704_E15.CANC_ACRESC_ITEM]")]
        public decimal CancAcrescItem
        {
            // Returns the stored cancelled-surcharge amount as is; the class computes nothing from
            // it or from AcresItem.
            get
            {
                return _CancAcrescItem;
            }
            set
            {
                if (this._CancAcrescItem != value)
                {
                    // The same guard and ordering as AcresItem apply: an equal value at any scale
                    // skips validation and both events.
                    ValidateProperty("CancAcrescItem", value);
                    RaiseDataMemberChanging("CancAcrescItem");
                    _CancAcrescItem = value;
                    RaiseDataMemberChanged("CancAcrescItem");
                }
            }
        }
        /// <summary>
        /// A text field of up to nine characters. Its column is spelled CCF_ with a trailing
        /// underscore, and the Target in CreateMetaDataMaps repeats that exact spelling.
        /// </summary>
        [ValidateDataMember, DataMember(Name = "Ccf", IsRequired = true, EmitDefaultValue = true), XmlAttribute, Editable(true), Display(Name = "Ccf ", ShortName = "Ccf ", Description = "", Order = 3, AutoGenerateField = true, GroupName = ""), RoundtripOriginal, BeltaroPublicationField(EdmKey = "LJ_ECF_AC1704_E15.CCF_"), BeltaroRequired(ForceAlways = false, ErrorMessage = "RequiredMessage"), BeltaroStringLength(9), FunctionalPoint(@"Precision[9:0];
IsEditable[true];
CustomMediaTable[];
IsAutomaticSequency[false];
IsNull[false];
DomainName[];
KpiName[];
KpiRelatedAttribute[];
DefaultValue[];
DataFormatString[];
OrderByOrientation[Ascending];
OrderBySequence[-1];
AggregationFunction[None];
ObjectClass[TextBox];
ConnectedField[];
Mask[];
MaskType[];
ExcludedAsFilter[false];
FilterDataKey[LJ_ECF_AC1704_E15.CCF_]")]
        public string Ccf
        {
            get
            {
                // Unlike Coo, MfAdicional and SerieEcf, this getter returns the field as stored,
                // so it reads null on a fresh instance.
                return _Ccf;
            }
            set
            {
                // String != compares contents, so assigning an equal string held in a different
                // instance raises nothing. Null and String.Empty compare unequal and count as a
                // change.
                if (this._Ccf != value)
                {
                    // The value passed to validation may be null, because no getter or setter of
                    // this property substitutes an empty string.
                    ValidateProperty("Ccf", value);
                    RaiseDataMemberChanging("Ccf");
                    _Ccf = value;
                    RaiseDataMemberChanged("Ccf");
                }
            }
        }
        /// <summary>
        /// The only text field with neither IsRequired on its data contract nor BeltaroRequired,
        /// and its metadata says IsNull[true], so it may stay null.
        /// </summary>
        [ValidateDataMember, DataMember(Name = "CodigoFilial", EmitDefaultValue = true), XmlAttribute, Editable(true), Display(Name = "Codigo Filial", ShortName = "Codigo Filial", Description = "", Order = 5, AutoGenerateField = true, GroupName = ""), RoundtripOriginal, BeltaroPublicationField(EdmKey = "LJ_ECF_AC1704_E15.CODIGO_FILIAL"), BeltaroStringLength(6), FunctionalPoint(@"Precision[6:0];
IsEditable[true];
CustomMediaTable[];
IsAutomaticSequency[false];
IsNull[true];
DomainName[];
KpiName[];
KpiRelatedAttribute[];
DefaultValue[];
DataFormatString[];
OrderByOrientation[Ascending];
OrderBySequence[-1];
AggregationFunction[None];
ObjectClass[TextBox];
ConnectedField[];
Mask[];
MaskType[];
ExcludedAsFilter[false];
FilterDataKey[LJ_ECF_AC1704_E15.CODIGO_FILIAL]")]
        public string CodigoFilial
        {
            get
            {
                return _CodigoFilial;
            }
            set
            {
                // Going from null to String.Empty passes this guard and raises both events, since
                // the two compare unequal.
                if (this._CodigoFilial != value)
                {
                    ValidateProperty("CodigoFilial", value);
                    RaiseDataMemberChanging("CodigoFilial");
                    _CodigoFilial = value;
                    RaiseDataMemberChanged("CodigoFilial");
                }
            }
        }
        /// <summary>
        /// Text of up to fourteen characters. Display Order 4 places it before Coo (Order 5) in
        /// generated layouts, although it is declared after Coo and CodigoFilial.
        /// </summary>
        [ValidateDataMember, DataMember(Name = "CodProdutoCupom", IsRequired = true, EmitDefaultValue = true), XmlAttribute, Editable(true), Display(Name = "Cod Produto Cupom", ShortName = "Cod Produto Cupom", Description = "", Order = 4, AutoGenerateField = true, GroupName = ""), RoundtripOriginal, BeltaroPublicationField(EdmKey = "LJ_ECF_AC1704_E15.COD_PRODUTO_CUPOM"), BeltaroRequired(ForceAlways = false, ErrorMessage = "RequiredMessage"), BeltaroStringLength(14), FunctionalPoint(@"Precision[14:0];
IsEditable[true];
CustomMediaTable[];
IsAutomaticSequency[false];
IsNull[false];
DomainName[];
KpiName[];
KpiRelatedAttribute[];
DefaultValue[];
DataFormatString[];
OrderByOrientation[Ascending];
OrderBySequence[-1];
AggregationFunction[None];
ObjectClass[TextBox];
ConnectedField[];
Mask[];
MaskType[];
ExcludedAsFilter[false];
FilterDataKey[LJ_ECF_AC1704_E15.COD_PRODUTO_CUPOM]")]
        public string CodProdutoCupom
        {
            get
            {
                return _CodProdutoCupom;
            }
            set
            {
                if (this._CodProdutoCupom != value)
                {
                    // Required text that is validated like the others; the fourteen-character
                    // limit is declared only through BeltaroStringLength on the property.
                    ValidateProperty("CodProdutoCupom", value);
                    RaiseDataMemberChanging("CodProdutoCupom");
                    _CodProdutoCupom = value;
                    RaiseDataMemberChanged("CodProdutoCupom");
                }
            }
        }
        /// <summary>
        /// The first of the five Key properties, limited to nine characters. Like the other four
        /// key properties, it is marked IsAutomaticSequency[true] in its metadata.
        /// </summary>
        [ValidateDataMember, DataMember(Name = "Coo", IsRequired = true, EmitDefaultValue = true), XmlAttribute, Editable(true), Key, Display(Name = "Coo", ShortName = "Coo", Description = "", Order = 5, AutoGenerateField = true, GroupName = ""), RoundtripOriginal, BeltaroPublicationField(EdmKey = "LJ_ECF_AC1704_E15.COO"), BeltaroRequired(ForceAlways = false, ErrorMessage = "RequiredMessage"), BeltaroStringLength(9), FunctionalPoint(@"Precision[9:0];
IsEditable[true];
CustomMediaTable[];
IsAutomaticSequency[true];
IsNull[false];
DomainName[];
KpiName[];
KpiRelatedAttribute[];
DefaultValue[];
DataFormatString[];
OrderByOrientation[Ascending];
OrderBySequence[-1];
AggregationFunction[None];
ObjectClass[TextBox];
ConnectedField[];
Mask[];
MaskType[];
ExcludedAsFilter[false];
FilterDataKey[LJ_ECF_AC1704_E15.COO]")]
        public string Coo
        {
            get
            {
                // When IsNullOrEmpty reports the field as null or empty, the getter stores
                // String.Empty in it before returning. That write skips ValidateProperty and both
                // change events, so a plain read can alter the entity without any notice.
                if (this._Coo.IsNullOrEmpty())
                {
                    _Coo = String.Empty;
                }
                return _Coo;
            }
            set
            {
                // The setter compares against the raw field, not the getter. If _Coo is still null
                // and Coo has never been read, setting String.Empty passes the guard and raises
                // Changing and Changed. The same assignment made after any read of Coo does
                // nothing.
                if (this._Coo != value)
                {
                    ValidateProperty("Coo", value);
                    RaiseDataMemberChanging("Coo");
                    _Coo = value;
                    RaiseDataMemberChanged("Coo");
                }
            }
        }
        /// <summary>
        /// A date column shown with format d in a DateTimeTextBox. The value keeps its time of day,
        /// because nothing here truncates it.
        /// </summary>
        [ValidateDataMember, DataMember(Name = "DataParaTransferencia", IsRequired = true, EmitDefaultValue = true), XmlAttribute, Editable(true), Display(Name = "Data Para Transferencia", ShortName = "Data Para Transferencia", Description = "", Order = 6, AutoGenerateField = true, GroupName = ""), RoundtripOriginal, BeltaroPublicationField(EdmKey = "LJ_ECF_AC1704_E15.DATA_PARA_TRANSFERENCIA"), BeltaroRequired(ForceAlways = false, ErrorMessage = "RequiredMessage"), FunctionalPoint(@"Precision[10:0];
IsEditable[true];
CustomMediaTable[];
IsAutomaticSequency[false];
IsNull[false];
DomainName[];
KpiName[];
KpiRelatedAttribute[];
DefaultValue[];
DataFormatString[d];
OrderByOrientation[Ascending];
OrderBySequence[-1];
AggregationFunction[None];
ObjectClass[DateTimeTextBox];
ConnectedField[];
Mask[];
MaskType[];
ExcludedAsFilter[false];
FilterDataKey[LJ_ECF_AC1704_E15.DATA_PARA_TRANSFERENCIA]")]
        public DateTime DataParaTransferencia
        {
            get
            {
                return _DataParaTransferencia;
            }
            set
            {
                // DateTime equality compares ticks only and ignores Kind. A Utc and a Local value
                // with equal ticks count as the same, and the stored Kind is then left unchanged.
                if (this._DataParaTransferencia != value)
                {
                    ValidateProperty("DataParaTransferencia", value);
                    RaiseDataMemberChanging("DataParaTransferencia");
                    _DataParaTransferencia = value;
                    RaiseDataMemberChanged("DataParaTransferencia");
                }
            }
        }
        /// <summary>
        /// The Int16 type limits this value to -32768..32767, which is narrower than the six digits
        /// in its metadata. An explicit cast from a larger number wraps around unless it is made in
        /// a checked context.
        /// </summary>
        [ValidateDataMember, DataMember(Name = "DecimaisQtde", IsRequired = true, EmitDefaultValue = true), XmlAttribute, Editable(true), Display(Name = "Decimais Qtde", ShortName = "Decimais Qtde", Description = "", Order = 7, AutoGenerateField = true, GroupName = ""), RoundtripOriginal, BeltaroPublicationField(EdmKey = "LJ_ECF_AC1704_E15.DECIMAIS_QTDE"), BeltaroRequired(ForceAlways = false, ErrorMessage = "RequiredMessage"), FunctionalPoint(@"Precision[6:0];
IsEditable[true];
CustomMediaTable[];
IsAutomaticSequency[false];
IsNull[false];
DomainName[];
KpiName[];
KpiRelatedAttribute[];
DefaultValue[];
DataFormatString[];
OrderByOrientation[Ascending];
OrderBySequence[-1];
AggregationFunction[None];
ObjectClass[NumericTextBox];
ConnectedField[];
Mask[];
MaskType[];
ExcludedAsFilter[false];
FilterDataKey[LJ_ECF_AC1704_E15.DECIMAIS_QTDE]")]
        public Int16 DecimaisQtde
        {
            get
            {
                return _DecimaisQtde;
            }
            set
            {
                if (this._DecimaisQtde != value)
                {
                    // Validation receives the boxed Int16 value; the setter's guard has already
                    // filtered out re-assignments of the same number.
                    ValidateProperty("DecimaisQtde", value);
                    RaiseDataMemberChanging("DecimaisQtde");
                    _DecimaisQtde = value;
                    RaiseDataMemberChanged("DecimaisQtde");
                }
            }
        }
        /// <summary>
        /// Same Int16 range limit as DecimaisQtde; no code in this class links the two counts or
        /// applies either one.
        /// </summary>
        [ValidateDataMember, DataMember(Name = "DecimaisValorUnit", IsRequired = true, EmitDefaultValue = true), XmlAttribute, Editable(true), Display(Name = "Decimais Valor Unit", ShortName = "Decimais Valor Unit", Description = "", Order = 8, AutoGenerateField = true, GroupName = ""), RoundtripOriginal, BeltaroPublicationField(EdmKey = "LJ_ECF_AC1704_E15.DECIMAIS_VALOR_UNIT"), BeltaroRequired(ForceAlways = false, ErrorMessage = "RequiredMessage"), FunctionalPoint(@"Precision[6:0];
IsEditable[true];
CustomMediaTable[];
IsAutomaticSequency[false];
IsNull[false];
DomainName[];
KpiName[];
KpiRelatedAttribute[];
DefaultValue[];
DataFormatString[];
OrderByOrientation[Ascending];
OrderBySequence[-1];
AggregationFunction[None];
ObjectClass[NumericTextBox];
ConnectedField[];
Mask[];
MaskType[];
ExcludedAsFilter[false];
FilterDataKey[LJ_ECF_AC1704_E15.DECIMAIS_VALOR_UNIT]")]
        public Int16 DecimaisValorUnit
        {
            get
            {
                return _DecimaisValorUnit;
            }
            set
            {
                if (this._DecimaisValorUnit != value)
                {
                    ValidateProperty("DecimaisValorUnit", value);
                    RaiseDataMemberChanging("DecimaisValorUnit");
                    _DecimaisValorUnit = value;
                    RaiseDataMemberChanged("DecimaisValorUnit");
                }
            }
        }
        /// <summary>
        /// An amount with two decimal places displayed as N2. Its Display Order 10 places it after
        /// DescProdCupom (Order 9), although it is declared first.
        /// </summary>
        [ValidateDataMember, DataMember(Name = "DescontoItem", IsRequired = true, EmitDefaultValue = true), XmlAttribute, Editable(true), Display(Name = "Desconto Item", ShortName = "Desconto Item", Description = "", Order = 10, AutoGenerateField = true, GroupName = ""), RoundtripOriginal, BeltaroPublicationField(EdmKey = "LJ_ECF_AC1704_E15.DESCONTO_ITEM"), BeltaroRequired(ForceAlways = false, ErrorMessage = "RequiredMessage"), FunctionalPoint(@"Precision[9:2];
IsEditable[true];
CustomMediaTable[];
IsAutomaticSequency[false];
IsNull[false];
DomainName[];
KpiName[];
KpiRelatedAttribute[];
DefaultValue[];
DataFormatString[N2];
OrderByOrientation[Ascending];
OrderBySequence[-1];
AggregationFunction[None];
ObjectClass[NumericTextBox];
ConnectedField[];
Mask[];
MaskType[];
ExcludedAsFilter[false];
FilterDataKey[LJ_ECF_AC1704_E15.DESCONTO_ITEM]")]
        public decimal DescontoItem
        {
            get
            {
                return _DescontoItem;
            }
            set
            {
                if (this._DescontoItem != value)
                {
                    // The discount is stored exactly as given; no code here checks it against
                    // ValorUnit or ValorTotalLiqItem.
                    ValidateProperty("DescontoItem", value);
                    RaiseDataMemberChanging("DescontoItem");
                    _DescontoItem = value;
                    RaiseDataMemberChanged("DescontoItem");
                }
            }
        }
        /// <summary>
        /// The longest text field, up to 100 characters through BeltaroStringLength(100).
        /// Precision[100:0] in its metadata carries the same limit.
        /// </summary>
        [ValidateDataMember, DataMember(Name = "DescProdCupom", IsRequired = true, EmitDefaultValue = true), XmlAttribute, Editable(true), Display(Name = "Desc Prod Cupom", ShortName = "Desc Prod Cupom", Description = "", Order = 9, AutoGenerateField = true, GroupName = ""), RoundtripOriginal, BeltaroPublicationField(EdmKey = "LJ_ECF_AC1704_E15.DESC_PROD_CUPOM"), BeltaroRequired(ForceAlways = false, ErrorMessage = "RequiredMessage"), BeltaroStringLength(100), FunctionalPoint(@"Precision[100:0];
IsEditable[true];
CustomMediaTable[];
IsAutomaticSequency[false];
IsNull[false];
DomainName[];
KpiName[];
KpiRelatedAttribute[];
DefaultValue[];
DataFormatString[];
OrderByOrientation[Ascending];
OrderBySequence[-1];
AggregationFunction[None];
ObjectClass[TextBox];
ConnectedField[];
Mask[];
MaskType[];
ExcludedAsFilter[false];
FilterDataKey[LJ_ECF_AC1704_E15.DESC_PROD_CUPOM]")]
        public string DescProdCupom
        {
            get
            {
                return _DescProdCupom;
            }
            set
            {
                if (this._DescProdCupom != value)
                {
                    // Like the other strings, an equal value skips all work, and null versus empty
                    // counts as a change.
                    ValidateProperty("DescProdCupom", value);
                    RaiseDataMemberChanging("DescProdCupom");
                    _DescProdCupom = value;
                    RaiseDataMemberChanged("DescProdCupom");
                }
            }
        }
        /// <summary>
        /// Single-character text through BeltaroStringLength(1). ItemCancelado and MfAdicional have
        /// the same one-character limit.
        /// </summary>
        [ValidateDataMember, DataMember(Name = "Iat", IsRequired = true, EmitDefaultValue = true), XmlAttribute, Editable(true), Display(Name = "Iat", ShortName = "Iat", Description = "", Order = 11, AutoGenerateField = true, GroupName = ""), RoundtripOriginal, BeltaroRequired(ForceAlways = false, ErrorMessage = "RequiredMessage"), BeltaroStringLength(1), BeltaroPublicationField(EdmKey = "LJ_ECF_AC1704_E15.IAT"), FunctionalPoint(@"Precision[1:0];
IsEditable[true];
CustomMediaTable[];
IsAutomaticSequency[false];
IsNull[false];
DomainName[];
KpiName[];
KpiRelatedAttribute[];
DefaultValue[];
DataFormatString[];
OrderByOrientation[Ascending];
OrderBySequence[-1];
AggregationFunction[None];
ObjectClass[TextBox];
ConnectedField[];
Mask[];
MaskType[];
ExcludedAsFilter[false];
FilterDataKey[LJ_ECF_AC1704_E15.IAT]")]
        public string Iat
        {
            get
            {
                return _Iat;
            }
            set
            {
                if (this._Iat != value)
                {
                    // The value is not trimmed or upper-cased before validation; whatever string
                    // the caller passes is what gets stored.
                    ValidateProperty("Iat", value);
                    RaiseDataMemberChanging("Iat");
                    _Iat = value;
                    RaiseDataMemberChanged("Iat");
                }
            }
        }
        /// <summary>
        /// An optional number. IsNull[true] and the missing IsRequired allow it to stay null.
        /// </summary>
        [ValidateDataMember, DataMember(Name = "IdDocumentoEcf", EmitDefaultValue = true), XmlAttribute, Editable(true), Display(Name = "Id Documento Ecf", ShortName = "Id Documento Ecf", Description = "", Order = 13, AutoGenerateField = true, GroupName = ""), RoundtripOriginal, BeltaroPublicationField(EdmKey = "LJ_ECF_AC1704_E15.ID_DOCUMENTO_ECF"), FunctionalPoint(@"Precision[12:0];
IsEditable[true];
CustomMediaTable[];
IsAutomaticSequency[false];
IsNull[true];
DomainName[];
KpiName[];
KpiRelatedAttribute[];
DefaultValue[];
DataFormatString[];
OrderByOrientation[Ascending];
OrderBySequence[-1];
AggregationFunction[None];
ObjectClass[NumericTextBox];
ConnectedField[];
Mask[];
MaskType[];
ExcludedAsFilter[false];
FilterDataKey[LJ_ECF_AC1704_E15.ID_DOCUMENTO_ECF]")]
        public int? IdDocumentoEcf
        {
            get
            {
                return _IdDocumentoEcf;
            }
            set
            {
                // The comparison is lifted on int?, so null and 0 count as different. Setting 0 on
                // a fresh instance raises both events, and setting null back raises them again.
                if (this._IdDocumentoEcf != value)
                {
                    ValidateProperty("IdDocumentoEcf", value);
                    RaiseDataMemberChanging("IdDocumentoEcf");
                    _IdDocumentoEcf = value;
                    RaiseDataMemberChanged("IdDocumentoEcf");
                }
            }
        }
        /// <summary>
        /// A boolean shown as a CheckBox; a new instance starts at false.
        /// </summary>
        [ValidateDataMember, DataMember(Name = "ImportacaoConcluida", IsRequired = true, EmitDefaultValue = true), XmlAttribute, Editable(true), Display(Name = "Importacao Concluida", ShortName = "Importacao Concluida", Description = "", Order = 12, AutoGenerateField = true, GroupName = ""), RoundtripOriginal, BeltaroPublicationField(EdmKey = "LJ_ECF_AC1704_E15.IMPORTACAO_CONCLUIDA"), BeltaroRequired(ForceAlways = false, ErrorMessage = "RequiredMessage"), FunctionalPoint(@"Precision[0:0];
IsEditable[true];
CustomMediaTable[];
IsAutomaticSequency[false];
IsNull[false];
DomainName[];
KpiName[];
KpiRelatedAttribute[];
DefaultValue[];
DataFormatString[];
OrderByOrientation[Ascending];
OrderBySequence[-1];
AggregationFunction[None];
ObjectClass[CheckBox];
ConnectedField[];
Mask[];
MaskType[];
ExcludedAsFilter[false];
FilterDataKey[LJ_ECF_AC1704_E15.IMPORTACAO_CONCLUIDA]")]
        public bool ImportacaoConcluida
        {
            get
            {
                return _ImportacaoConcluida;
            }
            set
            {
                if (this._ImportacaoConcluida != value)
                {
                    // Flipping between false and true always passes the guard; re-assigning the
                    // current value does nothing.
                    ValidateProperty("ImportacaoConcluida", value);
                    RaiseDataMemberChanging("ImportacaoConcluida");
                    _ImportacaoConcluida = value;
                    RaiseDataMemberChanged("ImportacaoConcluida");
                }
            }
        }
        /// <summary>
        /// Integer key. OnAfterAdd overwrites it with a random non-negative int taken from a Guid.
        /// </summary>
        [ValidateDataMember, DataMember(Name = "Item", IsRequired = true, EmitDefaultValue = true), XmlAttribute, Editable(true), Key, Display(Name = "Item", ShortName = "Item", Description = "", Order = 13, AutoGenerateField = true, GroupName = ""), RoundtripOriginal, BeltaroRequired(ForceAlways = false, ErrorMessage = "RequiredMessage"), BeltaroPublicationField(EdmKey = "LJ_ECF_AC1704_E15.ITEM"), FunctionalPoint(@"Precision[12:0];
IsEditable[true];
CustomMediaTable[];
IsAutomaticSequency[true];
IsNull[false];
DomainName[];
KpiName[];
KpiRelatedAttribute[];
DefaultValue[];
DataFormatString[];
OrderByOrientation[Ascending];
OrderBySequence[-1];
AggregationFunction[None];
ObjectClass[NumericTextBox];
ConnectedField[];
Mask[];
MaskType[];
ExcludedAsFilter[false];
FilterDataKey[LJ_ECF_AC1704_E15.ITEM]")]
        public int Item
        {
            get
            {
                return _Item;
            }
            set
            {
                if (this._Item != value)
                {
                    // OnAfterAdd's random value also arrives through this setter, so that
                    // assignment goes through validation and both change events like any other.
                    ValidateProperty("Item", value);
                    RaiseDataMemberChanging("Item");
                    _Item = value;
                    RaiseDataMemberChanged("Item");
                }
            }
        }
        /// <summary>
        /// One-character text. No code in this class reads it or relates it to QtdeCanc or
        /// ValorCanc.
        /// </summary>
        [ValidateDataMember, DataMember(Name = "ItemCancelado", IsRequired = true, EmitDefaultValue = true), XmlAttribute, Editable(true), Display(Name = "Item Cancelado", ShortName = "Item Cancelado", Description = "", Order = 14, AutoGenerateField = true, GroupName = ""), RoundtripOriginal, BeltaroRequired(ForceAlways = false, ErrorMessage = "RequiredMessage"), BeltaroStringLength(1), BeltaroPublicationField(EdmKey = "LJ_ECF_AC1704_E15.ITEM_CANCELADO"), FunctionalPoint(@"Precision[1:0];
IsEditable[true];
CustomMediaTable[];
IsAutomaticSequency[false];
IsNull[false];
DomainName[];
KpiName[];
KpiRelatedAttribute[];
DefaultValue[];
DataFormatString[];
OrderByOrientation[Ascending];
OrderBySequence[-1];
AggregationFunction[None];
ObjectClass[TextBox];
ConnectedField[];
Mask[];
MaskType[];
ExcludedAsFilter[false];
FilterDataKey[LJ_ECF_AC1704_E15.ITEM_CANCELADO]")]
        public string ItemCancelado
        {
            get
            {
                return _ItemCancelado;
            }
            set
            {
                if (this._ItemCancelado != value)
                {
                    // An empty or null value is stored as given, because this getter has no
                    // normalisation step.
                    ValidateProperty("ItemCancelado", value);
                    RaiseDataMemberChanging("ItemCancelado");
                    _ItemCancelado = value;
                    RaiseDataMemberChanged("ItemCancelado");
                }
            }
        }
        /// <summary>
        /// An optional byte-array column (IsNull[true]). Its metadata gives Precision[3:0] and a
        /// TextBox, but the property accepts an array of any length.
        /// </summary>
        [ValidateDataMember, DataMember(Name = "LxHash", EmitDefaultValue = true), XmlAttribute, Editable(true), Display(Name = "Lx Hash", ShortName = "Lx Hash", Description = "", Order = 18, AutoGenerateField = true, GroupName = ""), RoundtripOriginal, BeltaroPublicationField(EdmKey = "LJ_ECF_AC1704_E15.LX_HASH"), FunctionalPoint(@"Precision[3:0];
IsEditable[true];
CustomMediaTable[];
IsAutomaticSequency[false];
IsNull[true];
DomainName[];
KpiName[];
KpiRelatedAttribute[];
DefaultValue[];
DataFormatString[];
OrderByOrientation[Ascending];
OrderBySequence[-1];
AggregationFunction[None];
ObjectClass[TextBox];
ConnectedField[];
Mask[];
MaskType[];
ExcludedAsFilter[false];
FilterDataKey[LJ_ECF_AC1704_E15.LX_HASH]")]
        public byte[] LxHash
        {
            get
            {
                return _LxHash;
            }
            set
            {
                // Arrays compare by reference here. Assigning a new array with identical bytes
                // still raises both events, while writing into the current array raises none.
                if (this._LxHash != value)
                {
                    ValidateProperty("LxHash", value);
                    RaiseDataMemberChanging("LxHash");
                    _LxHash = value;
                    RaiseDataMemberChanged("LxHash");
                }
            }
        }
        /// <summary>
        /// A single byte, so 0 to 255, which matches Precision[3:0].
        /// </summary>
        [ValidateDataMember, DataMember(Name = "LxStatusRegistro", IsRequired = true, EmitDefaultValue = true), XmlAttribute, Editable(true), Display(Name = "Lx Status Registro", ShortName = "Lx Status Registro", Description = "", Order = 15, AutoGenerateField = true, GroupName = ""), RoundtripOriginal, BeltaroPublicationField(EdmKey = "LJ_ECF_AC1704_E15.LX_STATUS_REGISTRO"), BeltaroRequired(ForceAlways = false, ErrorMessage = "RequiredMessage"), FunctionalPoint(@"Precision[3:0];
IsEditable[true];
CustomMediaTable[];
IsAutomaticSequency[false];
IsNull[false];
DomainName[];
KpiName[];
KpiRelatedAttribute[];
DefaultValue[];
DataFormatString[];
OrderByOrientation[Ascending];
OrderBySequence[-1];
AggregationFunction[None];
ObjectClass[NumericTextBox];
ConnectedField[];
Mask[];
MaskType[];
ExcludedAsFilter[false];
FilterDataKey[LJ_ECF_AC1704_E15.LX_STATUS_REGISTRO]")]
        public byte LxStatusRegistro
        {
            get
            {
                return _LxStatusRegistro;
            }
            set
            {
                if (this._LxStatusRegistro != value)
                {
                    // Values are bounded by the byte type itself; no other range check appears in
                    // this class.
                    ValidateProperty("LxStatusRegistro", value);
                    RaiseDataMemberChanging("LxStatusRegistro");
                    _LxStatusRegistro = value;
                    RaiseDataMemberChanged("LxStatusRegistro");
                }
            }
        }
        /// <summary>
        /// A one-character key. Its getter normalises an empty value to String.Empty in the same
        /// way Coo does.
        /// </summary>
        [ValidateDataMember, DataMember(Name = "MfAdicional", IsRequired = true, EmitDefaultValue = true), XmlAttribute, Editable(true), Key, Display(Name = "Mf Adicional", ShortName = "Mf Adicional", Description = "", Order = 16, AutoGenerateField = true, GroupName = ""), RoundtripOriginal, BeltaroRequired(ForceAlways = false, ErrorMessage = "RequiredMessage"), BeltaroPublicationField(EdmKey = "LJ_ECF_AC1704_E15.MF_ADICIONAL"), BeltaroStringLength(1), FunctionalPoint(@"Precision[1:0];
IsEditable[true];
CustomMediaTable[];
IsAutomaticSequency[true];
IsNull[false];
DomainName[];
KpiName[];
KpiRelatedAttribute[];
DefaultValue[];
DataFormatString[];
OrderByOrientation[Ascending];
OrderBySequence[-1];
AggregationFunction[None];
ObjectClass[TextBox];
ConnectedField[];
Mask[];
MaskType[];
ExcludedAsFilter[false];
FilterDataKey[LJ_ECF_AC1704_E15.MF_ADICIONAL]")]
        public string MfAdicional
        {
            get
            {
                // The same read-time normalisation as Coo: String.Empty is stored without
                // validation or events.
                if (this._MfAdicional.IsNullOrEmpty())
                {
                    _MfAdicional = String.Empty;
                }
                return _MfAdicional;
            }
            set
            {
                // Like Coo's setter, this compares the raw field, so String.Empty over a null
                // field that has never been read counts as a change.
                if (this._MfAdicional != value)
                {
                    ValidateProperty("MfAdicional", value);
                    RaiseDataMemberChanging("MfAdicional");
                    _MfAdicional = value;
                    RaiseDataMemberChanged("MfAdicional");
                }
            }
        }
        /// <summary>
        /// Required text of up to twenty characters.
        /// </summary>
        [ValidateDataMember, DataMember(Name = "ModeloEcf", IsRequired = true, EmitDefaultValue = true), XmlAttribute, Editable(true), Display(Name = "Modelo Ecf", ShortName = "Modelo Ecf", Description = "", Order = 17, AutoGenerateField = true, GroupName = ""), RoundtripOriginal, BeltaroRequired(ForceAlways = false, ErrorMessage = "RequiredMessage"), BeltaroStringLength(20), BeltaroPublicationField(EdmKey = "LJ_ECF_AC1704_E15.MODELO_ECF"), FunctionalPoint(@"Precision[20:0];
IsEditable[true];
CustomMediaTable[];
IsAutomaticSequency[false];
IsNull[false];
DomainName[];
KpiName[];
KpiRelatedAttribute[];
DefaultValue[];
DataFormatString[];
OrderByOrientation[Ascending];
OrderBySequence[-1];
AggregationFunction[None];
ObjectClass[TextBox];
ConnectedField[];
Mask[];
MaskType[];
ExcludedAsFilter[false];
FilterDataKey[LJ_ECF_AC1704_E15.MODELO_ECF]")]
        public string ModeloEcf
        {
            get
            {
                return _ModeloEcf;
            }
            set
            {
                if (this._ModeloEcf != value)
                {
                    ValidateProperty("ModeloEcf", value);
                    RaiseDataMemberChanging("ModeloEcf");
                    // The field changes only after ValidateProperty and the Changing notification
                    // have both completed.
                    _ModeloEcf = value;
                    RaiseDataMemberChanged("ModeloEcf");
                }
            }
        }
        /// <summary>
        /// A boolean CheckBox field that defaults to false. Its Display Order 22 is the same as
        /// Unidade's.
        /// </summary>
        [ValidateDataMember, DataMember(Name = "ProducaoPropria", IsRequired = true, EmitDefaultValue = true), XmlAttribute, Editable(true), Display(Name = "Producao Propria", ShortName = "Producao Propria", Description = "", Order = 22, AutoGenerateField = true, GroupName = ""), RoundtripOriginal, BeltaroPublicationField(EdmKey = "LJ_ECF_AC1704_E15.PRODUCAO_PROPRIA"), BeltaroRequired(ForceAlways = false, ErrorMessage = "RequiredMessage"), FunctionalPoint(@"Precision[0:0];
IsEditable[true];
CustomMediaTable[];
IsAutomaticSequency[false];
IsNull[false];
DomainName[];
KpiName[];
KpiRelatedAttribute[];
DefaultValue[];
DataFormatString[];
OrderByOrientation[Ascending];
OrderBySequence[-1];
AggregationFunction[None];
ObjectClass[CheckBox];
ConnectedField[];
Mask[];
MaskType[];
ExcludedAsFilter[false];
FilterDataKey[LJ_ECF_AC1704_E15.PRODUCAO_PROPRIA]")]
        public bool ProducaoPropria
        {
            get
            {
                return _ProducaoPropria;
            }
            set
            {
                if (this._ProducaoPropria != value)
                {
                    ValidateProperty("ProducaoPropria", value);
                    RaiseDataMemberChanging("ProducaoPropria");
                    _ProducaoPropria = value;
                    RaiseDataMemberChanged("ProducaoPropria");
                }
            }
        }
        /// <summary>
        /// An integer quantity column; QtdeCanc below has the same int range and the same
        /// Precision[12:0] metadata.
        /// </summary>
        [ValidateDataMember, DataMember(Name = "Qtde", IsRequired = true, EmitDefaultValue = true), XmlAttribute, Editable(true), Display(Name = "Qtde", ShortName = "Qtde", Description = "", Order = 18, AutoGenerateField = true, GroupName = ""), RoundtripOriginal, BeltaroRequired(ForceAlways = false, ErrorMessage = "RequiredMessage"), BeltaroPublicationField(EdmKey = "LJ_ECF_AC1704_E15.QTDE"), FunctionalPoint(@"Precision[12:0];
IsEditable[true];
CustomMediaTable[];
IsAutomaticSequency[false];
IsNull[false];
DomainName[];
KpiName[];
KpiRelatedAttribute[];
DefaultValue[];
DataFormatString[];
OrderByOrientation[Ascending];
OrderBySequence[-1];
AggregationFunction[None];
ObjectClass[NumericTextBox];
ConnectedField[];
Mask[];
MaskType[];
ExcludedAsFilter[false];
FilterDataKey[LJ_ECF_AC1704_E15.QTDE]")]
        public int Qtde
        {
            get
            {
                return _Qtde;
            }
            set
            {
                if (this._Qtde != value)
                {
                    // Negative quantities pass this setter unchanged; no sign rule appears in this
                    // class.
                    ValidateProperty("Qtde", value);
                    RaiseDataMemberChanging("Qtde");
                    _Qtde = value;
                    RaiseDataMemberChanged("Qtde");
                }
            }
        }
        [ValidateDataMember, DataMember(Name = "QtdeCanc", IsRequired = true, EmitDefaultValue = true), XmlAttribute, Editable(true), Display(Name = "Qtde Canc", ShortName = "Qtde Canc", Description = "", Order = 19, AutoGenerateField = true, GroupName = ""), RoundtripOriginal, BeltaroRequired(ForceAlways = false, ErrorMessage = "RequiredMessage"), BeltaroPublicationField(EdmKey = "LJ_ECF_AC1704_E15.QTDE_CANC"), FunctionalPoint(@"Precision[12:0];
IsEditable[true];
CustomMediaTable[];
IsAutomaticSequency[false];
IsNull[false];
DomainName[];
KpiName[];
KpiRelatedAttribute[];
DefaultValue[];
DataFormatString[];
OrderByOrientation[Ascending];
OrderBySequence[-1];
AggregationFunction[None];
ObjectClass[NumericTextBox];
ConnectedField[];
Mask[];
MaskType[];
ExcludedAsFilter[false];
FilterDataKey[LJ_ECF_AC1704_E15.QTDE_CANC]")]
        public int QtdeCanc
        {
            get
            {
                return _QtdeCanc;
            }
            set
            {
                if (this._QtdeCanc != value)
                {
                    // The cancelled quantity is stored independently of Qtde; no code here checks
                    // that it stays within Qtde.
                    ValidateProperty("QtdeCanc", value);
                    RaiseDataMemberChanging("QtdeCanc");
                    _QtdeCanc = value;
                    RaiseDataMemberChanged("QtdeCanc");
                }
            }
        }
        /// <summary>
        /// A key of up to twenty characters; its getter normalises an empty value as Coo does.
        /// </summary>
        [ValidateDataMember, DataMember(Name = "SerieEcf", IsRequired = true, EmitDefaultValue = true), XmlAttribute, Editable(true), Key, Display(Name = "Serie Ecf", ShortName = "Serie Ecf", Description = "", Order = 20, AutoGenerateField = true, GroupName = ""), RoundtripOriginal, BeltaroRequired(ForceAlways = false, ErrorMessage = "RequiredMessage"), BeltaroPublicationField(EdmKey = "LJ_ECF_AC1704_E15.SERIE_ECF"), BeltaroStringLength(20), FunctionalPoint(@"Precision[20:0];
IsEditable[true];
CustomMediaTable[];
IsAutomaticSequency[true];
IsNull[false];
DomainName[];
KpiName[];
KpiRelatedAttribute[];
DefaultValue[];
DataFormatString[];
OrderByOrientation[Ascending];
OrderBySequence[-1];
AggregationFunction[None];
ObjectClass[TextBox];
ConnectedField[];
Mask[];
MaskType[];
ExcludedAsFilter[false];
FilterDataKey[LJ_ECF_AC1704_E15.SERIE_ECF]")]
        public string SerieEcf
        {
            get
            {
                // The third key string normalised on read. Only Coo, MfAdicional and SerieEcf do
                // this, the same three names that appear in the class's InjectClientsideCode
                // attribute.
                if (this._SerieEcf.IsNullOrEmpty())
                {
                    _SerieEcf = String.Empty;
                }
                return _SerieEcf;
            }
            set
            {
                if (this._SerieEcf != value)
                {
                    ValidateProperty("SerieEcf", value);
                    RaiseDataMemberChanging("SerieEcf");
                    // Written only after validation and Changing; a getter that ran earlier may
                    // already have replaced a null field with String.Empty.
                    _SerieEcf = value;
                    RaiseDataMemberChanged("SerieEcf");
                }
            }
        }
        /// <summary>
        /// Required text of up to seven characters.
        /// </summary>
        [ValidateDataMember, DataMember(Name = "Totalizador", IsRequired = true, EmitDefaultValue = true), XmlAttribute, Editable(true), Display(Name = "Totalizador", ShortName = "Totalizador", Description = "", Order = 21, AutoGenerateField = true, GroupName = ""), RoundtripOriginal, BeltaroRequired(ForceAlways = false, ErrorMessage = "RequiredMessage"), BeltaroStringLength(7), BeltaroPublicationField(EdmKey = "LJ_ECF_AC1704_E15.TOTALIZADOR"), FunctionalPoint(@"Precision[7:0];
IsEditable[true];
CustomMediaTable[];
IsAutomaticSequency[false];
IsNull[false];
DomainName[];
KpiName[];
KpiRelatedAttribute[];
DefaultValue[];
DataFormatString[];
OrderByOrientation[Ascending];
OrderBySequence[-1];
AggregationFunction[None];
ObjectClass[TextBox];
ConnectedField[];
Mask[];
MaskType[];
ExcludedAsFilter[false];
FilterDataKey[LJ_ECF_AC1704_E15.TOTALIZADOR]")]
        public string Totalizador
        {
            get
            {
                return _Totalizador;
            }
            set
            {
                if (this._Totalizador != value)
                {
                    ValidateProperty("Totalizador", value);
                    RaiseDataMemberChanging("Totalizador");
                    _Totalizador = value;
                    RaiseDataMemberChanged("Totalizador");
                }
            }
        }
        /// <summary>
        /// Required text of up to three characters.
        /// </summary>
        [ValidateDataMember, DataMember(Name = "Unidade", IsRequired = true, EmitDefaultValue = true), XmlAttribute, Editable(true), Display(Name = "Unidade", ShortName = "Unidade", Description = "", Order = 22, AutoGenerateField = true, GroupName = ""), RoundtripOriginal, BeltaroRequired(ForceAlways = false, ErrorMessage = "RequiredMessage"), BeltaroStringLength(3), BeltaroPublicationField(EdmKey = "LJ_ECF_AC1704_E15.UNIDADE"), FunctionalPoint(@"Precision[3:0];
IsEditable[true];
CustomMediaTable[];
IsAutomaticSequency[false];
IsNull[false];
DomainName[];
KpiName[];
KpiRelatedAttribute[];
DefaultValue[];
DataFormatString[];
OrderByOrientation[Ascending];
OrderBySequence[-1];
AggregationFunction[None];
ObjectClass[TextBox];
ConnectedField[];
Mask[];
MaskType[];
ExcludedAsFilter[false];
FilterDataKey[LJ_ECF_AC1704_E15.UNIDADE]")]
        public string Unidade
        {
            get
            {
                return _Unidade;
            }
            set
            {
                if (this._Unidade != value)
                {
                    ValidateProperty("Unidade", value);
                    RaiseDataMemberChanging("Unidade");
                    _Unidade = value;
                    RaiseDataMemberChanged("Unidade");
                }
            }
        }
        /// <summary>
        /// An Int16 key. OnAfterAdd assigns it a random value from 0 to 32767 through this
        /// property.
        /// </summary>
        [ValidateDataMember, DataMember(Name = "UsuarioEcf", IsRequired = true, EmitDefaultValue = true), XmlAttribute, Editable(true), Key, Display(Name = "Usuario Ecf", ShortName = "Usuario Ecf", Description = "", Order = 23, AutoGenerateField = true, GroupName = ""), RoundtripOriginal, BeltaroRequired(ForceAlways = false, ErrorMessage = "RequiredMessage"), BeltaroPublicationField(EdmKey = "LJ_ECF_AC1704_E15.USUARIO_ECF"), FunctionalPoint(@"Precision[6:0];
IsEditable[true];
CustomMediaTable[];
IsAutomaticSequency[true];
IsNull[false];
DomainName[];
KpiName[];
KpiRelatedAttribute[];
DefaultValue[];
DataFormatString[];
OrderByOrientation[Ascending];
OrderBySequence[-1];
AggregationFunction[None];
ObjectClass[NumericTextBox];
ConnectedField[];
Mask[];
MaskType[];
ExcludedAsFilter[false];
FilterDataKey[LJ_ECF_AC1704_E15.USUARIO_ECF]")]
        public Int16 UsuarioEcf
        {
            get
            {
                return _UsuarioEcf;
            }
            set
            {
                // Int16 compares by value. If OnAfterAdd draws the number already stored, the
                // assignment raises nothing.
                if (this._UsuarioEcf != value)
                {
                    ValidateProperty("UsuarioEcf", value);
                    RaiseDataMemberChanging("UsuarioEcf");
                    _UsuarioEcf = value;
                    RaiseDataMemberChanged("UsuarioEcf");
                }
            }
        }
        /// <summary>
        /// ValorCanc, ValorTotalLiqItem and ValorUnit all use Precision[9:2] and N2. No code here
        /// derives any one of them from the others, so each is stored exactly as given.
        /// </summary>
        [ValidateDataMember, DataMember(Name = "ValorCanc", IsRequired = true, EmitDefaultValue = true), XmlAttribute, Editable(true), Display(Name = "Valor Canc", ShortName = "Valor Canc", Description = "", Order = 24, AutoGenerateField = true, GroupName = ""), RoundtripOriginal, BeltaroRequired(ForceAlways = false, ErrorMessage = "RequiredMessage"), BeltaroPublicationField(EdmKey = "LJ_ECF_AC1704_E15.VALOR_CANC"), FunctionalPoint(@"Precision[9:2];
IsEditable[true];
CustomMediaTable[];
IsAutomaticSequency[false];
IsNull[false];
DomainName[];
KpiName[];
KpiRelatedAttribute[];
DefaultValue[];
DataFormatString[N2];
OrderByOrientation[Ascending];
OrderBySequence[-1];
AggregationFunction[None];
ObjectClass[NumericTextBox];
ConnectedField[];
Mask[];
MaskType[];
ExcludedAsFilter[false];
FilterDataKey[LJ_ECF_AC1704_E15.VALOR_CANC]")]
        public decimal ValorCanc
        {
            get
            {
                return _ValorCanc;
            }
            set
            {
                if (this._ValorCanc != value)
                {
                    // The same decimal guard as the other amounts: 5m and 5.00m compare equal, so
                    // the second assignment is ignored.
                    ValidateProperty("ValorCanc", value);
                    RaiseDataMemberChanging("ValorCanc");
                    _ValorCanc = value;
                    RaiseDataMemberChanged("ValorCanc");
                }
            }
        }
        [ValidateDataMember, DataMember(Name = "ValorTotalLiqItem", IsRequired = true, EmitDefaultValue = true), XmlAttribute, Editable(true), Display(Name = "Valor Total Liq Item", ShortName = "Valor Total Liq Item", Description = "", Order = 25, AutoGenerateField = true, GroupName = ""), RoundtripOriginal, BeltaroRequired(ForceAlways = false, ErrorMessage = "RequiredMessage"), BeltaroPublicationField(EdmKey = "LJ_ECF_AC1704_E15.VALOR_TOTAL_LIQ_ITEM"), FunctionalPoint(@"Precision[9:2];
IsEditable[true];
CustomMediaTable[];
IsAutomaticSequency[false];
IsNull[false];
DomainName[];
KpiName[];
KpiRelatedAttribute[];
DefaultValue[];
DataFormatString[N2];
OrderByOrientation[Ascending];
OrderBySequence[-1];
AggregationFunction[None];
ObjectClass[NumericTextBox];
ConnectedField[];
Mask[];
MaskType[];
ExcludedAsFilter[false];
FilterDataKey[LJ_ECF_AC1704_E15.VALOR_TOTAL_LIQ_ITEM]")]
        public decimal ValorTotalLiqItem
        {
            get
            {
                return _ValorTotalLiqItem;
            }
            set
            {
                if (this._ValorTotalLiqItem != value)
                {
                    // This total is assigned, not computed. Changing ValorUnit, Qtde or
                    // DescontoItem leaves it untouched.
                    ValidateProperty("ValorTotalLiqItem", value);
                    RaiseDataMemberChanging("ValorTotalLiqItem");
                    _ValorTotalLiqItem = value;
                    RaiseDataMemberChanged("ValorTotalLiqItem");
                }
            }
        }
        [ValidateDataMember, DataMember(Name = "ValorUnit", IsRequired = true, EmitDefaultValue = true), XmlAttribute, Editable(true), Display(Name = "Valor Unit", ShortName = "Valor Unit", Description = "", Order = 26, AutoGenerateField = true, GroupName = ""), RoundtripOriginal, BeltaroRequired(ForceAlways = false, ErrorMessage = "RequiredMessage"), BeltaroPublicationField(EdmKey = "LJ_ECF_AC1704_E15.VALOR_UNIT"), FunctionalPoint(@"Precision[9:2];
IsEditable[true];
CustomMediaTable[];
IsAutomaticSequency[false];
IsNull[false];
DomainName[];
KpiName[];
KpiRelatedAttribute[];
DefaultValue[];
DataFormatString[N2];
OrderByOrientation[Ascending];
OrderBySequence[-1];
AggregationFunction[None];
ObjectClass[NumericTextBox];
ConnectedField[];
Mask[];
MaskType[];
ExcludedAsFilter[false];
FilterDataKey[LJ_ECF_AC1704_E15.VALOR_UNIT]")]
        public decimal ValorUnit
        {
            get
            {
                return _ValorUnit;
            }
            set
            {
                if (this._ValorUnit != value)
                {
                    // The unit price is stored as given; DecimaisValorUnit is not applied to it
                    // anywhere in this class.
                    ValidateProperty("ValorUnit", value);
                    RaiseDataMemberChanging("ValorUnit");
                    _ValorUnit = value;
                    RaiseDataMemberChanged("ValorUnit");
                }
            }
        }
        /// <summary>
        /// The publication field is an expression, not a column. It joins the five keys as
        /// NAME=value pairs separated by {#}. StringConvert pads the numeric keys with leading
        /// spaces, and Trim strips them. For SerieEcf ABC, MfAdicional S, UsuarioEcf 3, Coo 000123
        /// and Item 7, it yields
        /// SERIE_ECF=ABC{#}MF_ADICIONAL=S{#}USUARIO_ECF=3{#}COO=000123{#}ITEM=7. OnSearching
        /// matches this value against FILTRO in LJ_ETL_REPOSITORIO.
        /// </summary>
        [ValidateDataMember, DataMember(Name = "FiltroRep", IsRequired = true, EmitDefaultValue = true), XmlAttribute, Editable(true), Display(Name = "", ShortName="", Description = "", Order = 0, AutoGenerateField = true, GroupName = ""), RoundtripOriginal, BeltaroRequired(ForceAlways = false, ErrorMessage = "RequiredMessage"), BeltaroPublicationField(EdmKey = @"""SERIE_ECF="" + LJ_ECF_AC1704_E15.SERIE_ECF + ""{#}MF_ADICIONAL="" + LJ_ECF_AC1704_E15.MF_ADICIONAL + ""{#}USUARIO_ECF="" + (System.Data.Objects.SqlClient.SqlFunctions.StringConvert((decimal)LJ_ECF_AC1704_E15.USUARIO_ECF)).Trim() + ""{#}COO="" + LJ_ECF_AC1704_E15.COO + ""{#}ITEM="" + (System.Data.Objects.SqlClient.SqlFunctions.StringConvert((decimal)LJ_ECF_AC1704_E15.ITEM)).Trim()"), FunctionalPoint(@"Precision[0];
IsEditable[false];
CustomMediaTable[];
IsAutomaticSequency[false];
IsNull[false];
DomainName[];
KpiName[];
KpiRelatedAttribute[];
DefaultValue[];
DataFormatString[];
OrderByOrientation[Ascending];
OrderBySequence[-1];
AggregationFunction[None];
ObjectClass[TextBox];
ConnectedField[];
Mask[];
MaskType[];
ExcludedAsFilter[true];
FilterDataKey['SERIE_ECF=' + LJ_ECF_AC1704_E15.SERIE_ECF + '{#}MF_ADICIONAL=' + LJ_ECF_AC1704_E15.MF_ADICIONAL + '{#}USUARIO_ECF=' + (System.Data.Objects.SqlClient.SqlFunctions.StringConvert((decimal)LJ_ECF_AC1704_E15.USUARIO_ECF)).Trim() + '{#}COO=' + LJ_ECF_AC1704_E15.COO + '{#}ITEM=' + (System.Data.Objects.SqlClient.SqlFunctions.StringConvert((decimal)LJ_ECF_AC1704_E15.ITEM)).Trim()]")]
        public string FiltroRep
        {
            // Returns whatever was assigned or loaded; no code in this class builds the filter
            // string itself.
            get
            {
                return _FiltroRep;
            }
            set
            {
                if (this._FiltroRep != value)
                {
                    // This property is validated and notified like a column-backed one, even
                    // though its metadata says IsEditable[false] and ExcludedAsFilter[true].
                    ValidateProperty("FiltroRep", value);
                    RaiseDataMemberChanging("FiltroRep");
                    _FiltroRep = value;
                    RaiseDataMemberChanged("FiltroRep");
                }
            }
        }
        /// <summary>
        /// The publication field is the constant text LJ_ECF_AC1704_E15, so every row carries the
        /// table name. OnSearching joins on this value against the queue's TABELA.
        /// </summary>
        [ValidateDataMember, DataMember(Name = "TabelaRep", IsRequired = true, EmitDefaultValue = true), XmlAttribute, Editable(true), Display(Name = "", ShortName="", Description = "", Order = 0, AutoGenerateField = true, GroupName = ""), RoundtripOriginal, BeltaroRequired(ForceAlways = false, ErrorMessage = "RequiredMessage"), BeltaroPublicationField(EdmKey = @"""LJ_ECF_AC1704_E15"""), FunctionalPoint(@"Precision[0];
IsEditable[false];
CustomMediaTable[];
IsAutomaticSequency[false];
IsNull[false];
DomainName[];
KpiName[];
KpiRelatedAttribute[];
DefaultValue[];
DataFormatString[];
OrderByOrientation[Ascending];
OrderBySequence[-1];
AggregationFunction[None];
ObjectClass[TextBox];
ConnectedField[];
Mask[];
MaskType[];
ExcludedAsFilter[true];
FilterDataKey['LJ_ECF_AC1704_E15']")]
        public string TabelaRep
        {
            get
            {
                return _TabelaRep;
            }
            set
            {
                if (this._TabelaRep != value)
                {
                    // An assignment here changes only this instance; the publication expression
                    // for the column stays the same constant.
                    ValidateProperty("TabelaRep", value);
                    RaiseDataMemberChanging("TabelaRep");
                    _TabelaRep = value;
                    RaiseDataMemberChanged("TabelaRep");
                }
            }
        }
        #endregion
        #region Metadata

        /// <summary>
        /// Builds the entity-set map on top of the base list. It finds or creates the
        /// POS9508.LJ_ECF_AC1704_E15 entry and appends one property map per stored column, with
        /// Source set to the property name and Target to the column. The five key columns are
        /// marked IsKey, and none is a foreign key. The base list object itself is returned, so any
        /// entries it already held are kept.
        /// </summary>
        public override System.Collections.Generic.List<EdmEntityMetaData> CreateMetaDataMaps()
        {

            // The base list is extended in place rather than copied; entries for other entity sets
            // pass through untouched.
            System.Collections.Generic.List<EdmEntityMetaData> list = base.CreateMetaDataMaps();
            // FirstOrDefault returns null when the base list has no entry for this entity set,
            // which the next check handles. If the base supplies more than one such entry, only
            // the first receives these maps.
            var metaData = list.Where(e => e.QualifiedEntitySetName == "POS9508.LJ_ECF_AC1704_E15").FirstOrDefault();

            if (metaData == null)
            {
                // The new entry sets CheckExistence true and uses LJ_ECF_AC1704_E15 as its EDM
                // type, the name also given in EdmEntityName on the class.
                metaData = new EdmEntityMetaData() { CheckExistence = true, EdmEntityType = typeof(LJ_ECF_AC1704_E15), QualifiedEntitySetName = "POS9508.LJ_ECF_AC1704_E15" };
                // The entry is added before any maps are attached, so the maps below end up in the
                // returned list either way.
                list.Add(metaData);
            }
            // Key entries carry IsKey=true and an empty TargetKeyName; non-key entries leave
            // TargetKeyName unset. Source is a plain string, so renaming a property without
            // updating it here leaves the map pointing at the old name.
            metaData.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "Coo", Target = "COO", TargetKeyName = "",IsKey=true,IsFK = false, QualifiedEntitySetName = "POS9508.LJ_ECF_AC1704_E15", RelationPropertyName = "LJ_ECF_AC1704_E15" });
            // Non-key maps follow in an order that matches neither the field declarations nor
            // Display Order; the list order carries no meaning in this method.
            metaData.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "Iat", Target = "IAT",IsKey=false,IsFK = false, QualifiedEntitySetName = "POS9508.LJ_ECF_AC1704_E15", RelationPropertyName = "LJ_ECF_AC1704_E15" });
            metaData.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "Ccf", Target = "CCF_",IsKey=false,IsFK = false, QualifiedEntitySetName = "POS9508.LJ_ECF_AC1704_E15", RelationPropertyName = "LJ_ECF_AC1704_E15" });
            metaData.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "Item", Target = "ITEM", TargetKeyName = "",IsKey=true,IsFK = false, QualifiedEntitySetName = "POS9508.LJ_ECF_AC1704_E15", RelationPropertyName = "LJ_ECF_AC1704_E15" });
            metaData.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "Qtde", Target = "QTDE",IsKey=false,IsFK = false, QualifiedEntitySetName = "POS9508.LJ_ECF_AC1704_E15", RelationPropertyName = "LJ_ECF_AC1704_E15" });
            metaData.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "LxHash", Target = "LX_HASH",IsKey=false,IsFK = false, QualifiedEntitySetName = "POS9508.LJ_ECF_AC1704_E15", RelationPropertyName = "LJ_ECF_AC1704_E15" });
            metaData.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "Unidade", Target = "UNIDADE",IsKey=false,IsFK = false, QualifiedEntitySetName = "POS9508.LJ_ECF_AC1704_E15", RelationPropertyName = "LJ_ECF_AC1704_E15" });
            metaData.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "QtdeCanc", Target = "QTDE_CANC",IsKey=false,IsFK = false, QualifiedEntitySetName = "POS9508.LJ_ECF_AC1704_E15", RelationPropertyName = "LJ_ECF_AC1704_E15" });
            metaData.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "SerieEcf", Target = "SERIE_ECF", TargetKeyName = "",IsKey=true,IsFK = false, QualifiedEntitySetName = "POS9508.LJ_ECF_AC1704_E15", RelationPropertyName = "LJ_ECF_AC1704_E15" });
            metaData.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "AcresItem", Target = "ACRES_ITEM",IsKey=false,IsFK = false, QualifiedEntitySetName = "POS9508.LJ_ECF_AC1704_E15", RelationPropertyName = "LJ_ECF_AC1704_E15" });
            metaData.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "ModeloEcf", Target = "MODELO_ECF",IsKey=false,IsFK = false, QualifiedEntitySetName = "POS9508.LJ_ECF_AC1704_E15", RelationPropertyName = "LJ_ECF_AC1704_E15" });
            metaData.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "ValorCanc", Target = "VALOR_CANC",IsKey=false,IsFK = false, QualifiedEntitySetName = "POS9508.LJ_ECF_AC1704_E15", RelationPropertyName = "LJ_ECF_AC1704_E15" });
            metaData.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "ValorUnit", Target = "VALOR_UNIT",IsKey=false,IsFK = false, QualifiedEntitySetName = "POS9508.LJ_ECF_AC1704_E15", RelationPropertyName = "LJ_ECF_AC1704_E15" });
            metaData.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "Totalizador", Target = "TOTALIZADOR",IsKey=false,IsFK = false, QualifiedEntitySetName = "POS9508.LJ_ECF_AC1704_E15", RelationPropertyName = "LJ_ECF_AC1704_E15" });
            // UsuarioEcf and MfAdicional complete the five IsKey entries, together with Coo, Item
            // and SerieEcf.
            metaData.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "UsuarioEcf", Target = "USUARIO_ECF", TargetKeyName = "",IsKey=true,IsFK = false, QualifiedEntitySetName = "POS9508.LJ_ECF_AC1704_E15", RelationPropertyName = "LJ_ECF_AC1704_E15" });
            metaData.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "MfAdicional", Target = "MF_ADICIONAL", TargetKeyName = "",IsKey=true,IsFK = false, QualifiedEntitySetName = "POS9508.LJ_ECF_AC1704_E15", RelationPropertyName = "LJ_ECF_AC1704_E15" });
            metaData.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "CodigoFilial", Target = "CODIGO_FILIAL",IsKey=false,IsFK = false, QualifiedEntitySetName = "POS9508.LJ_ECF_AC1704_E15", RelationPropertyName = "LJ_ECF_AC1704_E15" });
            metaData.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "DecimaisQtde", Target = "DECIMAIS_QTDE",IsKey=false,IsFK = false, QualifiedEntitySetName = "POS9508.LJ_ECF_AC1704_E15", RelationPropertyName = "LJ_ECF_AC1704_E15" });
            metaData.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "DescontoItem", Target = "DESCONTO_ITEM",IsKey=false,IsFK = false, QualifiedEntitySetName = "POS9508.LJ_ECF_AC1704_E15", RelationPropertyName = "LJ_ECF_AC1704_E15" });
            metaData.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "ItemCancelado", Target = "ITEM_CANCELADO",IsKey=false,IsFK = false, QualifiedEntitySetName = "POS9508.LJ_ECF_AC1704_E15", RelationPropertyName = "LJ_ECF_AC1704_E15" });
            metaData.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "DescProdCupom", Target = "DESC_PROD_CUPOM",IsKey=false,IsFK = false, QualifiedEntitySetName = "POS9508.LJ_ECF_AC1704_E15", RelationPropertyName = "LJ_ECF_AC1704_E15" });
            metaData.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "CancAcrescItem", Target = "CANC_ACRESC_ITEM",IsKey=false,IsFK = false, QualifiedEntitySetName = "POS9508.LJ_ECF_AC1704_E15", RelationPropertyName = "LJ_ECF_AC1704_E15" });
            // IdDocumentoEcf maps like any other column; its nullability is not stated in the map
            // but comes from its property type.
            metaData.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "IdDocumentoEcf", Target = "ID_DOCUMENTO_ECF",IsKey=false,IsFK = false, QualifiedEntitySetName = "POS9508.LJ_ECF_AC1704_E15", RelationPropertyName = "LJ_ECF_AC1704_E15" });
            // Every other property maps one-to-one to the column named in its
            // BeltaroPublicationField. Renaming a column means changing both places.
            metaData.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "ProducaoPropria", Target = "PRODUCAO_PROPRIA" ,IsKey=false,IsFK = false, QualifiedEntitySetName = "POS9508.LJ_ECF_AC1704_E15", RelationPropertyName = "LJ_ECF_AC1704_E15" });
            metaData.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "CodProdutoCupom", Target = "COD_PRODUTO_CUPOM" ,IsKey=false,IsFK = false, QualifiedEntitySetName = "POS9508.LJ_ECF_AC1704_E15", RelationPropertyName = "LJ_ECF_AC1704_E15" });
            metaData.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "LxStatusRegistro", Target = "LX_STATUS_REGISTRO",IsKey=false,IsFK = false, QualifiedEntitySetName = "POS9508.LJ_ECF_AC1704_E15", RelationPropertyName = "LJ_ECF_AC1704_E15" });
            metaData.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "DecimaisValorUnit", Target = "DECIMAIS_VALOR_UNIT",IsKey=false,IsFK = false, QualifiedEntitySetName = "POS9508.LJ_ECF_AC1704_E15", RelationPropertyName = "LJ_ECF_AC1704_E15" });
            metaData.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "ImportacaoConcluida", Target = "IMPORTACAO_CONCLUIDA",IsKey=false,IsFK = false, QualifiedEntitySetName = "POS9508.LJ_ECF_AC1704_E15", RelationPropertyName = "LJ_ECF_AC1704_E15" });
            metaData.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "ValorTotalLiqItem", Target = "VALOR_TOTAL_LIQ_ITEM",IsKey=false,IsFK = false, QualifiedEntitySetName = "POS9508.LJ_ECF_AC1704_E15", RelationPropertyName = "LJ_ECF_AC1704_E15" });
            metaData.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "DataParaTransferencia", Target = "DATA_PARA_TRANSFERENCIA",IsKey=false,IsFK = false, QualifiedEntitySetName = "POS9508.LJ_ECF_AC1704_E15", RelationPropertyName = "LJ_ECF_AC1704_E15" });
            // Returns the base list, which now holds this entity set's entry with all thirty
            // column maps appended.
            return list;
        }

        #endregion

        /// <summary>
        /// Adds nothing to the base behaviour; every property-changed notification is forwarded as
        /// is.
        /// </summary>
        protected override void OnPropertyChanged(System.ComponentModel.PropertyChangedEventArgs e)
        {
            base.OnPropertyChanged(e);
        }

        /// <summary>
        /// Narrows the query in place through the ref parameter. The query changes only when
        /// searchList has an entry named Exporting whose CARGA is false. It then keeps entities
        /// whose FiltroRep and TabelaRep match a group of LJ_ETL_REPOSITORIO rows for this table,
        /// created at or before DATA_HORA_CRIACAO, with the given VERSAO, capped at PAGINACAO_TAKE
        /// groups. With CARGA true, or with no Exporting entry, the query comes back unchanged.
        /// </summary>
        public static void OnSearching(ref System.Linq.IQueryable<LjEcfAc1704E15> searchDefinition, bool noAssociations, System.Collections.Generic.List<Beltaro.Tools.EntitySearch> searchList)
        {
            // The context comes from the query's Context property through GetPropertyValue and is
            // cast with as, so a context of another type gives null here. It is used only inside
            // the join branch.
            var context = searchDefinition.GetPropertyValue("Context") as ExtendedPOS9508;
            // A null searchList is treated as an empty list. If several entries are named
            // Exporting, only the first is used.
            var searchExporting= (searchList ?? new System.Collections.Generic.List<Beltaro.Tools.EntitySearch>()).Where(e => e.EntityName == "Exporting").FirstOrDefault();
            // These defaults apply when there is no Exporting entry; in that case neither is read
            // again, because the branch below also requires the entry.
            var carga = false;
            // Stays 0 unless PAGINACAO_TAKE is read below; it is used only as the Take count in
            // the join.
            var pagingTake=0;

            //obtem os dados se tem carga
            if(!searchExporting.IsNullOrEmpty())
            {
                // The casts expect CARGA to be a bool and PAGINACAO_TAKE an int, each read with
                // argument 1.
                carga = (bool)  searchExporting.GetExpressionValue("CARGA", 1);
                // Read even for a full load, where the join branch is skipped and this count goes
                // unused.
                pagingTake = (int)searchExporting.GetExpressionValue("PAGINACAO_TAKE", 1);
            }

            // se o BD foi inicializado
            if (!searchExporting.IsNullOrEmpty() && !carga)
            {
                //filtrar a pagina somente se for da replica
                var data = (DateTime)searchExporting.GetExpressionValue("DATA_HORA_CRIACAO", 1);
                // Example: with PAGINACAO_TAKE 2 and queue rows for filters A, A, B and C, all for
                // this table and version and dated at or before the cutoff, grouping yields A, B
                // and C, and Take keeps two of those groups. At most two entities remain. A
                // PAGINACAO_TAKE of 0 keeps no group, and the query returns no rows. The final
                // Select drops the queue side, so the result stays an IQueryable<LjEcfAc1704E15>.
                var versao = (string)searchExporting.GetExpressionValue("VERSAO", 1);

                //considerar todos os registros <= que a data passada
                searchDefinition = searchDefinition
                    .Join((from entityA0 in
                               context.LJ_ETL_REPOSITORIO
                           where entityA0.TABELA == "LJ_ECF_AC1704_E15"
                                           && entityA0.DATA_HORA_CRIACAO <= data
                                           && entityA0.VERSAO == versao
                           orderby entityA0.ID
                           group entityA0 by new { FiltroRep = entityA0.FILTRO, TabelaRep = entityA0.TABELA } into rg0
                           select new {
                               // The grouping collapses repeated queue rows for the same FILTRO
                               // and TABELA into one. An entity queued several times
                               // up to the cutoff therefore takes a single slot in the page. The
                               // Take(pagingTake) that follows counts these distinct groups, not
                               // raw queue rows.
                               FILTRO = rg0.Key.FiltroRep,TABELA = rg0.Key.TabelaRep
                           }).Take(pagingTake),
                          entity0 => new { FiltroRep = entity0.FiltroRep, TabelaRep = entity0.TabelaRep },
                          entity1 => new { FiltroRep = entity1.FILTRO, TabelaRep = entity1.TABELA },
                          (entity0, entity1) => new { entity0 = entity0, entity1 = entity1 })
                    .Where(joined => joined.entity1.TABELA == joined.entity0.TabelaRep)
                    .Select(joined => joined.entity0);
            }
        }

        #region Events
        /// <summary>
        /// A new row gets random positive values for the numeric keys Item and UsuarioEcf so it has
        /// a temporary identity before real values are assigned. Each value comes from the first
        /// bytes of a fresh Guid, so two new rows can still collide.
        /// </summary>
        public void OnAfterAdd()
        {
            // Preencher PKs transienty
            Item = System.BitConverter.ToInt32(Guid.NewGuid().ToByteArray(), 0) & int.MaxValue;
            // The Guid's first two bytes are read as an Int16, giving values from 0 to 32767 after
            // the sign bit is masked off.
            UsuarioEcf = (Int16)(System.BitConverter.ToInt16(Guid.NewGuid().ToByteArray(), 0) & 0x7FFF);
        }

        /// <summary>
        /// Empty hook; deleting a row runs no extra step from this class.
        /// </summary>
        public void OnBeforeDelete()
        {
        }
        #endregion
        #region Business Context

        /// <summary>
        /// Excluded from XML and data-contract output, so this property never travels with the
        /// entity.
        /// </summary>
        [XmlIgnore, IgnoreDataMember]
        public IBusinessContextControl BusinessControl
        {
            get
            {
                // Always returns null, so callers get no business-context control from this
                // entity.
                return null;
            }
        }
        #endregion
        #region Public Remote Methods
        #endregion
        #region Private Method
        #endregion
        #region Visual State Rule

        /// <summary>
        /// Display state for AcresItem. Unlike the data setters, this one skips ValidateProperty
        /// and the Changing/Changed pair and raises only RaisePropertyChanged. The rule is not
        /// serialized, so it exists only on this instance.
        /// </summary>
        [XmlIgnore, IgnoreDataMember]
        public VisualStateRule AcresItemStateRule
        {
            get
            {
                return _AcresItemStateRule;
            }
            set
            {
                // The guard uses !=, so re-assigning the rule already held raises nothing. A
                // different rule, or null in place of one, raises the event.
                if (_AcresItemStateRule != value)
                {
                    _AcresItemStateRule = value;
                    // The event name is the state-rule property's own name, not the name of the
                    // data property it describes.
                    RaisePropertyChanged("AcresItemStateRule");
                }
            }
        }
        [XmlIgnore, IgnoreDataMember]
        public VisualStateRule CancAcrescItemStateRule
        {
            get
            {
                return _CancAcrescItemStateRule;
            }
            set
            {
                if (_CancAcrescItemStateRule != value)
                {
                    _CancAcrescItemStateRule = value;
                    RaisePropertyChanged("CancAcrescItemStateRule");
                }
            }
        }
        /// <summary>
        /// Same pattern for Ccf. State rules are independent of data changes, so setting Ccf never
        /// touches this rule.
        /// </summary>
        [XmlIgnore, IgnoreDataMember]
        public VisualStateRule CcfStateRule
        {
            get
            {
                return _CcfStateRule;
            }
            set
            {
                if (_CcfStateRule != value)
                {
                    _CcfStateRule = value;
                    RaisePropertyChanged("CcfStateRule");
                }
            }
        }
        [XmlIgnore, IgnoreDataMember]
        public VisualStateRule CodigoFilialStateRule
        {
            get
            {
                return _CodigoFilialStateRule;
            }
            set
            {
                if (_CodigoFilialStateRule != value)
                {
                    _CodigoFilialStateRule = value;
                    RaisePropertyChanged("CodigoFilialStateRule");
                }
            }
        }
        [XmlIgnore, IgnoreDataMember]
        public VisualStateRule CodProdutoCupomStateRule
        {
            get
            {
                return _CodProdutoCupomStateRule;
            }
            set
            {
                if (_CodProdutoCupomStateRule != value)
                {
                    _CodProdutoCupomStateRule = value;
                    RaisePropertyChanged("CodProdutoCupomStateRule");
                }
            }
        }
        /// <summary>
        /// The rule for the Coo key is unaffected by the Coo getter's normalisation of an empty
        /// value.
        /// </summary>
        [XmlIgnore, IgnoreDataMember]
        public VisualStateRule CooStateRule
        {
            get
            {
                return _CooStateRule;
            }
            set
            {
                if (_CooStateRule != value)
                {
                    _CooStateRule = value;
                    RaisePropertyChanged("CooStateRule");
                }
            }
        }
        [XmlIgnore, IgnoreDataMember]
        public VisualStateRule DataParaTransferenciaStateRule
        {
            get
            {
                return _DataParaTransferenciaStateRule;
            }
            set
            {
                if (_DataParaTransferenciaStateRule != value)
                {
                    _DataParaTransferenciaStateRule = value;
                    RaisePropertyChanged("DataParaTransferenciaStateRule");
                }
            }
        }
        [XmlIgnore, IgnoreDataMember]
        public VisualStateRule DecimaisQtdeStateRule
        {
            get
            {
                return _DecimaisQtdeStateRule;
            }
            set
            {
                if (_DecimaisQtdeStateRule != value)
                {
                    _DecimaisQtdeStateRule = value;
                    RaisePropertyChanged("DecimaisQtdeStateRule");
                }
            }
        }
        [XmlIgnore, IgnoreDataMember]
        public VisualStateRule DecimaisValorUnitStateRule
        {
            get
            {
                return _DecimaisValorUnitStateRule;
            }
            set
            {
                if (_DecimaisValorUnitStateRule != value)
                {
                    _DecimaisValorUnitStateRule = value;
                    RaisePropertyChanged("DecimaisValorUnitStateRule");
                }
            }
        }
        [XmlIgnore, IgnoreDataMember]
        public VisualStateRule DescontoItemStateRule
        {
            get
            {
                return _DescontoItemStateRule;
            }
            set
            {
                if (_DescontoItemStateRule != value)
                {
                    _DescontoItemStateRule = value;
                    RaisePropertyChanged("DescontoItemStateRule");
                }
            }
        }
        [XmlIgnore, IgnoreDataMember]
        public VisualStateRule DescProdCupomStateRule
        {
            get
            {
                return _DescProdCupomStateRule;
            }
            set
            {
                if (_DescProdCupomStateRule != value)
                {
                    _DescProdCupomStateRule = value;
                    RaisePropertyChanged("DescProdCupomStateRule");
                }
            }
        }
        /// <summary>
        /// Same get-and-notify pattern; a null rule is stored and returned like any other value.
        /// </summary>
        [XmlIgnore, IgnoreDataMember]
        public VisualStateRule IatStateRule
        {
            get
            {
                return _IatStateRule;
            }
            set
            {
                if (_IatStateRule != value)
                {
                    _IatStateRule = value;
                    RaisePropertyChanged("IatStateRule");
                }
            }
        }
        [XmlIgnore, IgnoreDataMember]
        public VisualStateRule IdDocumentoEcfStateRule
        {
            get
            {
                return _IdDocumentoEcfStateRule;
            }
            set
            {
                if (_IdDocumentoEcfStateRule != value)
                {
                    _IdDocumentoEcfStateRule = value;
                    RaisePropertyChanged("IdDocumentoEcfStateRule");
                }
            }
        }
        [XmlIgnore, IgnoreDataMember]
        public VisualStateRule ImportacaoConcluidaStateRule
        {
            get
            {
                return _ImportacaoConcluidaStateRule;
            }
            set
            {
                if (_ImportacaoConcluidaStateRule != value)
                {
                    _ImportacaoConcluidaStateRule = value;
                    RaisePropertyChanged("ImportacaoConcluidaStateRule");
                }
            }
        }
        /// <summary>
        /// The rule for the Item key. OnAfterAdd assigns Item but leaves this rule as it was.
        /// </summary>
        [XmlIgnore, IgnoreDataMember]
        public VisualStateRule ItemStateRule
        {
            get
            {
                return _ItemStateRule;
            }
            set
            {
                if (_ItemStateRule != value)
                {
                    _ItemStateRule = value;
                    RaisePropertyChanged("ItemStateRule");
                }
            }
        }
        [XmlIgnore, IgnoreDataMember]
        public VisualStateRule ItemCanceladoStateRule
        {
            get
            {
                return _ItemCanceladoStateRule;
            }
            set
            {
                if (_ItemCanceladoStateRule != value)
                {
                    _ItemCanceladoStateRule = value;
                    RaisePropertyChanged("ItemCanceladoStateRule");
                }
            }
        }
        /// <summary>
        /// The rule for the array-valued LxHash; changes to the array's contents do not reach it.
        /// </summary>
        [XmlIgnore, IgnoreDataMember]
        public VisualStateRule LxHashStateRule
        {
            get
            {
                return _LxHashStateRule;
            }
            set
            {
                if (_LxHashStateRule != value)
                {
                    _LxHashStateRule = value;
                    RaisePropertyChanged("LxHashStateRule");
                }
            }
        }
        [XmlIgnore, IgnoreDataMember]
        public VisualStateRule LxStatusRegistroStateRule
        {
            get
            {
                return _LxStatusRegistroStateRule;
            }
            set
            {
                if (_LxStatusRegistroStateRule != value)
                {
                    _LxStatusRegistroStateRule = value;
                    RaisePropertyChanged("LxStatusRegistroStateRule");
                }
            }
        }
        /// <summary>
        /// The rule for the MfAdicional key, following the same pattern as the other state rules.
        /// </summary>
        [XmlIgnore, IgnoreDataMember]
        public VisualStateRule MfAdicionalStateRule
        {
            get
            {
                return _MfAdicionalStateRule;
            }
            set
            {
                if (_MfAdicionalStateRule != value)
                {
                    _MfAdicionalStateRule = value;
                    RaisePropertyChanged("MfAdicionalStateRule");
                }
            }
        }
        [XmlIgnore, IgnoreDataMember]
        public VisualStateRule ModeloEcfStateRule
        {
            get
            {
                return _ModeloEcfStateRule;
            }
            set
            {
                if (_ModeloEcfStateRule != value)
                {
                    _ModeloEcfStateRule = value;
                    RaisePropertyChanged("ModeloEcfStateRule");
                }
            }
        }
        [XmlIgnore, IgnoreDataMember]
        public VisualStateRule ProducaoPropriaStateRule
        {
            get
            {
                return _ProducaoPropriaStateRule;
            }
            set
            {
                if (_ProducaoPropriaStateRule != value)
                {
                    _ProducaoPropriaStateRule = value;
                    RaisePropertyChanged("ProducaoPropriaStateRule");
                }
            }
        }
        [XmlIgnore, IgnoreDataMember]
        public VisualStateRule QtdeStateRule
        {
            get
            {
                return _QtdeStateRule;
            }
            set
            {
                if (_QtdeStateRule != value)
                {
                    _QtdeStateRule = value;
                    RaisePropertyChanged("QtdeStateRule");
                }
            }
        }
        [XmlIgnore, IgnoreDataMember]
        public VisualStateRule QtdeCancStateRule
        {
            get
            {
                return _QtdeCancStateRule;
            }
            set
            {
                if (_QtdeCancStateRule != value)
                {
                    _QtdeCancStateRule = value;
                    RaisePropertyChanged("QtdeCancStateRule");
                }
            }
        }
        /// <summary>
        /// The rule for the SerieEcf key; the key getter's normalisation leaves it untouched.
        /// </summary>
        [XmlIgnore, IgnoreDataMember]
        public VisualStateRule SerieEcfStateRule
        {
            get
            {
                return _SerieEcfStateRule;
            }
            set
            {
                if (_SerieEcfStateRule != value)
                {
                    _SerieEcfStateRule = value;
                    RaisePropertyChanged("SerieEcfStateRule");
                }
            }
        }
        [XmlIgnore, IgnoreDataMember]
        public VisualStateRule TotalizadorStateRule
        {
            get
            {
                return _TotalizadorStateRule;
            }
            set
            {
                if (_TotalizadorStateRule != value)
                {
                    _TotalizadorStateRule = value;
                    RaisePropertyChanged("TotalizadorStateRule");
                }
            }
        }
        [XmlIgnore, IgnoreDataMember]
        public VisualStateRule UnidadeStateRule
        {
            get
            {
                return _UnidadeStateRule;
            }
            set
            {
                if (_UnidadeStateRule != value)
                {
                    _UnidadeStateRule = value;
                    RaisePropertyChanged("UnidadeStateRule");
                }
            }
        }
        /// <summary>
        /// The rule for the UsuarioEcf key. OnAfterAdd changes the key value, not this rule.
        /// </summary>
        [XmlIgnore, IgnoreDataMember]
        public VisualStateRule UsuarioEcfStateRule
        {
            get
            {
                return _UsuarioEcfStateRule;
            }
            set
            {
                if (_UsuarioEcfStateRule != value)
                {
                    _UsuarioEcfStateRule = value;
                    RaisePropertyChanged("UsuarioEcfStateRule");
                }
            }
        }
        [XmlIgnore, IgnoreDataMember]
        public VisualStateRule ValorCancStateRule
        {
            get
            {
                return _ValorCancStateRule;
            }
            set
            {
                if (_ValorCancStateRule != value)
                {
                    _ValorCancStateRule = value;
                    RaisePropertyChanged("ValorCancStateRule");
                }
            }
        }
        [XmlIgnore, IgnoreDataMember]
        public VisualStateRule ValorTotalLiqItemStateRule
        {
            get
            {
                return _ValorTotalLiqItemStateRule;
            }
            set
            {
                if (_ValorTotalLiqItemStateRule != value)
                {
                    _ValorTotalLiqItemStateRule = value;
                    RaisePropertyChanged("ValorTotalLiqItemStateRule");
                }
            }
        }
        [XmlIgnore, IgnoreDataMember]
        public VisualStateRule ValorUnitStateRule
        {
            get
            {
                return _ValorUnitStateRule;
            }
            set
            {
                if (_ValorUnitStateRule != value)
                {
                    _ValorUnitStateRule = value;
                    RaisePropertyChanged("ValorUnitStateRule");
                }
            }
        }
        /// <summary>
        /// FiltroRep has a state rule like every column-backed property, although its metadata
        /// marks it IsEditable[false].
        /// </summary>
        [XmlIgnore, IgnoreDataMember]
        public VisualStateRule FiltroRepStateRule
        {
            get
            {
                return _FiltroRepStateRule;
            }
            set
            {
                if (_FiltroRepStateRule != value)
                {
                    _FiltroRepStateRule = value;
                    RaisePropertyChanged("FiltroRepStateRule");
                }
            }
        }
        /// <summary>
        /// The last of the thirty-two state rules; each data property has exactly one, named after
        /// it with the StateRule suffix.
        /// </summary>
        [XmlIgnore, IgnoreDataMember]
        public VisualStateRule TabelaRepStateRule
        {
            get
            {
                return _TabelaRepStateRule;
            }
            set
            {
                if (_TabelaRepStateRule != value)
                {
                    _TabelaRepStateRule = value;
                    // Like every state-rule setter, this raises the event only after the field is
                    // written, so handlers read the new rule.
                    RaisePropertyChanged("TabelaRepStateRule");
                }
            }
        }
        #endregion
    }
}
