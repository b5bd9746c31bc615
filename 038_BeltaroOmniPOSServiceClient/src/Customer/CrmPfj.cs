/*
 * Holds one customer record, either a person or a company, as a bindable model: identity, address,
 * phones, consent and loyalty flags, and the results of loyalty queries. Most setters clean their
 * input (digits only, letters only, upper case) and raise change notifications, including for
 * computed display members such as labels, age and masked phones. Several members are kept in step
 * with each other: the full name with the first and last name, each phone with its masked form,
 * each date with its typed text, and FidIntencaoAderir with IndicaLoyalty. Runtime parameters read
 * through Parameter control name filtering, whether the CPF is read-only, blocking of loyalty
 * exit, and which layout is chosen. GetLayoutId picks a registration layout id from those
 * parameters and falls back to the default layout that GetLayoutIdPadrao finds by query.
 */
using Beltaro.OmniPOS.Base.Business;
using SQLite;
using Beltaro.OmniPOS.ServiceClient.LoyaltyCustom;
using Beltaro.OmniPOS.ServiceClient.LoyaltyPartner;
using Newtonsoft.Json;
using Newtonsoft.Json.Serialization;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Linq;
using System.Runtime.InteropServices;
using System.Runtime.Serialization;

namespace Beltaro.OmniPOS.ServiceClient.Customer
{
    [DataContract]
    [ClassInterface(ClassInterfaceType.AutoDual)]
    [ProgId("PriviNia.ServiceClient.Customer.CrmPfj")]
    public class CrmPfj : BindableBase, INotifyPropertyChanged
    {
        /// <summary>
        /// Json.NET calls this when deserializing a member fails. Setting Handled skips only that
        /// member, so the rest of the object still loads.
        /// </summary>
        [OnError]
        public void OnError(StreamingContext context, ErrorContext errorContext)
        {
            // Only failures caused by an OverflowException, such as a number too large for its
            // field type, are swallowed. Any other error keeps Handled false and the
            // deserialization fails.
            errorContext.Handled = errorContext.Error != null && errorContext.Error.InnerException is OverflowException;
        }

        private string _Bairro;
        private string _Cargo;
        private string _Categoria;
        private string _CartaoFidelidade;
        private string _Celular;
        /// <summary>
        /// Cache for MaskedCelular. Null means it must be rebuilt from _Celular on the next read.
        /// </summary>
        private string _MaskedCelular;
        private string _Cep;
        private string _Cidade;
        private bool? _ClienteBloqueado;
        private string _CnpjCpf;
        private string _CodBandeiraRede;
        private string _CodigoPfj;
        private string _CodMunicipioIbge;
        private string _Complemento;
        private DateTime _DataAlteracao;
        private DateTime _DataCadastro;
        private DateTime? _DataFidIntencaoAderir;
        /// <summary>
        /// Raw text typed for DataFidIntencaoAderir. While it is non-null, the display getter
        /// returns it unchanged instead of formatting the stored date.
        /// </summary>
        private string _DataFidIntencaoAderirMostra;
        private DateTime? _DataNascimento;
        /// <summary>
        /// Raw text typed for DataNascimento. It works the same way as
        /// _DataFidIntencaoAderirMostra.
        /// </summary>
        private string _DataNascimentoMostra;
        private bool _AutorizacaoResponsavel = false;
        private string _Ddd;
        private string _DddCelular;
        private string _Ddi;
        private string _DdiCelular;
        private string _DescPais;
        private string _DescUf;
        private string _EnderecoEletronico;
        private string _EnderecoSelected;

        /// <summary>
        /// Set only by the FidIntencaoAderir setter when the consent parameter is enabled. It
        /// records whether the loyalty opt-in was switched relative to the value first seen.
        /// </summary>
        private bool _CurrentCustomerChangedLGPD;

        /// <summary>
        /// Value FidIntencaoAderir had before its first change. It is captured once and compared on
        /// later changes. It stays null, and is captured again, while the value seen was null.
        /// </summary>
        private bool? _OriginalFidIntencaoAderir;

        private bool? _FidIntencaoAderir;

        private bool? _FormadorOpiniao;

        private bool _IndicaFielo;

        private int _valorMarketing;

        private string _caracteristicaMarketing;

        private int? _IdBandeiraRede;

        private int? _IdCep;

        private int? _IdCrmClassificacaoCliente;

        private int? _IdCrmEscolaridade;

        private int? _IdCrmFaixaRenda;

        private int? _IdCrmPfj;

        private int? _IdCrmProfissao;

        private int? _IdCrmSegmentoCliente;

        private int? _IdCrmSubtipoCliente;

        private int? _IdCrmTipoCliente;

        private int? _IdLoja;

        private short? _IdPais;

        private bool _Inativo;

        private bool _InativoParaCrm;

        private bool _IndicaClienteLoja;

        private bool _IndicaDivergencia;

        private bool _IndicaFuncionario;

        /// <summary>
        /// Mirrors _FidIntencaoAderir. Both the FidIntencaoAderir and IndicaLoyalty setters write
        /// both fields.
        /// </summary>
        private bool _IndicaLoyalty;

        private bool _IndicaProspect;

        private bool _IndicaVendedorLoja;

        private decimal? _Latitude;

        private string _Logradouro;

        private decimal? _Longitude;

        private byte? _LxEstadoCivil;

        private byte? _LxSexo;

        private byte? _LxStatusCrmPfj;

        private byte? _LxTipoEndereco;

        private byte? _LxTipoLogradouro;

        private byte? _LxTipoTelefone;

        private bool? _NaoPodePontuar;

        private bool? _NaoPodeTrocar;

        private bool? _NaoPodeUsarIxrano;

        private string _NomeCliente;

        private string _Numero;

        private string _Obs;

        private string _ObsEndereco;

        private bool? _OptoutEndereco;

        private bool? _OptoutEmail;

        private bool? _OptoutTelefone;

        private string _PfNome;

        private bool _PfPj;

        private string _PfSobrenome;

        private string _PrefixoOrigem;

        private int? _QtdeDependentes;

        private string _Ramal;

        /// <summary>
        /// Written by RazaoSocialNomeCompleto and rebuilt by the PfNome and PfSobrenome setters, so
        /// the full name and the name parts follow each other.
        /// </summary>
        private string _RazaoSocialNomeCompleto;

        private string _RgIe;

        private string _Telefone;
        /// <summary>
        /// Cache for MaskedTelefone, cleared by the Telefone setter. It follows the same rules as
        /// _MaskedCelular.
        /// </summary>
        private string _MaskedTelefone;

        private string _CnpjCpfMask;

        private ObservableCollection<ConsultaClienteFidelidadeResult> _LoyaltyInfo;

        /// <summary>
        /// Public backing field. Code can assign it directly without going through the property.
        /// </summary>
        public ConsultaClienteResult _ConsultaClienteResult;

        private bool _CadastroMinimoValido;

        /// <summary>
        /// Overwritten on every read of FidStatus, so it only holds the last computed text.
        /// </summary>
        private string _FidStatus;

        private List<CrmPfjAtributo> _CrmPfjAtributoList;

        private List<CrmPfjEndEletronico> _CrmPfjEndEletronicoList;

        private List<CrmPfjEndereco> _CrmPfjEnderecoList;

        private List<CrmPfjTelefone> _CrmPfjTelefoneList;

        private string _MsgAlerta;

        /// <summary>
        /// Lista com as promoções que o cliente já aderiu
        /// </summary>
        private List<PromocoesAtivas> _PromocoesAtivasList;

        private ObservableCollection<ConsultaClienteFidelidadeResult> _LoyaltyCustomQuerySerialize;

        /// <summary>
        /// May stay null. The property getter then returns a new empty collection instead of
        /// storing one.
        /// </summary>
        private ObservableCollection<ConsultaClienteFidelidadeResult> _LoyaltyCustomQuery;

        private List<ConsultaClienteFidelidadeResult> _LoyaltyCustomQueryList;

        private ExtratoFidelidadeResult _ExtratoFidelidade;

        private ExtratoCampanhaResult _ExtratoCampanha;

        private List<CampanhasOpcionai> _CampanhasOpcionais;

        private List<Campaigns> _CampanhasAtivas;

        private ObservableCollection<ProcessaVendaFidelidadeResult> _LoyaltyCustomRedeem;

        private ObservableCollection<ConsultaProdutoCampanhaResult> _LoyaltyCustomPromotion;

        private ObservableCollection<CancelaVendaFidelidadeResult> _LoyaltyCustomCancel;

