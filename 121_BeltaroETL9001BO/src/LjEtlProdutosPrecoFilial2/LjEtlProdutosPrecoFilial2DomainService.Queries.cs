using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Data.Objects;
using System.Linq;
using System.ServiceModel.DomainServices.Server;
using Beltaro.Data;
using Beltaro.Tools;

namespace Beltaro.ETL9001.BO.LjEtlProdutosPrecoFilial2
{
    /// <summary>
    /// The branch prices' main queries that the service's other slices call and no slice holds, as the built
    /// LjEtlProdutosPrecoFilial has them: PRODUTOS_PRECO_FILIAL with the product columns its entity's EdmKeys name (this
    /// version's entity has no company), the replication key as its FiltroRep EdmKey spells it, and the entity's export
    /// search hook.
    /// </summary>
    public partial class LjEtlProdutosPrecoFilial2DomainService
    {
        [ProdutosPrecoFilialQueryCustomAuthorizationAuto]
        [Query(HasSideEffects = true)]
        [ProdutosPrecoFilialQueryCustomAuthorization]
        public IQueryable<ProdutosPrecoFilial> GetProdutosPrecoFilial()
        {
            if (!IsSecure)
            {
                 if (!(this.AuthorizationContext != null && this.ServiceContext != null && this.ServiceContext.Operation != null && ",GetProdutosPrecoFilial,GetJsonProdutosPrecoFilial,".Contains("," + this.ServiceContext.Operation.Name + ",")))
                    {
                        AuthorizationResult authorizationResult = new ProdutosPrecoFilialQueryCustomAuthorizationAutoAttribute().Authorize(this);
                        if (authorizationResult != AuthorizationResult.Allowed)
                        {
                            throw new DomainException(authorizationResult.ErrorMessage);
                        }
                        IsSecure = true;
                    }
            }
            IQueryable<ProdutosPrecoFilial> returnQuery = this.ObjectContext.PRODUTOS_PRECO_FILIAL.Select(entity0 => new Beltaro.ETL9001.BO.LjEtlProdutosPrecoFilial2.ProdutosPrecoFilial()
			{
				CodigoTabPreco = entity0.CODIGO_TAB_PRECO,
				CorProduto = entity0.COR_PRODUTO,
				DataParaTransferencia = entity0.DATA_PARA_TRANSFERENCIA,
				EnviaLojaVarejo = entity0.PRODUTOS.ENVIA_LOJA_VAREJO,
				FatorPrecoBase = entity0.FATOR_PRECO_BASE,
				Filial = entity0.FILIAL,
				FimPromocao = entity0.FIM_PROMOCAO,
				Inativo = entity0.PRODUTOS.INATIVO,
				InicioPromocao = entity0.INICIO_PROMOCAO,
				MarkUpPrevisto = entity0.MARK_UP_PREVISTO,
				Preco1 = entity0.PRECO1,
				Preco2 = entity0.PRECO2,
				Preco3 = entity0.PRECO3,
				Preco4 = entity0.PRECO4,
				PrecoLiquido1 = entity0.PRECO_LIQUIDO1,
				PrecoLiquido2 = entity0.PRECO_LIQUIDO2,
				PrecoLiquido3 = entity0.PRECO_LIQUIDO3,
				PrecoLiquido4 = entity0.PRECO_LIQUIDO4,
				Produto = entity0.PRODUTO,
				PromocaoDesconto = entity0.PROMOCAO_DESCONTO,
				RedeLojas = entity0.PRODUTOS.REDE_LOJAS,
				TipoStatusProduto = entity0.PRODUTOS.TIPO_STATUS_PRODUTO,
				FiltroRep = "CODIGO_TAB_PRECO=" + entity0.CODIGO_TAB_PRECO + "{#}COR_PRODUTO=" + entity0.COR_PRODUTO + "{#}FILIAL=" + entity0.FILIAL + "{#}PRODUTO=" + entity0.PRODUTO,
				TabelaRep = "PRODUTOS_PRECO_FILIAL",
				ProdutosPrecoFilialLogList = this.ObjectContext.PRODUTOS_PRECO_FILIAL_LOG.Where(entity1 => entity1.CODIGO_TAB_PRECO == entity0.CODIGO_TAB_PRECO && entity1.COR_PRODUTO == entity0.COR_PRODUTO && entity1.FILIAL == entity0.FILIAL && entity1.PRODUTO == entity0.PRODUTO).Select(entity1 => new Beltaro.ETL9001.BO.LjEtlProdutosPrecoFilial2.ProdutosPrecoFilialLog()
				{
					CodigoTabPreco = entity1.CODIGO_TAB_PRECO,
					CorProduto = entity1.COR_PRODUTO,
					DataAtivacao = entity1.DATA_ATIVACAO,
					DataDigitacao = entity1.DATA_DIGITACAO,
					DataParaTransferencia = entity1.DATA_PARA_TRANSFERENCIA,
					Filial = entity1.FILIAL,
					FimPromocao = entity1.FIM_PROMOCAO,
					InicioPromocao = entity1.INICIO_PROMOCAO,
					Preco1 = entity1.PRECO1,
					Preco2 = entity1.PRECO2,
					Preco3 = entity1.PRECO3,
					Preco4 = entity1.PRECO4,
					PrecoLiquido1 = entity1.PRECO_LIQUIDO1,
					PrecoLiquido2 = entity1.PRECO_LIQUIDO2,
					PrecoLiquido3 = entity1.PRECO_LIQUIDO3,
					PrecoLiquido4 = entity1.PRECO_LIQUIDO4,
					Processado = entity1.PROCESSADO,
					Produto = entity1.PRODUTO,
					PromocaoDesconto = entity1.PROMOCAO_DESCONTO
				})
			});
            ProdutosPrecoFilial.OnSearching(ref returnQuery, false, new List<EntitySearch>());
            return returnQuery;
        }

