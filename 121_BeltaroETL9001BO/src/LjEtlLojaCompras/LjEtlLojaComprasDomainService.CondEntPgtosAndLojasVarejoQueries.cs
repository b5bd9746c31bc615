/*
 * Exposes two read-only tables as queryable projections, each behind an authorization gate that
 * runs inside the query body. Each gated query first checks the shared IsSecure flag, then the
 * name of the operation being invoked. If the call did not arrive as one of that query's own
 * operations, it applies the automatic authorization attribute itself. The Json methods only
 * delegate to their counterparts. Because they are listed among the allowed operation names, the
 * inner gate is skipped when they are invoked.
 */
namespace Beltaro.ETL9001.BO.LjEtlLojaCompras
{
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.Linq;
    using System.ServiceModel.DomainServices.EntityFramework;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;
    using Beltaro.Data;
    using Beltaro.Tools;
    using Beltaro.POS9503.EDM;

    public partial class LjEtlLojaComprasDomainService
    {
        /// <summary>
        /// Returns a deferred query that maps COND_ENT_PGTOS rows to CondEntPgtos, field by field;
        /// nothing runs against the store until the caller enumerates it.
        /// </summary>
        [System.ServiceModel.DomainServices.Server.QueryAttribute(HasSideEffects= true)]
        [CondEntPgtosQueryCustomAuthorizationAuto()]
        [CondEntPgtosQueryCustomAuthorization()]
        public IQueryable<CondEntPgtos> GetCondEntPgtosNoAssociations()
        {
            if (!this.IsSecure)
            {
                // The gate runs when context is missing or the operation name is not in the list.
                // Wrapping both the list and the name in commas makes Contains match whole names
                // only: operation GetCondEntPgtosNoAssociations becomes
                // ",GetCondEntPgtosNoAssociations," and is found, so the check is skipped, while a
                // shorter name such as "CondEntPgtos" is not found.
                if ((this.AuthorizationContext == null) || (this.ServiceContext == null) || (this.ServiceContext.Operation == null) || (!(",GetCondEntPgtosNoAssociations,GetJsonCondEntPgtosNoAssociations,").Contains((string.Concat(",", this.ServiceContext.Operation.Name, ",")))))
                {
                    // Only the automatic attribute is evaluated here; the custom attribute on the
                    // method is not applied on this path.
                    AuthorizationResult authorizationResult = new CondEntPgtosQueryCustomAuthorizationAutoAttribute().Authorize(this);
                    if ((authorizationResult != AuthorizationResult.Allowed))
                    {
                        throw new DomainException(authorizationResult.ErrorMessage);
                    }
                    // Later queries on this same service instance skip the gate once this flag is
                    // set.
                    this.IsSecure = true;
                }
            }


            // Every column is copied one to one; no filtering or ordering is applied, so callers
            // add their own.
            return from entity in ObjectContext.COND_ENT_PGTOS
                   select new CondEntPgtos()
                   {
                       CondicaoEspecial = entity.CONDICAO_ESPECIAL,
                       CondicaoPgto = entity.CONDICAO_PGTO,
                       DataParaTransferencia = entity.DATA_PARA_TRANSFERENCIA,
                       DescCondPgto = entity.DESC_COND_PGTO,
                       ExclusivoBeltaro = entity.EXCLUSIVO_BELTARO,
                       NumeroParcelas = entity.NUMERO_PARCELAS,
                       Parcela1 = entity.PARCELA_1,
                       Parcela10 = entity.PARCELA_10,
                       Parcela11 = entity.PARCELA_11,
                       Parcela12 = entity.PARCELA_12,
                       Parcela2 = entity.PARCELA_2,
                       Parcela3 = entity.PARCELA_3,
                       Parcela4 = entity.PARCELA_4,
                       Parcela5 = entity.PARCELA_5,
                       Parcela6 = entity.PARCELA_6,
                       Parcela7 = entity.PARCELA_7,
                       Parcela8 = entity.PARCELA_8,
                       Parcela9 = entity.PARCELA_9,
                       Porcentagem1 = entity.PORCENTAGEM_1,
                       Porcentagem10 = entity.PORCENTAGEM_10,
                       Porcentagem11 = entity.PORCENTAGEM_11,
                       Porcentagem12 = entity.PORCENTAGEM_12,
                       Porcentagem2 = entity.PORCENTAGEM_2,
                       Porcentagem3 = entity.PORCENTAGEM_3,
                       Porcentagem4 = entity.PORCENTAGEM_4,
                       Porcentagem5 = entity.PORCENTAGEM_5,
                       Porcentagem6 = entity.PORCENTAGEM_6,
                       Porcentagem7 = entity.PORCENTAGEM_7,
                       Porcentagem8 = entity.PORCENTAGEM_8,
                       Porcentagem9 = entity.PORCENTAGEM_9,
                       TipoCondicao = entity.TIPO_CONDICAO,
                   };
        }
        
