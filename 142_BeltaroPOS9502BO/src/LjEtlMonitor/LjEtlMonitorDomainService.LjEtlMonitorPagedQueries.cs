/*
 * Builds a paged, filtered query over the LJ_ETL_MONITOR table for the client and forwards a
 * second paged query for the details entity. The client sends its search criteria as one
 * serialized list; a branch-code criterion is first turned into branch values and renamed to the
 * Filial field. The required Status criterion supplies the month. The code then builds either a
 * fixed Entity SQL where clause or one generated from the criteria. Rows are ordered, projected
 * into LjEtlMonitor, passed through SetLjEtlMonitorBusinessFilter with the modified criteria list,
 * and only then paged with Skip and Take.
 */
using Beltaro.POS9502.BO.LjEtlMonitor;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.ServiceModel.DomainServices;
using System.ServiceModel.DomainServices.EntityFramework;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.Data;
using System.Data.Objects;
using System.Data.EntityClient;
using System.Data.SqlClient;

using Beltaro.Data;
using Beltaro.POS9502.EDM;
using Beltaro.Tools;
using System.Linq.Expressions;

namespace Beltaro.POS9502.BO.LjEtlMonitor
{
    using POS9502 = Beltaro.POS9502.EDM.POS9502;
	/// <summary>
	/// Classe de serviço de domínio para a entidade ProcessorOverviewLjEtlMonitor
	/// <summary>
	[DomainIdentifier("ProcessorOverviewLjEtlMonitorDomainService", CodeProcessor = typeof(MethodPatchingCodeProcessor))]
	[LjEtlMonitorDomainServiceCustomAuthorization]
	[EnableClientAccessAttribute()]
    public partial class LjEtlMonitorDomainService : LinqToEntitiesDomainService<POS9502>, IDataServiceContext
	{
		#region Métodos Auxiliares
		/// <summary>
		/// Método de query consulta do banco de dados paginada de entidade LjEtlMonitor
		/// <summary>
		/// <param name="serializedEntitySearch">entitySearch serializado</param>
		/// <param name="take">parametro de paginação</param>
        /// <param name="skip">parametro de paginação</param>
		/// <returns>lista de LjEtlMonitor resultantes da consulta</returns>
        [Query(HasSideEffects = true)]
        [LjEtlMonitorQueryCustomAuthorization]
		public IQueryable<LjEtlMonitor> GetPagedLjEtlMonitor(string serializedEntitySearch, int skip, int take)
		{            
			// A null or empty string yields an empty list. The Status criterion read further down
			// is still required, so at least that one criterion must be sent.
			List<EntitySearch> entitySearch = serializedEntitySearch.IsNullOrEmpty() ?
				new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);

            // Busca filial em contexto: se for codigo, converte para filial
            bool pesquisaValida = false;
            string filial = string.Empty;
            // SingleOrDefault allows at most one CodigoFilial criterion. A second one throws
            // InvalidOperationException.
            EntitySearch pesquisaFilial = entitySearch.Where(p => p.Field == "CodigoFilial").SingleOrDefault();
            if (pesquisaFilial != null)
            {
                // Only "=" and "in" convert codes. With any other operator, filial stays empty,
                // and the criterion is still renamed to Filial below with an empty value.
                switch (pesquisaFilial.Operator)
                {
                    case "=":
                        string codigoFilial = pesquisaFilial.SearchValues;                        
                        // A non-empty conversion marks the search as valid. An empty result is
                        // replaced by the literal "@#!", so the criterion still carries a
                        // non-empty value.
                        filial = EDMUtil.ConverterCodigoFilialParaFilial(codigoFilial);
                        if (!string.IsNullOrEmpty(filial))
                        {
                            pesquisaValida = true;
                        }
                        else filial = "@#!";
                        break;
                    case "in":
                        var listaFiliais = new List<string>();
                        // Each run of 12 digits counts as one code. For example,
                        // "123456789012,123456789012,210987654321" gives three matches, and
                        // Distinct below leaves two.
                        var listaCodigoFiliais = GetGroupsFromRegex(pesquisaFilial.SearchValues, "[0-9]{12}");
                        foreach (var codigoFilial2 in listaCodigoFiliais.Distinct())
                        {
                            filial = EDMUtil.ConverterCodigoFilialParaFilial(codigoFilial2);
                            if (!string.IsNullOrEmpty(filial))
                            {
                                listaFiliais.Add(filial);
                                pesquisaValida = true;
                            }
                        }
                        // If no code converts, the list holds only "@#!", so the in-list is never
                        // empty.
                        if (listaFiliais.Count() == 0)  listaFiliais.Add("@#!");
                        // Quotes and comma-joins the branches. Converted values F1 and F2 become
                        // "'F1','F2'".
                        filial = "'" + string.Join("','", listaFiliais.ToArray()) + "'";
                        pesquisaFilial.Operator = "in";

                        break;
                }
                // The criterion is changed in place. The renamed field and new value are also what
                // SetLjEtlMonitorBusinessFilter later receives through entitySearch.
                pesquisaFilial.Field = "Filial";
                pesquisaFilial.SearchValues = filial;
            }

