/*
 * Rejects a third party whose registered IBGE municipality code differs from the supplied one.
 * Both values are trimmed first, so "123 " and "123" match, but every other character must be
 * identical.
 */
namespace Beltaro.MID6600.BO.MIDe.Validacoes
{
    using Beltaro.MID6600.BO.MIDe.Common.Exceptions;
    using Beltaro.MID6600.BO.MIDe.Terceiros;
    using Beltaro.MID6601.BO.VisoesNFCeDS;
    using System;

    public class ValidaCodigoMunicipio : AbstractValidaSituacaoCadastral, IRegraSituacaoCadastral
    {
        private string codigoMunicipioInformado;

        public ValidaCodigoMunicipio(DadosCadastraisTerceiro terceiro, string codigoMunicipioInformado) : base(terceiro)
        {
            this.codigoMunicipioInformado = codigoMunicipioInformado;
        }

        public void Valida()
        {
            if(this.terceiro.Emissor.CodMunicipioIbge.Trim() != this.codigoMunicipioInformado.Trim())
            {
                // Throws a plain Exception rather than a RetornoPadraoException, so a handler that
                // catches only that type will not catch this.
                throw new Exception("Código de município informado difere de código de município cadastrado.");
            }
        }
    }
}
