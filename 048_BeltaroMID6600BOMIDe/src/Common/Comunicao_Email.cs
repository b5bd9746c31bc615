/*
 * Holds an e-mail's subject and description as two plain get/set string properties; both start
 * null and nothing validates them.
 */
namespace Beltaro.MID6600.BO.MIDe.Common
{
    public class Comunicao_Email
    {
        private string assunto;
        public string Assunto
        {
            get { return assunto; }
            set { assunto = value; }
        }

        private string descricao;
        public string Descricao
        {
            get { return descricao; }
            set { descricao = value; }
        }
    }
}
