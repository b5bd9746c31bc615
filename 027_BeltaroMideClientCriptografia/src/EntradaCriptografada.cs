/*
 * Pairs a text with a key index, matching the text and indiceChave arguments that Encrypt and
 * Decrypt take.
 */
using System;

namespace Beltaro.Mid_e.Client.Criptografia
{
    public class EntradaCriptografada
    {
        private String _texto;

        public String texto
        {
            get { return _texto; }
            set { _texto = value;  }
        }

        private int _indice;

        public int indice
        {
            get { return _indice; }
            set { _indice = value; }
        }
    }
}
