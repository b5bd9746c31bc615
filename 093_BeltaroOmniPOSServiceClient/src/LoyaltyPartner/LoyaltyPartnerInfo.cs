/*
 * Keeps one customer's balances, campaign results and redemption amount, and ties the redemption
 * in points to its money value through ValorPonto. Every member except ResgateIxrano and
 * ResgateValor is an auto-property with no logic. ValorPonto has to be set before either of those
 * two, because changing it later recalculates neither.
 */
using System.Collections.Generic;

namespace Beltaro.OmniPOS.ServiceClient.LoyaltyPartner
{
    /// <summary>
    /// Loyalty balance and redemption state for one customer. ResgateIxrano and ResgateValor raise
    /// change notifications, and the other members do not.
    /// </summary>
    public class LoyaltyPartnerInfo : BindableBase
    {
        public int ClienteId { get; set; }
        public string Documento { get; set; }
        public string Nsu { get; set; }
        public int SaldoAtual { get; set; }
        public int SaldoEmProcessamento { get; set; }
        public bool Fidelizado { get; set; }
        public string NomeProgramaFidelidade { get; set; }
        public bool ResgateDesconto { get; set; }
        public int SaldoMinimoIxrano { get; set; }
        public decimal ValorLimiteDesconto { get; set; }
        public decimal ValorPonto { get; set; }
        public decimal ResgateMinimo { get; set; }
        public decimal ResgateMaximo { get; set; }
        public decimal SaldoMonetario { get; set; }
        public string Protocolo { get; set; }

        private int _ResgateIxrano;
        public int ResgateIxrano
        {
            get { return _ResgateIxrano; }
            set
            {
                SetProperty(ref _ResgateIxrano, value, nameof(ResgateIxrano));
                // Writes the backing field directly instead of going through the ResgateValor
                // setter, so the money value is derived once and does not feed back into the
                // points. Example: ValorPonto 0.05 and ResgateIxrano 250 give ResgateValor 12.50.
                _ResgateValor = (decimal)_ResgateIxrano * ValorPonto;
                OnPropertyChanged(nameof(ResgateValor));
            }
        }

        private decimal _ResgateValor;
        public decimal ResgateValor
        {
            get { return _ResgateValor; }
            set
            {
                SetProperty(ref _ResgateValor, value, nameof(ResgateValor));
                // The zero check avoids a DivideByZeroException when ValorPonto is unset. The cast
                // truncates toward zero: ResgateValor 10.03 with ValorPonto 0.05 gives 200.6,
                // which is stored as 200, while ResgateValor keeps 10.03. A quotient beyond int
                // range throws OverflowException.
                _ResgateIxrano = ValorPonto == 0 ? 0 : (int)(_ResgateValor / ValorPonto);
                OnPropertyChanged(nameof(ResgateIxrano));
            }
        }

        public int IxranoCreditados { get; set; }
        public string MensagemCampanha { get; set; }
        public bool CampanhaResult { get; set; }
        public bool CampanhaVerificada { get; set; }
        public string CampanhaPromocode { get; set; }
        public string CampanhaRecibo { get; set; }
        public decimal DescontoCampanha { get; set; }
        public decimal DescontoCampanhaPagamento { get; set; }
        public bool Offline { get; set; }
        public bool TefReiniciado { get; set; }
        public string Token { get; set; }
        public List<CampanhasAtivada> CampanhasAtivadas { get; set; }
        public string TransactionNumber { get; set; }
    }
}
