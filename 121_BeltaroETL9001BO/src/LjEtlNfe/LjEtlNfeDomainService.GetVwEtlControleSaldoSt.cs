/*
 * Serves rows of the balance-control view to domain-service clients as a query, keeping only rows
 * whose child-table code is "P". The main query may first run the automatic authorization
 * attribute by hand. It then projects each row, adding a replication filter and table name, and
 * passes the query through the entity's OnSearching hook. The JSON method only delegates.
 */
#region

using System;
using System.Data;
using System.Data.Objects.SqlClient;
using System.Linq;
using System.ServiceModel.DomainServices;
using System.ServiceModel.DomainServices.EntityFramework;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using Beltaro.Data;
using Beltaro.POS9531.EDM;
using Beltaro.Tools;
using Beltaro.POS9502.EDM;
using Beltaro.Business.Tools;


#endregion

namespace Beltaro.ETL9001.BO.LjEtlNfe
{
    #region VwEtlControleSaldoSt
    [EnableClientAccess]
    [LjEtlNfeDomainServiceCustomAuthorization]
    public partial class LjEtlNfeDomainService {

        [VwEtlControleSaldoStQueryCustomAuthorization]
        [Query(HasSideEffects = true)]
        [VwEtlControleSaldoStQueryCustomAuthorizationAuto]
        public IQueryable<VwEtlControleSaldoSt> GetVwEtlControleSaldoSt() {
            // The manual check runs only when IsSecure is false and either the operation cannot be
            // identified or its name is not one of the two listed. Commas on both sides stop one
            // name from matching inside another.
            if (!IsSecure && (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || !",GetVwEtlControleSaldoSt,GetJsonVwEtlControleSaldoSt,".Contains("," + ServiceContext.Operation.Name + ","))) 
            {
                var authorizationResult = new VwEtlControleSaldoStQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (authorizationResult != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
                {
                    throw new DomainException(authorizationResult.ErrorMessage);
                }
                // Once IsSecure is set, later calls on this instance skip the manual check.
                IsSecure = true;
            }
            
            // For ID 42, StringConvert yields a space-padded "42", Trim strips the padding, and
            // FiltroRep becomes "ID=42". The cast to decimal lets the conversion run inside the
            // database query.
            var result = ObjectContext.VW_ETL_CONTROLE_SALDO_ST
                            .Where(entity0 => entity0.COD_TABELA_FILHA == "P")
                            .Select(entity0 => new VwEtlControleSaldoSt
            {
                AjusteManual = entity0.AJUSTE_MANUAL, 
                BaseImposto = entity0.BASE_IMPOSTO, 
                BaseImpostoUltNota = entity0.BASE_IMPOSTO_ULT_NOTA, 
                CodTabelaFilha = entity0.COD_TABELA_FILHA, 
                CorItem = entity0.COR_ITEM, 
                DataFechamento = entity0.DATA_FECHAMENTO, 
                DataParaTransferencia = entity0.DATA_PARA_TRANSFERENCIA, 
                DataReprocessado = entity0.DATA_REPROCESSADO, 
                Empresa = entity0.EMPRESA, 
                Filial = entity0.FILIAL, 
                Id = entity0.ID, 
                IdImposto = entity0.ID_IMPOSTO, 
                Item = entity0.ITEM, 
                MediaBaseImposto = entity0.MEDIA_BASE_IMPOSTO, 
                QtdeTotal = entity0.QTDE_TOTAL, 
                Tamanho = entity0.TAMANHO, 
                ValorUnIcmsSubstituto = entity0.VALOR_UN_ICMS_SUBSTITUTO, 
                ValorUnIcmsSubstitutoUltNota = entity0.VALOR_UN_ICMS_SUBSTITUTO_ULT_NOTA,
                FiltroRep = "ID=" + SqlFunctions.StringConvert((decimal?)((decimal)entity0.ID)).Trim(),
                TabelaRep = "CONTROLE_SALDO_ST"
            });
            // OnSearching gets the query by reference, so it may replace result before it is
            // returned.
            VwEtlControleSaldoSt.OnSearching(ref result, false, null);
            return result;
        }
        
        [Query(HasSideEffects = false)]
        [VwEtlControleSaldoStQueryCustomAuthorization]
        [VwEtlControleSaldoStQueryCustomAuthorizationAuto]
        public IQueryable<VwEtlControleSaldoSt> GetJsonVwEtlControleSaldoStNoAssociations() {
            // The result comes unchanged from the no-associations query.
            return GetVwEtlControleSaldoStNoAssociations();
        }
    }
    #endregion
}
