/*
 * Exposes filtered queries over retail stores (LojasVarejo), their terminals (LojaTerminais) and
 * branches (Filiais) from the POS9531 context to clients. Each search method deserializes a
 * client-supplied list of EntitySearch filters and turns it into an Entity SQL where clause with
 * positional ObjectParameters. It applies that clause to the matching table and projects the rows
 * into the domain types, returning a deferred query. The Json-named methods only delegate to their
 * plain counterparts. Authorization is run inline when the instance is not yet marked secure, and
 * the IsSecure flag it sets is shared by later calls on the same service instance.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Data;
using System.Data.Objects;
using System.Data.Objects.DataClasses;
using System.Linq;
using System.ServiceModel.DomainServices;
using System.ServiceModel.DomainServices.EntityFramework;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using Beltaro.Data;
using Beltaro.Tools;
using Beltaro.POS9531.EDM;

namespace Beltaro.ETL9001.BO.LjEtlFiliais
{
    using POS9531 = Beltaro.POS9531.EDM.POS9531;
    // Implements application logic using the POS9531 context.
    [LjEtlFiliaisDomainServiceCustomAuthorizationAttribute]
    [DomainIdentifier("ProcessorOverviewLjEtlFiliaisDomainService", CodeProcessor = typeof(MethodPatchingCodeProcessor))]
	[EnableClientAccess()]
	public partial class LjEtlFiliaisDomainService : LinqToEntitiesDomainService<POS9531>, IDataServiceContext
	{
        #region LojasVarejo

        
        /// <summary>
        /// Declared without side effects and passes the raw filter string straight to the plain
        /// search, so both operations return the same query.
        /// </summary>
        [LojasVarejoQueryCustomAuthorizationAuto()]
        [QueryAttribute(HasSideEffects = false)]
        [LojasVarejoQueryCustomAuthorization()]
        public IQueryable<LojasVarejo> GetJsonLojasVarejoByEntitySearch(String serializedEntitySearch)
        {
            return GetLojasVarejoByEntitySearch(serializedEntitySearch);
        }

        /// <summary>
        /// Unlike the Json variant, this operation is declared with side effects.
        /// </summary>
        [QueryAttribute(HasSideEffects = true)]
        [LojasVarejoQueryCustomAuthorizationAuto()]
        [LojasVarejoQueryCustomAuthorization()]
        public IQueryable<LojasVarejo> GetLojasVarejoByEntitySearch(String serializedEntitySearch)
        {
            // When the call did not arrive as one of these two operations, the Auto attribute is
            // run by hand. This covers a missing authorization context, service context or
            // operation. The commas around the operation name force an exact match: an operation
            // named "GetLojasVarejo" becomes ",GetLojasVarejo,", which is not found in the list,
            // so it is authorized here.
            if (!this.IsSecure)
            {
                if (this.AuthorizationContext == null || this.ServiceContext == null || (this.ServiceContext.Operation == null || !",GetLojasVarejoByEntitySearch,GetJsonLojasVarejoByEntitySearch,".Contains("," + this.ServiceContext.Operation.Name + ",")))
                {
                    // A result other than Allowed aborts the query with the attribute's message;
                    // on success IsSecure is set so nested or repeated calls on this instance skip
                    // the check.
                    var authResult = new LojasVarejoQueryCustomAuthorizationAutoAttribute().Authorize(this);
                    if (authResult != AuthorizationResult.Allowed)
                    {
                        throw new DomainException(authResult.ErrorMessage);
                    }
                    this.IsSecure = true;
                }
            }

            //Cria lista dos filtros personalizados _Search_
            List<EntitySearch> entitySearchList = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            
            //Campo para incluir o WHERE no ObjectQuery
            string where = string.Empty;
            //Lista de parametros que serão adicionados ao ObjectQuery na posição "?" existente na string "where"
            //Exemplo where retorno: ("it.Nome LIKE '%' + ? + '%' AND it.Ativo = ?")
            //Aonde o primeiro "?" será o elemnto [0] e o segundo "?" será o [1] da lista de parametros.
            List<System.Data.Objects.ObjectParameter> queryParameterList = new List<System.Data.Objects.ObjectParameter>();
            // Rewrites the filters' field names against the LojasVarejo type before they are
            // turned into the where clause.
            entitySearchList = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(LojasVarejo), true);
            // Appends the clause text to where and adds one parameter per "?" in the same order,
            // so the list order must match the placeholders.
            entitySearchList.GetEntityQueryExpression(ref where, queryParameterList);
            // No filters produce an empty clause, and the Entity SQL predicate "true" then matches
            // every row instead of leaving Where with no expression.
            if (where.IsNullOrEmpty())
            {
                where = "true";
            }

            // ObjectQuery.Where with a string takes Entity SQL, where "it" names the current row,
            // and binds the parameters; nothing runs against the database yet.
            var resultLojasVarejo = this.ObjectContext.LOJAS_VAREJO.Where(where, queryParameterList.ToArray());
            // Each store also gets its terminals through a correlated subquery on CODIGO_FILIAL,
            // composed into the same query rather than loaded row by row.
            var result = resultLojasVarejo.Select(entity0 => new LojasVarejo()
            {
                CodigoFilial = entity0.CODIGO_FILIAL,
                DataParaTransferencia = entity0.DATA_PARA_TRANSFERENCIA,
                Filial = entity0.FILIAL,
                SenhaTecnica = entity0.SENHA_TECNICA,
                SequenciaClientes = entity0.SEQUENCIA_CLIENTES,
                SequenciaDav = entity0.SEQUENCIA_DAV,
                SequenciaEntradas = entity0.SEQUENCIA_ENTRADAS,
                SequenciaFatura = entity0.SEQUENCIA_FATURA,
                SequenciaPedido = entity0.SEQUENCIA_PEDIDO,
                SequenciaPreVenda = entity0.SEQUENCIA_PRE_VENDA,
                SequenciaRecibo = entity0.SEQUENCIA_RECIBO,
                SequenciaReserva = entity0.SEQUENCIA_RESERVA,
                SequenciaSaidas = entity0.SEQUENCIA_SAIDAS,
                SequenciaTicket = entity0.SEQUENCIA_TICKET,
                LojaTerminaisList = this.ObjectContext.LOJA_TERMINAIS.Where(entity1 => entity1.CODIGO_FILIAL == entity0.CODIGO_FILIAL).Select(entity1 => new LojaTerminais()
                {
                    CodigoFilial = entity1.CODIGO_FILIAL,
                    DataParaTransferencia = entity1.DATA_PARA_TRANSFERENCIA,
                    DataUltimoStatus = entity1.DATA_ULTIMO_STATUS,
                    SequencialLancCaixa = entity1.SEQUENCIAL_LANC_CAIXA,
                    Status = entity1.STATUS,
                    Terminal = entity1.TERMINAL,
                    TipoTerminal = entity1.TIPO_TERMINAL}),
            });

            // The query is returned unexecuted, so the hosting framework can still add sorting or
            // paging before it runs.
            return result;
        }

        #endregion

        #region LojaTerminais

        
        /// <summary>
        /// Delegates to the plain terminal search with the same filter string; only its own
        /// attributes differ.
        /// </summary>
        [LojaTerminaisQueryCustomAuthorizationAuto()]
        [QueryAttribute(HasSideEffects = false)]
        [LojaTerminaisQueryCustomAuthorization()]
        public IQueryable<LojaTerminais> GetJsonLojaTerminaisByEntitySearch(String serializedEntitySearch)
        {
            return GetLojaTerminaisByEntitySearch(serializedEntitySearch);
        }

        [QueryAttribute(HasSideEffects = true)]
        [LojaTerminaisQueryCustomAuthorization()]
        [LojaTerminaisQueryCustomAuthorizationAuto()]
        public IQueryable<LojaTerminais> GetLojaTerminaisByEntitySearch(String serializedEntitySearch)
        {
            // Same inline authorization as the store search, matched exactly against this pair of
            // operation names.
            if (!this.IsSecure)
            {
                if (this.AuthorizationContext == null || this.ServiceContext == null || (this.ServiceContext.Operation == null || !",GetLojaTerminaisByEntitySearch,GetJsonLojaTerminaisByEntitySearch,".Contains("," + this.ServiceContext.Operation.Name + ",")))
                {
                    var authResult = new LojaTerminaisQueryCustomAuthorizationAutoAttribute().Authorize(this);
                    if (authResult != AuthorizationResult.Allowed)
                    {
                        throw new DomainException(authResult.ErrorMessage);
                    }
                    this.IsSecure = true;
                }
            }

            //Cria lista dos filtros personalizados _Search_
            List<EntitySearch> entitySearchList = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            
            //Campo para incluir o WHERE no ObjectQuery
            string where = string.Empty;
            //Lista de parametros que serão adicionados ao ObjectQuery na posição "?" existente na string "where"
            //Exemplo where retorno: ("it.Nome LIKE '%' + ? + '%' AND it.Ativo = ?")
            //Aonde o primeiro "?" será o elemnto [0] e o segundo "?" será o [1] da lista de parametros.
            List<System.Data.Objects.ObjectParameter> queryParameterList = new List<System.Data.Objects.ObjectParameter>();
            // Field names are rewritten against LojaTerminais, so filters address this type's
            // properties.
            entitySearchList = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(LojaTerminais), true);
            entitySearchList.GetEntityQueryExpression(ref where, queryParameterList);
            // An empty filter list falls back to "true", returning all terminals.
            if (where.IsNullOrEmpty())
            {
                where = "true";
            }

            // The filter is applied directly to the LOJA_TERMINAIS set, with no store join.
            var resultLojaTerminais = this.ObjectContext.LOJA_TERMINAIS.Where(where, queryParameterList.ToArray());
            // A flat projection with no nested lists, unlike the store query.
            var result = resultLojaTerminais.Select(entity0 => new LojaTerminais()
            {
                CodigoFilial = entity0.CODIGO_FILIAL,
                DataParaTransferencia = entity0.DATA_PARA_TRANSFERENCIA,
                DataUltimoStatus = entity0.DATA_ULTIMO_STATUS,
                SequencialLancCaixa = entity0.SEQUENCIAL_LANC_CAIXA,
                Status = entity0.STATUS,
                Terminal = entity0.TERMINAL,
                TipoTerminal = entity0.TIPO_TERMINAL,
            });

            // Returned deferred, like the store query.
            return result;
        }

        #endregion

        #region Filiais

        
        /// <summary>
        /// Passes the serialized filters unchanged to GetFiliaisByEntitySearchNoAssociations and
        /// adds no check beyond its own attributes.
        /// </summary>
        [FiliaisQueryCustomAuthorizationAuto()]
        [QueryAttribute(HasSideEffects = false)]
        [FiliaisQueryCustomAuthorization()]
        public IQueryable<Filiais> GetJsonFiliaisByEntitySearchNoAssociations(String serializedEntitySearch)
        {
            return GetFiliaisByEntitySearchNoAssociations(serializedEntitySearch);
        }

        #endregion
    }
}
