/*
 * Maps the delivery-address columns of the first row of a DataTable onto properties, then turns
 * empty text into null. The constructor runs these two steps in that order. A caller that runs
 * Completar again must also run ValidarCampos afterwards, or empty strings stay in place.
 */
using System;
using System.Data;

namespace Beltaro.NFCe.FoxPro.DTOs
{
    public class DadosDeEntregaNfceDTO
    {
        public string CNPJEntrega { get; set; }
        public string CPFEntrega { get; set; }
        public string XLgrEntrega { get; set; }
        public string NroEntrega { get; set; }
        public string XCplEntrega { get; set; }
        public string XBairroEntrega { get; set; }
        public int CMunEntrega { get; set; }
        public string XMunEntrega { get; set; }
        public string XUFEntrega { get; set; }

        public DadosDeEntregaNfceDTO(DataTable dataTable)
        {
            Completar(dataTable);
            ValidarCampos();
        }

        /// <summary>
        /// Reads only Rows[0], so a table with no rows throws, and so does a missing column name.
        /// DBNull.ToString() gives an empty string, and Trim leaves it empty.
        /// </summary>
        public void Completar(DataTable dataTable)
        {
            CNPJEntrega = dataTable.Rows[0]["CNPJ_ENTREGA"].ToString().Trim();
            CPFEntrega = dataTable.Rows[0]["CPF_ENTREGA"].ToString().Trim();
            XLgrEntrega = dataTable.Rows[0]["LOGRADOURO_ENTREGA"].ToString().Trim();
            XCplEntrega = dataTable.Rows[0]["COMPLEMENTO_ENTREGA"].ToString().Trim();
            NroEntrega = dataTable.Rows[0]["NRO_ENTREGA"].ToString().Trim();
            XBairroEntrega = dataTable.Rows[0]["BAIRRO_ENTREGA"].ToString().Trim();
            // There is no Trim here, but Int32.Parse accepts surrounding spaces, so " 42 " gives
            // 42. An empty or DBNull cell throws FormatException.
            CMunEntrega = Int32.Parse(dataTable.Rows[0]["COD_MUN_ENTREGA"].ToString());
            XMunEntrega = dataTable.Rows[0]["MUN_ENTREGA"].ToString().Trim();
            XUFEntrega = dataTable.Rows[0]["UF"].ToString().Trim();
        }
        /// <summary>
        /// Completar has already trimmed every value, so a cell holding only spaces also ends up
        /// null. CMunEntrega is an int and is left as it is.
        /// </summary>
        public void ValidarCampos()
        {
            CNPJEntrega = String.IsNullOrEmpty(CNPJEntrega) ? null : CNPJEntrega;
            CPFEntrega = String.IsNullOrEmpty(CPFEntrega) ? null : CPFEntrega;
            XLgrEntrega = String.IsNullOrEmpty(XLgrEntrega) ? null : XLgrEntrega;
            XCplEntrega = String.IsNullOrEmpty(XCplEntrega) ? null : XCplEntrega;
            NroEntrega = String.IsNullOrEmpty(NroEntrega) ? null : NroEntrega;
            XBairroEntrega = String.IsNullOrEmpty(XBairroEntrega) ? null : XBairroEntrega;
            XMunEntrega = String.IsNullOrEmpty(XMunEntrega) ? null : XMunEntrega;
            XUFEntrega = String.IsNullOrEmpty(XUFEntrega) ? null : XUFEntrega;
        }

    }
}
