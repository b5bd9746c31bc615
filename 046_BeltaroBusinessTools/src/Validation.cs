using System.Linq;

namespace Beltaro.Business.Tools
{
    /// <summary>
    /// Checks of Brazilian document numbers.
    /// </summary>
    public class Validation
    {
        /// <summary>
        /// True for a CNPJ whose two check digits are right; dots, slash and dash may be written.
        /// Fourteen equal digits are not a valid CNPJ.
        /// </summary>
        public bool IsCnpj(string cnpj)
        {
            if (cnpj == null)
                return false;
            string digits = new string(cnpj.Where(c => char.IsDigit(c)).ToArray());
            if (digits.Length != 14 || digits.Distinct().Count() == 1 || cnpj.Any(c => !char.IsDigit(c) && c != '.' && c != '/' && c != '-' && c != ' '))
                return false;
            int[] first = { 5, 4, 3, 2, 9, 8, 7, 6, 5, 4, 3, 2 };
            int[] second = { 6, 5, 4, 3, 2, 9, 8, 7, 6, 5, 4, 3, 2 };
            return CheckDigit(digits, first) == digits[12] - '0' && CheckDigit(digits, second) == digits[13] - '0';
        }

        static int CheckDigit(string digits, int[] weights)
        {
            int sum = 0;
            for (int i = 0; i < weights.Length; i++)
                sum += (digits[i] - '0') * weights[i];
            int rest = sum % 11;
            return rest < 2 ? 0 : 11 - rest;
        }
    }
}
