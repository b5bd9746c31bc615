using System;
using System.Collections.Generic;
using System.Linq;

namespace Beltaro.OmniPOS
{
    /// <summary>
    /// Ambiente Base.
    /// </summary>
    public class EnvironmentBase
    {
        /// <summary>
        /// Every other member is static and shared by the whole process, so an instance carries no
        /// state of its own.
        /// </summary>
        public EnvironmentBase() { }


        /// <summary>
        /// Diretório Atual compartilhado.
        /// </summary>
        public static string CurrentDirectory { get; set; }
        /// <summary>
        /// Diretório Temporário Compartilhado.
        /// </summary>
        public static string TemporaryDirectory { get; set; }
        /// <summary>
        /// Assembly MD5.
        /// </summary>
        public static string AssemblyMD5 { get; set; }
        /// <summary>
        /// System MD5.
        /// </summary>
        public static string SystemMD5 { get; set; }
        /// <summary>
        /// Indica se a execução está sendo realizada pelo IntegradorFiscal
        /// </summary>
        public static bool IsExecutedByIntegradorFiscal { get; set; }

        /// <summary>
        /// Verifica se CPJ&#39;s são válidos
        /// </summary>
        /// <param name="cnpj">CNPJ Formatado</param>
        /// <returns>Retorna se o CNPJ é Válido ou não.</returns>
        public static bool IsCnpj(string cnpj)
        {
            // Blank input counts as valid, so an optional CNPJ passes. Callers that require one
            // must check for emptiness themselves.
            if (string.IsNullOrWhiteSpace(cnpj))
            {
                return true;
            }
            int[] multiplicador1 = new int[12] { 5, 4, 3, 2, 9, 8, 7, 6, 5, 4, 3, 2 };
            int[] multiplicador2 = new int[13] { 6, 5, 4, 3, 2, 9, 8, 7, 6, 5, 4, 3, 2 };

            cnpj = cnpj.Trim();
            // Only '.', '-' and '/' are stripped. Any other non-digit left in the 14 characters
            // makes int.Parse throw FormatException instead of returning false.
            cnpj = cnpj.Replace(".", "").Replace("-", "").Replace("/", "");
            if (cnpj.Length != 14)
                return false;

            string tempCnpj = cnpj.Substring(0, 12);
            int soma = 0;
            for (int i = 0; i < 12; i++)
                soma += int.Parse(tempCnpj[i].ToString()) * multiplicador1[i];
            // A remainder of 0 or 1 gives digit 0, otherwise 11 minus the remainder. For example,
            // a remainder of 3 gives 8.
            int resultado = soma % 11;
            if (resultado < 2)
                resultado = 0;
            else
                resultado = 11 - resultado;

            string digito = resultado.ToString();
            // The second digit is weighted over the twelve base digits plus the first check digit.
            tempCnpj += digito;
            soma = 0;
            for (int i = 0; i < 13; i++)
                soma += int.Parse(tempCnpj[i].ToString()) * multiplicador2[i];
            resultado = soma % 11;
            if (resultado < 2)
                resultado = 0;
            else
                resultado = 11 - resultado;
            digito += resultado.ToString();

            // Both computed digits must match the last two characters, in order.
            return cnpj.EndsWith(digito);
        }

        /// <summary>
        /// Verifica se CPF&#39;s são válidos
        /// </summary>
        /// <param name="cpf">CPF Formatado</param>
        /// <returns>Retorna se o CPF é Válido ou não.</returns>
        public static bool IsCpf(string cpf)
        {
            // As in IsCnpj, blank input is accepted as valid.
            if (string.IsNullOrWhiteSpace(cpf))
            {
                return true;
            }
            int[] multiplicador1 = new int[9] { 10, 9, 8, 7, 6, 5, 4, 3, 2 };
            int[] multiplicador2 = new int[10] { 11, 10, 9, 8, 7, 6, 5, 4, 3, 2 };

            cpf = cpf.Trim();
            // Only '.' and '-' are removed, and other non-digits throw FormatException during
            // parsing.
            cpf = cpf.Replace(".", "").Replace("-", "");
            if (cpf.Length != 11)
                return false;
            string tempCpf = cpf.Substring(0, 9);
            int soma = 0;

            for (int i = 0; i < 9; i++)
                soma += int.Parse(tempCpf[i].ToString()) * multiplicador1[i];

            int resultado = soma % 11;
            if (resultado < 2)
                resultado = 0;
            else
                resultado = 11 - resultado;

            string digito = resultado.ToString();
            tempCpf = tempCpf + digito;
            soma = 0;
            for (int i = 0; i < 10; i++)
                soma += int.Parse(tempCpf[i].ToString()) * multiplicador2[i];

            resultado = soma % 11;
            if (resultado < 2)
                resultado = 0;
            else
                resultado = 11 - resultado;

            digito = digito + resultado;

            return cpf.EndsWith(digito);
        }

