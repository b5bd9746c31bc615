using Beltaro.MID6600.BO.DadosPdvDS;
using MidCadastro = Beltaro.MID6601.BO.VisoesNFCeDS.MidCadastro;

namespace Beltaro.Mid_e.Client.BLL.Common
{
    public partial class UtilCommon
    {
        /// <summary>
        /// The issuer's data as the central's XmlSefaz (089) reads them, after 083's twin.
        /// </summary>
        public MidCadastro TransformaDadosEmissorEmMidCadastro(DadosEmissor emissor)
        {
            return new MidCadastro
            {
                Bairro = emissor.Bairro,
                Cep = emissor.Cep,
                Cnae = emissor.CNAE,
                CnpjCpf = emissor.CnpjCpf,
                CodMunicipioIbge = emissor.CodMunicipioIBge,
                Complemento = emissor.Complemento,
                Ddd = emissor.DDD,
                DescMunicipio = emissor.DescMunicipio,
                InscrEstadual = emissor.InscrEstadual,
                InscrMunicipal = emissor.InscrMunicipal,
                Logradouro = emissor.Logradouro,
                LxCrt = emissor.CRT,
                Numero = emissor.Numero,
                RazaoSocialNomeCompleto = emissor.RazaoSocial,
                Telefone = emissor.Telefone,
                Uf = emissor.UF
            };
        }
    }
}
