/*
 * Holds one row of the CLIENTES_VAREJO customer table as a Beltaro.Data.Entity. Each column has a
 * private field behind a property, and its setter does nothing for an unchanged value; otherwise
 * it calls ValidateProperty, raises the changing notification, stores the value and raises the
 * changed notification. A second set of VisualStateRule properties is kept out of data contracts
 * and XML and raises only RaisePropertyChanged. CreateMetaDataMaps extends the base metadata with
 * a property-to-column map in which CodigoCliente is the key and Filial points into FILIAIS.
 * OnReplicationImported takes a context and an entity and, when FilialOrig and Filial differ,
 * writes FilialOrig into the FILIAL column of the row found by CodigoCliente, so those properties
 * must be filled before it is called.
 */
namespace Beltaro.ETL9001.BO.LjEtlClientesVarejoLgpd {
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.ComponentModel.DataAnnotations;
    using System.Diagnostics.CodeAnalysis;
    using System.Linq;
    using System.Reflection.Emit;
    using System.ServiceModel;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;
    using System.Xml.Serialization;
    using System.Runtime.Serialization;
    using System.Data;
    using System.Data.Objects;
    using System.Text;
    using System.ServiceModel.DomainServices.EntityFramework;
    using Beltaro.Data;
    using Beltaro.Tools;
    using Beltaro.Business.Tools;
    using SolsaDex.EDM;
    using System.Data.SqlClient;
    using Beltaro.ETL9001.BO.LjEtlClientesVarejoLgpd;
    using Beltaro.POS9522.EDM;
    using Beltaro.POS9531.EDM;
    
    
    /// <summary>
    /// Classe que representa o registro e a tabela CLIENTES_VAREJO do EDM.
    /// </summary>
    [Serializable()]
    [DataContractAttribute(IsReference=false, Name="ClientesVarejo")]
    [BeltaroPublicationView(PrimaryKeys="CLIENTES_VAREJO.CODIGO_CLIENTE", IsUpdatable=false, EdmName="Beltaro.POS9531.EDM.POS9531")]
    [InjectClientsideCode("GetIdentity", "\r\n            if (_codigoCliente == null) _codigoCliente =  String.Empty;")]
    [FunctionalPoint("ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[LjEtlClientesVarejoLgpdDomainService:LxStatusCliente];CompositionHierarchy[ClientesVarejo];IsOlap[false];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];LoadDetailsOnDemand[true];TemporaryKeyName[];ReadOnly[false];SubQueryInfo[];EdmEntityName[CLIENTES_VAREJO];EdmParentEntityName[];IsIQueryable[true]")]
    public class ClientesVarejo : Beltaro.Data.Entity
    {
        /// <summary>
        /// Backing fields for the data properties. Each is written only by its own setter, except
        /// _CodigoCliente, which the CodigoCliente getter also rewrites. Nullable fields such as
        /// this date start as null, meaning no value, and their setters treat null to null as no
        /// change.
        /// </summary>
        private System.DateTime? _Aniversario;
        private string _Apelido;
        private string _Bairro;
        /// <summary>
        /// Unlike the nullable dates, this DateTime cannot be null, so a new instance reports
        /// DateTime.MinValue until Cadastramento is set, even though the column is declared
        /// required.
        /// </summary>
        private System.DateTime _Cadastramento;
        private string _CartaoAfinidade;
        private string _Celular;
        private string _Cep;
        private string _Cidade;
        /// <summary>
        /// Plain text field with no default; a new instance reports null through ClienteVarejo
        /// because that getter, unlike CodigoCliente, substitutes nothing.
        /// </summary>
        private string _ClienteVarejo;
        /// <summary>
        /// Key column value. It may hold null on a new instance; reading CodigoCliente can replace
        /// a null or empty value with String.Empty, so the field and what the setter compares
        /// against depend on whether the getter has run.
        /// </summary>
        private string _CodigoCliente;
        private string _CodigoContato;
        private string _Complemento;
        private string _Conceito;
        private string _CpfCgc;
        private System.DateTime? _DataParaTransferencia;
        private string _Ddd;
        private string _DddCelular;
        private string _Email;
        /// <summary>
        /// _Empresa is an int, so it starts at 0; CreateMetaDataMaps adds no column map for it.
        /// </summary>
        private int _Empresa;
        private string _Endereco;
        /// <summary>
        /// byte? limits EstadoCivil to 0 through 255 or null.
        /// </summary>
        private System.Nullable<byte> _EstadoCivil;
        private string _Fax;
        /// <summary>
        /// _Filial is one half of the pair compared with != in OnReplicationImported; that method
        /// reads it but never writes it.
        /// </summary>
        private string _Filial;
        /// <summary>
        /// _FilialOrig has no column map in CreateMetaDataMaps; its value reaches the database only
        /// as the first argument of the UPDATE in OnReplicationImported, where null becomes
        /// String.Empty.
        /// </summary>
        private string _FilialOrig;
        /// <summary>
        /// Nullable decimals for the two credit limits; their equality test compares numeric value,
        /// not scale, as traced at the LimiteCredito setter.
        /// </summary>
        private System.Nullable<decimal> _LimiteCredito;
        private System.Nullable<decimal> _LimiteCreditoTotal;
        /// <summary>
        /// short? fields such as this one and _Status hold -32768 through 32767 or null.
        /// </summary>
        private System.Nullable<short> _NaoConsultaCheque;
        private string _Numero;
        private string _Obs;
        private string _Pais;
        /// <summary>
        /// _PfPj and _SemCredito are plain bool, so a new instance reports false for both until
        /// set.
        /// </summary>
        private bool _PfPj;
        private string _Pontualidade;
        private string _Profissao;
        private string _RgIe;
        private bool _SemCredito;
        private string _Sexo;
        private System.Nullable<short> _Status;
        private string _Telefone;
        private string _TipoBloqueio;
        private string _TipoLogradouro;
        private string _TipoTelefone;
        private string _TipoVarejo;
        private string _Uf;
        private System.DateTime? _UltimaCompra;
        private string _Vendedor;
        /// <summary>
        /// Display-rule fields, one for each data property. They start as null, are read and
        /// written only by the matching StateRule properties, and take no part in
        /// CreateMetaDataMaps or OnReplicationImported.
        /// </summary>
        private Beltaro.Tools.VisualStateRule _AniversarioStateRule;
        private Beltaro.Tools.VisualStateRule _ApelidoStateRule;
        private Beltaro.Tools.VisualStateRule _BairroStateRule;
        private Beltaro.Tools.VisualStateRule _CadastramentoStateRule;
        private Beltaro.Tools.VisualStateRule _CartaoAfinidadeStateRule;
        private Beltaro.Tools.VisualStateRule _CelularStateRule;
        private Beltaro.Tools.VisualStateRule _CepStateRule;
        private Beltaro.Tools.VisualStateRule _CidadeStateRule;
        private Beltaro.Tools.VisualStateRule _ClienteVarejoStateRule;
        private Beltaro.Tools.VisualStateRule _CodigoClienteStateRule;
        private Beltaro.Tools.VisualStateRule _CodigoContatoStateRule;
        private Beltaro.Tools.VisualStateRule _ComplementoStateRule;
        private Beltaro.Tools.VisualStateRule _ConceitoStateRule;
        private Beltaro.Tools.VisualStateRule _CpfCgcStateRule;
        private Beltaro.Tools.VisualStateRule _DataParaTransferenciaStateRule;
        private Beltaro.Tools.VisualStateRule _DddStateRule;
        private Beltaro.Tools.VisualStateRule _DddCelularStateRule;
        private Beltaro.Tools.VisualStateRule _EmailStateRule;
        private Beltaro.Tools.VisualStateRule _EmpresaStateRule;
        private Beltaro.Tools.VisualStateRule _EnderecoStateRule;
        private Beltaro.Tools.VisualStateRule _EstadoCivilStateRule;
        private Beltaro.Tools.VisualStateRule _FaxStateRule;
        private Beltaro.Tools.VisualStateRule _FilialStateRule;
        private Beltaro.Tools.VisualStateRule _FilialOrigStateRule;
        private Beltaro.Tools.VisualStateRule _LimiteCreditoStateRule;
        private Beltaro.Tools.VisualStateRule _LimiteCreditoTotalStateRule;
        private Beltaro.Tools.VisualStateRule _NaoConsultaChequeStateRule;
        private Beltaro.Tools.VisualStateRule _NumeroStateRule;
        private Beltaro.Tools.VisualStateRule _ObsStateRule;
        private Beltaro.Tools.VisualStateRule _PaisStateRule;
        private Beltaro.Tools.VisualStateRule _PfPjStateRule;
        private Beltaro.Tools.VisualStateRule _PontualidadeStateRule;
        private Beltaro.Tools.VisualStateRule _ProfissaoStateRule;
        private Beltaro.Tools.VisualStateRule _RgIeStateRule;
        private Beltaro.Tools.VisualStateRule _SemCreditoStateRule;
        private Beltaro.Tools.VisualStateRule _SexoStateRule;
        private Beltaro.Tools.VisualStateRule _StatusStateRule;
        private Beltaro.Tools.VisualStateRule _TelefoneStateRule;
        private Beltaro.Tools.VisualStateRule _TipoBloqueioStateRule;
        private Beltaro.Tools.VisualStateRule _TipoLogradouroStateRule;
        private Beltaro.Tools.VisualStateRule _TipoTelefoneStateRule;
        private Beltaro.Tools.VisualStateRule _TipoVarejoStateRule;
        private Beltaro.Tools.VisualStateRule _UfStateRule;
        private Beltaro.Tools.VisualStateRule _UltimaCompraStateRule;
        private Beltaro.Tools.VisualStateRule _VendedorStateRule;

        /// <summary>
        /// Writes FilialOrig into the FILIAL column of the CLIENTES_VAREJO row whose CODIGO_CLIENTE
        /// equals the entity's CodigoCliente, and does so only when FilialOrig differs from Filial.
        /// The statement goes to the store through the context's ExecuteStoreCommand, so none of
        /// this object's properties change. Any exception, from the cast through the command, is
        /// caught and dropped, so a caller gets no signal that the update failed or was skipped.
        /// </summary>
        public void OnReplicationImported(Beltaro.POS9531.EDM.ExtendedPOS9531 context, Beltaro.Data.Entity entity)
        {
            // The builder is created on each call and holds a single statement, so nothing carries
            // over from one call to the next.
            StringBuilder query = new StringBuilder();

            // The whole body sits in this try so that any exception ends the method in the empty
            // catch below instead of reaching the caller.
            try
            {
                // The as cast yields null for a null entity or one of another type. The property
                // read on the next line then throws NullReferenceException, the empty catch
                // absorbs it, and no update is sent.
                var clientesVarejo = entity as ClientesVarejo;

                // String != is an ordinal, case-sensitive value test. Example: FilialOrig "A" and
                // Filial "A" are equal and nothing is sent; "A" and "B" differ and the update
                // runs; "a" and "A" also differ; null and "B" differ, and then the update stores
                // an empty string. Both null counts as equal and skips the update.
                if (clientesVarejo.FilialOrig != clientesVarejo.Filial)
                {
                    // {0} and {1} are placeholders filled from the two arguments passed to
                    // ExecuteStoreCommand on the next line; the values themselves are not pasted
                    // into this text.
                    query.Append("UPDATE [dbo].[CLIENTES_VAREJO] SET [FILIAL] = {0} WHERE [CODIGO_CLIENTE] = {1}");

                    // {0} receives FilialOrig with null turned into String.Empty, and {1} receives
                    // CodigoCliente through its getter, which can turn a null or empty key into
                    // String.Empty. Example: FilialOrig null, Filial "B", CodigoCliente "123" sets
                    // FILIAL to an empty string on the row keyed "123". If no row has that key the
                    // UPDATE changes nothing, and whatever the call returns is discarded.
                    context.ExecuteStoreCommand(query.ToString(), clientesVarejo.FilialOrig ?? String.Empty, clientesVarejo.CodigoCliente);
                }
            }
            catch
            {
            }
        }
        #region Extensibility Method Definitions
        #endregion

        /// <summary>
        /// Origin:POS9531 Path:/POS9531.EDM/CLIENTES_VAREJO.ANIVERSARIO
        /// Converter: 
        /// </summary>

        [RoundtripOriginal]
        [DataMember(Name="Aniversario", EmitDefaultValue=true)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "CLIENTES_VAREJO.ANIVERSARIO")]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "Aniversario", Description = "", Order = 1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[CLIENTES_VAREJO.ANIVERSARIO]")]
        public System.DateTime? Aniversario
        {
            // Nullable date column in which null means no value. The getter returns the field as
            // is, with no default substitution, so a new instance reports null.
            get
            {
                return this._Aniversario;
            }
            set
            {
                // The lifted != on DateTime? treats null and null as equal and compares two dates
                // by ticks only, ignoring Kind. Assigning the same instant with another Kind is
                // therefore no change, raises nothing and keeps the stored Kind.
                if (this._Aniversario != value)
                {
                    // Validation runs on the incoming value before any notification or assignment,
                    // so if it throws, the field keeps its old value and no changing notification
                    // has gone out.
                    this.ValidateProperty("Aniversario", value);
                    // The changing notification is raised while the field still holds the old
                    // value, so a handler reading the getter here sees the previous date.
                    this.RaiseDataMemberChanging("Aniversario");
                    this._Aniversario = value;
                    // Raised only after the store, so handlers of the changed notification already
                    // see the new value; every data setter below keeps this same validate,
                    // changing, store, changed order.
                    this.RaiseDataMemberChanged("Aniversario");
                }
            }
        }
        
