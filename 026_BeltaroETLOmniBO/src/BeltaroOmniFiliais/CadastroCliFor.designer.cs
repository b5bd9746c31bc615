using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.CodeDom.Compiler;
using System.ComponentModel.DataAnnotations.Schema;
using System.Diagnostics.CodeAnalysis;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using System.Security.Permissions;

using Beltaro.Data;
using Beltaro.Tools;

namespace Beltaro.ETLOmni.BO.BeltaroOmniFiliais
{
    public partial class CadastroCliFor : Beltaro.Data.Entity
    {
        /// <summary>
        /// Called when [property changed].
        /// </summary>
        /// <param name="e">The <see cref="PropertyChangedEventArgs"/> instance containing the event data.</param>
        protected override void OnPropertyChanged(PropertyChangedEventArgs e)
        {
            base.OnPropertyChanged(e);
        }

        public void OnAfterAdd()
        {
           PrefixoErpOrigem = BitConverter.ToInt32(System.Guid.NewGuid().ToByteArray(), 0) & int.MaxValue;
        }
        
        public void OnBeforeDelete()
        {
        }
    
        [XmlIgnore]
        [IgnoreDataMember]
        public IBusinessContextControl BusinessControl
        {
            get
            {
                return null;
            }
        }
    
        [XmlIgnore]
        [IgnoreDataMember]
        public Beltaro.Tools.VisualStateRule AceitaAgruparFaturaStateRule
        {
            get
            {
                return _AceitaAgruparFaturaStateRule;
            }
            set
            {
                if (_AceitaAgruparFaturaStateRule != value)
                {
                    _AceitaAgruparFaturaStateRule = value;
                    base.RaisePropertyChanged("AceitaAgruparFaturaStateRule");
                }
            }
        }
    
        [XmlIgnore]
        [IgnoreDataMember]
        public Beltaro.Tools.VisualStateRule AceitaDiasFixoStateRule
        {
            get
            {
                return _AceitaDiasFixoStateRule;
            }
            set
            {
                if (_AceitaDiasFixoStateRule != value)
                {
                    _AceitaDiasFixoStateRule = value;
                    base.RaisePropertyChanged("AceitaDiasFixoStateRule");
                }
            }
        }
    
        [XmlIgnore]
        [IgnoreDataMember]
        public Beltaro.Tools.VisualStateRule AgrupamentoItensStateRule
        {
            get
            {
                return _AgrupamentoItensStateRule;
            }
            set
            {
                if (_AgrupamentoItensStateRule != value)
                {
                    _AgrupamentoItensStateRule = value;
                    base.RaisePropertyChanged("AgrupamentoItensStateRule");
                }
            }
        }
    
        [XmlIgnore]
        [IgnoreDataMember]
        public Beltaro.Tools.VisualStateRule AniversarioStateRule
        {
            get
            {
                return _AniversarioStateRule;
            }
            set
            {
                if (_AniversarioStateRule != value)
                {
                    _AniversarioStateRule = value;
                    base.RaisePropertyChanged("AniversarioStateRule");
                }
            }
        }
    
        [XmlIgnore]
        [IgnoreDataMember]
        public Beltaro.Tools.VisualStateRule AtualizacaoExportarStateRule
        {
            get
            {
                return _AtualizacaoExportarStateRule;
            }
            set
            {
                if (_AtualizacaoExportarStateRule != value)
                {
                    _AtualizacaoExportarStateRule = value;
                    base.RaisePropertyChanged("AtualizacaoExportarStateRule");
                }
            }
        }
    
        [XmlIgnore]
        [IgnoreDataMember]
        public Beltaro.Tools.VisualStateRule BairroStateRule
        {
            get
            {
                return _BairroStateRule;
            }
            set
            {
                if (_BairroStateRule != value)
                {
                    _BairroStateRule = value;
                    base.RaisePropertyChanged("BairroStateRule");
                }
            }
        }
    
        [XmlIgnore]
        [IgnoreDataMember]
        public Beltaro.Tools.VisualStateRule BancoStateRule
        {
            get
            {
                return _BancoStateRule;
            }
            set
            {
                if (_BancoStateRule != value)
                {
                    _BancoStateRule = value;
                    base.RaisePropertyChanged("BancoStateRule");
                }
            }
        }
    
