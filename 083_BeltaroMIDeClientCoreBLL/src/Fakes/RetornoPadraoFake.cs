using System;
using Beltaro.MIDe.Client.Core.Common;
using Beltaro.MIDe.Client.Core.Common.External.Model;

namespace Beltaro.MIDe.Client.Core.BLL.Fakes
{
    /// <summary>
    /// The reply NFCe's SendAuthorizationAsync gives, without calling the central MID, when the
    /// fake-code environment variable is set (tests): the variable's value as cStat, the sale's key,
    /// the time now. Written from its caller (NFCe.ApoioStoreAndSetSteps.cs, first commit, with its using of this namespace); no file held it.
    /// </summary>
    public static class RetornoPadraoFake
    {
        public static RetornoPadrao Create(DadosNFCe dadosVenda, string fakeCode, SefazEnvironment environment)
        {
            return new RetornoPadrao
            {
                cStat = fakeCode,
                xMotivo = "Retorno simulado (" + environment + ")",
                chNFe = dadosVenda.chNFe,
                dhRetorno = DateTime.Now.ToString("yyyy-MM-ddTHH:mm:sszzz"),
                TimeCommunication = TimeSpan.Zero.ToString()
            };
        }
    }
}