        private ConsultaClienteFidelidadeResult _CurrentLoyaltyCustomQuery;
        private int _Situacao;
        private decimal? _VlrMultiplicidade;
        private decimal _FatorCluster;
        private string _CpfFuncionario;
        private string _CodLoja;

        /// <summary>
        /// Public backing fields, which callers can write directly. The related properties raise no
        /// change notification.
        /// </summary>
        public ObservableCollection<BonificacaoConsumidor> _ListaBonificacao;

        public ObservableCollection<AtributoMKT> _AtributoMKT;

        public ObservableCollection<Notificacoes> _Notificacoes;

        /// <summary>
        /// Stored flag. When Notificacoes has items, MesAniversarioVisible recomputes it from that
        /// list.
        /// </summary>
        private bool _MesAniversarioVisible;

        public ObservableCollection<Vantagens> _Vantagens;

        [DataMember]
        public string Bairro
        {
            get
            {
                return this._Bairro;
            }
            set
            {
                this._Bairro = value;
                this.OnPropertyChanged("Bairro");
            }
        }

        [DataMember]
        public string Cargo
        {
            get
            {
                return this._Cargo;
            }
            set
            {
                this._Cargo = value;
                this.OnPropertyChanged("Cargo");
            }
        }

        [DataMember]
        public string Categoria
        {
            get
            {
                return this._Categoria;
            }
            set
            {
                this._Categoria = value;
                this.OnPropertyChanged("Categoria");
            }
        }

        [DataMember]
        public string CartaoFidelidade
        {
            get
            {
                return this._CartaoFidelidade;
            }
            set
            {
                this._CartaoFidelidade = value;
                this.OnPropertyChanged("CartaoFidelidade");
            }
        }

        [DataMember]
        public string Celular
        {
            get
            {
                return this._Celular;
            }
            set
            {
                this._Celular = value;
                // Setting the plain number drops the cached mask, so the next MaskedCelular read
                // formats the new digits.
                this._MaskedCelular = null;
                this.OnPropertyChanged("Celular");
            }
        }

        public string MaskedCelular
        {
            get
            {
                // Built lazily from Celular and cached until Celular or this setter is assigned
                // again.
                if (_MaskedCelular == null)
                {
                    // A hyphen goes after the fourth digit for up to 8 digits and after the fifth
                    // for more. For example, 12345678 becomes 1234-5678, 987654321 becomes
                    // 98765-4321, and 1234 stays as it is.
                    _MaskedCelular = (_Celular ?? "").Trim().DigitsOnly();
                    _MaskedCelular = _MaskedCelular.Length <= 4 ? _MaskedCelular : _MaskedCelular.Insert((_MaskedCelular.Length <= 8 ? 4 : 5), "-");
                }

                // Reads are capped at 10 characters. For example, 11 digits 11987654321 are cached
                // as 11987-654321 but read back as 11987-6543. The cache itself keeps the full
                // string.
                return _MaskedCelular.Length <= 10 ? _MaskedCelular : _MaskedCelular.Substring(0, 10);
            }
            set
            {
                // The typed text is reduced to digits and given a hyphen by the same rule the
                // getter uses. No 10-character cap is applied when storing.
                _MaskedCelular = (value ?? "").DigitsOnly().Trim();
                _MaskedCelular = _MaskedCelular.Length <= 4 ? _MaskedCelular : _MaskedCelular.Insert((_MaskedCelular.Length <= 8 ? 4 : 5), "-");

                // Strips the hyphen again so Celular holds digits only. Only MaskedCelular is
                // notified, so bindings on Celular are not told about this change.
                _Celular = _MaskedCelular.DigitsOnly().Trim();

                this.OnPropertyChanged("MaskedCelular");
            }
        }

        [DataMember]
        public string Cep
        {
            get
            {
                return this._Cep;
            }
            set
            {
                // Unlike most setters here, it notifies only when the value really changes.
                // Assigning an equal string raises no event.
                if (!object.Equals(this._Cep, value))
                {
                    this._Cep = value;
                    this.OnPropertyChanged("Cep");
                }
            }
        }

        [DataMember]
        public string Cidade
        {
            get
            {
                return this._Cidade;
            }
            set
            {
                // Names containing an apostrophe are stored unchanged. Anything else goes through
                // LettersOnlyAndHifen. Null becomes an empty string in both cases.
                this._Cidade = value != null && value.Contains("'") ? ((value ?? "")) : ((value ?? "").LettersOnlyAndHifen());
                this.OnPropertyChanged("Cidade");
            }
        }

        [DataMember, ComVisible(false)]
        public bool? ClienteBloqueado
        {
            get
            {
                return this._ClienteBloqueado;
            }
            set
            {
                this._ClienteBloqueado = value;
                this.OnPropertyChanged("ClienteBloqueado");
            }
        }

        /// <summary>
        /// Plain-bool view of ClienteBloqueado for callers that cannot use nullable types. Null
        /// reads as false.
        /// </summary>
        public bool ClienteBloqueadoEx
        {
            get
            {
                return this._ClienteBloqueado.GetValueOrDefault();
            }
        }

        public bool ReadOnlyCpf
        {
            get
            {
                // True only when four things hold: the ENSEMBLE_FIDELIDADE parameter is on, the
                // record has an IdCrmPfj above zero, loyalty intent is true, and a CPF/CNPJ is
                // filled. A null IdCrmPfj fails the comparison, so new records stay editable.
                if (Parameter.GetParameter<bool>("ENSEMBLE_FIDELIDADE"))
                {
                    if (IdCrmPfj > 0)
                    {
                        // Reading FidIntencaoAderir turns a stored null into false, so this check
                        // also writes that field.
                        if (FidIntencaoAderir.GetValueOrDefault())
                        {
                            return !string.IsNullOrWhiteSpace(_CnpjCpf);
                        }
                    }
                }

                return false;
            }
        }

        [DataMember]
        public string CnpjCpf
        {
            get
            {
                return this._CnpjCpf;
            }
            set
            {
                this._CnpjCpf = value;
                this.OnPropertyChanged("CnpjCpf");
            }
        }

        [DataMember]
        public string CodBandeiraRede
        {
            get
            {
                return this._CodBandeiraRede;
            }
            set
            {
                this._CodBandeiraRede = value;
                this.OnPropertyChanged("CodBandeiraRede");
            }
        }

        [DataMember]
        public string CodigoPfj
        {
            get
            {
                return this._CodigoPfj;
            }
            set
            {
                this._CodigoPfj = value;
                this.OnPropertyChanged("CodigoPfj");
            }
        }

        [DataMember]
        public string CodMunicipioIbge
        {
            get
            {
                return this._CodMunicipioIbge;
            }
            set
            {
                // Goes through the base SetProperty instead of the class's own OnPropertyChanged.
                // How it notifies is defined in BindableBase.
                base.SetProperty<string>(ref this._CodMunicipioIbge, value, "CodMunicipioIbge");
            }
        }

        [DataMember]
        public string Complemento
        {
            get
            {
                return this._Complemento;
            }
            set
            {
                this._Complemento = value;
                this.OnPropertyChanged("Complemento");
            }
        }

        [DataMember]
        public DateTime DataAlteracao
        {
            get
            {
                return this._DataAlteracao;
            }
            set
            {
                this._DataAlteracao = value;
                this.OnPropertyChanged("DataAlteracao");
            }
        }

        [DataMember]
        public DateTime DataCadastro
        {
            get
            {
                return this._DataCadastro;
            }
            set
            {
                this._DataCadastro = value;
                this.OnPropertyChanged("DataCadastro");
            }
        }

        [DataMember, System.Runtime.InteropServices.ComVisible(false)]
        public DateTime? DataFidIntencaoAderir
        {
            get
            {
                return this._DataFidIntencaoAderir;
            }
            set
            {
                this._DataFidIntencaoAderir = value;
                this.OnPropertyChanged("DataFidIntencaoAderir");
            }
        }

        /// <summary>
        /// A missing date reads as DateTime.MinValue here. Idade also treats MinValue as no date.
        /// </summary>
        public DateTime DataFidIntencaoAderirEx
        {
            get
            {
                return this._DataFidIntencaoAderir ?? DateTime.MinValue;
            }
        }

