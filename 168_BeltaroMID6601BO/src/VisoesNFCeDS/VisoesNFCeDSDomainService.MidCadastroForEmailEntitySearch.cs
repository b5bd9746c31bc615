/*
 * Answers entity-search queries for MidCadastroForEmail rows by pairing each MidCadastro record
 * with the MidServidor record that its IdServidorEmail points to, so a registration's identity
 * fields come back next to its SMTP settings. Both query methods follow the same steps. While the
 * instance is not yet marked secure, they run an authorization check. They then filter the
 * serialized search once for the MidCadastro side and once for the MidServidor side, pass each
 * filtered search to its own domain service, and join the two resulting queryables. The child
 * services copy this instance's Headers and IsSecure flag, and the server service is built on the
 * model taken from the cadastro service.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.ServiceModel.DomainServices.Server;

namespace Beltaro.MID6601.BO.VisoesNFCeDS
{
    public partial class VisoesNFCeDSDomainService : DomainService, Beltaro.Data.IDataServiceContext
    {
        /// <summary>
        /// Busca MidCadastro com MidServidor de e-mail por pesquisa de entidade
        /// </summary>
        /// <param name="serializedEntitySearch"></param>
        /// <returns></returns>
        [Query(HasSideEffects = true)]
        [MidCadastroForEmailQueryCustomAuthorization]
        [MidCadastroForEmailQueryCustomAuthorizationAuto]
        public IQueryable<MidCadastroForEmail> GetMidCadastroForEmailByEntitySearch(
            string serializedEntitySearch)
        {
            // The manual check runs only while IsSecure is false; once the flag is set, later
            // calls on this instance skip it.
            if (!IsSecure)
            {
                // Authorization runs by hand unless the current service operation is one of the
                // two names listed, which carry their own authorization attributes. The commas
                // force a whole-name match: the operation GetJsonMidCadastroForEmailByEntitySearch
                // becomes ",GetJsonMidCadastroForEmailByEntitySearch," and is found, while a name
                // such as MidCadastroForEmailByEntitySearch cannot match inside a longer entry. If
                // the authorization context, the service context or its operation is null, the
                // check always runs.
                if (AuthorizationContext == null || ServiceContext == null 
                    || ServiceContext.Operation == null || !(
                        ",GetMidCadastroForEmailByEntitySearch,GetJsonMidCadastroForEmailByEntitySearch,"
                            .Contains(string.Concat(",", ServiceContext.Operation.Name, ","))))
                {
                    // Applies the automatic authorization attribute declared on this method, with
                    // this service as the context. Any result other than Allowed aborts the query
                    // with that result's message as a DomainException.
                    AuthorizationResult result = new MidCadastroForEmailQueryCustomAuthorizationAutoAttribute().Authorize(this);
                    if (result != AuthorizationResult.Allowed)
                    {
                        throw new DomainException(result.ErrorMessage);
                    }
                    // Setting the flag here means the child services created below receive true.
                    // When the operation name matched the list, the flag is left as it was and
                    // that value is passed on instead.
                    IsSecure = true;
                }
            }
        
            String tEntitySearch;
            tEntitySearch = serializedEntitySearch;
            // Filters the incoming search for the MidCadastro side with index 0 and a list of
            // source#target field pairs, which here use the same name on both sides. The list
            // names many more fields than the join below copies into the result.
            tEntitySearch = Beltaro.Tools.EntitySearch.FilterExpressionFields(tEntitySearch, 
                "MidCadastroForEmail", "MidCadastro", 0, 
                new string[] {
                    "CnpjCpf#CnpjCpf", "EmailCc#EmailCc", "IdCadastro#IdCadastro", "Logo#Logo", 
                    "RazaoSocialNomeCompleto#RazaoSocialNomeCompleto", "Site#Site", "Bairro#Bairro", 
                    "BuscouDfe#BuscouDfe", "Cep#Cep", "ChaveAcessoValidador#ChaveAcessoValidador", "Cnae#Cnae", 
                    "CnpjCpfMatriz#CnpjCpfMatriz", "CodigoPfj#CodigoPfj", "CodigoPfjMatriz#CodigoPfjMatriz", 
                    "CodMunicipioIbge#CodMunicipioIbge", "Complemento#Complemento", "DataAlteracao#DataAlteracao", 
                    "DataGetemissores#DataGetemissores", "Ddd#Ddd", "DescGrupoEconomico#DescGrupoEconomico", 
                    "DescMunicipio#DescMunicipio", "DescUf#DescUf", "EmailXmlStatusFinal#EmailXmlStatusFinal", 
                    "IdCadastroMatriz#IdCadastroMatriz", "IdGpecon#IdGpecon", "IdMidPfj#IdMidPfj", 
                    "IdServidorEmail#IdServidorEmail", "IdServidorRepositorio#IdServidorRepositorio", "IdSolucao#IdSolucao", 
                    "IdUf#IdUf", "Inativo#Inativo", "IndicaPrincipal#IndicaPrincipal", 
                    "IndicaPrincipalMatriz#IndicaPrincipalMatriz", "InscrEstadual#InscrEstadual", 
                    "InscrMunicipal#InscrMunicipal", "Logradouro#Logradouro", "LxCrt#LxCrt", 
                    "LxTipoFilial#LxTipoFilial", "LxTipoServidorEmail#LxTipoServidorEmail", 
                    "LxTipoServidorRepositorio#LxTipoServidorRepositorio", "NomeFantasiaApelido#NomeFantasiaApelido", 
                    "NomeFantasiaApelidoMatriz#NomeFantasiaApelidoMatriz", "Numero#Numero", "ServidorEmail#ServidorEmail", 
                    "ServidorRepositorio#ServidorRepositorio", "SiglaUf#SiglaUf", "Telefone#Telefone", 
                    "Uf#Uf", "UltimoNsu#UltimoNsu", "UltimoNsuDestinacao#UltimoNsuDestinacao", 
                    "UsaAlertaRejeicao#UsaAlertaRejeicao" 
                });

            
            // The cadastro service receives the same Headers and security flag, so its query runs
            // under the same security state as this call.
            Beltaro.MID6601.BO.MidCadastroDS.MidCadastroDSDomainService svcMidCadastro = new 
                Beltaro.MID6601.BO.MidCadastroDS.MidCadastroDSDomainService(Headers) 
                { IsSecure = IsSecure };
            // Building the server service on svcMidCadastro.GetEDM() puts both queryables on the
            // same model, which lets the Join below combine them into one composed query.
            Beltaro.MID6601.BO.MidServidorDS.MidServidorDSDomainService svcMidServidor = new 
                Beltaro.MID6601.BO.MidServidorDS.MidServidorDSDomainService(svcMidCadastro.GetEDM(), Headers) 
                { IsSecure = IsSecure };
            // The call only builds an IQueryable from the filtered search string; no rows are read
            // at this point.
            IQueryable<Beltaro.MID6601.BO.MidCadastroDS.MidCadastro> orMidCadastroDS = svcMidCadastro.GetMidCadastroByEntitySearchNoAssociations(
                tEntitySearch);
            // The MidServidor filter starts again from the original serializedEntitySearch, not
            // from tEntitySearch, and uses index 1 with the server field pairs. The two sides are
            // therefore filtered independently of each other.
            IQueryable<Beltaro.MID6601.BO.MidServidorDS.MidServidor> orMidServidorDS = svcMidServidor.GetMidServidorByEntitySearchNoAssociations(
            
            Beltaro.Tools.EntitySearch.FilterExpressionFields(serializedEntitySearch, 
                "MidCadastroForEmail", "MidServidor", 1, 
                new string[] {
                    "SmtpDisplayName#SmtpDisplayName", "SmtpEmailDe#SmtpEmailDe", "SmtpHost#SmtpHost", 
                    "SmtpIndicaCredencial#SmtpIndicaCredencial", "SmtpIndicaSsl#SmtpIndicaSsl", "SmtpPorta#SmtpPorta", 
                    "SmtpSenhaUsuario#SmtpSenhaUsuario", "SmtpUsuario#SmtpUsuario", "IdServidor#IdServidor", 
                    "IndicaCriptografado#IndicaCriptografado", "LxTipoServidor#LxTipoServidor", 
                    "ProxyDominioUsuario#ProxyDominioUsuario", "ProxyIndicaUsuarioFixo#ProxyIndicaUsuarioFixo", 
                    "ProxyPorta#ProxyPorta", "ProxySenhaUsuario#ProxySenhaUsuario", "ProxyServidor#ProxyServidor", 
                    "ProxyUsuario#ProxyUsuario", "ProxyUtiliza#ProxyUtiliza", "Servidor#Servidor", 
                    "UidGrupoAcesso#UidGrupoAcesso" 
                }));
            
            // This is an inner join on MidCadastro.IdServidorEmail equal to
            // MidServidor.IdServidor. A cadastro whose IdServidorEmail matches no server is left
            // out, and one that matches two servers gives two rows. Each row takes six identity
            // fields from the cadastro and eight SMTP fields from the server.
            IQueryable<MidCadastroForEmail> retquery = orMidCadastroDS.Join(orMidServidorDS, 
                MidCadastro_Rep2 => MidCadastro_Rep2.IdServidorEmail, 
                MidServidor_Rep2 => MidServidor_Rep2.IdServidor, 
                (MidCadastro_Rep2, MidServidor_Rep2) => new MidCadastroForEmail() 
                { 
                    CnpjCpf = MidCadastro_Rep2.CnpjCpf, EmailCc = MidCadastro_Rep2.EmailCc, 
                    IdCadastro = MidCadastro_Rep2.IdCadastro, Logo = MidCadastro_Rep2.Logo, 
                    RazaoSocialNomeCompleto = MidCadastro_Rep2.RazaoSocialNomeCompleto, Site = MidCadastro_Rep2.Site, 
                    SmtpDisplayName = MidServidor_Rep2.SmtpDisplayName, SmtpEmailDe = MidServidor_Rep2.SmtpEmailDe, 
                    SmtpHost = MidServidor_Rep2.SmtpHost, SmtpIndicaCredencial = MidServidor_Rep2.SmtpIndicaCredencial, 
                    SmtpIndicaSsl = MidServidor_Rep2.SmtpIndicaSsl, SmtpPorta = MidServidor_Rep2.SmtpPorta, 
                    SmtpSenhaUsuario = MidServidor_Rep2.SmtpSenhaUsuario, SmtpUsuario = MidServidor_Rep2.SmtpUsuario
                        }); 
            // The query is returned without being executed; it runs only when the caller
            // enumerates it, and the caller may compose it further before then.
            return retquery;
        }
        
        /// <summary>
        /// Exposes the NoAssociations query with HasSideEffects set to false, which in RIA Services
        /// allows calls over GET. The wrapped method itself is marked true.
        /// </summary>
        [Query(HasSideEffects = false)]
        [MidCadastroForEmailQueryCustomAuthorization]
        [MidCadastroForEmailQueryCustomAuthorizationAuto]
        public IQueryable<MidCadastroForEmail> GetJsonMidCadastroForEmailByEntitySearchNoAssociations(
            string serializedEntitySearch)
        {
            // When this wrapper is the service operation, the inner method finds the wrapper's
            // name in its operation list and skips the manual authorization, relying on the
            // attributes above.
            return GetMidCadastroForEmailByEntitySearchNoAssociations(serializedEntitySearch);
        }

        /// <summary>
        /// Busca MidCadastro com MidServidor de e-mail por pesquisa de entidade
        /// </summary>
        /// <param name="serializedEntitySearch"></param>
        /// <returns></returns>
        [Query(HasSideEffects = true)]
        [MidCadastroForEmailQueryCustomAuthorizationAuto]
        [MidCadastroForEmailQueryCustomAuthorization]
        public IQueryable<MidCadastroForEmail> GetMidCadastroForEmailByEntitySearchNoAssociations(
            string serializedEntitySearch)
        {
            // The guard is the same as in the first query method; only the list of accepted
            // operation names differs.
            if (!IsSecure)
            {
                // Treats this method and its GetJson wrapper as operations already covered by
                // their attributes; any other caller context triggers the manual Authorize call.
                if (AuthorizationContext == null || ServiceContext == null 
                    || ServiceContext.Operation == null || !(
                        ",GetMidCadastroForEmailByEntitySearchNoAssociations,GetJsonMidCadastroForEmailByEntitySearchNoAssociations,"
                            .Contains(string.Concat(",", ServiceContext.Operation.Name, ","))))
                {
                    AuthorizationResult result = new MidCadastroForEmailQueryCustomAuthorizationAutoAttribute().Authorize(this);
                    if (result != AuthorizationResult.Allowed)
                    {
                        throw new DomainException(result.ErrorMessage);
                    }
                    // Once authorized, the instance stays secure, and the child services below
                    // inherit true.
                    IsSecure = true;
                }
            }
        
            String tEntitySearch;
            tEntitySearch = serializedEntitySearch;
            // Uses the same MidCadastro field list as the first method. A change to one list has
            // to be repeated in the other for both queries to accept the same search fields.
            tEntitySearch = Beltaro.Tools.EntitySearch.FilterExpressionFields(tEntitySearch, 
                "MidCadastroForEmail", "MidCadastro", 0, 
                new string[] {
                    "CnpjCpf#CnpjCpf", "EmailCc#EmailCc", "IdCadastro#IdCadastro", "Logo#Logo", 
                    "RazaoSocialNomeCompleto#RazaoSocialNomeCompleto", "Site#Site", "Bairro#Bairro", 
                    "BuscouDfe#BuscouDfe", "Cep#Cep", "ChaveAcessoValidador#ChaveAcessoValidador", "Cnae#Cnae", 
                    "CnpjCpfMatriz#CnpjCpfMatriz", "CodigoPfj#CodigoPfj", "CodigoPfjMatriz#CodigoPfjMatriz", 
                    "CodMunicipioIbge#CodMunicipioIbge", "Complemento#Complemento", "DataAlteracao#DataAlteracao", 
                    "DataGetemissores#DataGetemissores", "Ddd#Ddd", "DescGrupoEconomico#DescGrupoEconomico", 
                    "DescMunicipio#DescMunicipio", "DescUf#DescUf", "EmailXmlStatusFinal#EmailXmlStatusFinal", 
                    "IdCadastroMatriz#IdCadastroMatriz", "IdGpecon#IdGpecon", "IdMidPfj#IdMidPfj", 
                    "IdServidorEmail#IdServidorEmail", "IdServidorRepositorio#IdServidorRepositorio", "IdSolucao#IdSolucao", 
                    "IdUf#IdUf", "Inativo#Inativo", "IndicaPrincipal#IndicaPrincipal", 
                    "IndicaPrincipalMatriz#IndicaPrincipalMatriz", "InscrEstadual#InscrEstadual", 
                    "InscrMunicipal#InscrMunicipal", "Logradouro#Logradouro", "LxCrt#LxCrt", 
                    "LxTipoFilial#LxTipoFilial", "LxTipoServidorEmail#LxTipoServidorEmail", 
                    "LxTipoServidorRepositorio#LxTipoServidorRepositorio", "NomeFantasiaApelido#NomeFantasiaApelido", 
                    "NomeFantasiaApelidoMatriz#NomeFantasiaApelidoMatriz", "Numero#Numero", "ServidorEmail#ServidorEmail", 
                    "ServidorRepositorio#ServidorRepositorio", "SiglaUf#SiglaUf", "Telefone#Telefone", 
                    "Uf#Uf", "UltimoNsu#UltimoNsu", "UltimoNsuDestinacao#UltimoNsuDestinacao", 
                    "UsaAlertaRejeicao#UsaAlertaRejeicao" 
                });

            
            // The security state and Headers are passed on as in the first method.
            Beltaro.MID6601.BO.MidCadastroDS.MidCadastroDSDomainService svcMidCadastro = new 
                Beltaro.MID6601.BO.MidCadastroDS.MidCadastroDSDomainService(Headers) 
                { IsSecure = IsSecure };
            // Shares the cadastro service's model so that the two queryables can be joined.
            Beltaro.MID6601.BO.MidServidorDS.MidServidorDSDomainService svcMidServidor = new 
                Beltaro.MID6601.BO.MidServidorDS.MidServidorDSDomainService(svcMidCadastro.GetEDM(), Headers) 
                { IsSecure = IsSecure };
            IQueryable<Beltaro.MID6601.BO.MidCadastroDS.MidCadastro> orMidCadastroDS = svcMidCadastro.GetMidCadastroByEntitySearchNoAssociations(
                tEntitySearch);
            // As in the first method, the server side is filtered from the original search string
            // with index 1, independently of tEntitySearch.
            IQueryable<Beltaro.MID6601.BO.MidServidorDS.MidServidor> orMidServidorDS = svcMidServidor.GetMidServidorByEntitySearchNoAssociations(
            
            Beltaro.Tools.EntitySearch.FilterExpressionFields(serializedEntitySearch, 
                "MidCadastroForEmail", "MidServidor", 1, 
                new string[] {
                    "SmtpDisplayName#SmtpDisplayName", "SmtpEmailDe#SmtpEmailDe", "SmtpHost#SmtpHost", 
                    "SmtpIndicaCredencial#SmtpIndicaCredencial", "SmtpIndicaSsl#SmtpIndicaSsl", "SmtpPorta#SmtpPorta", 
                    "SmtpSenhaUsuario#SmtpSenhaUsuario", "SmtpUsuario#SmtpUsuario", "IdServidor#IdServidor", 
                    "IndicaCriptografado#IndicaCriptografado", "LxTipoServidor#LxTipoServidor", 
                    "ProxyDominioUsuario#ProxyDominioUsuario", "ProxyIndicaUsuarioFixo#ProxyIndicaUsuarioFixo", 
                    "ProxyPorta#ProxyPorta", "ProxySenhaUsuario#ProxySenhaUsuario", "ProxyServidor#ProxyServidor", 
                    "ProxyUsuario#ProxyUsuario", "ProxyUtiliza#ProxyUtiliza", "Servidor#Servidor", 
                    "UidGrupoAcesso#UidGrupoAcesso" 
                }));
            
            // The join key and the projected fields are the same as in the first method, so both
            // return the same rows for the same search.
            IQueryable<MidCadastroForEmail> retquery = orMidCadastroDS.Join(orMidServidorDS, 
                MidCadastro_Rep2 => MidCadastro_Rep2.IdServidorEmail, 
                MidServidor_Rep2 => MidServidor_Rep2.IdServidor, 
                (MidCadastro_Rep2, MidServidor_Rep2) => new MidCadastroForEmail() 
                { 
                    CnpjCpf = MidCadastro_Rep2.CnpjCpf, EmailCc = MidCadastro_Rep2.EmailCc, 
                    IdCadastro = MidCadastro_Rep2.IdCadastro, Logo = MidCadastro_Rep2.Logo, 
                    RazaoSocialNomeCompleto = MidCadastro_Rep2.RazaoSocialNomeCompleto, Site = MidCadastro_Rep2.Site, 
                    SmtpDisplayName = MidServidor_Rep2.SmtpDisplayName, SmtpEmailDe = MidServidor_Rep2.SmtpEmailDe, 
                    SmtpHost = MidServidor_Rep2.SmtpHost, SmtpIndicaCredencial = MidServidor_Rep2.SmtpIndicaCredencial, 
                    SmtpIndicaSsl = MidServidor_Rep2.SmtpIndicaSsl, SmtpPorta = MidServidor_Rep2.SmtpPorta, 
                    SmtpSenhaUsuario = MidServidor_Rep2.SmtpSenhaUsuario, SmtpUsuario = MidServidor_Rep2.SmtpUsuario
                        }); 
            // Returned unexecuted, so the caller controls when and how the query runs.
            return retquery;
        }

        /// <summary>
        /// Busca MidServidorIIS por pesquisa de entidade
        /// </summary>
        /// <param name="serializedEntitySearch"></param>
        /// <returns></returns>
        [Query(HasSideEffects = false)]
        [MidServidorIISQueryCustomAuthorization]
        [MidServidorIISQueryCustomAuthorizationAuto]
        public IQueryable<MidServidorIIS> GetJsonMidServidorIISByEntitySearch(
            string serializedEntitySearch)
        {
            // Delegates directly; the wrapper adds only the MidServidorIIS authorization
            // attributes and HasSideEffects set to false.
            return GetMidServidorIISByEntitySearch(serializedEntitySearch);
        }
	}
}
