namespace Beltaro.ETL9001.BO.LjEtlClientesVarejo
{
    using POS9531 = Beltaro.POS9531.EDM.POS9531;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.Data.Objects;
    using System.Linq;
    using System.ServiceModel.DomainServices.EntityFramework;
    using System.ServiceModel.DomainServices.Server;
    using Beltaro.Data;
    using Beltaro.POS9531.EDM;
    using Beltaro.Tools;

    /// <summary>
    /// The customers' main queries, which the service's other slices (JSON, by-example, by-id, paged and template
    /// entries) call and no slice holds: CLIENTES_VAREJO with its branch's store chain (FILIAIS.REDE_LOJAS) and the
    /// replication key as the business filter names it, with or without the customer's properties, through the
    /// entity's export search hook; the search entries apply the service's business filter, as the branches' do.
    /// </summary>
    public partial class LjEtlClientesVarejoDomainService : LinqToEntitiesDomainService<POS9531>, IDataServiceContext
    {
		/// <summary>
		/// Every customer with its properties.
		/// </summary>
		[Query(HasSideEffects = true)]
		[ClientesVarejoQueryCustomAuthorizationAuto]
		[ClientesVarejoQueryCustomAuthorization]
		public IQueryable<ClientesVarejo> GetClientesVarejo()
		{
			AuthorizeClientesVarejoQuery(",GetClientesVarejo,GetJsonClientesVarejo,");
			IQueryable<ClientesVarejo> query = SelectClientesVarejo(ObjectContext.CLIENTES_VAREJO, true);
			ClientesVarejo.OnSearching(ref query, false, new List<EntitySearch>());
			return query;
		}
		/// <summary>
		/// Every customer, without its properties.
		/// </summary>
		[Query(HasSideEffects = true)]
		[ClientesVarejoQueryCustomAuthorizationAuto]
		[ClientesVarejoQueryCustomAuthorization]
		public IQueryable<ClientesVarejo> GetClientesVarejoNoAssociations()
		{
			AuthorizeClientesVarejoQuery(",GetClientesVarejoNoAssociations,GetJsonClientesVarejoNoAssociations,");
			IQueryable<ClientesVarejo> query = SelectClientesVarejo(ObjectContext.CLIENTES_VAREJO, false);
			ClientesVarejo.OnSearching(ref query, true, new List<EntitySearch>());
			return query;
		}
		/// <summary>
		/// The customers the search names, with their properties.
		/// </summary>
		[Query(HasSideEffects = true)]
		[ClientesVarejoQueryCustomAuthorizationAuto]
		[ClientesVarejoQueryCustomAuthorization]
		public IQueryable<ClientesVarejo> GetClientesVarejoByEntitySearch(string serializedEntitySearch)
		{
			AuthorizeClientesVarejoQuery(",GetClientesVarejoByEntitySearch,GetJsonClientesVarejoByEntitySearch,");
			List<EntitySearch> entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
			string whereClause = string.Empty;
			List<ObjectParameter> parameters = new List<ObjectParameter>();
			ObjectContextExtensions.GetEntityQueryExpression(EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(ClientesVarejo), true), ref whereClause, parameters, "", "it", 0);
			if (whereClause.IsNullOrEmpty())
				whereClause = "true";
			IQueryable<ClientesVarejo> query = SelectClientesVarejo(ObjectContext.CLIENTES_VAREJO.Where(whereClause, parameters.ToArray()), true);
			this.SetClientesVarejoBusinessFilter(ref query, entitySearch);
			ClientesVarejo.OnSearching(ref query, false, entitySearch);
			return query;
		}
		/// <summary>
		/// The customers the search names, without their properties.
		/// </summary>
		[Query(HasSideEffects = true)]
		[ClientesVarejoQueryCustomAuthorizationAuto]
		[ClientesVarejoQueryCustomAuthorization]
		public IQueryable<ClientesVarejo> GetClientesVarejoByEntitySearchNoAssociations(string serializedEntitySearch)
		{
			AuthorizeClientesVarejoQuery(",GetClientesVarejoByEntitySearchNoAssociations,GetJsonClientesVarejoByEntitySearchNoAssociations,");
			List<EntitySearch> entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
			string whereClause = string.Empty;
			List<ObjectParameter> parameters = new List<ObjectParameter>();
			ObjectContextExtensions.GetEntityQueryExpression(EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(ClientesVarejo), true), ref whereClause, parameters, "", "it", 0);
			if (whereClause.IsNullOrEmpty())
				whereClause = "true";
			IQueryable<ClientesVarejo> query = SelectClientesVarejo(ObjectContext.CLIENTES_VAREJO.Where(whereClause, parameters.ToArray()), false);
			this.SetClientesVarejoBusinessFilter(ref query, entitySearch);
			ClientesVarejo.OnSearching(ref query, true, entitySearch);
			return query;
		}
		/// <summary>
		/// A page of the customers the search names, in customer code order, without their properties.
		/// </summary>
		[Query(HasSideEffects = true)]
		[ClientesVarejoQueryCustomAuthorizationAuto]
		[ClientesVarejoQueryCustomAuthorization]
		public IQueryable<ClientesVarejo> GetPagedClientesVarejo(string serializedEntitySearch, int skip, int take)
		{
			AuthorizeClientesVarejoQuery(",GetPagedClientesVarejo,GetJsonPagedClientesVarejo,");
			List<EntitySearch> entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
			string whereClause = string.Empty;
			List<ObjectParameter> parameters = new List<ObjectParameter>();
			ObjectContextExtensions.GetEntityQueryExpression(EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(ClientesVarejo), true), ref whereClause, parameters, "", "it", 0);
			if (whereClause.IsNullOrEmpty())
				whereClause = "true";
			IQueryable<ClientesVarejo> query = SelectClientesVarejo(ObjectContext.CLIENTES_VAREJO.Where(whereClause, parameters.ToArray()).OrderBy(entity0 => entity0.CODIGO_CLIENTE), false);
			this.SetClientesVarejoBusinessFilter(ref query, entitySearch);
			ClientesVarejo.OnSearching(ref query, true, entitySearch);
			return query.Skip(skip).Take(take);
		}

		/// <summary>
		/// The query check the main queries run when they are not called as their own operation, once per service
		/// instance, as the properties' queries run theirs.
		/// </summary>
		[Ignore]
		private void AuthorizeClientesVarejoQuery(string operations)
		{
			if (!IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || !operations.Contains("," + this.ServiceContext.Operation.Name + ",")))
			{
				AuthorizationResult result = new ClientesVarejoQueryCustomAuthorizationAutoAttribute().Authorize(this);
				if (result != AuthorizationResult.Allowed)
					throw new DomainException(result.ErrorMessage);
				IsSecure = true;
			}
		}

		/// <summary>
		/// The customers' projection from CLIENTES_VAREJO and its branch, with the properties list when asked for.
		/// </summary>
		[Ignore]
		private IQueryable<ClientesVarejo> SelectClientesVarejo(IQueryable<CLIENTES_VAREJO> rows, bool associations)
		{
			if (!associations)
				return rows.Select(entity0 => new { entity0, entityAl1 = entity0.FILIAIS }).Select(x => new ClientesVarejo()
			{
				Aniversario = x.entity0.ANIVERSARIO,
				Apelido = x.entity0.APELIDO,
				Bairro = x.entity0.BAIRRO,
				Cadastramento = x.entity0.CADASTRAMENTO,
				CartaoAfinidade = x.entity0.CARTAO_AFINIDADE,
				Celular = x.entity0.CELULAR,
				Cep = x.entity0.CEP,
				Cidade = x.entity0.CIDADE,
				ClienteVarejo = x.entity0.CLIENTE_VAREJO,
				CodigoCliente = x.entity0.CODIGO_CLIENTE,
				CodigoContato = x.entity0.CODIGO_CONTATO,
				Complemento = x.entity0.COMPLEMENTO,
				Conceito = x.entity0.CONCEITO,
				CpfCgc = x.entity0.CPF_CGC,
				DataParaTransferencia = x.entity0.DATA_PARA_TRANSFERENCIA,
				Ddd = x.entity0.DDD,
				DddCelular = x.entity0.DDD_CELULAR,
				Email = x.entity0.EMAIL,
				Endereco = x.entity0.ENDERECO,
				EstadoCivil = x.entity0.ESTADO_CIVIL,
				Fax = x.entity0.FAX,
				Filial = x.entity0.FILIAL,
				IdCrmPfj = x.entity0.ID_CRM_PFJ,
				LimiteCreditoTotal = x.entity0.LIMITE_CREDITO_TOTAL,
				LimiteCredito = x.entity0.LIMITE_CREDITO,
				NaoConsultaCheque = x.entity0.NAO_CONSULTA_CHEQUE,
				Numero = x.entity0.NUMERO,
				Obs = x.entity0.OBS,
				Pais = x.entity0.PAIS,
				PfPj = x.entity0.PF_PJ,
				Pontualidade = x.entity0.PONTUALIDADE,
				Profissao = x.entity0.PROFISSAO,
				RgIe = x.entity0.RG_IE,
				SemCredito = x.entity0.SEM_CREDITO,
				Sexo = x.entity0.SEXO,
				Status = x.entity0.STATUS,
				Telefone = x.entity0.TELEFONE,
				TipoBloqueio = x.entity0.TIPO_BLOQUEIO,
				TipoLogradouro = x.entity0.TIPO_LOGRADOURO,
				TipoTelefone = x.entity0.TIPO_TELEFONE,
				TipoVarejo = x.entity0.TIPO_VAREJO,
				Uf = x.entity0.UF,
				UltimaCompra = x.entity0.ULTIMA_COMPRA,
				Vendedor = x.entity0.VENDEDOR,
				Empresa = (int?)null,
				RedeLojas = x.entityAl1.REDE_LOJAS,
				FiltroRep = "CODIGO_CLIENTE=" + x.entity0.CODIGO_CLIENTE,
				TabelaRep = "CLIENTES_VAREJO"
			});
			return rows.Select(entity0 => new { entity0, entityAl1 = entity0.FILIAIS }).Select(x => new ClientesVarejo()
			{
				Aniversario = x.entity0.ANIVERSARIO,
				Apelido = x.entity0.APELIDO,
				Bairro = x.entity0.BAIRRO,
				Cadastramento = x.entity0.CADASTRAMENTO,
				CartaoAfinidade = x.entity0.CARTAO_AFINIDADE,
				Celular = x.entity0.CELULAR,
				Cep = x.entity0.CEP,
				Cidade = x.entity0.CIDADE,
				ClienteVarejo = x.entity0.CLIENTE_VAREJO,
				CodigoCliente = x.entity0.CODIGO_CLIENTE,
				CodigoContato = x.entity0.CODIGO_CONTATO,
				Complemento = x.entity0.COMPLEMENTO,
				Conceito = x.entity0.CONCEITO,
				CpfCgc = x.entity0.CPF_CGC,
				DataParaTransferencia = x.entity0.DATA_PARA_TRANSFERENCIA,
				Ddd = x.entity0.DDD,
				DddCelular = x.entity0.DDD_CELULAR,
				Email = x.entity0.EMAIL,
				Endereco = x.entity0.ENDERECO,
				EstadoCivil = x.entity0.ESTADO_CIVIL,
				Fax = x.entity0.FAX,
				Filial = x.entity0.FILIAL,
				IdCrmPfj = x.entity0.ID_CRM_PFJ,
				LimiteCreditoTotal = x.entity0.LIMITE_CREDITO_TOTAL,
				LimiteCredito = x.entity0.LIMITE_CREDITO,
				NaoConsultaCheque = x.entity0.NAO_CONSULTA_CHEQUE,
				Numero = x.entity0.NUMERO,
				Obs = x.entity0.OBS,
				Pais = x.entity0.PAIS,
				PfPj = x.entity0.PF_PJ,
				Pontualidade = x.entity0.PONTUALIDADE,
				Profissao = x.entity0.PROFISSAO,
				RgIe = x.entity0.RG_IE,
				SemCredito = x.entity0.SEM_CREDITO,
				Sexo = x.entity0.SEXO,
				Status = x.entity0.STATUS,
				Telefone = x.entity0.TELEFONE,
				TipoBloqueio = x.entity0.TIPO_BLOQUEIO,
				TipoLogradouro = x.entity0.TIPO_LOGRADOURO,
				TipoTelefone = x.entity0.TIPO_TELEFONE,
				TipoVarejo = x.entity0.TIPO_VAREJO,
				Uf = x.entity0.UF,
				UltimaCompra = x.entity0.ULTIMA_COMPRA,
				Vendedor = x.entity0.VENDEDOR,
				Empresa = (int?)null,
				RedeLojas = x.entityAl1.REDE_LOJAS,
				FiltroRep = "CODIGO_CLIENTE=" + x.entity0.CODIGO_CLIENTE,
				TabelaRep = "CLIENTES_VAREJO",
				PropClientesVarejoList = x.entity0.PROP_CLIENTES_VAREJO.Select(entity1 => new PropClientesVarejo() { CodigoCliente = x.entity0.CODIGO_CLIENTE, DataParaTransferencia = entity1.DATA_PARA_TRANSFERENCIA, ItemPropriedade = entity1.ITEM_PROPRIEDADE, Propriedade = entity1.PROPRIEDADE, ValorPropriedade = entity1.VALOR_PROPRIEDADE })
			});
		}
    }
}
