/*
 * Holds one LOJA_TERMINAIS row as an Entity Framework EntityObject in the StageOmniModel
 * conceptual model, keyed by the three members TERMINAL, CODIGO_FILIAL and ID_BELTARO. Each scalar
 * setter wraps its assignment in ReportPropertyChanging and ReportPropertyChanged so the context's
 * state manager sees the change. It also routes the value through StructuralObject.SetValidValue,
 * which checks nullability. The factory fills the key parts and the non-nullable flags. The two
 * navigation members reach the related LOJAS_VAREJO through the RelationshipManager under the
 * FK_XFK12328_LOJA_TERMINAIS association.
 */
namespace Beltaro.Omni.Stage.ERP.EDM
{
    using System;
    using System.ComponentModel;
    using System.Data.Objects.DataClasses;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;

    /// <summary>
    /// The namespace and name strings tie this class to the model's entity type, so they must match
    /// it exactly. IsReference=true lets data contract serialization keep shared references, such
    /// as the link to LOJAS_VAREJO, as references instead of copying them.
    /// </summary>
    [Serializable, DataContractAttribute(IsReference=true), EdmEntityTypeAttribute(NamespaceName="StageOmniModel", Name="LOJA_TERMINAIS")]
    public class LOJA_TERMINAIS : EntityObject
    {
        /// <summary>
        /// The backing fields are written only inside the property setters; assigning a field
        /// directly would skip change reporting, so the context would not save the new value.
        /// </summary>
        private string _TERMINAL;
        private string _CODIGO_FILIAL;
        private string _PERIODO;
        private string _SEQUENCIAL_LANC_CAIXA;
        private bool _LEITOR_CHEQUE;
        private bool _LEITOR_CARTAO;
        private bool _IMPRESSORA_CHEQUE;
        private bool _IMPRESSORA_FISCAL;
        private bool _IMPRESSAO_TIKET;
        private string _TIPO_TERMINAL;
        /// <summary>
        /// Row-version bytes; the getter passes them through GetValidValue instead of returning the
        /// field the way every other getter does.
        /// </summary>
        private byte[] _TIMESTAMP;
        private System.Nullable<System.DateTime> _DATA_PARA_TRANSFERENCIA;
        private System.Nullable<byte> _STATUS;
        private System.Nullable<System.DateTime> _DATA_ULTIMO_STATUS;
        private int _ID_BELTARO;

