#pragma warning disable 1591

namespace Beltaro.ETL9001.BO.LjEtlTabelasPreco
{
    using System;
    using System.Linq;
    using System.Collections.Generic;
    using System.ServiceModel.DomainServices;
    using System.ServiceModel.DomainServices.EntityFramework;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;
    using System.Data.Objects.DataClasses;
    using System.Data.Objects;
    using System.Data.SqlClient;
    using System.ComponentModel.DataAnnotations;
    using System.Transactions;
    using Beltaro.POS9531.EDM;
    using Beltaro.Data;
    using Beltaro.Tools;
    using Beltaro.Business.Tools;
    /// <summary>
    /// Web Service Methods for LJ_ETL_TABELAS_PRECO Table/View
    /// </summary>
    public partial class LjEtlTabelasPrecoDomainService
    {
        #region Extended Web Methods
        /// <summary>
        /// Get LjEtlTabelasPrecoDomainServiceNoAssociations based on a serialzed EntitySearch
        /// </summary>
        /// <param name="serializedEntitySearch">Serialized Beltaro.Tools.EntitySearch that will contain where leftOperand string fields relative to LjEtlTabelasPrecoDomainServiceNoAssociations entity (<see cref="Beltaro.Data.DataExtension.GetEntityQueryExpression"/> for more information) and InclueQuery list will be ignored.</param>
        /// <returns>LjEtlTabelasPrecoDomainServiceNoAssociations Beltaro.Tools.EntitySearch (<see cref="Beltaro.Tools.EntitySearch.Search"/> for more information).</returns>
        [Query(HasSideEffects = true)]
        [LojaOperacoesVendaQueryCustomAuthorization()]
        [LojaOperacoesVendaQueryCustomAuthorizationAuto()]
        public IQueryable<LojaOperacoesVenda> GetLojaOperacoesVendaByEntitySearchNoAssociations(string serializedEntitySearch)
        {
            // The auth check runs only while IsSecure is false; once it passes, IsSecure is set to
            // true, so later calls on this same service instance skip the check entirely.
            if (!this.IsSecure)
                if (!(this.AuthorizationContext != null && ServiceContext != null && ServiceContext.Operation != null && ",GetLojaOperacoesVendaByEntitySearchNoAssociations,GetJsonLojaOperacoesVendaByEntitySearchNoAssociations,".Contains("," + ServiceContext.Operation.Name + ",")))
                {
                    LojaOperacoesVenda lojaOperacoesVenda = default(LojaOperacoesVenda);
                    var validations = new { Entity = lojaOperacoesVenda, ValidationMessage = "CustomAuthorization on GetLojaOperacoesVendaByEntitySearchNoAssociations() failed!" };
                    // The context and validations objects built here are not read later in this
                    // method.
                    DomainServiceContext context = new DomainServiceContext(new LjEtlTabelasPrecoServiceProvider(this), DomainOperationType.Query);
                    var LojaOperacoesVendaQueryCustomAuthorizationAuto = new LojaOperacoesVendaQueryCustomAuthorizationAutoAttribute().Authorize(this);
                    // A result other than Allowed throws DomainException with the attribute's
                    // message, so the query is never built for a denied caller.
                    if (LojaOperacoesVendaQueryCustomAuthorizationAuto != AuthorizationResult.Allowed) throw new DomainException(LojaOperacoesVendaQueryCustomAuthorizationAuto.ErrorMessage);
                    this.IsSecure = true;
                }
            // A null or empty input becomes an empty list rather than reaching the deserializer;
            // any other string must deserialize to a List of EntitySearch.
            List<EntitySearch> serializedEntitySearchList = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : Beltaro.Tools.SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            string whereClause = string.Empty;
            var parameters = new List<ObjectParameter>();
            // Field names in the criteria are mapped against LojaOperacoesVenda before the where
            // clause is built, so they are given in the entity's terms, not the
            // LOJA_OPERACOES_VENDA column names.
            var translatedSerializedEntitySearch = Beltaro.Tools.EntitySearch.ReplaceFieldToFilterDataKey(serializedEntitySearchList, typeof(LojaOperacoesVenda), true);
            // This fills whereClause and parameters together; the parameter list must be passed to
            // Where with the clause, or the clause's parameter references have no values.
            this.ObjectContext.GetEntityQueryExpression(translatedSerializedEntitySearch, ref whereClause, parameters);
            // An empty filter yields "true", so the Entity SQL Where matches every row; a null or
            // empty serializedEntitySearch therefore returns the whole table.
            if (whereClause.IsNullOrEmpty())
                whereClause = "true";
            // The query stays deferred; filtering and this projection run in the database when the
            // caller enumerates it. Only the listed columns are copied, so no navigation
            // properties are loaded.
            return this.ObjectContext.LOJA_OPERACOES_VENDA.Where(whereClause, parameters.ToArray()).Select((entity0) => new LojaOperacoesVenda()
            {
                AlteraDesconto = entity0.ALTERA_DESCONTO,
                AlteraDescontoPgto = entity0.ALTERA_DESCONTO_PGTO,
                AlteraPreco = entity0.ALTERA_PRECO,
                AlteraPrecoBruto = entity0.ALTERA_PRECO_BRUTO,
                AlteraTabela = entity0.ALTERA_TABELA,
                CadastraCliente = entity0.CADASTRA_CLIENTE,
                CodigoTabPreco = entity0.CODIGO_TAB_PRECO,
                DataAtivacao = entity0.DATA_ATIVACAO,
                DataDesativacao = entity0.DATA_DESATIVACAO,
                DataParaTransferencia = entity0.DATA_PARA_TRANSFERENCIA,
                DescontoItemTroca = entity0.DESCONTO_ITEM_TROCA,
                DescontoItemVenda = entity0.DESCONTO_ITEM_VENDA,
                DescontoOperacao = entity0.DESCONTO_OPERACAO,
                DescontoPorItem = entity0.DESCONTO_POR_ITEM,
                DescOperacaoVenda = entity0.DESC_OPERACAO_VENDA,
                IdOperacaoVenda = entity0.ID_OPERACAO_VENDA,
                LimiteDesconto = entity0.LIMITE_DESCONTO,
                LimiteDescontoGerente = entity0.LIMITE_DESCONTO_GERENTE,
                LimiteDescontoItem = entity0.LIMITE_DESCONTO_ITEM,
                LimiteDescontoItemGerente = entity0.LIMITE_DESCONTO_ITEM_GERENTE,
                OperacaoInativa = entity0.OPERACAO_INATIVA,
                OperacaoVenda = entity0.OPERACAO_VENDA,
                PgtosEmAberto = entity0.PGTOS_EM_ABERTO,
                PorcentagemAbaterComissao = entity0.PORCENTAGEM_ABATER_COMISSAO,
                UsaTabelaPadrao = entity0.USA_TABELA_PADRAO
            });
        }

