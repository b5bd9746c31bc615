/*
 * Builds queries that copy columns of the POS9531 context's FILIAIS and LOJAS_VAREJO rows into new
 * Filiais and LojasVarejo objects. Each non-Json method first checks authorization itself, unless
 * the shared IsSecure flag is already set or the current operation is one of that entity's two
 * listed names. The Json methods only forward to their non-Json counterparts. Each query is
 * returned unexecuted, so callers can compose it further.
 */
namespace Beltaro.ETL9001.BO.LjEtlFiliais
{
    using System;
    using System.Data.Objects;
    using System.ServiceModel.DomainServices.EntityFramework;
    using System.ServiceModel.DomainServices.Hosting;
    using System.Data;
    using Beltaro.Data;
    using System.Linq;
    using System.ServiceModel.DomainServices.Server;
    using Beltaro.POS9531.EDM;
    using Beltaro.POS9503.EDM;
    using Beltaro.POS9522.EDM;
    using System.ComponentModel.DataAnnotations;

    using SolsaDex.EDM;
    using System.Linq.Expressions;



    // Implements application logic using the POS9531 context.
    public partial class LjEtlFiliaisDomainService : LinqToEntitiesDomainService<POS9531>, Beltaro.Data.IDataServiceContext
    {
        [FiliaisQueryCustomAuthorizationAuto()]
        [FiliaisQueryCustomAuthorization()]
        [Query(HasSideEffects = true)]
        public IQueryable<Filiais> GetFiliaisNoAssociations()
        {
            // Once IsSecure is set, no authorisation is repeated here; a missing
            // AuthorizationContext or ServiceContext does not skip the check.
            if (IsSecure == false)
            {
                // The explicit check is skipped only when the current operation's name is in this
                // comma-delimited list. Wrapping the name in commas forces a whole-name match:
                // operation GetJsonFiliaisNoAssociations becomes ",GetJsonFiliaisNoAssociations,"
                // and is found, while an operation named Filiais becomes ",Filiais," and is not,
                // so the check runs.
                if (!((AuthorizationContext != null) && (ServiceContext != null) && (ServiceContext.Operation != null) && ((",GetFiliaisNoAssociations,GetJsonFiliaisNoAssociations,".Contains(("," + ServiceContext.Operation.Name) + ",")))))
                {
                    // The auto attribute is created here and its Authorize is called with this
                    // service instance.
                    AuthorizationResult result = (new FiliaisQueryCustomAuthorizationAutoAttribute()).Authorize(this);
                    if (result != AuthorizationResult.Allowed)
                    {
                        // Any result other than Allowed throws with the result's message, so no
                        // query is built.
                        throw new DomainException(result.ErrorMessage);
                    }
                    // IsSecure is set only after a successful check. Because
                    // GetLojasVarejoNoAssociations reads the same flag, a pass here also skips its
                    // check later on this instance.
                    IsSecure = true;
                }
            }


            // The Select is translated into the store query rather than run in memory. FiltroRep
            // joins "FILIAL=" with the row's FILIAL value, so a FILIAL of "001" gives
            // "FILIAL=001". TabelaRep is always the constant "FILIAIS".
            IQueryable<Filiais> query = ObjectContext.FILIAIS.Select(entity0 => new Filiais()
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


            FiltroRep = "FILIAL=" + entity0.FILIAL,


            TabelaRep = "FILIAIS"
        });



            // The query is passed by ref, so the hook may replace it before it is returned. It
            // receives true and an empty EntitySearch list.
            Filiais.OnSearching(ref query, true, new System.Collections.Generic.List<Beltaro.Tools.EntitySearch>());
            return (query);
        }

        [LojasVarejoQueryCustomAuthorizationAuto()]
        [LojasVarejoQueryCustomAuthorization()]
        [Query(HasSideEffects = false)]
        public IQueryable<LojasVarejo> GetJsonLojasVarejoNoAssociations()
        {
            // This method is marked HasSideEffects = false, while the method it calls is marked
            // true.
            return GetLojasVarejoNoAssociations();
        }
        [LojasVarejoQueryCustomAuthorizationAuto()]
        [LojasVarejoQueryCustomAuthorization()]
        [Query(HasSideEffects = true)]
        public IQueryable<LojasVarejo> GetLojasVarejoNoAssociations()
        {
            // The same gate as in GetFiliaisNoAssociations, keyed to the LojasVarejo names and
            // attribute.
            if (IsSecure == false)
            {
                if (!((AuthorizationContext != null) && (ServiceContext != null) && (ServiceContext.Operation != null) && ((",GetLojasVarejoNoAssociations,GetJsonLojasVarejoNoAssociations,".Contains(("," + ServiceContext.Operation.Name) + ",")))))
                {
                    AuthorizationResult result = (new LojasVarejoQueryCustomAuthorizationAutoAttribute()).Authorize(this);
                    if (result != AuthorizationResult.Allowed)
                    {
                        throw new DomainException(result.ErrorMessage);
                    }
                    IsSecure = true;
                }
            }


            // Unlike Filiais, this projection sets no FiltroRep or TabelaRep, and the query gets
            // no OnSearching step.
            IQueryable<LojasVarejo> query = ObjectContext.LOJAS_VAREJO.Select(entity0 => new LojasVarejo()
        {

            CodigoFilial = entity0.CODIGO_FILIAL,


            DataParaTransferencia = entity0.DATA_PARA_TRANSFERENCIA,


            Filial = entity0.FILIAL,


            SenhaTecnica = entity0.SENHA_TECNICA,


            SequenciaClientes = entity0.SEQUENCIA_CLIENTES,


            SequenciaDav = entity0.SEQUENCIA_DAV,


            SequenciaEntradas = entity0.SEQUENCIA_ENTRADAS,


            SequenciaFatura = entity0.SEQUENCIA_FATURA,


            SequenciaPedido = entity0.SEQUENCIA_PEDIDO,


            SequenciaPreVenda = entity0.SEQUENCIA_PRE_VENDA,


            SequenciaRecibo = entity0.SEQUENCIA_RECIBO,


            SequenciaReserva = entity0.SEQUENCIA_RESERVA,


            SequenciaSaidas = entity0.SEQUENCIA_SAIDAS,


            SequenciaTicket = entity0.SEQUENCIA_TICKET
        });



            // The query is still deferred; it runs when the caller enumerates it.
            return (query);
        }

        [LojaTerminaisQueryCustomAuthorizationAuto()]
        [LojaTerminaisQueryCustomAuthorization()]
        [Query(HasSideEffects = false)]
        public IQueryable<LojaTerminais> GetJsonLojaTerminaisNoAssociations()
        {
            // Forwards with no authorization of its own beyond what the attributes above apply.
            return GetLojaTerminaisNoAssociations();
        }
    }
}
