/*
 * Exposes rows of the LJ_ECF_AC1704_E14 table to clients as LjEcfAc1704E14 objects through a
 * domain service query. The query first runs an authorization check unless the service is already
 * marked secure, then builds a deferred projection from the entity set and passes it to the
 * OnSearching hook, which may replace it. A second query method hands its work to the
 * NoAssociations query of the same entity.
 */
using System;
using System.Data;
using System.Data.Objects;
using System.Data.Objects.SqlClient;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.ServiceModel.DomainServices.EntityFramework;
using System.Linq.Expressions;
using System.Data.SqlClient;

using Beltaro.POS9502.EDM;
using Beltaro.POS9503.EDM;
using Beltaro.POS9508.EDM;
using Beltaro.POS9531.EDM;
using SolsaDex.EDM;
using Beltaro.Tools;
using Beltaro.Data;
using Beltaro.Business.Tools;


namespace Beltaro.ETL9004.BO.LjEtlLjEcfAC
{
    [LjEtlLjEcfACDomainServiceCustomAuthorization]
    [EnableClientAccess()]
    public partial class LjEtlLjEcfACDomainService : LinqToEntitiesDomainService<Beltaro.POS9508.EDM.POS9508>, IDataServiceContext
    {

        // ****************************************************************
        // CONSULTAS PERMITIDAS
        // ****************************************************************

        [LjEcfAc1704E14QueryCustomAuthorization()]
        [LjEcfAc1704E14QueryCustomAuthorizationAuto()]
        [Query(HasSideEffects = true)]
        public IQueryable<LjEcfAc1704E14> GetLjEcfAc1704E14()
        {


            // IsSecure works as a per-instance latch: once a check has passed here, later calls on
            // the same service instance skip it.
            if (!this.IsSecure)
            {
                // Check the authorization (ignoring any context state)
                if ((this.AuthorizationContext == null) || (this.ServiceContext == null) || (this.ServiceContext.Operation == null)
                    || (!",GetLjEcfAc1704E14,GetJsonLjEcfAc1704E14,".Contains("," + this.ServiceContext.Operation.Name + ",")))
                {
                    // This explicit check runs only when there is no authorization or service
                    // context, or the current operation is not one of the two names listed. Those
                    // named operations instead rely on the attributes on the method. Wrapping both
                    // the list and the name in commas stops partial matches, so a name like
                    // "GetLjEcfAc1704E" is not found.
                    AuthorizationResult global_authorization = new LjEcfAc1704E14QueryCustomAuthorizationAutoAttribute().Authorize(this);
                    if (global_authorization != AuthorizationResult.Allowed)
                    {
                        // A denied result becomes a DomainException that carries the authorization
                        // message back to the caller.
                        throw new DomainException(global_authorization.ErrorMessage);
                    }
                    else
                    {
                        // Setting the latch here means a repeated call in the same instance does
                        // not authorize again.
                        this.IsSecure = true;
                        
                    }
                }
            }

            // The projection is deferred and translated to SQL. FiltroRep builds a key such as
            // "SERIE_ECF=A{#}MF_ADICIONAL=B{#}USUARIO_ECF=7{#}COO=C". StringConvert pads the
            // number with leading spaces, which is why Trim follows it.
            IQueryable<LjEcfAc1704E14> iqueryable_select_return = this.ObjectContext.LJ_ECF_AC1704_E14
                .Select(entity0 => new LjEcfAc1704E14
                {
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
                    FiltroRep = (((("SERIE_ECF=" + entity0.SERIE_ECF) + "{#}MF_ADICIONAL=" + entity0.MF_ADICIONAL) + "{#}USUARIO_ECF=" + SqlFunctions.StringConvert((decimal?) entity0.USUARIO_ECF).Trim()) + "{#}COO=" + entity0.COO),
                    TabelaRep = "LJ_ECF_AC1704_E14"
                });
            // The query is passed by ref, so the hook can add filters or swap the query entirely
            // before it is returned.
            LjEcfAc1704E14.OnSearching(ref iqueryable_select_return, false, null);
            return iqueryable_select_return;
        }

        /// <summary>
        /// Carries the same authorization attributes as GetLjEcfAc1704E14 but is marked without
        /// side effects.
        /// </summary>
        [LjEcfAc1704E14QueryCustomAuthorization()]
        [LjEcfAc1704E14QueryCustomAuthorizationAuto()]
        [Query(HasSideEffects = false)]
        public IQueryable<LjEcfAc1704E14> GetJsonLjEcfAc1704E14NoAssociations()
        {
            // Returns the NoAssociations query itself, with no checks or projection of its own in
            // this method.
            return GetLjEcfAc1704E14NoAssociations();
        }

  

    }

}
