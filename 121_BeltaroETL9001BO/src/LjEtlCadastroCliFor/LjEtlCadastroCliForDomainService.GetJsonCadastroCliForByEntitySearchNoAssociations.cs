using System.Data.Entity;
using System.Linq;
using System.ServiceModel.DomainServices;
using System.ServiceModel.DomainServices.EntityFramework;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using Beltaro.POS9531.EDM;
using SolsaDex.EDM;
using Beltaro.Tools;
using Beltaro.Data;

namespace Beltaro.ETL9001.BO.LjEtlCadastroCliFor
{
    using POS9531 = Beltaro.POS9531.EDM.POS9531;
	[DomainIdentifier("ProcessorOverviewLjEtlCadastroCliForDomainService", CodeProcessor = typeof(MethodPatchingCodeProcessor))]
	[EnableClientAccess()]
	[LjEtlCadastroCliForDomainServiceCustomAuthorization]
	public partial class LjEtlCadastroCliForDomainService : LinqToEntitiesDomainService<POS9531>, IDataServiceContext
	{
		/// <summary>
		/// Consulta que retorna uma sequência de resultados similar à definida no método de consulta [GetCadastroCliForByEntitySearchNoAssociations], entretanto, este método recebe uma string JSON denotando um objeto contendo os parâmetros da consulta (ao invés de receber os parâmetros já mapeados para objetos e tipos do .NET), e mapeará a string para tais objetos e tipos. Isto é necessário em situações de programação onde a chamada do método de consulta é feita em um ambiente de código onde os parâmetros da consulta estão denotados em formato textual/string (como nos scripts Javascript e chamadas Ajax), de forma que é necessário enviar um objeto/parâmetro também em formato de string, o qual será corretamente reconvertido pela infraestrutura para os tipos/parâmetros originais da assinatura do método. Para maiores detalhes sobre estrutura e conteúdo da string JSON a ser enviada especifica-se, consulte o arquivo de documentação base do produto, especificamente a seção que trata da [Assinatura do Método de Consulta em Javascript].
		/// </summary>
		[CadastroCliForQueryCustomAuthorizationAuto]
		[CadastroCliForQueryCustomAuthorization]
		[Query(HasSideEffects = false)]
		public IQueryable<CadastroCliFor> GetJsonCadastroCliForByEntitySearchNoAssociations(
			string serializedEntitySearch
		)
		{
			// Chama o método de consulta passando os parâmetros da assinatura deste método.
			return this.GetCadastroCliForByEntitySearchNoAssociations(serializedEntitySearch);
		}
	}
}