        public string DataFidIntencaoAderirMostra
        {
            get
            {
                // Returns the raw typed text when there is any, so a half-typed value is shown
                // back exactly as entered. Otherwise it formats the stored date as ddMMyyyy, or
                // returns an empty string when there is no date.
                if (_DataFidIntencaoAderirMostra != null)
                {
                    return _DataFidIntencaoAderirMostra;
                }

                if (_DataFidIntencaoAderir.HasValue)
                {
                    return _DataFidIntencaoAderir.Value.ToString("ddMMyyyy");
                }

                return "";
            }
            set
            {
                _DataFidIntencaoAderirMostra = value;

                this.OnPropertyChanged("DataFidIntencaoAderirMostra");

                // The Today value is only an initial value. TryParseExact overwrites data on every
                // call, and sets it to DateTime.MinValue when parsing fails.
                DateTime data = DateTime.Today;
                // The pattern is the current culture's short date pattern with the slashes
                // removed. For dd/MM/yyyy that gives ddMMyyyy, so 15031990 parses to 15 March
                // 1990. Text that does not match gives DateTime.MinValue.
                DateTime.TryParseExact(value, System.Globalization.CultureInfo.CurrentCulture.DateTimeFormat.ShortDatePattern.Replace("/", ""), System.Globalization.CultureInfo.CurrentCulture, System.Globalization.DateTimeStyles.None, out data);

                // The date is set even when parsing failed, so incomplete input stores MinValue.
                // The typed text stays in _DataFidIntencaoAderirMostra.
                this.DataFidIntencaoAderir = data;
            }
        }

        [DataMember, ComVisible(false)]
        public DateTime? DataNascimento
        {
            get
            {
                return this._DataNascimento;
            }
            set
            {
                this._DataNascimento = value;

                this.OnPropertyChanged("DataNascimento");
                // Age, its display text and the guardian-consent visibility are all computed from
                // the birth date, so their bindings are refreshed here as well.
                this.OnPropertyChanged("Idade");
                this.OnPropertyChanged("IdadeMostra");
                this.OnPropertyChanged("AutorizacaoResponsavelVisible");
            }
        }

        public DateTime DataNascimentoEx
        {
            get
            {
                return this._DataNascimento ?? DateTime.MinValue;
            }
        }

        public string DataNascimentoMostra
        {
            get
            {
                if (_DataNascimentoMostra != null)
                {
                    return _DataNascimentoMostra;
                }

                if (_DataNascimento.HasValue)
                {
                    return _DataNascimento.Value.ToString("ddMMyyyy");
                }

                return "";
            }
            set
            {
                _DataNascimentoMostra = value;

                this.OnPropertyChanged("DataNascimentoMostra");

                DateTime data = DateTime.Today;
                // Same parsing as for DataFidIntencaoAderirMostra. A failed parse stores
                // DateTime.MinValue, which Idade treats as no date.
                DateTime.TryParseExact(value, System.Globalization.CultureInfo.CurrentCulture.DateTimeFormat.ShortDatePattern.Replace("/", ""), System.Globalization.CultureInfo.CurrentCulture, System.Globalization.DateTimeStyles.None, out data);

                this.DataNascimento = data;
            }
        }

        public decimal? Idade
        {
            get
            {
                decimal? idade = null;

                // A null or MinValue birth date leaves idade null, so the result is null.
                if (DataNascimento != null && DataNascimento != DateTime.MinValue)
                {
                    // Dates less than one month back, and future dates, return 0 directly. They
                    // skip the final step that turns non-positive values into null.
                    if (DataNascimento > DateTime.Today.AddMonths(-1))
                    {
                        return 0m;
                    }

                    // The elapsed days are scaled by a fixed factor. For example, 3652 days give
                    // about 9.9988, and 200 days give about 0.5476.
                    idade = Convert.ToDecimal((DateTime.Now - (DataNascimento ?? DateTime.MinValue)).TotalDays * 0.00273790926);

                    // Values above 1 are floored to whole years, so 9.9988 becomes 9. Values up to
                    // 1 keep two decimals, so 0.5476 becomes 0.55.
                    if (idade > 0 && idade > 1)
                    {
                        idade = Convert.ToInt32(Math.Floor(idade ?? 0));
                    }
                    else
                    {
                        idade = Decimal.Round(idade ?? 0, 2);
                    }
                }

                // Zero or negative results become null. A computed 0.00, such as a very small day
                // count, therefore reads as no age.
                return (idade <= 0 ? new decimal?() : idade);
            }
        }

        public string IdadeMostra
        {
            get
            {
                // Shown only for ages above 0 and below 120. Ages under 1 use two decimals with
                // the current culture's separator, as in Idade: 0.55. Others show the whole
                // number, as in Idade: 9. A zero age (under one month) shows nothing.
                return Idade != null && Idade > 0 && Idade < 120
                    ? "Idade: " + (Idade < 1 ? Idade.Value.ToString("0.00") : Idade.ToString())
                    : "";
            }
        }

        [DataMember]
        public bool AutorizacaoResponsavel
        {
            get
            {
                return this._AutorizacaoResponsavel;
            }
            set
            {
                this._AutorizacaoResponsavel = value;
                OnPropertyChanged("AutorizacaoResponsavel");
            }
        }

        public bool AutorizacaoResponsavelVisible
		{
            get
			{
                // A birth date less than a month ago, or in the future, always shows the
                // guardian-consent control. A null date fails this comparison and falls through.
                if (DataNascimento > DateTime.Today.AddMonths(-1))
                {
                    return true;
                }

                if (Idade != null)
                {
                    // The parameter is only trusted when it is below 60. Otherwise, or for a zero
                    // age, the control is hidden. With a minimum of 16, an age of 15 shows the
                    // control and an age of 17 hides it.
                    if (Idade > 0 && Parameter.GetParameter<int>("IDADE_MINIMA_CADASTRO") < 60)
                    {
                        return Parameter.GetParameter<int>("IDADE_MINIMA_CADASTRO") > Idade;
                    }

                    return false;
                }

                // No usable age, either because no birth date is set or because the date is
                // MinValue, shows the control.
                return true;
            }
		}

        [DataMember]
        public string Ddd
        {
            get
            {
                return this._Ddd;
            }
            set
            {
                // Null becomes an empty string, and only digits are kept. Ddi, DddCelular,
                // DdiCelular and Ramal follow the same rule.
                this._Ddd = (value ?? "").DigitsOnly();
                this.OnPropertyChanged("Ddd");
            }
        }

        [DataMember]
        public string DddCelular
        {
            get
            {
                return this._DddCelular;
            }
            set
            {
                this._DddCelular = (value ?? "").DigitsOnly();
                this.OnPropertyChanged("DddCelular");
            }
        }

        [DataMember]
        public string Ddi
        {
            get
            {
                return this._Ddi;
            }
            set
            {
                this._Ddi = (value ?? "").DigitsOnly();
                this.OnPropertyChanged("Ddi");
            }
        }

        [DataMember]
        public string DdiCelular
        {
            get
            {
                return this._DdiCelular;
            }
            set
            {
                this._DdiCelular = (value ?? "").DigitsOnly();
                this.OnPropertyChanged("DdiCelular");
            }
        }

        [DataMember]
        public string DescPais
        {
            get
            {
                return this._DescPais;
            }
            set
            {
                this._DescPais = (value ?? "").LettersOnlyAndHifen();
                this.OnPropertyChanged("DescPais");
            }
        }

        [DataMember]
        public string DescUf
        {
            get
            {
                return this._DescUf;
            }
            set
            {
                // The state code is kept as upper-case letters only, so the comparisons with EX
                // elsewhere can use the stored value directly.
                this._DescUf = (value ?? "").LettersOnly().ToUpper();
                this.OnPropertyChanged("DescUf");
                // LabelCnpjCpf depends on whether DescUf is EX, so the labels are refreshed here
                // along with the code.
                this.OnPropertyChanged("LabelCep");
                this.OnPropertyChanged("LabelCnpjCpf");
            }
        }

        [DataMember]
        public string EnderecoEletronico
        {
            get
            {
                return this._EnderecoEletronico;
            }
            set
            {
                this._EnderecoEletronico = value;
                this.OnPropertyChanged("EnderecoEletronico");
            }
        }

        public string EnderecoSelected
        {
            get
            {
                return this._EnderecoSelected;
            }
            set
            {
                this._EnderecoSelected = value;
                this.OnPropertyChanged("EnderecoEletronico2");
            }
        }

        public bool CurrentCustomerChangedLGPD
        {
            get
            {
                return this._CurrentCustomerChangedLGPD;
            }
            set
            {
                base.SetProperty<bool>(ref this._CurrentCustomerChangedLGPD, value, "CurrentCustomerChangedLGPD");
            }
        }

