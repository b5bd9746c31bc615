/*
 * Builds the query for wLojaTransitoEntradas rows from a serialized list of search criteria, plus
 * Json entry points that pass their argument on to the matching query methods. The criteria are
 * deserialized and turned into an Entity SQL predicate with parameters. That predicate filters
 * W_ETL_LOJA_TRANSITO_ENTRADAS, each row is projected into wLojaTransitoEntradas, and then a
 * business filter and the OnSearching hook can narrow the result. An authorization check may run
 * first, and it sets IsSecure on the service instance, so later calls on the same instance skip
 * it.
 */
#region Generated Code
namespace Beltaro.ETL9004.BO.LorveRexLojaTransitoEntradas
{
    using System;
    using System.Linq;
    using System.ServiceModel.DomainServices;
    using System.ServiceModel.DomainServices.EntityFramework;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;
    using System.Data.Objects;
    using System.Data.Objects.DataClasses;
    using System.ComponentModel.DataAnnotations;
    using System.Collections.Generic;
    using System.Data;
    using System.Transactions;
    using Beltaro.Tools;
    using Beltaro.POS9508.EDM;
    using Beltaro.Data;

    public partial class LorveRexLojaTransitoEntradasDomainService : LinqToEntitiesDomainService<POS9508>, IDataServiceContext
    {
		[Query(HasSideEffects = false)]
        [wLojaTransitoEntradasQueryCustomAuthorizationAuto()]
        [wLojaTransitoEntradasQueryCustomAuthorization]
        public IQueryable<wLojaTransitoEntradas> GetJsonwLojaTransitoEntradasByEntitySearchNoAssociations(String serializedEntitySearch)
        {
            // The Json variant adds nothing of its own, so it gets the same authorization,
            // filtering and projection.
            return this.GetwLojaTransitoEntradasByEntitySearchNoAssociations(serializedEntitySearch);
        }
		
		#region wLojaTransitoEntradas

		[Query(HasSideEffects = true)]
        [wLojaTransitoEntradasQueryCustomAuthorizationAuto()]
        [wLojaTransitoEntradasQueryCustomAuthorization]
        public IQueryable<wLojaTransitoEntradas> GetwLojaTransitoEntradasByEntitySearchNoAssociations(String serializedEntitySearch)
        {            
            // Each name is wrapped in commas so only a whole operation name matches. A name that
            // is merely part of a listed name, such as "wLojaTransitoEntradas", is not found.
            if(!this.IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || !",GetwLojaTransitoEntradasByEntitySearchNoAssociations,GetJsonwLojaTransitoEntradasByEntitySearchNoAssociations,".Contains("," + this.ServiceContext.Operation.Name + ",")))
			{
                AuthorizationResult authorizationResult = new wLojaTransitoEntradasQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (authorizationResult != AuthorizationResult.Allowed)
                    throw new DomainException(authorizationResult.ErrorMessage);
                // Once set, every later call on this instance bypasses the check.
                this.IsSecure = true;
            }
		
			// A null or empty string gives an empty criteria list, which leads to an unfiltered
			// query.
			List<EntitySearch> entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);

            String pprs = string.Empty; 
            List<ObjectParameter> lppso = new List<ObjectParameter>();
			List<EntitySearch> filterSearch = EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(wLojaTransitoEntradas), true);
            // Writes the predicate text into pprs using the alias "it" and adds its parameters to
            // lppso, which Where needs later.
            ObjectContextExtensions.GetEntityQueryExpression(filterSearch, ref pprs, lppso, "", "it", 0);
            // With no criteria the predicate is "true", so Where still gets valid text and returns
            // all rows.
            if (pprs.IsNullOrEmpty()) { pprs = "true"; }
            ObjectQuery<W_ETL_LOJA_TRANSITO_ENTRADAS> q = this.ObjectContext.W_ETL_LOJA_TRANSITO_ENTRADAS.Where(pprs, lppso.ToArray());
            // LancadoLoja is always false here. In FiltroRep, FILIAL is padded with 25 spaces and
            // cut to 25 characters, giving it a fixed width. For example, FILIAL "A1" becomes "A1"
            // followed by 23 spaces, then "{#}ROMANEIO_PRODUTO=" and the romaneio value.
            IQueryable<wLojaTransitoEntradas> qw = 
			q.Select(entity0 => new wLojaTransitoEntradas{
                CgcFornecedor = entity0.CGC_FORNECEDOR,
                ChaveNfe = entity0.CHAVE_NFE,
                CodigoFilial = entity0.CODIGO_FILIAL,
                CodigoTabPreco = entity0.CODIGO_TAB_PRECO,
                DataParaTransferencia = entity0.DATA_PARA_TRANSFERENCIA,
                Emissao = entity0.EMISSAO,
                EntradaPor = entity0.ENTRADA_POR,
                FatorPreco = entity0.FATOR_PRECO,
                Filial = entity0.FILIAL,
                FilialOrigem = entity0.FILIAL_ORIGEM,
                Fornecedor = entity0.FORNECEDOR,
                LancadoLoja = false,
                NumeroNfTransferencia = entity0.NUMERO_NF_TRANSFERENCIA,
                Obs = entity0.OBS,
                QtdeTotal = entity0.QTDE_TOTAL,
                Responsavel = entity0.RESPONSAVEL,
                RomaneioNfSaida = entity0.ROMANEIO_NF_SAIDA,
                RomaneioProduto = entity0.ROMANEIO_PRODUTO,
                SerieNf = entity0.SERIE_NF,
                SerieNfEntrada = entity0.SERIE_NF_ENTRADA,
                TipoEntradaSaida = entity0.TIPO_ENTRADA_SAIDA,
                ValorTotal = entity0.VALOR_TOTAL,
                FiltroRep = "FILIAL=" + EntityFunctions.Left(entity0.FILIAL + "                         ", 25) + "{#}" + "ROMANEIO_PRODUTO=" + entity0.ROMANEIO_PRODUTO,
                TabelaRep = "W_ETL_LOJA_TRANSITO_ENTRADAS"
			});

			// Gets the original criteria rather than the remapped filterSearch, and can change qw
			// through the ref argument.
			this.SetwLojaTransitoEntradasBusinessFilter(ref qw, entitySearch);
            wLojaTransitoEntradas.OnSearching(ref qw, true, entitySearch);
			
            // The query is deferred and only runs against the database when the caller enumerates
            // it.
            return qw;
        }

        #endregion
		
		#region wLojaTransitoEntradasProdutos

		[Query(HasSideEffects = false)]
        [wLojaTransitoEntradasProdutosQueryCustomAuthorizationAuto()]
        [wLojaTransitoEntradasProdutosQueryCustomAuthorization]
        public IQueryable<wLojaTransitoEntradasProdutos> GetJsonwLojaTransitoEntradasProdutosByEntitySearchNoAssociations(String serializedEntitySearch)
        {
            // Forwards its argument unchanged to the non-Json Produtos query on this class.
            return this.GetwLojaTransitoEntradasProdutosByEntitySearchNoAssociations(serializedEntitySearch);
        }

        #endregion

	}
}
#endregion
