/*
 * Holds one row of the LJ_DOCUMENTO_ECF table as a change-notifying entity and, on the export
 * path, narrows a query of these rows to the ones logged in LJ_ETL_REPOSITORIO. Each data property
 * writes its private field only when the new value differs, after validation and between a
 * changing and a changed notification, while the matching StateRule properties hold per-field
 * visual rules with a lighter notification. CreateMetaDataMaps links property names to
 * LJ_DOCUMENTO_ECF columns, with CodigoFilial and IdDocumentoEcf as the two key columns.
 * OnSearching rewrites the incoming query through its ref parameter when an "Exporting" search
 * entry asks for an incremental run, joining on FiltroRep and TabelaRep against the log's FILTRO
 * and TABELA. OnAfterAdd gives a new row a random non-negative IdDocumentoEcf.
 */
#region Usings
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Diagnostics.Eventing.Reader;
using System.Linq;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Json;
using System.ServiceModel.DomainServices.EntityFramework;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.Xml.Serialization;
using System.Data.Objects;
using System.Data;
using System.Data.Objects.DataClasses;
using System.Data.Entity;
using Beltaro.Data;
using Beltaro.Tools;
using Beltaro.Business.Tools;
using System.Data.SqlClient;
using System.Transactions;
using Beltaro.POS9502.EDM;

#endregion

