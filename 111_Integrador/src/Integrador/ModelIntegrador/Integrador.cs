/*
 * Plain data types passed between the facades and NovaIntegracao. NovaIngracao describes a
 * request, ParametroIntegracao is one name/value pair, and RetornoIntegrador carries the request
 * back with the parsed answer or an error text.
 */
using System.Collections.Generic;

namespace Integrador.ModelIntegrador
{
    public class RetornoIntegrador
    {
        public NovaIngracao InformacoesEnviadas { get; set; }
        public List<ParametroIntegracao> Resposta { get; set; }

        public Dictionary<string, object> RespostaEmObjeto { get; set; }

        public string Erro { get; set; }
    }

    public class NovaIngracao
    {
        public string Componente { get; set; }
        public string Metodo { get; set; }

        public List<ParametroIntegracao> Construtores { get; set; } 

        public List<ParametroIntegracao> Parametros { get; set; }
       
    }

    public class ParametroIntegracao
    {
        public string Nome { get; set; }
        public string Valor { get; set; }
    }
}