        [ProdutosPrecoFilialQueryCustomAuthorizationAuto]
        [Query(HasSideEffects = true)]
        [ProdutosPrecoFilialQueryCustomAuthorization]
        public IQueryable<ProdutosPrecoFilial> GetProdutosPrecoFilialNoAssociations()
        {
            if (!IsSecure)
            {
                 if (!(this.AuthorizationContext != null && this.ServiceContext != null && this.ServiceContext.Operation != null && ",GetProdutosPrecoFilialNoAssociations,GetJsonProdutosPrecoFilialNoAssociations,".Contains("," + this.ServiceContext.Operation.Name + ",")))
                    {
                        AuthorizationResult authorizationResult = new ProdutosPrecoFilialQueryCustomAuthorizationAutoAttribute().Authorize(this);
                        if (authorizationResult != AuthorizationResult.Allowed)
                        {
                            throw new DomainException(authorizationResult.ErrorMessage);
                        }
                        IsSecure = true;
                    }
            }
            IQueryable<ProdutosPrecoFilial> returnQuery = this.ObjectContext.PRODUTOS_PRECO_FILIAL.Select(entity0 => new Beltaro.ETL9001.BO.LjEtlProdutosPrecoFilial2.ProdutosPrecoFilial()
			{
				CodigoTabPreco = entity0.CODIGO_TAB_PRECO,
				CorProduto = entity0.COR_PRODUTO,
				DataParaTransferencia = entity0.DATA_PARA_TRANSFERENCIA,
				EnviaLojaVarejo = entity0.PRODUTOS.ENVIA_LOJA_VAREJO,
				FatorPrecoBase = entity0.FATOR_PRECO_BASE,
				Filial = entity0.FILIAL,
				FimPromocao = entity0.FIM_PROMOCAO,
				Inativo = entity0.PRODUTOS.INATIVO,
				InicioPromocao = entity0.INICIO_PROMOCAO,
				MarkUpPrevisto = entity0.MARK_UP_PREVISTO,
				Preco1 = entity0.PRECO1,
				Preco2 = entity0.PRECO2,
				Preco3 = entity0.PRECO3,
				Preco4 = entity0.PRECO4,
				PrecoLiquido1 = entity0.PRECO_LIQUIDO1,
				PrecoLiquido2 = entity0.PRECO_LIQUIDO2,
				PrecoLiquido3 = entity0.PRECO_LIQUIDO3,
				PrecoLiquido4 = entity0.PRECO_LIQUIDO4,
				Produto = entity0.PRODUTO,
				PromocaoDesconto = entity0.PROMOCAO_DESCONTO,
				RedeLojas = entity0.PRODUTOS.REDE_LOJAS,
				TipoStatusProduto = entity0.PRODUTOS.TIPO_STATUS_PRODUTO,
				FiltroRep = "CODIGO_TAB_PRECO=" + entity0.CODIGO_TAB_PRECO + "{#}COR_PRODUTO=" + entity0.COR_PRODUTO + "{#}FILIAL=" + entity0.FILIAL + "{#}PRODUTO=" + entity0.PRODUTO,
				TabelaRep = "PRODUTOS_PRECO_FILIAL"
			});
            ProdutosPrecoFilial.OnSearching(ref returnQuery, true, new List<EntitySearch>());
            return returnQuery;
        }

