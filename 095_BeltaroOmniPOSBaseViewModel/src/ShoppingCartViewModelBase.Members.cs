using System;
using System.Linq;
using System.Threading;
using System.Windows;
using System.Windows.Input;
using Beltaro.OmniPOS.Base.Business;
using Beltaro.OmniPOS.Sale.Business;
using Beltaro.OmniPOS.ServiceClient;
using Beltaro.OmniPOS.ServiceClient.Model;

namespace Beltaro.OmniPOS.Base.ViewModel
{
    /// <summary>
    /// What the sale and the pre-sale share: the operation being worked on (the sale's
    /// CurrentSale or the pre-sale's CurrentRequest, both reached by name as the rest of this
    /// class does), its salesman, its delivery (address, carrier and freight) and the item
    /// operations each screen does its own way.
    /// </summary>
    public abstract partial class ShoppingCartViewModelBase
    {
        /// <summary>The sale (CurrentSale) or order (CurrentRequest) of the screen.</summary>
        public object CurrentOperation
        {
            get { return this.GetPropertyValue("CurrentSale") ?? this.GetPropertyValue("CurrentRequest"); }
        }

        /// <summary>The exchange sale that goes along with the operation, if any.</summary>
        public object CurrentOperationExchange { get; set; }

        /// <summary>The operation chosen on the screen (the sale or its exchange).</summary>
        public object CurrentOperationSelected { get; set; }

        /// <summary>Fetches the pre-sales of the list again.</summary>
        public ICommand RefreshPreSale { get; set; }

        /// <summary>Sets the item of position seq (or the last one) as the current item.</summary>
        public abstract void SetCurrentItem(int? index = null);

        /// <summary>Removes the item of position seq.</summary>
        public abstract void RemoverItem(int seq);

        /// <summary>Asks the salesman of the item of position seq.</summary>
        public abstract void IncluirVendedorNoItem(int seq);

        /// <summary>Whether the item of position seq is still being entered.</summary>
        public abstract bool IsInProgress(int seq);

        /// <summary>The delivery of the operation.</summary>
        public LjvAtendimentoEntrega LjvAtendimentoEntrega { get; set; }

        private object _DeliveryCepTextBox;
        private object _DeliveryCepTextBoxTransportadora;
        private string _CepAnt = "";
        private string _CepAntTransportadora = "";

        /// <summary>Set while a remote query runs, for TimeThreadFunc to show the time it takes.</summary>
        protected bool CountTime { get; set; }

        /// <summary>Shows message with the time gone by, every second, while CountTime is set.</summary>
        protected void TimeThreadFunc(string message)
        {
            var start = DateTime.Now;
            while (CountTime)
            {
                Thread.Sleep(1000);
                if (CountTime)
                    DisplayStatus(this, new DisplayMessageWindowEventArgs { BottomMessage = string.Concat(message, "\n", "Tempo: ", (DateTime.Now - start).ToString(@"hh\:mm\:ss")) });
            }
        }

        /// <summary>
        /// Looks the carriers up in the store's back office by CNPJ, trade name or company name;
        /// the first one found fills the delivery's carrier. False when none is found.
        /// </summary>
        public bool ListarTransportadoras(string cpfCnpj, string nomeFantasia, string razaoSocial, int pagina, int tamanhoPagina)
        {
            TransportadoraResponse response = new OmniClient().ListarTransportadoras(cpfCnpj, nomeFantasia, razaoSocial, pagina, tamanhoPagina);
            var transportadora = response != null && response.Success ? response.Data?.FirstOrDefault() : null;
            if (transportadora == null)
                return false;

            DeliveryTransportadora = transportadora.RazaoSocialNomeCompleto;
            DeliveryCNPJ = transportadora.CnpjCpf;
            DeliveryInscricaoEstadual = transportadora.InscrEstadual;
            DeliveryLogradouro = transportadora.Logradouro;
            DeliveryNumero = transportadora.Numero;
            DeliveryComplemento = transportadora.Complemento;
            DeliveryBairro = transportadora.Bairro;
            DeliveryCidade = transportadora.Municipio;
            DeliveryUF = transportadora.Uf;
            return true;
        }

        /// <summary>Tells the view that the delivery's fields changed.</summary>
        public void OnPropertyChangedDelivery()
        {
            OnPropertyChanged(nameof(LjvAtendimentoEntrega));
            OnPropertyChanged(nameof(DeliveryTransportadora));
            OnPropertyChanged(nameof(DeliveryCEP));
            OnPropertyChanged(nameof(DeliveryLogradouro));
            OnPropertyChanged(nameof(DeliveryNumero));
            OnPropertyChanged(nameof(DeliveryComplemento));
            OnPropertyChanged(nameof(DeliveryBairro));
            OnPropertyChanged(nameof(DeliveryCidade));
            OnPropertyChanged(nameof(DeliveryUF));
            OnPropertyChanged(nameof(DeliveryValorFrete));
        }

