/*
 * Checks identifier strings by recomputing their check digits and comparing them with the ones
 * supplied. ValidaCPF and ValidaCNPJ strip separator characters and demand a fixed length. They
 * then compute two modulo-11 check digits from weighted sums over the leading digits and accept
 * only when both trailing characters match; the second digit is always computed over a prefix that
 * already holds the first. ValidaInscricaoEstadual filters its second argument down to digits and
 * the letter P, then lets the uf code pick one scheme. That scheme rebuilds the expected string
 * from a zero-padded base and sets a single result flag when the rebuilt string equals the
 * filtered input. The three methods share no state and need no call order.
 */
using System;

namespace Meldara.Core.BusinessRules
{
    /// <summary>
    /// Holds no fields; every method is static and works only on its argument strings and its own
    /// locals, so calls do not affect one another.
    /// </summary>
    public static class ValidationHelper
    {

        /// <summary>
        /// Returns true only when the string, with every '.' and '-' removed, meets three tests: it
        /// is eleven characters long, it is not one repeated character, and it ends in the two
        /// digits computed from its first nine and first ten characters. Null, empty and
        /// one-character input return false without any parsing. For the base 123456789 the first
        /// digit is 0 and the second 9, so 12345678909 passes, as traced at the loops below.
        /// </summary>
        public static bool ValidaCPF(string cpf)
        {

            // Dig10 holds the base being weighted, first nine characters and later ten; Dig11
            // holds the two supplied check characters. soma, resultado and i are reused by both
            // passes.
            string Dig10, Dig11;
            int soma, i, resultado, digito1, digito2;
            bool igual = true;
            if (cpf == null)
            {
                return false;
            }

            // Only dots and hyphens are removed. Any other separator or letter stays in the string
            // and either fails the length test or reaches int.Parse in the loops, which throws
            // FormatException for a non-digit character.
            cpf = cpf.Replace(".", "");
            cpf = cpf.Replace("-", "");

            // Compares each character with its right neighbour; igual stays true only if all
            // characters are the same. Such strings need their own rejection because the
            // arithmetic accepts some of them: for 11111111111 the two weighted sums are 54 and
            // 65, both leave remainder 10, and both computed digits are 1.
            i = 0;
            while (igual && i < cpf.Length - 1)
            {
                if (cpf[i] != cpf[i + 1])
                {
                    igual = false;
                }

                i = i + 1;
            }

            // The repeated-character test is joined with the length test, so eleven identical
            // characters and any length other than eleven both return false here, before any digit
            // is parsed.
            if (igual || cpf.Length != 11)
                return false;
            else
            {
                Dig10 = cpf.Substring(0, 9);
                // Substring(9) takes the tenth and eleventh characters, the supplied check digits.
                Dig11 = cpf.Substring(9);
                soma = 0;

                // Weights run from 10 down to 2 while Dig10[10 - i] walks positions 0 to 8 from
                // left to right. For 123456789 the sum is 1*10 + 2*9 + 3*8 + 4*7 + 5*6 + 6*5 + 7*4
                // + 8*3 + 9*2 = 210.
                for (i = 10; i > 1; i--)
                {
                    soma = soma + int.Parse(Dig10[10 - i].ToString()) * i;
                }

                // Only the remainder is used; the quotient that DivRem returns is discarded. In
                // the example, 210 % 11 is 1.
                Math.DivRem(soma, 11, out resultado);

                // Remainders 0 and 1 map to 0, and remainders 2 to 10 map to 9 down to 1, so the
                // digit is always in 0..9. The example's remainder 1 gives digito1 = 0.
                if (resultado < 2)
                {
                    digito1 = 0;
                }
                else
                {
                    digito1 = 11 - resultado;
                }

                // A wrong first check digit ends the check before the second sum is built.
                if (digito1 != int.Parse(Dig11[0].ToString()))
                {
                    return false;
                }

                // The second pass weights the first ten characters of cpf itself, including the
                // supplied first check digit, which the test above has just proved equal to
                // digito1.
                Dig10 = cpf.Substring(0, 10);
                soma = 0;

                // Weights run from 11 down to 2. For 1234567890 the sum is 11 + 20 + 27 + 32 + 35
                // + 36 + 35 + 32 + 27 + 0 = 255, which leaves remainder 2, so digito2 is 11 - 2 =
                // 9.
                for (i = 11; i > 1; i--)
                {
                    soma = soma + int.Parse(Dig10[11 - i].ToString()) * i;
                }

                Math.DivRem(soma, 11, out resultado);
                if (resultado < 2)
                {
                    digito2 = 0;
                }
                else
                {
                    digito2 = 11 - resultado;
                }

                if (digito2 != int.Parse(Dig11[1].ToString()))
                {
                    return false;
                }

                // Reached only when both computed digits equal the tenth and eleventh characters.
                return true;
            }


        }

