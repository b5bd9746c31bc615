/*
 * Checks the issuer's certificates for a third party and copies the chosen one into its
 * registration data. Valida runs the steps in a fixed order: any certificate, any active
 * certificate, then one inside its validity dates, which is returned and passed to PreencheCom.
 * When carregaCertificadoSoftwareHouse is set, the first two steps return at once and the
 * certificate comes from MidCertificadoRules.BuscaCertificadoSoftwareHouse instead of the issuer's
 * list.
 */
namespace Beltaro.MID6600.BO.MIDe.Validacoes
{
    using Beltaro.MID6600.BO.MIDe.Common.Exceptions;
    using Beltaro.MID6600.BO.MIDe.Terceiros;
    using Beltaro.MID6601.BO.VisoesNFCeDS;
    using System.Linq;

    public class ValidaCertificado : AbstractValidaSituacaoCadastral, IRegraSituacaoCadastral
    {
        /// <summary>
        /// When true, the issuer's own certificate list is replaced by the software-house
        /// certificate.
        /// </summary>
        private bool carregaCertificadoSoftwareHouse;

        public ValidaCertificado(
            DadosCadastraisTerceiro terceiro, 
            bool bCarregaCertificadoSoftwareHouse = false) : base(terceiro)
        {
            this.carregaCertificadoSoftwareHouse = bCarregaCertificadoSoftwareHouse;
        }

        public void Valida()
        {
            VerificaSeHaCertificados();
            VerificaSeOsCertificadosExistentesEstaoAtivos();

            MidCadastroCertificado certificadoEncontradoPorDataVigente = VerificaERetornaSeExistirCertificadoNaDataVigente();

            PreencheDadosCadastraisDoTerceiroComCertificadoVigente(certificadoEncontradoPorDataVigente);
        }

        private void VerificaSeHaCertificados()
        {
            if (carregaCertificadoSoftwareHouse)
            {
                return;
            }

            if (terceiro.Emissor.MidCadastroCertificadoList.Count() == 0)
            {
                throw new RetornoPadraoException(mensagensRetorno.RetornoPadrao(
                          Common.Enums.StatusMID.CertificadaoNaoCadastrado, terceiro.Emissor.CnpjCpf));

            }
        }

        private void VerificaSeOsCertificadosExistentesEstaoAtivos()
        {
            if (carregaCertificadoSoftwareHouse)
            {
                return;
            }
            // Active means both CertificadoInativo and Inativo are false; the error message
            // carries the issuer's CNPJ.
            if (terceiro.Emissor.MidCadastroCertificadoList.Count(f => f.CertificadoInativo == false && f.Inativo == false) == 0)
            {
                throw new RetornoPadraoException(mensagensRetorno
                    .RetornoPadrao(Common.Enums.StatusMID.CertificadoInativo, 
                        new string[]{this.terceiro.Emissor.CnpjCpf 
                        }));

            }
        }

        private MidCadastroCertificado VerificaERetornaSeExistirCertificadoNaDataVigente()
        {
            // Ordered by DataValidadeTermino descending, so the first entry is the one that
            // expires last; the validity window is inclusive at both ends.
            var lista = terceiro.Emissor.MidCadastroCertificadoList
                                    .Where(f => f.CertificadoInativo == false
                                        && f.Inativo == false
                                        && f.DataValidadeInicio <= System.DateTime.Now
                                        && f.DataValidadeTermino >= System.DateTime.Now)
                                    .OrderByDescending(f => f.DataValidadeTermino).ToList();

            if (carregaCertificadoSoftwareHouse)
            {
                // The issuer's list is replaced rather than merged, so the count check below
                // always sees this single entry.
                lista = new System.Collections.Generic.List<MidCadastroCertificado>();

                lista.Add(Beltaro.MID6601.BO.Classes.MidCertificadoRules.BuscaCertificadoSoftwareHouse());
            }

            if (lista.Count == 0)
            {

                throw new RetornoPadraoException(mensagensRetorno
                    .RetornoPadrao(Common.Enums.StatusMID.CertificadoForaValidade, 
                    new string[]{this.terceiro.Emissor.CnpjCpf }));

            }

            return lista.FirstOrDefault();
        }

        private void PreencheDadosCadastraisDoTerceiroComCertificadoVigente(MidCadastroCertificado certificadoValidoEComDataVigente)
        {
            terceiro.PreencheCom(certificadoValidoEComDataVigente);
        }
    }
}
