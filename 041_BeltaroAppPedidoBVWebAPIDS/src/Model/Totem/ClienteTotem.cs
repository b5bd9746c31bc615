/*
 * Client lookup result as a Results list of Result records. It has the same shape as
 * BaseReponseBeltaro of ClienteReponseBeltaro, so data can move between the two one field at a
 * time.
 */
using System.Collections.Generic;

namespace Beltaro.AppPedido.BV.WebAPI.DS.Model.Totem
{
    public class ClienteTotem
    {
        public List<Result> Results { get; set; }
    }

    /// <summary>
    /// The same fields as ClienteReponseBeltaro, kept as a separate type.
    /// </summary>
    public class Result
    {
        public string id { get; set; }
        public string Celular { get; set; }
        public string Cep { get; set; }
        public string Cidade { get; set; }
        public string CnpjCpf { get; set; }
        public object CodLoja { get; set; }
        public string Email { get; set; }
        public string LxSexo { get; set; }
        public string NomeCliente { get; set; }
        public string Numero { get; set; }
        public string RgIe { get; set; }
        public string Uf { get; set; }
    }
}
