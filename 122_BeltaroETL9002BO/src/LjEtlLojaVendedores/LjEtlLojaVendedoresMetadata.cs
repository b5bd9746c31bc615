/*
 * Attaches validation and key metadata to two partial entity classes through nested metadata
 * classes whose fields are matched to entity members by name, so each field name must stay
 * identical to the entity property it describes. WKey is marked as the required key of
 * WEtlLojaVendedores, and NomeVendedor and Vendedor are required on LojaVendedores with Portuguese
 * error messages. The other metadata fields carry only documentation. Eight AuthorizationAttribute
 * subclasses follow, one for each of update, insert, delete and query on each entity. RIA Services
 * evaluates such an attribute before a domain operation it decorates, and each of these returns
 * Allowed for every caller.
 */
using Beltaro.Tools;
using System;
using System.ComponentModel.DataAnnotations;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;

namespace Beltaro.ETL9002.BO.LjEtlLojaVendedores
{
	// The MetadataTypeAttribute identifies WEtlLojaVendedoresMetadata as the class
	// that carries additional metadata for the WEtlLojaVendedores class. 
	[MetadataTypeAttribute(typeof(WEtlLojaVendedores.WEtlLojaVendedoresMetadata))]
	public partial class WEtlLojaVendedores
	{
		// Metadata classes are not meant to be instantiated.
		public partial class WEtlLojaVendedoresMetadata
		{
			/// <summary>
			/// <para></para>
			/// <para>ID | refWEtlDataKeyClass | Pertence a identificação da entidade | Nao permite preenchimento | Tabela de identificação REFWETLDATAKEY</para>
			/// </summary>
			public Int32 IdDataKey;
			
			/// <summary>
			/// <para></para>
			/// <para>Chave | Chave | Chave de integração | Mapeamento do PK do PdV no ERP BELTARO | Tabela LOJA_VENDEDOES (VENDEDOR)</para>
			/// </summary>
			[Required(ErrorMessage="O campo \"Chave\" não pode ser vazio.")]
			[Key()]
			public Int32 WKey;
		}
	}
	
	// The MetadataTypeAttribute identifies LojaVendedoresMetadata as the class
	// that carries additional metadata for the LojaVendedores class. 
	[MetadataTypeAttribute(typeof(LojaVendedores.LojaVendedoresMetadata))]
	public partial class LojaVendedores
	{
		// Metadata classes are not meant to be instantiated.
		public partial class LojaVendedoresMetadata
		{
			/// <summary>
			/// <para></para>
			/// <para>ACESSO_GERENCIAL | AcessoGerencial | Acesso gerencial | Pertence ao acesso gerencial | Este campo apresenta 2 valores: 0, sem acesso gerencial; e 1, com acesso gerencial</para>
			/// </summary>
			public Boolean AcessoGerencial;
			
			/// <summary>
			/// <para></para>
			/// <para>CEP | Cep | Cep | Pertence ao cep do endereço do vendedor - Obrigatório</para>
			/// </summary>
			public String Cep;
			
			/// <summary>
			/// <para></para>
			/// <para>CHECKSUM | Checksum | Checksum | Grava o checksum de referência quando for PDV</para>
			/// </summary>
			public String Checksum;
			
			/// <summary>
			/// <para></para>
			/// <para>CIDADE | Cidade | Cidade | Pertence a cidade do endereço do vendedor - Obrigatório</para>
			/// </summary>
			public String Cidade;
			
			/// <summary>
			/// <para></para>
			/// <para>CODIGO_FILIAL | CodigoFilial | Código da filial | Pertencer ao código da filial / loja que o vendedor estará atrelado - Obrigatório</para>
			/// </summary>
			public String CodigoFilial;
			
			/// <summary>
			/// <para></para>
			/// <para>COMISSAO | Comissao | Comissão de venda | Pertence ao número da comissão | Este campo é numérico e usado para alimentar o campo percentual de comissão</para>
			/// </summary>
			public Decimal Comissao;
			
			/// <summary>
			/// <para></para>
			/// <para>COMISSAO_CLIENTE_AUSENTE | ComissaoClienteAusente | Comissão de cliente ausente | Pertence ao número de comissão | Este campo é numérico e usado para alimentar o campo private comissão de cliente ausente</para>
			/// </summary>
			public Decimal ComissaoClienteAusente;
			
			/// <summary>
			/// <para></para>
			/// <para>COMPLEMENTO | Complemento | Complemento | Pertence ao complemento do endereço do vendedor - Obrigatório</para>
			/// </summary>
			public String Complemento;
			
