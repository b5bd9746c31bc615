/*
 * Reads operation-limit rows for one service group from a data context that each instance creates
 * when constructed, and copies each row into a MidOperacaoLimite; Dispose releases that context.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using Beltaro.Data;
using Beltaro.Business.Tools;
using Beltaro.MID6601.BO.MidOperacaoLimiteDS;
using Beltaro.MID6601.BO.Classes.Contracts;

namespace Beltaro.MID6601.BO.Classes
{
    public class MidOperacaoLimiteRules : IMidOperacaoLimiteRules, IDisposable
    {
        Beltaro.MID6601.EDM.ExtendedMID6601 _MID6601 = null;

        public MidOperacaoLimiteRules()
        {
            _MID6601 = new Beltaro.MID6601.EDM.ExtendedMID6601();
        }

        public IEnumerable<MidOperacaoLimite> GetByGrupoServico(byte grupoServico)
        {
            // Where and Select are deferred, so rows are read only when the caller enumerates the
            // result; enumerate it before calling Dispose.
            return _MID6601.MID_OPERACAO_LIMITE
                .Where(o => o.LX_GRUPO_SERVICO == grupoServico).Select(o => new MidOperacaoLimite()
                {
                    IdOperacaoLimite = o.ID_OPERACAO_LIMITE,
                    LxGrupoServico = o.LX_GRUPO_SERVICO,
                    Qtde = o.QTDE,
                    TempoBloqueio = o.TEMPO_BLOQUEIO,
                    DiasLimpeza = o.DIAS_LIMPEZA
                });
        }

        public void Dispose()
        {
            // The null check skips disposal when no context is held.
            if (_MID6601 != null)
                _MID6601.Dispose();
        }
    }
}
