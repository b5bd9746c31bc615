/*
 * Repository contract for ProcessamentoNotaFiscal records. It adds list queries by creation date,
 * by a change-date range, by a DocumentoFiscalXml, by a filter object, and two parameterless
 * queries. It also adds three void operations, each of which takes an existing record. The filter
 * query comes as a plain overload and as a paged one.
 */
using Meldara.Core.Filter.Recebimento;
using Meldara.Core.Model;
using Meldara.Core.Model.Recebimento;
using Meldara.Core.Repository;
using System;
using System.Collections.Generic;

namespace Meldara.Core.Repository.Recebimento
{
    public interface IProcessamentoRepository : IRepository<ProcessamentoNotaFiscal>
    {
        List<ProcessamentoNotaFiscal> RecuperarNotasFiscaisParaRevalidacao(DateTime dataCriacao);

        List<ProcessamentoNotaFiscal> RecuperarNotasFiscaisEmitidasValidasSefaz();

        List<ProcessamentoNotaFiscal> RecuperarNotasFiscaisRecebidasValidasSefaz();

        List<ProcessamentoNotaFiscal> RecuperarNotasFiscais(ProcessamentoNotaFiscalFilter processamentoNotaFiscalFilter);

        /// <summary>
        /// Takes the same filter as the overload above, plus paging, sorting and a DataFilter.
        /// totalRow is a ref parameter, so the implementation can set it for the caller.
        /// </summary>
        List<ProcessamentoNotaFiscal> RecuperarNotasFiscais(ProcessamentoNotaFiscalFilter processamentoNotaFiscalFilter, int page, int pageSize, int skip, ref int totalRow, List<DataSort> sort, DataFilter filter);

        List<ProcessamentoNotaFiscal> RecuperarNotasFiscaisErroEstruturaPorPeriodoAlteracao(DateTime dataInicial, DateTime dataFinal);

        List<ProcessamentoNotaFiscal> RecuperarNotasFiscaisPorDocumentoFiscalXML(DocumentoFiscalXml documentoFiscalCabecalhoXML);

        void ExecutarValidacaoComercial(ProcessamentoNotaFiscal processamentoExistente);

        void ExecutarValidacaoFiscal(ProcessamentoNotaFiscal processamentoExistente);

        void ExecutarRecebimentoMercadoria(ProcessamentoNotaFiscal processamentoExistente);
    }
}
