/*
 * Maps LJV_PAF_ECF_ATRIBUTO rows for sqlite-net: a Guid key with a description, a value-type label
 * and a value, all three as text. Setters go through SetProperty from ModelBase.
 */
using SQLite;
using System;

namespace Beltaro.OmniPOS
{
    [SQLite.Table("LJV_PAF_ECF_ATRIBUTO")]
    public class LjvPafEcfAtributoModel : ModelBase<LjvPafEcfAtributoModel>
    {
        private Guid _IdPafEcfAtributo;

        /// <summary>
        /// This Guid key is marked AutoIncrement, so sqlite-net generates it on insert rather than
        /// using an SQLite counter.
        /// </summary>
        [SQLite.PrimaryKey]
        [SQLite.AutoIncrement]
        [SQLite.Column("ID_PAF_ECF_ATRIBUTO")]
        public Guid IdPafEcfAtributo
        {
            get { return _IdPafEcfAtributo; }
            set { SetProperty(ref _IdPafEcfAtributo, value); }
        }


        private string _DescricaoAtributo;
        [SQLite.Column("DESCRICAO_ATRIBUTO")]
        public string DescricaoAtributo
        {
            get { return _DescricaoAtributo; }
            set { SetProperty(ref _DescricaoAtributo, value); }
        }

        /// <summary>
        /// The type is a free string here, whereas LjvAtendimentoAtributoModel keeps its type as a
        /// byte.
        /// </summary>
        private string _TipoValor;
        [SQLite.Column("TIPO_VALOR")]
        public string TipoValor
        {
            get { return _TipoValor; }
            set { SetProperty(ref _TipoValor, value); }
        }

        private string _ValorAtributo;
        [SQLite.Column("VALOR_ATRIBUTO")]
        public string ValorAtributo
        {
            get { return _ValorAtributo; }
            set { SetProperty(ref _ValorAtributo, value); }
        }
    }
}
