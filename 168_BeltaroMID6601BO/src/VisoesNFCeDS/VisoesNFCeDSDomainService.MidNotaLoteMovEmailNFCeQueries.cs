#region Bibliotecas

using Beltaro.Data;
using Beltaro.MID6601.BO.MidServicoDS;
using Beltaro.MID6601.EDM;
using Beltaro.Tools;
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Data.Linq;
using System.Linq;
using System.Linq.Expressions;
using System.ServiceModel.DomainServices.EntityFramework;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.Xml.Schema;

#endregion Bibliotecas

namespace Beltaro.MID6601.BO.VisoesNFCeDS
{
	/// <summary>
	/// Processador de requisições para a classe Controller de VisoesNFCeDSDomainService.
	/// </summary>
	public partial class VisoesNFCeDSDomainService : DomainService, IDataServiceContext
	{
		#region Métodos Públicos e Sobregravados

		/// <summary>
		/// Método responsável por realizar a consulta de registros na base de dados.
		/// </summary>
		/// <returns>Retorna uma lista com todos os registros encontrados.
		/// </returns>
		[MidServicoQueryCustomAuthorizationAuto]
		[MidServicoQueryCustomAuthorization]
		[Query(HasSideEffects = true)]
		public IQueryable<MidServico> GetMidServicoNoAssociations()
		{
			#region Validar Autorização
			// Authorization runs at most once per instance: after it succeeds, IsSecure is set and
			// later calls on the same service skip this block.
			if (!this.IsSecure)
			{
				// The explicit check is skipped only when the current operation is this query or
				// its JSON variant, since the attributes on those operations already authorize the
				// call. The commas around the name make the match exact, so an operation whose
				// name is only part of one in the list still goes through the check.
				if (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null ||
					!",GetMidServicoNoAssociations,GetJsonMidServicoNoAssociations,".Contains("," + this.ServiceContext.Operation.Name + ","))
				{
					AuthorizationResult validationResult;
					validationResult = new MidServicoQueryCustomAuthorizationAutoAttribute().Authorize(this);
					// Any result other than Allowed aborts the query with that result's message,
					// before any data source is touched.
					if ((validationResult) != AuthorizationResult.Allowed)
						throw new DomainException(validationResult.ErrorMessage);
					this.IsSecure = true;
				}
			}
			#endregion

			MidServicoDSDomainService lMidServicoDSDomainService;

			lMidServicoDSDomainService = new MidServicoDSDomainService(Headers);
			// The inner service inherits the security state, so its own queries do not authorize
			// the same caller a second time.
			lMidServicoDSDomainService.IsSecure = this.IsSecure;

			// This is a left outer join: every service record is returned, including one with no
			// detail. In that case the detail-sourced fields (version, schema, query URLs, type,
			// detail inactive flag) come back empty or default. A service with several details
			// yields one row per detail.
			IQueryable<MidServico> midServicoAux =
				from MidServicoAux_Rep1 in lMidServicoDSDomainService.GetMidServicoAuxNoAssociations()
				join MidServicoDetalhe_Rep1LF in lMidServicoDSDomainService.GetMidServicoDetalheNoAssociations() on MidServicoAux_Rep1.IdServico equals MidServicoDetalhe_Rep1LF.IdServico into MidServicoDetalhe_Rep1Tmp
				from MidServicoDetalhe_Rep1 in MidServicoDetalhe_Rep1Tmp.DefaultIfEmpty()
				select new MidServico
						   {
							   DescrServico = MidServicoAux_Rep1.DescrServico,
							   DetalheInativo = MidServicoDetalhe_Rep1.Inativo,
							   EnvioIntervalo = MidServicoAux_Rep1.EnvioIntervalo,
							   EnvioQtde = MidServicoAux_Rep1.EnvioQtde,
							   IdProduto = MidServicoAux_Rep1.IdProduto,
							   IdServico = MidServicoAux_Rep1.IdServico,
							   IdServicoDetalhe = MidServicoDetalhe_Rep1.IdServicoDetalhe,
							   IdServicoTipo = MidServicoDetalhe_Rep1.IdServicoTipo,
							   Inativo = MidServicoAux_Rep1.Inativo,
							   IndicaAssincrono = MidServicoAux_Rep1.IndicaAssincrono,
							   IndicaEnvioCompactado = MidServicoAux_Rep1.IndicaEnvioCompactado,
							   LxGrupoServico = MidServicoAux_Rep1.LxGrupoServico,
							   Simulacao = MidServicoAux_Rep1.Simulacao,
							   Uf = MidServicoAux_Rep1.Uf,
							   Url = MidServicoAux_Rep1.Url,
							   UrlConsulta = MidServicoDetalhe_Rep1.UrlConsulta,
							   UrlConsultaHomologacao = MidServicoDetalhe_Rep1.UrlConsultaHomologacao,
							   UrlHomologacao = MidServicoAux_Rep1.UrlHomologacao,
							   UrlHomologacaoQrCode = MidServicoAux_Rep1.UrlHomologacaoQrCode,
							   UrlQrCode = MidServicoAux_Rep1.UrlQrCode,
							   Versao = MidServicoDetalhe_Rep1.Versao,
							   VersaoConsulta = MidServicoDetalhe_Rep1.VersaoConsulta,
							   VersaoQrCode = MidServicoAux_Rep1.VersaoQrCode,
							   VersaoSchema = MidServicoDetalhe_Rep1.VersaoSchema
						   };

			// The query is returned without being run. Filtering, paging and sorting requested by
			// the client are added later and execute at the data source.
			return midServicoAux;
		}

		/// <summary>
		/// Método responsável por realizar a consulta de registros na base de dados.
		/// </summary>
		/// <returns>Retorna uma lista com todos os registros encontrados.
		/// </returns>
		[MidNotaLoteMovEmailNFCeQueryCustomAuthorization]
		[Query(HasSideEffects = false)]
		[MidNotaLoteMovEmailNFCeQueryCustomAuthorizationAuto]
		public IEnumerable<MidNotaLoteMovEmailNFCe> GetJsonMidNotaLoteMovEmailNFCe()
		{
			// The JSON variant reuses the standard query, so both return the same rows.
			return this.GetMidNotaLoteMovEmailNFCe();
		}

		/// <summary>
		/// Método responsável por realizar a consulta de registros na base de dados.
		/// </summary>
		/// <returns>Retorna uma lista com todos os registros encontrados.
		/// </returns>
		[MidNotaLoteMovEmailNFCeQueryCustomAuthorizationAuto]
		[Query(HasSideEffects = false)]
		[MidNotaLoteMovEmailNFCeQueryCustomAuthorization]
		public IEnumerable<MidNotaLoteMovEmailNFCe> GetJsonMidNotaLoteMovEmailNFCeNoAssociations()
		{
			return this.GetMidNotaLoteMovEmailNFCeNoAssociations();
		}
		/// <summary>
		/// Método responsável por realizar a consulta de registros na base de dados.
		/// </summary>
		/// <returns>Retorna uma lista com todos os registros encontrados.
		/// </returns>
		[MidCadastroForEmailQueryCustomAuthorization]
		[Query(HasSideEffects = false)]
		[MidCadastroForEmailQueryCustomAuthorizationAuto]
		public IQueryable<MidCadastroForEmail> GetJsonMidCadastroForEmail()
		{
			// This variant returns the query itself, so the client can still compose on it.
			return this.GetMidCadastroForEmail();
		}
		#endregion Métodos Públicos e Sobregravados
	}
}
