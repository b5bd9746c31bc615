using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using System.Data.Objects.DataClasses;
using System.Data.Objects;
using System.ComponentModel.DataAnnotations;
using System.ServiceModel.DomainServices;
using System.ServiceModel.DomainServices.Server;
using System.ServiceModel.DomainServices.EntityFramework;
using System.ServiceModel.DomainServices.Hosting;
using Beltaro.Data;
using Beltaro.Business.Tools;
using Beltaro.Tools;


namespace Beltaro.ETL9001.BO.LjEtlProdutosPrecosOn
{
    /// <summary>
    /// DomainService interface BO for POS9531 context. This domain service supports all CRUDS operations in POS9531 data contexts.
    /// </summary>
    [EnableClientAccess()]
    [DomainIdentifier("ProcessorOverviewLjEtlProdutosPrecosOnDomainService", CodeProcessor = typeof(MethodPatchingCodeProcessor))]
    [LjEtlProdutosPrecosOnDomainServiceCustomAuthorization]
    public partial class LjEtlProdutosPrecosOnDomainService : LinqToEntitiesDomainService<Beltaro.POS9531.EDM.POS9531>, IDataServiceContext
    {
        /// <summary>
        /// Entity GetPagedProdutosPrecoLog method implementation in POS9531 context. 
        /// Query method for SELECT paginations by user pages with the table fields filter parameter.
        /// </summary>
        /// <param name="serializedEntitySearch">Object list that defines the queried filter parameters (field name, values and filter operators) in the serialized format.</param>
        /// <param name="skip">Number of registers to SKIP on query.</param>
        /// <param name="take">Number of registers to RETURN on query.</param>
        /// <returns>The SQL expression that defines the paginated collection of ProdutosPrecoLog.</returns>
        [Query(HasSideEffects = true)]
        [ProdutosPrecoLogQueryCustomAuthorizationAuto]
        [ProdutosPrecoLogQueryCustomAuthorization]
        public IQueryable<ProdutosPrecoLog> GetPagedProdutosPrecoLog(String serializedEntitySearch, int skip, int take)
        {
            /// Executes the authorization queries
            if (!this.IsSecure)
                if ((this.AuthorizationContext == null) || (this.ServiceContext == null) || (this.ServiceContext.Operation == null) || !",GetPagedProdutosPrecoLog,GetJsonPagedProdutosPrecoLog,".Contains("," + this.ServiceContext.Operation.Name + ","))
                {
                    AuthorizationResult tmpResult = new ProdutosPrecoLogQueryCustomAuthorizationAutoAttribute().Authorize(this);

                    if (tmpResult != AuthorizationResult.Allowed)
                        throw new DomainException(tmpResult.ErrorMessage);

                    this.IsSecure = true;
                }


            /// Load the query filter
            List<Beltaro.Tools.EntitySearch> entitySearchList = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);

            /// The query expression language pointer
            String expression = String.Empty;

            /// The query expression language parameters
            List<ObjectParameter> parameterList = new List<ObjectParameter>();

            /// Gets the mapped filter table
            List<Beltaro.Tools.EntitySearch> tmpEntitySearchList = Beltaro.Tools.EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(ProdutosPrecoLog), true);

            /// Gets the query expressions
            Beltaro.Data.ObjectContextExtensions.GetEntityQueryExpression(tmpEntitySearchList, ref expression, parameterList, "", "it", 0);

            /// Evaluates if is required use a SELECT filter
            if (expression.IsNullOrEmpty())
                expression = "true";

            /// Gets the ordering expression object for pagination
            IOrderedQueryable<Beltaro.POS9531.EDM.PRODUTOS_PRECO_LOG> tmpIOrderedQueryable_PRODUTOS_PRECO_LOG_1 = this.ObjectContext.PRODUTOS_PRECO_LOG.Where(expression, parameterList.ToArray()).OrderBy(entity0 => entity0.CODIGO_TAB_PRECO).ThenBy(entity0 => entity0.DATA_ATIVACAO).ThenBy(entity0 => entity0.PRODUTO);


