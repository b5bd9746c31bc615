/*
 * Returns LOJA_EVENTOS_LOG rows that match a serialized search, projected into LojaEventosLog
 * objects without loading associations. The search string is deserialized into EntitySearch items,
 * rewritten by EntitySearch.ReplaceFieldToFilterDataKey for LojaEventosLog, and turned into an
 * Entity SQL predicate with parameters. That predicate filters the object set, and each row is
 * copied into a LojaEventosLog that also carries a composite FiltroRep key. The projected query
 * then goes through SetLojaEventosLogBusinessFilter and LojaEventosLog.OnSearching before it is
 * returned.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Data.Objects;
using System.Data.Objects.SqlClient;
using System.Linq;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.ServiceModel.DomainServices.EntityFramework;
using Beltaro.ETL9002.BO.LjEtlLojaVendaPgto;
using Beltaro.Tools;
using Beltaro.Data;
using Beltaro;

namespace Beltaro.ETL9002.BO.LjEtlLojaVendaPgto
{
    public partial class LjEtlLojaVendaPgtoDomainService : LinqToEntitiesDomainService<global::Beltaro.POS9502.EDM.POS9502>, IDataServiceContext
    {
        /// <summary>
        /// With HasSideEffects set, RIA Services clients call this query with POST rather than GET.
        /// </summary>
        [LojaEventosLogQueryCustomAuthorization()]
        [Query(HasSideEffects = true)]
        public IQueryable<LojaEventosLog> GetLojaEventosLogByEntitySearchNoAssociations(String serializedEntitySearch)
        {
            // A null or empty search string gives an empty list and is not deserialized.
            List<EntitySearch> entitySearchList = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            List<ObjectParameter> objectParameters = new List<ObjectParameter>();
            
            String sql = string.Empty;

            List<EntitySearch> newEntitySearchList = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(LojaEventosLog), true);

            // The predicate is built against the alias "it", the name that ObjectQuery gives its
            // source in Entity SQL, so the field references resolve inside Where.
            newEntitySearchList.GetEntityQueryExpression(ref sql, objectParameters, "", "it", 0);

            // Where needs a predicate, and "true" matches every row when no filter text was
            // produced.
            if (sql.IsNullOrEmpty())
            {
                sql = "true";
            }
            ObjectQuery<POS9502.EDM.LOJA_EVENTOS_LOG> query =
                this.ObjectContext.LOJA_EVENTOS_LOG.Where(sql, objectParameters.ToArray());

            // FiltroRep joins the filial, terminal, day/month/year of DATA_EVENTO and ID_EVENTO
            // with "{#}". StringConvert pads the numbers with spaces, so each is trimmed, and day
            // 5 becomes "5", not "05".
            IQueryable<LojaEventosLog> result =
                from entity0 in query
                select new LojaEventosLog()
                {
                    CodigoCliente = (System.String)entity0.CODIGO_CLIENTE,
                    CodigoFilial = (System.String)entity0.CODIGO_FILIAL,
                    CodigoGerente = (System.String)entity0.CODIGO_GERENTE,
                    CodigoVendedor = (System.String)entity0.CODIGO_VENDEDOR,
                    DataEvento = (System.DateTime)entity0.DATA_EVENTO,
                    DataItem = (System.Nullable<System.DateTime>)entity0.DATA_ITEM,
                    DataParaTransferencia = (System.Nullable<System.DateTime>)entity0.DATA_PARA_TRANSFERENCIA,
                    Historico = (System.String)entity0.HISTORICO,
                    IdEvento = (System.Byte)entity0.ID_EVENTO,
                    LancamentoCaixa = (System.String)entity0.LANCAMENTO_CAIXA,
                    Terminal = (System.String)entity0.TERMINAL,
                    Ticket = (System.String)entity0.TICKET,
                    TipoEvento = (System.Int16)entity0.TIPO_EVENTO,
                    ValorAtual = (System.Nullable<System.Decimal>)entity0.VALOR_ATUAL,
                    ValorOriginal = (System.Nullable<System.Decimal>)entity0.VALOR_ORIGINAL,
                    FiltroRep = (System.String)("CODIGO_FILIAL=" + entity0.CODIGO_FILIAL + "{#}TERMINAL=" + entity0.TERMINAL + "{#}DATA_EVENTO=" + SqlFunctions.StringConvert((decimal)SqlFunctions.DatePart("day", entity0.DATA_EVENTO)).Trim() + "/" + SqlFunctions.StringConvert((decimal)SqlFunctions.DatePart("month", entity0.DATA_EVENTO)).Trim() + "/" + SqlFunctions.StringConvert((decimal)SqlFunctions.DatePart("year", entity0.DATA_EVENTO)).Trim() + "{#}ID_EVENTO=" + SqlFunctions.StringConvert((decimal)entity0.ID_EVENTO).Trim()),
                    TabelaRep = (System.String)"LOJA_EVENTOS_LOG"

                };
            // This call and the next get the original search list, not the rewritten one.
            SetLojaEventosLogBusinessFilter(ref result, entitySearchList);
            LojaEventosLog.OnSearching(ref result, true, entitySearchList);
            // The result is still a deferred query, so the caller can add paging or sorting before
            // it runs.
            return result;
        }
    }
}
