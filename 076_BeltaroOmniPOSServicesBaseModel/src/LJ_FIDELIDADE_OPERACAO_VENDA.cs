/*
 * Links one LJ_FIDELIDADE_PROGRAMA to one LOJA_OPERACOES_VENDA, holding the program code and
 * OPERACAO_VENDA next to both navigation references.
 */
namespace Beltaro.OmniPOS.Services.Base.Model
{
    using System;
    
    public class LJ_FIDELIDADE_OPERACAO_VENDA
    {
        public int COD_FIDELIDADE_PROGRAMA { get; set; }
        public string OPERACAO_VENDA { get; set; }
        /// <summary>
        /// EVENTO_GERADO is a byte, so it ranges from 0 to 255 and is 0 when unset.
        /// </summary>
        public byte EVENTO_GERADO { get; set; }
        public System.DateTime DATA_PARA_TRANSFERENCIA { get; set; }
    
        public virtual LJ_FIDELIDADE_PROGRAMA LJ_FIDELIDADE_PROGRAMA { get; set; }
        public virtual LOJA_OPERACOES_VENDA LOJA_OPERACOES_VENDA { get; set; }
    }
}