        [DataMember, ComVisible(false)]
        public bool? FidIntencaoAderir
        {
            get
            {
                // A null intent is turned into false on first read and stored. Later reads never
                // see null.
                if (!_FidIntencaoAderir.HasValue)
                {
                    _FidIntencaoAderir = false;
                }
                return _FidIntencaoAderir;
            }
            set
            {
                // Nothing runs, and no event is raised, when the new value equals the current one.
                if (!Equals(_FidIntencaoAderir, value))
                {
                    // The first real change records the value before it. Later changes compare
                    // against this recorded original.
                    if (!_OriginalFidIntencaoAderir.HasValue)
                    {
                        _OriginalFidIntencaoAderir = _FidIntencaoAderir;
                    }

                    // When ENSEMBLE_FIDELIDADE is on and a saved customer was and still is
                    // enrolled, any change away from true is refused. A message is raised and the
                    // method returns before storing anything.
                    if (IdCrmPfj > 0 && _OriginalFidIntencaoAderir == true && _FidIntencaoAderir == true && Parameter.GetParameter<bool>("ENSEMBLE_FIDELIDADE"))
                    {
                        OnDisplayMessageWindow(new DisplayMessageWindowEventArgs()
                        {
                            Message = "Operação não permitida.\r\n\r\nO cliente deve entrar em contato com o CRC 0800 000 0000 para ser retirado do programa de fidelidade.",
                        });

                        return;
                    }

                    // Tracks consent changes only when this parameter is on. From an original
                    // false to true sets the flag true. From an original true to false or null
                    // sets it false. Going back to true after an original true sets it true. Other
                    // transitions leave the flag unchanged.
                    if (Parameter.GetParameter<bool>("HABILITA_ONETRUST_LGPD", false, true))
                    {
                        if (_OriginalFidIntencaoAderir == false && value == true && _OriginalFidIntencaoAderir != null)
                        {
                            CurrentCustomerChangedLGPD = value.GetValueOrDefault();
                        }
                        else if (_OriginalFidIntencaoAderir == true && value != true)
                        {
                            CurrentCustomerChangedLGPD = value.GetValueOrDefault();
                        }
                        else
                        {
                            if (_OriginalFidIntencaoAderir == true && IdCrmPfj > 0 && _FidIntencaoAderir == true)
                            {
                                CurrentCustomerChangedLGPD = false;
                            }
                            else if (_OriginalFidIntencaoAderir == true)
                            {
                                CurrentCustomerChangedLGPD = value.GetValueOrDefault();
                            }
                        }
                    }

                    // The intent and IndicaLoyalty are stored as the same value, so reading either
                    // one afterwards gives the same answer.
                    this._FidIntencaoAderir = value;
                    this._IndicaLoyalty = value.GetValueOrDefault();
                    this.OnPropertyChanged("FidIntencaoAderir");
                    this.OnPropertyChanged("IndicaLoyalty");
                    // Cidade, DescUf and DescPais are re-notified so bindings on the address
                    // fields re-evaluate when loyalty intent changes.
                    this.OnPropertyChanged("Cidade");
                    this.OnPropertyChanged("DescUf");
                    this.OnPropertyChanged("DescPais");
                }
            }
        }

        public bool FidIntencaoAderirEx
        {
            get
            {
                return this._FidIntencaoAderir.GetValueOrDefault();
            }
        }

        public bool IndicaClienteSalvo { get; set; }

        [DataMember, ComVisible(false)]
        public bool? FormadorOpiniao
        {
            get
            {
                return this._FormadorOpiniao;
            }
            set
            {
                this._FormadorOpiniao = value;
                this.OnPropertyChanged("FormadorOpiniao");
            }
        }

        [DataMember]
        public bool IndicaFielo
        {
            get
            {
                return this._IndicaFielo;
            }
            set
            {
                // This setter, like those of valorMarketing and caracteristicaMarketing below,
                // raises no change notification.
                this._IndicaFielo = value;
            }
        }

        [DataMember]
        public int valorMarketing
        {
            get
            {
                return this._valorMarketing;
            }
            set
            {
                this._valorMarketing = value;
            }
        }

        [DataMember]
        public string caracteristicaMarketing
        {
            get
            {
                return this._caracteristicaMarketing;
            }
            set
            {
                this._caracteristicaMarketing = value;
            }
        }


        public bool FormadorOpiniaoEx
        {
            get
            {
                return this._FormadorOpiniao.GetValueOrDefault();
            }
        }

        [DataMember, ComVisible(false)]
        public int? IdBandeiraRede
        {
            get
            {
                return this._IdBandeiraRede;
            }
            set
            {
                this._IdBandeiraRede = value;
                this.OnPropertyChanged("IdBandeiraRede");
            }
        }

        public int IdBandeiraRedeEx
        {
            get
            {
                return this._IdBandeiraRede.GetValueOrDefault();
            }
        }

        [DataMember, ComVisible(false)]
        public int? IdCep
        {
            get
            {
                return this._IdCep;
            }
            set
            {
                this._IdCep = value;
                this.OnPropertyChanged("IdCep");
            }
        }

        public int IdCepEx
        {
            get
            {
                return this._IdCep.GetValueOrDefault();
            }
        }

        [DataMember, ComVisible(false)]
        public int? IdCrmClassificacaoCliente
        {
            get
            {
                return this._IdCrmClassificacaoCliente;
            }
            set
            {
                this._IdCrmClassificacaoCliente = value;
                this.OnPropertyChanged("IdCrmClassificacaoCliente");
            }
        }

        public int IdCrmClassificacaoClienteEx
        {
            get
            {
                return this._IdCrmClassificacaoCliente.GetValueOrDefault();
            }
        }

        [DataMember, ComVisible(false)]
        public int? IdCrmEscolaridade
        {
            get
            {
                return this._IdCrmEscolaridade;
            }
            set
            {
                this._IdCrmEscolaridade = value;
                this.OnPropertyChanged("IdCrmEscolaridade");
            }
        }

        public int IdCrmEscolaridadeEx
        {
            get
            {
                return this._IdCrmEscolaridade.GetValueOrDefault();
            }
        }

        [DataMember, ComVisible(false)]
        public int? IdCrmFaixaRenda
        {
            get
            {
                return this._IdCrmFaixaRenda;
            }
            set
            {
                this._IdCrmFaixaRenda = value;
                this.OnPropertyChanged("IdCrmFaixaRenda");
            }
        }

        public int IdCrmFaixaRendaEx
        {
            get
            {
                return this._IdCrmFaixaRenda.GetValueOrDefault();
            }
        }

        [DataMember]
        public int? IdCrmPfj
        {
            get
            {
                return this._IdCrmPfj;
            }
            set
            {
                this._IdCrmPfj = value;
                this.OnPropertyChanged("IdCrmPfj");
            }
        }

        [DataMember, ComVisible(false)]
        public int? IdCrmProfissao
        {
            get
            {
                return this._IdCrmProfissao;
            }
            set
            {
                this._IdCrmProfissao = value;
                this.OnPropertyChanged("IdCrmProfissao");
            }
        }

        public int IdCrmProfissaoEx
        {
            get
            {
                return this._IdCrmProfissao.GetValueOrDefault();
            }
        }

        [DataMember, ComVisible(false)]
        public int? IdCrmSegmentoCliente
        {
            get
            {
                return this._IdCrmSegmentoCliente;
            }
            set
            {
                this._IdCrmSegmentoCliente = value;
                this.OnPropertyChanged("IdCrmSegmentoCliente");
            }
        }

        public int IdCrmSegmentoClienteEx
        {
            get
            {
                return this._IdCrmSegmentoCliente.GetValueOrDefault();
            }
        }

        [DataMember, ComVisible(false)]
        public int? IdCrmSubtipoCliente
        {
            get
            {
                return this._IdCrmSubtipoCliente;
            }
            set
            {
                this._IdCrmSubtipoCliente = value;
                this.OnPropertyChanged("IdCrmSubtipoCliente");
            }
        }

        public int IdCrmSubtipoClienteEx
        {
            get
            {
                return this._IdCrmSubtipoCliente.GetValueOrDefault();
            }
        }

        [DataMember, ComVisible(false)]
        public int? IdCrmTipoCliente
        {
            get
            {
                return this._IdCrmTipoCliente;
            }
            set
            {
                this._IdCrmTipoCliente = value;
                this.OnPropertyChanged("IdCrmTipoCliente");
            }
        }

        public int IdCrmTipoClienteEx
        {
            get
            {
                return this._IdCrmTipoCliente.GetValueOrDefault();
            }
        }

        [DataMember, ComVisible(false)]
        public int? IdLoja
        {
            get
            {
                return this._IdLoja;
            }
            set
            {
                this._IdLoja = value;
                this.OnPropertyChanged("IdLoja");
            }
        }

