/*
 * Maps a payment-method code, given as a string, to a Portuguese display label through one switch.
 * Matching is on exact text, so "01" or " 1" do not match "1". Codes outside the listed set,
 * including null, fall to the default branch and get the same label as "99".
 */
namespace Beltaro.MobService.Service.Service
{
#pragma warning disable CS1591 // Missing XML comment for publicly visible type or member 'EnumUtil'
    public static class EnumUtil
    {
        /// <summary>
        /// Returns a non-empty label for every input, and no case throws, so callers can print the
        /// result without checking it.
        /// </summary>
        public static string GetEnumDescription(string desc)
        {
            string Result = string.Empty;
            switch (desc)
            {
                case "1":
                    Result = "Dinheiro";
                    break;
                case "2":
                    Result = "Cheque";
                    break;
                case "3":
                    Result = "Cartão de Crédito";
                    break;
                case "4":
                    Result = "Cartão de Débito";
                    break;
                case "5":
                    Result = "Crédito Loja";
                    break;
                case "10":
                    Result = "Vale Alimentação";
                    break;
                case "11":
                    Result = "Vale Refeição";
                    break;
                case "12":
                    Result = "Vale Presente";
                    break;
                case "13":
                    Result = "Vale Combustível";
                    break;
                case "16":
                    Result = "Depósito Bancário";
                    break;
                case "17":
                    Result = "Pagamento Instantâneo (Pix) Dinâmico";
                    break;
                case "18":
                    Result = "Transferência bancária, Carteira Digital";
                    break;
                case "19":
                    Result = "Programa de fidelidade, Cashback, Crédito Virtual";
                    break;
                case "20":
                    Result = "Pagamento Instantâneo (Pix) Estático";
                    break;
                // "99" and the default branch give the same text, so the result cannot tell an
                // explicit "99" apart from an unknown code.
                case "99":
                    Result = "Outros";
                    break;
                default:
                    Result = "Outros";
                    break;
            }
            return Result;
        }
    }
#pragma warning restore CS1591 // Missing XML comment for publicly visible type or member 'EnumUtil'
}
