/*
 * Turns columns that the data model marks as filter-disabled into exclusion keys, and runs entity
 * queries from search definitions held in a web cache under a GUID. GetExcludedFilters asks
 * GetEDM() for each table's disabled column list in turn. For every disabled column it recognises,
 * it emits one entity-and-property key and one entity-and-column key. A caller stores a definition
 * with AddEntitySearchId and then calls any ...ByEntitySearchId query with the same GUID. Each
 * query reads the cached value back by the GUID's string form and passes it, with an empty second
 * argument, to the matching ...ByEntitySearch method; RemoveEntitySearchId deletes the entry under
 * that same key.
 */
using System;
using System.Data.Entity.Core.Objects;
using System.Linq;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using Beltaro.Tools;
using System.Collections.Generic;
using Beltaro.Data;

namespace SolsaDex.BV.LjvEtl
{
    public partial class LjvEtlDomainService : DomainService, IDataServiceContext
    {
        /// <summary>
        /// Returns pipe-separated keys of the forms Entity|Property and Entity|TABLE.COLUMN. Tables
        /// are checked in a fixed order, and within a table the columns follow the order of the
        /// checks below, so the output order does not follow the disabled list. A disabled column
        /// not named in these checks adds nothing. An entry listed twice still adds its pair only
        /// once, because each check is a single Contains test.
        /// </summary>
        private List<string> GetExcludedFilters()
        {
            // Starts empty, so when no table reports a disabled column the caller gets an empty
            // list rather than null.
            List<string> result = new List<string>();
            // The array holds table-qualified names such as LJ_ETL_ARQUIVO.VERSAO.
            // Enumerable.Contains compares strings with the default comparer, which is exact and
            // case-sensitive, so a name in another case or without the table prefix matches
            // nothing.
            string[] LjEtlArquivoDisableFilter = GetEDM().GetFilteringDisabledList("LJ_ETL_ARQUIVO");
            // An empty array skips every check for this table; the guard only saves the Contains
            // calls, since each of them would fail anyway.
            if (LjEtlArquivoDisableFilter.Length > 0)
            {
                // Each recognised column yields two keys, the entity property name and the raw
                // TABLE.COLUMN name, so both naming forms of the same column appear in the result.
                if (LjEtlArquivoDisableFilter.Contains("LJ_ETL_ARQUIVO.CODIGO_FILIAL"))
                {
                    result.Add("LjEtlArquivo|CodigoFilial");
                    result.Add("LjEtlArquivo|LJ_ETL_ARQUIVO.CODIGO_FILIAL");
                }
                if (LjEtlArquivoDisableFilter.Contains("LJ_ETL_ARQUIVO.DATA_HORA_CRIACAO"))
                {
                    result.Add("LjEtlArquivo|DataHoraCriacao");
                    result.Add("LjEtlArquivo|LJ_ETL_ARQUIVO.DATA_HORA_CRIACAO");
                }
                if (LjEtlArquivoDisableFilter.Contains("LJ_ETL_ARQUIVO.DATA_HORA_PROXIMO_PROCESSO"))
                {
                    result.Add("LjEtlArquivo|DataHoraProximoProcesso");
                    result.Add("LjEtlArquivo|LJ_ETL_ARQUIVO.DATA_HORA_PROXIMO_PROCESSO");
                }
                if (LjEtlArquivoDisableFilter.Contains("LJ_ETL_ARQUIVO.ID_ETL_ARQUIVO"))
                {
                    result.Add("LjEtlArquivo|IdEtlArquivo");
                    result.Add("LjEtlArquivo|LJ_ETL_ARQUIVO.ID_ETL_ARQUIVO");
                }
                if (LjEtlArquivoDisableFilter.Contains("LJ_ETL_ARQUIVO.ID_MSG_ENSEMBLE"))
                {
                    result.Add("LjEtlArquivo|IdMsgEnsemble");
                    result.Add("LjEtlArquivo|LJ_ETL_ARQUIVO.ID_MSG_ENSEMBLE");
                }
                if (LjEtlArquivoDisableFilter.Contains("LJ_ETL_ARQUIVO.PREFIXO_ERP_ORIGEM"))
                {
                    result.Add("LjEtlArquivo|PrefixoErpOrigem");
                    result.Add("LjEtlArquivo|LJ_ETL_ARQUIVO.PREFIXO_ERP_ORIGEM");
                }
                if (LjEtlArquivoDisableFilter.Contains("LJ_ETL_ARQUIVO.PROCESSADO"))
                {
                    result.Add("LjEtlArquivo|Processado");
                    result.Add("LjEtlArquivo|LJ_ETL_ARQUIVO.PROCESSADO");
                }
                // Example: if the array is { "LJ_ETL_ARQUIVO.VERSAO" }, only this check passes,
                // and the list gains LjEtlArquivo|Versao followed by
                // LjEtlArquivo|LJ_ETL_ARQUIVO.VERSAO.
                if (LjEtlArquivoDisableFilter.Contains("LJ_ETL_ARQUIVO.VERSAO"))
                {
                    result.Add("LjEtlArquivo|Versao");
                    result.Add("LjEtlArquivo|LJ_ETL_ARQUIVO.VERSAO");
                }
                if (LjEtlArquivoDisableFilter.Contains("LJ_ETL_ARQUIVO.XML_ARQUIVO"))
                {
                    result.Add("LjEtlArquivo|XmlArquivo");
                    result.Add("LjEtlArquivo|LJ_ETL_ARQUIVO.XML_ARQUIVO");
                }
            }

            // Same pattern for LJ_ETL_PROCESSO. Each table makes its own GetEDM() call and gets
            // its own array, so a column qualified with another table's name never matches here.
            string[] LjEtlProcessoDisableFilter = GetEDM().GetFilteringDisabledList("LJ_ETL_PROCESSO");
            if (LjEtlProcessoDisableFilter.Length > 0)
            {
                if (LjEtlProcessoDisableFilter.Contains("LJ_ETL_PROCESSO.COD_RETORNO"))
                {
                    result.Add("LjEtlProcesso|CodRetorno");
                    result.Add("LjEtlProcesso|LJ_ETL_PROCESSO.COD_RETORNO");
                }
                if (LjEtlProcessoDisableFilter.Contains("LJ_ETL_PROCESSO.CRITICA_PROCESSO"))
                {
                    result.Add("LjEtlProcesso|CriticaProcesso");
                    result.Add("LjEtlProcesso|LJ_ETL_PROCESSO.CRITICA_PROCESSO");
                }
                if (LjEtlProcessoDisableFilter.Contains("LJ_ETL_PROCESSO.DATA_HORA_PROCESSO"))
                {
                    result.Add("LjEtlProcesso|DataHoraProcesso");
                    result.Add("LjEtlProcesso|LJ_ETL_PROCESSO.DATA_HORA_PROCESSO");
                }
                if (LjEtlProcessoDisableFilter.Contains("LJ_ETL_PROCESSO.ID_ETL_PROCESSO"))
                {
                    result.Add("LjEtlProcesso|IdEtlProcesso");
                    result.Add("LjEtlProcesso|LJ_ETL_PROCESSO.ID_ETL_PROCESSO");
                }
            }

            // CODIGO_FILIAL also exists under other tables. Because every key carries the entity
            // prefix, disabling LJ_ETL_LOG_STATUS.CODIGO_FILIAL adds LjEtlLogStatus|CodigoFilial
            // and leaves LjEtlArquivo|CodigoFilial out.
            string[] LjEtlLogStatusDisableFilter = GetEDM().GetFilteringDisabledList("LJ_ETL_LOG_STATUS");
            if (LjEtlLogStatusDisableFilter.Length > 0)
            {
                if (LjEtlLogStatusDisableFilter.Contains("LJ_ETL_LOG_STATUS.CODIGO_FILIAL"))
                {
                    result.Add("LjEtlLogStatus|CodigoFilial");
                    result.Add("LjEtlLogStatus|LJ_ETL_LOG_STATUS.CODIGO_FILIAL");
                }
                if (LjEtlLogStatusDisableFilter.Contains("LJ_ETL_LOG_STATUS.COD_RETORNO"))
                {
                    result.Add("LjEtlLogStatus|CodRetorno");
                    result.Add("LjEtlLogStatus|LJ_ETL_LOG_STATUS.COD_RETORNO");
                }
                if (LjEtlLogStatusDisableFilter.Contains("LJ_ETL_LOG_STATUS.CRITICA_PROCESSO"))
                {
                    result.Add("LjEtlLogStatus|CriticaProcesso");
                    result.Add("LjEtlLogStatus|LJ_ETL_LOG_STATUS.CRITICA_PROCESSO");
                }
                if (LjEtlLogStatusDisableFilter.Contains("LJ_ETL_LOG_STATUS.ID_ETL_ARQUIVO"))
                {
                    result.Add("LjEtlLogStatus|IdEtlArquivo");
                    result.Add("LjEtlLogStatus|LJ_ETL_LOG_STATUS.ID_ETL_ARQUIVO");
                }
                if (LjEtlLogStatusDisableFilter.Contains("LJ_ETL_LOG_STATUS.ID_ETL_LOG_STATUS"))
                {
                    result.Add("LjEtlLogStatus|IdEtlLogStatus");
                    result.Add("LjEtlLogStatus|LJ_ETL_LOG_STATUS.ID_ETL_LOG_STATUS");
                }
                if (LjEtlLogStatusDisableFilter.Contains("LJ_ETL_LOG_STATUS.ID_ETL_TIPO"))
                {
                    result.Add("LjEtlLogStatus|IdEtlTipo");
                    result.Add("LjEtlLogStatus|LJ_ETL_LOG_STATUS.ID_ETL_TIPO");
                }
                if (LjEtlLogStatusDisableFilter.Contains("LJ_ETL_LOG_STATUS.XML_ARQUIVO"))
                {
                    result.Add("LjEtlLogStatus|XmlArquivo");
                    result.Add("LjEtlLogStatus|LJ_ETL_LOG_STATUS.XML_ARQUIVO");
                }
            }

            // For LJ_ETL_REPOSITORIO the column ID maps to the bare property Id, giving
            // LjEtlRepositorio|Id and LjEtlRepositorio|LJ_ETL_REPOSITORIO.ID.
            string[] LjEtlRepositorioDisableFilter = GetEDM().GetFilteringDisabledList("LJ_ETL_REPOSITORIO");
            if (LjEtlRepositorioDisableFilter.Length > 0)
            {
                if (LjEtlRepositorioDisableFilter.Contains("LJ_ETL_REPOSITORIO.CODIGO_FILIAL"))
                {
                    result.Add("LjEtlRepositorio|CodigoFilial");
                    result.Add("LjEtlRepositorio|LJ_ETL_REPOSITORIO.CODIGO_FILIAL");
                }
                if (LjEtlRepositorioDisableFilter.Contains("LJ_ETL_REPOSITORIO.DATA_HORA_CRIACAO"))
                {
                    result.Add("LjEtlRepositorio|DataHoraCriacao");
                    result.Add("LjEtlRepositorio|LJ_ETL_REPOSITORIO.DATA_HORA_CRIACAO");
                }
                if (LjEtlRepositorioDisableFilter.Contains("LJ_ETL_REPOSITORIO.FILTRO"))
                {
                    result.Add("LjEtlRepositorio|Filtro");
                    result.Add("LjEtlRepositorio|LJ_ETL_REPOSITORIO.FILTRO");
                }
                if (LjEtlRepositorioDisableFilter.Contains("LJ_ETL_REPOSITORIO.ID"))
                {
                    result.Add("LjEtlRepositorio|Id");
                    result.Add("LjEtlRepositorio|LJ_ETL_REPOSITORIO.ID");
                }
                if (LjEtlRepositorioDisableFilter.Contains("LJ_ETL_REPOSITORIO.ID_ETL_TIPO"))
                {
                    result.Add("LjEtlRepositorio|IdEtlTipo");
                    result.Add("LjEtlRepositorio|LJ_ETL_REPOSITORIO.ID_ETL_TIPO");
                }
                if (LjEtlRepositorioDisableFilter.Contains("LJ_ETL_REPOSITORIO.INDICA_EXCLUSAO"))
                {
                    result.Add("LjEtlRepositorio|IndicaExclusao");
                    result.Add("LjEtlRepositorio|LJ_ETL_REPOSITORIO.INDICA_EXCLUSAO");
                }
                if (LjEtlRepositorioDisableFilter.Contains("LJ_ETL_REPOSITORIO.TABELA"))
                {
                    result.Add("LjEtlRepositorio|Tabela");
                    result.Add("LjEtlRepositorio|LJ_ETL_REPOSITORIO.TABELA");
                }
            }

            // The LJ_LX_ETL_TIPO table uses the entity prefix LjLxEtlTipo. The property half is
            // the column name in Pascal case, e.g. PERIODO_FECHAMENTO_LOTE becomes
            // PeriodoFechamentoLote.
            string[] LjLxEtlTipoDisableFilter = GetEDM().GetFilteringDisabledList("LJ_LX_ETL_TIPO");
            if (LjLxEtlTipoDisableFilter.Length > 0)
            {
                if (LjLxEtlTipoDisableFilter.Contains("LJ_LX_ETL_TIPO.DATA_HORA_ULTIMO_LOTE"))
                {
                    result.Add("LjLxEtlTipo|DataHoraUltimoLote");
                    result.Add("LjLxEtlTipo|LJ_LX_ETL_TIPO.DATA_HORA_ULTIMO_LOTE");
                }
                if (LjLxEtlTipoDisableFilter.Contains("LJ_LX_ETL_TIPO.DESC_EAD"))
                {
                    result.Add("LjLxEtlTipo|DescEad");
                    result.Add("LjLxEtlTipo|LJ_LX_ETL_TIPO.DESC_EAD");
                }
                if (LjLxEtlTipoDisableFilter.Contains("LJ_LX_ETL_TIPO.DESC_EAD_DESTINO"))
                {
                    result.Add("LjLxEtlTipo|DescEadDestino");
                    result.Add("LjLxEtlTipo|LJ_LX_ETL_TIPO.DESC_EAD_DESTINO");
                }
                if (LjLxEtlTipoDisableFilter.Contains("LJ_LX_ETL_TIPO.DESC_ETL_TIPO"))
                {
                    result.Add("LjLxEtlTipo|DescEtlTipo");
                    result.Add("LjLxEtlTipo|LJ_LX_ETL_TIPO.DESC_ETL_TIPO");
                }
                if (LjLxEtlTipoDisableFilter.Contains("LJ_LX_ETL_TIPO.EXCLUI_PROCESSO_CONCLUIDO"))
                {
                    result.Add("LjLxEtlTipo|ExcluiProcessoConcluido");
                    result.Add("LjLxEtlTipo|LJ_LX_ETL_TIPO.EXCLUI_PROCESSO_CONCLUIDO");
                }
                if (LjLxEtlTipoDisableFilter.Contains("LJ_LX_ETL_TIPO.ID_ETL_TIPO"))
                {
                    result.Add("LjLxEtlTipo|IdEtlTipo");
                    result.Add("LjLxEtlTipo|LJ_LX_ETL_TIPO.ID_ETL_TIPO");
                }
                if (LjLxEtlTipoDisableFilter.Contains("LJ_LX_ETL_TIPO.INATIVO"))
                {
                    result.Add("LjLxEtlTipo|Inativo");
                    result.Add("LjLxEtlTipo|LJ_LX_ETL_TIPO.INATIVO");
                }
                // INDICA_SOMENTE_MASTER and IND_SOMENTE_ENTIDADE_PRINCIPAL are separate columns,
                // so each needs its own exact entry in the disabled list.
                if (LjLxEtlTipoDisableFilter.Contains("LJ_LX_ETL_TIPO.INDICA_SOMENTE_MASTER"))
                {
                    result.Add("LjLxEtlTipo|IndicaSomenteMaster");
                    result.Add("LjLxEtlTipo|LJ_LX_ETL_TIPO.INDICA_SOMENTE_MASTER");
                }
                if (LjLxEtlTipoDisableFilter.Contains("LJ_LX_ETL_TIPO.IND_SOMENTE_ENTIDADE_PRINCIPAL"))
                {
                    result.Add("LjLxEtlTipo|IndSomenteEntidadePrincipal");
                    result.Add("LjLxEtlTipo|LJ_LX_ETL_TIPO.IND_SOMENTE_ENTIDADE_PRINCIPAL");
                }
                if (LjLxEtlTipoDisableFilter.Contains("LJ_LX_ETL_TIPO.ORDEM"))
                {
                    result.Add("LjLxEtlTipo|Ordem");
                    result.Add("LjLxEtlTipo|LJ_LX_ETL_TIPO.ORDEM");
                }
                if (LjLxEtlTipoDisableFilter.Contains("LJ_LX_ETL_TIPO.ORIGEM"))
                {
                    result.Add("LjLxEtlTipo|Origem");
                    result.Add("LjLxEtlTipo|LJ_LX_ETL_TIPO.ORIGEM");
                }
                if (LjLxEtlTipoDisableFilter.Contains("LJ_LX_ETL_TIPO.PERIODO_FECHAMENTO_LOTE"))
                {
                    result.Add("LjLxEtlTipo|PeriodoFechamentoLote");
                    result.Add("LjLxEtlTipo|LJ_LX_ETL_TIPO.PERIODO_FECHAMENTO_LOTE");
                }
            }

            // LJ_ETL_ESTATISTICA block: five recognised columns, each adding its pair of keys only
            // when its qualified name is present.
            string[] LjEtlEstatisticaDisableFilter = GetEDM().GetFilteringDisabledList("LJ_ETL_ESTATISTICA");
            if (LjEtlEstatisticaDisableFilter.Length > 0)
            {
                if (LjEtlEstatisticaDisableFilter.Contains("LJ_ETL_ESTATISTICA.CODIGO_FILIAL"))
                {
                    result.Add("LjEtlEstatistica|CodigoFilial");
                    result.Add("LjEtlEstatistica|LJ_ETL_ESTATISTICA.CODIGO_FILIAL");
                }
                if (LjEtlEstatisticaDisableFilter.Contains("LJ_ETL_ESTATISTICA.DATA_ESTATISTICA"))
                {
                    result.Add("LjEtlEstatistica|DataEstatistica");
                    result.Add("LjEtlEstatistica|LJ_ETL_ESTATISTICA.DATA_ESTATISTICA");
                }
                if (LjEtlEstatisticaDisableFilter.Contains("LJ_ETL_ESTATISTICA.DATA_HORA_ULTIMO_PROCESSO"))
                {
                    result.Add("LjEtlEstatistica|DataHoraUltimoProcesso");
                    result.Add("LjEtlEstatistica|LJ_ETL_ESTATISTICA.DATA_HORA_ULTIMO_PROCESSO");
                }
                if (LjEtlEstatisticaDisableFilter.Contains("LJ_ETL_ESTATISTICA.QTDE_ERRO"))
                {
                    result.Add("LjEtlEstatistica|QtdeErro");
                    result.Add("LjEtlEstatistica|LJ_ETL_ESTATISTICA.QTDE_ERRO");
                }
                if (LjEtlEstatisticaDisableFilter.Contains("LJ_ETL_ESTATISTICA.QTDE_PROCESSADA"))
                {
                    result.Add("LjEtlEstatistica|QtdeProcessada");
                    result.Add("LjEtlEstatistica|LJ_ETL_ESTATISTICA.QTDE_PROCESSADA");
                }
            }

            // LJ_ETL_EXP_PROCESSO and LJ_ETL_PROCESSO are distinct tables with distinct prefixes,
            // so disabling LJ_ETL_PROCESSO.ID_ETL_PROCESSO does not affect these checks.
            string[] LjEtlExpProcessoDisableFilter = GetEDM().GetFilteringDisabledList("LJ_ETL_EXP_PROCESSO");
            if (LjEtlExpProcessoDisableFilter.Length > 0)
            {
                if (LjEtlExpProcessoDisableFilter.Contains("LJ_ETL_EXP_PROCESSO.CAMPO_TABELA"))
                {
                    result.Add("LjEtlExpProcesso|CampoTabela");
                    result.Add("LjEtlExpProcesso|LJ_ETL_EXP_PROCESSO.CAMPO_TABELA");
                }
                if (LjEtlExpProcessoDisableFilter.Contains("LJ_ETL_EXP_PROCESSO.DESC_PROCESSO"))
                {
                    result.Add("LjEtlExpProcesso|DescProcesso");
                    result.Add("LjEtlExpProcesso|LJ_ETL_EXP_PROCESSO.DESC_PROCESSO");
                }
                if (LjEtlExpProcessoDisableFilter.Contains("LJ_ETL_EXP_PROCESSO.IDENTIFIC_SERVICE"))
                {
                    result.Add("LjEtlExpProcesso|IdentificService");
                    result.Add("LjEtlExpProcesso|LJ_ETL_EXP_PROCESSO.IDENTIFIC_SERVICE");
                }
                if (LjEtlExpProcessoDisableFilter.Contains("LJ_ETL_EXP_PROCESSO.ID_ETL_EXP_PROCESSO"))
                {
                    result.Add("LjEtlExpProcesso|IdEtlExpProcesso");
                    result.Add("LjEtlExpProcesso|LJ_ETL_EXP_PROCESSO.ID_ETL_EXP_PROCESSO");
                }
                if (LjEtlExpProcessoDisableFilter.Contains("LJ_ETL_EXP_PROCESSO.TABELA"))
                {
                    result.Add("LjEtlExpProcesso|Tabela");
                    result.Add("LjEtlExpProcesso|LJ_ETL_EXP_PROCESSO.TABELA");
                }
            }

            // Keys here use the prefix LjEtlExpLoteProcessamento; for example, NUMERO_LOTE gives
            // LjEtlExpLoteProcessamento|NumeroLote and
            // LjEtlExpLoteProcessamento|LJ_ETL_EXP_LOTE_PROCESSAMENTO.NUMERO_LOTE.
            string[] LjEtlExpLoteProcessamentoDisableFilter = GetEDM().GetFilteringDisabledList("LJ_ETL_EXP_LOTE_PROCESSAMENTO");
            if (LjEtlExpLoteProcessamentoDisableFilter.Length > 0)
            {
                if (LjEtlExpLoteProcessamentoDisableFilter.Contains("LJ_ETL_EXP_LOTE_PROCESSAMENTO.DATA_PROCESSAMENTO"))
                {
                    result.Add("LjEtlExpLoteProcessamento|DataProcessamento");
                    result.Add("LjEtlExpLoteProcessamento|LJ_ETL_EXP_LOTE_PROCESSAMENTO.DATA_PROCESSAMENTO");
                }
                if (LjEtlExpLoteProcessamentoDisableFilter.Contains("LJ_ETL_EXP_LOTE_PROCESSAMENTO.ID_ETL_EXP_LOTE_PROCESSAMENTO"))
                {
                    result.Add("LjEtlExpLoteProcessamento|IdEtlExpLoteProcessamento");
                    result.Add("LjEtlExpLoteProcessamento|LJ_ETL_EXP_LOTE_PROCESSAMENTO.ID_ETL_EXP_LOTE_PROCESSAMENTO");
                }
                if (LjEtlExpLoteProcessamentoDisableFilter.Contains("LJ_ETL_EXP_LOTE_PROCESSAMENTO.LOG_ERRO"))
                {
                    result.Add("LjEtlExpLoteProcessamento|LogErro");
                    result.Add("LjEtlExpLoteProcessamento|LJ_ETL_EXP_LOTE_PROCESSAMENTO.LOG_ERRO");
                }
                if (LjEtlExpLoteProcessamentoDisableFilter.Contains("LJ_ETL_EXP_LOTE_PROCESSAMENTO.NUMERO_LOTE"))
                {
                    result.Add("LjEtlExpLoteProcessamento|NumeroLote");
                    result.Add("LjEtlExpLoteProcessamento|LJ_ETL_EXP_LOTE_PROCESSAMENTO.NUMERO_LOTE");
                }
                if (LjEtlExpLoteProcessamentoDisableFilter.Contains("LJ_ETL_EXP_LOTE_PROCESSAMENTO.PROCESSADO"))
                {
                    result.Add("LjEtlExpLoteProcessamento|Processado");
                    result.Add("LjEtlExpLoteProcessamento|LJ_ETL_EXP_LOTE_PROCESSAMENTO.PROCESSADO");
                }
                if (LjEtlExpLoteProcessamentoDisableFilter.Contains("LJ_ETL_EXP_LOTE_PROCESSAMENTO.VALOR_CAMPO_TABELA"))
                {
                    result.Add("LjEtlExpLoteProcessamento|ValorCampoTabela");
                    result.Add("LjEtlExpLoteProcessamento|LJ_ETL_EXP_LOTE_PROCESSAMENTO.VALOR_CAMPO_TABELA");
                }
            }

            // LJ_ETL_EXP_OPERACAO block; SEQ_LOTE becomes the property SeqLote, and
            // IDENTIFIC_OPERACAO becomes IdentificOperacao.
            string[] LjEtlExpOperacaoDisableFilter = GetEDM().GetFilteringDisabledList("LJ_ETL_EXP_OPERACAO");
            if (LjEtlExpOperacaoDisableFilter.Length > 0)
            {
                if (LjEtlExpOperacaoDisableFilter.Contains("LJ_ETL_EXP_OPERACAO.DESC_OPERACAO"))
                {
                    result.Add("LjEtlExpOperacao|DescOperacao");
                    result.Add("LjEtlExpOperacao|LJ_ETL_EXP_OPERACAO.DESC_OPERACAO");
                }
                if (LjEtlExpOperacaoDisableFilter.Contains("LJ_ETL_EXP_OPERACAO.IDENTIFIC_OPERACAO"))
                {
                    result.Add("LjEtlExpOperacao|IdentificOperacao");
                    result.Add("LjEtlExpOperacao|LJ_ETL_EXP_OPERACAO.IDENTIFIC_OPERACAO");
                }
                if (LjEtlExpOperacaoDisableFilter.Contains("LJ_ETL_EXP_OPERACAO.ID_ETL_EXP_OPERACAO"))
                {
                    result.Add("LjEtlExpOperacao|IdEtlExpOperacao");
                    result.Add("LjEtlExpOperacao|LJ_ETL_EXP_OPERACAO.ID_ETL_EXP_OPERACAO");
                }
                if (LjEtlExpOperacaoDisableFilter.Contains("LJ_ETL_EXP_OPERACAO.SEQ_LOTE"))
                {
                    result.Add("LjEtlExpOperacao|SeqLote");
                    result.Add("LjEtlExpOperacao|LJ_ETL_EXP_OPERACAO.SEQ_LOTE");
                }
            }

            // LJ_ETL_LOG is checked last. It is a separate table from LJ_ETL_LOG_STATUS, so its
            // keys start with LjEtlLog| and a LJ_ETL_LOG_STATUS name never matches these checks.
            string[] LjEtlLogDisableFilter = GetEDM().GetFilteringDisabledList("LJ_ETL_LOG");
            if (LjEtlLogDisableFilter.Length > 0)
            {
                if (LjEtlLogDisableFilter.Contains("LJ_ETL_LOG.DATA_HORA_LOG"))
                {
                    result.Add("LjEtlLog|DataHoraLog");
                    result.Add("LjEtlLog|LJ_ETL_LOG.DATA_HORA_LOG");
                }
                if (LjEtlLogDisableFilter.Contains("LJ_ETL_LOG.ERRO"))
                {
                    result.Add("LjEtlLog|Erro");
                    result.Add("LjEtlLog|LJ_ETL_LOG.ERRO");
                }
                if (LjEtlLogDisableFilter.Contains("LJ_ETL_LOG.ID_ETL_LOG"))
                {
                    result.Add("LjEtlLog|IdEtlLog");
                    result.Add("LjEtlLog|LJ_ETL_LOG.ID_ETL_LOG");
                }
                if (LjEtlLogDisableFilter.Contains("LJ_ETL_LOG.METODO"))
                {
                    result.Add("LjEtlLog|Metodo");
                    result.Add("LjEtlLog|LJ_ETL_LOG.METODO");
                }
            }


            // Pairs are always added together, so the count is always even: two keys per
            // recognised disabled column across all tables.
            return result;
        }

