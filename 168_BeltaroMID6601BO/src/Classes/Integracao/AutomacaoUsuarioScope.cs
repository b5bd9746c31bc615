using System;
using Beltaro.MID6601.BO.Classes.Integracao.Emissor;

namespace Beltaro.MID6601.BO.Classes.Integracao
{
    /// <summary>
    /// Scope of the automatic user setup of one issuer request: active when the request came from an
    /// automation source ([AutomacaoSource] member of SourceSystem); Execute runs its action only then.
    /// Made with no data (null) it is never active.
    /// </summary>
    public sealed class AutomacaoUsuarioScope
    {
        private readonly DadosEmissor _emissorData;

        public AutomacaoUsuarioScope(DadosEmissor emissorData)
        {
            _emissorData = emissorData;
        }

        public bool IsActive
        {
            get { return _emissorData != null && AutomacaoSource.IsValid(_emissorData.SourceType); }
        }

        public void Execute(Action action)
        {
            if (IsActive)
            {
                action();
            }
        }
    }
}