        /// <summary>
        /// Get JSON LjEtlTabelasPrecoDomainServiceNoAssociations based on a serialzed EntitySearch
        /// </summary>
        /// <param name="serializedEntitySearch">Serialized Beltaro.Tools.EntitySearch that will contain where leftOperand string fields relative to LjEtlTabelasPrecoDomainServiceNoAssociations entity (<see cref="Beltaro.Data.DataExtension.GetEntityQueryExpression"/> for more information) and InclueQuery list will be ignored.</param>
        /// <returns>LjEtlTabelasPrecoDomainServiceNoAssociations Beltaro.Tools.EntitySearch (<see cref="Beltaro.Tools.EntitySearch.Search"/> for more information).</returns>
        [LojaOperacoesPgtosQueryCustomAuthorizationAuto()]
        [Query(HasSideEffects = false)]
        [LojaOperacoesPgtosQueryCustomAuthorization()]
        public IQueryable<LojaOperacoesPgtos> GetJsonLojaOperacoesPgtosByEntitySearchNoAssociations(string serializedEntitySearch)
        {
            // Delegates to the non-JSON method; its name is in that method's operation list, so
            // the same inline authorization runs when this operation is called.
            return this.GetLojaOperacoesPgtosByEntitySearchNoAssociations(serializedEntitySearch);
        }