        /// <summary>
        /// Origin:POS9531 Path:/POS9531.EDM/CLIENTES_VAREJO.APELIDO
        /// Converter: 
        /// </summary>

        [DataMember(Name="Apelido", EmitDefaultValue=true)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "CLIENTES_VAREJO.APELIDO")]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "Apelido", Description = "", Order = 2, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginal]
        [BeltaroStringLength(60)]
        [FunctionalPoint("Precision[60:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[CLIENTES_VAREJO.APELIDO]")]
        public string Apelido
        {
            // Optional text that its attributes limit to 60 characters. The setter stores the
            // value as given once ValidateProperty returns; it neither trims nor cuts it.
            get
            {
                return this._Apelido;
            }
            set
            {
                // String != compares ordinally and case-sensitively. Changing "abc" to "ABC"
                // counts as a change and raises both notifications, while assigning an equal
                // string raises nothing. null and the empty string are different values here.
                if (this._Apelido != value)
                {
                    this.ValidateProperty("Apelido", value);
                    this.RaiseDataMemberChanging("Apelido");
                    this._Apelido = value;
                    this.RaiseDataMemberChanged("Apelido");
                }
            }
        }
        
        /// <summary>
        /// Origin:POS9531 Path:/POS9531.EDM/CLIENTES_VAREJO.BAIRRO
        /// Converter: 
        /// </summary>

        [DataMember(Name="Bairro", EmitDefaultValue=true)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "CLIENTES_VAREJO.BAIRRO")]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "Bairro", Description = "", Order = 3, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginal]
        [BeltaroStringLength(60)]
        [FunctionalPoint("Precision[60:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[CLIENTES_VAREJO.BAIRRO]")]
        public string Bairro
        {
            // Optional text limited to 60 characters by its attributes, stored unchanged once
            // validated; CreateMetaDataMaps ties it to column BAIRRO.
            get
            {
                return this._Bairro;
            }
            set
            {
                // null to "" is a change here: the setter validates, raises both notifications and
                // stores the empty string rather than keeping null.
                if (this._Bairro != value)
                {
                    this.ValidateProperty("Bairro", value);
                    this.RaiseDataMemberChanging("Bairro");
                    this._Bairro = value;
                    this.RaiseDataMemberChanged("Bairro");
                }
            }
        }
        
        /// <summary>
        /// Origin:POS9531 Path:/POS9531.EDM/CLIENTES_VAREJO.CADASTRAMENTO
        /// Converter: 
        /// </summary>

        [DataMember(IsRequired=true, Name="Cadastramento", EmitDefaultValue=true)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "CLIENTES_VAREJO.CADASTRAMENTO")]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "Cadastramento", Description = "", Order = 4, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginal]
        [BeltaroRequired(ForceAlways=false, ErrorMessage="RequiredMessage")]
        [FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[CLIENTES_VAREJO.CADASTRAMENTO]")]
        public System.DateTime Cadastramento
        {
            // Required date: DataMember marks it IsRequired and BeltaroRequired is present, but as
            // a non-nullable DateTime it always holds some value, DateTime.MinValue on a new
            // instance, so an unset value shows up as that date rather than as null.
            get
            {
                return this._Cadastramento;
            }
            set
            {
                // Plain DateTime != compares ticks. Setting the current value again raises
                // nothing, while a value one tick later counts as a change and goes through
                // validation and both notifications.
                if (this._Cadastramento != value)
                {
                    // The value is validated before the store, so a rejected date leaves the
                    // previous Cadastramento in place.
                    this.ValidateProperty("Cadastramento", value);
                    this.RaiseDataMemberChanging("Cadastramento");
                    this._Cadastramento = value;
                    this.RaiseDataMemberChanged("Cadastramento");
                }
            }
        }
        
        /// <summary>
        /// Origin:POS9531 Path:/POS9531.EDM/CLIENTES_VAREJO.CARTAO_AFINIDADE
        /// Converter: 
        /// </summary>

        [DataMember(Name="CartaoAfinidade", EmitDefaultValue=true)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "CLIENTES_VAREJO.CARTAO_AFINIDADE")]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "Cartao Afinidade", Description = "", Order = 5, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginal]
        [BeltaroStringLength(25)]
        [FunctionalPoint("Precision[25:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[CLIENTES_VAREJO.CARTAO_AFINIDADE]")]
        public string CartaoAfinidade
        {
            // Optional text limited to 25 characters by its attributes; the getter substitutes
            // nothing for null.
            get
            {
                return this._CartaoAfinidade;
            }
            set
            {
                // Equal strings skip the whole block, so repeated assignments of the same text
                // cause no validation and no notifications.
                if (this._CartaoAfinidade != value)
                {
                    this.ValidateProperty("CartaoAfinidade", value);
                    this.RaiseDataMemberChanging("CartaoAfinidade");
                    this._CartaoAfinidade = value;
                    this.RaiseDataMemberChanged("CartaoAfinidade");
                }
            }
        }
        
        /// <summary>
        /// Origin:POS9531 Path:/POS9531.EDM/CLIENTES_VAREJO.CELULAR
        /// Converter: 
        /// </summary>

        [DataMember(Name="Celular", EmitDefaultValue=true)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "CLIENTES_VAREJO.CELULAR")]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "Celular", Description = "", Order = 6, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginal]
        [BeltaroStringLength(10)]
        [FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[CLIENTES_VAREJO.CELULAR]")]
        public string Celular
        {
            // Optional text limited to 10 characters by its attributes. It is a string, not a
            // number, so leading zeros and any punctuation are kept exactly as given.
            get
            {
                return this._Celular;
            }
            set
            {
                // A change in case or spacing alone, such as a trailing space added, still counts
                // as a different value here.
                if (this._Celular != value)
                {
                    this.ValidateProperty("Celular", value);
                    this.RaiseDataMemberChanging("Celular");
                    this._Celular = value;
                    this.RaiseDataMemberChanged("Celular");
                }
            }
        }
        
        /// <summary>
        /// Origin:POS9531 Path:/POS9531.EDM/CLIENTES_VAREJO.CEP
        /// Converter: 
        /// </summary>

        [DataMember(Name="Cep", EmitDefaultValue=true)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "CLIENTES_VAREJO.CEP")]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "Cep", Description = "", Order = 7, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginal]
        [BeltaroStringLength(9)]
        [FunctionalPoint("Precision[9:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[CLIENTES_VAREJO.CEP]")]
        public string Cep
        {
            // Optional text limited to 9 characters by its attributes. Its FunctionalPoint
            // declares an empty Mask, and the setter applies no formatting, so the text is stored
            // in whatever form it arrives.
            get
            {
                return this._Cep;
            }
            set
            {
                // null and "" differ under this test, so clearing the field to an empty string
                // raises both notifications even when it showed nothing before.
                if (this._Cep != value)
                {
                    this.ValidateProperty("Cep", value);
                    this.RaiseDataMemberChanging("Cep");
                    this._Cep = value;
                    this.RaiseDataMemberChanged("Cep");
                }
            }
        }
        
        /// <summary>
        /// Origin:POS9531 Path:/POS9531.EDM/CLIENTES_VAREJO.CIDADE
        /// Converter: 
        /// </summary>

        [DataMember(Name="Cidade", EmitDefaultValue=true)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "CLIENTES_VAREJO.CIDADE")]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "Cidade", Description = "", Order = 8, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginal]
        [BeltaroStringLength(60)]
        [FunctionalPoint("Precision[60:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[CLIENTES_VAREJO.CIDADE]")]
        public string Cidade
        {
            // Optional text limited to 60 characters by its attributes; CreateMetaDataMaps maps it
            // to column CIDADE.
            get
            {
                return this._Cidade;
            }
            set
            {
                // Only a different string passes; the same text assigned twice notifies once.
                if (this._Cidade != value)
                {
                    this.ValidateProperty("Cidade", value);
                    this.RaiseDataMemberChanging("Cidade");
                    this._Cidade = value;
                    this.RaiseDataMemberChanged("Cidade");
                }
            }
        }
        
        /// <summary>
        /// Origin:POS9531 Path:/POS9531.EDM/CLIENTES_VAREJO.CLIENTE_VAREJO
        /// Converter: 
        /// </summary>

        [DataMember(IsRequired=true, Name="ClienteVarejo", EmitDefaultValue=true)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "CLIENTES_VAREJO.CLIENTE_VAREJO")]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "Cliente Varejo", Description = "", Order = 9, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginal]
        [BeltaroRequired(ForceAlways=false, ErrorMessage="RequiredMessage")]
        [BeltaroStringLength(60)]
        [FunctionalPoint("Precision[60:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[CLIENTES_VAREJO.CLIENTE_VAREJO]")]
        public string ClienteVarejo
        {
            // Required text limited to 60 characters by its attributes. Unlike CodigoCliente, the
            // getter does not replace null, so a new instance reports null here even though the
            // column is declared IsNull[false].
            get
            {
                return this._ClienteVarejo;
            }
            set
            {
                // Assigning null over a stored text is a change and still goes to
                // ValidateProperty, so the required rule declared on this property can act on it
                // there.
                if (this._ClienteVarejo != value)
                {
                    this.ValidateProperty("ClienteVarejo", value);
                    this.RaiseDataMemberChanging("ClienteVarejo");
                    this._ClienteVarejo = value;
                    this.RaiseDataMemberChanged("ClienteVarejo");
                }
            }
        }
        
        /// <summary>
        /// Origin:POS9531 Path:/POS9531.EDM/CLIENTES_VAREJO.CODIGO_CLIENTE
        /// Converter: 
        /// </summary>

        [DataMember(IsRequired=true, Name="CodigoCliente", EmitDefaultValue=true)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "CLIENTES_VAREJO.CODIGO_CLIENTE")]
        [XmlAttribute()]
        [Key()]
        [Editable(true)]
        [Display(Name = "Codigo Cliente", Description = "", Order = 10, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginal]
        [BeltaroRequired(ForceAlways=false, ErrorMessage="RequiredMessage")]
        [BeltaroStringLength(14)]
        [FunctionalPoint("Precision[14:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[CLIENTES_VAREJO.CODIGO_CLIENTE]")]
        public string CodigoCliente
        {
            // Key of the entity: its Key attribute, the IsKey map in CreateMetaDataMaps and the
            // WHERE clause in OnReplicationImported all use this value. Its attributes declare a
            // 14 character limit, BeltaroRequired and IsAutomaticSequency[true].
            get
            {
                // IsNullOrEmpty is called as an extension method, which C# allows on a null
                // reference, so this call is legal while the field is still null.
                if (this._CodigoCliente.IsNullOrEmpty()) {
                    // The getter writes the field during a read, so reading the property changes
                    // state: afterwards the setter compares against String.Empty instead of the
                    // old value.
                    this._CodigoCliente =  String.Empty;
                }
                // Returns the field, which after the check above holds either the original text or
                // String.Empty.
                return this._CodigoCliente;
            }
            set
            {
                // The setter compares with the raw field, not the getter's result, and does not
                // turn null into String.Empty. Example: once the getter has stored "", setting ""
                // is no change; while the field is still null, "" compares unequal and both
                // notifications fire.
                if (this._CodigoCliente != value)
                {
                    // The key goes through the same validation as every other column before the
                    // changing notification.
                    this.ValidateProperty("CodigoCliente", value);
                    this.RaiseDataMemberChanging("CodigoCliente");
                    // Assigning null stores null; the next read of the property turns it into
                    // String.Empty again.
                    this._CodigoCliente = value;
                    this.RaiseDataMemberChanged("CodigoCliente");
                }
            }
        }
        
        /// <summary>
        /// Origin:POS9531 Path:/POS9531.EDM/CLIENTES_VAREJO.CODIGO_CONTATO
        /// Converter: 
        /// </summary>

        [DataMember(Name="CodigoContato", EmitDefaultValue=true)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "CLIENTES_VAREJO.CODIGO_CONTATO")]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "Codigo Contato", Description = "", Order = 11, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginal]
        [BeltaroStringLength(8)]
        [FunctionalPoint("Precision[8:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[CLIENTES_VAREJO.CODIGO_CONTATO]")]
        public string CodigoContato
        {
            // Optional text limited to 8 characters by its attributes; no lookup is declared for
            // it, so the setter accepts any validated text.
            get
            {
                return this._CodigoContato;
            }
            set
            {
                // Ordinal string comparison, so a different case counts as a change.
                if (this._CodigoContato != value)
                {
                    this.ValidateProperty("CodigoContato", value);
                    this.RaiseDataMemberChanging("CodigoContato");
                    this._CodigoContato = value;
                    this.RaiseDataMemberChanged("CodigoContato");
                }
            }
        }
        
        /// <summary>
        /// Origin:POS9531 Path:/POS9531.EDM/CLIENTES_VAREJO.COMPLEMENTO
        /// Converter: 
        /// </summary>

        [DataMember(Name="Complemento", EmitDefaultValue=true)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "CLIENTES_VAREJO.COMPLEMENTO")]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "Complemento", Description = "", Order = 12, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginal]
        [BeltaroStringLength(60)]
        [FunctionalPoint("Precision[60:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[CLIENTES_VAREJO.COMPLEMENTO]")]
        public string Complemento
        {
            // Optional text limited to 60 characters by its attributes, stored as given after
            // validation.
            get
            {
                return this._Complemento;
            }
            set
            {
                // Same-value assignments stop here without validation or notifications.
                if (this._Complemento != value)
                {
                    this.ValidateProperty("Complemento", value);
                    this.RaiseDataMemberChanging("Complemento");
                    this._Complemento = value;
                    this.RaiseDataMemberChanged("Complemento");
                }
            }
        }
        
        /// <summary>
        /// Origin:POS9531 Path:/POS9531.EDM/CLIENTES_VAREJO.CONCEITO
        /// Converter: 
        /// </summary>

        [DataMember(Name="Conceito", EmitDefaultValue=true)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "CLIENTES_VAREJO.CONCEITO")]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "Conceito", Description = "", Order = 13, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginal]
        [BeltaroStringLength(25)]
        [FunctionalPoint("Precision[25:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[CLIENTES_VAREJO.CONCEITO]")]
        public string Conceito
        {
            // Optional text limited to 25 characters by its attributes; the getter returns null on
            // a new instance.
            get
            {
                return this._Conceito;
            }
            set
            {
                // Only a different string passes this test, compared ordinally.
                if (this._Conceito != value)
                {
                    this.ValidateProperty("Conceito", value);
                    this.RaiseDataMemberChanging("Conceito");
                    this._Conceito = value;
                    this.RaiseDataMemberChanged("Conceito");
                }
            }
        }
        
        /// <summary>
        /// Origin:POS9531 Path:/POS9531.EDM/CLIENTES_VAREJO.CPF_CGC
        /// Converter: 
        /// </summary>

        [DataMember(Name="CpfCgc", EmitDefaultValue=true)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "CLIENTES_VAREJO.CPF_CGC")]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "Cpf Cgc", Description = "", Order = 14, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginal]
        [BeltaroStringLength(19)]
        [FunctionalPoint("Precision[19:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[CLIENTES_VAREJO.CPF_CGC]")]
        public string CpfCgc
        {
            // Optional text limited to 19 characters by its attributes. No mask is declared and
            // the setter does no formatting, so punctuation is kept or left out exactly as given.
            get
            {
                return this._CpfCgc;
            }
            set
            {
                // "1.2" and "12" are different strings here, so adding or removing punctuation
                // alone counts as a change and raises both notifications.
                if (this._CpfCgc != value)
                {
                    this.ValidateProperty("CpfCgc", value);
                    this.RaiseDataMemberChanging("CpfCgc");
                    this._CpfCgc = value;
                    this.RaiseDataMemberChanged("CpfCgc");
                }
            }
        }
        
        /// <summary>
        /// Origin:POS9531 Path:/POS9531.EDM/CLIENTES_VAREJO.DATA_PARA_TRANSFERENCIA
        /// Converter: 
        /// </summary>

        [DataMember(Name="DataParaTransferencia", EmitDefaultValue=true)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "CLIENTES_VAREJO.DATA_PARA_TRANSFERENCIA")]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "Data Para Transferencia", Description = "", Order = 15, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginal]
        [FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[CLIENTES_VAREJO.DATA_PARA_TRANSFERENCIA]")]
        public System.DateTime? DataParaTransferencia
        {
            // Nullable date declared with DataFormatString d; null means no value and is what a
            // new instance reports.
            get
            {
                return this._DataParaTransferencia;
            }
            set
            {
                // Lifted compare on DateTime?: null to a date is a change, a date to null is a
                // change, and two dates with the same ticks are not.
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
        /// Origin:POS9531 Path:/POS9531.EDM/CLIENTES_VAREJO.DDD
        /// Converter: 
        /// </summary>

        [DataMember(Name="Ddd", EmitDefaultValue=true)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "CLIENTES_VAREJO.DDD")]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "Ddd", Description = "", Order = 16, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginal]
        [BeltaroStringLength(4)]
        [FunctionalPoint("Precision[4:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[CLIENTES_VAREJO.DDD]")]
        public string Ddd
        {
            // Optional text limited to 4 characters by its attributes; it is a string, so leading
            // zeros are kept.
            get
            {
                return this._Ddd;
            }
            set
            {
                // Equal strings skip validation and notifications.
                if (this._Ddd != value)
                {
                    this.ValidateProperty("Ddd", value);
                    this.RaiseDataMemberChanging("Ddd");
                    this._Ddd = value;
                    this.RaiseDataMemberChanged("Ddd");
                }
            }
        }
        
        /// <summary>
        /// Origin:POS9531 Path:/POS9531.EDM/CLIENTES_VAREJO.DDD_CELULAR
        /// Converter: 
        /// </summary>

        [DataMember(Name="DddCelular", EmitDefaultValue=true)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "CLIENTES_VAREJO.DDD_CELULAR")]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "Ddd Celular", Description = "", Order = 17, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginal]
        [BeltaroStringLength(4)]
        [FunctionalPoint("Precision[4:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[CLIENTES_VAREJO.DDD_CELULAR]")]
        public string DddCelular
        {
            // Optional text limited to 4 characters by its attributes, stored as given after
            // validation.
            get
            {
                return this._DddCelular;
            }
            set
            {
                // Ordinal comparison: only a different string raises the notifications.
                if (this._DddCelular != value)
                {
                    this.ValidateProperty("DddCelular", value);
                    this.RaiseDataMemberChanging("DddCelular");
                    this._DddCelular = value;
                    this.RaiseDataMemberChanged("DddCelular");
                }
            }
        }
        
        /// <summary>
        /// Origin:POS9531 Path:/POS9531.EDM/CLIENTES_VAREJO.EMAIL
        /// Converter: 
        /// </summary>

        [DataMember(Name="Email", EmitDefaultValue=true)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "CLIENTES_VAREJO.EMAIL")]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "Email", Description = "", Order = 18, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginal]
        [BeltaroStringLength(100)]
        [FunctionalPoint("Precision[100:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[CLIENTES_VAREJO.EMAIL]")]
        public string Email
        {
            // Optional text limited to 100 characters by its attributes. The setter applies no
            // format check of its own; the stored value is whatever passes ValidateProperty.
            get
            {
                return this._Email;
            }
            set
            {
                // Case counts here, so changing only the case of the text is still a change.
                if (this._Email != value)
                {
                    this.ValidateProperty("Email", value);
                    this.RaiseDataMemberChanging("Email");
                    this._Email = value;
                    this.RaiseDataMemberChanged("Email");
                }
            }
        }
        
        /// <summary>
        /// Origin:POS9531 Path:/POS9531.EDM/CLIENTES_VAREJO.FILIAIS.EMPRESA
        /// Converter: 
        /// </summary>
        
        [DataMember(IsRequired=true, Name="Empresa", EmitDefaultValue=true)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "Int32#Empresa#false#::LookUpFiliais##false#false#FILIAIS#FILIAIS#Beltaro.ETL9001.BO.LjEtlClientesVarejoLgpd#IQueryable", EdmKey = "CLIENTES_VAREJO.FILIAIS.EMPRESA")]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "Empresa", Description = "", Order = 6, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginal]
        [BeltaroRequired(ForceAlways=false, ErrorMessage="RequiredMessage")]
        [FunctionalPoint("Precision[12:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[CLIENTES_VAREJO.FILIAIS.EMPRESA]")]
        public int Empresa
        {
            // Required int taken through the FILIAIS lookup declared in its publication attribute.
            // Its default is 0, and CreateMetaDataMaps adds no column map for it, so no
            // CLIENTES_VAREJO column is named for this property.
            get
            {
                return this._Empresa;
            }
            set
            {
                // int != is a plain value test; setting 0 on a new instance is no change and
                // raises nothing.
                if (this._Empresa != value)
                {
                    this.ValidateProperty("Empresa", value);
                    this.RaiseDataMemberChanging("Empresa");
                    this._Empresa = value;
                    this.RaiseDataMemberChanged("Empresa");
                }
            }
        }
        
        /// <summary>
        /// Origin:POS9531 Path:/POS9531.EDM/CLIENTES_VAREJO.ENDERECO
        /// Converter: 
        /// </summary>

        [DataMember(Name="Endereco", EmitDefaultValue=true)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "CLIENTES_VAREJO.ENDERECO")]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "Endereco", Description = "", Order = 19, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginal]
        [BeltaroStringLength(90)]
        [FunctionalPoint("Precision[90:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[CLIENTES_VAREJO.ENDERECO]")]
        public string Endereco
        {
            // Optional text limited to 90 characters by its attributes, the longest limit after
            // Email; stored as given once validated.
            get
            {
                return this._Endereco;
            }
            set
            {
                // A string equal to the stored one, compared ordinally, stops here.
                if (this._Endereco != value)
                {
                    this.ValidateProperty("Endereco", value);
                    this.RaiseDataMemberChanging("Endereco");
                    this._Endereco = value;
                    this.RaiseDataMemberChanged("Endereco");
                }
            }
        }
        
        /// <summary>
        /// Origin:POS9531 Path:/POS9531.EDM/CLIENTES_VAREJO.ESTADO_CIVIL
        /// Converter: 
        /// </summary>

        [DataMember(Name="EstadoCivil", EmitDefaultValue=true)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "CLIENTES_VAREJO.ESTADO_CIVIL")]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "Estado Civil", Description = "", Order = 20, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginal]
        [FunctionalPoint("Precision[3:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[CLIENTES_VAREJO.ESTADO_CIVIL]")]
        public System.Nullable<byte> EstadoCivil
        {
            // Nullable byte: null or a whole number from 0 to 255.
            get
            {
                return this._EstadoCivil;
            }
            set
            {
                // Lifted compare: null to 0 is a change, 0 to 0 is not, and 0 to null is a change.
                if (this._EstadoCivil != value)
                {
                    this.ValidateProperty("EstadoCivil", value);
                    this.RaiseDataMemberChanging("EstadoCivil");
                    this._EstadoCivil = value;
                    this.RaiseDataMemberChanged("EstadoCivil");
                }
            }
        }
        
        /// <summary>
        /// Origin:POS9531 Path:/POS9531.EDM/CLIENTES_VAREJO.FAX
        /// Converter: 
        /// </summary>

        [DataMember(Name="Fax", EmitDefaultValue=true)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "CLIENTES_VAREJO.FAX")]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "Fax", Description = "", Order = 21, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginal]
        [BeltaroStringLength(10)]
        [FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[CLIENTES_VAREJO.FAX]")]
        public string Fax
        {
            // Optional text limited to 10 characters by its attributes, held as text so leading
            // zeros survive.
            get
            {
                return this._Fax;
            }
            set
            {
                // Only a different string passes; the same value assigned twice notifies once.
                if (this._Fax != value)
                {
                    this.ValidateProperty("Fax", value);
                    this.RaiseDataMemberChanging("Fax");
                    this._Fax = value;
                    this.RaiseDataMemberChanged("Fax");
                }
            }
        }
        
        /// <summary>
        /// Origin:POS9531 Path:/POS9531.EDM/CLIENTES_VAREJO.FILIAIS.FILIAL
        /// Converter: 
        /// </summary>
        
        [DataMember(IsRequired=true, Name="Filial", EmitDefaultValue=true)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "System.String#Filial#true#::LookUpFiliais##false#false#FILIAIS#FILIAIS#Beltaro.ETL9001.BO.LjEtlClientesVarejoLgpd#IQueryable", EdmKey = "CLIENTES_VAREJO.FILIAIS.FILIAL")]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "Filial", Description = "", Order = 12, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginal]
        [BeltaroRequired(ForceAlways=false, ErrorMessage="RequiredMessage")]
        [BeltaroStringLength(25)]
        [FunctionalPoint("Precision[25:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[CLIENTES_VAREJO.FILIAIS.FILIAL]")]
        public string Filial
        {
            // Required text limited to 25 characters by its attributes and picked through the
            // FILIAIS lookup. CreateMetaDataMaps maps it as a foreign key into POS9531.FILIAIS
            // rather than into CLIENTES_VAREJO. OnReplicationImported reads it only to compare
            // with FilialOrig and never writes it.
            get
            {
                return this._Filial;
            }
            set
            {
                // Changing Filial alone touches no row; the comparison with FilialOrig happens
                // only when OnReplicationImported is called.
                if (this._Filial != value)
                {
                    this.ValidateProperty("Filial", value);
                    this.RaiseDataMemberChanging("Filial");
                    this._Filial = value;
                    this.RaiseDataMemberChanged("Filial");
                }
            }
        }
        
        /// <summary>
        /// Origin:POS9531 Path:/POS9531.EDM/String.Empty
        /// Converter: 
        /// </summary>

        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "String.Empty")]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "FilialOrig", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginal]
        [BeltaroRequired(ForceAlways=false, ErrorMessage="RequiredMessage")]
        [BeltaroStringLength(25)]
        [FunctionalPoint("Precision[25:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[EditBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[String.Empty]")]
        [DataMember(IsRequired=true, Name="FilialOrig", EmitDefaultValue=true)]
        public string FilialOrig
        {
            // No CLIENTES_VAREJO column is mapped for this property in CreateMetaDataMaps; its
            // EdmKey is "String.Empty" and its FunctionalPoint sets ExcludedAsFilter[true]. It
            // supplies the value that OnReplicationImported writes into FILIAL when it differs
            // from Filial.
            get
            {
                return this._FilialOrig;
            }
            set
            {
                // null and "" differ here, and that difference carries into OnReplicationImported,
                // where a null FilialOrig against a non-null Filial still triggers the update with
                // an empty string.
                if (this._FilialOrig != value)
                {
                    this.ValidateProperty("FilialOrig", value);
                    this.RaiseDataMemberChanging("FilialOrig");
                    this._FilialOrig = value;
                    this.RaiseDataMemberChanged("FilialOrig");
                }
            }
        }
        
        /// <summary>
        /// Origin:POS9531 Path:/POS9531.EDM/CLIENTES_VAREJO.LIMITE_CREDITO
        /// Converter: 
        /// </summary>

        [DataMember(Name="LimiteCredito", EmitDefaultValue=true)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "CLIENTES_VAREJO.LIMITE_CREDITO")]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "Limite Credito", Description = "", Order = 25, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginal]
        [FunctionalPoint("Precision[14:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[CLIENTES_VAREJO.LIMITE_CREDITO]")]
        public System.Nullable<decimal> LimiteCredito
        {
            // Nullable decimal declared with precision 14:2 and shown with N2. The setter does not
            // round, so 10.005m is stored with three decimals as given once validated.
            get
            {
                return this._LimiteCredito;
            }
            set
            {
                // decimal equality ignores scale: setting 10.00m over a stored 10.0m is no change,
                // raises nothing and keeps 10.0m. null to 0m is a change.
                if (this._LimiteCredito != value)
                {
                    this.ValidateProperty("LimiteCredito", value);
                    this.RaiseDataMemberChanging("LimiteCredito");
                    this._LimiteCredito = value;
                    this.RaiseDataMemberChanged("LimiteCredito");
                }
            }
        }
        
        /// <summary>
        /// Origin:POS9531 Path:/POS9531.EDM/CLIENTES_VAREJO.LIMITE_CREDITO_TOTAL
        /// Converter: 
        /// </summary>

        [DataMember(Name="LimiteCreditoTotal", EmitDefaultValue=true)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "CLIENTES_VAREJO.LIMITE_CREDITO_TOTAL")]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "Limite Credito Total", Description = "", Order = 26, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginal]
        [FunctionalPoint("Precision[14:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[CLIENTES_VAREJO.LIMITE_CREDITO_TOTAL]")]
        public System.Nullable<decimal> LimiteCreditoTotal
        {
            // Nullable decimal with the same 14:2 precision and N2 format as LimiteCredito. The
            // two limits are independent fields, and no code here keeps one in step with the
            // other.
            get
            {
                return this._LimiteCreditoTotal;
            }
            set
            {
                // Same value-based compare as LimiteCredito: 5m and 5.00m count as equal.
                if (this._LimiteCreditoTotal != value)
                {
                    this.ValidateProperty("LimiteCreditoTotal", value);
                    this.RaiseDataMemberChanging("LimiteCreditoTotal");
                    this._LimiteCreditoTotal = value;
                    this.RaiseDataMemberChanged("LimiteCreditoTotal");
                }
            }
        }
        
        /// <summary>
        /// Origin:POS9531 Path:/POS9531.EDM/CLIENTES_VAREJO.NAO_CONSULTA_CHEQUE
        /// Converter: 
        /// </summary>

        [DataMember(Name="NaoConsultaCheque", EmitDefaultValue=true)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "CLIENTES_VAREJO.NAO_CONSULTA_CHEQUE")]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "Nao Consulta Cheque", Description = "", Order = 27, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginal]
        [FunctionalPoint("Precision[6:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[CLIENTES_VAREJO.NAO_CONSULTA_CHEQUE]")]
        public System.Nullable<short> NaoConsultaCheque
        {
            // Nullable short: null or a whole number from -32768 to 32767. The getter returns it
            // unchanged.
            get
            {
                return this._NaoConsultaCheque;
            }
            set
            {
                // Lifted compare: null to 0 and 0 to null are both changes.
                if (this._NaoConsultaCheque != value)
                {
                    this.ValidateProperty("NaoConsultaCheque", value);
                    this.RaiseDataMemberChanging("NaoConsultaCheque");
                    this._NaoConsultaCheque = value;
                    this.RaiseDataMemberChanged("NaoConsultaCheque");
                }
            }
        }
        
        /// <summary>
        /// Origin:POS9531 Path:/POS9531.EDM/CLIENTES_VAREJO.NUMERO
        /// Converter: 
        /// </summary>

        [DataMember(Name="Numero", EmitDefaultValue=true)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "CLIENTES_VAREJO.NUMERO")]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "Numero", Description = "", Order = 28, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginal]
        [BeltaroStringLength(10)]
        [FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[CLIENTES_VAREJO.NUMERO]")]
        public string Numero
        {
            // Optional text limited to 10 characters by its attributes; it is a string, so values
            // such as "12A" or "S/N" are allowed as far as this setter is concerned.
            get
            {
                return this._Numero;
            }
            set
            {
                // Ordinal string compare; "12" and "012" are different values.
                if (this._Numero != value)
                {
                    this.ValidateProperty("Numero", value);
                    this.RaiseDataMemberChanging("Numero");
                    this._Numero = value;
                    this.RaiseDataMemberChanged("Numero");
                }
            }
        }
        
        /// <summary>
        /// Origin:POS9531 Path:/POS9531.EDM/CLIENTES_VAREJO.OBS
        /// Converter: 
        /// </summary>

        [DataMember(Name="Obs", EmitDefaultValue=true)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "CLIENTES_VAREJO.OBS")]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "Obs", Description = "", Order = 29, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginal]
        [FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[EditBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[CLIENTES_VAREJO.OBS]")]
        public string Obs
        {
            // Free text with Precision[0:0] and no BeltaroStringLength attribute, shown as an
            // EditBox; this setter sets no length bound on it.
            get
            {
                return this._Obs;
            }
            set
            {
                // Even long texts are compared in full; only an exact ordinal match skips the
                // notifications.
                if (this._Obs != value)
                {
                    this.ValidateProperty("Obs", value);
                    this.RaiseDataMemberChanging("Obs");
                    this._Obs = value;
                    this.RaiseDataMemberChanged("Obs");
                }
            }
        }
        
        /// <summary>
        /// Origin:POS9531 Path:/POS9531.EDM/CLIENTES_VAREJO.PAIS
        /// Converter: 
        /// </summary>

        [DataMember(Name="Pais", EmitDefaultValue=true)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "CLIENTES_VAREJO.PAIS")]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "Pais", Description = "", Order = 30, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginal]
        [BeltaroStringLength(60)]
        [FunctionalPoint("Precision[60:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[CLIENTES_VAREJO.PAIS]")]
        public string Pais
        {
            // Optional text limited to 60 characters by its attributes, stored as given after
            // validation.
            get
            {
                return this._Pais;
            }
            set
            {
                // Equal strings stop here without validation.
                if (this._Pais != value)
                {
                    this.ValidateProperty("Pais", value);
                    this.RaiseDataMemberChanging("Pais");
                    this._Pais = value;
                    this.RaiseDataMemberChanged("Pais");
                }
            }
        }
        
        /// <summary>
        /// Origin:POS9531 Path:/POS9531.EDM/CLIENTES_VAREJO.PF_PJ
        /// Converter: 
        /// </summary>

        [DataMember(IsRequired=true, Name="PfPj", EmitDefaultValue=true)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "CLIENTES_VAREJO.PF_PJ")]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "Pf Pj", Description = "", Order = 31, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginal]
        [BeltaroRequired(ForceAlways=false, ErrorMessage="RequiredMessage")]
        [FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[CLIENTES_VAREJO.PF_PJ]")]
        public bool PfPj
        {
            // Required bool shown as a CheckBox; since bool has no null, a new instance reports
            // false.
            get
            {
                return this._PfPj;
            }
            set
            {
                // Only false to true or true to false passes this test; repeating the same value
                // raises nothing.
                if (this._PfPj != value)
                {
                    this.ValidateProperty("PfPj", value);
                    this.RaiseDataMemberChanging("PfPj");
                    this._PfPj = value;
                    this.RaiseDataMemberChanged("PfPj");
                }
            }
        }
        
        /// <summary>
        /// Origin:POS9531 Path:/POS9531.EDM/CLIENTES_VAREJO.PONTUALIDADE
        /// Converter: 
        /// </summary>

        [DataMember(Name="Pontualidade", EmitDefaultValue=true)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "CLIENTES_VAREJO.PONTUALIDADE")]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "Pontualidade", Description = "", Order = 32, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginal]
        [BeltaroStringLength(25)]
        [FunctionalPoint("Precision[25:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[CLIENTES_VAREJO.PONTUALIDADE]")]
        public string Pontualidade
        {
            // Optional text limited to 25 characters by its attributes; the getter substitutes
            // nothing for null.
            get
            {
                return this._Pontualidade;
            }
            set
            {
                // A value equal under ordinal comparison is not stored again.
                if (this._Pontualidade != value)
                {
                    this.ValidateProperty("Pontualidade", value);
                    this.RaiseDataMemberChanging("Pontualidade");
                    this._Pontualidade = value;
                    this.RaiseDataMemberChanged("Pontualidade");
                }
            }
        }
        
        /// <summary>
        /// Origin:POS9531 Path:/POS9531.EDM/CLIENTES_VAREJO.PROFISSAO
        /// Converter: 
        /// </summary>

        [DataMember(Name="Profissao", EmitDefaultValue=true)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "CLIENTES_VAREJO.PROFISSAO")]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "Profissao", Description = "", Order = 33, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginal]
        [BeltaroStringLength(40)]
        [FunctionalPoint("Precision[40:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[CLIENTES_VAREJO.PROFISSAO]")]
        public string Profissao
        {
            // Optional text limited to 40 characters by its attributes, kept as given after
            // validation.
            get
            {
                return this._Profissao;
            }
            set
            {
                // Ordinal string test; a change of case alone still raises both notifications.
                if (this._Profissao != value)
                {
                    this.ValidateProperty("Profissao", value);
                    this.RaiseDataMemberChanging("Profissao");
                    this._Profissao = value;
                    this.RaiseDataMemberChanged("Profissao");
                }
            }
        }
        
        /// <summary>
        /// Origin:POS9531 Path:/POS9531.EDM/CLIENTES_VAREJO.RG_IE
        /// Converter: 
        /// </summary>

        [DataMember(Name="RgIe", EmitDefaultValue=true)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "CLIENTES_VAREJO.RG_IE")]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "Rg Ie", Description = "", Order = 34, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginal]
        [BeltaroStringLength(19)]
        [FunctionalPoint("Precision[19:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[CLIENTES_VAREJO.RG_IE]")]
        public string RgIe
        {
            // Optional text limited to 19 characters by its attributes, the same limit as CpfCgc;
            // no mask is declared, so any formatting comes with the value.
            get
            {
                return this._RgIe;
            }
            set
            {
                // Adding or removing punctuation alone counts as a change here.
                if (this._RgIe != value)
                {
                    this.ValidateProperty("RgIe", value);
                    this.RaiseDataMemberChanging("RgIe");
                    this._RgIe = value;
                    this.RaiseDataMemberChanged("RgIe");
                }
            }
        }
        
        /// <summary>
        /// Origin:POS9531 Path:/POS9531.EDM/CLIENTES_VAREJO.SEM_CREDITO
        /// Converter: 
        /// </summary>

        [DataMember(IsRequired=true, Name="SemCredito", EmitDefaultValue=true)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "CLIENTES_VAREJO.SEM_CREDITO")]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "Sem Credito", Description = "", Order = 35, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginal]
        [BeltaroRequired(ForceAlways=false, ErrorMessage="RequiredMessage")]
        [FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[CLIENTES_VAREJO.SEM_CREDITO]")]
        public bool SemCredito
        {
            // Required bool shown as a CheckBox; a new instance reports false until set.
            get
            {
                return this._SemCredito;
            }
            set
            {
                // As with PfPj, only a flip of the flag passes and raises notifications.
                if (this._SemCredito != value)
                {
                    this.ValidateProperty("SemCredito", value);
                    this.RaiseDataMemberChanging("SemCredito");
                    this._SemCredito = value;
                    this.RaiseDataMemberChanged("SemCredito");
                }
            }
        }
        
        /// <summary>
        /// Origin:POS9531 Path:/POS9531.EDM/CLIENTES_VAREJO.SEXO
        /// Converter: 
        /// </summary>

        [DataMember(Name="Sexo", EmitDefaultValue=true)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "CLIENTES_VAREJO.SEXO")]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "Sexo", Description = "", Order = 36, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginal]
        [BeltaroStringLength(1)]
        [FunctionalPoint("Precision[1:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[CLIENTES_VAREJO.SEXO]")]
        public string Sexo
        {
            // Optional text limited to a single character by its attributes; nothing in this
            // setter restricts which character it is.
            get
            {
                return this._Sexo;
            }
            set
            {
                // "m" and "M" are different values under this ordinal test.
                if (this._Sexo != value)
                {
                    this.ValidateProperty("Sexo", value);
                    this.RaiseDataMemberChanging("Sexo");
                    this._Sexo = value;
                    this.RaiseDataMemberChanged("Sexo");
                }
            }
        }
        
        /// <summary>
        /// Origin:POS9531 Path:/POS9531.EDM/CLIENTES_VAREJO.STATUS
        /// Converter: 
        /// </summary>

        [DataMember(Name="Status", EmitDefaultValue=true)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "CLIENTES_VAREJO.STATUS")]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "Status", Description = "", Order = 37, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginal]
        [FunctionalPoint("Precision[6:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[CLIENTES_VAREJO.STATUS]")]
        public System.Nullable<short> Status
        {
            // Nullable short with the same -32768 to 32767 range as NaoConsultaCheque; null means
            // no value.
            get
            {
                return this._Status;
            }
            set
            {
                // Lifted compare: setting the same number again raises nothing.
                if (this._Status != value)
                {
                    this.ValidateProperty("Status", value);
                    this.RaiseDataMemberChanging("Status");
                    this._Status = value;
                    this.RaiseDataMemberChanged("Status");
                }
            }
        }
        
        /// <summary>
        /// Origin:POS9531 Path:/POS9531.EDM/CLIENTES_VAREJO.TELEFONE
        /// Converter: 
        /// </summary>

        [DataMember(Name="Telefone", EmitDefaultValue=true)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "CLIENTES_VAREJO.TELEFONE")]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "Telefone", Description = "", Order = 38, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginal]
        [BeltaroStringLength(10)]
        [FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[CLIENTES_VAREJO.TELEFONE]")]
        public string Telefone
        {
            // Optional text limited to 10 characters by its attributes; held as a string, so
            // leading zeros are kept.
            get
            {
                return this._Telefone;
            }
            set
            {
                // Equal strings skip validation and notifications.
                if (this._Telefone != value)
                {
                    this.ValidateProperty("Telefone", value);
                    this.RaiseDataMemberChanging("Telefone");
                    this._Telefone = value;
                    this.RaiseDataMemberChanged("Telefone");
                }
            }
        }
        
        /// <summary>
        /// Origin:POS9531 Path:/POS9531.EDM/CLIENTES_VAREJO.TIPO_BLOQUEIO
        /// Converter: 
        /// </summary>

        [DataMember(Name="TipoBloqueio", EmitDefaultValue=true)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "CLIENTES_VAREJO.TIPO_BLOQUEIO")]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "Tipo Bloqueio", Description = "", Order = 39, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginal]
        [BeltaroStringLength(25)]
        [FunctionalPoint("Precision[25:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[CLIENTES_VAREJO.TIPO_BLOQUEIO]")]
        public string TipoBloqueio
        {
            // Optional text limited to 25 characters by its attributes, stored as given once
            // validated.
            get
            {
                return this._TipoBloqueio;
            }
            set
            {
                // Only a different string, compared ordinally, passes.
                if (this._TipoBloqueio != value)
                {
                    this.ValidateProperty("TipoBloqueio", value);
                    this.RaiseDataMemberChanging("TipoBloqueio");
                    this._TipoBloqueio = value;
                    this.RaiseDataMemberChanged("TipoBloqueio");
                }
            }
        }
        
        /// <summary>
        /// Origin:POS9531 Path:/POS9531.EDM/CLIENTES_VAREJO.TIPO_LOGRADOURO
        /// Converter: 
        /// </summary>

        [DataMember(Name="TipoLogradouro", EmitDefaultValue=true)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "CLIENTES_VAREJO.TIPO_LOGRADOURO")]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "Tipo Logradouro", Description = "", Order = 40, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginal]
        [BeltaroStringLength(10)]
        [FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[CLIENTES_VAREJO.TIPO_LOGRADOURO]")]
        public string TipoLogradouro
        {
            // Optional text limited to 10 characters by its attributes.
            get
            {
                return this._TipoLogradouro;
            }
            set
            {
                // Same value twice notifies once; a change of case counts as a change.
                if (this._TipoLogradouro != value)
                {
                    this.ValidateProperty("TipoLogradouro", value);
                    this.RaiseDataMemberChanging("TipoLogradouro");
                    this._TipoLogradouro = value;
                    this.RaiseDataMemberChanged("TipoLogradouro");
                }
            }
        }
        
        /// <summary>
        /// Origin:POS9531 Path:/POS9531.EDM/CLIENTES_VAREJO.TIPO_TELEFONE
        /// Converter: 
        /// </summary>

        [DataMember(Name="TipoTelefone", EmitDefaultValue=true)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "CLIENTES_VAREJO.TIPO_TELEFONE")]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "Tipo Telefone", Description = "", Order = 41, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginal]
        [BeltaroStringLength(1)]
        [FunctionalPoint("Precision[1:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[CLIENTES_VAREJO.TIPO_TELEFONE]")]
        public string TipoTelefone
        {
            // Optional single-character text by its attributes; the setter does not restrict which
            // character.
            get
            {
                return this._TipoTelefone;
            }
            set
            {
                // Ordinal compare, so lowercase and uppercase forms differ.
                if (this._TipoTelefone != value)
                {
                    this.ValidateProperty("TipoTelefone", value);
                    this.RaiseDataMemberChanging("TipoTelefone");
                    this._TipoTelefone = value;
                    this.RaiseDataMemberChanged("TipoTelefone");
                }
            }
        }
        
        /// <summary>
        /// Origin:POS9531 Path:/POS9531.EDM/CLIENTES_VAREJO.TIPO_VAREJO
        /// Converter: 
        /// </summary>

        [DataMember(Name="TipoVarejo", EmitDefaultValue=true)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "CLIENTES_VAREJO.TIPO_VAREJO")]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "Tipo Varejo", Description = "", Order = 42, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginal]
        [BeltaroStringLength(25)]
        [FunctionalPoint("Precision[25:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[CLIENTES_VAREJO.TIPO_VAREJO]")]
        public string TipoVarejo
        {
            // Optional text limited to 25 characters by its attributes, stored as given after
            // validation.
            get
            {
                return this._TipoVarejo;
            }
            set
            {
                // Equal strings stop here with no validation or notifications.
                if (this._TipoVarejo != value)
                {
                    this.ValidateProperty("TipoVarejo", value);
                    this.RaiseDataMemberChanging("TipoVarejo");
                    this._TipoVarejo = value;
                    this.RaiseDataMemberChanged("TipoVarejo");
                }
            }
        }
        
        /// <summary>
        /// Origin:POS9531 Path:/POS9531.EDM/CLIENTES_VAREJO.UF
        /// Converter: 
        /// </summary>

        [DataMember(Name="Uf", EmitDefaultValue=true)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "CLIENTES_VAREJO.UF")]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "Uf", Description = "", Order = 43, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginal]
        [BeltaroStringLength(2)]
        [FunctionalPoint("Precision[2:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[CLIENTES_VAREJO.UF]")]
        public string Uf
        {
            // Optional text limited to 2 characters by its attributes; nothing here checks it
            // against a list of values.
            get
            {
                return this._Uf;
            }
            set
            {
                // "sp" and "SP" are different values under this test.
                if (this._Uf != value)
                {
                    this.ValidateProperty("Uf", value);
                    this.RaiseDataMemberChanging("Uf");
                    this._Uf = value;
                    this.RaiseDataMemberChanged("Uf");
                }
            }
        }
        
        /// <summary>
        /// Origin:POS9531 Path:/POS9531.EDM/CLIENTES_VAREJO.ULTIMA_COMPRA
        /// Converter: 
        /// </summary>

        [DataMember(Name="UltimaCompra", EmitDefaultValue=true)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "CLIENTES_VAREJO.ULTIMA_COMPRA")]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "Ultima Compra", Description = "", Order = 44, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginal]
        [FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[CLIENTES_VAREJO.ULTIMA_COMPRA]")]
        public System.DateTime? UltimaCompra
        {
            // Nullable date declared with DataFormatString d; a new instance reports null.
            get
            {
                return this._UltimaCompra;
            }
            set
            {
                // Lifted DateTime? compare by ticks: the same instant set again raises nothing,
                // and null to a date is a change.
                if (this._UltimaCompra != value)
                {
                    this.ValidateProperty("UltimaCompra", value);
                    this.RaiseDataMemberChanging("UltimaCompra");
                    this._UltimaCompra = value;
                    this.RaiseDataMemberChanged("UltimaCompra");
                }
            }
        }
        
        /// <summary>
        /// Origin:POS9531 Path:/POS9531.EDM/CLIENTES_VAREJO.VENDEDOR
        /// Converter: 
        /// </summary>

        [DataMember(Name="Vendedor", EmitDefaultValue=true)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "CLIENTES_VAREJO.VENDEDOR")]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "Vendedor", Description = "", Order = 45, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginal]
        [BeltaroStringLength(4)]
        [FunctionalPoint("Precision[4:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[CLIENTES_VAREJO.VENDEDOR]")]
        public string Vendedor
        {
            // Optional text limited to 4 characters by its attributes, kept as text so leading
            // zeros are preserved.
            get
            {
                return this._Vendedor;
            }
            set
            {
                // Only a different string passes this ordinal test.
                if (this._Vendedor != value)
                {
                    this.ValidateProperty("Vendedor", value);
                    this.RaiseDataMemberChanging("Vendedor");
                    this._Vendedor = value;
                    this.RaiseDataMemberChanged("Vendedor");
                }
            }
        }
        
        /// <summary>
        /// Generated Override Method
        /// </summary>
        public override List<EdmEntityMetaData> CreateMetaDataMaps()
        {
            // Builds on the base class list, so entries the base already supplies stay in the
            // result; this override only finds or adds the CLIENTES_VAREJO entry and appends
            // property maps to it.
            var result = base.CreateMetaDataMaps();
            // Looks up the entry for POS9531.CLIENTES_VAREJO by exact, case-sensitive name.
            // FirstOrDefault takes the first if several match and yields null if none does.
            var maps = result.Where(e => e.QualifiedEntitySetName == "POS9531.CLIENTES_VAREJO").FirstOrDefault();
            
            // When the base list has no entry for this set, one is built here so the property maps
            // below always have an entry to go into.
            if (maps == null) 
            {
                // The new entry ties the set name to the CLIENTES_VAREJO type from the POS9531
                // EDM, with CheckExistence false. The same set name string is used in the search
                // above and in every map below.
                maps = new EdmEntityMetaData() { CheckExistence = false, EdmEntityType = typeof(Beltaro.POS9531.EDM.CLIENTES_VAREJO), QualifiedEntitySetName = "POS9531.CLIENTES_VAREJO" };
                // Added to result so the caller receives it; maps built on an entry that was never
                // added would be lost on return.
                result.Add(maps);
            }
            
            // Each map pairs a property name (Source) with a column name (Target). The adds are
            // unconditional, with no check for a Source already in PropertiesMap, and the Source
            // strings are plain text, so renaming a property does not update them.
            maps.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "Uf", Target = "UF", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.CLIENTES_VAREJO", RelationPropertyName = "CLIENTES_VAREJO" });
            maps.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "Cep", Target = "CEP", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.CLIENTES_VAREJO", RelationPropertyName = "CLIENTES_VAREJO" });
            maps.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "Ddd", Target = "DDD", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.CLIENTES_VAREJO", RelationPropertyName = "CLIENTES_VAREJO" });
            maps.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "Fax", Target = "FAX", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.CLIENTES_VAREJO", RelationPropertyName = "CLIENTES_VAREJO" });
            maps.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "Obs", Target = "OBS", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.CLIENTES_VAREJO", RelationPropertyName = "CLIENTES_VAREJO" });
            maps.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "Pais", Target = "PAIS", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.CLIENTES_VAREJO", RelationPropertyName = "CLIENTES_VAREJO" });
            maps.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "Sexo", Target = "SEXO", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.CLIENTES_VAREJO", RelationPropertyName = "CLIENTES_VAREJO" });
            maps.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "Email", Target = "EMAIL", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.CLIENTES_VAREJO", RelationPropertyName = "CLIENTES_VAREJO" });
            // Source uses the property name, PfPj, while Target uses the column name with an
            // underscore, PF_PJ; every map follows this split.
            maps.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "PfPj", Target = "PF_PJ", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.CLIENTES_VAREJO", RelationPropertyName = "CLIENTES_VAREJO" });
            maps.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "RgIe", Target = "RG_IE", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.CLIENTES_VAREJO", RelationPropertyName = "CLIENTES_VAREJO" });
            maps.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "Bairro", Target = "BAIRRO", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.CLIENTES_VAREJO", RelationPropertyName = "CLIENTES_VAREJO" });
            maps.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "Cidade", Target = "CIDADE", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.CLIENTES_VAREJO", RelationPropertyName = "CLIENTES_VAREJO" });
            maps.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "Numero", Target = "NUMERO", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.CLIENTES_VAREJO", RelationPropertyName = "CLIENTES_VAREJO" });
            maps.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "Status", Target = "STATUS", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.CLIENTES_VAREJO", RelationPropertyName = "CLIENTES_VAREJO" });
            maps.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "Apelido", Target = "APELIDO", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.CLIENTES_VAREJO", RelationPropertyName = "CLIENTES_VAREJO" });
            maps.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "Celular", Target = "CELULAR", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.CLIENTES_VAREJO", RelationPropertyName = "CLIENTES_VAREJO" });
            maps.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "CpfCgc", Target = "CPF_CGC", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.CLIENTES_VAREJO", RelationPropertyName = "CLIENTES_VAREJO" });
            maps.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "Conceito", Target = "CONCEITO", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.CLIENTES_VAREJO", RelationPropertyName = "CLIENTES_VAREJO" });
            maps.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "Endereco", Target = "ENDERECO", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.CLIENTES_VAREJO", RelationPropertyName = "CLIENTES_VAREJO" });
            maps.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "Telefone", Target = "TELEFONE", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.CLIENTES_VAREJO", RelationPropertyName = "CLIENTES_VAREJO" });
            maps.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "Vendedor", Target = "VENDEDOR", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.CLIENTES_VAREJO", RelationPropertyName = "CLIENTES_VAREJO" });
            maps.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "Profissao", Target = "PROFISSAO", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.CLIENTES_VAREJO", RelationPropertyName = "CLIENTES_VAREJO" });
            maps.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "Aniversario", Target = "ANIVERSARIO", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.CLIENTES_VAREJO", RelationPropertyName = "CLIENTES_VAREJO" });
            maps.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "Complemento", Target = "COMPLEMENTO", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.CLIENTES_VAREJO", RelationPropertyName = "CLIENTES_VAREJO" });
            maps.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "DddCelular", Target = "DDD_CELULAR", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.CLIENTES_VAREJO", RelationPropertyName = "CLIENTES_VAREJO" });
            maps.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "SemCredito", Target = "SEM_CREDITO", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.CLIENTES_VAREJO", RelationPropertyName = "CLIENTES_VAREJO" });
            maps.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "TipoVarejo", Target = "TIPO_VAREJO", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.CLIENTES_VAREJO", RelationPropertyName = "CLIENTES_VAREJO" });
            maps.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "EstadoCivil", Target = "ESTADO_CIVIL", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.CLIENTES_VAREJO", RelationPropertyName = "CLIENTES_VAREJO" });
            maps.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "Pontualidade", Target = "PONTUALIDADE", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.CLIENTES_VAREJO", RelationPropertyName = "CLIENTES_VAREJO" });
            // The required date maps like the optional ones: IsKey and IsFK are both false, so no
            // map carries the required flag.
            maps.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "Cadastramento", Target = "CADASTRAMENTO", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.CLIENTES_VAREJO", RelationPropertyName = "CLIENTES_VAREJO" });
            maps.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "TipoBloqueio", Target = "TIPO_BLOQUEIO", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.CLIENTES_VAREJO", RelationPropertyName = "CLIENTES_VAREJO" });
            maps.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "TipoTelefone", Target = "TIPO_TELEFONE", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.CLIENTES_VAREJO", RelationPropertyName = "CLIENTES_VAREJO" });
            maps.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "UltimaCompra", Target = "ULTIMA_COMPRA", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.CLIENTES_VAREJO", RelationPropertyName = "CLIENTES_VAREJO" });
            maps.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "ClienteVarejo", Target = "CLIENTE_VAREJO", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.CLIENTES_VAREJO", RelationPropertyName = "CLIENTES_VAREJO" });
            // The only map with IsKey true: CodigoCliente to CODIGO_CLIENTE, the same column used
            // in the WHERE clause of OnReplicationImported; it also sets TargetKeyName to an empty
            // string.
            maps.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "CodigoCliente", Target = "CODIGO_CLIENTE", TargetKeyName = "", IsKey = true, IsFK = false, QualifiedEntitySetName = "POS9531.CLIENTES_VAREJO", RelationPropertyName = "CLIENTES_VAREJO" });
            maps.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "CodigoContato", Target = "CODIGO_CONTATO", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.CLIENTES_VAREJO", RelationPropertyName = "CLIENTES_VAREJO" });
            // The only foreign-key map: Filial goes to FILIAL in set POS9531.FILIAIS through
            // relation property FILIAIS, while every other map uses the CLIENTES_VAREJO set and
            // relation.
            maps.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "Filial", Target = "FILIAL", TargetKeyName = "", IsKey = false, IsFK = true, QualifiedEntitySetName = "POS9531.FILIAIS", RelationPropertyName = "FILIAIS" });
            maps.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "LimiteCredito", Target = "LIMITE_CREDITO", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.CLIENTES_VAREJO", RelationPropertyName = "CLIENTES_VAREJO" });
            maps.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "TipoLogradouro", Target = "TIPO_LOGRADOURO", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.CLIENTES_VAREJO", RelationPropertyName = "CLIENTES_VAREJO" });
            maps.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "CartaoAfinidade", Target = "CARTAO_AFINIDADE", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.CLIENTES_VAREJO", RelationPropertyName = "CLIENTES_VAREJO" });
            maps.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "NaoConsultaCheque", Target = "NAO_CONSULTA_CHEQUE", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.CLIENTES_VAREJO", RelationPropertyName = "CLIENTES_VAREJO" });
            maps.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "LimiteCreditoTotal", Target = "LIMITE_CREDITO_TOTAL", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.CLIENTES_VAREJO", RelationPropertyName = "CLIENTES_VAREJO" });
            // Last of 43 maps; Empresa and FilialOrig are the two data properties that get none.
            maps.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "DataParaTransferencia", Target = "DATA_PARA_TRANSFERENCIA", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.CLIENTES_VAREJO", RelationPropertyName = "CLIENTES_VAREJO" });
            // Returns the base list, now holding the found or added CLIENTES_VAREJO entry with
            // these maps appended.
            return result;
        }
        
        #region Extension Points
        /// <summary>
        /// Place holder to add custom logic after add method. 
        /// </summary>
        public void OnAfterAdd()
        {
        }
        
        /// <summary>
        /// Place holder to add custom logic before delete method. 
        /// </summary>
        public void OnBeforeDelete()
        {
        }
        #endregion

        #region Extension Properties
        
        /// <summary>
        /// BusinessControl is kept out of data contracts and XML, has no setter and no backing
        /// field, and its getter returns null on every read, so nothing reaches a business context
        /// control through this entity.
        /// </summary>
        [IgnoreDataMember]
        [XmlIgnore]
        public IBusinessContextControl BusinessControl
        {
            get
            {
                return null;
            }
        }
        #endregion

        #region DetailedColumns Properties
        /// <summary>
        /// Propriedade que representa a regra de visibilidade das colunas de detalhe do atributo: Aniversario.
        /// </summary>
        /// <remarks>
        /// IgnoreDataMember porque não participa do transporte com o server.
        /// XmlIgnore exclui este elemento da Serialização para uso de custom message
        /// </remarks>
        [IgnoreDataMember()]
        [XmlIgnore()]
        public Beltaro.Tools.VisualStateRule AniversarioStateRule
        {
            // The value is independent of Aniversario: the Aniversario setter never reads or
            // resets it. Unlike the data setters, this one skips ValidateProperty and the
            // data-member notifications and raises only RaisePropertyChanged with the rule's own
            // property name.
            get
            {
                return this._AniversarioStateRule;
            }
            set
            {
                // Compared with !=; assigning the same rule again raises nothing, and null to null
                // is no change.
                if (this._AniversarioStateRule != value)
                {
                    this._AniversarioStateRule = value;
                    // Raised after the store, so handlers read the new rule through the getter.
                    this.RaisePropertyChanged("AniversarioStateRule");
                }
            }
        }

        /// <summary>
        /// Propriedade que representa a regra de visibilidade das colunas de detalhe do atributo: Apelido.
        /// </summary>
        /// <remarks>
        /// IgnoreDataMember porque não participa do transporte com o server.
        /// XmlIgnore exclui este elemento da Serialização para uso de custom message
        /// </remarks>
        [IgnoreDataMember()]
        [XmlIgnore()]
        public Beltaro.Tools.VisualStateRule ApelidoStateRule
        {
            // Holds the display rule for Apelido only; setting it causes no validation and leaves
            // Apelido's value and notifications untouched.
            get
            {
                return this._ApelidoStateRule;
            }
            set
            {
                // Same rule assigned twice notifies once.
                if (this._ApelidoStateRule != value)
                {
                    this._ApelidoStateRule = value;
                    this.RaisePropertyChanged("ApelidoStateRule");
                }
            }
        }

        /// <summary>
        /// Propriedade que representa a regra de visibilidade das colunas de detalhe do atributo: Bairro.
        /// </summary>
        /// <remarks>
        /// IgnoreDataMember porque não participa do transporte com o server.
        /// XmlIgnore exclui este elemento da Serialização para uso de custom message
        /// </remarks>
        [IgnoreDataMember()]
        [XmlIgnore()]
        public Beltaro.Tools.VisualStateRule BairroStateRule
        {
            // Like the other rule properties, this one starts as null and is filled only from
            // outside the class.
            get
            {
                return this._BairroStateRule;
            }
            set
            {
                if (this._BairroStateRule != value)
                {
                    this._BairroStateRule = value;
                    this.RaisePropertyChanged("BairroStateRule");
                }
            }
        }

        /// <summary>
        /// Propriedade que representa a regra de visibilidade das colunas de detalhe do atributo: Cadastramento.
        /// </summary>
        /// <remarks>
        /// IgnoreDataMember porque não participa do transporte com o server.
        /// XmlIgnore exclui este elemento da Serialização para uso de custom message
        /// </remarks>
        [IgnoreDataMember()]
        [XmlIgnore()]
        public Beltaro.Tools.VisualStateRule CadastramentoStateRule
        {
            // The rule for the required Cadastramento date; setting it does not affect the
            // required checks declared on that property.
            get
            {
                return this._CadastramentoStateRule;
            }
            set
            {
                if (this._CadastramentoStateRule != value)
                {
                    this._CadastramentoStateRule = value;
                    this.RaisePropertyChanged("CadastramentoStateRule");
                }
            }
        }

        /// <summary>
        /// Propriedade que representa a regra de visibilidade das colunas de detalhe do atributo: CartaoAfinidade.
        /// </summary>
        /// <remarks>
        /// IgnoreDataMember porque não participa do transporte com o server.
        /// XmlIgnore exclui este elemento da Serialização para uso de custom message
        /// </remarks>
        [IgnoreDataMember()]
        [XmlIgnore()]
        public Beltaro.Tools.VisualStateRule CartaoAfinidadeStateRule
        {
            // Setting this rule raises RaisePropertyChanged with the name
            // "CartaoAfinidadeStateRule", not the data property's name.
            get
            {
                return this._CartaoAfinidadeStateRule;
            }
            set
            {
                if (this._CartaoAfinidadeStateRule != value)
                {
                    this._CartaoAfinidadeStateRule = value;
                    this.RaisePropertyChanged("CartaoAfinidadeStateRule");
                }
            }
        }

        /// <summary>
        /// Propriedade que representa a regra de visibilidade das colunas de detalhe do atributo: Celular.
        /// </summary>
        /// <remarks>
        /// IgnoreDataMember porque não participa do transporte com o server.
        /// XmlIgnore exclui este elemento da Serialização para uso de custom message
        /// </remarks>
        [IgnoreDataMember()]
        [XmlIgnore()]
        public Beltaro.Tools.VisualStateRule CelularStateRule
        {
            // No validation runs here, so any VisualStateRule, or null, is accepted.
            get
            {
                return this._CelularStateRule;
            }
            set
            {
                if (this._CelularStateRule != value)
                {
                    this._CelularStateRule = value;
                    this.RaisePropertyChanged("CelularStateRule");
                }
            }
        }

        /// <summary>
        /// Propriedade que representa a regra de visibilidade das colunas de detalhe do atributo: Cep.
        /// </summary>
        /// <remarks>
        /// IgnoreDataMember porque não participa do transporte com o server.
        /// XmlIgnore exclui este elemento da Serialização para uso de custom message
        /// </remarks>
        [IgnoreDataMember()]
        [XmlIgnore()]
        public Beltaro.Tools.VisualStateRule CepStateRule
        {
            // Returns the stored rule or null; the getter creates no default rule.
            get
            {
                return this._CepStateRule;
            }
            set
            {
                if (this._CepStateRule != value)
                {
                    this._CepStateRule = value;
                    this.RaisePropertyChanged("CepStateRule");
                }
            }
        }

        /// <summary>
        /// Propriedade que representa a regra de visibilidade das colunas de detalhe do atributo: Cidade.
        /// </summary>
        /// <remarks>
        /// IgnoreDataMember porque não participa do transporte com o server.
        /// XmlIgnore exclui este elemento da Serialização para uso de custom message
        /// </remarks>
        [IgnoreDataMember()]
        [XmlIgnore()]
        public Beltaro.Tools.VisualStateRule CidadeStateRule
        {
            // Changing this rule never marks Cidade as changed, since only RaisePropertyChanged is
            // raised.
            get
            {
                return this._CidadeStateRule;
            }
            set
            {
                if (this._CidadeStateRule != value)
                {
                    this._CidadeStateRule = value;
                    this.RaisePropertyChanged("CidadeStateRule");
                }
            }
        }

        /// <summary>
        /// Propriedade que representa a regra de visibilidade das colunas de detalhe do atributo: ClienteVarejo.
        /// </summary>
        /// <remarks>
        /// IgnoreDataMember porque não participa do transporte com o server.
        /// XmlIgnore exclui este elemento da Serialização para uso de custom message
        /// </remarks>
        [IgnoreDataMember()]
        [XmlIgnore()]
        public Beltaro.Tools.VisualStateRule ClienteVarejoStateRule
        {
            // The rule for ClienteVarejo; it has no column map and is not part of
            // CreateMetaDataMaps.
            get
            {
                return this._ClienteVarejoStateRule;
            }
            set
            {
                if (this._ClienteVarejoStateRule != value)
                {
                    this._ClienteVarejoStateRule = value;
                    this.RaisePropertyChanged("ClienteVarejoStateRule");
                }
            }
        }

        /// <summary>
        /// Propriedade que representa a regra de visibilidade das colunas de detalhe do atributo: CodigoCliente.
        /// </summary>
        /// <remarks>
        /// IgnoreDataMember porque não participa do transporte com o server.
        /// XmlIgnore exclui este elemento da Serialização para uso de custom message
        /// </remarks>
        [IgnoreDataMember()]
        [XmlIgnore()]
        public Beltaro.Tools.VisualStateRule CodigoClienteStateRule
        {
            // The rule for the key property; setting it does not go through the CodigoCliente
            // getter, so it never triggers that getter's null-to-empty rewrite.
            get
            {
                return this._CodigoClienteStateRule;
            }
            set
            {
                if (this._CodigoClienteStateRule != value)
                {
                    this._CodigoClienteStateRule = value;
                    this.RaisePropertyChanged("CodigoClienteStateRule");
                }
            }
        }

        /// <summary>
        /// Propriedade que representa a regra de visibilidade das colunas de detalhe do atributo: CodigoContato.
        /// </summary>
        /// <remarks>
        /// IgnoreDataMember porque não participa do transporte com o server.
        /// XmlIgnore exclui este elemento da Serialização para uso de custom message
        /// </remarks>
        [IgnoreDataMember()]
        [XmlIgnore()]
        public Beltaro.Tools.VisualStateRule CodigoContatoStateRule
        {
            // Null is a valid stored value, and clearing a rule to null is a change when a rule
            // was set.
            get
            {
                return this._CodigoContatoStateRule;
            }
            set
            {
                if (this._CodigoContatoStateRule != value)
                {
                    this._CodigoContatoStateRule = value;
                    this.RaisePropertyChanged("CodigoContatoStateRule");
                }
            }
        }

        /// <summary>
        /// Propriedade que representa a regra de visibilidade das colunas de detalhe do atributo: Complemento.
        /// </summary>
        /// <remarks>
        /// IgnoreDataMember porque não participa do transporte com o server.
        /// XmlIgnore exclui este elemento da Serialização para uso de custom message
        /// </remarks>
        [IgnoreDataMember()]
        [XmlIgnore()]
        public Beltaro.Tools.VisualStateRule ComplementoStateRule
        {
            // Assign and notify follow the same order as the other rule properties: store first,
            // then RaisePropertyChanged.
            get
            {
                return this._ComplementoStateRule;
            }
            set
            {
                if (this._ComplementoStateRule != value)
                {
                    this._ComplementoStateRule = value;
                    this.RaisePropertyChanged("ComplementoStateRule");
                }
            }
        }

        /// <summary>
        /// Propriedade que representa a regra de visibilidade das colunas de detalhe do atributo: Conceito.
        /// </summary>
        /// <remarks>
        /// IgnoreDataMember porque não participa do transporte com o server.
        /// XmlIgnore exclui este elemento da Serialização para uso de custom message
        /// </remarks>
        [IgnoreDataMember()]
        [XmlIgnore()]
        public Beltaro.Tools.VisualStateRule ConceitoStateRule
        {
            // Independent of Conceito's value; neither setter reads the other.
            get
            {
                return this._ConceitoStateRule;
            }
            set
            {
                if (this._ConceitoStateRule != value)
                {
                    this._ConceitoStateRule = value;
                    this.RaisePropertyChanged("ConceitoStateRule");
                }
            }
        }

        /// <summary>
        /// Propriedade que representa a regra de visibilidade das colunas de detalhe do atributo: CpfCgc.
        /// </summary>
        /// <remarks>
        /// IgnoreDataMember porque não participa do transporte com o server.
        /// XmlIgnore exclui este elemento da Serialização para uso de custom message
        /// </remarks>
        [IgnoreDataMember()]
        [XmlIgnore()]
        public Beltaro.Tools.VisualStateRule CpfCgcStateRule
        {
            // Accepts any rule or null without validation.
            get
            {
                return this._CpfCgcStateRule;
            }
            set
            {
                if (this._CpfCgcStateRule != value)
                {
                    this._CpfCgcStateRule = value;
                    this.RaisePropertyChanged("CpfCgcStateRule");
                }
            }
        }

        /// <summary>
        /// Propriedade que representa a regra de visibilidade das colunas de detalhe do atributo: DataParaTransferencia.
        /// </summary>
        /// <remarks>
        /// IgnoreDataMember porque não participa do transporte com o server.
        /// XmlIgnore exclui este elemento da Serialização para uso de custom message
        /// </remarks>
        [IgnoreDataMember()]
        [XmlIgnore()]
        public Beltaro.Tools.VisualStateRule DataParaTransferenciaStateRule
        {
            // The rule for the nullable DataParaTransferencia date; its own null simply means no
            // rule has been set.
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

        /// <summary>
        /// Propriedade que representa a regra de visibilidade das colunas de detalhe do atributo: Ddd.
        /// </summary>
        /// <remarks>
        /// IgnoreDataMember porque não participa do transporte com o server.
        /// XmlIgnore exclui este elemento da Serialização para uso de custom message
        /// </remarks>
        [IgnoreDataMember()]
        [XmlIgnore()]
        public Beltaro.Tools.VisualStateRule DddStateRule
        {
            // Returns the stored rule unchanged.
            get
            {
                return this._DddStateRule;
            }
            set
            {
                if (this._DddStateRule != value)
                {
                    this._DddStateRule = value;
                    this.RaisePropertyChanged("DddStateRule");
                }
            }
        }

        /// <summary>
        /// Propriedade que representa a regra de visibilidade das colunas de detalhe do atributo: DddCelular.
        /// </summary>
        /// <remarks>
        /// IgnoreDataMember porque não participa do transporte com o server.
        /// XmlIgnore exclui este elemento da Serialização para uso de custom message
        /// </remarks>
        [IgnoreDataMember()]
        [XmlIgnore()]
        public Beltaro.Tools.VisualStateRule DddCelularStateRule
        {
            // Changing this rule raises only the rule's own property notification.
            get
            {
                return this._DddCelularStateRule;
            }
            set
            {
                if (this._DddCelularStateRule != value)
                {
                    this._DddCelularStateRule = value;
                    this.RaisePropertyChanged("DddCelularStateRule");
                }
            }
        }

        /// <summary>
        /// Propriedade que representa a regra de visibilidade das colunas de detalhe do atributo: Email.
        /// </summary>
        /// <remarks>
        /// IgnoreDataMember porque não participa do transporte com o server.
        /// XmlIgnore exclui este elemento da Serialização para uso de custom message
        /// </remarks>
        [IgnoreDataMember()]
        [XmlIgnore()]
        public Beltaro.Tools.VisualStateRule EmailStateRule
        {
            // Not sent with the data contract, so it is absent on any copy built from serialized
            // data until set again.
            get
            {
                return this._EmailStateRule;
            }
            set
            {
                if (this._EmailStateRule != value)
                {
                    this._EmailStateRule = value;
                    this.RaisePropertyChanged("EmailStateRule");
                }
            }
        }

        /// <summary>
        /// Propriedade que representa a regra de visibilidade das colunas de detalhe do atributo: Empresa.
        /// </summary>
        /// <remarks>
        /// IgnoreDataMember porque não participa do transporte com o server.
        /// XmlIgnore exclui este elemento da Serialização para uso de custom message
        /// </remarks>
        [IgnoreDataMember()]
        [XmlIgnore()]
        public Beltaro.Tools.VisualStateRule EmpresaStateRule
        {
            // The rule for Empresa, which itself has no column map; the rule has none either.
            get
            {
                return this._EmpresaStateRule;
            }
            set
            {
                if (this._EmpresaStateRule != value)
                {
                    this._EmpresaStateRule = value;
                    this.RaisePropertyChanged("EmpresaStateRule");
                }
            }
        }

        /// <summary>
        /// Propriedade que representa a regra de visibilidade das colunas de detalhe do atributo: Endereco.
        /// </summary>
        /// <remarks>
        /// IgnoreDataMember porque não participa do transporte com o server.
        /// XmlIgnore exclui este elemento da Serialização para uso de custom message
        /// </remarks>
        [IgnoreDataMember()]
        [XmlIgnore()]
        public Beltaro.Tools.VisualStateRule EnderecoStateRule
        {
            // Stores and notifies only when the new rule differs under !=.
            get
            {
                return this._EnderecoStateRule;
            }
            set
            {
                if (this._EnderecoStateRule != value)
                {
                    this._EnderecoStateRule = value;
                    this.RaisePropertyChanged("EnderecoStateRule");
                }
            }
        }

        /// <summary>
        /// Propriedade que representa a regra de visibilidade das colunas de detalhe do atributo: EstadoCivil.
        /// </summary>
        /// <remarks>
        /// IgnoreDataMember porque não participa do transporte com o server.
        /// XmlIgnore exclui este elemento da Serialização para uso de custom message
        /// </remarks>
        [IgnoreDataMember()]
        [XmlIgnore()]
        public Beltaro.Tools.VisualStateRule EstadoCivilStateRule
        {
            // The rule for EstadoCivil; setting it leaves the byte value and its notifications
            // alone.
            get
            {
                return this._EstadoCivilStateRule;
            }
            set
            {
                if (this._EstadoCivilStateRule != value)
                {
                    this._EstadoCivilStateRule = value;
                    this.RaisePropertyChanged("EstadoCivilStateRule");
                }
            }
        }

        /// <summary>
        /// Propriedade que representa a regra de visibilidade das colunas de detalhe do atributo: Fax.
        /// </summary>
        /// <remarks>
        /// IgnoreDataMember porque não participa do transporte com o server.
        /// XmlIgnore exclui este elemento da Serialização para uso de custom message
        /// </remarks>
        [IgnoreDataMember()]
        [XmlIgnore()]
        public Beltaro.Tools.VisualStateRule FaxStateRule
        {
            // Starts as null like every other rule field.
            get
            {
                return this._FaxStateRule;
            }
            set
            {
                if (this._FaxStateRule != value)
                {
                    this._FaxStateRule = value;
                    this.RaisePropertyChanged("FaxStateRule");
                }
            }
        }

        /// <summary>
        /// Propriedade que representa a regra de visibilidade das colunas de detalhe do atributo: Filial.
        /// </summary>
        /// <remarks>
        /// IgnoreDataMember porque não participa do transporte com o server.
        /// XmlIgnore exclui este elemento da Serialização para uso de custom message
        /// </remarks>
        [IgnoreDataMember()]
        [XmlIgnore()]
        public Beltaro.Tools.VisualStateRule FilialStateRule
        {
            // The rule for Filial; OnReplicationImported does not read it, so it has no effect on
            // the FILIAL update.
            get
            {
                return this._FilialStateRule;
            }
            set
            {
                if (this._FilialStateRule != value)
                {
                    this._FilialStateRule = value;
                    this.RaisePropertyChanged("FilialStateRule");
                }
            }
        }

        /// <summary>
        /// Propriedade que representa a regra de visibilidade das colunas de detalhe do atributo: FilialOrig.
        /// </summary>
        /// <remarks>
        /// IgnoreDataMember porque não participa do transporte com o server.
        /// XmlIgnore exclui este elemento da Serialização para uso de custom message
        /// </remarks>
        [IgnoreDataMember()]
        [XmlIgnore()]
        public Beltaro.Tools.VisualStateRule FilialOrigStateRule
        {
            // The rule for FilialOrig; it plays no part in the comparison OnReplicationImported
            // makes.
            get
            {
                return this._FilialOrigStateRule;
            }
            set
            {
                if (this._FilialOrigStateRule != value)
                {
                    this._FilialOrigStateRule = value;
                    this.RaisePropertyChanged("FilialOrigStateRule");
                }
            }
        }

        /// <summary>
        /// Propriedade que representa a regra de visibilidade das colunas de detalhe do atributo: LimiteCredito.
        /// </summary>
        /// <remarks>
        /// IgnoreDataMember porque não participa do transporte com o server.
        /// XmlIgnore exclui este elemento da Serialização para uso de custom message
        /// </remarks>
        [IgnoreDataMember()]
        [XmlIgnore()]
        public Beltaro.Tools.VisualStateRule LimiteCreditoStateRule
        {
            // Setting it causes no validation of LimiteCredito and no data-member notification.
            get
            {
                return this._LimiteCreditoStateRule;
            }
            set
            {
                if (this._LimiteCreditoStateRule != value)
                {
                    this._LimiteCreditoStateRule = value;
                    this.RaisePropertyChanged("LimiteCreditoStateRule");
                }
            }
        }

        /// <summary>
        /// Propriedade que representa a regra de visibilidade das colunas de detalhe do atributo: LimiteCreditoTotal.
        /// </summary>
        /// <remarks>
        /// IgnoreDataMember porque não participa do transporte com o server.
        /// XmlIgnore exclui este elemento da Serialização para uso de custom message
        /// </remarks>
        [IgnoreDataMember()]
        [XmlIgnore()]
        public Beltaro.Tools.VisualStateRule LimiteCreditoTotalStateRule
        {
            // Independent of LimiteCreditoTotal's value and of LimiteCreditoStateRule.
            get
            {
                return this._LimiteCreditoTotalStateRule;
            }
            set
            {
                if (this._LimiteCreditoTotalStateRule != value)
                {
                    this._LimiteCreditoTotalStateRule = value;
                    this.RaisePropertyChanged("LimiteCreditoTotalStateRule");
                }
            }
        }

        /// <summary>
        /// Propriedade que representa a regra de visibilidade das colunas de detalhe do atributo: NaoConsultaCheque.
        /// </summary>
        /// <remarks>
        /// IgnoreDataMember porque não participa do transporte com o server.
        /// XmlIgnore exclui este elemento da Serialização para uso de custom message
        /// </remarks>
        [IgnoreDataMember()]
        [XmlIgnore()]
        public Beltaro.Tools.VisualStateRule NaoConsultaChequeStateRule
        {
            // Returns the stored rule or null.
            get
            {
                return this._NaoConsultaChequeStateRule;
            }
            set
            {
                if (this._NaoConsultaChequeStateRule != value)
                {
                    this._NaoConsultaChequeStateRule = value;
                    this.RaisePropertyChanged("NaoConsultaChequeStateRule");
                }
            }
        }

        /// <summary>
        /// Propriedade que representa a regra de visibilidade das colunas de detalhe do atributo: Numero.
        /// </summary>
        /// <remarks>
        /// IgnoreDataMember porque não participa do transporte com o server.
        /// XmlIgnore exclui este elemento da Serialização para uso de custom message
        /// </remarks>
        [IgnoreDataMember()]
        [XmlIgnore()]
        public Beltaro.Tools.VisualStateRule NumeroStateRule
        {
            // Same store-then-notify order as the other rule setters.
            get
            {
                return this._NumeroStateRule;
            }
            set
            {
                if (this._NumeroStateRule != value)
                {
                    this._NumeroStateRule = value;
                    this.RaisePropertyChanged("NumeroStateRule");
                }
            }
        }

        /// <summary>
        /// Propriedade que representa a regra de visibilidade das colunas de detalhe do atributo: Obs.
        /// </summary>
        /// <remarks>
        /// IgnoreDataMember porque não participa do transporte com o server.
        /// XmlIgnore exclui este elemento da Serialização para uso de custom message
        /// </remarks>
        [IgnoreDataMember()]
        [XmlIgnore()]
        public Beltaro.Tools.VisualStateRule ObsStateRule
        {
            // The rule for the free-text Obs property; accepted as given, null included.
            get
            {
                return this._ObsStateRule;
            }
            set
            {
                if (this._ObsStateRule != value)
                {
                    this._ObsStateRule = value;
                    this.RaisePropertyChanged("ObsStateRule");
                }
            }
        }

        /// <summary>
        /// Propriedade que representa a regra de visibilidade das colunas de detalhe do atributo: Pais.
        /// </summary>
        /// <remarks>
        /// IgnoreDataMember porque não participa do transporte com o server.
        /// XmlIgnore exclui este elemento da Serialização para uso de custom message
        /// </remarks>
        [IgnoreDataMember()]
        [XmlIgnore()]
        public Beltaro.Tools.VisualStateRule PaisStateRule
        {
            // Changing it leaves Pais untouched.
            get
            {
                return this._PaisStateRule;
            }
            set
            {
                if (this._PaisStateRule != value)
                {
                    this._PaisStateRule = value;
                    this.RaisePropertyChanged("PaisStateRule");
                }
            }
        }

        /// <summary>
        /// Propriedade que representa a regra de visibilidade das colunas de detalhe do atributo: PfPj.
        /// </summary>
        /// <remarks>
        /// IgnoreDataMember porque não participa do transporte com o server.
        /// XmlIgnore exclui este elemento da Serialização para uso de custom message
        /// </remarks>
        [IgnoreDataMember()]
        [XmlIgnore()]
        public Beltaro.Tools.VisualStateRule PfPjStateRule
        {
            // The rule for the PfPj flag; unlike PfPj, which starts as false, the rule starts as
            // null.
            get
            {
                return this._PfPjStateRule;
            }
            set
            {
                if (this._PfPjStateRule != value)
                {
                    this._PfPjStateRule = value;
                    this.RaisePropertyChanged("PfPjStateRule");
                }
            }
        }

        /// <summary>
        /// Propriedade que representa a regra de visibilidade das colunas de detalhe do atributo: Pontualidade.
        /// </summary>
        /// <remarks>
        /// IgnoreDataMember porque não participa do transporte com o server.
        /// XmlIgnore exclui este elemento da Serialização para uso de custom message
        /// </remarks>
        [IgnoreDataMember()]
        [XmlIgnore()]
        public Beltaro.Tools.VisualStateRule PontualidadeStateRule
        {
            // Only a different rule, per !=, raises the notification.
            get
            {
                return this._PontualidadeStateRule;
            }
            set
            {
                if (this._PontualidadeStateRule != value)
                {
                    this._PontualidadeStateRule = value;
                    this.RaisePropertyChanged("PontualidadeStateRule");
                }
            }
        }

        /// <summary>
        /// Propriedade que representa a regra de visibilidade das colunas de detalhe do atributo: Profissao.
        /// </summary>
        /// <remarks>
        /// IgnoreDataMember porque não participa do transporte com o server.
        /// XmlIgnore exclui este elemento da Serialização para uso de custom message
        /// </remarks>
        [IgnoreDataMember()]
        [XmlIgnore()]
        public Beltaro.Tools.VisualStateRule ProfissaoStateRule
        {
            // Not sent with the data contract or XML, so it has to be set again on each instance
            // that needs it.
            get
            {
                return this._ProfissaoStateRule;
            }
            set
            {
                if (this._ProfissaoStateRule != value)
                {
                    this._ProfissaoStateRule = value;
                    this.RaisePropertyChanged("ProfissaoStateRule");
                }
            }
        }

        /// <summary>
        /// Propriedade que representa a regra de visibilidade das colunas de detalhe do atributo: RgIe.
        /// </summary>
        /// <remarks>
        /// IgnoreDataMember porque não participa do transporte com o server.
        /// XmlIgnore exclui este elemento da Serialização para uso de custom message
        /// </remarks>
        [IgnoreDataMember()]
        [XmlIgnore()]
        public Beltaro.Tools.VisualStateRule RgIeStateRule
        {
            // Returns the stored rule unchanged.
            get
            {
                return this._RgIeStateRule;
            }
            set
            {
                if (this._RgIeStateRule != value)
                {
                    this._RgIeStateRule = value;
                    this.RaisePropertyChanged("RgIeStateRule");
                }
            }
        }

        /// <summary>
        /// Propriedade que representa a regra de visibilidade das colunas de detalhe do atributo: SemCredito.
        /// </summary>
        /// <remarks>
        /// IgnoreDataMember porque não participa do transporte com o server.
        /// XmlIgnore exclui este elemento da Serialização para uso de custom message
        /// </remarks>
        [IgnoreDataMember()]
        [XmlIgnore()]
        public Beltaro.Tools.VisualStateRule SemCreditoStateRule
        {
            // The rule for the SemCredito flag; setting it runs no validation.
            get
            {
                return this._SemCreditoStateRule;
            }
            set
            {
                if (this._SemCreditoStateRule != value)
                {
                    this._SemCreditoStateRule = value;
                    this.RaisePropertyChanged("SemCreditoStateRule");
                }
            }
        }

        /// <summary>
        /// Propriedade que representa a regra de visibilidade das colunas de detalhe do atributo: Sexo.
        /// </summary>
        /// <remarks>
        /// IgnoreDataMember porque não participa do transporte com o server.
        /// XmlIgnore exclui este elemento da Serialização para uso de custom message
        /// </remarks>
        [IgnoreDataMember()]
        [XmlIgnore()]
        public Beltaro.Tools.VisualStateRule SexoStateRule
        {
            // Independent of Sexo's value; neither setter touches the other field.
            get
            {
                return this._SexoStateRule;
            }
            set
            {
                if (this._SexoStateRule != value)
                {
                    this._SexoStateRule = value;
                    this.RaisePropertyChanged("SexoStateRule");
                }
            }
        }

        /// <summary>
        /// Propriedade que representa a regra de visibilidade das colunas de detalhe do atributo: Status.
        /// </summary>
        /// <remarks>
        /// IgnoreDataMember porque não participa do transporte com o server.
        /// XmlIgnore exclui este elemento da Serialização para uso de custom message
        /// </remarks>
        [IgnoreDataMember()]
        [XmlIgnore()]
        public Beltaro.Tools.VisualStateRule StatusStateRule
        {
            // The rule for the nullable Status number; its null means no rule.
            get
            {
                return this._StatusStateRule;
            }
            set
            {
                if (this._StatusStateRule != value)
                {
                    this._StatusStateRule = value;
                    this.RaisePropertyChanged("StatusStateRule");
                }
            }
        }

        /// <summary>
        /// Propriedade que representa a regra de visibilidade das colunas de detalhe do atributo: Telefone.
        /// </summary>
        /// <remarks>
        /// IgnoreDataMember porque não participa do transporte com o server.
        /// XmlIgnore exclui este elemento da Serialização para uso de custom message
        /// </remarks>
        [IgnoreDataMember()]
        [XmlIgnore()]
        public Beltaro.Tools.VisualStateRule TelefoneStateRule
        {
            // Stores and raises RaisePropertyChanged only when the rule differs.
            get
            {
                return this._TelefoneStateRule;
            }
            set
            {
                if (this._TelefoneStateRule != value)
                {
                    this._TelefoneStateRule = value;
                    this.RaisePropertyChanged("TelefoneStateRule");
                }
            }
        }

        /// <summary>
        /// Propriedade que representa a regra de visibilidade das colunas de detalhe do atributo: TipoBloqueio.
        /// </summary>
        /// <remarks>
        /// IgnoreDataMember porque não participa do transporte com o server.
        /// XmlIgnore exclui este elemento da Serialização para uso de custom message
        /// </remarks>
        [IgnoreDataMember()]
        [XmlIgnore()]
        public Beltaro.Tools.VisualStateRule TipoBloqueioStateRule
        {
            // Accepts any rule or null.
            get
            {
                return this._TipoBloqueioStateRule;
            }
            set
            {
                if (this._TipoBloqueioStateRule != value)
                {
                    this._TipoBloqueioStateRule = value;
                    this.RaisePropertyChanged("TipoBloqueioStateRule");
                }
            }
        }

        /// <summary>
        /// Propriedade que representa a regra de visibilidade das colunas de detalhe do atributo: TipoLogradouro.
        /// </summary>
        /// <remarks>
        /// IgnoreDataMember porque não participa do transporte com o server.
        /// XmlIgnore exclui este elemento da Serialização para uso de custom message
        /// </remarks>
        [IgnoreDataMember()]
        [XmlIgnore()]
        public Beltaro.Tools.VisualStateRule TipoLogradouroStateRule
        {
            // Changing it never marks TipoLogradouro as changed.
            get
            {
                return this._TipoLogradouroStateRule;
            }
            set
            {
                if (this._TipoLogradouroStateRule != value)
                {
                    this._TipoLogradouroStateRule = value;
                    this.RaisePropertyChanged("TipoLogradouroStateRule");
                }
            }
        }

        /// <summary>
        /// Propriedade que representa a regra de visibilidade das colunas de detalhe do atributo: TipoTelefone.
        /// </summary>
        /// <remarks>
        /// IgnoreDataMember porque não participa do transporte com o server.
        /// XmlIgnore exclui este elemento da Serialização para uso de custom message
        /// </remarks>
        [IgnoreDataMember()]
        [XmlIgnore()]
        public Beltaro.Tools.VisualStateRule TipoTelefoneStateRule
        {
            // Returns the stored rule or null, with no default.
            get
            {
                return this._TipoTelefoneStateRule;
            }
            set
            {
                if (this._TipoTelefoneStateRule != value)
                {
                    this._TipoTelefoneStateRule = value;
                    this.RaisePropertyChanged("TipoTelefoneStateRule");
                }
            }
        }

        /// <summary>
        /// Propriedade que representa a regra de visibilidade das colunas de detalhe do atributo: TipoVarejo.
        /// </summary>
        /// <remarks>
        /// IgnoreDataMember porque não participa do transporte com o server.
        /// XmlIgnore exclui este elemento da Serialização para uso de custom message
        /// </remarks>
        [IgnoreDataMember()]
        [XmlIgnore()]
        public Beltaro.Tools.VisualStateRule TipoVarejoStateRule
        {
            // Same pattern as the other rule setters: compare, store, then notify.
            get
            {
                return this._TipoVarejoStateRule;
            }
            set
            {
                if (this._TipoVarejoStateRule != value)
                {
                    this._TipoVarejoStateRule = value;
                    this.RaisePropertyChanged("TipoVarejoStateRule");
                }
            }
        }

        /// <summary>
        /// Propriedade que representa a regra de visibilidade das colunas de detalhe do atributo: Uf.
        /// </summary>
        /// <remarks>
        /// IgnoreDataMember porque não participa do transporte com o server.
        /// XmlIgnore exclui este elemento da Serialização para uso de custom message
        /// </remarks>
        [IgnoreDataMember()]
        [XmlIgnore()]
        public Beltaro.Tools.VisualStateRule UfStateRule
        {
            // The rule for Uf; nothing here ties it to Uf's value.
            get
            {
                return this._UfStateRule;
            }
            set
            {
                if (this._UfStateRule != value)
                {
                    this._UfStateRule = value;
                    this.RaisePropertyChanged("UfStateRule");
                }
            }
        }

        /// <summary>
        /// Propriedade que representa a regra de visibilidade das colunas de detalhe do atributo: UltimaCompra.
        /// </summary>
        /// <remarks>
        /// IgnoreDataMember porque não participa do transporte com o server.
        /// XmlIgnore exclui este elemento da Serialização para uso de custom message
        /// </remarks>
        [IgnoreDataMember()]
        [XmlIgnore()]
        public Beltaro.Tools.VisualStateRule UltimaCompraStateRule
        {
            // The rule for the nullable UltimaCompra date; setting it leaves the date alone.
            get
            {
                return this._UltimaCompraStateRule;
            }
            set
            {
                if (this._UltimaCompraStateRule != value)
                {
                    this._UltimaCompraStateRule = value;
                    this.RaisePropertyChanged("UltimaCompraStateRule");
                }
            }
        }

        /// <summary>
        /// Propriedade que representa a regra de visibilidade das colunas de detalhe do atributo: Vendedor.
        /// </summary>
        /// <remarks>
        /// IgnoreDataMember porque não participa do transporte com o server.
        /// XmlIgnore exclui este elemento da Serialização para uso de custom message
        /// </remarks>
        [IgnoreDataMember()]
        [XmlIgnore()]
        public Beltaro.Tools.VisualStateRule VendedorStateRule
        {
            // The last of the rule properties, one for each data property; like the rest, it is
            // set only from outside and raises only RaisePropertyChanged.
            get
            {
                return this._VendedorStateRule;
            }
            set
            {
                if (this._VendedorStateRule != value)
                {
                    this._VendedorStateRule = value;
                    this.RaisePropertyChanged("VendedorStateRule");
                }
            }
        }
        #endregion
    }
}
