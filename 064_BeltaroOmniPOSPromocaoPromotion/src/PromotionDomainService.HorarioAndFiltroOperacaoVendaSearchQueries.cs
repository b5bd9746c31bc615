/*
 * Builds filtered queries over the promotion schedule table and the promotion sale-operation
 * filter table, projected into business types. Each method deserializes search criteria, adjusts
 * them against the excluded filters and turns them into where text plus a parameter list. An
 * optional second expression adds to both. The result feeds a dynamic Where, and the query stays
 * deferred.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data.Entity.Core.Objects;
using System.Linq.Expressions;
using System.ServiceModel.DomainServices.Server;
using Beltaro.Tools;
using Beltaro.Data;
using Beltaro.LinqExtensions.Dynamic;

namespace Beltaro.OmniPOS.Promocao.Promotion {
	// Classe - Beltaro.OmniPOS.Promocao.Promotion.PromotionDomainService.cs

	// Representa a classe DomainService contendo métodos que podem ser chamados de uma aplicação cliente. 
	// Essa classe será usada para estender o DomainService padrão gerado quando um projeto de serviço de domínio foi criado.
  public partial class PromotionDomainService : DomainService, Beltaro.Data.IDataServiceContext {
		#region Métodos GetPrmPromocaoHorarioByEntitySearch e GetPrmPromocaoFiltroOperacaoVendaByEntitySearch customizado para conversão das tabelas do PRM em proxys de Entidades de negócio
		/// <summary>
		/// IgnoreAttribute keeps RIA Services from exposing this method as a client query
		/// operation.
		/// </summary>
		[IgnoreAttribute]
		public IQueryable<PrmPromocaoHorario> GetPrmPromocaoHorarioByEntitySearch(string serializedEntitySearch, string jEntitySearch = "") {
			// A null or empty string gives an empty criteria list, so only the second expression
			// can then narrow the rows.
			var _entitySearch = String.IsNullOrEmpty(serializedEntitySearch) ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
			//configuração da consulta
			var regexWhere = String.Empty;
			// One list is shared by both translation steps, so the parameters from each step reach
			// Where in a single array.
			var argumentos = new List<ObjectParameter>();
			EntitySearch.AdjustExcludedFilters(_entitySearch, this.GetExcludedFilters());
			var _modifiedEntitySearch = EntitySearch.ReplaceFieldToFilterDataKey(_entitySearch, typeof(PrmPromocaoHorario), true);
			_modifiedEntitySearch.GetEntityQueryExpression(ref regexWhere, argumentos);
			if(!jEntitySearch.IsNullOrEmpty()) {
				var _expJExpression = Beltaro.Data.EntityFilterHelper.JExpressionToEntitySql((System.Data.Entity.DbContext)this.GetEDM(), jEntitySearch, argumentos);
				// Joins only a non-empty expression: criteria "A" plus expression "B" gives "A And
				// B", while no criteria gives just "B".
				if(!_expJExpression.IsNullOrEmpty())
					regexWhere += String.Concat(regexWhere.IsNullOrEmpty() ? "" : " And ", _expJExpression);
			}
			// Empty where text becomes the literal "true", so Where matches every row.
			if(regexWhere.IsNullOrEmpty())
				regexWhere = "true";
			// IdPromocao is read through the PRM_PROMOCAO navigation property.
			return DbContext.PRM_PROMOCAO_HORARIO.Where(regexWhere, argumentos.ToArray()).Select(entity0 => new { entity0 }).Select(a => new PrmPromocaoHorario {
				DiaPromocao = a.entity0.DIA_PROMOCAO,
				HoraFim = a.entity0.HORA_FIM,
				HoraInicio = a.entity0.HORA_INICIO,
				IdPromocao = a.entity0.PRM_PROMOCAO.ID_PROMOCAO,
				IdPromocaoHorario = a.entity0.ID_PROMOCAO_HORARIO,
			});
		}

		/// <summary>
		/// Repeats the schedule query's steps, passing PrmPromocaoFiltroOperacaoVenda when fields
		/// are rewritten.
		/// </summary>
		[IgnoreAttribute]
		public IQueryable<PrmPromocaoFiltroOperacaoVenda> GetPrmPromocaoFiltroOperacaoVendaByEntitySearch(string serializedEntitySearch, string jEntitySearch = "") {
			var _entitySearch = String.IsNullOrEmpty(serializedEntitySearch) ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
			//configuração da consulta
			var regexWhere = String.Empty;
			var argumentos = new List<ObjectParameter>();
			EntitySearch.AdjustExcludedFilters(_entitySearch, this.GetExcludedFilters());
			var _modifiedEntitySearch = EntitySearch.ReplaceFieldToFilterDataKey(_entitySearch, typeof(PrmPromocaoFiltroOperacaoVenda), true);
			_modifiedEntitySearch.GetEntityQueryExpression(ref regexWhere, argumentos);
			if(!jEntitySearch.IsNullOrEmpty()) {
				var _expJExpression = Beltaro.Data.EntityFilterHelper.JExpressionToEntitySql((System.Data.Entity.DbContext)this.GetEDM(), jEntitySearch, argumentos);
				if(!_expJExpression.IsNullOrEmpty())
					regexWhere += String.Concat(regexWhere.IsNullOrEmpty() ? "" : " And ", _expJExpression);
			}
			if(regexWhere.IsNullOrEmpty())
				regexWhere = "true";
			// Here IdPromocao comes from the row's own ID_PROMOCAO column, not from a navigation
			// property.
			return DbContext.PRM_PROMOCAO_FILTRO_OPERACAO_VENDA.Where(regexWhere, argumentos.ToArray()).Select(entity0 => new { entity0 }).Select(a => new PrmPromocaoFiltroOperacaoVenda {
				IdOperacaoVenda = a.entity0.ID_OPERACAO_VENDA,
				IdPromocao = a.entity0.ID_PROMOCAO,
			});
		}
		#endregion
	}
}