        [ProdutosPrecoFilialQueryCustomAuthorizationAuto]
        [Query(HasSideEffects = true)]
        [ProdutosPrecoFilialQueryCustomAuthorization]
        public IQueryable<ProdutosPrecoFilial> GetProdutosPrecoFilialByEntitySearch(String serializedEntitySearch)
        {
            if (!IsSecure)
            {
                 if (!(this.AuthorizationContext != null && this.ServiceContext != null && this.ServiceContext.Operation != null && ",GetProdutosPrecoFilialByEntitySearch,GetJsonProdutosPrecoFilialByEntitySearch,".Contains("," + this.ServiceContext.Operation.Name + ",")))
                    {
                        AuthorizationResult authorizationResult = new ProdutosPrecoFilialQueryCustomAuthorizationAutoAttribute().Authorize(this);
                        if (authorizationResult != AuthorizationResult.Allowed)
                        {
                            throw new DomainException(authorizationResult.ErrorMessage);
                        }
                        IsSecure = true;
                    }
            }
            List<EntitySearch> entitySearchList = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);

            String entityQueryExpression = string.Empty;
            List<ObjectParameter> entityQueryParameters = new List<ObjectParameter>();
            List<EntitySearch> filters = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(ProdutosPrecoFilial));
            ObjectContextExtensions.GetEntityQueryExpression(filters, ref entityQueryExpression, entityQueryParameters, String.Empty);

