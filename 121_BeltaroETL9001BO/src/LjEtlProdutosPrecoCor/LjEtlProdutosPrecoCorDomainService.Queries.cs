namespace Beltaro.ETL9001.BO.LjEtlProdutosPrecoCor
{
    using POS9531 = Beltaro.POS9531.EDM.POS9531;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.Data.Objects;
    using System.Linq;
    using System.ServiceModel.DomainServices.EntityFramework;
    using System.ServiceModel.DomainServices.Server;
    using Beltaro.Data;
    using Beltaro.Tools;

    /// <summary>
    /// The colour prices' main queries, which the service's other slices call and no slice holds, in the shape of their
    /// siblings: PRODUTOS_PRECO_COR with the product columns its entity's EdmKeys name (PRODUTOS_PRECO_COR.PRODUTOS.*)
    /// and the replication key as its FiltroRep EdmKey spells it, with or without the price log; the view shape
    /// (wProdutosPrecoCor) projected from them as the view's log queries project theirs; and the log's query without
    /// associations.
    /// </summary>
    public partial class LjEtlProdutosPrecoCorDomainService : LinqToEntitiesDomainService<POS9531>, IDataServiceContext
    {
		/// <summary>
		/// Every colour price, with its log.
		/// </summary>
		[Query(HasSideEffects = true)]
		[ProdutosPrecoCorQueryCustomAuthorizationAuto]
		[ProdutosPrecoCorQueryCustomAuthorization]
		public IQueryable<ProdutosPrecoCor> GetProdutosPrecoCor()
		{
			if (!this.IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || !",GetProdutosPrecoCor,GetJsonProdutosPrecoCor,".Contains("," + this.ServiceContext.Operation.Name + ",")))
			{
				AuthorizationResult result = new ProdutosPrecoCorQueryCustomAuthorizationAutoAttribute().Authorize(this);
				if (result != AuthorizationResult.Allowed)
					throw new DomainException(result.ErrorMessage);
				this.IsSecure = true;
			}
			return SelectProdutosPrecoCor(this.ObjectContext.PRODUTOS_PRECO_COR, true);
		}

		/// <summary>
		/// Every colour price, without its log.
		/// </summary>
		[Query(HasSideEffects = true)]
		[ProdutosPrecoCorQueryCustomAuthorizationAuto]
		[ProdutosPrecoCorQueryCustomAuthorization]
		public IQueryable<ProdutosPrecoCor> GetProdutosPrecoCorNoAssociations()
		{
			if (!this.IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || !",GetProdutosPrecoCorNoAssociations,GetJsonProdutosPrecoCorNoAssociations,".Contains("," + this.ServiceContext.Operation.Name + ",")))
			{
				AuthorizationResult result = new ProdutosPrecoCorQueryCustomAuthorizationAutoAttribute().Authorize(this);
				if (result != AuthorizationResult.Allowed)
					throw new DomainException(result.ErrorMessage);
				this.IsSecure = true;
			}
			return SelectProdutosPrecoCor(this.ObjectContext.PRODUTOS_PRECO_COR, false);
		}

		/// <summary>
		/// The colour prices the search names, with their log.
		/// </summary>
		[Query(HasSideEffects = true)]
		[ProdutosPrecoCorQueryCustomAuthorizationAuto]
		[ProdutosPrecoCorQueryCustomAuthorization]
		public IQueryable<ProdutosPrecoCor> GetProdutosPrecoCorByEntitySearch(string serializedEntitySearch)
		{
			if (!this.IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || !",GetProdutosPrecoCorByEntitySearch,GetJsonProdutosPrecoCorByEntitySearch,".Contains("," + this.ServiceContext.Operation.Name + ",")))
			{
				AuthorizationResult result = new ProdutosPrecoCorQueryCustomAuthorizationAutoAttribute().Authorize(this);
				if (result != AuthorizationResult.Allowed)
					throw new DomainException(result.ErrorMessage);
				this.IsSecure = true;
			}
			List<EntitySearch> entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
			string whereClause = string.Empty;
			List<ObjectParameter> parameters = new List<ObjectParameter>();
			ObjectContextExtensions.GetEntityQueryExpression(EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(ProdutosPrecoCor), true), ref whereClause, parameters, "", "it", 0);
			if (whereClause.IsNullOrEmpty())
				whereClause = "true";
			return SelectProdutosPrecoCor(this.ObjectContext.PRODUTOS_PRECO_COR.Where(whereClause, parameters.ToArray()), true);
		}

		/// <summary>
		/// The colour prices the search names, without their log.
		/// </summary>
		[Query(HasSideEffects = true)]
		[ProdutosPrecoCorQueryCustomAuthorizationAuto]
		[ProdutosPrecoCorQueryCustomAuthorization]
		public IQueryable<ProdutosPrecoCor> GetProdutosPrecoCorByEntitySearchNoAssociations(string serializedEntitySearch)
		{
			if (!this.IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || !",GetProdutosPrecoCorByEntitySearchNoAssociations,GetJsonProdutosPrecoCorByEntitySearchNoAssociations,".Contains("," + this.ServiceContext.Operation.Name + ",")))
			{
				AuthorizationResult result = new ProdutosPrecoCorQueryCustomAuthorizationAutoAttribute().Authorize(this);
				if (result != AuthorizationResult.Allowed)
					throw new DomainException(result.ErrorMessage);
				this.IsSecure = true;
			}
			List<EntitySearch> entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
			string whereClause = string.Empty;
			List<ObjectParameter> parameters = new List<ObjectParameter>();
			ObjectContextExtensions.GetEntityQueryExpression(EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(ProdutosPrecoCor), true), ref whereClause, parameters, "", "it", 0);
			if (whereClause.IsNullOrEmpty())
				whereClause = "true";
			return SelectProdutosPrecoCor(this.ObjectContext.PRODUTOS_PRECO_COR.Where(whereClause, parameters.ToArray()), false);
		}

		/// <summary>
		/// A page of the colour prices the search names, in product, colour and price table order, without their log.
		/// </summary>
		[Query(HasSideEffects = true)]
		[ProdutosPrecoCorQueryCustomAuthorizationAuto]
		[ProdutosPrecoCorQueryCustomAuthorization]
		public IQueryable<ProdutosPrecoCor> GetPagedProdutosPrecoCor(string serializedEntitySearch, int skip, int take)
		{
			if (!this.IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || !",GetPagedProdutosPrecoCor,GetJsonPagedProdutosPrecoCor,".Contains("," + this.ServiceContext.Operation.Name + ",")))
			{
				AuthorizationResult result = new ProdutosPrecoCorQueryCustomAuthorizationAutoAttribute().Authorize(this);
				if (result != AuthorizationResult.Allowed)
					throw new DomainException(result.ErrorMessage);
				this.IsSecure = true;
			}
			List<EntitySearch> entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
			string whereClause = string.Empty;
			List<ObjectParameter> parameters = new List<ObjectParameter>();
			ObjectContextExtensions.GetEntityQueryExpression(EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(ProdutosPrecoCor), true), ref whereClause, parameters, "", "it", 0);
			if (whereClause.IsNullOrEmpty())
				whereClause = "true";
			return SelectProdutosPrecoCor(this.ObjectContext.PRODUTOS_PRECO_COR.Where(whereClause, parameters.ToArray()).OrderBy(entity0 => entity0.PRODUTO).ThenBy(entity0 => entity0.COR_PRODUTO).ThenBy(entity0 => entity0.CODIGO_TAB_PRECO), false).Skip(skip).Take(take);
		}

		/// <summary>
		/// Every colour price log row: the log rows hold no associations, so this is GetProdutosPrecoCorLog.
		/// </summary>
		[Query(HasSideEffects = true)]
		[ProdutosPrecoCorLogQueryCustomAuthorizationAuto]
		[ProdutosPrecoCorLogQueryCustomAuthorization]
		public IQueryable<ProdutosPrecoCorLog> GetProdutosPrecoCorLogNoAssociations()
		{
			if (!this.IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || !",GetProdutosPrecoCorLogNoAssociations,GetJsonProdutosPrecoCorLogNoAssociations,".Contains("," + this.ServiceContext.Operation.Name + ",")))
			{
				AuthorizationResult result = new ProdutosPrecoCorLogQueryCustomAuthorizationAutoAttribute().Authorize(this);
				if (result != AuthorizationResult.Allowed)
					throw new DomainException(result.ErrorMessage);
				this.IsSecure = true;
			}
			return this.GetProdutosPrecoCorLog();
		}

		/// <summary>
		/// Every colour price in its view shape, with its log.
		/// </summary>
		[Query(HasSideEffects = true)]
		[wProdutosPrecoCorQueryCustomAuthorizationAuto]
		[wProdutosPrecoCorQueryCustomAuthorization]
		public IQueryable<wProdutosPrecoCor> GetwProdutosPrecoCor()
		{
			if (!this.IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || !",GetwProdutosPrecoCor,GetJsonwProdutosPrecoCor,".Contains("," + this.ServiceContext.Operation.Name + ",")))
			{
				AuthorizationResult result = new wProdutosPrecoCorQueryCustomAuthorizationAutoAttribute().Authorize(this);
				if (result != AuthorizationResult.Allowed)
					throw new DomainException(result.ErrorMessage);
				this.IsSecure = true;
			}
			// As the view's log queries do: the table's query on a service sharing this context and headers, projected.
			var service = new LjEtlProdutosPrecoCorDomainService(this.GetEDM(), this.Headers) { IsSecure = this.IsSecure };
			return service.GetProdutosPrecoCor().Select(r => new wProdutosPrecoCor()
			{
				CodigoTabPreco = r.CodigoTabPreco,
				CorProduto = r.CorProduto,
				DataParaTransferencia = r.DataParaTransferencia,
				FimPromocao = r.FimPromocao,
				InicioPromocao = r.InicioPromocao,
				Preco1 = r.Preco1,
				Preco2 = r.Preco2,
				Preco3 = r.Preco3,
				Preco4 = r.Preco4,
				PrecoLiquido1 = r.PrecoLiquido1,
				PrecoLiquido2 = r.PrecoLiquido2,
				PrecoLiquido3 = r.PrecoLiquido3,
				PrecoLiquido4 = r.PrecoLiquido4,
				Produto = r.Produto,
				PromocaoDesconto = r.PromocaoDesconto,
				EnviaLojaVarejo = r.EnviaLojaVarejo,
				Inativo = r.Inativo,
				RedeLojas = r.RedeLojas,
				TipoStatusProduto = r.TipoStatusProduto,
				FiltroRep = r.FiltroRep,
				TabelaRep = r.TabelaRep,
				wProdutosPrecoCorLogList = r.ProdutosPrecoCorLogList.Select(l => new wProdutosPrecoCorLog()
				{
					CodigoTabPreco = l.CodigoTabPreco,
					CorProduto = l.CorProduto,
					DataAtivacao = l.DataAtivacao,
					DataDigitacao = l.DataDigitacao,
					DataParaTransferencia = l.DataParaTransferencia,
					FimPromocao = l.FimPromocao,
					InicioPromocao = l.InicioPromocao,
					Preco1 = l.Preco1,
					Preco2 = l.Preco2,
					Preco3 = l.Preco3,
					Preco4 = l.Preco4,
					PrecoLiquido1 = l.PrecoLiquido1,
					PrecoLiquido2 = l.PrecoLiquido2,
					PrecoLiquido3 = l.PrecoLiquido3,
					PrecoLiquido4 = l.PrecoLiquido4,
					Produto = l.Produto,
					PromocaoDesconto = l.PromocaoDesconto
				})
			});
		}

		/// <summary>
		/// Every colour price in its view shape, without its log.
		/// </summary>
		[Query(HasSideEffects = true)]
		[wProdutosPrecoCorQueryCustomAuthorizationAuto]
		[wProdutosPrecoCorQueryCustomAuthorization]
		public IQueryable<wProdutosPrecoCor> GetwProdutosPrecoCorNoAssociations()
		{
			if (!this.IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || !",GetwProdutosPrecoCorNoAssociations,GetJsonwProdutosPrecoCorNoAssociations,".Contains("," + this.ServiceContext.Operation.Name + ",")))
			{
				AuthorizationResult result = new wProdutosPrecoCorQueryCustomAuthorizationAutoAttribute().Authorize(this);
				if (result != AuthorizationResult.Allowed)
					throw new DomainException(result.ErrorMessage);
				this.IsSecure = true;
			}
			// As the view's log queries do: the table's query on a service sharing this context and headers, projected.
			var service = new LjEtlProdutosPrecoCorDomainService(this.GetEDM(), this.Headers) { IsSecure = this.IsSecure };
			return service.GetProdutosPrecoCorNoAssociations().Select(r => new wProdutosPrecoCor()
			{
				CodigoTabPreco = r.CodigoTabPreco,
				CorProduto = r.CorProduto,
				DataParaTransferencia = r.DataParaTransferencia,
				FimPromocao = r.FimPromocao,
				InicioPromocao = r.InicioPromocao,
				Preco1 = r.Preco1,
				Preco2 = r.Preco2,
				Preco3 = r.Preco3,
				Preco4 = r.Preco4,
				PrecoLiquido1 = r.PrecoLiquido1,
				PrecoLiquido2 = r.PrecoLiquido2,
				PrecoLiquido3 = r.PrecoLiquido3,
				PrecoLiquido4 = r.PrecoLiquido4,
				Produto = r.Produto,
				PromocaoDesconto = r.PromocaoDesconto,
				EnviaLojaVarejo = r.EnviaLojaVarejo,
				Inativo = r.Inativo,
				RedeLojas = r.RedeLojas,
				TipoStatusProduto = r.TipoStatusProduto,
				FiltroRep = r.FiltroRep,
				TabelaRep = r.TabelaRep
			});
		}

		/// <summary>
		/// The colour prices the search names, in their view shape, with their log.
		/// </summary>
		[Query(HasSideEffects = true)]
		[wProdutosPrecoCorQueryCustomAuthorizationAuto]
		[wProdutosPrecoCorQueryCustomAuthorization]
		public IQueryable<wProdutosPrecoCor> GetwProdutosPrecoCorByEntitySearch(string serializedEntitySearch)
		{
			if (!this.IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || !",GetwProdutosPrecoCorByEntitySearch,GetJsonwProdutosPrecoCorByEntitySearch,".Contains("," + this.ServiceContext.Operation.Name + ",")))
			{
				AuthorizationResult result = new wProdutosPrecoCorQueryCustomAuthorizationAutoAttribute().Authorize(this);
				if (result != AuthorizationResult.Allowed)
					throw new DomainException(result.ErrorMessage);
				this.IsSecure = true;
			}
			// As the view's log queries do: the table's query on a service sharing this context and headers, projected.
			var service = new LjEtlProdutosPrecoCorDomainService(this.GetEDM(), this.Headers) { IsSecure = this.IsSecure };
			return service.GetProdutosPrecoCorByEntitySearch(serializedEntitySearch).Select(r => new wProdutosPrecoCor()
			{
				CodigoTabPreco = r.CodigoTabPreco,
				CorProduto = r.CorProduto,
				DataParaTransferencia = r.DataParaTransferencia,
				FimPromocao = r.FimPromocao,
				InicioPromocao = r.InicioPromocao,
				Preco1 = r.Preco1,
				Preco2 = r.Preco2,
				Preco3 = r.Preco3,
				Preco4 = r.Preco4,
				PrecoLiquido1 = r.PrecoLiquido1,
				PrecoLiquido2 = r.PrecoLiquido2,
				PrecoLiquido3 = r.PrecoLiquido3,
				PrecoLiquido4 = r.PrecoLiquido4,
				Produto = r.Produto,
				PromocaoDesconto = r.PromocaoDesconto,
				EnviaLojaVarejo = r.EnviaLojaVarejo,
				Inativo = r.Inativo,
				RedeLojas = r.RedeLojas,
				TipoStatusProduto = r.TipoStatusProduto,
				FiltroRep = r.FiltroRep,
				TabelaRep = r.TabelaRep,
				wProdutosPrecoCorLogList = r.ProdutosPrecoCorLogList.Select(l => new wProdutosPrecoCorLog()
				{
					CodigoTabPreco = l.CodigoTabPreco,
					CorProduto = l.CorProduto,
					DataAtivacao = l.DataAtivacao,
					DataDigitacao = l.DataDigitacao,
					DataParaTransferencia = l.DataParaTransferencia,
					FimPromocao = l.FimPromocao,
					InicioPromocao = l.InicioPromocao,
					Preco1 = l.Preco1,
					Preco2 = l.Preco2,
					Preco3 = l.Preco3,
					Preco4 = l.Preco4,
					PrecoLiquido1 = l.PrecoLiquido1,
					PrecoLiquido2 = l.PrecoLiquido2,
					PrecoLiquido3 = l.PrecoLiquido3,
					PrecoLiquido4 = l.PrecoLiquido4,
					Produto = l.Produto,
					PromocaoDesconto = l.PromocaoDesconto
				})
			});
		}

		/// <summary>
		/// The colour prices the search names, in their view shape, without their log.
		/// </summary>
		[Query(HasSideEffects = true)]
		[wProdutosPrecoCorQueryCustomAuthorizationAuto]
		[wProdutosPrecoCorQueryCustomAuthorization]
		public IQueryable<wProdutosPrecoCor> GetwProdutosPrecoCorByEntitySearchNoAssociations(string serializedEntitySearch)
		{
			if (!this.IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || !",GetwProdutosPrecoCorByEntitySearchNoAssociations,GetJsonwProdutosPrecoCorByEntitySearchNoAssociations,".Contains("," + this.ServiceContext.Operation.Name + ",")))
			{
				AuthorizationResult result = new wProdutosPrecoCorQueryCustomAuthorizationAutoAttribute().Authorize(this);
				if (result != AuthorizationResult.Allowed)
					throw new DomainException(result.ErrorMessage);
				this.IsSecure = true;
			}
			// As the view's log queries do: the table's query on a service sharing this context and headers, projected.
			var service = new LjEtlProdutosPrecoCorDomainService(this.GetEDM(), this.Headers) { IsSecure = this.IsSecure };
			return service.GetProdutosPrecoCorByEntitySearchNoAssociations(serializedEntitySearch).Select(r => new wProdutosPrecoCor()
			{
				CodigoTabPreco = r.CodigoTabPreco,
				CorProduto = r.CorProduto,
				DataParaTransferencia = r.DataParaTransferencia,
				FimPromocao = r.FimPromocao,
				InicioPromocao = r.InicioPromocao,
				Preco1 = r.Preco1,
				Preco2 = r.Preco2,
				Preco3 = r.Preco3,
				Preco4 = r.Preco4,
				PrecoLiquido1 = r.PrecoLiquido1,
				PrecoLiquido2 = r.PrecoLiquido2,
				PrecoLiquido3 = r.PrecoLiquido3,
				PrecoLiquido4 = r.PrecoLiquido4,
				Produto = r.Produto,
				PromocaoDesconto = r.PromocaoDesconto,
				EnviaLojaVarejo = r.EnviaLojaVarejo,
				Inativo = r.Inativo,
				RedeLojas = r.RedeLojas,
				TipoStatusProduto = r.TipoStatusProduto,
				FiltroRep = r.FiltroRep,
				TabelaRep = r.TabelaRep
			});
		}

		/// <summary>
		/// A page of the colour prices the search names, in their view shape.
		/// </summary>
		[Query(HasSideEffects = true)]
		[wProdutosPrecoCorQueryCustomAuthorizationAuto]
		[wProdutosPrecoCorQueryCustomAuthorization]
		public IQueryable<wProdutosPrecoCor> GetPagedwProdutosPrecoCor(string serializedEntitySearch, int skip, int take)
		{
			if (!this.IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || !",GetPagedwProdutosPrecoCor,GetJsonPagedwProdutosPrecoCor,".Contains("," + this.ServiceContext.Operation.Name + ",")))
			{
				AuthorizationResult result = new wProdutosPrecoCorQueryCustomAuthorizationAutoAttribute().Authorize(this);
				if (result != AuthorizationResult.Allowed)
					throw new DomainException(result.ErrorMessage);
				this.IsSecure = true;
			}
			// As the view's log queries do: the table's query on a service sharing this context and headers, projected.
			var service = new LjEtlProdutosPrecoCorDomainService(this.GetEDM(), this.Headers) { IsSecure = this.IsSecure };
			return service.GetPagedProdutosPrecoCor(serializedEntitySearch, skip, take).Select(r => new wProdutosPrecoCor()
			{
				CodigoTabPreco = r.CodigoTabPreco,
				CorProduto = r.CorProduto,
				DataParaTransferencia = r.DataParaTransferencia,
				FimPromocao = r.FimPromocao,
				InicioPromocao = r.InicioPromocao,
				Preco1 = r.Preco1,
				Preco2 = r.Preco2,
				Preco3 = r.Preco3,
				Preco4 = r.Preco4,
				PrecoLiquido1 = r.PrecoLiquido1,
				PrecoLiquido2 = r.PrecoLiquido2,
				PrecoLiquido3 = r.PrecoLiquido3,
				PrecoLiquido4 = r.PrecoLiquido4,
				Produto = r.Produto,
				PromocaoDesconto = r.PromocaoDesconto,
				EnviaLojaVarejo = r.EnviaLojaVarejo,
				Inativo = r.Inativo,
				RedeLojas = r.RedeLojas,
				TipoStatusProduto = r.TipoStatusProduto,
				FiltroRep = r.FiltroRep,
				TabelaRep = r.TabelaRep
			});
		}

		/// <summary>
		/// The colour prices' projection from PRODUTOS_PRECO_COR and its product, with the log rows of the same table,
		/// colour and product when asked for.
		/// </summary>
		[Ignore]
		private IQueryable<ProdutosPrecoCor> SelectProdutosPrecoCor(IQueryable<Beltaro.POS9531.EDM.PRODUTOS_PRECO_COR> rows, bool associations)
		{
			if (!associations)
				return rows.Select(entity0 => new ProdutosPrecoCor()
			{
				CodigoTabPreco = entity0.CODIGO_TAB_PRECO,
				CorProduto = entity0.COR_PRODUTO,
				DataParaTransferencia = entity0.DATA_PARA_TRANSFERENCIA,
				FimPromocao = entity0.FIM_PROMOCAO,
				InicioPromocao = entity0.INICIO_PROMOCAO,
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
				EnviaLojaVarejo = entity0.PRODUTOS.ENVIA_LOJA_VAREJO,
				Inativo = entity0.PRODUTOS.INATIVO,
				RedeLojas = entity0.PRODUTOS.REDE_LOJAS,
				TipoStatusProduto = entity0.PRODUTOS.TIPO_STATUS_PRODUTO,
				FiltroRep = "CODIGO_TAB_PRECO=" + entity0.CODIGO_TAB_PRECO + "{#}COR_PRODUTO=" + entity0.COR_PRODUTO + "{#}PRODUTO=" + entity0.PRODUTO,
				TabelaRep = "PRODUTOS_PRECO_COR"
			});
			return rows.Select(entity0 => new ProdutosPrecoCor()
			{
				CodigoTabPreco = entity0.CODIGO_TAB_PRECO,
				CorProduto = entity0.COR_PRODUTO,
				DataParaTransferencia = entity0.DATA_PARA_TRANSFERENCIA,
				FimPromocao = entity0.FIM_PROMOCAO,
				InicioPromocao = entity0.INICIO_PROMOCAO,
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
				EnviaLojaVarejo = entity0.PRODUTOS.ENVIA_LOJA_VAREJO,
				Inativo = entity0.PRODUTOS.INATIVO,
				RedeLojas = entity0.PRODUTOS.REDE_LOJAS,
				TipoStatusProduto = entity0.PRODUTOS.TIPO_STATUS_PRODUTO,
				FiltroRep = "CODIGO_TAB_PRECO=" + entity0.CODIGO_TAB_PRECO + "{#}COR_PRODUTO=" + entity0.COR_PRODUTO + "{#}PRODUTO=" + entity0.PRODUTO,
				TabelaRep = "PRODUTOS_PRECO_COR",
				ProdutosPrecoCorLogList = this.ObjectContext.PRODUTOS_PRECO_COR_LOG.Where(entity1 => entity1.CODIGO_TAB_PRECO == entity0.CODIGO_TAB_PRECO && entity1.COR_PRODUTO == entity0.COR_PRODUTO && entity1.PRODUTO == entity0.PRODUTO).Select(entity1 => new ProdutosPrecoCorLog()
					{
						CodigoTabPreco = entity1.CODIGO_TAB_PRECO,
						CorProduto = entity1.COR_PRODUTO,
						DataAtivacao = entity1.DATA_ATIVACAO,
						DataDigitacao = entity1.DATA_DIGITACAO,
						DataParaTransferencia = entity1.DATA_PARA_TRANSFERENCIA,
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
		}
    }
}