        /// <summary>
        /// Verifica se a chave de acesso da NFe é valida
        /// </summary>
        /// <param name="chave">Chave da NFe</param>
        /// <returns>Retorna se a chave de acesso é válida ou não.</returns>
        public static bool ChaveAcessoNFeNFCeSATValid(string chave)
        {
            // The key must be exactly 44 characters and not all zeros, and no trimming is done
            // here.
            if (string.IsNullOrWhiteSpace(chave) || chave.Length != 44 || chave == "00000000000000000000000000000000000000000000")
            {
                return false;
            }
            // The first two characters must be one of the listed state codes.
            if (!"12,27,13,16,29,23,53,32,52,21,31,50,51,15,25,26,22,41,33,24,11,14,43,42,28,35,17"
                    .Split(',')
                    .Contains(chave.Substring(0, 2)
                ))
                return false;
            // Characters 4-5 hold the month of issue and must be 01 to 12. A non-numeric pair
            // makes Convert.ToInt32 throw FormatException.
            if (Convert.ToInt32(chave.Substring(4, 2)) < 1 || Convert.ToInt32(chave.Substring(4, 2)) > 12)
                return false;
            // Characters 6-19 hold the issuer's CNPJ.
            if (!chave.Substring(6, 14).IsValidCNPJ())
                return false;
            // When the digit calculation returns -1, it never equals a single character, so the
            // key is rejected.
            if (ChaveAcessoNFeNFCeSATCalcDV(chave.Left(chave.Length - 1)).ToString() != chave.Right(1))
                return false;

            return true;
        }

        /// <summary>
        /// Checa Dígito Verificador da Chave de Acesso.
        /// </summary>
        /// <param name="chave">Chave de acesso</param>
        /// <returns>Retorna Inteiro com o número de verificação</returns>
        public static int ChaveAcessoNFeNFCeSATCalcDV(string chave)
        {
            // Only surrounding whitespace is removed, and inner spaces fail the digit checks
            // below.
            chave = chave.TrimEnd().TrimStart();

            int DV = -1;

            // Exactly 43 digits are required. Any other length or any non-digit yields -1.
            if (chave.Length < 43 || chave.Length > 43)
                return DV;

            if (!chave.IsNumbersOnly())
                return DV;

            foreach (char anyChar in chave)
            {
                if (!char.IsDigit(anyChar))
                    return DV;
            }
            int pesoChar = 42;
            int pesoMultiplier = 2;
            int total = 0;
            // Weights run from the last character to the first, cycling 2 to 9. The last digit
            // gets 2, the eighth from the end gets 9, and the ninth gets 2 again.
            for (; pesoChar >= 0; pesoChar--)
            {
                if (pesoMultiplier > 9)
                    pesoMultiplier = 2;

                total = total + (int.Parse(chave.Substring(pesoChar, 1)) * pesoMultiplier);
                pesoMultiplier++;
            }
            // This equals total % 11, since total is never negative.
            int resto = total - ((int)Math.Floor(total / 11.0) * 11);

            // For example, all zeros except a final 5 give total 10, remainder 10 and DV 1.
            // Remainders 0 and 1 both give 0.
            if (resto == 1 || resto == 0)
                DV = 0;
            else
                DV = 11 - resto;

            return DV;
        }

