/*
 * Stores parameter values and store version data for a store code through domain services.
 * SubmitParameters first inserts or updates the shared Parametros row for a parameter name and
 * saves it. It then inserts or updates the store-specific ParametrosLoja row for that name and
 * store, and saves again. SubmitParametersVersao inserts or updates the store's LjEtlVersaoLoja
 * row. When that row is new or its version string changed, it starts a low-priority background
 * thread that runs AtualizaVersaoArquivo with the saved entity. Each method opens and disposes its
 * own domain service.
 */
namespace Beltaro.POS9502.BO.WebAPI.Controllers
{
    using System;
    using System.Linq;
    using System.Net.Http;
    using System.Threading;
    using System.Web.Http;
    using AttributeRouting.Web.Http;
    using Beltaro.Data;
    using Beltaro.POS9502.BO.LjEtlPing;
    using Beltaro.POS9502.BO.LjEtlVersaoLoja;
    using Beltaro.Tools;
    using SolsaDex.Tools;

    /// <summary>
    /// LjEtlArquivoWebApiController
    /// </summary>
    public partial class LjEtlArquivoWebApiController : ApiController
    {
        /// <summary>Submits the parameters.</summary>
        /// <param name="codigoLoja">The codigo loja.</param>
        /// <param name="parametro">The parametro.</param>
        /// <param name="descParametro">The desc parametro.</param>
        /// <param name="valorAtual">The valor atual.</param>
        private void SubmitParameters(string codigoLoja, string parametro, string descParametro, string valorAtual)
        {
            using (var domainService = new LjEtlPingDomainService())
            {
                // Only the stored name has trailing whitespace removed, because an empty char
                // array makes TrimEnd strip whitespace. A stored "ABC  " therefore matches an
                // argument of "ABC", but the argument itself is not trimmed.
                Parametros parametrosExistente = domainService.GetParametrosNoAssociations().Where(it => it.Parametro.TrimEnd(new char[] { }) == parametro).FirstOrDefault();

                if (parametrosExistente.IsNullOrEmpty())
                {
                    // A new shared row gets empty default and current values and is not flagged
                    // for sending to stores. The actual value for a store is kept in
                    // ParametrosLoja further down.
                    Parametros parametros = new Parametros()
                                                {
                                                    Parametro = parametro,
                                                    TipoDado = "C",
                                                    DescParametro = descParametro,
                                                    ValorDefault = "",
                                                    ValorAtual = "",
                                                    PenultAtualizacao = DateTime.Now,
                                                    UltAtualizacao = DateTime.Now,
                                                    EnviaParaLoja = false,
                                                    DataParaTransferencia = DateTime.Now
                                                };
                    domainService.AddCustomChanges(parametros, null, System.ServiceModel.DomainServices.Server.ChangeOperation.Insert);
                }
                else
                {
                    // The untouched copy is passed as the original state of the Update change, so
                    // it must be taken before any field is modified.
                    var parametrosExistenteOld = new Parametros();
                    parametrosExistenteOld.CopyFrom(parametrosExistente);
                    // The previous last-update time is moved into the penultimate slot before it
                    // is overwritten. Reversing these two lines would lose the previous timestamp.
                    parametrosExistente.PenultAtualizacao = parametrosExistente.UltAtualizacao;
                    parametrosExistente.UltAtualizacao = DateTime.Now;
                    parametrosExistente.DataParaTransferencia = DateTime.Now;
                    domainService.AddCustomChanges(parametrosExistente, parametrosExistenteOld, System.ServiceModel.DomainServices.Server.ChangeOperation.Update);
                }

                // The shared row is committed in its own save, before the store row is looked up
                // and changed.
                domainService.SaveCustomChanges();

                // Unlike the shared lookup, both the parameter name and the store code must match
                // exactly here, with no trimming.
                ParametrosLoja parametrosLojaClienteExistente = domainService.GetParametrosLojaNoAssociations().Where(it => it.Parametro == parametro && it.CodigoFilial == codigoLoja).FirstOrDefault();

                if (parametrosLojaClienteExistente.IsNullOrEmpty())
                {
                    // A new store row takes the submitted value and does not allow changes at the
                    // store.
                    ParametrosLoja parametrosLoja = new ParametrosLoja()
                    {
                        CodigoFilial = codigoLoja,
                        Parametro = parametro,
                        ValorAtual = valorAtual,
                        PermiteAlterarNaLoja = false,
                        DataParaTransferencia = DateTime.Now
                    };
                    domainService.AddCustomChanges(parametrosLoja, null, System.ServiceModel.DomainServices.Server.ChangeOperation.Insert);
                }
                else
                {
                    // As with the shared row, the snapshot holds the pre-change values that serve
                    // as the original for the Update change.
                    var parametrosLojaFilialOld = new ParametrosLoja();
                    parametrosLojaFilialOld.CopyFrom(parametrosLojaClienteExistente);
                    parametrosLojaClienteExistente.ValorAtual = valorAtual;
                    parametrosLojaClienteExistente.DataParaTransferencia = DateTime.Now;
                    domainService.AddCustomChanges(parametrosLojaClienteExistente, parametrosLojaFilialOld, System.ServiceModel.DomainServices.Server.ChangeOperation.Update);
                }

                // A second save commits the store row, so the shared row stays saved even if this
                // one fails.
                domainService.SaveCustomChanges();
            }
        }

