/*
 * Prints an order's DANFE and at most one follow-up document, with a 30-second limit. The async
 * entry runs the synchronous method on the thread pool. That method runs the printing on its own
 * thread, aborts it on timeout and rethrows any error caught there.
 */
using System;
using System.Reflection;
using System.Threading.Tasks;
using Beltaro.AppPedido.BV.Util;
using Beltaro.MobHelper;

namespace Beltaro.AppPedido.BV.WebAPI.DS.Util
{
    public static class PrintUtil
    {
        public static async Task<bool> ImpressaoAsync(string idPedido, string comprovanteTEF, string comprovantePrm, string brindePrm)
        {
            var impressao = Task.Run(() => Impressao(idPedido, comprovanteTEF, comprovantePrm, brindePrm));
            // WaitAny returns after at most 30 ms, but the await below still waits until printing
            // finishes.
            Task.WaitAny(impressao, Task.Delay(30));
            return await impressao;
        }

        public static bool Impressao(string idPedido, string comprovanteTEF, string comprovantePrm, string brindePrm)
        {
            var result = false;
            Exception erro = null;
            // Exceptions are stored in erro so they can be rethrown on the calling thread after
            // Join.
            var thdPrint = new System.Threading.Thread(() => { try { result = _Impressao(idPedido, comprovanteTEF, comprovantePrm, brindePrm); } catch (Exception ex) { erro = ex; } });
            thdPrint.Start();

            if (!thdPrint.Join(TimeSpan.FromSeconds(30)))
            {
                thdPrint.Abort();
                Logger.Gravar(new Log("Tempo limite excedido para impressão.", "", Assembly.GetExecutingAssembly().FullName, MethodBase.GetCurrentMethod().Name));
                throw new Exception("Timeout");
            }

            if (erro != null)
                throw erro;

            return result;
        }

        private static bool _Impressao(string idPedido, string comprovanteTEF, string comprovantePrm, string brindePrm)
        {
            var imprimiu = false;
            try
            {
                imprimiu = BeltaroMobComponents.PrintDanfe(idPedido, comprovanteTEF, " ", false);
                // The promotion receipt takes precedence, so brindePrm is ignored when
                // comprovantePrm is non-null. That document's print result becomes the return
                // value.
                if (imprimiu && comprovantePrm != null)
                    return BeltaroMobComponents.PrintDoc(comprovantePrm, "Comprovante de promoção", "", false);
                if (imprimiu && brindePrm != null)
                    return BeltaroMobComponents.PrintDoc(brindePrm, "Relatório gerencial - Brinde", "", false);
            }
            catch (Exception ex)
            {
                Logger.Gravar(new Log(ex.Message, ex.StackTrace, Assembly.GetExecutingAssembly().FullName, MethodBase.GetCurrentMethod().Name));
                // The error is logged with its stack trace, then rethrown with the order id.
                throw new Exception("Ocorreu um problema ao imprimir a danfe do pedido - '" + idPedido + "' : " + ex.Message);
            }
            return imprimiu;
        }
    }
}
