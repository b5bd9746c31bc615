/*
 * Exposes queries that project the COND_ENT_PGTOS and LOJAS_VAREJO entity sets of the POS9508
 * object context into business-object types. The two non-Json queries first run an authorization
 * check unless the shared IsSecure flag is already set. They throw DomainException when the auto
 * authorization attribute refuses, and set IsSecure after it allows, so later calls on the same
 * service instance skip the check. The Json-named methods return another query's result unchanged.
 * Every query is an unfiltered IQueryable projection, so nothing reaches the database until the
 * caller enumerates it.
 */
using System;
using System.Linq;
using System.ServiceModel.DomainServices.EntityFramework;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using Beltaro.POS9508.EDM;
using System.Data.Objects.DataClasses;
using System.Data.Objects;

namespace Beltaro.ETL9004.BO.LorveRexLojaCompras
{
    using POS9508 = Beltaro.POS9508.EDM.POS9508;
    public partial class LorveRexLojaComprasDomainService : LinqToEntitiesDomainService<POS9508>, global::Beltaro.Data.IDataServiceContext
    {
#region Metodos Dependentes

		/// <summary />
		[Query(HasSideEffects = true)]
		[CondEntPgtosQueryCustomAuthorization, CondEntPgtosQueryCustomAuthorizationAuto]
        public IQueryable<global::Beltaro.ETL9004.BO.LorveRexLojaCompras.CondEntPgtos> GetCondEntPgtosNoAssociations()
        {
			if(!this.IsSecure)
			{
				// Wrapping both the list and the operation name in commas forces an exact name
				// match: "GetCondEntPgtosNoAssociations" matches, but a shorter name such as
				// "GetCondEnt" does not. When the current operation is one of the listed names,
				// this inline check is skipped and IsSecure stays as it was.
				if(this.AuthorizationContext != null && this.ServiceContext != null && this.ServiceContext.Operation != null && ",GetCondEntPgtosNoAssociations,GetJsonCondEntPgtosNoAssociations,".Contains("," + this.ServiceContext.Operation.Name + ","))
				{
				}
				else
				{
			        var _authorizationAttribute = new CondEntPgtosQueryCustomAuthorizationAutoAttribute();
			        // The attribute is evaluated against this service instance, so its decision
			        // depends on the instance's current context.
			        var _authorizationResult = _authorizationAttribute.Authorize(this);
			
			        if (_authorizationResult != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
			        {
			            throw new DomainException(_authorizationResult.ErrorMessage);
			        }
					// Set only after an Allowed result, so the check runs at most once per
					// instance while the flag stays true.
					this.IsSecure = true;
				}
			}
        
			// Builds a deferred projection; the caller can still add filters or paging, which
			// become part of the single database query.
			var _COND_ENT_PGTOS = this.ObjectContext.COND_ENT_PGTOS;        
            var _query = from entity0 in _COND_ENT_PGTOS
                 select new global::Beltaro.ETL9004.BO.LorveRexLojaCompras.CondEntPgtos()
                 {
					// Each column is copied one-to-one with no conversion, so the target property
					// types must accept the entity column types.
					CondicaoEspecial = entity0.CONDICAO_ESPECIAL,
					CondicaoPgto = entity0.CONDICAO_PGTO,
					DataParaTransferencia = entity0.DATA_PARA_TRANSFERENCIA,
					DescCondPgto = entity0.DESC_COND_PGTO,
					ExclusivoBeltaro = entity0.EXCLUSIVO_BELTARO,
					NumeroParcelas = entity0.NUMERO_PARCELAS,
					Parcela1 = entity0.PARCELA_1,
					Parcela10 = entity0.PARCELA_10,
					Parcela11 = entity0.PARCELA_11,
					Parcela12 = entity0.PARCELA_12,
					Parcela2 = entity0.PARCELA_2,
					Parcela3 = entity0.PARCELA_3,
					Parcela4 = entity0.PARCELA_4,
					Parcela5 = entity0.PARCELA_5,
					Parcela6 = entity0.PARCELA_6,
					Parcela7 = entity0.PARCELA_7,
					Parcela8 = entity0.PARCELA_8,
					Parcela9 = entity0.PARCELA_9,
					Porcentagem1 = entity0.PORCENTAGEM_1,
					Porcentagem10 = entity0.PORCENTAGEM_10,
					Porcentagem11 = entity0.PORCENTAGEM_11,
					Porcentagem12 = entity0.PORCENTAGEM_12,
					Porcentagem2 = entity0.PORCENTAGEM_2,
					Porcentagem3 = entity0.PORCENTAGEM_3,
					Porcentagem4 = entity0.PORCENTAGEM_4,
					Porcentagem5 = entity0.PORCENTAGEM_5,
					Porcentagem6 = entity0.PORCENTAGEM_6,
					Porcentagem7 = entity0.PORCENTAGEM_7,
					Porcentagem8 = entity0.PORCENTAGEM_8,
					Porcentagem9 = entity0.PORCENTAGEM_9,
					TipoCondicao = entity0.TIPO_CONDICAO
                 };
            return _query;
        }

		/// <summary />
		[LojasVarejoQueryCustomAuthorization, LojasVarejoQueryCustomAuthorizationAuto]
		[Query(HasSideEffects = false)]
		public IQueryable<global::Beltaro.ETL9004.BO.LorveRexLojaCompras.LojasVarejo> GetJsonLojasVarejo()
		{
			// Delegates to the full query, so the same authorization gate applies; this method's
			// own name is in the allow list that query checks.
			return this.GetLojasVarejo();
		}

		/// <summary />
		[LojasVarejoQueryCustomAuthorization, LojasVarejoQueryCustomAuthorizationAuto]
		[Query(HasSideEffects = true)]
		public IQueryable<global::Beltaro.ETL9004.BO.LorveRexLojaCompras.LojasVarejo> GetLojasVarejo()
		{
			if(!this.IsSecure)
			{ 
				// Same exact-name matching as the CondEntPgtos query, here covering this operation
				// and its Json wrapper.
				if(this.AuthorizationContext != null && this.ServiceContext != null && this.ServiceContext.Operation != null && ",GetLojasVarejo,GetJsonLojasVarejo,".Contains("," + this.ServiceContext.Operation.Name + ","))
				{
				}
				else
				{
					var _authorizationAttribute = new LojasVarejoQueryCustomAuthorizationAutoAttribute();
			        var _authorizationResult = _authorizationAttribute.Authorize(this);
			
			        if (_authorizationResult != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
			        {
			            throw new DomainException(_authorizationResult.ErrorMessage);
			        }
					this.IsSecure = true;
				}
			}
			// Projects every store row with no filter, including SenhaTecnica, so whoever
			// enumerates the result receives that column.
			var _LOJAS_VAREJO = this.ObjectContext.LOJAS_VAREJO;        
            var _query = from entity0 in _LOJAS_VAREJO
                 select new global::Beltaro.ETL9004.BO.LorveRexLojaCompras.LojasVarejo()
                 {
					CodigoFilial = entity0.CODIGO_FILIAL,
					DataParaTransferencia = entity0.DATA_PARA_TRANSFERENCIA,
					Filial = entity0.FILIAL,
					SenhaTecnica = entity0.SENHA_TECNICA,
					SequenciaClientes = entity0.SEQUENCIA_CLIENTES,
					SequenciaEntradas = entity0.SEQUENCIA_ENTRADAS,
					SequenciaReserva = entity0.SEQUENCIA_RESERVA,
					SequenciaSaidas = entity0.SEQUENCIA_SAIDAS,
					SequenciaTicket = entity0.SEQUENCIA_TICKET
                 };
            return _query;
        }

		/// <summary />
		[LojasVarejoQueryCustomAuthorization, LojasVarejoQueryCustomAuthorizationAuto]
		[Query(HasSideEffects = false)]
		public IQueryable<global::Beltaro.ETL9004.BO.LorveRexLojaCompras.LojasVarejo> GetJsonLojasVarejoNoAssociations()
		{
			// Returns the other method's query as-is, adding no projection or check of its own.
			return this.GetLojasVarejoNoAssociations();
		}
#endregion
	}
}
