/*
 * Keeps invoice status records in a DynamoDB store through DynamoLibrary. Each record is keyed by
 * a value derived from the note's identifying fields and scoped by the environment name read at
 * construction. Add, Update and Delete report their outcome as a string, where empty means
 * success. Get instead throws on a communication failure and, when a record exists, fills the
 * passed object from it.
 */
using System;
using System.Linq;
using BelneVo.Lib.DynamoDB;

namespace Beltaro.MID6601.BO.Classes.SincronizarNota
{
    /// <summary>
    /// Classe de comunicação com a centralização através do Dynamo da AWS.
    /// </summary>
    public class CentralizadorNotaAWS : ICentralizadorNotaRepository
    {
        private DynamoLibrary _dynamoLibrary;
        /// <summary>
        /// Passed on every library call, so records written under one environment name are only
        /// seen by instances built with the same name.
        /// </summary>
        private string EnviromentCentralizer;

        public CentralizadorNotaAWS(DadosAcessoDynamoAWS dadosAcessoDynamoAWS)
        {
            _dynamoLibrary = new DynamoLibrary(dadosAcessoDynamoAWS.AccessKey, dadosAcessoDynamoAWS.SecretKey);
            EnviromentCentralizer = dadosAcessoDynamoAWS.EnviromentCentralizer;
        }

        public string Add(DadosNotaCentralizada dadosNotaCentralizada)
        {
            string chave = GetChave(dadosNotaCentralizada);
            try
            {
                bool result = _dynamoLibrary.AddMIDeDyn(chave, dadosNotaCentralizada.StatusNota.ToString(),
                                                            dadosNotaCentralizada.LocalOrigem,
                                                            dadosNotaCentralizada.CNPJ,
                                                            dadosNotaCentralizada.Serie,
                                                            dadosNotaCentralizada.Numero.ToString(),
                                                            dadosNotaCentralizada.IdProduto.ToString(),
                                                            EnviromentCentralizer);
                // A false result from the library is reported as an invalid environment, with the
                // configured name appended to the message.
                if (!result)
                    return "EnviromentCentralizer inválido. " + EnviromentCentralizer;
                return "";
            }
            catch (Exception ex)
            {
                // Failures come back as message text rather than exceptions, so callers must check
                // for a non-empty return.
                return "Erro ao adiconar nota no ambiente externo. Erro=" + ex.ToString();
            }
        }

        public string Update(DadosNotaCentralizada dadosNotaCentralizada)
        {
            string chave = GetChave(dadosNotaCentralizada);
            try
            {
                bool result = _dynamoLibrary.ModifyMIDeDyn(chave, dadosNotaCentralizada.StatusNota.ToString(),
                                                               dadosNotaCentralizada.LocalOrigem,
                                                               dadosNotaCentralizada.CNPJ,
                                                               dadosNotaCentralizada.Serie,
                                                               dadosNotaCentralizada.Numero.ToString(),
                                                               dadosNotaCentralizada.IdProduto.ToString(),
                                                               EnviromentCentralizer);
                if (!result)
                    return "EnviromentCentralizer inválido. " + EnviromentCentralizer;
                return "";
            }
            catch (Exception ex)
            {
                return "Erro ao alterar nota no ambiente externo. Erro=" + ex.ToString();
            }
        }

        public string Delete(DadosNotaCentralizada dadosNotaCentralizada)
        {
            string chave = GetChave(dadosNotaCentralizada);
            try
            {
                // The library's result is not inspected here, so only an exception makes Delete
                // return a non-empty message.
                _dynamoLibrary.DeleteMIDeDyn(chave, EnviromentCentralizer);
                return "";
            }
            catch (Exception ex)
            {
                return "Erro ao deletar nota no ambiente externo. Erro=" + ex.ToString();
            }
        }

        public DadosNotaCentralizada Get(DadosNotaCentralizada dadosNotaCentralizada)
        {
            MIDeBase midBase = null;
            try
            {
                // Only the first match is used when the key lookup returns several records.
                midBase = _dynamoLibrary.SearchMIDeDyns(GetChave(dadosNotaCentralizada), EnviromentCentralizer).FirstOrDefault();
            }
            catch (Exception ex)
            {
                // Only the lookup is wrapped. A StatusNota that Int32.Parse cannot read still
                // escapes as its own FormatException.
                throw new ErroComunicacaoCentralizacaoExternaException("Erro ao buscar nota no ambiente externo.", ex);
            }
            if (midBase != null)
            {
                // The caller's own instance is changed and returned, so the input already holds
                // the stored LocalOrigem and StatusNota.
                dadosNotaCentralizada.LocalOrigem = midBase.LocalOrigem;
                dadosNotaCentralizada.StatusNota = Int32.Parse(midBase.StatusNota);
                return dadosNotaCentralizada;
            }
            return null;
        }

        /// <summary>
        /// Método para criptografar a chave para garantir a unicidade da mesma.
        /// </summary>
        private string GetChave(DadosNotaCentralizada dadosNotaCentralizada)
        {
            // The fields are joined with no separator before Criptografa. For example, CNPJ "12",
            // Numero 34, Serie "5" and IdProduto 6 give "123456".
            return Criptografia.Criptografa(dadosNotaCentralizada.CNPJ + dadosNotaCentralizada.Numero + dadosNotaCentralizada.Serie + dadosNotaCentralizada.IdProduto);
        }
    }
}
