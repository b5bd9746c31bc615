using Beltaro.OmniPOS.Base.Business;
using Beltaro.OmniPOS.CashManagement.Business;
using Beltaro.OmniPOS.FiscalRegister.Business;
using Beltaro.OmniPOS.FiscalPrinter;
using System;
using SQLite;

namespace Beltaro.OmniPOS.Base.Business
{
    /// <summary>
    /// Operações de abertura de gaveta
    /// </summary>
    public class CashDrawerOperation : BindableBase
    {
        /// <summary>
        /// Primitiva abertura de gaveta ECF
        /// </summary>
        /// <param name="idEcfOperacao">ID da operação fiscal</param>
        /// <param name="tipoOperacao">Tipo da operação de abre gaveta</param>
        /// <param name="idOperador">ID do Operador</param>
        /// <param name="lxAplicacaoExterna">Verifica de qual tela foi solicitado o RegistrarOperacao</param>
        /// <param name="exigeGerente">True: Exige gerente. False: Não exige gerente</param>
        /// <param name="idGerente">ID do gerente</param>        
        public static bool AbriGaveta(Guid? idEcfOperacao
                   , LxTipoOperacao tipoOperacao
                   , int idOperador
                   , LxAplicacaoExternaEnum lxAplicacaoExterna
                   , bool exigeGerente = false
                   , int? idGerente = 0
                   , string motivo = ""
                   , Guid? idCaixaLancamento = null)
        {

            //Valida se a gaveta está habilitada
            if (!Parameter.GetParameter<bool>("HABILITA_GAVETA", false, true))
            {
                // With the drawer disabled, the call counts as success and no fiscal operation is
                // logged.
                return true;
            }

            //Abre a gaveta
            if (!CashDrawerTools.OpenCashDrawer()) return false;

            //Recupera o gerente da loja
            if (!idGerente.HasValue || idGerente == 0) idGerente = Parameter.GetParameter<int>("ID_GERENTE_LOJA");

            //Verifica se DID foi informado
            if (idEcfOperacao == null)
            {
                // With no operation id, a "GV" operation is opened against today's cash control
                // for this terminal. If the terminal has no status, idCaixaCtrl stays null.
                var idLoja = Parameter.GetParameter<int>("ID_LOJA");
                var idTerminal = Parameter.GetParameter<int>("ID_TERMINAL");

                var currentDate = DateTime.Today;
                var terminalManager = new TerminalManager();
                var currentStatus = terminalManager.GetTerminalStatus(idLoja, idTerminal, currentDate);
                Guid? idCaixaCtrl = currentStatus != null ? currentStatus.IdCaixaCtrl : null; //Recupera a operação do caixa atual


                // The drawer is already physically open by this point, so any failure from here
                // returns false after the open.
                idEcfOperacao = LjvEcfOperacao.AddNewOperation(idCaixaCtrl, FiscalFile.Default.IdEcfNFCe, 1, "GV", DateTime.Now, LjvEcfOperacao.GetNextSequence());

                // Guid.Empty from AddNewOperation marks failure, and no detail is recorded.
                if (idEcfOperacao == Guid.Empty)
                {
                    return false;
                }
            }

            //Registra o detalhe da operação
            var ecfOperacaoDetalhe = LjvEcfOperacaoDetalhe.AddNewOperationDetail(idEcfOperacao.Value, Convert.ToByte(tipoOperacao), idOperador, motivo, exigeGerente, lxAplicacaoExterna, idGerente, idCaixaLancamento);

            // A null or 0 idGerente was already replaced by ID_GERENTE_LOJA before the detail was
            // built. A null detail returns false without undoing the open.
            if (ecfOperacaoDetalhe == null)
            {
                return false;
            }

            // The result is whatever SaveSingle reports for the detail row.
            return ecfOperacaoDetalhe.SaveSingle();
        }
    }
}
