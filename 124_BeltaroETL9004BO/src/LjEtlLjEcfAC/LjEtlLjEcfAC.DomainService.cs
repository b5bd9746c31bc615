/*
 * Serves paged reads and record counts over the LJ_ECF_AC1704_E14 table of the POS9508 entity
 * model, plus a JSON-facing read for LjEcfAc1704E15. Both E14 methods turn a serialized list of
 * EntitySearch filters into an Entity SQL predicate with ObjectParameter values, then run it
 * against ObjectContext. The paged read sorts the rows and projects them into LjEcfAc1704E14
 * objects. It then applies business filtering, paging and the OnSearching hook, in that order, and
 * returns a deferred query. The instance flag IsSecure is shared state: once a manual
 * authorization passes, later calls on the same service instance skip the check.
 */
namespace Beltaro.ETL9004.BO.LjEtlLjEcfAC {
    using System.ServiceModel.DomainServices.EntityFramework;
    using System.ServiceModel.DomainServices.Server;
    using System.ServiceModel.DomainServices.Hosting;
    using System.Linq;
    using System.ComponentModel.DataAnnotations;
    using System.Data.Objects;
    using System.Data.Objects.SqlClient;
    using System.Transactions;
    using System.Collections.Generic;
    using System;
    using Beltaro.Data;
    using Beltaro.Tools;
    using Beltaro.POS9508.EDM;
    
    
    public partial class LjEtlLjEcfACDomainService : LinqToEntitiesDomainService<Beltaro.POS9508.EDM.POS9508>, IDataServiceContext {
        
        // Método de Leitura que pode receber Parâmetros de Filtros de Negócios e atender a Paginação.
        [LjEcfAc1704E14QueryCustomAuthorization()]
        [LjEcfAc1704E14QueryCustomAuthorizationAuto()]
        [Query(HasSideEffects=true)]
        public IQueryable<LjEcfAc1704E14> GetPagedLjEcfAc1704E14(string serializedEntitySearch, int skip, int take) {
            // Tratando 'CustomAuthorization' para consulta 'Single Query'.
            if (IsSecure == false) {
                // The operation name is wrapped in commas before the lookup so only whole names
                // match. For example, ",GetPaged," is not found in the list, but
                // ",GetPagedLjEcfAc1704E14," is. When the current service operation is one of the
                // listed names, the manual check is skipped.
                if (((this.AuthorizationContext != null) && (this.ServiceContext != null)) && ((this.ServiceContext.Operation != null) && ",GetPagedLjEcfAc1704E14,GetJsonPagedLjEcfAc1704E14,".Contains(string.Concat(",", this.ServiceContext.Operation.Name, ",")))) {
                }
                else {
                    // Otherwise the auto-authorization attribute is run by hand against this
                    // service instance, as happens when the method is called directly rather than
                    // as a service operation.
                    AuthorizationResult auhorizedResult = new LjEcfAc1704E14QueryCustomAuthorizationAutoAttribute().Authorize(this);
                    // The comparison is by reference, so only the exact
                    // AuthorizationResult.Allowed instance counts as success, and any other result
                    // object is treated as a denial.
                    if (((object)auhorizedResult == (object)(AuthorizationResult.Allowed)) == false) {
                        // The denial's own ErrorMessage is passed on to the caller as a
                        // DomainException.
                        throw new DomainException(auhorizedResult.ErrorMessage);
                    }
                    else {
                        // Marks the instance as authorized, so repeated calls on the same service
                        // instance skip this whole block.
                        IsSecure = true;
                    }
                }
            }
            // Verificando e configurando os valores de inicialização dos Parâmetros Filtros de descrição do SQL.
            List<EntitySearch> entityFilters = (serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch));
            string filterEntitySql = string.Empty;
            List<ObjectParameter> filterParameters = new List<ObjectParameter>();
            // The filters are remapped against the LjEcfAc1704E14 type before the predicate is
            // built. The original entityFilters list is kept for the business filter and
            // OnSearching calls below.
            List<EntitySearch> fieldsFilterDataKey = EntitySearch.ReplaceFieldToFilterDataKey(entityFilters, typeof(LjEcfAc1704E14), true);
            // Fills filterEntitySql by ref and appends to filterParameters, using "it", the row
            // alias that ObjectQuery builder methods expect in Entity SQL.
            ObjectContextExtensions.GetEntityQueryExpression(fieldsFilterDataKey, ref filterEntitySql, filterParameters, "", "it", 0);
            // Configurando 'default' para o Parâmetro do Filtro de descrição do SQL.
            if (filterEntitySql.IsNullOrEmpty()) {
                // With no filters the predicate would be empty, so "true" keeps Where valid and
                // lets it match every row.
                filterEntitySql = "true";
            }
            // Configurando Consulta que será reaproveitada para consulta Normal.
            IOrderedQueryable<LJ_ECF_AC1704_E14> queryFilterable = ObjectContext.LJ_ECF_AC1704_E14.Where(filterEntitySql, filterParameters.ToArray()).OrderBy(entity => entity.COO).ThenBy(entity => entity.MF_ADICIONAL).ThenBy(entity => entity.SERIE_ECF).ThenBy(entity => entity.USUARIO_ECF);
            // Configurando a Consulta dos Dados utilizada na Tela final do Usuário.
            IQueryable<LjEcfAc1704E14> resultFilterable = queryFilterable.Select(entity => new LjEcfAc1704E14 {
                AcresSubtotal = entity.ACRES_SUBTOTAL,
                Ccf = entity.CCF_,
                CodigoFilial = entity.CODIGO_FILIAL,
                Coo = entity.COO,
                CpfCnpj = entity.CPF_CNPJ,
                DataIniDoc = entity.DATA_INI_DOC,
                DataParaTransferencia = entity.DATA_PARA_TRANSFERENCIA,
                DataVenda = entity.DATA_VENDA,
                DescontoSubtotal = entity.DESCONTO_SUBTOTAL,
                DocCancelado = entity.DOC_CANCELADO,
                ImportacaoConcluida = entity.IMPORTACAO_CONCLUIDA,
                LxStatusRegistro = entity.LX_STATUS_REGISTRO,
                MfAdicional = entity.MF_ADICIONAL,
                ModeloEcf = entity.MODELO_ECF,
                NomeCliente = entity.NOME_CLIENTE,
                OrdemAplicAcDesc = entity.ORDEM_APLIC_AC_DESC,
                SerieEcf = entity.SERIE_ECF,
                Subtotal = entity.SUBTOTAL,
                Ticket = entity.TICKET,
                TipoAcres = entity.TIPO_ACRES,
                TipoDesconto = entity.TIPO_DESCONTO,
                UsuarioEcf = entity.USUARIO_ECF,
                ValorCancAcresSt = entity.VALOR_CANC_ACRES_ST,
                ValorTotalLiq = entity.VALOR_TOTAL_LIQ,
                FiltroRep = "SERIE_ECF=" + entity.SERIE_ECF + "{#}MF_ADICIONAL=" + entity.MF_ADICIONAL + "{#}USUARIO_ECF=" + SqlFunctions.StringConvert((decimal?)entity.USUARIO_ECF).Trim() + "{#}COO=" + entity.COO,
                TabelaRep = "LJ_ECF_AC1704_E14"
            });
            // Chamando Processamento de Negócio após efetuar as Consultas.
            SetLjEcfAc1704E14BusinessFilter(ref resultFilterable, entityFilters);
            // Paging comes after the four-key ordering and the business filter, so Skip and Take
            // slice a stable, already narrowed sequence. For example, skip 20 and take 10 yields
            // rows 21 to 30 of that order.
            resultFilterable = resultFilterable.Skip(skip).Take(take);
            // The hook gets the paged query by ref and may replace it, with true passed alongside
            // the original filters.
            LjEcfAc1704E14.OnSearching(ref resultFilterable, true, entityFilters);
            // Returns an unexecuted query; the database is hit only when the caller enumerates it.
            return resultFilterable;
        }
        
