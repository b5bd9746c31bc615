/*
 * Builds filtered, read-only queries over the ECF operation tables from a serialized list of
 * search filters plus an optional second filter expression. Each method first runs its own
 * authorization attribute unless the service is already marked secure. It then removes excluded
 * filters, maps field names to the data keys of the target type, and turns the filters into an
 * Entity SQL where-clause with an ObjectParameter list. The returned IQueryable is not executed
 * here. The detail query also reads a column from each row's parent operation; the operation query
 * reads only its own table.
 */
using Beltaro.LinqExtensions.Dynamic;
using System.ComponentModel.DataAnnotations;
using System.Collections.Generic;
using System.Data;
using System.Data.Entity;
using System.Linq;
using System.ServiceModel.DomainServices;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.Transactions;

using System.Data.Entity.Core.Objects;
using Beltaro.Tools;
using BM = SolsaDex.BM;
using Beltaro.Data;
using SolsaDex.BM;


namespace SolsaDex.BV.LjvEtlEcfOperacao
{
    using SolsaDex = SolsaDex.BM.SolsaDex;
    [EnableClientAccess()]
    [DomainIdentifier("ProcessorOverviewLjvEtlEcfOperacaoDomainService", CodeProcessor = typeof(MethodPatchingCodeProcessor))]
    public partial class LjvEtlEcfOperacaoDomainService: DomainService, IDataServiceContext
    {

        #region Custom


            #region Queries

            /// <summary>
            /// Returns detail rows as LjvEcfOperacaoDetalhe, taking IdEcfOperacao from the related
            /// LJV_ECF_OPERACAO row rather than from a column of the detail row itself.
            /// </summary>
            [LjvEcfOperacaoDetalheQueryCustomAuthorizationAuto]
            [IgnoreAttribute]
            public IQueryable<LjvEcfOperacaoDetalhe> GetLjvEcfOperacaoDetalheByEntitySearch(string serializedEntitySearch, string jEntitySearch = "")
            {
                AuthorizationResult authorizationResult;
                // Authorization runs here only when no earlier check has set IsSecure, and either
                // no AuthorizationContext exists or the current operation is another one or none. When
                // this method is itself the invoked operation, the attribute on it is left to the
                // framework.
                if (!this.IsSecure && (this.AuthorizationContext == null || !(this.ServiceContext != null && this.ServiceContext.Operation != null && this.ServiceContext.Operation.Name == "GetLjvEcfOperacaoDetalheByEntitySearch")))
                {
                    // A non-Allowed result throws DomainException with the attribute's message, so
                    // no query is built for a caller who fails the check.
                    authorizationResult = new LjvEcfOperacaoDetalheQueryCustomAuthorizationAutoAttribute().Authorize(this);
                    if (authorizationResult != AuthorizationResult.Allowed)
                        throw new DomainException(authorizationResult.ErrorMessage);

                    //Desta forma indica que a segurança já foi executada.
                    this.IsSecure = true;
                }


                // A null or empty string gives an empty filter list, so the method can end with
                // the "true" clause and return every row.
                List<Beltaro.Tools.EntitySearch> odinamicFilter = serializedEntitySearch.IsNullOrEmpty() ? new List<Beltaro.Tools.EntitySearch>() : SerializationManager<List<Beltaro.Tools.EntitySearch>>.StringToObject(serializedEntitySearch);
                string sWhere = string.Empty;
                List<ObjectParameter> parameters = new List<ObjectParameter>();

                // Its return value is not used, so any effect of GetExcludedFilters here must be
                // on odinamicFilter itself.
                EntitySearch.AdjustExcludedFilters(odinamicFilter, GetExcludedFilters());

                // The true flag and the type argument tie the key mapping to
                // LjvEcfOperacaoDetalhe; the Where below uses the keys this mapping produces.
                List<Beltaro.Tools.EntitySearch> filterWithCorrectKey = Beltaro.Tools.EntitySearch.ReplaceFieldToFilterDataKey(odinamicFilter, typeof(LjvEcfOperacaoDetalhe), true);

                // Fills sWhere through ref and adds values to parameters, using "it" as the alias
                // for the current row in the Entity SQL text.
                DbContextExtensions.GetEntityQueryExpression(filterWithCorrectKey, ref sWhere, parameters, string.Empty, "it", 0);

                if(!jEntitySearch.IsNullOrEmpty())
                {
                    // Writes into the same parameters list, so the final Where receives the values
                    // of both clauses together.
                    string sWhereJExp = EntityFilterHelper.JExpressionToEntitySql(GetEDM(), jEntitySearch, parameters);
                    // For example, a filter clause A and an expression clause B become "A And B",
                    // while B alone stays just "B".
                    if(!sWhereJExp.IsNullOrEmpty())
                        sWhere += (sWhere.IsNullOrEmpty() ? "" : " And ") + sWhereJExp;
                }

                // Where needs non-empty predicate text, and "true" matches all rows.
                if (sWhere.IsNullOrEmpty())
                    sWhere = "true";

                // The anonymous pair carries each detail row together with its parent operation
                // for the projection that follows.
                var ljvEcfOperacaoDetalheSet = from entity0 in DbContext.LJV_ECF_OPERACAO_DETALHE.Where(sWhere, parameters.ToArray())
							select new  {entity0,entity0Al1= entity0.LJV_ECF_OPERACAO};

			var ljvEcfOperacaoDetalheSet2 = from entity in ljvEcfOperacaoDetalheSet
			select new LjvEcfOperacaoDetalhe{						
						DataHora=entity.entity0.DATA_HORA,
						
						IdCaixaLancamento=entity.entity0.ID_CAIXA_LANCAMENTO,
						
						IdEcfOperacao=entity.entity0Al1.ID_ECF_OPERACAO,
						
						IdEcfOperacaoDetalhe=entity.entity0.ID_ECF_OPERACAO_DETALHE,
						
						IdGerente=entity.entity0.ID_GERENTE,
						
						IdOperador=entity.entity0.ID_OPERADOR,
						
						IdTerminal=entity.entity0.ID_TERMINAL,
						
						LxAplicacaoExterna=entity.entity0.LX_APLICACAO_EXTERNA,
						
						LxHash=entity.entity0.LX_HASH,
						
						LxStatusRegistro=entity.entity0.LX_STATUS_REGISTRO,
						
						Motivo=entity.entity0.MOTIVO,
						
						RequerSenhaGerente=entity.entity0.REQUER_SENHA_GERENTE,
						
						TipoOperacao=entity.entity0.TIPO_OPERACAO,
						};

                // The query is still deferred and runs only when the caller or the framework
                // enumerates it.
                return ljvEcfOperacaoDetalheSet2;
            }

