/*
 * Dispatches a generic POST to any controller action in this assembly, using reflection. It first
 * finds a concrete ControllerBase type whose full name matches, ignoring case, and creates an
 * instance of it. It then looks up a public method by name and keeps it only if it passes
 * IsAcaoValida. Finally, it deserializes each entrada item with System.Text.Json into the matching
 * parameter type, by position, and invokes the method. A missing controller or method yields a
 * RetornoPadrao with cStat "XXX".
 */
using Beltaro.MID6600.BO.DadosPdvDS;
using Beltaro.MIDe.Client.Core.BLL.Common;
using Beltaro.MIDe.Client.Core.BLL.Infrastructure;
using Beltaro.MIDe.Client.Core.VALNENEX;
using Beltaro.MIDe.Client.Core.VALNENEX.Context;
using Beltaro.MIDe.Client.Core.Extensions;
using Microsoft.AspNetCore.Mvc;
using Microsoft.Extensions.Logging;
using System;
using System.Linq;
using System.Reflection;
using System.Text.Json;

namespace Beltaro.MIDe.Client.Core.Controllers
{
    [ApiController]
    [Route("[controller]")]
    public class MidClientController : ControllerBase
    {
        #region ValidateInput
        /// <summary>
        /// Chooses which error text RetornoErro produces.
        /// </summary>
        private enum tipoMensagem
        {
            Controller = 1,
            Metodo = 2
        }
        /// <summary>
        /// Returns an error reply only when the lookup result is null, so a non-null return means
        /// the caller must stop. A null return means the lookup succeeded.
        /// </summary>
        private object RetornoErro(Object objeto, tipoMensagem tipo)
        {
            if (objeto == null && tipo.Equals(tipoMensagem.Controller))
            {
                return new RetornoPadrao() { cStat = "XXX", xMotivo = "Controller inválido" };
            }
            if (objeto == null && tipo.Equals(tipoMensagem.Metodo))
            {
                return new RetornoPadrao() { cStat = "XXX", xMotivo = "Metodo inválido" };
            }
            return null;                    
        }
        /// <summary>
        /// Restricts the lookup to public, concrete classes that derive from ControllerBase.
        /// </summary>
        private static bool IsControllerValido(Type tipo)
        {
            return tipo.IsClass && tipo.IsPublic && !tipo.IsAbstract
                && typeof(ControllerBase).IsAssignableFrom(tipo);
        }
        /// <summary>
        /// Accepts only public instance methods that are not property accessors or other
        /// special-name members. The method must also be declared on a ControllerBase-derived type
        /// in this assembly and not be marked NonAction. This excludes ControllerBase's own helper
        /// methods, because they are declared in the MVC assembly.
        /// </summary>
        private static bool IsAcaoValida(MethodInfo metodo)
        {
            return metodo.IsPublic && !metodo.IsStatic && !metodo.IsSpecialName
                && metodo.DeclaringType != null
                && typeof(ControllerBase).IsAssignableFrom(metodo.DeclaringType)
                && metodo.DeclaringType.Assembly == typeof(MidClientController).Assembly
                && !metodo.IsDefined(typeof(NonActionAttribute), true);
        }
        #endregion
        private ILogger<MidClientController> _logger;
        public ClientCoreDBContext _db;
        public MidClientController(ClientCoreDBContext db, ILogger<MidClientController> logger)
        {
            _db = db;
            _logger = logger;
            _logger.InitializeContextId();
        }

        /// <summary>
        /// O método "Funcao" é utilizado para receber as requisições do MID Cliente e
        /// direciona-las para os construtores e métodos presentes no código.
        /// A classe "Informacoes" traz os 3 parametros:
        /// 
        /// inf.controller = Nome completo do controller, procurado no assembly em execução.
        /// inf.nomeApi = Nome do método invocado na instância do controller.
        /// inf.entrada = Lista das informações enviadas como entrada da API, desserializadas
        /// em JSON para os parâmetros do método.
        /// </summary>
        /// <param name="inf"></param>
        /// <returns>
        /// O retorno do método invocado, ou um RetornoPadrao de erro quando o controller
        /// ou o método não são encontrados.
        /// </returns>
        [HttpPost]
        [Route("Funcao")]
        public object Funcao(Informacoes inf)
        {
            // FirstOrDefault yields null when nothing matches, which RetornoErro turns into the
            // Controller inválido reply.
            var controller = Assembly.GetExecutingAssembly().GetTypes().FirstOrDefault(t => IsControllerValido(t) && string.Equals(t.FullName, inf.controller, StringComparison.InvariantCultureIgnoreCase));
            var retornoErroController = RetornoErro(controller, tipoMensagem.Controller);
            if (retornoErroController != null) return retornoErroController;
            var controllerInstanced = Activator.CreateInstance(controller);
            // GetMethod matches the name case-sensitively. It throws AmbiguousMatchException when
            // the name is overloaded, and that exception is not caught here.
            var metodo = controllerInstanced.GetType().GetMethod(inf.nomeApi);
            // A method that is found but not allowed is treated the same as a missing one.
            if (metodo != null && !IsAcaoValida(metodo)) metodo = null;
            var retornoMetodo = RetornoErro(metodo, tipoMensagem.Metodo);
            if (retornoMetodo != null) return retornoMetodo;
            var parameterType = metodo.GetParameters();
            if (parameterType.Count() > 0)
            {
                var parameters = new object[parameterType.Count()];
                int count = 0;
                foreach (var v in parameterType)
                {
                    // The arguments map by position: entrada[0] feeds the first parameter, and so
                    // on. Extra items are ignored. Fewer items than parameters make the list
                    // indexer throw ArgumentOutOfRangeException.
                    var valor = JsonSerializer.Deserialize(inf.entrada[count].ToString(), v.ParameterType);
					parameters[count] = valor;
                    count++;
                }
                // Invoke returns the action's return value, or null for a void action. A Task is
                // returned without being awaited. Exceptions thrown by the action arrive wrapped
                // in TargetInvocationException.
                var metodoInvoke = metodo.Invoke(controllerInstanced, parameters);
                return metodoInvoke;
            }
            else
            {
                var metodoInvoke = metodo.Invoke(controllerInstanced, new object[] { });
                return metodoInvoke;
            }            
        }

        /// <summary>
        /// Número da thread gerenciada atual, convertido para o formato hexadecimal.
        /// </summary>
        protected string sThread = InfrastructureUtil.IntToHex(InfrastructureUtil.Seleciona_Numero_Thread());
    }

}
