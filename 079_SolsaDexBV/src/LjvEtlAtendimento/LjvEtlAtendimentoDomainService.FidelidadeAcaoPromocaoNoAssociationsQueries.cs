/*
 * Exposes two flat, read-only queries over attendance loyalty rows and attendance promotion rows
 * for this partial domain service. Each method first runs its own authorization, then builds a
 * deferred LINQ query that may restrict rows to the context's Gpecon id and projects each row into
 * a DTO with scalar fields only. The two methods share the instance's IsSecure flag, so passing
 * either authorization also lets the other method skip its check on the same instance.
 */
using System.Linq;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.ComponentModel.DataAnnotations;
using System.Data.Entity;
using SolsaDex.BM;
using System.Xml.XPath;
using Beltaro.Data;
using System.ComponentModel.Composition;
using Beltaro.Tools;
using Beltaro.LinqExtensions;

namespace SolsaDex.BV.LjvEtlAtendimento
{
	// Implements application logic using the SolsaDex context.
	public partial class LjvEtlAtendimentoDomainService : DomainService, IDataServiceContext
	{
		#region Métodos da Nova Estrutura para Comunicação com o Web

		[Etl05_LjvAtendimentoFidelidadeQueryCustomAuthorizationAuto()]
		[Ignore]
		public IQueryable<Etl05_LjvAtendimentoFidelidade> GetEtl05_LjvAtendimentoFidelidadeNoAssociations()
		{
			// Authorizes unless this exact operation was called directly with a context. Once
			// IsSecure is set, later calls on the same instance skip the check.
			if (!IsSecure && !(AuthorizationContext != null && ServiceContext != null && ServiceContext.Operation != null && ServiceContext.Operation.Name == "GetEtl05_LjvAtendimentoFidelidadeNoAssociations"))
			{
				// Runs a new instance of the attribute type applied to this method against this
				// service. Any result other than Allowed becomes a DomainException carrying that
				// result's message.
				var validationResult = new Etl05_LjvAtendimentoFidelidadeQueryCustomAuthorizationAutoAttribute().Authorize(this);
				if (validationResult != AuthorizationResult.Allowed)
					throw new DomainException(validationResult.ErrorMessage);
				else
					IsSecure = true;
			}
			// The query runs only when the caller enumerates it. When HasGpeconControl is false,
			// the where clause is true for every row. Otherwise, only rows whose parent
			// LJV_ATENDIMENTO has ID_GPECON equal to DbContext.IdGpecon are kept.
			return
		from entity0 in DbContext.LJV_ATENDIMENTO_FIDELIDADE
		where (!HasGpeconControl || (entity0.LJV_ATENDIMENTO.ID_GPECON == DbContext.IdGpecon))
		select new Etl05_LjvAtendimentoFidelidade
		{
			// IdAtendimento is read through the LJV_ATENDIMENTO navigation rather than from a
			// column on this row.
			CreditoDataHora = entity0.CREDITO_DATA_HORA,
			CreditoNsu = entity0.CREDITO_NSU,
			CreditoIxrano = entity0.CREDITO_IXRANO,
			DebitoDataHora = entity0.DEBITO_DATA_HORA,
			DebitoNsu = entity0.DEBITO_NSU,
			DebitoIxrano = entity0.DEBITO_IXRANO,
			IdAtendimento = entity0.LJV_ATENDIMENTO.ID_ATENDIMENTO,
			IdFidelidadePrograma = entity0.ID_FIDELIDADE_PROGRAMA,
			IndicaProcessado = entity0.INDICA_PROCESSADO
		}
		;
	
		}
		
		[Etl06_LjvAtendimentoAcaoPromocaoQueryCustomAuthorizationAuto()]
		[Ignore]
		public IQueryable<Etl06_LjvAtendimentoAcaoPromocao> GetEtl06_LjvAtendimentoAcaoPromocaoNoAssociations()
		{
			// Same check as the loyalty query, but matched against this operation's own name.
			if (!IsSecure && !(AuthorizationContext != null && ServiceContext != null && ServiceContext.Operation != null && ServiceContext.Operation.Name == "GetEtl06_LjvAtendimentoAcaoPromocaoNoAssociations"))
			{
				var validationResult = new Etl06_LjvAtendimentoAcaoPromocaoQueryCustomAuthorizationAutoAttribute().Authorize(this);
				if (validationResult != AuthorizationResult.Allowed)
					throw new DomainException(validationResult.ErrorMessage);
				else
					IsSecure = true;
			}
			// Uses the same Gpecon filter and the same flattening of the parent attendance id as
			// the loyalty query.
			return
		from entity0 in DbContext.LJV_ATENDIMENTO_ACAO_PROMOCAO
		where (!HasGpeconControl || (entity0.LJV_ATENDIMENTO.ID_GPECON == DbContext.IdGpecon))
		select new Etl06_LjvAtendimentoAcaoPromocao
		{
			CodigoCupom = entity0.CODIGO_CUPOM,
			IdAcaoCampanha = entity0.ID_ACAO_CAMPANHA,
			IdAtendimento = entity0.LJV_ATENDIMENTO.ID_ATENDIMENTO,
			IdAtendimentoAcaoPromocao = entity0.ID_ATENDIMENTO_ACAO_PROMOCAO,
			IdPromocao = entity0.ID_PROMOCAO,
			IndicaAtendimentoOffline = entity0.INDICA_ATENDIMENTO_OFFLINE,
			QtdePincodes = entity0.QTDE_PINCODES
		}
		;
	
		}
		
		#endregion
	}
}
