/*
 * Serves entity-search queries for MidCadastro and MidCadastroProduto records, plus a JSON-facing
 * entry for MidCadastroCertificado, by handing the work to nested per-entity domain services. Each
 * IQueryable query first decides whether to run its auto-authorization attribute itself. It then
 * passes the serialized search through EntitySearch.FilterExpressionFields, builds a nested
 * service over the same EDM and headers, and projects that service's rows into this service's own
 * entity type. The GetJson variants only forward to their query counterpart, so both entry points
 * share one authorization and filtering path. IsSecure is shared state: once set it skips the
 * check in these methods on this instance, and it is copied into each nested service.
 */
namespace Beltaro.MID6601.BO.MidPfjDS
{
    using System;
    using System.Linq;
    using System.Runtime.Remoting.Messaging;
    using System.Web;
    using System.Data.Entity;
    using System.Collections.Generic;
    using System.ServiceModel.DomainServices;
    using System.ServiceModel.DomainServices.EntityFramework;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;
    using System.Linq.Expressions;
    using Newtonsoft.Json;
    using System.Data.Objects;
    using System.Transactions;
    using Beltaro.MID6601.EDM;
    using Beltaro.Tools;
    using Beltaro.Resources.Localization;
    using Beltaro.Data;

    // Implements application logic using the MID6601 context.

    public partial class MidPfjDSDomainService : LinqToEntitiesDomainService<MID6601>, IDataServiceContext
    {
        #region GetMidCadastroByEntitySearch

