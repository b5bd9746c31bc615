/*
 * Entity Framework entity type in StageOmniModel that pairs a loyalty programme code and an
 * ID_BELTARO with a sale operation code, plus a transfer date and a byte EVENTO_GERADO value.
 * Scalar setters report each write to the ObjectContext change tracker and validate it through
 * StructuralObject.SetValidValue. The three key setters skip both steps when the value is
 * unchanged. The related programme is reached through the FK_XFK14677 association, whose single
 * end is exposed both as the entity itself and as the EntityReference that wraps it.
 */
namespace Beltaro.Omni.Stage.ERP.EDM
{
    using System;
    using System.ComponentModel;
    using System.Data.Objects.DataClasses;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;
    /// <summary>
    /// Links a sale operation to a loyalty programme. The key is COD_FIDELIDADE_PROGRAMA,
    /// OPERACAO_VENDA and ID_BELTARO, so an operation code appears at most once for each programme
    /// code and ID_BELTARO pair. IsReference=true lets DataContractSerializer carry the
    /// back-reference to the programme without looping.
    /// </summary>
    [Serializable, DataContract(IsReference=true), EdmEntityType(NamespaceName="StageOmniModel", Name="LJ_FIDELIDADE_OPERACAO_VENDA")]
    public class LJ_FIDELIDADE_OPERACAO_VENDA : EntityObject
    {
        private int _COD_FIDELIDADE_PROGRAMA;
        private string _OPERACAO_VENDA;
        private DateTime _DATA_PARA_TRANSFERENCIA;
        private byte _EVENTO_GERADO;
        private int _ID_BELTARO;

        /// <summary>
        /// All five members are non-nullable, so the factory requires each one. An oPERACAO_VENDA
        /// of null throws in its setter before the instance is returned.
        /// </summary>
        public static LJ_FIDELIDADE_OPERACAO_VENDA CreateLJ_FIDELIDADE_OPERACAO_VENDA(int cOD_FIDELIDADE_PROGRAMA, string oPERACAO_VENDA, DateTime dATA_PARA_TRANSFERENCIA, byte eVENTO_GERADO, int iD_BELTARO)
        {
            return new LJ_FIDELIDADE_OPERACAO_VENDA { COD_FIDELIDADE_PROGRAMA = cOD_FIDELIDADE_PROGRAMA, OPERACAO_VENDA = oPERACAO_VENDA, DATA_PARA_TRANSFERENCIA = dATA_PARA_TRANSFERENCIA, EVENTO_GERADO = eVENTO_GERADO, ID_BELTARO = iD_BELTARO };
        }

        [DataMember, EdmScalarProperty(EntityKeyProperty=true, IsNullable=false)]
        public int COD_FIDELIDADE_PROGRAMA
        {
            get { return this._COD_FIDELIDADE_PROGRAMA; }
            set
            {
                if (this._COD_FIDELIDADE_PROGRAMA != value)
                {
                    this.ReportPropertyChanging("COD_FIDELIDADE_PROGRAMA");
                    this._COD_FIDELIDADE_PROGRAMA = StructuralObject.SetValidValue(value, "COD_FIDELIDADE_PROGRAMA");
                    this.ReportPropertyChanged("COD_FIDELIDADE_PROGRAMA");
                }
            }
        }

