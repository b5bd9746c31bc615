using System;

namespace Beltaro.MID6601.BO.Classes.Integracao.Emissor
{
    /// <summary>
    /// Issuer person data (MID_PFJ): codes, names, registration numbers, tax regime, address and contact.
    /// Tipo is an LX_PFJ_FISICA_JURIDICA value and CodigoRegimeTributario an LX_CRT value.
    /// </summary>
    public sealed class Pessoa
    {
        public int Id { get; set; }
        public string Codigo { get; set; }
        public int Tipo { get; set; }
        public string CNPJCPF { get; set; }
        public string RazaoSocialNome { get; set; }
        public string NomeFantasia { get; set; }
        public string InscricaoEstadual { get; set; }
        public string InscricaoMunicipal { get; set; }
        public int CodigoRegimeTributario { get; set; }
        public string CNAE { get; set; }
        public string CNPJFaturamento { get; set; }
        public Nullable<byte> IdSolucao { get; set; }
        public string AssinaturaSAT { get; set; }
        public Nullable<DateTime> DataCadastro { get; set; }
        public Nullable<DateTime> DataAlteracao { get; set; }
        public Beltaro.MID6601.BO.Classes.Integracao.Emissor.Endereco Endereco { get; set; }
        public Beltaro.MID6601.BO.Classes.Integracao.Emissor.Contato Contato { get; set; }
    }
}
