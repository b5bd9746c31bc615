namespace Beltaro.ETL9004.BO.LorveRexInventario
{
    using System.Collections.Generic;
    using System.Linq;
    using System.ServiceModel.DomainServices.EntityFramework;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;
    using System.Transactions;
    using Beltaro.Data;
    using Beltaro.POS9508.EDM;
    using Beltaro.Tools;
    using System.Linq.Expressions;
    using Beltaro.POS9502.EDM;
    using System.Data.Objects;
    using System;
    
    /// <summary>
    /// Overview for <see cref="DomainService"/>.
    /// </summary>
    public partial class LorveRexInventarioDomainService : LinqToEntitiesDomainService<Beltaro.POS9508.EDM.POS9508>, IDataServiceContext
    {
        /// <summary>
        /// Consulta paginada para a entidade <see cref="Inventario"/> respeitando filtros e 
        /// parametros de ordenacao.
        /// </summary>
        /// <param name="serializedEntitySearch">String de Filtros e ordenacoes serializados</param>
        /// <param name="skip">quantidade de registros a serem ignorados</param>
        /// <param name="take">quantidade de registros a serem retornados</param>
        /// <returns>Consulta com os itens respeitando os filtrosm ordenados e paginados</returns>
        [Query(HasSideEffects=true)]
        [InventarioQueryCustomAuthorizationAuto]
        [InventarioQueryCustomAuthorization]
        public IQueryable<Inventario> GetPagedInventario(string serializedEntitySearch, int skip, int take)
        {
              if (!IsSecure) {
                // The operation name is wrapped in commas and matched against a comma-delimited
                // list, so only a whole name matches, never a prefix or substring of another name.
                if (!(AuthorizationContext != null && ServiceContext != null && ServiceContext.Operation != null && (",GetPagedInventario,GetJsonPagedInventario,".Contains("," + ServiceContext.Operation.Name + ","))))
                {
                    // The authorization attribute is invoked by hand and any result other than
                    // Allowed aborts with its message.
                    var dsr = new InventarioQueryCustomAuthorizationAutoAttribute().Authorize(this);
                    if (dsr != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
                        throw new DomainException(dsr.ErrorMessage);
                    
                    // Once authorized, IsSecure stays set, so later calls on this instance skip
                    // the attribute check.
                    IsSecure = true;
                }
            } 
            // A null or empty search string means no filters, not a deserialization error.
            var search = (serializedEntitySearch.IsNullOrEmpty()) ? new List<EntitySearch>() : 
                SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            string whereString = string.Empty;
            List<ObjectParameter> parameters = new List<ObjectParameter>();
            // Filter fields are remapped to data keys for Inventario before the where clause is
            // built, so the names in the clause match the mapped columns.
            List<EntitySearch> entitySearch = EntitySearch.ReplaceFieldToFilterDataKey(search, typeof(Inventario), true);
            this.ObjectContext.GetEntityQueryExpression(entitySearch, ref whereString, parameters, "", "it", 0);
            // An empty filter list leaves whereString empty; "true" keeps the Where call valid and
            // matches every row.
            if (whereString.IsNullOrEmpty()) whereString = "true";
            // Entity SQL filter runs first, then the fixed order by CODIGO_INVENTARIO and FILIAL,
            // then only valid, finished inventories remain. The order gives Skip/Take a stable
            // page sequence, so pages neither repeat nor drop rows.
            var result = ObjectContext.INVENTARIO.Where(whereString, parameters.ToArray()).OrderBy(entity0 => entity0.CODIGO_INVENTARIO).ThenBy(entity0 => entity0.FILIAL).Where(entity0 => entity0.VALIDO_E_FINALIZADO == true);
            var query = result.Select(entity0
                        => new Inventario {                             ArquivoContagem = entity0.ARQUIVO_CONTAGEM, CodigoInventario = entity0.CODIGO_INVENTARIO, DataAjuste = entity0.DATA_AJUSTE, DataParaTransferencia = entity0.DATA_PARA_TRANSFERENCIA, DescInventario = entity0.DESC_INVENTARIO, Emissao = entity0.EMISSAO, EstoqueAjustado = entity0.ESTOQUE_AJUSTADO, Filial = entity0.FILIAL, Obs = entity0.OBS, QtdeTotal = entity0.QTDE_TOTAL, Responsavel = entity0.RESPONSAVEL, ResponsavelAjuste = entity0.RESPONSAVEL_AJUSTE, TodosProdutos = entity0.TODOS_PRODUTOS, ValidoEFinalizado = entity0.VALIDO_E_FINALIZADO, FiltroRep = ("CODIGO_INVENTARIO=" + entity0.CODIGO_INVENTARIO) + "{#}FILIAL=" + entity0.FILIAL, TabelaRep = "INVENTARIO",});
            // Paging is applied after the business filter and before OnSearching, so rows the
            // business filter removes are backfilled from the following rows.
            var queryList = query;
            this.SetInventarioBusinessFilter(ref queryList, search);
            queryList = queryList.Skip(skip).Take(take);
            Inventario.OnSearching(ref queryList, true, search);
            return queryList;
        }

        /// <summary>
        /// Consulta paginada para a entidade <see cref="InventarioProduto"/> respeitando filtros e 
        /// parametros de ordenacao.
        /// </summary>
        /// <param name="serializedEntitySearch">String de Filtros e ordenacoes serializados</param>
        /// <param name="skip">quantidade de registros a serem ignorados</param>
        /// <param name="take">quantidade de registros a serem retornados</param>
        /// <returns>Consulta com os itens respeitando os filtros m ordenados e paginados</returns>
        [Query(HasSideEffects = false)]
        [InventarioProdutoQueryCustomAuthorizationAuto]
        [InventarioProdutoQueryCustomAuthorization]
        public IQueryable<InventarioProduto> GetJsonPagedInventarioProduto(string serializedEntitySearch, int skip, int take)
        {
            // The JSON variant adds its own authorization attributes but returns exactly the same
            // paged query.
            return this.GetPagedInventarioProduto(serializedEntitySearch, skip, take);
        }
    }
}
