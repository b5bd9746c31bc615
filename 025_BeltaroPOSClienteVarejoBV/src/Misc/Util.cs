/*
 * Validates Brazilian taxpayer numbers and e-mail addresses with static checks that return a bool.
 * CpfCnpjValido strips formatting, uses the CPF rule for 11 digits or the CNPJ rule for 14,
 * recomputes both check digits with a modulo-11 scheme, compares them with the last two digits,
 * then rejects repeated-digit numbers. EmailValido tests the whole string against one regular
 * expression.
 */
using System.Text.RegularExpressions;

namespace Beltaro.POSClienteVarejo.BV.Misc
{
    public class Util
    {
        public static bool CpfCnpjValido(string cpfCnpj)
        {
            bool Ok = true;
            // Only spaces at the ends, "-", "." and "/" are removed; any other non-digit left
            // makes int.Parse throw a FormatException instead of returning false, and a null
            // argument throws on Trim. Any length other than 11 or 14 returns false.
            string cpfCnpjJustNumber = cpfCnpj.Trim().Replace("-", "").Replace(".", "").Replace("/", "");

            if (cpfCnpjJustNumber.Length == 11)
            {
                int[] multiplicador1 = new int[9] { 10, 9, 8, 7, 6, 5, 4, 3, 2 };
                int[] multiplicador2 = new int[10] { 11, 10, 9, 8, 7, 6, 5, 4, 3, 2 };
                string tempCpf;
                string digito;
                string cpfVerificadorEntrada;
                cpfVerificadorEntrada = cpfCnpjJustNumber.Substring(9);
                tempCpf = cpfCnpjJustNumber.Substring(0, 9);
                int soma = 0;

                for (int i = 0; i < 9; i++)
                    soma += int.Parse(tempCpf[i].ToString()) * multiplicador1[i];
                // Example with base digits 111444777: weights 10 down to 2 give 162, 162 % 11 = 8,
                // so the first digit is 11 - 8 = 3; remainders 0 and 1 give digit 0.
                int resto = soma % 11;
                if (resto >= 2)
                    resto = 11 - resto;
                else
                    resto = 0;
                digito = resto.ToString();
                tempCpf = tempCpf + digito;
                soma = 0;
                for (int i = 0; i < 10; i++)
                    soma += int.Parse(tempCpf[i].ToString()) * multiplicador2[i];
                // Continuing the example, 1114447773 with weights 11 down to 2 gives 204, 204 % 11
                // = 6, digit 5, so the input must end in "35".
                resto = soma % 11;
                if (resto >= 2)
                    resto = 11 - resto;
                else
                    resto = 0;
                digito = digito + resto;
                if (digito != cpfVerificadorEntrada)
                {
                    Ok = false;
                }
                // Repeated digits are rejected after the arithmetic because their check digits can
                // come out right: 11111111111 sums to 54 and 65, both giving digit 1.
                switch (cpfCnpjJustNumber)
                {
                    case "00000000000": { Ok = false; break; }
                    case "11111111111": { Ok = false; break; }
                    case "22222222222": { Ok = false; break; }
                    case "33333333333": { Ok = false; break; }
                    case "44444444444": { Ok = false; break; }
                    case "55555555555": { Ok = false; break; }
                    case "66666666666": { Ok = false; break; }
                    case "77777777777": { Ok = false; break; }
                    case "88888888888": { Ok = false; break; }
                    case "99999999999": { Ok = false; break; }
                }
            }
            else if (cpfCnpjJustNumber.Length == 14)
            {
                // CNPJ weights run 5..2 then 9..2 over the first 12 digits, and 6..2 then 9..2
                // over 13 digits for the second check digit; the remainder rule matches the CPF
                // branch.
                int[] multiplicador1 = new int[12] { 5, 4, 3, 2, 9, 8, 7, 6, 5, 4, 3, 2 };
                int[] multiplicador2 = new int[13] { 6, 5, 4, 3, 2, 9, 8, 7, 6, 5, 4, 3, 2 };
                string tempCnpj;
                string digito;
                string CnpjVerificadorEntrada;
                CnpjVerificadorEntrada = cpfCnpjJustNumber.Substring(12);
                tempCnpj = cpfCnpjJustNumber.Substring(0, 12);
                int soma = 0;
                for (int i = 0; i < 12; i++)
                    soma += int.Parse(tempCnpj[i].ToString()) * multiplicador1[i];
                int resto = soma % 11;
                if (resto >= 2)
                    resto = 11 - resto;
                else
                    resto = 0;
                digito = resto.ToString();
                tempCnpj = tempCnpj + digito;
                soma = 0;
                for (int i = 0; i < 13; i++)
                    soma += int.Parse(tempCnpj[i].ToString()) * multiplicador2[i];
                resto = soma % 11;
                if (resto >= 2)
                    resto = 11 - resto;
                else
                    resto = 0;
                digito = digito + resto;
                if (digito != CnpjVerificadorEntrada)
                {
                    Ok = false;
                }
                switch (cpfCnpjJustNumber)
                {
                    case "11111111111111": { Ok = false; break; }
                    case "22222222222222": { Ok = false; break; }
                    case "33333333333333": { Ok = false; break; }
                    case "44444444444444": { Ok = false; break; }
                    case "55555555555555": { Ok = false; break; }
                    case "66666666666666": { Ok = false; break; }
                    case "77777777777777": { Ok = false; break; }
                    case "88888888888888": { Ok = false; break; }
                    case "99999999999999": { Ok = false; break; }
                }
            }
            else
            {
                Ok = false;
            }
            return Ok;
        }

        public static bool EmailValido(string strIn)
        {
            // The split literals join into one pattern, the backslash ending one piece escaping
            // the dot that starts the next. After "@" comes either "[" and three numeric parts or
            // dot-ended labels, then 2 to 4 letters or 1 to 3 digits and an optional "]". A null
            // input throws.
            return Regex.IsMatch(strIn, @"^([a-zA-Z0-9_\-\.]+)@((\[[0-9]{1,3}" + @"\.[0-9]{1,3}\.[0-9]{1,3}\.)|(([a-zA-Z0-9\-]+\" + @"" +
                       @".)+))([a-zA-Z]{2,4}|[0-9]{1,3})(\]?)$");
        }
    }
}
