/*
 * Defines an Entity Framework entity for the MID_CONCILIACAO_INTEGRADOR type, with a key, four
 * more scalar values and one reference to a MID_NOTA. Each scalar setter calls
 * ReportPropertyChanging, stores the value through StructuralObject.SetValidValue, then calls
 * ReportPropertyChanged, so the owning context's change tracking sees every edit. The MID_NOTA
 * navigation holds no field of its own; it reads and writes through the RelationshipManager that
 * EntityObject supplies, using the relationship XFK_MID_CONCILIACAO_INTEGRADOR_1. ID_NOTA and
 * MID_NOTA are set independently here, and nothing in this class copies one into the other.
 */
using System;
using System.Data.Objects.DataClasses;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using System.ComponentModel;

namespace Beltaro.MID6601.EDM
{
    [Serializable()]
    [DataContract(IsReference = true)]
    [EdmEntityTypeAttribute(NamespaceName="BeltaroMID6601EDM", Name="MID_CONCILIACAO_INTEGRADOR")]
    public class MID_CONCILIACAO_INTEGRADOR : EntityObject
    {
        /// <summary>
        /// Fills in every non-nullable scalar in one call and leaves ID_FILA and MID_NOTA unset, so
        /// CreateMID_CONCILIACAO_INTEGRADOR(1, 10, 20, 0, 5) yields ID_NOTA 10, ID_PAGAMENTO 20,
        /// RETORNO_RESPOSTA_FISCAL 0, ID_REFERENCIA 5 and ID_FILA null.
        /// </summary>
        public static MID_CONCILIACAO_INTEGRADOR CreateMID_CONCILIACAO_INTEGRADOR(int iD_CONCILIACAO_INTEGRADOR, int iD_NOTA, int iD_PAGAMENTO, int rETORNO_RESPOSTA_FISCAL, int iD_REFERENCIA)
        {
            MID_CONCILIACAO_INTEGRADOR mID_CONCILIACAO_INTEGRADOR = new MID_CONCILIACAO_INTEGRADOR();
            mID_CONCILIACAO_INTEGRADOR.ID_CONCILIACAO_INTEGRADOR = iD_CONCILIACAO_INTEGRADOR;
            mID_CONCILIACAO_INTEGRADOR.ID_NOTA = iD_NOTA;
            mID_CONCILIACAO_INTEGRADOR.ID_PAGAMENTO = iD_PAGAMENTO;
            mID_CONCILIACAO_INTEGRADOR.RETORNO_RESPOSTA_FISCAL = rETORNO_RESPOSTA_FISCAL;
            mID_CONCILIACAO_INTEGRADOR.ID_REFERENCIA = iD_REFERENCIA;
            return mID_CONCILIACAO_INTEGRADOR;
        }

        /// <summary>
        /// Backing field for the entity key, marked EntityKeyProperty=true and IsNullable=false in
        /// the attribute below.
        /// </summary>
        private int _ID_CONCILIACAO_INTEGRADOR;
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public int ID_CONCILIACAO_INTEGRADOR
        {
            get
            {
                return _ID_CONCILIACAO_INTEGRADOR;
            }
            set
            {
                // Only the key setter compares before writing, so assigning the value it already
                // holds raises no change notifications.
                if (_ID_CONCILIACAO_INTEGRADOR != value)
                {
                    ReportPropertyChanging("ID_CONCILIACAO_INTEGRADOR");
                    _ID_CONCILIACAO_INTEGRADOR = StructuralObject.SetValidValue(value, "ID_CONCILIACAO_INTEGRADOR");
                    ReportPropertyChanged("ID_CONCILIACAO_INTEGRADOR");
                }
            }
        }
        private int _ID_NOTA;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public int ID_NOTA
        {
            get
            {
                return _ID_NOTA;
            }
            set
            {
                // Non-key setters notify on every assignment, so writing 10 over 10 still reports
                // ID_NOTA as changing and changed.
                ReportPropertyChanging("ID_NOTA");
                _ID_NOTA = StructuralObject.SetValidValue(value, "ID_NOTA");
                ReportPropertyChanged("ID_NOTA");
            }
        }
        private int _ID_PAGAMENTO;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public int ID_PAGAMENTO
        {
            get
            {
                return _ID_PAGAMENTO;
            }
            set
            {
                ReportPropertyChanging("ID_PAGAMENTO");
                _ID_PAGAMENTO = StructuralObject.SetValidValue(value, "ID_PAGAMENTO");
                ReportPropertyChanged("ID_PAGAMENTO");
            }
        }
        /// <summary>
        /// The only nullable scalar in this entity and the only one the factory does not take, so
        /// it stays null until assigned.
        /// </summary>
        private Nullable<int> _ID_FILA;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<int> ID_FILA
        {
            get
            {
                return _ID_FILA;
            }
            set
            {
                ReportPropertyChanging("ID_FILA");
                _ID_FILA = StructuralObject.SetValidValue(value, "ID_FILA");
                ReportPropertyChanged("ID_FILA");
            }
        }
        private int _RETORNO_RESPOSTA_FISCAL;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public int RETORNO_RESPOSTA_FISCAL
        {
            get
            {
                return _RETORNO_RESPOSTA_FISCAL;
            }
            set
            {
                ReportPropertyChanging("RETORNO_RESPOSTA_FISCAL");
                _RETORNO_RESPOSTA_FISCAL = StructuralObject.SetValidValue(value, "RETORNO_RESPOSTA_FISCAL");
                ReportPropertyChanged("RETORNO_RESPOSTA_FISCAL");
            }
        }
        private int _ID_REFERENCIA;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public int ID_REFERENCIA
        {
            get
            {
                return _ID_REFERENCIA;
            }
            set
            {
                ReportPropertyChanging("ID_REFERENCIA");
                _ID_REFERENCIA = StructuralObject.SetValidValue(value, "ID_REFERENCIA");
                ReportPropertyChanged("ID_REFERENCIA");
            }
        }

        /// <summary>
        /// Excluded from XML and SOAP serialization but kept as a data-contract member; with
        /// IsReference on the class, shared or cyclic object graphs keep their references when
        /// serialized that way.
        /// </summary>
        [XmlIgnore]
        [SoapIgnore]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("BeltaroMID6601EDM", "XFK_MID_CONCILIACAO_INTEGRADOR_1", "MID_NOTA")]
        public MID_NOTA MID_NOTA
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<MID_NOTA>("BeltaroMID6601EDM.XFK_MID_CONCILIACAO_INTEGRADOR_1", "MID_NOTA").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<MID_NOTA>("BeltaroMID6601EDM.XFK_MID_CONCILIACAO_INTEGRADOR_1", "MID_NOTA").Value = value;
            }
        }

        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<MID_NOTA> MID_NOTAReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<MID_NOTA>("BeltaroMID6601EDM.XFK_MID_CONCILIACAO_INTEGRADOR_1", "MID_NOTA");
            }
            set
            {
                // Assigning null is ignored, so the RelationshipManager keeps its existing
                // reference; only a non-null EntityReference is passed to
                // InitializeRelatedReference.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<MID_NOTA>("BeltaroMID6601EDM.XFK_MID_CONCILIACAO_INTEGRADOR_1", "MID_NOTA", value);
                }
            }
        }
    }
}
