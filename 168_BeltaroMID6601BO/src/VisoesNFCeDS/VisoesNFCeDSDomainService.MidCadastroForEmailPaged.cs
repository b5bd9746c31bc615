using System;
using System.Web;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.ServiceModel.DomainServices;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using Beltaro.Tools;
using Beltaro.Data;
using Beltaro.MID6601.BO; 
using Beltaro.MID6601.BO.MidCadastroDS;
using Beltaro.MID6601.BO.MidServidorDS;
                                    
namespace Beltaro.MID6601.BO.VisoesNFCeDS
{
	/// <summary>
	/// Classe que representa o DomainService VisoesNFCeDS.
	/// Este DomainService possui os métodos para todas as visões de banco do VISOES_NFCE.DB do projeto VISOES_NFCE.DS.
	/// </summary>
	public partial class VisoesNFCeDSDomainService : DomainService, IDataServiceContext
	{
		#region Methods
		
		#region Dao Methods
		
        #region MidCadastroForEmail [272]
		        
        /// <summary>
		/// <para>Diagrama: MidCadastroDS [11]</para>
		/// <para>Tabela: MID_CADASTRO_FOR_EMAIL [1115]</para>
		/// <para>Colunas: Todas as colunas da tabela MID_CADASTRO_FOR_EMAIL acrescentando os campos vindo dos fields entity search do relacionamento do parametro includes</para>
		/// <para>Primary Keys: ID_CADASTRO</para>
		/// </summary>
		/// <param name="serializedEntitySearch">Objeto que contém os filtros no formato EntitySearch serializado em String</param>
        /// <param name="skip">Os primeiros registros que não serão selecionados</param>
        /// <param name="take">A quantidade de registros que será selecionada</param>
		[MidCadastroForEmailQueryCustomAuthorization()]
		[MidCadastroForEmailQueryCustomAuthorizationAuto()]
		[Query(HasSideEffects = true)]
		public IQueryable<MidCadastroForEmail> GetPagedMidCadastroForEmail(string serializedEntitySearch, int skip, int take)
		{
			// Verifica se os métodos para acesso deste DomainService já foram validados
			if (IsSecure == false)
			{
				if (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || !",GetPagedMidCadastroForEmail,GetJsonPagedMidCadastroForEmail,".Contains(string.Concat(",", ServiceContext.Operation.Name, ",")))
				{
					AuthorizationResult result = new MidCadastroForEmailQueryCustomAuthorizationAutoAttribute().Authorize(this);
					if (result != AuthorizationResult.Allowed)
					{
						throw new DomainException(result.ErrorMessage);
					}
					
					IsSecure = true;
				}
			}
            
			string filters = serializedEntitySearch;
			
			// Substitui os FieldName no Formato Serializado para nomes de coluna que existem na Tabela deste DAO.
			string serializedEntitySearchMid6601_570_1 = EntitySearch.FilterExpressionFields(filters, "MidCadastroForEmail", "MidCadastro", 0, "CnpjCpf#CnpjCpf", "EmailCc#EmailCc", "IdCadastro#IdCadastro", "Logo#Logo", "RazaoSocialNomeCompleto#RazaoSocialNomeCompleto", "Site#Site", "Bairro#Bairro", "BuscouDfe#BuscouDfe", "Cep#Cep", "ChaveAcessoValidador#ChaveAcessoValidador", "Cnae#Cnae", "CnpjCpfMatriz#CnpjCpfMatriz", "CodigoPfj#CodigoPfj", "CodigoPfjMatriz#CodigoPfjMatriz", "CodMunicipioIbge#CodMunicipioIbge", "Complemento#Complemento", "DataAlteracao#DataAlteracao", "DataGetemissores#DataGetemissores", "Ddd#Ddd", "DescGrupoEconomico#DescGrupoEconomico", "DescMunicipio#DescMunicipio", "DescUf#DescUf", "EmailXmlStatusFinal#EmailXmlStatusFinal", "IdCadastroMatriz#IdCadastroMatriz", "IdGpecon#IdGpecon", "IdMidPfj#IdMidPfj", "IdServidorEmail#IdServidorEmail", "IdServidorRepositorio#IdServidorRepositorio", "IdSolucao#IdSolucao", "IdUf#IdUf", "Inativo#Inativo", "IndicaPrincipal#IndicaPrincipal", "IndicaPrincipalMatriz#IndicaPrincipalMatriz", "InscrEstadual#InscrEstadual", "InscrMunicipal#InscrMunicipal", "Logradouro#Logradouro", "LxCrt#LxCrt", "LxTipoFilial#LxTipoFilial", "LxTipoServidorEmail#LxTipoServidorEmail", "LxTipoServidorRepositorio#LxTipoServidorRepositorio", "NomeFantasiaApelido#NomeFantasiaApelido", "NomeFantasiaApelidoMatriz#NomeFantasiaApelidoMatriz", "Numero#Numero", "ServidorEmail#ServidorEmail", "ServidorRepositorio#ServidorRepositorio", "SiglaUf#SiglaUf", "Telefone#Telefone", "Uf#Uf", "UltimoNsu#UltimoNsu", "UltimoNsuDestinacao#UltimoNsuDestinacao", "UsaAlertaRejeicao#UsaAlertaRejeicao");
			
			MidCadastroDSDomainService oMidCadastroDSDomainService = new MidCadastroDSDomainService(Headers) { IsSecure = IsSecure };
			MidServidorDSDomainService oMidServidorDSDomainService = new MidServidorDSDomainService(oMidCadastroDSDomainService.GetEDM(), Headers) { IsSecure = IsSecure };
            IQueryable<Beltaro.MID6601.BO.MidCadastroDS.MidCadastro> queryableMid6601_570_1 = oMidCadastroDSDomainService.GetMidCadastroByEntitySearchNoAssociations(serializedEntitySearchMid6601_570_1);
			
			
			IQueryable<Beltaro.MID6601.BO.MidServidorDS.MidServidor> queryableMid6601_570_2 = oMidServidorDSDomainService.GetMidServidorByEntitySearchNoAssociations(EntitySearch.FilterExpressionFields(serializedEntitySearch, "MidCadastroForEmail", "MidServidor", 1, "SmtpDisplayName#SmtpDisplayName", "SmtpEmailDe#SmtpEmailDe", "SmtpHost#SmtpHost", "SmtpIndicaCredencial#SmtpIndicaCredencial", "SmtpIndicaSsl#SmtpIndicaSsl", "SmtpPorta#SmtpPorta", "SmtpSenhaUsuario#SmtpSenhaUsuario", "SmtpUsuario#SmtpUsuario", "IdServidor#IdServidor", "IndicaCriptografado#IndicaCriptografado", "LxTipoServidor#LxTipoServidor", "ProxyDominioUsuario#ProxyDominioUsuario", "ProxyIndicaUsuarioFixo#ProxyIndicaUsuarioFixo", "ProxyPorta#ProxyPorta", "ProxySenhaUsuario#ProxySenhaUsuario", "ProxyServidor#ProxyServidor", "ProxyUsuario#ProxyUsuario", "ProxyUtiliza#ProxyUtiliza", "Servidor#Servidor", "UidGrupoAcesso#UidGrupoAcesso"));
			
			
			return queryableMid6601_570_1.Join(queryableMid6601_570_2, MidCadastro_Rep2 => MidCadastro_Rep2.IdServidorEmail, MidServidor_Rep2 => MidServidor_Rep2.IdServidor, (MidCadastro_Rep2, MidServidor_Rep2) => new { MidCadastro_Rep2, MidServidor_Rep2 })
.OrderBy(joined => joined.MidCadastro_Rep2.IdCadastro)
.Select(joined => new MidCadastroForEmail()
{
	CnpjCpf = joined.MidCadastro_Rep2.CnpjCpf,
	EmailCc = joined.MidCadastro_Rep2.EmailCc,
	IdCadastro = joined.MidCadastro_Rep2.IdCadastro,
	Logo = joined.MidCadastro_Rep2.Logo,
	RazaoSocialNomeCompleto = joined.MidCadastro_Rep2.RazaoSocialNomeCompleto,
	Site = joined.MidCadastro_Rep2.Site,
	SmtpDisplayName = joined.MidServidor_Rep2.SmtpDisplayName,
	SmtpEmailDe = joined.MidServidor_Rep2.SmtpEmailDe,
	SmtpHost = joined.MidServidor_Rep2.SmtpHost,
	SmtpIndicaCredencial = joined.MidServidor_Rep2.SmtpIndicaCredencial,
	SmtpIndicaSsl = joined.MidServidor_Rep2.SmtpIndicaSsl,
	SmtpPorta = joined.MidServidor_Rep2.SmtpPorta,
	SmtpSenhaUsuario = joined.MidServidor_Rep2.SmtpSenhaUsuario,
	SmtpUsuario = joined.MidServidor_Rep2.SmtpUsuario
}).Skip(skip).Take(take);

            
		}
		
