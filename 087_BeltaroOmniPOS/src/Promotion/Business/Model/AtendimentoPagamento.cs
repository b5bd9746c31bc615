/*
 * Holds one payment entry of an attendance: payment type id, due date, amount, IdAdmCartao,
 * BinCartao and ParcelasCartao, each a bindable property whose setter calls the inherited
 * SetProperty with no validation. The int fields read zero until assigned and Vencimento reads
 * DateTime.MinValue, so an unset value and zero are not distinguished.
 */
using System;

namespace Beltaro.OmniPOS.Promotion.Business.Model
{
    public class AtendimentoPagamento : BindableBase
    {
        int _IdTipoPgto;

        public int IdTipoPgto
        {
            get { return _IdTipoPgto; }
            set { SetProperty(ref _IdTipoPgto, value); }
        }

        DateTime _Vencimento;

        public DateTime Vencimento
        {
            get { return _Vencimento; }
            set { SetProperty(ref _Vencimento, value); }
        }

        decimal _Valor;

        public decimal Valor
        {
            get { return _Valor; }
            set { SetProperty(ref _Valor, value); }
        }

        int _IdAdmCartao;

        public int IdAdmCartao
        {
            get { return _IdAdmCartao; }
            set { SetProperty(ref _IdAdmCartao, value); }
        }

        int _BinCartao;

        public int BinCartao
        {
            get { return _BinCartao; }
            set { SetProperty(ref _BinCartao, value); }
        }

        int _ParcelasCartao;

        public int ParcelasCartao
        {
            get { return _ParcelasCartao; }
            set { SetProperty(ref _ParcelasCartao, value); }
        }
    }
}
