/*
 * Looks up the original sale (atendimento) behind a product return and wraps it in a result for
 * the caller. The terminal's database file must exist before any connection is opened. The sale is
 * then searched by one of three criteria, in priority order. The first match, if any, is returned
 * together with its ECF operation. Lookup errors come back as a message with Resultado set to
 * false rather than as an exception.
 */
namespace Beltaro.OmniPOS.Services.LocalBus
{
    using System;
    using System.Collections.Generic;
    using System.IO;
    using System.Linq;
    using System.Web.Http;

    using Beltaro.OmniPOS.Base.Business;
    using Beltaro.OmniPOS.Invoice.NFCe;
    using Beltaro.OmniPOS.ServiceClient.BuscaProdutoDevolucao;
    using Beltaro.OmniPOS.ServiceClient.Catalog;
    using Beltaro.OmniPOS.Services.Base;

    using Newtonsoft.Json;

    public class DevolucaoBuscaWebApi : WebApiBase
    {
        [HttpGet]
        public BuscaAtendimentoOrigemDevolucaoResult DevolucaoBusca(
        Guid? idAtendimentoAtual = null,
        int? idSku = null,
        Guid? idAtendimento = null,
        string chaveAcessoDocEletronico = null,
        bool ecf = false,
        int? numeroDocumentoOrigem = default,
        DateTime? dataAtendimento = null,
        string cpfCnpj = null,
        decimal? precoBrutoItem = null)
        {
            var result = new BuscaAtendimentoOrigemDevolucaoResult() { MensagemErro = "", Resultado = true };

            // The check runs before OpenConnection, so a terminal with no database file returns a
            // readable message naming the terminal id and file path.
            if (!File.Exists(OmniConfiguration.DatabaseFile))
            {
                result.Resultado = false;
                result.MensagemErro = string.Format("O banco de dados do terminal acessado não foi encontrado.\r\n\r\nId do Terminal: {0}\r\nArquivo do banco de dados: {1}", OmniConfiguration.TerminalId, OmniConfiguration.DatabaseFile);

                return result;
            }

            OmniServiceBase.OpenConnection();

            var origemReturn = new Beltaro.OmniPOS.Sale.Business.LjvAtendimento();

            try
            {
                // A direct sale id wins over an access key, and a key that fails the NFe/NFCe/SAT
                // validity check drops through to the field-based search.
                if (idAtendimento != null)
                {
                    origemReturn = Beltaro.OmniPOS.Sale.Business.LjvAtendimento.BuscaAtendimentoOrigemDevolucao(idAtendimento: idAtendimento.Value)
                    .FirstOrDefault();
                }
                else if (EnvironmentBase.ChaveAcessoNFeNFCeSATValid(chaveAcessoDocEletronico))
                {
                    origemReturn = Beltaro.OmniPOS.Sale.Business.LjvAtendimento.BuscaAtendimentoOrigemDevolucao(chaveAcessoDocEletronico: chaveAcessoDocEletronico)
                    .FirstOrDefault();
                }
                else
                {
                    // Absent values become Guid.Empty and 0 here, while the other optional
                    // criteria are passed through as nulls.
                    origemReturn = Beltaro.OmniPOS.Sale.Business.LjvAtendimento.BuscaAtendimentoOrigemDevolucao(idAtendimentoAtual ?? Guid.Empty,
                    idSku ?? 0, ecf, numeroDocumentoOrigem, dataAtendimento, cpfCnpj, precoBrutoItem)
                    .FirstOrDefault();
                }
            }
            catch (Exception e)
            {
                // On failure LjvAtendimento is left null, which lets callers tell an error apart
                // from "no match", where the list is empty.
                result.Resultado = false;
                result.MensagemErro = string.Format("Erro buscando atendimento origem.\n\nErro:\n{0}", e.GetCompleteExceptionMessage());
                result.LjvAtendimento = null;

                return result;
            }

            // After a successful search the list always exists: it holds the single match, or
            // nothing when FirstOrDefault returned null.
            result.LjvAtendimento = new List<Beltaro.OmniPOS.Sale.Business.LjvAtendimento>();

            if (origemReturn != null)
            {
                result.LjvAtendimento.Add(origemReturn);
                result.LjvEcfOperacao = origemReturn.LjvEcfOperacaoRef;
            }

            return result;
        }
    }
}
