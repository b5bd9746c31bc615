/*
 * Checks an NF-e XML string against a few rejection rules. It returns a RetornoPadrao holding the
 * first failing cStat code and message, or null when every check passes. ValidateError runs the
 * checks in a fixed order. It checks the recipient's CPF or CNPJ from the dest tag first. Then,
 * over the detPag blocks, it checks card CNPJs (E437), a description for tPag 99 (E441) and card
 * data for tPag 03/04 (E391). Tag contents come from UtilTransfomadores, and CPF/CNPJ check digits
 * are recomputed with mod-11 weights.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Beltaro.MID6600.BO.DadosPdvDS;
using Beltaro.MID6600.BO.SEFAZ.Transformadores;
using Beltaro.Tools;

namespace Beltaro.MID6600.BO.MIDe.Common
{
    // ReSharper disable once InconsistentNaming
    public class ValidateHelper
    {
        /// <summary>
        /// These are tPag codes. 99 is compared through ToString(), giving "99", while 3 and 4 are
        /// formatted with "00" into "03" and "04".
        /// </summary>
        private const byte TipoPagamentoOutros = 99;
        private const byte TipoPagamentoCartaoCredito = 3;
        private const byte TipoPagamentoCartaoDebito = 4;
        private UtilTransfomadores utiltransfomadores = new UtilTransfomadores();
        /// <summary>
        /// The first CPF weight set covers digits 0–8. The second covers digits 0–8 and then gives
        /// weight 2 to the first check digit.
        /// </summary>
        private static readonly int[] multiplicadorCpf1 = new[] { 10, 9, 8, 7, 6, 5, 4, 3, 2 };
        private static readonly int[] multiplicadorCpf2 = new[] { 11, 10, 9, 8, 7, 6, 5, 4, 3, 2 };
        /// <summary>
        /// The first CNPJ weight set covers the 12 base digits. The second starts with an extra 6,
        /// so its last entry, 2, weights the first check digit.
        /// </summary>
        private readonly int[] multiplicadorCnpj1 = new[] { 5, 4, 3, 2, 9, 8, 7, 6, 5, 4, 3, 2 };
        private readonly int[] multiplicadorCnpj2 = new[] { 6, 5, 4, 3, 2, 9, 8, 7, 6, 5, 4, 3, 2 };

        public ValidateHelper()
        {
            utiltransfomadores = new UtilTransfomadores();
        }

        // 208-1 CNPJ do destinatário inválido
        // 237-2 CPF do destinatário inválido
        // 437-6 CNPJ da instituição de pagamento inválido
        // 441-4 Descrição do pagamento obrigatória para meio de pagamento 99
        public RetornoPadrao ValidateError(string xml)
        {
            // Declared outside the try so the finally block sees whichever result was set.
            RetornoPadrao retornoPadrao = null;
            try
            {
                // The recipient document is checked first, so a bad CPF/CNPJ rejects the XML
                // before any payment is read.
                retornoPadrao = ValidateCnpjCpf(xml);

                if (retornoPadrao != null)
                {
                    return retornoPadrao;
                }

                var detPagList = utiltransfomadores.GetConteudoTagToList(xml, "detPag");

                // Without detPag blocks no payment rule applies, so the XML passes.
                if (detPagList.IsNullOrEmpty())
                {
                    return null;
                }

                // Only the first failing payment rule is reported; later rules are not run once
                // one fails.
                retornoPadrao = ValidateError437(detPagList);

                if (retornoPadrao != null)
                {
                    return retornoPadrao;
                }

                retornoPadrao = ValidateError441(detPagList);

                if (retornoPadrao != null)
                {
                    return retornoPadrao;
                }

                retornoPadrao = ValidateError391(detPagList);

                if (retornoPadrao != null)
                {
                    return retornoPadrao;
                }
            }
            finally
            {
                // Runs on every exit path, but only a rejection is stamped. chNFe is the Id
                // attribute with "NFe" removed, and dhRetorno is local time with its UTC offset.
                if (retornoPadrao != null)
                {
                    retornoPadrao.chNFe = utiltransfomadores.GetConteudoAtributoRecursivo(xml, "Id").Replace("NFe", "");
                    retornoPadrao.dhRetorno = DateTime.Now.ToString("yyyy-MM-ddTHH:mm:sszzz");
                }
            }

            return null;
        }

        private RetornoPadrao ValidateCnpjCpf(string xml)
        {
            RetornoPadrao retornoPadrao = null;
            var destTag = utiltransfomadores.GetConteudoTag(xml, "dest");

            // Without a dest tag there is no recipient document to check.
            if (string.IsNullOrEmpty(destTag))
            {
                return null;
            }

            var cpf = utiltransfomadores.GetConteudoTag(destTag, "CPF");

            // When a CPF is present it decides the result and the CNPJ is never read.
            if (!string.IsNullOrEmpty(cpf))
            {
                retornoPadrao = ValidateError237(cpf);
                return retornoPadrao;
            }

            var cnpj = utiltransfomadores.GetConteudoTag(destTag, "CNPJ");

            if (!string.IsNullOrEmpty(cnpj))
            {
                retornoPadrao = ValidateError208(cnpj);
                return retornoPadrao;
            }

            return null;
        }

        private RetornoPadrao ValidateError208(string cnpj)
        {
            var isValidade = ValidateCnpj(cnpj);

            if (!isValidade)
            {
                return new RetornoPadrao { cStat = "E208", xMotivo = "Rejeição: CNPJ do destinatário inválido" };
            }

            return null;
        }

        private RetornoPadrao ValidateError237(string cpf)
        {
            var isValidade = ValidateCpf(cpf);

            if (!isValidade)
            {
                return new RetornoPadrao { cStat = "E237", xMotivo = "Rejeição: CPF do destinatário inválido" };
            }

            return null;
        }

        // 437-6 CNPJ da instituição de pagamento inválido
        private RetornoPadrao ValidateError437(IEnumerable<string> pagNFCeList)
        {
            // Every card of every detPag is checked, and cards without a CNPJ are skipped. The
            // first invalid CNPJ rejects the note.
            foreach (var pagNFCe in pagNFCeList)
            {
                var cardList = utiltransfomadores.GetConteudoTagToList(pagNFCe, "card");

                if (cardList.IsNullOrEmpty())
                {
                    continue;
                }

                foreach (var card in cardList)
                {
                    var cnpj = utiltransfomadores.GetConteudoTag(card, "CNPJ");

                    if (cnpj.IsNullOrEmpty())
                    {
                        continue;
                    }

                    var isCpfValidade = ValidateCnpj(cnpj);

                    if (!isCpfValidade)
                    {
                        return new RetornoPadrao { cStat = "E437", xMotivo = "Rejeição: CNPJ da instituição de pagamento inválido." };
                    }
                }
            }

            return null;
        }

        // 441-4 Descrição do pagamento obrigatória para meio de pagamento 99.
        private RetornoPadrao ValidateError441(IEnumerable<string> pagNFCeList)
        {
            foreach (var pagNFCe in pagNFCeList)
            {
                var tipoPagamento = utiltransfomadores.GetConteudoTag(pagNFCe, "tPag");
                // Only a tPag of exactly "99" requires xPag; any other code passes this rule.
                if (tipoPagamento == TipoPagamentoOutros.ToString())
                {
                    var descricaoOutroMeioPagamento = utiltransfomadores.GetConteudoTag(pagNFCe, "xPag");

                    if (descricaoOutroMeioPagamento.IsNullOrEmpty())
                    {
                        return new RetornoPadrao { cStat = "E441", xMotivo = "Rejeição: Descrição do pagamento obrigatória para meio de pagamento 99 outros." };
                    }
                }
            }

            return null;
        }

        // 391-9 Não informados os dados do cartão de crédito / débito nas Formas de Pagamento da Nota Fiscal
        private RetornoPadrao ValidateError391(IEnumerable<string> pagNFCeList)
        {
            foreach (var pagNFCe in pagNFCeList)
            {
                var tipoPagamento = utiltransfomadores.GetConteudoTag(pagNFCe, "tPag");
                // Credit ("03") and debit ("04") payments need a card group. Only its presence is
                // checked here, not its content.
                if (tipoPagamento == TipoPagamentoCartaoCredito.ToString("00") || tipoPagamento == TipoPagamentoCartaoDebito.ToString("00"))
                {
                    var card = utiltransfomadores.GetConteudoTag(pagNFCe, "card");

                    if (card.IsNullOrEmpty())
                    {
                        return new RetornoPadrao { cStat = "E391", xMotivo = "Rejeição: Não informados os dados do cartão de crédito / débito nas Formas de Pagamento da Nota Fiscal" };
                    }
                }
            }

            return null;
        }

        // estamos replicando uma rotina que existe na internet, cujo valor não mudou a anos.
        private bool ValidateAllTheSameDigits(string cnpjCpf)
        {
            // Compares each char with the one before it. A string of length 0 or 1 counts as all
            // the same, but both callers check the length first.
            for (int j = 1; j < cnpjCpf.Length; j++)
            {
                if (cnpjCpf[j] != cnpjCpf[j - 1])
                {
                    return false;
                }
            }

            return true;
        }

        // estamos replicando uma rotina que existe na internet, cujo valor não mudou a anos.
        private bool ValidateCnpj(string cnpj)
        {
            // The length and digit checks run first so the mod-11 math below only sees a 14-digit
            // string.
            if (cnpj.Length != 14) // Precisa ter o tamanho certo
            {
                return false;
            }

            bool isDigit = cnpj.All(char.IsDigit); // Precisa ter todos os digitos
            if (!isDigit)
            {
                return false;
            }

            // Without this check, all zeros would pass, since every sum is 0 and both check digits
            // come out 0.
            bool isAllTheSameDigits = ValidateAllTheSameDigits(cnpj); // Não podem ser todos os digitos iguais
            if (isAllTheSameDigits)
            {
                return false;
            }

            int summation1 = 0, summation2 = 0;
            // One pass over the 12 base digits feeds both sums. summation2 gets its check-digit
            // term only after the first digit is confirmed.
            for (int i = 0; i < 12; i++)
            {
                summation1 += int.Parse(cnpj[i].ToString()) * this.multiplicadorCnpj1[i];
                summation2 += int.Parse(cnpj[i].ToString()) * this.multiplicadorCnpj2[i];
            }

            // A remainder of 0 or 1 gives digit 0; otherwise the digit is 11 minus the remainder.
            // For 11222333000181, summation1 = 102, 102 % 11 = 3, and 11 − 3 = 8, which matches
            // position 12.
            int rest = summation1 % 11;

            if (rest < 2)
            {
                rest = 0;
            }
            else
            {
                rest = 11 - rest;
            }

            // Returns early, so the second digit is computed only when the first one matched.
            if (rest != int.Parse(cnpj[12].ToString()))
            {
                return false;
            }

            // For 11222333000181, summation2 = 104 + 8 × 2 = 120, 120 % 11 = 10, and 11 − 10 = 1,
            // which matches position 13.
            summation2 += rest * this.multiplicadorCnpj2[12];

            rest = summation2 % 11;

            if (rest < 2)
            {
                rest = 0;
            }
            else
            {
                rest = 11 - rest;
            }

            return rest == int.Parse(cnpj[13].ToString());
        }

        // estamos replicando uma rotina que existe na internet, cujo valor não mudou a anos.
        private bool ValidateCpf(string cpf)
        {
            if (cpf.Length != 11)
            {
                return false;
            }

            bool isDigit = cpf.All(char.IsDigit);

            if (!isDigit)
            {
                return false;
            }

            bool isAllTheSameDigits = ValidateAllTheSameDigits(cpf);

            if (isAllTheSameDigits)
            {
                return false;
            }

            int summation1 = 0, summation2 = 0;
            // For 11144477735, summation1 = 162, 162 % 11 = 8, so the first digit is 3. summation2
            // = 198, so the second-digit sum is 198 + 3 × 2 = 204.
            for (int i = 0; i < 9; i++)
            {
                summation1 += int.Parse(cpf[i].ToString()) * multiplicadorCpf1[i];
                summation2 += int.Parse(cpf[i].ToString()) * multiplicadorCpf2[i];
            }

            int rest = summation1 % 11;

            if (rest < 2)
            {
                rest = 0;
            }
            else
            {
                rest = 11 - rest;
            }

            if (rest != int.Parse(cpf[9].ToString()))
            {
                return false;
            }

            // The first check digit gets weight 2, the last entry of multiplicadorCpf2.
            summation2 += rest * multiplicadorCpf2[9];

            rest = summation2 % 11;

            if (rest < 2)
            {
                rest = 0;
            }
            else
            {
                rest = 11 - rest;
            }

            // Continuing 11144477735, 204 % 11 = 6 and 11 − 6 = 5, which matches position 10.
            return rest == int.Parse(cpf[10].ToString());
        }
    }
}
