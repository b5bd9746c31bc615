/*
 * Serves read queries over the POS9508 entity context. The E14 query runs an authorization check
 * unless the IsSecure flag is already set. It then projects each LJ_ECF_AC1704_E14 row into an
 * LjEcfAc1704E14 with a composite FiltroRep key and a fixed TabelaRep name, and hands the query to
 * LjEcfAc1704E14.OnSearching before returning it. The query is composed here, not run, so rows are
 * read only when the caller enumerates it. The E15 JSON query passes its call straight to
 * GetLjEcfAc1704E15.
 */
namespace Beltaro.ETL9004.BO.LjEtlLjEcfAC
{
    using System;

    #region Standard Using Statements



    using System.ComponentModel.DataAnnotations;


    using System.Linq;

    using System.ServiceModel.DomainServices;


    using System.ServiceModel.DomainServices.Hosting;

    using System.ServiceModel.DomainServices.Server;

    using System.Data.Objects;

    using System.Data.Objects.SqlClient;

    using System.Data.EntityClient;

    using System.ServiceModel.DomainServices.EntityFramework;

    using Beltaro.Tools;

    using Beltaro.Data;

    using Beltaro.POS9508.EDM; 
    #endregion
    
    #region Additional Using Statements
    #endregion

    // Implements application logic using the POS9508 context.
    [EnableClientAccess]
    [LjEtlLjEcfACDomainServiceCustomAuthorization]
    public partial class LjEtlLjEcfACDomainService : LinqToEntitiesDomainService<POS9508>
        , Beltaro.Data.IDataServiceContext
    {
        /// <summary>
        /// Marked as having side effects, so RIA Services clients call it with POST rather than
        /// GET.
        /// </summary>
        [Query(HasSideEffects = true)]
        [LjEcfAc1704E14QueryCustomAuthorizationAuto]
        [LjEcfAc1704E14QueryCustomAuthorization]
        public IQueryable<LjEcfAc1704E14> GetLjEcfAc1704E14NoAssociations()
        {
            #region Security
			// Once IsSecure is true, the whole check below is skipped.
			if (!(this.IsSecure)) //Flag for ignore security.
			{
				// The check runs when the authorization or service context or the current
				// operation is missing, or when the operation is not one of this query's two
				// names (whose attributes have checked the caller already); the commas around each
				// name keep one operation name from matching inside a longer one.
				if (((((this.AuthorizationContext == null) || (this.ServiceContext == null)) || (this.ServiceContext.Operation == null)) 
                        || (",GetLjEcfAc1704E14NoAssociations,GetJsonLjEcfAc1704E14NoAssociations,".IndexOf(("," + this.ServiceContext.Operation.Name + ",")) < 0)))
				{
					// Runs a new instance of the same auto authorization attribute that decorates
					// this method, directly against this service.
					AuthorizationResult authorizationResult = new LjEcfAc1704E14QueryCustomAuthorizationAutoAttribute().Authorize(this);
                    
					if (authorizationResult != AuthorizationResult.Allowed)
					{
						// Any result other than Allowed stops the query and passes that result's
						// message to the caller as a DomainException.
						throw new DomainException(authorizationResult.ErrorMessage);
					}
                    
					// Marks this service instance as checked, so later calls on it skip the block.
					this.IsSecure = true;
				}
			}
            #endregion
            
			        	// The projection is translated to SQL. FiltroRep joins four key columns
			        	// with "{#}", so hypothetical values A, B, 3 and 10 give
			        	// "SERIE_ECF=A{#}MF_ADICIONAL=B{#}USUARIO_ECF=3{#}COO=10". USUARIO_ECF
			        	// goes through SqlFunctions.StringConvert, which pads with spaces, hence
			        	// the Trim.
			        	IQueryable<LjEcfAc1704E14> query = (from entity0 in this.ObjectContext.LJ_ECF_AC1704_E14 select new LjEcfAc1704E14
			        {
			            // These columns are copied one to one into the properties of the same
			            // meaning.
			            AcresSubtotal = entity0.ACRES_SUBTOTAL,
			            Ccf = entity0.CCF_,
			            CodigoFilial = entity0.CODIGO_FILIAL,
			            Coo = entity0.COO,
			            CpfCnpj = entity0.CPF_CNPJ,
			            DataIniDoc = entity0.DATA_INI_DOC,
			            DataParaTransferencia = entity0.DATA_PARA_TRANSFERENCIA,
			            DataVenda = entity0.DATA_VENDA,
			            DescontoSubtotal = entity0.DESCONTO_SUBTOTAL,
			            DocCancelado = entity0.DOC_CANCELADO,
			            ImportacaoConcluida = entity0.IMPORTACAO_CONCLUIDA,
			            LxStatusRegistro = entity0.LX_STATUS_REGISTRO,
			            MfAdicional = entity0.MF_ADICIONAL,
			            ModeloEcf = entity0.MODELO_ECF,
			            NomeCliente = entity0.NOME_CLIENTE,
			            OrdemAplicAcDesc = entity0.ORDEM_APLIC_AC_DESC,
			            SerieEcf = entity0.SERIE_ECF,
			            Subtotal = entity0.SUBTOTAL,
			            Ticket = entity0.TICKET,
			            TipoAcres = entity0.TIPO_ACRES,
			            TipoDesconto = entity0.TIPO_DESCONTO,
			            UsuarioEcf = entity0.USUARIO_ECF,
			            ValorCancAcresSt = entity0.VALOR_CANC_ACRES_ST,
			            ValorTotalLiq = entity0.VALOR_TOTAL_LIQ,
			            FiltroRep = ((((((("SERIE_ECF=" + entity0.SERIE_ECF) + "{#}MF_ADICIONAL=") + entity0.MF_ADICIONAL) + "{#}USUARIO_ECF=") + SqlFunctions.StringConvert(((decimal?)(((decimal)(entity0.USUARIO_ECF))))).Trim()) + "{#}COO=") + entity0.COO),
			            TabelaRep = "LJ_ECF_AC1704_E14"
			        });
			        	// OnSearching takes the query by reference and may replace it, so the
			        	// value returned is whatever it leaves in query.
			        	LjEcfAc1704E14.OnSearching(ref query, true, null);
			        	return query;
        }

        [LjEcfAc1704E15QueryCustomAuthorizationAuto]
        [Query(HasSideEffects = false)]
        [LjEcfAc1704E15QueryCustomAuthorization]
        public IQueryable<LjEcfAc1704E15> GetJsonLjEcfAc1704E15()
        {
			// Adds no checks or filtering of its own beyond its attributes and returns exactly
			// what GetLjEcfAc1704E15 gives.
			return this.GetLjEcfAc1704E15();
        }
    }
}
