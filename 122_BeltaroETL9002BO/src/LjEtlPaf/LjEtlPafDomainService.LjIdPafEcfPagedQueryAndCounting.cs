/*
 * Serves paged queries and row counts over the LJ_ID_PAF_ECF table to domain-service clients. Both
 * main methods turn a serialized list of search criteria into a string predicate with parameters
 * in the same way, so a page and its count see the same rows from that predicate. The paged query
 * also checks access, sorts, maps rows to LjIdPafEcf and applies business filters before paging.
 * The Filial method hands off to GetPagedLjIdPafEcfFilial.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Data.Objects;
using System.Linq;
using System.ServiceModel.DomainServices;
using System.ServiceModel.DomainServices.EntityFramework;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.Transactions;
using Beltaro.Tools;
using Beltaro.Data;
using Beltaro.POS9522.EDM;

namespace Beltaro.ETL9002.BO.LjEtlPaf
{	
	public partial class LjEtlPafDomainService : LinqToEntitiesDomainService<Beltaro.POS9522.EDM.POS9522>, IDataServiceContext
	{
		/// <summary>
		/// Obtém uma lista de LjIdPafEcf conforme o criterio passado
		/// </summary>
        [LjIdPafEcfQueryCustomAuthorizationAuto]
        [Query(HasSideEffects = true)]
		[LjIdPafEcfQueryCustomAuthorization]
		public IQueryable<LjIdPafEcf> GetPagedLjIdPafEcf(string serializedEntitySearch, int skip, int take)
		{
            AuthorizationResult authResult;
            // The access check runs here unless IsSecure is already set and a service call is
            // running one of the two listed operations. The name is wrapped in commas so only an
            // exact match counts: ",GetPaged," would not be found.
            if (!IsSecure && ((AuthorizationContext == null) || (ServiceContext == null) || (ServiceContext.Operation == null) || !(",GetPagedLjIdPafEcf,GetJsonPagedLjIdPafEcf,").Contains("," + ServiceContext.Operation.Name + ",")))
            {
                authResult = new LjIdPafEcfQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (authResult != AuthorizationResult.Allowed)
                    throw new DomainException(authResult.ErrorMessage);
                // Once access is granted, later calls on this instance skip this block.
                IsSecure = true;
            }

			// A null or empty string gives an empty criteria list, which yields no filter.
			var entitySearch = serializedEntitySearch.IsNullOrEmpty() ?
				new List<EntitySearch>() :
				SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);

			var filter = string.Empty;
            var parameters = new List<ObjectParameter>();
			var finalEntitySearch = EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(LjIdPafEcf), true);
			finalEntitySearch.GetEntityQueryExpression(ref filter, parameters);

			// The string Where needs a predicate, so "true" returns every row when no criteria
			// were given.
			if (filter.IsNullOrEmpty()) filter = "true";

            // LINQ to Entities needs a sort before Skip, and VERSAO_APLICATIVO gives the pages a
            // stable order.
            var query = ObjectContext.LJ_ID_PAF_ECF.Where(filter, parameters.ToArray()).OrderBy(entity0 => entity0.VERSAO_APLICATIVO);

			// FiltroRep holds the row's key as text, e.g. VERSAO_APLICATIVO=3 when the version is
			// 3.
			var consulta = query.Select(entity0 => new LjIdPafEcf
			{
				DataParaTransferencia = entity0.DATA_PARA_TRANSFERENCIA,
				LaudoPafEcf = entity0.LAUDO_PAF_ECF,
				LxHash = entity0.LX_HASH,
				Md5Lista = entity0.MD5_LISTA,
				Md5PrincipalExe = entity0.MD5_PRINCIPAL_EXE,
				NomeComercial = entity0.NOME_COMERCIAL,
				PrincipalExe = entity0.PRINCIPAL_EXE,
				ShCnpj = entity0.SH_CNPJ,
				ShContato = entity0.SH_CONTATO,
				ShEndereco = entity0.SH_ENDERECO,
				ShIe = entity0.SH_IE,
				ShIm = entity0.SH_IM,
				ShRazaoSocial = entity0.SH_RAZAO_SOCIAL,
				ShTelefone = entity0.SH_TELEFONE,
				VersaoAplicativo = entity0.VERSAO_APLICATIVO,
				VersaoErPafEcf = entity0.VERSAO_ER_PAF_ECF,
				TabelaRep = @"LJ_ID_PAF_ECF",
				FiltroRep = "VERSAO_APLICATIVO=" + entity0.VERSAO_APLICATIVO
			});
			
			SetLjIdPafEcfBusinessFilter(ref consulta, entitySearch);
			// Paging comes after the business filter, so skip and take count only rows that passed
			// it.
			consulta = consulta.Skip(skip).Take(take);
            LjIdPafEcf.OnSearching(ref consulta, true, entitySearch);
			return consulta;
		}
		
		/// <summary>
		/// Obtém a quantidade de todos os registros LjIdPafEcf conforme o criterio passado
		/// </summary>
        [Invoke(HasSideEffects = true)]
        [LjIdPafEcfQueryCustomAuthorization]
        [LjIdPafEcfQueryCustomAuthorizationAuto]
		public int GetLjIdPafEcfCounting(string serializedEntitySearch)
		{			
			var entitySearch = serializedEntitySearch.IsNullOrEmpty() ?
				new List<EntitySearch>() :
				SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);

			var filter = string.Empty;
            var parameters = new List<ObjectParameter>();
			var finalEntitySearch = EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(LjIdPafEcf), true);
			finalEntitySearch.GetEntityQueryExpression(ref filter, parameters);

			if (filter.IsNullOrEmpty()) filter = "true";

            var query = ObjectContext.LJ_ID_PAF_ECF.Where(filter, parameters.ToArray());
			// Projecting to a constant lets the database count rows without loading any columns.
			return query.Select(entity => 1).Count();
		}

		/// <summary>
		/// Obtém uma lista de LjIdPafEcfFilial conforme o criterio passado
		/// </summary>
        [Query(HasSideEffects = false)]
        [LjIdPafEcfFilialQueryCustomAuthorization]
        [LjIdPafEcfFilialQueryCustomAuthorizationAuto]
		public IQueryable<LjIdPafEcfFilial> GetJsonPagedLjIdPafEcfFilial(string serializedEntitySearch, int skip, int take)
		{
            return GetPagedLjIdPafEcfFilial(serializedEntitySearch, skip, take);        
		}
	}		
}
