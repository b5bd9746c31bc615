/*
 * Carries one terminal's dashboard record: three integer ids, whether the terminal is mobile,
 * service type and active flag, equipment name, manufacturer, model, OS and application versions,
 * and lot number and dates. Each public property is a plain pass-through to a private backing
 * field with no validation or side effects, so a read returns exactly what was last set. Every
 * property carries a DataMember attribute from System.Runtime.Serialization.
 */
using System;
using System.Runtime.Serialization;

namespace Beltaro.MobService.Model.Workarea
{
    public class Dashboard
    {
        /// <summary>
        /// All state lives in these backing fields; the properties below read and write them
        /// directly, with no checks.
        /// </summary>
        private int _IdBeltaro;
        private int _StoreId;
        private int _IdTerminal;
        private bool _TerminalMobile;
        private string _NomeTecnicoApp;
        private int _TipoServico;
        private bool _Ativo;
        private string _NomeEquipamento;
        private string _FabricanteEquipamento;
        private string _ModeloEquipamento;
        private string _VersaoSO;
        private string _VersaoAplicacao;
        /// <summary>
        /// Non-nullable DateTime fields start at DateTime.MinValue until set.
        /// </summary>
        private DateTime _DataLote;
        private DateTime _DataUltimaComunicacao;
        private int _Lote;

        [DataMember]
        public int IdBeltaro
        {
            get { return this._IdBeltaro; }
            set { this._IdBeltaro = value; }
        }

        /// <summary>
        /// StoreId is an int here, while other model types keep StoreId as a string, so moving a
        /// value between them needs parsing.
        /// </summary>
        [DataMember]
        public int StoreId
        {
            get { return this._StoreId; }
            set { this._StoreId = value; }
        }

        [DataMember]
        public int IdTerminal
        {
            get { return this._IdTerminal; }
            set { this._IdTerminal = value; }
        }

        /// <summary>
        /// bool fields default to false, so a record built without setting them reads with
        /// TerminalMobile and Ativo both false.
        /// </summary>
        [DataMember]
        public bool TerminalMobile
        {
            get { return this._TerminalMobile; }
            set { this._TerminalMobile = value; }
        }
 
        [DataMember]
        public string NomeTecnicoApp
        {
            get { return this._NomeTecnicoApp; }
            set { this._NomeTecnicoApp = value; }
        }

        [DataMember]
        public int TipoServico
        {
            get { return this._TipoServico; }
            set { this._TipoServico = value; }
        }

        [DataMember]
        public bool Ativo
        {
            get { return this._Ativo; }
            set { this._Ativo = value; }
        }
  
        [DataMember]
        public string NomeEquipamento
        {
            get { return this._NomeEquipamento; }
            set { this._NomeEquipamento = value; }
        }

        [DataMember]
        public string FabricanteEquipamento
        {
            get { return this._FabricanteEquipamento; }
            set { this._FabricanteEquipamento = value; }
        }

        [DataMember]
        public string ModeloEquipamento
        {
            get { return this._ModeloEquipamento; }   
            set { this._ModeloEquipamento = value;}
        }

        [DataMember]
        public string VersaoSO
        {
            get { return this._VersaoSO; }
            set { this._VersaoSO = value; }
        }

        [DataMember]
        public string VersaoAplicacao
        {
            get { return this._VersaoAplicacao; }
            set { this._VersaoAplicacao = value; }
        }

        [DataMember]
        public DateTime DataLote
        {
            get { return this._DataLote; }
            set { this._DataLote = value; }
        }

        [DataMember]        
        public DateTime DataUltimaComunicacao
        {
            get { return this._DataUltimaComunicacao; }
            set { this._DataUltimaComunicacao = value; }
        }

        [DataMember]
        public int Lote
        {
            get { return this._Lote; }
            set { this._Lote = value; }
        }
    }
}
