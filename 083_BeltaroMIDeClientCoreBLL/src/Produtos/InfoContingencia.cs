/*
 * Holds contingency state as separate mutable properties, each passing its private field through
 * unchanged. Nothing here validates or links the values, so callers keep them consistent.
 */
namespace Beltaro.MIDe.Client.Core.BLL.Produtos
{
    public class InfoContingencia
    {
        private int _Contingencia_apos_M0020 = 0;
        public int Contingencia_apos_M0020 { get => _Contingencia_apos_M0020; set => _Contingencia_apos_M0020 = value; }

        /// <summary>
        /// Stored as a plain string with no format checked, and null until set.
        /// </summary>
        private string _dhCont;
        public string dhCont { get => _dhCont; set => _dhCont = value; }

        /// <summary>
        /// All four flags start false, so a new instance has none of them set.
        /// </summary>
        private bool _forcadoOffLine = false;
        public bool forcadoOffLine { get => _forcadoOffLine; set => _forcadoOffLine = value; }

        private bool _Iniciar_Contingencia = false;
        public bool Iniciar_Contingencia { get => _Iniciar_Contingencia; set => _Iniciar_Contingencia = value; }

        private bool _modoOffLine = false;
        public bool modoOffLine { get => _modoOffLine; set => _modoOffLine = value; }

        private bool _modoOffLineDesabilitado = false;
        public bool modoOffLineDesabilitado { get => _modoOffLineDesabilitado; set => _modoOffLineDesabilitado = value; }

        /// <summary>
        /// Starts at zero and is never incremented here, so callers must update it.
        /// </summary>
        private int _Qtde_Contingencia_Emitida = 0;
        public int Qtde_Contingencia_Emitida { get => _Qtde_Contingencia_Emitida; set => _Qtde_Contingencia_Emitida = value; }

        private string _Tipo_Emissao;
        public string Tipo_Emissao { get => _Tipo_Emissao; set => _Tipo_Emissao = value; }

        private string _xJust;
        public string xJust { get => _xJust; set => _xJust = value; }

        public InfoContingencia()
        {
        }
    }
}