        // Método de Contagem de Registros que pode receber Parâmetros de Filtros de Negócios.
        [Invoke(HasSideEffects=true)]
        [LjEcfAc1704E14QueryCustomAuthorization()]
        [LjEcfAc1704E14QueryCustomAuthorizationAuto()]
        public int GetLjEcfAc1704E14Counting(string serializedEntitySearch) {
            // Verificando e configurando os valores de inicialização dos Parâmetros Filtros de descrição do SQL.
            List<EntitySearch> entityFilters = (serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch));
            string filterEntitySql = string.Empty;
            List<ObjectParameter> filterParameters = new List<ObjectParameter>();
            List<EntitySearch> fieldsFilterDataKey = EntitySearch.ReplaceFieldToFilterDataKey(entityFilters, typeof(LjEcfAc1704E14), true);
            // Builds the same predicate as the paged read, so counts match the Entity SQL part of
            // that filtering.
            ObjectContextExtensions.GetEntityQueryExpression(fieldsFilterDataKey, ref filterEntitySql, filterParameters, "", "it", 0);
            // Configurando 'default' para o Parâmetro do Filtro de descrição do SQL.
            if (filterEntitySql.IsNullOrEmpty()) {
                // Same fallback as the paged read: an empty filter counts all rows.
                filterEntitySql = "true";
            }
            // Configurando Consulta que será reaproveitada para consulta Normal.
            ObjectQuery<LJ_ECF_AC1704_E14> queryFilterable = ObjectContext.LJ_ECF_AC1704_E14.Where(filterEntitySql, filterParameters.ToArray());
            // Contando a Quantidade de Registros Retornados pela Tela.
            int count = queryFilterable.Select(entity => 1).Count();
            // SetLjEcfAc1704E14BusinessFilter and OnSearching are not applied here, so the count
            // reflects only the Entity SQL filter, with no ordering or paging.
            return count;
        }
        
        // Método de Leitura do Serviço Rest que pode receber Parâmetros de Filtros de Negócios e atender a Paginação.
        [LjEcfAc1704E15QueryCustomAuthorization()]
        [LjEcfAc1704E15QueryCustomAuthorizationAuto()]
        [Query(HasSideEffects=false)]
        public IQueryable<LjEcfAc1704E15> GetJsonPagedLjEcfAc1704E15(string serializedEntitySearch, int skip, int take) {
            // Passes all three arguments unchanged to GetPagedLjEcfAc1704E15 and returns its query
            // as is.
            return this.GetPagedLjEcfAc1704E15(serializedEntitySearch, skip, take);
        }
    }
}
