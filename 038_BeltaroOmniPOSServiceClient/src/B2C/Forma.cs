/*
 * Describes one shipping option: carrier name, ValorFrete, PrazoEntrega, FormaEnvio, Cep, PedidoId
 * and CodigoPeriodo. Only NomeTransportadora normalizes its value. Every other property returns
 * what was stored, and the numeric ones default to 0. FormasEntrega holds Forma objects both
 * singly and in its Formas list.
 */
using System.Runtime.Serialization;
using System.Runtime.InteropServices;


namespace Beltaro.OmniPOS.ServiceClient.B2C
{
    [DataContract()]
    [ClassInterface(ClassInterfaceType.AutoDual)]
    [ProgId("PriviNia.ServiceClient.B2C.Forma")]
    public class Forma
    {
        string _NomeTransportadora;
        [DataMember]
        public string NomeTransportadora
        {
            get 
            {
                // When the IsNullOrEmpty extension flags the stored name, the getter saves and
                // returns string.Empty, so a flagged name reads back and serializes as
                // string.Empty.
                if (this._NomeTransportadora.IsNullOrEmpty())
                    this._NomeTransportadora = string.Empty;
                return this._NomeTransportadora; 
            }
            set { this._NomeTransportadora = value; }
        }

        /// <summary>
        /// ValorFrete and PrazoEntrega are not range-checked, so negative or zero values pass
        /// through unchanged. The code attaches no unit to PrazoEntrega.
        /// </summary>
        decimal _ValorFrete;
        [DataMember]
        public decimal ValorFrete
        {
            get { return this._ValorFrete; }
            set { this._ValorFrete = value; }
        }

        int _PrazoEntrega;
        [DataMember]
        public int PrazoEntrega
        {
            get { return this._PrazoEntrega; }
            set { this._PrazoEntrega = value; }
        }

        string _FormaEnvio;
        [DataMember]
        public string FormaEnvio
        {
            get { return this._FormaEnvio; }
            set { this._FormaEnvio = value; }
        }

        string _Cep;
        [DataMember]
        public string Cep
        {
            get { return this._Cep; }
            set { this._Cep = value; }
        }

        string _PedidoId;
        [DataMember]
        public string PedidoId
        {
            get { return this._PedidoId; }
            set { this._PedidoId = value; }
        }

        int _CodigoPeriodo;
        [DataMember]
        public int CodigoPeriodo
        {
            get { return this._CodigoPeriodo; }
            set { this._CodigoPeriodo = value; }
        }
    }
}
