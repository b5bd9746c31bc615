/*
 * Holds a lookup result as a plain property bag: an outcome flag and error list, customer profile
 * and address, balance and discount limits, and campaign and expiry lists. Unlike
 * ConsultaClienteFidelidadeResult it has no base class, raises no change notifications and has no
 * discount conversion, and its selection setters only store the reference. The four lists are
 * created empty on first read. PossuiFaltantes is derived from the three campaign lists each time
 * it is read. Resultado and MensagemErro carry DataMember here, and the property that the other
 * class names UF is named Uf here.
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
    /// The two result classes share most property names, but this one has no Situacao, no abordado
    /// flags, no LstPromocionalCadastro and no discount members, and it spells Uf differently. Code
    /// that maps one class onto the other by name therefore does not line up on those members.
    /// </summary>
    public class ConsultaProdutoCampanhaResult
    {
        #region propriedades

        /// <summary>
        /// _Resultado stays false and _MensagemErro null until assigned; unlike the lists, the
        /// error list is never created on read.
        /// </summary>
        private bool _Resultado;
        private List<string> _MensagemErro;
        /// <summary>
        /// Profile strings stay null when the source never assigns them.
        /// </summary>
        private string _Nome;
        private string _Descricao;
        private string _Cpf;
        private decimal _SaldoIxrano;
        private decimal _VlrPercentualmaximoDesconto;
        private decimal _VlrMultiplicidade;
        /// <summary>
        /// The discount limits are stored as received and nothing in this class reads them, so
        /// unlike the other result class no value here is derived from VlrParidadeResgate.
        /// </summary>
        private decimal _VlrParidadeResgate;
        private decimal _VlrMaximoDesconto;
        private decimal _SaldoMinimoIxrano;
        /// <summary>
        /// Reads as DateTime.MinValue when never assigned.
        /// </summary>
        private DateTime _DataNascimento;
        private string _Email;
        /// <summary>
        /// _PossuiCampanhas and _CadastroMinimoValido are stored flags, not derived from the lists
        /// or the profile fields, so they can disagree with what the lists hold.
        /// </summary>
        private bool _PossuiCampanhas;
        private bool _CadastroMinimoValido;
        private string _Logradouro;
        /// <summary>
        /// Numero is an int, so only whole numbers fit and a missing value reads as 0.
        /// </summary>
        private int _Numero;
        private string _Bairro;
        private string _Cidade;
        private string _CEP;
        private string _Uf;
        private string _Complemento;
        private string _Pais;
        private string _Regiao;
        private int _Sexo;
        /// <summary>
        /// The DDD values are ints, so an absent one reads as 0 and leading zeros are not kept; the
        /// matching phone numbers are strings.
        /// </summary>
        private int _DDDResidencial;
        private string _TelefoneResidencial;
        private int _DDDComercial;
        private string _TelefoneComercial;
        private int _DDDCelular;
        private string _TelefoneCelular;
        private bool _PodePontuar;
        private bool _PodeTrocar;
        /// <summary>
        /// _PodePontuar, _PodeTrocar and _TipoCliente read as false when never assigned.
        /// </summary>
        private bool _TipoCliente;
        private ObservableCollection<CampanhaCanal> _ListaCampanhaCanal;
        private ObservableCollection<CampanhaCanal> _ListaCampanhaInformativa;
        private ObservableCollection<CampanhaCanal> _ListaOutrasCampanhas;
        private ObservableCollection<IxranoAVencer> _ListaIxranoAVencer;
        private bool _PossuiFaltantes;
        /// <summary>
        /// The selection fields back properties without DataMember or notification; they just hold
        /// references set by callers.
        /// </summary>
        private CampanhaCanal _CampanhaCanalSelected;

        private CampanhaCanal _CampanhaInformativaSelected;

        private CampanhaCanal _CampanhaOutrasSelected;

        /// <summary>
        /// Every DataMember below uses the default name, which is the property name, so renaming a
        /// property renames its data member.
        /// </summary>
        [DataMember]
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
        /// ComVisible(false) hides this List&lt;string&gt; from COM callers; it starts as null and
        /// is never created on read.
        /// </summary>
        [DataMember, ComVisibleAttribute(false)]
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
        public string Uf
        {
            get
            {
                return _Uf;
            }

            set
            {
                _Uf = value;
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
        /// The four list getters create and store an empty collection when nothing is
        /// assigned, so items added through the getter are kept.
        /// </summary>
        [DataMember]
        public ObservableCollection<CampanhaCanal> ListaCampanhaCanal
        {
            get
            {
                if (_ListaCampanhaCanal == null)
                {
                    return _ListaCampanhaCanal = new ObservableCollection<CampanhaCanal>();
                }
                else
                {
                    return _ListaCampanhaCanal;
                }
            }
            // Assigning null here is undone on the next read, which replaces it with a new empty
            // collection.
            set
            {
                _ListaCampanhaCanal = value;
            }
        }

        [DataMember]
        public ObservableCollection<CampanhaCanal> ListaCampanhaInformativa
        {
            // Same lazy pattern: two reads with no assignment in between return the same instance.
            get
            {
                if (_ListaCampanhaInformativa == null)
                {
                    return _ListaCampanhaInformativa = new ObservableCollection<CampanhaCanal>();
                }
                else
                {
                    return _ListaCampanhaInformativa;
                }
            }
            set
            {
                _ListaCampanhaInformativa = value;
            }
        }

        [DataMember]
        public ObservableCollection<CampanhaCanal> ListaOutrasCampanhas
        {
            get
            {
                if (_ListaOutrasCampanhas == null)
                {
                    return _ListaOutrasCampanhas = new ObservableCollection<CampanhaCanal>();
                }
                else
                {
                    return _ListaOutrasCampanhas;
                }
            }
            set
            {
                _ListaOutrasCampanhas = value;
            }
        }

        /// <summary>
        /// No member of this class reads this list, unlike the other result class, which derives
        /// IxranoAVencerMesAtual from it.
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
                else
                {
                    return _ListaIxranoAVencer;
                }
            }
            set
            {
                _ListaIxranoAVencer = value;
            }
        }


        /// <summary>
        /// Carries neither DataMember nor JsonIgnore, and is computed on each read instead of
        /// returning the stored field.
        /// </summary>
        public bool PossuiFaltantes
        {
            get
            {
                // Tests ListaCampanhaCanal, ListaCampanhaInformativa and ListaOutrasCampanhas in
                // that order and yields true when any item in any of them has PossuiFaltantes set;
                // three empty lists yield false. Reading the lists through their getters creates
                // any unassigned one as an empty collection.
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
        /// Unlike the bindable version in ConsultaClienteFidelidadeResult, these setters assign the
        /// field directly and raise nothing, and no check ties the chosen CampanhaCanal to
        /// ListaCampanhaCanal.
        /// </summary>
        public CampanhaCanal CampanhaCanalSelected
        {
            get
            {
                return this._CampanhaCanalSelected;
            }

            set
            {
                this._CampanhaCanalSelected = value;
            }
        }

        /// <summary>
        /// Same direct assignment; null is accepted and simply clears the reference.
        /// </summary>
        public CampanhaCanal CampanhaInformativaSelected
        {
            get
            {
                return this._CampanhaInformativaSelected;
            }

            set
            {
                this._CampanhaInformativaSelected = value;
            }
        }

        /// <summary>
        /// The last of the three selections, stored the same way.
        /// </summary>
        public CampanhaCanal CampanhaOutrasSelected
        {
            get
            {
                return this._CampanhaOutrasSelected;
            }

            set
            {
                this._CampanhaOutrasSelected = value;
            }
        }

        #endregion propriedades
    }
}
