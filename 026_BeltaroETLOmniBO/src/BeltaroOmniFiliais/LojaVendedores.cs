/*
 * Wraps one row of the LOJA_VENDEDORES table from the Omni_Stage_ERP entity model as a
 * serializable, change-notifying entity that the ETL export reads, filters and writes back through
 * the Entity base. Every data property setter follows the same sequence: an equality test, then
 * ValidateProperty, the changing hook, the field assignment and the changed hook.
 * OnSearchingReplacement turns table rows into this type and adds a computed FiltroRep/TabelaRep
 * pair. OnSearching then keeps only the rows whose pair appears in LJ_ETL_REPOSITORIO for a
 * requested version and cutoff time. CreateMetaDataMaps gives the base the property-to-column
 * mapping used to write rows back. OnSenhaChanged rewrites the stored Senha value after each
 * change, and OnAfterAdd fills the generated key for new rows.
 */
namespace Beltaro.ETLOmni.BO.BeltaroOmniFiliais
{
    using Beltaro.Data;
    using Beltaro.Omni.Stage.ERP.EDM;
    using Beltaro.Tools;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.ComponentModel.DataAnnotations;
    using System.Data.Objects;
    using System.Linq;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;

    /// <summary>
    /// The class-level attributes declare a composite key of ID_BELTARO plus VENDEDOR (matching the
    /// two [Key] properties and the two IsKey maps in CreateMetaDataMaps) and mark the publication
    /// view as not updatable. The injected GetIdentity snippet turns a null _vendedor into an empty
    /// string before the identity is built, which is the same normalisation the Vendedor getter
    /// performs on the server side.
    /// </summary>
    [Serializable()]
    [FunctionalPoint("ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[BeltaroOmniFiliaisDomainService:LxStatusOmni];CompositionHierarchy[LojaVendedores];IsOlap[false];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];LoadDetailsOnDemand[true];TemporaryKeyName[];ReadOnly[false];SubQueryInfo[];EdmEntityName[LOJA_VENDEDORES];EdmParentEntityName[];IsIQueryable[true]")]
    [InjectClientsideCodeAttribute("GetIdentity", @"
            if (_vendedor == null) _vendedor =  String.Empty;")]
    [BeltaroPublicationView(PrimaryKeys = "LOJA_VENDEDORES.ID_BELTARO,LOJA_VENDEDORES.VENDEDOR", IsUpdatable = false, EdmName = "Beltaro.Omni.Stage.ERP.EDM.Omni_Stage_ERP")]
    [DataContract(IsReference = false, Name = "LojaVendedores")]
    public class LojaVendedores
        : Entity
    {
        /// <summary>
        /// Backing fields for the data properties. Only the setters write them, with two
        /// exceptions: OnSenhaChanged overwrites _Senha directly, and the Vendedor getter replaces
        /// a null _Vendedor with an empty string. The bool and int fields start at false or 0, so
        /// the required non-nullable members always hold some value even on a fresh instance.
        /// </summary>
        private bool _AcessoGerencial;
        private string _Cep;
        private string _Checksum;
        private string _Cidade;
        private string _CodigoFilial;
        private decimal? _Comissao;
        private decimal? _ComissaoClienteAusente;
        private string _Complemento;
        private string _Cpf;
        private DateTime? _DataAtivacao;
        private DateTime? _DataDesativacao;
        private DateTime? _DataParaTransferencia;
        private string _DescCargo;
        private string _Email;
        private string _Endereco;
        private string _Gerente;
        private int? _IdPerfil;
        private int? _IdVendedor;
        private int _LxStatusVendedor;
        private string _NomeVendedor;
        private bool _OperaCaixa;
        private int _PrefixoErpOrigem;
        private string _Rg;
        private string _Senha;
        private string _Telefone;
        private string _Uf;
        private string _Vendedor;
        private string _VendedorApelido;
        private string _VendedorFranquia;
        private string _FiltroRep;
        private string _TabelaRep;
        /// <summary>
        /// Backing fields for the per-property VisualStateRule objects. They start null and are
        /// only read and written by their own properties at the end of the class. Those properties
        /// carry XmlIgnore and IgnoreDataMember, so these values never travel with the serialized
        /// entity.
        /// </summary>
        private Beltaro.Tools.VisualStateRule _AcessoGerencialStateRule;
        private Beltaro.Tools.VisualStateRule _CepStateRule;
        private Beltaro.Tools.VisualStateRule _ChecksumStateRule;
        private Beltaro.Tools.VisualStateRule _CidadeStateRule;
        private Beltaro.Tools.VisualStateRule _CodigoFilialStateRule;
        private Beltaro.Tools.VisualStateRule _ComissaoStateRule;
        private Beltaro.Tools.VisualStateRule _ComissaoClienteAusenteStateRule;
        private Beltaro.Tools.VisualStateRule _ComplementoStateRule;
        private Beltaro.Tools.VisualStateRule _CpfStateRule;
        private Beltaro.Tools.VisualStateRule _DataAtivacaoStateRule;
        private Beltaro.Tools.VisualStateRule _DataDesativacaoStateRule;
        private Beltaro.Tools.VisualStateRule _DataParaTransferenciaStateRule;
        private Beltaro.Tools.VisualStateRule _DescCargoStateRule;
        private Beltaro.Tools.VisualStateRule _EmailStateRule;
        private Beltaro.Tools.VisualStateRule _EnderecoStateRule;
        private Beltaro.Tools.VisualStateRule _GerenteStateRule;
        private Beltaro.Tools.VisualStateRule _IdPerfilStateRule;
        private Beltaro.Tools.VisualStateRule _IdVendedorStateRule;
        private Beltaro.Tools.VisualStateRule _LxStatusVendedorStateRule;
        private Beltaro.Tools.VisualStateRule _NomeVendedorStateRule;
        private Beltaro.Tools.VisualStateRule _OperaCaixaStateRule;
        private Beltaro.Tools.VisualStateRule _PrefixoErpOrigemStateRule;
        private Beltaro.Tools.VisualStateRule _RgStateRule;
        private Beltaro.Tools.VisualStateRule _SenhaStateRule;
        private Beltaro.Tools.VisualStateRule _TelefoneStateRule;
        private Beltaro.Tools.VisualStateRule _UfStateRule;
        private Beltaro.Tools.VisualStateRule _VendedorStateRule;
        private Beltaro.Tools.VisualStateRule _VendedorApelidoStateRule;
        private Beltaro.Tools.VisualStateRule _VendedorFranquiaStateRule;
        private Beltaro.Tools.VisualStateRule _FiltroRepStateRule;
        private Beltaro.Tools.VisualStateRule _TabelaRepStateRule;

        /// <summary>
        /// Required flag mapped to ACESSO_GERENCIAL and shown as a CheckBox. Because it is a
        /// non-nullable bool, a new instance already holds false, so the required check cannot fail
        /// for lack of a value. DataMember IsRequired means a serialized payload must still carry
        /// the element.
        /// </summary>
        [DataMember(IsRequired = true, Name = "AcessoGerencial", EmitDefaultValue = true)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_VENDEDORES.ACESSO_GERENCIAL")]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "Acesso Gerencial", Description = "", Order = 1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginal()]
        [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        [FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_VENDEDORES.ACESSO_GERENCIAL]")]
        public bool AcessoGerencial
        {
            get
            {
                return this._AcessoGerencial;
            }
            set
            {
                // The guard skips validation and both notifications when the incoming value equals
                // the current one. For example, assigning true twice in a row validates and
                // notifies only on the first assignment.
                if ((this._AcessoGerencial != value))
                {
                    // Validation runs before any notification and before the field changes. If
                    // ValidateProperty throws, the old value stays in place and neither the
                    // changing nor the changed hook fires.
                    this.ValidateProperty("AcessoGerencial", value);
                    // The changing hook is raised while the field still holds the old value, and
                    // the changed hook only after the assignment. Listeners that compare before
                    // and after depend on this order.
                    this.RaiseDataMemberChanging("AcessoGerencial");
                    this._AcessoGerencial = value;
                    this.RaiseDataMemberChanged("AcessoGerencial");
                }
            }
        }

        /// <summary>
        /// Optional postal code mapped to CEP, limited to 9 characters by BeltaroStringLength(9),
        /// which matches Precision[9:0] in the functional-point string.
        /// </summary>
        [DataMember(Name = "Cep", EmitDefaultValue = true)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_VENDEDORES.CEP")]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "Cep", Description = "", Order = 2, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginal()]
        [BeltaroStringLength(9)]
        [FunctionalPoint("Precision[9:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_VENDEDORES.CEP]")]
        public string Cep
        {
            get
            {
                return this._Cep;
            }
            set
            {
                // string != compares contents, not references, so assigning an equal string held
                // in another instance is ignored. Null and empty are different values, so changing
                // null to "" does run validation and both notifications.
                if ((this._Cep != value))
                {
                    this.ValidateProperty("Cep", value);
                    this.RaiseDataMemberChanging("Cep");
                    this._Cep = value;
                    this.RaiseDataMemberChanged("Cep");
                }
            }
        }

        /// <summary>
        /// Optional text of up to 128 characters mapped to CHECKSUM. Nothing in this class computes
        /// or checks it; the value is carried as loaded or assigned.
        /// </summary>
        [DataMember(Name = "Checksum", EmitDefaultValue = true)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_VENDEDORES.CHECKSUM")]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "Checksum", Description = "", Order = 3, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginal()]
        [BeltaroStringLength(128)]
        [FunctionalPoint("Precision[128:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_VENDEDORES.CHECKSUM]")]
        public string Checksum
        {
            get
            {
                return this._Checksum;
            }
            set
            {
                // Same content comparison as the other string setters: a different checksum text
                // always passes through validation and notification, even if only its letter case
                // differs.
                if ((this._Checksum != value))
                {
                    this.ValidateProperty("Checksum", value);
                    this.RaiseDataMemberChanging("Checksum");
                    this._Checksum = value;
                    this.RaiseDataMemberChanged("Checksum");
                }
            }
        }

        /// <summary>
        /// Optional city text of up to 35 characters, mapped to CIDADE.
        /// </summary>
        [DataMember(Name = "Cidade", EmitDefaultValue = true)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_VENDEDORES.CIDADE")]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "Cidade", Description = "", Order = 4, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginal()]
        [BeltaroStringLength(35)]
        [FunctionalPoint("Precision[35:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_VENDEDORES.CIDADE]")]
        public string Cidade
        {
            get
            {
                return this._Cidade;
            }
            set
            {
                if ((this._Cidade != value))
                {
                    this.ValidateProperty("Cidade", value);
                    this.RaiseDataMemberChanging("Cidade");
                    this._Cidade = value;
                    this.RaiseDataMemberChanged("Cidade");
                }
            }
        }

        /// <summary>
        /// Required branch code mapped to CODIGO_FILIAL, limited to 6 characters. Unlike the
        /// value-type required members, a string can be null, so BeltaroRequired is what rejects a
        /// missing code during validation.
        /// </summary>
        [DataMember(IsRequired = true, Name = "CodigoFilial", EmitDefaultValue = true)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_VENDEDORES.CODIGO_FILIAL")]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "Codigo Filial", Description = "", Order = 5, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginal()]
        [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        [BeltaroStringLength(6)]
        [FunctionalPoint("Precision[6:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_VENDEDORES.CODIGO_FILIAL]")]
        public string CodigoFilial
        {
            get
            {
                return this._CodigoFilial;
            }
            set
            {
                // A change from one branch code to another is validated against both the required
                // rule and the 6-character length before the field is replaced.
                if ((this._CodigoFilial != value))
                {
                    this.ValidateProperty("CodigoFilial", value);
                    this.RaiseDataMemberChanging("CodigoFilial");
                    this._CodigoFilial = value;
                    this.RaiseDataMemberChanged("CodigoFilial");
                }
            }
        }

        /// <summary>
        /// Optional commission mapped to COMISSAO. Precision[8:5] and the N5 format string mean it
        /// is stored and displayed with five decimal places.
        /// </summary>
        [DataMember(Name = "Comissao", EmitDefaultValue = true)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_VENDEDORES.COMISSAO")]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "Comissao", Description = "", Order = 6, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginal()]
        [FunctionalPoint("Precision[8:5];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N5];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_VENDEDORES.COMISSAO]")]
        public decimal? Comissao
        {
            get
            {
                return this._Comissao;
            }
            set
            {
                // Lifted != on decimal? treats null and null as equal and compares numeric value,
                // not scale. So 0.05m followed by 0.05000m is ignored, while null followed by 0m
                // counts as a change.
                if ((this._Comissao != value))
                {
                    this.ValidateProperty("Comissao", value);
                    this.RaiseDataMemberChanging("Comissao");
                    this._Comissao = value;
                    this.RaiseDataMemberChanged("Comissao");
                }
            }
        }

        /// <summary>
        /// Second optional commission rate, mapped to COMISSAO_CLIENTE_AUSENTE, with the same 8:5
        /// precision and N5 format as Comissao.
        /// </summary>
        [DataMember(Name = "ComissaoClienteAusente", EmitDefaultValue = true)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_VENDEDORES.COMISSAO_CLIENTE_AUSENTE")]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "Comissao Cliente Ausente", Description = "", Order = 7, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginal()]
        [FunctionalPoint("Precision[8:5];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N5];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_VENDEDORES.COMISSAO_CLIENTE_AUSENTE]")]
        public decimal? ComissaoClienteAusente
        {
            get
            {
                return this._ComissaoClienteAusente;
            }
            set
            {
                // Same lifted comparison as Comissao: moving from a value to null, or from null to
                // a value, always validates and notifies.
                if ((this._ComissaoClienteAusente != value))
                {
                    this.ValidateProperty("ComissaoClienteAusente", value);
                    this.RaiseDataMemberChanging("ComissaoClienteAusente");
                    this._ComissaoClienteAusente = value;
                    this.RaiseDataMemberChanged("ComissaoClienteAusente");
                }
            }
        }

        /// <summary>
        /// Optional address complement of up to 10 characters, mapped to COMPLEMENTO.
        /// </summary>
        [DataMember(Name = "Complemento", EmitDefaultValue = true)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_VENDEDORES.COMPLEMENTO")]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "Complemento", Description = "", Order = 8, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginal()]
        [BeltaroStringLength(10)]
        [FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_VENDEDORES.COMPLEMENTO]")]
        public string Complemento
        {
            get
            {
                return this._Complemento;
            }
            set
            {
                if ((this._Complemento != value))
                {
                    this.ValidateProperty("Complemento", value);
                    this.RaiseDataMemberChanging("Complemento");
                    this._Complemento = value;
                    this.RaiseDataMemberChanged("Complemento");
                }
            }
        }

        /// <summary>
        /// Optional document text of up to 19 characters, mapped to CPF. No format or check-digit
        /// validation is done in this class beyond the length attribute.
        /// </summary>
        [DataMember(Name = "Cpf", EmitDefaultValue = true)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_VENDEDORES.CPF")]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "Cpf", Description = "", Order = 9, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginal()]
        [BeltaroStringLength(19)]
        [FunctionalPoint("Precision[19:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_VENDEDORES.CPF]")]
        public string Cpf
        {
            get
            {
                return this._Cpf;
            }
            set
            {
                if ((this._Cpf != value))
                {
                    this.ValidateProperty("Cpf", value);
                    this.RaiseDataMemberChanging("Cpf");
                    this._Cpf = value;
                    this.RaiseDataMemberChanged("Cpf");
                }
            }
        }

        /// <summary>
        /// Optional date mapped to DATA_ATIVACAO, displayed with the short date format "d" in a
        /// DateTimeTextBox.
        /// </summary>
        [DataMember(Name = "DataAtivacao", EmitDefaultValue = true)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_VENDEDORES.DATA_ATIVACAO")]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "Data Ativacao", Description = "", Order = 10, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginal()]
        [FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_VENDEDORES.DATA_ATIVACAO]")]
        public DateTime? DataAtivacao
        {
            get
            {
                return this._DataAtivacao;
            }
            set
            {
                // This is a change test written out with HasValue. It fires when exactly one side
                // is null, or when both have values that differ. Old null and new null gives equal
                // HasValue with no old value, so nothing happens. Old value and new null differ in
                // HasValue, so the change proceeds.
                if (((this._DataAtivacao.HasValue
                            == value.HasValue)
                            == false)
                            || (this._DataAtivacao.HasValue
                            && (this._DataAtivacao.GetValueOrDefault() != value.GetValueOrDefault())))
                {
                    // Reached only on a real change, so validation and both hooks run once per
                    // distinct date assigned.
                    this.ValidateProperty("DataAtivacao", value);
                    this.RaiseDataMemberChanging("DataAtivacao");
                    this._DataAtivacao = value;
                    this.RaiseDataMemberChanged("DataAtivacao");
                }
            }
        }

        /// <summary>
        /// Optional date mapped to DATA_DESATIVACAO. It uses the same short-date display and the
        /// same explicit null-aware change test as DataAtivacao.
        /// </summary>
        [DataMember(Name = "DataDesativacao", EmitDefaultValue = true)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_VENDEDORES.DATA_DESATIVACAO")]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "Data Desativacao", Description = "", Order = 11, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginal()]
        [FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_VENDEDORES.DATA_DESATIVACAO]")]
        public DateTime? DataDesativacao
        {
            get
            {
                return this._DataDesativacao;
            }
            set
            {
                // Proceeds when nullness differs or both are set and unequal. Clearing an already
                // null date is therefore a no-op.
                if (((this._DataDesativacao.HasValue
                            == value.HasValue)
                            == false)
                            || (this._DataDesativacao.HasValue
                            && (this._DataDesativacao.GetValueOrDefault() != value.GetValueOrDefault())))
                {
                    this.ValidateProperty("DataDesativacao", value);
                    this.RaiseDataMemberChanging("DataDesativacao");
                    this._DataDesativacao = value;
                    this.RaiseDataMemberChanged("DataDesativacao");
                }
            }
        }

        /// <summary>
        /// Optional date mapped to DATA_PARA_TRANSFERENCIA, again with the "d" display format.
        /// </summary>
        [DataMember(Name = "DataParaTransferencia", EmitDefaultValue = true)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_VENDEDORES.DATA_PARA_TRANSFERENCIA")]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "Data Para Transferencia", Description = "", Order = 12, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginal()]
        [FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_VENDEDORES.DATA_PARA_TRANSFERENCIA]")]
        public DateTime? DataParaTransferencia
        {
            get
            {
                return this._DataParaTransferencia;
            }
            set
            {
                // Same null-aware comparison as the other two dates. GetValueOrDefault is only
                // compared once the old value is known to be present.
                if (((this._DataParaTransferencia.HasValue
                            == value.HasValue)
                            == false)
                            || (this._DataParaTransferencia.HasValue
                            && (this._DataParaTransferencia.GetValueOrDefault() != value.GetValueOrDefault())))
                {
                    this.ValidateProperty("DataParaTransferencia", value);
                    this.RaiseDataMemberChanging("DataParaTransferencia");
                    this._DataParaTransferencia = value;
                    this.RaiseDataMemberChanged("DataParaTransferencia");
                }
            }
        }

        /// <summary>
        /// Optional job-title text of up to 20 characters, mapped to DESC_CARGO.
        /// </summary>
        [DataMember(Name = "DescCargo", EmitDefaultValue = true)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_VENDEDORES.DESC_CARGO")]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "Desc Cargo", Description = "", Order = 13, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginal()]
        [BeltaroStringLength(20)]
        [FunctionalPoint("Precision[20:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_VENDEDORES.DESC_CARGO]")]
        public string DescCargo
        {
            get
            {
                return this._DescCargo;
            }
            set
            {
                if ((this._DescCargo != value))
                {
                    this.ValidateProperty("DescCargo", value);
                    this.RaiseDataMemberChanging("DescCargo");
                    this._DescCargo = value;
                    this.RaiseDataMemberChanged("DescCargo");
                }
            }
        }

        /// <summary>
        /// Optional e-mail text of up to 250 characters, mapped to EMAIL. The only check here is
        /// that length limit; there is no address-format check.
        /// </summary>
        [DataMember(Name = "Email", EmitDefaultValue = true)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_VENDEDORES.EMAIL")]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "Email", Description = "", Order = 14, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginal()]
        [BeltaroStringLength(250)]
        [FunctionalPoint("Precision[250:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_VENDEDORES.EMAIL]")]
        public string Email
        {
            get
            {
                return this._Email;
            }
            set
            {
                if ((this._Email != value))
                {
                    this.ValidateProperty("Email", value);
                    this.RaiseDataMemberChanging("Email");
                    this._Email = value;
                    this.RaiseDataMemberChanged("Email");
                }
            }
        }

        /// <summary>
        /// Optional street address of up to 90 characters, mapped to ENDERECO.
        /// </summary>
        [DataMember(Name = "Endereco", EmitDefaultValue = true)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_VENDEDORES.ENDERECO")]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "Endereco", Description = "", Order = 14, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginal()]
        [BeltaroStringLength(90)]
        [FunctionalPoint("Precision[90:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_VENDEDORES.ENDERECO]")]
        public string Endereco
        {
            get
            {
                return this._Endereco;
            }
            set
            {
                if ((this._Endereco != value))
                {
                    this.ValidateProperty("Endereco", value);
                    this.RaiseDataMemberChanging("Endereco");
                    this._Endereco = value;
                    this.RaiseDataMemberChanged("Endereco");
                }
            }
        }

        /// <summary>
        /// Optional one-character field mapped to GERENTE. BeltaroStringLength(1) allows at most a
        /// single character, or null or empty.
        /// </summary>
        [DataMember(Name = "Gerente", EmitDefaultValue = true)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_VENDEDORES.GERENTE")]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "Gerente", Description = "", Order = 15, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginal()]
        [BeltaroStringLength(1)]
        [FunctionalPoint("Precision[1:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_VENDEDORES.GERENTE]")]
        public string Gerente
        {
            get
            {
                return this._Gerente;
            }
            set
            {
                if ((this._Gerente != value))
                {
                    this.ValidateProperty("Gerente", value);
                    this.RaiseDataMemberChanging("Gerente");
                    this._Gerente = value;
                    this.RaiseDataMemberChanged("Gerente");
                }
            }
        }

        /// <summary>
        /// Optional integer mapped to ID_PERFIL with 12-digit precision, shown as a NumericTextBox.
        /// </summary>
        [DataMember(Name = "IdPerfil", EmitDefaultValue = true)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_VENDEDORES.ID_PERFIL")]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "Id Perfil", Description = "", Order = 16, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginal()]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_VENDEDORES.ID_PERFIL]")]
        public int? IdPerfil
        {
            get
            {
                return this._IdPerfil;
            }
            set
            {
                // Lifted int? comparison: null to null is ignored, and null to 0 is a change.
                if ((this._IdPerfil != value))
                {
                    this.ValidateProperty("IdPerfil", value);
                    this.RaiseDataMemberChanging("IdPerfil");
                    this._IdPerfil = value;
                    this.RaiseDataMemberChanged("IdPerfil");
                }
            }
        }

        /// <summary>
        /// Optional integer mapped to ID_VENDEDOR. It is not part of the key: the identity of a row
        /// is PrefixoErpOrigem plus Vendedor.
        /// </summary>
        [DataMember(Name = "IdVendedor", EmitDefaultValue = true)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_VENDEDORES.ID_VENDEDOR")]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "Id Vendedor", Description = "", Order = 18, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginal()]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_VENDEDORES.ID_VENDEDOR]")]
        public int? IdVendedor
        {
            get
            {
                return this._IdVendedor;
            }
            set
            {
                if ((this._IdVendedor != value))
                {
                    this.ValidateProperty("IdVendedor", value);
                    this.RaiseDataMemberChanging("IdVendedor");
                    this._IdVendedor = value;
                    this.RaiseDataMemberChanged("IdVendedor");
                }
            }
        }

        /// <summary>
        /// Required integer status mapped to LX_STATUS_VENDEDOR. As a non-nullable int it defaults
        /// to 0 on a new instance. No range of allowed values is enforced here.
        /// </summary>
        [DataMember(IsRequired = true, Name = "LxStatusVendedor", EmitDefaultValue = true)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_VENDEDORES.LX_STATUS_VENDEDOR")]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "Lx Status Vendedor", Description = "", Order = 20, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginal()]
        [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_VENDEDORES.LX_STATUS_VENDEDOR]")]
        public int LxStatusVendedor
        {
            get
            {
                return this._LxStatusVendedor;
            }
            set
            {
                if ((this._LxStatusVendedor != value))
                {
                    this.ValidateProperty("LxStatusVendedor", value);
                    this.RaiseDataMemberChanging("LxStatusVendedor");
                    this._LxStatusVendedor = value;
                    this.RaiseDataMemberChanged("LxStatusVendedor");
                }
            }
        }

        /// <summary>
        /// Required seller name of up to 40 characters, mapped to NOME_VENDEDOR. Being a string, it
        /// can be null until assigned, and BeltaroRequired rejects that during validation.
        /// </summary>
        [DataMember(IsRequired = true, Name = "NomeVendedor", EmitDefaultValue = true)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_VENDEDORES.NOME_VENDEDOR")]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "Nome Vendedor", Description = "", Order = 19, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginal()]
        [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        [BeltaroStringLength(40)]
        [FunctionalPoint("Precision[40:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_VENDEDORES.NOME_VENDEDOR]")]
        public string NomeVendedor
        {
            get
            {
                return this._NomeVendedor;
            }
            set
            {
                if ((this._NomeVendedor != value))
                {
                    this.ValidateProperty("NomeVendedor", value);
                    this.RaiseDataMemberChanging("NomeVendedor");
                    this._NomeVendedor = value;
                    this.RaiseDataMemberChanged("NomeVendedor");
                }
            }
        }

        /// <summary>
        /// Required flag mapped to OPERA_CAIXA and shown as a CheckBox. Like AcessoGerencial, it
        /// starts as false.
        /// </summary>
        [DataMember(IsRequired = true, Name = "OperaCaixa", EmitDefaultValue = true)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_VENDEDORES.OPERA_CAIXA")]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "Opera Caixa", Description = "", Order = 20, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginal()]
        [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        [FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_VENDEDORES.OPERA_CAIXA]")]
        public bool OperaCaixa
        {
            get
            {
                return this._OperaCaixa;
            }
            set
            {
                if ((this._OperaCaixa != value))
                {
                    this.ValidateProperty("OperaCaixa", value);
                    this.RaiseDataMemberChanging("OperaCaixa");
                    this._OperaCaixa = value;
                    this.RaiseDataMemberChanged("OperaCaixa");
                }
            }
        }

        /// <summary>
        /// First half of the composite key. The property is named PrefixoErpOrigem but maps to the
        /// ID_BELTARO column and is displayed as "Id Beltaro". IsAutomaticSequency[true] goes with
        /// OnAfterAdd, which fills it with a generated non-negative number.
        /// </summary>
        [DataMember(IsRequired = true, Name = "PrefixoErpOrigem", EmitDefaultValue = true)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_VENDEDORES.ID_BELTARO")]
        [XmlAttribute()]
        [Key()]
        [Editable(true)]
        [Display(Name = "Id Beltaro", Description = "", Order = 17, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginal()]
        [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_VENDEDORES.ID_BELTARO]")]
        public int PrefixoErpOrigem
        {
            get
            {
                return this._PrefixoErpOrigem;
            }
            set
            {
                // Changing this key through the setter runs validation and notification like any
                // other field. It does not update any other row or map; CreateMetaDataMaps simply
                // reads the current value when the row is written.
                if ((this._PrefixoErpOrigem != value))
                {
                    this.ValidateProperty("PrefixoErpOrigem", value);
                    this.RaiseDataMemberChanging("PrefixoErpOrigem");
                    this._PrefixoErpOrigem = value;
                    this.RaiseDataMemberChanged("PrefixoErpOrigem");
                }
            }
        }

        /// <summary>
        /// Optional identity-document text of up to 19 characters, mapped to RG.
        /// </summary>
        [DataMember(Name = "Rg", EmitDefaultValue = true)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_VENDEDORES.RG")]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "Rg", Description = "", Order = 21, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginal()]
        [BeltaroStringLength(19)]
        [FunctionalPoint("Precision[19:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_VENDEDORES.RG]")]
        public string Rg
        {
            get
            {
                return this._Rg;
            }
            set
            {
                if ((this._Rg != value))
                {
                    this.ValidateProperty("Rg", value);
                    this.RaiseDataMemberChanging("Rg");
                    this._Rg = value;
                    this.RaiseDataMemberChanged("Rg");
                }
            }
        }

        /// <summary>
        /// Optional password text of up to 128 characters, mapped to SENHA. Whatever OnSenhaChanged
        /// leaves in the field is what is read, serialized and mapped to the column.
        /// </summary>
        [DataMember(Name = "Senha", EmitDefaultValue = true)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_VENDEDORES.SENHA")]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "Senha", Description = "", Order = 22, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginal()]
        [BeltaroStringLength(128)]
        [FunctionalPoint("Precision[128:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_VENDEDORES.SENHA]")]
        public string Senha
        {
            get
            {
                return this._Senha;
            }
            set
            {
                // The guard compares against the stored form. If the field holds the
                // marker-prefixed form, assigning that same text again is ignored, while assigning
                // the plain text counts as a change.
                if ((this._Senha != value))
                {
                    this.ValidateProperty("Senha", value);
                    this.RaiseDataMemberChanging("Senha");
                    this._Senha = value;
                    this.RaiseDataMemberChanged("Senha");
                    // Runs after the changed hook has already been raised for the assigned text.
                    // The rewrite it then performs goes straight to the field, so listeners are
                    // not notified a second time and the setter is not re-entered.
                    this.OnSenhaChanged();
                }
            }
        }

        /// <summary>
        /// Optional phone text of up to 10 characters, mapped to TELEFONE.
        /// </summary>
        [DataMember(Name = "Telefone", EmitDefaultValue = true)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_VENDEDORES.TELEFONE")]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "Telefone", Description = "", Order = 23, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginal()]
        [BeltaroStringLength(10)]
        [FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_VENDEDORES.TELEFONE]")]
        public string Telefone
        {
            get
            {
                return this._Telefone;
            }
            set
            {
                if ((this._Telefone != value))
                {
                    this.ValidateProperty("Telefone", value);
                    this.RaiseDataMemberChanging("Telefone");
                    this._Telefone = value;
                    this.RaiseDataMemberChanged("Telefone");
                }
            }
        }

        /// <summary>
        /// Optional text of up to 18 characters, mapped to UF.
        /// </summary>
        [DataMember(Name = "Uf", EmitDefaultValue = true)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_VENDEDORES.UF")]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "Uf", Description = "", Order = 25, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginal()]
        [BeltaroStringLength(18)]
        [FunctionalPoint("Precision[18:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_VENDEDORES.UF]")]
        public string Uf
        {
            get
            {
                return this._Uf;
            }
            set
            {
                if ((this._Uf != value))
                {
                    this.ValidateProperty("Uf", value);
                    this.RaiseDataMemberChanging("Uf");
                    this._Uf = value;
                    this.RaiseDataMemberChanged("Uf");
                }
            }
        }

        /// <summary>
        /// Second half of the composite key, mapped to VENDEDOR, required and limited to 4
        /// characters. FiltroRep is built from this value, so it also decides which repository
        /// filter a row matches in OnSearching.
        /// </summary>
        [DataMember(IsRequired = true, Name = "Vendedor", EmitDefaultValue = true)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_VENDEDORES.VENDEDOR")]
        [XmlAttribute()]
        [Key()]
        [Editable(true)]
        [Display(Name = "Vendedor", Description = "", Order = 26, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginal()]
        [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        [BeltaroStringLength(4)]
        [FunctionalPoint("Precision[4:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_VENDEDORES.VENDEDOR]")]
        public string Vendedor
        {
            get
            {
                // Reading the property has a side effect: a null field is replaced by an empty
                // string and kept. After the first read the field is never null, and the getter
                // itself never returns null.
                if (this._Vendedor.IsNullOrEmpty())
                {
                    this._Vendedor = string.Empty;
                }
                return this._Vendedor;
            }
            set
            {
                // The setter compares against the raw field, not the getter. Setting "" on a
                // never-read instance whose field is null is therefore treated as a change.
                if ((this._Vendedor != value))
                {
                    this.ValidateProperty("Vendedor", value);
                    this.RaiseDataMemberChanging("Vendedor");
                    this._Vendedor = value;
                    this.RaiseDataMemberChanged("Vendedor");
                }
            }
        }

        /// <summary>
        /// Required nickname of up to 25 characters, mapped to VENDEDOR_APELIDO.
        /// </summary>
        [DataMember(IsRequired = true, Name = "VendedorApelido", EmitDefaultValue = true)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_VENDEDORES.VENDEDOR_APELIDO")]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "Vendedor Apelido", Description = "", Order = 27, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginal()]
        [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        [BeltaroStringLength(25)]
        [FunctionalPoint("Precision[25:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_VENDEDORES.VENDEDOR_APELIDO]")]
        public string VendedorApelido
        {
            get
            {
                return this._VendedorApelido;
            }
            set
            {
                if ((this._VendedorApelido != value))
                {
                    this.ValidateProperty("VendedorApelido", value);
                    this.RaiseDataMemberChanging("VendedorApelido");
                    this._VendedorApelido = value;
                    this.RaiseDataMemberChanged("VendedorApelido");
                }
            }
        }

        /// <summary>
        /// Optional code of up to 4 characters, mapped to VENDEDOR_FRANQUIA. It is the same width
        /// as Vendedor but plays no part in the key or in the filter.
        /// </summary>
        [DataMember(Name = "VendedorFranquia", EmitDefaultValue = true)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_VENDEDORES.VENDEDOR_FRANQUIA")]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "Vendedor Franquia", Description = "", Order = 28, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginal()]
        [BeltaroStringLength(4)]
        [FunctionalPoint("Precision[4:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_VENDEDORES.VENDEDOR_FRANQUIA]")]
        public string VendedorFranquia
        {
            get
            {
                return this._VendedorFranquia;
            }
            set
            {
                if ((this._VendedorFranquia != value))
                {
                    this.ValidateProperty("VendedorFranquia", value);
                    this.RaiseDataMemberChanging("VendedorFranquia");
                    this._VendedorFranquia = value;
                    this.RaiseDataMemberChanged("VendedorFranquia");
                }
            }
        }

        /// <summary>
        /// Computed member whose EdmKey is the expression "VENDEDOR=" + LOJA_VENDEDORES.VENDEDOR.
        /// For seller "0012" it holds "VENDEDOR=0012". The functional-point string marks it
        /// non-editable and excluded as a filter. It has no column map in CreateMetaDataMaps, so it
        /// only serves the join in OnSearching.
        /// </summary>
        [DataMember(IsRequired = true, Name = "FiltroRep", EmitDefaultValue = true)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "\"VENDEDOR=\" + LOJA_VENDEDORES.VENDEDOR")]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginal()]
        [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        [FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey['VENDEDOR=' + LOJA_VENDEDORES.VENDEDOR]")]
        public string FiltroRep
        {
            get
            {
                return this._FiltroRep;
            }
            set
            {
                if ((this._FiltroRep != value))
                {
                    this.ValidateProperty("FiltroRep", value);
                    this.RaiseDataMemberChanging("FiltroRep");
                    this._FiltroRep = value;
                    this.RaiseDataMemberChanged("FiltroRep");
                }
            }
        }

        /// <summary>
        /// Computed constant naming the source table. OnSearchingReplacement fills it with the same
        /// literal that OnSearching compares repository rows against. It has no column map, so it
        /// is never written back.
        /// </summary>
        [DataMember(IsRequired = true, Name = "TabelaRep", EmitDefaultValue = true)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "\"LOJA_VENDEDORES\"")]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginal()]
        [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        [FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey['LOJA_VENDEDORES']")]
        public string TabelaRep
        {
            get
            {
                return this._TabelaRep;
            }
            set
            {
                if ((this._TabelaRep != value))
                {
                    this.ValidateProperty("TabelaRep", value);
                    this.RaiseDataMemberChanging("TabelaRep");
                    this._TabelaRep = value;
                    this.RaiseDataMemberChanged("TabelaRep");
                }
            }
        }

        /// <summary>
        /// Builds the mapping the base uses to persist this entity. It takes the base list, finds
        /// or creates the entry for Omni_Stage_ERP.LOJA_VENDEDORES, and appends one Source-property
        /// to Target-column map per persisted property. Any property left out of these maps, such
        /// as FiltroRep and TabelaRep, is never written to the table.
        /// </summary>
        public override List<EdmEntityMetaData> CreateMetaDataMaps()
        {
            EdmEntityMetaData entityMap;
            // The base maps come first so that any entries it already supplies are kept, and this
            // class only adds or extends the LOJA_VENDEDORES entry.
            List<EdmEntityMetaData> metaDataMaps = base.CreateMetaDataMaps();
            // Lookup is by the exact qualified entity-set string. A different spelling would miss
            // the existing entry and add a second one for the same table.
            entityMap = metaDataMaps.Where(e => (e.QualifiedEntitySetName == "Omni_Stage_ERP.LOJA_VENDEDORES")).FirstOrDefault();
            if ((entityMap == null))
            {
                // Created only when the base supplied no entry. CheckExistence is set to true, and
                // the entity type is the generated LOJA_VENDEDORES class from the EDM namespace.
                entityMap = new EdmEntityMetaData {
                    CheckExistence = true,
                    EdmEntityType = typeof(LOJA_VENDEDORES),
                    QualifiedEntitySetName = "Omni_Stage_ERP.LOJA_VENDEDORES"
                };
                metaDataMaps.Add(entityMap);
            }
            // Each map pairs a property name of this class (Source) with a column of
            // LOJA_VENDEDORES (Target). Names are matched as strings, so renaming a property
            // without updating its Source breaks the mapping without any build error.
            entityMap.PropertiesMap.Add(new EdmEntityPropertydMap {
                Source = "Rg",
                Target = "RG",
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "Omni_Stage_ERP.LOJA_VENDEDORES",
                RelationPropertyName = "LOJA_VENDEDORES"
            });
            entityMap.PropertiesMap.Add(new EdmEntityPropertydMap {
                Source = "Uf",
                Target = "UF",
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "Omni_Stage_ERP.LOJA_VENDEDORES",
                RelationPropertyName = "LOJA_VENDEDORES"
            });
            entityMap.PropertiesMap.Add(new EdmEntityPropertydMap {
                Source = "Cep",
                Target = "CEP",
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "Omni_Stage_ERP.LOJA_VENDEDORES",
                RelationPropertyName = "LOJA_VENDEDORES"
            });
            entityMap.PropertiesMap.Add(new EdmEntityPropertydMap {
                Source = "Cpf",
                Target = "CPF",
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "Omni_Stage_ERP.LOJA_VENDEDORES",
                RelationPropertyName = "LOJA_VENDEDORES"
            });
            entityMap.PropertiesMap.Add(new EdmEntityPropertydMap {
                Source = "Email",
                Target = "EMAIL",
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "Omni_Stage_ERP.LOJA_VENDEDORES",
                RelationPropertyName = "LOJA_VENDEDORES"
            });
            // Maps Senha as it is held at write time, which after OnSenhaChanged may be either the
            // marker-prefixed Base64 form or the decoded text.
            entityMap.PropertiesMap.Add(new EdmEntityPropertydMap {
                Source = "Senha",
                Target = "SENHA",
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "Omni_Stage_ERP.LOJA_VENDEDORES",
                RelationPropertyName = "LOJA_VENDEDORES"
            });
            entityMap.PropertiesMap.Add(new EdmEntityPropertydMap {
                Source = "Cidade",
                Target = "CIDADE",
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "Omni_Stage_ERP.LOJA_VENDEDORES",
                RelationPropertyName = "LOJA_VENDEDORES"
            });
            entityMap.PropertiesMap.Add(new EdmEntityPropertydMap {
                Source = "Gerente",
                Target = "GERENTE",
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "Omni_Stage_ERP.LOJA_VENDEDORES",
                RelationPropertyName = "LOJA_VENDEDORES"
            });
            // One of the two key maps (IsKey true). It links PrefixoErpOrigem to ID_BELTARO,
            // matching the [Key] attribute and the PrimaryKeys list on the class.
            entityMap.PropertiesMap.Add(new EdmEntityPropertydMap {
                Source = "PrefixoErpOrigem",
                Target = "ID_BELTARO",
                TargetKeyName = "",
                IsKey = true,
                IsFK = false,
                QualifiedEntitySetName = "Omni_Stage_ERP.LOJA_VENDEDORES",
                RelationPropertyName = "LOJA_VENDEDORES"
            });
            entityMap.PropertiesMap.Add(new EdmEntityPropertydMap {
                Source = "Checksum",
                Target = "CHECKSUM",
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "Omni_Stage_ERP.LOJA_VENDEDORES",
                RelationPropertyName = "LOJA_VENDEDORES"
            });
            entityMap.PropertiesMap.Add(new EdmEntityPropertydMap {
                Source = "Comissao",
                Target = "COMISSAO",
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "Omni_Stage_ERP.LOJA_VENDEDORES",
                RelationPropertyName = "LOJA_VENDEDORES"
            });
            entityMap.PropertiesMap.Add(new EdmEntityPropertydMap {
                Source = "Endereco",
                Target = "ENDERECO",
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "Omni_Stage_ERP.LOJA_VENDEDORES",
                RelationPropertyName = "LOJA_VENDEDORES"
            });
            entityMap.PropertiesMap.Add(new EdmEntityPropertydMap {
                Source = "Telefone",
                Target = "TELEFONE",
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "Omni_Stage_ERP.LOJA_VENDEDORES",
                RelationPropertyName = "LOJA_VENDEDORES"
            });
            // The other key map, linking Vendedor to VENDEDOR. Together with ID_BELTARO it
            // identifies the row, so two rows may share a seller code as long as their ID_BELTARO
            // values differ.
            entityMap.PropertiesMap.Add(new EdmEntityPropertydMap {
                Source = "Vendedor",
                Target = "VENDEDOR",
                TargetKeyName = "",
                IsKey = true,
                IsFK = false,
                QualifiedEntitySetName = "Omni_Stage_ERP.LOJA_VENDEDORES",
                RelationPropertyName = "LOJA_VENDEDORES"
            });
            entityMap.PropertiesMap.Add(new EdmEntityPropertydMap {
                Source = "IdPerfil",
                Target = "ID_PERFIL",
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "Omni_Stage_ERP.LOJA_VENDEDORES",
                RelationPropertyName = "LOJA_VENDEDORES"
            });
            entityMap.PropertiesMap.Add(new EdmEntityPropertydMap {
                Source = "DescCargo",
                Target = "DESC_CARGO",
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "Omni_Stage_ERP.LOJA_VENDEDORES",
                RelationPropertyName = "LOJA_VENDEDORES"
            });
            entityMap.PropertiesMap.Add(new EdmEntityPropertydMap {
                Source = "Complemento",
                Target = "COMPLEMENTO",
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "Omni_Stage_ERP.LOJA_VENDEDORES",
                RelationPropertyName = "LOJA_VENDEDORES"
            });
            entityMap.PropertiesMap.Add(new EdmEntityPropertydMap {
                Source = "IdVendedor",
                Target = "ID_VENDEDOR",
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "Omni_Stage_ERP.LOJA_VENDEDORES",
                RelationPropertyName = "LOJA_VENDEDORES"
            });
            entityMap.PropertiesMap.Add(new EdmEntityPropertydMap {
                Source = "OperaCaixa",
                Target = "OPERA_CAIXA",
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "Omni_Stage_ERP.LOJA_VENDEDORES",
                RelationPropertyName = "LOJA_VENDEDORES"
            });
            entityMap.PropertiesMap.Add(new EdmEntityPropertydMap {
                Source = "CodigoFilial",
                Target = "CODIGO_FILIAL",
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "Omni_Stage_ERP.LOJA_VENDEDORES",
                RelationPropertyName = "LOJA_VENDEDORES"
            });
            entityMap.PropertiesMap.Add(new EdmEntityPropertydMap {
                Source = "DataAtivacao",
                Target = "DATA_ATIVACAO",
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "Omni_Stage_ERP.LOJA_VENDEDORES",
                RelationPropertyName = "LOJA_VENDEDORES"
            });
            entityMap.PropertiesMap.Add(new EdmEntityPropertydMap {
                Source = "NomeVendedor",
                Target = "NOME_VENDEDOR",
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "Omni_Stage_ERP.LOJA_VENDEDORES",
                RelationPropertyName = "LOJA_VENDEDORES"
            });
            entityMap.PropertiesMap.Add(new EdmEntityPropertydMap {
                Source = "AcessoGerencial",
                Target = "ACESSO_GERENCIAL",
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "Omni_Stage_ERP.LOJA_VENDEDORES",
                RelationPropertyName = "LOJA_VENDEDORES"
            });
            entityMap.PropertiesMap.Add(new EdmEntityPropertydMap {
                Source = "DataDesativacao",
                Target = "DATA_DESATIVACAO",
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "Omni_Stage_ERP.LOJA_VENDEDORES",
                RelationPropertyName = "LOJA_VENDEDORES"
            });
            entityMap.PropertiesMap.Add(new EdmEntityPropertydMap {
                Source = "VendedorApelido",
                Target = "VENDEDOR_APELIDO",
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "Omni_Stage_ERP.LOJA_VENDEDORES",
                RelationPropertyName = "LOJA_VENDEDORES"
            });
            entityMap.PropertiesMap.Add(new EdmEntityPropertydMap {
                Source = "VendedorFranquia",
                Target = "VENDEDOR_FRANQUIA",
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "Omni_Stage_ERP.LOJA_VENDEDORES",
                RelationPropertyName = "LOJA_VENDEDORES"
            });
            entityMap.PropertiesMap.Add(new EdmEntityPropertydMap {
                Source = "LxStatusVendedor",
                Target = "LX_STATUS_VENDEDOR",
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "Omni_Stage_ERP.LOJA_VENDEDORES",
                RelationPropertyName = "LOJA_VENDEDORES"
            });
            entityMap.PropertiesMap.Add(new EdmEntityPropertydMap {
                Source = "DataParaTransferencia",
                Target = "DATA_PARA_TRANSFERENCIA",
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "Omni_Stage_ERP.LOJA_VENDEDORES",
                RelationPropertyName = "LOJA_VENDEDORES"
            });
            entityMap.PropertiesMap.Add(new EdmEntityPropertydMap {
                Source = "ComissaoClienteAusente",
                Target = "COMISSAO_CLIENTE_AUSENTE",
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "Omni_Stage_ERP.LOJA_VENDEDORES",
                RelationPropertyName = "LOJA_VENDEDORES"
            });
            // Returns the base list with the LOJA_VENDEDORES entry added or extended. Callers
            // receive the same list object the base created.
            return metaDataMaps;
        }

        /// <summary>
        /// Only forwards to the base implementation; nothing here reacts to property changes. It is
        /// the place to add per-property reactions later.
        /// </summary>
        protected override void OnPropertyChanged(System.ComponentModel.PropertyChangedEventArgs e)
        {
            base.OnPropertyChanged(e);
        }

        /// <summary>
        /// Turns LOJA_VENDEDORES rows into LojaVendedores instances. It first applies dynQuery as
        /// an Entity SQL predicate through ObjectQuery.Where, with the given ObjectParameter list,
        /// then composes a projection. Nothing runs until the result is enumerated. The parameters
        /// list must not be null, because ToArray is called on it.
        /// </summary>
        public static IQueryable<LojaVendedores> OnSearchingReplacement(Omni_Stage_ERP context, string dynQuery, List<ObjectParameter> parameters, List<EntitySearch> entitySearchList)
        {
            ObjectQuery<LOJA_VENDEDORES> contextQuery;
            IQueryable<LojaVendedores> entityQuery;
            // The predicate string is evaluated by Entity Framework against the LOJA_VENDEDORES
            // entity set, so its column references must use the entity's property names, such as
            // VENDEDOR or ID_BELTARO.
            contextQuery = context.LOJA_VENDEDORES.Where(dynQuery, parameters.ToArray());
            entityQuery = (from entity0 in contextQuery
                           select new LojaVendedores {
                               // Every member is assigned through its property setter when rows
                               // are materialized, so validation and change hooks run per row, and
                               // Senha passes through OnSenhaChanged. ID_BELTARO lands in
                               // PrefixoErpOrigem. FiltroRep is concatenated in the query, so
                               // seller "0012" yields "VENDEDOR=0012". TabelaRep receives the
                               // literal that the repository filter in OnSearching expects.
                               AcessoGerencial = entity0.ACESSO_GERENCIAL,
                               Cep = entity0.CEP,
                               Cidade = entity0.CIDADE,
                               CodigoFilial = entity0.CODIGO_FILIAL,
                               Comissao = entity0.COMISSAO,
                               ComissaoClienteAusente = entity0.COMISSAO_CLIENTE_AUSENTE,
                               Complemento = entity0.COMPLEMENTO,
                               Cpf = entity0.CPF,
                               DataAtivacao = entity0.DATA_ATIVACAO,
                               DataDesativacao = entity0.DATA_DESATIVACAO,
                               DataParaTransferencia = entity0.DATA_PARA_TRANSFERENCIA,
                               DescCargo = entity0.DESC_CARGO,
                               Email = entity0.EMAIL,
                               Endereco = entity0.ENDERECO,
                               Gerente = entity0.GERENTE,
                               IdPerfil = entity0.ID_PERFIL,
                               IdVendedor = entity0.ID_VENDEDOR,
                               NomeVendedor = entity0.NOME_VENDEDOR,
                               OperaCaixa = entity0.OPERA_CAIXA,
                               PrefixoErpOrigem = entity0.ID_BELTARO,
                               Rg = entity0.RG,
                               Senha = entity0.SENHA,
                               Telefone = entity0.TELEFONE,
                               Uf = entity0.UF,
                               Vendedor = entity0.VENDEDOR,
                               VendedorApelido = entity0.VENDEDOR_APELIDO,
                               VendedorFranquia = entity0.VENDEDOR_FRANQUIA,
                               FiltroRep = ("VENDEDOR=" + entity0.VENDEDOR),
                               TabelaRep = "OMNI_LOJA_VENDEDORES"
                           });
            // Returns the composed query unexecuted, so OnSearching can still add its repository
            // join before anything reaches the database.
            return entityQuery;
        }

        /// <summary>
        /// Narrows an existing query in place, through the ref parameter, for an export run. It
        /// acts only when searchList holds an entry named "Exporting"; otherwise searchDefinition
        /// is left exactly as it was passed in.
        /// </summary>
        public static void OnSearching(ref IQueryable<LojaVendedores> searchDefinition, bool noAssociations, List<EntitySearch> searchList)
        {
            // The context is read from the query's "Context" property and cast with as. If that
            // object is not an ExtendedOmni_Stage_ERP, context is null, and the repository
            // subquery below cannot be built.
            var context = (searchDefinition.GetPropertyValue("Context") as ExtendedOmni_Stage_ERP);
            EntitySearch entityFilter;
            // Stays 0 unless an Exporting entry supplies PAGINACAO_TAKE. This value caps how many
            // repository groups the join can match.
            int entityTop = 0;
            // FirstOrDefault returns null when there is no Exporting entry. Both checks below
            // treat that as "no export filtering".
            entityFilter = searchList.Where(e => (e.EntityName == "Exporting")).FirstOrDefault();
            if ((entityFilter.IsNullOrEmpty() == false))
            {
                // The stored expression value is unboxed straight to int, so the Exporting entry
                // must carry PAGINACAO_TAKE as an int value.
                entityTop = ((int)(entityFilter.GetExpressionValue("PAGINACAO_TAKE", 1)));
            }
            if ((entityFilter.IsNullOrEmpty() == false))
            {
                // The cutoff time and version are read once into an anonymous object. The query
                // then refers to captured values rather than calling GetExpressionValue inside the
                // expression tree. The casts require a DateTime and a string respectively.
                var parameters = new
                {
                    dtHrLeituraRepositorio = ((DateTime)(entityFilter.GetExpressionValue("DATA_HORA_CRIACAO", 1))),
                    versao = ((string)(entityFilter.GetExpressionValue("VERSAO", 1)))
                };
                // Inner join between the projected sellers and distinct FILTRO/TABELA pairs of
                // repository rows. Those rows must be for table OMNI_LOJA_VENDEDORES, created no
                // later than the cutoff and of the requested version. Sellers without a matching
                // repository entry are dropped. Grouping ensures each seller appears at most once.
                var queryJoin = (from entity0 in searchDefinition
                                 join entity1 in (from entityA0 in context.LJ_ETL_REPOSITORIO
                                                  where ((((entityA0.TABELA == "OMNI_LOJA_VENDEDORES") && (entityA0.DATA_HORA_CRIACAO <= parameters.dtHrLeituraRepositorio)) && (entityA0.VERSAO == parameters.versao)))
                                                  orderby entityA0.ID
                                                  group entityA0 by new {
                                                      // Grouping on filter plus table collapses repeated
                                                      // repository rows for the same seller into one key.
                                                      // For example, three rows with FILTRO
                                                      // "VENDEDOR=0012" become a single group, so the join
                                                      // cannot multiply that seller.
                                                      FiltroRep = entityA0.FILTRO,
                                                      TabelaRep = entityA0.TABELA
                                                  } into rg0
                                                  select new {
                                                      // Only the key is projected. The join therefore
                                                      // compares two strings per group, and the counts and
                                                      // IDs of the grouped rows are discarded.
                                                      FILTRO = rg0.Key.FiltroRep,
                                                      TABELA = rg0.Key.TabelaRep
                                                  }).Take(entityTop) on new
                                                  {
                                                      // The anonymous types on both sides of equals must
                                                      // have the same member names, types and order for
                                                      // the join to compile. Here both sides use FiltroRep
                                                      // and TabelaRep and compare them as strings.
                                                      FiltroRep = entity0.FiltroRep,
                                                      TabelaRep = entity0.TabelaRep
                                                  } equals new
                                                  {
                                                      FiltroRep = entity1.FILTRO,
                                                      TabelaRep = entity1.TABELA
                                                  }
                                 select entity0);
                // Replacing the caller's query is the method's only output. With entityTop 500, at
                // most 500 distinct seller filters are matched, and every row sharing one of those
                // seller codes, across different ID_BELTARO values, is returned.
                searchDefinition = queryJoin;
            }
        }

        /// <summary>
        /// Toggles Senha between plain text and a marker-prefixed Base64 form. Marked input is
        /// decoded back to plain text, and unmarked input is encoded and marked. It is called from
        /// the Senha setter after each real change, and does nothing for null or empty.
        /// </summary>
        private void OnSenhaChanged()
        {
            // Reads through the property. Null or empty text is left as it is, so clearing the
            // password never produces a marker with an empty payload.
            if ((this.Senha.IsNullOrEmpty() == false))
            {
                string passAes;
                passAes = this.Senha;
                try {
                    byte[] basePass;
                    // The prefix decides the direction. Text that starts with the marker is
                    // treated as already encoded and gets decoded, and anything else gets encoded.
                    if (passAes.StartsWith("__{||}__"))
                    {
                        // Replace removes every occurrence of the marker, not only the leading
                        // one, before the remainder is parsed as Base64. Text that is not valid
                        // Base64 throws FormatException and ends in the catch.
                        basePass = Convert.FromBase64String(passAes.Replace("__{||}__", ""));
                        string unicodePass;
                        // ASCII decoding turns any byte above 127 into '?', so only 7-bit text
                        // comes back unchanged.
                        unicodePass = System.Text.Encoding.ASCII.GetString(basePass);
                        // Writes the field directly to avoid re-entering the setter, and with it
                        // ValidateProperty, the change hooks and another call to this method. No
                        // notification reports this rewrite.
                        this._Senha = unicodePass;
                    }
                    else
                    {
                        // ASCII encoding replaces characters outside 7-bit ASCII with '?' bytes
                        // before the Base64 step. For example, "abc" becomes bytes 61 62 63 (hex),
                        // which become "YWJj", so the field ends up holding the marker followed by
                        // "YWJj".
                        basePass = System.Text.Encoding.ASCII.GetBytes(passAes);
                        string base64String;
                        base64String = Convert.ToBase64String(basePass);
                        // The marker is put in front so that a later pass through this method
                        // recognises the value and decodes it instead of encoding it again.
                        this._Senha = ("__{||}__" + base64String);
                    }
                }
                catch {
                    // Any failure, such as a marker followed by "abc" (a length that is not valid
                    // Base64), keeps the text exactly as it was assigned. The field then holds the
                    // marked but undecoded string.
                    this._Senha = passAes;
                }
            }
        }

        /// <summary>
        /// Hook that gives a newly added row its ID_BELTARO value. It assigns through the
        /// PrefixoErpOrigem setter, so validation and change hooks run for the new key.
        /// </summary>
        public void OnAfterAdd()
        {
            // The first four bytes of a new Guid are read as an Int32, and the sign bit is cleared
            // with & int.MaxValue, so the result is always in 0..2147483647. For example, the
            // bytes for -5 (0xFFFFFFFB) become 0x7FFFFFFB, which is 2147483643. Two rows can still
            // receive the same number, since only 31 bits are kept.
            this.PrefixoErpOrigem = BitConverter.ToInt32(System.Guid.NewGuid().ToByteArray(), 0) & int.MaxValue;
        }

        /// <summary>
        /// Delete hook with an empty body: deleting a row runs no extra logic from this class.
        /// </summary>
        public void OnBeforeDelete()
        {
        }

        /// <summary>
        /// Not serialized (XmlIgnore, IgnoreDataMember) and always returns null, so no
        /// business-context control is attached to this entity.
        /// </summary>
        [XmlIgnore()]
        [IgnoreDataMember()]
        public IBusinessContextControl BusinessControl
        {
            get
            {
                return null;
            }
        }

        /// <summary>
        /// Visual rule for AcessoGerencial. Like every StateRule property below, it is excluded
        /// from XML and data-contract serialization, and its setter raises only a plain
        /// property-changed notification.
        /// </summary>
        [XmlIgnore()]
        [IgnoreDataMember()]
        public Beltaro.Tools.VisualStateRule AcessoGerencialStateRule
        {
            get
            {
                return this._AcessoGerencialStateRule;
            }
            set
            {
                // Unlike the data setters, there is no ValidateProperty and no changing hook here.
                // A different rule is simply stored and announced with its own property name, and
                // != uses whatever equality VisualStateRule defines.
                if ((this._AcessoGerencialStateRule != value))
                {
                    this._AcessoGerencialStateRule = value;
                    this.RaisePropertyChanged("AcessoGerencialStateRule");
                }
            }
        }

        /// <summary>
        /// Visual rule for Cep. It is stored and announced the same way as the other StateRule
        /// properties and never serialized.
        /// </summary>
        [XmlIgnore()]
        [IgnoreDataMember()]
        public Beltaro.Tools.VisualStateRule CepStateRule
        {
            get
            {
                return this._CepStateRule;
            }
            set
            {
                if ((this._CepStateRule != value))
                {
                    this._CepStateRule = value;
                    this.RaisePropertyChanged("CepStateRule");
                }
            }
        }

        /// <summary>
        /// Visual rule for Checksum. The notification uses the name "ChecksumStateRule", not
        /// "Checksum", so bindings on the data property are not refreshed by it.
        /// </summary>
        [XmlIgnore()]
        [IgnoreDataMember()]
        public Beltaro.Tools.VisualStateRule ChecksumStateRule
        {
            get
            {
                return this._ChecksumStateRule;
            }
            set
            {
                if ((this._ChecksumStateRule != value))
                {
                    this._ChecksumStateRule = value;
                    this.RaisePropertyChanged("ChecksumStateRule");
                }
            }
        }

        /// <summary>
        /// Visual rule for Cidade, stored only in memory.
        /// </summary>
        [XmlIgnore()]
        [IgnoreDataMember()]
        public Beltaro.Tools.VisualStateRule CidadeStateRule
        {
            get
            {
                return this._CidadeStateRule;
            }
            set
            {
                if ((this._CidadeStateRule != value))
                {
                    this._CidadeStateRule = value;
                    this.RaisePropertyChanged("CidadeStateRule");
                }
            }
        }

        /// <summary>
        /// Visual rule for CodigoFilial. Assigning the same instance again raises nothing.
        /// </summary>
        [XmlIgnore()]
        [IgnoreDataMember()]
        public Beltaro.Tools.VisualStateRule CodigoFilialStateRule
        {
            get
            {
                return this._CodigoFilialStateRule;
            }
            set
            {
                if ((this._CodigoFilialStateRule != value))
                {
                    this._CodigoFilialStateRule = value;
                    this.RaisePropertyChanged("CodigoFilialStateRule");
                }
            }
        }

        /// <summary>
        /// Visual rule for Comissao, stored only in memory and announced on change.
        /// </summary>
        [XmlIgnore()]
        [IgnoreDataMember()]
        public Beltaro.Tools.VisualStateRule ComissaoStateRule
        {
            get
            {
                return this._ComissaoStateRule;
            }
            set
            {
                if ((this._ComissaoStateRule != value))
                {
                    this._ComissaoStateRule = value;
                    this.RaisePropertyChanged("ComissaoStateRule");
                }
            }
        }

        /// <summary>
        /// Visual rule for ComissaoClienteAusente.
        /// </summary>
        [XmlIgnore()]
        [IgnoreDataMember()]
        public Beltaro.Tools.VisualStateRule ComissaoClienteAusenteStateRule
        {
            get
            {
                return this._ComissaoClienteAusenteStateRule;
            }
            set
            {
                if ((this._ComissaoClienteAusenteStateRule != value))
                {
                    this._ComissaoClienteAusenteStateRule = value;
                    this.RaisePropertyChanged("ComissaoClienteAusenteStateRule");
                }
            }
        }

        /// <summary>
        /// Visual rule for Complemento.
        /// </summary>
        [XmlIgnore()]
        [IgnoreDataMember()]
        public Beltaro.Tools.VisualStateRule ComplementoStateRule
        {
            get
            {
                return this._ComplementoStateRule;
            }
            set
            {
                if ((this._ComplementoStateRule != value))
                {
                    this._ComplementoStateRule = value;
                    this.RaisePropertyChanged("ComplementoStateRule");
                }
            }
        }

        /// <summary>
        /// Visual rule for Cpf.
        /// </summary>
        [XmlIgnore()]
        [IgnoreDataMember()]
        public Beltaro.Tools.VisualStateRule CpfStateRule
        {
            get
            {
                return this._CpfStateRule;
            }
            set
            {
                if ((this._CpfStateRule != value))
                {
                    this._CpfStateRule = value;
                    this.RaisePropertyChanged("CpfStateRule");
                }
            }
        }

        /// <summary>
        /// Visual rule for DataAtivacao. Unlike the date property itself, it needs no null-aware
        /// comparison here, because the rule is a reference held as is.
        /// </summary>
        [XmlIgnore()]
        [IgnoreDataMember()]
        public Beltaro.Tools.VisualStateRule DataAtivacaoStateRule
        {
            get
            {
                return this._DataAtivacaoStateRule;
            }
            set
            {
                if ((this._DataAtivacaoStateRule != value))
                {
                    this._DataAtivacaoStateRule = value;
                    this.RaisePropertyChanged("DataAtivacaoStateRule");
                }
            }
        }

        /// <summary>
        /// Visual rule for DataDesativacao.
        /// </summary>
        [XmlIgnore()]
        [IgnoreDataMember()]
        public Beltaro.Tools.VisualStateRule DataDesativacaoStateRule
        {
            get
            {
                return this._DataDesativacaoStateRule;
            }
            set
            {
                if ((this._DataDesativacaoStateRule != value))
                {
                    this._DataDesativacaoStateRule = value;
                    this.RaisePropertyChanged("DataDesativacaoStateRule");
                }
            }
        }

        /// <summary>
        /// Visual rule for DataParaTransferencia.
        /// </summary>
        [XmlIgnore()]
        [IgnoreDataMember()]
        public Beltaro.Tools.VisualStateRule DataParaTransferenciaStateRule
        {
            get
            {
                return this._DataParaTransferenciaStateRule;
            }
            set
            {
                if ((this._DataParaTransferenciaStateRule != value))
                {
                    this._DataParaTransferenciaStateRule = value;
                    this.RaisePropertyChanged("DataParaTransferenciaStateRule");
                }
            }
        }

        /// <summary>
        /// Visual rule for DescCargo.
        /// </summary>
        [XmlIgnore()]
        [IgnoreDataMember()]
        public Beltaro.Tools.VisualStateRule DescCargoStateRule
        {
            get
            {
                return this._DescCargoStateRule;
            }
            set
            {
                if ((this._DescCargoStateRule != value))
                {
                    this._DescCargoStateRule = value;
                    this.RaisePropertyChanged("DescCargoStateRule");
                }
            }
        }

        /// <summary>
        /// Visual rule for Email.
        /// </summary>
        [XmlIgnore()]
        [IgnoreDataMember()]
        public Beltaro.Tools.VisualStateRule EmailStateRule
        {
            get
            {
                return this._EmailStateRule;
            }
            set
            {
                if ((this._EmailStateRule != value))
                {
                    this._EmailStateRule = value;
                    this.RaisePropertyChanged("EmailStateRule");
                }
            }
        }

        /// <summary>
        /// Visual rule for Endereco.
        /// </summary>
        [XmlIgnore()]
        [IgnoreDataMember()]
        public Beltaro.Tools.VisualStateRule EnderecoStateRule
        {
            get
            {
                return this._EnderecoStateRule;
            }
            set
            {
                if ((this._EnderecoStateRule != value))
                {
                    this._EnderecoStateRule = value;
                    this.RaisePropertyChanged("EnderecoStateRule");
                }
            }
        }

        /// <summary>
        /// Visual rule for Gerente.
        /// </summary>
        [XmlIgnore()]
        [IgnoreDataMember()]
        public Beltaro.Tools.VisualStateRule GerenteStateRule
        {
            get
            {
                return this._GerenteStateRule;
            }
            set
            {
                if ((this._GerenteStateRule != value))
                {
                    this._GerenteStateRule = value;
                    this.RaisePropertyChanged("GerenteStateRule");
                }
            }
        }

        /// <summary>
        /// Visual rule for IdPerfil.
        /// </summary>
        [XmlIgnore()]
        [IgnoreDataMember()]
        public Beltaro.Tools.VisualStateRule IdPerfilStateRule
        {
            get
            {
                return this._IdPerfilStateRule;
            }
            set
            {
                if ((this._IdPerfilStateRule != value))
                {
                    this._IdPerfilStateRule = value;
                    this.RaisePropertyChanged("IdPerfilStateRule");
                }
            }
        }

        /// <summary>
        /// Visual rule for IdVendedor.
        /// </summary>
        [XmlIgnore()]
        [IgnoreDataMember()]
        public Beltaro.Tools.VisualStateRule IdVendedorStateRule
        {
            get
            {
                return this._IdVendedorStateRule;
            }
            set
            {
                if ((this._IdVendedorStateRule != value))
                {
                    this._IdVendedorStateRule = value;
                    this.RaisePropertyChanged("IdVendedorStateRule");
                }
            }
        }

        /// <summary>
        /// Visual rule for LxStatusVendedor.
        /// </summary>
        [XmlIgnore()]
        [IgnoreDataMember()]
        public Beltaro.Tools.VisualStateRule LxStatusVendedorStateRule
        {
            get
            {
                return this._LxStatusVendedorStateRule;
            }
            set
            {
                if ((this._LxStatusVendedorStateRule != value))
                {
                    this._LxStatusVendedorStateRule = value;
                    this.RaisePropertyChanged("LxStatusVendedorStateRule");
                }
            }
        }

        /// <summary>
        /// Visual rule for NomeVendedor.
        /// </summary>
        [XmlIgnore()]
        [IgnoreDataMember()]
        public Beltaro.Tools.VisualStateRule NomeVendedorStateRule
        {
            get
            {
                return this._NomeVendedorStateRule;
            }
            set
            {
                if ((this._NomeVendedorStateRule != value))
                {
                    this._NomeVendedorStateRule = value;
                    this.RaisePropertyChanged("NomeVendedorStateRule");
                }
            }
        }

        /// <summary>
        /// Visual rule for OperaCaixa.
        /// </summary>
        [XmlIgnore()]
        [IgnoreDataMember()]
        public Beltaro.Tools.VisualStateRule OperaCaixaStateRule
        {
            get
            {
                return this._OperaCaixaStateRule;
            }
            set
            {
                if ((this._OperaCaixaStateRule != value))
                {
                    this._OperaCaixaStateRule = value;
                    this.RaisePropertyChanged("OperaCaixaStateRule");
                }
            }
        }

        /// <summary>
        /// Visual rule for the PrefixoErpOrigem key. Setting it does not touch the key value, and
        /// it is not consulted when OnAfterAdd assigns the key.
        /// </summary>
        [XmlIgnore()]
        [IgnoreDataMember()]
        public Beltaro.Tools.VisualStateRule PrefixoErpOrigemStateRule
        {
            get
            {
                return this._PrefixoErpOrigemStateRule;
            }
            set
            {
                if ((this._PrefixoErpOrigemStateRule != value))
                {
                    this._PrefixoErpOrigemStateRule = value;
                    this.RaisePropertyChanged("PrefixoErpOrigemStateRule");
                }
            }
        }

        /// <summary>
        /// Visual rule for Rg.
        /// </summary>
        [XmlIgnore()]
        [IgnoreDataMember()]
        public Beltaro.Tools.VisualStateRule RgStateRule
        {
            get
            {
                return this._RgStateRule;
            }
            set
            {
                if ((this._RgStateRule != value))
                {
                    this._RgStateRule = value;
                    this.RaisePropertyChanged("RgStateRule");
                }
            }
        }

        /// <summary>
        /// Visual rule for Senha. Assigning it does not trigger OnSenhaChanged, which only the
        /// Senha setter calls.
        /// </summary>
        [XmlIgnore()]
        [IgnoreDataMember()]
        public Beltaro.Tools.VisualStateRule SenhaStateRule
        {
            get
            {
                return this._SenhaStateRule;
            }
            set
            {
                if ((this._SenhaStateRule != value))
                {
                    this._SenhaStateRule = value;
                    this.RaisePropertyChanged("SenhaStateRule");
                }
            }
        }

        /// <summary>
        /// Visual rule for Telefone.
        /// </summary>
        [XmlIgnore()]
        [IgnoreDataMember()]
        public Beltaro.Tools.VisualStateRule TelefoneStateRule
        {
            get
            {
                return this._TelefoneStateRule;
            }
            set
            {
                if ((this._TelefoneStateRule != value))
                {
                    this._TelefoneStateRule = value;
                    this.RaisePropertyChanged("TelefoneStateRule");
                }
            }
        }

        /// <summary>
        /// Visual rule for Uf.
        /// </summary>
        [XmlIgnore()]
        [IgnoreDataMember()]
        public Beltaro.Tools.VisualStateRule UfStateRule
        {
            get
            {
                return this._UfStateRule;
            }
            set
            {
                if ((this._UfStateRule != value))
                {
                    this._UfStateRule = value;
                    this.RaisePropertyChanged("UfStateRule");
                }
            }
        }

        /// <summary>
        /// Visual rule for the Vendedor key. Unlike the Vendedor getter, this getter does no null
        /// normalisation and may return null.
        /// </summary>
        [XmlIgnore()]
        [IgnoreDataMember()]
        public Beltaro.Tools.VisualStateRule VendedorStateRule
        {
            get
            {
                return this._VendedorStateRule;
            }
            set
            {
                if ((this._VendedorStateRule != value))
                {
                    this._VendedorStateRule = value;
                    this.RaisePropertyChanged("VendedorStateRule");
                }
            }
        }

        /// <summary>
        /// Visual rule for VendedorApelido.
        /// </summary>
        [XmlIgnore()]
        [IgnoreDataMember()]
        public Beltaro.Tools.VisualStateRule VendedorApelidoStateRule
        {
            get
            {
                return this._VendedorApelidoStateRule;
            }
            set
            {
                if ((this._VendedorApelidoStateRule != value))
                {
                    this._VendedorApelidoStateRule = value;
                    this.RaisePropertyChanged("VendedorApelidoStateRule");
                }
            }
        }

        /// <summary>
        /// Visual rule for VendedorFranquia.
        /// </summary>
        [XmlIgnore()]
        [IgnoreDataMember()]
        public Beltaro.Tools.VisualStateRule VendedorFranquiaStateRule
        {
            get
            {
                return this._VendedorFranquiaStateRule;
            }
            set
            {
                if ((this._VendedorFranquiaStateRule != value))
                {
                    this._VendedorFranquiaStateRule = value;
                    this.RaisePropertyChanged("VendedorFranquiaStateRule");
                }
            }
        }

        /// <summary>
        /// Visual rule for the computed FiltroRep member. Changing it leaves FiltroRep and the
        /// repository join in OnSearching unaffected.
        /// </summary>
        [XmlIgnore()]
        [IgnoreDataMember()]
        public Beltaro.Tools.VisualStateRule FiltroRepStateRule
        {
            get
            {
                return this._FiltroRepStateRule;
            }
            set
            {
                if ((this._FiltroRepStateRule != value))
                {
                    this._FiltroRepStateRule = value;
                    this.RaisePropertyChanged("FiltroRepStateRule");
                }
            }
        }

        /// <summary>
        /// Visual rule for the computed TabelaRep member. It is kept only in memory like the others
        /// and announced under the name "TabelaRepStateRule".
        /// </summary>
        [XmlIgnore()]
        [IgnoreDataMember()]
        public Beltaro.Tools.VisualStateRule TabelaRepStateRule
        {
            get
            {
                return this._TabelaRepStateRule;
            }
            set
            {
                if ((this._TabelaRepStateRule != value))
                {
                    this._TabelaRepStateRule = value;
                    this.RaisePropertyChanged("TabelaRepStateRule");
                }
            }
        }
    }
}