		/// <summary>
		/// <para>Diagrama: MidCadastroDS [11]</para>
		/// <para>Tabela: MID_CADASTRO_FOR_EMAIL [1115]</para>
		/// <para>Colunas: Todas as colunas da tabela MID_CADASTRO_FOR_EMAIL acrescentando os campos vindo dos fields entity search do relacionamento do parametro includes</para>
		/// <para>Primary Keys: ID_CADASTRO</para>
		/// </summary>
		/// <param name="serializedEntitySearch">Objeto que contém os filtros no formato EntitySearch serializado em String</param>
		[Invoke(HasSideEffects = true)]
		[MidCadastroForEmailQueryCustomAuthorization()]
		[MidCadastroForEmailQueryCustomAuthorizationAuto()]
		public int GetMidCadastroForEmailCounting(string serializedEntitySearch)
		{
			string filters = serializedEntitySearch;
			
			// Substitui os FieldName no Formato Serializado para nomes de coluna que existem na Tabela deste DAO.
			string serializedEntitySearchMid6601_570_1 = EntitySearch.FilterExpressionFields(filters, "MidCadastroForEmail", "MidCadastro", 0, "CnpjCpf#CnpjCpf", "EmailCc#EmailCc", "IdCadastro#IdCadastro", "Logo#Logo", "RazaoSocialNomeCompleto#RazaoSocialNomeCompleto", "Site#Site", "Bairro#Bairro", "BuscouDfe#BuscouDfe", "Cep#Cep", "ChaveAcessoValidador#ChaveAcessoValidador", "Cnae#Cnae", "CnpjCpfMatriz#CnpjCpfMatriz", "CodigoPfj#CodigoPfj", "CodigoPfjMatriz#CodigoPfjMatriz", "CodMunicipioIbge#CodMunicipioIbge", "Complemento#Complemento", "DataAlteracao#DataAlteracao", "DataGetemissores#DataGetemissores", "Ddd#Ddd", "DescGrupoEconomico#DescGrupoEconomico", "DescMunicipio#DescMunicipio", "DescUf#DescUf", "EmailXmlStatusFinal#EmailXmlStatusFinal", "IdCadastroMatriz#IdCadastroMatriz", "IdGpecon#IdGpecon", "IdMidPfj#IdMidPfj", "IdServidorEmail#IdServidorEmail", "IdServidorRepositorio#IdServidorRepositorio", "IdSolucao#IdSolucao", "IdUf#IdUf", "Inativo#Inativo", "IndicaPrincipal#IndicaPrincipal", "IndicaPrincipalMatriz#IndicaPrincipalMatriz", "InscrEstadual#InscrEstadual", "InscrMunicipal#InscrMunicipal", "Logradouro#Logradouro", "LxCrt#LxCrt", "LxTipoFilial#LxTipoFilial", "LxTipoServidorEmail#LxTipoServidorEmail", "LxTipoServidorRepositorio#LxTipoServidorRepositorio", "NomeFantasiaApelido#NomeFantasiaApelido", "NomeFantasiaApelidoMatriz#NomeFantasiaApelidoMatriz", "Numero#Numero", "ServidorEmail#ServidorEmail", "ServidorRepositorio#ServidorRepositorio", "SiglaUf#SiglaUf", "Telefone#Telefone", "Uf#Uf", "UltimoNsu#UltimoNsu", "UltimoNsuDestinacao#UltimoNsuDestinacao", "UsaAlertaRejeicao#UsaAlertaRejeicao");
			
			MidCadastroDSDomainService oMidCadastroDSDomainService = new MidCadastroDSDomainService(Headers) { IsSecure = IsSecure };
			MidServidorDSDomainService oMidServidorDSDomainService = new MidServidorDSDomainService(oMidCadastroDSDomainService.GetEDM(), Headers) { IsSecure = IsSecure };
            IQueryable<Beltaro.MID6601.BO.MidCadastroDS.MidCadastro> queryableMid6601_570_1 = oMidCadastroDSDomainService.GetMidCadastroByEntitySearchNoAssociations(serializedEntitySearchMid6601_570_1);
			
			
			IQueryable<Beltaro.MID6601.BO.MidServidorDS.MidServidor> queryableMid6601_570_2 = oMidServidorDSDomainService.GetMidServidorByEntitySearchNoAssociations(EntitySearch.FilterExpressionFields(serializedEntitySearch, "MidCadastroForEmail", "MidServidor", 1, "SmtpDisplayName#SmtpDisplayName", "SmtpEmailDe#SmtpEmailDe", "SmtpHost#SmtpHost", "SmtpIndicaCredencial#SmtpIndicaCredencial", "SmtpIndicaSsl#SmtpIndicaSsl", "SmtpPorta#SmtpPorta", "SmtpSenhaUsuario#SmtpSenhaUsuario", "SmtpUsuario#SmtpUsuario", "IdServidor#IdServidor", "IndicaCriptografado#IndicaCriptografado", "LxTipoServidor#LxTipoServidor", "ProxyDominioUsuario#ProxyDominioUsuario", "ProxyIndicaUsuarioFixo#ProxyIndicaUsuarioFixo", "ProxyPorta#ProxyPorta", "ProxySenhaUsuario#ProxySenhaUsuario", "ProxyServidor#ProxyServidor", "ProxyUsuario#ProxyUsuario", "ProxyUtiliza#ProxyUtiliza", "Servidor#Servidor", "UidGrupoAcesso#UidGrupoAcesso"));
			
			
			return queryableMid6601_570_1.Join(queryableMid6601_570_2, MidCadastro_Rep2 => MidCadastro_Rep2.IdServidorEmail, MidServidor_Rep2 => MidServidor_Rep2.IdServidor, (MidCadastro_Rep2, MidServidor_Rep2) => 1)
.Count();
		}
        #endregion
		#region MidServidorIIS [275]
		        
        /// <summary>
		/// <para>Diagrama: MidServidorDS [13]</para>
		/// <para>Tabela: MID_SERVIDOR_IIS [1151]</para>
		/// <para>Colunas: Todas as colunas da tabela MID_SERVIDOR_IIS.</para>
		/// <para>Primary Keys: ID_SERVIDOR</para>
		/// </summary>
		/// <param name="serializedEntitySearch">Objeto que contém os filtros no formato EntitySearch serializado em String</param>
        /// <param name="skip">Os primeiros registros que não serão selecionados</param>
        /// <param name="take">A quantidade de registros que será selecionada</param>
		[MidServidorIISQueryCustomAuthorizationAuto()]
		[MidServidorIISQueryCustomAuthorization()]
		[Query(HasSideEffects = false)]
		public IQueryable<MidServidorIIS> GetJsonPagedMidServidorIIS(string serializedEntitySearch, int skip, int take)
		{
			return GetPagedMidServidorIIS(serializedEntitySearch, skip, take);
		}
		#endregion
		
		#endregion
		
		#endregion
	}
}
