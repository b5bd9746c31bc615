using System.Collections.ObjectModel;
using System.Linq;
using Beltaro.OmniPOS.Base.Business;
using Beltaro.OmniPOS.Base.ViewModel;

namespace Beltaro.OmniPOS.Sale.ViewModel
{
    /// <summary>A card type offered on the POS card data screen.</summary>
    public class TipoFiltroCartaoMFE
    {
        public int Id { get; set; }
        public string Descricao { get; set; }
    }

    /// <summary>
    /// The card data of a payment made on a POS terminal, typed by the operator: card type, card
    /// issuer, amount and the receipt's data. The sale screen checks the fields when the dialog is
    /// confirmed (credit and debit cards, Id 1 and 2, need the card's own data too) and copies them
    /// to the payment.
    /// </summary>
    public class PosCardInformationViewModel : ViewModelBase
    {
        private ObservableCollection<TipoFiltroCartaoMFE> _TipoFiltroCartaoMFEList;
        private TipoFiltroCartaoMFE _TipoFiltroCartaoMFESelected;
        private ObservableCollection<LjvAdmCartao> _AvailableCardholders;
        private int _CartaoIdAdm;
        private decimal _Valor;
        private string _Bin;
        private string _UltimosQuatroDigitos;
        private string _ValidadeCartao;
        private string _NomeClienteCartao;
        private string _DescModalidadeCartao;
        private string _Nsu;
        private string _CodigoAutorizacao;

        /// <summary>
        /// The card types are those the sale's card dialog offers, credit and debit numbered as
        /// LxTipoCartaoEnum numbers them.
        /// </summary>
        public PosCardInformationViewModel()
        {
            TipoFiltroCartaoMFEList = new ObservableCollection<TipoFiltroCartaoMFE>
            {
                new TipoFiltroCartaoMFE { Id = (int)LxTipoCartaoEnum.Credito, Descricao = "Crédito" },
                new TipoFiltroCartaoMFE { Id = (int)LxTipoCartaoEnum.Debito, Descricao = "Débito" },
                new TipoFiltroCartaoMFE { Id = 3, Descricao = "Carteira digital" }
            };
            AvailableCardholders = new ObservableCollection<LjvAdmCartao>();
        }

        public ObservableCollection<TipoFiltroCartaoMFE> TipoFiltroCartaoMFEList
        {
            get { return _TipoFiltroCartaoMFEList; }
            set { SetProperty(ref _TipoFiltroCartaoMFEList, value); }
        }

        /// <summary>
        /// Choosing a card type lists the active issuers of that type (credit or debit, or those
        /// taking digital wallets), as the sale screen sorts them, and drops the issuer chosen
        /// before.
        /// </summary>
        public TipoFiltroCartaoMFE TipoFiltroCartaoMFESelected
        {
            get { return _TipoFiltroCartaoMFESelected; }
            set
            {
                SetProperty(ref _TipoFiltroCartaoMFESelected, value);

                CartaoIdAdm = 0;
                if (value == null)
                {
                    AvailableCardholders = new ObservableCollection<LjvAdmCartao>();
                    return;
                }

                byte tipo = (byte)value.Id;
                if (tipo == (byte)LxTipoCartaoEnum.Credito || tipo == (byte)LxTipoCartaoEnum.Debito)
                {
                    AvailableCardholders = new ObservableCollection<LjvAdmCartao>(from it in DatabaseModel.Connection.Table<LjvAdmCartao>()
                                                                                  where it.Inativo == false && it.LxTipoCartao == tipo
                                                                                  orderby it.DescAdmCartao
                                                                                  select it);
                }
                else
                {
                    AvailableCardholders = new ObservableCollection<LjvAdmCartao>(from it in DatabaseModel.Connection.Table<LjvAdmCartao>()
                                                                                  where it.Inativo == false && it.IndicaCarteiraDigital == true
                                                                                  orderby it.DescAdmCartao
                                                                                  select it);
                }
            }
        }

        public ObservableCollection<LjvAdmCartao> AvailableCardholders
        {
            get { return _AvailableCardholders; }
            set { SetProperty(ref _AvailableCardholders, value); }
        }

        public int CartaoIdAdm
        {
            get { return _CartaoIdAdm; }
            set { SetProperty(ref _CartaoIdAdm, value); }
        }

        public decimal Valor
        {
            get { return _Valor; }
            set { SetProperty(ref _Valor, value); }
        }

        public string Bin
        {
            get { return _Bin; }
            set { SetProperty(ref _Bin, value); }
        }

        public string UltimosQuatroDigitos
        {
            get { return _UltimosQuatroDigitos; }
            set { SetProperty(ref _UltimosQuatroDigitos, value); }
        }

        public string ValidadeCartao
        {
            get { return _ValidadeCartao; }
            set { SetProperty(ref _ValidadeCartao, value); }
        }

        public string NomeClienteCartao
        {
            get { return _NomeClienteCartao; }
            set { SetProperty(ref _NomeClienteCartao, value); }
        }

        public string DescModalidadeCartao
        {
            get { return _DescModalidadeCartao; }
            set { SetProperty(ref _DescModalidadeCartao, value); }
        }

        public string Nsu
        {
            get { return _Nsu; }
            set { SetProperty(ref _Nsu, value); }
        }

        public string CodigoAutorizacao
        {
            get { return _CodigoAutorizacao; }
            set { SetProperty(ref _CodigoAutorizacao, value); }
        }
    }
}
