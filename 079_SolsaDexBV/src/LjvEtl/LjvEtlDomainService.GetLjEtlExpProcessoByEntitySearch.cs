/*
 * Filters LJ_ETL_EXP_PROCESSO rows by a serialized list of EntitySearch conditions and an optional
 * second expression string, then returns them projected into LjEtlExpProcesso objects with their
 * processing lots. It first authorizes the caller unless the instance is already marked secure. It
 * then builds one Entity SQL filter string and a shared ObjectParameter list, and hands both to a
 * string-based Where.
 */
using System.Data.Entity;
using System.Data.Entity.Core.Objects;
using System.Linq;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.Composition;
using Beltaro.Tools;
using Beltaro.Data;
using Beltaro.LinqExtensions;
using ctx = SolsaDex.BM.SolsaDex;
namespace SolsaDex.BV.LjvEtl
{
    /// <summary>Provides data access and logic to clients</summary>
    public partial class LjvEtlDomainService : DomainService, IDataServiceContext
    {
            [LjEtlExpProcessoQueryCustomAuthorizationAutoAttribute]
            [Ignore]
            public IQueryable<LjEtlExpProcesso> GetLjEtlExpProcessoByEntitySearch(string serializedEntitySearch, string jEntitySearch = "")
            {
                // The explicit check runs only when IsSecure is false and the context is missing
                // or the current operation is not named after this method.
                if (!IsSecure && (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || ServiceContext.Operation.Name != "GetLjEtlExpProcessoByEntitySearch"))
                {
                    AuthorizationResult aResult = new LjEtlExpProcessoQueryCustomAuthorizationAutoAttribute().Authorize(this);
                    if (aResult != AuthorizationResult.Allowed)
                        throw new DomainException(aResult.ErrorMessage);
                    // Marking the instance secure makes later calls on it skip this check.
                    IsSecure = true;
                }
            
                // A null or empty string gives an empty list, which adds no conditions.
                var entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
                string xFilter = string.Empty;
                List<ObjectParameter> oParameters = new List<ObjectParameter>();
                EntitySearch.AdjustExcludedFilters(entitySearch, this.GetExcludedFilters());
                var e = EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(LjEtlExpProcesso));
                // The filter text is returned by ref, and its parameters go into oParameters,
                // which the optional expression below extends.
                DbContextExtensions.GetEntityQueryExpression(e, ref xFilter, oParameters);
                if(!jEntitySearch.IsNullOrEmpty())
                {
                    // The same parameter list is passed so both parts of the filter resolve
                    // against one array.
                    var xJFilter = EntityFilterHelper.JExpressionToEntitySql((System.Data.Entity.DbContext)GetEDM(), jEntitySearch, oParameters);
                    if(!xJFilter.IsNullOrEmpty())
                        xFilter = xFilter + (xFilter.IsNullOrEmpty() ? "" : " And ") + xJFilter;
                }
                // With no conditions, the literal "true" keeps the Where expression valid and
                // matches every row.
                if(xFilter.IsNullOrEmpty())
                    xFilter = "true";
                // Each lot's IdEtlExpProcesso is read through its parent navigation rather than
                // from a column on the lot.
                return this.DbContext.LJ_ETL_EXP_PROCESSO.Where(xFilter, oParameters.ToArray()).Select(Entity => new LjEtlExpProcesso {
                    CampoTabela = Entity.CAMPO_TABELA,
                    DescProcesso = Entity.DESC_PROCESSO,
                    IdentificService = Entity.IDENTIFIC_SERVICE,
                    IdEtlExpProcesso = Entity.ID_ETL_EXP_PROCESSO,
                    Tabela = Entity.TABELA,
                    LjEtlExpLoteProcessamentoList = Entity.LJ_ETL_EXP_LOTE_PROCESSAMENTO_LISTA.Select(Entity1 => new LjEtlExpLoteProcessamento {
                        DataProcessamento = Entity1.DATA_PROCESSAMENTO,
                        IdEtlExpLoteProcessamento = Entity1.ID_ETL_EXP_LOTE_PROCESSAMENTO,
                        IdEtlExpProcesso = Entity1.LJ_ETL_EXP_PROCESSO.ID_ETL_EXP_PROCESSO,
                        LogErro = Entity1.LOG_ERRO,
                        NumeroLote = Entity1.NUMERO_LOTE,
                        Processado = Entity1.PROCESSADO,
                        ValorCampoTabela = Entity1.VALOR_CAMPO_TABELA,
                    }),
                });
            }
    }
}
