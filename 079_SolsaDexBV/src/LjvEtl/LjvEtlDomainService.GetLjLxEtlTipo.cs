/*
 * Exposes ETL type records to clients as a query, after an authorization check. Each record is
 * projected into a client-side object with two nested lists: its files, each carrying its own
 * processes, and its statistics. The check runs at most once per service instance, because a
 * passing result is remembered in IsSecure.
 */
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.ServiceModel.DomainServices;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.Transactions;
using Beltaro.Data;
using Beltaro.Tools;
using SolsaDex.BM;

namespace SolsaDex.BV.LjvEtl
{
    [EnableClientAccess()]
    [DomainIdentifier("ProcessorOverviewLjvEtlDomainService", CodeProcessor = typeof(MethodPatchingCodeProcessor))]
    public partial class LjvEtlDomainService : DomainService, Beltaro.Data.IDataServiceContext
    {
        /// <summary>
        /// Returns an IQueryable, so callers can add filters and paging to the same query. Nothing
        /// is read from the database until the result is enumerated.
        /// </summary>
        [LjLxEtlTipoQueryCustomAuthorizationAuto]
        [Ignore]
        public IQueryable<LjLxEtlTipo> GetLjLxEtlTipo()
        {
            // The manual check is skipped once IsSecure is already set. It is also skipped when an
            // AuthorizationContext exists and the current operation is this same query; otherwise
            // the check still runs.
            if (!this.IsSecure && (AuthorizationContext == null || !(ServiceContext != null && ServiceContext.Operation != null && ServiceContext.Operation.Name == "GetLjLxEtlTipo")))
            {
                // Builds the same attribute that decorates this method and asks it directly to
                // authorize this service.
                AuthorizationResult auth = new LjLxEtlTipoQueryCustomAuthorizationAutoAttribute().Authorize(this);
                // Any result other than Allowed stops the query, and the attribute's message goes
                // back as a DomainException.
                if (auth != AuthorizationResult.Allowed)
                    throw new DomainException(auth.ErrorMessage);
                // Remembers the pass, so later calls on this instance skip the check.
                this.IsSecure = true;
            }
            // Each child is first paired with its parent through the back-reference. The child's
            // parent id (IdEtlTipo or IdEtlArquivo) is then read from that parent entity rather
            // than from the child's own columns.
            return this.DbContext.LJ_LX_ETL_TIPO.Select(entity0 => new LjLxEtlTipo
            {
                DataHoraUltimoLote = entity0.DATA_HORA_ULTIMO_LOTE,
                DescEad = entity0.DESC_EAD,
                DescEadDestino = entity0.DESC_EAD_DESTINO,
                DescEtlTipo = entity0.DESC_ETL_TIPO,
                ExcluiProcessoConcluido = entity0.EXCLUI_PROCESSO_CONCLUIDO,
                IdEtlTipo = entity0.ID_ETL_TIPO,
                Inativo = entity0.INATIVO,
                IndicaSomenteMaster = entity0.INDICA_SOMENTE_MASTER,
                IndSomenteEntidadePrincipal = entity0.IND_SOMENTE_ENTIDADE_PRINCIPAL,
                Ordem = entity0.ORDEM,
                Origem = entity0.ORIGEM,
                PeriodoFechamentoLote = entity0.PERIODO_FECHAMENTO_LOTE,
                LjEtlArquivoList = entity0.LJ_ETL_ARQUIVO_LISTA.Select(entity1 => new { ETL_ARQUIVO = entity1, ETL_TIPO = entity1.LJ_LX_ETL_TIPO }).Select(arquivo => new LjEtlArquivo
                {
                    CodigoFilial = arquivo.ETL_ARQUIVO.CODIGO_FILIAL,
                    DataHoraCriacao = arquivo.ETL_ARQUIVO.DATA_HORA_CRIACAO,
                    DataHoraProximoProcesso = arquivo.ETL_ARQUIVO.DATA_HORA_PROXIMO_PROCESSO,
                    IdEtlArquivo = arquivo.ETL_ARQUIVO.ID_ETL_ARQUIVO,
                    IdEtlTipo = arquivo.ETL_TIPO.ID_ETL_TIPO,
                    IdMsgEnsemble = arquivo.ETL_ARQUIVO.ID_MSG_ENSEMBLE,
                    PrefixoErpOrigem = arquivo.ETL_ARQUIVO.PREFIXO_ERP_ORIGEM,
                    Processado = arquivo.ETL_ARQUIVO.PROCESSADO,
                    Versao = arquivo.ETL_ARQUIVO.VERSAO,
                    XmlArquivo = arquivo.ETL_ARQUIVO.XML_ARQUIVO,
                    LjEtlProcessoList = arquivo.ETL_ARQUIVO.LJ_ETL_PROCESSO_LISTA.Select(entity2 => new { ETL_PROCESSO = entity2, ETL_ARQUIVO = entity2.LJ_ETL_ARQUIVO }).Select(processo => new LjEtlProcesso
                    {
                        CodRetorno = processo.ETL_PROCESSO.COD_RETORNO,
                        CriticaProcesso = processo.ETL_PROCESSO.CRITICA_PROCESSO,
                        DataHoraProcesso = processo.ETL_PROCESSO.DATA_HORA_PROCESSO,
                        IdEtlArquivo = processo.ETL_ARQUIVO.ID_ETL_ARQUIVO,
                        IdEtlProcesso = processo.ETL_PROCESSO.ID_ETL_PROCESSO
                    })
                }),
                LjEtlEstatisticaList = entity0.LJ_ETL_ESTATISTICA_LISTA.Select(entity1 => new { ETL_ESTATISTICA = entity1, ETL_TIPO = entity1.LJ_LX_ETL_TIPO }).Select(estatistica => new LjEtlEstatistica
                {
                    CodigoFilial = estatistica.ETL_ESTATISTICA.CODIGO_FILIAL,
                    DataEstatistica = estatistica.ETL_ESTATISTICA.DATA_ESTATISTICA,
                    DataHoraUltimoProcesso = estatistica.ETL_ESTATISTICA.DATA_HORA_ULTIMO_PROCESSO,
                    IdEtlTipo = estatistica.ETL_TIPO.ID_ETL_TIPO,
                    QtdeErro = estatistica.ETL_ESTATISTICA.QTDE_ERRO,
                    QtdeProcessada = estatistica.ETL_ESTATISTICA.QTDE_PROCESSADA
                })
            });
        }
    }
}
