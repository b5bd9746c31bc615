/*
 * Describes one terminal as fifteen plain properties, each passing straight through to its private
 * field, with ints, Booleans, strings and two DateTime values and no logic between them.
 */
using System;
using System.Runtime.Serialization;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Xml.Serialization;
using Beltaro.OmniPOS.Base.Business;

namespace Beltaro.OmniPOS.ServiceClient.Model
{
    public class Dashboard
    {
        #region Private members        
        /// <summary>
        /// Value-type fields start at their defaults: the ints at 0 and the Booleans at false, so a
        /// record built without setting Ativo or TerminalMobile reads as false rather than unknown.
        /// </summary>
        private int _IdBeltaro;
        private int _StoreId;
        private int _IdTerminal;
        private bool _TerminalMobile;
        private string _NomeTecnicoApp;
        /// <summary>
        /// TipoServico is a bare int; no range or set of allowed values is enforced here.
        /// </summary>
        private int _TipoServico;
        private bool _Ativo;
        private string _NomeEquipamento;
        private string _FabricanteEquipamento;
        private string _ModeloEquipamento;
        /// <summary>
        /// Version strings are stored exactly as given; nothing parses or compares them, so any
        /// ordering by version is left to the caller.
        /// </summary>
        private string _VersaoSO;
        private string _VersaoAplicacao;
        /// <summary>
        /// Both DateTime fields are non-nullable, unlike those in StatusResult, so an unset one
        /// holds DateTime.MinValue and cannot be told apart from a real value except by testing
        /// against MinValue.
        /// </summary>
        private DateTime _DataLote;
        private DateTime _DataUltimaComunicacao;
        /// <summary>
        /// Lote is stored independently of DataLote; setting one never updates the other.
        /// </summary>
        private int _Lote;
        #endregion


        #region Public members



        [DataMember]
        public int IdBeltaro
        {
            get { return _IdBeltaro; }
            set { _IdBeltaro = value; }
        }

        [DataMember]
        public int StoreId
        {
            get { return _StoreId; }
            set { _StoreId = value; }
        }

        [DataMember]
        public int IdTerminal
        {
            get { return _IdTerminal; }
            set { _IdTerminal = value; }
        }

        [DataMember]
        public bool TerminalMobile
        {
            get { return _TerminalMobile; }
            set { _TerminalMobile = value; }
        }

        [DataMember]
        public string NomeTecnicoApp
        {
            get { return _NomeTecnicoApp; }
            set { _NomeTecnicoApp = value; }
        }

        [DataMember]
        public int TipoServico
        {
            get { return _TipoServico; }
            set { _TipoServico = value; }
        }

        [DataMember]
        public bool Ativo
        {
            get { return _Ativo; }
            set { _Ativo = value; }
        }

        [DataMember]
        public string NomeEquipamento
        {
            get { return _NomeEquipamento; }
            set { _NomeEquipamento = value; }
        }

        [DataMember]
        public string FabricanteEquipamento
        {
            get { return _FabricanteEquipamento; }
            set { _FabricanteEquipamento = value; }
        }

        [DataMember]
        public string ModeloEquipamento
        {
            get { return _ModeloEquipamento; }
            set { _ModeloEquipamento = value; }
        }

        [DataMember]
        public string VersaoSO
        {
            get { return _VersaoSO; }
            set { _VersaoSO = value; }
        }

        [DataMember]
        public string VersaoAplicacao
        {
            get { return _VersaoAplicacao; }
            set { _VersaoAplicacao = value; }
        }

        [DataMember]
        public DateTime DataLote
        {
            get { return _DataLote; }
            set { _DataLote = value; }
        }

        [DataMember]
        public DateTime DataUltimaComunicacao
        {
            get { return _DataUltimaComunicacao; }
            set { _DataUltimaComunicacao = value; }
        }

        [DataMember]
        public int Lote
        {
            get { return _Lote; }
            set { _Lote = value; }
        }

        #endregion
    }
}