        public int IdLojaEx
        {
            get
            {
                return this._IdLoja.GetValueOrDefault();
            }
        }

        [DataMember, ComVisible(false)]
        public short? IdPais
        {
            get
            {
                return this._IdPais;
            }
            set
            {
                this._IdPais = value;
                this.OnPropertyChanged("IdPais");
            }
        }

        public short IdPaisEx
        {
            get
            {
                return this._IdPais.GetValueOrDefault();
            }
        }

        [DataMember]
        public bool Inativo
        {
            get
            {
                return this._Inativo;
            }
            set
            {
                this._Inativo = value;
                this.OnPropertyChanged("Inativo");
            }
        }

        [DataMember]
        public bool InativoParaCrm
        {
            get
            {
                return this._InativoParaCrm;
            }
            set
            {
                this._InativoParaCrm = value;
                this.OnPropertyChanged("InativoParaCrm");
            }
        }

        [DataMember]
        public bool IndicaClienteLoja
        {
            get
            {
                return this._IndicaClienteLoja;
            }
            set
            {
                this._IndicaClienteLoja = value;
                this.OnPropertyChanged("IndicaClienteLoja");
            }
        }

        [DataMember]
        public bool IndicaDivergencia
        {
            get
            {
                return this._IndicaDivergencia;
            }
            set
            {
                this._IndicaDivergencia = value;
                this.OnPropertyChanged("IndicaDivergencia");
            }
        }

        [DataMember]
        public bool IndicaFuncionario
        {
            get
            {
                return this._IndicaFuncionario;
            }
            set
            {
                this._IndicaFuncionario = value;
                this.OnPropertyChanged("IndicaFuncionario");
            }
        }

        [DataMember]
        public bool IndicaLoyalty
        {
            get
            {
                return this._IndicaLoyalty;
            }
            set
            {
                this._IndicaLoyalty = value;
                // Writes the intent field directly. It skips the enrolled-customer block and the
                // consent tracking that the FidIntencaoAderir setter applies.
                this._FidIntencaoAderir = value;
                this.OnPropertyChanged("FidIntencaoAderir");
                this.OnPropertyChanged("IndicaLoyalty");
            }
        }

        [DataMember]
        public bool IndicaProspect
        {
            get
            {
                return this._IndicaProspect;
            }
            set
            {
                this._IndicaProspect = value;
                this.OnPropertyChanged("IndicaProspect");
            }
        }

        [DataMember]
        public bool IndicaVendedorLoja
        {
            get
            {
                return this._IndicaVendedorLoja;
            }
            set
            {
                this._IndicaVendedorLoja = value;
                this.OnPropertyChanged("IndicaVendedorLoja");
            }
        }

        [DataMember, ComVisible(false)]
        public decimal? Latitude
        {
            get
            {
                return this._Latitude;
            }
            set
            {
                this._Latitude = value;
                this.OnPropertyChanged("Latitude");
            }
        }

        public decimal LatitudeEx
        {
            get
            {
                return this._Latitude.GetValueOrDefault();
            }
        }

        [DataMember]
        public string Logradouro
        {
            get
            {
                return this._Logradouro;
            }
            set
            {
                this._Logradouro = value;
                this.OnPropertyChanged("Logradouro");
            }
        }

        [DataMember, ComVisible(false)]
        public decimal? Longitude
        {
            get
            {
                return this._Longitude;
            }
            set
            {
                this._Longitude = value;
                this.OnPropertyChanged("Longitude");
            }
        }

        /// <summary>
        /// Typed as nullable but never null. A missing longitude reads as 0. LxSexoEx below behaves
        /// the same way.
        /// </summary>
        public decimal? LongitudeEx
        {
            get
            {
                return new decimal?(this._Longitude.GetValueOrDefault());
            }
        }

        [DataMember, ComVisible(false)]
        public byte? LxEstadoCivil
        {
            get
            {
                return this._LxEstadoCivil;
            }
            set
            {
                this._LxEstadoCivil = value;
                this.OnPropertyChanged("LxEstadoCivil");
            }
        }

        public byte LxEstadoCivilEx
        {
            get
            {
                return this._LxEstadoCivil.GetValueOrDefault();
            }
        }

        [DataMember, ComVisible(false)]
        public byte? LxSexo
        {
            get
            {
                return this._LxSexo;
            }
            set
            {
                this._LxSexo = value;
                this.OnPropertyChanged("LxSexo");
            }
        }

        public byte? LxSexoEx
        {
            get
            {
                return new byte?(this._LxSexo.GetValueOrDefault());
            }
        }

        [DataMember]
        public byte? LxStatusCrmPfj
        {
            get
            {
                return this._LxStatusCrmPfj;
            }
            set
            {
                this._LxStatusCrmPfj = value;
                this.OnPropertyChanged("LxStatusCrmPfj");
            }
        }

        [DataMember]
        public byte? LxTipoEndereco
        {
            get
            {
                return this._LxTipoEndereco;
            }
            set
            {
                this._LxTipoEndereco = value;
                this.OnPropertyChanged("LxTipoEndereco");
            }
        }

        [DataMember]
        public byte? LxTipoLogradouro
        {
            get
            {
                return this._LxTipoLogradouro;
            }
            set
            {
                this._LxTipoLogradouro = value;
                this.OnPropertyChanged("LxTipoLogradouro");
            }
        }

        [DataMember]
        public byte? LxTipoTelefone
        {
            get
            {
                return this._LxTipoTelefone;
            }
            set
            {
                this._LxTipoTelefone = value;
                this.OnPropertyChanged("LxTipoTelefone");
            }
        }

        [DataMember, ComVisible(false)]
        public bool? NaoPodePontuar
        {
            get
            {
                return this._NaoPodePontuar;
            }
            set
            {
                this._NaoPodePontuar = value;
                this.OnPropertyChanged("NaoPodePontuar");
            }
        }

        [DataMember, ComVisible(false)]
        public bool? NaoPodeTrocar
        {
            get
            {
                return this._NaoPodeTrocar;
            }
            set
            {
                this._NaoPodeTrocar = value;
                this.OnPropertyChanged("NaoPodeTrocar");
            }
        }

        [DataMember, ComVisible(false)]
        public bool? NaoPodeUsarIxrano
        {
            get
            {
                return this._NaoPodeUsarIxrano;
            }
            set
            {
                this._NaoPodeUsarIxrano = value;
                this.OnPropertyChanged("NaoPodeUsarIxrano");
            }
        }

        [DataMember]
        public string NomeCliente
        {
            get
            {
                return this._NomeCliente;
            }
            set
            {
                // Null becomes an empty string, and the name is upper-cased. No character
                // filtering is done here, unlike PfNome.
                this._NomeCliente = (value ?? "").ToUpper();
                this.OnPropertyChanged("NomeCliente");
            }
        }

        [DataMember]
        public string Numero
        {
            get
            {
                return this._Numero;
            }
            set
            {
                this._Numero = (value ?? "");
                this.OnPropertyChanged("Numero");
            }
        }

        [DataMember]
        public string Obs
        {
            get
            {
                return this._Obs;
            }
            set
            {
                this._Obs = value;
                this.OnPropertyChanged("Obs");
            }
        }

        [DataMember]
        public string ObsEndereco
        {
            get
            {
                return this._ObsEndereco;
            }
            set
            {
                this._ObsEndereco = value;
                this.OnPropertyChanged("ObsEndereco");
            }
        }

        [DataMember, ComVisible(false)]
        public bool? OptoutEndereco
        {
            get
            {
                return this._OptoutEndereco;
            }
            set
            {
                this._OptoutEndereco = value;
                this.OnPropertyChanged("OptoutEndereco");
            }
        }

        [DataMember, ComVisible(false)]
        public bool? OptoutEmail
        {
            get
            {
                return this._OptoutEmail;
            }
            set
            {
                this._OptoutEmail = value;
                this.OnPropertyChanged("OptoutEmail");
            }
        }

        [DataMember, ComVisible(false)]
        public bool? OptoutTelefone
        {
            get
            {
                return this._OptoutTelefone;
            }
            set
            {
                this._OptoutTelefone = value;
                this.OnPropertyChanged("OptoutTelefone");
            }
        }

