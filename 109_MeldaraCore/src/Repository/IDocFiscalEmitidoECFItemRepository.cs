using System;
using System.Collections.Generic;
using Meldara.Core.Model;

namespace Meldara.Core.Repository
{
    /// <summary>
    /// Repository for items of documents issued on ECF equipment.
    /// </summary>
    public interface IDocFiscalEmitidoECFItemRepository : IRepository<DocFiscalEmitidoECFItem>
    {
        List<DocFiscalEmitidoECFItem> RecuperarItensDocumentoFiscal(DocFiscalEmitidoECF documentoFiscal);
        /// <summary>
        /// situacoesDocumento lists which document statuses are included.
        /// </summary>
        List<DocFiscalEmitidoECFItem> RecuperarItensDocumentoFiscal(Companhia companhia, EstabelecimentoFiscal estabelecimentoFiscal, 
            DateTime dataEmissaoInicial, DateTime dataEmissaoFinal, string[] situacoesDocumento);
    }
}
