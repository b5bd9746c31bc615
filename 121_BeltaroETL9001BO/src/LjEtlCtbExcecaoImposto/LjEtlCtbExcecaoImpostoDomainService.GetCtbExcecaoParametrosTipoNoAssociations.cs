/*
 * Exposes two read-only queries over tax-exception parameter data as part of a larger domain
 * service. The filter query returns the result of another query method unchanged. The type query
 * runs its own authorization check, unless the check already passed or the current operation is
 * one of its own listed names. It then maps each stored row to a flat transfer object. The
 * instance flag IsSecure carries a passed check over to later calls on the same service instance.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.ServiceModel.DomainServices.EntityFramework;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using Beltaro.Data;
using Beltaro.Tools;
using Beltaro.POS9531.EDM;
namespace Beltaro.ETL9001.BO.LjEtlCtbExcecaoImposto
{
    public partial class LjEtlCtbExcecaoImpostoDomainService : LinqToEntitiesDomainService<Beltaro.POS9531.EDM.POS9531>, Beltaro.Data.IDataServiceContext
    {
		[CtbExcecaoParametrosFiltroQueryCustomAuthorization()]
		[CtbExcecaoParametrosFiltroQueryCustomAuthorizationAuto()]
		[QueryAttribute(HasSideEffects = false)]
		public IQueryable<global::Beltaro.ETL9001.BO.LjEtlCtbExcecaoImposto.CtbExcecaoParametrosFiltro> GetJsonCtbExcecaoParametrosFiltroNoAssociations()
		{
			// Applies no projection or filter of its own, so it returns exactly what the non-JSON
			// method returns.
			return GetCtbExcecaoParametrosFiltroNoAssociations();
		}
	
		[CtbExcecaoParametrosTipoQueryCustomAuthorizationAuto()]
		[CtbExcecaoParametrosTipoQueryCustomAuthorization()]
		[QueryAttribute(HasSideEffects = true)]
		public IQueryable<global::Beltaro.ETL9001.BO.LjEtlCtbExcecaoImposto.CtbExcecaoParametrosTipo> GetCtbExcecaoParametrosTipoNoAssociations()
		{
			if ((!this.IsSecure))
			{
				// Wrapping the operation name in commas makes only whole names match:
				// "GetCtbExcecaoParametrosTipoNoAssociations" becomes
				// ",GetCtbExcecaoParametrosTipoNoAssociations," and is found, while a name that is
				// only a suffix of a listed name is not.
				if (((this.AuthorizationContext != null) 
							&& ((this.ServiceContext != null) 
							&& ((this.ServiceContext.Operation != null) 
							&& ",GetCtbExcecaoParametrosTipoNoAssociations,GetJsonCtbExcecaoParametrosTipoNoAssociations,".Contains(string.Concat(",", this.ServiceContext.Operation.Name, ","))))))
				{
				}
				else
				{
					// Runs the attribute's check directly; any result other than Allowed stops the
					// query before any data is read.
					global::System.ComponentModel.DataAnnotations.AuthorizationResult authorizationResult = new global::Beltaro.ETL9001.BO.LjEtlCtbExcecaoImposto.CtbExcecaoParametrosTipoQueryCustomAuthorizationAutoAttribute().Authorize(this);
					if ((authorizationResult != global::System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed))
					{
						throw new global::System.ServiceModel.DomainServices.Server.DomainException(authorizationResult.ErrorMessage);
					}
					// Set only after a passed check, so a skipped check leaves IsSecure unchanged.
					this.IsSecure = true;
				}
			}
			// The projection is composed into the returned IQueryable, so LINQ to Entities
			// translates it and reads no rows until the caller enumerates the query.
			return this.ObjectContext.CTB_EXCECAO_PARAMETROS_TIPO.Select(entity0 => new global::Beltaro.ETL9001.BO.LjEtlCtbExcecaoImposto.CtbExcecaoParametrosTipo{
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
					Ixrano = entity0.IXRANO, 
					Produto = entity0.PRODUTO, 
					TipoTributacao = entity0.TIPO_TRIBUTACAO, 
					TributOrigem = entity0.TRIBUT_ORIGEM, 
					Uf = entity0.UF, 
					UfMatrizFiscal = entity0.UF_MATRIZ_FISCAL});
		}
    }
}