        /// <summary>Submits the parameters.</summary>
        /// <param name="codigoLoja">The codigo loja.</param>
        /// <param name="parametro">The parametro.</param>
        /// <param name="descParametro">The desc parametro.</param>
        /// <param name="valorAtual">The valor atual.</param>
        /// <param name="dataHoraComunicacao">Data da última comunicação da loja com a matriz</param>
        /// <param name="versaoBuild">The versao build.</param>
        /// <param name="inativo">if set to <c>true</c> [inativo].</param>
        /// <param name="UrlCom">The URL of the communicator.</param>
        private void SubmitParametersVersao(string codigoLoja, string parametro, string descParametro, string valorAtual, DateTime? dataHoraComunicacao, string versaoBuild, bool inativo,string UrlCom=null)
        {
            try
            {
                using (var domainService = new LjEtlVersaoLojaDomainService())
                {
                    bool atualiza;
                    // Both the stored and the incoming store code have trailing whitespace removed
                    // before comparing, so "0012 " matches "0012".
                    LjEtlVersaoLoja getVersaoLoja = domainService.GetLjEtlVersaoLojaNoAssociations().Where(it => it.CodigoFilial.TrimEnd(new char[] { }) == codigoLoja.TrimEnd(new char[] { })).FirstOrDefault();
                    // This must be computed before the row is modified, because after the update
                    // Versao always equals valorAtual. For example, stored "1.2" with incoming
                    // "1.3" gives true, while stored "1.3" with incoming "1.3" gives false.
                    atualiza = getVersaoLoja.IsNullOrEmpty() || getVersaoLoja.Versao != valorAtual;
                    if (getVersaoLoja.IsNullOrEmpty())
                    {
                        getVersaoLoja = new LjEtlVersaoLoja()
                        {
                            CodigoFilial = codigoLoja,
                            Filial = parametro,
                            Versao = valorAtual,
                            DataHoraComunicacao = dataHoraComunicacao,
                            Versaobuild = versaoBuild,
                            Inativo = inativo,
                            UrlCommunicator = UrlCom
                        };
                        domainService.AddCustomChanges(getVersaoLoja, null, System.ServiceModel.DomainServices.Server.ChangeOperation.Insert);
                    }
                    else
                    {
                        // The update path leaves Inativo unchanged and passes no original state,
                        // unlike the updates in SubmitParameters.
                        getVersaoLoja.Filial = parametro;
                        getVersaoLoja.Versao = valorAtual;
                        getVersaoLoja.DataHoraComunicacao = dataHoraComunicacao;
                        getVersaoLoja.Versaobuild = versaoBuild;
                        getVersaoLoja.UrlCommunicator = UrlCom;
                        domainService.AddCustomChanges(getVersaoLoja, null, System.ServiceModel.DomainServices.Server.ChangeOperation.Update);
                    }

                    domainService.SaveCustomChanges();

                    // The file refresh runs only after SaveCustomChanges, so it sees the committed
                    // row.
                    if (atualiza)
                    {
                        // The lambda captures the entity that was just saved. The thread keeps
                        // using it after the using block has disposed the domain service, and the
                        // caller does not wait for it to finish.
                        ThreadStart start = () => AtualizaVersaoArquivo(getVersaoLoja);

                        new Thread(start)
                        {
                            Priority = ThreadPriority.Lowest,
                            Name = "AtualizaVersaoArquivo"
                        }.Start();
                    }
                }
            }
            catch (Exception e)
            {
                throw e;
            }
        }
    }
}