        [DataMember]
        public string PfNome
        {
            get
            {
                return this._PfNome;
            }
            set
            {
                // When PERMITE_ALFANUMERICO_CAMPO_NOME is on, letters and digits are kept.
                // Otherwise the text goes through LettersOnlyAndHifen. In both cases it is
                // upper-cased and leading spaces are removed.
                if (Parameter.GetParameter<bool>("PERMITE_ALFANUMERICO_CAMPO_NOME", false, true))
                {
                    this._PfNome = (value ?? "").AlphaNumericsOnly().ToUpper().TrimStart();
                }
                else
                {
                    this._PfNome = (value ?? "").LettersOnlyAndHifen().ToUpper().TrimStart();
                }

                this.OnPropertyChanged("PfNome");

                // A non-empty input first sets the full name to the first name alone. This is
                // checked on the raw value, not the filtered one.
                if (!value.IsNullOrEmpty())
                {
                    _RazaoSocialNomeCompleto = this.PfNome;
                }

                // With a surname present, the full name becomes first name, space, surname. For
                // example, ana with surname SILVA gives ANA SILVA. With an empty input and surname
                // SILVA, it gives SILVA.
                if (!this.PfSobrenome.IsNullOrEmpty())
                {
                    this._RazaoSocialNomeCompleto = (this.PfNome.IsNullOrEmpty() ? "" : (this.PfNome + " ")) + (this.PfSobrenome.IsNullOrEmpty() ? "" : (this.PfSobrenome));
                }

                this.OnPropertyChanged("RazaoSocialNomeCompleto");
            }
        }

        [DataMember]
        public bool PfPj
        {
            get
            {
                return this._PfPj;
            }
            set
            {
                this._PfPj = value;
                this.OnPropertyChanged("PfPj");
                this.OnPropertyChanged("LabelCustomerType");
                this.OnPropertyChanged("LabelRgIe");
                this.OnPropertyChanged("LabelCep");
                this.OnPropertyChanged("LabelCnpjCpf");
                this.OnPropertyChanged("LabelNomeRazao");
                this.OnPropertyChanged("Cidade");
                this.OnPropertyChanged("DescUf");
                this.OnPropertyChanged("DescPais");

                // PfPj true selects the CPF pattern and false the CNPJ pattern. CnpjCpf is
                // re-notified so the field is shown again with the new mask.
                CnpjCpfMask = value ? "000.000.000-00" : "00.000.000/0000-00";
                OnPropertyChanged("CnpjCpf");
            }
        }

        [DataMember]
        public string PfSobrenome
        {
            get
            {
                return this._PfSobrenome;
            }
            set
            {
                if (Parameter.GetParameter<bool>("PERMITE_ALFANUMERICO_CAMPO_NOME", false, true))
                {
                    this._PfSobrenome = (value ?? "").AlphaNumericsOnly().ToUpper().TrimStart();
                }
                else
                {
                    this._PfSobrenome = (value ?? "").LettersOnlyAndHifen().ToUpper().TrimStart();
                }

                this.OnPropertyChanged("PfSobrenome");

                // Same recomposition as in PfNome. When the surname is non-empty, the full name
                // ends up as first name plus surname.
                if (!value.IsNullOrEmpty())
                {
                    _RazaoSocialNomeCompleto = this.PfNome;
                }

                if (!this.PfSobrenome.IsNullOrEmpty())
                {
                    this._RazaoSocialNomeCompleto = (this.PfNome.IsNullOrEmpty() ? "" : (this.PfNome + " ")) + (this.PfSobrenome.IsNullOrEmpty() ? "" : (this.PfSobrenome));
                }

                this.OnPropertyChanged("RazaoSocialNomeCompleto");
            }
        }

        [DataMember]
        public string PrefixoOrigem
        {
            get
            {
                return this._PrefixoOrigem;
            }
            set
            {
                this._PrefixoOrigem = value;
                this.OnPropertyChanged("PrefixoOrigem");
            }
        }

        [DataMember, ComVisible(false)]
        public int? QtdeDependentes
        {
            get
            {
                // Null is stored and read as 0, so this property never returns null.
                return new int?(this._QtdeDependentes.GetValueOrDefault());
            }
            set
            {
                this._QtdeDependentes = new int?(value.GetValueOrDefault());
                this.OnPropertyChanged("QtdeDependentes");
            }
        }

        [DataMember]
        public string Ramal
        {
            get
            {
                return this._Ramal;
            }
            set
            {
                this._Ramal = (value ?? "").DigitsOnly();
                this.OnPropertyChanged("Ramal");
            }
        }

        [DataMember]
        public string RazaoSocialNomeCompleto
        {
            get
            {
                return this._RazaoSocialNomeCompleto;
            }
            set
            {
                if (!value.IsNullOrEmpty())
                {
                    value = value.ToUpper();
                }

                // An input ending in two spaces is ignored and nothing is stored. Typing a second
                // consecutive trailing space therefore has no effect.
                if (!value.IsNullOrEmpty() && value.Length > 2 && value.Substring(value.Length - 2) == "  ")
                {
                    return;
                }

                // A single word longer than 39 characters is split with a space after the 39th
                // character. For example, a 45-letter word becomes 39 letters, a space and 6
                // letters.
                if (value != null && value.Length > 39 && !value.Contains(" "))
                {
                    value = value.Substring(0, 39) + " " + value.Substring(39, value.Length - 39);
                }

                // The value is compared with the stored name plus one space. When they match,
                // meaning one trailing space was just typed, the filtered text is only
                // TrimStart-ed. Any other input is filtered and passed through RemoveSpaces.
                if (Parameter.GetParameter<bool>("PERMITE_ALFANUMERICO_CAMPO_NOME", false, true))
                {
                    this._RazaoSocialNomeCompleto = _RazaoSocialNomeCompleto + " " != value ? ((value ?? "").AlphaNumericsOnly()).RemoveSpaces() : ((value ?? "").AlphaNumericsOnly()).TrimStart();
                }
                else
                {
                    this._RazaoSocialNomeCompleto = _RazaoSocialNomeCompleto + " " != value ? ((value ?? "").LettersOnlyAndHifen()).RemoveSpaces() : ((value ?? "").LettersOnlyAndHifen()).TrimStart();
                }

                this.OnPropertyChanged("RazaoSocialNomeCompleto");

                // A blank name clears the first and last name fields directly. No PfNome or
                // PfSobrenome notification is raised in this case.
                if (string.IsNullOrWhiteSpace(value))
                {
                    _PfNome = "";
                    _PfSobrenome = "";
                }
                else
                {
                    // The split uses the stored, filtered name, not the raw value. The name-part
                    // fields are written directly, so the PfNome and PfSobrenome setters do not
                    // rebuild this full name again.
                    if (!this.PfNome.IsNullOrEmpty())
                    {
                        // The first token becomes the first name, and the rest become the surname
                        // joined by single spaces. For example, ANA MARIA SILVA gives ANA and
                        // MARIA SILVA.
                        string[] aNomeCompleto = this.RazaoSocialNomeCompleto.Split(' ');

                        this._PfNome = "";
                        this._PfSobrenome = "";

                        for (int i = 0; i < aNomeCompleto.Length; i++)
                        {
                            if (i == 0)
                            {
                                this._PfNome = aNomeCompleto[i];
                            }
                            else
                            {
                                // No space is added before the first surname token. Empty tokens
                                // left by double spaces add nothing while the surname is still
                                // blank.
                                if (!string.IsNullOrWhiteSpace(_PfSobrenome))
                                {
                                    _PfSobrenome += " ";
                                }

                                this._PfSobrenome += aNomeCompleto[i].Trim();
                            }
                        }
                    }
                    else
                    {
                        // With no first name yet, the stored name passes through LettersOnly
                        // before splitting. Each later token is appended with a trailing space,
                        // and the final TrimEnd removes the last one.
                        string[] aNomeCompleto = (_RazaoSocialNomeCompleto ?? "").LettersOnly().Split(' ');

                        this._PfNome = aNomeCompleto[0].TrimEnd();
                        this._PfSobrenome = "";

                        for (int i = 1; i < aNomeCompleto.Length; i++)
                        {
                            this._PfSobrenome += aNomeCompleto[i].TrimEnd() + " ";
                        }

                        this._PfSobrenome = this._PfSobrenome.TrimEnd();
                    }

                    // Both parts are notified after they are rebuilt, so their bindings show the
                    // split result.
                    this.OnPropertyChanged("PfNome");
                    this.OnPropertyChanged("PfSobrenome");
                }
            }
        }

        public string CustomerName
        {
            get
            {
                // Title-cased, trimmed version of the full name, built on each read.
                return _RazaoSocialNomeCompleto.Trim().ToTitleCase();
            }
        }

        [DataMember]
        public string RgIe
        {
            get
            {
                return this._RgIe;
            }
            set
            {
                this._RgIe = value;
                this.OnPropertyChanged("RgIe");
            }
        }

