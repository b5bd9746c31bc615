/*
 * Holds one row of the CADASTRO_CLI_FOR view from the Omni_Stage_ERP entity model as a
 * serializable data-contract entity. Its publication attribute marks the view as not updatable and
 * keys it on NOME_CLIFOR plus ID_BELTARO. Private fields back the view's columns. Two client-only
 * filter strings, FiltroRep and TabelaRep, carry query constraints through setters that run a
 * changing hook, validation, assignment, a change notification and a changed hook, in that order.
 * Get-only properties hand out VisualStateRule objects that are created on first read and then
 * cached in this instance, so rule state stays with the entity that owns it.
 */
using System;
using Beltaro.Data;
using Beltaro.Tools;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Linq.Expressions;
using System.Runtime.Serialization;
using System.ServiceModel.DomainServices.Hosting;
using global::Beltaro.Omni.Stage.ERP.EDM;

namespace Beltaro.ETLOmni.BO.BeltaroOmniFiliais
{
    [Serializable]
    [InjectClientsideCode("GetIdentity", @"
            if (_nomeClifor == null) _nomeClifor =  String.Empty;")]
    [BeltaroPublicationViewAttribute(PrimaryKeys = "CADASTRO_CLI_FOR.NOME_CLIFOR,CADASTRO_CLI_FOR.ID_BELTARO", IsUpdatable = false, EdmName = "Beltaro.Omni.Stage.ERP.EDM.Omni_Stage_ERP")]
    [FunctionalPoint("ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[BeltaroOmniFiliaisDomainService:LxStatusOmni];CompositionHierarchy[CadastroCliFor];IsOlap[false];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];LoadDetailsOnDemand[true];TemporaryKeyName[];ReadOnly[false];SubQueryInfo[];EdmEntityName[CADASTRO_CLI_FOR];EdmParentEntityName[];IsIQueryable[true]")]
    [DataContract(IsReference = false, Name = "CadastroCliFor")]
    public partial class CadastroCliFor : Entity
    {
        #region Attributes

        /// <summary>
        /// The fields below map the CADASTRO_CLI_FOR columns named in the class attributes. The
        /// view key is NOME_CLIFOR plus ID_BELTARO, and the injected GetIdentity code turns a null
        /// client-side name into an empty string, so an entity's identity is never built from null.
        /// Nullable types mark columns that may arrive empty. The plain value types never hold
        /// null: Booleans default to false, _Cadastramento to DateTime.MinValue and
        /// _PrefixoErpOrigem to 0 until a value is loaded.
        /// </summary>
        private Nullable<Int16> _AceitaAgruparFatura;
        /// <summary>
        /// This field and the other plain Boolean fields have only two states. A row that has not
        /// been loaded and a row whose column is false look the same to any reader. Where "no
        /// value" must stay distinct from false, only a Nullable&lt;Boolean&gt; field such as
        /// _EnviadoSpc can show it.
        /// </summary>
        private Boolean _AceitaDiasFixo;
        /// <summary>
        /// Nullable&lt;Int16&gt; holds -32768 to 32767 or null. HasValue is false until a value is
        /// set, and reading .Value while it is null throws InvalidOperationException, so readers
        /// should check HasValue first or use GetValueOrDefault.
        /// </summary>
        private Nullable<Int16> _AgrupamentoItens;
        /// <summary>
        /// Nullable dates such as this one start as null, not DateTime.MinValue. The class
        /// therefore needs two different "no value" checks: null for fields like this one, and
        /// MinValue for the non-nullable _Cadastramento.
        /// </summary>
        private Nullable<DateTime> _Aniversario;
        private Nullable<DateTime> _AtualizacaoExportar;
        private String _Bairro;
        private String _Banco;
        private DateTime _Cadastramento;
        /// <summary>
        /// Keep the 1 suffix in every matching name. C# rejects a member named CadastroCliFor
        /// inside this class, because a member may not share its enclosing type's name. The rule
        /// getter further down follows the same spelling.
        /// </summary>
        private String _CadastroCliFor1;
        private String _Carteira;
        private String _CcAgencia;
        private String _CcConta;
        private String _CcNomeAgencia;
        private String _Cep;
        /// <summary>
        /// This is the main-row document value. The Cobranca and Entrega blocks below hold their
        /// own Cgc and Ie values, so one row can carry three different documents, and none of the
        /// fields here is copied into another.
        /// </summary>
        private String _CgcCpf;
        private String _Cidade;
        private String _Clifor;
        private String _Cnae;
        /// <summary>
        /// The Cobranca fields run from here to _CobrancaUf, and the Entrega fields from
        /// _EntregaBairro to _EntregaUf. Both blocks carry the same fourteen suffixes in the same
        /// order: Bairro, Cep, Cgc, Cidade, Complemento, Ddd, Ddi, Endereco, Ie, Numero, Pais,
        /// RazaoSocial, Telefone and Uf. A change to one block's shape usually needs the same
        /// change in the other.
        /// </summary>
        private String _CobrancaBairro;
        private String _CobrancaCep;
        private String _CobrancaCgc;
        private String _CobrancaCidade;
        private String _CobrancaComplemento;
        private String _CobrancaDdd;
        private String _CobrancaDdi;
        private String _CobrancaEndereco;
        private String _CobrancaIe;
        private String _CobrancaNumero;
        private String _CobrancaPais;
        private String _CobrancaRazaoSocial;
        private String _CobrancaTelefone;
        private String _CobrancaUf;
        private String _CodClifor;
        private String _CodigoChave;
        private String _CodigoContato;
        private String _CodigoSpc;
        /// <summary>
        /// There are three CodMunicipioIbge fields: one for the main address and one each for the
        /// Cobranca and Entrega blocks. They are strings, so leading zeros survive and no numeric
        /// range is enforced here. An empty string and null are two distinct states for them.
        /// </summary>
        private String _CodMunicipioIbge;
        private String _CodMunicipioIbgeCobranca;
        private String _CodMunicipioIbgeEntrega;
        private String _Complemento;
        private String _ContaContabil;
        private String _Contato;
        private String _CtbContaContabil;
        private Nullable<DateTime> _DataExportacao;
        /// <summary>
        /// This value is kept as text, not DateTime. No date parsing or range check happens at this
        /// level, and whatever format arrives from the view is stored as it is.
        /// </summary>
        private String _DataFixaPgto;
        private Nullable<DateTime> _DataParaTransferencia;
        private String _Ddd1;
        private String _Ddd2;
        private String _Dddfax;
        private String _Ddi;
        /// <summary>
        /// Nullable&lt;Int16&gt; caps the value at 32767. A source value of 40000 cannot be held
        /// here and would fail when converted into this field. A negative number is still
        /// representable.
        /// </summary>
        private Nullable<Int16> _DiasAntecipacaoPgto;
        private String _Email;
        private String _EmailNfe;
        private String _Endereco;
        private String _EntregaBairro;
        private String _EntregaCep;
        private String _EntregaCgc;
        private String _EntregaCidade;
        private String _EntregaComplemento;
        private String _EntregaDdd;
        private String _EntregaDdi;
        private String _EntregaEndereco;
        private String _EntregaIe;
        private String _EntregaNumero;
        private String _EntregaPais;
        private String _EntregaRazaoSocial;
        private String _EntregaTelefone;
        private String _EntregaUf;
        /// <summary>
        /// This is the only Nullable&lt;Boolean&gt; among the columns. It can hold true, false or
        /// null, so a missing value stays distinguishable from false, unlike the plain Boolean
        /// flags such as _Inativo.
        /// </summary>
        private Nullable<Boolean> _EnviadoSpc;
        private String _Fax;
        /// <summary>
        /// Nullable&lt;Int32&gt; ids run from -2147483648 to 2147483647 or null. A null means the
        /// row carries no value, not the id zero. _IdExcecaoGrupo on the next line uses the same
        /// type and rule.
        /// </summary>
        private Nullable<Int32> _IdClasifClifor;
        private Nullable<Int32> _IdExcecaoGrupo;
        private String _Iest;
        /// <summary>
        /// This is the main-row Im. _ImCobranca and _ImEntrega follow it with the same block names
        /// used by the address fields, and all three are independent strings.
        /// </summary>
        private String _Im;
        private String _ImCobranca;
        private String _ImEntrega;
        /// <summary>
        /// _Inativo, _InclAutoGrpEcon, _IndicaCliente, _IndicaFilial, _IndicaFornecedor and
        /// _IndRepresentante are separate flags. No code in this class ties them to one another, so
        /// a single row may have several set at once, or none.
        /// </summary>
        private Boolean _Inativo;
        private Boolean _InclAutoGrpEcon;
        private Boolean _IndicaCliente;
        /// <summary>
        /// Nullable&lt;Byte&gt; holds 0 to 255 or null. The type is unsigned, so a negative source
        /// value cannot be stored, and 256 is already out of range. _PossuiRecargo below uses the
        /// same type.
        /// </summary>
        private Nullable<Byte> _IndicadorFiscalTerceiro;
        private Boolean _IndicaFilial;
        private Boolean _IndicaFornecedor;
        private Boolean _IndRepresentante;
        private String _InscricaoSuframa;
        /// <summary>
        /// Decimal keeps base-ten fractions exact. For example, 1.5 plus 0.1 gives exactly 1.6,
        /// with none of the binary rounding that double would introduce. Null means the column
        /// carried no value.
        /// </summary>
        private Nullable<decimal> _Irrf;
        private Boolean _IsentoIcms;
        private Boolean _IsentoIpi;
        /// <summary>
        /// This value is kept as text rather than a number. No numeric range is enforced here, and
        /// any content, including an empty string, passes through unchanged.
        /// </summary>
        private String _MesesSemVencimento;
        /// <summary>
        /// Part of the view's primary key together with ID_BELTARO; see the GetIdentity injection
        /// on the class for the null-to-empty rule.
        /// </summary>
        private String _NomeClifor;
        /// <summary>
        /// This field is a string, so values containing letters or separators are stored without
        /// conversion. The Cobranca and Entrega blocks keep their own Numero strings beside this
        /// main-row one.
        /// </summary>
        private String _Numero;
        /// <summary>
        /// Nullable&lt;Int16&gt;, so the value is at most 32767, and null stays distinct from zero.
        /// A reader must decide what a null should mean, because nothing in this class supplies a
        /// default.
        /// </summary>
        private Nullable<Int16> _NumeroViasFatura;
        private String _ObsDeFaturamento;
        private String _Pais;
        private String _Passweb;
        private Boolean _PjPf;
        private Nullable<Byte> _PossuiRecargo;
        /// <summary>
        /// This is a plain int, unlike the nullable Int32 ids above. A row cannot express "no
        /// value" here, so a loaded zero and an unloaded field read the same. The range is
        /// -2147483648 to 2147483647.
        /// </summary>
        private int _PrefixoErpOrigem;
        private String _Ramal1;
        private String _Ramal2;
        private String _RazaoSocial;
        private String _RefAnterior;
        private String _ReportFatura;
        private String _RgIe;
        private String _StatusEnvio;
        private String _Telefone1;
        private String _Telefone2;
        /// <summary>
        /// Nullable&lt;Int16&gt;, so the range is -32768 to 32767 or null. No code in this class
        /// restricts it to a smaller set of values.
        /// </summary>
        private Nullable<Int16> _TipoRelacaoComercial;
        private String _Uf;
        /// <summary>
        /// This nullable date is separate from _Passweb and is not derived from it. The two fields
        /// are set and read independently, and a null here does not clear the other.
        /// </summary>
        private Nullable<DateTime> _VencimentoPassweb;

        #endregion

        #region Custom Query

        /// <summary>
        /// This field backs the FiltroRep filter. It starts null, and in the shown code only the
        /// setter below writes it, so the property reads null until a caller assigns a value.
        /// </summary>
        private string _FiltroRep;
        /// <summary>
        /// UIHint's first argument names a display template, and the second names the presentation
        /// layer it targets. TabelaRep below carries the identical hint string, so the two filters
        /// differ only in their CompositionHierarchyOption label.
        /// </summary>
        [ClientOnly]
        [BeltaroCustomFilter]
        [UIHint("System.String_604D61F8E8F8ED2A989E19DC5B4EFF8A52BBF96C5F45399F58DC1E736FC39679_WithQueryConstraint", "ETLOmni")]
        [CompositionHierarchyOption(HierType.Unary, "UNARY-FILTRO-REPRESENTANTE")]
        public string FiltroRep
        {
            get
            {
                return this._FiltroRep;
            }
            // The setter runs its whole pipeline only when the new value is a different string
            // reference from the stored one. Otherwise the call returns without hooks, validation
            // or notifications.
            set
            {
                // ReferenceEquals compares references, not text. Assigning the same string
                // instance does nothing, and null to null is skipped. An equal string built
                // separately, such as "A" produced by concatenation, counts as a change and reruns
                // every step below.
                if ((ReferenceEquals(this._FiltroRep, value) != true))
                {
                    // The changing hook sees the proposed value while the field still holds the
                    // old one, so an implementation can compare the two before anything is stored.
                    this.OnFiltroRepChanging(value);
                    // Validation runs before the assignment. If ValidateProperty throws, the lines
                    // below never run: the field keeps its old value and no change notification or
                    // changed hook fires.
                    this.ValidateProperty("FiltroRep", value);
                    this._FiltroRep = value;
                    // The notification comes after the assignment, so a listener that reads
                    // FiltroRep in response already sees the new value. The literal must match the
                    // property's name, or listeners bound to FiltroRep are not told.
                    this.OnPropertyChanged("FiltroRep");
                    // The changed hook runs last, after listeners have been notified, so it sees
                    // the stored value and the completed notification.
                    this.OnFiltroRepChanged();
                }
            }
        }

        /// <summary>
        /// This is a partial method with no body in this class. If nothing implements it, each call
        /// to it becomes a no-op and its argument is not evaluated, so the setter works the same
        /// with or without the hook.
        /// </summary>
        partial void OnFiltroRepChanging(string value);

        /// <summary>
        /// Like the changing hook, this call disappears when no implementation exists. The hook
        /// takes no argument, so an implementation reads the new value from the field.
        /// </summary>
        partial void OnFiltroRepChanged();

        /// <summary>
        /// This field backs the TabelaRep filter, which runs the same five-step pipeline as
        /// FiltroRep. The two filters share no state: setting one never touches the other's field,
        /// hooks or notification.
        /// </summary>
        private string _TabelaRep;
        /// <summary>
        /// These attributes match those on FiltroRep except for the hierarchy label, so both
        /// filters are treated the same way apart from that label.
        /// </summary>
        [ClientOnly]
        [BeltaroCustomFilter]
        [UIHint("System.String_604D61F8E8F8ED2A989E19DC5B4EFF8A52BBF96C5F45399F58DC1E736FC39679_WithQueryConstraint", "ETLOmni")]
        [CompositionHierarchyOption(HierType.Unary, "UNARY-TABELA-DESTINO")]
        public string TabelaRep
        {
            get
            {
                return this._TabelaRep;
            }
            set
            {
                // This is the same reference test as in FiltroRep. A change from null to any
                // string, even an empty one, runs the pipeline. Setting the same string instance
                // twice runs it only the first time.
                if ((ReferenceEquals(this._TabelaRep, value) != true))
                {
                    this.OnTabelaRepChanging(value);
                    // The property name is passed as a string literal here and again in
                    // OnPropertyChanged. Nothing checks either literal against the actual name, so
                    // renaming the property requires updating both strings.
                    this.ValidateProperty("TabelaRep", value);
                    this._TabelaRep = value;
                    this.OnPropertyChanged("TabelaRep");
                    this.OnTabelaRepChanged();
                }
            }
        }

        /// <summary>
        /// Like the FiltroRep hooks, this has no body in this class. When it is left unimplemented,
        /// the setter simply skips from the reference test to validation.
        /// </summary>
        partial void OnTabelaRepChanging(string value);

        /// <summary>
        /// This hook runs after the TabelaRep change notification. It is the last point at which
        /// the setter touches entity state.
        /// </summary>
        partial void OnTabelaRepChanged();
        #endregion


        #region VisualState Rules
        /// <summary>
        /// The rule's backing field starts null. The getter below creates the rule on first read
        /// and keeps it, so this instance holds at most one rule for AceitaAgruparFatura, and other
        /// entities never share it.
        /// </summary>
        private VisualStateRule _AceitaAgruparFaturaStateRule;
        /// <summary>
        /// The property is get-only, so callers cannot swap in a different rule. They configure the
        /// returned object in place, and because later reads return that same object, the settings
        /// stay with this entity.
        /// </summary>
        public VisualStateRule AceitaAgruparFaturaStateRule
        {
            get
            {
                // Only the first read allocates. For example, the first call creates the rule and
                // stores it, and the second and every later call return that stored object without
                // creating another.
                if ((this._AceitaAgruparFaturaStateRule == null))
                {
                    this._AceitaAgruparFaturaStateRule = new VisualStateRule();
                }
                return this._AceitaAgruparFaturaStateRule;
            }
        }

        /// <summary>
        /// The rule is an object separate from the _AceitaDiasFixo value. Changing the rule does
        /// not alter the Boolean column, and loading a new column value does not reset the rule.
        /// </summary>
        private VisualStateRule _AceitaDiasFixoStateRule;
        public VisualStateRule AceitaDiasFixoStateRule
        {
            get
            {
                if ((this._AceitaDiasFixoStateRule == null))
                {
                    this._AceitaDiasFixoStateRule = new VisualStateRule();
                }
                return this._AceitaDiasFixoStateRule;
            }
        }

        private VisualStateRule _AgrupamentoItensStateRule;
        public VisualStateRule AgrupamentoItensStateRule
        {
            get
            {
                if ((this._AgrupamentoItensStateRule == null))
                {
                    this._AgrupamentoItensStateRule = new VisualStateRule();
                }
                return this._AgrupamentoItensStateRule;
            }
        }

        /// <summary>
        /// None of the rule properties shown carries DataMember, so data-contract serialization of
        /// this entity leaves the rules out. After a round trip the field is null again, and the
        /// getter builds a fresh rule that has none of the earlier settings.
        /// </summary>
        private VisualStateRule _AniversarioStateRule;
        public VisualStateRule AniversarioStateRule
        {
            get
            {
                if ((this._AniversarioStateRule == null))
                {
                    this._AniversarioStateRule = new VisualStateRule();
                }
                return this._AniversarioStateRule;
            }
        }

        private VisualStateRule _AtualizacaoExportarStateRule;
        public VisualStateRule AtualizacaoExportarStateRule
        {
            get
            {
                if ((this._AtualizacaoExportarStateRule == null))
                {
                    this._AtualizacaoExportarStateRule = new VisualStateRule();
                }
                return this._AtualizacaoExportarStateRule;
            }
        }

        private VisualStateRule _BairroStateRule;
        public VisualStateRule BairroStateRule
        {
            get
            {
                if ((this._BairroStateRule == null))
                {
                    this._BairroStateRule = new VisualStateRule();
                }
                return this._BairroStateRule;
            }
        }

        private VisualStateRule _BancoStateRule;
        public VisualStateRule BancoStateRule
        {
            get
            {
                if ((this._BancoStateRule == null))
                {
                    this._BancoStateRule = new VisualStateRule();
                }
                return this._BancoStateRule;
            }
        }

        /// <summary>
        /// This rule pairs with the non-nullable _Cadastramento date. Whether that value is
        /// MinValue or a real date has no effect on whether this getter creates the rule.
        /// </summary>
        private VisualStateRule _CadastramentoStateRule;
        public VisualStateRule CadastramentoStateRule
        {
            get
            {
                if ((this._CadastramentoStateRule == null))
                {
                    this._CadastramentoStateRule = new VisualStateRule();
                }
                return this._CadastramentoStateRule;
            }
        }

        /// <summary>
        /// The rule keeps the same 1 suffix as its column field, which holds the naming pattern of
        /// field name plus StateRule across the class.
        /// </summary>
        private VisualStateRule _CadastroCliFor1StateRule;
        public VisualStateRule CadastroCliFor1StateRule
        {
            get
            {
                if ((this._CadastroCliFor1StateRule == null))
                {
                    this._CadastroCliFor1StateRule = new VisualStateRule();
                }
                return this._CadastroCliFor1StateRule;
            }
        }

        private VisualStateRule _CarteiraStateRule;
        public VisualStateRule CarteiraStateRule
        {
            get
            {
                if ((this._CarteiraStateRule == null))
                {
                    this._CarteiraStateRule = new VisualStateRule();
                }
                return this._CarteiraStateRule;
            }
        }

        private VisualStateRule _CcAgenciaStateRule;
        public VisualStateRule CcAgenciaStateRule
        {
            get
            {
                if ((this._CcAgenciaStateRule == null))
                {
                    this._CcAgenciaStateRule = new VisualStateRule();
                }
                return this._CcAgenciaStateRule;
            }
        }

        private VisualStateRule _CcContaStateRule;
        public VisualStateRule CcContaStateRule
        {
            get
            {
                if ((this._CcContaStateRule == null))
                {
                    this._CcContaStateRule = new VisualStateRule();
                }
                return this._CcContaStateRule;
            }
        }

        private VisualStateRule _CcNomeAgenciaStateRule;
        public VisualStateRule CcNomeAgenciaStateRule
        {
            get
            {
                if ((this._CcNomeAgenciaStateRule == null))
                {
                    this._CcNomeAgenciaStateRule = new VisualStateRule();
                }
                return this._CcNomeAgenciaStateRule;
            }
        }

        private VisualStateRule _CepStateRule;
        public VisualStateRule CepStateRule
        {
            get
            {
                if ((this._CepStateRule == null))
                {
                    this._CepStateRule = new VisualStateRule();
                }
                return this._CepStateRule;
            }
        }

        private VisualStateRule _CgcCpfStateRule;
        public VisualStateRule CgcCpfStateRule
        {
            get
            {
                if ((this._CgcCpfStateRule == null))
                {
                    this._CgcCpfStateRule = new VisualStateRule();
                }
                return this._CgcCpfStateRule;
            }
        }

        private VisualStateRule _CidadeStateRule;
        public VisualStateRule CidadeStateRule
        {
            get
            {
                if ((this._CidadeStateRule == null))
                {
                    this._CidadeStateRule = new VisualStateRule();
                }
                return this._CidadeStateRule;
            }
        }

        /// <summary>
        /// This rule for Clifor is a separate object from the CodClifor rule further down.
        /// Configuring one of them leaves the other untouched.
        /// </summary>
        private VisualStateRule _CliforStateRule;
        public VisualStateRule CliforStateRule
        {
            get
            {
                if ((this._CliforStateRule == null))
                {
                    this._CliforStateRule = new VisualStateRule();
                }
                return this._CliforStateRule;
            }
        }

        private VisualStateRule _CnaeStateRule;
        public VisualStateRule CnaeStateRule
        {
            get
            {
                if ((this._CnaeStateRule == null))
                {
                    this._CnaeStateRule = new VisualStateRule();
                }
                return this._CnaeStateRule;
            }
        }

        /// <summary>
        /// The Cobranca rule getters start here. They follow the same fourteen-suffix order as the
        /// Cobranca fields, so comparing the two lists shows whether a new block column has both
        /// its field and its rule.
        /// </summary>
        private VisualStateRule _CobrancaBairroStateRule;
        public VisualStateRule CobrancaBairroStateRule
        {
            get
            {
                if ((this._CobrancaBairroStateRule == null))
                {
                    this._CobrancaBairroStateRule = new VisualStateRule();
                }
                return this._CobrancaBairroStateRule;
            }
        }

        private VisualStateRule _CobrancaCepStateRule;
        public VisualStateRule CobrancaCepStateRule
        {
            get
            {
                if ((this._CobrancaCepStateRule == null))
                {
                    this._CobrancaCepStateRule = new VisualStateRule();
                }
                return this._CobrancaCepStateRule;
            }
        }

        private VisualStateRule _CobrancaCgcStateRule;
        public VisualStateRule CobrancaCgcStateRule
        {
            get
            {
                if ((this._CobrancaCgcStateRule == null))
                {
                    this._CobrancaCgcStateRule = new VisualStateRule();
                }
                return this._CobrancaCgcStateRule;
            }
        }

        private VisualStateRule _CobrancaCidadeStateRule;
        public VisualStateRule CobrancaCidadeStateRule
        {
            get
            {
                if ((this._CobrancaCidadeStateRule == null))
                {
                    this._CobrancaCidadeStateRule = new VisualStateRule();
                }
                return this._CobrancaCidadeStateRule;
            }
        }

        private VisualStateRule _CobrancaComplementoStateRule;
        public VisualStateRule CobrancaComplementoStateRule
        {
            get
            {
                if ((this._CobrancaComplementoStateRule == null))
                {
                    this._CobrancaComplementoStateRule = new VisualStateRule();
                }
                return this._CobrancaComplementoStateRule;
            }
        }

        private VisualStateRule _CobrancaDddStateRule;
        public VisualStateRule CobrancaDddStateRule
        {
            get
            {
                if ((this._CobrancaDddStateRule == null))
                {
                    this._CobrancaDddStateRule = new VisualStateRule();
                }
                return this._CobrancaDddStateRule;
            }
        }

        private VisualStateRule _CobrancaDdiStateRule;
        public VisualStateRule CobrancaDdiStateRule
        {
            get
            {
                if ((this._CobrancaDdiStateRule == null))
                {
                    this._CobrancaDdiStateRule = new VisualStateRule();
                }
                return this._CobrancaDdiStateRule;
            }
        }

        private VisualStateRule _CobrancaEnderecoStateRule;
        public VisualStateRule CobrancaEnderecoStateRule
        {
            get
            {
                if ((this._CobrancaEnderecoStateRule == null))
                {
                    this._CobrancaEnderecoStateRule = new VisualStateRule();
                }
                return this._CobrancaEnderecoStateRule;
            }
        }

        private VisualStateRule _CobrancaIeStateRule;
        public VisualStateRule CobrancaIeStateRule
        {
            get
            {
                if ((this._CobrancaIeStateRule == null))
                {
                    this._CobrancaIeStateRule = new VisualStateRule();
                }
                return this._CobrancaIeStateRule;
            }
        }

        private VisualStateRule _CobrancaNumeroStateRule;
        public VisualStateRule CobrancaNumeroStateRule
        {
            get
            {
                if ((this._CobrancaNumeroStateRule == null))
                {
                    this._CobrancaNumeroStateRule = new VisualStateRule();
                }
                return this._CobrancaNumeroStateRule;
            }
        }

        private VisualStateRule _CobrancaPaisStateRule;
        public VisualStateRule CobrancaPaisStateRule
        {
            get
            {
                if ((this._CobrancaPaisStateRule == null))
                {
                    this._CobrancaPaisStateRule = new VisualStateRule();
                }
                return this._CobrancaPaisStateRule;
            }
        }

        private VisualStateRule _CobrancaRazaoSocialStateRule;
        public VisualStateRule CobrancaRazaoSocialStateRule
        {
            get
            {
                if ((this._CobrancaRazaoSocialStateRule == null))
                {
                    this._CobrancaRazaoSocialStateRule = new VisualStateRule();
                }
                return this._CobrancaRazaoSocialStateRule;
            }
        }

        private VisualStateRule _CobrancaTelefoneStateRule;
        public VisualStateRule CobrancaTelefoneStateRule
        {
            get
            {
                if ((this._CobrancaTelefoneStateRule == null))
                {
                    this._CobrancaTelefoneStateRule = new VisualStateRule();
                }
                return this._CobrancaTelefoneStateRule;
            }
        }

        private VisualStateRule _CobrancaUfStateRule;
        public VisualStateRule CobrancaUfStateRule
        {
            get
            {
                if ((this._CobrancaUfStateRule == null))
                {
                    this._CobrancaUfStateRule = new VisualStateRule();
                }
                return this._CobrancaUfStateRule;
            }
        }

        /// <summary>
        /// Like every getter in this region, this one allocates on first read, so simply inspecting
        /// CodCliforStateRule to see whether it exists creates it.
        /// </summary>
        private VisualStateRule _CodCliforStateRule;
        public VisualStateRule CodCliforStateRule
        {
            get
            {
                if ((this._CodCliforStateRule == null))
                {
                    this._CodCliforStateRule = new VisualStateRule();
                }
                return this._CodCliforStateRule;
            }
        }

        private VisualStateRule _CodigoChaveStateRule;
        public VisualStateRule CodigoChaveStateRule
        {
            get
            {
                if ((this._CodigoChaveStateRule == null))
                {
                    this._CodigoChaveStateRule = new VisualStateRule();
                }
                return this._CodigoChaveStateRule;
            }
        }

        private VisualStateRule _CodigoContatoStateRule;
        public VisualStateRule CodigoContatoStateRule
        {
            get
            {
                if ((this._CodigoContatoStateRule == null))
                {
                    this._CodigoContatoStateRule = new VisualStateRule();
                }
                return this._CodigoContatoStateRule;
            }
        }

        private VisualStateRule _CodigoSpcStateRule;
        public VisualStateRule CodigoSpcStateRule
        {
            get
            {
                if ((this._CodigoSpcStateRule == null))
                {
                    this._CodigoSpcStateRule = new VisualStateRule();
                }
                return this._CodigoSpcStateRule;
            }
        }

        /// <summary>
        /// This getter and the next two keep one rule for each of the three CodMunicipioIbge
        /// fields. Settings made for the main address do not carry over to the Cobranca or Entrega
        /// codes.
        /// </summary>
        private VisualStateRule _CodMunicipioIbgeStateRule;
        public VisualStateRule CodMunicipioIbgeStateRule
        {
            get
            {
                if ((this._CodMunicipioIbgeStateRule == null))
                {
                    this._CodMunicipioIbgeStateRule = new VisualStateRule();
                }
                return this._CodMunicipioIbgeStateRule;
            }
        }

        private VisualStateRule _CodMunicipioIbgeCobrancaStateRule;
        public VisualStateRule CodMunicipioIbgeCobrancaStateRule
        {
            get
            {
                if ((this._CodMunicipioIbgeCobrancaStateRule == null))
                {
                    this._CodMunicipioIbgeCobrancaStateRule = new VisualStateRule();
                }
                return this._CodMunicipioIbgeCobrancaStateRule;
            }
        }

        private VisualStateRule _CodMunicipioIbgeEntregaStateRule;
        public VisualStateRule CodMunicipioIbgeEntregaStateRule
        {
            get
            {
                if ((this._CodMunicipioIbgeEntregaStateRule == null))
                {
                    this._CodMunicipioIbgeEntregaStateRule = new VisualStateRule();
                }
                return this._CodMunicipioIbgeEntregaStateRule;
            }
        }

        private VisualStateRule _ComplementoStateRule;
        public VisualStateRule ComplementoStateRule
        {
            get
            {
                if ((this._ComplementoStateRule == null))
                {
                    this._ComplementoStateRule = new VisualStateRule();
                }
                return this._ComplementoStateRule;
            }
        }

        private VisualStateRule _ContaContabilStateRule;
        public VisualStateRule ContaContabilStateRule
        {
            get
            {
                if ((this._ContaContabilStateRule == null))
                {
                    this._ContaContabilStateRule = new VisualStateRule();
                }
                return this._ContaContabilStateRule;
            }
        }

        private VisualStateRule _ContatoStateRule;
        public VisualStateRule ContatoStateRule
        {
            get
            {
                if ((this._ContatoStateRule == null))
                {
                    this._ContatoStateRule = new VisualStateRule();
                }
                return this._ContatoStateRule;
            }
        }

        private VisualStateRule _CtbContaContabilStateRule;
        public VisualStateRule CtbContaContabilStateRule
        {
            get
            {
                if ((this._CtbContaContabilStateRule == null))
                {
                    this._CtbContaContabilStateRule = new VisualStateRule();
                }
                return this._CtbContaContabilStateRule;
            }
        }

        private VisualStateRule _DataExportacaoStateRule;
        public VisualStateRule DataExportacaoStateRule
        {
            get
            {
                if ((this._DataExportacaoStateRule == null))
                {
                    this._DataExportacaoStateRule = new VisualStateRule();
                }
                return this._DataExportacaoStateRule;
            }
        }

        private VisualStateRule _DataFixaPgtoStateRule;
        public VisualStateRule DataFixaPgtoStateRule
        {
            get
            {
                if ((this._DataFixaPgtoStateRule == null))
                {
                    this._DataFixaPgtoStateRule = new VisualStateRule();
                }
                return this._DataFixaPgtoStateRule;
            }
        }

        private VisualStateRule _DataParaTransferenciaStateRule;
        public VisualStateRule DataParaTransferenciaStateRule
        {
            get
            {
                if ((this._DataParaTransferenciaStateRule == null))
                {
                    this._DataParaTransferenciaStateRule = new VisualStateRule();
                }
                return this._DataParaTransferenciaStateRule;
            }
        }

        /// <summary>
        /// Ddd1 and Ddd2 each get their own rule object, as do Ramal1, Ramal2, Telefone1 and
        /// Telefone2 further down. Numbered pairs never share a rule.
        /// </summary>
        private VisualStateRule _Ddd1StateRule;
        public VisualStateRule Ddd1StateRule
        {
            get
            {
                if ((this._Ddd1StateRule == null))
                {
                    this._Ddd1StateRule = new VisualStateRule();
                }
                return this._Ddd1StateRule;
            }
        }

        private VisualStateRule _Ddd2StateRule;
        public VisualStateRule Ddd2StateRule
        {
            get
            {
                if ((this._Ddd2StateRule == null))
                {
                    this._Ddd2StateRule = new VisualStateRule();
                }
                return this._Ddd2StateRule;
            }
        }

        private VisualStateRule _DddfaxStateRule;
        public VisualStateRule DddfaxStateRule
        {
            get
            {
                if ((this._DddfaxStateRule == null))
                {
                    this._DddfaxStateRule = new VisualStateRule();
                }
                return this._DddfaxStateRule;
            }
        }

        private VisualStateRule _DdiStateRule;
        public VisualStateRule DdiStateRule
        {
            get
            {
                if ((this._DdiStateRule == null))
                {
                    this._DdiStateRule = new VisualStateRule();
                }
                return this._DdiStateRule;
            }
        }

        private VisualStateRule _DiasAntecipacaoPgtoStateRule;
        public VisualStateRule DiasAntecipacaoPgtoStateRule
        {
            get
            {
                if ((this._DiasAntecipacaoPgtoStateRule == null))
                {
                    this._DiasAntecipacaoPgtoStateRule = new VisualStateRule();
                }
                return this._DiasAntecipacaoPgtoStateRule;
            }
        }

        private VisualStateRule _EmailStateRule;
        public VisualStateRule EmailStateRule
        {
            get
            {
                if ((this._EmailStateRule == null))
                {
                    this._EmailStateRule = new VisualStateRule();
                }
                return this._EmailStateRule;
            }
        }

        private VisualStateRule _EmailNfeStateRule;
        public VisualStateRule EmailNfeStateRule
        {
            get
            {
                if ((this._EmailNfeStateRule == null))
                {
                    this._EmailNfeStateRule = new VisualStateRule();
                }
                return this._EmailNfeStateRule;
            }
        }

        private VisualStateRule _EnderecoStateRule;
        public VisualStateRule EnderecoStateRule
        {
            get
            {
                if ((this._EnderecoStateRule == null))
                {
                    this._EnderecoStateRule = new VisualStateRule();
                }
                return this._EnderecoStateRule;
            }
        }

        /// <summary>
        /// The Entrega rule getters start here, in the same order as the Cobranca rules above. A
        /// rule set on a Cobranca column does not affect its Entrega counterpart.
        /// </summary>
        private VisualStateRule _EntregaBairroStateRule;
        public VisualStateRule EntregaBairroStateRule
        {
            get
            {
                if ((this._EntregaBairroStateRule == null))
                {
                    this._EntregaBairroStateRule = new VisualStateRule();
                }
                return this._EntregaBairroStateRule;
            }
        }

        private VisualStateRule _EntregaCepStateRule;
        public VisualStateRule EntregaCepStateRule
        {
            get
            {
                if ((this._EntregaCepStateRule == null))
                {
                    this._EntregaCepStateRule = new VisualStateRule();
                }
                return this._EntregaCepStateRule;
            }
        }

        private VisualStateRule _EntregaCgcStateRule;
        public VisualStateRule EntregaCgcStateRule
        {
            get
            {
                if ((this._EntregaCgcStateRule == null))
                {
                    this._EntregaCgcStateRule = new VisualStateRule();
                }
                return this._EntregaCgcStateRule;
            }
        }

        private VisualStateRule _EntregaCidadeStateRule;
        public VisualStateRule EntregaCidadeStateRule
        {
            get
            {
                if ((this._EntregaCidadeStateRule == null))
                {
                    this._EntregaCidadeStateRule = new VisualStateRule();
                }
                return this._EntregaCidadeStateRule;
            }
        }

        private VisualStateRule _EntregaComplementoStateRule;
        public VisualStateRule EntregaComplementoStateRule
        {
            get
            {
                if ((this._EntregaComplementoStateRule == null))
                {
                    this._EntregaComplementoStateRule = new VisualStateRule();
                }
                return this._EntregaComplementoStateRule;
            }
        }

        private VisualStateRule _EntregaDddStateRule;
        public VisualStateRule EntregaDddStateRule
        {
            get
            {
                if ((this._EntregaDddStateRule == null))
                {
                    this._EntregaDddStateRule = new VisualStateRule();
                }
                return this._EntregaDddStateRule;
            }
        }

        private VisualStateRule _EntregaDdiStateRule;
        public VisualStateRule EntregaDdiStateRule
        {
            get
            {
                if ((this._EntregaDdiStateRule == null))
                {
                    this._EntregaDdiStateRule = new VisualStateRule();
                }
                return this._EntregaDdiStateRule;
            }
        }

        private VisualStateRule _EntregaEnderecoStateRule;
        public VisualStateRule EntregaEnderecoStateRule
        {
            get
            {
                if ((this._EntregaEnderecoStateRule == null))
                {
                    this._EntregaEnderecoStateRule = new VisualStateRule();
                }
                return this._EntregaEnderecoStateRule;
            }
        }

        private VisualStateRule _EntregaIeStateRule;
        public VisualStateRule EntregaIeStateRule
        {
            get
            {
                if ((this._EntregaIeStateRule == null))
                {
                    this._EntregaIeStateRule = new VisualStateRule();
                }
                return this._EntregaIeStateRule;
            }
        }

        private VisualStateRule _EntregaNumeroStateRule;
        public VisualStateRule EntregaNumeroStateRule
        {
            get
            {
                if ((this._EntregaNumeroStateRule == null))
                {
                    this._EntregaNumeroStateRule = new VisualStateRule();
                }
                return this._EntregaNumeroStateRule;
            }
        }

        private VisualStateRule _EntregaPaisStateRule;
        public VisualStateRule EntregaPaisStateRule
        {
            get
            {
                if ((this._EntregaPaisStateRule == null))
                {
                    this._EntregaPaisStateRule = new VisualStateRule();
                }
                return this._EntregaPaisStateRule;
            }
        }

        private VisualStateRule _EntregaRazaoSocialStateRule;
        public VisualStateRule EntregaRazaoSocialStateRule
        {
            get
            {
                if ((this._EntregaRazaoSocialStateRule == null))
                {
                    this._EntregaRazaoSocialStateRule = new VisualStateRule();
                }
                return this._EntregaRazaoSocialStateRule;
            }
        }

        private VisualStateRule _EntregaTelefoneStateRule;
        public VisualStateRule EntregaTelefoneStateRule
        {
            get
            {
                if ((this._EntregaTelefoneStateRule == null))
                {
                    this._EntregaTelefoneStateRule = new VisualStateRule();
                }
                return this._EntregaTelefoneStateRule;
            }
        }

        private VisualStateRule _EntregaUfStateRule;
        public VisualStateRule EntregaUfStateRule
        {
            get
            {
                if ((this._EntregaUfStateRule == null))
                {
                    this._EntregaUfStateRule = new VisualStateRule();
                }
                return this._EntregaUfStateRule;
            }
        }

        /// <summary>
        /// This rule belongs to the three-state _EnviadoSpc field. The rule exists whether the
        /// value is true, false or null, because the getter checks only its own field.
        /// </summary>
        private VisualStateRule _EnviadoSpcStateRule;
        public VisualStateRule EnviadoSpcStateRule
        {
            get
            {
                if ((this._EnviadoSpcStateRule == null))
                {
                    this._EnviadoSpcStateRule = new VisualStateRule();
                }
                return this._EnviadoSpcStateRule;
            }
        }

        private VisualStateRule _FaxStateRule;
        public VisualStateRule FaxStateRule
        {
            get
            {
                if ((this._FaxStateRule == null))
                {
                    this._FaxStateRule = new VisualStateRule();
                }
                return this._FaxStateRule;
            }
        }

        private VisualStateRule _IdClasifCliforStateRule;
        public VisualStateRule IdClasifCliforStateRule
        {
            get
            {
                if ((this._IdClasifCliforStateRule == null))
                {
                    this._IdClasifCliforStateRule = new VisualStateRule();
                }
                return this._IdClasifCliforStateRule;
            }
        }

        private VisualStateRule _IdExcecaoGrupoStateRule;
        public VisualStateRule IdExcecaoGrupoStateRule
        {
            get
            {
                if ((this._IdExcecaoGrupoStateRule == null))
                {
                    this._IdExcecaoGrupoStateRule = new VisualStateRule();
                }
                return this._IdExcecaoGrupoStateRule;
            }
        }

        private VisualStateRule _IestStateRule;
        public VisualStateRule IestStateRule
        {
            get
            {
                if ((this._IestStateRule == null))
                {
                    this._IestStateRule = new VisualStateRule();
                }
                return this._IestStateRule;
            }
        }

        private VisualStateRule _ImStateRule;
        public VisualStateRule ImStateRule
        {
            get
            {
                if ((this._ImStateRule == null))
                {
                    this._ImStateRule = new VisualStateRule();
                }
                return this._ImStateRule;
            }
        }

        private VisualStateRule _ImCobrancaStateRule;
        public VisualStateRule ImCobrancaStateRule
        {
            get
            {
                if ((this._ImCobrancaStateRule == null))
                {
                    this._ImCobrancaStateRule = new VisualStateRule();
                }
                return this._ImCobrancaStateRule;
            }
        }

        private VisualStateRule _ImEntregaStateRule;
        public VisualStateRule ImEntregaStateRule
        {
            get
            {
                if ((this._ImEntregaStateRule == null))
                {
                    this._ImEntregaStateRule = new VisualStateRule();
                }
                return this._ImEntregaStateRule;
            }
        }

        /// <summary>
        /// Reading InativoStateRule to test a setting creates the rule if none exists yet. Code
        /// that only wants to know whether a rule was ever configured cannot learn that through
        /// this property.
        /// </summary>
        private VisualStateRule _InativoStateRule;
        public VisualStateRule InativoStateRule
        {
            get
            {
                if ((this._InativoStateRule == null))
                {
                    this._InativoStateRule = new VisualStateRule();
                }
                return this._InativoStateRule;
            }
        }

        private VisualStateRule _InclAutoGrpEconStateRule;
        public VisualStateRule InclAutoGrpEconStateRule
        {
            get
            {
                if ((this._InclAutoGrpEconStateRule == null))
                {
                    this._InclAutoGrpEconStateRule = new VisualStateRule();
                }
                return this._InclAutoGrpEconStateRule;
            }
        }

        private VisualStateRule _IndicaClienteStateRule;
        public VisualStateRule IndicaClienteStateRule
        {
            get
            {
                if ((this._IndicaClienteStateRule == null))
                {
                    this._IndicaClienteStateRule = new VisualStateRule();
                }
                return this._IndicaClienteStateRule;
            }
        }

        private VisualStateRule _IndicadorFiscalTerceiroStateRule;
        public VisualStateRule IndicadorFiscalTerceiroStateRule
        {
            get
            {
                if ((this._IndicadorFiscalTerceiroStateRule == null))
                {
                    this._IndicadorFiscalTerceiroStateRule = new VisualStateRule();
                }
                return this._IndicadorFiscalTerceiroStateRule;
            }
        }

        private VisualStateRule _IndicaFilialStateRule;
        public VisualStateRule IndicaFilialStateRule
        {
            get
            {
                if ((this._IndicaFilialStateRule == null))
                {
                    this._IndicaFilialStateRule = new VisualStateRule();
                }
                return this._IndicaFilialStateRule;
            }
        }

        private VisualStateRule _IndicaFornecedorStateRule;
        public VisualStateRule IndicaFornecedorStateRule
        {
            get
            {
                if ((this._IndicaFornecedorStateRule == null))
                {
                    this._IndicaFornecedorStateRule = new VisualStateRule();
                }
                return this._IndicaFornecedorStateRule;
            }
        }

        private VisualStateRule _IndRepresentanteStateRule;
        public VisualStateRule IndRepresentanteStateRule
        {
            get
            {
                if ((this._IndRepresentanteStateRule == null))
                {
                    this._IndRepresentanteStateRule = new VisualStateRule();
                }
                return this._IndRepresentanteStateRule;
            }
        }

        private VisualStateRule _InscricaoSuframaStateRule;
        public VisualStateRule InscricaoSuframaStateRule
        {
            get
            {
                if ((this._InscricaoSuframaStateRule == null))
                {
                    this._InscricaoSuframaStateRule = new VisualStateRule();
                }
                return this._InscricaoSuframaStateRule;
            }
        }

        /// <summary>
        /// This rule belongs to the decimal Irrf column. Rule creation does not depend on whether
        /// _Irrf holds a value or is null.
        /// </summary>
        private VisualStateRule _IrrfStateRule;
        public VisualStateRule IrrfStateRule
        {
            get
            {
                if ((this._IrrfStateRule == null))
                {
                    this._IrrfStateRule = new VisualStateRule();
                }
                return this._IrrfStateRule;
            }
        }

        private VisualStateRule _IsentoIcmsStateRule;
        public VisualStateRule IsentoIcmsStateRule
        {
            get
            {
                if ((this._IsentoIcmsStateRule == null))
                {
                    this._IsentoIcmsStateRule = new VisualStateRule();
                }
                return this._IsentoIcmsStateRule;
            }
        }

        private VisualStateRule _IsentoIpiStateRule;
        public VisualStateRule IsentoIpiStateRule
        {
            get
            {
                if ((this._IsentoIpiStateRule == null))
                {
                    this._IsentoIpiStateRule = new VisualStateRule();
                }
                return this._IsentoIpiStateRule;
            }
        }

        private VisualStateRule _MesesSemVencimentoStateRule;
        public VisualStateRule MesesSemVencimentoStateRule
        {
            get
            {
                if ((this._MesesSemVencimentoStateRule == null))
                {
                    this._MesesSemVencimentoStateRule = new VisualStateRule();
                }
                return this._MesesSemVencimentoStateRule;
            }
        }

        /// <summary>
        /// NomeClifor is part of the view's key, but its rule is an ordinary lazily built object.
        /// The injected identity code reads only the name value and never touches this rule.
        /// </summary>
        private VisualStateRule _NomeCliforStateRule;
        public VisualStateRule NomeCliforStateRule
        {
            get
            {
                if ((this._NomeCliforStateRule == null))
                {
                    this._NomeCliforStateRule = new VisualStateRule();
                }
                return this._NomeCliforStateRule;
            }
        }

        private VisualStateRule _NumeroStateRule;
        public VisualStateRule NumeroStateRule
        {
            get
            {
                if ((this._NumeroStateRule == null))
                {
                    this._NumeroStateRule = new VisualStateRule();
                }
                return this._NumeroStateRule;
            }
        }

        private VisualStateRule _NumeroViasFaturaStateRule;
        public VisualStateRule NumeroViasFaturaStateRule
        {
            get
            {
                if ((this._NumeroViasFaturaStateRule == null))
                {
                    this._NumeroViasFaturaStateRule = new VisualStateRule();
                }
                return this._NumeroViasFaturaStateRule;
            }
        }

        private VisualStateRule _ObsDeFaturamentoStateRule;
        public VisualStateRule ObsDeFaturamentoStateRule
        {
            get
            {
                if ((this._ObsDeFaturamentoStateRule == null))
                {
                    this._ObsDeFaturamentoStateRule = new VisualStateRule();
                }
                return this._ObsDeFaturamentoStateRule;
            }
        }

        private VisualStateRule _PaisStateRule;
        public VisualStateRule PaisStateRule
        {
            get
            {
                if ((this._PaisStateRule == null))
                {
                    this._PaisStateRule = new VisualStateRule();
                }
                return this._PaisStateRule;
            }
        }

        private VisualStateRule _PasswebStateRule;
        public VisualStateRule PasswebStateRule
        {
            get
            {
                if ((this._PasswebStateRule == null))
                {
                    this._PasswebStateRule = new VisualStateRule();
                }
                return this._PasswebStateRule;
            }
        }

        private VisualStateRule _PjPfStateRule;
        public VisualStateRule PjPfStateRule
        {
            get
            {
                if ((this._PjPfStateRule == null))
                {
                    this._PjPfStateRule = new VisualStateRule();
                }
                return this._PjPfStateRule;
            }
        }

        private VisualStateRule _PossuiRecargoStateRule;
        public VisualStateRule PossuiRecargoStateRule
        {
            get
            {
                if ((this._PossuiRecargoStateRule == null))
                {
                    this._PossuiRecargoStateRule = new VisualStateRule();
                }
                return this._PossuiRecargoStateRule;
            }
        }

        /// <summary>
        /// This rule belongs to the non-nullable int column. Its creation does not depend on
        /// whether _PrefixoErpOrigem is still zero or holds a loaded value.
        /// </summary>
        private VisualStateRule _PrefixoErpOrigemStateRule;
        public VisualStateRule PrefixoErpOrigemStateRule
        {
            get
            {
                if ((this._PrefixoErpOrigemStateRule == null))
                {
                    this._PrefixoErpOrigemStateRule = new VisualStateRule();
                }
                return this._PrefixoErpOrigemStateRule;
            }
        }

        private VisualStateRule _Ramal1StateRule;
        public VisualStateRule Ramal1StateRule
        {
            get
            {
                if ((this._Ramal1StateRule == null))
                {
                    this._Ramal1StateRule = new VisualStateRule();
                }
                return this._Ramal1StateRule;
            }
        }

        private VisualStateRule _Ramal2StateRule;
        public VisualStateRule Ramal2StateRule
        {
            get
            {
                if ((this._Ramal2StateRule == null))
                {
                    this._Ramal2StateRule = new VisualStateRule();
                }
                return this._Ramal2StateRule;
            }
        }

        private VisualStateRule _RazaoSocialStateRule;
        public VisualStateRule RazaoSocialStateRule
        {
            get
            {
                if ((this._RazaoSocialStateRule == null))
                {
                    this._RazaoSocialStateRule = new VisualStateRule();
                }
                return this._RazaoSocialStateRule;
            }
        }

        private VisualStateRule _RefAnteriorStateRule;
        public VisualStateRule RefAnteriorStateRule
        {
            get
            {
                if ((this._RefAnteriorStateRule == null))
                {
                    this._RefAnteriorStateRule = new VisualStateRule();
                }
                return this._RefAnteriorStateRule;
            }
        }

        private VisualStateRule _ReportFaturaStateRule;
        public VisualStateRule ReportFaturaStateRule
        {
            get
            {
                if ((this._ReportFaturaStateRule == null))
                {
                    this._ReportFaturaStateRule = new VisualStateRule();
                }
                return this._ReportFaturaStateRule;
            }
        }

        private VisualStateRule _RgIeStateRule;
        public VisualStateRule RgIeStateRule
        {
            get
            {
                if ((this._RgIeStateRule == null))
                {
                    this._RgIeStateRule = new VisualStateRule();
                }
                return this._RgIeStateRule;
            }
        }

        /// <summary>
        /// This getter has the same first-read allocation as the others, so a StatusEnvio rule
        /// exists for this instance only after some code has read the property.
        /// </summary>
        private VisualStateRule _StatusEnvioStateRule;
        public VisualStateRule StatusEnvioStateRule
        {
            get
            {
                if ((this._StatusEnvioStateRule == null))
                {
                    this._StatusEnvioStateRule = new VisualStateRule();
                }
                return this._StatusEnvioStateRule;
            }
        }

        private VisualStateRule _Telefone1StateRule;
        public VisualStateRule Telefone1StateRule
        {
            get
            {
                if ((this._Telefone1StateRule == null))
                {
                    this._Telefone1StateRule = new VisualStateRule();
                }
                return this._Telefone1StateRule;
            }
        }

        private VisualStateRule _Telefone2StateRule;
        public VisualStateRule Telefone2StateRule
        {
            get
            {
                if ((this._Telefone2StateRule == null))
                {
                    this._Telefone2StateRule = new VisualStateRule();
                }
                return this._Telefone2StateRule;
            }
        }

        private VisualStateRule _TipoRelacaoComercialStateRule;
        public VisualStateRule TipoRelacaoComercialStateRule
        {
            get
            {
                if ((this._TipoRelacaoComercialStateRule == null))
                {
                    this._TipoRelacaoComercialStateRule = new VisualStateRule();
                }
                return this._TipoRelacaoComercialStateRule;
            }
        }

        private VisualStateRule _UfStateRule;
        public VisualStateRule UfStateRule
        {
            get
            {
                if ((this._UfStateRule == null))
                {
                    this._UfStateRule = new VisualStateRule();
                }
                return this._UfStateRule;
            }
        }

        /// <summary>
        /// This is the last lazily created column rule. The two filter rule fields that follow are
        /// declared differently from the getters above.
        /// </summary>
        private VisualStateRule _VencimentoPasswebStateRule;
        public VisualStateRule VencimentoPasswebStateRule
        {
            get
            {
                if ((this._VencimentoPasswebStateRule == null))
                {
                    this._VencimentoPasswebStateRule = new VisualStateRule();
                }
                return this._VencimentoPasswebStateRule;
            }
        }

        /// <summary>
        /// This is the rule slot for the FiltroRep filter. Nothing in this region creates it, so it
        /// stays null until something assigns it, unlike the column rules built on first read.
        /// </summary>
        private VisualStateRule _FiltroRepStateRule;

        /// <summary>
        /// This is the rule slot for the TabelaRep filter. As with _FiltroRepStateRule, nothing in
        /// this region creates it, so it starts and stays null until assigned.
        /// </summary>
        private VisualStateRule _TabelaRepStateRule;
        #endregion
    }
}
