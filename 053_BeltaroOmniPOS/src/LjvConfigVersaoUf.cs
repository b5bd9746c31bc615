/*
 * Finds the accreditation code for a UF and system version among the active configuration rows. It
 * returns the code trimmed, or throws an exception whose message says the XML file will not be
 * generated.
 */
using System;
using System.Linq;
using Beltaro.OmniPOS.Base.Business;

namespace Beltaro.OmniPOS
{
    public partial class LjvConfigVersaoUf : LjvConfigVersaoUfModel
    {
        #region Métodos

        /// <summary>
        /// Busca o código do credenciamento na tabela de configuração das versões UF vigentes conforme a UF e a versão informada.
        /// </summary>
        /// <param name="idLoja">Identificador da loja.</param>
        /// <param name="uf">UF de origem.</param>
        /// <param name="versao">Versão do sistema.</param>
        /// <param name="tipo">Tipo do documento (Optativo).</param>
        public static string GetCredenciamento(int idLoja, 
                                                string uf, 
                                                string versao, 
                                                string tipo = null)
        {
            // Every path either assigns a non-blank value here or throws, so callers never get
            // null back.
            string codCred = null;

            try
            {
                // UF and version must match exactly among active rows; if more than one matches,
                // only the first one returned is used.
                var configVersaoUf = Query<LjvConfigVersaoUf>(it => it.Uf == uf &&
                                                                    it.Versao == versao &&
                                                                    !it.Inativo).FirstOrDefault();

                if (configVersaoUf == null)
                {
                    // When tipo is given it is inserted with a trailing space before "não será
                    // gerado"; a blank tipo is left out of the message.
                    throw new Exception($"O credenciamento para a unidade da federação \"{uf.ToUpper()}\" e a versão do sistema \"{versao}\" não foi encontrado no banco de dados.{"\r\n"}O arquivo \"XML\" {(string.IsNullOrWhiteSpace(tipo) ? "" : tipo + " ")}não será gerado.");
                }

                // A code made only of whitespace counts as blank and fails just like a missing
                // row.
                if (string.IsNullOrWhiteSpace(configVersaoUf.CodCred))
                {
                    throw new Exception($"O credenciamento para a unidade da federação \"{uf.ToUpper()}\" e a versão do sistema \"{versao}\" está com o valor em branco no banco de dados.{"\r\n"}O arquivo \"XML\" {(string.IsNullOrWhiteSpace(tipo) ? "" : tipo + " ")}não será gerado.");
                }

                if (configVersaoUf.Inativo)
                {
                    throw new Exception($"Não existe credenciamento ativo para a unidade da federação \"{uf.ToUpper()}\" e a versão do sistema \"{versao}\".{"\r\n"}O arquivo \"XML\" {(string.IsNullOrWhiteSpace(tipo) ? "" : tipo + " ")}não será gerado.");
                }

                // Removes surrounding whitespace, so a stored " 0042 " is returned as "0042".
                codCred = configVersaoUf.CodCred.TrimStart().TrimEnd();

            }
            catch (Exception ex)
            {
                throw ex;
            }

            return codCred;
        }

        #endregion

    }

}
