/*
 * Maps one row of LJV_FIDELIDADE_OPERACAO_VENDA through sqlite-net. Each row pairs an
 * IdFidelidadePrograma with an IdOperacaoVenda and carries an Inativo flag. Each setter hands its
 * backing field by reference, the new value and the property name to ModelBase.SetProperty.
 */
#region using...
using SQLite;
#endregion using

namespace Beltaro.OmniPOS
{
    [Table("LJV_FIDELIDADE_OPERACAO_VENDA")]
    public class LjvFidelidadeOperacaoVendaModel : ModelBase<LjvFidelidadeOperacaoVendaModel>
    {
        #region variaveis
        /// <summary>
        /// This is a short, the same type as the AutoIncrement key of LjvFidelidadeProgramaModel,
        /// so it holds program ids only up to 32767.
        /// </summary>
        private short _IdFidelidadePrograma;
        private int _IdOperacaoVenda;
        private bool _Inativo;
        #endregion variaveis

        public LjvFidelidadeOperacaoVendaModel()
        {

        }

        [PrimaryKey]
        [Column("ID_FIDELIDADE_PROGRAMA")]
        public short IdFidelidadePrograma
        {
            get { return _IdFidelidadePrograma; }
            set { SetProperty<short>(ref _IdFidelidadePrograma, value, "IdFidelidadePrograma"); }
        }

        /// <summary>
        /// Both id properties carry [PrimaryKey]. The name strings passed to SetProperty are plain
        /// literals that the compiler does not tie to the property, so a rename must update them by
        /// hand.
        /// </summary>
        [PrimaryKey]
        [Column("ID_OPERACAO_VENDA")]
        public int IdOperacaoVenda
        {
            get { return _IdOperacaoVenda; }
            set { SetProperty<int>(ref _IdOperacaoVenda, value, "IdOperacaoVenda"); }
        }

        [Column("INATIVO")]
        public bool Inativo
        {
            get { return _Inativo; }
            set { SetProperty<bool>(ref _Inativo, value, "Inativo"); }
        }
    }
}