        /// <summary>
        /// [Ignore] keeps this method out of the operations that RIA Services exposes to clients,
        /// so only server code calls it. It stores the definition under the GUID's string form; the
        /// third argument 8 goes to WebCacheHelper, and its meaning lies there.
        /// </summary>
        [Ignore]
        public void AddEntitySearchId(Guid entitySearchId, string searchDefinition)
        {
            // The key must match the lookups below. Guid.ToString() with no format gives the same
            // hyphenated 32-hex-digit text for the same Guid every time, so all of these methods
            // agree on the key.
            WebCacheHelper.AddWebCache(entitySearchId.ToString(), searchDefinition, 8);
        }

        /// <summary>
        /// Also hidden from clients by [Ignore]. It pairs with AddEntitySearchId and builds the key
        /// the same way, so it deletes the entry stored for that GUID.
        /// </summary>
        [Ignore]
        public void RemoveEntitySearchId(Guid entitySearchId)
        {
            WebCacheHelper.RemoveWebCache(entitySearchId.ToString());
        }

        /// <summary>
        /// Reads the definition stored by AddEntitySearchId, so the GUID must have been added
        /// first. HasSideEffects = false lets RIA Services send this query as an HTTP GET.
        /// </summary>
        [Query(HasSideEffects = false)]
        public IQueryable<LjEtlLogStatus> GetLjEtlLogStatusByEntitySearchId(Guid entitySearchId)
        {
            // The as cast turns any cached object that is not a string into null instead of
            // throwing, and GetLjEtlLogStatusByEntitySearch then receives that null.
            var entitySearch = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            // Every ...ByEntitySearchId method in this file passes the same empty string as the
            // second argument.
            return GetLjEtlLogStatusByEntitySearch(entitySearch, "");
        }

