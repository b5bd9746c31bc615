/*
 * Serves card-administrator rows as a domain-service query, each row carrying its matching
 * ADMINISTRADORAS_CARTAO rows, after an authorization check when the service is not yet marked
 * secure. Passing that check sets IsSecure, so later calls on the same service instance skip it.
 * The query is ordered by DATA_PARA_TRANSFERENCIA and handed to OnSearching, which can replace it
 * before it is returned. A JSON query for the child entity just delegates to
 * GetAdministradorasCartao.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Data;
using System.Linq;
using System.ServiceModel.DomainServices.EntityFramework;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.Data.Entity;
using System.Data.EntityClient;
using System.Transactions;
using Beltaro.Tools;
using SolsaDex.EDM;
using Beltaro.Data;
namespace Beltaro.ETL9001.BO.LjEtlLxAdministradorasCartao
{
  public partial class LjEtlLxAdministradorasCartaoDomainService
  {
		
    [Query( HasSideEffects = true)]
    [LxAdministradorasCartaoQueryCustomAuthorization()]
    [LxAdministradorasCartaoQueryCustomAuthorizationAuto()]
    public IQueryable<LxAdministradorasCartao> GetLxAdministradorasCartao()
    {
			// Authorization runs by hand when either context or the operation is missing, or when
			// the current operation is neither of the two listed names. Commas wrap both the list
			// and the name, so only a whole name matches, never a fragment of a longer one.
			if (!IsSecure && (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || !",GetLxAdministradorasCartao,GetJsonLxAdministradorasCartao,".Contains("," + ServiceContext.Operation.Name + ",")))
			{
				var authorizationResult = new LxAdministradorasCartaoQueryCustomAuthorizationAutoAttribute().Authorize(this);
				if (authorizationResult != AuthorizationResult.Allowed)
				{
					// Any result other than Allowed aborts the query with the attribute's error
					// message.
					throw new DomainException(authorizationResult.ErrorMessage);
				}
				this.IsSecure = true;
			}
      // Nothing runs here, since this only builds an IQueryable. FiltroRep holds the row's key as
      // a filter, so code 7 gives "LX_COD_ADMINISTRADORA=7". Child rows are those with the same
      // LX_COD_ADMINISTRADORA.
      var temp1 = (this.ObjectContext.LX_ADMINISTRADORAS_CARTAO.OrderBy(entity0 => entity0.DATA_PARA_TRANSFERENCIA).Select(entity0 => new LxAdministradorasCartao
        {
          DataParaTransferencia = entity0.DATA_PARA_TRANSFERENCIA,
          LxAdministradora = entity0.LX_ADMINISTRADORA,
          LxCodAdministradora = entity0.LX_COD_ADMINISTRADORA,
          FiltroRep = ("LX_COD_ADMINISTRADORA=" + entity0.LX_COD_ADMINISTRADORA),
          TabelaRep = "LX_ADMINISTRADORAS_CARTAO",
          AdministradorasCartaoList = this.ObjectContext.ADMINISTRADORAS_CARTAO.Where(entity1 => (entity1.LX_COD_ADMINISTRADORA == entity0.LX_COD_ADMINISTRADORA)).Select(entity1 => new AdministradorasCartao
          {
            AceitaParcelamento = entity1.ACEITA_PARCELAMENTO,
            Administradora = entity1.ADMINISTRADORA,
            CartaoNossoNum = entity1.CARTAO_NOSSO_NUM,
            CartaoPreParcelas = entity1.CARTAO_PRE_PARCELAS,
            CartaoTelefone = entity1.CARTAO_TELEFONE,
            CartaoTelVoz = entity1.CARTAO_TEL_VOZ,
            CodAdmLinxpay = entity1.COD_ADM_LINXPAY,
            CodCredenciadora = entity1.COD_CREDENCIADORA,
            CodigoAdministradora = entity1.CODIGO_ADMINISTRADORA,
            CodRedeControladora = entity1.COD_REDE_CONTROLADORA,
            DataParaTransferencia = entity1.DATA_PARA_TRANSFERENCIA,
            DiaAcerto = entity1.DIA_ACERTO,
            DiasEntreParcelas = entity1.DIAS_ENTRE_PARCELAS,
            Inativo = entity1.INATIVO,
            LxCodAdministradora = entity1.LX_COD_ADMINISTRADORA,
            ModalidadeQr = entity1.MODALIDADE_QR,
            ParcelasJurosLoja = entity1.PARCELAS_JUROS_LOJA,
            ParcelasMesFechado = entity1.PARCELAS_MES_FECHADO,
            RedeControladora = entity1.REDE_CONTROLADORA,
            SugestaoParcelamento = entity1.SUGESTAO_PARCELAMENTO,
            TaxaAdministracao = entity1.TAXA_ADMINISTRACAO,
            TipoCartao = entity1.TIPO_CARTAO
          })
        }));

      // The query is passed by ref, so the hook can replace it with a new one.
      LxAdministradorasCartao.OnSearching(ref temp1, false, null);
      return temp1;
    }
		
    [Query( HasSideEffects = false)]
    [AdministradorasCartaoQueryCustomAuthorizationAuto()]
    [AdministradorasCartaoQueryCustomAuthorization()]
    public IQueryable<AdministradorasCartao> GetJsonAdministradorasCartao()
    {
      return GetAdministradorasCartao();
    }
  }
}