        /// <summary>
        /// Returns true when the string, with '.', '/' and '-' removed, meets three tests: it is
        /// fourteen characters long, it is not fourteen zeros, and its last two characters equal
        /// the two check digits computed from its first twelve. There is no null test, so a null
        /// argument throws NullReferenceException at the first Replace. Non-digit characters left
        /// in a fourteen-character string reach int.Parse, which throws FormatException.
        /// </summary>
        public static bool ValidaCNPJ(string cnpj)
        {
            // For the first digit, positions 0 to 11 get the weights 5 down to 2, then 9 down to
            // 2. The second table puts a 6 in front, so positions 0 to 12 get 6 down to 2, then 9
            // down to 2, with the computed first digit in position 12.
            int[] multiplicador1 = new int[12] { 5, 4, 3, 2, 9, 8, 7, 6, 5, 4, 3, 2 };
            int[] multiplicador2 = new int[13] { 6, 5, 4, 3, 2, 9, 8, 7, 6, 5, 4, 3, 2 };
            int soma;
            int resto;
            string digito;
            string tempCnpj;
            cnpj = cnpj.Replace(".", "");
            cnpj = cnpj.Replace("/", "");
            cnpj = cnpj.Replace("-", "");
            if (cnpj.Length != 14)
                return false;
            else
            {
                // The all-zero string has to be rejected by name: both weighted sums are 0,
                // remainder 0 gives the digits 0 and 0, and the final comparison would accept it.
                // Other repeated-digit strings go through the arithmetic.
                if (cnpj == "00000000000000") return false;
                soma = 0;

                // For the base 112223330001 the products are 5, 4, 6, 4, 18, 24, 21, 18, 0, 0, 0
                // and 2, which sum to 102.
                for (int i = 0; i < 12; i++)
                {
                    soma += int.Parse(cnpj[i].ToString()) * multiplicador1[i];
                }

                Math.DivRem(soma, 11, out resto);
                // Remainder 0 or 1 gives "0"; remainders 2 to 10 give 9 down to 1, always one
                // character. In the example, 102 % 11 is 3, so the first digit is "8".
                if (resto == 0 || resto == 1)
                {
                    digito = "0";
                }
                else
                {
                    digito = Convert.ToString(11 - resto);
                }

                // The first digit is saved here because digito is reused for the second one.
                string primeiroDigito = digito;

                soma = 0;
                // The second sum runs over the twelve supplied digits plus the computed first
                // digit, not over the supplied thirteenth character. For 1122233300018 the sum is
                // 120, which leaves remainder 10, so the second digit is "1" and 11222333000181
                // passes.
                tempCnpj = cnpj + digito;
                for (int i = 0; i < 13; i++)
                {
                    soma += int.Parse(tempCnpj[i].ToString()) * multiplicador2[i];
                }

                Math.DivRem(soma, 11, out resto);

                if (resto == 0 || resto == 1)
                {
                    digito = "0";
                }
                else
                {
                    digito = Convert.ToString(11 - resto);
                }

                tempCnpj = primeiroDigito + digito;

                // The two computed digits are compared, as one two-character string, with the last
                // two characters of the stripped input. A wrong first digit or a wrong second
                // digit gives a non-zero result and false.
                if (tempCnpj.CompareTo(cnpj.Substring(12, 2)) == 0)
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }


        }
        /// <summary>
        /// Checks the second argument against the scheme that uf chooses; uf is compared without
        /// regard to case. A code with no case returns false, and each case returns true only when
        /// the string it rebuilds equals the filtered input exactly, so extra or missing characters
        /// fail. A null second argument throws at the first Trim; a null uf throws at ToUpper
        /// unless the ISENTO test has already returned.
        /// </summary>
        public static bool ValidaInscricaoEstadual(string uf, string inscricaoMunicipal)
        {



            // retorno is the single result of the switch. It starts false, so every path that
            // breaks early, fails a prefix gate or reaches default returns false.
            bool retorno = false;
            // vIE receives the rebuilt expected string, base1 the padded or truncated working base
            // and isc the filtered input; isc2 is used by MG and TO, and dig by MG.
            string vIE, base1, isc, isc2, dig;
            // soma, peso and resto start at zero and are shared by all cases. Branches that use
            // soma in their first loop without resetting it depend on this zero, which holds
            // because only one case runs per call.
            int soma = 0, peso = 0, resto = 0;
            int x = 0;
            vIE = "";
            base1 = "";
            isc = "";
            // The exemption word is matched after trimming and upper-casing, so " isento " passes
            // as well, and the method returns before uf is read.
            if (inscricaoMunicipal.Trim().ToUpper() == "ISENTO")
            {
                return true;
            }


            // Builds isc from the input, keeping each character found in "0123456789P"; IndexOf +
            // 1 > 0 is the same test as IndexOf >= 0. The search ignores case, so a lowercase p is
            // kept too, still lowercase. Punctuation is dropped, so 12.345.678-9 becomes
            // 123456789.
            for (int i = 1; i <= inscricaoMunicipal.Trim().Length; i++)
            {
                if ("0123456789P".IndexOf(inscricaoMunicipal.Substring(i - 1, 1), StringComparison.OrdinalIgnoreCase) + 1 > 0)
                {
                    isc = isc + inscricaoMunicipal.Substring(i - 1, 1);
                }
            }


            // The code is upper-cased so that lowercase codes reach the same cases.
            switch (uf.ToUpper())
            {

                case "AC":
                    {
                        // The (isc + zeros).Substring(0, n) pattern, used by most cases, pads a
                        // short isc with trailing zeros and cuts a long one to n characters, so
                        // the weighting loops can index fixed positions. In the cases that end
                        // with vIE == isc, an input of the wrong length still fails at that
                        // comparison.
                        base1 = (isc.Trim() + "00000000000").Substring(0, 11);
                        // AC accepts only bases that begin with 01; any other base leaves retorno
                        // false.
                        if (base1.Substring(0, 2) == "01")
                        {
                            peso = 4;
                            // This pass also weights the 12th and 13th positions, which are
                            // padding zeros and add nothing. Its result x is compared with the
                            // twelfth character below.
                            for (int i = 1; i <= 11; i++)
                            {
                                // peso starts at 4 and falls to 2, then the reset at 1 makes it 9,
                                // so the eleven positions get the weights 4, 3, 2, 9, 8, 7, 6, 5,
                                // 4, 3, 2.
                                int z = int.Parse(base1.Substring(i - 1, 1));
                                soma = soma + (z * peso);
                                peso--;
                                if (peso == 1)
                                    peso = 9;
                            }
                            resto = soma % 11;
                            // A remainder below 2 gives "0", and remainders 2 to 10 give 9 down to
                            // 1 as a single character, so the last-character step leaves the value
                            // as it is.
                            string nd = resto < 2 ? "0" : Convert.ToString(11 - resto);
                            int lengthnd = nd.Length - 1;
                            x = int.Parse(nd.Substring(lengthnd));
                            soma = 0;
                            // The second pass rebuilds a twelve-character base, whose twelfth
                            // character is the supplied first check digit, and gives its positions
                            // the weights 5, 4, 3, 2, 9, 8, 7, 6, 5, 4, 3, 2.
                            base1 = (isc.Trim() + "000000000000").Substring(0, 12);
                            peso = 5;
                            for (int i = 1; i <= 12; i++)
                            {
                                int val = int.Parse(base1.Substring(i - 1, 1));
                                soma = soma + val * peso;
                                peso--;
                                if (peso == 1)
                                    peso = 9;
                            }
                            resto = soma % 11;
                            string x1 = (resto < 2 ? "0" : Convert.ToString(11 - resto)).Substring((resto < 2 ? "0" : Convert.ToString(11 - resto)).Length - 1);

                            vIE = base1.Substring(0, 12) + x1.ToString();
                            // Two conditions must both hold. The thirteen-character rebuild must
                            // equal isc, which checks the last digit, and the supplied twelfth
                            // character must equal x from the first pass.
                            if (vIE == isc && base1.Substring(11, 1) == x.ToString()) retorno = true;
                        }
                    }
                    break;

                case "AL":
                    {
                        // AL bases must start with 24, and the first eight digits get the weights
                        // 9 down to 2.
                        base1 = (isc.Trim() + "000000000").Substring(0, 9);
                        if (base1.Substring(0, 2) == "24")
                        {
                            peso = 9;
                            for (int i = 1; i <= 8; i++)
                            {
                                int val = int.Parse(base1.Substring(i - 1, 1));
                                soma += val * peso;
                                peso--;
                            }
                            // The sum is multiplied by 10 before the modulo, and the remainder
                            // itself is the digit, with 10 mapped to "0". For a sum of 100, 1000 %
                            // 11 is 10, so the digit is 0.
                            soma = soma * 10;
                            resto = soma % 11;
                            string r = resto == 10 ? "0" : Convert.ToString(resto);
                            string s = r.Substring(r.Length - 1);
                            vIE = base1.Substring(0, 8) + s;

                            if (vIE == isc) retorno = true;
                        }
                    }
                    break;

                case "AM":
                    {
                        // AM has no prefix gate; the first eight digits get the weights 9 down to
                        // 2.
                        base1 = (isc.Trim() + "000000000").Substring(0, 9);
                        peso = 9;
                        for (int i = 1; i <= 8; i++)
                        {
                            int val = int.Parse(base1.Substring(i - 1, 1));
                            soma += val * peso;
                            peso--;
                        }

                        resto = soma % 11;
                        string x2;
                        // For a sum below 11 the remainder rule is skipped and the digit is 11 -
                        // soma, so a sum of 7 gives 4. Otherwise a remainder below 2 gives 0 and a
                        // larger one gives 11 - remainder.
                        if (soma < 11)
                        {
                            int x1 = 11 - soma;
                            x2 = x1.ToString();
                        }
                        else
                        {

                            x2 = (resto < 2 ? "0" : Convert.ToString(11 - resto)).Substring((resto < 2 ? "0" : Convert.ToString(11 - resto)).Length - 1);
                        }

                        vIE = base1.Substring(0, 8) + x2;

                        if (vIE == isc) retorno = true;
                    }
                    break;

                case "AP":
                    {
                        base1 = (isc.Trim() + "000000000").Substring(0, 9);
                        peso = 9;
                        // AP bases must start with 03, and the first eight digits get the weights
                        // 9 down to 2.
                        if (base1.Substring(0, 2) == "03")
                        {
                            for (int i = 1; i <= 8; i++)
                            {
                                int val = int.Parse(base1.Substring(i - 1, 1));
                                soma += val * peso;
                                peso--;
                            }

                            resto = soma % 11;
                            // There is no low-remainder rule here. 11 - resto is 11 or 10 for
                            // remainders 0 and 1, and keeping the last character turns those into
                            // 1 and 0.
                            int rt = 11 - resto;
                            string rt1 = Convert.ToString(rt);
                            string r = rt1.Substring(rt1.Length - 1);
                            vIE = base1.Substring(0, 8) + r;
                            if (vIE == isc) retorno = true;
                        }
                    }
                    break;

                case "BA":
                    {
                        // BA needs exactly eight or nine filtered characters; any other length
                        // breaks with retorno false. Because isc holds only digits and P, padding
                        // it and cutting it back to its own length leaves base1 equal to isc.
                        if (isc.Length == 8)
                            base1 = (isc.Trim() + "00000000").Substring(0, 8);
                        else if (isc.Length == 9)
                            base1 = (isc.Trim() + "00000000").Substring(0, 9);
                        else
                            break;

                        // Eight-character numbers whose first digit is 0, 1, 2, 3, 4, 5 or 8 use
                        // modulo 10. The digits are found in reverse order: the first pass yields
                        // the last character and the second pass the seventh.
                        if ("0123458".IndexOf(base1.Substring(0, 1), StringComparison.OrdinalIgnoreCase) + 1 > 0 && base1.Length == 8)
                        {
                            peso = 0; soma = 0;
                            // The first six digits get the weights 7 down to 2.
                            for (int i = 1; i <= 6; i++)
                            {
                                int val = int.Parse(base1.Substring(i - 1, 1));
                                if (i == 1) peso = 7;

                                soma += val * peso;
                                peso--;
                            }

                            // Remainder 0 gives "0", and any other remainder gives 10 - remainder,
                            // one digit from 1 to 9; a sum of 123 leaves remainder 3 and gives the
                            // digit 7.
                            resto = soma % 10;
                            string n = (resto == 0 ? "0" : Convert.ToString(10 - resto));
                            int lengthr = n.Length - 1;
                            string key = n.Substring(lengthr);
                            // vIE reuses the supplied seventh character here, so only the last
                            // digit is tested at this point.
                            vIE = base1.Substring(0, 7) + key;


                            // The second pass runs only when the last digit matched. Its final
                            // comparison sets retorno, so a later mismatch turns it back to
                            // false.
                            if (vIE == isc) retorno = true;
                            if (!retorno) break;

                            peso = 0; soma = 0;
                            for (int i = 1; i <= 7; i++)
                            {
                                int val = int.Parse(base1.Substring(i - 1, 1));
                                // At i == 7 the value comes from base1[7], the last character. The
                                // weights 8 down to 2 therefore cover the first six digits and the
                                // last digit, already checked, and leave out the seventh, which is
                                // the digit being computed.
                                if (i == 7) val = int.Parse(base1.Substring(i, 1));
                                if (i == 1) peso = 8;

                                soma += val * peso;
                                peso--;

                            }
                            resto = soma % 10;
                            string i1 = (resto == 0 ? "0" : Convert.ToString(10 - resto));
                            int lengthir = i1.Length - 1;
                            string i2 = i1.Substring(lengthir);
                            // The final string puts the computed seventh digit before the key from
                            // the first pass, so it equals isc only when both supplied digits are
                            // right.
                            vIE = base1.Substring(0, 6) + i2 + key;
                            retorno = vIE == isc;
                        }
                        else if ("679".IndexOf(base1.Substring(0, 1), StringComparison.OrdinalIgnoreCase) + 1 > 0 && base1.Length == 8)
                        {
                            // Eight-character numbers that start with 6, 7 or 9 use the same two
                            // passes and positions with modulo 11. A nine-character number whose
                            // second digit is 6, 7 or 9, or an eight-character one that starts
                            // with P, matches no branch and returns false.
                            peso = 0; soma = 0;
                            for (int i = 1; i <= 6; i++)
                            {
                                int val = int.Parse(base1.Substring(i - 1, 1));
                                if (i == 1) peso = 7;

                                soma += val * peso;
                                peso--;
                            }
                            resto = soma % 11;
                            // Remainder 0 gives "0". Remainder 1 gives "10", whose last character
                            // makes the digit 0, and remainders 2 to 10 give 9 down to 1.
                            string lk = (resto == 0 ? "0" : Convert.ToString(11 - resto));
                            int lengthlk = lk.Length - 1;
                            string l = lk.Substring(lengthlk);
                            vIE = base1.Substring(0, 7) + l;
                            if (vIE == isc) retorno = true;
                            if (!retorno) break;

                            peso = 0;
                            soma = 0;
                            for (int i = 1; i <= 7; i++)
                            {
                                int val = int.Parse(base1.Substring(i - 1, 1));
                                if (i == 7) val = int.Parse(base1.Substring(i, 1));
                                if (i == 1) peso = 8;

                                soma += val * peso;
                                peso--;
                            }

                            resto = soma % 11;
                            string ll = (resto == 0 ? "0" : Convert.ToString(11 - resto));
                            int lookup = ll.Length - 1;
                            string xxx = ll.Substring(lookup);
                            vIE = base1.Substring(0, 6) + xxx + l;
                            retorno = vIE == isc;
                        }
                        else if ("0123458".IndexOf(base1.Substring(1, 1), StringComparison.OrdinalIgnoreCase) + 1 > 0 && base1.Length == 9)
                        {

                            // Nine-character numbers choose their scheme by the second digit. The
                            // first pass weights the first seven digits 8 down to 2 and yields the
                            // ninth character. The second pass weights the first seven digits and
                            // the ninth (read through base1[8] at i == 8) 9 down to 2, and yields
                            // the eighth.
                            peso = 0; soma = 0;

                            for (int i = 1; i <= 7; i++)
                            {
                                int val = int.Parse(base1.Substring(i - 1, 1));
                                if (i == 1) peso = 8;

                                soma += val * peso;
                                peso--;
                            }

                            resto = soma % 10;
                            string kk1 = (resto == 0 ? "0" : Convert.ToString(10 - resto));
                            int lkk1 = kk1.Length - 1;
                            string e = kk1.Substring(lkk1);

                            vIE = base1.Substring(0, 8) + e;
                            if (vIE == isc) retorno = true;
                            if (!retorno) break;

                            peso = 0; soma = 0;


                            for (int i = 1; i <= 8; i++)
                            {
                                int val = int.Parse(base1.Substring(i - 1, 1));
                                if (i == 8) val = int.Parse(base1.Substring(i, 1));
                                if (i == 1) peso = 9;

                                soma += val * peso;
                                peso--;
                            }

                            resto = soma % 10;
                            string kk3 = (resto == 0 ? "0" : Convert.ToString(10 - resto));
                            int lkk3 = kk3.Length - 1;
                            string p = kk3.Substring(lkk3);


                            // vIE keeps the first seven supplied characters and appends the
                            // computed eighth and ninth digits.
                            vIE = base1.Substring(0, 7) + p + e;
                            retorno = vIE == isc;
                        }
                    }
                    break;

                case "CE":
                    {
                        // CE has no prefix gate; the weight 10 - i gives 9 down to 2 over the
                        // first eight digits.
                        base1 = (isc.Trim() + "000000000").Substring(0, 9);

                        for (int i = 1; i <= 8; i++)
                        {
                            int val = int.Parse(base1.Substring(i - 1, 1));
                            val = val * (10 - i);
                            soma += val;
                        }

                        resto = soma % 11;
                        int re = 11 - resto;
                        // 11 - resto is 11 or 10 for remainders 0 and 1, and both become 0;
                        // remainders 2 to 10 give 9 down to 1.
                        if (re > 9) re = 0;
                        string rs = Convert.ToString(re);
                        string res1 = rs.Substring(rs.Length - 1);
                        vIE = base1.Substring(0, 8) + res1;
                        if (vIE == isc) retorno = true;
                    }
                    break;

                case "DF":
                    {
                        // DF works on the filtered string unchanged and needs exactly thirteen
                        // characters, the last two of which are the check digits.
                        base1 = isc;
                        if (isc.Length != 13)
                            break;

                        int cob = 0;
                        int x1 = 4;
                        int x2 = 9;
                        int dig1 = -1, dig2 = -1;
                        // This loop covers eleven positions: positions 0 to 2 get the weights 4,
                        // 3, 2, and positions 3 to 10 get 9 down to 2.
                        for (int i = 0; i < base1.Length - 2; i++)
                        {
                            if (i < 3)
                            {
                                cob += int.Parse(isc[i].ToString()) * x1;
                                x1--;
                            }
                            else
                            {
                                cob += int.Parse(isc[i].ToString()) * x2;
                                x2--;
                            }
                        }
                        // 11 - cob % 11 lies in 1..11; the values 10 and 11, which come from
                        // remainders 1 and 0, become 0.
                        dig1 = 11 - cob % 11;
                        if (dig1 == 11 || dig1 == 10)
                        {
                            dig1 = 0;
                        }
                        // The second sum starts with the computed first digit weighted 2, which
                        // stands in for the twelfth position. Positions 0 to 3 then get the
                        // weights 5 down to 2, and positions 4 to 10 get 9 down to 3.
                        cob = dig1 * 2;
                        x1 = 5;
                        x2 = 9;

                        for (int i = 0; i < base1.Length - 2; i++)
                        {
                            if (i < 4)
                            {
                                cob += int.Parse(isc[i].ToString()) * x1;
                                x1--;
                            }
                            else
                            {
                                cob += int.Parse(isc[i].ToString()) * x2;
                                x2--;
                            }
                        }

                        dig2 = 11 - cob % 11;

                        if (dig2 == 11 || dig2 == 10)
                        {
                            dig2 = 0;
                        }

                        // Both computed digits are joined and compared together with the last two
                        // characters of isc.
                        string dig12 = dig1 + "" + dig2;

                        if (dig12.Equals(isc.Substring(isc.Length - 2, 2)))
                            retorno = true;
                    }
                    break;
                case "ES":
                    {
                        // ES has no prefix gate. The first eight digits get the weights 9 down to
                        // 2, a remainder below 2 gives 0 and a larger one gives 11 - remainder. SC
                        // and PI repeat this scheme, and MA, MS and PA repeat it behind a
                        // two-digit prefix gate.
                        base1 = (isc.Trim() + "000000000").Substring(0, 9);
                        for (int i = 1; i <= 8; i++)
                        {
                            int val = int.Parse(base1.Substring(i - 1, 1));
                            val = val * (10 - i);
                            soma += val;
                        }

                        resto = soma % 11;
                        string re1 = (resto < 2 ? "0" : Convert.ToString(11 - resto)).Substring((resto < 2 ? "0" : Convert.ToString(11 - resto)).Length - 1);
                        vIE = base1.Substring(0, 8) + re1;
                        if (vIE == isc) retorno = true;
                    }
                    break;

                case "GO":
                    {
                        base1 = (isc.Trim() + "000000000").Substring(0, 9);

                        // The two leading characters are searched for as a substring of
                        // "10,11,15". Since they can only be digits or P, the pairs that match are
                        // 10, 11 and 15.
                        if ("10,11,15".IndexOf(base1.Substring(0, 2), StringComparison.OrdinalIgnoreCase) + 1 > 0)
                        {
                            for (int i = 1; i <= 8; i++)
                            {
                                int val = int.Parse(base1.Substring(i - 1, 1));
                                val = val * (10 - i);
                                soma += val;
                            }

                            resto = soma % 11;
                            string res;
                            // Remainder 0 gives 0, and remainders above 1 give 11 - remainder. For
                            // remainder 1 the first eight digits are read as one number: inside
                            // 10103105..10119997 the digit is 1, otherwise it is 0.
                            if (resto == 0)
                            {
                                res = "0";
                            }
                            else if (resto == 1)
                            {
                                int z = int.Parse(base1.Substring(0, 8));
                                res = ((z >= 10103105 && z <= 10119997) ? "1" : "0");
                            }
                            else
                            {
                                res = Convert.ToString((11 - resto));
                            }

                            vIE = base1.Substring(0, 8) + res.Substring(res.Length - 1);

                            if (vIE == isc) retorno = true;
                        }
                    }
                    break;

                case "MA":
                    {
                        base1 = (isc.Trim() + "000000000").Substring(0, 9);
                        // MA bases must start with 12 and use the ES scheme.
                        if (base1.Substring(0, 2) == "12")
                        {
                            for (int i = 1; i <= 8; i++)
                            {
                                int val = int.Parse(base1.Substring(i - 1, 1));
                                val = val * (10 - i);
                                soma += val;
                            }

                            resto = soma % 11;

                            string res = (resto < 2 ? "0" : Convert.ToString(11 - resto)).Substring((resto < 2 ? "0" : Convert.ToString(11 - resto)).Length - 1);

                            vIE = base1.Substring(0, 8) + res;
                            if (vIE == isc) retorno = true;
                        }
                    }
                    break;

                case "MT":
                    {
                        // MT weights ten characters from right to left. Positions 10 down to 3 get
                        // 2 up to 9, then the reset gives positions 2 and 1 the weights 2 and 3.
                        // The computed digit is appended as the eleventh character.
                        base1 = (isc.Trim() + "0000000000").Substring(0, 10);
                        peso = 2;
                        for (int i = 10; i >= 1; i--)
                        {
                            int val = int.Parse(base1.Substring(i - 1, 1));
                            val = val * peso;
                            soma += val;
                            peso++;
                            if (peso > 9)
                                peso = 2;

                        }

                        resto = soma % 11;
                        string rs = (resto < 2 ? "0" : Convert.ToString(11 - resto)).Substring((resto < 2 ? "0" : Convert.ToString(11 - resto)).Length - 1);

                        vIE = base1.Substring(0, 10) + rs;
                        if (vIE == isc) retorno = true;
                    }
                    break;


                case "MS":
                    {
                        base1 = (isc.Trim() + "000000000").Substring(0, 9);

                        // MS bases must start with 28 and use the ES scheme.
                        if (base1.Substring(0, 2) == "28")
                        {
                            for (int i = 1; i <= 8; i++)
                            {
                                int val = int.Parse(base1.Substring(i - 1, 1));
                                val = val * (10 - i);
                                soma += val;
                            }

                            resto = soma % 11;

                            string rs = (resto < 2 ? "0" : Convert.ToString(11 - resto)).Substring((resto < 2 ? "0" : Convert.ToString(11 - resto)).Length - 1);

                            vIE = base1.Substring(0, 8) + rs;
                            if (vIE == isc) retorno = true;
                        }
                    }
                    break;
                case "MG":
                    {
                        base1 = (isc.Trim() + "0000000000000").Substring(0, 13);
                        // MG works on thirteen characters. clb copies the first three, inserts a
                        // 0, then copies the next eight, which gives twelve characters for the
                        // first digit.
                        string clb = base1.Substring(0, 3) + "0" + base1.Substring(3, 8);
                        x = 2;
                        isc2 = "";

                        for (int i = 1; i <= 12; i++)
                        {

                            int val = int.Parse(clb.Substring(i - 1, 1));

                            // x is toggled before it is used, so the weights alternate 1, 2, 1, 2,
                            // starting with the first character of clb.
                            x = (x == 2 ? 1 : 2);

                            val = val * x;
                            soma += val;
                            // Each product is appended as text, so a two-digit product adds both
                            // of its digits to isc2; 8 * 2 adds "16", which later counts as 1 + 6.
                            isc2 += val.ToString();
                        }

                        // soma starts over so that only the digit sum of isc2 feeds the next step.
                        soma = 0;
                        for (int i = 0; i < isc2.Length; i++)
                        {
                            soma += int.Parse(isc2.Substring(i, 1));
                        }
                        // The first check digit is taken as the next multiple of ten minus the
                        // digit sum, and the result is appended after eleven characters for a
                        // comparison with the first twelve of isc.
                        int dv = (soma + 9) / 10 * 10;
                        // For a digit sum of 27, dv is 36 / 10 * 10 = 30 and x is 3. A sum of 30
                        // keeps dv at 30 and gives 0, so x stays a single digit.
                        x = (dv - soma);
                        dig = (base1.Substring(0, 11) + x);
                        // The length test keeps Substring from throwing for a short isc, and only
                        // a match lets the second pass run.
                        if (isc.Length >= 12 && dig == isc.Substring(0, 12))
                            retorno = true;
                        if (!retorno) break;

                        soma = 0;
                        peso = 3;

                        // The second pass reads base1, including its twelfth character, which is
                        // the supplied first digit just confirmed. peso runs 3 and 2, then resets
                        // to 11 and falls to 2, so the twelve positions get the weights 3, 2, 11,
                        // 10, 9, 8, 7, 6, 5, 4, 3, 2.
                        for (int i = 1; i <= 12; i++)
                        {
                            int val1 = int.Parse(base1.Substring(i - 1, 1));
                            if (peso < 2)
                                peso = 11;

                            soma += val1 * peso;
                            peso--;
                        }

                        resto = soma % 11;
                        string rz = (resto < 2 ? "0" : Convert.ToString(11 - resto)).Substring((resto < 2 ? "0" : Convert.ToString(11 - resto)).Length - 1);

                        dig = base1.Substring(0, 12) + rz;

                        // The final comparison covers all thirteen characters, so the last digit
                        // and the length are checked here.
                        retorno = dig == isc;
                    }
                    break;

                case "PA":
                    {
                        base1 = (isc.Trim() + "000000000").Substring(0, 9);

                        // PA bases must start with 15 and use the ES scheme.
                        if (base1.Substring(0, 2) == "15")
                        {
                            for (int i = 1; i <= 8; i++)
                            {
                                int val1 = int.Parse(base1.Substring(i - 1, 1));
                                val1 = val1 * (10 - i);
                                soma += val1;
                            }

                            resto = soma % 11;
                            string rs = (resto < 2 ? "0" : Convert.ToString(11 - resto)).Substring((resto < 2 ? "0" : Convert.ToString(11 - resto)).Length - 1);

                            vIE = base1.Substring(0, 8) + rs;
                            if (vIE == isc) retorno = true;
                        }
                    }
                    break;
                case "PB":
                    {
                        // PB has no prefix gate. A value of 11 - remainder above 9, which comes
                        // from remainders 0 and 1, becomes 0; this gives the same digits as the ES
                        // rule.
                        base1 = (isc.Trim() + "000000000").Substring(0, 9);

                        for (int i = 1; i <= 8; i++)
                        {
                            int val = int.Parse(base1.Substring(i - 1, 1));
                            val = val * (10 - i);
                            soma += val;
                        }

                        resto = soma % 11;
                        int dv = 11 - resto;
                        if (dv > 9)
                            dv = 0;

                        string rss = Convert.ToString(dv);
                        string suc = rss.Substring(rss.Length - 1);
                        vIE = base1.Substring(0, 8) + suc;

                        if (vIE == isc) retorno = true;
                    }
                    break;

                case "PE":
                    {
                        // PE pads to fourteen characters but reads only the first eight. The first
                        // digit weights positions 7 down to 1 with 2 up to 8, so the reset at 9 is
                        // never reached in these seven steps.
                        base1 = (isc.Trim() + "00000000000000").Substring(0, 14);
                        peso = 2;
                        for (int i = 7; i >= 1; i--)
                        {
                            int val = int.Parse(base1.Substring(i - 1, 1));
                            val = val * peso;
                            soma += val;
                            peso++;
                            if (peso > 9)
                                peso = 2;
                        }

                        resto = soma % 11;
                        int pe1 = 11 - resto;
                        // Here 10 and 11 become 0 and 1 by subtracting 10, so remainder 0 gives
                        // the digit 1. For the second digit below, remainder 0 gives 0 instead.
                        if (pe1 > 9)
                            pe1 -= 10;
                        string rt = Convert.ToString(pe1);
                        string rts = rt.Substring(rt.Length - 1);
                        vIE = base1.Substring(0, 7) + rts;
                        // This compares only the first eight characters of isc, and the length
                        // test keeps Substring from throwing.
                        if (isc.Length >= 8 && vIE == isc.Substring(0, 8)) retorno = true;
                        if (!retorno) break;

                        soma = 0;
                        peso = 2;
                        // The second digit weights positions 8 down to 1, which include the
                        // confirmed first digit, with 2 up to 9.
                        for (int i = 8; i >= 1; i--)
                        {
                            int val = int.Parse(base1.Substring(i - 1, 1));
                            val = val * peso;
                            soma += val;
                            peso++;
                            if (peso > 9)
                                peso = 2;
                        }

                        resto = soma % 11;
                        int pe2 = 11 - resto;
                        if (pe2 > 9)
                            pe2 = 0;
                        string rt2 = Convert.ToString(pe2);
                        string rts2 = rt2.Substring(rt2.Length - 1);
                        vIE = base1.Substring(0, 8) + rts2;
                        // The full nine-character rebuild must equal isc.
                        retorno = vIE == isc;
                    }
                    break;


                // Codes that match no case come here and leave retorno false; the label's place
                // among the cases does not change which inputs reach it.
                default:
                    break;
                case "PI":
                    {
                        // PI has no prefix gate and uses the ES scheme.
                        base1 = (isc.Trim() + "000000000").Substring(0, 9);

                        for (int i = 1; i <= 8; i++)
                        {
                            int val = int.Parse(base1.Substring(i - 1, 1));
                            val = val * (10 - i);
                            soma += val;
                        }

                        resto = soma % 11;
                        string rct = (resto < 2 ? "0" : Convert.ToString(11 - resto)).Substring((resto < 2 ? "0" : Convert.ToString(11 - resto)).Length - 1);

                        vIE = base1.Substring(0, 8) + rct;

                        if (vIE == isc) retorno = true;
                    }
                    break;

                case "PR":
                    {
                        // PR weights from right to left with a cycle of 2 up to 7: positions 8
                        // down to 3 get 2 to 7, and positions 2 and 1 get 2 and 3.
                        base1 = (isc.Trim() + "0000000000").Substring(0, 10);
                        peso = 2;

                        for (int i = 8; i >= 1; i--)
                        {
                            int val = int.Parse(base1.Substring(i - 1, 1));
                            val = val * peso;
                            soma += val;
                            peso++;
                            if (peso > 7)
                                peso = 2;
                        }

                        resto = soma % 11;
                        string rct2 = (resto < 2 ? "0" : Convert.ToString(11 - resto)).Substring((resto < 2 ? "0" : Convert.ToString(11 - resto)).Length - 1);

                        vIE = base1.Substring(0, 8) + rct2;

                        // The second digit is computed over vIE, which is the first eight supplied
                        // characters plus the computed first digit. Positions 9 down to 1 get the
                        // weights 2, 3, 4, 5, 6, 7, 2, 3, 4, so a wrong supplied ninth character
                        // makes the final comparison fail.
                        soma = 0;
                        peso = 2;
                        for (int i = 9; i >= 1; i--)
                        {
                            int val = int.Parse(vIE.Substring(i - 1, 1));
                            val = val * peso;
                            soma += val;
                            peso++;
                            if (peso > 7)
                                peso = 2;
                        }

                        resto = soma % 11;
                        string rct3 = (resto < 2 ? "0" : Convert.ToString(11 - resto)).Substring((resto < 2 ? "0" : Convert.ToString(11 - resto)).Length - 1);

                        vIE = vIE + rct3;

                        if (vIE == isc) retorno = true;
                    }
                    break;

                case "RJ":
                    {
                        // RJ uses eight characters. Positions 7 down to 2 get 2 up to 7, and the
                        // reset gives position 1 the weight 2.
                        base1 = (isc.Trim() + "00000000").Substring(0, 8);
                        peso = 2;

                        for (int i = 7; i >= 1; i--)
                        {
                            int val = int.Parse(base1.Substring(i - 1, 1));
                            val = val * peso;
                            soma += val;
                            peso++;
                            if (peso > 7)
                                peso = 2;
                        }

                        resto = soma % 11;
                        string rf = (resto < 2 ? "0" : Convert.ToString(11 - resto)).Substring((resto < 2 ? "0" : Convert.ToString(11 - resto)).Length - 1);
                        vIE = base1.Substring(0, 7) + rf;

                        if (vIE == isc) retorno = true;
                    }
                    break;

                case "RN":
                    {
                        // RN needs nine or ten filtered characters; any other length breaks with
                        // retorno false.
                        if (isc.Length == 9)
                            base1 = (isc.Trim() + "000000000").Substring(0, 9);
                        else if (isc.Length == 10)
                            base1 = (isc.Trim() + "000000000").Substring(0, 10);
                        else
                            break;

                        // Nine characters starting with 20 weight their first eight digits 9 down
                        // to 2, multiply the sum by 10 and take the remainder as the digit, with
                        // 10 mapped to 0. Nine characters with another prefix reach the else
                        // branch and fail its length test.
                        if (base1.Substring(0, 2) == "20" && base1.Length == 9)
                        {
                            soma = 0;
                            for (int i = 1; i <= 8; i++)
                            {
                                int valr = int.Parse(base1.Substring(i - 1, 1));
                                valr = valr * (10 - i);
                                soma += valr;
                            }

                            soma = soma * 10;
                            resto = soma % 11;
                            string rn = (resto > 9 ? "0" : Convert.ToString(resto)).Substring((resto > 9 ? "0" : Convert.ToString(resto)).Length - 1);

                            vIE = base1.Substring(0, 8) + rn;

                            if (vIE == isc) retorno = true;
                        }
                        else
                        {
                            if (base1.Length != 10)
                                break;

                            soma = 0;

                            // Ten characters, with any prefix, weight their first nine digits 10
                            // down to 2, and the remainder of the sum times 10 is the digit.
                            // Remainder 10 is written as "10", and keeping its last character
                            // turns it into 0.
                            for (int i = 1; i <= 9; i++)
                            {
                                int v = int.Parse(base1.Substring(i - 1, 1));
                                v = v * (11 - i);
                                soma += v;
                            }

                            soma = soma * 10;
                            resto = soma % 11;
                            string rg = (resto > 10 ? "0" : Convert.ToString(resto)).Substring((resto > 10 ? "0" : Convert.ToString(resto)).Length - 1);
                            vIE = base1.Substring(0, 9) + rg;

                            if (vIE == isc) retorno = true;
                        }
                    }
                    break;
                case "RO":
                    {
                        base1 = (isc.Trim() + "000000000").Substring(0, 9);
                        // RO puts only the characters at positions 4 to 8, held in z, into the
                        // sum, with the weights 6 down to 2; the first three characters are copied
                        // into vIE without entering any sum.
                        string z = base1.Substring(3, 5);
                        soma = 0;
                        for (int i = 1; i <= 5; i++)
                        {
                            int v = int.Parse(z.Substring(i - 1, 1));
                            v = v * (7 - i);
                            soma += v;
                        }
                        resto = soma % 11;
                        int ro = (11 - resto);
                        // A value of 11 - resto above 9 is reduced by 10, so remainder 1 gives 0
                        // and remainder 0 gives 1.
                        if (ro > 9)
                            ro -= 10;
                        string rof = Convert.ToString(ro);
                        string ro1 = rof.Substring(rof.Length - 1);

                        vIE = base1.Substring(0, 8) + ro1;
                        if (vIE == isc) retorno = true;
                    }
                    break;

                case "RR":
                    {
                        base1 = (isc.Trim() + "000000000").Substring(0, 9);
                        // RR bases must start with 24. The weights rise from 1 to 8, and the digit
                        // is the sum modulo 9 used as it is, so it ranges from 0 to 8; a sum of
                        // 100 gives 1.
                        if (base1.Substring(0, 2) == "24")
                        {
                            soma = 0;
                            for (int i = 1; i <= 8; i++)
                            {
                                int s = int.Parse(base1.Substring(i - 1, 1));
                                s = s * i;
                                soma += s;
                            }

                            resto = soma % 9;
                            string rr = Convert.ToString(resto);
                            string rr1 = rr.Substring(rr.Length - 1);
                            vIE = base1.Substring(0, 8) + rr1;

                            if (vIE == isc) retorno = true;
                        }
                    }
                    break;
                case "RS":
                    {
                        base1 = (isc.Trim() + "0000000000").Substring(0, 10);
                        // The first three characters, read as a number, must lie between 1 and
                        // 467; zero, or 468 and above, leaves retorno false.
                        x = int.Parse(base1.Substring(0, 3));
                        if (x > 0 && x < 468)
                        {
                            peso = 2;
                            soma = 0;

                            // Positions 9 down to 2 get the weights 2 up to 9, and the reset gives
                            // position 1 the weight 2. Results above 9, which come from remainders
                            // 0 and 1, become 0.
                            for (int i = 9; i >= 1; i--)
                            {
                                int s = int.Parse(base1.Substring(i - 1, 1));
                                s = s * peso;
                                soma += s;
                                peso++;
                                if (peso > 9)
                                {
                                    peso = 2;
                                }
                            }

                            resto = soma % 11;
                            int nl = 11 - resto;
                            if (nl > 9)
                            {
                                nl = 0;
                            }

                            string rss3 = Convert.ToString(nl);
                            string s2 = rss3.Substring(rss3.Length - 1);


                            vIE = base1.Substring(0, 9) + s2;
                            if (vIE == isc) retorno = true;
                        }
                    }
                    break;

                case "SC":
                    {
                        // SC has no prefix gate and uses the ES scheme.
                        base1 = (isc.Trim() + "000000000").Substring(0, 9);

                        for (int i = 1; i <= 8; i++)
                        {
                            int val1 = int.Parse(base1.Substring(i - 1, 1));
                            val1 = val1 * (10 - i);
                            soma += val1;
                        }

                        resto = soma % 11;
                        string rv = (resto < 2 ? "0" : Convert.ToString(11 - resto)).Substring((resto < 2 ? "0" : Convert.ToString(11 - resto)).Length - 1);

                        vIE = base1.Substring(0, 8) + rv;
                        if (vIE == isc) retorno = true;
                    }
                    break;

                case "SE":
                    {
                        // SE has no prefix gate and maps results above 9 to 0, as PB does.
                        base1 = (isc.Trim() + "000000000").Substring(0, 9);

                        for (int i = 1; i <= 8; i++)
                        {
                            int val1 = int.Parse(base1.Substring(i - 1, 1));
                            val1 = val1 * (10 - i);
                            soma += val1;
                        }

                        resto = soma % 11;
                        int xc = 11 - resto;
                        if (xc > 9)
                        {
                            xc = 0;
                        }

                        string rsg = Convert.ToString(xc);
                        string rsg2 = rsg.Substring(rsg.Length - 1);
                        vIE = base1.Substring(0, 8) + rsg2;

                        if (vIE == isc) retorno = true;
                    }
                    break;

                case "SP":
                    {
                        // A string whose first filtered character is an uppercase P takes the
                        // lettered path. The comparison is case-sensitive, so a lowercase p goes
                        // to the all-digit path.
                        if (isc.Substring(0, 1) == "P")
                        {
                            base1 = (isc.Trim() + "0000000000000").Substring(0, 13);
                            soma = 0;
                            peso = 1;

                            // Reading at offset i skips the P, so characters 2 to 9 get the
                            // weights 1, 3, 4, 5, 6, 7, 8, 10; peso jumps from 2 to 3 and from 9
                            // to 10.
                            for (int i = 1; i <= 8; i++)
                            {
                                int val = int.Parse(base1.Substring(i, 1));
                                val = val * peso;
                                soma += val;
                                peso++;
                                if (peso == 2)
                                {
                                    peso = 3;
                                }

                                if (peso == 9)
                                {
                                    peso = 10;
                                }
                            }

                            resto = soma % 11;
                            // The remainder itself is the digit, and only its last character is
                            // kept, so remainder 10 becomes 0.
                            string s = Convert.ToString(resto).Substring(Convert.ToString(resto).Length - 1);

                            // The computed digit replaces the tenth character, right after the P
                            // and the eight weighted digits, and the last three characters of the
                            // base are kept as supplied.
                            vIE = base1.Substring(0, 9) + s + base1.Substring(10, 3);
                        }
                        else
                        {
                            // The all-digit path works on twelve characters. The first eight get
                            // the same weights 1, 3, 4, 5, 6, 7, 8, 10, and the digit goes into
                            // the ninth position, followed by the supplied tenth and eleventh
                            // characters.
                            base1 = (isc.Trim() + "000000000000").Substring(0, 12);
                            soma = 0;
                            peso = 1;

                            for (int i = 1; i <= 8; i++)
                            {
                                int val = int.Parse(base1.Substring(i - 1, 1));
                                val = val * peso;
                                soma += val;
                                peso++;
                                if (peso == 2)
                                {
                                    peso = 3;
                                }

                                if (peso == 9)
                                {
                                    peso = 10;
                                }
                            }

                            resto = soma % 11;
                            string foo = Convert.ToString(resto).Substring(Convert.ToString(resto).Length - 1);
                            vIE = base1.Substring(0, 8) + foo + base1.Substring(9, 2);
                            soma = 0;

                            peso = 2;

                            // The twelfth digit weights base1 positions 11 down to 1 with 2 up to
                            // 10, restarting so that positions 2 and 1 get 2 and 3. It reads the
                            // supplied ninth character, not the computed one, but a wrong ninth
                            // character already makes vIE differ from isc.
                            for (int i = 11; i >= 1; i -= 1)
                            {
                                int val = int.Parse(base1.Substring(i - 1, 1));
                                val = val * peso;
                                soma += val;
                                peso++;
                                if (peso > 10)
                                {
                                    peso = 2;
                                }
                            }

                            resto = soma % 11;
                            string xss = Convert.ToString(resto).Substring(Convert.ToString(resto).Length - 1);
                            vIE += xss;
                        }

                        // Both SP paths end with this comparison.
                        if (vIE == isc) retorno = true;
                    }
                    break;

                case "TO":
                    {
                        base1 = (isc.Trim() + "00000000000").Substring(0, 11);
                        // TO works on eleven characters. The third and fourth characters are
                        // searched for inside "01,02,03,99"; among digit pairs, this matches only
                        // 01, 02, 03 and 99.
                        if ("01,02,03,99".IndexOf(base1.Substring(2, 2), StringComparison.OrdinalIgnoreCase) + 1 > 0)
                        {
                            // Those two characters are left out of the sum: isc2 joins the first
                            // two characters with characters 5 to 10, and these eight get the
                            // weights 9 down to 2.
                            isc2 = base1.Substring(0, 2) + base1.Substring(4, 6);
                            soma = 0;
                            for (int i = 0; i < 8; i++)
                            {
                                int n = int.Parse(isc2.Substring(i, 1));
                                n = n * (10 - (i + 1));
                                soma += n;
                            }

                            resto = soma % 11;
                            string s = (resto < 2 ? "0" : Convert.ToString(11 - resto)).Substring((resto < 2 ? "0" : Convert.ToString(11 - resto)).Length - 1);

                            // The rebuild keeps the first ten supplied characters, including the
                            // pair that was left out, and appends the digit as the eleventh.
                            vIE = base1.Substring(0, 10) + s;
                            if (vIE == isc) retorno = true;
                        }
                    }
                    break;
            }


            // Every case that leaves retorno unset, and every early break, reaches this return
            // with false.
            return retorno;
        }
    }
}
