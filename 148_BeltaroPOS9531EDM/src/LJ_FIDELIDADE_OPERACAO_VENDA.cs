/*
 * Stores a sale operation linked to a loyalty program as an Entity Framework entity. Its key is
 * the OPERACAO_VENDA string together with the COD_FIDELIDADE_PROGRAMA int. Scalar values live in
 * private fields, and every setter calls ReportPropertyChanging before its write and
 * ReportPropertyChanged after it, so an attached object context can track the edit. The link to
 * LJ_FIDELIDADE_PROGRAMA is not held in a field here. It is read and written through the
 * relationship manager under XFK14677, whose other end is the program's
 * LJ_FIDELIDADE_OPERACAO_VENDA_LISTA collection.
 */
namespace Beltaro.POS9531.EDM
{
    using System;
    using System.ComponentModel;
    using System.Data.Objects.DataClasses;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;
    
    /// <summary>
    /// IsReference=true makes the data contract serializer keep object identity, so the cycle
    /// between this record and the program that lists it serializes without endless nesting.
    /// </summary>
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    [EdmEntityTypeAttribute(NamespaceName="PriviNia9531EDM", Name="LJ_FIDELIDADE_OPERACAO_VENDA")]
    public class LJ_FIDELIDADE_OPERACAO_VENDA : EntityObject
    {
        /// <summary>
        /// Sets exactly the four non-nullable properties on a fresh, detached instance. A null
        /// oPERACAO_VENDA does not throw here: the key setter compares null against the field's
        /// initial null, finds them equal and skips the write, so the key stays null.
        /// </summary>
        public static LJ_FIDELIDADE_OPERACAO_VENDA CreateLJ_FIDELIDADE_OPERACAO_VENDA(byte eVENTO_GERADO, global::System.DateTime dATA_PARA_TRANSFERENCIA, global::System.String oPERACAO_VENDA, global::System.Int32 cOD_FIDELIDADE_PROGRAMA)
        {
            LJ_FIDELIDADE_OPERACAO_VENDA lJ_FIDELIDADE_OPERACAO_VENDA = new LJ_FIDELIDADE_OPERACAO_VENDA();
            lJ_FIDELIDADE_OPERACAO_VENDA.EVENTO_GERADO = eVENTO_GERADO;
            lJ_FIDELIDADE_OPERACAO_VENDA.DATA_PARA_TRANSFERENCIA = dATA_PARA_TRANSFERENCIA;
            lJ_FIDELIDADE_OPERACAO_VENDA.OPERACAO_VENDA = oPERACAO_VENDA;
            lJ_FIDELIDADE_OPERACAO_VENDA.COD_FIDELIDADE_PROGRAMA = cOD_FIDELIDADE_PROGRAMA;
            return lJ_FIDELIDADE_OPERACAO_VENDA;
        }

        #region Primitive Properties
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public byte EVENTO_GERADO
        {
            get
            {
                return _EVENTO_GERADO;
            }
            set
            {
                // Both notifications run on every assignment, even of the current value, unlike
                // the key setters below, which compare first. The changing call must come before
                // the write so the tracker still sees the old value.
                this.ReportPropertyChanging("EVENTO_GERADO");
                _EVENTO_GERADO = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("EVENTO_GERADO");
            }
        }
        private byte _EVENTO_GERADO;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.DateTime DATA_PARA_TRANSFERENCIA
        {
            get
            {
                return _DATA_PARA_TRANSFERENCIA;
            }
            set
            {
                this.ReportPropertyChanging("DATA_PARA_TRANSFERENCIA");
                _DATA_PARA_TRANSFERENCIA = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("DATA_PARA_TRANSFERENCIA");
            }
        }
        private global::System.DateTime _DATA_PARA_TRANSFERENCIA;
    
        /// <summary>
        /// This is one member of the two-part entity key with COD_FIDELIDADE_PROGRAMA. The context
        /// refuses a key change on a tracked entity that is not in the Added state.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String OPERACAO_VENDA
        {
            get
            {
                return _OPERACAO_VENDA;
            }
            set
            {
                // Skipping equal values keeps a reassignment of the same key from raising that
                // key-change error. For example, writing "V1" over "V1" raises no notifications,
                // while "V2" over "V1" does.
                if (_OPERACAO_VENDA != value)
                {
                    this.ReportPropertyChanging("OPERACAO_VENDA");
                    // Passing false makes SetValidValue throw a ConstraintException for null,
                    // because the column is not nullable.
                    _OPERACAO_VENDA = StructuralObject.SetValidValue(value, false);
                    this.ReportPropertyChanged("OPERACAO_VENDA");
                }
            }
        }
        private global::System.String _OPERACAO_VENDA;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 COD_FIDELIDADE_PROGRAMA
        {
            get
            {
                return _COD_FIDELIDADE_PROGRAMA;
            }
            set
            {
                if (_COD_FIDELIDADE_PROGRAMA != value)
                {
                    this.ReportPropertyChanging("COD_FIDELIDADE_PROGRAMA");
                    _COD_FIDELIDADE_PROGRAMA = StructuralObject.SetValidValue(value);
                    this.ReportPropertyChanged("COD_FIDELIDADE_PROGRAMA");
                }
            }
        }
        private global::System.Int32 _COD_FIDELIDADE_PROGRAMA;
    
        #endregion
    
        #region Navigation Properties
    
        /// <summary>
        /// XmlIgnore and SoapIgnore keep the program entity out of XML and SOAP output, while
        /// DataMember still includes it in data contract output. The relationship and role strings
        /// must match the ones the program side uses for this association.
        /// </summary>
        [EdmRelationshipNavigationPropertyAttribute("PriviNia9531EDM", "XFK14677_LJ_FIDELIDADE_OPERACAO_VENDA", "LJ_FIDELIDADE_PROGRAMA")]
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        public LJ_FIDELIDADE_PROGRAMA LJ_FIDELIDADE_PROGRAMA
        {
            get
            {
                // Returns whatever program the relationship manager currently holds for this end,
                // or null if it holds none. Assigning through the setter replaces this record's
                // link.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<LJ_FIDELIDADE_PROGRAMA>("PriviNia9531EDM.XFK14677_LJ_FIDELIDADE_OPERACAO_VENDA", "LJ_FIDELIDADE_PROGRAMA").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<LJ_FIDELIDADE_PROGRAMA>("PriviNia9531EDM.XFK14677_LJ_FIDELIDADE_OPERACAO_VENDA", "LJ_FIDELIDADE_PROGRAMA").Value = value;
            }
        }
        /// <summary>
        /// Exposes the EntityReference itself, for calls such as Load or for reading the related
        /// EntityKey. Browsable(false) hides it from property grids.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<LJ_FIDELIDADE_PROGRAMA> LJ_FIDELIDADE_PROGRAMAReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<LJ_FIDELIDADE_PROGRAMA>("PriviNia9531EDM.XFK14677_LJ_FIDELIDADE_OPERACAO_VENDA", "LJ_FIDELIDADE_PROGRAMA");
            }
            set
            {
                // A null value is ignored. A non-null reference built elsewhere, as during
                // deserialization, is adopted through InitializeRelatedReference.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<LJ_FIDELIDADE_PROGRAMA>("PriviNia9531EDM.XFK14677_LJ_FIDELIDADE_OPERACAO_VENDA", "LJ_FIDELIDADE_PROGRAMA", value);
                }
            }
        }

        #endregion
    }
}
