/*
 * Updates client product records through MidClientDsDomainService and then passes the changed
 * object to ETL.InsereDadosETL. One method saves a single product as an update. The other copies
 * the service situation from a matrix product registration onto the matching products of every
 * branch that shares its IdCadastro. In both, the ETL call runs only after the save, and any
 * exception it throws is discarded, so the save stands and the caller is not told of an ETL
 * failure.
 */
using System;
using Beltaro.MID6601.BO.MidClientDs;
using Beltaro.MID6601.EDM;
using System.Linq;
using Beltaro.MID6601.BO.MidCadastroProdutoDS;
using System.ServiceModel.DomainServices.Server;
namespace Beltaro.MID6601.BO.Classes
{
    public class MidClientProdutoRules : IDisposable
    {
        public void Dispose()
        {
        }

        public void UpdateClientProduto(MidClientProduto produto, bool secure = true)
        {
            var entities = new ExtendedMID6601();

            // This object carries only the product key and is handed, together with the incoming
            // product, to AddCustomChanges as the pair for the Update operation.
            var produtoUpdate = new MidClientProduto { IdProduto = produto.IdProduto };

            // The service is disposed once the change is saved, before the ETL step runs; secure
            // sets its IsSecure flag.
            using (var dao = new MidClientDsDomainService { IsSecure = secure })
            {
                dao.AddCustomChanges(produto, produtoUpdate, ChangeOperation.Update);
                dao.SaveCustomChanges();
            }
            try
            {
                ETL.InsereDadosETL(produto, entities);
            }
            catch
            {
            }
        }
        /// <summary>
        /// Atualiza a tabela [MID6601]..[MidClientProduto], onde as filiais que possuem configuração de MIDE vão ter sua autorização de servico 
        /// atualizada com o valor setado no produto do MidCadastroProduto da matriz 
        /// </summary>
        /// <param name="pCadastroProduto">Objeto do produto do MidCadastroProduto</param>
        public void AtualizaSituacaoServicoProdutosClientsDoEmissor(MidCadastroProduto pCadastroProduto)
        {
            var entities = new ExtendedMID6601();

            var service = new MidClientDsDomainService();

            //Busca uma lista de todas as filiais associadas a matriz
            var midClients = service.GetMidClient().Where(p => p.IdCadastro == pCadastroProduto.IdCadastro).ToList();

            //Para cada filial, busca o produto que porposto da autorização 
            foreach (var midClient in midClients)
            {
                // Records flagged IndicaConfigManual keep their own LxSituacaoServico. For
                // example, a branch with two records of this product, one of them manual, gets
                // only the other one updated.
                var produto = midClient.MidClientProdutoList.Where(f => f.IdProduto == pCadastroProduto.IdProduto && !f.IndicaConfigManual).ToList();

                //Atualiza a situação do serviço da autorização
                foreach (var registro in produto)
                {
                    registro.LxSituacaoServico = pCadastroProduto.LxSituacaoServico;

                    service.UpdateMidClientProduto(registro);
                    // Each record is saved on its own, so an exception part way through leaves the
                    // records already handled saved.
                    service.SaveCustomChanges();
                }
            }
            try
            {
                ETL.InsereDadosETL(pCadastroProduto, entities);
            }
            catch
            {
            }
        }
    }
}
