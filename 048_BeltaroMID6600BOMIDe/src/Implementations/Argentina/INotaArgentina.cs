/*
 * Contract for an Argentine electronic invoice that holds the CAE request, the standard return and
 * the registration. The note can be loaded in received, final or incomplete form, then looked up,
 * validated and saved, and the send batch is recorded from JSON.
 */
using Beltaro.MID6600.BO.FacturaEletronicaArg;
using Beltaro.MID6600.BO.MIDe.Common;
using Beltaro.MID6601.BO.Classes.Argentina;
using System;
using System.Web.Script.Serialization;

namespace Beltaro.MID6600.BO.MIDe.Implementations.Argentina
{
    public interface INotaArgentina
    {
        #region Propriedades
        FECAERequest dadosRequest { get; set; }
        RetornoPadraoArgentina retornoPadrao { get; set; }
        MidCadastroExterior cadastro { get; set; }

        /// <summary>
        /// Emission date is non-nullable, while the reception and return times may be null.
        /// </summary>
        DateTime nfEmissao { get; set; }
        DateTime? dataHoraRecepcao { get; set; }
        DateTime? dataHoraRetorno { get; set; }
        int idServicoDetalhe { get; set; }
        #endregion

        #region Métodos
        void CarregarNotaRecebida();
        void CarregarNotaFinal();
        void CarregaNotaIncompleta();

        void CarregaListaRetornos(RetornoPadraoArgentina retorno);
        MidNotaArgentina BuscarNota();
        void Salvar();
        MidNotaArgentina BuscarNotaProtocolo(MidNotaArgentina midNotaArgentina);
        MidNotaArgentina GetNotaUnica(MidNotaArgentina midNotaArgentina);
        bool ValidaProtocolo(string protocolo);

        void Validar(MensagensPadraoArgentina mensagemPadrao);

        /// <summary>
        /// The batch methods take the sent and returned JSON as strings; AtualizaLoteErro takes no
        /// argument.
        /// </summary>
        void CriarLoteEnvio(string jsonEnvio);
        void AtualizaLoteEnvio(string jsonRetorno);
        void AtualizaLoteErro();
        void SalvarLote();

        #endregion
    }
}
