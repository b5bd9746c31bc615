/*
 * Builds a query over the context's FILIAIS rows, filtered by a caller-supplied string predicate
 * and its parameters, and shapes each row into a Filiais object. Most properties copy their
 * matching column directly. FILIAL is trimmed, ID_BELTARO feeds PrefixoErpOrigem, and two
 * replication fields are added. The query is returned unexecuted, so it runs only when the caller
 * enumerates it.
 */
#pragma warning disable 1591

namespace Beltaro.ETLOmni.BO.BeltaroOmniFiliais
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;
    using System.Data.Objects;
    using System.Data.Objects.DataClasses;
    using Beltaro.Tools;
    
    

    /// <summary>
    /// Filiais Entity - maps to the Beltaro.Omni.Stage.ERP.EDM.FILIAIS entity.
    /// </summary>
	public partial class Filiais : Beltaro.Data.Entity
	{
		//Methods.tt: start OnSearchingHook
			public static System.Linq.IQueryable<Filiais> OnSearchingReplacement(Beltaro.Omni.Stage.ERP.EDM.Omni_Stage_ERP context, string dynQuery, List<ObjectParameter> parameters, List<EntitySearch> entitySearchList)
			{
			// The string predicate and its parameters go to Where together. The parameter list is
			// copied to an array in its current order, so dynQuery must match that list.
			var entityResult = context.FILIAIS.Where(dynQuery,parameters.ToArray());
			

			// Projects into a new Filiais without loading associated entities. Filial is trimmed,
			// but FiltroRep uses the raw column. For example, a FILIAL of "LJ01   " yields Filial
			// "LJ01" and FiltroRep "FILIAL=LJ01   ". TabelaRep is the same constant "OMNI_FILIAIS"
			// on every row.
			IQueryable<Filiais> resultWithNoAssociatedEntities = entityResult.Select(entity0 => new Filiais(){
					AreaM2 = entity0.AREA_M2,
					CgcCpf = entity0.CGC_CPF,
					ClienteVarejoPadraoFranquia = entity0.CLIENTE_VAREJO_PADRAO_FRANQUIA,
					Clifor = entity0.CLIFOR,
					CoberturaLoja = entity0.COBERTURA_LOJA,
					CodFilial = entity0.COD_FILIAL,
					CodFormaPgtoFluxo = entity0.COD_FORMA_PGTO_FLUXO,
					CodigoContato = entity0.CODIGO_CONTATO,
					ContaContabil = entity0.CONTA_CONTABIL,
					CtbContaContabil = entity0.CTB_CONTA_CONTABIL,
					CtrlEstoqueMaterial = entity0.CTRL_ESTOQUE_MATERIAL,
					CtrlEstoqueProduto = entity0.CTRL_ESTOQUE_PRODUTO,
					CtrlLojaVarejo = entity0.CTRL_LOJA_VAREJO,
					CtrlProducaoMaterial = entity0.CTRL_PRODUCAO_MATERIAL,
					CtrlProducaoProduto = entity0.CTRL_PRODUCAO_PRODUTO,
					CtrlVendaMaterial = entity0.CTRL_VENDA_MATERIAL,
					CtrlVendaProduto = entity0.CTRL_VENDA_PRODUTO,
					DataAbertura = entity0.DATA_ABERTURA,
					DataFechamento = entity0.DATA_FECHAMENTO,
					DataParaTransferencia = entity0.DATA_PARA_TRANSFERENCIA,
					Empresa = entity0.EMPRESA,
					EstoqueCtrlPeca = entity0.ESTOQUE_CTRL_PECA,
					EstoqueCtrlPecaUnica = entity0.ESTOQUE_CTRL_PECA_UNICA,
					ExportaPgtosFranquia = entity0.EXPORTA_PGTOS_FRANQUIA,
					FatorCustoLoja = entity0.FATOR_CUSTO_LOJA,
					FatorF = entity0.FATOR_F,
					FatorFilialEspelho = entity0.FATOR_FILIAL_ESPELHO,
					FatorP = entity0.FATOR_P,
					FatorQ = entity0.FATOR_Q,
					FatorS = entity0.FATOR_S,
					FatorW = entity0.FATOR_W,
					FechaCmAjusteInflacao = entity0.FECHA_CM_AJUSTE_INFLACAO,
					FechaCustoMedio = entity0.FECHA_CUSTO_MEDIO,
					Filial = entity0.FILIAL.Trim(),
					FilialEspelho = entity0.FILIAL_ESPELHO,
					FilialPropria = entity0.FILIAL_PROPRIA,
					FormaPgtoPadraoFranquia = entity0.FORMA_PGTO_PADRAO_FRANQUIA,
					IndicaArmazem = entity0.INDICA_ARMAZEM,
					IndicaBeneficiador = entity0.INDICA_BENEFICIADOR,
					IndicaCfopSomenteRevenda = entity0.INDICA_CFOP_SOMENTE_REVENDA,
					IndicaFranquia = entity0.INDICA_FRANQUIA,
					IndicaSegundaQualidade = entity0.INDICA_SEGUNDA_QUALIDADE,
					LxTipoApuracao = entity0.LX_TIPO_APURACAO,
					NaoGeraEntradaLojaAuto = entity0.NAO_GERA_ENTRADA_LOJA_AUTO,
					PermiteEstNegativo = entity0.PERMITE_EST_NEGATIVO,
					PrefixoErpOrigem = entity0.ID_BELTARO,
					ReceberPadraoFranquia = entity0.RECEBER_PADRAO_FRANQUIA,
					RedeLojas = entity0.REDE_LOJAS,
					Regiao = entity0.REGIAO,
					RegiaoSupervisao = entity0.REGIAO_SUPERVISAO,
					SequenciaMapaResumo = entity0.SEQUENCIA_MAPA_RESUMO,
					SequenciaPecas = entity0.SEQUENCIA_PECAS,
					SomenteArmazem = entity0.SOMENTE_ARMAZEM,
					TempoAtendimento = entity0.TEMPO_ATENDIMENTO,
					TipoEstoqueIdeal = entity0.TIPO_ESTOQUE_IDEAL,
					TipoEstoqueIdealMax = entity0.TIPO_ESTOQUE_IDEAL_MAX,
					TipoEstoqueIdealMin = entity0.TIPO_ESTOQUE_IDEAL_MIN,
					TipoFilial = entity0.TIPO_FILIAL,
					VendedorPadraoFranquia = entity0.VENDEDOR_PADRAO_FRANQUIA,
					FiltroRep = ("FILIAL=" + entity0.FILIAL),
					TabelaRep = "OMNI_FILIAIS"
					});

			// The result is still an IQueryable, so callers can add ordering, paging or further
			// filters before it executes. It must be enumerated while the context is still usable.
			return resultWithNoAssociatedEntities;
		}
		//Methods.tt: end OnSearchingHook
	}
}
#pragma warning restore 1591