            if (entityQueryExpression.IsNullOrEmpty())
            {
                entityQueryExpression = "true";
            }
            IQueryable<ProdutosPrecoFilial> returnQuery = this.ObjectContext.PRODUTOS_PRECO_FILIAL.Where(entityQueryExpression, entityQueryParameters.ToArray()).Select(entity0 => new Beltaro.ETL9001.BO.LjEtlProdutosPrecoFilial2.ProdutosPrecoFilial()
			{
				CodigoTabPreco = entity0.CODIGO_TAB_PRECO,
				CorProduto = entity0.COR_PRODUTO,
				DataParaTransferencia = entity0.DATA_PARA_TRANSFERENCIA,
				EnviaLojaVarejo = entity0.PRODUTOS.ENVIA_LOJA_VAREJO,
				FatorPrecoBase = entity0.FATOR_PRECO_BASE,
				Filial = entity0.FILIAL,
				FimPromocao = entity0.FIM_PROMOCAO,
				Inativo = entity0.PRODUTOS.INATIVO,
				InicioPromocao = entity0.INICIO_PROMOCAO,
				MarkUpPrevisto = entity0.MARK_UP_PREVISTO,
				Preco1 = entity0.PRECO1,
				Preco2 = entity0.PRECO2,
				Preco3 = entity0.PRECO3,
				Preco4 = entity0.PRECO4,
				PrecoLiquido1 = entity0.PRECO_LIQUIDO1,
				PrecoLiquido2 = entity0.PRECO_LIQUIDO2,
				PrecoLiquido3 = entity0.PRECO_LIQUIDO3,
				PrecoLiquido4 = entity0.PRECO_LIQUIDO4,
				Produto = entity0.PRODUTO,
				PromocaoDesconto = entity0.PROMOCAO_DESCONTO,
				RedeLojas = entity0.PRODUTOS.REDE_LOJAS,
				TipoStatusProduto = entity0.PRODUTOS.TIPO_STATUS_PRODUTO,
				FiltroRep = "CODIGO_TAB_PRECO=" + entity0.CODIGO_TAB_PRECO + "{#}COR_PRODUTO=" + entity0.COR_PRODUTO + "{#}FILIAL=" + entity0.FILIAL + "{#}PRODUTO=" + entity0.PRODUTO,
				TabelaRep = "PRODUTOS_PRECO_FILIAL",
				ProdutosPrecoFilialLogList = this.ObjectContext.PRODUTOS_PRECO_FILIAL_LOG.Where(entity1 => entity1.CODIGO_TAB_PRECO == entity0.CODIGO_TAB_PRECO && entity1.COR_PRODUTO == entity0.COR_PRODUTO && entity1.FILIAL == entity0.FILIAL && entity1.PRODUTO == entity0.PRODUTO).Select(entity1 => new Beltaro.ETL9001.BO.LjEtlProdutosPrecoFilial2.ProdutosPrecoFilialLog()
				{
					CodigoTabPreco = entity1.CODIGO_TAB_PRECO,
					CorProduto = entity1.COR_PRODUTO,
					DataAtivacao = entity1.DATA_ATIVACAO,
					DataDigitacao = entity1.DATA_DIGITACAO,
					DataParaTransferencia = entity1.DATA_PARA_TRANSFERENCIA,
					Filial = entity1.FILIAL,
					FimPromocao = entity1.FIM_PROMOCAO,
					InicioPromocao = entity1.INICIO_PROMOCAO,
					Preco1 = entity1.PRECO1,
					Preco2 = entity1.PRECO2,
					Preco3 = entity1.PRECO3,
					Preco4 = entity1.PRECO4,
					PrecoLiquido1 = entity1.PRECO_LIQUIDO1,
					PrecoLiquido2 = entity1.PRECO_LIQUIDO2,
					PrecoLiquido3 = entity1.PRECO_LIQUIDO3,
					PrecoLiquido4 = entity1.PRECO_LIQUIDO4,
					Processado = entity1.PROCESSADO,
					Produto = entity1.PRODUTO,
					PromocaoDesconto = entity1.PROMOCAO_DESCONTO
				})
			});
            ProdutosPrecoFilial.OnSearching(ref returnQuery, false, entitySearchList);
            return returnQuery;
        }

        [ProdutosPrecoFilialQueryCustomAuthorizationAuto]
        [Query(HasSideEffects = true)]
        [ProdutosPrecoFilialQueryCustomAuthorization]
        public IQueryable<ProdutosPrecoFilial> GetProdutosPrecoFilialByEntitySearchNoAssociations(String serializedEntitySearch)
        {
            if (!IsSecure)
            {
                 if (!(this.AuthorizationContext != null && this.ServiceContext != null && this.ServiceContext.Operation != null && ",GetProdutosPrecoFilialByEntitySearchNoAssociations,GetJsonProdutosPrecoFilialByEntitySearchNoAssociations,".Contains("," + this.ServiceContext.Operation.Name + ",")))
                    {
                        AuthorizationResult authorizationResult = new ProdutosPrecoFilialQueryCustomAuthorizationAutoAttribute().Authorize(this);
                        if (authorizationResult != AuthorizationResult.Allowed)
                        {
                            throw new DomainException(authorizationResult.ErrorMessage);
                        }
                        IsSecure = true;
                    }
            }
            List<EntitySearch> entitySearchList = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);

            String entityQueryExpression = string.Empty;
            List<ObjectParameter> entityQueryParameters = new List<ObjectParameter>();
            List<EntitySearch> filters = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(ProdutosPrecoFilial));
            ObjectContextExtensions.GetEntityQueryExpression(filters, ref entityQueryExpression, entityQueryParameters, String.Empty);

            if (entityQueryExpression.IsNullOrEmpty())
            {
                entityQueryExpression = "true";
            }
            IQueryable<ProdutosPrecoFilial> returnQuery = this.ObjectContext.PRODUTOS_PRECO_FILIAL.Where(entityQueryExpression, entityQueryParameters.ToArray()).Select(entity0 => new Beltaro.ETL9001.BO.LjEtlProdutosPrecoFilial2.ProdutosPrecoFilial()
			{
				CodigoTabPreco = entity0.CODIGO_TAB_PRECO,
				CorProduto = entity0.COR_PRODUTO,
				DataParaTransferencia = entity0.DATA_PARA_TRANSFERENCIA,
				EnviaLojaVarejo = entity0.PRODUTOS.ENVIA_LOJA_VAREJO,
				FatorPrecoBase = entity0.FATOR_PRECO_BASE,
				Filial = entity0.FILIAL,
				FimPromocao = entity0.FIM_PROMOCAO,
				Inativo = entity0.PRODUTOS.INATIVO,
				InicioPromocao = entity0.INICIO_PROMOCAO,
				MarkUpPrevisto = entity0.MARK_UP_PREVISTO,
				Preco1 = entity0.PRECO1,
				Preco2 = entity0.PRECO2,
				Preco3 = entity0.PRECO3,
				Preco4 = entity0.PRECO4,
				PrecoLiquido1 = entity0.PRECO_LIQUIDO1,
				PrecoLiquido2 = entity0.PRECO_LIQUIDO2,
				PrecoLiquido3 = entity0.PRECO_LIQUIDO3,
				PrecoLiquido4 = entity0.PRECO_LIQUIDO4,
				Produto = entity0.PRODUTO,
				PromocaoDesconto = entity0.PROMOCAO_DESCONTO,
				RedeLojas = entity0.PRODUTOS.REDE_LOJAS,
				TipoStatusProduto = entity0.PRODUTOS.TIPO_STATUS_PRODUTO,
				FiltroRep = "CODIGO_TAB_PRECO=" + entity0.CODIGO_TAB_PRECO + "{#}COR_PRODUTO=" + entity0.COR_PRODUTO + "{#}FILIAL=" + entity0.FILIAL + "{#}PRODUTO=" + entity0.PRODUTO,
				TabelaRep = "PRODUTOS_PRECO_FILIAL"
			});
            ProdutosPrecoFilial.OnSearching(ref returnQuery, true, entitySearchList);
            return returnQuery;
        }

        [ProdutosPrecoFilialQueryCustomAuthorizationAuto]
        [Query(HasSideEffects = true)]
        [ProdutosPrecoFilialQueryCustomAuthorization]
        public IQueryable<ProdutosPrecoFilial> GetPagedProdutosPrecoFilial(String serializedEntitySearch, int skip, int take)
        {
            if (!IsSecure)
            {
                 if (!(this.AuthorizationContext != null && this.ServiceContext != null && this.ServiceContext.Operation != null && ",GetPagedProdutosPrecoFilial,GetJsonPagedProdutosPrecoFilial,".Contains("," + this.ServiceContext.Operation.Name + ",")))
                    {
                        AuthorizationResult authorizationResult = new ProdutosPrecoFilialQueryCustomAuthorizationAutoAttribute().Authorize(this);
                        if (authorizationResult != AuthorizationResult.Allowed)
                        {
                            throw new DomainException(authorizationResult.ErrorMessage);
                        }
                        IsSecure = true;
                    }
            }
            List<EntitySearch> entitySearchList = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);

            String entityQueryExpression = string.Empty;
            List<ObjectParameter> entityQueryParameters = new List<ObjectParameter>();
            List<EntitySearch> filters = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(ProdutosPrecoFilial));
            ObjectContextExtensions.GetEntityQueryExpression(filters, ref entityQueryExpression, entityQueryParameters, String.Empty);

            if (entityQueryExpression.IsNullOrEmpty())
            {
                entityQueryExpression = "true";
            }
            return (
                this.ObjectContext.PRODUTOS_PRECO_FILIAL.Where(entityQueryExpression, entityQueryParameters.ToArray()).OrderBy(entity0 => entity0.CODIGO_TAB_PRECO).ThenBy(entity0 => entity0.COR_PRODUTO).ThenBy(entity0 => entity0.FILIAL).ThenBy(entity0 => entity0.PRODUTO)
                .Select(entity0 => new Beltaro.ETL9001.BO.LjEtlProdutosPrecoFilial2.ProdutosPrecoFilial()
			{
				CodigoTabPreco = entity0.CODIGO_TAB_PRECO,
				CorProduto = entity0.COR_PRODUTO,
				DataParaTransferencia = entity0.DATA_PARA_TRANSFERENCIA,
				EnviaLojaVarejo = entity0.PRODUTOS.ENVIA_LOJA_VAREJO,
				FatorPrecoBase = entity0.FATOR_PRECO_BASE,
				Filial = entity0.FILIAL,
				FimPromocao = entity0.FIM_PROMOCAO,
				Inativo = entity0.PRODUTOS.INATIVO,
				InicioPromocao = entity0.INICIO_PROMOCAO,
				MarkUpPrevisto = entity0.MARK_UP_PREVISTO,
				Preco1 = entity0.PRECO1,
				Preco2 = entity0.PRECO2,
				Preco3 = entity0.PRECO3,
				Preco4 = entity0.PRECO4,
				PrecoLiquido1 = entity0.PRECO_LIQUIDO1,
				PrecoLiquido2 = entity0.PRECO_LIQUIDO2,
				PrecoLiquido3 = entity0.PRECO_LIQUIDO3,
				PrecoLiquido4 = entity0.PRECO_LIQUIDO4,
				Produto = entity0.PRODUTO,
				PromocaoDesconto = entity0.PROMOCAO_DESCONTO,
				RedeLojas = entity0.PRODUTOS.REDE_LOJAS,
				TipoStatusProduto = entity0.PRODUTOS.TIPO_STATUS_PRODUTO,
				FiltroRep = "CODIGO_TAB_PRECO=" + entity0.CODIGO_TAB_PRECO + "{#}COR_PRODUTO=" + entity0.COR_PRODUTO + "{#}FILIAL=" + entity0.FILIAL + "{#}PRODUTO=" + entity0.PRODUTO,
				TabelaRep = "PRODUTOS_PRECO_FILIAL",
				ProdutosPrecoFilialLogList = this.ObjectContext.PRODUTOS_PRECO_FILIAL_LOG.Where(entity1 => entity1.CODIGO_TAB_PRECO == entity0.CODIGO_TAB_PRECO && entity1.COR_PRODUTO == entity0.COR_PRODUTO && entity1.FILIAL == entity0.FILIAL && entity1.PRODUTO == entity0.PRODUTO).Select(entity1 => new Beltaro.ETL9001.BO.LjEtlProdutosPrecoFilial2.ProdutosPrecoFilialLog()
				{
					CodigoTabPreco = entity1.CODIGO_TAB_PRECO,
					CorProduto = entity1.COR_PRODUTO,
					DataAtivacao = entity1.DATA_ATIVACAO,
					DataDigitacao = entity1.DATA_DIGITACAO,
					DataParaTransferencia = entity1.DATA_PARA_TRANSFERENCIA,
					Filial = entity1.FILIAL,
					FimPromocao = entity1.FIM_PROMOCAO,
					InicioPromocao = entity1.INICIO_PROMOCAO,
					Preco1 = entity1.PRECO1,
					Preco2 = entity1.PRECO2,
					Preco3 = entity1.PRECO3,
					Preco4 = entity1.PRECO4,
					PrecoLiquido1 = entity1.PRECO_LIQUIDO1,
					PrecoLiquido2 = entity1.PRECO_LIQUIDO2,
					PrecoLiquido3 = entity1.PRECO_LIQUIDO3,
					PrecoLiquido4 = entity1.PRECO_LIQUIDO4,
					Processado = entity1.PROCESSADO,
					Produto = entity1.PRODUTO,
					PromocaoDesconto = entity1.PROMOCAO_DESCONTO
				})
			}).Skip(skip).Take(take));
        }
    }
}
