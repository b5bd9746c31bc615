/*
 * Builds a deferred query of tax rows tied to service items from a serialized list of search
 * criteria and an optional second filter string. It first runs the custom query authorization
 * unless the instance is already marked secure. The criteria are then turned into one Entity SQL
 * predicate with shared parameters, which filters the tax table before each row is projected into
 * LjvAtendimentoImposto. A business filter may then change the query, and the query is returned
 * without being run.
 */
#pragma warning disable 1591

namespace SolsaDex.BV.LjvEtlAtendimento
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.Linq;
    using System.ServiceModel.DomainServices.EntityFramework;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;
    using System.Data.Entity.Core.Objects;
    using System.Linq.Expressions;
    using System.Data.Entity;
    using SolsaDex.BM;
    using System.Data.SqlClient;
    using System.Data.Objects.DataClasses;
    using Beltaro.Data;
    using Beltaro.Tools;
    using System.ServiceModel.DomainServices.Server.ApplicationServices;
    using System.ServiceModel.Web;
    using System.Data.Entity.Infrastructure;
    using System.Transactions;

    /// <summary>
    /// Encapsula a lógica de aplicação desta aplicação.
    /// </summary>
    // Implementa a lógica de aplicação utilizando o contexto definido em LjvEtlAtendimentoDomainContext.cs.
    // IMPORTANTE: A cada alteração deste aquivo é necessário executar o Code Processor para ajustar os métodos do cliente e refletir as mudanças (CTRL+SHIFT+B ou Build->Clean Solution, Build->Build Solution).
    // AVISO: Este arquivo pode ser completamente regerado em tempo de construção.
    public partial class LjvEtlAtendimentoDomainService : DomainService, IDataServiceContext
    {
         		/// <summary>
					/// Define autorização do método de consulta 'GetLjvAtendimentoImpostoByEntitySearch'.
		/// </summary>
		[LjvAtendimentoImpostoQueryCustomAuthorizationAuto]
		[System.ServiceModel.DomainServices.Server.IgnoreAttribute]
		public IQueryable<LjvAtendimentoImposto> GetLjvAtendimentoImpostoByEntitySearch(string serializedEntitySearch, string jEntitySearch = "")
		{
			// The custom check is skipped when IsSecure is set, or when an authorization context
			// exists and the current operation is this method.
			if(!IsSecure && (this.AuthorizationContext == null || !(this.ServiceContext != null && this.ServiceContext.Operation != null && this.ServiceContext.Operation.Name == "GetLjvAtendimentoImpostoByEntitySearch")))
			{
        var authorizationResult = (new LjvAtendimentoImpostoQueryCustomAuthorizationAutoAttribute()).Authorize(this);
			
			if (authorizationResult != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
    		throw new System.ServiceModel.DomainServices.Server.DomainException(authorizationResult.ErrorMessage);
        
        // Later calls on this instance skip the check while IsSecure stays true.
        this.IsSecure = true;
			}
			
			
			// A null or empty string gives no criteria, which ends in the match-all predicate
			// below.
			var entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
			
			string entityQueryExpression = string.Empty;
			List<ObjectParameter> objectParameters = new List<ObjectParameter>();
			
			EntitySearch.AdjustExcludedFilters(entitySearch, GetExcludedFilters());
			
			// The replaced list is used only to build the predicate; the business filter below
			// gets the list as it was before this call.
			var replacedEntitySearch = EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(LjvAtendimentoImposto), true);
			
			// The predicate refers to rows by the alias "it", and each parameter it needs is added
			// to objectParameters.
			DbContextExtensions.GetEntityQueryExpression(replacedEntitySearch, ref entityQueryExpression, objectParameters, String.Empty, "it", 0);
            
			if (!jEntitySearch.IsNullOrEmpty())
			{
				// The same parameter list is passed here, so parameters from both sources end up
				// in one array for Where.
				var updateExpression = EntityFilterHelper.JExpressionToEntitySql(GetEDM(), jEntitySearch, objectParameters);
				// Two non-empty parts are joined as "first And second"; a lone second part is used
				// as is.
				if (!updateExpression.IsNullOrEmpty())
					entityQueryExpression += (entityQueryExpression.IsNullOrEmpty() ? "" : " And ") + updateExpression;
			}
			
			// "true" lets Where accept all rows when no filter was built.
			if (entityQueryExpression.IsNullOrEmpty())
				entityQueryExpression = "true";
            
            			
			// IdImpostoCst and IdImpostoModalidadeBase are always -1 here, and IdAtendimentoItem
			// comes from the related item row.
			var result = DbContext.LJV_ATENDIMENTO_IMPOSTO.Where(entityQueryExpression, objectParameters.ToArray()).Select(entity0 => new { entity0, entity0Al1 = entity0.LJV_ATENDIMENTO_ITEM }).Select(c => new LjvAtendimentoImposto { BaseImposto = c.entity0.BASE_IMPOSTO, CodModalidadeBase = c.entity0.COD_MODALIDADE_BASE, CodSituacaoTributaria = c.entity0.COD_SITUACAO_TRIBUTARIA, FatorUnidadeTributavel = c.entity0.FATOR_UNIDADE_TRIBUTAVEL, IdAtendimentoImposto = c.entity0.ID_ATENDIMENTO_IMPOSTO, IdAtendimentoItem = c.entity0Al1.ID_ATENDIMENTO_ITEM, IdImposto = c.entity0.ID_IMPOSTO, IdImpostoCst = -1, IdImpostoModalidadeBase = -1, IdImpostoRegra = c.entity0.ID_IMPOSTO_REGRA, IdUnidadeTributavel = c.entity0.ID_UNIDADE_TRIBUTAVEL, LegendaFiscal = c.entity0.LEGENDA_FISCAL, PorcMargemAgregada = c.entity0.PORC_MARGEM_AGREGADA, PorcReducaoBase = c.entity0.PORC_REDUCAO_BASE, TaxaImposto = c.entity0.TAXA_IMPOSTO, TextoLegalComplementarNf = c.entity0.TEXTO_LEGAL, ValorImposto = c.entity0.VALOR_IMPOSTO });			
			
			// Passed by ref, so the method can swap in a different query.
			SetLjvAtendimentoImpostoBusinessFilter(ref result, entitySearch);
			                    
			return result;
		}
    }
}

#pragma warning restore 1591
