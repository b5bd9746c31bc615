/*
 * Client lookup result. BaseReponseBeltaro wraps any result type in a Results list, and
 * ClienteReponseBeltaro is one client record.
 */
using System.Collections.Generic;

namespace Beltaro.AppPedido.BV.WebAPI.DS.Model.Totem
{
    public class BaseReponseBeltaro<TResult>
    {
        public List<TResult> Results { get; set; }
    }


    public class ClienteReponseBeltaro
    {
        public string id { get; set; }
        public string Celular { get; set; }
        public string Cep { get; set; }
        public string Cidade { get; set; }
        public string CnpjCpf { get; set; }
        /// <summary>
        /// Typed object, so the store code can arrive as a number or as text.
        /// </summary>
        public object CodLoja { get; set; }
        public string Email { get; set; }
        public string LxSexo { get; set; }
        public string NomeCliente { get; set; }
        public string Numero { get; set; }
        public string RgIe { get; set; }
        public string Uf { get; set; }
    }
}
