/*
 * Exposes two query sources over the ECF operation tables. One maps detail rows into
 * LjvEcfOperacaoDetalhe, taking the operation id from each row's parent operation. The other maps
 * operation rows into LjvEcfOperacao with scalar fields only. Each method may first run its custom
 * authorization attribute itself and then set IsSecure. The returned queries are deferred, so
 * callers can still compose filters before they run.
 */
using System.ComponentModel.DataAnnotations;
using System.Data;
using System.Linq;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using Beltaro.Data;
using SolsaDex.BM;
using SolsaDex.BV;

namespace SolsaDex.BV.LjvEtlEcfOperacao
{
	// Implements application logic using the SolsaDex context.
	public partial class LjvEtlEcfOperacaoDomainService : DomainService, IDataServiceContext
	{
		[LjvEcfOperacaoDetalheQueryCustomAuthorizationAuto]
		[IgnoreAttribute()]
		public IQueryable<LjvEcfOperacaoDetalhe> GetLjvEcfOperacaoDetalhe()
		{
			// The manual check runs unless IsSecure is already true, or an authorization context
			// exists and the current service operation is named exactly this method; a call from
			// any other operation, or with no operation context, is authorized here.
			if (IsSecure != true && (AuthorizationContext == null || !(ServiceContext != null && ServiceContext.Operation != null) || ServiceContext.Operation.Name != "GetLjvEcfOperacaoDetalhe"))
			{
				var authorizationResult = new SolsaDex.BV.LjvEtlEcfOperacao.LjvEcfOperacaoDetalheQueryCustomAuthorizationAutoAttribute().Authorize(this);
				if (authorizationResult != AuthorizationResult.Allowed)
					throw new DomainException(authorizationResult.ErrorMessage);
				
				// Setting this flag makes later checks guarded by IsSecure on this instance pass
				// without re-authorizing.
				IsSecure = true;
			}
						
			return
				from entity0 in this.DbContext.LJV_ECF_OPERACAO_DETALHE.Select(
					entity0 => new
					{
						entity0 = entity0,
						entity0Al1 = entity0.LJV_ECF_OPERACAO
					})
					select new LjvEcfOperacaoDetalhe {
						// IdEcfOperacao below is read through the navigated parent (entity0Al1),
						// not from a column of the detail row itself.
						DataHora = entity0.entity0.DATA_HORA, 
						IdCaixaLancamento = entity0.entity0.ID_CAIXA_LANCAMENTO, 
						IdEcfOperacao = entity0.entity0Al1.ID_ECF_OPERACAO, 
						IdEcfOperacaoDetalhe = entity0.entity0.ID_ECF_OPERACAO_DETALHE, 
						IdGerente = entity0.entity0.ID_GERENTE, 
						IdOperador = entity0.entity0.ID_OPERADOR, 
						IdTerminal = entity0.entity0.ID_TERMINAL, 
						LxAplicacaoExterna = entity0.entity0.LX_APLICACAO_EXTERNA, 
						LxHash = entity0.entity0.LX_HASH, 
						LxStatusRegistro = entity0.entity0.LX_STATUS_REGISTRO, 
						Motivo = entity0.entity0.MOTIVO, 
						RequerSenhaGerente = entity0.entity0.REQUER_SENHA_GERENTE, 
						TipoOperacao = entity0.entity0.TIPO_OPERACAO
					};
		}

		[LjvEcfOperacaoQueryCustomAuthorizationAuto]
		[IgnoreAttribute()]
		public IQueryable<LjvEcfOperacao> GetLjvEcfOperacaoNoAssociations()
		{
			// The same guard as the detail query applies, but it matches this method's own name.
			if (IsSecure != true && (AuthorizationContext == null || !(ServiceContext != null && ServiceContext.Operation != null) || ServiceContext.Operation.Name != "GetLjvEcfOperacaoNoAssociations"))
			{
				var authorizationResult = new SolsaDex.BV.LjvEtlEcfOperacao.LjvEcfOperacaoQueryCustomAuthorizationAutoAttribute().Authorize(this);
				if (authorizationResult != AuthorizationResult.Allowed)
					throw new DomainException(authorizationResult.ErrorMessage);
				
				IsSecure = true;
			}
						
			// Only scalar columns are copied, so no related entities are projected into the
			// result.
			return
				from entity0 in this.DbContext.LJV_ECF_OPERACAO
					select new LjvEcfOperacao {
						Cancelado = entity0.CANCELADO, 
						Ccf = entity0.CCF, 
						Cdc = entity0.CDC, 
						Coo = entity0.COO, 
						Crz = entity0.CRZ, 
						DataHoraEmissao = entity0.DATA_HORA_EMISSAO, 
						DenominacaoDocumento = entity0.DENOMINACAO_DOCUMENTO, 
						Ecf = entity0.ECF, 
						Gnf = entity0.GNF, 
						Grg = entity0.GRG, 
						IdCaixaCtrl = entity0.ID_CAIXA_CTRL, 
						IdEcf = entity0.ID_ECF, 
						IdEcfOperacao = entity0.ID_ECF_OPERACAO, 
						LxStatusRegistro = entity0.LX_STATUS_REGISTRO
					};
		}
	}
}