            // Single requires exactly one Status criterion and throws if it is missing or
            // repeated. Its value is parsed as an integer and used as the MES parameter.
            var mes = Convert.ToInt32(entitySearch.Where(p => p.Field == "Status").Single().SearchValues);


			//Aplica filtro
			//Filtra campos inexistentes na entidade
			string filter = string.Empty;
			List<ObjectParameter> param = new List<ObjectParameter>();
            var newEntitySearch = EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(LjEtlMonitor), true);
            string whereNovo = string.Empty;
            if (pesquisaValida)
            {
                // A count of one means only the month criterion is left after the replacement. In
                // that case the hand-written clause is used instead of the generated one.
                if (newEntitySearch.Count == 1) 
                {
                    // Não possui mais filtros somente o Mes
                    whereNovo = "((it.Filial = @p1 and it.Empresa = @p2) or it.FILIAL is null) and it.MES=@p3";
                    param.Add(new ObjectParameter("p1", filial));
                    // Empresa is compared with the first four characters of filial. Rows whose
                    // FILIAL is null pass whatever their branch, as long as MES matches.
                    param.Add(new ObjectParameter("p2", filial.Substring(0, 4)));
                    param.Add(new ObjectParameter("p3", mes));
                } else
                {
                    // Filtro geral por status ou Mes
                    newEntitySearch.GetEntityQueryExpression(ref filter, param, "", "it", 0);
                }
            } else
            {
                // With no valid branch, a lone remaining criterion filters on the month alone,
                // through parameter p3.
                if (newEntitySearch.Count == 1)
                {
                    // Não possui mais filtros somente o mes
                    whereNovo = " it.MES=@p3";                    
                    param.Add(new ObjectParameter("p3", mes));
                }
                else
                {
                    // Filtro geral por Status ou Mes
                    newEntitySearch.GetEntityQueryExpression(ref filter, param, "", "it", 0);
                }
            }

			// A hand-written clause always overrides anything the generator wrote into filter.
			if (!whereNovo.IsNullOrEmpty())
				filter = whereNovo;
			// "true" is a valid Entity SQL predicate that keeps every row, used when no criterion
			// produced a clause.
			if (filter.IsNullOrEmpty()) 
                filter = "true";

