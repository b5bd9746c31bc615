/*
 * Result of a dashboard operation: a Mensagem text and an erro flag, each a pass-through to its
 * backing field; erro is false until set.
 */
using System.Runtime.Serialization;

namespace Beltaro.MobService.Model.Workarea
{
    public class RetDashboard
    {
        private string _Mensagem;
        private bool _erro;

        [DataMember]
        public string Mensagem
        {
            get { return this._Mensagem; }
            set { this._Mensagem = value; }
        }

        [DataMember]
        public bool erro
        {
            get { return this._erro; }
            set { this._erro = value; }
        }
    }
}
