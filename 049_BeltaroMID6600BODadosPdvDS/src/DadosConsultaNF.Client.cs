using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;

namespace Beltaro.MID6600.BO.DadosPdvDS
{
    /// <summary>
    /// What the store client's synthetic report of notes (MID.ConsultaNfSintetico) reads and fills
    /// and no file of this part held: the note number range asked, and the count of notes still
    /// pending (after the net10 client's DadosConsultaNF).
    /// </summary>
    public partial class DadosConsultaNF
    {
        /// <summary>
        /// First note number of the range asked (with a series; text, as the client sends it).
        /// </summary>
        [Editable(true), DataMember(Name = "NfNumeroInicial", EmitDefaultValue = true)]
        public string NfNumeroInicial { get; set; }

        /// <summary>
        /// Last note number of the range asked.
        /// </summary>
        [Editable(true), DataMember(Name = "NfNumeroFinal", EmitDefaultValue = true)]
        public string NfNumeroFinal { get; set; }

        /// <summary>
        /// Notes still pending, counted into TotalEmitidas.
        /// </summary>
        [Editable(true), DataMember(Name = "Pendentes", EmitDefaultValue = true)]
        public int Pendentes { get; set; }
    }
}