            // The string overload of Where takes Entity SQL with the "it" alias and the @p
            // parameters collected above. The OrderBy chain fixes a row order, which Entity
            // Framework requires before Skip can be applied. DataHoraUltimoPing, DiaId, Ping and
            // VersaoLoja have no source column and are filled with empty or zero constants.
            var queryExpression = ObjectContext.LJ_ETL_MONITOR.Where(filter, param.ToArray())                
                    .OrderBy(entity0 => entity0.ANO)
                    .ThenBy(entity0 => entity0.CODIGO_FILIAL)
                    .ThenBy(entity0 => entity0.DIA)
                    .ThenBy(entity0 => entity0.FILIAL)
                    .ThenBy(entity0 => entity0.ID)
                    .ThenBy(entity0 => entity0.MES)
                    .Select(entity0 => new LjEtlMonitor
                    {
                        Ano = entity0.ANO,
                        CodigoFilial = entity0.CODIGO_FILIAL,
                        DataHoraUltimoPing = "",
                        Dia = entity0.DIA,
                        Dia1 = entity0.DIA1,
                        Dia10 = entity0.DIA10,
                        Dia11 = entity0.DIA11,
                        Dia12 = entity0.DIA12,
                        Dia13 = entity0.DIA13,
                        Dia14 = entity0.DIA14,
                        Dia15 = entity0.DIA15,
                        Dia16 = entity0.DIA16,
                        Dia17 = entity0.DIA17,
                        Dia18 = entity0.DIA18,
                        Dia19 = entity0.DIA19,
                        Dia2 = entity0.DIA2,
                        Dia20 = entity0.DIA20,
                        Dia21 = entity0.DIA21,
                        Dia22 = entity0.DIA22,
                        Dia23 = entity0.DIA23,
                        Dia24 = entity0.DIA24,
                        Dia25 = entity0.DIA25,
                        Dia26 = entity0.DIA26,
                        Dia27 = entity0.DIA27,
                        Dia28 = entity0.DIA28,
                        Dia29 = entity0.DIA29,
                        Dia3 = entity0.DIA3,
                        Dia30 = entity0.DIA30,
                        Dia31 = entity0.DIA31,
                        Dia4 = entity0.DIA4,
                        Dia5 = entity0.DIA5,
                        Dia6 = entity0.DIA6,
                        Dia7 = entity0.DIA7,
                        Dia8 = entity0.DIA8,
                        Dia9 = entity0.DIA9,
                        DiaId = 0,
                        Empresa = entity0.EMPRESA,
                        Filial = entity0.FILIAL,
                        Id = entity0.ID,
                        Mes = entity0.MES,
                        Ping = 0,
                        Uf = entity0.UF,
                        VersaoLoja = ""
                    });

			// Receives the query by ref, so it may replace it. It also gets the original criteria
			// list, which includes the renamed Filial criterion.
			SetLjEtlMonitorBusinessFilter(ref queryExpression, entitySearch);
			// Paging runs last, after the business filter, so skip and take count rows of the
			// fully filtered and ordered result.
			queryExpression = queryExpression.Skip(skip).Take(take);
			return queryExpression;

		}

		/// <summary>
		/// Example Regex: [0-9]{12}
		/// </summary>
		public static string[] GetGroupsFromRegex(string SearchValues, string regexpr)
		{
			// A new Regex is built on every call from the given pattern. No options are set, so
			// matching is case-sensitive.
			System.Text.RegularExpressions.Regex rx = new System.Text.RegularExpressions.Regex(regexpr);
			List<string> result = new List<string>();

			// Matches returns the non-overlapping matches from left to right. A null SearchValues
			// throws ArgumentNullException.
			System.Text.RegularExpressions.MatchCollection lMatchCollection = rx.Matches(SearchValues);

			foreach (System.Text.RegularExpressions.Match match in lMatchCollection)
			{
				result.Add(match.Value);
			}

			// The array keeps the matches in their order of appearance, duplicates included. It is
			// empty when nothing matches.
			return result.ToArray();
		}

		#endregion


		/// <summary>
		/// Método de query consulta do banco de dados paginada de entidade LjEtlMonitorDetalhes
		/// <summary>
		/// <param name="serializedEntitySearch">entitySearch serializado</param>
		/// <param name="take">parametro de paginação</param>
        /// <param name="skip">parametro de paginação</param>
		/// <returns>lista de LjEtlMonitorDetalhes resultantes da consulta</returns>
		[Query(HasSideEffects = false)]
        [LjEtlMonitorDetalhesQueryCustomAuthorization]
		public IQueryable<LjEtlMonitorDetalhes> GetJsonPagedLjEtlMonitorDetalhes(string serializedEntitySearch, int skip, int take)
		{
			// Returns the result of GetPagedLjEtlMonitorDetalhes unchanged, passing the same
			// criteria and paging arguments. The attribute marks this query as having no side
			// effects, unlike GetPagedLjEtlMonitor.
			return GetPagedLjEtlMonitorDetalhes(serializedEntitySearch, skip, take);
		}
	}
}
