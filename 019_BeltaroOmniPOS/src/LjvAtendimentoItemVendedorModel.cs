/*
 * Maps one row of LJV_ATENDIMENTO_ITEM_VENDEDOR through the same SQLite attributes and SetProperty
 * pattern as LjvAtendimentoItemModel. Each row pairs an item id with a seller id and carries
 * IdBeltaro.
 */
using SQLite;

using System;

namespace Beltaro.OmniPOS
{
    [Table("LJV_ATENDIMENTO_ITEM_VENDEDOR")]
    public class LjvAtendimentoItemVendedorModel
        : ModelBase<LjvAtendimentoItemVendedorModel>
    {
        #region Atributos

        private Guid _IdAtendimentoItem;
        private Guid _IdAtendimentoVendedor;
        private Int32 _IdBeltaro;

        #endregion Atributos

        #region Propriedades

        /// <summary>
        /// Both Guid ids carry PrimaryKey, and IdAtendimentoItem matches the item model's key
        /// column in name and type.
        /// </summary>
        [PrimaryKey, Column("ID_ATENDIMENTO_ITEM")]
        public Guid IdAtendimentoItem { get { return _IdAtendimentoItem; } set { SetProperty(ref _IdAtendimentoItem, value); } }

        [PrimaryKey, Column("ID_ATENDIMENTO_VENDEDOR")]
        public Guid IdAtendimentoVendedor { get { return _IdAtendimentoVendedor; } set { SetProperty(ref _IdAtendimentoVendedor, value); } }

        [Column("ID_BELTARO")]
        public Int32 IdBeltaro { get { return _IdBeltaro; } set { SetProperty(ref _IdBeltaro, value); } }

        #endregion Propriedades
    }
}
