/*
 * Models a salesperson with a supervisor link, a list of related salespeople, its store and three
 * session values, plus a query for salespeople who are valid today.
 */
using System;
using System.Linq;
using System.Xml.Serialization;
using SQLite;
using System.Collections.ObjectModel;

namespace Beltaro.OmniPOS
{
    public partial class LjvVendedor : LjvVendedorModel
    {
        private ObservableCollection<LjvVendedor> _LjvVendedorList;
        [One2Many(typeof(LjvVendedor))]
        public ObservableCollection<LjvVendedor> LjvVendedorList
        {
            // Loaded on first read, with no column named in the attribute, unlike the supervisor
            // reference below.
            get { if (_LjvVendedorList == null) GetOne2Many(ref _LjvVendedorList); return _LjvVendedorList; }
            set { SetProperty(ref _LjvVendedorList, value); }
        }

        private LjvVendedor _LjvVendedorRef;
        /// <summary>
        /// Maps this row's ID_SUPERVISOR to another row's ID_VENDEDOR, so the reference is that
        /// salesperson's supervisor record.
        /// </summary>
        [One2One(typeof(LjvVendedor), myColumn: "ID_SUPERVISOR", othColumn: "ID_VENDEDOR")]
        public LjvVendedor LjvVendedorRef
        {
            get { if (_LjvVendedorRef == null) GetOne2One(ref _LjvVendedorRef); return _LjvVendedorRef; }
            set { SetProperty(ref _LjvVendedorRef, value); }
        }

        public bool ShouldSerializeLjvVendedorRef() { return false; }


        private LjvLoja _LjvLojaRef;
        [One2One(typeof(LjvLoja), myColumn: "ID_LOJA")]
        public LjvLoja LjvLojaRef
        {
            get { if (_LjvLojaRef == null) GetOne2One(ref _LjvLojaRef); return _LjvLojaRef; }
            set { SetProperty(ref _LjvLojaRef, value); }
        }

        public bool ShouldSerializeLjvLojaRef() { return false; }

        /// <summary>
        /// These three values have no relation attribute and are not loaded by this class; callers
        /// set them, and each setter goes through SetProperty.
        /// </summary>
        private bool _OpenedPeriodMobile;

        public bool OpenedPeriodMobile
        {
            get { return _OpenedPeriodMobile; }
            set { SetProperty(ref _OpenedPeriodMobile, value); }
        }

        private bool _OpenedPeriodSelfCheckout;

        public bool OpenedPeriodSelfCheckout
        {
            get { return _OpenedPeriodSelfCheckout; }
            set { SetProperty(ref _OpenedPeriodSelfCheckout, value); }
        }

        private Guid? _IdCaixaCtrlOpened;

        public Guid? IdCaixaCtrlOpened
        {
            get { return _IdCaixaCtrlOpened; }
            set { SetProperty(ref _IdCaixaCtrlOpened, value); }
        }

        #region Static Methods
        /// <summary>
        /// Returns salespeople not marked inactive whose validity window covers today.
        /// </summary>
        public static ObservableCollection<LjvVendedor> GetStoreSalesmen()
        {
            var currentDate = DateTime.Today;

            // A missing activation or deactivation date is replaced by today, so it always passes
            // its check. For example, deactivation yesterday excludes the row, deactivation today
            // keeps it, and activation tomorrow excludes it.
            return new ObservableCollection<LjvVendedor>
                        (DatabaseModel.Connection.Table<LjvVendedor>()
                                                    .Where(it => it.Inativo == false 
                                                        && (it.DataAtivacao ?? DateTime.Today) <= currentDate
                                                        && (it.DataDesativacao ?? DateTime.Today) >= currentDate));
        }

        #endregion

    }
}
