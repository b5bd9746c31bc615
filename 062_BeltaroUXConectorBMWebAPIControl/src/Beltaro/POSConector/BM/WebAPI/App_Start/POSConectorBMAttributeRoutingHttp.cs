/*
 * Registers an OData service under the "POSConectorBM" route prefix before the web application
 * starts, through the WebActivatorEx pre-start attribute that names Start. Start takes the default
 * OData routing conventions and puts a containment convention ahead of them. It then maps the
 * route with the EDM model that GetEdmModel builds from the entity types of
 * Beltaro.POSConector.BM. Each entity set is named exactly after its CLR type, so that name is the
 * URL segment a client requests, for example POSConectorBM/PRODUTOS.
 */
using Beltaro.POSConector.BM;
using Beltaro.POSConector.BM.WebAPI;
using System.Web;
using System.Web.Http;
using System.Web.Http.OData.Builder;
using System.Web.Http.OData.Extensions;
using System.Web.Http.OData.Routing;
using System.Web.Http.OData.Routing.Conventions;


[assembly: WebActivatorEx.PreApplicationStartMethod(typeof(Beltaro.POSConector.BM.WebAPI.App_Start.POSConectorBMAttributeRoutingHttp), "Start")]


namespace Beltaro.POSConector.BM.WebAPI.App_Start
{
	/// <summary>
	/// Static so WebActivatorEx can reach Start by reflection without an instance. The method name
	/// string in the assembly attribute must match Start exactly for the pre-start hook to find and
	/// run it.
	/// </summary>
	public static class POSConectorBMAttributeRoutingHttp
	{
		/// <summary>
		/// Runs before Application_Start, so this route is already in GlobalConfiguration when
		/// later configuration code adds its own routes. Routes are matched in registration order,
		/// so requests under POSConectorBM reach this OData route before any route registered
		/// afterwards.
		/// </summary>
		public static void Start()
		{
			// CreateDefault builds a new mutable list on each call. Inserting into it changes only
			// the conventions of this route, not those of any other OData route.
			var routingConventions = ODataRoutingConventions.CreateDefault();
			// Inserted at index 0 so this convention is consulted before the default OData
			// conventions; Web API OData takes the first convention that selects a controller, so
			// appending it would let the defaults claim containment paths first.
			// The containment convention sends every entity set to the one controller it names
			// (UXConnectionController).
			routingConventions.Insert(0, new Beltaro.DataService.ODataContainmentRoutingConvention("UXConnection"));

			// The route name must be unique in the route table or MapODataServiceRoute throws at
			// startup.
			GlobalConfiguration.Configuration.Routes.MapODataServiceRoute(
			"POSConectorBMRoute",
			"POSConectorBM",
			GetEdmModel(), new DefaultODataPathHandler(), routingConventions
			);
		}

