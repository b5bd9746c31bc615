/*
 * Builds a filtered, association-free query over LOJA_SAIDAS_ROMANEIO from a serialized list of
 * search criteria. The first method runs an authorization check, guarded by IsSecure, and then
 * deserializes the criteria. It turns them into a filter string with separate parameters, applies
 * that filter, and projects each row into LojaSaidasRomaneio. Before returning, it passes the
 * query through a business filter and the OnSearching hook. The second method only forwards to the
 * LojaSaidasRomaneioProduto variant of the same search.
 */
namespace Beltaro.ETL9002.BO.LjEtlLojaSaidasRomaneio
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.Data;
    using System.Data.Objects;
    using System.Linq;
    using System.Linq.Expressions;
    using System.ServiceModel.DomainServices.EntityFramework;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;
    using Beltaro.Data;
    using Beltaro.POS9502.EDM;
    using Beltaro.Tools;
    using System.Collections;
    
    public partial class LjEtlLojaSaidasRomaneioDomainService : LinqToEntitiesDomainService<POS9502>, IDataServiceContext
    {
        [Query(HasSideEffects=true)]
        [LojaSaidasRomaneioQueryCustomAuthorization]
        [LojaSaidasRomaneioQueryCustomAuthorizationAuto]
        public IQueryable<LojaSaidasRomaneio> GetLojaSaidasRomaneioByEntitySearchNoAssociations(string serializedEntitySearch)
        {
			// Once IsSecure is true, later calls on this instance skip the whole check.
			if (!this.IsSecure)
			{
				// The automatic authorization runs unless the current operation is one of the
				// two listed names (whose attributes have run); the commas on both sides keep one
				// name from matching as part of another.
				if (!(base.AuthorizationContext != null && base.ServiceContext != null && base.ServiceContext.Operation != null && ",GetLojaSaidasRomaneioByEntitySearchNoAssociations,GetJsonLojaSaidasRomaneioByEntitySearchNoAssociations,".Contains("," + base.ServiceContext.Operation.Name + ",")))
				{
					// The automatic attribute is created and evaluated directly against this
					// service, because the attribute is not applied for this operation name.
					LojaSaidasRomaneioQueryCustomAuthorizationAutoAttribute __securityAutoQry1 = new LojaSaidasRomaneioQueryCustomAuthorizationAutoAttribute();
					AuthorizationResult __result1 = __securityAutoQry1.Authorize(this);
					// Any result other than Allowed aborts the query, with the result's message
					// carried in a DomainException.
					if (__result1 != AuthorizationResult.Allowed)
					{
						throw new DomainException(__result1.ErrorMessage);
					}
				}

				// Reached only when no exception was thrown, so a denied call leaves IsSecure
				// false and the next call checks again.
				this.IsSecure = true;
			}

            // A null or empty string gives an empty criteria list without calling the
            // deserializer.
            List<EntitySearch> entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<IList<EntitySearch>>.StringToObject(serializedEntitySearch).ToList();

            String filter = string.Empty;
            List<ObjectParameter> parameterList = new List<ObjectParameter>();

            entitySearch = EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(LojaSaidasRomaneio));

            // Fills filter and parameterList by reference, keeping values out of the filter text
            // as parameters.
            ObjectContextExtensions.GetEntityQueryExpression(entitySearch, ref filter, parameterList);

            if (filter.IsNullOrEmpty())
            {
                // With no criteria, the predicate "true" keeps every row instead of passing an
                // empty filter to Where.
                filter = "true";
            }

            var objectQueryable = this.ObjectContext.LOJA_SAIDAS_ROMANEIO.Where(filter, parameterList.ToArray());

            // FiltroRep pads FILIAL with 25 spaces and keeps the left 25 characters, so
            // ROMANEIO_PRODUTO "123" and FILIAL "LJ01" give "ROMANEIO_PRODUTO=123{#}FILIAL=LJ01"
            // plus 21 trailing spaces.
            IQueryable<LojaSaidasRomaneio> iQueryable = objectQueryable.Select(entity0 => new LojaSaidasRomaneio()
            {
                AgrupamentoNf = entity0.AGRUPAMENTO_NF,
                CodigoTabPreco = entity0.CODIGO_TAB_PRECO,
                DataParaTransferencia = entity0.DATA_PARA_TRANSFERENCIA,
                Emissao = entity0.EMISSAO,
                Filial = entity0.FILIAL,
                IdRomaneioStatus = entity0.ID_ROMANEIO_STATUS,
                IdRomaneioStatusLast = entity0.ID_ROMANEIO_STATUS_LAST,
                JustificativaRejeicao = entity0.JUSTIFICATIVA_REJEICAO,
                NomeClifor = entity0.NOME_CLIFOR,
                Responsavel = entity0.RESPONSAVEL,
                ResponsavelMatriz = entity0.RESPONSAVEL_MATRIZ,
                RetornoLoja = entity0.RETORNO_LOJA,
                RomaneioProduto = entity0.ROMANEIO_PRODUTO,
                SolicitaAprovacao = entity0.SOLICITA_APROVACAO,
                TipoEntradaSaida = entity0.TIPO_ENTRADA_SAIDA,
                FiltroRep = "ROMANEIO_PRODUTO=" + (entity0.ROMANEIO_PRODUTO + "{#}FILIAL=" + EntityFunctions.Left((entity0.FILIAL + "                         "), 25)),
                TabelaRep = "LOJA_SAIDAS_ROMANEIO"});

            // Both this call and the next take the query by ref, so either may replace it with a
            // further-filtered query.
            this.SetLojaSaidasRomaneioBusinessFilter(ref iQueryable, entitySearch);

            LojaSaidasRomaneio.OnSearching(ref iQueryable, true, entitySearch);

            // The query is returned unexecuted, so the caller's own composition still becomes part
            // of the store query.
            return iQueryable;
        }

        [LojaSaidasRomaneioProdutoQueryCustomAuthorizationAuto]
        [LojaSaidasRomaneioProdutoQueryCustomAuthorization]
        [Query]
        public IQueryable<LojaSaidasRomaneioProduto> GetJsonLojaSaidasRomaneioProdutoByEntitySearchNoAssociations(string serializedEntitySearch)
        {
            // The Json name only adds its own authorization attributes and reuses the non-Json
            // method's search.
            return this.GetLojaSaidasRomaneioProdutoByEntitySearchNoAssociations(serializedEntitySearch);
        }
    }
}
