/*
 * Contract to resolve an incomplete process for a note, keyed by number, series, issuer and
 * product.
 */
using System;

namespace Beltaro.MID6600.BO.MIDe.Common
{
    public interface IProcessoIncompletoTask
    {
        void TryResolveProcessoIncompleto(long NfNumero, String NfSerie, int IdEmissor, int IdProduto, string logThread, string nomeArquivoLog);
    }
}