        /// <summary>
        /// Get LjEtlTabelasPrecoDomainServiceNoAssociations based on a serialzed EntitySearch
        /// </summary>
        /// <param name="serializedEntitySearch">Serialized Beltaro.Tools.EntitySearch that will contain where leftOperand string fields relative to LjEtlTabelasPrecoDomainServiceNoAssociations entity (<see cref="Beltaro.Data.DataExtension.GetEntityQueryExpression"/> for more information) and InclueQuery list will be ignored.</param>
        /// <returns>LjEtlTabelasPrecoDomainServiceNoAssociations Beltaro.Tools.EntitySearch (<see cref="Beltaro.Tools.EntitySearch.Search"/> for more information).</returns>
        [Query(HasSideEffects = true)]
        [LojaOperacoesPgtosQueryCustomAuthorization()]
        [LojaOperacoesPgtosQueryCustomAuthorizationAuto()]
        public IQueryable<LojaOperacoesPgtos> GetLojaOperacoesPgtosByEntitySearchNoAssociations(string serializedEntitySearch)
        {
            // Same guard as the sale-operations query: the check runs only when IsSecure is false
            // and the current operation is not one of the two names in the list (or is unknown),
            // and a pass sets IsSecure to true.
            if (!this.IsSecure)
                if (!(this.AuthorizationContext != null && ServiceContext != null && ServiceContext.Operation != null && ",GetLojaOperacoesPgtosByEntitySearchNoAssociations,GetJsonLojaOperacoesPgtosByEntitySearchNoAssociations,".Contains("," + ServiceContext.Operation.Name + ",")))
                {
                    LojaOperacoesPgtos lojaOperacoesPgtos = default(LojaOperacoesPgtos);
                    var validations = new { Entity = lojaOperacoesPgtos, ValidationMessage = "CustomAuthorization on GetLojaOperacoesPgtosByEntitySearchNoAssociations() failed!" };
                    DomainServiceContext context = new DomainServiceContext(new LjEtlTabelasPrecoServiceProvider(this), DomainOperationType.Query);
                    var LojaOperacoesPgtosQueryCustomAuthorizationAuto = new LojaOperacoesPgtosQueryCustomAuthorizationAutoAttribute().Authorize(this);
                    // Any result other than Allowed throws DomainException before deserialization
                    // or query building begins.
                    if (LojaOperacoesPgtosQueryCustomAuthorizationAuto != AuthorizationResult.Allowed) throw new DomainException(LojaOperacoesPgtosQueryCustomAuthorizationAuto.ErrorMessage);
                    this.IsSecure = true;
                }
            // Null or empty input skips deserialization and produces no filter.
            List<EntitySearch> serializedEntitySearchList = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : Beltaro.Tools.SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            string whereClause = string.Empty;
            var parameters = new List<ObjectParameter>();
            var translatedSerializedEntitySearch = Beltaro.Tools.EntitySearch.ReplaceFieldToFilterDataKey(serializedEntitySearchList, typeof(LojaOperacoesPgtos), true);
            // whereClause and parameters are filled as a pair and must both go to Where.
            this.ObjectContext.GetEntityQueryExpression(translatedSerializedEntitySearch, ref whereClause, parameters);
            // With no criteria the clause becomes "true" and every LOJA_OPERACOES_PGTOS row is
            // returned.
            if (whereClause.IsNullOrEmpty())
                whereClause = "true";
            // Deferred query projecting just the four payment-discount columns; nothing runs until
            // the result is enumerated.
            return this.ObjectContext.LOJA_OPERACOES_PGTOS.Where(whereClause, parameters.ToArray()).Select((entity0) => new LojaOperacoesPgtos()
            {
                CodFormaPgto = entity0.COD_FORMA_PGTO,
                DataParaTransferencia = entity0.DATA_PARA_TRANSFERENCIA,
                DescontoPgto = entity0.DESCONTO_PGTO,
                OperacaoVenda = entity0.OPERACAO_VENDA
            });
        }

        /// <summary>
        /// Get LjEtlTabelasPrecoDomainServiceNoAssociations based on a serialzed EntitySearch
        /// </summary>
        /// <param name="serializedEntitySearch">Serialized Beltaro.Tools.EntitySearch that will contain where leftOperand string fields relative to LjEtlTabelasPrecoDomainServiceNoAssociations entity (<see cref="Beltaro.Data.DataExtension.GetEntityQueryExpression"/> for more information) and InclueQuery list will be ignored.</param>
        /// <returns>LjEtlTabelasPrecoDomainServiceNoAssociations Beltaro.Tools.EntitySearch (<see cref="Beltaro.Tools.EntitySearch.Search"/> for more information).</returns>
        [LjFidelidadeOperacaoVendaQueryCustomAuthorizationAuto()]
        [LjFidelidadeOperacaoVendaQueryCustomAuthorization()]
        [Query(HasSideEffects = false)]
        public IQueryable<LjFidelidadeOperacaoVenda> GetJsonLjFidelidadeOperacaoVendaByEntitySearchNoAssociations(string serializedEntitySearch)
        {
            // Delegates to the non-JSON loyalty query, which does the authorization,
            // deserialization and filtering.
            return this.GetLjFidelidadeOperacaoVendaByEntitySearchNoAssociations(serializedEntitySearch);
        }

        #endregion

    }
}
