/*
 * Exposes store data as query operations that map rows from the POS9508 object context into
 * LojasVarejo and FiliaisCompras objects. Each core query first runs a guard that can call the
 * matching automatic authorization attribute itself. It throws DomainException on denial and
 * records success in the shared IsSecure flag, so later checks on the same service instance are
 * skipped. The Json-named operations delegate to the core queries and so share the same guard and
 * mapping. Results are returned as unexecuted IQueryable expressions that callers can compose
 * further.
 */
using System;
using System.Linq;
using Beltaro.Business.Tools;
using Beltaro.ETL9004.BO.LorveRexLojaCompras;
using Beltaro.POS9508.EDM;
using SolsaDex.EDM;
using Beltaro.Tools;
using System.ServiceModel.DomainServices.EntityFramework;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.ComponentModel.DataAnnotations;
using Beltaro.Data;

namespace Beltaro.ETL9004.BO.LorveRexLojaCompras
{
    using POS9508 = Beltaro.POS9508.EDM.POS9508;
	public partial class LorveRexLojaComprasDomainService : LinqToEntitiesDomainService<POS9508>, IDataServiceContext
	{
		#region LojasVarejo
		
		[Query(HasSideEffects = true)]
		[LojasVarejoQueryCustomAuthorizationAuto]
		[LojasVarejoQueryCustomAuthorization]
		        public IQueryable<LojasVarejo> GetLojasVarejoNoAssociations()
		        {
		AuthorizationResult result;
		            // The authorization attribute is run by hand only when the current operation
		            // cannot be identified or is not one of the listed names. That covers a call
		            // made from inside some other operation. Each name is wrapped in commas before
		            // the search, so "GetLojasVarejo" does not falsely match inside
		            // ",GetLojasVarejoNoAssociations,".
		            if ((!IsSecure))
		            {
		                if (((this.AuthorizationContext == null) 
		                                || ((this.ServiceContext == null) 
		                                || ((this.ServiceContext.Operation == null) 
		                                || (",GetLojasVarejoNoAssociations,GetJsonLojasVarejoNoAssociations,".Contains((("," + this.ServiceContext.Operation.Name) 
		                                + ",")) == false)))))
		                {
		                    result = new LojasVarejoQueryCustomAuthorizationAutoAttribute().Authorize(this);
		                    if ((result != AuthorizationResult.Allowed))
		                    {
		                        // Throwing here stops the query before any entity set is touched,
		                        // and the attribute's error message reaches the caller.
		                        throw new DomainException(result.ErrorMessage);
		                    }
		                    // The flag is set only after an Allowed result. Every guarded query in
		                    // this class skips its check once the flag is true, for the rest of
		                    // this instance's life.
		                    IsSecure = true;
		                }
		            }
		            // The select only builds an expression, so no rows are read here. The database
		            // query runs when the result is enumerated, after any filters or paging a
		            // caller adds.
		            var entitySet = this.ObjectContext.LOJAS_VAREJO;
		            var output1 = from entity0 in entitySet
		                        select new LojasVarejo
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
		            return output1;
		        }
		#endregion
		#region FiliaisCompras
		
		[FiliaisComprasQueryCustomAuthorizationAuto]
		[Query(HasSideEffects = false)]
		[FiliaisComprasQueryCustomAuthorization]
		public IQueryable<FiliaisCompras> GetJsonFiliaisCompras()
		{
			// When the client calls this operation, Operation.Name is "GetJsonFiliaisCompras".
			// That name appears in the list GetFiliaisCompras checks, so its manual check is
			// skipped and only the attributes on these methods apply.
			return GetFiliaisCompras();
		}

		[FiliaisComprasQueryCustomAuthorizationAuto]
		[Query(HasSideEffects = true)]
		[FiliaisComprasQueryCustomAuthorization]
		        public IQueryable<FiliaisCompras> GetFiliaisCompras()
		        {
		AuthorizationResult result;
		            if ((!IsSecure))
		            {
		                // Same guard as the store query, keyed to the two FiliaisCompras operation
		                // names.
		                if (((this.AuthorizationContext == null) 
		                                || ((this.ServiceContext == null) 
		                                || ((this.ServiceContext.Operation == null) 
		                                || (",GetFiliaisCompras,GetJsonFiliaisCompras,".Contains((("," + this.ServiceContext.Operation.Name) 
		                                + ",")) == false)))))
		                {
		                    result = new FiliaisComprasQueryCustomAuthorizationAutoAttribute().Authorize(this);
		                    if ((result != AuthorizationResult.Allowed))
		                    {
		                        throw new DomainException(result.ErrorMessage);
		                    }
		                    IsSecure = true;
		                }
		            }
		            var entitySet = this.ObjectContext.FILIAIS;
		            var output1 = from entity0 in entitySet
		                        select new FiliaisCompras
		                        {
		                            // Only scalar columns are copied. MatrizFk takes the raw
		                            // MATRIZ column value, and no related entity is loaded.
		                            CgcCpf = entity0.CGC_CPF,
		                            Clifor = entity0.CLIFOR,
		                            CodFilial = entity0.COD_FILIAL,
		                            DataParaTransferencia = entity0.DATA_PARA_TRANSFERENCIA,
		                            Empresa = entity0.EMPRESA,
		                            EstoqueCtrlPeca = entity0.ESTOQUE_CTRL_PECA,
		                            EstoqueCtrlPecaUnica = entity0.ESTOQUE_CTRL_PECA_UNICA,
		                            Filial = entity0.FILIAL,
		                            FilialPropria = entity0.FILIAL_PROPRIA,
		                            IndicaFranquia = entity0.INDICA_FRANQUIA,
		                            MatrizFk = entity0.MATRIZ,
		                            NaoGeraEntradaLojaAuto = entity0.NAO_GERA_ENTRADA_LOJA_AUTO,
		                            RedeLojas = entity0.REDE_LOJAS,
		                            Regiao = entity0.REGIAO,
		                            SequenciaPecas = entity0.SEQUENCIA_PECAS,
		                            TempoAtendimento = entity0.TEMPO_ATENDIMENTO,
		                            TipoFilial = entity0.TIPO_FILIAL
		                        };
		            return output1;
		        }

		[FiliaisComprasQueryCustomAuthorization]
		[FiliaisComprasQueryCustomAuthorizationAuto]
		[Query(HasSideEffects = false)]
		public IQueryable<FiliaisCompras> GetJsonFiliaisComprasNoAssociations()
		{
			// Returns the GetFiliaisComprasNoAssociations query unchanged, so this operation's
			// results and any checks depend entirely on that method.
			return GetFiliaisComprasNoAssociations();
		}
		#endregion
	}
}
