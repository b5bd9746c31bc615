/*
 * Declares sale operations on entity objects, each returning RetornoPadrao: starting a sale,
 * validating payment, async finalization, and reconciliation lookup by access key. It also covers
 * syncing reconciliations and finishing integrator processes. Being internal, it is visible only
 * within this assembly.
 */
using Beltaro.MIDe.Client.Core.BLL.Classes.IntegradorFiscal;
using Beltaro.MIDe.Client.Core.VALNENEX;
using Beltaro.MIDe.Client.Core.Common;
using System.Threading.Tasks;

namespace Beltaro.MIDe.Client.Core.BLL.Contracts
{
    internal interface IVFPe
    {
        void FinalizaProcessosIntegrador();

        Task<RetornoPadrao> FinalizarVendaAsync(PagamentoPOSTEFEntity pagamentoPOSTEFEntity);

        RetornoPadrao GetRetornoConciliacaoByChaveNota(string chaveAcesso);

        RetornoPadrao IniciarVenda(EnviarPagamentoEntity enviarPagamentoEntity);

        void SincronizaConciliacoesIntegradorComCentral();

        RetornoPadrao ValidarPagamento(VerificarStatusValidadorEntity verificarStatusValidadorEntity);
    }
}
