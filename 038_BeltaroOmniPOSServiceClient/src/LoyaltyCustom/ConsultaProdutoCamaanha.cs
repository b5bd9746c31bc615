/*
 * Declares plain data shapes. The nested types Categoria, Venda, Origem, Regra, Movimentaco and
 * Vantagens use lowercase auto-properties, and ConsultaProdutoCampanha carries strings, a decimal
 * total, a DateTime and a list of ItemProdutoCampanha. None of the types validates or converts
 * anything; each value is stored exactly as assigned.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Runtime.Serialization;

namespace Beltaro.OmniPOS.ServiceClient.LoyaltyCustom
{
    public class Categoria
    {
        public string nome { get; set; }
        /// <summary>
        /// fatorPontuacao is a string, not a number, so nothing here checks its format.
        /// </summary>
        public string fatorPontuacao { get; set; }
    }

    public class Venda
    {
        /// <summary>
        /// itens is List&lt;object&gt;, so its elements have no declared item type and a reader
        /// must cast or inspect each one.
        /// </summary>
        public List<object> itens { get; set; }
    }

    public class Origem
    {
        public Venda venda { get; set; }
    }

    public class Regra
    {
        public string nome { get; set; }
    }

    /// <summary>
    /// Movimentaco nests Categoria, Origem (which wraps Venda) and Regra. Its data and vencimento
    /// fields are raw strings, so no date format is checked here, and ixrano is an int while the
    /// balances elsewhere are decimal.
    /// </summary>
    public class Movimentaco
    {
        public Categoria categoria { get; set; }
        public string data { get; set; }
        public int ixrano { get; set; }
        public string vencimento { get; set; }
        public Origem origem { get; set; }
        public Regra regra { get; set; }
    }

    public class Vantagens
    {
        [DataMemberAttribute]
        public string beneficio { get; set; }
    }

    /// <summary>
    /// Collects inputs in mutable properties with no validation: the strings stay null and
    /// ValorTotalCupom stays 0 until assigned, and DataTransacao defaults to DateTime.MinValue.
    /// </summary>
    public class ConsultaProdutoCampanha
    {
        #region propriedades

        private string _Bandeira;
        private string _CpfCliente;
        private string _CodigoLoja;
        private decimal _ValorTotalCupom;
        private string _CpfFuncionario;
        private string _CanalTransacao;
        private DateTime _DataTransacao;
        private ObservableCollection<ItemProdutoCampanha> _ListaProduto;

        public string Bandeira
        {
            get
            {
                return _Bandeira;
            }
            set
            {
                _Bandeira = value;
            }
        }
        public string CpfCliente
        {
            get
            {
                return _CpfCliente;
            }

            set
            {
                _CpfCliente = value;
            }
        }

        public string CodigoLoja
        {
            get
            {
                return _CodigoLoja;
            }
            set
            {
                _CodigoLoja = value;
            }
        }

        public decimal ValorTotalCupom
        {
            get
            {
                return _ValorTotalCupom;
            }
            set
            {
                _ValorTotalCupom = value;
            }
        }

        public string CpfFuncionario
        {
            get
            {
                return _CpfFuncionario;
            }
            set
            {
                _CpfFuncionario = value;
            }
        }

        public string CanalTransacao
        {
            get
            {
                return _CanalTransacao;
            }
            set
            {
                _CanalTransacao = value;
            }
        }

        public DateTime DataTransacao
        {
            get
            {
                return _DataTransacao;
            }
            set
            {
                _DataTransacao = value;
            }
        }

        /// <summary>
        /// Creates and stores a new empty collection when nothing is assigned, so anything added
        /// to that returned list is kept.
        /// </summary>
        public ObservableCollection<ItemProdutoCampanha> ListaProduto
        {
            get
            {
                if (_ListaProduto == null)
                {
                    _ListaProduto = new ObservableCollection<ItemProdutoCampanha>();
                    return _ListaProduto;
                }
                else
                {
                    return _ListaProduto;
                }
            }
            set
            {
                _ListaProduto = value;
            }
        }

        #endregion propriedades
    }

    /// <summary>
    /// codigoProduto keeps a lowercase name while Quantidade and ValorItem are capitalised, so
    /// anything that maps by property name sees that exact casing.
    /// </summary>
    public class ItemProdutoCampanha
    {
        #region propriedades

        private string _codigoProduto;
        private int _Quantidade;
        private decimal _ValorItem;

        public string codigoProduto
        {
            get
            {
                return _codigoProduto;
            }
            set
            {
                _codigoProduto = value;
            }
        }

        public int Quantidade
        {
            get
            {
                return _Quantidade;
            }
            set
            {
                _Quantidade = value;
            }
        }

        /// <summary>
        /// ValorItem is stored as given; nothing here multiplies it by Quantidade or checks it
        /// against ValorTotalCupom.
        /// </summary>
        public decimal ValorItem
        {
            get
            {
                return _ValorItem;
            }
            set
            {
                _ValorItem = value;
            }
        }

        #endregion propriedades
    }
}
