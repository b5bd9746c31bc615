/*
 * Provides two query operations on the domain service: one projects every row of the FILIAIS
 * entity set into FiliaisCompras objects after an authorization check, and the other passes the
 * CadastroCliFor query through unchanged. The first runs the auto-authorization attribute's check
 * itself unless the IsSecure member is already set or the current operation is one of its own two
 * named operations, and it records a successful check in IsSecure.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Data.Objects;
using System.Linq;
using System.ServiceModel.DomainServices.EntityFramework;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using Beltaro.Data;
using Beltaro.Business.Tools;
using Beltaro.POS9508.EDM;
using System.Transactions;
using Beltaro.Tools;

namespace Beltaro.ETL9004.BO.LorveRexLojaCompras
{
    public partial class LorveRexLojaComprasDomainService : LinqToEntitiesDomainService<Beltaro.POS9508.EDM.POS9508>, IDataServiceContext
    {
        #region Consultas customizadas

        [FiliaisComprasQueryCustomAuthorization()]
        [QueryAttribute(HasSideEffects = true)]
        [FiliaisComprasQueryCustomAuthorizationAuto]
        public IQueryable<FiliaisCompras> GetFiliaisComprasNoAssociations()
        {
            // The nested if has no braces, so the whole check is skipped once IsSecure is true;
            // wrapping the operation name in commas allows only whole-entry matches, e.g.
            // ",FiliaisCompras," does not match.
            if(!IsSecure)
            if (this.AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || !",GetFiliaisComprasNoAssociations,GetJsonFiliaisComprasNoAssociations,".Contains(string.Concat(",", this.ServiceContext.Operation.Name, ",")))
            {
                var result = new FiliaisComprasQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (result != AuthorizationResult.Allowed)
                {
                    // A failed check throws before any query is built.
                    throw new DomainException(result.ErrorMessage);
                }
                // Setting IsSecure lets later calls on this instance skip the check.
                IsSecure = true;
            }
            // The result is a deferred query, so it runs against the database only when
            // enumerated, together with any composed filters.
            return from entity0 in this.ObjectContext.FILIAIS
                   select new FiliaisCompras
                   {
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
        }

        [QueryAttribute(HasSideEffects = false)]
        [CadastroCliForQueryCustomAuthorizationAuto]
        [CadastroCliForQueryCustomAuthorization()]
        public IQueryable<CadastroCliFor> GetJsonCadastroCliFor()
        {
            // HasSideEffects = false allows this query to be invoked over HTTP GET.
            return this.GetCadastroCliFor();
        }
        #endregion
    }
}
