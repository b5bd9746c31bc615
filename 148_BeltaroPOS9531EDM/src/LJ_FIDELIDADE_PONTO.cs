/*
 * Stores a customer's balance within one loyalty program as an Entity Framework entity. Its key is
 * CODIGO_CLIENTE together with COD_FIDELIDADE_PROGRAMA. The factory sets the four required
 * scalars; the FILIAL_ULT_MOVTO_* and DATA_ULT_MOVTO_* fields are optional and start as null. Each
 * setter reports the change around its private-field write, and the two key setters skip equal
 * values. The row has two parent links, both resolved through the relationship manager:
 * CLIENTES_VAREJO under XFK14680, and LJ_FIDELIDADE_PROGRAMA under XFK14679, whose other end is
 * the program's LJ_FIDELIDADE_PONTO_LISTA.
 */
namespace Beltaro.POS9531.EDM
{
    using System;
    using System.ComponentModel;
    using System.Data.Objects.DataClasses;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;
    
    /// <summary>
    /// IsReference=true preserves object identity when this row, its program and its customer refer
    /// to one another during data contract serialization.
    /// </summary>
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    [EdmEntityTypeAttribute(NamespaceName="PriviNia9531EDM", Name="LJ_FIDELIDADE_PONTO")]
    public class LJ_FIDELIDADE_PONTO : EntityObject
    {
        /// <summary>
        /// Fills the four non-nullable columns. A null cODIGO_CLIENTE goes through silently,
        /// because the key setter's equality check skips it. A cOD_FIDELIDADE_PROGRAMA of 0 is
        /// skipped the same way, but it leaves the same default of 0.
        /// </summary>
        public static LJ_FIDELIDADE_PONTO CreateLJ_FIDELIDADE_PONTO(global::System.Decimal sALDO_IXRANO, global::System.String cODIGO_CLIENTE, global::System.Int32 cOD_FIDELIDADE_PROGRAMA, global::System.DateTime dATA_PARA_TRANSFERENCIA)
        {
            LJ_FIDELIDADE_PONTO lJ_FIDELIDADE_PONTO = new LJ_FIDELIDADE_PONTO();
            lJ_FIDELIDADE_PONTO.SALDO_IXRANO = sALDO_IXRANO;
            lJ_FIDELIDADE_PONTO.CODIGO_CLIENTE = cODIGO_CLIENTE;
            lJ_FIDELIDADE_PONTO.COD_FIDELIDADE_PROGRAMA = cOD_FIDELIDADE_PROGRAMA;
            lJ_FIDELIDADE_PONTO.DATA_PARA_TRANSFERENCIA = dATA_PARA_TRANSFERENCIA;
            return lJ_FIDELIDADE_PONTO;
        }

        #region Primitive Properties
    
        /// <summary>
        /// Nullable column: SetValidValue with true accepts null, so clearing this field raises no
        /// error.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String FILIAL_ULT_MOVTO_PONTUACAO
        {
            get
            {
                return _FILIAL_ULT_MOVTO_PONTUACAO;
            }
            set
            {
                this.ReportPropertyChanging("FILIAL_ULT_MOVTO_PONTUACAO");
                _FILIAL_ULT_MOVTO_PONTUACAO = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("FILIAL_ULT_MOVTO_PONTUACAO");
            }
        }
        private global::System.String _FILIAL_ULT_MOVTO_PONTUACAO;
    
        /// <summary>
        /// Null is a valid stored value here and is what the factory leaves in place. Any date
        /// passes through unchanged.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> DATA_ULT_MOVTO_RESGATE
        {
            get
            {
                return _DATA_ULT_MOVTO_RESGATE;
            }
            set
            {
                this.ReportPropertyChanging("DATA_ULT_MOVTO_RESGATE");
                _DATA_ULT_MOVTO_RESGATE = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("DATA_ULT_MOVTO_RESGATE");
            }
        }
        private Nullable<global::System.DateTime> _DATA_ULT_MOVTO_RESGATE;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> DATA_ULT_MOVTO_PONTUACAO
        {
            get
            {
                return _DATA_ULT_MOVTO_PONTUACAO;
            }
            set
            {
                this.ReportPropertyChanging("DATA_ULT_MOVTO_PONTUACAO");
                _DATA_ULT_MOVTO_PONTUACAO = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("DATA_ULT_MOVTO_PONTUACAO");
            }
        }
        private Nullable<global::System.DateTime> _DATA_ULT_MOVTO_PONTUACAO;
    
        /// <summary>
        /// Required decimal balance. The setter does no range check, so a negative value is stored
        /// as given.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Decimal SALDO_IXRANO
        {
            get
            {
                return _SALDO_IXRANO;
            }
            set
            {
                this.ReportPropertyChanging("SALDO_IXRANO");
                _SALDO_IXRANO = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("SALDO_IXRANO");
            }
        }
        private global::System.Decimal _SALDO_IXRANO;
    