        [XmlIgnore]
        [IgnoreDataMember]
        public Beltaro.Tools.VisualStateRule CadastramentoStateRule
        {
            get
            {
                return _CadastramentoStateRule;
            }
            set
            {
                if (_CadastramentoStateRule != value)
                {
                    _CadastramentoStateRule = value;
                    base.RaisePropertyChanged("CadastramentoStateRule");
                }
            }
        }
    
        [XmlIgnore]
        [IgnoreDataMember]
        public Beltaro.Tools.VisualStateRule CadastroCliFor1StateRule
        {
            get
            {
                return _CadastroCliFor1StateRule;
            }
            set
            {
                if (_CadastroCliFor1StateRule != value)
                {
                    _CadastroCliFor1StateRule = value;
                    base.RaisePropertyChanged("CadastroCliFor1StateRule");
                }
            }
        }
    
        [XmlIgnore]
        [IgnoreDataMember]
        public Beltaro.Tools.VisualStateRule CarteiraStateRule
        {
            get
            {
                return _CarteiraStateRule;
            }
            set
            {
                if (_CarteiraStateRule != value)
                {
                    _CarteiraStateRule = value;
                    base.RaisePropertyChanged("CarteiraStateRule");
                }
            }
        }
    
        [XmlIgnore]
        [IgnoreDataMember]
        public Beltaro.Tools.VisualStateRule CcAgenciaStateRule
        {
            get
            {
                return _CcAgenciaStateRule;
            }
            set
            {
                if (_CcAgenciaStateRule != value)
                {
                    _CcAgenciaStateRule = value;
                    base.RaisePropertyChanged("CcAgenciaStateRule");
                }
            }
        }
    
        [XmlIgnore]
        [IgnoreDataMember]
        public Beltaro.Tools.VisualStateRule CcContaStateRule
        {
            get
            {
                return _CcContaStateRule;
            }
            set
            {
                if (_CcContaStateRule != value)
                {
                    _CcContaStateRule = value;
                    base.RaisePropertyChanged("CcContaStateRule");
                }
            }
        }
    
        [XmlIgnore]
        [IgnoreDataMember]
        public Beltaro.Tools.VisualStateRule CcNomeAgenciaStateRule
        {
            get
            {
                return _CcNomeAgenciaStateRule;
            }
            set
            {
                if (_CcNomeAgenciaStateRule != value)
                {
                    _CcNomeAgenciaStateRule = value;
                    base.RaisePropertyChanged("CcNomeAgenciaStateRule");
                }
            }
        }
    
        [XmlIgnore]
        [IgnoreDataMember]
        public Beltaro.Tools.VisualStateRule CepStateRule
        {
            get
            {
                return _CepStateRule;
            }
            set
            {
                if (_CepStateRule != value)
                {
                    _CepStateRule = value;
                    base.RaisePropertyChanged("CepStateRule");
                }
            }
        }
    
        [XmlIgnore]
        [IgnoreDataMember]
        public Beltaro.Tools.VisualStateRule CgcCpfStateRule
        {
            get
            {
                return _CgcCpfStateRule;
            }
            set
            {
                if (_CgcCpfStateRule != value)
                {
                    _CgcCpfStateRule = value;
                    base.RaisePropertyChanged("CgcCpfStateRule");
                }
            }
        }
    
        [XmlIgnore]
        [IgnoreDataMember]
        public Beltaro.Tools.VisualStateRule CidadeStateRule
        {
            get
            {
                return _CidadeStateRule;
            }
            set
            {
                if (_CidadeStateRule != value)
                {
                    _CidadeStateRule = value;
                    base.RaisePropertyChanged("CidadeStateRule");
                }
            }
        }
    
        [XmlIgnore]
        [IgnoreDataMember]
        public Beltaro.Tools.VisualStateRule CliforStateRule
        {
            get
            {
                return _CliforStateRule;
            }
            set
            {
                if (_CliforStateRule != value)
                {
                    _CliforStateRule = value;
                    base.RaisePropertyChanged("CliforStateRule");
                }
            }
        }
    
        [XmlIgnore]
        [IgnoreDataMember]
        public Beltaro.Tools.VisualStateRule CnaeStateRule
        {
            get
            {
                return _CnaeStateRule;
            }
            set
            {
                if (_CnaeStateRule != value)
                {
                    _CnaeStateRule = value;
                    base.RaisePropertyChanged("CnaeStateRule");
                }
            }
        }
    
