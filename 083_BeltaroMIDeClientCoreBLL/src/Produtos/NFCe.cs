using Beltaro.MID6600.BO;
using Beltaro.MIDe.Client.Core.VALNENEX;
using Beltaro.MIDe.Client.Core.Common;
using Beltaro.MIDe.Client.Core.DAL;
using System;

using NotaFiscal = Beltaro.MIDe.Client.Core.VALNENEX.NotaFiscal;
using File = System.IO.File;
using Path = System.IO.Path;

namespace Beltaro.MIDe.Client.Core.BLL.Produtos
{
    public partial class NFCe : AbstractProduto, IOperacoes, ICancela, IConsulta, IInutiliza, ICancelaXml, IConsultaXml, IInutilizaXml, IManifesta, IManifestaXml, IRecebeNF
    {
        /// <summary>
        /// Complementa o retorno para os casos de notas confirmadas
        /// </summary>
        private RetornoPadrao ComplementoRetorno(RetornoPadrao oretorno, RetornoAutorizacoes notaAutorizada)
        {
            // Local time from DateTime.Now, not UTC, is stored as the modification time; it is set
            // before the save so the persisted record carries it.
            notaAutorizada.data_alteracao = DateTime.Now;
            // Persists the updated record; if this call throws, the result is not returned and the
            // caller sees the failure.
            _retornoBLL.AtualizarRetornoAutorizacoes(notaAutorizada);

            // The incoming result is returned unchanged; only the stored authorization record is
            // modified here.
            return oretorno;
        }
    }
}
