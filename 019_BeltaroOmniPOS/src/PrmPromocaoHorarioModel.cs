/*
 * Maps one row of PRM_PROMOCAO_HORARIO: a promotion id, a byte day value, and a start and an end
 * DateTime, with setters going through the inherited SetProperty.
 */
using System;
using Beltaro.OmniPOS.ClientTools;
using SQLite;

namespace Beltaro.OmniPOS
{
    [Table("PRM_PROMOCAO_HORARIO")]
    public class PrmPromocaoHorarioModel : ModelBase<PrmPromocaoHorarioModel>
    {
        private int _IdPromocaoHorario;
        private int _IdPromocao;
        private byte _DiaPromocao;
        private DateTime _HoraInicio;
        private DateTime _HoraFim;

        [PrimaryKey]
        [Column("ID_PROMOCAO_HORARIO")]
        public int IdPromocaoHorario { get => _IdPromocaoHorario; set => SetProperty(ref _IdPromocaoHorario, value, nameof(IdPromocaoHorario)); }
		[Column("ID_PROMOCAO")]
        public int IdPromocao { get => _IdPromocao; set => SetProperty(ref _IdPromocao, value, nameof(IdPromocao)); }
		/// <summary>
		/// DiaPromocao is a byte, so it holds values from 0 to 255, unlike the int day column of
		/// LjvLojaHorarioModel.
		/// </summary>
		[Column("DIA_PROMOCAO")]
        public byte DiaPromocao { get => _DiaPromocao; set => SetProperty(ref _DiaPromocao, value, nameof(DiaPromocao)); }
		/// <summary>
		/// Start and end are full DateTime values, so the caller decides which part is compared.
		/// </summary>
		[Column("HORA_INICIO")]
        public DateTime HoraInicio { get => _HoraInicio; set => SetProperty(ref _HoraInicio, value, nameof(HoraInicio)); }
		[Column("HORA_FIM")]
        public DateTime HoraFim { get => _HoraFim; set => SetProperty(ref _HoraFim, value, nameof(HoraFim)); }
	}
}