        [DataMember]
        public string Telefone
        {
            get
            {
                return this._Telefone;
            }
            set
            {
                this._Telefone = value;
                this._MaskedTelefone = null;
                this.OnPropertyChanged("Telefone");
            }
        }

        public string MaskedTelefone
        {
            get
            {
                if (_MaskedTelefone == null)
                {
                    _MaskedTelefone = (_Telefone ?? "").Trim().DigitsOnly();
                    _MaskedTelefone = _MaskedTelefone.Length <= 4 ? _MaskedTelefone : _MaskedTelefone.Insert((_MaskedTelefone.Length <= 8 ? 4 : 5), "-");
                }

                // Same formatting and 10-character read cap as MaskedCelular, applied to Telefone.
                return _MaskedTelefone.Length <= 10 ? _MaskedTelefone : _MaskedTelefone.Substring(0, 10);
            }
            set
            {
                _MaskedTelefone = (value ?? "").DigitsOnly().Trim();
                _MaskedTelefone = _MaskedTelefone.Length <= 4 ? _MaskedTelefone : _MaskedTelefone.Insert((_MaskedTelefone.Length <= 8 ? 4 : 5), "-");

                _Telefone = _MaskedTelefone.DigitsOnly().Trim();

                this.OnPropertyChanged("MaskedTelefone");
            }
        }

        [DataMember]
        public string CnpjCpfMask
        {
            get
            {
                return this._CnpjCpfMask;
            }
            set
            {
                this._CnpjCpfMask = value;
                this.OnPropertyChanged("CnpjCpfMask");
            }
        }

        [DataMember]
        public ObservableCollection<ConsultaClienteFidelidadeResult> LoyaltyInfo
        {
            get
            {
                return this._LoyaltyInfo;
            }
            set
            {
                // The loyalty result properties up to MsgAlerta and PromocoesAtivasList only store
                // their value, without notification.
                this._LoyaltyInfo = value;
            }
        }

        [DataMember]
        public ConsultaClienteResult ConsultaClienteResult
        {
            get
            {
                return this._ConsultaClienteResult;
            }
            set
            {
                this._ConsultaClienteResult = value;
            }
        }

        [DataMember]
        public bool CadastroMinimoValido
        {
            get
            {
                return this._CadastroMinimoValido;
            }

            set
            {
                this._CadastroMinimoValido = value;
            }
        }

        public string FidStatus
        {
            get
            {
                // Computed again on each read. Loyalty enrollment takes priority, then intent;
                // otherwise the status is the not-enrolled text.
                _FidStatus = "Não fidelizado.";

                if (IndicaLoyalty)
                {
                    _FidStatus = "Fidelizado.";
                }
                else if (FidIntencaoAderir == true)
                {
                    _FidStatus = "Intenção fidelidade";
                }

                return _FidStatus;
            }
        }

        [DataMember]
        public bool IndicaClienteEstrangeiro
        {
            get
            {
                // A foreign customer is one whose state code is EX once reduced to upper-case
                // letters. An empty code means not foreign.
                return this._DescUf.IsNullOrEmpty() ? false : this._DescUf.LettersOnly().ToUpper().Equals("EX");
            }
        }

        [DataMember, ComVisible(false)]
        public List<CrmPfjAtributo> CrmPfjAtributoList
        {
            get
            {
                // Created on first read and stored, so callers can add items to the returned list.
                // The other list properties that check null and assign a field behave the same
                // way.
                if (this._CrmPfjAtributoList == null)
                {
                    this._CrmPfjAtributoList = new List<CrmPfjAtributo>();
                }

                return this._CrmPfjAtributoList;
            }
            set
            {
                this._CrmPfjAtributoList = value;
            }
        }

        [DataMember, ComVisible(false)]
        public List<CrmPfjEndEletronico> CrmPfjEndEletronicoList
        {
            get
            {
                if (this._CrmPfjEndEletronicoList == null)
                {
                    this._CrmPfjEndEletronicoList = new List<CrmPfjEndEletronico>();
                }

                return this._CrmPfjEndEletronicoList;
            }
            set
            {
                this._CrmPfjEndEletronicoList = value;
            }
        }

        [DataMember, ComVisible(false)]
        public List<CrmPfjEndereco> CrmPfjEnderecoList
        {
            get
            {
                if (this._CrmPfjEnderecoList == null)
                {
                    this._CrmPfjEnderecoList = new List<CrmPfjEndereco>();
                }

                return this._CrmPfjEnderecoList;
            }
            set
            {
                this._CrmPfjEnderecoList = value;
            }
        }

        [DataMember, ComVisible(false)]
        public List<CrmPfjTelefone> CrmPfjTelefoneList
        {
            get
            {
                if (this._CrmPfjTelefoneList == null)
                {
                    this._CrmPfjTelefoneList = new List<CrmPfjTelefone>();
                }

                return this._CrmPfjTelefoneList;
            }
            set
            {
                this._CrmPfjTelefoneList = value;
            }
        }

        [DataMember]
        public string MsgAlerta
        {
            get
            {
                return this._MsgAlerta;
            }
            set
            {
                this._MsgAlerta = value;
            }
        }

        [DataMember, ComVisible(false)]
        public List<PromocoesAtivas> PromocoesAtivasList
        {
            get
            {
                if (this._PromocoesAtivasList == null)
                {
                    this._PromocoesAtivasList = new List<PromocoesAtivas>();
                }

                return this._PromocoesAtivasList;
            }
            set
            {
                this._PromocoesAtivasList = value;
            }
        }

        public string LabelCustomerType
        {
            get
            {
                // PfPj true means a person and false a company. The RG/IE and name labels switch
                // the same way.
                return !PfPj ? "Pessoa jurídica" : "Pessoa física";
            }
        }

        public string LabelRgIe
        {
            get
            {
                return !PfPj ? "IE" : "RG/ID Estrang.";
            }
        }

        public string LabelCnpjCpf
        {
            get
            {
                // The asterisk marks the field as required. A person with state code EX gets CPF
                // without it, and a company always gets CNPJ with it.
                return !PfPj ? "CNPJ *" : (DescUf == "EX" ? "CPF" : "CPF *");
            }
        }

        public string LabelNomeRazao
        {
            get
            {
                return !PfPj ? "Razão social *" : "Nome completo *";
            }
        }

        public event PropertyChangedEventHandler PropertyChanged;
        public void OnPropertyChanged(string propertyName)
        {
            // Raises this class's own PropertyChanged event. Members that use base.SetProperty
            // notify through BindableBase instead.
            if (this.PropertyChanged != null)
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
        }

        /// <summary>
        /// Returns Guid.Empty when neither the parameters nor the default layout give an id, or
        /// when a lookup throws.
        /// </summary>
        public Guid GetLayoutId()
        {
            Guid idLayout = Guid.Empty;
            bool isPfPj = true;

            // A valid CPF means a person, and a valid CNPJ means a company. A filled value that is
            // neither keeps the person default.
            if (!CnpjCpf.IsNullOrEmpty())
            {
                if (CnpjCpf.IsValidCPF())
                {
                    isPfPj = true;
                }
                else if (CnpjCpf.IsValidCNPJ())
                {
                    isPfPj = false;
                }

                // Assigning PfPj has side effects: it refreshes the labels and switches
                // CnpjCpfMask. An empty CnpjCpf leaves PfPj untouched, but a person layout is
                // still chosen.
                PfPj = isPfPj;
            }

            try
            {
                // Companies use the PJ layout parameter. People use the loyalty layout when
                // loyalty intent is true, and the regular layout otherwise.
                idLayout = !isPfPj
                    ? Parameter.GetParameter<Guid>("ID_LAYOUT_CAD_CLIENTE_PJ")
                    : Parameter.GetParameter<Guid>((FidIntencaoAderir ?? IndicaLoyalty) ? "ID_LAYOUT_CAD_CLIENTE_FID" : "ID_LAYOUT_CAD_CLIENTE");
  
                // An unset parameter falls back to the default layout found by query.
                if (idLayout == Guid.Empty)
                {
                    idLayout = GetLayoutIdPadrao();
                }
            }
            catch
            {
            }

            // Errors in the lookups are swallowed by the empty catch. The caller then gets
            // whatever id had been found before the error, possibly Guid.Empty.
            return idLayout;
        }

