/*
 * Phone entry of a customer with COM and DataContract exposure. The Ddd, Ddi and Ramal setters
 * replace null with an empty string, pass the text through DigitsOnly and raise PropertyChanged.
 * Telefone keeps its value raw and clears a cached masked form, which MaskedTelefone rebuilds on
 * the next read. Setting MaskedTelefone writes both the mask and the filtered number back.
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Runtime.Serialization;

namespace Beltaro.OmniPOS.ServiceClient.Customer
{
    [ClassInterface(ClassInterfaceType.AutoDual), ProgId("PriviNia.ServiceClient.Customer.CrmPfjTelefone")]
    [DataContract]
    public class CrmPfjTelefone
    {
        #region Campos privados
        private string _Ddd;
        private string _Ddi;
        private int _IdCrmPfj;
        private int _IdPfjTelefone;
        private byte _LxTipoTelefone;
        private string _ObsTelefone;
        private string _Ramal;
        private string _Telefone;

        /// <summary>
        /// Cache for MaskedTelefone; null means it must be rebuilt from _Telefone.
        /// </summary>
        private string _MaskedTelefone;
        private bool _Excluir;
        /// <summary>
        /// Excluir and Inativo are plain flags with no change notification.
        /// </summary>
        private bool _Inativo;
        #endregion Campos privados

        #region Propriedades Publicas
        /// <summary>
        /// Indica o DDD
        /// </summary>
        [DataMember]
        public string Ddd
        {
            get
            {
                return _Ddd;
            }

            set
            {
                // Null input becomes an empty string, so after any set the field is never null.
                _Ddd = (value ?? "").DigitsOnly();
                OnPropertyChanged("Ddd");
            }
        }

        /// <summary>
        /// Indica o DDI
        /// </summary>
        [DataMember]
        public string Ddi
        {
            get
            {
                return _Ddi;
            }

            set
            {
                _Ddi = (value ?? "").DigitsOnly();
                OnPropertyChanged("Ddi");
            }
        }

        /// <summary>
        /// Identificador do cliente
        /// </summary>
        [DataMember]
        public int IdCrmPfj
        {
            get
            {
                return _IdCrmPfj;
            }

            set
            {
                _IdCrmPfj = value;
            }
        }

        [DataMember]
        public int IdPfjTelefone
        {
            get
            {
                return _IdPfjTelefone;
            }

            set
            {
                _IdPfjTelefone = value;
            }
        }

        [DataMember]
        public byte LxTipoTelefone
        {
            get
            {
                return _LxTipoTelefone;
            }

            set
            {
                _LxTipoTelefone = value;
            }
        }

        /// <summary>
        /// Possibilita ao usuario armazenar alguma informacao adicional sobre o telefone
        /// </summary>
        [DataMember]
        public string ObsTelefone
        {
            get
            {
                return _ObsTelefone;
            }

            set
            {
                _ObsTelefone = value;
            }
        }

        /// <summary>
        /// Indica o ramal
        /// </summary>
        [DataMember]
        public string Ramal
        {
            get
            {
                return _Ramal;
            }

            set
            {
                _Ramal = (value ?? "").DigitsOnly();
                OnPropertyChanged("Ramal");
            }
        }

        /// <summary>
        /// Indica o Telefone
        /// </summary>
        [DataMember]
        public string Telefone
        {
            get
            {
                return _Telefone;
            }

            set
            {
                // Stored raw, without digit filtering or a change notification. The cached
                // MaskedTelefone is cleared so it is rebuilt from the new number.
                _Telefone = value;
                _MaskedTelefone = null;
            }
        }

        public string MaskedTelefone
        {
            get
            {
                // Built lazily from _Telefone on first read and cached until Telefone is
                // assigned again.
                if (_MaskedTelefone == null)
                {
                    _MaskedTelefone = (_Telefone ?? "").Trim().DigitsOnly();
                    // A dash goes after the fourth character for up to 8 characters and after the
                    // fifth for more. For example, 12345678 becomes 1234-5678, and 912345678
                    // becomes 91234-5678. Four characters or fewer stay unchanged.
                    _MaskedTelefone = _MaskedTelefone.Length <= 4 ? _MaskedTelefone : _MaskedTelefone.Insert(_MaskedTelefone.Length <= 8 ? 4 : 5, "-");
                }
                // The cached value is kept whole, but reads return at most 10 characters:
                // 11912345678 is cached as 11912-345678 and read as 11912-3456.
                return _MaskedTelefone.Length <= 10 ? _MaskedTelefone : _MaskedTelefone.Substring(0, 10);
            }
            set
            {
                // Filters first and trims second, the reverse of the getter.
                var telefone = (value ?? "").DigitsOnly().Trim();
                _MaskedTelefone = telefone.Length <= 4 ? telefone : telefone.Insert(telefone.Length <= 8 ? 4 : 5, "-");
                // _Telefone gets the filtered digits without the dash, so a later Telefone read
                // returns the unmasked number.
                _Telefone = telefone;
                OnPropertyChanged("MaskedTelefone");
            }
        }

        [DataMember]
        public bool Excluir
        {
            get
            {
                return _Excluir;
            }

            set
            {
                _Excluir = value;
            }
        }

        [DataMember]
        public bool Inativo
        {
            get
            {
                return _Inativo;
            }

            set
            {
                _Inativo = value;
            }
        }

        #endregion Propriedades Publicas

        #region Métodos Publicos

        /// <summary>
        /// Handlers receive the property name that OnPropertyChanged is given.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Raises PropertyChanged only when a handler is attached; with none, the call does
        /// nothing.
        /// </summary>
        public void OnPropertyChanged(string propertyName)
        {
            if (PropertyChanged != null)
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
        }
        #endregion Métodos Publicos
    }
}
