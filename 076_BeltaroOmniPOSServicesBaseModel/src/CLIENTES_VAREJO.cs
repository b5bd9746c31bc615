using System;

namespace Beltaro.OmniPOS.Services.Base.Model
{
    /// <summary>
    /// Retail customer, keyed by its code; FILIAL is the branch that registered it.
    /// </summary>
    public class CLIENTES_VAREJO
    {
        public string CODIGO_CLIENTE { get; set; }
        public string CLIENTE_VAREJO { get; set; }
        public string FILIAL { get; set; }
        public string CPF_CGC { get; set; }
        public string RG_IE { get; set; }
        public bool PF_PJ { get; set; }
        public string SEXO { get; set; }
        public Nullable<byte> ESTADO_CIVIL { get; set; }
        public Nullable<DateTime> ANIVERSARIO { get; set; }
        public DateTime CADASTRAMENTO { get; set; }
        public string ENDERECO { get; set; }
        public string NUMERO { get; set; }
        public string COMPLEMENTO { get; set; }
        public string BAIRRO { get; set; }
        public string CIDADE { get; set; }
        public string UF { get; set; }
        public string CEP { get; set; }
        public string DDD { get; set; }
        public string TELEFONE { get; set; }
        public string DDD_CELULAR { get; set; }
        public string CELULAR { get; set; }
        public string EMAIL { get; set; }
        public Nullable<short> STATUS { get; set; }
        public int LX_STATUS_CLIENTE { get; set; }
        public Nullable<short> NAO_CONSULTA_CHEQUE { get; set; }
        public Nullable<DateTime> DATA_PARA_TRANSFERENCIA { get; set; }
    }
}
