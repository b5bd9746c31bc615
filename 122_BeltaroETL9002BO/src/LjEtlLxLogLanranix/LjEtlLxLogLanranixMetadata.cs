/*
 * Marks WKey as the required key of LxLogLanranix through a nested metadata class matched by
 * member name. It also defines one RIA Services authorization attribute that allows every caller.
 */
using Beltaro.Tools;
using System;
using System.ComponentModel.DataAnnotations;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;

namespace Beltaro.ETL9002.BO.LjEtlLxLogLanranix
{
	// T4: Mover atributos de validação para a camada de metadados
	[MetadataTypeAttribute(typeof(LxLogLanranix.LxLogLanranixMetadata))]
	public partial class LxLogLanranix
	{
		// Metadata classes are not meant to be instantiated.
		public partial class LxLogLanranixMetadata
		{
			/// <summary>
			/// <para></para>
			/// <para>ID | refWEtlDataKeyClass | Pertence a identificação da entidade | Nao permite preenchimento | Tabela de identificação REFWETLDATAKEY</para>
			/// </summary>
			public Int32 IdDataKey;
			
			/// <summary>
			/// <para></para>
			/// <para>Chave | Chave | Chave de integração | Mapeamento do PK do PdV no ERP BELTARO | Tabela LX_LOG_LANRANIX</para>
			/// </summary>
			[Required(ErrorMessage="O campo \"Chave\" não pode ser vazio.")]
			[Key()]
			public Int32 WKey;
		}
	}
	
	/// <summary>
	/// Authorization hook for the domain service of this namespace. It runs only where an operation
	/// or service is decorated with it.
	/// </summary>
	public class LjEtlLxLogLanranixDomainServiceCustomAuthorizationAttribute : AuthorizationAttribute
	{
		/// <summary>
		/// Ignores both the principal and the context.
		/// </summary>
		protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
		{
			// Always returns Allowed for any caller.
			return AuthorizationResult.Allowed;
		}
	}
}
