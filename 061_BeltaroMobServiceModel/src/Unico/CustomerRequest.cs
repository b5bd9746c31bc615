/*
 * Describes a customer to send in a request. CustomerRequest holds identity and profile fields
 * plus lists of phones, addresses, network contacts and LGPD purposes, built from the small
 * classes above it. Each phone, address and network contact carries its own AceitaComunicacao
 * flag, and each purpose has a Permitido flag.
 */
using Beltaro.Entities.Enums;
using System;
using System.Collections.Generic;

namespace Beltaro.MobService.Model.Unico
{
    /// <summary>
    /// Distinct from the UX CustomerAddress: this one has Uf, Pais and a consent flag but no
    /// address id.
    /// </summary>
    public class CustomerAddress
    {
        public string Cep { get; set; }

        public string Logradouro { get; set; }

        public string Numero { get; set; }

        public string Complemento { get; set; }

        public string Bairro { get; set; }

        public string Cidade { get; set; }

        public string Uf { get; set; }

        public string Pais { get; set; }

        public bool AceitaComunicacao { get; set; }
    }

    public class CustomerNetwork
    {
        public int Id { get; set; }

        public NetworkTypeEnum TipoRede { get; set; }

        public string Endereco { get; set; }

        public bool AceitaComunicacao { get; set; }
    }

    public class CustomerPhone
    {
        public PhoneTypeEnum TipoTelefone { get; set; }

        public string Ddi { get; set; }

        public string Ddd { get; set; }

        public string Telefone { get; set; }

        public string Ramal { get; set; }

        public bool AceitaComunicacao { get; set; }
    }

    /// <summary>
    /// One LGPD purpose by code and description. Permitido defaults to false when not set.
    /// </summary>
    public class CustomerPurposesLGPD
    {
        public string Codigo { get; set; }

        public string Descricao { get; set; }

        public bool Permitido { get; set; }
    }

    public class CustomerRequest
    {
        public int Id { get; set; }

        public string CodigoLoja { get; set; }

        public string Documento { get; set; }

        public string NumeroFidelidade { get; set; }

        public string Categoria { get; set; }

        public string Nome { get; set; }

        public string Documento2 { get; set; }

        /// <summary>
        /// Null when no birth date is known.
        /// </summary>
        public DateTime? DataNascimento { get; set; }

        /// <summary>
        /// Enum properties left unset hold the enum's zero value.
        /// </summary>
        public GenderEnum Sexo { get; set; }

        public MaritalStateEnum EstadoCivil { get; set; }

        public string Profissao { get; set; }

        public bool Fidelizado { get; set; }

        public bool AtualizacaoCampanha { get; set; }

        /// <summary>
        /// The four lists start as null. Senders must create them before adding entries.
        /// </summary>
        public List<CustomerPhone> Telefones { get; set; }

        public List<CustomerAddress> Enderecos { get; set; }

        public List<CustomerNetwork> Redes { get; set; }

        public List<CustomerPurposesLGPD> Finalidades { get; set; }
    }
}
