/*
 * Holds one application identity record made of text fields plus a LX_HASH byte array. It owns the
 * LJ_ID_PAF_ECF_AUTORIZADO rows that name a filial, terminal and equipment for it, and the
 * constructor starts that collection empty.
 */
namespace Beltaro.OmniPOS.Services.Base.Model
{
    using System.Collections.Generic;
    
    public class LJ_ID_PAF_ECF
    {
        public LJ_ID_PAF_ECF()
        {
            this.LJ_ID_PAF_ECF_AUTORIZADO = new HashSet<LJ_ID_PAF_ECF_AUTORIZADO>();
        }
    
        public string VERSAO_APLICATIVO { get; set; }
        public string SH_RAZAO_SOCIAL { get; set; }
        public string SH_CNPJ { get; set; }
        public string SH_ENDERECO { get; set; }
        public string SH_TELEFONE { get; set; }
        public string SH_CONTATO { get; set; }
        public string LAUDO_PAF_ECF { get; set; }
        public string NOME_COMERCIAL { get; set; }
        public string PRINCIPAL_EXE { get; set; }
        public string MD5_PRINCIPAL_EXE { get; set; }
        public string MD5_LISTA { get; set; }
        public string VERSAO_ER_PAF_ECF { get; set; }
        public string SH_IE { get; set; }
        public string SH_IM { get; set; }
        /// <summary>
        /// The array is held by reference, so changing its contents in place changes what this
        /// entity holds and what any other holder of the same array sees.
        /// </summary>
        public byte[] LX_HASH { get; set; }
    
        public virtual ICollection<LJ_ID_PAF_ECF_AUTORIZADO> LJ_ID_PAF_ECF_AUTORIZADO { get; set; }
    }
}
