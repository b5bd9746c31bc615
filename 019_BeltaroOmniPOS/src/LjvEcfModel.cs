/*
 * Maps LJV_ECF rows through sqlite-net, keyed by the Guid IdEcf, and the class carries the
 * CustomHash attribute. Only the three strings NumeroSerie, MfAdicional and Modelo carry
 * CustomHashOrder, numbered 1 to 3 in declaration order. The ids, Inativo, LxStatusRegistro,
 * CredenciamentoUf and LxHash carry none. Every setter hands its field, the value and its nameof
 * name to the base class's SetProperty.
 */
using System;
using SQLite;

namespace Beltaro.OmniPOS
{
    [Table("LJV_ECF")]
    [CustomHash]
    public class LjvEcfModel : ModelBase<LjvEcfModel>
    {
        #region Properties
        private Guid _IdEcf;
        [PrimaryKey]
        [AutoIncrement]
        [Column("ID_ECF")]
        public Guid IdEcf
        {
            get { return _IdEcf; }
            set { base.SetProperty(ref _IdEcf, value, nameof(IdEcf)); }
        }

        private int _IdBeltaro;
        [Column("ID_BELTARO")]
        public int IdBeltaro
        {
            get { return _IdBeltaro; }
            set { base.SetProperty(ref _IdBeltaro, value, nameof(IdBeltaro)); }
        }

        private int _IdFilialPfj;
        [Column("ID_FILIAL_PFJ")]
        public int IdFilialPfj
        {
            get { return _IdFilialPfj; }
            set { base.SetProperty(ref _IdFilialPfj, value, nameof(IdFilialPfj)); }
        }

        private int _IdLoja;
        [Column("ID_LOJA")]
        public int IdLoja
        {
            get { return _IdLoja; }
            set { base.SetProperty(ref _IdLoja, value, nameof(IdLoja)); }
        }

        /// <summary>
        /// Here Column precedes CustomHashOrder, while LjvEcfConfigModel lists them the other way
        /// round. In C#, the order of attributes on a member carries no meaning, so both forms are
        /// equivalent.
        /// </summary>
        private string _NumeroSerie;
        [Column("NUMERO_SERIE")]
        [CustomHashOrder(1)]
        public string NumeroSerie
        {
            get { return _NumeroSerie; }
            set { base.SetProperty(ref _NumeroSerie, value, nameof(NumeroSerie)); }
        }

        private string _MfAdicional;
        [Column("MF_ADICIONAL")]
        [CustomHashOrder(2)]
        public string MfAdicional
        {
            get { return _MfAdicional; }
            set { base.SetProperty(ref _MfAdicional, value, nameof(MfAdicional)); }
        }

        private string _Modelo;
        [Column("MODELO")]
        [CustomHashOrder(3)]
        public string Modelo
        {
            get { return _Modelo; }
            set { base.SetProperty(ref _Modelo, value, nameof(Modelo)); }
        }

        /// <summary>
        /// Inativo is a plain bool column, so each row holds true or false and a new instance
        /// starts at false. There is no null state.
        /// </summary>
        private bool _Inativo;
        [Column("INATIVO")]
        public bool Inativo
        {
            get { return _Inativo; }
            set { base.SetProperty(ref _Inativo, value, nameof(Inativo)); }
        }


        private byte _LxStatusRegistro;
        [Column("LX_STATUS_REGISTRO")]
        public byte LxStatusRegistro
        {
            get { return _LxStatusRegistro; }
            set { base.SetProperty(ref _LxStatusRegistro, value, nameof(LxStatusRegistro)); }
        }

        private string _CredenciamentoUf;
        [Column("CREDENCIAMENTO_UF")]
        public string CredenciamentoUf
        {
            get { return _CredenciamentoUf; }
            set { base.SetProperty(ref _CredenciamentoUf, value, nameof(CredenciamentoUf)); }
        }

        /// <summary>
        /// LxHash is stored like any other string column and is not itself tagged with
        /// CustomHashOrder.
        /// </summary>
        private string _LxHash;
        [Column("LX_HASH")]
        public string LxHash
        {
            get { return _LxHash; }
            set { base.SetProperty(ref _LxHash, value, nameof(LxHash)); }
        }

        #endregion
    }

}
