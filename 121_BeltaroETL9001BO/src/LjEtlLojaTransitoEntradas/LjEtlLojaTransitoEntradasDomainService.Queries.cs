namespace Beltaro.ETL9001.BO.LjEtlLojaTransitoEntradas
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.Data.Objects;
    using System.Linq;
    using System.ServiceModel.DomainServices.Server;
    using Beltaro.Data;
    using Beltaro.POS9503.EDM;
    using Beltaro.Tools;

    /// <summary>
    /// The store receipts' (LOJA_ENTRADAS, with their store's code, in GetLojaEntradas' shape) main queries without their
    /// product lines, and their view wLojaTransitoEntradas' (a receipt as a transit entry, its lines read by FillDetails),
    /// which its slices, its JSON entries and 143's transit-entries load call.
    /// </summary>
    public partial class LjEtlLojaTransitoEntradasDomainService
    {
        [Ignore]
        private void AuthorizeLojaEntradasQuery(string operations, Func<AuthorizationResult> authorize)
        {
            if (!this.IsSecure)
            {
                if (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || !operations.Contains("," + this.ServiceContext.Operation.Name + ","))
                {
                    AuthorizationResult result = authorize();
                    if (result != AuthorizationResult.Allowed) { throw new DomainException(result.ErrorMessage); }
                    this.IsSecure = true;
                }
            }
        }

        [Ignore]
        private string LojaEntradasWhereClause(string serializedEntitySearch, List<ObjectParameter> parameterList, out List<EntitySearch> entitySearchList)
        {
            entitySearchList = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            string whereClause = string.Empty;
            ObjectContextExtensions.GetEntityQueryExpression(EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(LojaEntradas), true), ref whereClause, parameterList);
            return whereClause.IsNullOrEmpty() ? "true" : whereClause;
        }

        [Ignore]
        private IQueryable<LojaEntradas> SelectLojaEntradasNoAssociations(IQueryable<LOJA_ENTRADAS> source)
        {
            return source.Select(entity => new { entity = entity, entityAl1 = entity.LOJAS_VAREJO }).Select(receipt => new LojaEntradas()
            {
                CodigoFilial = receipt.entityAl1.CODIGO_FILIAL,
                CgcFornecedor = receipt.entity.CGC_FORNECEDOR,
                ChaveNfe = receipt.entity.CHAVE_NFE,
                CodigoTabPreco = receipt.entity.CODIGO_TAB_PRECO,
                DataBaixaPedido = receipt.entity.DATA_BAIXA_PEDIDO,
                DataParaTransferencia = receipt.entity.DATA_PARA_TRANSFERENCIA,
                DataSaida = receipt.entity.DATA_SAIDA,
                DescTipoEntradaSaida = receipt.entity.DESC_TIPO_ENTRADA_SAIDA,
                Emissao = receipt.entity.EMISSAO,
                EntradaCancelada = receipt.entity.ENTRADA_CANCELADA,
                EntradaConferida = receipt.entity.ENTRADA_CONFERIDA,
                EntradaEncerrada = receipt.entity.ENTRADA_ENCERRADA,
                EntradaPor = receipt.entity.ENTRADA_POR,
                EntradaSemProdutos = receipt.entity.ENTRADA_SEM_PRODUTOS,
                FatorPreco = receipt.entity.FATOR_PRECO,
                Filial = receipt.entity.FILIAL,
                FilialOrigemFk = receipt.entity.FILIAL_ORIGEM_FK,
                Fornecedor = receipt.entity.FORNECEDOR,
                NumeroNfTransferencia = receipt.entity.NUMERO_NF_TRANSFERENCIA,
                Obs = receipt.entity.OBS,
                PedidoStatusLoja = receipt.entity.PEDIDO_STATUS_LOJA,
                QtdeNaoConferida = receipt.entity.QTDE_NAO_CONFERIDA,
                QtdeTotal = receipt.entity.QTDE_TOTAL,
                Responsavel = receipt.entity.RESPONSAVEL,
                RomaneioNfSaida = receipt.entity.ROMANEIO_NF_SAIDA,
                RomaneioProduto = receipt.entity.ROMANEIO_PRODUTO,
                SerieNfEntrada = receipt.entity.SERIE_NF_ENTRADA,
                StatusTransito = receipt.entity.STATUS_TRANSITO,
                TipoEntradaSaidaFk = receipt.entity.TIPO_ENTRADA_SAIDA_FK,
                ValorNaoConferido = receipt.entity.VALOR_NAO_CONFERIDO,
                ValorTotal = receipt.entity.VALOR_TOTAL,
                FiltroRep = "FILIAL=" + EntityFunctions.Left(receipt.entity.FILIAL + "                         ", 25) + "{#}ROMANEIO_PRODUTO=" + receipt.entity.ROMANEIO_PRODUTO,
                TabelaRep = "LOJA_ENTRADAS"
            });
        }

        [Query(HasSideEffects = true)]
        [LojaEntradasQueryCustomAuthorization]
        [LojaEntradasQueryCustomAuthorizationAuto]
        public IQueryable<LojaEntradas> GetLojaEntradasNoAssociations()
        {
            this.AuthorizeLojaEntradasQuery(",GetLojaEntradasNoAssociations,GetJsonLojaEntradasNoAssociations,", () => new LojaEntradasQueryCustomAuthorizationAutoAttribute().Authorize(this));
            return this.SelectLojaEntradasNoAssociations(this.ObjectContext.LOJA_ENTRADAS);
        }

        [Query(HasSideEffects = true)]
        [LojaEntradasQueryCustomAuthorization]
        [LojaEntradasQueryCustomAuthorizationAuto]
        public IQueryable<LojaEntradas> GetLojaEntradasByEntitySearchNoAssociations(string serializedEntitySearch)
        {
            this.AuthorizeLojaEntradasQuery(",GetLojaEntradasByEntitySearchNoAssociations,GetJsonLojaEntradasByEntitySearchNoAssociations,", () => new LojaEntradasQueryCustomAuthorizationAutoAttribute().Authorize(this));
            List<EntitySearch> entitySearchList;
            List<ObjectParameter> parameterList = new List<ObjectParameter>();
            string whereClause = this.LojaEntradasWhereClause(serializedEntitySearch, parameterList, out entitySearchList);
            IQueryable<LojaEntradas> result = this.SelectLojaEntradasNoAssociations(this.ObjectContext.LOJA_ENTRADAS.Where(whereClause, parameterList.ToArray()));
            this.SetLojaEntradasBusinessFilter(ref result, entitySearchList);
            return result;
        }

        [Query(HasSideEffects = true)]
        [LojaEntradasQueryCustomAuthorization]
        [LojaEntradasQueryCustomAuthorizationAuto]
        public IQueryable<LojaEntradas> GetPagedLojaEntradas(string serializedEntitySearch, int skip, int take)
        {
            this.AuthorizeLojaEntradasQuery(",GetPagedLojaEntradas,GetJsonPagedLojaEntradas,", () => new LojaEntradasQueryCustomAuthorizationAutoAttribute().Authorize(this));
            List<EntitySearch> entitySearchList;
            List<ObjectParameter> parameterList = new List<ObjectParameter>();
            string whereClause = this.LojaEntradasWhereClause(serializedEntitySearch, parameterList, out entitySearchList);
            IQueryable<LojaEntradas> result = this.SelectLojaEntradasNoAssociations(this.ObjectContext.LOJA_ENTRADAS.Where(whereClause, parameterList.ToArray()));
            this.SetLojaEntradasBusinessFilter(ref result, entitySearchList);
            return result.OrderBy(receipt => receipt.RomaneioProduto).ThenBy(receipt => receipt.Filial).Skip(skip).Take(take);
        }

        [Query(HasSideEffects = true)]
        [LojaEntradasProdutoQueryCustomAuthorization]
        [LojaEntradasProdutoQueryCustomAuthorizationAuto]
        public IQueryable<LojaEntradasProduto> GetLojaEntradasProdutoByEntitySearch(string serializedEntitySearch)
        {
            this.AuthorizeLojaEntradasQuery(",GetLojaEntradasProdutoByEntitySearch,GetJsonLojaEntradasProdutoByEntitySearch,", () => new LojaEntradasProdutoQueryCustomAuthorizationAutoAttribute().Authorize(this));
            return this.GetLojaEntradasProdutoByEntitySearchNoAssociations(serializedEntitySearch);
        }

        [Ignore]
        private IEnumerable<wLojaTransitoEntradas> SelectwLojaTransitoEntradas(IQueryable<LojaEntradas> source, bool noAssociations)
        {
            List<wLojaTransitoEntradas> entries = source.Select(receipt => new wLojaTransitoEntradas()
            {
                CgcFornecedor = receipt.CgcFornecedor,
                ChaveNfe = receipt.ChaveNfe,
                CodigoFilial = receipt.CodigoFilial,
                CodigoTabPreco = receipt.CodigoTabPreco,
                DataParaTransferencia = receipt.DataParaTransferencia,
                Emissao = receipt.Emissao,
                EntradaPor = receipt.EntradaPor,
                FatorPreco = receipt.FatorPreco,
                Filial = receipt.Filial,
                FilialOrigem = receipt.FilialOrigemFk,
                FiltroRep = receipt.FiltroRep,
                Fornecedor = receipt.Fornecedor,
                NumeroNfTransferencia = receipt.NumeroNfTransferencia,
                Obs = receipt.Obs,
                QtdeTotal = receipt.QtdeTotal,
                Responsavel = receipt.Responsavel,
                RomaneioNfSaida = receipt.RomaneioNfSaida,
                RomaneioProduto = receipt.RomaneioProduto,
                TabelaRep = receipt.TabelaRep,
                TipoEntradaSaida = receipt.TipoEntradaSaidaFk,
                ValorTotal = receipt.ValorTotal,
            }).ToList();
            if (!noAssociations)
            {
                entries.ForEach(entry => entry.FillDetails(this));
            }
            return entries;
        }

        [Ignore]
        private static string wLojaTransitoEntradasSearch(string serializedEntitySearch)
        {
            return EntitySearch.FilterExpressionFields(serializedEntitySearch, "wLojaTransitoEntradas", "LojaEntradas", 0, new string[] { "CgcFornecedor#CgcFornecedor", "ChaveNfe#ChaveNfe", "CodigoFilial#CodigoFilial", "CodigoTabPreco#CodigoTabPreco", "DataParaTransferencia#DataParaTransferencia", "Emissao#Emissao", "EntradaPor#EntradaPor", "FatorPreco#FatorPreco", "Filial#Filial", "FilialOrigem#FilialOrigemFk", "FiltroRep#FiltroRep", "Fornecedor#Fornecedor", "NumeroNfTransferencia#NumeroNfTransferencia", "Obs#Obs", "QtdeTotal#QtdeTotal", "Responsavel#Responsavel", "RomaneioNfSaida#RomaneioNfSaida", "RomaneioProduto#RomaneioProduto", "TabelaRep#TabelaRep", "TipoEntradaSaida#TipoEntradaSaidaFk", "ValorTotal#ValorTotal" });
        }

        [Query(HasSideEffects = true)]
        [wLojaTransitoEntradasQueryCustomAuthorization]
        [wLojaTransitoEntradasQueryCustomAuthorizationAuto]
        public IEnumerable<wLojaTransitoEntradas> GetwLojaTransitoEntradas()
        {
            this.AuthorizeLojaEntradasQuery(",GetwLojaTransitoEntradas,GetJsonwLojaTransitoEntradas,", () => new wLojaTransitoEntradasQueryCustomAuthorizationAutoAttribute().Authorize(this));
            return this.SelectwLojaTransitoEntradas(new LjEtlLojaTransitoEntradasDomainService(this.GetEDM(), this.Headers) { IsSecure = this.IsSecure }.GetLojaEntradasNoAssociations(), false);
        }

        [Query(HasSideEffects = true)]
        [wLojaTransitoEntradasQueryCustomAuthorization]
        [wLojaTransitoEntradasQueryCustomAuthorizationAuto]
        public IEnumerable<wLojaTransitoEntradas> GetwLojaTransitoEntradasNoAssociations()
        {
            this.AuthorizeLojaEntradasQuery(",GetwLojaTransitoEntradasNoAssociations,GetJsonwLojaTransitoEntradasNoAssociations,", () => new wLojaTransitoEntradasQueryCustomAuthorizationAutoAttribute().Authorize(this));
            return this.SelectwLojaTransitoEntradas(new LjEtlLojaTransitoEntradasDomainService(this.GetEDM(), this.Headers) { IsSecure = this.IsSecure }.GetLojaEntradasNoAssociations(), true);
        }

        [Query(HasSideEffects = true)]
        [wLojaTransitoEntradasQueryCustomAuthorization]
        [wLojaTransitoEntradasQueryCustomAuthorizationAuto]
        public IEnumerable<wLojaTransitoEntradas> GetwLojaTransitoEntradasByEntitySearch(string serializedEntitySearch)
        {
            this.AuthorizeLojaEntradasQuery(",GetwLojaTransitoEntradasByEntitySearch,GetJsonwLojaTransitoEntradasByEntitySearch,", () => new wLojaTransitoEntradasQueryCustomAuthorizationAutoAttribute().Authorize(this));
            return this.SelectwLojaTransitoEntradas(new LjEtlLojaTransitoEntradasDomainService(this.GetEDM(), this.Headers) { IsSecure = this.IsSecure }.GetLojaEntradasByEntitySearchNoAssociations(wLojaTransitoEntradasSearch(serializedEntitySearch)), false);
        }

        [Query(HasSideEffects = true)]
        [wLojaTransitoEntradasQueryCustomAuthorization]
        [wLojaTransitoEntradasQueryCustomAuthorizationAuto]
        public IEnumerable<wLojaTransitoEntradas> GetwLojaTransitoEntradasByEntitySearchNoAssociations(string serializedEntitySearch)
        {
            this.AuthorizeLojaEntradasQuery(",GetwLojaTransitoEntradasByEntitySearchNoAssociations,GetJsonwLojaTransitoEntradasByEntitySearchNoAssociations,", () => new wLojaTransitoEntradasQueryCustomAuthorizationAutoAttribute().Authorize(this));
            return this.SelectwLojaTransitoEntradas(new LjEtlLojaTransitoEntradasDomainService(this.GetEDM(), this.Headers) { IsSecure = this.IsSecure }.GetLojaEntradasByEntitySearchNoAssociations(wLojaTransitoEntradasSearch(serializedEntitySearch)), true);
        }

        [Query(HasSideEffects = true)]
        [wLojaTransitoEntradasQueryCustomAuthorization]
        [wLojaTransitoEntradasQueryCustomAuthorizationAuto]
        public IEnumerable<wLojaTransitoEntradas> GetPagedwLojaTransitoEntradas(string serializedEntitySearch, int skip, int take)
        {
            this.AuthorizeLojaEntradasQuery(",GetPagedwLojaTransitoEntradas,GetJsonPagedwLojaTransitoEntradas,", () => new wLojaTransitoEntradasQueryCustomAuthorizationAutoAttribute().Authorize(this));
            return this.SelectwLojaTransitoEntradas(new LjEtlLojaTransitoEntradasDomainService(this.GetEDM(), this.Headers) { IsSecure = this.IsSecure }.GetPagedLojaEntradas(wLojaTransitoEntradasSearch(serializedEntitySearch), skip, take), true);
        }
    }
}
