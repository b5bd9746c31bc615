/*
 * Builds a query of LjvEcfOperacao records, each with its detail list, filtered by search criteria
 * that arrive as serialized text. The method first runs an authorization check when it is not
 * already secured. It then turns the entity search list into a query string with a shared list of
 * ObjectParameter values. An optional join filter is appended to that same string and list. Both
 * are applied as one dynamic Where on the operations table, and the rows are projected into
 * LjvEcfOperacao objects.
 */
using Beltaro.LinqExtensions.Dynamic;
using System.Linq;
using System.Collections.Generic;
using System.Data;
using System.Data.Entity;
using System.Data.Entity.Core.Objects;
using System.Linq.Expressions;
using SolsaDex.BM;
using System.ServiceModel.DomainServices.Server;
using System.Web.Security;
using System.Security.Principal;
using Beltaro.Tools;
using System.Data.Entity.Validation;
using System.Data.SqlClient;
using Beltaro.Data;
using System.ServiceModel.DomainServices.Hosting;
using System.ComponentModel.DataAnnotations;

namespace SolsaDex.BV.LjvEtlEcfOperacao
{
    public partial class LjvEtlEcfOperacaoDomainService : DomainService, IDataServiceContext
    {
        #region Query

        [LjvEcfOperacaoQueryCustomAuthorizationAuto]
        [Ignore]        
        public IQueryable<LjvEcfOperacao> GetLjvEcfOperacaoByEntitySearch(string serializedEntitySearch, string jEntitySearch = "")
        {
            // The check runs here only when the instance is not yet secure and the current service
            // operation is missing or is not this method by name. When the context names this
            // operation, the attribute on the method is left to authorize.
            if (!IsSecure && (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || ServiceContext.Operation.Name != "GetLjvEcfOperacaoByEntitySearch"))
            {
                var authorizationResult = new LjvEcfOperacaoQueryCustomAuthorizationAutoAttribute().Authorize(this);
                // Anything other than Allowed stops the query with a DomainException that carries
                // the result's message.
                if (authorizationResult != AuthorizationResult.Allowed) throw new DomainException(authorizationResult.ErrorMessage);
                // The flag is set so that later calls on this same instance skip the check.
                IsSecure = true;
            }
      
            #region Preparing data
            // A null or empty serialized string gives an empty filter list rather than a
            // deserialization call.
            List<EntitySearch> entitySearchList = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            string query = string.Empty;
            // This one parameter list is filled by the entity filter and by the join filter, then
            // passed whole to Where, so both filters share it.
            List<ObjectParameter> parameters = new List<ObjectParameter>();
            #endregion

            #region Excluded filters
            EntitySearch.AdjustExcludedFilters(entitySearchList, GetExcludedFilters());
            #endregion

            #region Entity filter
            // The adjusted list is mapped against the LjvEcfOperacao type, and the result is what
            // builds the query.
            List<EntitySearch> newListEntitySearch = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(LjvEcfOperacao), true); 
            
            // This appends to query through the ref argument and adds any values it needs to
            // parameters.
            newListEntitySearch.GetEntityQueryExpression(ref query, parameters, "");
            #endregion

            #region Join entity filter
            if (!jEntitySearch.IsNullOrEmpty())
            {
                string filter = EntityFilterHelper.JExpressionToEntitySql(this.GetEDM(), jEntitySearch, parameters);
                // " And " is put in only when a query already exists: query "" with filter "X"
                // gives "X", while query "A" gives "A And X".
                if (!filter.IsNullOrEmpty()) query += (query.IsNullOrEmpty() ? "" : " And ") + filter;
            }
            #endregion

            // An empty condition is replaced by "true", so Where gets a valid predicate that
            // matches every row.
            if (query.IsNullOrEmpty()) query = "true";