        public Guid GetLayoutIdPadrao()
        {
            Guid idLayout = Guid.Empty;

            // Loads every layout marked LayoutPadrao. When there are several, the first one
            // returned by the query wins.
            var layoutsDefault = ModelBase<LjvLayoutCadastroModel>.Query<LjvLayoutCadastro>(f => f.LayoutPadrao == true).ToList();

            if (layoutsDefault.Count() > 0)
            {
                // Each result is cast to LjvLayoutCadastroModel to read its UidObjetoConteudo. No
                // marked layout leaves Guid.Empty.
                idLayout = ((LjvLayoutCadastroModel)layoutsDefault.FirstOrDefault()).UidObjetoConteudo;
            }

            return idLayout;
        }

        [DataMember]
        public ObservableCollection<ConsultaClienteFidelidadeResult> LoyaltyCustomQuerySerialize
        {
            get
            {
                return _LoyaltyCustomQuerySerialize;
            }
            set
            {
                this.SetProperty(ref _LoyaltyCustomQuerySerialize, value, "LoyaltyCustomQuerySerialize");
            }
        }

        [DataMember]
        public ObservableCollection<ConsultaClienteFidelidadeResult> LoyaltyCustomQuery
        {
            get
            {
                // A null field returns a new empty collection each time without storing it. Items
                // added to that returned collection are lost. The same applies to the similar
                // getters below.
                if (_LoyaltyCustomQuery == null)
                {
                    return new ObservableCollection<ConsultaClienteFidelidadeResult>();
                }
                return _LoyaltyCustomQuery;
            }
            set
            {
                this.SetProperty(ref _LoyaltyCustomQuery, value, "LoyaltyCustomQuery");
            }
        }

        [DataMember, ComVisible(false)]
        public List<ConsultaClienteFidelidadeResult> LoyaltyCustomQueryList
        {
            get
            {
                if (this._LoyaltyCustomQueryList == null)
                {
                    this._LoyaltyCustomQueryList = new List<ConsultaClienteFidelidadeResult>();
                }

                return this._LoyaltyCustomQueryList;
            }
            set
            {
                this._LoyaltyCustomQueryList = value;
            }
        }

        [DataMember]
        public ExtratoFidelidadeResult ExtratoFidelidade
        {
            get
            {
                if (_ExtratoFidelidade == null)
                {
                    return new ExtratoFidelidadeResult();
                }
                return _ExtratoFidelidade;
            }
            set
            {
                this.SetProperty(ref _ExtratoFidelidade, value, "ExtratoFidelidade");
            }
        }

        [DataMember]
        public ExtratoCampanhaResult ExtratoCampanha
        {
            get
            {
                if (_ExtratoCampanha == null)
                {
                    return new ExtratoCampanhaResult();
                }
                return _ExtratoCampanha;
            }
            set
            {
                this.SetProperty(ref _ExtratoCampanha, value, "ExtratoCampanha");
            }
        }

        [DataMember]
        public List<CampanhasOpcionai> CampanhasOpcionais
        {
            get
            {
                if (_CampanhasOpcionais == null)
                {
                    return new List<CampanhasOpcionai>();
                }
                return _CampanhasOpcionais;
            }
            set
            {
                this.SetProperty(ref _CampanhasOpcionais, value, "CampanhasOpcionais");
            }
        }
        [DataMember]
        public List<Campaigns> CampanhasAtivas
        {
            get
            {
                if (_CampanhasAtivas == null)
                {
                    return new List<Campaigns>();
                }
                return _CampanhasAtivas;
            }
            set
            {
                this.SetProperty(ref _CampanhasAtivas, value, "CampanhasAtivas");
            }
        }

        public ObservableCollection<ProcessaVendaFidelidadeResult> LoyaltyCustomRedeem
        {
            get
            {
                if (_LoyaltyCustomRedeem == null)
                {
                    return new ObservableCollection<ProcessaVendaFidelidadeResult>();
                }
                return _LoyaltyCustomRedeem;
            }
            set
            {
                this.SetProperty(ref _LoyaltyCustomRedeem, value, "LoyaltyCustomRedeem");
            }
        }

        public ObservableCollection<ConsultaProdutoCampanhaResult> LoyaltyCustomPromotion
        {
            get
            {
                if (_LoyaltyCustomPromotion == null)
                {
                    return new ObservableCollection<ConsultaProdutoCampanhaResult>();
                }
                return _LoyaltyCustomPromotion;
            }
            set
            {
                this.SetProperty(ref _LoyaltyCustomPromotion, value, "LoyaltyCustomPromotion");
            }
        }

        public ObservableCollection<CancelaVendaFidelidadeResult> LoyaltyCustomCancel
        {
            get
            {
                if (_LoyaltyCustomCancel == null)
                {
                    return new ObservableCollection<CancelaVendaFidelidadeResult>();
                }
                return _LoyaltyCustomCancel;
            }
            set
            {
                // Stores the value directly and raises no notification, unlike the loyalty
                // collections above that use SetProperty.
                _LoyaltyCustomCancel = value;
            }
        }

        public ConsultaClienteFidelidadeResult CurrentLoyaltyCustomQuery
        {
            get
            {
                // LoyaltyCustomQuery never returns null, so this gives its first item, or null
                // when it is empty. The value assigned through the setter is not read here.
                if (LoyaltyCustomQuery != null)
                {
                    return LoyaltyCustomQuery.FirstOrDefault();
                }
                return null;
            }
            set
            {
                _CurrentLoyaltyCustomQuery = value;
            }
        }

        public int Situacao
        {
            get
            {
                return _Situacao;
            }

            set
            {
                _Situacao = value;
            }
        }

        [DataMember]
        public decimal? VlrMultiplicidade
        {
            get
            {
                return _VlrMultiplicidade;
            }

            set
            {
                _VlrMultiplicidade = value;
                OnPropertyChanged("VlrMultiplicidade");
            }
        }

        [DataMember]
        public decimal FatorCluster
        {
            get
            {
                return _FatorCluster;
            }

            set
            {
                _FatorCluster = value;
                OnPropertyChanged("FatorCluster");
            }
        }

        [DataMember]
        public string CpfFuncionario
        {
            get
            {
                return _CpfFuncionario;
            }

            set
            {
                _CpfFuncionario = value;
                OnPropertyChanged("CpfFuncionario");
            }
        }        

        [DataMember]
        public string CodLoja
        {
            get
            {
                return _CodLoja;
            }
            set
            {
                _CodLoja = value;
                OnPropertyChanged("CodLoja");
            }
        }


        [DataMember]
        public ObservableCollection<BonificacaoConsumidor> ListaBonificacao
        {
            get
            {
                if (_ListaBonificacao == null)
                {
                    return new ObservableCollection<BonificacaoConsumidor>();
                }
                return _ListaBonificacao;
            }
            set
            {
                this._ListaBonificacao = value;
            }
        }

        [DataMember]
        public ObservableCollection<AtributoMKT> AtributoMKT
        {
            get
            {
                if (_AtributoMKT == null)
                {
                    return new ObservableCollection<AtributoMKT>();

                }
                return _AtributoMKT;
            }
            set
            {
                this._AtributoMKT = value;
            }
        }


        [DataMember]
        public ObservableCollection<Notificacoes> Notificacoes
        {
            get
            {
                if (_Notificacoes == null)
                {
                    return new ObservableCollection<Notificacoes>();

                }
                return _Notificacoes;
            }
            set
            {
                this._Notificacoes = value;
            }
        }



        public bool MesAniversarioVisible
		{
			get 
			{
                if (this.Notificacoes.Count()> 0)
                {
                    // When there are notifications, the getter refreshes the stored flag by
                    // assigning through the setter. The setter then derives the flag from the list
                    // itself.
                    MesAniversarioVisible = _Notificacoes.Where(f => f.IdentificadorNotif == "MesAviversario").Count() > 0 ? true : false;
                }
                // Returns the stored flag unless the IsNullOrEmpty extension reports this object
                // as empty, in which case it returns false.
                return !this.IsNullOrEmpty() ? _MesAniversarioVisible : false;
            }
			set
			{
                // With items in Notificacoes, the assigned value is ignored. The flag is true only
                // if some notification's IdentificadorNotif is MesAniversario. With no
                // notifications, the assigned value is kept.
                this.SetProperty(ref _MesAniversarioVisible, this.Notificacoes.Count() > 0 ? _Notificacoes.Where(f => f.IdentificadorNotif == "MesAniversario").Count() > 0 ? true : false : value, "MesAniversarioVisible");
            }
		}

        [DataMember]
        public ObservableCollection<Vantagens> Vantagens
        {
            get
            {
                // Like the other collections, a null field yields a new empty collection that is
                // not stored.
                if (_Vantagens == null)
                {
                    return new ObservableCollection<Vantagens>();

                }
                return _Vantagens;
            }
            set
            {
                this._Vantagens = value;
            }
        }
    }
}
