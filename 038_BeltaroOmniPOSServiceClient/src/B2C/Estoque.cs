/*
 * Describes one stock row for a product, with its color, size, grade, ordering, minimum stock and
 * available balance, as a COM-registered data contract. Only Produto normalizes on read: when
 * IsNullOrEmpty flags it, the getter stores and returns string.Empty, so the serialized product
 * code is not null once it has been read. Unassigned int fields default to 0 and the bool to
 * false.
 */
using System.Runtime.InteropServices;
using System.Runtime.Serialization;

namespace Beltaro.OmniPOS.ServiceClient.B2C
{
    [ProgId("PriviNia.ServiceClient.B2C.Estoque")]
    [ClassInterface(ClassInterfaceType.AutoDual)]
    [DataContract]
    public class Estoque
    {
        private string _NomeProduto;
        private string _Produto;
        private string _CorProduto;
        private string _Tamanho;
        private int _Ordem;
        private string _Grade;
        private int _EstoqueMinimoGeral;
        private bool _ParametroVenderDisponivel;
        /// <summary>
        /// SaldoDisponivel and EstoqueMinimoGeral are plain ints with no range check, so negative
        /// values pass through unchanged.
        /// </summary>
        private int _SaldoDisponivel;

        [DataMember]
        public string NomeProduto { get { return this._NomeProduto; } set { this._NomeProduto = value; } }

        [DataMember]
        public string Produto { get { if (this._Produto.IsNullOrEmpty()) { this._Produto = string.Empty; } return this._Produto; } set { this._Produto = value; } }

        [DataMember]
        public string CorProduto { get { return this._CorProduto; } set { this._CorProduto = value; } }

        [DataMember]
        public string Tamanho { get { return this._Tamanho; } set { this._Tamanho = value; } }

        [DataMember]
        public int Ordem { get { return this._Ordem; } set { this._Ordem = value; } }

        [DataMember]
        public string Grade { get { return this._Grade; } set { this._Grade = value; } }

        [DataMember]
        public int EstoqueMinimoGeral { get { return this._EstoqueMinimoGeral; } set { this._EstoqueMinimoGeral = value; } }

        [DataMember]
        public bool ParametroVenderDisponivel { get { return this._ParametroVenderDisponivel; } set { this._ParametroVenderDisponivel = value; } }

        [DataMember]
        public int SaldoDisponivel { get { return this._SaldoDisponivel; } set { this._SaldoDisponivel = value; } }
    }
}