            /// Creates the expression to return all entity attributes
            IQueryable<ProdutosPrecoLog> tmpIQueryable_ProdutosPrecoLog_1 = (from entity0 in tmpIOrderedQueryable_PRODUTOS_PRECO_LOG_1
            select new Beltaro.ETL9001.BO.LjEtlProdutosPrecosOn.ProdutosPrecoLog
            {
                CodigoTabPreco = entity0.CODIGO_TAB_PRECO,
                DataAtivacao = entity0.DATA_ATIVACAO,
                DataDigitacao = entity0.DATA_DIGITACAO,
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
                Processado = entity0.PROCESSADO,
                Produto = entity0.PRODUTO,
                PromocaoDesconto = entity0.PROMOCAO_DESCONTO
            }).Skip(skip).Take(take);

            /// Returns the paginated collection of ProdutosPrecoLog
            return tmpIQueryable_ProdutosPrecoLog_1;
        }

        /// <summary>
        /// Entity GetProdutosPrecosCounting method implementation in POS9531 context.
        /// Invoke that executes a COUNT query with the table fields filter parameters.
        /// </summary>
        /// <param name="serializedEntitySearch">Object list that defines the queried filter parameters (field name, values and filter operators) in the serialized format.</param>
        /// <returns>The total of "ProdutosPrecos" query filtered entity type counting.</returns>
        [Invoke(HasSideEffects = true)]
        [ProdutosPrecosQueryCustomAuthorization()]
        [ProdutosPrecosQueryCustomAuthorizationAuto()]
        public int GetProdutosPrecosCounting(String serializedEntitySearch)
        {
            /// Load the query filter
            List<Beltaro.Tools.EntitySearch> entitySearchList = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);

            /// The query expression language pointer
            String expression = String.Empty;

            /// The query expression language parameters
            List<ObjectParameter> parameterList = new List<ObjectParameter>();

            /// Gets the mapped filter table
            List<Beltaro.Tools.EntitySearch> tmpEntitySearchList = Beltaro.Tools.EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(ProdutosPrecos), true);

            /// Gets the query expressions
            Beltaro.Data.ObjectContextExtensions.GetEntityQueryExpression(tmpEntitySearchList, ref expression, parameterList, "", "it", 0);

            /// Evaluates if is required use a SELECT filter
            if (expression.IsNullOrEmpty())
                expression = "true";

            /// Creates the expression for total counting of ProdutosPrecos
            var tmpResultCounting_ProdutosPrecos_1 = this.ObjectContext.PRODUTOS_PRECOS.Where(expression, parameterList.ToArray()).Select(entity => 1).Count();

            /// Returns the query total counting result
            return tmpResultCounting_ProdutosPrecos_1;
        }

        /// <summary>
        /// Entity GetProdutosPrecoLogCounting method implementation in POS9531 context.
        /// Invoke that executes a COUNT query with the table fields filter parameters.
        /// </summary>
        /// <param name="serializedEntitySearch">Object list that defines the queried filter parameters (field name, values and filter operators) in the serialized format.</param>
        /// <returns>The total of "ProdutosPrecoLog" query filtered entity type counting.</returns>
        [Invoke(HasSideEffects = true)]
        [ProdutosPrecoLogQueryCustomAuthorization]
        [ProdutosPrecoLogQueryCustomAuthorizationAuto]
        public int GetProdutosPrecoLogCounting(String serializedEntitySearch)
        {
            /// Load the query filter
            List<Beltaro.Tools.EntitySearch> entitySearchList = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);

            /// The query expression language pointer
            String expression = String.Empty;

            /// The query expression language parameters
            List<ObjectParameter> parameterList = new List<ObjectParameter>();

            /// Gets the mapped filter table
            List<Beltaro.Tools.EntitySearch> tmpEntitySearchList = Beltaro.Tools.EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(ProdutosPrecoLog), true);

            /// Gets the query expressions
            Beltaro.Data.ObjectContextExtensions.GetEntityQueryExpression(tmpEntitySearchList, ref expression, parameterList, "", "it", 0);

            /// Evaluates if is required use a SELECT filter
            if (expression.IsNullOrEmpty())
                expression = "true";

            /// Creates the expression for total counting of ProdutosPrecoLog
            var tmpResultCounting_ProdutosPrecoLog_1 = this.ObjectContext.PRODUTOS_PRECO_LOG.Where(expression, parameterList.ToArray()).Select(entity => 1).Count();

            /// Returns the query total counting result
            return tmpResultCounting_ProdutosPrecoLog_1;
        }

        [ProdutosPrecosUpdateCustomAuthorizationAuto]
        [ProdutosPrecosUpdateCustomAuthorization]
        [Update]
        public void UpdateProdutosPrecos(Beltaro.ETL9001.BO.LjEtlProdutosPrecosOn.ProdutosPrecos entity)
        {
            /// Executes the authorization queries
            if (!this.IsSecure)
                if ((this.AuthorizationContext == null) || (this.ServiceContext == null) || (this.ServiceContext.Operation == null) || !((this.ServiceContext.Operation.Name == "UpdateProdutosPrecos")))
                {
                    AuthorizationResult tmpResult = new ProdutosPrecosUpdateCustomAuthorizationAutoAttribute().Authorize(this);

                    if (tmpResult != AuthorizationResult.Allowed)
                        throw new DomainException(tmpResult.ErrorMessage);

                    this.IsSecure = true;
                }


            entity.ApplyChanges(this.ObjectContext, null, ChangeOperation.Update, null);
        }

        [Insert]
        [ProdutosPrecosInsertCustomAuthorizationAuto]
        [ProdutosPrecosInsertCustomAuthorization]
        public void InsertProdutosPrecos(Beltaro.ETL9001.BO.LjEtlProdutosPrecosOn.ProdutosPrecos entity)
        {
            /// Executes the authorization queries
            if (!this.IsSecure)
                if ((this.AuthorizationContext == null) || (this.ServiceContext == null) || (this.ServiceContext.Operation == null) || !((this.ServiceContext.Operation.Name == "InsertProdutosPrecos")))
                {
                    AuthorizationResult tmpResult = new ProdutosPrecosInsertCustomAuthorizationAutoAttribute().Authorize(this);

                    if (tmpResult != AuthorizationResult.Allowed)
                        throw new DomainException(tmpResult.ErrorMessage);

                    this.IsSecure = true;
                }


            entity.ApplyChanges(this.ObjectContext, null, ChangeOperation.Insert, null);
        }

        [Delete()]
        [ProdutosPrecosDeleteCustomAuthorizationAuto]
        [ProdutosPrecosDeleteCustomAuthorization]
        public void DeleteProdutosPrecos(Beltaro.ETL9001.BO.LjEtlProdutosPrecosOn.ProdutosPrecos entity)
        {
            /// Executes the authorization queries
            if (!this.IsSecure)
                if ((this.AuthorizationContext == null) || (this.ServiceContext == null) || (this.ServiceContext.Operation == null) || !((this.ServiceContext.Operation.Name == "DeleteProdutosPrecos")))
                {
                    AuthorizationResult tmpResult = new ProdutosPrecosDeleteCustomAuthorizationAutoAttribute().Authorize(this);

                    if (tmpResult != AuthorizationResult.Allowed)
                        throw new DomainException(tmpResult.ErrorMessage);

                    this.IsSecure = true;
                }


            entity.ApplyChanges(this.ObjectContext, null, ChangeOperation.Delete, null);
        }

        [ProdutosPrecoLogUpdateCustomAuthorizationAuto]
        [ProdutosPrecoLogUpdateCustomAuthorization]
        [Update]
        public void UpdateProdutosPrecoLog(Beltaro.ETL9001.BO.LjEtlProdutosPrecosOn.ProdutosPrecoLog entity)
        {
            /// Executes the authorization queries
            if (!this.IsSecure)
                if ((this.AuthorizationContext == null) || (this.ServiceContext == null) || (this.ServiceContext.Operation == null) || !((this.ServiceContext.Operation.Name == "UpdateProdutosPrecoLog")))
                {
                    AuthorizationResult tmpResult = new ProdutosPrecoLogUpdateCustomAuthorizationAutoAttribute().Authorize(this);

                    if (tmpResult != AuthorizationResult.Allowed)
                        throw new DomainException(tmpResult.ErrorMessage);

                    this.IsSecure = true;
                }


            /// Skips the change when the parent entity is being deleted
            if (entity.ProdutosPrecos.IsNull() || this.ChangeSet.IsNull() || this.ChangeSet.GetChangeOperation(entity.ProdutosPrecos) != ChangeOperation.Delete)
                entity.ApplyChanges(this.ObjectContext, null, ChangeOperation.Update, entity.ProdutosPrecos);
        }

        [Insert]
        [ProdutosPrecoLogInsertCustomAuthorizationAuto]
        [ProdutosPrecoLogInsertCustomAuthorization]
        public void InsertProdutosPrecoLog(Beltaro.ETL9001.BO.LjEtlProdutosPrecosOn.ProdutosPrecoLog entity)
        {
            /// Executes the authorization queries
            if (!this.IsSecure)
                if ((this.AuthorizationContext == null) || (this.ServiceContext == null) || (this.ServiceContext.Operation == null) || !((this.ServiceContext.Operation.Name == "InsertProdutosPrecoLog")))
                {
                    AuthorizationResult tmpResult = new ProdutosPrecoLogInsertCustomAuthorizationAutoAttribute().Authorize(this);

                    if (tmpResult != AuthorizationResult.Allowed)
                        throw new DomainException(tmpResult.ErrorMessage);

                    this.IsSecure = true;
                }


            /// Skips the change when the parent entity is being deleted
            if (entity.ProdutosPrecos.IsNull() || this.ChangeSet.IsNull() || this.ChangeSet.GetChangeOperation(entity.ProdutosPrecos) != ChangeOperation.Delete)
                entity.ApplyChanges(this.ObjectContext, null, ChangeOperation.Insert, entity.ProdutosPrecos);
        }

        [Delete()]
        [ProdutosPrecoLogDeleteCustomAuthorizationAuto]
        [ProdutosPrecoLogDeleteCustomAuthorization]
        public void DeleteProdutosPrecoLog(Beltaro.ETL9001.BO.LjEtlProdutosPrecosOn.ProdutosPrecoLog entity)
        {
            /// Executes the authorization queries
            if (!this.IsSecure)
                if ((this.AuthorizationContext == null) || (this.ServiceContext == null) || (this.ServiceContext.Operation == null) || !((this.ServiceContext.Operation.Name == "DeleteProdutosPrecoLog")))
                {
                    AuthorizationResult tmpResult = new ProdutosPrecoLogDeleteCustomAuthorizationAutoAttribute().Authorize(this);

                    if (tmpResult != AuthorizationResult.Allowed)
                        throw new DomainException(tmpResult.ErrorMessage);

                    this.IsSecure = true;
                }


            /// Skips the change when the parent entity is being deleted
            if (entity.ProdutosPrecos.IsNull() || this.ChangeSet.IsNull() || this.ChangeSet.GetChangeOperation(entity.ProdutosPrecos) != ChangeOperation.Delete)
                entity.ApplyChanges(this.ObjectContext, null, ChangeOperation.Delete, entity.ProdutosPrecos);
        }

        /// <summary>
        /// Boolean evaluator for ProdutosPrecos entity search method.
        /// </summary>
        /// <param name="e">The current ProdutosPrecos entity search instance.</param>
        /// <returns>The comparator statement of the entity search.</returns>
        private static bool IsProdutosPrecosEntitySearch(Beltaro.Tools.EntitySearch e)
        {
            return e.EntityName == "ProdutosPrecos";
        }

        /// <summary>
        /// Boolean evaluator for PRODUTOS_PRECOS expression [FiltroRep].
        /// </summary>
        /// <param name="e">The current PRODUTOS_PRECOS instance.</param>
        /// <returns>The comparator statement of the field name.</returns>
        private static bool IsFiltroRepField(Beltaro.Tools.EntitySearchExpression e)
        {
            return e.Name == "Field" && (e.Value.ToString() == "FiltroRep" || e.Value.ToString() == "'CODIGO_TAB_PRECO=' + PRODUTOS_PRECOS.CODIGO_TAB_PRECO + '{#}PRODUTO=' + PRODUTOS_PRECOS.PRODUTO");
        }

        /// <summary>
        /// Boolean evaluator for PRODUTOS_PRECOS expression [TabelaRep].
        /// </summary>
        /// <param name="e">The current PRODUTOS_PRECOS instance.</param>
        /// <returns>The comparator statement of the field name.</returns>
        private static bool IsTabelaRepField(Beltaro.Tools.EntitySearchExpression e)
        {
            return e.Name == "Field" && (e.Value.ToString() == "TabelaRep" || e.Value.ToString() == "'PRODUTOS_PRECOS'");
        }
    }
}
