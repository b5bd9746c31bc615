/*
 * Holds a customer lookup result as a bindable object: profile and address fields, balances and
 * discount limits, campaign lists, and a pair of discount members that convert into each other.
 * The class derives from BindableBase. ValorDesconto and QuantidadeDesconto are linked through
 * VlrParidadeResgate, so that factor has to be set before either of them. Every list is created
 * empty on its first read, while MensagemErro stays null until assigned. Under DataContract
 * serialization only DataMember members are written, which leaves out Resultado, MensagemErro, the
 * discount members, the selections and every list except ListaIxranoAVencer.
 */
using Beltaro.OmniPOS.ClientTools;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Runtime.InteropServices;
using System.Runtime.Serialization;

namespace Beltaro.OmniPOS.ServiceClient.LoyaltyCustom
{
    /// <summary>
    /// AutoDual generates a dual COM class interface from the public members, so adding, removing
    /// or reordering public members changes that interface; MensagemErro is kept out of it by
    /// ComVisible(false).
    /// </summary>
    [DataContract, ClassInterface(ClassInterfaceType.AutoDual)]
    public class ConsultaClienteFidelidadeResult : BindableBase
    {
        /// <summary>
        /// _Resultado and _MensagemErro back properties without DataMember, so a DataContract round
        /// trip loses them; the error list is never created on read and stays null until a caller
        /// assigns one.
        /// </summary>
        private bool _Resultado;
        private List<string> _MensagemErro;
        private string _Nome;
        private string _Descricao;
        private string _Cpf;
        private int _Situacao;
        private decimal _SaldoIxrano;
        private decimal _VlrPercentualmaximoDesconto;
        private decimal _VlrMultiplicidade;
        /// <summary>
        /// Conversion factor shared by the ValorDesconto and QuantidadeDesconto setters; each
        /// setter reads it at the moment of the call, so changing it later does not recompute the
        /// value that was already derived.
        /// </summary>
        private decimal _VlrParidadeResgate;
        private decimal _VlrMaximoDesconto;
        private decimal _SaldoMinimoIxrano;
        /// <summary>
        /// Reads as DateTime.MinValue when never assigned, so an unset DataNascimento is a real
        /// date value rather than null.
        /// </summary>
        private DateTime _DataNascimento;
        private string _Email;
        private bool _PossuiCampanhas;
        private bool _PossuiCampanhasNaoAbordadas;
        private bool _TodasCampanhasSemAbordar;
        private bool _CadastroMinimoValido;
        private string _Logradouro;
        private int _Numero;
        private string _Bairro;
        private string _Cidade;
        private string _CEP;
        private string _UF;
        private string _Complemento;
        private string _Pais;
        private string _Regiao;
        private int _Sexo;
        /// <summary>
        /// The DDD values are ints, so a missing one reads as 0 and a leading zero cannot be kept;
        /// the phone numbers beside them are strings and keep whatever text is assigned.
        /// </summary>
        private int _DDDResidencial;
        private string _TelefoneResidencial;
        private int _DDDComercial;
        private string _TelefoneComercial;
        private int _DDDCelular;
        private string _TelefoneCelular;
        private bool _PodePontuar;
        private bool _PodeTrocar;
        private bool _TipoCliente;

        #region variaveis propriedades

        /// <summary>
        /// These two backing fields are public, so code can read or assign them directly and bypass
        /// the lazy creation in their getters, seeing null where the property would return an empty
        /// collection.
        /// </summary>
        public ObservableCollection<BonificacaoConsumidor> _LstPromocionalCadastro;
        public ObservableCollection<CampanhaCanal> _ListaCampanhaCanal;
        private ObservableCollection<CampanhaCanal> _ListaCampanhaInformativa;
        private ObservableCollection<CampanhaCanal> _ListaOutrasCampanhas;
        private ObservableCollection<IxranoAVencer> _ListaIxranoAVencer;
        private bool _Abordado;
        private bool _PossuiFaltantes;

