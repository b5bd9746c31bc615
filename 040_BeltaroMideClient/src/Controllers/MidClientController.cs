using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Web.Http;

using Beltaro.MID6600.BO.DadosPdvDS;
using Beltaro.Mid_e.Client.Proxy;
using Newtonsoft.Json;

namespace Beltaro.Mid_e.Client.Controllers
{
    using Util = Beltaro.Mid_e.Client.Proxy.Util;
    /// <summary>
    /// Generic entry point that runs any public action of any ApiController in this assembly,
    /// chosen by name at request time.
    /// </summary>
    public class MidClientController : ApiController
    {
        private enum tipoMensagem
        {
            Controller = 1,
            Metodo = 2
        }

        /// <summary>
        /// This thread id is generated here but is not passed to the invoked controller.
        /// </summary>
        protected string sThread = Util.IntToHex(Util.Seleciona_Numero_Thread());

        /// <summary>
        /// The controller is matched by full type name, case-insensitively. An unknown name gets an
        /// error result, not an exception.
        /// </summary>
        [WebAPIFilters]
        [HttpPost]
        public object Funcao(Informacoes inf)
        {
            //busca o objeto controller
            Type Controller = Assembly.GetExecutingAssembly().GetTypes().FirstOrDefault(t => typeof(ApiController).IsAssignableFrom(t) && !t.IsAbstract && String.Equals(t.FullName, inf.controller, StringComparison.InvariantCultureIgnoreCase));

            //verifica se encontrou controller
            var retornoController = RetornoErro(Controller, tipoMensagem.Controller);
            if (retornoController != null)
                return retornoController;

            //instância do objeto controller
            var Instancia = Activator.CreateInstance(Controller);

            //busca o objeto método
            MethodInfo Metodo = Instancia.GetType().GetMethod(inf.nomeApi);
            // This rejects inherited framework members, static methods, property accessors and
            // methods marked [NonAction]. Without it, GetMethod could expose ApiController's own
            // public methods. GetMethod throws when the name is overloaded.
            if (Metodo != null && !EhAcaoDoController(Metodo))
                Metodo = null;

            //verifica se encontrou método
            var retornoMetodo = RetornoErro(Metodo, tipoMensagem.Metodo);
            if (retornoMetodo != null)
                return retornoMetodo;

            //lista os parâmetros do método
            var parametros = Metodo.GetParameters();

            //Caso tenha parâmetros
            if (parametros.Count() > 0)
            {
                //para cada parâmetro vai substituir o valor passado juntamente com a chamada da API (inf.entrada[cont])
                object[] Params = new object[parametros.Count()];

                // Each parameter is deserialized from the element of entrada at its own index.
                // Empty or null entrada, or fewer elements than parameters, throws. Each parameter
                // type must be deserializable from its JSON.
                int cont = 0;
                foreach (var p in parametros)
                {
                    //obtém o tipo declarado do parâmetro
                    var param = p.ParameterType;

                    //passa os valores JSON para um objeto do tipo do parâmetro
                    var strJsonParametro = JsonConvert.DeserializeObject(inf.entrada[cont].ToString(), param);

                    Params[cont] = strJsonParametro;
                    cont = cont + 1;
                }

                //invoca o método passando as variáveis necessárias    
                var RetMetodo = Metodo.Invoke(Instancia, Params);

                return RetMetodo;
            }

            //invoca o método passando as variáveis necessárias  
            var RetMetodoVazio = Metodo.Invoke(Instancia, new object[] { });

            return RetMetodoVazio;
        }

        /// <summary>
        /// True only for public instance methods declared on an ApiController subclass other than
        /// ApiController itself.
        /// </summary>
        private static bool EhAcaoDoController(MethodInfo metodo)
        {
            return !metodo.IsStatic
                && !metodo.IsSpecialName
                && metodo.DeclaringType != typeof(ApiController)
                && typeof(ApiController).IsAssignableFrom(metodo.DeclaringType)
                && !metodo.IsDefined(typeof(NonActionAttribute), true);
        }

        /// <summary>
        /// Returns null when the object was found. Otherwise it returns a RetornoPadrao with cStat
        /// "XXX" and a message naming whether the controller or the method was missing.
        /// </summary>
        private object RetornoErro(object objeto, tipoMensagem tipo)
        {
            if (objeto == null && tipo.Equals(tipoMensagem.Controller))
            {
                return new RetornoPadrao
                {
                    cStat = "XXX",
                    xMotivo = "Controller inválido"
                };
            }
            else if (objeto == null && tipo.Equals(tipoMensagem.Metodo))
            {
                return new RetornoPadrao
                {
                    cStat = "XXX",
                    xMotivo = "Metodo inválido"
                };
            }

            return null;
        }
    }

    public class Informacoes
    {
        public string controller { get; set; }

        public string nomeApi { get; set; }

        public List<Object> entrada { get; set; }
    }
}
