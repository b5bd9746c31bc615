/*
 * Carries one dispatch request for MidClientController.Funcao: target controller name, method name
 * and positional arguments.
 */
using System.Collections.Generic;

namespace Beltaro.MIDe.Client.Core.Controllers
{
    public class Informacoes
    {
        public string controller { get; set; } //"Beltaro.MIDe.Client.Core.Controllers.EmpresaController"
        public List<object> entrada { get; set; } // List
        public string nomeApi { get; set; } //"AdicionarEmpresa"
    }
}
