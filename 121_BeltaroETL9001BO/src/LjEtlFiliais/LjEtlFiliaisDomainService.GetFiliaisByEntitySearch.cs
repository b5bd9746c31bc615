/*
 * Returns branch records matching a serialized search list, together with their retail stores and
 * each store's terminals. Each call first passes an authorization check unless the instance is
 * already marked secure. The search list is turned into an Entity SQL predicate with parameters
 * and applied to the branches table. Matching rows are projected into nested DTOs, then narrowed
 * by a business filter and a searching hook. Nothing runs against the database until the caller
 * enumerates the result.
 */
namespace Beltaro.ETL9001.BO.LjEtlFiliais
{
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Data.Objects;
    using System.Linq;
    using System.Linq.Expressions;
    using System.ServiceModel.DomainServices.EntityFramework;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;

    using Beltaro.Data;
    using Beltaro.Tools;

    public partial class LjEtlFiliaisDomainService : LinqToEntitiesDomainService<Beltaro.POS9531.EDM.POS9531>, Beltaro.Data.IDataServiceContext
    {
        
        /// <summary>
        /// HasSideEffects makes RIA Services send this query as a POST, not a GET.
        /// </summary>
        [Query(HasSideEffects = true)]
        [FiliaisQueryCustomAuthorization()]
        [FiliaisQueryCustomAuthorizationAuto()]
        public IQueryable<Filiais> GetFiliaisByEntitySearch(string serializedEntitySearch)
        {
            // The commas around both the list and the name make this a whole-name match:
            // ",GetFiliais," is not found even though "GetFiliais" is a substring. The manual
            // check runs only when the instance isn't secure and the operation context is missing
            // or names some other operation.
            if (!IsSecure && (base.AuthorizationContext == null || base.ServiceContext == null || base.ServiceContext.Operation == null || !",GetFiliaisByEntitySearch,GetJsonFiliaisByEntitySearch,".Contains(string.Format(",{0},", base.ServiceContext.Operation.Name))))
            { 
                // The auto-authorization attribute is called directly, with this service as its
                // context.
                var authorizeFiliaisResult = new FiliaisQueryCustomAuthorizationAutoAttribute().Authorize(this);
            
                if (authorizeFiliaisResult != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
                {
                    // Any result other than Allowed stops the query and surfaces that result's
                    // message.
                    throw new DomainException(authorizeFiliaisResult.ErrorMessage);
                }

                // Later calls on this same instance skip the check.
                this.IsSecure = true;
            }



			// A null or empty string yields an empty list, so no filter is applied.
			List<EntitySearch> entitySearch = (serializedEntitySearch.IsNullOrEmpty()) ? new List<EntitySearch>() : (List<EntitySearch>)SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
			string whereClause = string.Empty;
			List<ObjectParameter> parameters = new List<ObjectParameter>();
			// Only this rewritten copy builds the predicate; the original list still goes to the
			// business filter and the searching hook below.
			List<EntitySearch> entitySearchReplaced = EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(Filiais), true); 
			// Fills whereClause and parameters by reference.
			ObjectContextExtensions.GetEntityQueryExpression(entitySearchReplaced, ref whereClause, parameters);

			if (whereClause.IsNullOrEmpty())
			{
				// An empty predicate would be invalid Entity SQL, and "true" matches every row.
				whereClause = "true";
			}

			var query = this.ObjectContext.FILIAIS.Where(whereClause, parameters.ToArray());

            // The stores are joined to each branch by FILIAL, and the terminals to each store by
            // CODIGO_FILIAL, all in one composed query. FiltroRep becomes, for example,
            // "FILIAL=01" for branch "01".
            IQueryable<Filiais> filiaisResult = query.Select(entity => new Filiais()
            {
				  CgcCpf = (System.String)entity.CGC_CPF,
				  CliforFk = (System.String)entity.CLIFOR_FK,
				  CodFilialFk = (System.String)entity.COD_FILIAL_FK,
				  DataAbertura = (System.Nullable<System.DateTime>)entity.DATA_ABERTURA,
				  DataInicioExclusaoIcmsPisCofinsXml = (System.Nullable<System.DateTime>)entity.DATA_INICIO_EXCLUSAO_ICMS_PIS_COFINS_XML,
				  DataParaTransferencia = (System.Nullable<System.DateTime>)entity.DATA_PARA_TRANSFERENCIA,
				  Empresa = (System.Int32)entity.EMPRESA,
				  EstoqueCtrlPeca = (System.Boolean)entity.ESTOQUE_CTRL_PECA,
				  EstoqueCtrlPecaUnica = (System.Boolean)entity.ESTOQUE_CTRL_PECA_UNICA,
				  ExcluiFecpPisCofins = (System.Nullable<System.Boolean>)entity.EXCLUI_FECP_PIS_COFINS,
				  ExcluiIcmsPisCofinsXml = (System.Nullable<System.Boolean>)entity.EXCLUI_ICMS_PIS_COFINS_XML,
				  FilialFk = (System.String)entity.FILIAL,
				  FilialPropria = (System.Boolean)entity.FILIAL_PROPRIA,
				  IndicaFranquia = (System.Boolean)entity.INDICA_FRANQUIA,
				  MatrizFiscal = (System.String)entity.MATRIZ_FISCAL,
				  MatrizFk = (System.String)entity.MATRIZ_FK,
				  NaoGeraEntradaLojaAuto = (System.Nullable<System.Int16>)entity.NAO_GERA_ENTRADA_LOJA_AUTO,
				  RedeLojas = (System.String)entity.REDE_LOJAS,
				  Regiao = (System.String)entity.REGIAO,
				  SequenciaPecas = (System.String)entity.SEQUENCIA_PECAS,
				  TempoAtendimento = (System.Nullable<System.Int16>)entity.TEMPO_ATENDIMENTO,
				  TipoFilial = (System.String)entity.TIPO_FILIAL,
				  TipoTributacao = (System.String)entity.TIPO_TRIBUTACAO,
				  FiltroRep = (System.String)"FILIAL=" + entity.FILIAL,
				  TabelaRep = (System.String)"FILIAIS",
                  LojasVarejoList = this.ObjectContext.LOJAS_VAREJO.Where(entity1 => entity1.FILIAL == entity.FILIAL).Select(entity1 => new LojasVarejo()
                  {
					  CodigoFilial = entity1.CODIGO_FILIAL,
					  DataParaTransferencia = entity1.DATA_PARA_TRANSFERENCIA,
					  Filial = entity1.FILIAL,
					  SenhaTecnica = entity1.SENHA_TECNICA,
					  SequenciaClientes = entity1.SEQUENCIA_CLIENTES,
					  SequenciaDav = entity1.SEQUENCIA_DAV,
					  SequenciaEntradas = entity1.SEQUENCIA_ENTRADAS,
					  SequenciaFatura = entity1.SEQUENCIA_FATURA,
					  SequenciaPedido = entity1.SEQUENCIA_PEDIDO,
					  SequenciaPreVenda = entity1.SEQUENCIA_PRE_VENDA,
					  SequenciaRecibo = entity1.SEQUENCIA_RECIBO,
					  SequenciaReserva = entity1.SEQUENCIA_RESERVA,
					  SequenciaSaidas = entity1.SEQUENCIA_SAIDAS,
					  SequenciaTicket = entity1.SEQUENCIA_TICKET,
                      LojaTerminaisList = this.ObjectContext.LOJA_TERMINAIS.Where(entity2 => entity2.CODIGO_FILIAL == entity1.CODIGO_FILIAL).Select(entity2 => new LojaTerminais()
                      {
						  CodigoFilial = entity2.CODIGO_FILIAL,
						  DataParaTransferencia = entity2.DATA_PARA_TRANSFERENCIA,
						  DataUltimoStatus = entity2.DATA_ULTIMO_STATUS,
						  SequencialLancCaixa = entity2.SEQUENCIAL_LANC_CAIXA,
						  Status = entity2.STATUS,
						  Terminal = entity2.TERMINAL,
						  TipoTerminal = entity2.TIPO_TERMINAL,
                          
                      })
                      
                  })
            });

			// Passed by reference so the filter can replace the query.
			this.SetFiliaisBusinessFilter(ref filiaisResult, entitySearch);
            Filiais.OnSearching(ref filiaisResult, false, entitySearch); 
            
			
            // Still a deferred query; it runs when enumerated.
            return filiaisResult;
        }

    }
}