            /// <summary>
            /// Returns LjvEcfOperacao rows from LJV_ECF_OPERACAO alone, with no related entities
            /// loaded.
            /// </summary>
            [LjvEcfOperacaoQueryCustomAuthorizationAuto]
            [IgnoreAttribute]
            public IQueryable<LjvEcfOperacao> GetLjvEcfOperacaoByEntitySearchNoAssociations(string serializedEntitySearch, string jEntitySearch = "")
            {
                AuthorizationResult authorizationResult;
                // Same guard as in the detail query, here matched against this method's own
                // operation name.
                if (!this.IsSecure && (this.AuthorizationContext == null || !(this.ServiceContext != null && this.ServiceContext.Operation != null && this.ServiceContext.Operation.Name == "GetLjvEcfOperacaoByEntitySearchNoAssociations")))
                {
                    authorizationResult = new LjvEcfOperacaoQueryCustomAuthorizationAutoAttribute().Authorize(this);
                    if (authorizationResult != AuthorizationResult.Allowed)
                        throw new DomainException(authorizationResult.ErrorMessage);

                    //Desta forma indica que a segurança já foi executada.
                    this.IsSecure = true;
                }


                // Same deserialization as above: an empty input gives an empty list and, in the
                // end, every row.
                List<Beltaro.Tools.EntitySearch> odinamicFilter = serializedEntitySearch.IsNullOrEmpty() ? new List<Beltaro.Tools.EntitySearch>() : SerializationManager<List<Beltaro.Tools.EntitySearch>>.StringToObject(serializedEntitySearch);
                string sWhere = string.Empty;
                List<ObjectParameter> parameters = new List<ObjectParameter>();

                EntitySearch.AdjustExcludedFilters(odinamicFilter, GetExcludedFilters());

                // Field names are mapped against LjvEcfOperacao here, because this query reads the
                // operation table.
                List<Beltaro.Tools.EntitySearch> filterWithCorrectKey = Beltaro.Tools.EntitySearch.ReplaceFieldToFilterDataKey(odinamicFilter, typeof(LjvEcfOperacao), true);

                DbContextExtensions.GetEntityQueryExpression(filterWithCorrectKey, ref sWhere, parameters, string.Empty, "it", 0);

                if(!jEntitySearch.IsNullOrEmpty())
                {
                    // As in the detail query, the expression's values go into the shared
                    // parameters list.
                    string sWhereJExp = EntityFilterHelper.JExpressionToEntitySql(GetEDM(), jEntitySearch, parameters);
                    if(!sWhereJExp.IsNullOrEmpty())
                        sWhere += (sWhere.IsNullOrEmpty() ? "" : " And ") + sWhereJExp;
                }

                // Falls back to "true" when neither source produced a clause.
                if (sWhere.IsNullOrEmpty())
                    sWhere = "true";

                // Builds the where-clause and the projection in one query, since this method reads
                // no related table.
                var ljvEcfOperacaoSet = from entity0 in DbContext.LJV_ECF_OPERACAO.Where(sWhere, parameters.ToArray())
							select new LjvEcfOperacao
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

						};
			

                // The query is deferred and has not run when it is returned.
                return ljvEcfOperacaoSet;
            }

            #endregion

            #endregion

        }
}