        [XmlIgnore]
        [IgnoreDataMember]
        public Beltaro.Tools.VisualStateRule CobrancaBairroStateRule
        {
            get
            {
                return _CobrancaBairroStateRule;
            }
            set
            {
                if (_CobrancaBairroStateRule != value)
                {
                    _CobrancaBairroStateRule = value;
                    base.RaisePropertyChanged("CobrancaBairroStateRule");
                }
            }
        }
    
        [XmlIgnore]
        [IgnoreDataMember]
        public Beltaro.Tools.VisualStateRule CobrancaCepStateRule
        {
            get
            {
                return _CobrancaCepStateRule;
            }
            set
            {
                if (_CobrancaCepStateRule != value)
                {
                    _CobrancaCepStateRule = value;
                    base.RaisePropertyChanged("CobrancaCepStateRule");
                }
            }
        }
    
        [XmlIgnore]
        [IgnoreDataMember]
        public Beltaro.Tools.VisualStateRule CobrancaCgcStateRule
        {
            get
            {
                return _CobrancaCgcStateRule;
            }
            set
            {
                if (_CobrancaCgcStateRule != value)
                {
                    _CobrancaCgcStateRule = value;
                    base.RaisePropertyChanged("CobrancaCgcStateRule");
                }
            }
        }
    
        [XmlIgnore]
        [IgnoreDataMember]
        public Beltaro.Tools.VisualStateRule CobrancaCidadeStateRule
        {
            get
            {
                return _CobrancaCidadeStateRule;
            }
            set
            {
                if (_CobrancaCidadeStateRule != value)
                {
                    _CobrancaCidadeStateRule = value;
                    base.RaisePropertyChanged("CobrancaCidadeStateRule");
                }
            }
        }
    
        [XmlIgnore]
        [IgnoreDataMember]
        public Beltaro.Tools.VisualStateRule CobrancaComplementoStateRule
        {
            get
            {
                return _CobrancaComplementoStateRule;
            }
            set
            {
                if (_CobrancaComplementoStateRule != value)
                {
                    _CobrancaComplementoStateRule = value;
                    base.RaisePropertyChanged("CobrancaComplementoStateRule");
                }
            }
        }
    
        [XmlIgnore]
        [IgnoreDataMember]
        public Beltaro.Tools.VisualStateRule CobrancaDddStateRule
        {
            get
            {
                return _CobrancaDddStateRule;
            }
            set
            {
                if (_CobrancaDddStateRule != value)
                {
                    _CobrancaDddStateRule = value;
                    base.RaisePropertyChanged("CobrancaDddStateRule");
                }
            }
        }
    
        [XmlIgnore]
        [IgnoreDataMember]
        public Beltaro.Tools.VisualStateRule CobrancaDdiStateRule
        {
            get
            {
                return _CobrancaDdiStateRule;
            }
            set
            {
                if (_CobrancaDdiStateRule != value)
                {
                    _CobrancaDdiStateRule = value;
                    base.RaisePropertyChanged("CobrancaDdiStateRule");
                }
            }
        }
    
        [XmlIgnore]
        [IgnoreDataMember]
        public Beltaro.Tools.VisualStateRule CobrancaEnderecoStateRule
        {
            get
            {
                return _CobrancaEnderecoStateRule;
            }
            set
            {
                if (_CobrancaEnderecoStateRule != value)
                {
                    _CobrancaEnderecoStateRule = value;
                    base.RaisePropertyChanged("CobrancaEnderecoStateRule");
                }
            }
        }
    
        [XmlIgnore]
        [IgnoreDataMember]
        public Beltaro.Tools.VisualStateRule CobrancaIeStateRule
        {
            get
            {
                return _CobrancaIeStateRule;
            }
            set
            {
                if (_CobrancaIeStateRule != value)
                {
                    _CobrancaIeStateRule = value;
                    base.RaisePropertyChanged("CobrancaIeStateRule");
                }
            }
        }
    
        [XmlIgnore]
        [IgnoreDataMember]
        public Beltaro.Tools.VisualStateRule CobrancaNumeroStateRule
        {
            get
            {
                return _CobrancaNumeroStateRule;
            }
            set
            {
                if (_CobrancaNumeroStateRule != value)
                {
                    _CobrancaNumeroStateRule = value;
                    base.RaisePropertyChanged("CobrancaNumeroStateRule");
                }
            }
        }
    