        /// <summary>
        /// First half of the composite key. Together with COD_FIDELIDADE_PROGRAMA it identifies one
        /// row, so a given customer code can occur once per program code.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String CODIGO_CLIENTE
        {
            get
            {
                return _CODIGO_CLIENTE;
            }
            set
            {
                // Equal values skip notification, so reassigning the current key on a tracked row
                // does not trip the context's key-change check.
                if (_CODIGO_CLIENTE != value)
                {
                    this.ReportPropertyChanging("CODIGO_CLIENTE");
                    // Passing false makes null throw a ConstraintException once a value different
                    // from the stored one reaches this point.
                    _CODIGO_CLIENTE = StructuralObject.SetValidValue(value, false);
                    this.ReportPropertyChanged("CODIGO_CLIENTE");
                }
            }
        }
        private global::System.String _CODIGO_CLIENTE;
    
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
                // Same guard as CODIGO_CLIENTE: writing 3 over 3 does nothing, while 4 over 3
                // reports a key change.
                if (_COD_FIDELIDADE_PROGRAMA != value)
                {
                    this.ReportPropertyChanging("COD_FIDELIDADE_PROGRAMA");
                    _COD_FIDELIDADE_PROGRAMA = StructuralObject.SetValidValue(value);
                    this.ReportPropertyChanged("COD_FIDELIDADE_PROGRAMA");
                }
            }
        }
        private global::System.Int32 _COD_FIDELIDADE_PROGRAMA;
    
        /// <summary>
        /// Required DateTime that nothing in this class reads. If it is never set, it holds
        /// DateTime.MinValue.
        /// </summary>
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
        /// Optional string handled like FILIAL_ULT_MOVTO_PONTUACAO. Nothing here keeps it in step
        /// with DATA_ULT_MOVTO_RESGATE; each is set on its own.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String FILIAL_ULT_MOVTO_RESGATE
        {
            get
            {
                return _FILIAL_ULT_MOVTO_RESGATE;
            }
            set
            {
                this.ReportPropertyChanging("FILIAL_ULT_MOVTO_RESGATE");
                _FILIAL_ULT_MOVTO_RESGATE = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("FILIAL_ULT_MOVTO_RESGATE");
            }
        }
        private global::System.String _FILIAL_ULT_MOVTO_RESGATE;
    
        #endregion
    
        #region Navigation Properties
    
        /// <summary>
        /// Parent customer under XFK14680. XmlIgnore and SoapIgnore drop the entity from XML and
        /// SOAP output, while data contract output keeps it. The relationship and role strings must
        /// match the customer side's end.
        /// </summary>
        [EdmRelationshipNavigationPropertyAttribute("PriviNia9531EDM", "XFK14680_LJ_FIDELIDADE_PONTO", "CLIENTES_VAREJO")]
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        public CLIENTES_VAREJO CLIENTES_VAREJO
        {
            get
            {
                // Reads the reference's Value, which is null when the reference holds no customer.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<CLIENTES_VAREJO>("PriviNia9531EDM.XFK14680_LJ_FIDELIDADE_PONTO", "CLIENTES_VAREJO").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<CLIENTES_VAREJO>("PriviNia9531EDM.XFK14680_LJ_FIDELIDADE_PONTO", "CLIENTES_VAREJO").Value = value;
            }
        }
        /// <summary>
        /// Raw EntityReference, used to Load the customer or to read its EntityKey without going
        /// through Value.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<CLIENTES_VAREJO> CLIENTES_VAREJOReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<CLIENTES_VAREJO>("PriviNia9531EDM.XFK14680_LJ_FIDELIDADE_PONTO", "CLIENTES_VAREJO");
            }
            set
            {
                // A null value is ignored, so this setter cannot clear the link.
                // InitializeRelatedReference adopts a reference object built elsewhere, as after
                // deserialization.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<CLIENTES_VAREJO>("PriviNia9531EDM.XFK14680_LJ_FIDELIDADE_PONTO", "CLIENTES_VAREJO", value);
                }
            }
        }
        
        /// <summary>
        /// Parent program under XFK14679, mirrored by LJ_FIDELIDADE_PONTO_LISTA on
        /// LJ_FIDELIDADE_PROGRAMA. When both objects are tracked, setting one side updates the
        /// other.
        /// </summary>
        [EdmRelationshipNavigationPropertyAttribute("PriviNia9531EDM", "XFK14679_LJ_FIDELIDADE_PONTO", "LJ_FIDELIDADE_PROGRAMA")]
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        public LJ_FIDELIDADE_PROGRAMA LJ_FIDELIDADE_PROGRAMA
        {
            get
            {
                // Uses XFK14679, not XFK14677, which the sale-operation entity uses for its own
                // program link.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<LJ_FIDELIDADE_PROGRAMA>("PriviNia9531EDM.XFK14679_LJ_FIDELIDADE_PONTO", "LJ_FIDELIDADE_PROGRAMA").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<LJ_FIDELIDADE_PROGRAMA>("PriviNia9531EDM.XFK14679_LJ_FIDELIDADE_PONTO", "LJ_FIDELIDADE_PROGRAMA").Value = value;
            }
        }
        /// <summary>
        /// Reference form of the program link, for explicit loading or key access.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<LJ_FIDELIDADE_PROGRAMA> LJ_FIDELIDADE_PROGRAMAReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<LJ_FIDELIDADE_PROGRAMA>("PriviNia9531EDM.XFK14679_LJ_FIDELIDADE_PONTO", "LJ_FIDELIDADE_PROGRAMA");
            }
            set
            {
                // Same null guard and initialization path as CLIENTES_VAREJOReference.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<LJ_FIDELIDADE_PROGRAMA>("PriviNia9531EDM.XFK14679_LJ_FIDELIDADE_PONTO", "LJ_FIDELIDADE_PROGRAMA", value);
                }
            }
        }

        #endregion
    }
}
