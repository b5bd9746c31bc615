using System.Linq;
using System.ServiceModel.DomainServices.EntityFramework;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;

using Beltaro.MID6601.EDM;
using System.Collections.Generic;
using Beltaro.TCS0101.BO;
using System.Web;

namespace Beltaro.MID6601.BO.VisoesRepositoriosDS
{
    using MID6601 = Beltaro.MID6601.EDM.MID6601;
    [EnableClientAccess()]
    [VisoesRepositoriosDSDomainServiceCustomAuthorization()]
    [System.ServiceModel.DomainServices.DomainIdentifier("ProcessorOverviewVisoesRepositoriosDSDomainService", CodeProcessor = typeof(Beltaro.Tools.MethodPatchingCodeProcessor))]
    public partial class VisoesRepositoriosDSDomainService : LinqToEntitiesDomainService<MID6601>, Beltaro.Data.IDataServiceContext
    {
        /// <summary>
        /// This has no JSON twin. Setting it false would change how existing callers must send the
        /// request.
        /// </summary>
        [Query(HasSideEffects = true)]
        public IEnumerable<MidNotaNfs> ClearMidNotaNfs()
        {
            // The single empty instance exists only so the client type is generated. Callers must
            // not read its values as data, and nothing is read from or written to the context.
            return new System.Collections.Generic.List<MidNotaNfs> { new MidNotaNfs() };
        }

        /// <summary>
        /// HasSideEffects false lets this query be sent as a GET, which in-browser callers need;
        /// the desktop caller uses the paired method below, which stays true.
        /// </summary>
        [Query(HasSideEffects = false)] // Para funcionar in-browser, deve ser 'false'
        public IEnumerable<MidNotaNfsEvento> ClearJsonMidNotaNfsEvento()
        {
            // This delegates so both transports return the same sample shape. Change the sample in
            // the paired method only.
            return ClearMidNotaNfsEvento();
        }

        /// <summary>
        ///  Serve somente para montar a classe equivalente (cliente) em MidNotaNfsEvento
        /// </summary>
        /// <returns></returns>
        [Query(HasSideEffects = true)] // Para funcionar desktop (MidLinuha), deve ser 'true'
        public IEnumerable<MidNotaNfsEvento> ClearMidNotaNfsEvento()
        {
            return new System.Collections.Generic.List<MidNotaNfsEvento> { new MidNotaNfsEvento() };
        }

        [Query(HasSideEffects = false)] // Para funcionar in-browser, deve ser 'false'
        public IEnumerable<MidNotaNfsLog> ClearJsonMidNotaNfsLog()
        {
            return ClearMidNotaNfsLog();
        }

        /// <summary>
        ///  Serve somente para montar a classe equivalente (cliente) em MidNotaNfsLog
        /// </summary>
        /// <returns></returns>
        [Query(HasSideEffects = true)] // Para funcionar desktop (MidLinuha), deve ser 'true'
        public IEnumerable<MidNotaNfsLog> ClearMidNotaNfsLog()
        {
            return new System.Collections.Generic.List<MidNotaNfsLog> { new MidNotaNfsLog() };
        }

        [Query(HasSideEffects = false)] // Para funcionar in-browser, deve ser 'false'
        public IEnumerable<MidNotaCc> ClearJsonMidNotaCc()
        {
            return ClearMidNotaCc();
        }

        /// <summary>
        ///  Serve somente para montar a classe equivalente (cliente) em MidNotaCc
        /// </summary>
        /// <returns></returns>
        [Query(HasSideEffects = true)] // Para funcionar desktop (MidLinuha), deve ser 'true'
        public IEnumerable<MidNotaCc> ClearMidNotaCc()
        {
            return new System.Collections.Generic.List<MidNotaCc> { new MidNotaCc() };
        }

        [Query(HasSideEffects = false)] // Para funcionar in-browser, deve ser 'false'
        public IEnumerable<DadosAutenticacao> ClearJsonDadosAutenticacao()
        {
            return ClearDadosAutenticacao();
        }

        /// <summary>
        ///  Serve somente para montar a classe equivalente (cliente) em DadosAutenticacao
        /// </summary>
        /// <returns></returns>
        [Query(HasSideEffects = true)] // Para funcionar desktop (MidLinuha), deve ser 'true'
        public IEnumerable<DadosAutenticacao> ClearDadosAutenticacao()
        {
            return new System.Collections.Generic.List<DadosAutenticacao> { new DadosAutenticacao() };
        }

        [Query(HasSideEffects = false)] // Para funcionar in-browser, deve ser 'false'
        public IEnumerable<DadosMigracaoRepositorio> ClearJsonDadosMigracaoRepositorio()
        {
            return ClearDadosMigracaoRepositorio();
        }

        /// <summary>
        ///  Serve somente para montar a classe equivalente (cliente) em DadosMigracaoRepositorio
        /// </summary>
        /// <returns></returns>
        [Query(HasSideEffects = true)] // Para funcionar desktop (MidLinuha), deve ser 'true'
        public IEnumerable<DadosMigracaoRepositorio> ClearDadosMigracaoRepositorio()
        {
            // This passes false to the constructor rather than using a parameterless one. Keep the
            // argument aligned with whatever that constructor expects when the type changes.
            return new System.Collections.Generic.List<DadosMigracaoRepositorio> { new DadosMigracaoRepositorio(false) };
        }
                
        /// <summary>
        /// The two authorization attributes apply to this JSON entry point itself. Calling the
        /// inner query directly does not run them.
        /// </summary>
        [Query(HasSideEffects = false)]
        [MidNotaQueryCustomAuthorizationAttribute()]
        [MidNotaQueryCustomAuthorizationAuto()]
        public IQueryable<MidNota> GetJsonMidNota()
        {
            // This returns IQueryable, so filters, sorting and paging sent by the client are
            // composed onto the inner query before it executes.
            return GetMidNota();
        }

        /// <summary>
        /// Same pattern as the invoice query, but with its own authorization pair for
        /// consumer-invoice records. Keep both attributes when renaming or copying.
        /// </summary>
        [Query(HasSideEffects = false)]
        [MidNotaNfcQueryCustomAuthorizationAttribute()]
        [MidNotaNfcQueryCustomAuthorizationAuto()]
        public IQueryable<MidNotaNfc> GetJsonMidNotaNfc()
        {
            return GetMidNotaNfc();
        }
    }
}
