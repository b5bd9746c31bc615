/*
 * Defines an Entity Framework entity that holds a current value for one PARAMETRO at one TERMINAL
 * of one CODIGO_FILIAL, and those three strings together form its entity key. Each scalar property
 * wraps a private field and reports the change to the change tracker before and after every write.
 * The two navigation properties reach the related LOJA_TERMINAIS and PARAMETROS entities only
 * through the RelationshipManager, looked up by the association name and the target role. The
 * factory method fills every non-nullable member, so a new instance can be added to a context
 * without leaving required columns unset.
 */
namespace Beltaro.POS9502.EDM
{
    using System;
    using System.ComponentModel;
    using System.Data.Objects.DataClasses;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;
    
    /// <summary>
    /// IsReference=true makes data-contract serialization keep object identity, so the entity and
    /// its related entities can refer to each other without being duplicated or looping.
    /// </summary>
    [Serializable()]
    [DataContract(IsReference=true)]
    [EdmEntityType(NamespaceName="PriviNia9502EDM", Name="PARAMETROS_LOJA_TERMINAL")]
    public class PARAMETROS_LOJA_TERMINAL : EntityObject
    {
        /// <summary>
        /// Assigns through the public setters, so passing null for any string argument fails in
        /// SetValidValue with a ConstraintException. DATA_PARA_TRANSFERENCIA is not a parameter and
        /// stays null.
        /// </summary>
        public static PARAMETROS_LOJA_TERMINAL CreatePARAMETROS_LOJA_TERMINAL(string vALOR_ATUAL, bool pERMITE_ALTERAR_NO_TERMINAL, string tERMINAL, string cODIGO_FILIAL, string pARAMETRO)
        {
            PARAMETROS_LOJA_TERMINAL pARAMETROS_LOJA_TERMINAL = new PARAMETROS_LOJA_TERMINAL();
            pARAMETROS_LOJA_TERMINAL.VALOR_ATUAL = vALOR_ATUAL;
            pARAMETROS_LOJA_TERMINAL.PERMITE_ALTERAR_NO_TERMINAL = pERMITE_ALTERAR_NO_TERMINAL;
            pARAMETROS_LOJA_TERMINAL.TERMINAL = tERMINAL;
            pARAMETROS_LOJA_TERMINAL.CODIGO_FILIAL = cODIGO_FILIAL;
            pARAMETROS_LOJA_TERMINAL.PARAMETRO = pARAMETRO;
            return pARAMETROS_LOJA_TERMINAL;
        }
        /// <summary>
        /// The only scalar that may hold null; SetValidValue passes a nullable DateTime through
        /// unchanged.
        /// </summary>
        private System.Nullable<System.DateTime> _DATA_PARA_TRANSFERENCIA;
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public System.Nullable<System.DateTime> DATA_PARA_TRANSFERENCIA
        {
            get
            {
                return _DATA_PARA_TRANSFERENCIA;
            }
            set
            {
                // Changing must come before the field write so the tracker can capture the
                // original value, and Changed must come after it; swapping them would record the
                // new value as the original.
                ReportPropertyChanging("DATA_PARA_TRANSFERENCIA");
                _DATA_PARA_TRANSFERENCIA = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("DATA_PARA_TRANSFERENCIA");
            }
        }
        private string _VALOR_ATUAL;
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
        public string VALOR_ATUAL
        {
            get
            {
                return _VALOR_ATUAL;
            }
            set
            {
                ReportPropertyChanging("VALOR_ATUAL");
                // The false argument rejects null, matching IsNullable=false on the attribute
                // above; an empty string is still accepted.
                _VALOR_ATUAL = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("VALOR_ATUAL");
            }
        }
        private bool _PERMITE_ALTERAR_NO_TERMINAL;
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
        public bool PERMITE_ALTERAR_NO_TERMINAL
        {
            get
            {
                return _PERMITE_ALTERAR_NO_TERMINAL;
            }
            set
            {
                ReportPropertyChanging("PERMITE_ALTERAR_NO_TERMINAL");
                // A bool cannot be null, so no nullability flag is passed here.
                _PERMITE_ALTERAR_NO_TERMINAL = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("PERMITE_ALTERAR_NO_TERMINAL");
            }
        }
        private string _TERMINAL;
        [EdmScalarProperty(EntityKeyProperty=true, IsNullable=false)]
        [DataMember()]
        public string TERMINAL
        {
            get
            {
                return _TERMINAL;
            }
            set
            {
                // Key properties skip the notification when the value is equal, because reporting
                // a change to a key of an attached entity throws; reassigning the same string, for
                // example during deserialization, therefore succeeds.
                if (_TERMINAL != value)
                {
                    ReportPropertyChanging("TERMINAL");
                    _TERMINAL = StructuralObject.SetValidValue(value, false);
                    ReportPropertyChanged("TERMINAL");
                }
            }
        }
        private string _CODIGO_FILIAL;
        [EdmScalarProperty(EntityKeyProperty=true, IsNullable=false)]
        [DataMember()]
        public string CODIGO_FILIAL
        {
            get
            {
                return _CODIGO_FILIAL;
            }
            set
            {
                // Same equality guard as TERMINAL; string != compares by value, not by reference.
                if (_CODIGO_FILIAL != value)
                {
                    ReportPropertyChanging("CODIGO_FILIAL");
                    _CODIGO_FILIAL = StructuralObject.SetValidValue(value, false);
                    ReportPropertyChanged("CODIGO_FILIAL");
                }
            }
        }
        private string _PARAMETRO;
        [EdmScalarProperty(EntityKeyProperty=true, IsNullable=false)]
        [DataMember()]
        public string PARAMETRO
        {
            get
            {
                return _PARAMETRO;
            }
            set
            {
                // Same equality guard as the other two key members; changing any one of them
                // changes the entity's identity.
                if (_PARAMETRO != value)
                {
                    ReportPropertyChanging("PARAMETRO");
                    _PARAMETRO = StructuralObject.SetValidValue(value, false);
                    ReportPropertyChanged("PARAMETRO");
                }
            }
        }
        /// <summary>
        /// The getter returns the reference's Value, which is null when the related entity has not
        /// been loaded or does not exist. XmlIgnore and SoapIgnore keep it out of XML and SOAP
        /// output, while DataMember keeps it in data-contract output.
        /// </summary>
        [EdmRelationshipNavigationProperty("PriviNia9502EDM", "XFK12458_PARAMETROS_LOJA_TERMINAL", "LOJA_TERMINAIS")]
        [XmlIgnoreAttribute()]
        [SoapIgnore()]
        [DataMember()]
        public LOJA_TERMINAIS LOJA_TERMINAIS
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<LOJA_TERMINAIS>("PriviNia9502EDM.XFK12458_PARAMETROS_LOJA_TERMINAL", "LOJA_TERMINAIS").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<LOJA_TERMINAIS>("PriviNia9502EDM.XFK12458_PARAMETROS_LOJA_TERMINAL", "LOJA_TERMINAIS").Value = value;
            }
        }
        /// <summary>
        /// Exposes the EntityReference itself, which gives access to its EntityKey and to Load for
        /// a related LOJA_TERMINAIS that has not been loaded yet.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<LOJA_TERMINAIS> LOJA_TERMINAISReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<LOJA_TERMINAIS>("PriviNia9502EDM.XFK12458_PARAMETROS_LOJA_TERMINAL", "LOJA_TERMINAIS");
            }
            set
            {
                // A null assignment is ignored; only a non-null reference, such as one produced by
                // deserialization, is attached through InitializeRelatedReference.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<LOJA_TERMINAIS>("PriviNia9502EDM.XFK12458_PARAMETROS_LOJA_TERMINAL", "LOJA_TERMINAIS", value);
                }
            }
        }
        /// <summary>
        /// Works the same way as LOJA_TERMINAIS, but over the association that links this entity to
        /// its PARAMETROS entity.
        /// </summary>
        [EdmRelationshipNavigationProperty("PriviNia9502EDM", "XFK12460_PARAMETROS_LOJA_TERMINAL", "PARAMETROS")]
        [XmlIgnoreAttribute()]
        [SoapIgnore()]
        [DataMember()]
        public PARAMETROS PARAMETROS
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<PARAMETROS>("PriviNia9502EDM.XFK12460_PARAMETROS_LOJA_TERMINAL", "PARAMETROS").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<PARAMETROS>("PriviNia9502EDM.XFK12460_PARAMETROS_LOJA_TERMINAL", "PARAMETROS").Value = value;
            }
        }
        /// <summary>
        /// Hidden from designers by Browsable(false), but still serialized, so the key of the
        /// related PARAMETROS travels with the entity.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<PARAMETROS> PARAMETROSReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<PARAMETROS>("PriviNia9502EDM.XFK12460_PARAMETROS_LOJA_TERMINAL", "PARAMETROS");
            }
            set
            {
                // As with LOJA_TERMINAISReference, a null value leaves the existing reference
                // untouched.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<PARAMETROS>("PriviNia9502EDM.XFK12460_PARAMETROS_LOJA_TERMINAL", "PARAMETROS", value);
                }
            }
        }
    }
}