namespace Beltaro.ETL9002.BO.LjEtlLjDocumentoECF
{
    /// <summary>
    /// <para>Classe de nome [LjDocumentoEcf].</para>
    /// </summary>
    //HT0017015 - HT0017015-REP-002-Cancelamento_Cupom_Fiscal_-_LJ_DOCUMENTO_ECF
    [FunctionalPoint("ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[LjEtlLjDocumentoECFDomainService:LxStatusDocumentoEcf];CompositionHierarchy[LjDocumentoEcf];IsOlap[false];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];LoadDetailsOnDemand[true];TemporaryKeyName[];ReadOnly[false];SubQueryInfo[];EdmEntityName[LJ_DOCUMENTO_ECF];EdmParentEntityName[];IsIQueryable[true]")]
    [Serializable(), DataContract(IsReference = false, Name = "LjDocumentoEcf"), BeltaroPublicationView(PrimaryKeys = "LJ_DOCUMENTO_ECF.CODIGO_FILIAL,LJ_DOCUMENTO_ECF.ID_DOCUMENTO_ECF", IsUpdatable = false, EdmName = "Beltaro.POS9502.EDM.POS9502"), InjectClientsideCode("GetIdentity", @"
            if (_codigoFilial == null) _codigoFilial =  String.Empty;")]
    public class LjDocumentoEcf : Entity
    {
        #region Fields

        /// <summary>
        /// Non-nullable flag, so an entity that was never assigned reports false; the setter treats
        /// false over false as no change and raises nothing.
        /// </summary>
        private bool _Cancelado;
        /// <summary>
        /// _Ccf, _Cdc, _Coo, _Crz, _Gnf and _Grg are nullable ints that start as null, so a row
        /// with no counter value keeps null rather than 0 until a setter stores a number.
        /// </summary>
        private System.Nullable<int> _Ccf;
        private System.Nullable<int> _Cdc;
        /// <summary>
        /// Can hold null until the CodigoFilial getter first runs and writes string.Empty in its
        /// place; code in this class that reads the field directly, such as the setter's
        /// comparison, can still see null.
        /// </summary>
        private string _CodigoFilial;
        private System.Nullable<int> _Coo;
        private System.Nullable<int> _Crz;
        /// <summary>
        /// Starts at DateTime.MinValue rather than null, because the type is not nullable and the
        /// column is marked required.
        /// </summary>
        private System.DateTime _DataHoraEmissao;
        /// <summary>
        /// Nullable, unlike _DataHoraEmissao, so null is how a row without a transfer date is
        /// represented.
        /// </summary>
        private System.Nullable<System.DateTime> _DataParaTransferencia;
        private string _DenominacaoDocumento;
        private System.Nullable<int> _Gnf;
        private System.Nullable<int> _Grg;
        /// <summary>
        /// Second half of the two-column key with _CodigoFilial; it stays 0 until OnAfterAdd or the
        /// setter assigns it.
        /// </summary>
        private int _IdDocumentoEcf;
        private string _IdEquipamento;
        private string _MfAdicional;
        private string _TipoEcf;
        /// <summary>
        /// The EdmKey on FiltroRep builds text of the form
        /// CODIGO_FILIAL=&lt;branch&gt;{#}ID_DOCUMENTO_ECF=&lt;id&gt;, for example
        /// CODIGO_FILIAL=000123{#}ID_DOCUMENTO_ECF=42, and OnSearching compares this value with the
        /// log's FILTRO.
        /// </summary>
        private string _FiltroRep;
        /// <summary>
        /// Its EdmKey is the constant "LJ_DOCUMENTO_ECF", which OnSearching compares with the log's
        /// TABELA.
        /// </summary>
        private string _TabelaRep;
        #endregion

        #region Properties



        /// <summary>
        /// <para>Propriedade que representa o campo [Cancelado].</para>
        /// </summary> 
        [FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJ_DOCUMENTO_ECF.CANCELADO]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJ_DOCUMENTO_ECF.CANCELADO")]
        [Display(Name = "Cancelado", ResourceType = null, Description = "", Order = 1, AutoGenerateField = true, GroupName = ""), BeltaroRequired("RequiredMessage")]
        [Editable(true), RoundtripOriginal(), DataMember(Name = "Cancelado", IsRequired = true, EmitDefaultValue = true), XmlAttribute()]
        public bool Cancelado
        {
            get
            {
                return _Cancelado;
            }
            set
            {

                // Plain bool comparison, so assigning the value already held skips validation and
                // both notifications; only a real flip from true to false or back is reported.
                if (this._Cancelado != value)
                {
                    // Validation runs before RaiseDataMemberChanging and before the field is
                    // written, so if it rejects the value by throwing, _Cancelado keeps its old
                    // value and no notice has gone out.
                    this.ValidateProperty("Cancelado", value);
                    this.RaiseDataMemberChanging("Cancelado");
                    // The write sits between the two notices, so a listener on the changing notice
                    // still reads the old value and one on the changed notice reads the new one.
                    this._Cancelado = value;
                    this.RaiseDataMemberChanged("Cancelado");

                }

            }
        }
        /// <summary>
        /// <para>Propriedade que representa o campo [Ccf].</para>
        /// </summary> 
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJ_DOCUMENTO_ECF.CCF]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJ_DOCUMENTO_ECF.CCF")]
        [Display(Name = "Ccf", ResourceType = null, Description = "", Order = 2, AutoGenerateField = true, GroupName = "")]
        [Editable(true), RoundtripOriginal(), DataMember(Name = "Ccf", IsRequired = false, EmitDefaultValue = true), XmlAttribute()]
        public System.Nullable<int> Ccf
        {
            get
            {
                return _Ccf;
            }
            set
            {

                // Lifted comparison on Nullable<int>: null against null counts as equal and is
                // skipped, while null against 0, or 5 against null, counts as a change and goes
                // through validation.
                if (this._Ccf != value)
                {
                    // The literal names the property for validation and for both notices; renaming
                    // the property without changing this string would leave them reporting the old
                    // name.
                    this.ValidateProperty("Ccf", value);
                    this.RaiseDataMemberChanging("Ccf");
                    this._Ccf = value;
                    this.RaiseDataMemberChanged("Ccf");

                }

            }
        }
        /// <summary>
        /// <para>Propriedade que representa o campo [Cdc].</para>
        /// </summary> 
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJ_DOCUMENTO_ECF.CDC]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJ_DOCUMENTO_ECF.CDC")]
        [Display(Name = "Cdc", ResourceType = null, Description = "", Order = 3, AutoGenerateField = true, GroupName = "")]
        [Editable(true), RoundtripOriginal(), DataMember(Name = "Cdc", IsRequired = false, EmitDefaultValue = true), XmlAttribute()]
        public System.Nullable<int> Cdc
        {
            get
            {
                return _Cdc;
            }
            set
            {

                // Example: with _Cdc at 7, setting 7 again does nothing, while setting 8 runs
                // ValidateProperty, the changing notice, the write and the changed notice in that
                // order.
                if (this._Cdc != value)
                {
                    this.ValidateProperty("Cdc", value);
                    this.RaiseDataMemberChanging("Cdc");
                    this._Cdc = value;
                    this.RaiseDataMemberChanged("Cdc");

                }

            }
        }
        /// <summary>
        /// <para>Propriedade que representa o campo [CodigoFilial].</para>
        /// </summary> 
        [FunctionalPoint("Precision[6:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJ_DOCUMENTO_ECF.CODIGO_FILIAL]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJ_DOCUMENTO_ECF.CODIGO_FILIAL")]
        [Key(), Display(Name = "Codigo Filial", ResourceType = null, Description = "", Order = 4, AutoGenerateField = true, GroupName = ""), BeltaroRequired("RequiredMessage"), BeltaroStringLength(6), Editable(true), RoundtripOriginal(), DataMember(Name = "CodigoFilial", IsRequired = true, EmitDefaultValue = true), XmlAttribute()]
        public string CodigoFilial
        {
            get
            {
                // Whenever IsNullOrEmpty holds for the field, string.Empty is written back without
                // any notification, so a null is replaced rather than returned; the GetIdentity
                // code injected on the class does the same replacement on the client side.
                if (this._CodigoFilial.IsNullOrEmpty()) { this._CodigoFilial = string.Empty; }
                return _CodigoFilial;
            }
            set
            {

                // Compares with the raw field, which may still be null if the getter has not run:
                // setting "" on a fresh entity then counts as a change (null != ""), but after one
                // read through the getter it does not.
                if (this._CodigoFilial != value)
                {
                    // CodigoFilial is one of the two key properties, paired with IdDocumentoEcf in
                    // the class's PrimaryKeys list and in CreateMetaDataMaps, so changing it
                    // changes which row the entity identifies.
                    this.ValidateProperty("CodigoFilial", value);
                    this.RaiseDataMemberChanging("CodigoFilial");
                    this._CodigoFilial = value;
                    this.RaiseDataMemberChanged("CodigoFilial");

                }

            }
        }
        /// <summary>
        /// <para>Propriedade que representa o campo [Coo].</para>
        /// </summary> 
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJ_DOCUMENTO_ECF.COO]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJ_DOCUMENTO_ECF.COO")]
        [Display(Name = "Coo", ResourceType = null, Description = "", Order = 5, AutoGenerateField = true, GroupName = "")]
        [Editable(true), RoundtripOriginal(), DataMember(Name = "Coo", IsRequired = false, EmitDefaultValue = true), XmlAttribute()]
        public System.Nullable<int> Coo
        {
            get
            {
                return _Coo;
            }
            set
            {

                // Same rule as the other nullable counters: setting null over 15 is a change and
                // stores null, while setting 15 over 15 returns at once.
                if (this._Coo != value)
                {
                    this.ValidateProperty("Coo", value);
                    this.RaiseDataMemberChanging("Coo");
                    this._Coo = value;
                    this.RaiseDataMemberChanged("Coo");

                }

            }
        }
        /// <summary>
        /// <para>Propriedade que representa o campo [Crz].</para>
        /// </summary> 
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJ_DOCUMENTO_ECF.CRZ]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJ_DOCUMENTO_ECF.CRZ")]
        [Display(Name = "Crz", ResourceType = null, Description = "", Order = 6, AutoGenerateField = true, GroupName = "")]
        [Editable(true), RoundtripOriginal(), DataMember(Name = "Crz", IsRequired = false, EmitDefaultValue = true), XmlAttribute()]
        public System.Nullable<int> Crz
        {
            get
            {
                return _Crz;
            }
            set
            {

                // Only an actual difference reaches validation, so repeated assignment of the same
                // counter value costs nothing and raises no notice.
                if (this._Crz != value)
                {
                    this.ValidateProperty("Crz", value);
                    this.RaiseDataMemberChanging("Crz");
                    this._Crz = value;
                    this.RaiseDataMemberChanged("Crz");

                }

            }
        }
        /// <summary>
        /// <para>Propriedade que representa o campo [DataHoraEmissao].</para>
        /// </summary> 
        [FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJ_DOCUMENTO_ECF.DATA_HORA_EMISSAO]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJ_DOCUMENTO_ECF.DATA_HORA_EMISSAO")]
        [Display(Name = "Data Hora Emissao", ResourceType = null, Description = "", Order = 7, AutoGenerateField = true, GroupName = ""), BeltaroRequired("RequiredMessage"), Editable(true), RoundtripOriginal(), DataMember(Name = "DataHoraEmissao", IsRequired = true, EmitDefaultValue = true), XmlAttribute()]
        public System.DateTime DataHoraEmissao
        {
            get
            {
                return _DataHoraEmissao;
            }
            set
            {

                // DateTime inequality compares ticks only, so a value with the same ticks but a
                // different DateTimeKind counts as unchanged and the Kind already stored is kept.
                if (this._DataHoraEmissao != value)
                {
                    this.ValidateProperty("DataHoraEmissao", value);
                    this.RaiseDataMemberChanging("DataHoraEmissao");
                    this._DataHoraEmissao = value;
                    this.RaiseDataMemberChanged("DataHoraEmissao");

                }

            }
        }
        /// <summary>
        /// <para>Propriedade que representa o campo [DataParaTransferencia].</para>
        /// </summary> 
        [FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJ_DOCUMENTO_ECF.DATA_PARA_TRANSFERENCIA]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJ_DOCUMENTO_ECF.DATA_PARA_TRANSFERENCIA")]
        [Display(Name = "Data Para Transferencia", ResourceType = null, Description = "", Order = 8, AutoGenerateField = true, GroupName = "")]
        [Editable(true), RoundtripOriginal(), DataMember(Name = "DataParaTransferencia", IsRequired = false, EmitDefaultValue = true), XmlAttribute()]
        public System.Nullable<System.DateTime> DataParaTransferencia
        {
            get
            {
                return _DataParaTransferencia;
            }
            set
            {

                // Lifted DateTime comparison: null against any date is a change, and two dates
                // compare by ticks as in DataHoraEmissao, so clearing the date to null raises both
                // notices.
                if (this._DataParaTransferencia != value)
                {
                    this.ValidateProperty("DataParaTransferencia", value);
                    this.RaiseDataMemberChanging("DataParaTransferencia");
                    this._DataParaTransferencia = value;
                    this.RaiseDataMemberChanged("DataParaTransferencia");

                }

            }
        }
        /// <summary>
        /// <para>Propriedade que representa o campo [DenominacaoDocumento].</para>
        /// </summary> 
        [FunctionalPoint("Precision[2:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJ_DOCUMENTO_ECF.DENOMINACAO_DOCUMENTO]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJ_DOCUMENTO_ECF.DENOMINACAO_DOCUMENTO")]
        [Display(Name = "Denominacao Documento", ResourceType = null, Description = "", Order = 9, AutoGenerateField = true, GroupName = ""), BeltaroRequired("RequiredMessage"), BeltaroStringLength(2), Editable(true), RoundtripOriginal(), DataMember(Name = "DenominacaoDocumento", IsRequired = true, EmitDefaultValue = true), XmlAttribute()]
        public string DenominacaoDocumento
        {
            get
            {
                return _DenominacaoDocumento;
            }
            set
            {

                // String inequality compares content ordinally, so changing only the letter case,
                // say from "cf" to "CF", counts as a change and raises both notices.
                if (this._DenominacaoDocumento != value)
                {
                    this.ValidateProperty("DenominacaoDocumento", value);
                    this.RaiseDataMemberChanging("DenominacaoDocumento");
                    this._DenominacaoDocumento = value;
                    this.RaiseDataMemberChanged("DenominacaoDocumento");

                }

            }
        }
        /// <summary>
        /// <para>Propriedade que representa o campo [Gnf].</para>
        /// </summary> 
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJ_DOCUMENTO_ECF.GNF]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJ_DOCUMENTO_ECF.GNF")]
        [Display(Name = "Gnf", ResourceType = null, Description = "", Order = 10, AutoGenerateField = true, GroupName = "")]
        [Editable(true), RoundtripOriginal(), DataMember(Name = "Gnf", IsRequired = false, EmitDefaultValue = true), XmlAttribute()]
        public System.Nullable<int> Gnf
        {
            get
            {
                return _Gnf;
            }
            set
            {

                // Nullable comparison as in Ccf: moving from null to 0 is a change even though
                // both could look empty in a numeric box.
                if (this._Gnf != value)
                {
                    this.ValidateProperty("Gnf", value);
                    this.RaiseDataMemberChanging("Gnf");
                    this._Gnf = value;
                    this.RaiseDataMemberChanged("Gnf");

                }

            }
        }
        /// <summary>
        /// <para>Propriedade que representa o campo [Grg].</para>
        /// </summary> 
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJ_DOCUMENTO_ECF.GRG]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJ_DOCUMENTO_ECF.GRG")]
        [Display(Name = "Grg", ResourceType = null, Description = "", Order = 11, AutoGenerateField = true, GroupName = "")]
        [Editable(true), RoundtripOriginal(), DataMember(Name = "Grg", IsRequired = false, EmitDefaultValue = true), XmlAttribute()]
        public System.Nullable<int> Grg
        {
            get
            {
                return _Grg;
            }
            set
            {

                // Assigning null to a Grg that already holds a number stores null; the column
                // allows it, as its FunctionalPoint marks IsNull true.
                if (this._Grg != value)
                {
                    this.ValidateProperty("Grg", value);
                    this.RaiseDataMemberChanging("Grg");
                    this._Grg = value;
                    this.RaiseDataMemberChanged("Grg");

                }

            }
        }
        /// <summary>
        /// <para>Propriedade que representa o campo [IdDocumentoEcf].</para>
        /// </summary> 
        [FunctionalPoint("Precision[12:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJ_DOCUMENTO_ECF.ID_DOCUMENTO_ECF]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJ_DOCUMENTO_ECF.ID_DOCUMENTO_ECF")]
        [Key(), Display(Name = "Id Documento Ecf", ResourceType = null, Description = "", Order = 12, AutoGenerateField = true, GroupName = ""), BeltaroRequired("RequiredMessage"), Editable(true), RoundtripOriginal(), DataMember(Name = "IdDocumentoEcf", IsRequired = true, EmitDefaultValue = true), XmlAttribute()]
        public int IdDocumentoEcf
        {
            get
            {
                return _IdDocumentoEcf;
            }
            set
            {

                // OnAfterAdd goes through this setter, so a generated key is validated and
                // announced like a hand-set one; a new value equal to the current one, such as 0
                // on a fresh entity, raises nothing.
                if (this._IdDocumentoEcf != value)
                {
                    this.ValidateProperty("IdDocumentoEcf", value);
                    this.RaiseDataMemberChanging("IdDocumentoEcf");
                    this._IdDocumentoEcf = value;
                    this.RaiseDataMemberChanged("IdDocumentoEcf");

                }

            }
        }
        /// <summary>
        /// <para>Propriedade que representa o campo [IdEquipamento].</para>
        /// </summary> 
        [FunctionalPoint("Precision[20:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJ_DOCUMENTO_ECF.ID_EQUIPAMENTO]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJ_DOCUMENTO_ECF.ID_EQUIPAMENTO")]
        [Display(Name = "Id Equipamento", ResourceType = null, Description = "", Order = 13, AutoGenerateField = true, GroupName = ""), BeltaroRequired("RequiredMessage"), BeltaroStringLength(20), Editable(true), RoundtripOriginal(), DataMember(Name = "IdEquipamento", IsRequired = true, EmitDefaultValue = true), XmlAttribute()]
        public string IdEquipamento
        {
            get
            {
                return _IdEquipamento;
            }
            set
            {

                // String comparison decides whether to proceed; null over null is skipped, while
                // null over "" is a change because the two strings differ.
                if (this._IdEquipamento != value)
                {
                    this.ValidateProperty("IdEquipamento", value);
                    this.RaiseDataMemberChanging("IdEquipamento");
                    this._IdEquipamento = value;
                    this.RaiseDataMemberChanged("IdEquipamento");

                }

            }
        }
        /// <summary>
        /// <para>Propriedade que representa o campo [MfAdicional].</para>
        /// </summary> 
        [FunctionalPoint("Precision[1:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJ_DOCUMENTO_ECF.MF_ADICIONAL]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJ_DOCUMENTO_ECF.MF_ADICIONAL")]
        [Display(Name = "Mf Adicional", ResourceType = null, Description = "", Order = 27, AutoGenerateField = true, GroupName = ""), BeltaroRequired("RequiredMessage"), BeltaroStringLength(1), Editable(true), RoundtripOriginal(), DataMember(Name = "MfAdicional", IsRequired = true, EmitDefaultValue = true), XmlAttribute()]
        public string MfAdicional
        {
            get
            {
                return _MfAdicional;
            }
            set
            {

                // The comparison runs before validation, so assigning the same value twice
                // validates it only on the first assignment.
                if (this._MfAdicional != value)
                {
                    this.ValidateProperty("MfAdicional", value);
                    this.RaiseDataMemberChanging("MfAdicional");
                    this._MfAdicional = value;
                    this.RaiseDataMemberChanged("MfAdicional");

                }

            }
        }
        /// <summary>
        /// <para>Propriedade que representa o campo [TipoEcf].</para>
        /// </summary> 
        [FunctionalPoint("Precision[7:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJ_DOCUMENTO_ECF.TIPO_ECF]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJ_DOCUMENTO_ECF.TIPO_ECF")]
        [Display(Name = "Tipo Ecf", ResourceType = null, Description = "", Order = 33, AutoGenerateField = true, GroupName = ""), BeltaroRequired("RequiredMessage"), BeltaroStringLength(7), Editable(true), RoundtripOriginal(), DataMember(Name = "TipoEcf", IsRequired = true, EmitDefaultValue = true), XmlAttribute()]
        public string TipoEcf
        {
            get
            {
                return _TipoEcf;
            }
            set
            {

                // As with the other text fields, the check is case-sensitive, so "ecf" over "ECF"
                // is a change.
                if (this._TipoEcf != value)
                {
                    this.ValidateProperty("TipoEcf", value);
                    this.RaiseDataMemberChanging("TipoEcf");
                    this._TipoEcf = value;
                    this.RaiseDataMemberChanged("TipoEcf");

                }

            }
        }
        /// <summary>
        /// <para>Propriedade que representa o campo [FiltroRep].</para>
        /// </summary> 
        [FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey['CODIGO_FILIAL=' + LJ_DOCUMENTO_ECF.CODIGO_FILIAL + '{#}ID_DOCUMENTO_ECF=' + (System.Data.Objects.SqlClient.SqlFunctions.StringConvert((decimal)LJ_DOCUMENTO_ECF.ID_DOCUMENTO_ECF)).Trim()]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "\"CODIGO_FILIAL=\" + LJ_DOCUMENTO_ECF.CODIGO_FILIAL + \"{#}ID_DOCUMENTO_ECF=\" + (System.Data.Objects.SqlClient.SqlFunctions.StringConvert((decimal)LJ_DOCUMENTO_ECF.ID_DOCUMENTO_ECF)).Trim()")]
        [Display(Name = "", ResourceType = null, Description = "", Order = 0, AutoGenerateField = true, GroupName = ""), BeltaroRequired("RequiredMessage"), Editable(true), RoundtripOriginal(), DataMember(Name = "FiltroRep", IsRequired = true, EmitDefaultValue = true), XmlAttribute()]
        public string FiltroRep
        {
            // The StringConvert in the EdmKey pads the number, and its Trim is what makes the id
            // appear as 42 rather than with leading spaces, so FILTRO in the log must carry the
            // same trimmed text to match.
            get
            {
                return _FiltroRep;
            }
            set
            {

                // An ordinary setter despite the EdmKey expression; whatever is stored here has to
                // equal the log's FILTRO exactly for OnSearching to keep the row.
                if (this._FiltroRep != value)
                {
                    this.ValidateProperty("FiltroRep", value);
                    this.RaiseDataMemberChanging("FiltroRep");
                    this._FiltroRep = value;
                    this.RaiseDataMemberChanged("FiltroRep");

                }

            }
        }
        /// <summary>
        /// <para>Propriedade que representa o campo [TabelaRep].</para>
        /// </summary> 
        [FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey['LJ_DOCUMENTO_ECF']")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "\"LJ_DOCUMENTO_ECF\"")]
        [Display(Name = "", ResourceType = null, Description = "", Order = 0, AutoGenerateField = true, GroupName = ""), BeltaroRequired("RequiredMessage"), Editable(true), RoundtripOriginal(), DataMember(Name = "TabelaRep", IsRequired = true, EmitDefaultValue = true), XmlAttribute()]
        public string TabelaRep
        {
            get
            {
                return _TabelaRep;
            }
            set
            {

                // OnSearching keeps only log groups whose TABELA equals this value, so a row whose
                // TabelaRep is not LJ_DOCUMENTO_ECF cannot match the log filter on TABELA.
                if (this._TabelaRep != value)
                {
                    this.ValidateProperty("TabelaRep", value);
                    this.RaiseDataMemberChanging("TabelaRep");
                    this._TabelaRep = value;
                    this.RaiseDataMemberChanged("TabelaRep");

                }

            }
        }


        #endregion


        #region Methods
        /// <summary>
        /// <para>Sobrescreve a lista de mapeamento Entity Type - Entity Set.</para>
        /// </summary>
        public override List<EdmEntityMetaData> CreateMetaDataMaps()
        {

            //Primeiro chama a implementacao da classe base
            List<EdmEntityMetaData> ret = base.CreateMetaDataMaps();
            // Reused for either the entry found in the base list or the new one created just
            // below.
            EdmEntityMetaData map;

            // Looks for an entry the base class may already have produced for
            // POS9502.LJ_DOCUMENTO_ECF, so mappings are added to it instead of a second entry for
            // the same set.
            map = ret.Where(e => e.QualifiedEntitySetName == "POS9502.LJ_DOCUMENTO_ECF").FirstOrDefault();

            //Mapeamento da entidade que está na camada EDM (na interface gráfica)
            if (map == null) { map = new EdmEntityMetaData() { CheckExistence = true, EdmEntityType = typeof(LJ_DOCUMENTO_ECF), QualifiedEntitySetName = "POS9502.LJ_DOCUMENTO_ECF" }; ret.Add(map); }
            // Each entry pairs an entity property (Source) with its column (Target); they are
            // appended to whatever PropertiesMap the found entry already holds.
            map.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "Ccf", Target = "CCF", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9502.LJ_DOCUMENTO_ECF", RelationPropertyName = "LJ_DOCUMENTO_ECF" });
            map.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "Cdc", Target = "CDC", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9502.LJ_DOCUMENTO_ECF", RelationPropertyName = "LJ_DOCUMENTO_ECF" });
            map.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "Coo", Target = "COO", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9502.LJ_DOCUMENTO_ECF", RelationPropertyName = "LJ_DOCUMENTO_ECF" });
            map.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "Crz", Target = "CRZ", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9502.LJ_DOCUMENTO_ECF", RelationPropertyName = "LJ_DOCUMENTO_ECF" });
            map.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "Gnf", Target = "GNF", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9502.LJ_DOCUMENTO_ECF", RelationPropertyName = "LJ_DOCUMENTO_ECF" });
            map.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "Grg", Target = "GRG", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9502.LJ_DOCUMENTO_ECF", RelationPropertyName = "LJ_DOCUMENTO_ECF" });
            map.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "TipoEcf", Target = "TIPO_ECF", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9502.LJ_DOCUMENTO_ECF", RelationPropertyName = "LJ_DOCUMENTO_ECF" });
            map.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "Cancelado", Target = "CANCELADO", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9502.LJ_DOCUMENTO_ECF", RelationPropertyName = "LJ_DOCUMENTO_ECF" });
            map.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "MfAdicional", Target = "MF_ADICIONAL", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9502.LJ_DOCUMENTO_ECF", RelationPropertyName = "LJ_DOCUMENTO_ECF" });
            // CodigoFilial and IdDocumentoEcf are the only entries with IsKey true, matching their
            // Key attributes and the PrimaryKeys list on the class.
            map.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "CodigoFilial", Target = "CODIGO_FILIAL", TargetKeyName = "", IsKey = true, IsFK = false, QualifiedEntitySetName = "POS9502.LJ_DOCUMENTO_ECF", RelationPropertyName = "LJ_DOCUMENTO_ECF" });
            map.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "IdEquipamento", Target = "ID_EQUIPAMENTO", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9502.LJ_DOCUMENTO_ECF", RelationPropertyName = "LJ_DOCUMENTO_ECF" });
            map.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "IdDocumentoEcf", Target = "ID_DOCUMENTO_ECF", TargetKeyName = "", IsKey = true, IsFK = false, QualifiedEntitySetName = "POS9502.LJ_DOCUMENTO_ECF", RelationPropertyName = "LJ_DOCUMENTO_ECF" });
            map.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "DataHoraEmissao", Target = "DATA_HORA_EMISSAO", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9502.LJ_DOCUMENTO_ECF", RelationPropertyName = "LJ_DOCUMENTO_ECF" });
            map.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "DenominacaoDocumento", Target = "DENOMINACAO_DOCUMENTO", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9502.LJ_DOCUMENTO_ECF", RelationPropertyName = "LJ_DOCUMENTO_ECF" });
            // FiltroRep and TabelaRep get no entry, so fifteen of the seventeen data properties
            // are mapped; the two replication values are described only by their EdmKey
            // expressions.
            map.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "DataParaTransferencia", Target = "DATA_PARA_TRANSFERENCIA", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9502.LJ_DOCUMENTO_ECF", RelationPropertyName = "LJ_DOCUMENTO_ECF" });

            // Returns the base list with this entity's entry added or extended, so callers still
            // receive every mapping the base class produced.
            return ret;
        }
        /// <summary>
        /// <para>Método <c>OnPropertyChanged</c>. Retorna void e contém 1 parâmetro(s): e. Obs: Este método é gerado por template, portanto alterações na assinatura não são atualizadas em outras camadas (Apresentação, Serviço).</para>
        /// </summary> 
        protected override void OnPropertyChanged(PropertyChangedEventArgs e)
        {
            // No extra behaviour is added here, so every property change is handled exactly as in
            // the base class.
            base.OnPropertyChanged(e);
        }
        /// <summary>
        /// <para>Método <c>OnSearching</c>. Retorna e contém 3 parâmetro(s): searchDefinition, noAssociations, searchList. Obs: Este método é gerado por template, portanto alterações na assinatura não são atualizadas em outras camadas (Apresentação, Serviço).</para>
        /// </summary> 
        public static void OnSearching(ref System.Linq.IQueryable<LjDocumentoEcf> searchDefinition, bool noAssociations, List<EntitySearch> searchList)
        {
            #region Tratamento ETL Replicação Repositório

            //Etapa 0: preparação do modelo.
            ExtendedPOS9502 context = searchDefinition.GetPropertyValue("Context") as ExtendedPOS9502;
            // FirstOrDefault yields null when the caller sent no entry named "Exporting", and in
            // that case neither branch below runs and the query passes through unchanged.
            EntitySearch flagCarga = searchList.Where(e => e.EntityName == "Exporting").FirstOrDefault();
            // Defaults used when no Exporting entry exists: not a full load, and a page size of
            // zero.
            bool isCarga = false;
            int pagina = 0;

            // Guards the reads so expression values are taken only from an existing entry.
            if (!flagCarga.IsNullOrEmpty())
            {
                // CARGA true marks a full load: the filter branch below is skipped and every row
                // the incoming query selects stays in the result.
                isCarga = flagCarga.GetExpressionValue<bool>("CARGA");
                // Read even on a full load, though only the incremental branch uses it.
                pagina = flagCarga.GetExpressionValue<int>("PAGINACAO_TAKE");
            }

            //Etapa 1: aplicação das regras de filtro:
            if (!flagCarga.IsNullOrEmpty() && !(isCarga))
            {

                // Cut-off time: only log rows created at or before it are considered, so with a
                // cut-off of 10:00 a row logged at 10:05 waits for a later run. Nothing is queried
                // in this method; the join only builds an expression that runs when the caller
                // enumerates the replaced searchDefinition.
                DateTime dtHrLeituraRepositorio = flagCarga.GetExpressionValue<DateTime>("DATA_HORA_CRIACAO");
                // Only log rows with this exact VERSAO take part. In the join below both key
                // selectors build anonymous types with the same property names and types, which is
                // why the log side renames FILTRO and TABELA to FiltroRep and TabelaRep; otherwise
                // the keys would be different types and Join would not compile.
                string versao = flagCarga.GetExpressionValue<string>("VERSAO");

                //Exportador do ETL Repositório:
                var tmpDif = searchDefinition

                .Join(
                (
                        context.LJ_ETL_REPOSITORIO.Where(entityA0 => entityA0.TABELA == "LJ_DOCUMENTO_ECF" && entityA0.DATA_HORA_CRIACAO <= dtHrLeituraRepositorio && entityA0.VERSAO == versao )
                        .OrderBy(entityA0 => entityA0.ID)
                        .GroupBy(entityA0 => new { FiltroRep = entityA0.FILTRO, TabelaRep = entityA0.TABELA })
                        .Select(rg0 => new { FILTRO = rg0.Key.FiltroRep, TABELA = rg0.Key.TabelaRep })
                        .Take(pagina)
                )
                , entity0 => new { entity0.FiltroRep, entity0.TabelaRep }
                , entity1 => new { FiltroRep = entity1.FILTRO, TabelaRep = entity1.TABELA }
                , (entity0, entity1) => new {
                entity0 , entity1
                })
                .Where(joined => (joined.entity1.TABELA == joined.entity0.TabelaRep))
                //Retorno do resultado da expressão:
                .Select(joined => joined.entity0);


                // The query is replaced with documents whose FiltroRep and TabelaRep equal a log
                // group's FILTRO and TABELA. Log rows are first grouped by FILTRO and
                // TABELA, so repeated changes to one document collapse into one group, whatever
                // their ID_ETL_TIPO, and the document is returned
                // once. Take(pagina) limits the number of groups, not documents, and
                // with pagina 0 nothing is returned.
                searchDefinition = tmpDif;
            }

            #endregion
        }        


        /// <summary>
        /// Every call overwrites any IdDocumentoEcf already set. Example: if the first four GUID
        /// bytes read as -5 (0xFFFFFFFB), masking with int.MaxValue clears the top bit and gives
        /// 2147483643; results range from 0 to int.MaxValue, and 0 itself can occur.
        /// </summary>
        public void OnAfterAdd()
        {
            // The new key is the first four bytes of a fresh GUID with the sign bit masked
            // off, so keys are not sequential, and uniqueness within CodigoFilial is not
            // checked here.
            this.IdDocumentoEcf = BitConverter.ToInt32(Guid.NewGuid().ToByteArray(), 0) & int.MaxValue;
        }

        /// <summary>
        /// Has an empty body, so calling it changes nothing on the entity.
        /// </summary>
        public void OnBeforeDelete()
        {

        }
        #endregion


        #region Visual state rules--
        /// <summary>
        /// <para>Propriedade que representa a regra visual do campo CanceladoStateRule.</para>
        /// </summary>
        [XmlIgnore(), IgnoreDataMember()]
        public VisualStateRule CanceladoStateRule
        {
            // Returns the stored rule object, or null if none has been assigned.
            get { return _CanceladoStateRule; }

            set
            {
                // Uses != on VisualStateRule, which without an overloaded operator compares
                // references, so assigning a different instance with the same settings still
                // raises a notice.
                if (_CanceladoStateRule != value)
                {
                    // These rules use RaisePropertyChanged alone, with no ValidateProperty or
                    // RaiseDataMemberChanging/Changed pair, and their XmlIgnore and
                    // IgnoreDataMember attributes keep them out of XML and data contract
                    // serialization.
                    _CanceladoStateRule = value;
                    RaisePropertyChanged("CanceladoStateRule");
                }
            }
        }
        /// <summary>
        /// <para>Propriedade que representa a regra visual do campo CcfStateRule.</para>
        /// </summary>
        [XmlIgnore(), IgnoreDataMember()]
        public VisualStateRule CcfStateRule
        {
            get { return _CcfStateRule; }

            set
            {
                // Example: setting CcfStateRule to null while it is null is skipped; setting a
                // rule object over null stores it and raises a notice named CcfStateRule.
                if (_CcfStateRule != value)
                {
                    _CcfStateRule = value;
                    RaisePropertyChanged("CcfStateRule");
                }
            }
        }
        /// <summary>
        /// <para>Propriedade que representa a regra visual do campo CdcStateRule.</para>
        /// </summary>
        [XmlIgnore(), IgnoreDataMember()]
        public VisualStateRule CdcStateRule
        {
            get { return _CdcStateRule; }

            set
            {
                // The notice carries the rule property's name, not "Cdc", so listeners on the Cdc
                // data property are not notified by this setter.
                if (_CdcStateRule != value)
                {
                    _CdcStateRule = value;
                    RaisePropertyChanged("CdcStateRule");
                }
            }
        }
        /// <summary>
        /// <para>Propriedade que representa a regra visual do campo CodigoFilialStateRule.</para>
        /// </summary>
        [XmlIgnore(), IgnoreDataMember()]
        public VisualStateRule CodigoFilialStateRule
        {
            get { return _CodigoFilialStateRule; }

            set
            {
                // The rule is stored apart from the key value; changing it does not touch
                // _CodigoFilial or the empty-string replacement in its getter.
                if (_CodigoFilialStateRule != value)
                {
                    _CodigoFilialStateRule = value;
                    RaisePropertyChanged("CodigoFilialStateRule");
                }
            }
        }
        /// <summary>
        /// <para>Propriedade que representa a regra visual do campo CooStateRule.</para>
        /// </summary>
        [XmlIgnore(), IgnoreDataMember()]
        public VisualStateRule CooStateRule
        {
            get { return _CooStateRule; }

            set
            {
                // Assigning the same instance again returns at once without a notice.
                if (_CooStateRule != value)
                {
                    _CooStateRule = value;
                    RaisePropertyChanged("CooStateRule");
                }
            }
        }
        /// <summary>
        /// <para>Propriedade que representa a regra visual do campo CrzStateRule.</para>
        /// </summary>
        [XmlIgnore(), IgnoreDataMember()]
        public VisualStateRule CrzStateRule
        {
            get { return _CrzStateRule; }

            set
            {
                // Field and notice name are paired by hand, so both must be kept in step if the
                // property is renamed.
                if (_CrzStateRule != value)
                {
                    _CrzStateRule = value;
                    RaisePropertyChanged("CrzStateRule");
                }
            }
        }
        /// <summary>
        /// <para>Propriedade que representa a regra visual do campo DataHoraEmissaoStateRule.</para>
        /// </summary>
        [XmlIgnore(), IgnoreDataMember()]
        public VisualStateRule DataHoraEmissaoStateRule
        {
            get { return _DataHoraEmissaoStateRule; }

            set
            {
                // The rule for the emission date changes nothing in _DataHoraEmissao; only the
                // visual rule reference is replaced.
                if (_DataHoraEmissaoStateRule != value)
                {
                    _DataHoraEmissaoStateRule = value;
                    RaisePropertyChanged("DataHoraEmissaoStateRule");
                }
            }
        }
        /// <summary>
        /// <para>Propriedade que representa a regra visual do campo DataParaTransferenciaStateRule.</para>
        /// </summary>
        [XmlIgnore(), IgnoreDataMember()]
        public VisualStateRule DataParaTransferenciaStateRule
        {
            get { return _DataParaTransferenciaStateRule; }

            set
            {
                // Assigning null clears the rule and raises the notice if a rule was held before.
                if (_DataParaTransferenciaStateRule != value)
                {
                    _DataParaTransferenciaStateRule = value;
                    RaisePropertyChanged("DataParaTransferenciaStateRule");
                }
            }
        }
        /// <summary>
        /// <para>Propriedade que representa a regra visual do campo DenominacaoDocumentoStateRule.</para>
        /// </summary>
        [XmlIgnore(), IgnoreDataMember()]
        public VisualStateRule DenominacaoDocumentoStateRule
        {
            get { return _DenominacaoDocumentoStateRule; }

            set
            {
                // Same reference check as the other rule setters; no validation runs on rule
                // objects.
                if (_DenominacaoDocumentoStateRule != value)
                {
                    _DenominacaoDocumentoStateRule = value;
                    RaisePropertyChanged("DenominacaoDocumentoStateRule");
                }
            }
        }
        /// <summary>
        /// <para>Propriedade que representa a regra visual do campo GnfStateRule.</para>
        /// </summary>
        [XmlIgnore(), IgnoreDataMember()]
        public VisualStateRule GnfStateRule
        {
            get { return _GnfStateRule; }

            set
            {
                // Only the reference is stored, so the rule object itself is shared with whoever
                // passed it in.
                if (_GnfStateRule != value)
                {
                    _GnfStateRule = value;
                    RaisePropertyChanged("GnfStateRule");
                }
            }
        }
        /// <summary>
        /// <para>Propriedade que representa a regra visual do campo GrgStateRule.</para>
        /// </summary>
        [XmlIgnore(), IgnoreDataMember()]
        public VisualStateRule GrgStateRule
        {
            get { return _GrgStateRule; }

            set
            {
                // The notice is raised after the field is written, so a listener reading
                // GrgStateRule sees the new rule.
                if (_GrgStateRule != value)
                {
                    _GrgStateRule = value;
                    RaisePropertyChanged("GrgStateRule");
                }
            }
        }
        /// <summary>
        /// <para>Propriedade que representa a regra visual do campo IdDocumentoEcfStateRule.</para>
        /// </summary>
        [XmlIgnore(), IgnoreDataMember()]
        public VisualStateRule IdDocumentoEcfStateRule
        {
            get { return _IdDocumentoEcfStateRule; }

            set
            {
                // The key's rule is independent of OnAfterAdd, which sets only IdDocumentoEcf and
                // leaves this rule as it was.
                if (_IdDocumentoEcfStateRule != value)
                {
                    _IdDocumentoEcfStateRule = value;
                    RaisePropertyChanged("IdDocumentoEcfStateRule");
                }
            }
        }
        /// <summary>
        /// <para>Propriedade que representa a regra visual do campo IdEquipamentoStateRule.</para>
        /// </summary>
        [XmlIgnore(), IgnoreDataMember()]
        public VisualStateRule IdEquipamentoStateRule
        {
            get { return _IdEquipamentoStateRule; }

            set
            {
                // Notifies under "IdEquipamentoStateRule"; the IdEquipamento data property raises
                // its own notices separately.
                if (_IdEquipamentoStateRule != value)
                {
                    _IdEquipamentoStateRule = value;
                    RaisePropertyChanged("IdEquipamentoStateRule");
                }
            }
        }
        /// <summary>
        /// <para>Propriedade que representa a regra visual do campo MfAdicionalStateRule.</para>
        /// </summary>
        [XmlIgnore(), IgnoreDataMember()]
        public VisualStateRule MfAdicionalStateRule
        {
            get { return _MfAdicionalStateRule; }

            set
            {
                // Null to null is skipped; any change of reference, including to null, is
                // announced.
                if (_MfAdicionalStateRule != value)
                {
                    _MfAdicionalStateRule = value;
                    RaisePropertyChanged("MfAdicionalStateRule");
                }
            }
        }
        /// <summary>
        /// <para>Propriedade que representa a regra visual do campo TipoEcfStateRule.</para>
        /// </summary>
        [XmlIgnore(), IgnoreDataMember()]
        public VisualStateRule TipoEcfStateRule
        {
            get { return _TipoEcfStateRule; }

            set
            {
                // Stores the new rule before raising the notice, as in the other rule setters.
                if (_TipoEcfStateRule != value)
                {
                    _TipoEcfStateRule = value;
                    RaisePropertyChanged("TipoEcfStateRule");
                }
            }
        }
        /// <summary>
        /// <para>Propriedade que representa a regra visual do campo FiltroRepStateRule.</para>
        /// </summary>
        [XmlIgnore(), IgnoreDataMember()]
        public VisualStateRule FiltroRepStateRule
        {
            get { return _FiltroRepStateRule; }

            set
            {
                // FiltroRep has a rule like the other fields even though its FunctionalPoint marks
                // it not editable.
                if (_FiltroRepStateRule != value)
                {
                    _FiltroRepStateRule = value;
                    RaisePropertyChanged("FiltroRepStateRule");
                }
            }
        }
        /// <summary>
        /// <para>Propriedade que representa a regra visual do campo TabelaRepStateRule.</para>
        /// </summary>
        [XmlIgnore(), IgnoreDataMember()]
        public VisualStateRule TabelaRepStateRule
        {
            get { return _TabelaRepStateRule; }

            set
            {
                // Last of the rule setters; the same reference check and single notice as the
                // others.
                if (_TabelaRepStateRule != value)
                {
                    _TabelaRepStateRule = value;
                    RaisePropertyChanged("TabelaRepStateRule");
                }
            }
        }


        #endregion

        #region Private visualstate rules properties

        /// <summary>
        /// One backing field per rule property, each null until a rule is assigned; none is
        /// initialized here.
        /// </summary>
        private VisualStateRule _CanceladoStateRule;
        private VisualStateRule _CcfStateRule;
        private VisualStateRule _CdcStateRule;
        private VisualStateRule _CodigoFilialStateRule;
        private VisualStateRule _CooStateRule;
        private VisualStateRule _CrzStateRule;
        private VisualStateRule _DataHoraEmissaoStateRule;
        private VisualStateRule _DataParaTransferenciaStateRule;
        private VisualStateRule _DenominacaoDocumentoStateRule;
        private VisualStateRule _GnfStateRule;
        private VisualStateRule _GrgStateRule;
        private VisualStateRule _IdDocumentoEcfStateRule;
        private VisualStateRule _IdEquipamentoStateRule;
        private VisualStateRule _MfAdicionalStateRule;
        private VisualStateRule _TipoEcfStateRule;
        private VisualStateRule _FiltroRepStateRule;
        private VisualStateRule _TabelaRepStateRule;
        #endregion

        /// <summary>
        /// Excluded from XML and data contract serialization like the rule properties.
        /// </summary>
        [XmlIgnore(), IgnoreDataMember()]
        public IBusinessContextControl BusinessControl
        {
            // Always returns null, so this entity supplies no business context control to its
            // callers.
            get { return null; }
        }
    }
}