        [XmlIgnore]
        [IgnoreDataMember]
        public Beltaro.Tools.VisualStateRule CobrancaPaisStateRule
        {
            get
            {
                return _CobrancaPaisStateRule;
            }
            set
            {
                if (_CobrancaPaisStateRule != value)
                {
                    _CobrancaPaisStateRule = value;
                    base.RaisePropertyChanged("CobrancaPaisStateRule");
                }
            }
        }
    
        [XmlIgnore]
        [IgnoreDataMember]
        public Beltaro.Tools.VisualStateRule CobrancaRazaoSocialStateRule
        {
            get
            {
                return _CobrancaRazaoSocialStateRule;
            }
            set
            {
                if (_CobrancaRazaoSocialStateRule != value)
                {
                    _CobrancaRazaoSocialStateRule = value;
                    base.RaisePropertyChanged("CobrancaRazaoSocialStateRule");
                }
            }
        }
    
        [XmlIgnore]
        [IgnoreDataMember]
        public Beltaro.Tools.VisualStateRule CobrancaTelefoneStateRule
        {
            get
            {
                return _CobrancaTelefoneStateRule;
            }
            set
            {
                if (_CobrancaTelefoneStateRule != value)
                {
                    _CobrancaTelefoneStateRule = value;
                    base.RaisePropertyChanged("CobrancaTelefoneStateRule");
                }
            }
        }
    
        [XmlIgnore]
        [IgnoreDataMember]
        public Beltaro.Tools.VisualStateRule CobrancaUfStateRule
        {
            get
            {
                return _CobrancaUfStateRule;
            }
            set
            {
                if (_CobrancaUfStateRule != value)
                {
                    _CobrancaUfStateRule = value;
                    base.RaisePropertyChanged("CobrancaUfStateRule");
                }
            }
        }
    
        [XmlIgnore]
        [IgnoreDataMember]
        public Beltaro.Tools.VisualStateRule CodCliforStateRule
        {
            get
            {
                return _CodCliforStateRule;
            }
            set
            {
                if (_CodCliforStateRule != value)
                {
                    _CodCliforStateRule = value;
                    base.RaisePropertyChanged("CodCliforStateRule");
                }
            }
        }
    
        [XmlIgnore]
        [IgnoreDataMember]
        public Beltaro.Tools.VisualStateRule CodigoChaveStateRule
        {
            get
            {
                return _CodigoChaveStateRule;
            }
            set
            {
                if (_CodigoChaveStateRule != value)
                {
                    _CodigoChaveStateRule = value;
                    base.RaisePropertyChanged("CodigoChaveStateRule");
                }
            }
        }
    
        [XmlIgnore]
        [IgnoreDataMember]
        public Beltaro.Tools.VisualStateRule CodigoContatoStateRule
        {
            get
            {
                return _CodigoContatoStateRule;
            }
            set
            {
                if (_CodigoContatoStateRule != value)
                {
                    _CodigoContatoStateRule = value;
                    base.RaisePropertyChanged("CodigoContatoStateRule");
                }
            }
        }
    
        [XmlIgnore]
        [IgnoreDataMember]
        public Beltaro.Tools.VisualStateRule CodigoSpcStateRule
        {
            get
            {
                return _CodigoSpcStateRule;
            }
            set
            {
                if (_CodigoSpcStateRule != value)
                {
                    _CodigoSpcStateRule = value;
                    base.RaisePropertyChanged("CodigoSpcStateRule");
                }
            }
        }
    
        [XmlIgnore]
        [IgnoreDataMember]
        public Beltaro.Tools.VisualStateRule CodMunicipioIbgeStateRule
        {
            get
            {
                return _CodMunicipioIbgeStateRule;
            }
            set
            {
                if (_CodMunicipioIbgeStateRule != value)
                {
                    _CodMunicipioIbgeStateRule = value;
                    base.RaisePropertyChanged("CodMunicipioIbgeStateRule");
                }
            }
        }
    
        [XmlIgnore]
        [IgnoreDataMember]
        public Beltaro.Tools.VisualStateRule CodMunicipioIbgeCobrancaStateRule
        {
            get
            {
                return _CodMunicipioIbgeCobrancaStateRule;
            }
            set
            {
                if (_CodMunicipioIbgeCobrancaStateRule != value)
                {
                    _CodMunicipioIbgeCobrancaStateRule = value;
                    base.RaisePropertyChanged("CodMunicipioIbgeCobrancaStateRule");
                }
            }
        }
    