        /// <summary>
        /// _ValorDesconto and _QuantidadeDesconto are kept in step by each other's setters, which
        /// write the opposite field directly so that neither setter re-enters the other.
        /// </summary>
        private decimal _ValorDesconto;
        private int _QuantidadeDesconto;
        private decimal _IxranoMaximos;
        private bool _ValoresCalculados;
        private CampanhaCanal _CampanhaCanalSelected;

        private CampanhaCanal _CampanhaInformativaSelected;

        private CampanhaCanal _CampanhaOutrasSelected;

        #endregion variaveis propriedades

        #region Construtores

        /// <summary>
        /// Each new instance attaches the inherited _DisplayMessageWindow handler to the inherited
        /// DisplayMessageWindow member, once per constructed object.
        /// </summary>
        public ConsultaClienteFidelidadeResult()
        {
            DisplayMessageWindow += _DisplayMessageWindow;
        }

        #endregion Construtores

        #region Propriedades

        public bool Resultado
        {
            get
            {
                return _Resultado;
            }

            set
            {
                _Resultado = value;
            }
        }

        /// <summary>
        /// ComVisible(false) keeps this List&lt;string&gt; out of the AutoDual COM interface;
        /// inside .NET it is an ordinary property that starts as null.
        /// </summary>
        [ComVisibleAttribute(false)]
        public List<string> MensagemErro
        {
            get
            {
                return _MensagemErro;
            }

            set
            {
                _MensagemErro = value;
            }
        }

        /// <summary>
        /// Each DataMember below uses the default data member name, which is the property name, so
        /// renaming a property also renames what is serialized.
        /// </summary>
        [DataMember]
        public string Nome
        {
            get
            {
                return _Nome;
            }

            set
            {
                _Nome = value;
            }
        }

        [DataMember]
        public string Descricao
        {
            get
            {
                return _Descricao;
            }

            set
            {
                _Descricao = value;
            }
        }

        [DataMember]
        public string Cpf
        {
            get
            {
                return _Cpf;
            }

            set
            {
                _Cpf = value;
            }
        }

        [DataMember]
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
        public decimal SaldoIxrano
        {
            get
            {
                return _SaldoIxrano;
            }

            set
            {
                _SaldoIxrano = value;
            }
        }

        [DataMember]
        public decimal VlrPercentualmaximoDesconto
        {
            get
            {
                return _VlrPercentualmaximoDesconto;
            }

            set
            {
                _VlrPercentualmaximoDesconto = value;
            }
        }

        [DataMember]
        public decimal VlrMultiplicidade
        {
            get
            {
                return _VlrMultiplicidade;
            }

            set
            {
                _VlrMultiplicidade = value;
            }
        }

        [DataMember]
        public decimal VlrParidadeResgate
        {
            get
            {
                return _VlrParidadeResgate;
            }

            set
            {
                _VlrParidadeResgate = value;
            }
        }

        [DataMember]
        public decimal VlrMaximoDesconto
        {
            get
            {
                return _VlrMaximoDesconto;
            }

            set
            {
                _VlrMaximoDesconto = value;
            }
        }

        [DataMember]
        public decimal SaldoMinimoIxrano
        {
            get
            {
                return _SaldoMinimoIxrano;
            }

            set
            {
                _SaldoMinimoIxrano = value;
            }
        }

        [DataMember]
        public DateTime DataNascimento
        {
            get
            {
                return _DataNascimento;
            }

            set
            {
                _DataNascimento = value;
            }
        }

        [DataMember]
        public string Email
        {
            get
            {
                return _Email;
            }

            set
            {
                _Email = value;
            }
        }

        [DataMember]
        public bool PossuiCampanhas
        {
            get
            {
                return _PossuiCampanhas;
            }

            set
            {
                _PossuiCampanhas = value;
            }
        }

