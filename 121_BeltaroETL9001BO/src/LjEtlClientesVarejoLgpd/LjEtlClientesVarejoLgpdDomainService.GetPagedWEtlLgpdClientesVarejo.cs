/*
 * Builds a paged, filtered query over the retail-customer LGPD ETL table. It first runs an
 * automatic authorization check unless IsSecure is already set. The serialized filters are then
 * turned into Entity SQL predicate text plus parameters and applied to W_ETL_LGPD_CLIENTES_VAREJO.
 * Rows are ordered by CODIGO_CLIENTE and projected into WEtlLgpdClientesVarejo, which also carries
 * replication fields. The business filter runs next, then Skip/Take paging, then the OnSearching
 * hook, each of which may replace the query.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Objects;
using System.Linq;
using System.Linq.Expressions;
using System.ServiceModel.DomainServices;
using System.ServiceModel.DomainServices.EntityFramework;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.Transactions;
using System.ComponentModel.DataAnnotations;
using System.Data.SqlClient;
using System.Security.Permissions;
using System.Xml.Serialization;
using Beltaro.Data;
using Beltaro.Tools;

namespace Beltaro.ETL9001.BO.LjEtlClientesVarejoLgpd
{
    [DomainIdentifier("ProcessorOverviewLjEtlClientesVarejoLgpdDomainService", CodeProcessor = typeof(MethodPatchingCodeProcessor))]
    [EnableClientAccess()]
    [LjEtlClientesVarejoLgpdDomainServiceCustomAuthorization()]
    public partial class LjEtlClientesVarejoLgpdDomainService : LinqToEntitiesDomainService<POS9531.EDM.POS9531>, IDataServiceContext
    {
        /// <summary>
        /// Método que seleciona os regitros da tabela e páginando
        /// </summary>
        /// <param name="serializedEntitySearch"></param>
        /// <param name="skip"></param>
        /// <param name="take"></param>
        /// <returns></returns>
        [WEtlLgpdClientesVarejoQueryCustomAuthorizationAuto]
		[WEtlLgpdClientesVarejoQueryCustomAuthorization()]
        [Query(HasSideEffects = true)]
        public System.Linq.IQueryable<WEtlLgpdClientesVarejo> GetPagedWEtlLgpdClientesVarejo(string serializedEntitySearch, int skip, int take)
        {
			//verifica se não passou pela customautorization criado pelo allobjects
			if (!IsSecure)
			{
				System.ComponentModel.DataAnnotations.AuthorizationResult autorizarauto;
				// The operation name is wrapped in commas before matching, so only a whole listed
				// name matches; a partial name such as "GetPaged" fails. Automatic authorization
				// runs when any context is missing or the operation is neither of the two listed
				// methods.
				if (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || !",GetPagedWEtlLgpdClientesVarejo,GetJsonPagedWEtlLgpdClientesVarejo,".Contains("," + ServiceContext.Operation.Name + ","))
				{
					// A result other than Allowed aborts the query with that result's message as a
					// DomainException.
					autorizarauto = new WEtlLgpdClientesVarejoQueryCustomAuthorizationAutoAttribute().Authorize(this);
					if (autorizarauto != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
					{
						throw new DomainException(autorizarauto.ErrorMessage);
					}
					// Marks this service instance as authorized, so later checks in the same
					// instance skip this block.
					IsSecure = true;
				}
			}
			#region tratabusca

			// Desserializando os filtros recebidos, ou lista vazia quando não houver:
			List<EntitySearch> entitySearchList = (serializedEntitySearch.IsNullOrEmpty()) ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);

			#endregion

			#region montabusca
			// Criando variaveis para quarda de filtros:
			string where = string.Empty;
			// Collects the parameters that the generated predicate text refers to; they are passed
			// to Where as an array.
			List<ObjectParameter> ObjectParameterList = new List<ObjectParameter>();
			#endregion

			#region where

			// Only this mapped list feeds the predicate. The business filter and OnSearching still
			// receive the original entitySearchList.
			List<EntitySearch> filterEntitySearchList = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(WEtlLgpdClientesVarejo), true);

			// Appends to where by reference and adds parameters to the list. "it" is the default
			// Entity SQL alias for the current row in ObjectQuery.Where.
			ObjectContextExtensions.GetEntityQueryExpression(filterEntitySearchList, ref where, ObjectParameterList, "", "it", 0);
			#endregion

			#region Select
			// With no filters the text stays empty, so "true" is used as a predicate that keeps
			// every row.
			if (where.IsNullOrEmpty())
				where = "true";

			// LINQ to Entities only allows Skip on ordered input, and this ordering also keeps
			// page contents stable between calls.
			IOrderedQueryable<POS9531.EDM.W_ETL_LGPD_CLIENTES_VAREJO> Query = ObjectContext.W_ETL_LGPD_CLIENTES_VAREJO.Where(where, ObjectParameterList.ToArray()).OrderBy(entity0 => entity0.CODIGO_CLIENTE);

			// FiltroRep joins the key into a predicate string, e.g. CODIGO_CLIENTE 123 gives
			// "CODIGO_CLIENTE=123".
			System.Linq.IQueryable<WEtlLgpdClientesVarejo> dt2 = Query.Select(entity0 => new WEtlLgpdClientesVarejo
			{
				Aniversario = entity0.ANIVERSARIO,
				Apelido = entity0.APELIDO,
				Bairro = entity0.BAIRRO,
				Cadastramento = entity0.CADASTRAMENTO,
				CartaoAfinidade = entity0.CARTAO_AFINIDADE,
				Celular = entity0.CELULAR,
				Cep = entity0.CEP,
				Cidade = entity0.CIDADE,
				ClienteVarejo = entity0.CLIENTE_VAREJO,
				CodigoCliente = entity0.CODIGO_CLIENTE,
				CodigoContato = entity0.CODIGO_CONTATO,
				Complemento = entity0.COMPLEMENTO,
				Conceito = entity0.CONCEITO,
				CpfCgc = entity0.CPF_CGC,
				DataParaTransferencia = entity0.DATA_PARA_TRANSFERENCIA,
				Ddd = entity0.DDD,
				DddCelular = entity0.DDD_CELULAR,
				Email = entity0.EMAIL,
				Empresa = entity0.EMPRESA,
				Endereco = entity0.ENDERECO,
				EstadoCivil = entity0.ESTADO_CIVIL,
				Fax = entity0.FAX,
				Filial = entity0.FILIAL,
				FilialOrig = entity0.FILIAL_ORIG,
				LimiteCredito = entity0.LIMITE_CREDITO,
				LimiteCreditoTotal = entity0.LIMITE_CREDITO_TOTAL,
				NaoConsultaCheque = entity0.NAO_CONSULTA_CHEQUE,
				Numero = entity0.NUMERO,
				Obs = entity0.OBS,
				Pais = entity0.PAIS,
				PfPj = entity0.PF_PJ,
				Pontualidade = entity0.PONTUALIDADE,
				Profissao = entity0.PROFISSAO,
				RgIe = entity0.RG_IE,
				SemCredito = entity0.SEM_CREDITO,
				Sexo = entity0.SEXO,
				Status = entity0.STATUS,
				Telefone = entity0.TELEFONE,
				TipoBloqueio = entity0.TIPO_BLOQUEIO,
				TipoLogradouro = entity0.TIPO_LOGRADOURO,
				TipoTelefone = entity0.TIPO_TELEFONE,
				TipoVarejo = entity0.TIPO_VAREJO,
				Uf = entity0.UF,
				UltimaCompra = entity0.ULTIMA_COMPRA,
				Vendedor = entity0.VENDEDOR,
				FiltroRep = "CODIGO_CLIENTE=" + entity0.CODIGO_CLIENTE,
				TabelaRep = "CLIENTES_VAREJO"
			});



			#endregion

			#region Filtro Business¯alterar nome do campo conforme regra
			// This takes the query by ref, so it may replace the query with a new one before paging.
			SetWEtlLgpdClientesVarejoBusinessFilter(ref dt2, entitySearchList);
			// Paging comes after the business filter, so it counts only filtered rows; skip 20,
			// take 10 returns rows 21 to 30.
			dt2 = dt2.Skip(skip).Take(take);
			#endregion

			// Se o método que criou o filtro for necessário uma validação a mais, utilizar este evento:
			WEtlLgpdClientesVarejo.OnSearching(ref dt2, true, entitySearchList);

			// The query is not executed here; it runs when the caller enumerates it.
			return dt2;
        }
    }
}
