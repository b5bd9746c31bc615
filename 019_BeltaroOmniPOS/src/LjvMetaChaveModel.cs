/*
 * Maps one row of LJV_META_CHAVE, an int key and a blocking date, to an object whose setters pass
 * through the inherited SetProperty.
 */
using System;
using Beltaro.OmniPOS.ClientTools;
using SQLite;

namespace Beltaro.OmniPOS
{
    [Table("LJV_META_CHAVE")]
    public class LjvMetaChaveModel : ModelBase<LjvMetaChaveModel>
    {
        private int _IdMetaChave;
        private DateTime _DataBloqueioMeta;

        /// <summary>
        /// LjvMetaValorModel rows refer to this key by its value.
        /// </summary>
        [PrimaryKey]
        [Column("ID_META_CHAVE")]
        public int IdMetaChave { get => _IdMetaChave; set => SetProperty(ref _IdMetaChave, value, nameof(IdMetaChave)); }
		[Column("DATA_BLOQUEIO_META")]
        public DateTime DataBloqueioMeta { get => _DataBloqueioMeta; set => SetProperty(ref _DataBloqueioMeta, value, nameof(DataBloqueioMeta)); }
	}
}
