/*
 * Defines a data entity whose 23 data properties mirror columns of the
 * CTB_EXCECAO_PARAMETROS_FILTRO table, and whose single key, IdExcecaoImposto, also links each row
 * to a parent CtbExcecaoImposto. Every data property setter follows one sequence through members
 * inherited from Entity: return if the value is unchanged, otherwise validate, raise the changing
 * notification, store, then raise the changed notification. Attributes on the class and on each
 * property hold the metadata that the data layer and the UI read: column keys, lengths, display
 * order, editor kind and serialization names. CreateMetaDataMaps adds one property-to-column entry
 * per data property to the base mapping list. A parallel set of VisualStateRule properties, one
 * per data property, holds per-field UI state and is left out of data-contract and XML
 * serialization.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using Beltaro.Data;
using Beltaro.Tools;
using System.ComponentModel.DataAnnotations;

namespace Beltaro.ETL9001.BO.LjEtlCtbExcecaoImposto
{
    /// <summary>
    /// The FunctionalPoint descriptor names IdExcecaoImposto as the temporary key. It binds the
    /// class to the CTB_EXCECAO_PARAMETROS_FILTRO entity, with CTB_EXCECAO_IMPOSTO as the parent
    /// entity, and turns on on-demand detail loading. Its SubQueryInfo is a correlated "Select 1"
    /// template that matches a row of this table to its parent on ID_EXCECAO_IMPOSTO; #Alias# and
    /// #ParentAlias# are placeholders in that text. The publication view declares the same single
    /// primary-key column. DataContract with IsReference false means the data-contract serializer
    /// writes objects by value rather than preserving shared references.
    /// </summary>
    [Serializable]
    [FunctionalPoint("ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[];IsOlap[false];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];LoadDetailsOnDemand[true];TemporaryKeyName[IdExcecaoImposto];ReadOnly[false];Entities[CTB_EXCECAO_PARAMETROS_FILTRO:IdExcecaoImposto];SubQueryInfo[Select 1 From CTB_EXCECAO_PARAMETROS_FILTRO as #Alias#  where #Alias#.ID_EXCECAO_IMPOSTO == #ParentAlias#.ID_EXCECAO_IMPOSTO];EdmEntityName[CTB_EXCECAO_PARAMETROS_FILTRO];EdmParentEntityName[CTB_EXCECAO_IMPOSTO];IsIQueryable[true]")]
    [BeltaroPublicationView(PrimaryKeys = "CTB_EXCECAO_PARAMETROS_FILTRO.ID_EXCECAO_IMPOSTO", IsUpdatable = false, EdmName = "Beltaro.POS9531.EDM.POS9531")]
    [DataContract(IsReference = false, Name = "CtbExcecaoParametrosFiltro")]
    public class CtbExcecaoParametrosFiltro : Beltaro.Data.Entity
    {
        /// <summary>
        /// Backing fields for the 23 data properties. Each one is read and written only through its
        /// property, except _IdExcecaoImposto, which the TemporaryIdExcecaoImposto getter also
        /// reads. On a new instance, all the strings start as null.
        /// </summary>
        private string _ClassifFiscal;
        private string _CodFilial;
        private string _CodigoCest;
        private string _CodigoFiscalOperacao;
        private string _CodigoItem;
        private string _CodMunicipioIbge;
        private string _CtbTipoOperacao;
        /// <summary>
        /// Nullable, so a row with no transfer date holds null rather than DateTime.MinValue.
        /// </summary>
        private DateTime? _DataParaTransferencia;
        private string _IdExcecaoGrupo;
        /// <summary>
        /// Starts at 0 until the key is assigned. 0 is also what TemporaryIdExcecaoImposto copies
        /// if it is read before the key is set.
        /// </summary>
        private int _IdExcecaoImposto;
        private string _IndicadorCfop;
        private string _IndicadorFiscalFilial;
        private string _IndicadorFiscalTerceiro;
        private string _Material;
        private string _MatrizFiscal;
        private string _NaturezaEntrada;
        private string _NaturezaSaida;
        private string _NomeClifor;
        private string _Produto;
        private string _TipoTributacao;
        private string _TributOrigem;
        private string _Uf;
        private string _UfMatrizFiscal;
        /// <summary>
        /// Separate store for the temporary key. It is filled lazily from _IdExcecaoImposto by the
        /// getter and set directly by the setter, with no validation or notifications.
        /// </summary>
        private int _TemporaryIdExcecaoImposto;
        /// <summary>
        /// Reference to the parent entity. It stays null until something assigns it, and it is
        /// compared by reference in its setter.
        /// </summary>
        private CtbExcecaoImposto _CtbExcecaoImposto;
        /// <summary>
        /// One UI state rule per data property, each null until assigned. They are exposed only
        /// through properties marked IgnoreDataMember and XmlIgnore.
        /// </summary>
        private VisualStateRule _ClassifFiscalStateRule;
        private VisualStateRule _CodFilialStateRule;
        private VisualStateRule _CodigoCestStateRule;
        private VisualStateRule _CodigoFiscalOperacaoStateRule;
        private VisualStateRule _CodigoItemStateRule;
        private VisualStateRule _CodMunicipioIbgeStateRule;
        private VisualStateRule _CtbTipoOperacaoStateRule;
        private VisualStateRule _DataParaTransferenciaStateRule;
        private VisualStateRule _IdExcecaoGrupoStateRule;
        private VisualStateRule _IdExcecaoImpostoStateRule;
        private VisualStateRule _IndicadorCfopStateRule;
        private VisualStateRule _IndicadorFiscalFilialStateRule;
        private VisualStateRule _IndicadorFiscalTerceiroStateRule;
        private VisualStateRule _MaterialStateRule;
        private VisualStateRule _MatrizFiscalStateRule;
        private VisualStateRule _NaturezaEntradaStateRule;
        private VisualStateRule _NaturezaSaidaStateRule;
        private VisualStateRule _NomeCliforStateRule;
        private VisualStateRule _ProdutoStateRule;
        private VisualStateRule _TipoTributacaoStateRule;
        private VisualStateRule _TributOrigemStateRule;
        private VisualStateRule _UfStateRule;
        private VisualStateRule _UfMatrizFiscalStateRule;

        /// <summary>
        /// Leaves every field at its default: strings and the date null, the key and the temporary
        /// key 0, and the parent reference and all state rules null.
        /// </summary>
        public CtbExcecaoParametrosFiltro()
        {
        }

        #region Properties

        /// <summary>
        /// RoundtripOriginal asks the RIA Services layer to send the original value back with an
        /// update. The string-length attribute and Precision[10:0] both give 10 characters.
        /// IsNull[true] marks the column nullable, and FilterDataKey names the column used when
        /// filtering on this property. Display Order 1 puts it first among the generated fields.
        /// </summary>
        [RoundtripOriginal]
        [Editable(true)]
        [Display(Name = "Classif Fiscal", Description = "", Order = 1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [DataMember(Name = "ClassifFiscal", EmitDefaultValue = true)]
        [BeltaroStringLength(10)]
        [FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[CTB_EXCECAO_PARAMETROS_FILTRO.CLASSIF_FISCAL]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "CTB_EXCECAO_PARAMETROS_FILTRO.CLASSIF_FISCAL")]
        [XmlAttribute]
        public string ClassifFiscal
        {
            get { return _ClassifFiscal; }
            set
            {
                // The string != operator compares content ordinally. Assigning an equal string,
                // even a different instance (for example "1234" replaced by a newly built "1234"),
                // therefore skips validation and both notifications. Changing null to an empty
                // string does count as a change.
                if (_ClassifFiscal != value)
                {
                    // Validation runs before any notification and before the store, so it sees the
                    // new value while the old one is still in place. If it throws, the lines after
                    // it do not run and the field keeps its old value.
                    ValidateProperty("ClassifFiscal", value);
                    // Changing is raised before the assignment and Changed after it. Handlers of
                    // the first can still read the old value through the getter, and handlers of
                    // the second see the new one. Keep the store between the two calls.
                    RaiseDataMemberChanging("ClassifFiscal");
                    _ClassifFiscal = value;
                    RaiseDataMemberChanged("ClassifFiscal");
                }
            }
        }

        /// <summary>
        /// Limited to 6 characters by both the string-length attribute and Precision[6:0]. It is
        /// shown second (Order 2) and uses a TextBox editor. The setter below repeats the compare,
        /// validate, notify, store, notify sequence of ClassifFiscal.
        /// </summary>
        [RoundtripOriginal]
        [Editable(true)]
        [Display(Name = "Cod Filial", Description = "", Order = 2, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [DataMember(Name = "CodFilial", EmitDefaultValue = true)]
        [BeltaroStringLength(6)]
        [FunctionalPoint("Precision[6:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[CTB_EXCECAO_PARAMETROS_FILTRO.COD_FILIAL]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "CTB_EXCECAO_PARAMETROS_FILTRO.COD_FILIAL")]
        [XmlAttribute]
        public string CodFilial
        {
            get { return _CodFilial; }
            set
            {
                if (_CodFilial != value)
                {
                    ValidateProperty("CodFilial", value);
                    RaiseDataMemberChanging("CodFilial");
                    _CodFilial = value;
                    RaiseDataMemberChanged("CodFilial");
                }
            }
        }

        /// <summary>
        /// No string-length attribute here: Precision is 0:0 and the editor kind is EditBox rather
        /// than TextBox, so the length is not limited at this level. Display Order 4 places it
        /// after CodMunicipioIbge (Order 3), even though that property is declared later.
        /// </summary>
        [RoundtripOriginal]
        [Editable(true)]
        [Display(Name = "Codigo Cest", Description = "", Order = 4, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [DataMember(Name = "CodigoCest", EmitDefaultValue = true)]
        [FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[EditBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[CTB_EXCECAO_PARAMETROS_FILTRO.CODIGO_CEST]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "CTB_EXCECAO_PARAMETROS_FILTRO.CODIGO_CEST")]
        [XmlAttribute]
        public string CodigoCest
        {
            get { return _CodigoCest; }
            set
            {
                // Same change guard as the other strings: an equal value, including null replaced
                // by null, leaves the field and its listeners untouched.
                if (_CodigoCest != value)
                {
                    ValidateProperty("CodigoCest", value);
                    RaiseDataMemberChanging("CodigoCest");
                    _CodigoCest = value;
                    RaiseDataMemberChanged("CodigoCest");
                }
            }
        }

        /// <summary>
        /// Limited to 4 characters (string-length attribute and Precision[4:0]), shown fifth. Its
        /// FilterDataKey is CODIGO_FISCAL_OPERACAO, the column CreateMetaDataMaps also maps it to.
        /// </summary>
        [RoundtripOriginal]
        [Editable(true)]
        [Display(Name = "Codigo Fiscal Operacao", Description = "", Order = 5, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [DataMember(Name = "CodigoFiscalOperacao", EmitDefaultValue = true)]
        [BeltaroStringLength(4)]
        [FunctionalPoint("Precision[4:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[CTB_EXCECAO_PARAMETROS_FILTRO.CODIGO_FISCAL_OPERACAO]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "CTB_EXCECAO_PARAMETROS_FILTRO.CODIGO_FISCAL_OPERACAO")]
        [XmlAttribute]
        public string CodigoFiscalOperacao
        {
            get { return _CodigoFiscalOperacao; }
            set
            {
                if (_CodigoFiscalOperacao != value)
                {
                    ValidateProperty("CodigoFiscalOperacao", value);
                    RaiseDataMemberChanging("CodigoFiscalOperacao");
                    _CodigoFiscalOperacao = value;
                    RaiseDataMemberChanged("CodigoFiscalOperacao");
                }
            }
        }

        /// <summary>
        /// Limited to 50 characters, the widest of the length-limited strings in this entity.
        /// Display Order 6.
        /// </summary>
        [RoundtripOriginal]
        [Editable(true)]
        [Display(Name = "Codigo Item", Description = "", Order = 6, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [DataMember(Name = "CodigoItem", EmitDefaultValue = true)]
        [BeltaroStringLength(50)]
        [FunctionalPoint("Precision[50:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[CTB_EXCECAO_PARAMETROS_FILTRO.CODIGO_ITEM]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "CTB_EXCECAO_PARAMETROS_FILTRO.CODIGO_ITEM")]
        [XmlAttribute]
        public string CodigoItem
        {
            get { return _CodigoItem; }
            set
            {
                if (_CodigoItem != value)
                {
                    ValidateProperty("CodigoItem", value);
                    RaiseDataMemberChanging("CodigoItem");
                    _CodigoItem = value;
                    RaiseDataMemberChanged("CodigoItem");
                }
            }
        }

        /// <summary>
        /// Limited to 10 characters. Its Display Order is 3, so generated UIs show it before
        /// CodigoCest and CodigoFiscalOperacao even though it is declared after them.
        /// </summary>
        [RoundtripOriginal]
        [Editable(true)]
        [Display(Name = "Cod Municipio Ibge", Description = "", Order = 3, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [DataMember(Name = "CodMunicipioIbge", EmitDefaultValue = true)]
        [BeltaroStringLength(10)]
        [FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[CTB_EXCECAO_PARAMETROS_FILTRO.COD_MUNICIPIO_IBGE]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "CTB_EXCECAO_PARAMETROS_FILTRO.COD_MUNICIPIO_IBGE")]
        [XmlAttribute]
        public string CodMunicipioIbge
        {
            get { return _CodMunicipioIbge; }
            set
            {
                // An unchanged value returns without calling ValidateProperty. Validation
                // therefore runs only on real changes, never on a plain re-assignment.
                if (_CodMunicipioIbge != value)
                {
                    ValidateProperty("CodMunicipioIbge", value);
                    RaiseDataMemberChanging("CodMunicipioIbge");
                    _CodMunicipioIbge = value;
                    RaiseDataMemberChanged("CodMunicipioIbge");
                }
            }
        }

        /// <summary>
        /// Like CodigoCest, this has no string-length attribute, Precision 0:0 and the EditBox
        /// editor kind. Display Order 7.
        /// </summary>
        [RoundtripOriginal]
        [Editable(true)]
        [Display(Name = "Ctb Tipo Operacao", Description = "", Order = 7, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [DataMember(Name = "CtbTipoOperacao", EmitDefaultValue = true)]
        [FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[EditBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[CTB_EXCECAO_PARAMETROS_FILTRO.CTB_TIPO_OPERACAO]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "CTB_EXCECAO_PARAMETROS_FILTRO.CTB_TIPO_OPERACAO")]
        [XmlAttribute]
        public string CtbTipoOperacao
        {
            get { return _CtbTipoOperacao; }
            set
            {
                if (_CtbTipoOperacao != value)
                {
                    ValidateProperty("CtbTipoOperacao", value);
                    RaiseDataMemberChanging("CtbTipoOperacao");
                    _CtbTipoOperacao = value;
                    RaiseDataMemberChanged("CtbTipoOperacao");
                }
            }
        }

        /// <summary>
        /// A nullable date with DataFormatString "d", the standard .NET short-date pattern, edited
        /// through a DateTimeTextBox. Precision[10:0] is present although no string-length
        /// attribute applies to a date. Display Order 8.
        /// </summary>
        [RoundtripOriginal]
        [Editable(true)]
        [Display(Name = "Data Para Transferencia", Description = "", Order = 8, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [DataMember(Name = "DataParaTransferencia", EmitDefaultValue = true)]
        [FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[CTB_EXCECAO_PARAMETROS_FILTRO.DATA_PARA_TRANSFERENCIA]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "CTB_EXCECAO_PARAMETROS_FILTRO.DATA_PARA_TRANSFERENCIA")]
        [XmlAttribute]
        public DateTime? DataParaTransferencia
        {
            get { return _DataParaTransferencia; }
            set
            {
                // Nullable comparison: null against a value counts as a change, and null against
                // null does not. Two values compare as full DateTime values, so 10:00 and 15:00 on
                // the same day differ and raise notifications even though the "d" format shows the
                // same text.
                if (_DataParaTransferencia != value)
                {
                    ValidateProperty("DataParaTransferencia", value);
                    RaiseDataMemberChanging("DataParaTransferencia");
                    _DataParaTransferencia = value;
                    RaiseDataMemberChanged("DataParaTransferencia");
                }
            }
        }

        /// <summary>
        /// Despite its name, this is a string, not a number. It has no length attribute and uses
        /// the EditBox editor kind. It is shown ninth.
        /// </summary>
        [RoundtripOriginal]
        [Editable(true)]
        [Display(Name = "Id Excecao Grupo", Description = "", Order = 9, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [DataMember(Name = "IdExcecaoGrupo", EmitDefaultValue = true)]
        [FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[EditBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[CTB_EXCECAO_PARAMETROS_FILTRO.ID_EXCECAO_GRUPO]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "CTB_EXCECAO_PARAMETROS_FILTRO.ID_EXCECAO_GRUPO")]
        [XmlAttribute]
        public string IdExcecaoGrupo
        {
            get { return _IdExcecaoGrupo; }
            set
            {
                if (_IdExcecaoGrupo != value)
                {
                    ValidateProperty("IdExcecaoGrupo", value);
                    RaiseDataMemberChanging("IdExcecaoGrupo");
                    _IdExcecaoGrupo = value;
                    RaiseDataMemberChanged("IdExcecaoGrupo");
                }
            }
        }

        /// <summary>
        /// The single key property. Key, the required attribute (ForceAlways false), DataMember
        /// IsRequired true and IsNull[false] all apply to it. With IsRequired, the data-contract
        /// serializer rejects input that lacks the IdExcecaoImposto element. Precision[12:0] and a
        /// NumericTextBox editor; it stays Editable. It is also the foreign key named in the
        /// CtbExcecaoImposto association.
        /// </summary>
        [RoundtripOriginal]
        [Editable(true)]
        [Key]
        [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        [Display(Name = "Id Excecao Imposto", Description = "", Order = 10, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [DataMember(IsRequired = true, Name = "IdExcecaoImposto", EmitDefaultValue = true)]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[CTB_EXCECAO_PARAMETROS_FILTRO.ID_EXCECAO_IMPOSTO]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "CTB_EXCECAO_PARAMETROS_FILTRO.ID_EXCECAO_IMPOSTO")]
        [XmlAttribute]
        public int IdExcecaoImposto
        {
            get { return _IdExcecaoImposto; }
            set
            {
                // Integer comparison. On a new instance the field is 0, so assigning 0 raises
                // nothing and does not validate.
                if (_IdExcecaoImposto != value)
                {
                    ValidateProperty("IdExcecaoImposto", value);
                    RaiseDataMemberChanging("IdExcecaoImposto");
                    // TemporaryIdExcecaoImposto copies this field the first time it finds its own
                    // value reported as empty. If that getter is read before this assignment, it
                    // may have already stored the old key, for example 0.
                    _IdExcecaoImposto = value;
                    RaiseDataMemberChanged("IdExcecaoImposto");
                }
            }
        }

        /// <summary>
        /// No length attribute, EditBox editor kind, Display Order 11. It follows the same setter
        /// sequence as every other data property.
        /// </summary>
        [RoundtripOriginal]
        [Editable(true)]
        [Display(Name = "Indicador Cfop", Description = "", Order = 11, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [DataMember(Name = "IndicadorCfop", EmitDefaultValue = true)]
        [FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[EditBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[CTB_EXCECAO_PARAMETROS_FILTRO.INDICADOR_CFOP]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "CTB_EXCECAO_PARAMETROS_FILTRO.INDICADOR_CFOP")]
        [XmlAttribute]
        public string IndicadorCfop
        {
            get { return _IndicadorCfop; }
            set
            {
                if (_IndicadorCfop != value)
                {
                    ValidateProperty("IndicadorCfop", value);
                    RaiseDataMemberChanging("IndicadorCfop");
                    _IndicadorCfop = value;
                    RaiseDataMemberChanged("IndicadorCfop");
                }
            }
        }

        /// <summary>
        /// Order 12, EditBox editor kind and no length attribute, matching IndicadorCfop and
        /// IndicadorFiscalTerceiro.
        /// </summary>
        [RoundtripOriginal]
        [Editable(true)]
        [Display(Name = "Indicador Fiscal Filial", Description = "", Order = 12, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [DataMember(Name = "IndicadorFiscalFilial", EmitDefaultValue = true)]
        [FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[EditBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[CTB_EXCECAO_PARAMETROS_FILTRO.INDICADOR_FISCAL_FILIAL]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "CTB_EXCECAO_PARAMETROS_FILTRO.INDICADOR_FISCAL_FILIAL")]
        [XmlAttribute]
        public string IndicadorFiscalFilial
        {
            get { return _IndicadorFiscalFilial; }
            set
            {
                if (_IndicadorFiscalFilial != value)
                {
                    ValidateProperty("IndicadorFiscalFilial", value);
                    RaiseDataMemberChanging("IndicadorFiscalFilial");
                    _IndicadorFiscalFilial = value;
                    RaiseDataMemberChanged("IndicadorFiscalFilial");
                }
            }
        }

        /// <summary>
        /// Order 13, the last of the three indicator fields, which share the EditBox editor kind
        /// and Precision 0:0.
        /// </summary>
        [RoundtripOriginal]
        [Editable(true)]
        [Display(Name = "Indicador Fiscal Terceiro", Description = "", Order = 13, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [DataMember(Name = "IndicadorFiscalTerceiro", EmitDefaultValue = true)]
        [FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[EditBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[CTB_EXCECAO_PARAMETROS_FILTRO.INDICADOR_FISCAL_TERCEIRO]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "CTB_EXCECAO_PARAMETROS_FILTRO.INDICADOR_FISCAL_TERCEIRO")]
        [XmlAttribute]
        public string IndicadorFiscalTerceiro
        {
            get { return _IndicadorFiscalTerceiro; }
            set
            {
                if (_IndicadorFiscalTerceiro != value)
                {
                    ValidateProperty("IndicadorFiscalTerceiro", value);
                    RaiseDataMemberChanging("IndicadorFiscalTerceiro");
                    _IndicadorFiscalTerceiro = value;
                    RaiseDataMemberChanged("IndicadorFiscalTerceiro");
                }
            }
        }

        /// <summary>
        /// Limited to 11 characters by the string-length attribute and Precision[11:0]. Display
        /// Order 14.
        /// </summary>
        [RoundtripOriginal]
        [Editable(true)]
        [Display(Name = "Material", Description = "", Order = 14, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [DataMember(Name = "Material", EmitDefaultValue = true)]
        [BeltaroStringLength(11)]
        [FunctionalPoint("Precision[11:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[CTB_EXCECAO_PARAMETROS_FILTRO.MATERIAL]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "CTB_EXCECAO_PARAMETROS_FILTRO.MATERIAL")]
        [XmlAttribute]
        public string Material
        {
            get { return _Material; }
            set
            {
                if (_Material != value)
                {
                    ValidateProperty("Material", value);
                    RaiseDataMemberChanging("Material");
                    _Material = value;
                    RaiseDataMemberChanged("Material");
                }
            }
        }

        /// <summary>
        /// Limited to 25 characters, the same as NomeClifor and TipoTributacao. Display Order 15.
        /// Its companion UfMatrizFiscal has no length attribute.
        /// </summary>
        [RoundtripOriginal]
        [Editable(true)]
        [Display(Name = "Matriz Fiscal", Description = "", Order = 15, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [DataMember(Name = "MatrizFiscal", EmitDefaultValue = true)]
        [BeltaroStringLength(25)]
        [FunctionalPoint("Precision[25:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[CTB_EXCECAO_PARAMETROS_FILTRO.MATRIZ_FISCAL]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "CTB_EXCECAO_PARAMETROS_FILTRO.MATRIZ_FISCAL")]
        [XmlAttribute]
        public string MatrizFiscal
        {
            get { return _MatrizFiscal; }
            set
            {
                if (_MatrizFiscal != value)
                {
                    ValidateProperty("MatrizFiscal", value);
                    RaiseDataMemberChanging("MatrizFiscal");
                    _MatrizFiscal = value;
                    RaiseDataMemberChanged("MatrizFiscal");
                }
            }
        }

        /// <summary>
        /// Limited to 15 characters. Its counterpart NaturezaSaida allows only 7, so the two
        /// columns do not have the same width.
        /// </summary>
        [RoundtripOriginal]
        [Editable(true)]
        [Display(Name = "Natureza Entrada", Description = "", Order = 16, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [DataMember(Name = "NaturezaEntrada", EmitDefaultValue = true)]
        [BeltaroStringLength(15)]
        [FunctionalPoint("Precision[15:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[CTB_EXCECAO_PARAMETROS_FILTRO.NATUREZA_ENTRADA]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "CTB_EXCECAO_PARAMETROS_FILTRO.NATUREZA_ENTRADA")]
        [XmlAttribute]
        public string NaturezaEntrada
        {
            get { return _NaturezaEntrada; }
            set
            {
                if (_NaturezaEntrada != value)
                {
                    ValidateProperty("NaturezaEntrada", value);
                    RaiseDataMemberChanging("NaturezaEntrada");
                    _NaturezaEntrada = value;
                    RaiseDataMemberChanged("NaturezaEntrada");
                }
            }
        }

        /// <summary>
        /// Limited to 7 characters (string-length attribute and Precision[7:0]). Display Order 17.
        /// </summary>
        [RoundtripOriginal]
        [Editable(true)]
        [Display(Name = "Natureza Saida", Description = "", Order = 17, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [DataMember(Name = "NaturezaSaida", EmitDefaultValue = true)]
        [BeltaroStringLength(7)]
        [FunctionalPoint("Precision[7:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[CTB_EXCECAO_PARAMETROS_FILTRO.NATUREZA_SAIDA]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "CTB_EXCECAO_PARAMETROS_FILTRO.NATUREZA_SAIDA")]
        [XmlAttribute]
        public string NaturezaSaida
        {
            get { return _NaturezaSaida; }
            set
            {
                if (_NaturezaSaida != value)
                {
                    ValidateProperty("NaturezaSaida", value);
                    RaiseDataMemberChanging("NaturezaSaida");
                    _NaturezaSaida = value;
                    RaiseDataMemberChanged("NaturezaSaida");
                }
            }
        }

        /// <summary>
        /// Limited to 25 characters. Display Order 18.
        /// </summary>
        [RoundtripOriginal]
        [Editable(true)]
        [Display(Name = "Nome Clifor", Description = "", Order = 18, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [DataMember(Name = "NomeClifor", EmitDefaultValue = true)]
        [BeltaroStringLength(25)]
        [FunctionalPoint("Precision[25:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[CTB_EXCECAO_PARAMETROS_FILTRO.NOME_CLIFOR]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "CTB_EXCECAO_PARAMETROS_FILTRO.NOME_CLIFOR")]
        [XmlAttribute]
        public string NomeClifor
        {
            get { return _NomeClifor; }
            set
            {
                if (_NomeClifor != value)
                {
                    ValidateProperty("NomeClifor", value);
                    RaiseDataMemberChanging("NomeClifor");
                    _NomeClifor = value;
                    RaiseDataMemberChanged("NomeClifor");
                }
            }
        }

        /// <summary>
        /// Limited to 12 characters. Display Order 19. Mapped to the PRODUTO column.
        /// </summary>
        [RoundtripOriginal]
        [Editable(true)]
        [Display(Name = "Produto", Description = "", Order = 19, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [DataMember(Name = "Produto", EmitDefaultValue = true)]
        [BeltaroStringLength(12)]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[CTB_EXCECAO_PARAMETROS_FILTRO.PRODUTO]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "CTB_EXCECAO_PARAMETROS_FILTRO.PRODUTO")]
        [XmlAttribute]
        public string Produto
        {
            get { return _Produto; }
            set
            {
                if (_Produto != value)
                {
                    ValidateProperty("Produto", value);
                    RaiseDataMemberChanging("Produto");
                    _Produto = value;
                    RaiseDataMemberChanged("Produto");
                }
            }
        }

        /// <summary>
        /// Limited to 25 characters. Display Order 20.
        /// </summary>
        [RoundtripOriginal]
        [Editable(true)]
        [Display(Name = "Tipo Tributacao", Description = "", Order = 20, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [DataMember(Name = "TipoTributacao", EmitDefaultValue = true)]
        [BeltaroStringLength(25)]
        [FunctionalPoint("Precision[25:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[CTB_EXCECAO_PARAMETROS_FILTRO.TIPO_TRIBUTACAO]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "CTB_EXCECAO_PARAMETROS_FILTRO.TIPO_TRIBUTACAO")]
        [XmlAttribute]
        public string TipoTributacao
        {
            get { return _TipoTributacao; }
            set
            {
                if (_TipoTributacao != value)
                {
                    ValidateProperty("TipoTributacao", value);
                    RaiseDataMemberChanging("TipoTributacao");
                    _TipoTributacao = value;
                    RaiseDataMemberChanged("TipoTributacao");
                }
            }
        }

        /// <summary>
        /// Limited to 3 characters. Display Order 21.
        /// </summary>
        [RoundtripOriginal]
        [Editable(true)]
        [Display(Name = "Tribut Origem", Description = "", Order = 21, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [DataMember(Name = "TributOrigem", EmitDefaultValue = true)]
        [BeltaroStringLength(3)]
        [FunctionalPoint("Precision[3:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[CTB_EXCECAO_PARAMETROS_FILTRO.TRIBUT_ORIGEM]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "CTB_EXCECAO_PARAMETROS_FILTRO.TRIBUT_ORIGEM")]
        [XmlAttribute]
        public string TributOrigem
        {
            get { return _TributOrigem; }
            set
            {
                if (_TributOrigem != value)
                {
                    ValidateProperty("TributOrigem", value);
                    RaiseDataMemberChanging("TributOrigem");
                    _TributOrigem = value;
                    RaiseDataMemberChanged("TributOrigem");
                }
            }
        }

        /// <summary>
        /// Limited to 2 characters, the narrowest field in this entity. Display Order 22.
        /// </summary>
        [RoundtripOriginal]
        [Editable(true)]
        [Display(Name = "Uf", Description = "", Order = 22, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [DataMember(Name = "Uf", EmitDefaultValue = true)]
        [BeltaroStringLength(2)]
        [FunctionalPoint("Precision[2:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[CTB_EXCECAO_PARAMETROS_FILTRO.UF]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "CTB_EXCECAO_PARAMETROS_FILTRO.UF")]
        [XmlAttribute]
        public string Uf
        {
            get { return _Uf; }
            set
            {
                // The same ordinal string comparison applies, so case counts: replacing a
                // lower-case value with its upper-case form is a change and goes through
                // validation.
                if (_Uf != value)
                {
                    ValidateProperty("Uf", value);
                    RaiseDataMemberChanging("Uf");
                    _Uf = value;
                    RaiseDataMemberChanged("Uf");
                }
            }
        }

        /// <summary>
        /// The last generated field (Order 23). Unlike Uf, it has no string-length attribute and
        /// uses the EditBox editor kind.
        /// </summary>
        [RoundtripOriginal]
        [Editable(true)]
        [Display(Name = "Uf Matriz Fiscal", Description = "", Order = 23, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [DataMember(Name = "UfMatrizFiscal", EmitDefaultValue = true)]
        [FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[EditBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[CTB_EXCECAO_PARAMETROS_FILTRO.UF_MATRIZ_FISCAL]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "CTB_EXCECAO_PARAMETROS_FILTRO.UF_MATRIZ_FISCAL")]
        [XmlAttribute]
        public string UfMatrizFiscal
        {
            get { return _UfMatrizFiscal; }
            set
            {
                if (_UfMatrizFiscal != value)
                {
                    ValidateProperty("UfMatrizFiscal", value);
                    RaiseDataMemberChanging("UfMatrizFiscal");
                    _UfMatrizFiscal = value;
                    RaiseDataMemberChanged("UfMatrizFiscal");
                }
            }
        }

        /// <summary>
        /// Hidden from generated UIs (AutoGenerateField false) and shares Display Order 10 with the
        /// real key. It is serialized under the data-member name EntityKeyLocalRelation rather than
        /// its property name. It has no RoundtripOriginal, no Key and no validation attributes.
        /// </summary>
        [Display(Name = "Id Excecao Imposto (Tmp)", Description = "Temporary Key", Order = 10, AutoGenerateField = false, GroupName = "", ResourceType = null)]
        [Editable(true)]
        [DataMember(Name = "EntityKeyLocalRelation", EmitDefaultValue = true)]
        [XmlAttribute]
        public int TemporaryIdExcecaoImposto
        {
            get
            {
                // ObjectExtension.IsNullOrEmpty decides whether the stored int counts as empty.
                // When it does, the getter copies the current key and returns it, so a read can
                // change state. For example, with the key at 57 and the stored value reported
                // empty, the first read stores and returns 57. Once the value is reported
                // non-empty, later key changes are no longer copied.
                if (Beltaro.Tools.ObjectExtension.IsNullOrEmpty(_TemporaryIdExcecaoImposto))
                {
                    _TemporaryIdExcecaoImposto = _IdExcecaoImposto;
                }
                return _TemporaryIdExcecaoImposto;
            }
            set
            {
                // The setter only stores the value. It calls neither ValidateProperty nor any
                // change notification, unlike the data properties.
                if (_TemporaryIdExcecaoImposto != value)
                {
                    _TemporaryIdExcecaoImposto = value;
                }
            }
        }

        /// <summary>
        /// The association pairs this entity's IdExcecaoImposto with the parent's IdExcecaoImposto.
        /// IsForeignKey true marks this side as the holder of the foreign key. Include lets the RIA
        /// Services layer send the associated parent with this entity when a query asks for it.
        /// AutoGenerateField false keeps the parent out of generated field lists.
        /// </summary>
        [Include]
        [Association("FK_CtbExcecaoImposto_CtbExcecaoParametrosFiltro", "IdExcecaoImposto", "IdExcecaoImposto", IsForeignKey = true)]
        [XmlAttribute]
        [DataMember(Name = "CtbExcecaoImposto", EmitDefaultValue = true)]
        [Display(AutoGenerateField = false)]
        [XmlIgnore]
        [SoapIgnore]
        public CtbExcecaoImposto CtbExcecaoImposto
        {
            get { return _CtbExcecaoImposto; }
            set
            {
                // Compared by reference, so assigning the same instance again raises nothing. A
                // different instance with the same key counts as a change. Assigning a parent does
                // not copy its key into IdExcecaoImposto; nothing here keeps the two in step.
                if (!ReferenceEquals(_CtbExcecaoImposto, value))
                {
                    _CtbExcecaoImposto = value;
                    // Uses the plain property-changed notification and no validation, unlike the
                    // data properties' Changing/Changed pair.
                    RaisePropertyChanged("CtbExcecaoImposto");
                }
            }
        }

        #endregion

        #region Methods

        #region IBusinessContextControl

        /// <summary>
        /// Builds the mapping from this entity's properties to the columns of
        /// CTB_EXCECAO_PARAMETROS_FILTRO. It starts from the base list, finds or creates the map
        /// for this table's entity set, appends one entry per data property, and returns the same
        /// list.
        /// </summary>
        public override System.Collections.Generic.List<Beltaro.Data.EdmEntityMetaData> CreateMetaDataMaps()
        {
            // The base list comes first, so any maps it already holds stay in the result ahead of
            // anything added here.
            var result = base.CreateMetaDataMaps();

            // Looks the map up by its qualified entity-set name. If several maps share the name,
            // FirstOrDefault picks the first one, and only that one receives the entries below.
            var map = result.Where(e => e.QualifiedEntitySetName == "POS9531.CTB_EXCECAO_PARAMETROS_FILTRO").FirstOrDefault();
            if (map == null)
            {
                // A newly created map points at the generated EDM type for this table and sets
                // CheckExistence to false. It is added to the result so that the returned list
                // contains it.
                map = new EdmEntityMetaData { QualifiedEntitySetName = "POS9531.CTB_EXCECAO_PARAMETROS_FILTRO",
                    EdmEntityType = typeof(Beltaro.POS9531.EDM.CTB_EXCECAO_PARAMETROS_FILTRO),
                    CheckExistence=false,
                    };
                result.Add(map);
            }
            // Entries are added whether the map was found or created. The 23 entries cover exactly
            // the 23 data properties, each with Source set to the property name and Target to its
            // column. They are not in declaration order. TemporaryIdExcecaoImposto, the parent
            // reference and the state rules get no entry.
            map.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "Uf", Target = "UF", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.CTB_EXCECAO_PARAMETROS_FILTRO", RelationPropertyName= "CTB_EXCECAO_PARAMETROS_FILTRO"});
            map.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "Produto", Target = "PRODUTO", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.CTB_EXCECAO_PARAMETROS_FILTRO", RelationPropertyName= "CTB_EXCECAO_PARAMETROS_FILTRO"});
            map.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "Material", Target = "MATERIAL", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.CTB_EXCECAO_PARAMETROS_FILTRO", RelationPropertyName= "CTB_EXCECAO_PARAMETROS_FILTRO"});
            map.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "CodFilial", Target = "COD_FILIAL", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.CTB_EXCECAO_PARAMETROS_FILTRO", RelationPropertyName= "CTB_EXCECAO_PARAMETROS_FILTRO"});
            map.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "CodigoCest", Target = "CODIGO_CEST", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.CTB_EXCECAO_PARAMETROS_FILTRO", RelationPropertyName= "CTB_EXCECAO_PARAMETROS_FILTRO"});
            map.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "CodigoItem", Target = "CODIGO_ITEM", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.CTB_EXCECAO_PARAMETROS_FILTRO", RelationPropertyName= "CTB_EXCECAO_PARAMETROS_FILTRO"});
            map.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "NomeClifor", Target = "NOME_CLIFOR", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.CTB_EXCECAO_PARAMETROS_FILTRO", RelationPropertyName= "CTB_EXCECAO_PARAMETROS_FILTRO"});
            map.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "MatrizFiscal", Target = "MATRIZ_FISCAL", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.CTB_EXCECAO_PARAMETROS_FILTRO", RelationPropertyName= "CTB_EXCECAO_PARAMETROS_FILTRO"});
            map.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "TributOrigem", Target = "TRIBUT_ORIGEM", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.CTB_EXCECAO_PARAMETROS_FILTRO", RelationPropertyName= "CTB_EXCECAO_PARAMETROS_FILTRO"});
            map.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "ClassifFiscal", Target = "CLASSIF_FISCAL", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.CTB_EXCECAO_PARAMETROS_FILTRO", RelationPropertyName= "CTB_EXCECAO_PARAMETROS_FILTRO"});
            map.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "IndicadorCfop", Target = "INDICADOR_CFOP", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.CTB_EXCECAO_PARAMETROS_FILTRO", RelationPropertyName= "CTB_EXCECAO_PARAMETROS_FILTRO"});
            map.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "NaturezaSaida", Target = "NATUREZA_SAIDA", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.CTB_EXCECAO_PARAMETROS_FILTRO", RelationPropertyName= "CTB_EXCECAO_PARAMETROS_FILTRO"});
            map.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "TipoTributacao", Target = "TIPO_TRIBUTACAO", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.CTB_EXCECAO_PARAMETROS_FILTRO", RelationPropertyName= "CTB_EXCECAO_PARAMETROS_FILTRO"});
            map.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "IdExcecaoGrupo", Target = "ID_EXCECAO_GRUPO", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.CTB_EXCECAO_PARAMETROS_FILTRO", RelationPropertyName= "CTB_EXCECAO_PARAMETROS_FILTRO"});
            map.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "NaturezaEntrada", Target = "NATUREZA_ENTRADA", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.CTB_EXCECAO_PARAMETROS_FILTRO", RelationPropertyName= "CTB_EXCECAO_PARAMETROS_FILTRO"});
            map.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "UfMatrizFiscal", Target = "UF_MATRIZ_FISCAL", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.CTB_EXCECAO_PARAMETROS_FILTRO", RelationPropertyName= "CTB_EXCECAO_PARAMETROS_FILTRO"});
            map.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "CtbTipoOperacao", Target = "CTB_TIPO_OPERACAO", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.CTB_EXCECAO_PARAMETROS_FILTRO", RelationPropertyName= "CTB_EXCECAO_PARAMETROS_FILTRO"});
            map.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "CodMunicipioIbge", Target = "COD_MUNICIPIO_IBGE", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.CTB_EXCECAO_PARAMETROS_FILTRO", RelationPropertyName= "CTB_EXCECAO_PARAMETROS_FILTRO"});
            // The only entry with IsKey true, matching the Key attribute on IdExcecaoImposto; it
            // also carries an empty TargetKeyName. Every entry, this one included, has IsFK false,
            // even though this column is the foreign key in the association.
            map.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "IdExcecaoImposto", Target = "ID_EXCECAO_IMPOSTO", TargetKeyName = "", IsKey = true, IsFK = false, QualifiedEntitySetName = "POS9531.CTB_EXCECAO_PARAMETROS_FILTRO", RelationPropertyName= "CTB_EXCECAO_PARAMETROS_FILTRO"});
            map.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "CodigoFiscalOperacao", Target = "CODIGO_FISCAL_OPERACAO", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.CTB_EXCECAO_PARAMETROS_FILTRO", RelationPropertyName= "CTB_EXCECAO_PARAMETROS_FILTRO"});
            map.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "DataParaTransferencia", Target = "DATA_PARA_TRANSFERENCIA", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.CTB_EXCECAO_PARAMETROS_FILTRO", RelationPropertyName= "CTB_EXCECAO_PARAMETROS_FILTRO"});
            map.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "IndicadorFiscalFilial", Target = "INDICADOR_FISCAL_FILIAL", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.CTB_EXCECAO_PARAMETROS_FILTRO", RelationPropertyName= "CTB_EXCECAO_PARAMETROS_FILTRO"});
            map.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "IndicadorFiscalTerceiro", Target = "INDICADOR_FISCAL_TERCEIRO", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.CTB_EXCECAO_PARAMETROS_FILTRO", RelationPropertyName= "CTB_EXCECAO_PARAMETROS_FILTRO"});
            // Returns the base list itself with the map added or extended, not a copy.
            return result;
        }

        public void OnAfterAdd()
        {
        }

        public void OnBeforeDelete()
        {
        }
        #endregion
        #endregion

        [IgnoreDataMember, XmlIgnore]
        public Beltaro.Tools.IBusinessContextControl BusinessControl { get { return null; } }

        #region Visual State Rules

        /// <summary>
        /// Holds the UI state for ClassifFiscal. IgnoreDataMember and XmlIgnore keep it out of
        /// data-contract and XML output. The setter compares with != and raises only the
        /// property-changed notification, with no validation.
        /// </summary>
        [IgnoreDataMember, XmlIgnore]
        public VisualStateRule ClassifFiscalStateRule
        {
            get { return _ClassifFiscalStateRule; }
            set
            {
                if (_ClassifFiscalStateRule != value)
                {
                    _ClassifFiscalStateRule = value;
                    RaisePropertyChanged("ClassifFiscalStateRule");
                }
            }
        }

        /// <summary>
        /// UI state for CodFilial, the 6-character field. It uses the same compare-then-notify
        /// setter as every other state rule.
        /// </summary>
        [IgnoreDataMember, XmlIgnore]
        public VisualStateRule CodFilialStateRule
        {
            get { return _CodFilialStateRule; }
            set
            {
                if (_CodFilialStateRule != value)
                {
                    _CodFilialStateRule = value;
                    RaisePropertyChanged("CodFilialStateRule");
                }
            }
        }

        /// <summary>
        /// UI state for CodigoCest. Assigning the instance already held raises no notification.
        /// </summary>
        [IgnoreDataMember, XmlIgnore]
        public VisualStateRule CodigoCestStateRule
        {
            get { return _CodigoCestStateRule; }
            set
            {
                if (_CodigoCestStateRule != value)
                {
                    _CodigoCestStateRule = value;
                    RaisePropertyChanged("CodigoCestStateRule");
                }
            }
        }

        /// <summary>
        /// UI state for CodigoFiscalOperacao. The name passed to RaisePropertyChanged must match
        /// the property name for listeners to pick up the change.
        /// </summary>
        [IgnoreDataMember, XmlIgnore]
        public VisualStateRule CodigoFiscalOperacaoStateRule
        {
            get { return _CodigoFiscalOperacaoStateRule; }
            set
            {
                if (_CodigoFiscalOperacaoStateRule != value)
                {
                    _CodigoFiscalOperacaoStateRule = value;
                    RaisePropertyChanged("CodigoFiscalOperacaoStateRule");
                }
            }
        }

        /// <summary>
        /// UI state for CodigoItem, the 50-character field. It is kept outside the serialized
        /// payload like the other state rules.
        /// </summary>
        [IgnoreDataMember, XmlIgnore]
        public VisualStateRule CodigoItemStateRule
        {
            get { return _CodigoItemStateRule; }
            set
            {
                if (_CodigoItemStateRule != value)
                {
                    _CodigoItemStateRule = value;
                    RaisePropertyChanged("CodigoItemStateRule");
                }
            }
        }

        /// <summary>
        /// UI state for CodMunicipioIbge. Null is a valid value and is the starting state.
        /// </summary>
        [IgnoreDataMember, XmlIgnore]
        public VisualStateRule CodMunicipioIbgeStateRule
        {
            get { return _CodMunicipioIbgeStateRule; }
            set
            {
                if (_CodMunicipioIbgeStateRule != value)
                {
                    _CodMunicipioIbgeStateRule = value;
                    RaisePropertyChanged("CodMunicipioIbgeStateRule");
                }
            }
        }

        /// <summary>
        /// UI state for CtbTipoOperacao. It is not passed to ValidateProperty, so no attribute
        /// rules apply when it is assigned.
        /// </summary>
        [IgnoreDataMember, XmlIgnore]
        public VisualStateRule CtbTipoOperacaoStateRule
        {
            get { return _CtbTipoOperacaoStateRule; }
            set
            {
                if (_CtbTipoOperacaoStateRule != value)
                {
                    _CtbTipoOperacaoStateRule = value;
                    RaisePropertyChanged("CtbTipoOperacaoStateRule");
                }
            }
        }

        /// <summary>
        /// UI state for the nullable transfer date. The rule is independent of whether the date
        /// itself is null.
        /// </summary>
        [IgnoreDataMember, XmlIgnore]
        public VisualStateRule DataParaTransferenciaStateRule
        {
            get { return _DataParaTransferenciaStateRule; }
            set
            {
                if (_DataParaTransferenciaStateRule != value)
                {
                    _DataParaTransferenciaStateRule = value;
                    RaisePropertyChanged("DataParaTransferenciaStateRule");
                }
            }
        }

        /// <summary>
        /// UI state for the string IdExcecaoGrupo. It follows the same setter pattern as its
        /// siblings.
        /// </summary>
        [IgnoreDataMember, XmlIgnore]
        public VisualStateRule IdExcecaoGrupoStateRule
        {
            get { return _IdExcecaoGrupoStateRule; }
            set
            {
                if (_IdExcecaoGrupoStateRule != value)
                {
                    _IdExcecaoGrupoStateRule = value;
                    RaisePropertyChanged("IdExcecaoGrupoStateRule");
                }
            }
        }

        /// <summary>
        /// UI state for the key property IdExcecaoImposto. No state rule exists for
        /// TemporaryIdExcecaoImposto or for the parent reference.
        /// </summary>
        [IgnoreDataMember, XmlIgnore]
        public VisualStateRule IdExcecaoImpostoStateRule
        {
            get { return _IdExcecaoImpostoStateRule; }
            set
            {
                if (_IdExcecaoImpostoStateRule != value)
                {
                    _IdExcecaoImpostoStateRule = value;
                    RaisePropertyChanged("IdExcecaoImpostoStateRule");
                }
            }
        }

        /// <summary>
        /// UI state for IndicadorCfop. Its notification name is "IndicadorCfopStateRule", not the
        /// data property's name.
        /// </summary>
        [IgnoreDataMember, XmlIgnore]
        public VisualStateRule IndicadorCfopStateRule
        {
            get { return _IndicadorCfopStateRule; }
            set
            {
                if (_IndicadorCfopStateRule != value)
                {
                    _IndicadorCfopStateRule = value;
                    RaisePropertyChanged("IndicadorCfopStateRule");
                }
            }
        }

        /// <summary>
        /// UI state for IndicadorFiscalFilial. Assigning a different rule replaces the reference
        /// held; the rule object is not copied.
        /// </summary>
        [IgnoreDataMember, XmlIgnore]
        public VisualStateRule IndicadorFiscalFilialStateRule
        {
            get { return _IndicadorFiscalFilialStateRule; }
            set
            {
                if (_IndicadorFiscalFilialStateRule != value)
                {
                    _IndicadorFiscalFilialStateRule = value;
                    RaisePropertyChanged("IndicadorFiscalFilialStateRule");
                }
            }
        }

        /// <summary>
        /// UI state for IndicadorFiscalTerceiro. It is left out of serialization like the other
        /// state rules.
        /// </summary>
        [IgnoreDataMember, XmlIgnore]
        public VisualStateRule IndicadorFiscalTerceiroStateRule
        {
            get { return _IndicadorFiscalTerceiroStateRule; }
            set
            {
                if (_IndicadorFiscalTerceiroStateRule != value)
                {
                    _IndicadorFiscalTerceiroStateRule = value;
                    RaisePropertyChanged("IndicadorFiscalTerceiroStateRule");
                }
            }
        }

        /// <summary>
        /// UI state for Material, the 11-character field.
        /// </summary>
        [IgnoreDataMember, XmlIgnore]
        public VisualStateRule MaterialStateRule
        {
            get { return _MaterialStateRule; }
            set
            {
                if (_MaterialStateRule != value)
                {
                    _MaterialStateRule = value;
                    RaisePropertyChanged("MaterialStateRule");
                }
            }
        }

        /// <summary>
        /// UI state for MatrizFiscal. Its notification uses only the plain property-changed path.
        /// </summary>
        [IgnoreDataMember, XmlIgnore]
        public VisualStateRule MatrizFiscalStateRule
        {
            get { return _MatrizFiscalStateRule; }
            set
            {
                if (_MatrizFiscalStateRule != value)
                {
                    _MatrizFiscalStateRule = value;
                    RaisePropertyChanged("MatrizFiscalStateRule");
                }
            }
        }

        /// <summary>
        /// UI state for NaturezaEntrada. It is separate from the rule for NaturezaSaida, so the two
        /// fields can carry different states.
        /// </summary>
        [IgnoreDataMember, XmlIgnore]
        public VisualStateRule NaturezaEntradaStateRule
        {
            get { return _NaturezaEntradaStateRule; }
            set
            {
                if (_NaturezaEntradaStateRule != value)
                {
                    _NaturezaEntradaStateRule = value;
                    RaisePropertyChanged("NaturezaEntradaStateRule");
                }
            }
        }

        /// <summary>
        /// UI state for NaturezaSaida, the 7-character field.
        /// </summary>
        [IgnoreDataMember, XmlIgnore]
        public VisualStateRule NaturezaSaidaStateRule
        {
            get { return _NaturezaSaidaStateRule; }
            set
            {
                if (_NaturezaSaidaStateRule != value)
                {
                    _NaturezaSaidaStateRule = value;
                    RaisePropertyChanged("NaturezaSaidaStateRule");
                }
            }
        }

        /// <summary>
        /// UI state for NomeClifor. Re-assigning the rule already held is a no-op.
        /// </summary>
        [IgnoreDataMember, XmlIgnore]
        public VisualStateRule NomeCliforStateRule
        {
            get { return _NomeCliforStateRule; }
            set
            {
                if (_NomeCliforStateRule != value)
                {
                    _NomeCliforStateRule = value;
                    RaisePropertyChanged("NomeCliforStateRule");
                }
            }
        }

        /// <summary>
        /// UI state for Produto, the 12-character field.
        /// </summary>
        [IgnoreDataMember, XmlIgnore]
        public VisualStateRule ProdutoStateRule
        {
            get { return _ProdutoStateRule; }
            set
            {
                if (_ProdutoStateRule != value)
                {
                    _ProdutoStateRule = value;
                    RaisePropertyChanged("ProdutoStateRule");
                }
            }
        }

        /// <summary>
        /// UI state for TipoTributacao. It follows the same setter sequence as every state rule in
        /// this region.
        /// </summary>
        [IgnoreDataMember, XmlIgnore]
        public VisualStateRule TipoTributacaoStateRule
        {
            get { return _TipoTributacaoStateRule; }
            set
            {
                if (_TipoTributacaoStateRule != value)
                {
                    _TipoTributacaoStateRule = value;
                    RaisePropertyChanged("TipoTributacaoStateRule");
                }
            }
        }

        /// <summary>
        /// UI state for TributOrigem, the 3-character field.
        /// </summary>
        [IgnoreDataMember, XmlIgnore]
        public VisualStateRule TributOrigemStateRule
        {
            get { return _TributOrigemStateRule; }
            set
            {
                if (_TributOrigemStateRule != value)
                {
                    _TributOrigemStateRule = value;
                    RaisePropertyChanged("TributOrigemStateRule");
                }
            }
        }

        /// <summary>
        /// UI state for Uf, the 2-character field. It is distinct from the rule for UfMatrizFiscal.
        /// </summary>
        [IgnoreDataMember, XmlIgnore]
        public VisualStateRule UfStateRule
        {
            get { return _UfStateRule; }
            set
            {
                if (_UfStateRule != value)
                {
                    _UfStateRule = value;
                    RaisePropertyChanged("UfStateRule");
                }
            }
        }

        /// <summary>
        /// UI state for UfMatrizFiscal, the last of the 23 rules. Each of the 23 data properties
        /// has exactly one rule.
        /// </summary>
        [IgnoreDataMember, XmlIgnore]
        public VisualStateRule UfMatrizFiscalStateRule
        {
            get { return _UfMatrizFiscalStateRule; }
            set
            {
                if (_UfMatrizFiscalStateRule != value)
                {
                    _UfMatrizFiscalStateRule = value;
                    RaisePropertyChanged("UfMatrizFiscalStateRule");
                }
            }
        }

        #endregion
    }
}
