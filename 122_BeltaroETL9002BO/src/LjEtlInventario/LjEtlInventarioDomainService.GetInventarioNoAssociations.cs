/*
 * Serves inventory records as read-only queries. Only inventories marked valid and finished are
 * projected into Inventario objects, each carrying a replication filter string and table name. The
 * JSON methods delegate to their non-JSON counterparts.
 */
using System.Data;
using System.Linq;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.Data.Entity;
using System.ServiceModel.DomainServices.EntityFramework;
using Beltaro.Data;
using Beltaro.POS9522.EDM;
using System.Linq.Expressions;
using Beltaro.Tools;

namespace Beltaro.ETL9002.BO.LjEtlInventario
{
    public partial class LjEtlInventarioDomainService : LinqToEntitiesDomainService<Beltaro.POS9522.EDM.POS9522>, IDataServiceContext
    {

        #region Inventario

        /// <summary>
        /// Method to return data into json format.
        /// </summary>
        [Query, InventarioQueryCustomAuthorization]
        public IQueryable<Inventario> GetJsonInventarioNoAssociations()
        {
            // Delegating keeps the JSON endpoint on the same filter and projection, while it still
            // carries its own authorization attribute.
            return this.GetInventarioNoAssociations();
        }
        /// <summary>
        /// No associations for GetInventario
        /// </summary>
        [Query(HasSideEffects=true), InventarioQueryCustomAuthorization]
        public IQueryable<Inventario> GetInventarioNoAssociations()
        {
            // Rows whose VALIDO_E_FINALIZADO is false or null are excluded. FiltroRep joins key
            // fields with "{#}", so code INV01 at branch 001 yields
            // "CODIGO_INVENTARIO=INV01{#}FILIAL=001". The query is only built here and is not run.
            var inventarioQuery = this.ObjectContext.INVENTARIO.Where(entity0 => entity0.VALIDO_E_FINALIZADO == true).Select(entity0 => new Inventario()
            {
                ArquivoContagem = entity0.ARQUIVO_CONTAGEM,
                CodigoInventario = entity0.CODIGO_INVENTARIO,
                DataAjuste = entity0.DATA_AJUSTE,
                DataParaTransferencia = entity0.DATA_PARA_TRANSFERENCIA,
                DescInventario = entity0.DESC_INVENTARIO,
                Emissao = entity0.EMISSAO,
                EstoqueAjustado = entity0.ESTOQUE_AJUSTADO,
                Filial = entity0.FILIAL,
                Obs = entity0.OBS,
                QtdeTotal = entity0.QTDE_TOTAL,
                Responsavel = entity0.RESPONSAVEL,
                ResponsavelAjuste = entity0.RESPONSAVEL_AJUSTE,
                TodosProdutos = entity0.TODOS_PRODUTOS,
                ValidoEFinalizado = entity0.VALIDO_E_FINALIZADO,
                FiltroRep = "CODIGO_INVENTARIO=" + entity0.CODIGO_INVENTARIO + "{#}FILIAL=" + entity0.FILIAL,
                TabelaRep = "INVENTARIO"
            });
            // The query is passed by ref so OnSearching can replace it, here with an empty search
            // list.
            Inventario.OnSearching(ref inventarioQuery, true, new System.Collections.Generic.List<Beltaro.Tools.EntitySearch>());
            // The returned query is whatever OnSearching left in the variable, still unexecuted
            // until the caller enumerates it.
            return inventarioQuery;
        }

        #endregion

        #region Etl01InventarioProduto

        /// <summary>
        /// Method to return data into json format.
        /// </summary>
        [Query, Etl01InventarioProdutoQueryCustomAuthorization]
        public IQueryable<Etl01InventarioProduto> GetJsonEtl01InventarioProdutoNoAssociations()
        {
            // Returns the same query as the non-JSON method.
            return this.GetEtl01InventarioProdutoNoAssociations();
        }
        #endregion
    }
}
