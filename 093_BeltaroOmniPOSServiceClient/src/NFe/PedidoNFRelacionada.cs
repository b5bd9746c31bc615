/*
 * Describes a note related to a note order. It holds the LX_ relation codes, then the related
 * note's key, date, CNPJ, model, series and number, the EX_ID_ATENDIMENTO Guid, and a list of the
 * items tied to it. Every property is marked DataMember and wraps its own field without checks.
 * The item list is an ObservableCollection, so adding or removing entries raises
 * CollectionChanged. Replacing the whole list through its setter raises nothing, because the class
 * implements no property change notification.
 */
using System;
using System.Collections.ObjectModel;
using System.Runtime.Serialization;

namespace Beltaro.OmniPOS.ServiceClient.NFe
{
    public class PedidoNFRelacionada
    {
        private int _ID_PedidoNFRelacionada;
        [DataMember]
        public int ID_PedidoNFRelacionada
        {
            get
            {
                return _ID_PedidoNFRelacionada;
            }
            set
            {
                this._ID_PedidoNFRelacionada = value;
            }
        }

        /// <summary>
        /// An Int16?, so values run from -32768 to 32767 and null means not given. A wider code
        /// needs the type changed here and wherever it is read.
        /// </summary>
        private Int16? _LX_DOCTO_RELACIONADO;
        [DataMember]
        public Int16? LX_DOCTO_RELACIONADO
        {
            get
            {
                return _LX_DOCTO_RELACIONADO;
            }
            set
            {
                this._LX_DOCTO_RELACIONADO = value;
            }
        }

        /// <summary>
        /// A byte?, so the value is 0 to 255 or null.
        /// </summary>
        private byte? _LX_TIPO_NF_RELACAO;
        [DataMember]
        public byte? LX_TIPO_NF_RELACAO
        {
            get
            {
                return _LX_TIPO_NF_RELACAO;
            }
            set
            {
                this._LX_TIPO_NF_RELACAO = value;
            }
        }

        /// <summary>
        /// The key, series and number are strings, kept exactly as assigned, leading zeros
        /// included.
        /// </summary>
        private string _CHAVE_ACESSO_NF_RELACIONADA;
        [DataMember]
        public string CHAVE_ACESSO_NF_RELACIONADA
        {
            get
            {
                return _CHAVE_ACESSO_NF_RELACIONADA;
            }
            set
            {
                this._CHAVE_ACESSO_NF_RELACIONADA = value;
            }
        }

        /// <summary>
        /// Nullable, so an unknown date stays null instead of DateTime.MinValue.
        /// </summary>
        private DateTime? _DATA_EMISSAO_NF_RELACIONADA;
        [DataMember]
        public DateTime? DATA_EMISSAO_NF_RELACIONADA
        {
            get
            {
                return _DATA_EMISSAO_NF_RELACIONADA;
            }
            set
            {
                this._DATA_EMISSAO_NF_RELACIONADA = value;
            }
        }

        private string _CNPJ_EMITENTE_NF_RELACIONADA;
        [DataMember]
        public string CNPJ_EMITENTE_NF_RELACIONADA
        {
            get
            {
                return _CNPJ_EMITENTE_NF_RELACIONADA;
            }
            set
            {
                this._CNPJ_EMITENTE_NF_RELACIONADA = value;
            }
        }

        private string _MODELO_NF_RELACIONADA;
        [DataMember]
        public string MODELO_NF_RELACIONADA
        {
            get
            {
                return _MODELO_NF_RELACIONADA;
            }
            set
            {
                this._MODELO_NF_RELACIONADA = value;
            }
        }

        private string _SERIE_NF_RELACIONADA;
        [DataMember]
        public string SERIE_NF_RELACIONADA
        {
            get
            {
                return _SERIE_NF_RELACIONADA;
            }
            set
            {
                this._SERIE_NF_RELACIONADA = value;
            }
        }

        private string _NUMERO_NF_RELACIONADA;
        [DataMember]
        public string NUMERO_NF_RELACIONADA
        {
            get
            {
                return _NUMERO_NF_RELACIONADA;
            }
            set
            {
                this._NUMERO_NF_RELACIONADA = value;
            }
        }

        /// <summary>
        /// A value type, so never null. The same Guid name appears on PedidoNFReferenciado and
        /// PedidoNFAtendimento, but nothing here links those objects.
        /// </summary>
        private Guid _EX_ID_ATENDIMENTO;
        [DataMember]
        public Guid EX_ID_ATENDIMENTO
        {
            get
            {
                return _EX_ID_ATENDIMENTO;
            }
            set
            {
                this._EX_ID_ATENDIMENTO = value;
            }
        }

        /// <summary>
        /// Starts null, not empty, so create the collection before adding items and check for null
        /// before enumerating. Each item may point back here through its PedidoNFRelacionada
        /// property.
        /// </summary>
        private ObservableCollection<PedidoNFItemRelacionado> _PedidoNFItemRelacionado_LISTA;
        [DataMember]
        public ObservableCollection<PedidoNFItemRelacionado> PedidoNFItemRelacionado_LISTA
        {
            get
            {
                return _PedidoNFItemRelacionado_LISTA;
            }
            set
            {
                this._PedidoNFItemRelacionado_LISTA = value;
            }
        }
    }
}
