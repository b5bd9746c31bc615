/*
 * Builds the query that returns FILIAIS rows as Filiais objects, each carrying its LOJAS_VAREJO
 * rows as LojasVarejo objects, which in turn carry their LOJA_TERMINAIS rows as LojaTerminais
 * objects. Before building the query, GetFiliais may run an inline authorization check guarded by
 * the shared IsSecure flag. The finished query goes through Filiais.OnSearching, which can replace
 * it, and is returned without being executed.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Data;
using System.Linq;
using System.ServiceModel.DomainServices.EntityFramework;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.Data.Objects;
using System.Data.Objects.DataClasses;
using Beltaro.POS9531.EDM;
using Beltaro.Data;
using Beltaro.Tools;

namespace Beltaro.ETL9001.BO.LjEtlFiliais
{
    using POS9531 = Beltaro.POS9531.EDM.POS9531;
    public partial class LjEtlFiliaisDomainService : LinqToEntitiesDomainService<POS9531>,
                                     IDataServiceContext
    {
        [Query(HasSideEffects = true)]
        [FiliaisQueryCustomAuthorizationAuto]
        [FiliaisQueryCustomAuthorization]
        public IQueryable<Filiais> GetFiliais()
        {
            // IsSecure persists on the service, so once a check succeeds, later calls on the same
            // instance skip the inline authorization.
            if (!IsSecure)
            {
                // The commas around both the list and the operation name force whole-name matches:
                // "GetFiliais" becomes ",GetFiliais," and matches, while "Filiais" becomes
                // ",Filiais," and does not. A listed operation name skips this block and leaves
                // IsSecure unchanged, but a missing context or operation always runs the check.
                if (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null
                    || !",GetFiliais,GetJsonFiliais,".Contains("," + this.ServiceContext.Operation.Name + ","))
                {
                    // The attribute is built directly and given this service, so the check runs
                    // here rather than only through the method's attribute list.
                    AuthorizationResult result = new FiliaisQueryCustomAuthorizationAutoAttribute().Authorize(this);
                    if (result != AuthorizationResult.Allowed)
                    {
                        // Any result other than Allowed stops the query and surfaces that result's
                        // ErrorMessage to the caller.
                        throw new DomainException(result.ErrorMessage);
                    }
                    // This is set only after a successful check, so a failed check leaves IsSecure
                    // false and the next call checks again.
                    IsSecure = true;
                }
            }

            // The projection is deferred. The child lists are correlated subqueries, where stores
            // match on FILIAL and terminals match on the store's CODIGO_FILIAL. For a FILIAL value
            // of "01", FiltroRep becomes "FILIAL=01", and every row's TabelaRep is the constant
            // "FILIAIS".
            IQueryable<Filiais> query = this.ObjectContext.FILIAIS.Select(entity0 => new Filiais
            {
                CgcCpf = entity0.CGC_CPF, 
                CliforFk = entity0.CLIFOR_FK, 
                CodFilialFk = entity0.COD_FILIAL_FK, 
                DataAbertura = entity0.DATA_ABERTURA, 
                DataInicioExclusaoIcmsPisCofinsXml = entity0.DATA_INICIO_EXCLUSAO_ICMS_PIS_COFINS_XML, 
                DataParaTransferencia = entity0.DATA_PARA_TRANSFERENCIA, 
                Empresa = entity0.EMPRESA, 
                EstoqueCtrlPeca = entity0.ESTOQUE_CTRL_PECA, 
                EstoqueCtrlPecaUnica = entity0.ESTOQUE_CTRL_PECA_UNICA, 
                ExcluiFecpPisCofins = entity0.EXCLUI_FECP_PIS_COFINS, 
                ExcluiIcmsPisCofinsXml = entity0.EXCLUI_ICMS_PIS_COFINS_XML, 
                FilialFk = entity0.FILIAL, 
                FilialPropria = entity0.FILIAL_PROPRIA, 
                IndicaFranquia = entity0.INDICA_FRANQUIA, 
                MatrizFiscal = entity0.MATRIZ_FISCAL, 
                MatrizFk = entity0.MATRIZ_FK, 
                NaoGeraEntradaLojaAuto = entity0.NAO_GERA_ENTRADA_LOJA_AUTO, 
                RedeLojas = entity0.REDE_LOJAS, 
                Regiao = entity0.REGIAO, 
                SequenciaPecas = entity0.SEQUENCIA_PECAS, 
                TempoAtendimento = entity0.TEMPO_ATENDIMENTO, 
                TipoFilial = entity0.TIPO_FILIAL, 
                TipoTributacao = entity0.TIPO_TRIBUTACAO, 
                FiltroRep = ("FILIAL=" + entity0.FILIAL), 
                TabelaRep = "FILIAIS", 
                LojasVarejoList = this.ObjectContext.LOJAS_VAREJO.Where(entity1 => (entity1.FILIAL == entity0.FILIAL)).Select(entity1 => new LojasVarejo
                {
                    CodigoFilial = entity1.CODIGO_FILIAL, 
                    DataParaTransferencia = entity1.DATA_PARA_TRANSFERENCIA, 
                    Filial = entity1.FILIAL, 
                    SenhaTecnica = entity1.SENHA_TECNICA, 
                    SequenciaClientes = entity1.SEQUENCIA_CLIENTES, 
                    SequenciaDav = entity1.SEQUENCIA_DAV, 
                    SequenciaEntradas = entity1.SEQUENCIA_ENTRADAS, 
                    SequenciaFatura = entity1.SEQUENCIA_FATURA, 
                    SequenciaPedido = entity1.SEQUENCIA_PEDIDO, 
                    SequenciaPreVenda = entity1.SEQUENCIA_PRE_VENDA, 
                    SequenciaRecibo = entity1.SEQUENCIA_RECIBO, 
                    SequenciaReserva = entity1.SEQUENCIA_RESERVA, 
                    SequenciaSaidas = entity1.SEQUENCIA_SAIDAS, 
                    SequenciaTicket = entity1.SEQUENCIA_TICKET, 
                    LojaTerminaisList = this.ObjectContext.LOJA_TERMINAIS.Where(entity2 => (entity2.CODIGO_FILIAL == entity1.CODIGO_FILIAL)).Select(entity2 => new LojaTerminais
                    {
                        CodigoFilial = entity2.CODIGO_FILIAL, 
                        DataParaTransferencia = entity2.DATA_PARA_TRANSFERENCIA, 
                        DataUltimoStatus = entity2.DATA_ULTIMO_STATUS, 
                        SequencialLancCaixa = entity2.SEQUENCIAL_LANC_CAIXA, 
                        Status = entity2.STATUS, 
                        Terminal = entity2.TERMINAL, 
                        TipoTerminal = entity2.TIPO_TERMINAL
                    })
                })
            });
            // Because query is passed by ref, OnSearching can swap in a different query. Here it
            // gets false and an empty EntitySearch list.
            Filiais.OnSearching(ref query, false, new System.Collections.Generic.List<EntitySearch>());
            // The query has not run at this point. It runs only when the caller enumerates the
            // returned IQueryable.
            return query;
        }
    }
}