        /// <summary>
        /// Delegates to GetLojasVarejo. Since GetJsonLojasVarejo is in that method's allowed list,
        /// the inner manual authorization is skipped for calls made through this operation.
        /// </summary>
        [System.ServiceModel.DomainServices.Server.QueryAttribute(HasSideEffects= false)]
        [LojasVarejoQueryCustomAuthorizationAuto()]
        [LojasVarejoQueryCustomAuthorization()]
        public IQueryable<LojasVarejo> GetJsonLojasVarejo()
        {
            return this.GetLojasVarejo();
        }
        
        [System.ServiceModel.DomainServices.Server.QueryAttribute(HasSideEffects= true)]
        [LojasVarejoQueryCustomAuthorizationAuto()]
        [LojasVarejoQueryCustomAuthorization()]
        public IQueryable<LojasVarejo> GetLojasVarejo()
        {
            if (!this.IsSecure)
            {
                // Same whole-name test as the other query, with its own list. For example, an
                // invoked operation named GetJsonLojasVarejoNoAssociations becomes
                // ",GetJsonLojasVarejoNoAssociations," and is not found in
                // ",GetLojasVarejo,GetJsonLojasVarejo,", so the automatic attribute is run here.
                if ((this.AuthorizationContext == null) || (this.ServiceContext == null) || (this.ServiceContext.Operation == null) || (!(",GetLojasVarejo,GetJsonLojasVarejo,").Contains((string.Concat(",", this.ServiceContext.Operation.Name, ",")))))
                {
                    AuthorizationResult authorizationResult = new LojasVarejoQueryCustomAuthorizationAutoAttribute().Authorize(this);
                    if ((authorizationResult != AuthorizationResult.Allowed))
                    {
                        throw new DomainException(authorizationResult.ErrorMessage);
                    }
                    // Set only after an Allowed result; a refusal throws before reaching this
                    // line, leaving the flag false.
                    this.IsSecure = true;
                }
            }


            // Deferred projection of LOJAS_VAREJO rows into LojasVarejo, copying each column
            // including SenhaTecnica and the sequence counters, with no filter applied.
            return from entity in ObjectContext.LOJAS_VAREJO
                   select new LojasVarejo()
                   {
                       CodigoFilial = entity.CODIGO_FILIAL,
                       DataParaTransferencia = entity.DATA_PARA_TRANSFERENCIA,
                       Filial = entity.FILIAL,
                       SenhaTecnica = entity.SENHA_TECNICA,
                       SequenciaClientes = entity.SEQUENCIA_CLIENTES,
                       SequenciaEntradas = entity.SEQUENCIA_ENTRADAS,
                       SequenciaReserva = entity.SEQUENCIA_RESERVA,
                       SequenciaSaidas = entity.SEQUENCIA_SAIDAS,
                       SequenciaTicket = entity.SEQUENCIA_TICKET,
                   };
        }
        
        /// <summary>
        /// Passes straight through to GetLojasVarejoNoAssociations and returns its query unchanged.
        /// </summary>
        [System.ServiceModel.DomainServices.Server.QueryAttribute(HasSideEffects= false)]
        [LojasVarejoQueryCustomAuthorizationAuto()]
        [LojasVarejoQueryCustomAuthorization()]
        public IQueryable<LojasVarejo> GetJsonLojasVarejoNoAssociations()
        {
            return this.GetLojasVarejoNoAssociations();
        }
    }
}
