/*
 * Carries one customer record to be registered: store code, documents, loyalty number, name, birth
 * date, coded personal fields, a Fidelizado flag, and three child collections of ClienteTelefone,
 * ClienteEndereco and ClienteRede entries. Every property is a plain get/set over its own private
 * field, with no validation and no change notification, so whatever the caller assigns is exactly
 * what is read back.
 */
using System;
using System.Collections.Generic;

namespace Beltaro.OmniPOS.ServiceClient.LoyaltyPartner
{
    public class CadastraCliente
    {
        private int _Id;
        private string _CodigoLoja;
        private string _Documento;
        private string _NumeroFidelidade;
        private string _Nome;
        private string _Documento2;
        /// <summary>
        /// Nullable, so an unknown birth date stays null instead of becoming DateTime.MinValue.
        /// </summary>
        private DateTime? _DataNascimento;
        /// <summary>
        /// Sexo and EstadoCivil are bytes. They range from 0 to 255 and read 0 when never set, so 0
        /// cannot be told apart from a value that was not given.
        /// </summary>
        private byte _Sexo;
        private byte _EstadoCivil;
        private string _Profissao;
        /// <summary>
        /// Reads false unless the caller sets it.
        /// </summary>
        private bool _Fidelizado;
        /// <summary>
        /// The three collections start out null, not empty, so code that enumerates Telefones,
        /// Enderecos or Redes must check for null first. Because they are typed as IEnumerable,
        /// they may hold lazy sequences that do their work again on each enumeration.
        /// </summary>
        private IEnumerable<ClienteTelefone> _Telefones;
        private IEnumerable<ClienteEndereco> _Enderecos;
        private IEnumerable<ClienteRede> _Redes;

        public int Id
        {
            get { return _Id; }
            set { _Id = value; }
        }

        public string CodigoLoja
        {
            get { return _CodigoLoja; }
            set { _CodigoLoja = value; }
        }

        public string Documento
        {
            get { return _Documento; }
            set { _Documento = value; }
        }

        public string NumeroFidelidade
        {
            get { return _NumeroFidelidade; }
            set { _NumeroFidelidade = value; }
        }

        public string Nome
        {
            get { return _Nome; }
            set { _Nome = value; }
        }

        public string Documento2
        {
            get { return _Documento2; }
            set { _Documento2 = value; }
        }

        public DateTime? DataNascimento
        {
            get { return _DataNascimento; }
            set { _DataNascimento = value; }
        }

        public byte Sexo
        {
            get { return _Sexo; }
            set { _Sexo = value; }
        }

        public byte EstadoCivil
        {
            get { return _EstadoCivil; }
            set { _EstadoCivil = value; }
        }

        public string Profissao
        {
            get { return _Profissao; }
            set { _Profissao = value; }
        }

        public bool Fidelizado
        {
            get { return _Fidelizado; }
            set { _Fidelizado = value; }
        }

        public IEnumerable<ClienteTelefone> Telefones
        {
            get
            {
                return _Telefones;
            }
            set
            {
                _Telefones = value;
            }
        }

        public IEnumerable<ClienteEndereco> Enderecos
        {
            get
            {
                return _Enderecos;
            }
            set
            {
                _Enderecos = value;
            }
        }

        public IEnumerable<ClienteRede> Redes
        {
            get
            {
                return _Redes;
            }
            set
            {
                _Redes = value;
            }
        }

        
    }
}
