/*
 * Plain data holder for a set of integer position and width settings, as public mutable fields
 * with no logic. Fields come in matching hPos and vPos pairs, except hPosAno, hPosDia and hPosMes,
 * which have no vPos counterpart. Every field stays zero until a caller sets it.
 */
namespace Beltaro.OmniPOS.FiscalPrinter
{
    public class BankInfo
    {
        public int hPosAno;
        public int hPosCidade;
        public int hPosDia;
        public int hPosExtensoLinha1;
        public int hPosExtensoLinha2;
        public int hPosFavorecido;
        public int hPosMes;
        public int hPosMsgLinha1;
        public int hPosMsgLinha2;
        public int hPosMsgLinha3;
        public int hPosValor;
        public int vPosCidade;
        public int vPosExtensoLinha1;
        public int vPosExtensoLinha2;
        public int vPosFavorecido;
        public int vPosMsgLinha1;
        public int vPosMsgLinha2;
        public int vPosMsgLinha3;
        public int vPosValor;
        public int larguraCheque;
        public int hPosChancelamento;
        public int vPosChancelamento;
    }
}