			/// <summary>
			/// <para></para>
			/// <para>CPF | Cpf | Cpf | Informar CPF válido</para>
			/// </summary>
			public String Cpf;
			
			/// <summary>
			/// <para></para>
			/// <para>DATA_ATIVACAO | DataAtivacao | Data e hora de ativação do cadastro | Preenchimento automático efetuado pelo SGV contendo data e hora exata do momento em que uma alteração no cadastro for efetuada | Ao ativar um registro ELS será atualizado</para>
			/// </summary>
			public DateTime DataAtivacao;
			
			/// <summary>
			/// <para></para>
			/// <para>DATA_DESATIVACAO | DataDesativacao | Data e hora de desativação do cadastro na tabela LOJA_CLIENTES | Para todos os registros originais que tiverem sido substituídos por novos registros, nesse campo será gravado uma data de desativação do registro e será atualizada para o dia atual, essa data e hora será preenchida automaticamente pelo SGV e obedecerá a hora GMT da localidade da Loja | Ao desativar um registro ELS será atualizado</para>
			/// </summary>
			public DateTime DataDesativacao;
			
			/// <summary>
			/// <para></para>
			/// <para>DATA_PARA_TRANSFERENCIA | DataParaTransferencia | Data e hora para transferencia, usado na central | Preenchimento automático efetuado pelo PLV no qual é grava o momento referente da transmissão do registro</para>
			/// </summary>
			public DateTime DataParaTransferencia;
			
			/// <summary>
			/// <para></para>
			/// <para>DESC_CARGO | DescCargo | Descrição do cargo | Uso interno</para>
			/// </summary>
			public String DescCargo;
			
			/// <summary>
			/// <para></para>
			/// <para>ENDERECO | Endereco | Endereço | Pertence ao logradouro do endereço do vendedor - Obrigatório</para>
			/// </summary>
			public String Endereco;
			
			/// <summary>
			/// <para></para>
			/// <para>GERENTE | Gerente | Gerente | Define se o vendedor é um gerente o não | Este campo pode possuir 3 valores: NULL ou 0, sem permissões de gerente; 1, com permissões de gerente total e 2, com permissões de gerente efetuar exclusões</para>
			/// </summary>
			public String Gerente;
			
			/// <summary>
			/// <para></para>
			/// <para>ID_PERFIL | IdPerfil | Identificador do perfil | Identificador do perfil</para>
			/// </summary>
			public Int32 IdPerfil;
			
			/// <summary>
			/// <para></para>
			/// <para>NOME_VENDEDOR | NomeVendedor | Nome do vendedor | Pertence ao nome do vendedor por extenso | Este campo conterá o nome completo do vendedor</para>
			/// </summary>
			[Required(ErrorMessage="O campo \"Nome Vendedor\" não pode ser vazio.")]
			public String NomeVendedor;
			
			/// <summary>
			/// <para></para>
			/// <para>OPERA_CAIXA | OperaCaixa | Opera caixa? | Pertence à possibilidade de operar o caixa físico e emitir cupons fiscais internos ou de trocas | Este campo apresenta 2 valores: 0 = Opera caixa e 1 = Não opera caixa</para>
			/// </summary>
			public Boolean OperaCaixa;
			
			/// <summary>
			/// <para></para>
			/// <para>RG | Rg | RG | Informar númerico</para>
			/// </summary>
			public String Rg;
			
			/// <summary>
			/// <para></para>
			/// <para>SENHA | Senha | Senha | Pertence à senha do caixa | Se este campo for NULL o caixa será desbloqueado, ou seja, não terá senha</para>
			/// </summary>
			public String Senha;
			
			/// <summary>
			/// <para></para>
			/// <para>TELEFONE | Telefone | Telefone | Telefone do vendedor - Fone1</para>
			/// </summary>
			public String Telefone;
			
			/// <summary>
			/// <para></para>
			/// <para>UF | Uf | Unidade da federação | Pertence à unidade da federação do endereço do vendedor - Obrigatório</para>
			/// </summary>
			public String Uf;
			
			/// <summary>
			/// <para></para>
			/// <para>VENDEDOR | Vendedor | Vendedor | Pertence ao número de identificação do vendedor | Este será o número que o vendedor efetuará o login caso tenha a opção de login e senha ativa e SENHA deverá ser preenchida</para>
			/// </summary>
			[Required(ErrorMessage="O campo \"Vendedor\" não pode ser vazio.")]
			public String Vendedor;
			