        [EdmScalarProperty(EntityKeyProperty=true, IsNullable=false), DataMember]
        public string OPERACAO_VENDA
        {
            get { return this._OPERACAO_VENDA; }
            set
            {
                // String != compares content, so assigning an equal code held in a different
                // string instance still counts as unchanged and raises nothing.
                if (this._OPERACAO_VENDA != value)
                {
                    this.ReportPropertyChanging("OPERACAO_VENDA");
                    this._OPERACAO_VENDA = StructuralObject.SetValidValue(value, false, "OPERACAO_VENDA");
                    this.ReportPropertyChanged("OPERACAO_VENDA");
                }
            }
        }

        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false), DataMember]
        public DateTime DATA_PARA_TRANSFERENCIA
        {
            get { return this._DATA_PARA_TRANSFERENCIA; }
            set
            {
                // There is no equality guard here, so every assignment, even of the same date,
                // raises both notifications. If the property is never assigned, the field holds
                // default(DateTime).
                this.ReportPropertyChanging("DATA_PARA_TRANSFERENCIA");
                this._DATA_PARA_TRANSFERENCIA = StructuralObject.SetValidValue(value, "DATA_PARA_TRANSFERENCIA");
                this.ReportPropertyChanged("DATA_PARA_TRANSFERENCIA");
            }
        }

        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false), DataMember]
        public byte EVENTO_GERADO
        {
            get { return this._EVENTO_GERADO; }
            set
            {
                this.ReportPropertyChanging("EVENTO_GERADO");
                this._EVENTO_GERADO = StructuralObject.SetValidValue(value, "EVENTO_GERADO");
                this.ReportPropertyChanged("EVENTO_GERADO");
            }
        }

        [DataMember, EdmScalarProperty(EntityKeyProperty=true, IsNullable=false)]
        public int ID_BELTARO
        {
            get { return this._ID_BELTARO; }
            set
            {
                if (this._ID_BELTARO != value)
                {
                    this.ReportPropertyChanging("ID_BELTARO");
                    this._ID_BELTARO = StructuralObject.SetValidValue(value, "ID_BELTARO");
                    this.ReportPropertyChanged("ID_BELTARO");
                }
            }
        }

        /// <summary>
        /// XmlIgnore and SoapIgnore leave this navigation out of XML and SOAP serialization, while
        /// DataMember keeps it for DataContractSerializer.
        /// </summary>
        [DataMember, XmlIgnore, EdmRelationshipNavigationProperty("StageOmniModel", "FK_XFK14677_LJ_FIDELIDADE_OPERACAO_VENDA", "LJ_FIDELIDADE_PROGRAMA"), SoapIgnore]
        public LJ_FIDELIDADE_PROGRAMA LJ_FIDELIDADE_PROGRAMA
        {
            get
            {
                // Reads through the RelationshipManager on every call. Value is null until the
                // related programme is loaded or attached, for example after a plain query without
                // Include or Load.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<LJ_FIDELIDADE_PROGRAMA>("StageOmniModel.FK_XFK14677_LJ_FIDELIDADE_OPERACAO_VENDA", "LJ_FIDELIDADE_PROGRAMA").Value;
            }
            // Assigning Value sets this end of the association, and assigning null clears it.
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<LJ_FIDELIDADE_PROGRAMA>("StageOmniModel.FK_XFK14677_LJ_FIDELIDADE_OPERACAO_VENDA", "LJ_FIDELIDADE_PROGRAMA").Value = value;
            }
        }

        /// <summary>
        /// Browsable(false) hides the raw EntityReference from designers and property grids, and
        /// DataMember lets it be serialized along with the entity.
        /// </summary>
        [Browsable(false), DataMember]
        public EntityReference<LJ_FIDELIDADE_PROGRAMA> LJ_FIDELIDADE_PROGRAMAReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<LJ_FIDELIDADE_PROGRAMA>("StageOmniModel.FK_XFK14677_LJ_FIDELIDADE_OPERACAO_VENDA", "LJ_FIDELIDADE_PROGRAMA");
            }
            set
            {
                // A null assignment is ignored, so the current reference stays in place. Otherwise
                // InitializeRelatedReference hooks the supplied reference into this entity's
                // RelationshipManager.
                if (value != null)
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<LJ_FIDELIDADE_PROGRAMA>("StageOmniModel.FK_XFK14677_LJ_FIDELIDADE_OPERACAO_VENDA", "LJ_FIDELIDADE_PROGRAMA", value);
                }
            }
        }
    }
}
