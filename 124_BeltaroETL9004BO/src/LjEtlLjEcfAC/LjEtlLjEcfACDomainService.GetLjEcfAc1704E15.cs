/*
 * Builds a domain-service query that projects rows of LJ_ECF_AC1704_E15 from the POS9508 context
 * into LjEcfAc1704E15 objects, adding a composite key string and the source table name to each
 * row. The main query first runs an authorization check, passes the query to
 * LjEcfAc1704E15.OnSearching, and returns it. A JSON entry point returns the query from
 * GetLjEcfAc1704E15NoAssociations.
 */
namespace Beltaro.ETL9004.BO.LjEtlLjEcfAC
{
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.Data.Objects.SqlClient;
    using System.Linq;
    using System.ServiceModel.DomainServices.EntityFramework;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;
    using Beltaro.POS9508.EDM;


    // Implements application logic using the POS9508 context.
    public partial class LjEtlLjEcfACDomainService : LinqToEntitiesDomainService<POS9508>, Beltaro.Data.IDataServiceContext
    {

        [Query(HasSideEffects = true)]
        [LjEcfAc1704E15QueryCustomAuthorization]
        [LjEcfAc1704E15QueryCustomAuthorizationAuto]
        public IQueryable<LjEcfAc1704E15> GetLjEcfAc1704E15()
        {
			// IsSecure is set to true after a passed check, so once it is set the check below is
			// skipped.
			if (!IsSecure)
			{
			  // The extra check is skipped when an authorization context and a current operation
			  // exist and the operation is one of the two listed names. The surrounding commas
			  // force a whole-name match, so an operation named "GetLjEcf" does not match.
			  if (AuthorizationContext != null && ServiceContext != null && ServiceContext.Operation != null && (",GetLjEcfAc1704E15,GetJsonLjEcfAc1704E15,").Contains("," + ServiceContext.Operation.Name + ",")) { }
			  else 
			  {
				// The auto attribute is run directly against this service, and any result other
				// than Allowed throws a DomainException carrying its message.
				AuthorizationResult authresult = new LjEcfAc1704E15QueryCustomAuthorizationAutoAttribute().Authorize(this);        
				if (authresult != AuthorizationResult.Allowed) 
				  throw new DomainException(authresult.ErrorMessage);
				IsSecure = true;
			  }
			}  
            // FiltroRep joins key columns as NAME=value pairs separated by "{#}". USUARIO_ECF and
            // ITEM go through SqlFunctions.StringConvert, which left-pads, so Trim removes the
            // padding. For example, USUARIO_ECF 3 and ITEM 2 give
            // "...{#}USUARIO_ECF=3{#}COO=...{#}ITEM=2".
            IQueryable<LjEcfAc1704E15> query = this.ObjectContext.LJ_ECF_AC1704_E15.Select(entity0 => 
                new LjEcfAc1704E15
                {
                    AcresItem = entity0.ACRES_ITEM, 
                    CancAcrescItem = entity0.CANC_ACRESC_ITEM, 
                    Ccf = entity0.CCF_, 
                    CodigoFilial = entity0.CODIGO_FILIAL, 
                    CodProdutoCupom = entity0.COD_PRODUTO_CUPOM, 
                    Coo = entity0.COO, 
                    DataParaTransferencia = entity0.DATA_PARA_TRANSFERENCIA, 
                    DecimaisQtde = entity0.DECIMAIS_QTDE, 
                    DecimaisValorUnit = entity0.DECIMAIS_VALOR_UNIT, 
                    DescontoItem = entity0.DESCONTO_ITEM, 
                    DescProdCupom = entity0.DESC_PROD_CUPOM, 
                    Iat = entity0.IAT, 
                    IdDocumentoEcf = entity0.ID_DOCUMENTO_ECF, 
                    ImportacaoConcluida = entity0.IMPORTACAO_CONCLUIDA, 
                    Item = entity0.ITEM, 
                    ItemCancelado = entity0.ITEM_CANCELADO, 
                    LxHash = entity0.LX_HASH, 
                    LxStatusRegistro = entity0.LX_STATUS_REGISTRO, 
                    MfAdicional = entity0.MF_ADICIONAL, 
                    ModeloEcf = entity0.MODELO_ECF, 
                    ProducaoPropria = entity0.PRODUCAO_PROPRIA, 
                    Qtde = entity0.QTDE, 
                    QtdeCanc = entity0.QTDE_CANC, 
                    SerieEcf = entity0.SERIE_ECF, 
                    Totalizador = entity0.TOTALIZADOR, 
                    Unidade = entity0.UNIDADE, 
                    UsuarioEcf = entity0.USUARIO_ECF, 
                    ValorCanc = entity0.VALOR_CANC, 
                    ValorTotalLiqItem = entity0.VALOR_TOTAL_LIQ_ITEM, 
                    ValorUnit = entity0.VALOR_UNIT, 
                    
                    FiltroRep = ("SERIE_ECF=" + entity0.SERIE_ECF + "{#}MF_ADICIONAL=" + entity0.MF_ADICIONAL + "{#}USUARIO_ECF=" + SqlFunctions.StringConvert(((decimal?)entity0.USUARIO_ECF)).Trim() + "{#}COO=" + entity0.COO + "{#}ITEM=" + SqlFunctions.StringConvert(((decimal?)entity0.ITEM)).Trim()), 
                    
                    TabelaRep = "LJ_ECF_AC1704_E15"
                    
                });
				
            // The query is passed by ref, so OnSearching can replace it before it is returned.
            LjEcfAc1704E15.OnSearching(ref query, false, null);
			
            return query;
        }
        
		/// <summary>
		/// This JSON entry point returns the NoAssociations query and does not run the IsSecure
		/// check itself.
		/// </summary>
		[Query(HasSideEffects=false)]
        [LjEcfAc1704E15QueryCustomAuthorization]
        [LjEcfAc1704E15QueryCustomAuthorizationAuto]
        public IQueryable<LjEcfAc1704E15> GetJsonLjEcfAc1704E15NoAssociations()
        {
            return GetLjEcfAc1704E15NoAssociations();
        }
    }
}
