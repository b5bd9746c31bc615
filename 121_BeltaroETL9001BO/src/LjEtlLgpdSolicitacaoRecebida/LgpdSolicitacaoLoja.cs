/*
 * Holds one row of the LGPD_SOLICITACAO_LOJA table as a serializable entity, and narrows queries
 * over such rows when they are exported in batches. Each mapped column sits in a private field
 * behind a property. Its setter does work only when the value differs: it validates, raises a
 * changing notice, stores the value and raises a changed notice. CreateMetaDataMaps adds pairs of
 * property names and EDM column names to the list it gets from the base Entity. OnSearching keeps
 * only rows whose FiltroRep and TabelaRep match repository entries, and OnAfterAdd gives a new row
 * its key. The state rule properties hold per-field visual rules and are excluded from XML and
 * data-contract serialization.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using System.ComponentModel.DataAnnotations;
using Beltaro.Data;
using Beltaro.Tools;
using Beltaro.POS9502.EDM;
using System.Data.Objects.SqlClient;
using System.Data.Objects;


namespace Beltaro.ETL9001.BO.LjEtlLgpdSolicitacaoRecebida
{
    /// <summary>
    /// The class derives from Beltaro.Data.Entity, which supplies ValidateProperty,
    /// RaiseDataMemberChanging, RaiseDataMemberChanged, RaisePropertyChanged and the base
    /// CreateMetaDataMaps used below. The FunctionalPoint string names IdLgpdSolicitacaoLoja as the
    /// temporary key, matching the TemporaryIdLgpdSolicitacaoLoja property further down.
    /// </summary>
    [Beltaro.Tools.FunctionalPoint("ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[LgpdSolicitacaoLoja];IsOlap[false];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];LoadDetailsOnDemand[true];TemporaryKeyName[IdLgpdSolicitacaoLoja];ReadOnly[false];Entities[LGPD_SOLICITACAO_LOJA:IdLgpdSolicitacaoLoja];SubQueryInfo[];EdmEntityName[LGPD_SOLICITACAO_LOJA];EdmParentEntityName[];IsIQueryable[true]")]
    [DataContract(IsReference = false, Name = "LgpdSolicitacaoLoja")]
    [Serializable]
    [BeltaroPublicationView(PrimaryKeys = "LGPD_SOLICITACAO_LOJA.ID_LGPD_SOLICITACAO_LOJA", IsUpdatable = false, EdmName = "Beltaro.POS9502.EDM.POS9502")]
    public class LgpdSolicitacaoLoja : Beltaro.Data.Entity
    {
        #region Entity fields
        
        /// <summary>
        /// Backing fields for the column properties. In the code shown, only the matching property
        /// setters write them, except _TemporaryIdLgpdSolicitacaoLoja, which its getter may also
        /// fill.
        /// </summary>
        private string _CodigoFilial;

        /// <summary>
        /// Nullable because the column is declared IsNull[true]; null is a valid stored value,
        /// unlike the non-nullable DataSolicitacao.
        /// </summary>
        private DateTime? _DataParaTransferencia;

        private DateTime? _DataProcessamento;

        private DateTime _DataSolicitacao;

        private string _Documento;

        /// <summary>
        /// Primary key value, set either by a caller or by OnAfterAdd.
        /// </summary>
        private int _IdLgpdSolicitacaoLoja;

        /// <summary>
        /// Nullable status id; a row can exist without one.
        /// </summary>
        private int? _IdLgpdStatusProcessamento;

        private int _IdLgpdTipoDocumento;

        private string _MsgResultadoLoja;

        private string _TipoSolicitacao;

        /// <summary>
        /// These two values are not mapped in CreateMetaDataMaps; their attributes carry
        /// expressions instead, and OnSearching joins on them.
        /// </summary>
        private string _FiltroRep;

        private string _TabelaRep;

        /// <summary>
        /// Local copy of the key, filled lazily from _IdLgpdSolicitacaoLoja by its getter.
        /// </summary>
        private int _TemporaryIdLgpdSolicitacaoLoja;
 
        /// <summary>
        /// Visual rule fields, one for each column property, exposed through the State Rule
        /// Properties region.
        /// </summary>
        private Beltaro.Tools.VisualStateRule _CodigoFilialStateRule;

        private Beltaro.Tools.VisualStateRule _DataParaTransferenciaStateRule;

        private Beltaro.Tools.VisualStateRule _DataProcessamentoStateRule;

        private Beltaro.Tools.VisualStateRule _DataSolicitacaoStateRule;

        private Beltaro.Tools.VisualStateRule _DocumentoStateRule;

        private Beltaro.Tools.VisualStateRule _IdLgpdSolicitacaoLojaStateRule;

        private Beltaro.Tools.VisualStateRule _IdLgpdStatusProcessamentoStateRule;

        private Beltaro.Tools.VisualStateRule _IdLgpdTipoDocumentoStateRule;

        private Beltaro.Tools.VisualStateRule _MsgResultadoLojaStateRule;

        private Beltaro.Tools.VisualStateRule _TipoSolicitacaoStateRule;

        private Beltaro.Tools.VisualStateRule _FiltroRepStateRule;

        private Beltaro.Tools.VisualStateRule _TabelaRepStateRule;

        #endregion
        
        #region Entity Properties
#region CodigoFilial
/// <summary>
/// Required string limited to 6 characters by BeltaroStringLength and Precision[6:0].
/// </summary>
[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LGPD_SOLICITACAO_LOJA.CODIGO_FILIAL")]
		[DataMember(IsRequired = true, Name = "CodigoFilial", EmitDefaultValue = true)]
		[XmlAttribute]
		[BeltaroStringLength(6)]
		[BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
		[Editable(true)]
		[RoundtripOriginal]
		[Display(Name = "Codigo Filial", Description = "", Order = 2, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[Beltaro.Tools.FunctionalPoint("Precision[6:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LGPD_SOLICITACAO_LOJA.CODIGO_FILIAL]")]
public string CodigoFilial
{
    get {
        return _CodigoFilial; 
    }
    set {
            // Assigning the current value again does nothing: no validation and no events. With a
            // string, equality is by content, so setting "000123" over "000123" is skipped.
            if (_CodigoFilial != value)
            {
                // Validation runs before anything changes. If it throws, the field keeps its old
                // value and neither notice is raised.
                ValidateProperty("CodigoFilial", value);
                // The changing notice comes before the store and the changed notice after it, so
                // listeners see the old value first and the new one last.
                RaiseDataMemberChanging("CodigoFilial");
                _CodigoFilial = value;
                RaiseDataMemberChanged("CodigoFilial");
            }
        }
}
#endregion
#region DataParaTransferencia
/// <summary>
/// Optional date shown with the short "d" format. Unlike DataSolicitacao, it has no BeltaroRequired
/// attribute and no IsRequired on its DataMember.
/// </summary>
[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId = "value", Justification = "The expgen tool has a lot of unsupported key type for validate arguments")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LGPD_SOLICITACAO_LOJA.DATA_PARA_TRANSFERENCIA")]
		[DataMember(Name = "DataParaTransferencia", EmitDefaultValue = true)]
		[XmlAttribute]
		[Editable(true)]
		[RoundtripOriginal]
		[Display(Name = "Data Para Transferencia", Description = "", Order = 3, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[Beltaro.Tools.FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LGPD_SOLICITACAO_LOJA.DATA_PARA_TRANSFERENCIA]")]
public System.Nullable<DateTime> DataParaTransferencia
{
    get {
        return _DataParaTransferencia; 
    }
    set {
            // Nullable comparison: null against null counts as equal, and null against a date
            // counts as different, so clearing the value still raises both notices.
            if (_DataParaTransferencia != value)
            {
                ValidateProperty("DataParaTransferencia", value);
                RaiseDataMemberChanging("DataParaTransferencia");
                _DataParaTransferencia = value;
                RaiseDataMemberChanged("DataParaTransferencia");
            }
        }
}
#endregion
#region DataProcessamento
/// <summary>
/// Optional date with the same shape as DataParaTransferencia, mapped to DATA_PROCESSAMENTO.
/// </summary>
[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId = "value", Justification = "The expgen tool has a lot of unsupported key type for validate arguments")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LGPD_SOLICITACAO_LOJA.DATA_PROCESSAMENTO")]
		[DataMember(Name = "DataProcessamento", EmitDefaultValue = true)]
		[XmlAttribute]
		[Editable(true)]
		[RoundtripOriginal]
		[Display(Name = "Data Processamento", Description = "", Order = 4, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[Beltaro.Tools.FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LGPD_SOLICITACAO_LOJA.DATA_PROCESSAMENTO]")]
public System.Nullable<DateTime> DataProcessamento
{
    get {
        return _DataProcessamento; 
    }
    set {
            if (_DataProcessamento != value)
            {
                ValidateProperty("DataProcessamento", value);
                RaiseDataMemberChanging("DataProcessamento");
                _DataProcessamento = value;
                RaiseDataMemberChanged("DataProcessamento");
            }
        }
}
#endregion
#region DataSolicitacao
/// <summary>
/// Required non-nullable date. An unset instance holds DateTime.MinValue rather than null.
/// </summary>
[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId = "value", Justification = "The expgen tool has a lot of unsupported key type for validate arguments")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LGPD_SOLICITACAO_LOJA.DATA_SOLICITACAO")]
		[DataMember(IsRequired = true, Name = "DataSolicitacao", EmitDefaultValue = true)]
		[XmlAttribute]
		[BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
		[Editable(true)]
		[RoundtripOriginal]
		[Display(Name = "Data Solicitacao", Description = "", Order = 5, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[Beltaro.Tools.FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LGPD_SOLICITACAO_LOJA.DATA_SOLICITACAO]")]
public DateTime DataSolicitacao
{
    get {
        return _DataSolicitacao; 
    }
    set {
            if (_DataSolicitacao != value)
            {
                ValidateProperty("DataSolicitacao", value);
                RaiseDataMemberChanging("DataSolicitacao");
                _DataSolicitacao = value;
                RaiseDataMemberChanged("DataSolicitacao");
            }
        }
}
#endregion
#region Documento
/// <summary>
/// Required string of at most 200 characters.
/// </summary>
[DataMember(IsRequired = true, Name = "Documento", EmitDefaultValue = true)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LGPD_SOLICITACAO_LOJA.DOCUMENTO")]
		[XmlAttribute]
		[BeltaroStringLength(200)]
		[BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
		[Editable(true)]
		[RoundtripOriginal]
		[Display(Name = "Documento", Description = "", Order = 6, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[Beltaro.Tools.FunctionalPoint("Precision[200:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LGPD_SOLICITACAO_LOJA.DOCUMENTO]")]
public string Documento
{
    get {
        return _Documento; 
    }
    set {
            if (_Documento != value)
            {
                ValidateProperty("Documento", value);
                RaiseDataMemberChanging("Documento");
                _Documento = value;
                RaiseDataMemberChanged("Documento");
            }
        }
}
#endregion
#region IdLgpdSolicitacaoLoja
/// <summary>
/// Key property: [Key] here, and IsKey=true in CreateMetaDataMaps, where it is the only map with
/// IsKey set. FunctionalPoint marks it IsAutomaticSequency[true]. OnAfterAdd fills it through this
/// setter, so that assignment is validated and raises both notices.
/// </summary>
[Key]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LGPD_SOLICITACAO_LOJA.ID_LGPD_SOLICITACAO_LOJA")]
		[DataMember(IsRequired = true, Name = "IdLgpdSolicitacaoLoja", EmitDefaultValue = true)]
		[XmlAttribute]
		[Editable(true)]
		[BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
		[RoundtripOriginal]
		[Display(Name = "Id Lgpd Solicitacao Loja", Description = "", Order = 8, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[Beltaro.Tools.FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LGPD_SOLICITACAO_LOJA.ID_LGPD_SOLICITACAO_LOJA]")]
public int IdLgpdSolicitacaoLoja
{
    get {
        return _IdLgpdSolicitacaoLoja; 
    }
    set {
            if (_IdLgpdSolicitacaoLoja != value)
            {
                ValidateProperty("IdLgpdSolicitacaoLoja", value);
                RaiseDataMemberChanging("IdLgpdSolicitacaoLoja");
                _IdLgpdSolicitacaoLoja = value;
                RaiseDataMemberChanged("IdLgpdSolicitacaoLoja");
            }
        }
}
#endregion
#region IdLgpdStatusProcessamento
/// <summary>
/// Optional status id mapped to ID_LGPD_STATUS_PROCESSAMENTO; a null value is allowed.
/// </summary>
[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId = "value", Justification = "The expgen tool has a lot of unsupported key type for validate arguments")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LGPD_SOLICITACAO_LOJA.ID_LGPD_STATUS_PROCESSAMENTO")]
		[DataMember(Name = "IdLgpdStatusProcessamento", EmitDefaultValue = true)]
		[XmlAttribute]
		[Editable(true)]
		[RoundtripOriginal]
		[Display(Name = "Id Lgpd Status Processamento", Description = "", Order = 9, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[Beltaro.Tools.FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LGPD_SOLICITACAO_LOJA.ID_LGPD_STATUS_PROCESSAMENTO]")]
public int? IdLgpdStatusProcessamento
{
    get {
        return _IdLgpdStatusProcessamento; 
    }
    set {
            if (_IdLgpdStatusProcessamento != value)
            {
                ValidateProperty("IdLgpdStatusProcessamento", value);
                RaiseDataMemberChanging("IdLgpdStatusProcessamento");
                _IdLgpdStatusProcessamento = value;
                RaiseDataMemberChanged("IdLgpdStatusProcessamento");
            }
        }
}
#endregion
#region IdLgpdTipoDocumento
/// <summary>
/// Required int id. Since the type is not nullable, an unset instance holds 0.
/// </summary>
[DataMember(IsRequired = true, Name = "IdLgpdTipoDocumento", EmitDefaultValue = true)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LGPD_SOLICITACAO_LOJA.ID_LGPD_TIPO_DOCUMENTO")]
		[XmlAttribute]
		[BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
		[Editable(true)]
		[RoundtripOriginal]
		[Display(Name = "Id Lgpd Tipo Documento", Description = "", Order = 10, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[Beltaro.Tools.FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LGPD_SOLICITACAO_LOJA.ID_LGPD_TIPO_DOCUMENTO]")]
public int IdLgpdTipoDocumento
{
    get {
        return _IdLgpdTipoDocumento; 
    }
    set {
            if (_IdLgpdTipoDocumento != value)
            {
                ValidateProperty("IdLgpdTipoDocumento", value);
                RaiseDataMemberChanging("IdLgpdTipoDocumento");
                _IdLgpdTipoDocumento = value;
                RaiseDataMemberChanged("IdLgpdTipoDocumento");
            }
        }
}
#endregion
#region MsgResultadoLoja

/// <summary>
/// Optional text with Precision[0:0] and no length attribute, so no length limit is declared here.
/// It is shown as an EditBox.
/// </summary>
[DataMember(Name = "MsgResultadoLoja", EmitDefaultValue = true)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LGPD_SOLICITACAO_LOJA.MSG_RESULTADO_LOJA")]
		[XmlAttribute]
		[Editable(true)]
		[RoundtripOriginal]
		[Display(Name = "Msg Resultado Loja", Description = "", Order = 11, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[Beltaro.Tools.FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[EditBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LGPD_SOLICITACAO_LOJA.MSG_RESULTADO_LOJA]")]
public string MsgResultadoLoja
{
    get {
        return _MsgResultadoLoja; 
    }
    set {
            if (_MsgResultadoLoja != value)
            {
                ValidateProperty("MsgResultadoLoja", value);
                RaiseDataMemberChanging("MsgResultadoLoja");
                _MsgResultadoLoja = value;
                RaiseDataMemberChanged("MsgResultadoLoja");
            }
        }
}
#endregion
#region TipoSolicitacao
/// <summary>
/// Required one-character string, limited by BeltaroStringLength(1).
/// </summary>
[DataMember(IsRequired = true, Name = "TipoSolicitacao", EmitDefaultValue = true)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LGPD_SOLICITACAO_LOJA.TIPO_SOLICITACAO")]
		[XmlAttribute]
		[BeltaroStringLength(1)]
		[BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
		[Editable(true)]
		[RoundtripOriginal]
		[Display(Name = "Tipo Solicitacao", Description = "", Order = 13, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[Beltaro.Tools.FunctionalPoint("Precision[1:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LGPD_SOLICITACAO_LOJA.TIPO_SOLICITACAO]")]
public string TipoSolicitacao
{
    get {
        return _TipoSolicitacao; 
    }
    set {
            if (_TipoSolicitacao != value)
            {
                ValidateProperty("TipoSolicitacao", value);
                RaiseDataMemberChanging("TipoSolicitacao");
                _TipoSolicitacao = value;
                RaiseDataMemberChanged("TipoSolicitacao");
            }
        }
}
#endregion
#region FiltroRep
/// <summary>
/// Composite filter text. Its EdmKey expression joins the key and branch code into one string.
/// StringConvert on the decimal id yields right-aligned text padded with spaces, and Trim removes
/// the padding. For id 42 and code "000123" the value is
/// "ID_LGPD_SOLICITACAO_LOJA=42{#}CODIGO_FILIAL=000123". OnSearching compares this text with
/// repository FILTRO values.
/// </summary>
[DataMember(IsRequired = true, Name = "FiltroRep", EmitDefaultValue = true)]
		[XmlAttribute]
		[BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
		[Editable(true)]
		[RoundtripOriginal]
		[Display(Name = "", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[Beltaro.Tools.FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey['ID_LGPD_SOLICITACAO_LOJA=' + (System.Data.Objects.SqlClient.SqlFunctions.StringConvert((decimal)LGPD_SOLICITACAO_LOJA.ID_LGPD_SOLICITACAO_LOJA)).Trim() + '{#}CODIGO_FILIAL=' + LGPD_SOLICITACAO_LOJA.CODIGO_FILIAL]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "\"ID_LGPD_SOLICITACAO_LOJA=\" + (System.Data.Objects.SqlClient.SqlFunctions.StringConvert((decimal)LGPD_SOLICITACAO_LOJA.ID_LGPD_SOLICITACAO_LOJA)).Trim() + \"{#}CODIGO_FILIAL=\" + LGPD_SOLICITACAO_LOJA.CODIGO_FILIAL")]
public string FiltroRep
{
    get {
        return _FiltroRep; 
    }
    set {
            // Same guarded set-and-notify sequence as the mapped columns, although this property
            // is not in the column map.
            if (_FiltroRep != value)
            {
                ValidateProperty("FiltroRep", value);
                RaiseDataMemberChanging("FiltroRep");
                _FiltroRep = value;
                RaiseDataMemberChanged("FiltroRep");
            }
        }
}
#endregion
#region TabelaRep
/// <summary>
/// Its EdmKey is the constant "LGPD_SOLICITACAO_RECEBIDA". That is the TABELA value OnSearching
/// filters repository rows on, so the join's table half matches for every entity.
/// </summary>
[DataMember(IsRequired = true, Name = "TabelaRep", EmitDefaultValue = true)]
		[XmlAttribute]
		[BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
		[Editable(true)]
		[RoundtripOriginal]
		[Display(Name = "", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[Beltaro.Tools.FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey['LGPD_SOLICITACAO_RECEBIDA']")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "\"LGPD_SOLICITACAO_RECEBIDA\"")]
public string TabelaRep
{
    get {
        return _TabelaRep; 
    }
    set {
            if (_TabelaRep != value)
            {
                ValidateProperty("TabelaRep", value);
                RaiseDataMemberChanging("TabelaRep");
                _TabelaRep = value;
                RaiseDataMemberChanged("TabelaRep");
            }
        }
}
#endregion
#region TemporaryIdLgpdSolicitacaoLoja
/// <summary>
/// Serialized under the member name EntityKeyLocalRelation. It has no validation or required
/// attribute, and AutoGenerateField is false.
/// </summary>
[DataMember(Name = "EntityKeyLocalRelation", EmitDefaultValue = true)]
		[XmlAttribute]
		[Editable(true)]
		[Display(Name = "Id Lgpd Solicitacao Loja (Tmp)", Description = "Temporary Key", Order = 8, AutoGenerateField = false, GroupName = "", ResourceType = null)]
public int TemporaryIdLgpdSolicitacaoLoja
{
    get {
        // Only when IsNullOrEmpty reports the temporary key as unset is it copied from the real
        // key. Once it holds a value, later changes to IdLgpdSolicitacaoLoja no longer reach it.
        if (_TemporaryIdLgpdSolicitacaoLoja.IsNullOrEmpty())
        {
            _TemporaryIdLgpdSolicitacaoLoja = _IdLgpdSolicitacaoLoja;
        }
        return _TemporaryIdLgpdSolicitacaoLoja; 
    }
    set {
            // Unlike the column setters, this one neither validates nor raises any notice.
            if (_TemporaryIdLgpdSolicitacaoLoja != value)
            {
                _TemporaryIdLgpdSolicitacaoLoja = value;
            }
        }
}
#endregion
        
        #endregion
        
        #region Instance Methods
        
        /// <summary>
        /// Map the sources and targets names from the EDM domain to the DTO domain
        /// </summary>
        /// <returns>A list of maps for the DTO and EDM relations</returns>
        public override List<Beltaro.Data.EdmEntityMetaData> CreateMetaDataMaps()
        {
            // Starts from the maps the base class builds, so property maps added here sit
            // alongside any maps it already returns.
            List<EdmEntityMetaData> maps = base.CreateMetaDataMaps();
            
            // Reuses an existing map for the same entity set when the base list has one, instead
            // of adding a second map for the same set.
            EdmEntityMetaData relationMap = maps.Where(e => e.QualifiedEntitySetName == "POS9502.LGPD_SOLICITACAO_LOJA").FirstOrDefault();
            
            if(relationMap == null)
            {
                // A new map is created only when none was found. CheckExistence is false, and the
                // EDM type is the POS9502 LGPD_SOLICITACAO_LOJA class.
                relationMap = new EdmEntityMetaData()
                		{
                			CheckExistence=false,
                			EdmEntityType=typeof(Beltaro.POS9502.EDM.LGPD_SOLICITACAO_LOJA),
                			QualifiedEntitySetName = "POS9502.LGPD_SOLICITACAO_LOJA"
                		};
                
                maps.Add(relationMap);
            }

                	// Each entry pairs a property name (Source) with its column name (Target). Ten
                	// columns are mapped. FiltroRep, TabelaRep and TemporaryIdLgpdSolicitacaoLoja
                	// get no entry.
                	relationMap.PropertiesMap.Add(new EdmEntityPropertydMap()
                		{
                			Source="Documento",
                			Target="DOCUMENTO",
                			IsKey=false,
                			IsFK=false,
                			QualifiedEntitySetName = "POS9502.LGPD_SOLICITACAO_LOJA",
                			RelationPropertyName = "LGPD_SOLICITACAO_LOJA"
                		});

                	relationMap.PropertiesMap.Add(new EdmEntityPropertydMap()
                		{
                			Source="CodigoFilial",
                			Target="CODIGO_FILIAL",
                			IsKey=false,
                			IsFK=false,
                			QualifiedEntitySetName = "POS9502.LGPD_SOLICITACAO_LOJA",
                			RelationPropertyName = "LGPD_SOLICITACAO_LOJA"
                		});

                	relationMap.PropertiesMap.Add(new EdmEntityPropertydMap()
                		{
                			Source="DataSolicitacao",
                			Target="DATA_SOLICITACAO",
                			IsKey=false,
                			IsFK=false,
                			QualifiedEntitySetName = "POS9502.LGPD_SOLICITACAO_LOJA",
                			RelationPropertyName = "LGPD_SOLICITACAO_LOJA"
                		});

                	relationMap.PropertiesMap.Add(new EdmEntityPropertydMap()
                		{
                			Source="TipoSolicitacao",
                			Target="TIPO_SOLICITACAO",
                			IsKey=false,
                			IsFK=false,
                			QualifiedEntitySetName = "POS9502.LGPD_SOLICITACAO_LOJA",
                			RelationPropertyName = "LGPD_SOLICITACAO_LOJA"
                		});

                	relationMap.PropertiesMap.Add(new EdmEntityPropertydMap()
                		{
                			Source="DataProcessamento",
                			Target="DATA_PROCESSAMENTO",
                			IsKey=false,
                			IsFK=false,
                			QualifiedEntitySetName = "POS9502.LGPD_SOLICITACAO_LOJA",
                			RelationPropertyName = "LGPD_SOLICITACAO_LOJA"
                		});

                	relationMap.PropertiesMap.Add(new EdmEntityPropertydMap()
                		{
                			Source="MsgResultadoLoja",
                			Target="MSG_RESULTADO_LOJA",
                			IsKey=false,
                			IsFK=false,
                			QualifiedEntitySetName = "POS9502.LGPD_SOLICITACAO_LOJA",
                			RelationPropertyName = "LGPD_SOLICITACAO_LOJA"
                		});

                	relationMap.PropertiesMap.Add(new EdmEntityPropertydMap()
                		{
                			Source="IdLgpdTipoDocumento",
                			Target="ID_LGPD_TIPO_DOCUMENTO",
                			IsKey=false,
                			IsFK=false,
                			QualifiedEntitySetName = "POS9502.LGPD_SOLICITACAO_LOJA",
                			RelationPropertyName = "LGPD_SOLICITACAO_LOJA"
                		});

                	relationMap.PropertiesMap.Add(new EdmEntityPropertydMap()
                		{
                			Source="DataParaTransferencia",
                			Target="DATA_PARA_TRANSFERENCIA",
                			IsKey=false,
                			IsFK=false,
                			QualifiedEntitySetName = "POS9502.LGPD_SOLICITACAO_LOJA",
                			RelationPropertyName = "LGPD_SOLICITACAO_LOJA"
                		});

                	// The key entry is the only one that sets TargetKeyName, which it sets to an
                	// empty string.
                	relationMap.PropertiesMap.Add(new EdmEntityPropertydMap()
                		{
                			Source="IdLgpdSolicitacaoLoja",
                			Target="ID_LGPD_SOLICITACAO_LOJA",
                			TargetKeyName="",
                			IsKey=true,
                			IsFK=false,
                			QualifiedEntitySetName = "POS9502.LGPD_SOLICITACAO_LOJA",
                			RelationPropertyName = "LGPD_SOLICITACAO_LOJA"
                		});

                	relationMap.PropertiesMap.Add(new EdmEntityPropertydMap()
                		{
                			Source="IdLgpdStatusProcessamento",
                			Target="ID_LGPD_STATUS_PROCESSAMENTO",
                			IsKey=false,
                			IsFK=false,
                			QualifiedEntitySetName = "POS9502.LGPD_SOLICITACAO_LOJA",
                			RelationPropertyName = "LGPD_SOLICITACAO_LOJA"
                		});            

            // Returns the same list received from the base call, with the map for this entity set
            // added or extended.
            return maps;
        }

        /// <summary>
        /// Override that only forwards to the base, so property-change handling is the same as in
        /// Entity.
        /// </summary>
        protected override void OnPropertyChanged(System.ComponentModel.PropertyChangedEventArgs e)
        {
            base.OnPropertyChanged(e);
        }
        
        /// <summary>
        /// Modifies the query passed by reference. When no search entry is named "Exporting", or
        /// when its CARGA flag is true, the query is left exactly as it came in.
        /// </summary>
        public static void OnSearching(ref IQueryable<LgpdSolicitacaoLoja> searchDefinition, bool noAssociations, List<EntitySearch> searchList)
        {
            // The context is read from the query's Context property and cast with as. If the value
            // is not an ExtendedPOS9502, Context is null and the repository subquery below cannot
            // be built.
            ExtendedPOS9502 Context = searchDefinition.GetPropertyValue("Context") as ExtendedPOS9502;

            // Picks the first search entry named "Exporting"; any others with that name are
            // ignored.
            var exportingSearch = searchList.Where(e => e.EntityName == "Exporting").FirstOrDefault();

            // Defaults used when there is no export entry. They only matter inside the export
            // branches.
            bool loadCsvAction = false;
            int paginacaoTake = 0;

            // The values are unboxed with direct casts, so a missing or wrongly typed CARGA or
            // PAGINACAO_TAKE makes the cast throw rather than fall back to the default.
            if (!exportingSearch.IsNullOrEmpty())
            {
                 loadCsvAction = (Boolean)exportingSearch.GetExpressionValue("CARGA");
                 paginacaoTake = (Int32)exportingSearch.GetExpressionValue("PAGINACAO_TAKE");
            }

            // A load run (CARGA true) takes every row with no repository filter. Only a non-load
            // export is limited to rows listed in the repository.
            if (!exportingSearch.IsNullOrEmpty() && !loadCsvAction)
            {
                // The read time and version limit which repository rows count. Rows created after
                // dtHrLeituraRepositorio, or with another VERSAO, are left for a later run.
                DateTime dtHrLeituraRepositorio = (DateTime)exportingSearch.GetExpressionValue("DATA_HORA_CRIACAO");
                string versao = (String)exportingSearch.GetExpressionValue("VERSAO");

               
                // Only entities whose FiltroRep and TabelaRep pair matches a repository row are
                // kept. Repository rows must be for this table, created no later than the read
                // time, and of the same version. Grouping by filter and table collapses
                // duplicates, so three repository rows with the same FILTRO still match the entity
                // once. Take(paginacaoTake) then caps how many distinct filters, and so how many
                // entities, go into one batch. A take of 0 yields no rows at all.
                searchDefinition =  from entity0 in searchDefinition
                                    join filtros in (from filtroRep in   Context.LJ_ETL_REPOSITORIO
                                                                                where filtroRep.TABELA == "LGPD_SOLICITACAO_RECEBIDA"
                                                                                        && filtroRep.DATA_HORA_CRIACAO <= dtHrLeituraRepositorio
                                                                                        && filtroRep.VERSAO == versao
                                                        
                                                        orderby filtroRep.ID
                                                        group filtroRep by new
                                                        {
                                                            // The group key is the FILTRO and TABELA pair.
                                                            // Because the where clause fixes TABELA, each group
                                                            // in practice stands for one distinct FILTRO.
                                                            FiltroRep = filtroRep.FILTRO,
                                                            TabelaRep = filtroRep.TABELA
                                                        } into rg
                                                        select new
                                                        {
                                                            // Casting to String gives the projected members the
                                                            // same types as the entity's string properties,
                                                            // which the join's key comparison requires.
                                                            FILTRO = (String) rg.Key.FiltroRep,
                                                            TABELA = (String) rg.Key.TabelaRep
                                                        }).Take(paginacaoTake)
                                    on new
                                        {
                                                // Both sides of the join build anonymous types with
                                                // the same member names, FiltroRep and TabelaRep, in
                                                // the same order and with the same types. Without
                                                // that match the equals clause does not compile.
                                                FiltroRep = entity0.FiltroRep,
                                                TabelaRep = entity0.TabelaRep
                                        }
                                            equals new
                                            {
                                               // An entity is kept when its FiltroRep equals a
                                               // grouped FILTRO and its TabelaRep equals that
                                               // group's TABELA.
                                               FiltroRep = filtros.FILTRO,
                                               TabelaRep = filtros.TABELA
                                           }

                                    where filtros.TABELA == entity0.TabelaRep
                                    select entity0;
            }
        }
        
        #region OnAfterAdd
        /// <summary>
        /// Runs after a new instance is added. The key is not read from a database sequence, so two
        /// rows can receive the same id. Worked example: if the first four Guid bytes read as -5
        /// (0xFFFFFFFB), the &amp; int.MaxValue gives 0x7FFFFFFB, which is 2147483643.
        /// </summary>
        public void OnAfterAdd()
        {
            // New keys are taken from the first four bytes of a fresh Guid rather than from the
            // database, so a row has an id as soon as it is added. Masking off the sign bit
            // makes the value non-negative.
            this.IdLgpdSolicitacaoLoja = BitConverter.ToInt32(Guid.NewGuid().ToByteArray(), 0) & int.MaxValue;
        }
        #endregion

        #region OnBeforeDelete        
		/// <summary>
		/// Empty hook: deleting a row runs no extra step from this class.
		/// </summary>
		public void OnBeforeDelete()
		{
        }
        #endregion
        
        #endregion
     
        #region State Rule Properties        

        #region BusinessControl
		/// <summary>
		/// Always returns null, so callers get no business context from this entity.
		/// </summary>
		[XmlIgnore]
		[IgnoreDataMember]
		public Beltaro.Tools.IBusinessContextControl BusinessControl
		{
			get
			{
			   return null;
			}
		}
 		#endregion
 
	    #region CodigoFilialStateRule
		/// <summary>
		/// Holds the visual rule for CodigoFilial. Setting a different rule raises a plain
		/// property-changed notice through RaisePropertyChanged, not the data-member changing and
		/// changed pair, and calls no ValidateProperty. XmlIgnore and IgnoreDataMember keep the
		/// rule out of both serializers.
		/// </summary>
		[XmlIgnore]
		[IgnoreDataMember]
		public Beltaro.Tools.VisualStateRule CodigoFilialStateRule
		{
		    get
		    {
		        return this._CodigoFilialStateRule;
		    }
		    set
		    {
		        if (this._CodigoFilialStateRule != value)
		        {
		            this._CodigoFilialStateRule = value;
		            this.RaisePropertyChanged("CodigoFilialStateRule");
		        }
		    }
		}
 		#endregion
 
	    #region DataParaTransferenciaStateRule
		/// <summary>
		/// Visual rule for DataParaTransferencia; it follows the same set-and-notify pattern and is
		/// excluded from serialization.
		/// </summary>
		[XmlIgnore]
		[IgnoreDataMember]
		public Beltaro.Tools.VisualStateRule DataParaTransferenciaStateRule
		{
		    get
		    {
		        return this._DataParaTransferenciaStateRule;
		    }
		    set
		    {
		        if (this._DataParaTransferenciaStateRule != value)
		        {
		            this._DataParaTransferenciaStateRule = value;
		            this.RaisePropertyChanged("DataParaTransferenciaStateRule");
		        }
		    }
		}
 		#endregion
 
	    #region DataProcessamentoStateRule
		/// <summary>
		/// Visual rule for DataProcessamento; setting the same instance again raises nothing.
		/// </summary>
		[XmlIgnore]
		[IgnoreDataMember]
		public Beltaro.Tools.VisualStateRule DataProcessamentoStateRule
		{
		    get
		    {
		        return this._DataProcessamentoStateRule;
		    }
		    set
		    {
		        if (this._DataProcessamentoStateRule != value)
		        {
		            this._DataProcessamentoStateRule = value;
		            this.RaisePropertyChanged("DataProcessamentoStateRule");
		        }
		    }
		}
 		#endregion
 
	    #region DataSolicitacaoStateRule
		/// <summary>
		/// Visual rule for DataSolicitacao; the change check compares references unless
		/// VisualStateRule defines its own equality operator.
		/// </summary>
		[XmlIgnore]
		[IgnoreDataMember]
		public Beltaro.Tools.VisualStateRule DataSolicitacaoStateRule
		{
		    get
		    {
		        return this._DataSolicitacaoStateRule;
		    }
		    set
		    {
		        if (this._DataSolicitacaoStateRule != value)
		        {
		            this._DataSolicitacaoStateRule = value;
		            this.RaisePropertyChanged("DataSolicitacaoStateRule");
		        }
		    }
		}
 		#endregion
 
	    #region DocumentoStateRule
		/// <summary>
		/// Visual rule for Documento, handled like the other rule properties.
		/// </summary>
		[XmlIgnore]
		[IgnoreDataMember]
		public Beltaro.Tools.VisualStateRule DocumentoStateRule
		{
		    get
		    {
		        return this._DocumentoStateRule;
		    }
		    set
		    {
		        if (this._DocumentoStateRule != value)
		        {
		            this._DocumentoStateRule = value;
		            this.RaisePropertyChanged("DocumentoStateRule");
		        }
		    }
		}
 		#endregion
 
	    #region IdLgpdSolicitacaoLojaStateRule
		/// <summary>
		/// Visual rule for the key property IdLgpdSolicitacaoLoja.
		/// </summary>
		[XmlIgnore]
		[IgnoreDataMember]
		public Beltaro.Tools.VisualStateRule IdLgpdSolicitacaoLojaStateRule
		{
		    get
		    {
		        return this._IdLgpdSolicitacaoLojaStateRule;
		    }
		    set
		    {
		        if (this._IdLgpdSolicitacaoLojaStateRule != value)
		        {
		            this._IdLgpdSolicitacaoLojaStateRule = value;
		            this.RaisePropertyChanged("IdLgpdSolicitacaoLojaStateRule");
		        }
		    }
		}
 		#endregion
 
	    #region IdLgpdStatusProcessamentoStateRule
		/// <summary>
		/// Visual rule for IdLgpdStatusProcessamento.
		/// </summary>
		[XmlIgnore]
		[IgnoreDataMember]
		public Beltaro.Tools.VisualStateRule IdLgpdStatusProcessamentoStateRule
		{
		    get
		    {
		        return this._IdLgpdStatusProcessamentoStateRule;
		    }
		    set
		    {
		        if (this._IdLgpdStatusProcessamentoStateRule != value)
		        {
		            this._IdLgpdStatusProcessamentoStateRule = value;
		            this.RaisePropertyChanged("IdLgpdStatusProcessamentoStateRule");
		        }
		    }
		}
 		#endregion
 
	    #region IdLgpdTipoDocumentoStateRule
		/// <summary>
		/// Visual rule for IdLgpdTipoDocumento.
		/// </summary>
		[XmlIgnore]
		[IgnoreDataMember]
		public Beltaro.Tools.VisualStateRule IdLgpdTipoDocumentoStateRule
		{
		    get
		    {
		        return this._IdLgpdTipoDocumentoStateRule;
		    }
		    set
		    {
		        if (this._IdLgpdTipoDocumentoStateRule != value)
		        {
		            this._IdLgpdTipoDocumentoStateRule = value;
		            this.RaisePropertyChanged("IdLgpdTipoDocumentoStateRule");
		        }
		    }
		}
 		#endregion
 
	    #region MsgResultadoLojaStateRule
		/// <summary>
		/// Visual rule for MsgResultadoLoja.
		/// </summary>
		[XmlIgnore]
		[IgnoreDataMember]
		public Beltaro.Tools.VisualStateRule MsgResultadoLojaStateRule
		{
		    get
		    {
		        return this._MsgResultadoLojaStateRule;
		    }
		    set
		    {
		        if (this._MsgResultadoLojaStateRule != value)
		        {
		            this._MsgResultadoLojaStateRule = value;
		            this.RaisePropertyChanged("MsgResultadoLojaStateRule");
		        }
		    }
		}
 		#endregion
 
	    #region TipoSolicitacaoStateRule
		/// <summary>
		/// Visual rule for TipoSolicitacao.
		/// </summary>
		[XmlIgnore]
		[IgnoreDataMember]
		public Beltaro.Tools.VisualStateRule TipoSolicitacaoStateRule
		{
		    get
		    {
		        return this._TipoSolicitacaoStateRule;
		    }
		    set
		    {
		        if (this._TipoSolicitacaoStateRule != value)
		        {
		            this._TipoSolicitacaoStateRule = value;
		            this.RaisePropertyChanged("TipoSolicitacaoStateRule");
		        }
		    }
		}
 		#endregion
 
	    #region FiltroRepStateRule
		/// <summary>
		/// Visual rule for FiltroRep. FiltroRep itself is not in the column map, yet it still has a
		/// rule slot like the mapped columns.
		/// </summary>
		[XmlIgnore]
		[IgnoreDataMember]
		public Beltaro.Tools.VisualStateRule FiltroRepStateRule
		{
		    get
		    {
		        return this._FiltroRepStateRule;
		    }
		    set
		    {
		        if (this._FiltroRepStateRule != value)
		        {
		            this._FiltroRepStateRule = value;
		            this.RaisePropertyChanged("FiltroRepStateRule");
		        }
		    }
		}
 		#endregion
 
	    #region TabelaRepStateRule
		/// <summary>
		/// Visual rule for TabelaRep. There is no rule property for TemporaryIdLgpdSolicitacaoLoja,
		/// so TabelaRep is the last rule in the class.
		/// </summary>
		[XmlIgnore]
		[IgnoreDataMember]
		public Beltaro.Tools.VisualStateRule TabelaRepStateRule
		{
		    get
		    {
		        return this._TabelaRepStateRule;
		    }
		    set
		    {
		        if (this._TabelaRepStateRule != value)
		        {
		            this._TabelaRepStateRule = value;
		            this.RaisePropertyChanged("TabelaRepStateRule");
		        }
		    }
		}
 		#endregion

        #endregion                        
    }
}