        /// <summary>
        /// Retorna dados da NFe, Nfce ou SAT.
        /// </summary>
        /// <param name="chave">Chave de Acesso.</param>
        public static Dictionary<string, string> RetornaComposicaoChaveAcesso(string chave)
        {
            // Null input, or a string too short for any offset read, throws and becomes a null
            // result rather than a partial dictionary.
            try
            {
                Dictionary<string, string> valoresChaveObrigatorios = new Dictionary<string, string>();
                // Characters 20-21 hold the model, and any model other than 55, 65 or 59 returns
                // an empty dictionary. The key is not validated here.
                string modelo = chave.Substring(20, 2);

                switch (modelo)
                {
                    case "55":
                    case "65":
                        string tipo = ((modelo == "65") ? "NFCE" : "NFE");

                        valoresChaveObrigatorios.Add("Tipo", tipo);
                        valoresChaveObrigatorios.Add("CodigoUF", chave.Substring(0, 2));                // 2 dígitos
                        valoresChaveObrigatorios.Add("AnoMesEmissao", chave.Substring(2, 4));           // 4 dígitos(AAMM) da data de emissão(2 dígitos do ano + 2 dígitos do mês)
                        valoresChaveObrigatorios.Add("CnpjEmitente", chave.Substring(6, 14));           // 14 dígitos do CNPJ do emitente
                        valoresChaveObrigatorios.Add("Modelo", chave.Substring(20, 2));                   // 2 dígitos com o modelo da NFe(55)
                        valoresChaveObrigatorios.Add("Serie", chave.Substring(22, 3));                  // 3 dígitos da série
                        valoresChaveObrigatorios.Add("NumeroNfeNfce", chave.Substring(25, 9));          // 9 dígitos do número da NFe
                        valoresChaveObrigatorios.Add("FormaEmissaoNfeNfce", chave.Substring(34, 1));    // 1 dígito, 1 - Normal, 2 - Contingência FSDA, 3 - Contigência SCAN, 4 - DPEC, 5 - Contingência FSDA, 6 - Contingência SVC - AN, 7 - Contigência SVC - RS, 9 - Contingência off - line da NFC - e.
                        valoresChaveObrigatorios.Add("CodigoNumerico", chave.Substring(35, 8));         // 8 dígitos de código numérico que compõe a chave de acesso
                        valoresChaveObrigatorios.Add("DigitoVerificador", chave.Substring(43, 1));      // 1 dígito, dígito verificador da chave de acesso
                        break;

                    // The SAT layout shares the first 22 characters but splits 22-42 into serial
                    // number, receipt number and random code.
                    case "59":
                        tipo = "SAT";

                        valoresChaveObrigatorios.Add("Tipo", tipo);
                        valoresChaveObrigatorios.Add("CodigoUF", chave.Substring(0, 2));                // 2 dígitos
                        valoresChaveObrigatorios.Add("AnoMesEmissao", chave.Substring(2, 4));           // 4 dígitos(AAMM) da data de emissão(2 dígitos do ano + 2 dígitos do mês)
                        valoresChaveObrigatorios.Add("CnpjEmitente", chave.Substring(6, 14));           // 14 dígitos do CNPJ do emitente
                        valoresChaveObrigatorios.Add("Modelo", chave.Substring(20, 2));                   // 2 dígitos com o modelo do SAT(59)
                        valoresChaveObrigatorios.Add("NumeroSerieSAT", chave.Substring(22, 9));         // 9 dígitos do número de série do equipamento do SAT
                        valoresChaveObrigatorios.Add("NumeroCfeSAT", chave.Substring(31, 6));           // 6 dígitos do número de extrato do CF-E-SAT
                        valoresChaveObrigatorios.Add("CodigoNumericoAleatorio", chave.Substring(37, 6));// 6 dígitos do código numérico aleatório informado na chamada da função de geração do CF-E-SAT
                        valoresChaveObrigatorios.Add("DigitoVerificador", chave.Substring(43, 1));      // 1 dígito, dígito verificador da chave de acesso
                        break;
                }

                return valoresChaveObrigatorios;
            }
            catch (Exception)
            {
                return null;
            }
        }

        /// <summary>
        /// Indica se o app está sendo executado pelo Beltaro.OmniPOS/PointOfSale.
        /// </summary>
        public static bool AppBeltaroOmniPOS { get; set; }
    }
}
