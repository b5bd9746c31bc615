/*
 * Carries fourteen integer counters as a serializable snapshot. Nothing in the class computes,
 * checks or relates them, so every value is whatever the caller assigned. Each property reads and
 * writes its own backing field and is exposed to data contract serialization under an explicit
 * member name and to XmlSerializer as an XML attribute. Each also carries Display and Editable
 * attributes, but unlike the sibling types in this namespace it has no BeltaroPublicationField.
 */
namespace Beltaro.MID6600.BO.DadosPdvDS
{
    using System.ComponentModel;
    using System.ComponentModel.DataAnnotations;
    using System.Runtime.Serialization;
    using System.Xml.Schema;
    using System.Xml.Serialization;
    using System;

    [DataContract(Name = @"Monitoramento", IsReference = false)]
    [Serializable]
    public class Monitoramento
    {
        /// <summary>
        /// An int defaults to 0, so a counter that was never set looks the same on the wire as a
        /// real count of zero. XmlSerializer always writes it as an attribute.
        /// </summary>
        [DataMember(Name = @"certificadosExpirados", EmitDefaultValue = true), XmlAttribute, Display(Name = "", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [Editable(true)]
        public int certificadosExpirados
        {
            get
            {
                return this._certificadosExpirados;
            }

            set
            {
                // There is no range check: negative values are stored and serialized as given.
                this._certificadosExpirados = value;
            }
        }
        private int _certificadosExpirados;
       
        /// <summary>
        /// DataMember names match the property names exactly, including case. Changing the Name
        /// string breaks data contract compatibility with readers of the old name, while renaming
        /// the property changes only the XML attribute name.
        /// </summary>
        [DataMember(Name = @"aguardandoContingencia", EmitDefaultValue = true), XmlAttribute, Display(Name = "", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [Editable(true)]
        public int aguardandoContingencia
        {
            get
            {
                return this._aguardandoContingencia;
            }

            set
            {
                this._aguardandoContingencia = value;
            }
        }
        private int _aguardandoContingencia;
       
        /// <summary>
        /// This counter is paired with aguardandoContingencia only by name. The class neither
        /// compares the two nor derives one from the other, so any rule linking them belongs to the
        /// code that fills them.
        /// </summary>
        [DataMember(Name = @"aguardandoContingenciaAlerta", EmitDefaultValue = true), XmlAttribute, Display(Name = "", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [Editable(true)]
        public int aguardandoContingenciaAlerta
        {
            get
            {
                return this._aguardandoContingenciaAlerta;
            }

            set
            {
                this._aguardandoContingenciaAlerta = value;
            }
        }
        private int _aguardandoContingenciaAlerta;
       
        /// <summary>
        /// EmitDefaultValue is true, so the data contract output always includes this member, even
        /// when it holds 0.
        /// </summary>
        [DataMember(Name = @"aguardandoRetornoContingencia", EmitDefaultValue = true), XmlAttribute, Display(Name = "", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [Editable(true)]
        public int aguardandoRetornoContingencia
        {
            get
            {
                return this._aguardandoRetornoContingencia;
            }

            set
            {
                this._aguardandoRetornoContingencia = value;
            }
        }
        private int _aguardandoRetornoContingencia;
       
        /// <summary>
        /// Like the other Alerta members, this is a plain int with no link to
        /// aguardandoRetornoContingencia inside this class.
        /// </summary>
        [DataMember(Name = @"aguardandoRetornoContingenciaAlerta", EmitDefaultValue = true), XmlAttribute, Display(Name = "", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [Editable(true)]
        public int aguardandoRetornoContingenciaAlerta
        {
            get
            {
                return this._aguardandoRetornoContingenciaAlerta;
            }

            set
            {
                this._aguardandoRetornoContingenciaAlerta = value;
            }
        }
        private int _aguardandoRetornoContingenciaAlerta;
       
        /// <summary>
        /// Editable(true) marks the member as editable for consumers that read DataAnnotations. It
        /// has no effect on serialization.
        /// </summary>
        [DataMember(Name = @"processoIncompleto", EmitDefaultValue = true), XmlAttribute, Display(Name = "", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [Editable(true)]
        public int processoIncompleto
        {
            get
            {
                return this._processoIncompleto;
            }

            set
            {
                this._processoIncompleto = value;
            }
        }
        private int _processoIncompleto;
       
        /// <summary>
        /// Every member's Display attribute has empty Name, Description and GroupName with Order 0,
        /// so Display gives no label or ordering that tells the members apart.
        /// </summary>
        [DataMember(Name = @"processoIncompletoAlerta", EmitDefaultValue = true), XmlAttribute, Display(Name = "", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [Editable(true)]
        public int processoIncompletoAlerta
        {
            get
            {
                return this._processoIncompletoAlerta;
            }

            set
            {
                this._processoIncompletoAlerta = value;
            }
        }
        private int _processoIncompletoAlerta;
       
        [DataMember(Name = @"emailPendente", EmitDefaultValue = true), XmlAttribute, Display(Name = "", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [Editable(true)]
        public int emailPendente
        {
            get
            {
                return this._emailPendente;
            }

            set
            {
                this._emailPendente = value;
            }
        }
        private int _emailPendente;
        
        [DataMember(Name = @"emailPendenteAlerta", EmitDefaultValue = true), XmlAttribute, Display(Name = "", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [Editable(true)]
        public int emailPendenteAlerta
        {
            get
            {
                return this._emailPendenteAlerta;
            }

            set
            {
                this._emailPendenteAlerta = value;
            }
        }
        private int _emailPendenteAlerta;
       
        /// <summary>
        /// Nothing in this class resets this counter or ties it to a date; the value stays as
        /// assigned until it is overwritten.
        /// </summary>
        [DataMember(Name = @"autorizadasDia", EmitDefaultValue = true), XmlAttribute, Display(Name = "", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [Editable(true)]
        public int autorizadasDia
        {
            get
            {
                return this._autorizadasDia;
            }

            set
            {
                this._autorizadasDia = value;
            }
        }
        private int _autorizadasDia;
       
        [DataMember(Name = @"rejeicoesDia", EmitDefaultValue = true), XmlAttribute, Display(Name = "", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [Editable(true)]
        public int rejeicoesDia
        {
            get
            {
                return this._rejeicoesDia;
            }

            set
            {
                this._rejeicoesDia = value;
            }
        }
        private int _rejeicoesDia;
       
        /// <summary>
        /// This member name begins with a capital letter, unlike its neighbours. Both serializers
        /// use that exact spelling, so readers must match the case.
        /// </summary>
        [DataMember(Name = @"AguardandoConciliacaoEPEC", EmitDefaultValue = true), XmlAttribute, Display(Name = "", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [Editable(true)]
        public int AguardandoConciliacaoEPEC
        {
            get
            {
                return this._AguardandoConciliacaoEPEC;
            }

            set
            {
                this._AguardandoConciliacaoEPEC = value;
            }
        }
        private int _AguardandoConciliacaoEPEC;
       
        /// <summary>
        /// No DataMember sets Order, so the data contract serializer writes members sorted
        /// ordinally by name, not in declaration order. For example, AguardandoConciliacaoEPEC,
        /// with its capital letter, comes ahead of aguardandoContingencia.
        /// </summary>
        [DataMember(Name = @"inutilizadasDia", EmitDefaultValue = true), XmlAttribute, Display(Name = "", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [Editable(true)]
        public int inutilizadasDia
        {
            get
            {
                return this._inutilizadasDia;
            }

            set
            {
                this._inutilizadasDia = value;
            }
        }
        private int _inutilizadasDia;
       
        [DataMember(Name = @"canceladasDia", EmitDefaultValue = true), XmlAttribute, Display(Name = "", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [Editable(true)]
        public int canceladasDia
        {
            get
            {
                return this._canceladasDia;
            }

            set
            {
                this._canceladasDia = value;
            }
        }
        private int _canceladasDia;       
    }
}
