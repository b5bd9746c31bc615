/*
 * Maps one row of LJV_FIDELIDADE_PROGRAMA through sqlite-net. The row holds a description, a
 * Pontuacao block (start date, end date, formula text, receipt text) and a parallel Resgate block.
 * The Resgate block also has multiple and minimum-balance limits and a LxTipoResgate code. The
 * class only stores these values and applies no rule between them. Every setter forwards its
 * field, the value and the property name as a string to ModelBase.SetProperty.
 */
#region using...
using SQLite;
using System;
#endregion using

namespace Beltaro.OmniPOS
{
    [Table("LJV_FIDELIDADE_PROGRAMA")]
    public class LjvFidelidadeProgramaModel : ModelBase<LjvFidelidadeProgramaModel>
    {
        #region variaveis
        private short _IdFidelidadePrograma;
        private string _DescFidelidadePrograma;
        /// <summary>
        /// Both ends of each date range are nullable and start as null. Nothing in this class
        /// checks that a start date comes before its end date.
        /// </summary>
        private DateTime? _PontuacaoDataInicio;
        private DateTime? _PontuacaoDataFim;
        /// <summary>
        /// Formula and receipt values are plain strings. This class neither parses nor validates
        /// them, so any text assigned here is stored as given.
        /// </summary>
        private string _PontuacaoFormula;
        private string _PontuacaoRecibo;
        private DateTime? _ResgateDataInicio;
        private DateTime? _ResgateDataFim;
        private string _ResgateFormula;
        private string _ResgateRecibo;
        /// <summary>
        /// These are nullable ints that stay null until set, so an unset multiple or minimum
        /// balance stays distinct from an explicit 0.
        /// </summary>
        private int? _ResgateMultiplo;
        private int? _ResgateSaldoMinimo;
        /// <summary>
        /// This is a non-nullable byte, so it defaults to 0 and can range from 0 to 255. No values
        /// for it are defined in this class.
        /// </summary>
        private byte _LxTipoResgate;
        #endregion variaveis

        /// <summary>
        /// The public parameterless constructor satisfies the new() constraint on sqlite-net's
        /// generic query methods, which build one instance per row read.
        /// </summary>
        public LjvFidelidadeProgramaModel()
        {

        }

        /// <summary>
        /// The key is a short marked [AutoIncrement], so SQLite assigns it on insert. Ids above
        /// 32767 cannot be represented, and LjvFidelidadeOperacaoVendaModel stores the same short
        /// type.
        /// </summary>
        [PrimaryKey]
        [AutoIncrement]
        [Column("ID_FIDELIDADE_PROGRAMA")]
        public short IdFidelidadePrograma
        {
            get { return _IdFidelidadePrograma; }
            set { SetProperty<short>(ref _IdFidelidadePrograma, value, "IdFidelidadePrograma"); }
        }

        [Column("DESC_FIDELIDADE_PROGRAMA")]
        public string DescFidelidadePrograma
        {
            get { return _DescFidelidadePrograma; }
            set { SetProperty<string>(ref _DescFidelidadePrograma, value, "DescFidelidadePrograma"); }
        }

        [Column("PONTUACAO_DATA_INICIO")]
        public DateTime? PontuacaoDataInicio
        {
            get { return _PontuacaoDataInicio; }
            set { SetProperty<DateTime?>(ref _PontuacaoDataInicio, value, "PontuacaoDataInicio"); }
        }

        [Column("PONTUACAO_DATA_FIM")]
        public DateTime? PontuacaoDataFim
        {
            get { return _PontuacaoDataFim; }
            set { SetProperty<DateTime?>(ref _PontuacaoDataFim, value, "PontuacaoDataFim"); }
        }

        [Column("PONTUACAO_FORMULA")]
        public string PontuacaoFormula
        {
            get { return _PontuacaoFormula; }
            set { SetProperty<string>(ref _PontuacaoFormula, value, "PontuacaoFormula"); }
        }

        [Column("PONTUACAO_RECIBO")]
        public string PontuacaoRecibo
        {
            get { return _PontuacaoRecibo; }
            set { SetProperty<string>(ref _PontuacaoRecibo, value, "PontuacaoRecibo"); }
        }


        /// <summary>
        /// The Resgate dates are independent of the Pontuacao pair above. Each pair is stored as
        /// given, and no comparison between the two ranges is made here.
        /// </summary>
        [Column("RESGATE_DATA_INICIO")]
        public DateTime? ResgateDataInicio
        {
            get { return _ResgateDataInicio; }
            set { SetProperty<DateTime?>(ref _ResgateDataInicio, value, "ResgateDataInicio"); }
        }

        [Column("RESGATE_DATA_FIM")]
        public DateTime? ResgateDataFim
        {
            get { return _ResgateDataFim; }
            set { SetProperty<DateTime?>(ref _ResgateDataFim, value, "ResgateDataFim"); }
        }

        [Column("RESGATE_FORMULA")]
        public string ResgateFormula
        {
            get { return _ResgateFormula; }
            set { SetProperty<string>(ref _ResgateFormula, value, "ResgateFormula"); }
        }

        [Column("RESGATE_RECIBO")]
        public string ResgateRecibo
        {
            get { return _ResgateRecibo; }
            set { SetProperty<string>(ref _ResgateRecibo, value, "ResgateRecibo"); }
        }

        /// <summary>
        /// The multiple and the minimum balance are separate nullable values. Neither property
        /// checks the other, and neither rejects negative numbers.
        /// </summary>
        [Column("RESGATE_MULTIPLO")]
        public int? ResgateMultiplo
        {
            get { return _ResgateMultiplo; }
            set { SetProperty<int?>(ref _ResgateMultiplo, value, "ResgateMultiplo"); }
        }

        [Column("RESGATE_SALDO_MINIMO")]
        public int? ResgateSaldoMinimo
        {
            get { return _ResgateSaldoMinimo; }
            set { SetProperty<int?>(ref _ResgateSaldoMinimo, value, "ResgateSaldoMinimo"); }
        }
                
        [Column("LX_TIPO_RESGATE")]
        public byte LxTipoResgate
        {
            get { return _LxTipoResgate; }
            set { SetProperty<byte>(ref _LxTipoResgate, value, "LxTipoResgate"); }
        }        
    }
}
