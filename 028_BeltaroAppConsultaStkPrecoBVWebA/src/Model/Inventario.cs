/*
 * Two plain data classes describe an inventory operation and its line items. Inventario is the
 * header and holds its items in ITEM, while each ItemInventario has its own FILIAL and ID_OPERACAO
 * fields. Neither class has any behaviour, so any consistency between a header and its items is
 * left to the code that fills them.
 */
namespace Beltaro.AppConsultaStkPreco.BV.WebAPI.DS.Model {
    using System;
    using System.Collections.Generic;

    public class ItemInventario {
        public string FILIAL { get; set; }

        public int ID_OPERACAO { get; set; }

        public int ID_ITEM { get; set; }

        public string CODIGO_BARRA { get; set; }

        public int QTDE { get; set; }

        /// <summary>
        /// Novo, Alterado and Removido are independent booleans, and nothing here stops more than
        /// one from being true at once.
        /// </summary>
        public bool Novo { get; set; }

        public bool Alterado { get; set; }

        public bool Removido { get; set; }

        public string Cor_produto { get; set; }
        public string DescProduto { get; set; }

        public string Tamanho { get; set; }

        public string Produto { get; set; }

    }

    public class Inventario {
        public string FILIAL { get; set; }

        public int ID_OPERACAO { get; set; }

        /// <summary>
        /// A byte, so the value must fit in 0 to 255.
        /// </summary>
        public byte LX_TIPO_OPERACAO { get; set; }

        /// <summary>
        /// Non-nullable, so an unset EMISSAO reads as DateTime.MinValue instead of null.
        /// </summary>
        public System.DateTime EMISSAO { get; set; }

        public bool ENCERRADO { get; set; }

        public bool LANCADO_LOJA { get; set; }

        public string CODIGO_INVENTARIO { get; set; }

        public string RESPONSAVEL { get; set; }

        public int QTDE { get; set; }

        public bool Novo { get; set; }

        public bool Alterado { get; set; }

        public bool Removido { get; set; }


        /// <summary>
        /// No constructor sets this list, so it stays null until it is assigned.
        /// </summary>
        public List<ItemInventario> ITEM { get; set; }

        public string SerieNF { get; set; }
    }
}
