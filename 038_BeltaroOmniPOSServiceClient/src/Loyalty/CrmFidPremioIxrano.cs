/*
 * Holds one reward price record: an active flag, a last-update date, a visibility window given by
 * start and end dates, the owning IdParceiroProgramaFk, its own id and the QtdIxrano amount. The
 * properties only store and return values. No member works out whether the record is currently
 * visible or usable.
 */
using System;
using System.Data.SqlClient;
using System.Runtime.Serialization;
using System.Runtime.InteropServices;

namespace Beltaro.OmniPOS.ServiceClient.Loyalty
{
    [DataContract]
    [ClassInterface(ClassInterfaceType.AutoDual)]
    [ProgId("PriviNia.ServiceClient.Loyalty.CrmFidPremioIxrano")]
    public class CrmFidPremioIxrano
    {
        /// <summary>
        /// Ativo is stored independently of the visibility dates, so a record can be inactive
        /// inside its window or active outside it.
        /// </summary>
        private bool _Ativo;

        [DataMember()]
        public bool Ativo
        {
            get
            {
                return this._Ativo;
            }
            set
            {
                this._Ativo = value;
            }
        }

        private System.DateTime _DataAtualizacao;

        [DataMember()]
        public System.DateTime DataAtualizacao
        {
            get
            {
                return this._DataAtualizacao;
            }
            set
            {
                this._DataAtualizacao = value;
            }
        }

        /// <summary>
        /// Nothing here keeps DataFimVisibilidade after DataInicioVisibilidade. Both read as
        /// DateTime.MinValue when unset, which gives a window of zero length at the minimum date.
        /// </summary>
        private System.DateTime _DataFimVisibilidade;

        [DataMember()]
        public System.DateTime DataFimVisibilidade
        {
            get
            {
                return this._DataFimVisibilidade;
            }
            set
            {
                this._DataFimVisibilidade = value;
            }
        }

        private System.DateTime _DataInicioVisibilidade;

        [DataMember()]
        public System.DateTime DataInicioVisibilidade
        {
            get
            {
                return this._DataInicioVisibilidade;
            }
            set
            {
                this._DataInicioVisibilidade = value;
            }
        }

        private int _IdParceiroProgramaFk;

        [DataMember()]
        public int IdParceiroProgramaFk
        {
            get
            {
                return _IdParceiroProgramaFk;
            }
            set
            {
                _IdParceiroProgramaFk = value;
            }
        }

        private int _IdPremioIxrano;

        [DataMember()]
        public int IdPremioIxrano
        {
            get
            {
                return this._IdPremioIxrano;
            }
            set
            {
                this._IdPremioIxrano = value;
            }
        }

        /// <summary>
        /// Decimal keeps fractional amounts exactly, so 12.5 stays 12.5. An explicit cast to int
        /// truncates it to 12, and Math.Round also gives 12 under its default round-half-to-even
        /// rule.
        /// </summary>
        private decimal _QtdIxrano;

        /// <summary>
        /// Points are held as decimal here but as int in CrmFidLancamento and ExtratoIxrano, so a
        /// fractional price has to be converted by whoever compares the two.
        /// </summary>
        [DataMember()]
        public decimal QtdIxrano
        {
            get
            {
                return _QtdIxrano;
            }
            set
            {
                _QtdIxrano = value;
            }
        }
    }
}
