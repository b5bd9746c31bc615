using System.Runtime.CompilerServices;

namespace Beltaro.Mid_e.Client.BLL.Models
{
    /// <summary>
    /// Variáveis de Controle de Contigência
    /// </summary>
    public class InfoContingencia
    {
        /// <summary>
        /// Variavel de Controle de Contigência Apos M0020
        /// </summary>
        private int _Contingencia_apos_M0020;

        /// <summary>
        /// Variavel de Controle da Data de Contigência offLine
        /// </summary>
        private string _dhCont;

        /// <summary>
        /// Variavel de Controle forcado OffLine
        /// </summary>
        private bool _forcadoOffLine;

        /// <summary>
        /// Variavel de Controle de Contigência StandBay
        /// </summary>
        private bool _Iniciar_Contingencia;

        /// <summary>
        /// Variavel de Controle de Contigência OffLine
        /// </summary>
        private bool _modoOffLine;

        /// <summary>
        /// Variavel de Controle de Contigência OffLine Por Erro.
        /// </summary>
        private bool _modoOffLineDesabilitado;

        /// <summary>
        /// Variavel de Controle da Quantidade Contigência
        /// </summary>
        private int _Qtde_Contingencia_Emitida;

        /// <summary>
        /// Variavel de Controle do Tipo de Emissão
        /// </summary>
        private string _Tipo_Emissao;

        /// <summary>
        /// Variavel de Controle da Justificativa
        /// </summary>
        private string _xJust;

        /// <summary>
        /// Contingencia apos qtde de M0020
        /// </summary>
        public int Contingencia_apos_M0020 { get => _Contingencia_apos_M0020; set => _Contingencia_apos_M0020 = value; }
        /// <summary>
        /// Data e Hora da Contingência
        /// </summary>
        public string dhCont { get => _dhCont; set => _dhCont = value; }
        /// <summary>
        /// Contingencia Forcada
        /// </summary>
        public bool forcadoOffLine { get => _forcadoOffLine; set => _forcadoOffLine = value; }

        /// <summary>
        /// Inicia a Contingencia quando forcado
        /// </summary>
        public bool Iniciar_Contingencia { get => _Iniciar_Contingencia; set => _Iniciar_Contingencia = value; }

        /// <summary>
        /// Controle de Contigência
        /// </summary>
        public bool modoOffLine { get => _modoOffLine; set => _modoOffLine = value; }

        /// <summary>
        /// Controle de Contigência desativado
        /// </summary>
        public bool modoOffLineDesabilitado { get => _modoOffLineDesabilitado; set => _modoOffLineDesabilitado = value; }

        /// <summary>
        /// Quantidade de Contigências emitidas
        /// </summary>
        public int Qtde_Contingencia_Emitida { get => _Qtde_Contingencia_Emitida; set => _Qtde_Contingencia_Emitida = value; }

        /// <summary>
        /// Tipo de Emissão
        /// </summary>
        public string Tipo_Emissao { get => _Tipo_Emissao; set => _Tipo_Emissao = value; }

        /// <summary>
        /// Justificativa da Contingência
        /// </summary>
        public string xJust { get => _xJust; set => _xJust = value; }
    }
}
