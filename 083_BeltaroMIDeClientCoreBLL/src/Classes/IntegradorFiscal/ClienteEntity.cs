/*
 * Customer record whose fields are all strings except the nullable DataNascimento and Id, which
 * stay null when not supplied; Enderecos is one string, not a list.
 */
using System;

namespace Beltaro.MIDe.Client.Core.BLL.Classes.IntegradorFiscal
{
    public class ClienteEntity
    {
        public string Celular { get; set; }
        public string CodigoCliente { get; set; }
        public string CPF { get; set; }
        public DateTime? DataNascimento { get; set; }
        public string Email { get; set; }
        public string Enderecos { get; set; }
        public string Genero { get; set; }
        public int? Id { get; set; }
        public string Nome { get; set; }
    }
}