        /// <summary>
        /// Same lookup as above, but it hands the definition to the NoAssociations variant of the
        /// search method.
        /// </summary>
        [Query(HasSideEffects = false)]
        public IQueryable<LjEtlLogStatus> GetLjEtlLogStatusByEntitySearchIdNoAssociations(Guid entitySearchId)
        {
            var entitySearch = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return GetLjEtlLogStatusByEntitySearchNoAssociations(entitySearch, "");
        }

        /// <summary>
        /// LjEtlRepositorio version of the lookup. The query itself, and how a null definition is
        /// handled, are decided in GetLjEtlRepositorioByEntitySearch.
        /// </summary>
        [Query(HasSideEffects = false)]
        public IQueryable<LjEtlRepositorio> GetLjEtlRepositorioByEntitySearchId(Guid entitySearchId)
        {
            var entitySearch = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return GetLjEtlRepositorioByEntitySearch(entitySearch, "");
        }

        /// <summary>
        /// NoAssociations counterpart for LjEtlRepositorio; it reads the same cache key as the
        /// method above.
        /// </summary>
        [Query(HasSideEffects = false)]
        public IQueryable<LjEtlRepositorio> GetLjEtlRepositorioByEntitySearchIdNoAssociations(Guid entitySearchId)
        {
            var entitySearch = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return GetLjEtlRepositorioByEntitySearchNoAssociations(entitySearch, "");
        }

