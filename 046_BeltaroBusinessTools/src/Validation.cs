using System;
using System.Linq;
using System.Text.RegularExpressions;

namespace Beltaro.Business.Tools
{
    /// <summary>
    /// Checks of Brazilian document numbers and e-mail addresses. Callers hold it in a using block.
    /// </summary>
    public class Validation : IDisposable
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

        /// <summary>
        /// True for an e-mail address in the form the MID's own check takes (MID6600's Valida_Email): a quoted
        /// or plain local part and a domain of labels with a 2 to 6 letter suffix, or a bracketed IPv4 address.
        /// </summary>
        public bool Valida_Email(string email)
        {
            if (string.IsNullOrEmpty(email))
                return false;
            return Regex.IsMatch(email, @"^(?("")("".+?""@)|(([0-9a-zA-Z]((\.(?!\.))|[-!#\$%&'\*\+/=\?\^`\{\}\|~\w])*)(?<=[0-9a-zA-Z])@))(?(\[)(\[(\d{1,3}\.){3}\d{1,3}\])|(([0-9a-zA-Z][-\w]*[0-9a-zA-Z]\.)+[a-zA-Z]{2,6}))$");
        }

        /// <summary>
        /// True for a CPF whose two check digits are right; dots and dash may be written. Eleven equal
        /// digits are not a valid CPF.
        /// </summary>
        public bool IsCpf(string cpf)
        {
            if (cpf == null)
                return false;
            string digits = new string(cpf.Where(c => char.IsDigit(c)).ToArray());
            if (digits.Length != 11 || digits.Distinct().Count() == 1 || cpf.Any(c => !char.IsDigit(c) && c != '.' && c != '-' && c != ' '))
                return false;
            int[] first = { 10, 9, 8, 7, 6, 5, 4, 3, 2 };
            int[] second = { 11, 10, 9, 8, 7, 6, 5, 4, 3, 2 };
            return CheckDigit(digits, first) == digits[9] - '0' && CheckDigit(digits, second) == digits[10] - '0';
        }

        /// <summary>The digits of a text, all else dropped (null stays null).</summary>
        public string Somente_Numeros(string valor)
        {
            if (valor == null)
                return null;
            return new string(valor.Where(c => char.IsDigit(c)).ToArray());
        }

        /// <summary>
        /// The text with its accents taken off its letters ("ação" gives "acao"); with removeSpecialCharacters
        /// also without what is neither letter, digit nor space (a company's name as the fiscal documents carry
        /// it). Null stays null.
        /// </summary>
        public string RemoveAccents(string text, bool removeSpecialCharacters = false)
        {
            if (text == null)
                return null;
            var builder = new System.Text.StringBuilder();
            foreach (char c in text.Normalize(System.Text.NormalizationForm.FormD))
            {
                if (System.Globalization.CharUnicodeInfo.GetUnicodeCategory(c) == System.Globalization.UnicodeCategory.NonSpacingMark)
                    continue;
                if (removeSpecialCharacters && !char.IsLetterOrDigit(c) && !char.IsWhiteSpace(c))
                    continue;
                builder.Append(c);
            }
            return builder.ToString().Normalize(System.Text.NormalizationForm.FormC);
        }

        public void Dispose()
        {
        }
    }
}