			/// <summary>
			/// <para></para>
			/// <para>VENDEDOR_APELIDO | VendedorApelido | Apelido | Pertence ao apelido do vendedor | Este campo conterá o apelido do vendedor</para>
			/// </summary>
			public String VendedorApelido;
		}
	}
	
	/// <summary>
	/// Authorization hook for updates of LojaVendedores. It has effect only where a domain
	/// operation is decorated with it.
	/// </summary>
	public class LojaVendedoresUpdateCustomAuthorizationAttribute : AuthorizationAttribute
	{
		/// <summary>
		/// Gets the calling principal and the operation context, and ignores both.
		/// </summary>
		protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
		{
			// Returns Allowed unconditionally, so an update passes this check for any principal,
			// including an unauthenticated one.
			return AuthorizationResult.Allowed;
		}
	}
	
	/// <summary>
	/// Authorization hook for inserts of LojaVendedores. It follows the same pattern as the update
	/// attribute above.
	/// </summary>
	public class LojaVendedoresInsertCustomAuthorizationAttribute : AuthorizationAttribute
	{
		/// <summary>
		/// Neither the principal nor the context is examined, so the outcome never depends on who
		/// submits the new vendor row.
		/// </summary>
		protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
		{
			// Every insert passes. Any restriction would have to be added here, by returning a
			// denied result.
			return AuthorizationResult.Allowed;
		}
	}
	
	/// <summary>
	/// Authorization hook for deletes of LojaVendedores.
	/// </summary>
	public class LojaVendedoresDeleteCustomAuthorizationAttribute : AuthorizationAttribute
	{
		/// <summary>
		/// Receives the principal and context for the delete request but reads neither of them.
		/// </summary>
		protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
		{
			// Always allows the delete, so removing a vendor row is not gated by this attribute.
			return AuthorizationResult.Allowed;
		}
	}
	
	/// <summary>
	/// Authorization hook for queries returning LojaVendedores. When a query method is decorated
	/// with it, it runs before that query executes.
	/// </summary>
	public class LojaVendedoresQueryCustomAuthorizationAttribute : AuthorizationAttribute
	{
		/// <summary>
		/// The caller's identity is not consulted, so the result is the same for every caller.
		/// </summary>
		protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
		{
			// Allowed for every caller, so all vendor rows the query returns are reachable through
			// this check.
			return AuthorizationResult.Allowed;
		}
	}
	
	/// <summary>
	/// Authorization hook for updates of the WEtlLojaVendedores entity, whose WKey is declared as
	/// the key in the metadata above.
	/// </summary>
	public class WEtlLojaVendedoresUpdateCustomAuthorizationAttribute : AuthorizationAttribute
	{
		/// <summary>
		/// Ignores the principal and the authorization context.
		/// </summary>
		protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
		{
			// Returns Allowed every time, so updates to these rows pass unconditionally.
			return AuthorizationResult.Allowed;
		}
	}
	
	/// <summary>
	/// Authorization hook for inserts of WEtlLojaVendedores.
	/// </summary>
	public class WEtlLojaVendedoresInsertCustomAuthorizationAttribute : AuthorizationAttribute
	{
		/// <summary>
		/// The decision does not depend on the principal or on the entity being inserted.
		/// </summary>
		protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
		{
			// Always allowed. Validation of the required WKey still happens separately, through
			// the data annotations.
			return AuthorizationResult.Allowed;
		}
	}
	
	/// <summary>
	/// Authorization hook for deletes of WEtlLojaVendedores.
	/// </summary>
	public class WEtlLojaVendedoresDeleteCustomAuthorizationAttribute : AuthorizationAttribute
	{
		/// <summary>
		/// Receives the request's principal and context, and uses neither.
		/// </summary>
		protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
		{
			// Deletes of these rows pass this check for every caller.
			return AuthorizationResult.Allowed;
		}
	}
	
	/// <summary>
	/// Authorization hook for queries over WEtlLojaVendedores, the last of the eight per-operation
	/// attributes in this namespace.
	/// </summary>
	public class WEtlLojaVendedoresQueryCustomAuthorizationAttribute : AuthorizationAttribute
	{
		/// <summary>
		/// The same override as the other seven, with no inspection of its arguments.
		/// </summary>
		protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
		{
			// Returns Allowed, so querying these rows is never refused by this attribute.
			return AuthorizationResult.Allowed;
		}
	}
}
