/*
 * Holds customer data as settable properties. Id and DataNascimento are nullable, so either can be
 * left null, and Enderecos is a single string rather than a list.
 */
using System;

namespace Beltaro.Mid_e.Client.BLL.Classes.IntegradorFiscal
{
    public class ClienteEntity
    {
        public int? Id { get; set; }
        public DateTime? DataNascimento { get; set; }
        public string CPF { get; set; }
        public string Email { get; set; }
        public string Genero { get; set; }
        public string Celular { get; set; }
        public string CodigoCliente { get; set; }
        public string Nome { get; set; }
        public string Enderecos { get; set; }
    }
}