        [XmlIgnore]
        [IgnoreDataMember]
        public Beltaro.Tools.VisualStateRule CodMunicipioIbgeEntregaStateRule
        {
            get
            {
                return _CodMunicipioIbgeEntregaStateRule;
            }
            set
            {
                if (_CodMunicipioIbgeEntregaStateRule != value)
                {
                    _CodMunicipioIbgeEntregaStateRule = value;
                    base.RaisePropertyChanged("CodMunicipioIbgeEntregaStateRule");
                }
            }
        }
    
        [XmlIgnore]
        [IgnoreDataMember]
        public Beltaro.Tools.VisualStateRule ComplementoStateRule
        {
            get
            {
                return _ComplementoStateRule;
            }
            set
            {
                if (_ComplementoStateRule != value)
                {
                    _ComplementoStateRule = value;
                    base.RaisePropertyChanged("ComplementoStateRule");
                }
            }
        }
    
        [XmlIgnore]
        [IgnoreDataMember]
        public Beltaro.Tools.VisualStateRule ContaContabilStateRule
        {
            get
            {
                return _ContaContabilStateRule;
            }
            set
            {
                if (_ContaContabilStateRule != value)
                {
                    _ContaContabilStateRule = value;
                    base.RaisePropertyChanged("ContaContabilStateRule");
                }
            }
        }
    
        [XmlIgnore]
        [IgnoreDataMember]
        public Beltaro.Tools.VisualStateRule ContatoStateRule
        {
            get
            {
                return _ContatoStateRule;
            }
            set
            {
                if (_ContatoStateRule != value)
                {
                    _ContatoStateRule = value;
                    base.RaisePropertyChanged("ContatoStateRule");
                }
            }
        }
    
        [XmlIgnore]
        [IgnoreDataMember]
        public Beltaro.Tools.VisualStateRule CtbContaContabilStateRule
        {
            get
            {
                return _CtbContaContabilStateRule;
            }
            set
            {
                if (_CtbContaContabilStateRule != value)
                {
                    _CtbContaContabilStateRule = value;
                    base.RaisePropertyChanged("CtbContaContabilStateRule");
                }
            }
        }
    
        [XmlIgnore]
        [IgnoreDataMember]
        public Beltaro.Tools.VisualStateRule DataExportacaoStateRule
        {
            get
            {
                return _DataExportacaoStateRule;
            }
            set
            {
                if (_DataExportacaoStateRule != value)
                {
                    _DataExportacaoStateRule = value;
                    base.RaisePropertyChanged("DataExportacaoStateRule");
                }
            }
        }
    
        [XmlIgnore]
        [IgnoreDataMember]
        public Beltaro.Tools.VisualStateRule DataFixaPgtoStateRule
        {
            get
            {
                return _DataFixaPgtoStateRule;
            }
            set
            {
                if (_DataFixaPgtoStateRule != value)
                {
                    _DataFixaPgtoStateRule = value;
                    base.RaisePropertyChanged("DataFixaPgtoStateRule");
                }
            }
        }
    
        [XmlIgnore]
        [IgnoreDataMember]
        public Beltaro.Tools.VisualStateRule DataParaTransferenciaStateRule
        {
            get
            {
                return _DataParaTransferenciaStateRule;
            }
            set
            {
                if (_DataParaTransferenciaStateRule != value)
                {
                    _DataParaTransferenciaStateRule = value;
                    base.RaisePropertyChanged("DataParaTransferenciaStateRule");
                }
            }
        }
    
        [XmlIgnore]
        [IgnoreDataMember]
        public Beltaro.Tools.VisualStateRule Ddd1StateRule
        {
            get
            {
                return _Ddd1StateRule;
            }
            set
            {
                if (_Ddd1StateRule != value)
                {
                    _Ddd1StateRule = value;
                    base.RaisePropertyChanged("Ddd1StateRule");
                }
            }
        }
    
        [XmlIgnore]
        [IgnoreDataMember]
        public Beltaro.Tools.VisualStateRule Ddd2StateRule
        {
            get
            {
                return _Ddd2StateRule;
            }
            set
            {
                if (_Ddd2StateRule != value)
                {
                    _Ddd2StateRule = value;
                    base.RaisePropertyChanged("Ddd2StateRule");
                }
            }
        }
    
