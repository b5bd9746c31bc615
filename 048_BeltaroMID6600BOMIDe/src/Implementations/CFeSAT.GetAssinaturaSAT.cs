using Beltaro.MID6600.BO.DadosPdvDS;
using Beltaro.Tools;

namespace Beltaro.MID6600.BO.MIDe.Implementations
{
    public partial class CFeSAT
    {
        /// <summary>
        /// The SAT signature (signAC) stored for the emitter of the CNPJ asked (MID.GetAssinaturaSAT);
        /// Mensagem says when there is none.
        /// </summary>
        public DadosAssinaturaSAT GetAssinaturaSAT(DadosAssinaturaSAT dadosConsulta)
        {
            if (dadosConsulta == null)
                return new DadosAssinaturaSAT { Mensagem = msgRetorno.RetornoPadrao(Common.Enums.StatusMID.DadosJsonNulo).xMotivo };

            dadosConsulta.Assinatura = new MID().GetAssinaturaSAT(dadosConsulta.CNPJ);
            if (dadosConsulta.Assinatura.IsNullOrEmpty())
                dadosConsulta.Mensagem = msgRetorno.RetornoPadrao(Common.Enums.StatusMID.CNPJNaoCadastradoEmissao).xMotivo;
            return dadosConsulta;
        }
    }
}
