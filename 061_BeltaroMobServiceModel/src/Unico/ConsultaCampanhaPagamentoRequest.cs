/*
 * Carries one payment of a campaign query: type, card BIN, optional due date and amount. The
 * extension below renumbers a payment-type code.
 */
using System;

namespace Beltaro.MobService.Model.Unico
{
    public class ConsultaCampanhaPagamentoRequest
    {
        private int tipo;
        public int Tipo { get { return tipo; } set { tipo = value; } }

        public string BinCartao { get; set; }

        public DateTime? Vencimento { get; set; }

        public decimal Valor { get; set; }
    }

    public static class Int32Extensions
    {
        /// <summary>
        /// Maps by exact match. 3 becomes 1, 7 becomes 3, 1 becomes 14 and 4 becomes 15, while 6
        /// and 9 keep their value. Every other input, including 0, 2, 5 and negatives, yields 7.
        /// </summary>
        public static int ConvertPaymentType(this int payment)
        {
            switch (payment)
            {
                case 1:
                    return 14; //Dinheiro
                case 3:
                    return 1; //Cartão
                case 4:
                    return 15;  //Cupom
                case 6:
                    return 6; //Vale crédito 
                case 7:
                    return 3; //PIX
                case 9:
                    return 9; //Cheque
                default:
                    return 7; //Outro
            }
        }
    }
}
