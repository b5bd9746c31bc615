/*
 * Builds a list of "Entity|Member" strings. Part of the list is fixed, and the rest depends on
 * which table columns the data model reports as having filtering disabled. For each of fourteen
 * tables, the method asks GetEDM() once for that table's disabled list. For every column it
 * checks, it appends two strings under the same entity prefix: the member name, then the qualified
 * TABLE.COLUMN name. The fixed entries also come in pairs, but there the member name is followed
 * by a literal such as 0, '' or false. Nothing is cached, so each call rebuilds the list and reads
 * every disabled list again.
 */
using Beltaro.Data;
using Beltaro.Tools;
using System;
using System.Data.Entity;
using System.Linq;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ServiceModel.DomainServices;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.ComponentModel.Composition;
using Beltaro.LinqExtensions;
using Beltaro.UXPromocao.BM;
using System.Data.SqlClient;
using System.Data.Entity.Migrations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Beltaro.OmniPOS.Promocao.Promotion
{
    [EnableClientAccess()]
    [DomainIdentifier("ProcessorOverviewPromotionDomainService", CodeProcessor = typeof(MethodPatchingCodeProcessor))]
    public partial class PromotionDomainService : DomainService, IDataServiceContext
    {
        /// <summary>
        /// Returns a new List&lt;string&gt; on every call, so a caller can change the result
        /// without affecting later calls. Entries are appended in a fixed order: table blocks in
        /// source order, and columns within a block in source order. Identical model input
        /// therefore yields identical positions. Every Add happens in pairs, so the count is always
        /// even. It ranges from 34 when every disabled list is empty up to 238 when every checked
        /// column is disabled.
        /// </summary>
        private List<string> GetExcludedFilters()
        {
            // The only state the method builds. Each Add below appends to the end, so every member
            // name stays directly before its partner string.
            List<string> excludedFilters = new List<string>();
            // The first twelve pairs under PrmPromocao are added unconditionally, before any
            // disabled list is read, and contribute 24 entries. None of these twelve member names
            // is among the PRM_PROMOCAO columns tested further down, so the fixed and conditional
            // groups never produce the same string.
            excludedFilters.Add("PrmPromocao|PorcentagemDesconto");
            // "PrmPromocao|0" is added many times over. List<string> keeps every copy, which is
            // what keeps each literal positioned right after its own member name.
            excludedFilters.Add("PrmPromocao|0");
            // Like PorcentagemDesconto above, this discount member is paired with 0.
            excludedFilters.Add("PrmPromocao|ValorDesconto");
            excludedFilters.Add("PrmPromocao|0");
            // The "Efetivo" members in this fixed group are separate members from their
            // non-Efetivo counterparts. Each gets its own pair.
            excludedFilters.Add("PrmPromocao|ValorDescontoEfetivo");
            excludedFilters.Add("PrmPromocao|0");
            // Both pontuação/comissão members (ValorPontuacaoComissao and FatorPontuacaoComissao)
            // take 0 as their partner literal.
            excludedFilters.Add("PrmPromocao|ValorPontuacaoComissao");
            excludedFilters.Add("PrmPromocao|0");
            excludedFilters.Add("PrmPromocao|FatorPontuacaoComissao");
            excludedFilters.Add("PrmPromocao|0");
            // The text members take '' as their partner. That is a two-character string of single
            // quotes, not an empty C# string.
            excludedFilters.Add("PrmPromocao|TextoComprovante");
            excludedFilters.Add("PrmPromocao|''");
            // ValorMinimo follows the same member-then-0 shape as the other Valor members.
            excludedFilters.Add("PrmPromocao|ValorMinimo");
            excludedFilters.Add("PrmPromocao|0");
            // Mensagem, like TextoComprovante, is paired with the two-quote literal.
            excludedFilters.Add("PrmPromocao|Mensagem");
            excludedFilters.Add("PrmPromocao|''");
            excludedFilters.Add("PrmPromocao|TextoComprovanteEfetivo");
            excludedFilters.Add("PrmPromocao|''");
            // IndicaCupomValido is the only fixed PrmPromocao member paired with false. The Valor,
            // Fator and Porcentagem members use 0, and the Texto and Mensagem members use ''.
            excludedFilters.Add("PrmPromocao|IndicaCupomValido");
            excludedFilters.Add("PrmPromocao|false");
            // The last two fixed pairs close the unconditional group at 24 entries. Everything
            // after depends on the model.
            excludedFilters.Add("PrmPromocao|FatorPontuacaoEfetivo");
            excludedFilters.Add("PrmPromocao|0");
            excludedFilters.Add("PrmPromocao|ValorPontuacaoEfetivo");
            excludedFilters.Add("PrmPromocao|0");
            // GetEDM() is called again for every table, fourteen calls in all, and no reference is
            // kept between blocks. The result must not be null, because its Length is read
            // immediately. The key is the upper-case table name, and the names tested against the
            // result are qualified as TABLE.COLUMN.
            var _PRM_PROMOCAO = GetEDM().GetFilteringDisabledList("PRM_PROMOCAO");
            // When nothing is disabled for the table, this check skips every Contains test. With
            // an empty list none of them could match, so the output is unchanged and only the
            // calls are saved.
            if (_PRM_PROMOCAO.Length > 0)
            {
                // Every test below follows one rule. If the qualified column appears in the
                // disabled list, two entries are appended: the member name first, then the
                // qualified column, both under the entity prefix. A column the disabled list names
                // but that is not tested here adds nothing. Each test runs once, so a name listed
                // twice still adds only one pair.
                if (_PRM_PROMOCAO.Contains("PRM_PROMOCAO.DATA_ATIVAR"))
                {
                    // Example: if the PRM_PROMOCAO disabled list holds only
                    // PRM_PROMOCAO.DATA_ATIVAR, this block adds just these two strings, and the
                    // list grows from 24 to 26 entries before the next table is read.
                    excludedFilters.Add("PrmPromocao|DataAtivar");
                    excludedFilters.Add("PrmPromocao|PRM_PROMOCAO.DATA_ATIVAR");
                }
                // The three date columns (DATA_ATIVAR, DATA_CADASTRAMENTO, DATA_DESATIVAR) are
                // tested independently. Any combination of them can be present.
                if (_PRM_PROMOCAO.Contains("PRM_PROMOCAO.DATA_CADASTRAMENTO"))
                {
                    excludedFilters.Add("PrmPromocao|DataCadastramento");
                    excludedFilters.Add("PrmPromocao|PRM_PROMOCAO.DATA_CADASTRAMENTO");
                }
                if (_PRM_PROMOCAO.Contains("PRM_PROMOCAO.DATA_DESATIVAR"))
                {
                    excludedFilters.Add("PrmPromocao|DataDesativar");
                    excludedFilters.Add("PrmPromocao|PRM_PROMOCAO.DATA_DESATIVAR");
                }
                // Member names are PascalCase forms of the column names, written out literally for
                // each column rather than computed from the column string.
                if (_PRM_PROMOCAO.Contains("PRM_PROMOCAO.DESC_PROMOCAO"))
                {
                    excludedFilters.Add("PrmPromocao|DescPromocao");
                    excludedFilters.Add("PrmPromocao|PRM_PROMOCAO.DESC_PROMOCAO");
                }
                if (_PRM_PROMOCAO.Contains("PRM_PROMOCAO.ID_BANDEIRA_REDE"))
                {
                    excludedFilters.Add("PrmPromocao|IdBandeiraRede");
                    excludedFilters.Add("PrmPromocao|PRM_PROMOCAO.ID_BANDEIRA_REDE");
                }
                // ID_PROMOCAO gets no special treatment here. It is tested and paired like any
                // other column.
                if (_PRM_PROMOCAO.Contains("PRM_PROMOCAO.ID_PROMOCAO"))
                {
                    excludedFilters.Add("PrmPromocao|IdPromocao");
                    excludedFilters.Add("PrmPromocao|PRM_PROMOCAO.ID_PROMOCAO");
                }
                // The INDICA_ columns are handled the same way, one independent test each,
                // whatever the column type.
                if (_PRM_PROMOCAO.Contains("PRM_PROMOCAO.INDICA_COMPULSORIA"))
                {
                    excludedFilters.Add("PrmPromocao|IndicaCompulsoria");
                    excludedFilters.Add("PrmPromocao|PRM_PROMOCAO.INDICA_COMPULSORIA");
                }
                if (_PRM_PROMOCAO.Contains("PRM_PROMOCAO.INDICA_EXCLUSIVA"))
                {
                    excludedFilters.Add("PrmPromocao|IndicaExclusiva");
                    excludedFilters.Add("PrmPromocao|PRM_PROMOCAO.INDICA_EXCLUSIVA");
                }
                if (_PRM_PROMOCAO.Contains("PRM_PROMOCAO.INDICA_INATIVO"))
                {
                    excludedFilters.Add("PrmPromocao|IndicaInativo");
                    excludedFilters.Add("PrmPromocao|PRM_PROMOCAO.INDICA_INATIVO");
                }
                if (_PRM_PROMOCAO.Contains("PRM_PROMOCAO.INDICA_PROMOCAO_POR_CLIENTE"))
                {
                    excludedFilters.Add("PrmPromocao|IndicaPromocaoPorCliente");
                    excludedFilters.Add("PrmPromocao|PRM_PROMOCAO.INDICA_PROMOCAO_POR_CLIENTE");
                }
                // The three LX_FILTRO_ columns each get their own test, so disabling one of them
                // adds only its pair.
                if (_PRM_PROMOCAO.Contains("PRM_PROMOCAO.LX_FILTRO_TIPO_LOJA"))
                {
                    excludedFilters.Add("PrmPromocao|LxFiltroTipoLoja");
                    excludedFilters.Add("PrmPromocao|PRM_PROMOCAO.LX_FILTRO_TIPO_LOJA");
                }
                if (_PRM_PROMOCAO.Contains("PRM_PROMOCAO.LX_FILTRO_TIPO_OPERACAO"))
                {
                    excludedFilters.Add("PrmPromocao|LxFiltroTipoOperacao");
                    excludedFilters.Add("PrmPromocao|PRM_PROMOCAO.LX_FILTRO_TIPO_OPERACAO");
                }
                if (_PRM_PROMOCAO.Contains("PRM_PROMOCAO.LX_FILTRO_TIPO_PGTO"))
                {
                    excludedFilters.Add("PrmPromocao|LxFiltroTipoPgto");
                    excludedFilters.Add("PrmPromocao|PRM_PROMOCAO.LX_FILTRO_TIPO_PGTO");
                }
                if (_PRM_PROMOCAO.Contains("PRM_PROMOCAO.LX_PRIORIDADE_PROMOCAO"))
                {
                    excludedFilters.Add("PrmPromocao|LxPrioridadePromocao");
                    excludedFilters.Add("PrmPromocao|PRM_PROMOCAO.LX_PRIORIDADE_PROMOCAO");
                }
                // Appending uses the same fixed order whatever order the disabled list holds its
                // names in.
                if (_PRM_PROMOCAO.Contains("PRM_PROMOCAO.LX_STATUS"))
                {
                    excludedFilters.Add("PrmPromocao|LxStatus");
                    excludedFilters.Add("PrmPromocao|PRM_PROMOCAO.LX_STATUS");
                }
                if (_PRM_PROMOCAO.Contains("PRM_PROMOCAO.QTDE_LIMITE_ATENDIMENTO"))
                {
                    excludedFilters.Add("PrmPromocao|QtdeLimiteAtendimento");
                    excludedFilters.Add("PrmPromocao|PRM_PROMOCAO.QTDE_LIMITE_ATENDIMENTO");
                }
                // URL is the last of the seventeen PRM_PROMOCAO columns tested. With all seventeen
                // disabled, this block adds 34 entries on top of the 24 fixed ones.
                if (_PRM_PROMOCAO.Contains("PRM_PROMOCAO.URL"))
                {
                    excludedFilters.Add("PrmPromocao|Url");
                    excludedFilters.Add("PrmPromocao|PRM_PROMOCAO.URL");
                }
            }
            // PRM_PROMOCAO_TIPO_OFERTA has no fixed entries, so with an empty disabled list this
            // table adds nothing. Its entries use the PrmPromocaoTipoOferta prefix, and nineteen
            // columns are tested, for at most 38 entries.
            var _PRM_PROMOCAO_TIPO_OFERTA = GetEDM().GetFilteringDisabledList("PRM_PROMOCAO_TIPO_OFERTA");
            if (_PRM_PROMOCAO_TIPO_OFERTA.Length > 0)
            {
                // The two DESC_ columns are tested separately, each adding its own pair.
                if (_PRM_PROMOCAO_TIPO_OFERTA.Contains("PRM_PROMOCAO_TIPO_OFERTA.DESC_BENEFICIO_PROMOCAO"))
                {
                    excludedFilters.Add("PrmPromocaoTipoOferta|DescBeneficioPromocao");
                    excludedFilters.Add("PrmPromocaoTipoOferta|PRM_PROMOCAO_TIPO_OFERTA.DESC_BENEFICIO_PROMOCAO");
                }
                if (_PRM_PROMOCAO_TIPO_OFERTA.Contains("PRM_PROMOCAO_TIPO_OFERTA.DESC_REGRA_PROMOCAO"))
                {
                    excludedFilters.Add("PrmPromocaoTipoOferta|DescRegraPromocao");
                    excludedFilters.Add("PrmPromocaoTipoOferta|PRM_PROMOCAO_TIPO_OFERTA.DESC_REGRA_PROMOCAO");
                }
                // This member name also appears in the fixed PrmPromocao group. The entity prefix
                // keeps the strings distinct: "PrmPromocaoTipoOferta|FatorPontuacaoComissao"
                // versus "PrmPromocao|FatorPontuacaoComissao".
                if (_PRM_PROMOCAO_TIPO_OFERTA.Contains("PRM_PROMOCAO_TIPO_OFERTA.FATOR_PONTUACAO_COMISSAO"))
                {
                    excludedFilters.Add("PrmPromocaoTipoOferta|FatorPontuacaoComissao");
                    excludedFilters.Add("PrmPromocaoTipoOferta|PRM_PROMOCAO_TIPO_OFERTA.FATOR_PONTUACAO_COMISSAO");
                }
                // The identifier column of this table is tested and paired like any data column.
                if (_PRM_PROMOCAO_TIPO_OFERTA.Contains("PRM_PROMOCAO_TIPO_OFERTA.ID_PRM_PROMOCAO_TIPO_OFERTA"))
                {
                    excludedFilters.Add("PrmPromocaoTipoOferta|IdPrmPromocaoTipoOferta");
                    excludedFilters.Add("PrmPromocaoTipoOferta|PRM_PROMOCAO_TIPO_OFERTA.ID_PRM_PROMOCAO_TIPO_OFERTA");
                }
                if (_PRM_PROMOCAO_TIPO_OFERTA.Contains("PRM_PROMOCAO_TIPO_OFERTA.INDICA_MULTIPLA"))
                {
                    excludedFilters.Add("PrmPromocaoTipoOferta|IndicaMultipla");
                    excludedFilters.Add("PrmPromocaoTipoOferta|PRM_PROMOCAO_TIPO_OFERTA.INDICA_MULTIPLA");
                }
                // The two MSG_PARA_ columns are separate tests, so each message member is excluded
                // on its own.
                if (_PRM_PROMOCAO_TIPO_OFERTA.Contains("PRM_PROMOCAO_TIPO_OFERTA.MSG_PARA_CLIENTE_INTERNET"))
                {
                    excludedFilters.Add("PrmPromocaoTipoOferta|MsgParaClienteInternet");
                    excludedFilters.Add("PrmPromocaoTipoOferta|PRM_PROMOCAO_TIPO_OFERTA.MSG_PARA_CLIENTE_INTERNET");
                }
                if (_PRM_PROMOCAO_TIPO_OFERTA.Contains("PRM_PROMOCAO_TIPO_OFERTA.MSG_PARA_OPERADOR"))
                {
                    excludedFilters.Add("PrmPromocaoTipoOferta|MsgParaOperador");
                    excludedFilters.Add("PrmPromocaoTipoOferta|PRM_PROMOCAO_TIPO_OFERTA.MSG_PARA_OPERADOR");
                }
                // PorcentagemDesconto appears here under PrmPromocaoTipoOferta. It only adds a
                // pair when this table's disabled list names it, unlike the fixed PrmPromocao
                // entry with the same member name.
                if (_PRM_PROMOCAO_TIPO_OFERTA.Contains("PRM_PROMOCAO_TIPO_OFERTA.PORCENTAGEM_DESCONTO"))
                {
                    excludedFilters.Add("PrmPromocaoTipoOferta|PorcentagemDesconto");
                    excludedFilters.Add("PrmPromocaoTipoOferta|PRM_PROMOCAO_TIPO_OFERTA.PORCENTAGEM_DESCONTO");
                }
                if (_PRM_PROMOCAO_TIPO_OFERTA.Contains("PRM_PROMOCAO_TIPO_OFERTA.QTDE_BRINDE_CUPOM"))
                {
                    excludedFilters.Add("PrmPromocaoTipoOferta|QtdeBrindeCupom");
                    excludedFilters.Add("PrmPromocaoTipoOferta|PRM_PROMOCAO_TIPO_OFERTA.QTDE_BRINDE_CUPOM");
                }
                // QTDE_MINIMA and QTDE_PECAS_MAXIMO_CLIENTE are independent. Disabling one leaves
                // the other's pair out.
                if (_PRM_PROMOCAO_TIPO_OFERTA.Contains("PRM_PROMOCAO_TIPO_OFERTA.QTDE_MINIMA"))
                {
                    excludedFilters.Add("PrmPromocaoTipoOferta|QtdeMinima");
                    excludedFilters.Add("PrmPromocaoTipoOferta|PRM_PROMOCAO_TIPO_OFERTA.QTDE_MINIMA");
                }
                if (_PRM_PROMOCAO_TIPO_OFERTA.Contains("PRM_PROMOCAO_TIPO_OFERTA.QTDE_PECAS_MAXIMO_CLIENTE"))
                {
                    excludedFilters.Add("PrmPromocaoTipoOferta|QtdePecasMaximoCliente");
                    excludedFilters.Add("PrmPromocaoTipoOferta|PRM_PROMOCAO_TIPO_OFERTA.QTDE_PECAS_MAXIMO_CLIENTE");
                }
                if (_PRM_PROMOCAO_TIPO_OFERTA.Contains("PRM_PROMOCAO_TIPO_OFERTA.SOLICITA_CONFIRMACAO_OPERADOR"))
                {
                    excludedFilters.Add("PrmPromocaoTipoOferta|SolicitaConfirmacaoOperador");
                    excludedFilters.Add("PrmPromocaoTipoOferta|PRM_PROMOCAO_TIPO_OFERTA.SOLICITA_CONFIRMACAO_OPERADOR");
                }
                // TEXTO_COMPROVANTE and TEXTO_COMPROVANTE_OFFLINE are tested in separate
                // statements, each with its own full qualified name.
                if (_PRM_PROMOCAO_TIPO_OFERTA.Contains("PRM_PROMOCAO_TIPO_OFERTA.TEXTO_COMPROVANTE"))
                {
                    excludedFilters.Add("PrmPromocaoTipoOferta|TextoComprovante");
                    excludedFilters.Add("PrmPromocaoTipoOferta|PRM_PROMOCAO_TIPO_OFERTA.TEXTO_COMPROVANTE");
                }
                if (_PRM_PROMOCAO_TIPO_OFERTA.Contains("PRM_PROMOCAO_TIPO_OFERTA.TEXTO_COMPROVANTE_OFFLINE"))
                {
                    excludedFilters.Add("PrmPromocaoTipoOferta|TextoComprovanteOffline");
                    excludedFilters.Add("PrmPromocaoTipoOferta|PRM_PROMOCAO_TIPO_OFERTA.TEXTO_COMPROVANTE_OFFLINE");
                }
                if (_PRM_PROMOCAO_TIPO_OFERTA.Contains("PRM_PROMOCAO_TIPO_OFERTA.TEXTO_CONFIRMACAO_OPERADOR"))
                {
                    excludedFilters.Add("PrmPromocaoTipoOferta|TextoConfirmacaoOperador");
                    excludedFilters.Add("PrmPromocaoTipoOferta|PRM_PROMOCAO_TIPO_OFERTA.TEXTO_CONFIRMACAO_OPERADOR");
                }
                // VALOR_DESCONTO, VALOR_MINIMO, VALOR_OFERTA_PREVISTO and VALOR_PONTUACAO_COMISSAO
                // follow, each adding at most one pair.
                if (_PRM_PROMOCAO_TIPO_OFERTA.Contains("PRM_PROMOCAO_TIPO_OFERTA.VALOR_DESCONTO"))
                {
                    excludedFilters.Add("PrmPromocaoTipoOferta|ValorDesconto");
                    excludedFilters.Add("PrmPromocaoTipoOferta|PRM_PROMOCAO_TIPO_OFERTA.VALOR_DESCONTO");
                }
                if (_PRM_PROMOCAO_TIPO_OFERTA.Contains("PRM_PROMOCAO_TIPO_OFERTA.VALOR_MINIMO"))
                {
                    excludedFilters.Add("PrmPromocaoTipoOferta|ValorMinimo");
                    excludedFilters.Add("PrmPromocaoTipoOferta|PRM_PROMOCAO_TIPO_OFERTA.VALOR_MINIMO");
                }
                if (_PRM_PROMOCAO_TIPO_OFERTA.Contains("PRM_PROMOCAO_TIPO_OFERTA.VALOR_OFERTA_PREVISTO"))
                {
                    excludedFilters.Add("PrmPromocaoTipoOferta|ValorOfertaPrevisto");
                    excludedFilters.Add("PrmPromocaoTipoOferta|PRM_PROMOCAO_TIPO_OFERTA.VALOR_OFERTA_PREVISTO");
                }
                if (_PRM_PROMOCAO_TIPO_OFERTA.Contains("PRM_PROMOCAO_TIPO_OFERTA.VALOR_PONTUACAO_COMISSAO"))
                {
                    excludedFilters.Add("PrmPromocaoTipoOferta|ValorPontuacaoComissao");
                    excludedFilters.Add("PrmPromocaoTipoOferta|PRM_PROMOCAO_TIPO_OFERTA.VALOR_PONTUACAO_COMISSAO");
                }
            }
            // PRM_PROMOCAO_TAG tests four columns under the PrmPromocaoTag prefix, so it adds
            // between 0 and 8 entries.
            var _PRM_PROMOCAO_TAG = GetEDM().GetFilteringDisabledList("PRM_PROMOCAO_TAG");
            if (_PRM_PROMOCAO_TAG.Length > 0)
            {
                // Example: with both PRM_PROMOCAO_TAG.CODIGO_TAG and PRM_PROMOCAO_TAG.DESC_TAG
                // disabled, four strings are added in this order: CodigoTag, its qualified column,
                // DescTag, its qualified column.
                if (_PRM_PROMOCAO_TAG.Contains("PRM_PROMOCAO_TAG.CODIGO_TAG"))
                {
                    excludedFilters.Add("PrmPromocaoTag|CodigoTag");
                    excludedFilters.Add("PrmPromocaoTag|PRM_PROMOCAO_TAG.CODIGO_TAG");
                }
                if (_PRM_PROMOCAO_TAG.Contains("PRM_PROMOCAO_TAG.DESC_TAG"))
                {
                    excludedFilters.Add("PrmPromocaoTag|DescTag");
                    excludedFilters.Add("PrmPromocaoTag|PRM_PROMOCAO_TAG.DESC_TAG");
                }
                if (_PRM_PROMOCAO_TAG.Contains("PRM_PROMOCAO_TAG.ID_PROMOCAO_TAG"))
                {
                    excludedFilters.Add("PrmPromocaoTag|IdPromocaoTag");
                    excludedFilters.Add("PrmPromocaoTag|PRM_PROMOCAO_TAG.ID_PROMOCAO_TAG");
                }
                if (_PRM_PROMOCAO_TAG.Contains("PRM_PROMOCAO_TAG.ID_VEICULO_ACAO"))
                {
                    excludedFilters.Add("PrmPromocaoTag|IdVeiculoAcao");
                    excludedFilters.Add("PrmPromocaoTag|PRM_PROMOCAO_TAG.ID_VEICULO_ACAO");
                }
            }
            // PRM_PROMOCAO_FILTRO_TIPO_PGTO tests six columns under the PrmPromocaoFiltroTipoPgto
            // prefix, for at most 12 entries.
            var _PRM_PROMOCAO_FILTRO_TIPO_PGTO = GetEDM().GetFilteringDisabledList("PRM_PROMOCAO_FILTRO_TIPO_PGTO");
            if (_PRM_PROMOCAO_FILTRO_TIPO_PGTO.Length > 0)
            {
                if (_PRM_PROMOCAO_FILTRO_TIPO_PGTO.Contains("PRM_PROMOCAO_FILTRO_TIPO_PGTO.BIN_CARTAO"))
                {
                    excludedFilters.Add("PrmPromocaoFiltroTipoPgto|BinCartao");
                    excludedFilters.Add("PrmPromocaoFiltroTipoPgto|PRM_PROMOCAO_FILTRO_TIPO_PGTO.BIN_CARTAO");
                }
                if (_PRM_PROMOCAO_FILTRO_TIPO_PGTO.Contains("PRM_PROMOCAO_FILTRO_TIPO_PGTO.ID_PROMOCAO_TIPO_PGTO"))
                {
                    excludedFilters.Add("PrmPromocaoFiltroTipoPgto|IdPromocaoTipoPgto");
                    excludedFilters.Add("PrmPromocaoFiltroTipoPgto|PRM_PROMOCAO_FILTRO_TIPO_PGTO.ID_PROMOCAO_TIPO_PGTO");
                }
                // Minimum and maximum columns, for PARCELAS here and for PORCENTAGEM below, are
                // not linked. Either bound can be excluded without the other.
                if (_PRM_PROMOCAO_FILTRO_TIPO_PGTO.Contains("PRM_PROMOCAO_FILTRO_TIPO_PGTO.PARCELAS_MAXIMA"))
                {
                    excludedFilters.Add("PrmPromocaoFiltroTipoPgto|ParcelasMaxima");
                    excludedFilters.Add("PrmPromocaoFiltroTipoPgto|PRM_PROMOCAO_FILTRO_TIPO_PGTO.PARCELAS_MAXIMA");
                }
                if (_PRM_PROMOCAO_FILTRO_TIPO_PGTO.Contains("PRM_PROMOCAO_FILTRO_TIPO_PGTO.PARCELAS_MINIMA"))
                {
                    excludedFilters.Add("PrmPromocaoFiltroTipoPgto|ParcelasMinima");
                    excludedFilters.Add("PrmPromocaoFiltroTipoPgto|PRM_PROMOCAO_FILTRO_TIPO_PGTO.PARCELAS_MINIMA");
                }
                if (_PRM_PROMOCAO_FILTRO_TIPO_PGTO.Contains("PRM_PROMOCAO_FILTRO_TIPO_PGTO.PORCENTAGEM_MAXIMA"))
                {
                    excludedFilters.Add("PrmPromocaoFiltroTipoPgto|PorcentagemMaxima");
                    excludedFilters.Add("PrmPromocaoFiltroTipoPgto|PRM_PROMOCAO_FILTRO_TIPO_PGTO.PORCENTAGEM_MAXIMA");
                }
                if (_PRM_PROMOCAO_FILTRO_TIPO_PGTO.Contains("PRM_PROMOCAO_FILTRO_TIPO_PGTO.PORCENTAGEM_MINIMA"))
                {
                    excludedFilters.Add("PrmPromocaoFiltroTipoPgto|PorcentagemMinima");
                    excludedFilters.Add("PrmPromocaoFiltroTipoPgto|PRM_PROMOCAO_FILTRO_TIPO_PGTO.PORCENTAGEM_MINIMA");
                }
            }
            // PRM_PROMOCAO_HORARIO tests four columns under the PrmPromocaoHorario prefix, for at
            // most 8 entries.
            var _PRM_PROMOCAO_HORARIO = GetEDM().GetFilteringDisabledList("PRM_PROMOCAO_HORARIO");
            if (_PRM_PROMOCAO_HORARIO.Length > 0)
            {
                if (_PRM_PROMOCAO_HORARIO.Contains("PRM_PROMOCAO_HORARIO.DIA_PROMOCAO"))
                {
                    excludedFilters.Add("PrmPromocaoHorario|DiaPromocao");
                    excludedFilters.Add("PrmPromocaoHorario|PRM_PROMOCAO_HORARIO.DIA_PROMOCAO");
                }
                // HORA_FIM is tested before HORA_INICIO, so if both are disabled the HoraFim pair
                // comes first in the result.
                if (_PRM_PROMOCAO_HORARIO.Contains("PRM_PROMOCAO_HORARIO.HORA_FIM"))
                {
                    excludedFilters.Add("PrmPromocaoHorario|HoraFim");
                    excludedFilters.Add("PrmPromocaoHorario|PRM_PROMOCAO_HORARIO.HORA_FIM");
                }
                if (_PRM_PROMOCAO_HORARIO.Contains("PRM_PROMOCAO_HORARIO.HORA_INICIO"))
                {
                    excludedFilters.Add("PrmPromocaoHorario|HoraInicio");
                    excludedFilters.Add("PrmPromocaoHorario|PRM_PROMOCAO_HORARIO.HORA_INICIO");
                }
                if (_PRM_PROMOCAO_HORARIO.Contains("PRM_PROMOCAO_HORARIO.ID_PROMOCAO_HORARIO"))
                {
                    excludedFilters.Add("PrmPromocaoHorario|IdPromocaoHorario");
                    excludedFilters.Add("PrmPromocaoHorario|PRM_PROMOCAO_HORARIO.ID_PROMOCAO_HORARIO");
                }
            }
            // PRM_PROMOCAO_FILTRO_OPERACAO_VENDA tests only two columns, so it adds 0, 2 or 4
            // entries.
            var _PRM_PROMOCAO_FILTRO_OPERACAO_VENDA = GetEDM().GetFilteringDisabledList("PRM_PROMOCAO_FILTRO_OPERACAO_VENDA");
            if (_PRM_PROMOCAO_FILTRO_OPERACAO_VENDA.Length > 0)
            {
                if (_PRM_PROMOCAO_FILTRO_OPERACAO_VENDA.Contains("PRM_PROMOCAO_FILTRO_OPERACAO_VENDA.ID_OPERACAO_VENDA"))
                {
                    excludedFilters.Add("PrmPromocaoFiltroOperacaoVenda|IdOperacaoVenda");
                    excludedFilters.Add("PrmPromocaoFiltroOperacaoVenda|PRM_PROMOCAO_FILTRO_OPERACAO_VENDA.ID_OPERACAO_VENDA");
                }
                // This IdPromocao pair carries the PrmPromocaoFiltroOperacaoVenda prefix. It is a
                // different string from the PrmPromocao|IdPromocao pair added for
                // PRM_PROMOCAO.ID_PROMOCAO.
                if (_PRM_PROMOCAO_FILTRO_OPERACAO_VENDA.Contains("PRM_PROMOCAO_FILTRO_OPERACAO_VENDA.ID_PROMOCAO"))
                {
                    excludedFilters.Add("PrmPromocaoFiltroOperacaoVenda|IdPromocao");
                    excludedFilters.Add("PrmPromocaoFiltroOperacaoVenda|PRM_PROMOCAO_FILTRO_OPERACAO_VENDA.ID_PROMOCAO");
                }
            }
            // PRM_PROMOCAO_BRINDE_TERCEIRO tests six columns under the PrmPromocaoBrindeTerceiro
            // prefix, for at most 12 entries.
            var _PRM_PROMOCAO_BRINDE_TERCEIRO = GetEDM().GetFilteringDisabledList("PRM_PROMOCAO_BRINDE_TERCEIRO");
            if (_PRM_PROMOCAO_BRINDE_TERCEIRO.Length > 0)
            {
                if (_PRM_PROMOCAO_BRINDE_TERCEIRO.Contains("PRM_PROMOCAO_BRINDE_TERCEIRO.COD_BRINDE_PARCEIRO"))
                {
                    excludedFilters.Add("PrmPromocaoBrindeTerceiro|CodBrindeParceiro");
                    excludedFilters.Add("PrmPromocaoBrindeTerceiro|PRM_PROMOCAO_BRINDE_TERCEIRO.COD_BRINDE_PARCEIRO");
                }
                if (_PRM_PROMOCAO_BRINDE_TERCEIRO.Contains("PRM_PROMOCAO_BRINDE_TERCEIRO.DESC_BRINDE_PARCEIRO"))
                {
                    excludedFilters.Add("PrmPromocaoBrindeTerceiro|DescBrindeParceiro");
                    excludedFilters.Add("PrmPromocaoBrindeTerceiro|PRM_PROMOCAO_BRINDE_TERCEIRO.DESC_BRINDE_PARCEIRO");
                }
                if (_PRM_PROMOCAO_BRINDE_TERCEIRO.Contains("PRM_PROMOCAO_BRINDE_TERCEIRO.ID_PARCEIRO_ENVIO"))
                {
                    excludedFilters.Add("PrmPromocaoBrindeTerceiro|IdParceiroEnvio");
                    excludedFilters.Add("PrmPromocaoBrindeTerceiro|PRM_PROMOCAO_BRINDE_TERCEIRO.ID_PARCEIRO_ENVIO");
                }
                if (_PRM_PROMOCAO_BRINDE_TERCEIRO.Contains("PRM_PROMOCAO_BRINDE_TERCEIRO.ID_PROMOCAO_BRINDE_TERCEIRO"))
                {
                    excludedFilters.Add("PrmPromocaoBrindeTerceiro|IdPromocaoBrindeTerceiro");
                    excludedFilters.Add("PrmPromocaoBrindeTerceiro|PRM_PROMOCAO_BRINDE_TERCEIRO.ID_PROMOCAO_BRINDE_TERCEIRO");
                }
                // QTDE_PECAS appears in several tables. Each table tests its own qualified name,
                // so disabling it in one table affects only that table's pair.
                if (_PRM_PROMOCAO_BRINDE_TERCEIRO.Contains("PRM_PROMOCAO_BRINDE_TERCEIRO.QTDE_PECAS"))
                {
                    excludedFilters.Add("PrmPromocaoBrindeTerceiro|QtdePecas");
                    excludedFilters.Add("PrmPromocaoBrindeTerceiro|PRM_PROMOCAO_BRINDE_TERCEIRO.QTDE_PECAS");
                }
                if (_PRM_PROMOCAO_BRINDE_TERCEIRO.Contains("PRM_PROMOCAO_BRINDE_TERCEIRO.VALOR_CUSTO_OFERTA"))
                {
                    excludedFilters.Add("PrmPromocaoBrindeTerceiro|ValorCustoOferta");
                    excludedFilters.Add("PrmPromocaoBrindeTerceiro|PRM_PROMOCAO_BRINDE_TERCEIRO.VALOR_CUSTO_OFERTA");
                }
            }
            // PRM_PROMOCAO_FILTRO_PRODUTO tests five columns under the PrmPromocaoFiltroProduto
            // prefix, for at most 10 entries.
            var _PRM_PROMOCAO_FILTRO_PRODUTO = GetEDM().GetFilteringDisabledList("PRM_PROMOCAO_FILTRO_PRODUTO");
            if (_PRM_PROMOCAO_FILTRO_PRODUTO.Length > 0)
            {
                if (_PRM_PROMOCAO_FILTRO_PRODUTO.Contains("PRM_PROMOCAO_FILTRO_PRODUTO.ID_PROMOCAO_FILTRO_PRODUTO"))
                {
                    excludedFilters.Add("PrmPromocaoFiltroProduto|IdPromocaoFiltroProduto");
                    excludedFilters.Add("PrmPromocaoFiltroProduto|PRM_PROMOCAO_FILTRO_PRODUTO.ID_PROMOCAO_FILTRO_PRODUTO");
                }
                if (_PRM_PROMOCAO_FILTRO_PRODUTO.Contains("PRM_PROMOCAO_FILTRO_PRODUTO.INDICA_EXCLUSAO"))
                {
                    excludedFilters.Add("PrmPromocaoFiltroProduto|IndicaExclusao");
                    excludedFilters.Add("PrmPromocaoFiltroProduto|PRM_PROMOCAO_FILTRO_PRODUTO.INDICA_EXCLUSAO");
                }
                if (_PRM_PROMOCAO_FILTRO_PRODUTO.Contains("PRM_PROMOCAO_FILTRO_PRODUTO.LX_OPERADOR"))
                {
                    excludedFilters.Add("PrmPromocaoFiltroProduto|LxOperador");
                    excludedFilters.Add("PrmPromocaoFiltroProduto|PRM_PROMOCAO_FILTRO_PRODUTO.LX_OPERADOR");
                }
                if (_PRM_PROMOCAO_FILTRO_PRODUTO.Contains("PRM_PROMOCAO_FILTRO_PRODUTO.ORDEM_FILTRO"))
                {
                    excludedFilters.Add("PrmPromocaoFiltroProduto|OrdemFiltro");
                    excludedFilters.Add("PrmPromocaoFiltroProduto|PRM_PROMOCAO_FILTRO_PRODUTO.ORDEM_FILTRO");
                }
                if (_PRM_PROMOCAO_FILTRO_PRODUTO.Contains("PRM_PROMOCAO_FILTRO_PRODUTO.QTDE_PECAS"))
                {
                    excludedFilters.Add("PrmPromocaoFiltroProduto|QtdePecas");
                    excludedFilters.Add("PrmPromocaoFiltroProduto|PRM_PROMOCAO_FILTRO_PRODUTO.QTDE_PECAS");
                }
            }
            // This fixed pair is added before the PRM_PROMOCAO_ARTIGO_BRINDE disabled list is
            // read, so it is present whatever that list contains. It pairs IndicaOfertaSku with
            // false.
            excludedFilters.Add("PrmPromocaoArtigoBrinde|IndicaOfertaSku");
            excludedFilters.Add("PrmPromocaoArtigoBrinde|false");
            // Only two columns are tested for this table. With both disabled, the
            // PrmPromocaoArtigoBrinde entries total 6, counting the fixed pair.
            var _PRM_PROMOCAO_ARTIGO_BRINDE = GetEDM().GetFilteringDisabledList("PRM_PROMOCAO_ARTIGO_BRINDE");
            if (_PRM_PROMOCAO_ARTIGO_BRINDE.Length > 0)
            {
                if (_PRM_PROMOCAO_ARTIGO_BRINDE.Contains("PRM_PROMOCAO_ARTIGO_BRINDE.ID_PROMOCAO_ARTIGO_BRINDE"))
                {
                    excludedFilters.Add("PrmPromocaoArtigoBrinde|IdPromocaoArtigoBrinde");
                    excludedFilters.Add("PrmPromocaoArtigoBrinde|PRM_PROMOCAO_ARTIGO_BRINDE.ID_PROMOCAO_ARTIGO_BRINDE");
                }
                if (_PRM_PROMOCAO_ARTIGO_BRINDE.Contains("PRM_PROMOCAO_ARTIGO_BRINDE.QTDE_PECAS"))
                {
                    excludedFilters.Add("PrmPromocaoArtigoBrinde|QtdePecas");
                    excludedFilters.Add("PrmPromocaoArtigoBrinde|PRM_PROMOCAO_ARTIGO_BRINDE.QTDE_PECAS");
                }
            }
            // PRM_PROMOCAO_ESCALA_VALORES tests eight columns under the PrmPromocaoEscalaValores
            // prefix, for at most 16 entries.
            var _PRM_PROMOCAO_ESCALA_VALORES = GetEDM().GetFilteringDisabledList("PRM_PROMOCAO_ESCALA_VALORES");
            if (_PRM_PROMOCAO_ESCALA_VALORES.Length > 0)
            {
                // Several member names here repeat ones used for PRM_PROMOCAO_TIPO_OFERTA. The
                // prefix keeps each string unique to its table.
                if (_PRM_PROMOCAO_ESCALA_VALORES.Contains("PRM_PROMOCAO_ESCALA_VALORES.FATOR_PONTUACAO_COMISSAO"))
                {
                    excludedFilters.Add("PrmPromocaoEscalaValores|FatorPontuacaoComissao");
                    excludedFilters.Add("PrmPromocaoEscalaValores|PRM_PROMOCAO_ESCALA_VALORES.FATOR_PONTUACAO_COMISSAO");
                }
                if (_PRM_PROMOCAO_ESCALA_VALORES.Contains("PRM_PROMOCAO_ESCALA_VALORES.ID_PROMOCAO_ESCALA"))
                {
                    excludedFilters.Add("PrmPromocaoEscalaValores|IdPromocaoEscala");
                    excludedFilters.Add("PrmPromocaoEscalaValores|PRM_PROMOCAO_ESCALA_VALORES.ID_PROMOCAO_ESCALA");
                }
                if (_PRM_PROMOCAO_ESCALA_VALORES.Contains("PRM_PROMOCAO_ESCALA_VALORES.PORCENTAGEM_DESCONTO"))
                {
                    excludedFilters.Add("PrmPromocaoEscalaValores|PorcentagemDesconto");
                    excludedFilters.Add("PrmPromocaoEscalaValores|PRM_PROMOCAO_ESCALA_VALORES.PORCENTAGEM_DESCONTO");
                }
                if (_PRM_PROMOCAO_ESCALA_VALORES.Contains("PRM_PROMOCAO_ESCALA_VALORES.QTDE_BRINDE_CUPOM"))
                {
                    excludedFilters.Add("PrmPromocaoEscalaValores|QtdeBrindeCupom");
                    excludedFilters.Add("PrmPromocaoEscalaValores|PRM_PROMOCAO_ESCALA_VALORES.QTDE_BRINDE_CUPOM");
                }
                if (_PRM_PROMOCAO_ESCALA_VALORES.Contains("PRM_PROMOCAO_ESCALA_VALORES.QTDE_MINIMA"))
                {
                    excludedFilters.Add("PrmPromocaoEscalaValores|QtdeMinima");
                    excludedFilters.Add("PrmPromocaoEscalaValores|PRM_PROMOCAO_ESCALA_VALORES.QTDE_MINIMA");
                }
                if (_PRM_PROMOCAO_ESCALA_VALORES.Contains("PRM_PROMOCAO_ESCALA_VALORES.VALOR_DESCONTO"))
                {
                    excludedFilters.Add("PrmPromocaoEscalaValores|ValorDesconto");
                    excludedFilters.Add("PrmPromocaoEscalaValores|PRM_PROMOCAO_ESCALA_VALORES.VALOR_DESCONTO");
                }
                if (_PRM_PROMOCAO_ESCALA_VALORES.Contains("PRM_PROMOCAO_ESCALA_VALORES.VALOR_MINIMO"))
                {
                    excludedFilters.Add("PrmPromocaoEscalaValores|ValorMinimo");
                    excludedFilters.Add("PrmPromocaoEscalaValores|PRM_PROMOCAO_ESCALA_VALORES.VALOR_MINIMO");
                }
                if (_PRM_PROMOCAO_ESCALA_VALORES.Contains("PRM_PROMOCAO_ESCALA_VALORES.VALOR_PONTUACAO_COMISSAO"))
                {
                    excludedFilters.Add("PrmPromocaoEscalaValores|ValorPontuacaoComissao");
                    excludedFilters.Add("PrmPromocaoEscalaValores|PRM_PROMOCAO_ESCALA_VALORES.VALOR_PONTUACAO_COMISSAO");
                }
            }
            // Fixed entries for the SKU tables start here. Two prefixes are used, CatSku and
            // CatSkuBD, and they produce different strings even for the same member name.
            excludedFilters.Add("CatSku|Preco");
            excludedFilters.Add("CatSku|0");
            // Unlike the other fixed pairs, this one pairs a member name with a qualified column
            // rather than a literal. It matches the shape of the conditional pairs but is always
            // added. CAT_SKU.ID_ARTIGO is not among the CAT_SKU columns tested below, so this is
            // its only pair.
            excludedFilters.Add("CatSkuBD|IdArtigo");
            excludedFilters.Add("CatSkuBD|CAT_SKU.ID_ARTIGO");
            // "CatSkuBD|Preco" is paired with 0, while "CatSku|Preco" above also gets 0. Both are
            // present in every result.
            excludedFilters.Add("CatSkuBD|Preco");
            excludedFilters.Add("CatSkuBD|0");
            // CAT_SKU tests twelve columns, and their entries go under the CatSkuBD prefix, not
            // CatSku. With all twelve disabled, 24 entries are added after the 6 fixed SKU entries
            // above.
            var _CAT_SKU = GetEDM().GetFilteringDisabledList("CAT_SKU");
            if (_CAT_SKU.Length > 0)
            {
                if (_CAT_SKU.Contains("CAT_SKU.COD_ITEM_FISCAL"))
                {
                    excludedFilters.Add("CatSkuBD|CodItemFiscal");
                    excludedFilters.Add("CatSkuBD|CAT_SKU.COD_ITEM_FISCAL");
                }
                if (_CAT_SKU.Contains("CAT_SKU.COD_SKU"))
                {
                    excludedFilters.Add("CatSkuBD|CodSku");
                    excludedFilters.Add("CatSkuBD|CAT_SKU.COD_SKU");
                }
                if (_CAT_SKU.Contains("CAT_SKU.DESC_ITEM_FISCAL"))
                {
                    excludedFilters.Add("CatSkuBD|DescItemFiscal");
                    excludedFilters.Add("CatSkuBD|CAT_SKU.DESC_ITEM_FISCAL");
                }
                if (_CAT_SKU.Contains("CAT_SKU.DESC_SKU"))
                {
                    excludedFilters.Add("CatSkuBD|DescSku");
                    excludedFilters.Add("CatSkuBD|CAT_SKU.DESC_SKU");
                }
                if (_CAT_SKU.Contains("CAT_SKU.ID_SKU"))
                {
                    excludedFilters.Add("CatSkuBD|IdSku");
                    excludedFilters.Add("CatSkuBD|CAT_SKU.ID_SKU");
                }
                // INATIVO is also a column of CAT_SKU_PRECO. The two are tested against different
                // qualified names and added under different prefixes.
                if (_CAT_SKU.Contains("CAT_SKU.INATIVO"))
                {
                    excludedFilters.Add("CatSkuBD|Inativo");
                    excludedFilters.Add("CatSkuBD|CAT_SKU.INATIVO");
                }
                if (_CAT_SKU.Contains("CAT_SKU.INDICA_NUMERO_SERIE"))
                {
                    excludedFilters.Add("CatSkuBD|IndicaNumeroSerie");
                    excludedFilters.Add("CatSkuBD|CAT_SKU.INDICA_NUMERO_SERIE");
                }
                if (_CAT_SKU.Contains("CAT_SKU.LX_EMBALAGEM"))
                {
                    excludedFilters.Add("CatSkuBD|LxEmbalagem");
                    excludedFilters.Add("CatSkuBD|CAT_SKU.LX_EMBALAGEM");
                }
                if (_CAT_SKU.Contains("CAT_SKU.LX_HASH"))
                {
                    excludedFilters.Add("CatSkuBD|LxHash");
                    excludedFilters.Add("CatSkuBD|CAT_SKU.LX_HASH");
                }
                if (_CAT_SKU.Contains("CAT_SKU.MULTIPLO_UNIDADE"))
                {
                    excludedFilters.Add("CatSkuBD|MultiploUnidade");
                    excludedFilters.Add("CatSkuBD|CAT_SKU.MULTIPLO_UNIDADE");
                }
                if (_CAT_SKU.Contains("CAT_SKU.ORDEM_VISUALIZACAO"))
                {
                    excludedFilters.Add("CatSkuBD|OrdemVisualizacao");
                    excludedFilters.Add("CatSkuBD|CAT_SKU.ORDEM_VISUALIZACAO");
                }
                // STK_SALDO_QTDE is the last CAT_SKU column tested here.
                if (_CAT_SKU.Contains("CAT_SKU.STK_SALDO_QTDE"))
                {
                    excludedFilters.Add("CatSkuBD|StkSaldoQtde");
                    excludedFilters.Add("CatSkuBD|CAT_SKU.STK_SALDO_QTDE");
                }
            }
            // This fixed pair follows the member-plus-qualified-column shape, so
            // CatSkuPrecoBD|IdSku is always present. CAT_SKU_PRECO.ID_SKU is not among the columns
            // tested below.
            excludedFilters.Add("CatSkuPrecoBD|IdSku");
            excludedFilters.Add("CatSkuPrecoBD|CAT_SKU_PRECO.ID_SKU");
            // CAT_SKU_PRECO tests ten columns under the CatSkuPrecoBD prefix, for at most 20
            // entries on top of the fixed pair.
            var _CAT_SKU_PRECO = GetEDM().GetFilteringDisabledList("CAT_SKU_PRECO");
            if (_CAT_SKU_PRECO.Length > 0)
            {
                // The two vigência dates are tested independently, end date first, which fixes
                // their relative order in the result.
                if (_CAT_SKU_PRECO.Contains("CAT_SKU_PRECO.DATA_FIM_VIGENCIA"))
                {
                    excludedFilters.Add("CatSkuPrecoBD|DataFimVigencia");
                    excludedFilters.Add("CatSkuPrecoBD|CAT_SKU_PRECO.DATA_FIM_VIGENCIA");
                }
                if (_CAT_SKU_PRECO.Contains("CAT_SKU_PRECO.DATA_INI_VIGENCIA"))
                {
                    excludedFilters.Add("CatSkuPrecoBD|DataIniVigencia");
                    excludedFilters.Add("CatSkuPrecoBD|CAT_SKU_PRECO.DATA_INI_VIGENCIA");
                }
                // ID_SKU_MENOR is a distinct column from the always-present ID_SKU pair. It is
                // added only when disabled.
                if (_CAT_SKU_PRECO.Contains("CAT_SKU_PRECO.ID_SKU_MENOR"))
                {
                    excludedFilters.Add("CatSkuPrecoBD|IdSkuMenor");
                    excludedFilters.Add("CatSkuPrecoBD|CAT_SKU_PRECO.ID_SKU_MENOR");
                }
                if (_CAT_SKU_PRECO.Contains("CAT_SKU_PRECO.ID_SKU_PRECO"))
                {
                    excludedFilters.Add("CatSkuPrecoBD|IdSkuPreco");
                    excludedFilters.Add("CatSkuPrecoBD|CAT_SKU_PRECO.ID_SKU_PRECO");
                }
                if (_CAT_SKU_PRECO.Contains("CAT_SKU_PRECO.ID_TAB_PRECO"))
                {
                    excludedFilters.Add("CatSkuPrecoBD|IdTabPreco");
                    excludedFilters.Add("CatSkuPrecoBD|CAT_SKU_PRECO.ID_TAB_PRECO");
                }
                if (_CAT_SKU_PRECO.Contains("CAT_SKU_PRECO.INATIVO"))
                {
                    excludedFilters.Add("CatSkuPrecoBD|Inativo");
                    excludedFilters.Add("CatSkuPrecoBD|CAT_SKU_PRECO.INATIVO");
                }
                if (_CAT_SKU_PRECO.Contains("CAT_SKU_PRECO.LIMITE_DESCONTO"))
                {
                    excludedFilters.Add("CatSkuPrecoBD|LimiteDesconto");
                    excludedFilters.Add("CatSkuPrecoBD|CAT_SKU_PRECO.LIMITE_DESCONTO");
                }
                if (_CAT_SKU_PRECO.Contains("CAT_SKU_PRECO.PESO"))
                {
                    excludedFilters.Add("CatSkuPrecoBD|Peso");
                    excludedFilters.Add("CatSkuPrecoBD|CAT_SKU_PRECO.PESO");
                }
                // "CatSkuPrecoBD|Preco" is added only when CAT_SKU_PRECO.PRECO is disabled. The
                // CatSku and CatSkuBD Preco entries above are unconditional.
                if (_CAT_SKU_PRECO.Contains("CAT_SKU_PRECO.PRECO"))
                {
                    excludedFilters.Add("CatSkuPrecoBD|Preco");
                    excludedFilters.Add("CatSkuPrecoBD|CAT_SKU_PRECO.PRECO");
                }
                if (_CAT_SKU_PRECO.Contains("CAT_SKU_PRECO.PRECO_ORIGINAL"))
                {
                    excludedFilters.Add("CatSkuPrecoBD|PrecoOriginal");
                    excludedFilters.Add("CatSkuPrecoBD|CAT_SKU_PRECO.PRECO_ORIGINAL");
                }
            }
            // CAT_ARTIGO_ATRIBUTO tests three columns under the CatArtigoAtributoBD prefix, for at
            // most 6 entries.
            var _CAT_ARTIGO_ATRIBUTO = GetEDM().GetFilteringDisabledList("CAT_ARTIGO_ATRIBUTO");
            if (_CAT_ARTIGO_ATRIBUTO.Length > 0)
            {
                if (_CAT_ARTIGO_ATRIBUTO.Contains("CAT_ARTIGO_ATRIBUTO.ID_ARTIGO"))
                {
                    excludedFilters.Add("CatArtigoAtributoBD|IdArtigo");
                    excludedFilters.Add("CatArtigoAtributoBD|CAT_ARTIGO_ATRIBUTO.ID_ARTIGO");
                }
                if (_CAT_ARTIGO_ATRIBUTO.Contains("CAT_ARTIGO_ATRIBUTO.ID_ATRIBUTO"))
                {
                    excludedFilters.Add("CatArtigoAtributoBD|IdAtributo");
                    excludedFilters.Add("CatArtigoAtributoBD|CAT_ARTIGO_ATRIBUTO.ID_ATRIBUTO");
                }
                if (_CAT_ARTIGO_ATRIBUTO.Contains("CAT_ARTIGO_ATRIBUTO.VALOR_INFORMADO"))
                {
                    excludedFilters.Add("CatArtigoAtributoBD|ValorInformado");
                    excludedFilters.Add("CatArtigoAtributoBD|CAT_ARTIGO_ATRIBUTO.VALOR_INFORMADO");
                }
            }
            // CAT_SKU_CODIGO_BARRA tests four columns. Its entries use the CatSkuCodigoBarra
            // prefix exactly as written, with no BD suffix.
            var _CAT_SKU_CODIGO_BARRA = GetEDM().GetFilteringDisabledList("CAT_SKU_CODIGO_BARRA");
            if (_CAT_SKU_CODIGO_BARRA.Length > 0)
            {
                if (_CAT_SKU_CODIGO_BARRA.Contains("CAT_SKU_CODIGO_BARRA.CODIGO_BARRA"))
                {
                    excludedFilters.Add("CatSkuCodigoBarra|CodigoBarra");
                    excludedFilters.Add("CatSkuCodigoBarra|CAT_SKU_CODIGO_BARRA.CODIGO_BARRA");
                }
                if (_CAT_SKU_CODIGO_BARRA.Contains("CAT_SKU_CODIGO_BARRA.ID_SKU_CODIGO_BARRA"))
                {
                    excludedFilters.Add("CatSkuCodigoBarra|IdSkuCodigoBarra");
                    excludedFilters.Add("CatSkuCodigoBarra|CAT_SKU_CODIGO_BARRA.ID_SKU_CODIGO_BARRA");
                }
                if (_CAT_SKU_CODIGO_BARRA.Contains("CAT_SKU_CODIGO_BARRA.INDICA_GTIN_FISCAL"))
                {
                    excludedFilters.Add("CatSkuCodigoBarra|IndicaGtinFiscal");
                    excludedFilters.Add("CatSkuCodigoBarra|CAT_SKU_CODIGO_BARRA.INDICA_GTIN_FISCAL");
                }
                if (_CAT_SKU_CODIGO_BARRA.Contains("CAT_SKU_CODIGO_BARRA.LX_TIPO_CODIGO_BARRA"))
                {
                    excludedFilters.Add("CatSkuCodigoBarra|LxTipoCodigoBarra");
                    excludedFilters.Add("CatSkuCodigoBarra|CAT_SKU_CODIGO_BARRA.LX_TIPO_CODIGO_BARRA");
                }
            }
            // The list reaches its full size here. Example: with every disabled list empty it
            // holds 34 entries. With only PRM_PROMOCAO.URL and CAT_SKU.COD_SKU disabled it holds
            // 38: those two pairs are added after the 24 PrmPromocao entries and after the
            // CatSkuBD fixed pairs respectively.
            return excludedFilters;
        }
    }
}
