/*
 * Holds one customer row as a serializable entity: a private backing field per column and a public
 * property for each that raises OnPropertyChanged only when the incoming value differs from the
 * stored one. Two properties carry [Key] (CodigoCliente and IdCrmPfj), and their setters accept a
 * first assignment but throw on any later change. LxStatusClientes is a read-only navigation
 * property with no backing field; each read runs a lookup through IEntityAdapters keyed on the
 * current LxStatusCliente value. The class attributes give the publication view keys, mark the
 * view as not updatable, and name CLIENTES_VAREJO as its EDM entity.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Globalization;
using System.Runtime.Serialization;
using System.ServiceModel.DomainServices.Server;
using Beltaro.Data;
using Beltaro.Tools;

namespace Beltaro.ETLOmni.BO.BeltaroOmniFIntClientesVarejo
{
    [Serializable]
    [FunctionalPoint("ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[BeltaroOmniFIntClientesVarejoDomainService:LxStatusOmni];CompositionHierarchy[ClientesVarejo];IsOlap[false];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];LoadDetailsOnDemand[true];TemporaryKeyName[];ReadOnly[false];SubQueryInfo[];EdmEntityName[CLIENTES_VAREJO];EdmParentEntityName[];IsIQueryable[true]")]
    [BeltaroPublicationView(PrimaryKeys = "CLIENTES_VAREJO.CODIGO_CLIENTE,CLIENTES_VAREJO.ID_BELTARO", IsUpdatable = false, EdmName = "Beltaro.Omni.Stage.ERP.EDM.Omni_Stage_ERP")]
    [DataContract(IsReference = false, Name = "ClientesVarejo")]
    [InjectClientsideCode("GetIdentity", "\r\n            if (_codigoCliente == null) _codigoCliente =  String.Empty;")]
    public partial class ClientesVarejo : Entity
    {

        #region Fields

        /// <summary>
        /// Backing fields for the data properties, with nullable types for optional columns.
        /// Non-nullable fields (_Cadastramento, _LxStatusCliente, _PfPj, _PrefixoErpOrigem,
        /// _SemCredito) start at their type default until assigned: DateTime.MinValue, 0 or false.
        /// </summary>
        private System.Nullable<DateTime> _Aniversario;
        private string _Apelido;
        private string _Bairro;
        private System.DateTime _Cadastramento;
        private string _CartaoAfinidade;
        private string _Celular;
        private string _Cep;
        private System.Nullable<int> _ChecksumOrigem;
        private string _Cidade;
        private string _ClienteVarejo;
        /// <summary>
        /// Key value. A null here means the key has not been assigned yet, and the CodigoCliente
        /// setter relies on that to allow the first assignment only.
        /// </summary>
        private string _CodigoCliente;
        private string _CodigoContato;
        private string _Complemento;
        private string _Conceito;
        private string _CpfCgc;
        private System.Nullable<DateTime> _DataParaTransferencia;
        private string _Ddd;
        private string _DddCelular;
        private string _Email;
        private string _Endereco;
        private System.Nullable<int> _EnviadoSerasa;
        private System.Nullable<bool> _EnviadoSpc;
        private System.Nullable<byte> _EstadoCivil;
        private string _Fax;
        private string _Filial;
        private System.Nullable<int> _IdAcaoCampanha;
        /// <summary>
        /// Second key value. As with _CodigoCliente, null means unassigned, and the IdCrmPfj setter
        /// allows a change only while it is null.
        /// </summary>
        private System.Nullable<int> _IdCrmPfj;
        private System.Nullable<bool> _InativoParaCrm;
        private string _LembreteSenha;
        private System.Nullable<decimal> _LimiteCredito;
        private System.Nullable<decimal> _LimiteCreditoTotal;
        private string _Logradouro;
        /// <summary>
        /// Foreign key value. The LxStatusClientes getter formats it as text to find the related
        /// entity, so changing it changes what that getter returns on its next read.
        /// </summary>
        private int _LxStatusCliente;
        private System.Nullable<short> _NaoConsultaCheque;
        private string _NomeFamilia;
        private string _NomeMae;
        private string _Numero;
        private string _Obs;
        private string _Pais;
        private bool _PfPj;
        private string _Pontualidade;
        private int _PrefixoErpOrigem;
        private string _Profissao;
        private string _RgIe;
        private bool _SemCredito;
        private string _Senha;
        private string _Sexo;
        private System.Nullable<short> _Status;
        private string _Telefone;
        private string _TipoBloqueio;
        private string _TipoLogradouro;
        private string _TipoTelefone;
        private string _TipoVarejo;
        private string _Uf;
        private System.Nullable<DateTime> _UltimaCompra;
        private string _Vendedor;
        private string _FiltroRep;
        private string _TabelaRep;

        /// <summary>
        /// One VisualStateRule per data property, named after it. They carry no [DataMember], and
        /// the class uses [DataContract], so DataContractSerializer does not include them.
        /// </summary>
        private VisualStateRule _AniversarioStateRule;
        private VisualStateRule _ApelidoStateRule;
        private VisualStateRule _BairroStateRule;
        private VisualStateRule _CadastramentoStateRule;
        private VisualStateRule _CartaoAfinidadeStateRule;
        private VisualStateRule _CelularStateRule;
        private VisualStateRule _CepStateRule;
        private VisualStateRule _ChecksumOrigemStateRule;
        private VisualStateRule _CidadeStateRule;
        private VisualStateRule _ClienteVarejoStateRule;
        private VisualStateRule _CodigoClienteStateRule;
        private VisualStateRule _CodigoContatoStateRule;
        private VisualStateRule _ComplementoStateRule;
        private VisualStateRule _ConceitoStateRule;
        private VisualStateRule _CpfCgcStateRule;
        private VisualStateRule _DataParaTransferenciaStateRule;
        private VisualStateRule _DddStateRule;
        private VisualStateRule _DddCelularStateRule;
        private VisualStateRule _EmailStateRule;
        private VisualStateRule _EnderecoStateRule;
        private VisualStateRule _EnviadoSerasaStateRule;
        private VisualStateRule _EnviadoSpcStateRule;
        private VisualStateRule _EstadoCivilStateRule;
        private VisualStateRule _FaxStateRule;
        private VisualStateRule _FilialStateRule;
        private VisualStateRule _IdAcaoCampanhaStateRule;
        private VisualStateRule _IdCrmPfjStateRule;
        private VisualStateRule _InativoParaCrmStateRule;
        private VisualStateRule _LembreteSenhaStateRule;
        private VisualStateRule _LimiteCreditoStateRule;
        private VisualStateRule _LimiteCreditoTotalStateRule;
        private VisualStateRule _LogradouroStateRule;
        private VisualStateRule _LxStatusClienteStateRule;
        private VisualStateRule _NaoConsultaChequeStateRule;
        private VisualStateRule _NomeFamiliaStateRule;
        private VisualStateRule _NomeMaeStateRule;
        private VisualStateRule _NumeroStateRule;
        private VisualStateRule _ObsStateRule;
        private VisualStateRule _PaisStateRule;
        private VisualStateRule _PfPjStateRule;
        private VisualStateRule _PontualidadeStateRule;
        private VisualStateRule _PrefixoErpOrigemStateRule;
        private VisualStateRule _ProfissaoStateRule;
        private VisualStateRule _RgIeStateRule;
        private VisualStateRule _SemCreditoStateRule;
        private VisualStateRule _SenhaStateRule;
        private VisualStateRule _SexoStateRule;
        private VisualStateRule _StatusStateRule;
        private VisualStateRule _TelefoneStateRule;
        private VisualStateRule _TipoBloqueioStateRule;
        private VisualStateRule _TipoLogradouroStateRule;
        private VisualStateRule _TipoTelefoneStateRule;
        private VisualStateRule _TipoVarejoStateRule;
        private VisualStateRule _UfStateRule;
        private VisualStateRule _UltimaCompraStateRule;
        private VisualStateRule _VendedorStateRule;
        private VisualStateRule _FiltroRepStateRule;
        private VisualStateRule _TabelaRepStateRule;

        #endregion

        #region Properties

        /// <summary>
        /// Each setter follows the same pattern: compare, assign, then notify under the property's
        /// own name, so rebinding an equal value raises nothing. For Nullable&lt;DateTime&gt; the
        /// lifted != treats null versus a date as a change and null versus null as equal.
        /// </summary>
        [DataMember]
        public System.Nullable<DateTime> Aniversario
        {
            get { return _Aniversario; }
            set
            {
                if (_Aniversario != value)
                {
                    _Aniversario = value;
                    OnPropertyChanged("Aniversario");
                }
            }
        }

        /// <summary>
        /// For string properties, != compares contents, so setting "Ana" over an existing "Ana"
        /// raises no notification. Null and an empty string differ, so going from null to "" does
        /// notify.
        /// </summary>
        [DataMember]
        public string Apelido
        {
            get { return _Apelido; }
            set
            {
                if (_Apelido != value)
                {
                    _Apelido = value;
                    OnPropertyChanged("Apelido");
                }
            }
        }

        [DataMember]
        public string Bairro
        {
            get { return _Bairro; }
            set
            {
                if (_Bairro != value)
                {
                    _Bairro = value;
                    OnPropertyChanged("Bairro");
                }
            }
        }

        /// <summary>
        /// DateTime == compares only Ticks and ignores Kind. Assigning a value with the same ticks
        /// but a different Kind is treated as unchanged, and the old Kind is kept.
        /// </summary>
        [DataMember]
        public System.DateTime Cadastramento
        {
            get { return _Cadastramento; }
            set
            {
                if (_Cadastramento != value)
                {
                    _Cadastramento = value;
                    OnPropertyChanged("Cadastramento");
                }
            }
        }

        [DataMember]
        public string CartaoAfinidade
        {
            get { return _CartaoAfinidade; }
            set
            {
                if (_CartaoAfinidade != value)
                {
                    _CartaoAfinidade = value;
                    OnPropertyChanged("CartaoAfinidade");
                }
            }
        }

        [DataMember]
        public string Celular
        {
            get { return _Celular; }
            set
            {
                if (_Celular != value)
                {
                    _Celular = value;
                    OnPropertyChanged("Celular");
                }
            }
        }

        [DataMember]
        public string Cep
        {
            get { return _Cep; }
            set
            {
                if (_Cep != value)
                {
                    _Cep = value;
                    OnPropertyChanged("Cep");
                }
            }
        }

        /// <summary>
        /// The lifted int comparison means null to 0 is a change, while 0 to 0 or null to null is
        /// not.
        /// </summary>
        [DataMember]
        public System.Nullable<int> ChecksumOrigem
        {
            get { return _ChecksumOrigem; }
            set
            {
                if (_ChecksumOrigem != value)
                {
                    _ChecksumOrigem = value;
                    OnPropertyChanged("ChecksumOrigem");
                }
            }
        }

        [DataMember]
        public string Cidade
        {
            get { return _Cidade; }
            set
            {
                if (_Cidade != value)
                {
                    _Cidade = value;
                    OnPropertyChanged("Cidade");
                }
            }
        }

        [DataMember]
        public string ClienteVarejo
        {
            get { return _ClienteVarejo; }
            set
            {
                if (_ClienteVarejo != value)
                {
                    _ClienteVarejo = value;
                    OnPropertyChanged("ClienteVarejo");
                }
            }
        }

        /// <summary>
        /// Write-once key. Tracing the setter: from null, setting "123" stores it and notifies;
        /// setting "123" again is a no-op; setting "456" or null then throws
        /// InvalidOperationException and leaves the field at "123".
        /// </summary>
        [Key]
        [DataMember]
        public string CodigoCliente
        {
            get { return _CodigoCliente; }
            set
            {
                if (_CodigoCliente != value)
                {
                    // The guard sits inside the inequality check, so re-assigning the current key
                    // is silently allowed, while any different value, including null, throws once
                    // a key exists.
                    if (_CodigoCliente != null)
                        throw new InvalidOperationException(Resources.Properties.Resources.KeyEdit_Message);
                    // This point is reached only when the stored key was null, so a first
                    // assignment, even with an empty string, locks the key.
                    _CodigoCliente = value;
                    OnPropertyChanged("CodigoCliente");
                }
            }
        }

        [DataMember]
        public string CodigoContato
        {
            get { return _CodigoContato; }
            set
            {
                if (_CodigoContato != value)
                {
                    _CodigoContato = value;
                    OnPropertyChanged("CodigoContato");
                }
            }
        }

        [DataMember]
        public string Complemento
        {
            get { return _Complemento; }
            set
            {
                if (_Complemento != value)
                {
                    _Complemento = value;
                    OnPropertyChanged("Complemento");
                }
            }
        }

        [DataMember]
        public string Conceito
        {
            get { return _Conceito; }
            set
            {
                if (_Conceito != value)
                {
                    _Conceito = value;
                    OnPropertyChanged("Conceito");
                }
            }
        }

        [DataMember]
        public string CpfCgc
        {
            get { return _CpfCgc; }
            set
            {
                if (_CpfCgc != value)
                {
                    _CpfCgc = value;
                    OnPropertyChanged("CpfCgc");
                }
            }
        }

        [DataMember]
        public System.Nullable<DateTime> DataParaTransferencia
        {
            get { return _DataParaTransferencia; }
            set
            {
                if (_DataParaTransferencia != value)
                {
                    _DataParaTransferencia = value;
                    OnPropertyChanged("DataParaTransferencia");
                }
            }
        }

        [DataMember]
        public string Ddd
        {
            get { return _Ddd; }
            set
            {
                if (_Ddd != value)
                {
                    _Ddd = value;
                    OnPropertyChanged("Ddd");
                }
            }
        }

        [DataMember]
        public string DddCelular
        {
            get { return _DddCelular; }
            set
            {
                if (_DddCelular != value)
                {
                    _DddCelular = value;
                    OnPropertyChanged("DddCelular");
                }
            }
        }

        [DataMember]
        public string Email
        {
            get { return _Email; }
            set
            {
                if (_Email != value)
                {
                    _Email = value;
                    OnPropertyChanged("Email");
                }
            }
        }

        [DataMember]
        public string Endereco
        {
            get { return _Endereco; }
            set
            {
                if (_Endereco != value)
                {
                    _Endereco = value;
                    OnPropertyChanged("Endereco");
                }
            }
        }

        /// <summary>
        /// Stored as a nullable int rather than a flag, so any int value and null pass through
        /// unchecked; only a change between distinct values notifies.
        /// </summary>
        [DataMember]
        public System.Nullable<int> EnviadoSerasa
        {
            get { return _EnviadoSerasa; }
            set
            {
                if (_EnviadoSerasa != value)
                {
                    _EnviadoSerasa = value;
                    OnPropertyChanged("EnviadoSerasa");
                }
            }
        }

        /// <summary>
        /// Nullable bool has three states: null, false and true. Going from null to false counts as
        /// a change and raises a notification.
        /// </summary>
        [DataMember]
        public System.Nullable<bool> EnviadoSpc
        {
            get { return _EnviadoSpc; }
            set
            {
                if (_EnviadoSpc != value)
                {
                    _EnviadoSpc = value;
                    OnPropertyChanged("EnviadoSpc");
                }
            }
        }

        /// <summary>
        /// A nullable byte limits values to 0 through 255. A wider integer must be cast by the
        /// caller, and that cast can wrap or throw depending on the checked context.
        /// </summary>
        [DataMember]
        public System.Nullable<byte> EstadoCivil
        {
            get { return _EstadoCivil; }
            set
            {
                if (_EstadoCivil != value)
                {
                    _EstadoCivil = value;
                    OnPropertyChanged("EstadoCivil");
                }
            }
        }

        [DataMember]
        public string Fax
        {
            get { return _Fax; }
            set
            {
                if (_Fax != value)
                {
                    _Fax = value;
                    OnPropertyChanged("Fax");
                }
            }
        }

        [DataMember]
        public string Filial
        {
            get { return _Filial; }
            set
            {
                if (_Filial != value)
                {
                    _Filial = value;
                    OnPropertyChanged("Filial");
                }
            }
        }

        [DataMember]
        public System.Nullable<int> IdAcaoCampanha
        {
            get { return _IdAcaoCampanha; }
            set
            {
                if (_IdAcaoCampanha != value)
                {
                    _IdAcaoCampanha = value;
                    OnPropertyChanged("IdAcaoCampanha");
                }
            }
        }

        /// <summary>
        /// Write-once nullable int key with the same rule as CodigoCliente. From null, 5 is
        /// accepted; after that, 7 or null throws InvalidOperationException and the field stays 5.
        /// </summary>
        [Key]
        [DataMember]
        public System.Nullable<int> IdCrmPfj
        {
            get { return _IdCrmPfj; }
            set
            {
                if (_IdCrmPfj != value)
                {
                    // The null check on the stored value, not on the incoming one, is what permits
                    // the first assignment. Clearing an assigned key back to null is rejected like
                    // any other change.
                    if (_IdCrmPfj != null)
                        throw new InvalidOperationException(Resources.Properties.Resources.KeyEdit_Message);
                    _IdCrmPfj = value;
                    OnPropertyChanged("IdCrmPfj");
                }
            }
        }

        [DataMember]
        public System.Nullable<bool> InativoParaCrm
        {
            get { return _InativoParaCrm; }
            set
            {
                if (_InativoParaCrm != value)
                {
                    _InativoParaCrm = value;
                    OnPropertyChanged("InativoParaCrm");
                }
            }
        }

        [DataMember]
        public string LembreteSenha
        {
            get { return _LembreteSenha; }
            set
            {
                if (_LembreteSenha != value)
                {
                    _LembreteSenha = value;
                    OnPropertyChanged("LembreteSenha");
                }
            }
        }

        /// <summary>
        /// Decimal equality ignores scale, so replacing 10.0m with 10.00m is treated as unchanged,
        /// and the stored value keeps its original scale of 10.0.
        /// </summary>
        [DataMember]
        public System.Nullable<decimal> LimiteCredito
        {
            get { return _LimiteCredito; }
            set
            {
                if (_LimiteCredito != value)
                {
                    _LimiteCredito = value;
                    OnPropertyChanged("LimiteCredito");
                }
            }
        }

        /// <summary>
        /// Stored independently of LimiteCredito; nothing in this class keeps the two values
        /// consistent or checks that one bounds the other.
        /// </summary>
        [DataMember]
        public System.Nullable<decimal> LimiteCreditoTotal
        {
            get { return _LimiteCreditoTotal; }
            set
            {
                if (_LimiteCreditoTotal != value)
                {
                    _LimiteCreditoTotal = value;
                    OnPropertyChanged("LimiteCreditoTotal");
                }
            }
        }

        [DataMember]
        public string Logradouro
        {
            get { return _Logradouro; }
            set
            {
                if (_Logradouro != value)
                {
                    _Logradouro = value;
                    OnPropertyChanged("Logradouro");
                }
            }
        }

        /// <summary>
        /// Navigation property with no setter and no cached field. The Association pairs this
        /// entity's LxStatusCliente with the related entity's LxStatusCliente, and [Include] asks
        /// the domain service layer to send the related entity along with this one.
        /// </summary>
        [Association("LxStatusOmni:LxStatusClientes", "LxStatusCliente", "LxStatusCliente")]
        [Include]
        [DataMember]
        public LxStatusClientes LxStatusClientes
        {
            get
            {
                // Builds a cursor holding one RelationDefinition search that names the relation
                // and passes the key as invariant text, so a key of -5 is always sent as "-5"
                // whatever the current culture. ReturnNull is passed to the adapter for the case
                // where nothing matches.
                var relatedEntity = Beltaro.Tools.ClassFactory.GetInstanceOf<Beltaro.Data.IEntityAdapters>().GetLocalResult<LxStatusClientes>(Beltaro.Data.Context.Current, Beltaro.Data.StateWhenResultIsNull.ReturnNull, new Beltaro.Data.EntitySearchCursor(new[] { new Beltaro.Tools.EntitySearch(Beltaro.Data.SearchQueryType.RelationDefinition, "LxStatusOmni:LxStatusClientes", LxStatusCliente.ToString(CultureInfo.InvariantCulture)) }));
                // The adapter can hand back an Exception object instead of throwing it. Rethrowing
                // it here keeps a failed lookup from being cast and returned as if it were data.
                if (relatedEntity is Exception) throw ((Exception)relatedEntity);
                // A null result passes through this cast as null, while an object of any other
                // type would raise InvalidCastException.
                return (LxStatusClientes)relatedEntity;
            }
        }
        /// <summary>
        /// Changing this foreign key raises a notification only for "LxStatusCliente", not for
        /// "LxStatusClientes", so a binding on the navigation property sees the new related entity
        /// only when it reads the property again.
        /// </summary>
        [DataMember]
        public int LxStatusCliente
        {
            get { return _LxStatusCliente; }
            set
            {
                if (_LxStatusCliente != value)
                {
                    _LxStatusCliente = value;
                    OnPropertyChanged("LxStatusCliente");
                }
            }
        }

        /// <summary>
        /// Nullable short limits values to -32768 through 32767; the setter does no further range
        /// checking.
        /// </summary>
        [DataMember]
        public System.Nullable<short> NaoConsultaCheque
        {
            get { return _NaoConsultaCheque; }
            set
            {
                if (_NaoConsultaCheque != value)
                {
                    _NaoConsultaCheque = value;
                    OnPropertyChanged("NaoConsultaCheque");
                }
            }
        }

        [DataMember]
        public string NomeFamilia
        {
            get { return _NomeFamilia; }
            set
            {
                if (_NomeFamilia != value)
                {
                    _NomeFamilia = value;
                    OnPropertyChanged("NomeFamilia");
                }
            }
        }

        [DataMember]
        public string NomeMae
        {
            get { return _NomeMae; }
            set
            {
                if (_NomeMae != value)
                {
                    _NomeMae = value;
                    OnPropertyChanged("NomeMae");
                }
            }
        }

        [DataMember]
        public string Numero
        {
            get { return _Numero; }
            set
            {
                if (_Numero != value)
                {
                    _Numero = value;
                    OnPropertyChanged("Numero");
                }
            }
        }

        [DataMember]
        public string Obs
        {
            get { return _Obs; }
            set
            {
                if (_Obs != value)
                {
                    _Obs = value;
                    OnPropertyChanged("Obs");
                }
            }
        }

        [DataMember]
        public string Pais
        {
            get { return _Pais; }
            set
            {
                if (_Pais != value)
                {
                    _Pais = value;
                    OnPropertyChanged("Pais");
                }
            }
        }

        /// <summary>
        /// Plain bool defaulting to false. Since there is no null state, a row where this value is
        /// missing cannot be told apart from an explicit false.
        /// </summary>
        [DataMember]
        public bool PfPj
        {
            get { return _PfPj; }
            set
            {
                if (_PfPj != value)
                {
                    _PfPj = value;
                    OnPropertyChanged("PfPj");
                }
            }
        }

        [DataMember]
        public string Pontualidade
        {
            get { return _Pontualidade; }
            set
            {
                if (_Pontualidade != value)
                {
                    _Pontualidade = value;
                    OnPropertyChanged("Pontualidade");
                }
            }
        }

        /// <summary>
        /// Non-nullable int that starts at 0, so reading it before assignment returns 0 rather than
        /// signalling that no value was set.
        /// </summary>
        [DataMember]
        public int PrefixoErpOrigem
        {
            get { return _PrefixoErpOrigem; }
            set
            {
                if (_PrefixoErpOrigem != value)
                {
                    _PrefixoErpOrigem = value;
                    OnPropertyChanged("PrefixoErpOrigem");
                }
            }
        }

        [DataMember]
        public string Profissao
        {
            get { return _Profissao; }
            set
            {
                if (_Profissao != value)
                {
                    _Profissao = value;
                    OnPropertyChanged("Profissao");
                }
            }
        }

        [DataMember]
        public string RgIe
        {
            get { return _RgIe; }
            set
            {
                if (_RgIe != value)
                {
                    _RgIe = value;
                    OnPropertyChanged("RgIe");
                }
            }
        }

        /// <summary>
        /// Plain bool defaulting to false; setting false on a new instance raises no notification
        /// because the value does not change.
        /// </summary>
        [DataMember]
        public bool SemCredito
        {
            get { return _SemCredito; }
            set
            {
                if (_SemCredito != value)
                {
                    _SemCredito = value;
                    OnPropertyChanged("SemCredito");
                }
            }
        }

        /// <summary>
        /// Kept in a plain string field and serialized through [DataMember] like every other
        /// column. This class does no transformation or masking of the value.
        /// </summary>
        [DataMember]
        public string Senha
        {
            get { return _Senha; }
            set
            {
                if (_Senha != value)
                {
                    _Senha = value;
                    OnPropertyChanged("Senha");
                }
            }
        }

        [DataMember]
        public string Sexo
        {
            get { return _Sexo; }
            set
            {
                if (_Sexo != value)
                {
                    _Sexo = value;
                    OnPropertyChanged("Sexo");
                }
            }
        }

        /// <summary>
        /// Nullable short; null and 0 are distinct values here, and switching between them raises a
        /// notification.
        /// </summary>
        [DataMember]
        public System.Nullable<short> Status
        {
            get { return _Status; }
            set
            {
                if (_Status != value)
                {
                    _Status = value;
                    OnPropertyChanged("Status");
                }
            }
        }

        [DataMember]
        public string Telefone
        {
            get { return _Telefone; }
            set
            {
                if (_Telefone != value)
                {
                    _Telefone = value;
                    OnPropertyChanged("Telefone");
                }
            }
        }

        [DataMember]
        public string TipoBloqueio
        {
            get { return _TipoBloqueio; }
            set
            {
                if (_TipoBloqueio != value)
                {
                    _TipoBloqueio = value;
                    OnPropertyChanged("TipoBloqueio");
                }
            }
        }

        [DataMember]
        public string TipoLogradouro
        {
            get { return _TipoLogradouro; }
            set
            {
                if (_TipoLogradouro != value)
                {
                    _TipoLogradouro = value;
                    OnPropertyChanged("TipoLogradouro");
                }
            }
        }

        [DataMember]
        public string TipoTelefone
        {
            get { return _TipoTelefone; }
            set
            {
                if (_TipoTelefone != value)
                {
                    _TipoTelefone = value;
                    OnPropertyChanged("TipoTelefone");
                }
            }
        }

        [DataMember]
        public string TipoVarejo
        {
            get { return _TipoVarejo; }
            set
            {
                if (_TipoVarejo != value)
                {
                    _TipoVarejo = value;
                    OnPropertyChanged("TipoVarejo");
                }
            }
        }

        [DataMember]
        public string Uf
        {
            get { return _Uf; }
            set
            {
                if (_Uf != value)
                {
                    _Uf = value;
                    OnPropertyChanged("Uf");
                }
            }
        }

        /// <summary>
        /// Same DateTime rule as Cadastramento, lifted to nullable: Kind differences with equal
        /// ticks are ignored, and null versus any date counts as a change.
        /// </summary>
        [DataMember]
        public System.Nullable<DateTime> UltimaCompra
        {
            get { return _UltimaCompra; }
            set
            {
                if (_UltimaCompra != value)
                {
                    _UltimaCompra = value;
                    OnPropertyChanged("UltimaCompra");
                }
            }
        }

        [DataMember]
        public string Vendedor
        {
            get { return _Vendedor; }
            set
            {
                if (_Vendedor != value)
                {
                    _Vendedor = value;
                    OnPropertyChanged("Vendedor");
                }
            }
        }

        /// <summary>
        /// Same compare-assign-notify pattern. An existing null compared with a new null is equal,
        /// so clearing an already empty value raises nothing.
        /// </summary>
        [DataMember]
        public string FiltroRep
        {
            get { return _FiltroRep; }
            set
            {
                if (_FiltroRep != value)
                {
                    _FiltroRep = value;
                    OnPropertyChanged("FiltroRep");
                }
            }
        }

        /// <summary>
        /// Like every data property here it is marked [DataMember], so it travels with the entity
        /// when serialized and raises OnPropertyChanged under its own name on change.
        /// </summary>
        [DataMember]
        public string TabelaRep
        {
            get { return _TabelaRep; }
            set
            {
                if (_TabelaRep != value)
                {
                    _TabelaRep = value;
                    OnPropertyChanged("TabelaRep");
                }
            }
        }
        #endregion
    }
}
