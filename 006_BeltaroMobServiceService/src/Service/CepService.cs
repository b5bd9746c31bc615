using log4net;
using System;
using Beltaro.MobHelper;
using Beltaro.MobHelper.Extensions;

namespace Beltaro.MobService.Service.Service
{
    /// <summary>
    /// Postal-code lookups against the public ViaCEP service; one JsonRestApi is shared by every
    /// call on this instance.
    /// </summary>
    public class CepService : ICepService
    {
        public static ILog Log = LogManager.GetLogger(typeof(CepService));
        JsonRestApi rest;

        public CepService()
        {
            rest = new JsonRestApi();
        }

        /// <summary>
        /// Busca cep no serviço http://viacep.com
        /// </summary>
        /// <param name="codigo"></param>
        /// <returns>Lista de todos os Endereços</returns>
        public string BuscaCepPorCodigo(string codigo)
        {
            try
            {
                //Exemplo: http://viacep.com.br/ws/01001000/json/
                string url = "https://viacep.com.br/ws/" + codigo + "/json/";
                // The raw response text is returned unparsed, so callers handle ViaCEP's JSON
                // themselves.
                return rest.Get(url);
            }
            catch (Exception error)
            {
                Log.Error("Ocorreu um erro ao consultar cep", error);
                throw;
            }


        }


        ///<summary>
        /// Busca endereço no serviço http://viacep.com
        /// </summary>
        /// <param name="logradouro, cidade, estado"></param>
        /// <returns>Lista de todos os Endereços</returns>
        public string BuscaCepPorEndereco(string logradouro, string nomeCidade, string uf)
        {
            try
            {
                //Exemplo: https://viacep.com.br/ws/RS/Porto%20Alegre/Lima%20e%20Silva/json/
                string url = "https://viacep.com.br/ws/" + uf + "/" + nomeCidade + "/" + logradouro + "/json/";
                return rest.Get(url);
            }
            catch (Exception error)
            {
                Log.Error("Ocorreu um erro ao consultar cep", error);
                throw;
            }


        }
    }


}