        /// <summary>
        /// Only the key parts and the five flags are set, so PERIODO, TIPO_TERMINAL, TIMESTAMP,
        /// STATUS and both dates stay null. For example, CreateLOJA_TERMINAIS("01", "000123", true,
        /// false, false, true, true, 7) returns a new, unattached entity with those nullable
        /// members empty. A null TERMINAL or CODIGO_FILIAL throws inside SetValidValue before the
        /// remaining assignments run.
        /// </summary>
        public static LOJA_TERMINAIS CreateLOJA_TERMINAIS(string tERMINAL, string cODIGO_FILIAL, bool lEITOR_CHEQUE, bool lEITOR_CARTAO, bool iMPRESSORA_CHEQUE, bool iMPRESSORA_FISCAL, bool iMPRESSAO_TIKET, int iD_BELTARO)
        {
            LOJA_TERMINAIS lOJA_TERMINAIS = new LOJA_TERMINAIS();
            lOJA_TERMINAIS.TERMINAL = tERMINAL;
            lOJA_TERMINAIS.CODIGO_FILIAL = cODIGO_FILIAL;
            lOJA_TERMINAIS.LEITOR_CHEQUE = lEITOR_CHEQUE;
            lOJA_TERMINAIS.LEITOR_CARTAO = lEITOR_CARTAO;
            lOJA_TERMINAIS.IMPRESSORA_CHEQUE = iMPRESSORA_CHEQUE;
            lOJA_TERMINAIS.IMPRESSORA_FISCAL = iMPRESSORA_FISCAL;
            lOJA_TERMINAIS.IMPRESSAO_TIKET = iMPRESSAO_TIKET;
            lOJA_TERMINAIS.ID_BELTARO = iD_BELTARO;
            return lOJA_TERMINAIS;
        }
        /// <summary>
        /// First part of the entity key; it is not nullable and is marked as a key property in the
        /// model.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false), DataMemberAttribute()]
        public string TERMINAL
        {
            get
            {
                return this._TERMINAL;
            }
            set
            {
                // The equality guard means that assigning the value already held raises no change
                // notifications at all.
                if (this._TERMINAL != value)
                {
                    this.ReportPropertyChanging("TERMINAL");
                    // Passing false rejects null. The throw comes after ReportPropertyChanging has
                    // already run and before the field changes, so the field keeps its old value.
                    this._TERMINAL = StructuralObject.SetValidValue(value, false, "TERMINAL");
                    this.ReportPropertyChanged("TERMINAL");
                }
            }
        }
        /// <summary>
        /// Second key part, the filial code; it has the same guard and the same null rule as
        /// TERMINAL.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false), DataMemberAttribute()]
        public string CODIGO_FILIAL
        {
            get
            {
                return this._CODIGO_FILIAL;
            }
            set
            {
                if (this._CODIGO_FILIAL != value)
                {
                    this.ReportPropertyChanging("CODIGO_FILIAL");
                    this._CODIGO_FILIAL = StructuralObject.SetValidValue(value, false, "CODIGO_FILIAL");
                    this.ReportPropertyChanged("CODIGO_FILIAL");
                }
            }
        }
        [DataMemberAttribute(), EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public string PERIODO
        {
            get
            {
                return this._PERIODO;
            }
            set
            {
                // Non-key setters have no equality guard, so every assignment, even of the current
                // value, raises both notifications. Passing true lets null through.
                this.ReportPropertyChanging("PERIODO");
                this._PERIODO = StructuralObject.SetValidValue(value, true, "PERIODO");
                this.ReportPropertyChanged("PERIODO");
            }
        }
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true), DataMemberAttribute()]
        public string SEQUENCIAL_LANC_CAIXA
        {
            get
            {
                return this._SEQUENCIAL_LANC_CAIXA;
            }
            set
            {
                this.ReportPropertyChanging("SEQUENCIAL_LANC_CAIXA");
                // Also nullable with no guard; an assignment is reported even when the text is
                // unchanged.
                this._SEQUENCIAL_LANC_CAIXA = StructuralObject.SetValidValue(value, true, "SEQUENCIAL_LANC_CAIXA");
                this.ReportPropertyChanged("SEQUENCIAL_LANC_CAIXA");
            }
        }
        [DataMemberAttribute(), EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public bool LEITOR_CHEQUE
        {
            get
            {
                return this._LEITOR_CHEQUE;
            }
            set
            {
                this.ReportPropertyChanging("LEITOR_CHEQUE");
                // The bool overload takes no nullability flag because a bool cannot be null; it
                // only passes the value through.
                this._LEITOR_CHEQUE = StructuralObject.SetValidValue(value, "LEITOR_CHEQUE");
                this.ReportPropertyChanged("LEITOR_CHEQUE");
            }
        }
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false), DataMemberAttribute()]
        public bool LEITOR_CARTAO
        {
            get
            {
                return this._LEITOR_CARTAO;
            }
            set
            {
                this.ReportPropertyChanging("LEITOR_CARTAO");
                this._LEITOR_CARTAO = StructuralObject.SetValidValue(value, "LEITOR_CARTAO");
                this.ReportPropertyChanged("LEITOR_CARTAO");
            }
        }
        [DataMemberAttribute(), EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public bool IMPRESSORA_CHEQUE
        {
            get
            {
                return this._IMPRESSORA_CHEQUE;
            }
            set
            {
                this.ReportPropertyChanging("IMPRESSORA_CHEQUE");
                this._IMPRESSORA_CHEQUE = StructuralObject.SetValidValue(value, "IMPRESSORA_CHEQUE");
                this.ReportPropertyChanged("IMPRESSORA_CHEQUE");
            }
        }
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false), DataMemberAttribute()]
        public bool IMPRESSORA_FISCAL
        {
            get
            {
                return this._IMPRESSORA_FISCAL;
            }
            set
            {
                this.ReportPropertyChanging("IMPRESSORA_FISCAL");
                this._IMPRESSORA_FISCAL = StructuralObject.SetValidValue(value, "IMPRESSORA_FISCAL");
                this.ReportPropertyChanged("IMPRESSORA_FISCAL");
            }
        }
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false), DataMemberAttribute()]
        public bool IMPRESSAO_TIKET
        {
            get
            {
                return this._IMPRESSAO_TIKET;
            }
            set
            {
                this.ReportPropertyChanging("IMPRESSAO_TIKET");
                // Last of the five non-nullable flags the factory requires; false is a valid value
                // and is still reported on assignment.
                this._IMPRESSAO_TIKET = StructuralObject.SetValidValue(value, "IMPRESSAO_TIKET");
                this.ReportPropertyChanged("IMPRESSAO_TIKET");
            }
        }
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true), DataMemberAttribute()]
        public string TIPO_TERMINAL
        {
            get
            {
                return this._TIPO_TERMINAL;
            }
            set
            {
                this.ReportPropertyChanging("TIPO_TERMINAL");
                // Nullable text like PERIODO; null is stored as given.
                this._TIPO_TERMINAL = StructuralObject.SetValidValue(value, true, "TIPO_TERMINAL");
                this.ReportPropertyChanged("TIPO_TERMINAL");
            }
        }
        [DataMemberAttribute(), EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public byte[] TIMESTAMP
        {
            get
            {
                return StructuralObject.GetValidValue(this._TIMESTAMP);
            }
            set
            {
                this.ReportPropertyChanging("TIMESTAMP");
                // Passing true accepts a null array, so a row with no version bytes is allowed.
                this._TIMESTAMP = StructuralObject.SetValidValue(value, true, "TIMESTAMP");
                this.ReportPropertyChanged("TIMESTAMP");
            }
        }
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true), DataMemberAttribute()]
        public System.Nullable<DateTime> DATA_PARA_TRANSFERENCIA
        {
            get
            {
                return this._DATA_PARA_TRANSFERENCIA;
            }
            set
            {
                this.ReportPropertyChanging("DATA_PARA_TRANSFERENCIA");
                // The Nullable<DateTime> overload takes no flag; a null date is stored as-is.
                this._DATA_PARA_TRANSFERENCIA = StructuralObject.SetValidValue(value, "DATA_PARA_TRANSFERENCIA");
                this.ReportPropertyChanged("DATA_PARA_TRANSFERENCIA");
            }
        }
        [DataMemberAttribute(), EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public System.Nullable<byte> STATUS
        {
            get
            {
                return this._STATUS;
            }
            set
            {
                // A one-byte code from 0 to 255, or null; the code gives no meaning to its values.
                this.ReportPropertyChanging("STATUS");
                this._STATUS = StructuralObject.SetValidValue(value, "STATUS");
                this.ReportPropertyChanged("STATUS");
            }
        }
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true), DataMemberAttribute()]
        public System.Nullable<DateTime> DATA_ULTIMO_STATUS
        {
            get
            {
                return this._DATA_ULTIMO_STATUS;
            }
            set
            {
                this.ReportPropertyChanging("DATA_ULTIMO_STATUS");
                // Set separately from STATUS; nothing here keeps the two in step, so callers must
                // update both themselves.
                this._DATA_ULTIMO_STATUS = StructuralObject.SetValidValue(value, "DATA_ULTIMO_STATUS");
                this.ReportPropertyChanged("DATA_ULTIMO_STATUS");
            }
        }
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false), DataMemberAttribute()]
        public int ID_BELTARO
        {
            get
            {
                return this._ID_BELTARO;
            }
            set
            {
                // This has the same guard as the other key parts, since ID_BELTARO is the third
                // member of the key.
                if (this._ID_BELTARO != value)
                {
                    this.ReportPropertyChanging("ID_BELTARO");
                    this._ID_BELTARO = StructuralObject.SetValidValue(value, "ID_BELTARO");
                    this.ReportPropertyChanged("ID_BELTARO");
                }
            }
        }
        /// <summary>
        /// XmlIgnore and SoapIgnore keep XML and SOAP serializers from following the link.
        /// DataMember keeps it in data contract output, where IsReference handles shared objects.
        /// </summary>
        [XmlIgnore, DataMemberAttribute(), SoapIgnore(), EdmRelationshipNavigationPropertyAttribute("StageOmniModel", "FK_XFK12328_LOJA_TERMINAIS", "LOJAS_VAREJO")]
        public LOJAS_VAREJO LOJAS_VAREJO
        {
            get
            {
                // Resolves the reference end named LOJAS_VAREJO and returns its Value, which is
                // null when no related store is attached or loaded.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<LOJAS_VAREJO>("StageOmniModel.FK_XFK12328_LOJA_TERMINAIS", "LOJAS_VAREJO").Value;
            }
            // Setting Value on the EntityReference changes the relationship, not a scalar field.
            // The association then supplies the foreign-key link when the context saves.
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<LOJAS_VAREJO>("StageOmniModel.FK_XFK12328_LOJA_TERMINAIS", "LOJAS_VAREJO").Value = value;
            }
        }
        [BrowsableAttribute(false), DataMemberAttribute()]
        public EntityReference<LOJAS_VAREJO> LOJAS_VAREJOReference
        {
            get
            {
                // Exposes the EntityReference itself so callers can load the related store
                // explicitly or inspect the reference. The association and end names must match
                // the ones used by LOJAS_VAREJO.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<LOJAS_VAREJO>("StageOmniModel.FK_XFK12328_LOJA_TERMINAIS", "LOJAS_VAREJO");
            }
            set
            {
                // A null assignment is ignored, so this setter can never detach the reference. A
                // non-null EntityReference is wired into this entity's RelationshipManager, for
                // example when a deserialized graph is rebuilt.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<LOJAS_VAREJO>("StageOmniModel.FK_XFK12328_LOJA_TERMINAIS", "LOJAS_VAREJO", value);
                }
            }
        }
    }
}