        /// <summary>
        /// LjLxEtlTipo lookup; the GUID is turned into its key string exactly as in
        /// AddEntitySearchId.
        /// </summary>
        [Query(HasSideEffects = false)]
        public IQueryable<LjLxEtlTipo> GetLjLxEtlTipoByEntitySearchId(Guid entitySearchId)
        {
            var entitySearch = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return GetLjLxEtlTipoByEntitySearch(entitySearch, "");
        }

        /// <summary>
        /// The cache key is only the GUID, so nothing ties a stored definition to one entity type.
        /// The caller must pass a GUID whose definition fits LjEtlArquivo.
        /// </summary>
        [Query(HasSideEffects = false)]
        public IQueryable<LjEtlArquivo> GetLjEtlArquivoByEntitySearchId(Guid entitySearchId)
        {
            var entitySearch = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return GetLjEtlArquivoByEntitySearch(entitySearch, "");
        }

        /// <summary>
        /// LjEtlProcesso lookup; like the others, it only fetches the definition and delegates the
        /// query.
        /// </summary>
        [Query(HasSideEffects = false)]
        public IQueryable<LjEtlProcesso> GetLjEtlProcessoByEntitySearchId(Guid entitySearchId)
        {
            var entitySearch = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return GetLjEtlProcessoByEntitySearch(entitySearch, "");
        }

