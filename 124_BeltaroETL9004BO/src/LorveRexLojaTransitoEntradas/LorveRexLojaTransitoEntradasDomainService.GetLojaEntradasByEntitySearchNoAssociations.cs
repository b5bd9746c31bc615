namespace Beltaro.ETL9004.BO.LorveRexLojaTransitoEntradas
{
    using System;
    using System.Linq;
    using System.Data.Objects;
    using System.ComponentModel.DataAnnotations;
    using System.Transactions;
    using Beltaro.Tools;
    using Beltaro.Data;
    using System.ServiceModel.DomainServices.EntityFramework;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;
    using SolsaDex.EDM;

    public partial class LorveRexLojaTransitoEntradasDomainService : LinqToEntitiesDomainService<POS9508.EDM.POS9508>, Beltaro.Data.IDataServiceContext
    {
        /// <summary>
        /// Método GetJsonLojaEntradasByEntitySearchNoAssociations criado para efetuar a correção da assinatura para utilização do serviço pela tela.
        /// </summary>
        [LojaEntradasQueryCustomAuthorizationAuto()]
        [LojaEntradasQueryCustomAuthorization()]
        [QueryAttribute(HasSideEffects = false)]
        public IQueryable<LojaEntradas> GetJsonLojaEntradasByEntitySearchNoAssociations(string serializedEntitySearch)
        {
            // This wrapper only forwards the call, so the search, the security check and the
            // business filter stay in one place.
            return this.GetLojaEntradasByEntitySearchNoAssociations(serializedEntitySearch);
        }

        /// <summary>
        /// Método GetLojaEntradasByEntitySearchNoAssociations criado para implementar os recursos de pesquisa 
        /// com todos os campos disponíveis na tabela LOJA_ENTRADAS, sem incluir as
        /// tabelas referenciadas pelas chaves estrangeiras de LOJA_ENTRADAS.
        /// </summary>
        [LojaEntradasQueryCustomAuthorization()]
        [LojaEntradasQueryCustomAuthorizationAuto()]
        [QueryAttribute(HasSideEffects = true)]        
        public IQueryable<LojaEntradas> GetLojaEntradasByEntitySearchNoAssociations(string serializedEntitySearch)
        {        
            #region Method Security
            // The auto authorization is checked by hand unless the call arrived as one of the
            // two listed operations; the commas on both sides keep a name from matching only part
            // of another name.
            if (!this.IsSecure)
            {
                // Verifica se o método é seguro, neste caso ele trata apenas verificações secundárias 
                if (!(this.AuthorizationContext != null && this.ServiceContext != null && this.ServiceContext.Operation != null && ",GetLojaEntradasByEntitySearchNoAssociations,GetJsonLojaEntradasByEntitySearchNoAssociations,".Contains("," + this.ServiceContext.Operation.Name + ",")))
                {
                    // Recupera o método de segurança
                    var authorization = new LojaEntradasQueryCustomAuthorizationAutoAttribute().Authorize(this);
                    // Any result other than Allowed stops the query before the database is
                    // touched, and the rule's message goes back to the caller.
                    if (authorization != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
                        throw new DomainException(authorization.ErrorMessage);
                    // Insere indicador da verificação de segurança
                    this.IsSecure = true;
                }
            }
            #endregion
            #region Init
        // An empty or null filter string yields an empty search list, which later becomes the
        // predicate "true" and returns every row the business filter lets through.
        System.Collections.Generic.List<Beltaro.Tools.EntitySearch> searchs = (Beltaro.Tools.ObjectExtension.IsNullOrEmpty(serializedEntitySearch) ? new System.Collections.Generic.List<Beltaro.Tools.EntitySearch>() : Beltaro.Tools.SerializationManager<System.Collections.Generic.List<Beltaro.Tools.EntitySearch>>.StringToObject((serializedEntitySearch)));
        string result = "";
        System.Collections.Generic.List<ObjectParameter> parameters = new System.Collections.Generic.List<ObjectParameter>();
        // Field names in the search are mapped to the LOJA_ENTRADAS filter keys before the Entity
        // SQL predicate is built; the original list is still what the business filter receives.
        System.Collections.Generic.List<Beltaro.Tools.EntitySearch>  reffilterGetEntityQueryExpressionSearchs = Beltaro.Tools.EntitySearch.ReplaceFieldToFilterDataKey(searchs, typeof(LojaEntradas), true);
        ObjectContextExtensions.GetEntityQueryExpression(reffilterGetEntityQueryExpressionSearchs, ref result, parameters, "");
        // Where takes no empty predicate, so with no filters the query falls back to a condition
        // that is always true.
        if (Beltaro.Tools.ObjectExtension.IsNullOrEmpty(result)) {result = "true";} 
            #endregion
            #region Query
        // The filter text becomes an Entity SQL predicate, and the values travel separately as
        // parameters, so a filter value never becomes query text.
        ObjectQuery<POS9508.EDM.LOJA_ENTRADAS> query0 = ObjectContext.LOJA_ENTRADAS.Where(result, parameters.ToArray());
        // The projection stays inside the query, so the business filter and any paging or sorting
        // the client adds still run on the server.
        System.Linq.IQueryable<LojaEntradas> query = query0.Select(entity0 => new LojaEntradas() { 
    CgcFornecedor = entity0.CGC_FORNECEDOR, 
    ChaveNfe = entity0.chave_nfe, 
    CodigoTabPreco = entity0.CODIGO_TAB_PRECO, 
    DataBaixaPedido = entity0.DATA_BAIXA_PEDIDO, 
    DataParaTransferencia = entity0.DATA_PARA_TRANSFERENCIA, 
    DataSaida = entity0.DATA_SAIDA, 
    DescTipoEntradaSaida = entity0.DESC_TIPO_ENTRADA_SAIDA, 
    Emissao = entity0.EMISSAO, 
    EntradaCancelada = entity0.ENTRADA_CANCELADA, 
    EntradaConferida = entity0.ENTRADA_CONFERIDA, 
    EntradaEncerrada = entity0.ENTRADA_ENCERRADA, 
    EntradaFiscalGerada = entity0.ENTRADA_FISCAL_GERADA, 
    EntradaPor = entity0.ENTRADA_POR, 
    EntradaSemProdutos = entity0.ENTRADA_SEM_PRODUTOS, 
    EspecieSerie = entity0.ESPECIE_SERIE, 
    FatorPreco = entity0.FATOR_PRECO, 
    Filial = entity0.FILIAL, 
    FilialOrigemFk = entity0.FILIAL_ORIGEM_FK, 
    Fornecedor = entity0.FORNECEDOR, 
    NumeroNfTransferencia = entity0.NUMERO_NF_TRANSFERENCIA, 
    Obs = entity0.OBS, 
    PedidoStatusLoja = entity0.PEDIDO_STATUS_LOJA, 
    QtdeNaoConferida = entity0.QTDE_NAO_CONFERIDA, 
    QtdeTotal = entity0.QTDE_TOTAL, 
    Responsavel = entity0.RESPONSAVEL, 
    RomaneioNfSaida = entity0.ROMANEIO_NF_SAIDA, 
    RomaneioProduto = entity0.ROMANEIO_PRODUTO, 
    SerieNfEntrada = entity0.SERIE_NF_ENTRADA, 
    StatusTransito = entity0.STATUS_TRANSITO, 
    TipoEntradaSaida = entity0.TIPO_ENTRADA_SAIDA, 
    ValorNaoConferido = entity0.VALOR_NAO_CONFERIDO, 
    ValorTotal = entity0.VALOR_TOTAL, 
    FiltroRep = "FILIAL=" + System.Data.Objects.EntityFunctions.Left(entity0.FILIAL + "                         ", ((long)(25))) + "{#}ROMANEIO_PRODUTO=" + entity0.ROMANEIO_PRODUTO, 
    TabelaRep = "LOJA_ENTRADAS"
});
            #endregion
        //// Ao recuperar as entidades solicitadas pelo cliente, executa o override do método SetLojaEntradasBusinessFilter, caso exista...
            SetLojaEntradasBusinessFilter(ref query, searchs);
        // The query is returned before it runs, so the database is read only when the caller
        // enumerates it.
        return query;
                    }

        /// <summary>
        /// Método GetJsonLojaEntradasProdutoByEntitySearchNoAssociations criado para efetuar a correção da assinatura para utilização do serviço pela tela.
        /// </summary>
        [LojaEntradasProdutoQueryCustomAuthorizationAuto()]
        [LojaEntradasProdutoQueryCustomAuthorization()]
        [QueryAttribute(HasSideEffects = false)]
        public IQueryable<LojaEntradasProduto> GetJsonLojaEntradasProdutoByEntitySearchNoAssociations(string serializedEntitySearch)
        {
            // Like the receipt wrapper above, this one forwards the call unchanged and adds no
            // filtering of its own.
            return this.GetLojaEntradasProdutoByEntitySearchNoAssociations(serializedEntitySearch);
        }

    }
}
