/*
 * Holds three text filter values (cnpj, nota, serie) as a plain property bag with no validation.
 */
namespace Beltaro.MIDe.Client.Core.BLL
{
    public class filtros
    {
        /// <summary>
        /// Each backing field starts as null until set, and the setters store any value unchanged.
        /// </summary>
        private string _cnpj;

        private string _nota;

        private string _serie;

        public string cnpj
        {
            get => this._cnpj;
            set => this._cnpj = value;
        }

        public string nota
        {
            get => this._nota;
            set => this._nota = value;
        }

        public string serie
        {
            get => this._serie;
            set => this._serie = value;
        }
    }
}