        /// <summary>
        /// LjEtlEstatistica lookup; it returns the IQueryable that
        /// GetLjEtlEstatisticaByEntitySearch builds from the cached definition.
        /// </summary>
        [Query(HasSideEffects = false)]
        public IQueryable<LjEtlEstatistica> GetLjEtlEstatisticaByEntitySearchId(Guid entitySearchId)
        {
            var entitySearch = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return GetLjEtlEstatisticaByEntitySearch(entitySearch, "");
        }

        /// <summary>
        /// NoAssociations lookup for LjLxEtlTipo, using the same cached definition as
        /// GetLjLxEtlTipoByEntitySearchId.
        /// </summary>
        [Query(HasSideEffects = false)]
        public IQueryable<LjLxEtlTipo> GetLjLxEtlTipoByEntitySearchIdNoAssociations(Guid entitySearchId)
        {
            var entitySearch = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return GetLjLxEtlTipoByEntitySearchNoAssociations(entitySearch, "");
        }

        /// <summary>
        /// NoAssociations lookup for LjEtlArquivo; the result is whatever IQueryable the search
        /// method builds.
        /// </summary>
        [Query(HasSideEffects = false)]
        public IQueryable<LjEtlArquivo> GetLjEtlArquivoByEntitySearchIdNoAssociations(Guid entitySearchId)
        {
            var entitySearch = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return GetLjEtlArquivoByEntitySearchNoAssociations(entitySearch, "");
        }

        /// <summary>
        /// Last NoAssociations lookup, for LjEtlProcesso; it uses the same key conversion and the
        /// same empty second argument as every other lookup here.
        /// </summary>
        [Query(HasSideEffects = false)]
        public IQueryable<LjEtlProcesso> GetLjEtlProcessoByEntitySearchIdNoAssociations(Guid entitySearchId)
        {
            var entitySearch = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return GetLjEtlProcessoByEntitySearchNoAssociations(entitySearch, "");
        }
    }
}
