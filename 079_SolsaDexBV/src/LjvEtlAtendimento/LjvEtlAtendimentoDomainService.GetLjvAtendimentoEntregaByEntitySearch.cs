/*
 * Builds a filtered, client-facing query over delivery records. It checks authorization by hand
 * unless the call is already marked secure or is being served as this same named operation. It
 * then turns the serialized search criteria and the optional jEntitySearch expression into one
 * Entity SQL condition with a shared parameter list. Matching rows are projected, with their
 * carrier and address child lists, into client entities.
 */
using System.Collections.Generic;
using System.Linq;
using System.Data.Entity;
using Beltaro.Data;
using System.ServiceModel.DomainServices;
using System.ServiceModel.DomainServices.Server;
using System.ServiceModel.DomainServices.Hosting;
using System.ComponentModel.DataAnnotations;
using System.ServiceModel.DomainServices.EntityFramework;
using Beltaro.Tools;
using System.Data;

namespace SolsaDex.BV.LjvEtlAtendimento
{   
    [EnableClientAccess()]
    [DomainIdentifier("ProcessorOverviewLjvEtlAtendimentoDomainService", CodeProcessor = typeof(Beltaro.Tools.MethodPatchingCodeProcessor))]
    public partial class LjvEtlAtendimentoDomainService : DomainService, Beltaro.Data.IDataServiceContext
    {
        #region  CUSTOM PART

        [LjvAtendimentoEntregaQueryCustomAuthorizationAuto]
        [Ignore()]
        public IQueryable<LjvAtendimentoEntrega> GetLjvAtendimentoEntregaByEntitySearch(string serializedEntitySearch, string jEntitySearch = "")
        {            
        	#region AUTHORIZATION PART
            // The explicit check runs only when IsSecure is false and the call isn't the framework
            // serving this exact operation, for example when other server code calls the method
            // directly.
            if(!IsSecure && (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || ServiceContext.Operation.Name != "GetLjvAtendimentoEntregaByEntitySearch"))
            {
				var authorization = (new LjvAtendimentoEntregaQueryCustomAuthorizationAutoAttribute()).Authorize(this);
				if(authorization != AuthorizationResult.Allowed)
					throw new DomainException(authorization.ErrorMessage);

				// Marks this service instance as authorized, so later calls on it skip the check.
				IsSecure = true;
            }
			#endregion

            // A null or empty string gives an empty criteria list, which adds no condition.
            var entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            var esApplyGpefilterCondition = string.Empty;
            var esApplyGpefilterParameters = new List<System.Data.Entity.Core.Objects.ObjectParameter>();
            EntitySearch.AdjustExcludedFilters(entitySearch, this.GetExcludedFilters());

            #region EXTRACTING FILTER DATA KEY

            List<EntitySearch> entitySearchReplaced = EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(LjvAtendimentoEntrega));

            #endregion
            
            // The condition comes back through the ref argument. Its values go into
            // esApplyGpefilterParameters, which the jEntitySearch step also fills, so both parts
            // bind from one array.
            DbContextExtensions.GetEntityQueryExpression(entitySearchReplaced, ref esApplyGpefilterCondition, esApplyGpefilterParameters);
            
            string jEntitySearchCondition;            
            
            #region JENTITYSEARCH
            if (!jEntitySearch.IsNullOrEmpty())
            {
                jEntitySearchCondition = EntityFilterHelper.JExpressionToEntitySql((System.Data.Entity.DbContext)GetEDM(), jEntitySearch, esApplyGpefilterParameters);
                // A non-empty second condition is joined with " And ". For example, "A" plus "B"
                // gives "A And B", and an empty first part gives just "B".
                if(!jEntitySearchCondition.IsNullOrEmpty())
                	esApplyGpefilterCondition += (esApplyGpefilterCondition.IsNullOrEmpty() ? "" : " And ") + jEntitySearchCondition;
            }
            #endregion

            // The Where call needs some condition, and "true" lets every row through when no
            // criteria were given.
            if (esApplyGpefilterCondition.IsNullOrEmpty())
                esApplyGpefilterCondition = "true";

            // When HasGpeconControl is false, every filtered row is kept. When it is true, only
            // rows whose parent LJV_ATENDIMENTO has the context's IdGpecon are kept.
            var result =  from T1 in this.DbContext.LJV_ATENDIMENTO_ENTREGA.Where(esApplyGpefilterCondition, esApplyGpefilterParameters.ToArray()) 
		 			let T2 = T1.LJV_ATENDIMENTO where (!HasGpeconControl || T2.ID_GPECON == DbContext.IdGpecon )					 
 					select new LjvAtendimentoEntrega
					{
						// The parent id is read through the navigation property T2, not from a
						// column on T1.
						IdAtendimento = T2.ID_ATENDIMENTO,
						IdAtendimentoEntrega = T1.ID_ATENDIMENTO_ENTREGA,
						IdCrmPfj = T1.ID_CRM_PFJ,
						IndicadorPresenca = T1.INDICADOR_PRESENCA,
						NomeClienteVarejo = T1.NOME_CLIENTE_VAREJO,
						LjvAtendimentoEntregaTransportadoraList = T1.LJV_ATENDIMENTO_ENTREGA_TRANSPORTADORA_LISTA.Select(e => new LjvAtendimentoEntregaTransportadora{
						IdAtendimentoEntrega = e.LJV_ATENDIMENTO_ENTREGA.ID_ATENDIMENTO_ENTREGA,
						IdAtendimentoEntregaTransportadora = e.ID_ATENDIMENTO_ENTREGA_TRANSPORTADORA,
						IdTransportadora = e.ID_TRANSPORTADORA,
						Pagamento = e.PAGAMENTO,
						Transportadora = e.TRANSPORTADORA,
						ValorFrete = e.VALOR_FRETE}),
						LjvAtendimentoEntregaEnderecoList = T1.LJV_ATENDIMENTO_ENTREGA_ENDERECO_LISTA.Select(e => new LjvAtendimentoEntregaEndereco{
						Bairro = e.BAIRRO,
						Cep = e.CEP,
						Cidade = e.CIDADE,
						CodigoIbge = e.CODIGO_IBGE,
						Complemento = e.COMPLEMENTO,
						IdAtendimentoEntrega = e.LJV_ATENDIMENTO_ENTREGA.ID_ATENDIMENTO_ENTREGA,
						IdAtendimentoEntregaEndereco = e.ID_ATENDIMENTO_ENTREGA_ENDERECO,
						Logradouro = e.LOGRADOURO,
						Numero = e.NUMERO,
						Pais = e.PAIS,
						Uf = e.UF})					};
            // Execution is deferred, so the caller can compose more operators before the query
            // runs.
            return result;
        }       
        #endregion
        
    }
}