            // There are three projections. The first reads the columns and the detail rows into
            // anonymous types, taking each detail's IdEcfOperacao through its link back to the
            // parent. The second turns the details into LjvEcfOperacaoDetalhe objects. The third
            // builds each LjvEcfOperacao.
            var test = DbContext.LJV_ECF_OPERACAO.Where(query, parameters.ToArray()).Select(entity0 => new
            {
                Cancelado = entity0.CANCELADO,
                Ccf = entity0.CCF,
                Cdc = entity0.CDC,
                Coo = entity0.COO,
                Crz = entity0.CRZ,
                DataHoraEmissao = entity0.DATA_HORA_EMISSAO,
                DenominacaoDocumento = entity0.DENOMINACAO_DOCUMENTO,
                Ecf = entity0.ECF,
                Gnf = entity0.GNF,
                Grg = entity0.GRG,
                IdCaixaCtrl = entity0.ID_CAIXA_CTRL,
                IdEcf = entity0.ID_ECF,
                IdEcfOperacao = entity0.ID_ECF_OPERACAO,
                LxStatusRegistro = entity0.LX_STATUS_REGISTRO,
                LjvEcfOperacaoDetalheList = entity0.LJV_ECF_OPERACAO_DETALHE_LISTA.Select(entity1 => new
                {
                    DataHora = entity1.DATA_HORA,
                    IdCaixaLancamento = entity1.ID_CAIXA_LANCAMENTO,
                    IdEcfOperacao = entity1.LJV_ECF_OPERACAO.ID_ECF_OPERACAO,
                    IdEcfOperacaoDetalhe = entity1.ID_ECF_OPERACAO_DETALHE,
                    IdGerente = entity1.ID_GERENTE,
                    IdOperador = entity1.ID_OPERADOR,
                    IdTerminal = entity1.ID_TERMINAL,
                    LxAplicacaoExterna = entity1.LX_APLICACAO_EXTERNA,
                    LxHash = entity1.LX_HASH,
                    LxStatusRegistro = entity1.LX_STATUS_REGISTRO,
                    Motivo = entity1.MOTIVO,
                    RequerSenhaGerente = entity1.REQUER_SENHA_GERENTE,
                    TipoOperacao = entity1.TIPO_OPERACAO
                })
            }).Select(entity0 => new
            {
                Cancelado = entity0.Cancelado,
                Ccf = entity0.Ccf,
                Cdc = entity0.Cdc,
                Coo = entity0.Coo,
                Crz = entity0.Crz,
                DataHoraEmissao = entity0.DataHoraEmissao,
                DenominacaoDocumento = entity0.DenominacaoDocumento,
                Ecf = entity0.Ecf,
                Gnf = entity0.Gnf,
                Grg = entity0.Grg,
                IdCaixaCtrl = entity0.IdCaixaCtrl,
                IdEcf = entity0.IdEcf,
                IdEcfOperacao = entity0.IdEcfOperacao,
                LxStatusRegistro = entity0.LxStatusRegistro,
                LjvEcfOperacaoDetalheList = entity0.LjvEcfOperacaoDetalheList.Select(entity1 => new LjvEcfOperacaoDetalhe
                {
                    DataHora = entity1.DataHora,
                    IdCaixaLancamento = entity1.IdCaixaLancamento,
                    IdEcfOperacao = entity1.IdEcfOperacao,
                    IdEcfOperacaoDetalhe = entity1.IdEcfOperacaoDetalhe,
                    IdGerente = entity1.IdGerente,
                    IdOperador = entity1.IdOperador,
                    IdTerminal = entity1.IdTerminal,
                    LxAplicacaoExterna = entity1.LxAplicacaoExterna,
                    LxHash = entity1.LxHash,
                    LxStatusRegistro = entity1.LxStatusRegistro,
                    Motivo = entity1.Motivo,
                    RequerSenhaGerente = entity1.RequerSenhaGerente,
                    TipoOperacao = entity1.TipoOperacao
                })
            }).
            Select(p => new LjvEcfOperacao {
                Cancelado = p.Cancelado,
                Ccf = p.Ccf,
                Cdc = p.Cdc,
                Coo = p.Coo,
                Crz = p.Crz,
                DataHoraEmissao = p.DataHoraEmissao,
                DenominacaoDocumento = p.DenominacaoDocumento,
                Ecf = p.Ecf,
                Gnf = p.Gnf,
                Grg = p.Grg,
                IdCaixaCtrl = p.IdCaixaCtrl,
                IdEcf = p.IdEcf,
                IdEcfOperacao = p.IdEcfOperacao,
                LjvEcfOperacaoDetalheList = p.LjvEcfOperacaoDetalheList,
                LxStatusRegistro = p.LxStatusRegistro,
            });
            // The query is returned without being run, so a caller can add more operators before
            // it executes.
            return test;
        }

        #endregion
    }
}