        [XmlIgnore]
        [IgnoreDataMember]
        public Beltaro.Tools.VisualStateRule DddfaxStateRule
        {
            get
            {
                return _DddfaxStateRule;
            }
            set
            {
                if (_DddfaxStateRule != value)
                {
                    _DddfaxStateRule = value;
                    base.RaisePropertyChanged("DddfaxStateRule");
                }
            }
        }
    
        [XmlIgnore]
        [IgnoreDataMember]
        public Beltaro.Tools.VisualStateRule DdiStateRule
        {
            get
            {
                return _DdiStateRule;
            }
            set
            {
                if (_DdiStateRule != value)
                {
                    _DdiStateRule = value;
                    base.RaisePropertyChanged("DdiStateRule");
                }
            }
        }
    
        [XmlIgnore]
        [IgnoreDataMember]
        public Beltaro.Tools.VisualStateRule DiasAntecipacaoPgtoStateRule
        {
            get
            {
                return _DiasAntecipacaoPgtoStateRule;
            }
            set
            {
                if (_DiasAntecipacaoPgtoStateRule != value)
                {
                    _DiasAntecipacaoPgtoStateRule = value;
                    base.RaisePropertyChanged("DiasAntecipacaoPgtoStateRule");
                }
            }
        }
    
        [XmlIgnore]
        [IgnoreDataMember]
        public Beltaro.Tools.VisualStateRule EmailStateRule
        {
            get
            {
                return _EmailStateRule;
            }
            set
            {
                if (_EmailStateRule != value)
                {
                    _EmailStateRule = value;
                    base.RaisePropertyChanged("EmailStateRule");
                }
            }
        }
    
        [XmlIgnore]
        [IgnoreDataMember]
        public Beltaro.Tools.VisualStateRule EmailNfeStateRule
        {
            get
            {
                return _EmailNfeStateRule;
            }
            set
            {
                if (_EmailNfeStateRule != value)
                {
                    _EmailNfeStateRule = value;
                    base.RaisePropertyChanged("EmailNfeStateRule");
                }
            }
        }
    
        [XmlIgnore]
        [IgnoreDataMember]
        public Beltaro.Tools.VisualStateRule EnderecoStateRule
        {
            get
            {
                return _EnderecoStateRule;
            }
            set
            {
                if (_EnderecoStateRule != value)
                {
                    _EnderecoStateRule = value;
                    base.RaisePropertyChanged("EnderecoStateRule");
                }
            }
        }
    
        [XmlIgnore]
        [IgnoreDataMember]
        public Beltaro.Tools.VisualStateRule EntregaBairroStateRule
        {
            get
            {
                return _EntregaBairroStateRule;
            }
            set
            {
                if (_EntregaBairroStateRule != value)
                {
                    _EntregaBairroStateRule = value;
                    base.RaisePropertyChanged("EntregaBairroStateRule");
                }
            }
        }
    
        [XmlIgnore]
        [IgnoreDataMember]
        public Beltaro.Tools.VisualStateRule EntregaCepStateRule
        {
            get
            {
                return _EntregaCepStateRule;
            }
            set
            {
                if (_EntregaCepStateRule != value)
                {
                    _EntregaCepStateRule = value;
                    base.RaisePropertyChanged("EntregaCepStateRule");
                }
            }
        }
    
        [XmlIgnore]
        [IgnoreDataMember]
        public Beltaro.Tools.VisualStateRule EntregaCgcStateRule
        {
            get
            {
                return _EntregaCgcStateRule;
            }
            set
            {
                if (_EntregaCgcStateRule != value)
                {
                    _EntregaCgcStateRule = value;
                    base.RaisePropertyChanged("EntregaCgcStateRule");
                }
            }
        }
    
        [XmlIgnore]
        [IgnoreDataMember]
        public Beltaro.Tools.VisualStateRule EntregaCidadeStateRule
        {
            get
            {
                return _EntregaCidadeStateRule;
            }
            set
            {
                if (_EntregaCidadeStateRule != value)
                {
                    _EntregaCidadeStateRule = value;
                    base.RaisePropertyChanged("EntregaCidadeStateRule");
                }
            }
        }
    
        [XmlIgnore]
        [IgnoreDataMember]
        public Beltaro.Tools.VisualStateRule EntregaComplementoStateRule
        {
            get
            {
                return _EntregaComplementoStateRule;
            }
            set
            {
                if (_EntregaComplementoStateRule != value)
                {
                    _EntregaComplementoStateRule = value;
                    base.RaisePropertyChanged("EntregaComplementoStateRule");
                }
            }
        }
    
