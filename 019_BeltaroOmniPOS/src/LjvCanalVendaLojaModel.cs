using Newtonsoft.Json;
using SQLite;
using System;

namespace Beltaro.OmniPOS
{
    /// <summary>
    /// Table<br/>
    ///     LJV_CANAL_VENDA_LOJA
    ///  </summary>
    [Table("LJV_CANAL_VENDA_LOJA")]
    [InMemory]
    public class LjvCanalVendaLojaModel : ModelBase<LjvCanalVendaLojaModel>
    {

        #region Backing Fields

        /// <summary>
        /// AutoIncrement on this Int32 key lets SQLite assign the id on insert, and sqlite-net then
        /// writes it back to the object.
        /// </summary>
        private Int32 _IdCanalVendaLoja;
        private String _DescCanalVenda;
        /// <summary>
        /// Inativo is a non-nullable bool, so it is false on a new instance unless a caller sets
        /// it.
        /// </summary>
        private Boolean _Inativo;

        #endregion

        #region Properties

        /// <summary>
        /// Real Name<br/>
        ///     ID_CANAL_VENDA_LOJA
        /// </summary>
        [PrimaryKey]
        [AutoIncrement]
        [Column("ID_CANAL_VENDA_LOJA")]
        public Int32 IdCanalVendaLoja
        {
            get { return _IdCanalVendaLoja; }
            set { SetProperty(ref _IdCanalVendaLoja, value); }
        }


        /// <summary>
        /// Real Name<br/>
        ///     DESC_CANAL_VENDA
        /// </summary>
        [Column("DESC_CANAL_VENDA")]
        public String DescCanalVenda
        {
            get { return _DescCanalVenda; }
            set { SetProperty(ref _DescCanalVenda, value); }
        }


        /// <summary>
        /// Real Name<br/>
        ///     INATIVO
        /// </summary>
        [Column("INATIVO")]
        public Boolean Inativo
        {
            get { return _Inativo; }
            set { SetProperty(ref _Inativo, value); }
        }

        #endregion

    }

}