        [DataMember]
        public bool PossuiCampanhasNaoAbordadas
        {
            get
            {
                return _PossuiCampanhasNaoAbordadas;
            }

            set
            {
                _PossuiCampanhasNaoAbordadas = value;
            }
        }

        [DataMember]
        public bool TodasCampanhasSemAbordar
        {
            get
            {
                return _TodasCampanhasSemAbordar;
            }

            set
            {
                _TodasCampanhasSemAbordar = value;
            }
        }

        [DataMember]
        public bool CadastroMinimoValido
        {
            get
            {
                return _CadastroMinimoValido;
            }

            set
            {
                _CadastroMinimoValido = value;
            }
        }

        [DataMember]
        public string Logradouro
        {
            get
            {
                return _Logradouro;
            }

            set
            {
                _Logradouro = value;
            }
        }

        [DataMember]
        public int Numero
        {
            get
            {
                return _Numero;
            }

            set
            {
                _Numero = value;
            }
        }

        [DataMember]
        public string Bairro
        {
            get
            {
                return _Bairro;
            }

            set
            {
                _Bairro = value;
            }
        }

        [DataMember]
        public string Cidade
        {
            get
            {
                return _Cidade;
            }

            set
            {
                _Cidade = value;
            }
        }

        [DataMember]
        public string CEP
        {
            get
            {
                return _CEP;
            }

            set
            {
                _CEP = value;
            }
        }

        [DataMember]
        public string UF
        {
            get
            {
                return _UF;
            }

            set
            {
                _UF = value;
            }
        }

        [DataMember]
        public string Complemento
        {
            get
            {
                return _Complemento;
            }

            set
            {
                _Complemento = value;
            }
        }

        [DataMember]
        public string Pais
        {
            get
            {
                return _Pais;
            }

            set
            {
                _Pais = value;
            }
        }

        [DataMember]
        public string Regiao
        {
            get
            {
                return _Regiao;
            }

            set
            {
                _Regiao = value;
            }
        }

        [DataMember]
        public int Sexo
        {
            get
            {
                return _Sexo;
            }

            set
            {
                _Sexo = value;
            }
        }

        [DataMember]
        public int DDDResidencial
        {
            get
            {
                return _DDDResidencial;
            }

            set
            {
                _DDDResidencial = value;
            }
        }

        [DataMember]
        public string TelefoneResidencial
        {
            get
            {
                return _TelefoneResidencial;
            }

            set
            {
                _TelefoneResidencial = value;
            }
        }

        [DataMember]
        public int DDDComercial
        {
            get
            {
                return _DDDComercial;
            }

            set
            {
                _DDDComercial = value;
            }
        }

        [DataMember]
        public string TelefoneComercial
        {
            get
            {
                return _TelefoneComercial;
            }

            set
            {
                _TelefoneComercial = value;
            }
        }

        [DataMember]
        public int DDDCelular
        {
            get
            {
                return _DDDCelular;
            }

            set
            {
                _DDDCelular = value;
            }
        }

        [DataMember]
        public string TelefoneCelular
        {
            get
            {
                return _TelefoneCelular;
            }

            set
            {
                _TelefoneCelular = value;
            }
        }

        [DataMember]
        public bool PodePontuar
        {
            get
            {
                return _PodePontuar;
            }

            set
            {
                _PodePontuar = value;
            }
        }

        [DataMember]
        public bool PodeTrocar
        {
            get
            {
                return _PodeTrocar;
            }

            set
            {
                _PodeTrocar = value;
            }
        }

        [DataMember]
        public bool TipoCliente
        {
            get
            {
                return _TipoCliente;
            }

            set
            {
                _TipoCliente = value;
            }
        }

