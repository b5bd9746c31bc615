using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Beltaro.MID6600.BO.DadosPdvDS
{
    /// <summary>
    /// The entity of the service's DadosEmissor operations (an emitter's data): the members
    /// 048's ProcessamentoDadosEmissor fills, typed as the clients' copy of this contract reads them.
    /// </summary>
    [Serializable]
    [DataContract(Name = "DadosEmissor", IsReference = false)]
    public partial class DadosEmissor
    {
        [DataMember]
        public byte Ambiente { get; set; }
        [DataMember]
        public int Ambiente_Homologacao { get; set; }
        [DataMember]
        public bool Autenticacao_Criptografada { get; set; }
        [DataMember]
        public string Bairro { get; set; }
        [DataMember]
        public string CNAE { get; set; }
        [DataMember]
        public string CNPJ_Software_House { get; set; }
        [DataMember]
        public byte CRT { get; set; }
        [DataMember]
        public string Caracteres_Invalidos { get; set; }
        [DataMember]
        public int Central_Contingencia { get; set; }
        [DataMember]
        public string Cep { get; set; }
        [DataMember]
        public string ChaveAcessoValidador { get; set; }
        [DataMember]
        public int CicloThreadAtualizaStatusSAT { get; set; }
        [DataMember]
        public int CicloThreadConsultaCNPJ { get; set; }
        [DataMember]
        public int CicloThreadEnvioTempoMedio { get; set; }
        [DataMember]
        public int CicloThreadProcessoIncompleto { get; set; }
        [DataMember]
        public int CicloThreadTempoMedioAutorizacao { get; set; }
        [DataMember]
        public string CnpjCpf { get; set; }
        [DataMember]
        public string CodMunicipioIBge { get; set; }
        [DataMember]
        public int CodUF { get; set; }
        [DataMember]
        public string Complemento { get; set; }
        [DataMember]
        public string DDD { get; set; }
        [DataMember]
        public DateTime? DataAlteracao { get; set; }
        [DataMember]
        public string DescMunicipio { get; set; }
        [DataMember]
        public int Dias_Retroacao_Emissao_NFCe { get; set; }
        [DataMember]
        public int Dias_Retroacao_Emissao_NFe { get; set; }
        [DataMember]
        public IEnumerable<Emissor_Situacao_Produtos> Emissor_Situacao_ProdutosList { get; set; }
        [DataMember]
        public IEnumerable<Emissor_URL> Emissor_URLList { get; set; }
        [DataMember]
        public int? Estado_Utiliza_CFe_SAT { get; set; }
        [DataMember]
        public int? HashQRCodeUpper { get; set; }
        [DataMember]
        public int IdCadastroEmissor { get; set; }
        [DataMember]
        public int? IdTokenGov { get; set; }
        [DataMember]
        public string InscrEstadual { get; set; }
        [DataMember]
        public string InscrMunicipal { get; set; }
        [DataMember]
        public byte[] LogoImagem { get; set; }
        [DataMember]
        public string Logradouro { get; set; }
        [DataMember]
        public string MensagemConsultaM0020 { get; set; }
        [DataMember]
        public string NomeAppMobileUF { get; set; }
        [DataMember]
        public string NomeFantasia { get; set; }
        [DataMember]
        public string Numero { get; set; }
        [DataMember]
        public int Pais { get; set; }
        [DataMember]
        public int Permite_CFe_SAT { get; set; }
        [DataMember]
        public int Permite_Contingencia { get; set; }
        [DataMember]
        public int Permite_Nota_Servico { get; set; }
        [DataMember]
        public int QtdNotasContingencia_M0020 { get; set; }
        [DataMember]
        public int QtdeRegistrosEnvioTempoMedio { get; set; }
        [DataMember]
        public string RazaoSocial { get; set; }
        [DataMember]
        public string SignAC { get; set; }
        [DataMember]
        public bool SimulaComunicacaoSEFAZ { get; set; }
        [DataMember]
        public string Telefone { get; set; }
        [DataMember]
        public double TempoMaximoAutorizacao { get; set; }
        [DataMember]
        public int Tempo_Nova_Consulta { get; set; }
        [DataMember]
        public int? TimeOut_Comunicacao { get; set; }
        [DataMember]
        public string Token { get; set; }
        [DataMember]
        public string UF { get; set; }
        [DataMember]
        public string UrlDanfe { get; set; }
        [DataMember]
        public string UrlDanfeConsulta { get; set; }
        [DataMember]
        public bool Usuario_Servidor { get; set; }
        [DataMember]
        public int UtilizaCancelamentoServidor { get; set; }
        [DataMember]
        public int UtilizaNovaRegraNT { get; set; }
        [DataMember]
        public int UtilizaNovaRegraNT2015_003 { get; set; }
        [DataMember]
        public int Utiliza_Integrador_Sefaz { get; set; }
        [DataMember]
        public string ValidadeCertificado { get; set; }
        [DataMember]
        public string VersaoSchema { get; set; }
        [DataMember]
        public string Versao_Central { get; set; }
        [DataMember]
        public string xPais { get; set; }
    }
}
