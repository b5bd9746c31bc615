/*
 * Serves entity-search queries over MidCadastro and MidCadastroProduto records by handing the work
 * to other domain services and copying their results into this service's own types. Each
 * IQueryable query first runs an authorization check, unless IsSecure is already set or the call
 * arrived through one of its own entry points. It then narrows the serialized search with
 * EntitySearch.FilterExpressionFields. Next it builds a fresh inner domain service that shares
 * this instance's Headers and IsSecure flag, and projects that service's rows field by field. The
 * GetJson methods only forward to these queries, so they share the same checks and results.
 */
#pragma warning disable 1591


namespace Beltaro.MID6601.BO.VisoesNFCeDS
{
	using System;
	using System.Collections;
	using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.Data;
    using System.Data.Objects;
    using System.Data.Objects.DataClasses;
    using System.Linq;
    using System.ServiceModel.DomainServices.Server;
    using System.Xml.Serialization;
    using Beltaro.Data;
    using Beltaro.MID6601.EDM;
    using Beltaro.Tools;



	public partial class VisoesNFCeDSDomainService : DomainService, IDataServiceContext
	{
        /// <summary>
        /// HasSideEffects = true makes WCF RIA Services expose this query over POST rather than
        /// GET, so a long serialized search does not have to fit in a URL.
        /// </summary>
        [Query(HasSideEffects = true)]
        [MidCadastroProdutoQueryCustomAuthorization]
        [MidCadastroProdutoQueryCustomAuthorizationAuto]
        public IQueryable<MidCadastroProduto> GetMidCadastroProdutoByEntitySearch(String serializedEntitySearch)
        {
            // The auto-authorization attribute is run by hand only when nothing has marked this
            // instance secure and the current operation is not one of the two entry points listed.
            // Wrapping the name in commas stops partial matches: "GetMidCadastroProduto" becomes
            // ",GetMidCadastroProduto," and is not found, while
            // ",GetMidCadastroProdutoByEntitySearch," is found and skips the manual check. A
            // result other than Allowed throws DomainException with that result's message. Success
            // sets IsSecure, so later nested calls skip the check.
            if (!this.IsSecure) { if (this.AuthorizationContext != null && this.ServiceContext != null && this.ServiceContext.Operation != null && !",GetMidCadastroProdutoByEntitySearch,GetJsonMidCadastroProdutoByEntitySearch,".Contains(string.Concat(",", this.ServiceContext.Operation.Name, ","))) { var _originalAuthorizationResult = new MidCadastroProdutoQueryCustomAuthorizationAutoAttribute().Authorize(this); if (_originalAuthorizationResult != AuthorizationResult.Allowed) { throw new DomainException(_originalAuthorizationResult.ErrorMessage); } this.IsSecure = true; } }
            String newSerializedEntitySearch = serializedEntitySearch;

            // The search is sent through FilterExpressionFields for the MidCadastroProduto entity
            // with a list of name#name pairs. The list is wider than the projection below, so it
            // holds names such as CodigoPfj and TempoGuarda that are never copied into the result.
            newSerializedEntitySearch = EntitySearch.FilterExpressionFields(newSerializedEntitySearch, "MidCadastroProduto", "MidCadastroProduto", 0, "DataFinalUtilizacao#DataFinalUtilizacao", "DataInicioUtlizacao#DataInicioUtlizacao", "IdCadastro#IdCadastro", "IdCadastroProduto#IdCadastroProduto", "IdProduto#IdProduto", "Inativo#Inativo", "IndicaAutorizaSincrono#IndicaAutorizaSincrono", "IndicaContingenciaAuto#IndicaContingenciaAuto", "LxAmbiente#LxAmbiente", "LxSituacaoServico#LxSituacaoServico", "CodigoPfj#CodigoPfj", "DataEntradaContingenciaAuto#DataEntradaContingenciaAuto", "DataEnvioEmail#DataEnvioEmail", "DescrProduto#DescrProduto", "EnderecoEletronico#EnderecoEletronico", "ErroEnvioEmail#ErroEnvioEmail", "IdGpeconFk#IdGpeconFk", "kpiProperties#kpiProperties", "kpiPropertiesKpiInfo#kpiPropertiesKpiInfo", "NomeFantasiaApelido#NomeFantasiaApelido", "ProdutoInativo#ProdutoInativo", "TempoGuarda#TempoGuarda");

            // Headers and IsSecure are copied onto the inner service, so an authorization already
            // passed here carries over to it.
            Beltaro.MID6601.BO.MidCadastroProdutoDS.MidCadastroProdutoDSDomainService _MidCadastroProdutoDSDomainService = new Beltaro.MID6601.BO.MidCadastroProdutoDS.MidCadastroProdutoDSDomainService() {Headers = this.Headers, IsSecure = this.IsSecure};
            // Only the filtered search string is passed on; the caller's original string is not
            // used after this point.
            IQueryable<Beltaro.MID6601.BO.MidCadastroProdutoDS.MidCadastroProduto> MidCadastroProduto_Rep1 = _MidCadastroProdutoDSDomainService.GetMidCadastroProdutoByEntitySearchNoAssociations(newSerializedEntitySearch);

            // The projection copies only ten fields, from DataFinalUtilizacao to
            // LxSituacaoServico. Every other property of the returned MidCadastroProduto keeps its
            // default value. Since the source is IQueryable, the Select stays part of the query
            // and runs when the caller enumerates it.
            return MidCadastroProduto_Rep1.Select(MidCadastroProduto_Rep1 => new MidCadastroProduto(){ 
            	DataFinalUtilizacao = MidCadastroProduto_Rep1.DataFinalUtilizacao,
            	DataInicioUtlizacao = MidCadastroProduto_Rep1.DataInicioUtlizacao,
            	IdCadastro = MidCadastroProduto_Rep1.IdCadastro,
            	IdCadastroProduto = MidCadastroProduto_Rep1.IdCadastroProduto,
            	IdProduto = MidCadastroProduto_Rep1.IdProduto,
            	Inativo = MidCadastroProduto_Rep1.Inativo,
            	IndicaAutorizaSincrono = MidCadastroProduto_Rep1.IndicaAutorizaSincrono,
            	IndicaContingenciaAuto = MidCadastroProduto_Rep1.IndicaContingenciaAuto,
            	LxAmbiente = MidCadastroProduto_Rep1.LxAmbiente,
            	LxSituacaoServico = MidCadastroProduto_Rep1.LxSituacaoServico
            	});
        }