        /// <summary>
        /// When no list has been assigned, the getter creates and stores an empty collection, so
        /// items added through the getter are kept.
        /// </summary>
        public ObservableCollection<BonificacaoConsumidor> LstPromocionalCadastro
        {
            get
            {
                if (_LstPromocionalCadastro == null)
                {
                    return _LstPromocionalCadastro = new ObservableCollection<BonificacaoConsumidor>();
                }

                return _LstPromocionalCadastro;
            }

            set
            {
                _LstPromocionalCadastro = value;
            }
        }

        /// <summary>
        /// Uses the same lazy creation as LstPromocionalCadastro; replacing the collection through
        /// the setter raises no change notification.
        /// </summary>
        public ObservableCollection<CampanhaCanal> ListaCampanhaCanal
        {
            get
            {
                if (_ListaCampanhaCanal == null)
                {
                    return _ListaCampanhaCanal = new ObservableCollection<CampanhaCanal>();
                }

                return _ListaCampanhaCanal;
            }

            set
            {
                _ListaCampanhaCanal = value;
            }
        }

        public ObservableCollection<CampanhaCanal> ListaCampanhaInformativa
        {
            get
            {
                if (_ListaCampanhaInformativa == null)
                {
                    return _ListaCampanhaInformativa = new ObservableCollection<CampanhaCanal>();
                }

                return _ListaCampanhaInformativa;
            }

            set
            {
                _ListaCampanhaInformativa = value;
            }
        }

        public ObservableCollection<CampanhaCanal> ListaOutrasCampanhas
        {
            get
            {
                if (_ListaOutrasCampanhas == null)
                {
                    return _ListaOutrasCampanhas = new ObservableCollection<CampanhaCanal>();
                }

                return _ListaOutrasCampanhas;
            }

            set
            {
                _ListaOutrasCampanhas = value;
            }
        }

        /// <summary>
        /// The only collection marked DataMember, so it is the only list written under DataContract
        /// serialization; IxranoAVencerMesAtual also reads from it.
        /// </summary>
        [DataMember]
        public ObservableCollection<IxranoAVencer> ListaIxranoAVencer
        {
            get
            {
                if (_ListaIxranoAVencer == null)
                {
                    return _ListaIxranoAVencer = new ObservableCollection<IxranoAVencer>();
                }

                return _ListaIxranoAVencer;
            }

            set
            {
                _ListaIxranoAVencer = value;
            }
        }

        public bool Abordado
        {
            get
            {
                return _Abordado;
            }

            set
            {
                _Abordado = value;
            }
        }

        /// <summary>
        /// JsonIgnore keeps Json.NET from writing this computed value. Reading it goes through the
        /// list getters, so any unassigned campaign list is created empty as a side effect.
        /// </summary>
        [JsonIgnore]
        public bool PossuiFaltantes
        {
            get
            {
                // Checks ListaCampanhaCanal, then ListaCampanhaInformativa, then
                // ListaOutrasCampanhas, and returns true once one of them has an item flagged
                // PossuiFaltantes; three empty lists give false. Example: no flagged item in the
                // first two and one in ListaOutrasCampanhas gives true.
                if (ListaCampanhaCanal == null || ListaCampanhaCanal.Where(it => it.PossuiFaltantes).Count() <= 0)
                {
                    if (ListaCampanhaInformativa == null || ListaCampanhaInformativa.Where(it => it.PossuiFaltantes).Count() <= 0)
                    {
                        if (ListaOutrasCampanhas == null || ListaOutrasCampanhas.Where(it => it.PossuiFaltantes).Count() <= 0)
                        {
                            return false;
                        }
                    }
                }

                return true;
            }

            set
            {
                _PossuiFaltantes = value;
            }
        }

