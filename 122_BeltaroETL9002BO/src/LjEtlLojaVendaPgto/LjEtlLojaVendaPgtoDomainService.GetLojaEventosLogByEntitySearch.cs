/*
 * Builds a filtered, projected query over the LOJA_EVENTOS_LOG table from a serialized list of
 * search criteria. The criteria are deserialized, remapped, turned into an Entity SQL predicate
 * with parameters, and applied with Where. The projection into LojaEventosLog follows, and then a
 * business filter and a searching hook can each replace the query through its ref argument. A
 * second query method delegates to the no-associations variant under the same authorization
 * attribute.
 */
namespace Beltaro.ETL9002.BO.LjEtlLojaVendaPgto
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.ServiceModel.DomainServices.Server;
    using Beltaro.Data;
    using Beltaro.Tools;
    using System.Data.Objects.SqlClient;
    
    public partial class LjEtlLojaVendaPgtoDomainService
    {
        [Query(HasSideEffects = true)]
        [LojaEventosLogQueryCustomAuthorization]
        public IQueryable<LojaEventosLog> GetLojaEventosLogByEntitySearch(string serializedEntitySearch)
        {
            // A null or empty string yields an empty criteria list, which leads to the all-rows
            // predicate below.
            List<EntitySearch> entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            string filterExpression = string.Empty;
            List<System.Data.Objects.ObjectParameter> lstObjectParameters = new List<System.Data.Objects.ObjectParameter>();
            // Only the remapped list feeds the predicate; the original list is what the business
            // filter and OnSearching receive.
            List<EntitySearch> entitySearchReplaced = EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(LojaEventosLog), true);
            // Appends the predicate text to filterExpression and its parameters to the list, using
            // "it" as the row alias.
            entitySearchReplaced.GetEntityQueryExpression(ref filterExpression, lstObjectParameters, "", "it");
            // With no criteria, "true" makes the Where clause match every row.
            if (filterExpression.IsNullOrEmpty())
                filterExpression = "true";
            
            var dbSet = this.ObjectContext.LOJA_EVENTOS_LOG.Where(filterExpression, lstObjectParameters.ToArray());
            // The projection runs on the server. StringConvert left-pads numbers, so each part is
            // trimmed, giving a key like CODIGO_FILIAL=…{#}TERMINAL=…{#}DATA_EVENTO=D/M/YYYY with
            // no leading zeros{#}ID_EVENTO=….
            IQueryable<LojaEventosLog> dbResult = dbSet.Select(entity0 => new LojaEventosLog
					{
					    CodigoCliente = entity0.CODIGO_CLIENTE, 
					    CodigoFilial = entity0.CODIGO_FILIAL, 
					    CodigoGerente = entity0.CODIGO_GERENTE, 
					    CodigoVendedor = entity0.CODIGO_VENDEDOR, 
					    DataEvento = entity0.DATA_EVENTO, 
					    DataItem = entity0.DATA_ITEM, 
					    DataParaTransferencia = entity0.DATA_PARA_TRANSFERENCIA, 
					    Historico = entity0.HISTORICO, 
					    IdEvento = entity0.ID_EVENTO, 
					    LancamentoCaixa = entity0.LANCAMENTO_CAIXA, 
					    Terminal = entity0.TERMINAL, 
					    Ticket = entity0.TICKET, 
					    TipoEvento = entity0.TIPO_EVENTO, 
					    ValorAtual = entity0.VALOR_ATUAL, 
					    ValorOriginal = entity0.VALOR_ORIGINAL, 
					    ///////////////////////////////////////////////////////////
					    // NÃO TIRAR ESTA PROPRIEDADE DO SELECT SEM CONHECER O FUNCIONAMENTO
					    // ESTA PROPRIEDADE É A CHAVE PARA O FUNCIONAMENTO DO BOTÃO "EXPORTAR EXCEL"
					    FiltroRep = 
					    /*filtro usado para atualização*/ "CODIGO_FILIAL=" + entity0.CODIGO_FILIAL + "{#}TERMINAL=" + entity0.TERMINAL + "{#}DATA_EVENTO=" + SqlFunctions.StringConvert((decimal?)SqlFunctions.DatePart("day", entity0.DATA_EVENTO)).Trim() + "/" + SqlFunctions.StringConvert((decimal?)SqlFunctions.DatePart("month", entity0.DATA_EVENTO)).Trim() + "/" + SqlFunctions.StringConvert((decimal?)SqlFunctions.DatePart("year", entity0.DATA_EVENTO)).Trim() + "{#}ID_EVENTO=" + SqlFunctions.StringConvert((decimal?)(decimal)entity0.ID_EVENTO).Trim(), 
					    /*tabela do filtro usado para atualização*/ 
					    TabelaRep = "LOJA_EVENTOS_LOG"
					});
            this.SetLojaEventosLogBusinessFilter(ref dbResult, entitySearch);
            // Define se a consulta deve ser feita com tratamento especial ou não
            LojaEventosLog.OnSearching(ref dbResult, false, entitySearch);
            // The query is returned without running, so callers can still compose paging or
            // sorting onto it.
            return dbResult;
        }

        [Query(HasSideEffects = false)]
        [LojaEventosLogQueryCustomAuthorization]
        public IQueryable<LojaEventosLog> GetJsonLojaEventosLogByEntitySearchNoAssociations(string serializedEntitySearch)
        {
            // Unlike the method above, this one is declared without side effects.
            return GetLojaEventosLogByEntitySearchNoAssociations(serializedEntitySearch);
        }
    }
}