        /// <summary>
        /// HasSideEffects = true makes RIA Services treat this query as one with side effects,
        /// invoked by POST rather than GET.
        /// </summary>
        [Query(HasSideEffects = true)]
        [MidCadastroQueryCustomAuthorizationAuto] /*QueryCustomAuthizationAuto custom*/
        [MidCadastroQueryCustomAuthorization] /*QueryCustomAuthization custom*/
        public IQueryable<MidCadastro> GetMidCadastroByEntitySearch(string serializedEntitySearch)
        {
            // Valida se o método já foi autorizado pela chamada de algum método "publico"
            if (!(IsSecure))
            {
                // The manual check runs unless this call is itself one of the two listed
                // operations, in which case the framework has already applied the attributes on
                // that operation. Missing context also forces the check. Wrapping the name in
                // commas matches only whole entries: ",MidCadastroByEntitySearch," does not occur
                // in the list, so a partial name cannot pass.
                if (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || !(",GetMidCadastroByEntitySearch,GetJsonMidCadastroByEntitySearch,".Contains(string.Concat(",", this.ServiceContext.Operation.Name, ","))))
                {
					// Only the Auto attribute is evaluated here; the other custom attribute is not
					// run on this path.
					var authorizationResult = (new MidCadastroQueryCustomAuthorizationAutoAttribute()).Authorize(this);
					if (authorizationResult != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
					{
						// A denied result stops the call before any search string is processed or
						// query is built.
						throw new DomainException(authorizationResult.ErrorMessage);
					}
					// Set only after an explicit success, so later calls on this instance skip the
					// block; on the direct-operation path the flag is left unchanged.
					IsSecure = true;
				}
            }

            // The returned string replaces the input and is what the nested service receives. Each
            // entry pairs a field name with itself, and the list names more fields (Bairro,
            // CnpjCpf and others) than the projection below copies.
            serializedEntitySearch = EntitySearch.FilterExpressionFields(serializedEntitySearch, "MidCadastro", "MidCadastro", 0, new[]{"BuscouDfe#BuscouDfe","ChaveAcessoValidador#ChaveAcessoValidador","CnpjCpfMatriz#CnpjCpfMatriz","CodigoPfjMatriz#CodigoPfjMatriz","DataGetemissores#DataGetemissores","EmailCc#EmailCc","EmailXmlStatusFinal#EmailXmlStatusFinal","IdCadastro#IdCadastro","IdCadastroMatriz#IdCadastroMatriz","IdGpecon#IdGpecon","IdServidorEmail#IdServidorEmail","IdServidorRepositorio#IdServidorRepositorio","IdUf#IdUf","Inativo#Inativo","IndicaPrincipal#IndicaPrincipal","Logo#Logo","LxTipoFilial#LxTipoFilial","LxTipoServidorEmail#LxTipoServidorEmail","LxTipoServidorRepositorio#LxTipoServidorRepositorio","NomeFantasiaApelidoMatriz#NomeFantasiaApelidoMatriz","ServidorEmail#ServidorEmail","ServidorRepositorio#ServidorRepositorio","Uf#Uf","UltimoNsu#UltimoNsu","UsaAlertaRejeicao#UsaAlertaRejeicao","Bairro#Bairro","Cep#Cep","Cnae#Cnae","CnpjCpf#CnpjCpf","CodigoPfj#CodigoPfj","CodMunicipioIbge#CodMunicipioIbge","Complemento#Complemento","DataAlteracao#DataAlteracao","Ddd#Ddd","DescGrupoEconomico#DescGrupoEconomico","DescMunicipio#DescMunicipio","DescUf#DescUf","IdMidPfj#IdMidPfj","IdSolucao#IdSolucao","IndicaPrincipalMatriz#IndicaPrincipalMatriz","InscrEstadual#InscrEstadual","InscrMunicipal#InscrMunicipal","Logradouro#Logradouro","LxCrt#LxCrt","NomeFantasiaApelido#NomeFantasiaApelido","Numero#Numero","RazaoSocialNomeCompleto#RazaoSocialNomeCompleto","SiglaUf#SiglaUf","Site#Site","Telefone#Telefone","UltimoNsuDestinacao#UltimoNsuDestinacao"});

            // The nested service works over the same EDM from GetEDM() and the same Headers, and
            // receives IsSecure as it stands after the check above.
            MidCadastroDS.MidCadastroDSDomainService domain = new MidCadastroDS.MidCadastroDSDomainService(GetEDM(), this.Headers)
            {
			    IsSecure = this.IsSecure
            };
            // The NoAssociations variant is used, and the result is still an unexecuted query.
            IQueryable<MidCadastroDS.MidCadastro> queryResult = domain.GetMidCadastroByEntitySearchNoAssociations(serializedEntitySearch);
			// The projection is composed onto the query, so nothing is read until the caller
			// enumerates it. Only the properties listed are set; fields that are filterable but
			// not copied, such as Bairro, stay unset on the returned objects.
			return from MidCadastro_Rep1 in queryResult
				select new MidCadastro
				{
					BuscouDfe = MidCadastro_Rep1.BuscouDfe, 
					ChaveAcessoValidador = MidCadastro_Rep1.ChaveAcessoValidador, 
					CnpjCpfMatriz = MidCadastro_Rep1.CnpjCpfMatriz, 
					CodigoPfjMatriz = MidCadastro_Rep1.CodigoPfjMatriz, 
					DataGetemissores = MidCadastro_Rep1.DataGetemissores, 
					EmailCc = MidCadastro_Rep1.EmailCc, 
					EmailXmlStatusFinal = MidCadastro_Rep1.EmailXmlStatusFinal, 
					IdCadastro = MidCadastro_Rep1.IdCadastro, 
					IdCadastroMatriz = MidCadastro_Rep1.IdCadastroMatriz, 
					IdGpecon = MidCadastro_Rep1.IdGpecon, 
					IdServidorEmail = MidCadastro_Rep1.IdServidorEmail, 
					IdServidorRepositorio = MidCadastro_Rep1.IdServidorRepositorio, 
					IdUf = MidCadastro_Rep1.IdUf, 
					Inativo = MidCadastro_Rep1.Inativo, 
					IndicaPrincipal = MidCadastro_Rep1.IndicaPrincipal, 
					Logo = MidCadastro_Rep1.Logo, 
					LxTipoFilial = MidCadastro_Rep1.LxTipoFilial, 
					LxTipoServidorEmail = MidCadastro_Rep1.LxTipoServidorEmail, 
					LxTipoServidorRepositorio = MidCadastro_Rep1.LxTipoServidorRepositorio, 
					NomeFantasiaApelidoMatriz = MidCadastro_Rep1.NomeFantasiaApelidoMatriz, 
					ServidorEmail = MidCadastro_Rep1.ServidorEmail, 
					ServidorRepositorio = MidCadastro_Rep1.ServidorRepositorio, 
					Uf = MidCadastro_Rep1.Uf, 
					UltimoNsu = MidCadastro_Rep1.UltimoNsu, 
					UsaAlertaRejeicao = MidCadastro_Rep1.UsaAlertaRejeicao}
                ;
        }

        #endregion

        #region GetJsonMidCadastroProdutoByEntitySearch

        [MidCadastroProdutoQueryCustomAuthorization] /*QueryCustomAuthization custom*/
        [Query(HasSideEffects = false)]
        [MidCadastroProdutoQueryCustomAuthorizationAuto] /*QueryCustomAuthizationAuto custom*/
        public IEnumerable<MidCadastroProduto> GetJsonMidCadastroProdutoByEntitySearch(string serializedEntitySearch)
        {
            // The IQueryable is returned typed as IEnumerable; it executes when the caller
            // enumerates it.
            return this.GetMidCadastroProdutoByEntitySearch(serializedEntitySearch);
        }

        #endregion

        #region GetMidCadastroProdutoByEntitySearch

        [Query(HasSideEffects = true)]
        [MidCadastroProdutoQueryCustomAuthorizationAuto] /*QueryCustomAuthizationAuto custom*/
        [MidCadastroProdutoQueryCustomAuthorization] /*QueryCustomAuthization custom*/
        public IQueryable<MidCadastroProduto> GetMidCadastroProdutoByEntitySearch(string serializedEntitySearch)
        {
            // Valida se o método já foi autorizado pela chamada de algum método "publico"
            if (!(IsSecure))
            {
                // Same whole-name comma match as for MidCadastro, against the two product
                // operation names.
                if (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || !(",GetMidCadastroProdutoByEntitySearch,GetJsonMidCadastroProdutoByEntitySearch,".Contains(string.Concat(",", this.ServiceContext.Operation.Name, ","))))
                {
					var authorizationResult = (new MidCadastroProdutoQueryCustomAuthorizationAutoAttribute()).Authorize(this);
					if (authorizationResult != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
					{
						throw new DomainException(authorizationResult.ErrorMessage);
					}
					IsSecure = true;
				}
            }

            // This product list also includes fields the projection below does not copy, such as
            // CodigoPfj and EnderecoEletronico.
            serializedEntitySearch = EntitySearch.FilterExpressionFields(serializedEntitySearch, "MidCadastroProduto", "MidCadastroProduto", 0, new[]{"DataFinalUtilizacao#DataFinalUtilizacao","DataInicioUtlizacao#DataInicioUtlizacao","DescrProduto#DescrProduto","IdCadastro#IdCadastro","IdCadastroProduto#IdCadastroProduto","IdProduto#IdProduto","Inativo#Inativo","IndicaAutorizaSincrono#IndicaAutorizaSincrono","IndicaContingenciaAuto#IndicaContingenciaAuto","LxAmbiente#LxAmbiente","LxSituacaoServico#LxSituacaoServico","TempoGuarda#TempoGuarda","CodigoPfj#CodigoPfj","DataEntradaContingenciaAuto#DataEntradaContingenciaAuto","DataEnvioEmail#DataEnvioEmail","EnderecoEletronico#EnderecoEletronico","ErroEnvioEmail#ErroEnvioEmail","IdGpeconFk#IdGpeconFk","kpiProperties#kpiProperties","kpiPropertiesKpiInfo#kpiPropertiesKpiInfo","NomeFantasiaApelido#NomeFantasiaApelido","ProdutoInativo#ProdutoInativo"});

            // The product service is built the same way: same EDM, same headers and the current
            // IsSecure value.
            MidCadastroProdutoDS.MidCadastroProdutoDSDomainService domain = new MidCadastroProdutoDS.MidCadastroProdutoDSDomainService(GetEDM(), this.Headers)
            {
			    IsSecure = this.IsSecure
            };
            IQueryable<MidCadastroProdutoDS.MidCadastroProduto> queryResult = domain.GetMidCadastroProdutoByEntitySearchNoAssociations(serializedEntitySearch);
			// The deferred projection copies only the product's own columns; fields such as
			// NomeFantasiaApelido or ProdutoInativo are not set.
			return from MidCadastroProduto_Rep2 in queryResult
				select new MidCadastroProduto
				{
					DataFinalUtilizacao = MidCadastroProduto_Rep2.DataFinalUtilizacao, 
					DataInicioUtlizacao = MidCadastroProduto_Rep2.DataInicioUtlizacao, 
					DescrProduto = MidCadastroProduto_Rep2.DescrProduto, 
					IdCadastro = MidCadastroProduto_Rep2.IdCadastro, 
					IdCadastroProduto = MidCadastroProduto_Rep2.IdCadastroProduto, 
					IdProduto = MidCadastroProduto_Rep2.IdProduto, 
					Inativo = MidCadastroProduto_Rep2.Inativo, 
					IndicaAutorizaSincrono = MidCadastroProduto_Rep2.IndicaAutorizaSincrono, 
					IndicaContingenciaAuto = MidCadastroProduto_Rep2.IndicaContingenciaAuto, 
					LxAmbiente = MidCadastroProduto_Rep2.LxAmbiente, 
					LxSituacaoServico = MidCadastroProduto_Rep2.LxSituacaoServico, 
					TempoGuarda = MidCadastroProduto_Rep2.TempoGuarda}
                ;
        }

        #endregion

        #region GetJsonMidCadastroCertificadoByEntitySearch

        /// <summary>
        /// JSON-facing certificate query; its attributes are applied to this operation before the
        /// forwarding call runs.
        /// </summary>
        [Query(HasSideEffects = false)]
        [MidCadastroCertificadoQueryCustomAuthorizationAuto] /*QueryCustomAuthizationAuto custom*/
        [MidCadastroCertificadoQueryCustomAuthorization] /*QueryCustomAuthization custom*/
        public IEnumerable<MidCadastroCertificado> GetJsonMidCadastroCertificadoByEntitySearch(string serializedEntitySearch)
        {
            // The certificate query's result is returned as a sequence, with no further filtering
            // or projection at this level.
            return this.GetMidCadastroCertificadoByEntitySearch(serializedEntitySearch);
        }

        #endregion

    }
}
