/*
 * Exposes two queries on a partial domain service over the POS9531 entity context. The first maps
 * every row of CTB_EXCECAO_PARAMETROS_FILTRO into CtbExcecaoParametrosFiltro objects. Before doing
 * so, it runs its authorization attribute by hand unless the shared IsSecure flag already records
 * a passed check. The second query returns GetCtbExcecaoImpostoNoAssociations under its own
 * attributes, with HasSideEffects false.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Data.Objects.DataClasses;
using System.Linq;
using System.ServiceModel.DomainServices;
using System.ServiceModel.DomainServices.EntityFramework;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using Beltaro.POS9531.EDM;
using System.Data.SqlClient;
using Beltaro.Tools;
using Beltaro.Business.Tools;


namespace Beltaro.ETL9001.BO.LjEtlCtbExcecaoImposto
{
    // Implements application logic using the POS9531 context.
    [EnableClientAccess()]
    [DomainIdentifier("ProcessorOverviewLjEtlCtbExcecaoImpostoDomainService", CodeProcessor = typeof(MethodPatchingCodeProcessor))]
    [LjEtlCtbExcecaoImpostoDomainServiceCustomAuthorization]
    public partial class LjEtlCtbExcecaoImpostoDomainService : LinqToEntitiesDomainService<Beltaro.POS9531.EDM.POS9531>, Beltaro.Data.IDataServiceContext
    {

        #region INSERT TABLE	

		[CtbExcecaoParametrosFiltroQueryCustomAuthorizationAuto()]
		[CtbExcecaoParametrosFiltroQueryCustomAuthorization()]
		[QueryAttribute(HasSideEffects = true)]
		public IQueryable<CtbExcecaoParametrosFiltro> GetCtbExcecaoParametrosFiltro()
		{
            // Once a check has passed on this service instance, IsSecure is true and every later
            // call skips authorization.
            if (!IsSecure)
            {
                //Código não-padrão para correção dos erros gerados por métodos Query onde a interface da ferramenta gera HasSideEffects
                if (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || !",GetCtbExcecaoParametrosFiltro,GetJsonCtbExcecaoParametrosFiltro,".Contains("," + this.ServiceContext.Operation.Name + ","))
                {
                    // The manual check runs when a context is missing or the operation is neither
                    // listed name. The surrounding commas make Contains match whole names only:
                    // for example, ",GetCtbExcecaoParametros," is not found in the list, so that
                    // operation is checked.
                    AuthorizationResult authresult = (new CtbExcecaoParametrosFiltroQueryCustomAuthorizationAutoAttribute()).Authorize(this);
                    if (authresult != AuthorizationResult.Allowed)
                    {
                        // Any result other than Allowed stops the call with its error message
                        // before any query is built.
                        throw new DomainException(authresult.ErrorMessage);
                    }
                    // The flag is set only after Allowed, so a failed check is retried on the next
                    // call.
                    IsSecure = true;
                }
            }
			// The query is deferred, so filters the caller adds to the returned IQueryable are
			// composed with this projection before it runs.
			return 	from entity0 in this.ObjectContext.CTB_EXCECAO_PARAMETROS_FILTRO
			select new CtbExcecaoParametrosFiltro()
			{
				ClassifFiscal = entity0.CLASSIF_FISCAL,
				CodFilial = entity0.COD_FILIAL,
				CodigoCest = entity0.CODIGO_CEST,
				CodigoFiscalOperacao = entity0.CODIGO_FISCAL_OPERACAO,
				CodigoItem = entity0.CODIGO_ITEM,
				CodMunicipioIbge = entity0.COD_MUNICIPIO_IBGE,
				CtbTipoOperacao = entity0.CTB_TIPO_OPERACAO,
				DataParaTransferencia = entity0.DATA_PARA_TRANSFERENCIA,
				IdExcecaoGrupo = entity0.ID_EXCECAO_GRUPO,
				IdExcecaoImposto = entity0.ID_EXCECAO_IMPOSTO,
				IndicadorCfop = entity0.INDICADOR_CFOP,
				IndicadorFiscalFilial = entity0.INDICADOR_FISCAL_FILIAL,
				IndicadorFiscalTerceiro = entity0.INDICADOR_FISCAL_TERCEIRO,
				Material = entity0.MATERIAL,
				MatrizFiscal = entity0.MATRIZ_FISCAL,
				NaturezaEntrada = entity0.NATUREZA_ENTRADA,
				NaturezaSaida = entity0.NATUREZA_SAIDA,
				NomeClifor = entity0.NOME_CLIFOR,
				Produto = entity0.PRODUTO,
				TipoTributacao = entity0.TIPO_TRIBUTACAO,
				TributOrigem = entity0.TRIBUT_ORIGEM,
				Uf = entity0.UF,
				UfMatrizFiscal = entity0.UF_MATRIZ_FISCAL,
			};
		}
							

		#endregion INSERT TABLE		

        #region INSERT TABLE	

		//Codigo não-padrão para correção dos erros gerados por métodos Query onde a interface da ferramenta gera HasSideEffects
		[QueryAttribute(HasSideEffects = false)]
		[CtbExcecaoImpostoQueryCustomAuthorization()]
		[CtbExcecaoImpostoQueryCustomAuthorizationAuto()]
		public IQueryable<CtbExcecaoImposto> GetJsonCtbExcecaoImpostoNoAssociations()
		{
            // Keeps the same result set, reached through an operation whose attributes differ from
            // the wrapped query.
            return this.GetCtbExcecaoImpostoNoAssociations();
		}
							

		#endregion INSERT TABLE		

	}

}
