/*
 * Defines one row of the LOJAS_NATUREZA_OPERACAO table as a serializable entity on top of
 * Beltaro.Data.Entity, with one backing field per column. Each data property setter follows the
 * same order: compare with the current value, validate, raise the changing notice, store, then
 * raise the changed notice. CreateMetaDataMaps tells the data layer how these properties map to
 * columns of the POS9531 entity set, with NaturezaOperacaoCodigo as the key. OnSearching narrows
 * an export query to the rows named in the LJ_ETL_REPOSITORIO log, unless the request is a full
 * load. The StateRule properties carry per-field UI state alongside the data and are left out of
 * both serializers.
 */
using System;
using System.Linq;
using System.Data.Objects;
using System.Data.EntityClient;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using Beltaro.Tools;
using Beltaro.Data;
using System.Collections.Generic;
using Beltaro.POS9531.EDM;
namespace Beltaro.ETL9001.BO.LjEtlLojasNaturezaOperacao
{
    /// <summary>
    /// The class attributes name the EDM entity (LOJAS_NATUREZA_OPERACAO), declare
    /// NATUREZA_OPERACAO_CODIGO as the publication primary key and mark the view as not updatable.
    /// The injected client-side snippet turns a null code into String.Empty, as the
    /// NaturezaOperacaoCodigo getter does on this side, so both sides see an identity that is never
    /// null.
    /// </summary>
    [FunctionalPoint("ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[LjEtlLojasNaturezaOperacaoDomainService:LxStatusRegistro];CompositionHierarchy[LojasNaturezaOperacao];IsOlap[false];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];LoadDetailsOnDemand[true];TemporaryKeyName[];ReadOnly[false];SubQueryInfo[];EdmEntityName[LOJAS_NATUREZA_OPERACAO];EdmParentEntityName[];IsIQueryable[true]")]
    [Serializable()]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=false, Name = "LojasNaturezaOperacao")]
    [BeltaroPublicationView(PrimaryKeys="LOJAS_NATUREZA_OPERACAO.NATUREZA_OPERACAO_CODIGO", IsUpdatable=false, EdmName="Beltaro.POS9531.EDM.POS9531")]
    [InjectClientsideCodeAttribute("GetIdentity",@"
            if (_naturezaOperacaoCodigo == null) _naturezaOperacaoCodigo =  String.Empty;")]
    public class LojasNaturezaOperacao:Beltaro.Data.Entity
    {
        /// <summary>
        /// Nullable integer column CTB_TIPO_OPERACAO, shown as a numeric text box. It is nullable
        /// (IsNull[true]) and not required, so null is a valid stored value and reaches the
        /// database as a null column.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="CtbTipoOperacao", EmitDefaultValue=true)]
        [global::System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Ctb Tipo Operacao", Description="", Order=1, AutoGenerateField=true,GroupName= "", ResourceType=null)]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [Beltaro.Tools.BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LOJAS_NATUREZA_OPERACAO.CTB_TIPO_OPERACAO")]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute]
        [global::System.Xml.Serialization.XmlAttribute]
        [Beltaro.Tools.FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJAS_NATUREZA_OPERACAO.CTB_TIPO_OPERACAO]")]
        public System.Nullable < int >  CtbTipoOperacao
        {
            get
            {
                return this._CtbTipoOperacao;
            }
            set
            {
                // A change is detected when the underlying numbers differ or when only one side
                // has a value. Example: the old value is null and the new value is 0.
                // GetValueOrDefault gives 0 for both, so the first test is false, but HasValue
                // differs (false vs true), so the assignment and both notices still run.
                if ((this._CtbTipoOperacao.GetValueOrDefault() != value.GetValueOrDefault() || (this._CtbTipoOperacao.HasValue != value.HasValue)))
                {
                    // Validation runs before anything is raised or stored, so if ValidateProperty
                    // throws, the field keeps its old value and no changing or changed notice is
                    // sent.
                    ValidateProperty("CtbTipoOperacao", value);
                    // The changing notice comes before the store and the changed notice after it,
                    // so listeners see the old value first and then the new one.
                    RaiseDataMemberChanging("CtbTipoOperacao");
                    this._CtbTipoOperacao = value;
                    RaiseDataMemberChanged("CtbTipoOperacao");
                }
            }
        }
        /// <summary>
        /// Holds the CtbTipoOperacao value. Write through the property, not this field, or
        /// validation and the change notices are skipped.
        /// </summary>
        private System.Nullable < int >  _CtbTipoOperacao;

        /// <summary>
        /// Nullable date column DATA_PARA_TRANSFERENCIA, formatted with the short date pattern "d".
        /// It is the only data property with OrderBySequence[1], so it takes part in the default
        /// ascending sort; all others use -1.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="DataParaTransferencia", EmitDefaultValue=true)]
        [global::System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Data Para Transferencia", Description="", Order=2, AutoGenerateField=true,GroupName= "", ResourceType=null)]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [Beltaro.Tools.BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LOJAS_NATUREZA_OPERACAO.DATA_PARA_TRANSFERENCIA")]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute]
        [global::System.Xml.Serialization.XmlAttribute]
        [Beltaro.Tools.FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJAS_NATUREZA_OPERACAO.DATA_PARA_TRANSFERENCIA]")]
        public System.Nullable < System.DateTime >  DataParaTransferencia
        {
            get
            {
                return this._DataParaTransferencia;
            }
            set
            {
                // A change is detected when exactly one side has a value, or when both have values
                // and the dates differ. Example: old null, new null gives no change and no
                // notices. Old 1 Jan, new 2 Jan: both have values and the values differ, so the
                // setter runs. Old 1 Jan, new null: HasValue differs, so the setter runs.
                if ((this._DataParaTransferencia.HasValue != value.HasValue || (this._DataParaTransferencia.HasValue && this._DataParaTransferencia.GetValueOrDefault() != value.GetValueOrDefault()))
                            || (this._DataParaTransferencia.HasValue != value.HasValue))
                {
                    // As with the other data properties, a validation failure here leaves
                    // _DataParaTransferencia unchanged and raises no notices.
                    ValidateProperty("DataParaTransferencia", value);
                    RaiseDataMemberChanging("DataParaTransferencia");
                    this._DataParaTransferencia = value;
                    RaiseDataMemberChanged("DataParaTransferencia");
                }
            }
        }
        /// <summary>
        /// Holds the DataParaTransferencia value. Null means no date set, which the column allows.
        /// </summary>
        private System.Nullable < System.DateTime >  _DataParaTransferencia;

        /// <summary>
        /// Nullable integer column INATIVO, edited as a numeric text box. The setter uses the same
        /// null-aware comparison as CtbTipoOperacao.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="Inativo", EmitDefaultValue=true)]
        [global::System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Inativo", Description="", Order=3, AutoGenerateField=true,GroupName= "", ResourceType=null)]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [Beltaro.Tools.BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LOJAS_NATUREZA_OPERACAO.INATIVO")]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute]
        [global::System.Xml.Serialization.XmlAttribute]
        [Beltaro.Tools.FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJAS_NATUREZA_OPERACAO.INATIVO]")]
        public System.Nullable < int >  Inativo
        {
            get
            {
                return this._Inativo;
            }
            set
            {
                // Going from null to 0 or from 0 to null counts as a change through the HasValue
                // test, even though both give 0 from GetValueOrDefault.
                if ((this._Inativo.GetValueOrDefault() != value.GetValueOrDefault() || (this._Inativo.HasValue != value.HasValue)))
                {
                    ValidateProperty("Inativo", value);
                    RaiseDataMemberChanging("Inativo");
                    this._Inativo = value;
                    RaiseDataMemberChanged("Inativo");
                }
            }
        }
        /// <summary>
        /// Holds the Inativo value. Assign through the property so validation and notices run.
        /// </summary>
        private System.Nullable < int >  _Inativo;

        /// <summary>
        /// Nullable integer column LANCAMENTO_PADRAO with the same editing metadata as Inativo and
        /// CtbTipoOperacao.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="LancamentoPadrao", EmitDefaultValue=true)]
        [global::System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Lancamento Padrao", Description="", Order=4, AutoGenerateField=true,GroupName= "", ResourceType=null)]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [Beltaro.Tools.BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LOJAS_NATUREZA_OPERACAO.LANCAMENTO_PADRAO")]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute]
        [global::System.Xml.Serialization.XmlAttribute]
        [Beltaro.Tools.FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJAS_NATUREZA_OPERACAO.LANCAMENTO_PADRAO]")]
        public System.Nullable < int >  LancamentoPadrao
        {
            get
            {
                return this._LancamentoPadrao;
            }
            set
            {
                // Same two-part test as the other nullable integers: the values differ, or only
                // one side is null.
                if ((this._LancamentoPadrao.GetValueOrDefault() != value.GetValueOrDefault() || (this._LancamentoPadrao.HasValue != value.HasValue)))
                {
                    ValidateProperty("LancamentoPadrao", value);
                    RaiseDataMemberChanging("LancamentoPadrao");
                    this._LancamentoPadrao = value;
                    RaiseDataMemberChanged("LancamentoPadrao");
                }
            }
        }
        /// <summary>
        /// Holds the LancamentoPadrao value.
        /// </summary>
        private System.Nullable < int >  _LancamentoPadrao;

        /// <summary>
        /// Text column LX_TIPO_LANCAMENTO, declared at most 3 characters long (BeltaroStringLength
        /// and Precision[3:0]). Display Order 6 is used here; no property in this class uses Order
        /// 5.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="LxTipoLancamento", EmitDefaultValue=true)]
        [global::System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Lx Tipo Lancamento", Description="", Order=6, AutoGenerateField=true,GroupName= "", ResourceType=null)]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [Beltaro.Tools.BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LOJAS_NATUREZA_OPERACAO.LX_TIPO_LANCAMENTO")]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute]
        [global::System.Xml.Serialization.XmlAttribute]
        [Beltaro.Tools.BeltaroStringLength(3)]
        [Beltaro.Tools.FunctionalPoint("Precision[3:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJAS_NATUREZA_OPERACAO.LX_TIPO_LANCAMENTO]")]
        public string LxTipoLancamento
        {
            get
            {
                return this._LxTipoLancamento;
            }
            set
            {
                // C# string inequality compares contents, so assigning an equal string raises
                // nothing. A change from null to an empty string does count as a change and raises
                // both notices.
                if ((this._LxTipoLancamento != value))
                {
                    ValidateProperty("LxTipoLancamento", value);
                    RaiseDataMemberChanging("LxTipoLancamento");
                    this._LxTipoLancamento = value;
                    RaiseDataMemberChanged("LxTipoLancamento");
                }
            }
        }
        /// <summary>
        /// Holds the LxTipoLancamento value. It can be null, since the column is nullable.
        /// </summary>
        private string _LxTipoLancamento;

        /// <summary>
        /// Text column MODULO_FILTRO, declared at most 10 characters, optional.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="ModuloFiltro", EmitDefaultValue=true)]
        [global::System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Modulo Filtro", Description="", Order=7, AutoGenerateField=true,GroupName= "", ResourceType=null)]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [Beltaro.Tools.BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LOJAS_NATUREZA_OPERACAO.MODULO_FILTRO")]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute]
        [global::System.Xml.Serialization.XmlAttribute]
        [Beltaro.Tools.BeltaroStringLength(10)]
        [Beltaro.Tools.FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJAS_NATUREZA_OPERACAO.MODULO_FILTRO]")]
        public string ModuloFiltro
        {
            get
            {
                return this._ModuloFiltro;
            }
            set
            {
                // Content comparison as in the other string setters. Notices fire only when the
                // text actually differs, or when null is swapped with a string.
                if ((this._ModuloFiltro != value))
                {
                    ValidateProperty("ModuloFiltro", value);
                    RaiseDataMemberChanging("ModuloFiltro");
                    this._ModuloFiltro = value;
                    RaiseDataMemberChanged("ModuloFiltro");
                }
            }
        }
        /// <summary>
        /// Holds the ModuloFiltro value.
        /// </summary>
        private string _ModuloFiltro;

        /// <summary>
        /// Text column NATUREZA_DESCRICAO, declared at most 40 characters, optional.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="NaturezaDescricao", EmitDefaultValue=true)]
        [global::System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Natureza Descricao", Description="", Order=8, AutoGenerateField=true,GroupName= "", ResourceType=null)]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [Beltaro.Tools.BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LOJAS_NATUREZA_OPERACAO.NATUREZA_DESCRICAO")]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute]
        [global::System.Xml.Serialization.XmlAttribute]
        [Beltaro.Tools.BeltaroStringLength(40)]
        [Beltaro.Tools.FunctionalPoint("Precision[40:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJAS_NATUREZA_OPERACAO.NATUREZA_DESCRICAO]")]
        public string NaturezaDescricao
        {
            get
            {
                return this._NaturezaDescricao;
            }
            set
            {
                // Reassigning the same description is a no-op, so repeated binding updates do not
                // mark the entity as changed.
                if ((this._NaturezaDescricao != value))
                {
                    ValidateProperty("NaturezaDescricao", value);
                    RaiseDataMemberChanging("NaturezaDescricao");
                    this._NaturezaDescricao = value;
                    RaiseDataMemberChanged("NaturezaDescricao");
                }
            }
        }
        /// <summary>
        /// Holds the NaturezaDescricao value.
        /// </summary>
        private string _NaturezaDescricao;

        /// <summary>
        /// Text column NATUREZA_ENTRADA, declared at most 15 characters, optional.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="NaturezaEntrada", EmitDefaultValue=true)]
        [global::System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Natureza Entrada", Description="", Order=9, AutoGenerateField=true,GroupName= "", ResourceType=null)]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [Beltaro.Tools.BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LOJAS_NATUREZA_OPERACAO.NATUREZA_ENTRADA")]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute]
        [global::System.Xml.Serialization.XmlAttribute]
        [Beltaro.Tools.BeltaroStringLength(15)]
        [Beltaro.Tools.FunctionalPoint("Precision[15:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJAS_NATUREZA_OPERACAO.NATUREZA_ENTRADA]")]
        public string NaturezaEntrada
        {
            get
            {
                return this._NaturezaEntrada;
            }
            set
            {
                // Same content comparison as the other string properties, so validation and
                // notices run only on a real change.
                if ((this._NaturezaEntrada != value))
                {
                    ValidateProperty("NaturezaEntrada", value);
                    RaiseDataMemberChanging("NaturezaEntrada");
                    this._NaturezaEntrada = value;
                    RaiseDataMemberChanged("NaturezaEntrada");
                }
            }
        }
        /// <summary>
        /// Holds the NaturezaEntrada value.
        /// </summary>
        private string _NaturezaEntrada;

        /// <summary>
        /// Required text column NATUREZA_OPERACAO, at most 30 characters. It is marked IsRequired
        /// for the data contract and BeltaroRequired for validation, with IsNull[false], so a null
        /// or missing value is expected to fail validation rather than be stored.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Name="NaturezaOperacao", EmitDefaultValue=true)]
        [Beltaro.Tools.BeltaroRequired(ErrorMessage="RequiredMessage")]
        [global::System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Natureza Operacao", Description="", Order=10, AutoGenerateField=true,GroupName= "", ResourceType=null)]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [Beltaro.Tools.BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LOJAS_NATUREZA_OPERACAO.NATUREZA_OPERACAO")]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute]
        [global::System.Xml.Serialization.XmlAttribute]
        [Beltaro.Tools.BeltaroStringLength(30)]
        [Beltaro.Tools.FunctionalPoint("Precision[30:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJAS_NATUREZA_OPERACAO.NATUREZA_OPERACAO]")]
        public string NaturezaOperacao
        {
            get
            {
                return this._NaturezaOperacao;
            }
            set
            {
                // The order is validate, then notify, then store. Because of that, a value
                // rejected by the required rule never reaches _NaturezaOperacao.
                if ((this._NaturezaOperacao != value))
                {
                    ValidateProperty("NaturezaOperacao", value);
                    RaiseDataMemberChanging("NaturezaOperacao");
                    this._NaturezaOperacao = value;
                    RaiseDataMemberChanged("NaturezaOperacao");
                }
            }
        }
        /// <summary>
        /// Holds the NaturezaOperacao value.
        /// </summary>
        private string _NaturezaOperacao;

        /// <summary>
        /// Key column NATUREZA_OPERACAO_CODIGO, at most 8 characters, marked as the entity key and
        /// flagged IsAutomaticSequency[true]. Its value is also the text that FiltroRep is built
        /// from, so changing how it is stored affects the matching in OnSearching.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Name="NaturezaOperacaoCodigo", EmitDefaultValue=true)]
        [global::System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Natureza Operacao Codigo", Description="", Order=11, AutoGenerateField=true,GroupName= "", ResourceType=null)]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [global::System.ComponentModel.DataAnnotations.KeyAttribute()]
        [Beltaro.Tools.BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LOJAS_NATUREZA_OPERACAO.NATUREZA_OPERACAO_CODIGO")]
        [Beltaro.Tools.BeltaroRequired(ErrorMessage="RequiredMessage")]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute]
        [global::System.Xml.Serialization.XmlAttribute]
        [Beltaro.Tools.BeltaroStringLength(8)]
        [Beltaro.Tools.FunctionalPoint("Precision[8:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJAS_NATUREZA_OPERACAO.NATUREZA_OPERACAO_CODIGO]")]
        public string NaturezaOperacaoCodigo
        {
            get
            {
                // The getter turns null into String.Empty and writes that back to the field, so
                // reading the key never returns null. It does this without going through the
                // setter, so no validation or change notice is raised.
                if (this._NaturezaOperacaoCodigo.IsNullOrEmpty())
                {
                    this._NaturezaOperacaoCodigo = String.Empty;
                }
                return this._NaturezaOperacaoCodigo;
            }
            set
            {
                // Because the getter may already have replaced null with String.Empty in the
                // field, a later assignment of String.Empty finds no difference and raises
                // nothing. Assigning null after such a read does count as a change.
                if ((this._NaturezaOperacaoCodigo != value))
                {
                    ValidateProperty("NaturezaOperacaoCodigo", value);
                    RaiseDataMemberChanging("NaturezaOperacaoCodigo");
                    this._NaturezaOperacaoCodigo = value;
                    RaiseDataMemberChanged("NaturezaOperacaoCodigo");
                }
            }
        }
        /// <summary>
        /// Holds the key value. It may hold null until the getter first reads it.
        /// </summary>
        private string _NaturezaOperacaoCodigo;

        /// <summary>
        /// Text column NATUREZA_SAIDA, declared at most 7 characters, optional.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="NaturezaSaida", EmitDefaultValue=true)]
        [global::System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Natureza Saida", Description="", Order=12, AutoGenerateField=true,GroupName= "", ResourceType=null)]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [Beltaro.Tools.BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LOJAS_NATUREZA_OPERACAO.NATUREZA_SAIDA")]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute]
        [global::System.Xml.Serialization.XmlAttribute]
        [Beltaro.Tools.BeltaroStringLength(7)]
        [Beltaro.Tools.FunctionalPoint("Precision[7:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJAS_NATUREZA_OPERACAO.NATUREZA_SAIDA]")]
        public string NaturezaSaida
        {
            get
            {
                return this._NaturezaSaida;
            }
            set
            {
                // Content comparison: notices are raised only when the text actually differs.
                if ((this._NaturezaSaida != value))
                {
                    ValidateProperty("NaturezaSaida", value);
                    RaiseDataMemberChanging("NaturezaSaida");
                    this._NaturezaSaida = value;
                    RaiseDataMemberChanged("NaturezaSaida");
                }
            }
        }
        /// <summary>
        /// Holds the NaturezaSaida value.
        /// </summary>
        private string _NaturezaSaida;

        /// <summary>
        /// Free-text column OBSERVACAO, edited in a multi-line box. Precision[0:0] and the missing
        /// BeltaroStringLength mean no length limit is declared on this property.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="Observacao", EmitDefaultValue=true)]
        [global::System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Observacao", Description="", Order=13, AutoGenerateField=true,GroupName= "", ResourceType=null)]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [Beltaro.Tools.BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LOJAS_NATUREZA_OPERACAO.OBSERVACAO")]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute]
        [global::System.Xml.Serialization.XmlAttribute]
        [Beltaro.Tools.FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[EditBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJAS_NATUREZA_OPERACAO.OBSERVACAO]")]
        public string Observacao
        {
            get
            {
                return this._Observacao;
            }
            set
            {
                // Same guard as the other string setters, so large unchanged notes are not
                // re-validated on every assignment.
                if ((this._Observacao != value))
                {
                    ValidateProperty("Observacao", value);
                    RaiseDataMemberChanging("Observacao");
                    this._Observacao = value;
                    RaiseDataMemberChanged("Observacao");
                }
            }
        }
        /// <summary>
        /// Holds the Observacao value.
        /// </summary>
        private string _Observacao;

        /// <summary>
        /// Required boolean column OPERACAO_DENTRO_ESTADO, shown as a check box. Being a plain
        /// bool, it is false by default on a new instance, so the required rule can never see a
        /// missing value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Name="OperacaoDentroEstado", EmitDefaultValue=true)]
        [Beltaro.Tools.BeltaroRequired(ErrorMessage="RequiredMessage")]
        [global::System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Operacao Dentro Estado", Description="", Order=14, AutoGenerateField=true,GroupName= "", ResourceType=null)]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [Beltaro.Tools.BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LOJAS_NATUREZA_OPERACAO.OPERACAO_DENTRO_ESTADO")]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute]
        [global::System.Xml.Serialization.XmlAttribute]
        [Beltaro.Tools.FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJAS_NATUREZA_OPERACAO.OPERACAO_DENTRO_ESTADO]")]
        public bool OperacaoDentroEstado
        {
            get
            {
                return this._OperacaoDentroEstado;
            }
            set
            {
                // A plain bool comparison: only a flip between true and false raises the notices.
                if ((this._OperacaoDentroEstado != value))
                {
                    ValidateProperty("OperacaoDentroEstado", value);
                    RaiseDataMemberChanging("OperacaoDentroEstado");
                    this._OperacaoDentroEstado = value;
                    RaiseDataMemberChanged("OperacaoDentroEstado");
                }
            }
        }
        /// <summary>
        /// Holds the OperacaoDentroEstado value. It starts as false.
        /// </summary>
        private bool _OperacaoDentroEstado;

        /// <summary>
        /// Computed replication filter. Its EdmKey is the literal "NATUREZA_OPERACAO_CODIGO="
        /// followed by the row's code, so a row with code 001 yields NATUREZA_OPERACAO_CODIGO=001.
        /// OnSearching joins this text against FILTRO in the repository log. It is not editable,
        /// excluded as a filter, and has no entry in CreateMetaDataMaps.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Name="FiltroRep", EmitDefaultValue=true)]
        [global::System.ComponentModel.DataAnnotations.DisplayAttribute(Name="", Description="", Order=0, AutoGenerateField=true,GroupName= "", ResourceType=null)]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [Beltaro.Tools.BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="\"NATUREZA_OPERACAO_CODIGO=\" + LOJAS_NATUREZA_OPERACAO.NATUREZA_OPERACAO_CODIGO")]
        [Beltaro.Tools.BeltaroRequired(ErrorMessage="RequiredMessage")]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute]
        [global::System.Xml.Serialization.XmlAttribute]
        [Beltaro.Tools.FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey['NATUREZA_OPERACAO_CODIGO=' + LOJAS_NATUREZA_OPERACAO.NATUREZA_OPERACAO_CODIGO]")]
        public string FiltroRep
        {
            get
            {
                return this._FiltroRep;
            }
            set
            {
                // The setter still validates and notifies like a data column, so a value assigned
                // when a row is materialized goes through the same change path.
                if ((this._FiltroRep != value))
                {
                    ValidateProperty("FiltroRep", value);
                    RaiseDataMemberChanging("FiltroRep");
                    this._FiltroRep = value;
                    RaiseDataMemberChanged("FiltroRep");
                }
            }
        }
        /// <summary>
        /// Holds the FiltroRep value, as produced by the query projection.
        /// </summary>
        private string _FiltroRep;

        /// <summary>
        /// Computed constant that is always the table name LOJAS_NATUREZA_OPERACAO, per its EdmKey.
        /// OnSearching pairs it with FiltroRep as the second half of the join key against TABELA in
        /// the log.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Name="TabelaRep", EmitDefaultValue=true)]
        [global::System.ComponentModel.DataAnnotations.DisplayAttribute(Name="", Description="", Order=0, AutoGenerateField=true,GroupName= "", ResourceType=null)]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [Beltaro.Tools.BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="\"LOJAS_NATUREZA_OPERACAO\"")]
        [Beltaro.Tools.BeltaroRequired(ErrorMessage="RequiredMessage")]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute]
        [global::System.Xml.Serialization.XmlAttribute]
        [Beltaro.Tools.FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey['LOJAS_NATUREZA_OPERACAO']")]
        public string TabelaRep
        {
            get
            {
                return this._TabelaRep;
            }
            set
            {
                // String content comparison: because every row carries the same literal, it
                // changes only from null to that literal.
                if ((this._TabelaRep != value))
                {
                    ValidateProperty("TabelaRep", value);
                    RaiseDataMemberChanging("TabelaRep");
                    this._TabelaRep = value;
                    RaiseDataMemberChanged("TabelaRep");
                }
            }
        }
        /// <summary>
        /// Holds the TabelaRep value.
        /// </summary>
        private string _TabelaRep;

        /// <summary>
        /// Returns the base class's metadata list with this entity's column map added. If the base
        /// list has no entry for POS9531.LOJAS_NATUREZA_OPERACAO, one is created and appended. The
        /// property maps are then added to whichever entry was found or created.
        /// </summary>
        public override System.Collections.Generic.List<Beltaro.Data.EdmEntityMetaData> CreateMetaDataMaps()
        {
            Beltaro.Data.EdmEntityMetaData metaData;
            // Starting from the base list keeps any metadata the base class already registered, so
            // this override only adds to it.
            System.Collections.Generic.List<Beltaro.Data.EdmEntityMetaData> metaDataList = base.CreateMetaDataMaps();
            // Matching is by the qualified entity set name, which must equal the string used when
            // creating the entry and in every property map below.
            metaData = metaDataList.Where((Beltaro.Data.EdmEntityMetaData e) =>
            {
                return e.QualifiedEntitySetName == "POS9531.LOJAS_NATUREZA_OPERACAO";

            }).FirstOrDefault();

            // When the base class did not register this entity set, an entry is created here, so
            // the maps below always have a target.
            if (metaData == null)
            {
                // The entry ties the entity set name to the LOJAS_NATUREZA_OPERACAO EDM type, with
                // CheckExistence turned off.
                metaData = new Beltaro.Data.EdmEntityMetaData
                {
                    CheckExistence = false,

                    EdmEntityType = typeof(Beltaro.POS9531.EDM.LOJAS_NATUREZA_OPERACAO),

                    QualifiedEntitySetName = "POS9531.LOJAS_NATUREZA_OPERACAO"

                };
                // The new entry is added to the list that is returned, so callers see it next to
                // the base entries.
                metaDataList.Add(metaData);
            }
            // Each map pairs a property name (Source) with its column (Target). Thirteen data
            // columns are mapped. FiltroRep and TabelaRep are left out because they are computed
            // by their EdmKey expressions rather than stored.
            metaData.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap() { Source = "Inativo", Target = "INATIVO", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.LOJAS_NATUREZA_OPERACAO", RelationPropertyName = "LOJAS_NATUREZA_OPERACAO" });
            metaData.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap() { Source = "Observacao", Target = "OBSERVACAO", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.LOJAS_NATUREZA_OPERACAO", RelationPropertyName = "LOJAS_NATUREZA_OPERACAO" });
            metaData.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap() { Source = "ModuloFiltro", Target = "MODULO_FILTRO", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.LOJAS_NATUREZA_OPERACAO", RelationPropertyName = "LOJAS_NATUREZA_OPERACAO" });
            metaData.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap() { Source = "NaturezaSaida", Target = "NATUREZA_SAIDA", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.LOJAS_NATUREZA_OPERACAO", RelationPropertyName = "LOJAS_NATUREZA_OPERACAO" });
            metaData.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap() { Source = "NaturezaEntrada", Target = "NATUREZA_ENTRADA", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.LOJAS_NATUREZA_OPERACAO", RelationPropertyName = "LOJAS_NATUREZA_OPERACAO" });
            metaData.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap() { Source = "CtbTipoOperacao", Target = "CTB_TIPO_OPERACAO", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.LOJAS_NATUREZA_OPERACAO", RelationPropertyName = "LOJAS_NATUREZA_OPERACAO" });
            metaData.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap() { Source = "LancamentoPadrao", Target = "LANCAMENTO_PADRAO", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.LOJAS_NATUREZA_OPERACAO", RelationPropertyName = "LOJAS_NATUREZA_OPERACAO" });
            metaData.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap() { Source = "NaturezaOperacao", Target = "NATUREZA_OPERACAO", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.LOJAS_NATUREZA_OPERACAO", RelationPropertyName = "LOJAS_NATUREZA_OPERACAO" });
            metaData.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap() { Source = "LxTipoLancamento", Target = "LX_TIPO_LANCAMENTO", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.LOJAS_NATUREZA_OPERACAO", RelationPropertyName = "LOJAS_NATUREZA_OPERACAO" });
            metaData.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap() { Source = "NaturezaDescricao", Target = "NATUREZA_DESCRICAO", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.LOJAS_NATUREZA_OPERACAO", RelationPropertyName = "LOJAS_NATUREZA_OPERACAO" });
            // OperacaoDentroEstado and DataParaTransferencia map like the rest: not a key, not a
            // foreign key, in the same entity set.
            metaData.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap() { Source = "OperacaoDentroEstado", Target = "OPERACAO_DENTRO_ESTADO", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.LOJAS_NATUREZA_OPERACAO", RelationPropertyName = "LOJAS_NATUREZA_OPERACAO" });
            metaData.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap() { Source = "DataParaTransferencia", Target = "DATA_PARA_TRANSFERENCIA", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.LOJAS_NATUREZA_OPERACAO", RelationPropertyName = "LOJAS_NATUREZA_OPERACAO" });
            // This is the only map with IsKey true. Its property is the same one marked with
            // KeyAttribute and named in the class's publication primary key, so these three places
            // must agree if the key ever changes.
            metaData.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap() { Source = "NaturezaOperacaoCodigo", Target = "NATUREZA_OPERACAO_CODIGO", TargetKeyName = "", IsKey = true, IsFK = false, QualifiedEntitySetName = "POS9531.LOJAS_NATUREZA_OPERACAO", RelationPropertyName = "LOJAS_NATUREZA_OPERACAO" });

            // Returns the list that came from the base call, now holding the entry for this entity
            // with its thirteen maps added.
            return metaDataList;
        }

        /// <summary>
        /// Forwards property-change handling to the base class unchanged, so any per-property
        /// reaction would go here after the base call.
        /// </summary>
        protected override void OnPropertyChanged(System.ComponentModel.PropertyChangedEventArgs e)
        {
            base.OnPropertyChanged(e);
        }
        
        #region Searching

        /// <summary>
        /// Changes the search query in place (ref) for incremental export. With an "Exporting"
        /// entry whose CARGA is false, the query is joined to pending log keys. With CARGA true, or
        /// with no such entry or a null searchList, the query is left as it was and returns every
        /// row.
        /// </summary>
        public static void OnSearching(ref System.Linq.IQueryable<Beltaro.ETL9001.BO.LjEtlLojasNaturezaOperacao.LojasNaturezaOperacao> searchDefinition,  bool noAssociations,  System.Collections.Generic.List<Beltaro.Tools.EntitySearch> searchList)
        {
            // The EF context is read from the query's "Context" property and cast to
            // ExtendedPOS9531. The log query below uses this context, so both sides of the join
            // share the same context.
            ExtendedPOS9531 context = (ExtendedPOS9531)searchDefinition.GetPropertyValue("Context");
            // The null-conditional operator makes a null searchList give a null searchIndicadores
            // instead of throwing. Only the first entry named "Exporting" is used.
            EntitySearch searchIndicadores = searchList?.Where(e => e.EntityName == "Exporting").FirstOrDefault();
            bool hasCarga = false;
            int takeCount = 0;
            // Both defaults hold when no Exporting entry exists: no full load and a page size of
            // 0. That path never uses them, because the query is not changed.
            if (!searchIndicadores.IsNullOrEmpty())
            {
                // The cast unboxes the stored object, so CARGA must hold a bool. A null or
                // differently typed value throws here.
                hasCarga = (bool)searchIndicadores.GetExpressionValue("CARGA");
                // PAGINACAO_TAKE must likewise hold an int. It caps how many distinct log keys are
                // fetched per call, so a value of 0 makes the join return no rows.
                takeCount = (int)searchIndicadores.GetExpressionValue("PAGINACAO_TAKE");
            }
            
            // Incremental path: there is an Exporting entry and it is not a full load.
            if ((!searchIndicadores.IsNullOrEmpty()) && !hasCarga)
            {
                // These are the read cutoff and the version. Only log rows created at or before
                // this time and with exactly this version are considered. If the time is null, the
                // <= comparison does not match any row.
                DateTime? dtHrLeituraRepositorio = (DateTime?)searchIndicadores.GetExpressionValue("DATA_HORA_CRIACAO");
                string versao = (string)searchIndicadores.GetExpressionValue("VERSAO"); 

                // Selects this table's log rows up to the cutoff for the given version, in ID
                // order. It then groups them by (FILTRO, TABELA) so that each key appears once,
                // and takes at most takeCount keys. Example: three log rows with FILTRO
                // NATUREZA_OPERACAO_CODIGO=001 and one with =002, and takeCount 500, give two
                // keys.
                var dtBaseAdmin = context.LJ_ETL_REPOSITORIO.Where(entityA0 => (((entityA0.TABELA == "LOJAS_NATUREZA_OPERACAO") 
                && (entityA0.DATA_HORA_CRIACAO <= dtHrLeituraRepositorio)) 
                && (entityA0.VERSAO == versao)))
                .OrderBy(entityA0 => (entityA0.ID))
                .GroupBy(entityA0 => (new
                {
                    entityA0.FILTRO,
                    entityA0.TABELA
                })).Select(rg0 => (new
                {
                    FILTRO = (string)rg0.Key.FILTRO,
                    TABELA = (string)rg0.Key.TABELA
                })).Take(takeCount);

                // The join keeps only entities whose computed FiltroRep and TabelaRep match a
                // pending log key exactly. The text in FiltroRep's mapping must therefore stay
                // byte-for-byte equal to what is written to FILTRO in the log. Log keys that
                // differ only in ID_ETL_TIPO form one group, so the entity appears once.
                searchDefinition = searchDefinition.Join(dtBaseAdmin,
                     entity0 => new
                     {
                         entity0.FiltroRep,

                         entity0.TabelaRep
                     },
                     entity1 => new
                     {
                         FiltroRep = entity1.FILTRO,

                         TabelaRep = entity1.TABELA
                     },
                     (entity0, entity1) => entity0
                    );
            }

        }
        #endregion

		#region Synchronizing-from-remote-methods

		public void OnAfterAdd()
		{    
		}
		
		public void OnBeforeDelete()
		{   
		}
        
        #endregion
		[IgnoreDataMember]
        [XmlIgnore]
		public IBusinessContextControl BusinessControl
		{
			get
			{
				return null;
			}
		}

        /// <summary>
        /// UI state for the CtbTipoOperacao field. XmlIgnore and IgnoreDataMember keep it out of
        /// both serializers, so it never travels with the entity data.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.Runtime.Serialization.IgnoreDataMember]
        public Beltaro.Tools.VisualStateRule CtbTipoOperacaoStateRule
        {
            get
            {
                return this._CtbTipoOperacaoStateRule;
            }
            set
            {
                // Unlike the data setters, this one does not call ValidateProperty or the changing
                // and changed notices. It only raises PropertyChanged, so a change here does not
                // mark the entity data as modified.
                if ((this._CtbTipoOperacaoStateRule != value))
                {
                    this._CtbTipoOperacaoStateRule = value;
                    // PropertyChanged is raised under the rule's own property name, which is the
                    // data property's name with StateRule appended.
                    this.RaisePropertyChanged("CtbTipoOperacaoStateRule");
                }
            }
        }
        /// <summary>
        /// Holds the CtbTipoOperacao state rule. It is null until something assigns one.
        /// </summary>
        private Beltaro.Tools.VisualStateRule _CtbTipoOperacaoStateRule;

        /// <summary>
        /// UI state for DataParaTransferencia, excluded from serialization like every other
        /// StateRule property.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.Runtime.Serialization.IgnoreDataMember]
        public Beltaro.Tools.VisualStateRule DataParaTransferenciaStateRule
        {
            get
            {
                return this._DataParaTransferenciaStateRule;
            }
            set
            {
                // Raises only PropertyChanged, and only when != reports a different rule.
                if ((this._DataParaTransferenciaStateRule != value))
                {
                    this._DataParaTransferenciaStateRule = value;
                    this.RaisePropertyChanged("DataParaTransferenciaStateRule");
                }
            }
        }
        /// <summary>
        /// Holds the DataParaTransferencia state rule.
        /// </summary>
        private Beltaro.Tools.VisualStateRule _DataParaTransferenciaStateRule;

        /// <summary>
        /// UI state for Inativo, not serialized.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.Runtime.Serialization.IgnoreDataMember]
        public Beltaro.Tools.VisualStateRule InativoStateRule
        {
            get
            {
                return this._InativoStateRule;
            }
            set
            {
                // Same notify-only pattern: no validation and no data-change notices.
                if ((this._InativoStateRule != value))
                {
                    this._InativoStateRule = value;
                    this.RaisePropertyChanged("InativoStateRule");
                }
            }
        }
        /// <summary>
        /// Holds the Inativo state rule.
        /// </summary>
        private Beltaro.Tools.VisualStateRule _InativoStateRule;

        /// <summary>
        /// UI state for LancamentoPadrao, not serialized.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.Runtime.Serialization.IgnoreDataMember]
        public Beltaro.Tools.VisualStateRule LancamentoPadraoStateRule
        {
            get
            {
                return this._LancamentoPadraoStateRule;
            }
            set
            {
                // Raises PropertyChanged only when the rule differs from the one held.
                if ((this._LancamentoPadraoStateRule != value))
                {
                    this._LancamentoPadraoStateRule = value;
                    this.RaisePropertyChanged("LancamentoPadraoStateRule");
                }
            }
        }
        /// <summary>
        /// Holds the LancamentoPadrao state rule.
        /// </summary>
        private Beltaro.Tools.VisualStateRule _LancamentoPadraoStateRule;

        /// <summary>
        /// UI state for LxTipoLancamento, not serialized.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.Runtime.Serialization.IgnoreDataMember]
        public Beltaro.Tools.VisualStateRule LxTipoLancamentoStateRule
        {
            get
            {
                return this._LxTipoLancamentoStateRule;
            }
            set
            {
                // Notify-only setter; the entity's data-change path is not involved.
                if ((this._LxTipoLancamentoStateRule != value))
                {
                    this._LxTipoLancamentoStateRule = value;
                    this.RaisePropertyChanged("LxTipoLancamentoStateRule");
                }
            }
        }
        /// <summary>
        /// Holds the LxTipoLancamento state rule.
        /// </summary>
        private Beltaro.Tools.VisualStateRule _LxTipoLancamentoStateRule;

        /// <summary>
        /// UI state for ModuloFiltro, not serialized.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.Runtime.Serialization.IgnoreDataMember]
        public Beltaro.Tools.VisualStateRule ModuloFiltroStateRule
        {
            get
            {
                return this._ModuloFiltroStateRule;
            }
            set
            {
                // Raises PropertyChanged only when != reports a difference.
                if ((this._ModuloFiltroStateRule != value))
                {
                    this._ModuloFiltroStateRule = value;
                    this.RaisePropertyChanged("ModuloFiltroStateRule");
                }
            }
        }
        /// <summary>
        /// Holds the ModuloFiltro state rule.
        /// </summary>
        private Beltaro.Tools.VisualStateRule _ModuloFiltroStateRule;

        /// <summary>
        /// UI state for NaturezaDescricao, not serialized.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.Runtime.Serialization.IgnoreDataMember]
        public Beltaro.Tools.VisualStateRule NaturezaDescricaoStateRule
        {
            get
            {
                return this._NaturezaDescricaoStateRule;
            }
            set
            {
                // Notify-only setter, no validation.
                if ((this._NaturezaDescricaoStateRule != value))
                {
                    this._NaturezaDescricaoStateRule = value;
                    this.RaisePropertyChanged("NaturezaDescricaoStateRule");
                }
            }
        }
        /// <summary>
        /// Holds the NaturezaDescricao state rule.
        /// </summary>
        private Beltaro.Tools.VisualStateRule _NaturezaDescricaoStateRule;

        /// <summary>
        /// UI state for NaturezaEntrada, not serialized.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.Runtime.Serialization.IgnoreDataMember]
        public Beltaro.Tools.VisualStateRule NaturezaEntradaStateRule
        {
            get
            {
                return this._NaturezaEntradaStateRule;
            }
            set
            {
                // Raises PropertyChanged only on a different rule.
                if ((this._NaturezaEntradaStateRule != value))
                {
                    this._NaturezaEntradaStateRule = value;
                    this.RaisePropertyChanged("NaturezaEntradaStateRule");
                }
            }
        }
        /// <summary>
        /// Holds the NaturezaEntrada state rule.
        /// </summary>
        private Beltaro.Tools.VisualStateRule _NaturezaEntradaStateRule;

        /// <summary>
        /// UI state for NaturezaOperacao, not serialized.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.Runtime.Serialization.IgnoreDataMember]
        public Beltaro.Tools.VisualStateRule NaturezaOperacaoStateRule
        {
            get
            {
                return this._NaturezaOperacaoStateRule;
            }
            set
            {
                // Notify-only setter, like the other state rules.
                if ((this._NaturezaOperacaoStateRule != value))
                {
                    this._NaturezaOperacaoStateRule = value;
                    this.RaisePropertyChanged("NaturezaOperacaoStateRule");
                }
            }
        }
        /// <summary>
        /// Holds the NaturezaOperacao state rule.
        /// </summary>
        private Beltaro.Tools.VisualStateRule _NaturezaOperacaoStateRule;

        /// <summary>
        /// UI state for the key field NaturezaOperacaoCodigo, not serialized. Assigning it does not
        /// touch the key value or its null-to-empty handling.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.Runtime.Serialization.IgnoreDataMember]
        public Beltaro.Tools.VisualStateRule NaturezaOperacaoCodigoStateRule
        {
            get
            {
                return this._NaturezaOperacaoCodigoStateRule;
            }
            set
            {
                // Raises PropertyChanged only when the rule differs.
                if ((this._NaturezaOperacaoCodigoStateRule != value))
                {
                    this._NaturezaOperacaoCodigoStateRule = value;
                    this.RaisePropertyChanged("NaturezaOperacaoCodigoStateRule");
                }
            }
        }
        /// <summary>
        /// Holds the NaturezaOperacaoCodigo state rule.
        /// </summary>
        private Beltaro.Tools.VisualStateRule _NaturezaOperacaoCodigoStateRule;

        /// <summary>
        /// UI state for NaturezaSaida, not serialized.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.Runtime.Serialization.IgnoreDataMember]
        public Beltaro.Tools.VisualStateRule NaturezaSaidaStateRule
        {
            get
            {
                return this._NaturezaSaidaStateRule;
            }
            set
            {
                // Notify-only setter.
                if ((this._NaturezaSaidaStateRule != value))
                {
                    this._NaturezaSaidaStateRule = value;
                    this.RaisePropertyChanged("NaturezaSaidaStateRule");
                }
            }
        }
        /// <summary>
        /// Holds the NaturezaSaida state rule.
        /// </summary>
        private Beltaro.Tools.VisualStateRule _NaturezaSaidaStateRule;

        /// <summary>
        /// UI state for Observacao, not serialized.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.Runtime.Serialization.IgnoreDataMember]
        public Beltaro.Tools.VisualStateRule ObservacaoStateRule
        {
            get
            {
                return this._ObservacaoStateRule;
            }
            set
            {
                // Raises PropertyChanged only on a different rule.
                if ((this._ObservacaoStateRule != value))
                {
                    this._ObservacaoStateRule = value;
                    this.RaisePropertyChanged("ObservacaoStateRule");
                }
            }
        }
        /// <summary>
        /// Holds the Observacao state rule.
        /// </summary>
        private Beltaro.Tools.VisualStateRule _ObservacaoStateRule;

        /// <summary>
        /// UI state for OperacaoDentroEstado, not serialized.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.Runtime.Serialization.IgnoreDataMember]
        public Beltaro.Tools.VisualStateRule OperacaoDentroEstadoStateRule
        {
            get
            {
                return this._OperacaoDentroEstadoStateRule;
            }
            set
            {
                // Notify-only setter.
                if ((this._OperacaoDentroEstadoStateRule != value))
                {
                    this._OperacaoDentroEstadoStateRule = value;
                    this.RaisePropertyChanged("OperacaoDentroEstadoStateRule");
                }
            }
        }
        /// <summary>
        /// Holds the OperacaoDentroEstado state rule.
        /// </summary>
        private Beltaro.Tools.VisualStateRule _OperacaoDentroEstadoStateRule;

        /// <summary>
        /// UI state for the computed FiltroRep field, not serialized. It does not affect the text
        /// used for the join in OnSearching.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.Runtime.Serialization.IgnoreDataMember]
        public Beltaro.Tools.VisualStateRule FiltroRepStateRule
        {
            get
            {
                return this._FiltroRepStateRule;
            }
            set
            {
                // Raises PropertyChanged only when != reports a difference.
                if ((this._FiltroRepStateRule != value))
                {
                    this._FiltroRepStateRule = value;
                    this.RaisePropertyChanged("FiltroRepStateRule");
                }
            }
        }
        /// <summary>
        /// Holds the FiltroRep state rule.
        /// </summary>
        private Beltaro.Tools.VisualStateRule _FiltroRepStateRule;

        /// <summary>
        /// UI state for the computed TabelaRep field, not serialized.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.Runtime.Serialization.IgnoreDataMember]
        public Beltaro.Tools.VisualStateRule TabelaRepStateRule
        {
            get
            {
                return this._TabelaRepStateRule;
            }
            set
            {
                // Notify-only setter, like the other state rules.
                if ((this._TabelaRepStateRule != value))
                {
                    this._TabelaRepStateRule = value;
                    this.RaisePropertyChanged("TabelaRepStateRule");
                }
            }
        }
        /// <summary>
        /// Holds the TabelaRep state rule, the last of the fifteen state rules, one for each data
        /// or computed property.
        /// </summary>
        private Beltaro.Tools.VisualStateRule _TabelaRepStateRule;

    }
}
