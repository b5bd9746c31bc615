/*
 * Serves paged, filtered reads of store records (LOJAS_VAREJO) and branch records (FILIAIS) as
 * projected LojasVarejo and FiliaisCompras objects, plus matching row counts. Each paged or
 * counting method turns a serialized list of EntitySearch criteria into a predicate string and
 * parameters, then applies it with the context's Where. Paged methods may run an authorization
 * check themselves and then set the shared IsSecure flag, so later calls on the same service
 * instance skip it. A paged query and its counting method build the same filter, so a client can
 * pair a page with the total row count.
 */
namespace Beltaro.ETL9004.BO.LorveRexLojaCompras
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.Data;
    using System.Data.Objects;
    using System.Linq;
    using System.Linq.Expressions;
    using System.ServiceModel.DomainServices.EntityFramework;
    using System.ServiceModel.DomainServices.Server;
    using System.ServiceModel;
    using Beltaro.POS9508.EDM;
    using Beltaro.Data;
    using Beltaro.Tools;

    // Implements application logic using the POS9508 context.
    public partial class LorveRexLojaComprasDomainService : LinqToEntitiesDomainService<POS9508>, IDataServiceContext
    {
        #region LOJAS_VAREJO

        /// <summary>
        /// Returns one page of stores, ordered by CODIGO_FILIAL, for the criteria in
        /// serializedEntitySearch. It is marked as having side effects, so RIA Services sends the
        /// call as a POST rather than a GET.
        /// </summary>
        [Query(HasSideEffects = true)]
        [LojasVarejoQueryCustomAuthorization()]
        [LojasVarejoQueryCustomAuthorizationAuto()]
        public IQueryable<LojasVarejo> GetPagedLojasVarejo(String serializedEntitySearch, int skip, int take)
        {
            #region Permission
            // The operation name is wrapped in commas before the search so that only whole names
            // match. For example, ",GetLojasVarejoCounting," is not found in
            // ",GetPagedLojasVarejo,GetJsonPagedLojasVarejo,", so the check runs. The check also
            // runs when there is no authorization or service context. It is skipped once IsSecure
            // has been set.
            if ((!IsSecure) && (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || !(("," + "GetPagedLojasVarejo" + "," + "GetJsonPagedLojasVarejo" + ",").Contains(("," + ServiceContext.Operation.Name + ",")))))
            {
                // Calls the automatic authorization attribute directly, because its declarative
                // form may not have been applied on this path.
                var authorizationResult = new LojasVarejoQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (authorizationResult != AuthorizationResult.Allowed)
                {
                    throw new DomainException(authorizationResult.ErrorMessage);
                }
                // Stays set for the rest of this instance, so later permission blocks in this
                // class are skipped.
                IsSecure = true;
            }
            #endregion

            #region SerializedEntitySearch
            // A null or empty string gives an empty criteria list, which ends up as the match-all
            // filter below.
            var entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            #endregion

            #region Filter
            var filterEntityExpression = String.Empty;
            var filterEntityParameters = new List<ObjectParameter>();
            var listEntities = new List<EntitySearch>();
            listEntities = EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(LojasVarejo), true);
            // Fills filterEntityExpression through ref and appends a parameter to
            // filterEntityParameters for each value the predicate refers to.
            ObjectContextExtensions.GetEntityQueryExpression(listEntities, ref filterEntityExpression, filterEntityParameters);
            if (filterEntityExpression.IsNullOrEmpty())
            {
                // With no criteria the expression would be empty, and Where needs a predicate, so
                // "true" is used to keep every row.
                filterEntityExpression = "true";
            }
            #endregion

            # region Linq
            // The projection copies only the listed columns into LojasVarejo, so other columns of
            // the row never reach the client.
            var result = from entity0 in this.ObjectContext.LOJAS_VAREJO.Where(filterEntityExpression, filterEntityParameters.ToArray())
                            orderby entity0.CODIGO_FILIAL
                            select new LojasVarejo { CodigoFilial = entity0.CODIGO_FILIAL, DataParaTransferencia = entity0.DATA_PARA_TRANSFERENCIA, Filial = entity0.FILIAL, SenhaTecnica = entity0.SENHA_TECNICA, SequenciaClientes = entity0.SEQUENCIA_CLIENTES, SequenciaEntradas = entity0.SEQUENCIA_ENTRADAS, SequenciaReserva = entity0.SEQUENCIA_RESERVA, SequenciaSaidas = entity0.SEQUENCIA_SAIDAS, SequenciaTicket = entity0.SEQUENCIA_TICKET };
            // Skip needs an ordered query in LINQ to Entities, which the orderby above provides.
            // For example, skip 20 and take 10 return the 21st to 30th stores in CODIGO_FILIAL
            // order.
            return result.Skip(skip).Take(take);
            #endregion
        }

        /// <summary>
        /// Counts the stores that match the same filter the paged query builds, so the client can
        /// work out the number of pages. Authorization here comes only from the attributes, because
        /// there is no in-method permission block.
        /// </summary>
        [Invoke(HasSideEffects = true)]
        [LojasVarejoQueryCustomAuthorization()]
        [LojasVarejoQueryCustomAuthorizationAuto()]
        public int GetLojasVarejoCounting(String serializedEntitySearch)
        {
            #region SerializedEntitySearch
            var entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            #endregion

            #region Filter
            var filterEntityExpression = String.Empty;
            var filterEntityParameters = new List<ObjectParameter>();
            var listEntities = new List<EntitySearch>();
            listEntities = EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(LojasVarejo), true);
            ObjectContextExtensions.GetEntityQueryExpression(listEntities, ref filterEntityExpression, filterEntityParameters);
            if (filterEntityExpression.IsNullOrEmpty())
            {
                filterEntityExpression = "true";
            }
            #endregion

            #region Linq
            var query = this.ObjectContext.LOJAS_VAREJO.Where(filterEntityExpression, filterEntityParameters.ToArray());
            // Projects a constant before Count. No ordering is needed because only the number of
            // rows is returned.
            return (from entity in query
                    select 1).Count();
            #endregion
        }

        #endregion

        #region FILIAIS_COMPRAS

        /// <summary>
        /// Declared without side effects so it can be called as a plain query. It passes its
        /// arguments through unchanged, and since its name is in the paged method's allowed list,
        /// the in-method check is skipped when it is the running operation.
        /// </summary>
        [Query(HasSideEffects = false)]
        [FiliaisComprasQueryCustomAuthorization()]
        [FiliaisComprasQueryCustomAuthorizationAuto()]
        public IQueryable<FiliaisCompras> GetJsonPagedFiliaisCompras(String serializedEntitySearch, int skip, int take)
        {
            return GetPagedFiliaisCompras(serializedEntitySearch, skip, take);
        }

        [Query(HasSideEffects = true)]
        [FiliaisComprasQueryCustomAuthorization()]
        [FiliaisComprasQueryCustomAuthorizationAuto()]
        public IQueryable<FiliaisCompras> GetPagedFiliaisCompras(String serializedEntitySearch, int skip, int take)
        {
            #region Permission
            // Same whole-name test as for stores, against the two branch operation names, with the
            // branch authorization attribute as the fallback.
            if ((!IsSecure) && (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || !(("," + "GetPagedFiliaisCompras" + "," + "GetJsonPagedFiliaisCompras" + ",").Contains(("," + ServiceContext.Operation.Name + ",")))))
            {
                var authorizationResult = new FiliaisComprasQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (authorizationResult != AuthorizationResult.Allowed)
                {
                    throw new DomainException(authorizationResult.ErrorMessage);
                }
                IsSecure = true;
            }
            #endregion

            #region SerializedEntitySearch
            var entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            #endregion

            #region Filter
            var filterEntityExpression = String.Empty;
            var filterEntityParameters = new List<ObjectParameter>();
            var listEntities = new List<EntitySearch>();
            listEntities = EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(FiliaisCompras), true);
            ObjectContextExtensions.GetEntityQueryExpression(listEntities, ref filterEntityExpression, filterEntityParameters);
            if (filterEntityExpression.IsNullOrEmpty())
            {
                filterEntityExpression = "true";
            }
            #endregion

            # region Linq
            // Branches are ordered by FILIAL, not by COD_FILIAL, so pages follow the branch name
            // field. The projection renames MATRIZ to MatrizFk.
            var result = from entity0 in this.ObjectContext.FILIAIS.Where(filterEntityExpression, filterEntityParameters.ToArray())
                            orderby entity0.FILIAL
                            select new FiliaisCompras { CgcCpf = entity0.CGC_CPF, Clifor = entity0.CLIFOR, CodFilial = entity0.COD_FILIAL, DataParaTransferencia = entity0.DATA_PARA_TRANSFERENCIA, Empresa = entity0.EMPRESA, EstoqueCtrlPeca = entity0.ESTOQUE_CTRL_PECA, EstoqueCtrlPecaUnica = entity0.ESTOQUE_CTRL_PECA_UNICA, Filial = entity0.FILIAL, FilialPropria = entity0.FILIAL_PROPRIA, IndicaFranquia = entity0.INDICA_FRANQUIA, MatrizFk = entity0.MATRIZ, NaoGeraEntradaLojaAuto = entity0.NAO_GERA_ENTRADA_LOJA_AUTO, RedeLojas = entity0.REDE_LOJAS, Regiao = entity0.REGIAO, SequenciaPecas = entity0.SEQUENCIA_PECAS, TempoAtendimento = entity0.TEMPO_ATENDIMENTO, TipoFilial = entity0.TIPO_FILIAL };
            // With take set to zero the page is empty, and a skip past the last row gives an empty
            // page as well.
            return result.Skip(skip).Take(take);
            #endregion
        }

        /// <summary>
        /// Counts the FILIAIS rows that match the same filter as GetPagedFiliaisCompras. An empty
        /// or null search string counts every row.
        /// </summary>
        [Invoke(HasSideEffects = true)]
        [FiliaisComprasQueryCustomAuthorization()]
        [FiliaisComprasQueryCustomAuthorizationAuto()]
        public int GetFiliaisComprasCounting(String serializedEntitySearch)
        {
            #region SerializedEntitySearch
            var entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            #endregion

            #region Filter
            var filterEntityExpression = String.Empty;
            var filterEntityParameters = new List<ObjectParameter>();
            var listEntities = new List<EntitySearch>();
            listEntities = EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(FiliaisCompras), true);
            ObjectContextExtensions.GetEntityQueryExpression(listEntities, ref filterEntityExpression, filterEntityParameters);
            if (filterEntityExpression.IsNullOrEmpty())
            {
                filterEntityExpression = "true";
            }
            #endregion

            #region Linq
            var query = this.ObjectContext.FILIAIS.Where(filterEntityExpression, filterEntityParameters.ToArray());
            return (from entity in query
                    select 1).Count();
            #endregion
        }

        #endregion

        #region CAD_CLI_FOR

        /// <summary>
        /// Side-effect-free entry point that passes its search string and paging values unchanged
        /// to GetPagedCadastroCliFor and returns that query as it is.
        /// </summary>
        [Query(HasSideEffects = false)]
        [CadastroCliForQueryCustomAuthorization()]
        [CadastroCliForQueryCustomAuthorizationAuto()]
        public IQueryable<CadastroCliFor> GetJsonPagedCadastroCliFor(String serializedEntitySearch, int skip, int take)
        {
            return GetPagedCadastroCliFor(serializedEntitySearch, skip, take);
        }

        #endregion
    }
}
