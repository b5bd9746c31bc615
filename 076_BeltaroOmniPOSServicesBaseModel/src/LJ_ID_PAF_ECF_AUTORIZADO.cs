/*
 * Ties a VERSAO_APLICATIVO to one CODIGO_FILIAL, TERMINAL and ID_EQUIPAMENTO and keeps a reference
 * back to the owning LJ_ID_PAF_ECF.
 */
namespace Beltaro.OmniPOS.Services.Base.Model
{
    public class LJ_ID_PAF_ECF_AUTORIZADO
    {
        public string VERSAO_APLICATIVO { get; set; }
        public string CODIGO_FILIAL { get; set; }
        public string TERMINAL { get; set; }
        public string ID_EQUIPAMENTO { get; set; }
        public byte[] LX_HASH { get; set; }
    
        public virtual LJ_ID_PAF_ECF LJ_ID_PAF_ECF { get; set; }
    }
}