        [XmlIgnore]
        [IgnoreDataMember]
        public Beltaro.Tools.VisualStateRule EntregaDddStateRule
        {
            get
            {
                return _EntregaDddStateRule;
            }
            set
            {
                if (_EntregaDddStateRule != value)
                {
                    _EntregaDddStateRule = value;
                    base.RaisePropertyChanged("EntregaDddStateRule");
                }
            }
        }
    
        [XmlIgnore]
        [IgnoreDataMember]
        public Beltaro.Tools.VisualStateRule EntregaDdiStateRule
        {
            get
            {
                return _EntregaDdiStateRule;
            }
            set
            {
                if (_EntregaDdiStateRule != value)
                {
                    _EntregaDdiStateRule = value;
                    base.RaisePropertyChanged("EntregaDdiStateRule");
                }
            }
        }
    
        [XmlIgnore]
        [IgnoreDataMember]
        public Beltaro.Tools.VisualStateRule EntregaEnderecoStateRule
        {
            get
            {
                return _EntregaEnderecoStateRule;
            }
            set
            {
                if (_EntregaEnderecoStateRule != value)
                {
                    _EntregaEnderecoStateRule = value;
                    base.RaisePropertyChanged("EntregaEnderecoStateRule");
                }
            }
        }
    
        [XmlIgnore]
        [IgnoreDataMember]
        public Beltaro.Tools.VisualStateRule EntregaIeStateRule
        {
            get
            {
                return _EntregaIeStateRule;
            }
            set
            {
                if (_EntregaIeStateRule != value)
                {
                    _EntregaIeStateRule = value;
                    base.RaisePropertyChanged("EntregaIeStateRule");
                }
            }
        }
    
        [XmlIgnore]
        [IgnoreDataMember]
        public Beltaro.Tools.VisualStateRule EntregaNumeroStateRule
        {
            get
            {
                return _EntregaNumeroStateRule;
            }
            set
            {
                if (_EntregaNumeroStateRule != value)
                {
                    _EntregaNumeroStateRule = value;
                    base.RaisePropertyChanged("EntregaNumeroStateRule");
                }
            }
        }
    
        [XmlIgnore]
        [IgnoreDataMember]
        public Beltaro.Tools.VisualStateRule EntregaPaisStateRule
        {
            get
            {
                return _EntregaPaisStateRule;
            }
            set
            {
                if (_EntregaPaisStateRule != value)
                {
                    _EntregaPaisStateRule = value;
                    base.RaisePropertyChanged("EntregaPaisStateRule");
                }
            }
        }
    
        [XmlIgnore]
        [IgnoreDataMember]
        public Beltaro.Tools.VisualStateRule EntregaRazaoSocialStateRule
        {
            get
            {
                return _EntregaRazaoSocialStateRule;
            }
            set
            {
                if (_EntregaRazaoSocialStateRule != value)
                {
                    _EntregaRazaoSocialStateRule = value;
                    base.RaisePropertyChanged("EntregaRazaoSocialStateRule");
                }
            }
        }
    
        [XmlIgnore]
        [IgnoreDataMember]
        public Beltaro.Tools.VisualStateRule EntregaTelefoneStateRule
        {
            get
            {
                return _EntregaTelefoneStateRule;
            }
            set
            {
                if (_EntregaTelefoneStateRule != value)
                {
                    _EntregaTelefoneStateRule = value;
                    base.RaisePropertyChanged("EntregaTelefoneStateRule");
                }
            }
        }
    
        [XmlIgnore]
        [IgnoreDataMember]
        public Beltaro.Tools.VisualStateRule EntregaUfStateRule
        {
            get
            {
                return _EntregaUfStateRule;
            }
            set
            {
                if (_EntregaUfStateRule != value)
                {
                    _EntregaUfStateRule = value;
                    base.RaisePropertyChanged("EntregaUfStateRule");
                }
            }
        }
    
        [XmlIgnore]
        [IgnoreDataMember]
        public Beltaro.Tools.VisualStateRule EnviadoSpcStateRule
        {
            get
            {
                return _EnviadoSpcStateRule;
            }
            set
            {
                if (_EnviadoSpcStateRule != value)
                {
                    _EnviadoSpcStateRule = value;
                    base.RaisePropertyChanged("EnviadoSpcStateRule");
                }
            }
        }
    }
}
