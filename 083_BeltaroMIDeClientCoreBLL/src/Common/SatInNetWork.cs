/*
 * Picks the SAT host for an operation and decides whether it is reached over the network or
 * through the local device driver. UseSatNetwork either uses a given cancellation host or calls
 * CheckAvailableListHost. When validation is requested, that method queries each configured host
 * in turn with Consultar, marks failures with RegistraErro, and otherwise falls back to
 * CheckAvailableHost. All lookups share one GerenciadorSAT built from the database context.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Beltaro.MIDe.Client.Core.VALNENEX.Context;
using Beltaro.MIDe.Client.Core.BLL.Classes;
using Beltaro.MIDe.Client.Core.BLL.Infrastructure;
using Beltaro.MIDe.Client.Core.BLL.Produtos;
using Beltaro.MIDe.Client.Core.Common;
using Beltaro.MIDe.Client.Core.Common.Interfaces;
using Beltaro.MIDe.Client.Core.Tools.IO;

namespace Beltaro.MIDe.Client.Core.BLL.Common
{
    public class SatInNetWork
    {
        private readonly GerenciadorSAT _gerenciadorSAT;
        /// <summary>
        /// Asks for a host whose id is not in the used list. If none comes back, it clears the
        /// error marks and asks again with the flag set to true.
        /// </summary>
        private HostSAT CheckAvailableHost(List<long> listIdUtilizado)
        {
            var hostSAT = _gerenciadorSAT.GetSATDisponivel(listIdUtilizado, false);

            if (hostSAT != null)
                return hostSAT;

            _gerenciadorSAT.RemoveErrorFromSatList();

            hostSAT = _gerenciadorSAT.GetSATDisponivel(listIdUtilizado, true);

            return hostSAT;
        }

        private HostSAT CheckAvailableListHost(bool checkValidHost)
        {
            if (!checkValidHost)
                return CheckAvailableHost(new List<long>());

            var listHost = _gerenciadorSAT.GetListSat();
            var listIdHost = new List<long>();

            foreach (var host in listHost)
            {
                listIdHost.Add(host.Id);
            }

            var listIdUtilizado = new List<long>();
            // Each pass adds the returned host's id to the exclusion list. The loop therefore ends
            // after as many passes as there are configured hosts, or earlier when no host is
            // returned.
            while (listIdUtilizado.Count < listIdHost.Count)
            {
                var currHostSAT = CheckAvailableHost(listIdUtilizado);

                if (currHostSAT == null)
                    break;

                listIdUtilizado.Add(currHostSAT.Id);

                // The host is accepted only when the response code is "08000". A null response or
                // any other code marks the host with an error, and the loop moves on.
                if (_gerenciadorSAT.Consultar(currHostSAT)?.EEEEE == "08000")
                {
                    return currHostSAT;
                }

                currHostSAT.RegistraErro();
            }

            // Once every probed host has failed, the error marks are cleared and an unvalidated
            // host is returned, so the caller can still get one.
            _gerenciadorSAT.RemoveErrorFromSatList();

            return CheckAvailableHost(new List<long>());
        }

        public (RetornoPadrao, bool, HostSAT) UseSatNetwork(
            SAT sat,
            bool ambienteHomologacao,
            bool checkValidHost,
            HostSAT hostSatCancelamento = null)
        {
            var hostSAT = hostSatCancelamento;

            if (hostSatCancelamento == null)
            {
                if (_gerenciadorSAT.GetListSat().Count == 0)
                    return (sat.RetornaMensagemComunicacaoPadrao("Não existe SAT configurado para esta estação"),
                        false,
                        null);

                hostSAT = CheckAvailableListHost(checkValidHost);

                if (hostSAT == null)
                    return (sat.RetornaMensagemComunicacaoPadrao("Nenhum Sat está disponível para processamento"),
                        false,
                        null);
            }

            var isLocalSAT = true;

            // In homologation, a RemoteConnection.txt file in the working directory forces remote
            // use whatever the host URL is.
            if (ambienteHomologacao &&
                System.IO.File.Exists(PathExtensions.CombineOSPlatform(PathExtensions.AppDirectories.WorkingDirectoryFullPath, "RemoteConnection.txt")))
            {
                isLocalSAT = false;
            }
            else
            if (!hostSAT.Url.ToLower().Contains("localhost") && !hostSAT.Url.Contains("127.0.0.1"))
            {
                isLocalSAT = false;
            }

            if (isLocalSAT)
            {
                var retornoPadraoSat = new RetornoPadraoConcentradorSAT();

                // A local host needs SAT use enabled and the device driver initialized. Otherwise
                // the DLL load error is returned.
                if (!(sat.Utiliza_SAT && SATDeviceDriver.Initialized))
                {
                    retornoPadraoSat.ret_padrao = sat.RetornaMensagemComunicacaoPadrao("Não foi possível carregar DLL do SAT");
                    return (retornoPadraoSat.ret_padrao, false, null);
                }
            }

            return (null, !isLocalSAT, hostSAT);

        }

        public SatInNetWork(ClientCoreDBContext db, ILoggerAdapter loggerDelegate)
        {
            _gerenciadorSAT = new GerenciadorSAT(db, loggerDelegate);
        }
    }
}
