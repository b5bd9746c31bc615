/*
 * Identifies a POS device by a Guid, with its description and serial number.
 */
using System;

namespace Beltaro.MobService.Model.MFE
{
    public class LjvEquipamentoPosModel
    {
        public Guid IdEquipamentoPos { get; set; }
        public string Descricao { get; set; }
        public string Serial { get; set; }
    }
}
