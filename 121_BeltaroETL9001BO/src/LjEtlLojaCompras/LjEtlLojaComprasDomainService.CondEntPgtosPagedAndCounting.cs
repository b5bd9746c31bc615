namespace Beltaro.ETL9001.BO.LjEtlLojaCompras
{
    using System;
    using System.Collections.Generic;
    using System.Data.Objects;
    using System.Linq;
    using System.ServiceModel.DomainServices;
    using System.ServiceModel.DomainServices.EntityFramework;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;
    using System.ComponentModel.DataAnnotations;
    using Tools;
    using Beltaro.Data;

    public partial class LjEtlLojaComprasDomainService
    {
        /// <summary>
        /// Esta rotina serve como base para a rotina <see cref="GetJsonPagedCondEntPgtos" /> do domínio LjEtlLojaCompras, não devendo nunca ser chamada na camada de apresentação
        /// </summary>
        /// <param name="serializedEntitySearch">
        /// Filtro de dados do serviço no formato serializado, para entender melhor o formato deste parâmetro, consulte o componente Hidden
        /// </param>
        /// <param name="skip">
        /// Quantidade de registros do início selecionado que deverão ser ignorados
        /// </param>
        /// <param name="take">
        /// Quantidade de registros a serem retornados
        /// </param>
        [CondEntPgtosQueryCustomAuthorization()]
        [CondEntPgtosQueryCustomAuthorizationAuto()]
        [Query(HasSideEffects=true)]
        public IQueryable<CondEntPgtos> GetPagedCondEntPgtos(string serializedEntitySearch, int skip, int take)
        {
            if (!this.IsSecure)
            {
                if (!(this.AuthorizationContext != null && 
                    this.ServiceContext != null && 
                    this.ServiceContext.Operation != null && 
                    ",GetPagedCondEntPgtos,GetJsonPagedCondEntPgtos,".Contains("," + this.ServiceContext.Operation.Name + ",")))
                {
                	AuthorizationResult authorizationResult = new CondEntPgtosQueryCustomAuthorizationAutoAttribute().Authorize(this);
                    if (authorizationResult != AuthorizationResult.Allowed)
                        throw new DomainException(authorizationResult.ErrorMessage);

                    this.IsSecure = true;
                }
            }

            var searchList = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
			var where = string.Empty;
			var parameters = new List<ObjectParameter>();
			EntitySearch.ReplaceFieldToFilterDataKey(searchList, typeof(CondEntPgtos), true).GetEntityQueryExpression(ref where, parameters);
			
			if (where.IsNullOrEmpty())
				where = "true";

            var resultQuery = ObjectContext.COND_ENT_PGTOS.Where(where, parameters.ToArray())
				.OrderBy(entity0 => entity0.CONDICAO_PGTO)
				.Select(entity0 => new CondEntPgtos()
							{
								CondicaoEspecial = entity0.CONDICAO_ESPECIAL,
								CondicaoPgto = entity0.CONDICAO_PGTO,
								DataParaTransferencia = ((System.DateTime?)(entity0.DATA_PARA_TRANSFERENCIA)),
								DescCondPgto = entity0.DESC_COND_PGTO,
								ExclusivoBeltaro = entity0.EXCLUSIVO_BELTARO,
								NumeroParcelas = ((int?)(entity0.NUMERO_PARCELAS)),
								Parcela1 = ((int?)(entity0.PARCELA_1)),
								Parcela10 = ((int?)(entity0.PARCELA_10)),
								Parcela11 = ((int?)(entity0.PARCELA_11)),
								Parcela12 = ((int?)(entity0.PARCELA_12)),
								Parcela2 = ((int?)(entity0.PARCELA_2)),
								Parcela3 = ((int?)(entity0.PARCELA_3)),
								Parcela4 = ((int?)(entity0.PARCELA_4)),
								Parcela5 = ((int?)(entity0.PARCELA_5)),
								Parcela6 = ((int?)(entity0.PARCELA_6)),
								Parcela7 = ((int?)(entity0.PARCELA_7)),
								Parcela8 = ((int?)(entity0.PARCELA_8)),
								Parcela9 = ((int?)(entity0.PARCELA_9)),
								Porcentagem1 = ((decimal?)(entity0.PORCENTAGEM_1)),
								Porcentagem10 = ((decimal?)(entity0.PORCENTAGEM_10)),
								Porcentagem11 = ((decimal?)(entity0.PORCENTAGEM_11)),
								Porcentagem12 = ((decimal?)(entity0.PORCENTAGEM_12)),
								Porcentagem2 = ((decimal?)(entity0.PORCENTAGEM_2)),
								Porcentagem3 = ((decimal?)(entity0.PORCENTAGEM_3)),
								Porcentagem4 = ((decimal?)(entity0.PORCENTAGEM_4)),
								Porcentagem5 = ((decimal?)(entity0.PORCENTAGEM_5)),
								Porcentagem6 = ((decimal?)(entity0.PORCENTAGEM_6)),
								Porcentagem7 = ((decimal?)(entity0.PORCENTAGEM_7)),
								Porcentagem8 = ((decimal?)(entity0.PORCENTAGEM_8)),
								Porcentagem9 = ((decimal?)(entity0.PORCENTAGEM_9)),
								TipoCondicao = entity0.TIPO_CONDICAO,
							}).Skip(skip).Take(take);

			return resultQuery;
        }

        /// <summary>
        /// Método faz a contagem das linhas de CondEntPgtos filtrando pelo parâmetro searchList
        /// </summary>
        /// <param name="serializedEntitySearch">
        ///   Filtro de dados do serviço no formato serializado, para entender melhor o formato deste parâmetro, consulte o componente Hidden
        /// </param>
        [Invoke(HasSideEffects = true)]
        [CondEntPgtosQueryCustomAuthorization()]
        [CondEntPgtosQueryCustomAuthorizationAuto()]
        public int GetCondEntPgtosCounting(string serializedEntitySearch)
        {
            var searchList = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            var where = string.Empty;
            var parameters = new List<ObjectParameter>();
            EntitySearch.ReplaceFieldToFilterDataKey(searchList, typeof(CondEntPgtos), true).GetEntityQueryExpression(ref where, parameters);

            if (where.IsNullOrEmpty())
                where = "true";

            var resultQuery = ObjectContext.COND_ENT_PGTOS.Where(where, parameters.ToArray()).Select(entity => 1).Count();
            return resultQuery;
        }


        /// <summary>
        /// Rotina paginada de LojasVarejo do domínio LjEtlLojaCompras, baseada na rotina <see cref="GetPagedLojasVarejo" />
        /// </summary>
        /// <param name="serializedEntitySearch">
        /// Filtro de dados do serviço no formato serializado, para entender melhor o formato deste parâmetro, consulte o componente Hidden
        /// </param>
        /// <param name="skip">
        /// Quantidade de registros do início selecionado que deverão ser ignorados
        /// </param>
        /// <param name="take">
        /// Quantidade de registros a serem retornados
        /// </param>
        [LojasVarejoQueryCustomAuthorization()]
        [LojasVarejoQueryCustomAuthorizationAuto()]
        [Query(HasSideEffects=false)]
        public IQueryable<LojasVarejo> GetJsonPagedLojasVarejo(string serializedEntitySearch, int skip, int take)
        {
            return this.GetPagedLojasVarejo(serializedEntitySearch, skip, take);
        }
    }
    
}