        private LjvVendedor _SelectedSalesman;
        public LjvVendedor SelectedSalesman
        {
            get { return _SelectedSalesman; }
            set { SetProperty(ref _SelectedSalesman, value); }
        }

        private string _DeliveryTransportadora;
        public string DeliveryTransportadora
        {
            get { return _DeliveryTransportadora; }
            set { SetProperty(ref _DeliveryTransportadora, value); }
        }

        private string _DeliveryCNPJ;
        public string DeliveryCNPJ
        {
            get { return _DeliveryCNPJ; }
            set { SetProperty(ref _DeliveryCNPJ, value); }
        }

        private string _DeliveryInscricaoEstadual;
        public string DeliveryInscricaoEstadual
        {
            get { return _DeliveryInscricaoEstadual; }
            set { SetProperty(ref _DeliveryInscricaoEstadual, value); }
        }

        private string _DeliveryEmail;
        public string DeliveryEmail
        {
            get { return _DeliveryEmail; }
            set { SetProperty(ref _DeliveryEmail, value); }
        }

        private string _DeliveryTelefone;
        public string DeliveryTelefone
        {
            get { return _DeliveryTelefone; }
            set { SetProperty(ref _DeliveryTelefone, value); }
        }

        private string _DeliveryCEP;
        public string DeliveryCEP
        {
            get { return _DeliveryCEP; }
            set { SetProperty(ref _DeliveryCEP, value); }
        }

        private string _DeliveryLogradouro;
        public string DeliveryLogradouro
        {
            get { return _DeliveryLogradouro; }
            set { SetProperty(ref _DeliveryLogradouro, value); }
        }

        private string _DeliveryNumero;
        public string DeliveryNumero
        {
            get { return _DeliveryNumero; }
            set { SetProperty(ref _DeliveryNumero, value); }
        }

        private string _DeliveryComplemento;
        public string DeliveryComplemento
        {
            get { return _DeliveryComplemento; }
            set { SetProperty(ref _DeliveryComplemento, value); }
        }

        private string _DeliveryBairro;
        public string DeliveryBairro
        {
            get { return _DeliveryBairro; }
            set { SetProperty(ref _DeliveryBairro, value); }
        }

        private string _DeliveryCidade;
        public string DeliveryCidade
        {
            get { return _DeliveryCidade; }
            set { SetProperty(ref _DeliveryCidade, value); }
        }

        private string _DeliveryUF;
        public string DeliveryUF
        {
            get { return _DeliveryUF; }
            set { SetProperty(ref _DeliveryUF, value); }
        }

        private decimal _DeliveryValorFrete;
        public decimal DeliveryValorFrete
        {
            get { return _DeliveryValorFrete; }
            set { SetProperty(ref _DeliveryValorFrete, value); }
        }

        private bool _ErrorGettingCep;
        public bool ErrorGettingCep
        {
            get { return _ErrorGettingCep; }
            set { SetProperty(ref _ErrorGettingCep, value); }
        }

        private bool _ErrorGettingCepTransportadora;
        public bool ErrorGettingCepTransportadora
        {
            get { return _ErrorGettingCepTransportadora; }
            set { SetProperty(ref _ErrorGettingCepTransportadora, value); }
        }

        private Visibility _VisibilityIndicadorPresenca;
        public Visibility VisibilityIndicadorPresenca
        {
            get { return _VisibilityIndicadorPresenca; }
            set { SetProperty(ref _VisibilityIndicadorPresenca, value); }
        }

        private bool _EnableVendaForaEstabelecimento;
        public bool EnableVendaForaEstabelecimento
        {
            get { return _EnableVendaForaEstabelecimento; }
            set { SetProperty(ref _EnableVendaForaEstabelecimento, value); }
        }

        private bool _OnlyLinkPgto;
        public bool OnlyLinkPgto
        {
            get { return _OnlyLinkPgto; }
            set { SetProperty(ref _OnlyLinkPgto, value); }
        }

        private bool _AssociarDocCupomFiscal;
        public bool AssociarDocCupomFiscal
        {
            get { return _AssociarDocCupomFiscal; }
            set { SetProperty(ref _AssociarDocCupomFiscal, value); }
        }

    }
}