		/// <summary>
		/// Builds the model once per Start call. The result goes straight to MapODataServiceRoute
		/// and is kept nowhere else, so the route's $metadata is exactly what this method
		/// registers.
		/// </summary>
		private static Microsoft.Data.Edm.IEdmModel GetEdmModel()
		{
			// The convention builder infers each type's key, properties and navigation properties
			// by reflection when GetEdmModel runs. A type with no inferable key (no Id-style
			// property or key attribute) makes that call throw, and then the route is never
			// mapped.
			var builder = new ODataConventionModelBuilder();
			// Each call exposes one entity set. The string is the public URL segment, so renaming
			// it changes the address clients use even if the type keeps its name. Types reachable
			// only through navigation properties are still added to the model, but they get no
			// entity set of their own unless listed here.
			builder.EntitySet<ADMINISTRADORAS_CARTAO>("ADMINISTRADORAS_CARTAO");
			builder.EntitySet<CADCEP>("CADCEP");
			builder.EntitySet<CLIENTE_VAR_BLOQ>("CLIENTE_VAR_BLOQ");
			builder.EntitySet<CLIENTE_VAR_CONCEITOS>("CLIENTE_VAR_CONCEITOS");
			builder.EntitySet<CLIENTE_VAR_ENDERECOS>("CLIENTE_VAR_ENDERECOS");
			builder.EntitySet<CLIENTE_VAR_PONT>("CLIENTE_VAR_PONT");
			builder.EntitySet<CLIENTE_VAR_TIPOS>("CLIENTE_VAR_TIPOS");
			builder.EntitySet<CLIENTES_VAREJO>("CLIENTES_VAREJO");
			builder.EntitySet<COLECOES>("COLECOES");
			builder.EntitySet<ESTOQUE_PRODUTOS>("ESTOQUE_PRODUTOS");
			builder.EntitySet<FILIAIS>("FILIAIS");
			builder.EntitySet<LJ_FIDELIDADE_PROGRAMA>("LJ_FIDELIDADE_PROGRAMA");
			builder.EntitySet<LJ_PLANO_FINANC>("LJ_PLANO_FINANC");
			builder.EntitySet<LJV_ATENDIMENTO>("LJV_ATENDIMENTO");
			builder.EntitySet<LJV_ATENDIMENTO_ITEM>("LJV_ATENDIMENTO_ITEM");
			builder.EntitySet<LJV_ATENDIMENTO_PGTO>("LJV_ATENDIMENTO_PGTO");
			builder.EntitySet<LJV_ATENDIMENTO_VENDEDOR>("LJV_ATENDIMENTO_VENDEDOR");
			builder.EntitySet<LJV_CAIXA_CTRL>("LJV_CAIXA_CTRL");
			builder.EntitySet<LJV_LOJA>("LJV_LOJA");
			builder.EntitySet<LJV_META_VENDEDOR>("LJV_META_VENDEDOR");
			builder.EntitySet<LJV_MOTIVO_DESCONTO>("LJV_MOTIVO_DESCONTO");
			builder.EntitySet<LJV_PARAMETRO>("LJV_PARAMETRO");
			builder.EntitySet<LJV_REPOSITORIO_DOCUMENTO>("LJV_REPOSITORIO_DOCUMENTO");
			builder.EntitySet<LOJA_FORMAS_PGTO>("LOJA_FORMAS_PGTO");
			builder.EntitySet<LOJA_MOTIVO_DEVOLUCAO>("LOJA_MOTIVO_DEVOLUCAO");
			builder.EntitySet<LOJA_OPERACOES_VENDA>("LOJA_OPERACOES_VENDA");
			builder.EntitySet<LOJA_PEDIDO>("LOJA_PEDIDO");
			builder.EntitySet<LOJA_PEDIDO_ENTREGA>("LOJA_PEDIDO_ENTREGA");
			builder.EntitySet<LOJA_PEDIDO_PGTO>("LOJA_PEDIDO_PGTO");
			builder.EntitySet<LOJA_PEDIDO_PRODUTO>("LOJA_PEDIDO_PRODUTO");
			builder.EntitySet<LOJA_PEDIDO_TIPO>("LOJA_PEDIDO_TIPO");
			builder.EntitySet<LOJA_PEDIDO_VENDA>("LOJA_PEDIDO_VENDA");
			builder.EntitySet<LOJA_PEDIDO_VENDEDOR>("LOJA_PEDIDO_VENDEDOR");
			builder.EntitySet<LOJA_VENDA>("LOJA_VENDA");
			builder.EntitySet<LOJA_VENDA_PARCELAS>("LOJA_VENDA_PARCELAS");
			builder.EntitySet<LOJA_VENDA_PGTO>("LOJA_VENDA_PGTO");
			builder.EntitySet<LOJA_VENDA_PRODUTO>("LOJA_VENDA_PRODUTO");
			builder.EntitySet<LOJA_VENDA_TROCA>("LOJA_VENDA_TROCA");
			builder.EntitySet<LOJA_VENDEDORES>("LOJA_VENDEDORES");
			builder.EntitySet<LOJAS_VAREJO>("LOJAS_VAREJO");
			builder.EntitySet<LX_ADMINISTRADORAS_CARTAO>("LX_ADMINISTRADORAS_CARTAO");
			builder.EntitySet<MOEDAS>("MOEDAS");
			builder.EntitySet<PARAMETROS>("PARAMETROS");
			builder.EntitySet<PARAMETROS_LOJA>("PARAMETROS_LOJA");
			builder.EntitySet<PARAMETROS_LOJA_TERMINAL>("PARAMETROS_LOJA_TERMINAL");
			builder.EntitySet<POS_ADM_CARTAO>("POS_ADM_CARTAO");
			builder.EntitySet<POS_ARTIGO>("POS_ARTIGO");
			// The POS_ sets sit in the same flat model as the LJV_ and LOJA_ sets. Every entry is
			// a top-level set with no grouping, so listing order has no effect on routing or on
			// the metadata's meaning.
			builder.EntitySet<POS_ATENDIMENTO>("POS_ATENDIMENTO");
			builder.EntitySet<POS_ATENDIMENTO_ITEM>("POS_ATENDIMENTO_ITEM");
			builder.EntitySet<POS_ATENDIMENTO_PGTO>("POS_ATENDIMENTO_PGTO");
			builder.EntitySet<POS_CEP>("POS_CEP");
			builder.EntitySet<POS_CLIENTE>("POS_CLIENTE");
			builder.EntitySet<POS_CODIGO_BARRA>("POS_CODIGO_BARRA");
			builder.EntitySet<POS_ESTOQUE_BARRA>("POS_ESTOQUE_BARRA");
			builder.EntitySet<POS_ESTOQUE_SKU>("POS_ESTOQUE_SKU");
			builder.EntitySet<POS_LOJA>("POS_LOJA");
			builder.EntitySet<POS_MOTIVO_DESCONTO>("POS_MOTIVO_DESCONTO");
			builder.EntitySet<POS_NUMERO_PEDIDO_LOJA>("POS_NUMERO_PEDIDO_LOJA");
			builder.EntitySet<POS_OPERACAO_VENDA>("POS_OPERACAO_VENDA");
			builder.EntitySet<POS_PARAMETRO_LOJA>("POS_PARAMETRO_LOJA");
			builder.EntitySet<POS_PEDIDO>("POS_PEDIDO");
			builder.EntitySet<POS_PEDIDO_DESCONTO>("POS_PEDIDO_DESCONTO");
			builder.EntitySet<POS_PEDIDO_ENTREGA>("POS_PEDIDO_ENTREGA");
			builder.EntitySet<POS_PEDIDO_ITEM>("POS_PEDIDO_ITEM");
			builder.EntitySet<POS_PEDIDO_PGTO>("POS_PEDIDO_PGTO");
			builder.EntitySet<POS_PEDIDO_VENDA_PROMOCAO>("POS_PEDIDO_VENDA_PROMOCAO");
			builder.EntitySet<POS_PEDIDO_VENDEDOR>("POS_PEDIDO_VENDEDOR");
			builder.EntitySet<POS_PRECO_CODIGO_BARRA>("POS_PRECO_CODIGO_BARRA");
			builder.EntitySet<POS_PRECO_ESTOQUE>("POS_PRECO_ESTOQUE");
			builder.EntitySet<POS_PRECO_ESTOQUE_LISTA>("POS_PRECO_ESTOQUE_LISTA");
			builder.EntitySet<POS_PRECO_ESTOQUE_PROC>("POS_PRECO_ESTOQUE_PROC");
			builder.EntitySet<POS_PRECO_KIT_PROC>("POS_PRECO_KIT_PROC");
			builder.EntitySet<POS_SETUP_LOJA>("POS_SETUP_LOJA");
			builder.EntitySet<POS_SKU>("POS_SKU");
			builder.EntitySet<POS_SKU_PRECO>("POS_SKU_PRECO");
			builder.EntitySet<POS_TIPOS_PGTO>("POS_TIPOS_PGTO");
			builder.EntitySet<POS_VENDEDOR>("POS_VENDEDOR");
			builder.EntitySet<PRODUTO_CORES>("PRODUTO_CORES");
			builder.EntitySet<PRODUTOS>("PRODUTOS");
			builder.EntitySet<PRODUTOS_BARRA>("PRODUTOS_BARRA");
			builder.EntitySet<PRODUTOS_CATEGORIA>("PRODUTOS_CATEGORIA");
			builder.EntitySet<PRODUTOS_GRIFFES>("PRODUTOS_GRIFFES");
			builder.EntitySet<PRODUTOS_GRUPO>("PRODUTOS_GRUPO");
			builder.EntitySet<PRODUTOS_LINHAS>("PRODUTOS_LINHAS");
			builder.EntitySet<PRODUTOS_PRECO_COR>("PRODUTOS_PRECO_COR");
			builder.EntitySet<PRODUTOS_PRECOS>("PRODUTOS_PRECOS");
			builder.EntitySet<PRODUTOS_SUBCATEGORIA>("PRODUTOS_SUBCATEGORIA");
			builder.EntitySet<PRODUTOS_SUBGRUPO>("PRODUTOS_SUBGRUPO");
			builder.EntitySet<PRODUTOS_TAMANHOS>("PRODUTOS_TAMANHOS");
			builder.EntitySet<PRODUTOS_TIPOS>("PRODUTOS_TIPOS");
			builder.EntitySet<TABELAS_PRECO>("TABELAS_PRECO");
			builder.EntitySet<TERMINAL_STATUS>("TERMINAL_STATUS");
			builder.EntitySet<TESTE_PRECO_CONFERENCIA>("TESTE_PRECO_CONFERENCIA");
			builder.EntitySet<TIPOS_PGTO>("TIPOS_PGTO");
			// The builder's GetEdmModel turns the collected configuration into an IEdmModel. Any
			// entity set added to the builder after this call would not appear in the route's
			// model or in its $metadata.
			return builder.GetEdmModel();
		}
	}
}
