namespace Beltaro.POS9502.BO.WebAPI.Controllers
{
    using System;
    using System.Diagnostics;
    using System.Linq;
    using System.Web.Http;
    using Beltaro.POS9502.BO.LjEtlApi;
    using Beltaro.POS9502.BO.LjEtlVersaoLoja;

    public partial class LjEtlArquivoWebApiController : ApiController
    {
        /// <summary>
        /// Leva a nova versão da loja aos pacotes de ETL dela ainda não processados (Processado abaixo de 3), pois a
        /// loja só busca os pacotes da sua versão (GetLjEtlArquivo). Roda em segundo plano: um erro fica no trace.
        /// </summary>
        /// <param name="versaoLoja">A versão da loja, já gravada.</param>
        private void AtualizaVersaoArquivo(LjEtlVersaoLoja versaoLoja)
        {
            try
            {
                using (var domainService = new LjEtlApiDomainService())
                {
                    var codigoFilial = versaoLoja.CodigoFilial.TrimEnd(new char[] { });
                    var pendentes = domainService.GetLjEtlArquivo()
                        .Where(it => it.CodigoFilialFk == codigoFilial && it.Processado < 3 && it.Versao != versaoLoja.Versao)
                        .ToList();

                    foreach (var arquivo in pendentes)
                    {
                        arquivo.Versao = versaoLoja.Versao;
                        domainService.AddCustomChanges(arquivo, null, System.ServiceModel.DomainServices.Server.ChangeOperation.Update);
                    }

                    if (pendentes.Any())
                        domainService.SaveCustomChanges();
                }
            }
            catch (Exception ex)
            {
                Trace.TraceError("AtualizaVersaoArquivo {0}: {1}", versaoLoja.CodigoFilial, ex);
            }
        }
    }
}
