/*
 * Maps one row of LJV_LOJA_HORARIO: a store id, an int day value, and a start and an end DateTime,
 * with every setter going through the inherited SetProperty.
 */
using System;
using Beltaro.OmniPOS.ClientTools;
using SQLite;

namespace Beltaro.OmniPOS
{
    [Table("LJV_LOJA_HORARIO")]
    public class LjvLojaHorarioModel : ModelBase<LjvLojaHorarioModel>
    {
        private int _IdLojaHorario;
        private int _IdLoja;
        private int _DiaFuncionamento;
        private DateTime _HoraInicio;
        private DateTime _HoraFim;

        [PrimaryKey]
        [Column("ID_LOJA_HORARIO")]
        public int IdLojaHorario { get => _IdLojaHorario; set => SetProperty(ref _IdLojaHorario, value, nameof(IdLojaHorario)); }
		/// <summary>
		/// IdLoja is not part of the key, so one store can have several rows, for example one per
		/// DiaFuncionamento value.
		/// </summary>
		[Column("ID_LOJA")]
        public int IdLoja { get => _IdLoja; set => SetProperty(ref _IdLoja, value, nameof(IdLoja)); }
		[Column("DIA_FUNCIONAMENTO")]
        public int DiaFuncionamento { get => _DiaFuncionamento; set => SetProperty(ref _DiaFuncionamento, value, nameof(DiaFuncionamento)); }
		/// <summary>
		/// Start and end are full DateTime values, so a check against a clock time has to take out
		/// the time-of-day part itself.
		/// </summary>
		[Column("HORA_INICIO")]
        public DateTime HoraInicio { get => _HoraInicio; set => SetProperty(ref _HoraInicio, value, nameof(HoraInicio)); }
		[Column("HORA_FIM")]
        public DateTime HoraFim { get => _HoraFim; set => SetProperty(ref _HoraFim, value, nameof(HoraFim)); }
	}
}
