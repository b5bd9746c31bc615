/*
 * Defines an Entity Framework entity for a selection-table row: an int key, a required int
 * ID_PARAMETRO_FK and a required Guid UID_TABELA, plus a single-valued link to one TCS_PARAMETRO
 * through the XFK_TCS_PARAMETRO_TABELA_SELECAO association. Scalar setters notify the change
 * tracker before and after each write. The link is exposed in two forms, as the related entity and
 * as the EntityReference that holds it. Both forms are read from the RelationshipManager on each
 * access, so they always agree.
 */
using System;
using System.Data.Objects.DataClasses;
using System.Runtime.Serialization;
using System.ComponentModel;
using System.Xml.Serialization;

namespace Beltaro.TCS0101.EDM
{
    /// <summary>
    /// IsReference=true lets data-contract serialization keep one copy of each object, so this row
    /// and its TCS_PARAMETRO can refer to each other without repeating or looping.
    /// </summary>
    [Serializable]
    [EdmEntityType(NamespaceName="BeltaroTCS0101EDM", Name="TCS_PARAMETRO_TABELA_SELECAO")]
    [DataContract(IsReference=true)]
    public class TCS_PARAMETRO_TABELA_SELECAO : EntityObject
    {
        /// <summary>
        /// Sets only the three required scalars. The link to TCS_PARAMETRO stays empty until it is
        /// assigned or loaded.
        /// </summary>
        public static TCS_PARAMETRO_TABELA_SELECAO CreateTCS_PARAMETRO_TABELA_SELECAO(int iD_TABELA_SELECAO, int iD_PARAMETRO_FK, global::System.Guid uID_TABELA)
        {
            TCS_PARAMETRO_TABELA_SELECAO tCS_PARAMETRO_TABELA_SELECAO = new TCS_PARAMETRO_TABELA_SELECAO();
            tCS_PARAMETRO_TABELA_SELECAO.ID_TABELA_SELECAO = iD_TABELA_SELECAO;
            tCS_PARAMETRO_TABELA_SELECAO.ID_PARAMETRO_FK = iD_PARAMETRO_FK;
            tCS_PARAMETRO_TABELA_SELECAO.UID_TABELA = uID_TABELA;
            return tCS_PARAMETRO_TABELA_SELECAO;
        }

        [EdmScalarProperty(EntityKeyProperty=true, IsNullable=false)]
        [DataMember()]
        public int ID_TABELA_SELECAO
        {
            get
            {
                return this._ID_TABELA_SELECAO;
            }
            set
            {
                // Key setter: an assignment equal to the stored key raises no notifications. A
                // different value is reported as changing, written, then reported as changed.
                if (this._ID_TABELA_SELECAO != value)
                {
                    this.ReportPropertyChanging("ID_TABELA_SELECAO");
                    this._ID_TABELA_SELECAO = StructuralObject.SetValidValue(value, "ID_TABELA_SELECAO");
                    this.ReportPropertyChanged("ID_TABELA_SELECAO");
                }
            }
        }
        private int _ID_TABELA_SELECAO;
    
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
        public int ID_PARAMETRO_FK
        {
            get
            {
                return this._ID_PARAMETRO_FK;
            }
            set
            {
                // Non-key setters skip the equality check, so they report a change on every
                // assignment, even with the same value.
                this.ReportPropertyChanging("ID_PARAMETRO_FK");
                this._ID_PARAMETRO_FK = StructuralObject.SetValidValue(value, "ID_PARAMETRO_FK");
                this.ReportPropertyChanged("ID_PARAMETRO_FK");
            }
        }
        private int _ID_PARAMETRO_FK;
    
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
        public global::System.Guid UID_TABELA
        {
            get
            {
                return this._UID_TABELA;
            }
            set
            {
                // The notifications come before and after the write in this order so the tracker
                // can record the original Guid before it is replaced.
                this.ReportPropertyChanging("UID_TABELA");
                this._UID_TABELA = StructuralObject.SetValidValue(value, "UID_TABELA");
                this.ReportPropertyChanged("UID_TABELA");
            }
        }
        private global::System.Guid _UID_TABELA;

        /// <summary>
        /// Reading returns the Value of the EntityReference, which is null when no parameter is
        /// related. Writing sets that Value, so assigning null removes the link. The association
        /// string must be repeated identically in both accessors and in the Reference property
        /// below.
        /// </summary>
        [XmlIgnore()]
        [SoapIgnore()]
        [DataMember()]
        [EdmRelationshipNavigationProperty("BeltaroTCS0101EDM", "XFK_TCS_PARAMETRO_TABELA_SELECAO", "TCS_PARAMETRO")]
        public TCS_PARAMETRO TCS_PARAMETRO
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<TCS_PARAMETRO>("BeltaroTCS0101EDM.XFK_TCS_PARAMETRO_TABELA_SELECAO", "TCS_PARAMETRO").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<TCS_PARAMETRO>("BeltaroTCS0101EDM.XFK_TCS_PARAMETRO_TABELA_SELECAO", "TCS_PARAMETRO").Value = value;
            }
        }
        /// <summary>
        /// Exposes the EntityReference itself, for callers that need reference-level operations
        /// rather than just the related entity. Browsable(false) keeps it out of designer property
        /// grids, and a null assignment is ignored.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMember()]
        public EntityReference<TCS_PARAMETRO> TCS_PARAMETROReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<TCS_PARAMETRO>("BeltaroTCS0101EDM.XFK_TCS_PARAMETRO_TABELA_SELECAO", "TCS_PARAMETRO");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<TCS_PARAMETRO>("BeltaroTCS0101EDM.XFK_TCS_PARAMETRO_TABELA_SELECAO", "TCS_PARAMETRO", value);
                }
            }
        }
    }
}
