using System;

namespace Beltaro.OmniPOS.Invoice
{
    /// <summary>
    /// SEFAZ payment type (tPag) of the point of sale's payment types (LX_ID_TIPO_PGTO).
    /// </summary>
    public static class EnumTools
    {
        /// <summary>
        /// tPag of the CF-e SAT, and of the NFC-e before NT 2020.006: cash 1, cheque 2, credit card
        /// 3, debit card 4, store credit 5 (title, transfer, bank slip, exchange credit, refund),
        /// gift and exchange vouchers 12; any other type is 99 (others).
        /// </summary>
        public static byte GetPaymentTypeSAT(byte lxIdTipoPgto)
        {
            switch (lxIdTipoPgto)
            {
                case 3:
                    return 1;
                case 2:
                case 11:
                    return 2;
                case 1:
                case 7:
                    return 3;
                case 4:
                case 9:
                    return 4;
                case 5:
                case 6:
                case 8:
                case 14:
                case 15:
                case 17:
                    return 5;
                case 12:
                case 13:
                case 18:
                    return 12;
                default:
                    return 99;
            }
        }

        /// <summary>
        /// tPag of the NFC-e: the table above, except that a payment made through a digital-wallet
        /// order, where the store's UF takes NT 2020.006, is PIX (17) when the wallet's method is
        /// PIX and transfer/digital wallet (18) otherwise.
        /// </summary>
        public static byte GetPaymentType(byte lxIdTipoPgto, string walletPaymentMethod, bool ufNaoParticipaNT2020_006, Guid? idPedidoDigital, PayHubProductEnum payHub, bool ufParticipaIT2024_002, string uf)
        {
            if (idPedidoDigital.HasValue && !ufNaoParticipaNT2020_006)
                return (byte)((walletPaymentMethod ?? "").IndexOf("PIX", StringComparison.OrdinalIgnoreCase) >= 0 ? 17 : 18);
            return GetPaymentTypeSAT(lxIdTipoPgto);
        }
    }
}
