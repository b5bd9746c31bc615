namespace Beltaro.ETL9002.BO.LjEtlLojaVendaPgto
{
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.Linq;
    using Beltaro.Data;
    using Beltaro.Tools;
    using Beltaro.POS9502.EDM;
    
    
    /// <summary>
    /// Esta classe representa o nó Pagamentos da Venda de Loja (tabela LOJA_VENDA_PGTO).
    /// </summary>
    public partial class LojaVendaPgto : Beltaro.Data.Entity
    {
        #region Custom Methods
        
        /// <summary>
        /// OnSearching é executado apenas para pesquisas (Get's)
        /// <param name="searchDefinition">definição dos filtros aplicados na busca de entidades do tipo LOJA_VENDA_PGTO</param>
        /// <param name="noAssociations">define se o Get a ser executado irá utilizar eager loading ou não</param>
        /// <param name="searchList">contém a lista de objetos sendo utilizados no filtro da consulta</param>
        /// </summary>
        public static void OnSearching(ref System.Linq.IQueryable<LojaVendaPgto> searchDefinition, bool noAssociations, System.Collections.Generic.List<EntitySearch> searchList) {
            ExtendedPOS9502 context = searchDefinition.GetPropertyValue("Context") as ExtendedPOS9502;
            // Only the first "Exporting" entry is used. Without one the query is left unchanged.
            EntitySearch export        = searchList?.Where(e => e.EntityName == "Exporting").FirstOrDefault();
            bool         carga         = false;
            int          take          = 0;
            
            if (export != null)
            {
                // These direct casts require CARGA to hold a bool and PAGINACAO_TAKE an int, or
                // they throw.
                carga = (bool)export.GetExpressionValue("CARGA");
                take  = (int)export.GetExpressionValue("PAGINACAO_TAKE");    
            }

            //Para exportação, a origem dos dados é a tabela "LJ_ETL_REPOSITORIO"
            //Caso contrário, a origem dos dados é POS
            if (export != null && !carga == true) {
                // Repository rows created after this instant stay out of the page.
                DateTime dtHrLeituraRepositorio = (DateTime)export.GetExpressionValue("DATA_HORA_CRIACAO");
                string   versao                 = (string)export.GetExpressionValue("VERSAO");

                // Acompanhamento dos registros configurados para exportação
                var lista = context.LJ_ETL_REPOSITORIO.Where(r =>
                    r.TABELA == "LOJA_VENDA_PGTO"
                    && r.DATA_HORA_CRIACAO <= dtHrLeituraRepositorio
                    && r.VERSAO == versao);
                // Take counts distinct (filter, table) groups, not payments, so a take
                // of 0 returns no payments. The group key is the join key, so a payment whose
                // filter is listed under two ETL types appears once.
                searchDefinition = searchDefinition.Join((lista.OrderBy(entityA0 => entityA0.ID).GroupBy(entityA0 => new { FiltroRep = entityA0.FILTRO, TabelaRep = entityA0.TABELA }).Select(rg0 => new { FILTRO = rg0.Key.FiltroRep, TABELA = rg0.Key.TabelaRep }).Take(take)), entity0 => new { FiltroRep = entity0.FiltroRep, TabelaRep = entity0.TabelaRep }, entity1 => new { FiltroRep = entity1.FILTRO, TabelaRep = entity1.TABELA }, (entity0, entity1) => new {entity0 = entity0, entity1 = entity1}).Where(par => (par.entity1.TABELA == par.entity0.TabelaRep)).Select(par => par.entity0);
            }
        }
        #endregion
    }
}
