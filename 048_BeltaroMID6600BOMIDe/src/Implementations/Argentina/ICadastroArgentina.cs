/*
 * Contract for an Argentine registration record held in cadastro. The record is loaded by CUIT and
 * validated against a set of standard messages, and it carries two byte situation codes: general
 * and registration.
 */
using Beltaro.MID6600.BO.FacturaEletronicaArg;
using Beltaro.MID6600.BO.MIDe.Common;
using Beltaro.MID6601.BO.Classes.Argentina;

namespace Beltaro.MID6600.BO.MIDe.Implementations.Argentina
{
    public interface ICadastroArgentina
    {
        #region Propriedades
        MidCadastroExterior cadastro { get; set; }
        #endregion

        #region Métodos
        void CarregarCadastro(long cuit);
        void Validar(MensagensPadraoArgentina mensagemPadrao);
        void SetLxSituacaoServicoGeral(byte lxSituacaoServico);
        void SetLxSituacaoServicoCadastro(byte lxSituacaoServico);
        #endregion
    }
}