        /// <summary>
        /// The setter derives QuantidadeDesconto from the stored value and VlrParidadeResgate and
        /// announces the derived members by name.
        /// </summary>
        public decimal ValorDesconto
        {
            get
            {
                return _ValorDesconto;
            }

            set
            {
                SetProperty<decimal>(ref _ValorDesconto, value);
                // The decimal-to-int cast drops the fraction: 1.99 with VlrParidadeResgate 3 gives
                // 5.97, so QuantidadeDesconto becomes 5. A factor of 0 gives 0, and a product
                // beyond int range throws OverflowException.
                _QuantidadeDesconto = (int)(_ValorDesconto * _VlrParidadeResgate);
                // Both the number and its string form are announced, because
                // QuantidadeDescontoString reads the same field.
                OnPropertyChanged("QuantidadeDesconto");
                OnPropertyChanged("QuantidadeDescontoString");
            }
        }

        public int QuantidadeDesconto
        {
            get
            {
                return _QuantidadeDesconto;
            }

            set
            {
                SetProperty<int>(ref _QuantidadeDesconto, value);
                // Divides back to a value, and a VlrParidadeResgate of 0 yields 0 instead of a
                // DivideByZeroException. Example: 125 with a factor of 10 gives 12.5. Converting 5
                // back with a factor of 3 gives 1.666…, not the 1.99 that produced 5.
                _ValorDesconto = _VlrParidadeResgate == 0 ? 0 : value / _VlrParidadeResgate;
                OnPropertyChanged("ValorDesconto");
            }
        }

        public string QuantidadeDescontoString
        {
            get
            {
                return _QuantidadeDesconto.ToString();
            }

            set
            {
                // Null is treated as "0", and when DigitsOnly returns an empty string, "0" is
                // parsed instead, which sets both discount members to 0. Assigning through the
                // QuantidadeDesconto property rather than the field is what recomputes
                // ValorDesconto. int.Parse throws FormatException or OverflowException on text it
                // cannot parse or that does not fit in an int.
                QuantidadeDesconto = int.Parse((value ?? "0").DigitsOnly() != "" ? (value ?? "0").DigitsOnly() : "0");
            }
        }

        /// <summary>
        /// IxranoMaximos and ValoresCalculados are plain stored values with no notification and no
        /// link to the discount setters; nothing in this class computes them.
        /// </summary>
        public decimal IxranoMaximos
        {
            get
            {
                return _IxranoMaximos;
            }

            set
            {
                _IxranoMaximos = value;
            }
        }

        public bool ValoresCalculados
        {
            get
            {
                return _ValoresCalculados;
            }

            set
            {
                _ValoresCalculados = value;
            }
        }

        /// <summary>
        /// Read-only and recomputed on every read from ListaIxranoAVencer and the local
        /// DateTime.Today, with no change notification. Only the month number is compared, so an
        /// entry dated in March of any year matches while today is in March.
        /// </summary>
        public decimal IxranoAVencerMesAtual
        {
            get
            {
                if (ListaIxranoAVencer != null && ListaIxranoAVencer.Count() != 0)
                {
                    // When the list has entries but none falls in this month, the result is 0.
                    // When several match, only the first in list order counts.
                    return ListaIxranoAVencer.Where(it => it.DataOcorrencia.Month == DateTime.Today.Month).FirstOrDefault()?.Ixrano ?? 0;
                }
                else
                {
                    return 0;
                }
            }
        }

        /// <summary>
        /// The three selections go through the base SetProperty, unlike the plain fields above, and
        /// none of them is checked against or cleared along with the campaign lists.
        /// </summary>
        public CampanhaCanal CampanhaCanalSelected
        {
            get
            {
                return this._CampanhaCanalSelected;
            }

            set
            {
                this.SetProperty(ref this._CampanhaCanalSelected, value);
            }
        }

        public CampanhaCanal CampanhaInformativaSelected
        {
            get
            {
                return this._CampanhaInformativaSelected;
            }

            set
            {
                this.SetProperty(ref this._CampanhaInformativaSelected, value);
            }
        }

        public CampanhaCanal CampanhaOutrasSelected
        {
            get
            {
                return this._CampanhaOutrasSelected;
            }

            set
            {
                this.SetProperty(ref this._CampanhaOutrasSelected, value);
            }
        }

        #endregion Propriedades
    }
}