        /// <summary>
        /// Query() leaves HasSideEffects at its default of false, so this JSON variant can be
        /// called with GET. Its name appears in the skip list of the method it calls.
        /// </summary>
        [Query()]
        [MidCadastroQueryCustomAuthorization]
        [MidCadastroQueryCustomAuthorizationAuto]
        public IEnumerable<MidCadastro> GetJsonMidCadastroByEntitySearchNoAssociations(String serializedEntitySearch)
        {
            // The IQueryable result is returned as IEnumerable, so anything the caller composes on
            // it runs in memory rather than in the inner query.
            return GetMidCadastroByEntitySearchNoAssociations(serializedEntitySearch);
        }
        /// <summary>
        /// The MidCadastro authorization attributes here match the attribute type that the manual
        /// check below creates.
        /// </summary>
        [Query(HasSideEffects = true)]
        [MidCadastroQueryCustomAuthorization]
        [MidCadastroQueryCustomAuthorizationAuto]
        public IQueryable<MidCadastro> GetMidCadastroByEntitySearchNoAssociations(String serializedEntitySearch)
        {
            // This follows the same guard as the product query, but it runs
            // MidCadastroQueryCustomAuthorizationAutoAttribute and exempts its own two operation
            // names.
            if (!this.IsSecure) { if (this.AuthorizationContext != null && this.ServiceContext != null && this.ServiceContext.Operation != null && !",GetMidCadastroByEntitySearchNoAssociations,GetJsonMidCadastroByEntitySearchNoAssociations,".Contains(string.Concat(",", this.ServiceContext.Operation.Name, ","))) { var _originalAuthorizationResult = new MidCadastroQueryCustomAuthorizationAutoAttribute().Authorize(this); if (_originalAuthorizationResult != AuthorizationResult.Allowed) { throw new DomainException(_originalAuthorizationResult.ErrorMessage); } this.IsSecure = true; } }
            String newSerializedEntitySearch = serializedEntitySearch;

            // Three filter passes run in order, and each one takes the previous pass's output.
            // This first pass lists the MidCadastro names. It includes names such as Logo, SiglaUf
            // and CnpjCpfMatriz that the projection below never copies.
            newSerializedEntitySearch = EntitySearch.FilterExpressionFields(newSerializedEntitySearch, "MidCadastro", "MidCadastro", 0, "Bairro#Bairro", "BuscouDfe#BuscouDfe", "Cep#Cep", "Cnae#Cnae", "CnpjCpf#CnpjCpf", "CodMunicipioIbge#CodMunicipioIbge", "Complemento#Complemento", "DataAlteracao#DataAlteracao", "DataGetemissores#DataGetemissores", "Ddd#Ddd", "DescMunicipio#DescMunicipio", "EmailXmlStatusFinal#EmailXmlStatusFinal", "IdCadastro#IdCadastro", "IdCadastroMatriz#IdCadastroMatriz", "IdGpecon#IdGpecon", "IdSolucao#IdSolucao", "Inativo#Inativo", "InscrEstadual#InscrEstadual", "InscrMunicipal#InscrMunicipal", "Logradouro#Logradouro", "LxCrt#LxCrt", "Numero#Numero", "RazaoSocialNomeCompleto#RazaoSocialNomeCompleto", "Telefone#Telefone", "Uf#Uf", "UltimoNsu#UltimoNsu", "UltimoNsuDestinacao#UltimoNsuDestinacao", "ChaveAcessoValidador#ChaveAcessoValidador", "CnpjCpfMatriz#CnpjCpfMatriz", "CodigoPfj#CodigoPfj", "CodigoPfjMatriz#CodigoPfjMatriz", "DescGrupoEconomico#DescGrupoEconomico", "DescUf#DescUf", "EmailCc#EmailCc", "IdMidPfj#IdMidPfj", "IdServidorEmail#IdServidorEmail", "IdServidorRepositorio#IdServidorRepositorio", "IdUf#IdUf", "IndicaPrincipal#IndicaPrincipal", "IndicaPrincipalMatriz#IndicaPrincipalMatriz", "Logo#Logo", "LxTipoFilial#LxTipoFilial", "LxTipoServidorEmail#LxTipoServidorEmail", "LxTipoServidorRepositorio#LxTipoServidorRepositorio", "NomeFantasiaApelido#NomeFantasiaApelido", "NomeFantasiaApelidoMatriz#NomeFantasiaApelidoMatriz", "ServidorEmail#ServidorEmail", "ServidorRepositorio#ServidorRepositorio", "SiglaUf#SiglaUf", "Site#Site", "UsaAlertaRejeicao#UsaAlertaRejeicao");
            // The second pass works on the MidCadastroCertificado entity name with its own list of
            // name#name pairs.
            newSerializedEntitySearch = EntitySearch.FilterExpressionFields(newSerializedEntitySearch, "MidCadastroCertificado", "MidCadastroCertificado", 0, "CertificadoInativo#CertificadoInativo", "DataValidadeInicio#DataValidadeInicio", "DataValidadeTermino#DataValidadeTermino", "IdCadastro#IdCadastro", "Inativo#Inativo", "CertificadoEmail#CertificadoEmail", "CertificadoResponsavel#CertificadoResponsavel", "CnpjCpf#CnpjCpf", "CodigoPfj#CodigoPfj", "DataEnvioEmail#DataEnvioEmail", "DescGrupoEconomico#DescGrupoEconomico", "EnderecoEletronico#EnderecoEletronico", "ErroEnvioEmail#ErroEnvioEmail", "IdCadastroCertificado#IdCadastroCertificado", "IdCadastroMatriz#IdCadastroMatriz", "IdCadastroMatrizFk#IdCadastroMatrizFk", "IdCertificado#IdCertificado", "IdGpecon#IdGpecon", "IdGpeconFk#IdGpeconFk", "kpiStatus#kpiStatus", "kpiStatusKpiInfo#kpiStatusKpiInfo", "NomeFantasiaApelido#NomeFantasiaApelido", "NrSerie#NrSerie");
            // The third pass repeats, for the MidCadastroProduto entity name, exactly the list
            // used in GetMidCadastroProdutoByEntitySearch.
            newSerializedEntitySearch = EntitySearch.FilterExpressionFields(newSerializedEntitySearch, "MidCadastroProduto", "MidCadastroProduto", 0, "DataFinalUtilizacao#DataFinalUtilizacao", "DataInicioUtlizacao#DataInicioUtlizacao", "IdCadastro#IdCadastro", "IdCadastroProduto#IdCadastroProduto", "IdProduto#IdProduto", "Inativo#Inativo", "IndicaAutorizaSincrono#IndicaAutorizaSincrono", "IndicaContingenciaAuto#IndicaContingenciaAuto", "LxAmbiente#LxAmbiente", "LxSituacaoServico#LxSituacaoServico", "CodigoPfj#CodigoPfj", "DataEntradaContingenciaAuto#DataEntradaContingenciaAuto", "DataEnvioEmail#DataEnvioEmail", "DescrProduto#DescrProduto", "EnderecoEletronico#EnderecoEletronico", "ErroEnvioEmail#ErroEnvioEmail", "IdGpeconFk#IdGpeconFk", "kpiProperties#kpiProperties", "kpiPropertiesKpiInfo#kpiPropertiesKpiInfo", "NomeFantasiaApelido#NomeFantasiaApelido", "ProdutoInativo#ProdutoInativo", "TempoGuarda#TempoGuarda");

            // The inner MidCadastroDS service gets this instance's Headers and IsSecure. If the
            // check above set IsSecure, the inner service starts already marked secure.
            Beltaro.MID6601.BO.MidCadastroDS.MidCadastroDSDomainService _MidCadastroDSDomainService = new Beltaro.MID6601.BO.MidCadastroDS.MidCadastroDSDomainService() {Headers = this.Headers, IsSecure = this.IsSecure};
            // The inner method has the same name as this one, but it belongs to the MidCadastroDS
            // service and returns that namespace's MidCadastro type.
            IQueryable<Beltaro.MID6601.BO.MidCadastroDS.MidCadastro> MidCadastro_Rep1 = _MidCadastroDSDomainService.GetMidCadastroByEntitySearchNoAssociations(newSerializedEntitySearch);

            // Only the fields from Bairro to UltimoNsuDestinacao are copied into this service's
            // MidCadastro. Filter-only names such as EmailCc or IdUf are left at their defaults in
            // each returned row.
            return MidCadastro_Rep1.Select(MidCadastro_Rep1 => new MidCadastro(){ 
            	Bairro = MidCadastro_Rep1.Bairro,
            	BuscouDfe = MidCadastro_Rep1.BuscouDfe,
            	Cep = MidCadastro_Rep1.Cep,
            	Cnae = MidCadastro_Rep1.Cnae,
            	CnpjCpf = MidCadastro_Rep1.CnpjCpf,
            	CodMunicipioIbge = MidCadastro_Rep1.CodMunicipioIbge,
            	Complemento = MidCadastro_Rep1.Complemento,
            	DataAlteracao = MidCadastro_Rep1.DataAlteracao,
            	DataGetemissores = MidCadastro_Rep1.DataGetemissores,
            	Ddd = MidCadastro_Rep1.Ddd,
            	DescMunicipio = MidCadastro_Rep1.DescMunicipio,
            	EmailXmlStatusFinal = MidCadastro_Rep1.EmailXmlStatusFinal,
            	IdCadastro = MidCadastro_Rep1.IdCadastro,
            	IdCadastroMatriz = MidCadastro_Rep1.IdCadastroMatriz,
            	IdGpecon = MidCadastro_Rep1.IdGpecon,
            	IdSolucao = MidCadastro_Rep1.IdSolucao,
            	Inativo = MidCadastro_Rep1.Inativo,
            	InscrEstadual = MidCadastro_Rep1.InscrEstadual,
            	InscrMunicipal = MidCadastro_Rep1.InscrMunicipal,
            	Logradouro = MidCadastro_Rep1.Logradouro,
            	LxCrt = MidCadastro_Rep1.LxCrt,
            	Numero = MidCadastro_Rep1.Numero,
            	RazaoSocialNomeCompleto = MidCadastro_Rep1.RazaoSocialNomeCompleto,
            	Telefone = MidCadastro_Rep1.Telefone,
            	Uf = MidCadastro_Rep1.Uf,
            	UltimoNsu = MidCadastro_Rep1.UltimoNsu,
            	UltimoNsuDestinacao = MidCadastro_Rep1.UltimoNsuDestinacao
            	});
        }
        /// <summary>
        /// Unlike the MidCadastro JSON variant, this one sets HasSideEffects = false explicitly and
        /// returns IQueryable, so a caller's further query operators stay composable on the
        /// forwarded query.
        /// </summary>
        [Query(HasSideEffects = false)]
        [MidCadastroCertificadoQueryCustomAuthorization]
        [MidCadastroCertificadoQueryCustomAuthorizationAuto]
        public IQueryable<MidCadastroCertificado> GetJsonMidCadastroCertificadoByEntitySearchNoAssociations(String serializedEntitySearch)
        {
            // This only forwards to GetMidCadastroCertificadoByEntitySearchNoAssociations, with no
            // filtering or projection of its own.
            return GetMidCadastroCertificadoByEntitySearchNoAssociations(serializedEntitySearch);
        }
	}
}
#pragma warning restore 1591
