/*
 * Maps one row of the INVENTARIO_SUGESTAO entity in the PriviNia9531EDM model to an Entity
 * Framework object whose changes are reported to the base EntityObject. Each scalar property keeps
 * its value in a private field. Every assignment runs a fixed sequence: a partial Changing hook,
 * the Changing report, validation through StructuralObject.SetValidValue, the Changed report and a
 * partial Changed hook. The static factory builds an instance with the four non-nullable values
 * filled in. The navigation property reaches related INVENTARIO_SUGESTAO_PRODUTO rows through the
 * relationship manager rather than through a field.
 */
using System;
using System.Data.Objects.DataClasses;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace Beltaro.POS9531.EDM
{
    #region Entities
    
    /// <summary>
    /// No Metadoc on Entity
    /// </summary>
    /// <KeyProperties>
    /// INVENTARIO_SUGESTAO1
    /// </KeyProperties>
    [EdmEntityTypeAttribute(NamespaceName="PriviNia9531EDM", Name="INVENTARIO_SUGESTAO")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class INVENTARIO_SUGESTAO : EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// No Metadoc on Factory Method
        /// </summary>
        /// <param name="iNVENTARIO_SUGESTAO1">Initial value of INVENTARIO_SUGESTAO1.</param>
        /// <param name="eMISSAO">Initial value of EMISSAO.</param>
        /// <param name="dESC_SUGESTAO">Initial value of DESC_SUGESTAO.</param>
        /// <param name="eNVIA_LOJA">Initial value of ENVIA_LOJA.</param>
        public static INVENTARIO_SUGESTAO CreateINVENTARIO_SUGESTAO(global::System.Int32 iNVENTARIO_SUGESTAO1, global::System.DateTime eMISSAO, global::System.String dESC_SUGESTAO, global::System.Boolean eNVIA_LOJA)
        {
            // The factory assigns through the public setters rather than the fields, so each value
            // is validated and raises change reports. A null dESC_SUGESTAO is therefore rejected
            // at that point. RESPONSAVEL, DATA_LIMITE_EFETIVACAO, OBS and DATA_PARA_TRANSFERENCIA
            // stay null until set later.
            INVENTARIO_SUGESTAO inventariO_SUGESTAO = new INVENTARIO_SUGESTAO();
            inventariO_SUGESTAO.INVENTARIO_SUGESTAO1 = iNVENTARIO_SUGESTAO1;
            inventariO_SUGESTAO.EMISSAO = eMISSAO;
            inventariO_SUGESTAO.DESC_SUGESTAO = dESC_SUGESTAO;
            inventariO_SUGESTAO.ENVIA_LOJA = eNVIA_LOJA;
            return inventariO_SUGESTAO;
        }

        #endregion
        #region Primitive Properties
    
        /// <summary>
        /// No Metadoc on Property
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 INVENTARIO_SUGESTAO1
        {
            get
            {
                return _INVENTARIO_SUGESTAO1;
            }
            set
            {
                // Only the key setter compares before acting. Assigning the same number, for
                // example 7 over 7, raises no reports and calls no hooks. Every other setter here
                // reports even when the new value equals the old one.
                if (_INVENTARIO_SUGESTAO1 != value)
                {
                    OnINVENTARIO_SUGESTAO1Changing(value);
                    // The Changing report must come before the assignment so the tracker can
                    // capture the old value. Because this property is the entity key, the base
                    // class can refuse the change once the object is attached and no longer in the
                    // Added state.
                    ReportPropertyChanging("INVENTARIO_SUGESTAO1");
                    _INVENTARIO_SUGESTAO1 = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("INVENTARIO_SUGESTAO1");
                    OnINVENTARIO_SUGESTAO1Changed();
                }
            }
        }
        private global::System.Int32 _INVENTARIO_SUGESTAO1;
        /// <summary>
        /// Another part of this partial class may implement these hooks to react before and after
        /// the key changes. If none implements them, the calls do nothing.
        /// </summary>
        partial void OnINVENTARIO_SUGESTAO1Changing(global::System.Int32 value);
        partial void OnINVENTARIO_SUGESTAO1Changed();
    
        /// <summary>
        /// No Metadoc on Property
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.DateTime EMISSAO
        {
            get
            {
                return _EMISSAO;
            }
            set
            {
                // This setter follows the same order as the others: hook, Changing report,
                // validated store, Changed report, hook. Storing the value outside the two reports
                // would leave the tracker unaware of the previous value.
                OnEMISSAOChanging(value);
                ReportPropertyChanging("EMISSAO");
                // SetValidValue returns a DateTime unchanged. An instance created without the
                // factory keeps DateTime.MinValue here until it is assigned.
                _EMISSAO = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("EMISSAO");
                OnEMISSAOChanged();
            }
        }
        private global::System.DateTime _EMISSAO;
        partial void OnEMISSAOChanging(global::System.DateTime value);
        partial void OnEMISSAOChanged();
    
        /// <summary>
        /// No Metadoc on Property
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String DESC_SUGESTAO
        {
            get
            {
                return _DESC_SUGESTAO;
            }
            set
            {
                OnDESC_SUGESTAOChanging(value);
                ReportPropertyChanging("DESC_SUGESTAO");
                // The false flag marks the column as not nullable, so assigning null throws here.
                // By then the Changing report has already been raised, and the field keeps its
                // previous value.
                _DESC_SUGESTAO = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("DESC_SUGESTAO");
                OnDESC_SUGESTAOChanged();
            }
        }
        private global::System.String _DESC_SUGESTAO;
        partial void OnDESC_SUGESTAOChanging(global::System.String value);
        partial void OnDESC_SUGESTAOChanged();
    
        /// <summary>
        /// No Metadoc on Property
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String RESPONSAVEL
        {
            get
            {
                return _RESPONSAVEL;
            }
            set
            {
                OnRESPONSAVELChanging(value);
                ReportPropertyChanging("RESPONSAVEL");
                // The true flag lets null through, matching IsNullable=true on the attribute. OBS
                // uses the same rule.
                _RESPONSAVEL = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("RESPONSAVEL");
                OnRESPONSAVELChanged();
            }
        }
        private global::System.String _RESPONSAVEL;
        partial void OnRESPONSAVELChanging(global::System.String value);
        partial void OnRESPONSAVELChanged();
    
        /// <summary>
        /// No Metadoc on Property
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.DateTime> DATA_LIMITE_EFETIVACAO
        {
            get
            {
                return _DATA_LIMITE_EFETIVACAO;
            }
            set
            {
                OnDATA_LIMITE_EFETIVACAOChanging(value);
                ReportPropertyChanging("DATA_LIMITE_EFETIVACAO");
                // Null and any date are accepted. No ordering between this deadline, EMISSAO and
                // DATA_PARA_TRANSFERENCIA is enforced in this class.
                _DATA_LIMITE_EFETIVACAO = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("DATA_LIMITE_EFETIVACAO");
                OnDATA_LIMITE_EFETIVACAOChanged();
            }
        }
        private global::System.Nullable<global::System.DateTime> _DATA_LIMITE_EFETIVACAO;
        partial void OnDATA_LIMITE_EFETIVACAOChanging(global::System.Nullable<global::System.DateTime> value);
        partial void OnDATA_LIMITE_EFETIVACAOChanged();
    
        /// <summary>
        /// No Metadoc on Property
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String OBS
        {
            get
            {
                return _OBS;
            }
            set
            {
                OnOBSChanging(value);
                ReportPropertyChanging("OBS");
                // Null is allowed here, so clearing the observation text is a valid assignment
                // that still raises both reports.
                _OBS = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("OBS");
                OnOBSChanged();
            }
        }
        private global::System.String _OBS;
        partial void OnOBSChanging(global::System.String value);
        partial void OnOBSChanged();
    
        /// <summary>
        /// No Metadoc on Property
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Boolean ENVIA_LOJA
        {
            get
            {
                return _ENVIA_LOJA;
            }
            set
            {
                OnENVIA_LOJAChanging(value);
                ReportPropertyChanging("ENVIA_LOJA");
                // A non-nullable Boolean needs no null check. An instance made with the
                // constructor rather than the factory holds false until assigned.
                _ENVIA_LOJA = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ENVIA_LOJA");
                OnENVIA_LOJAChanged();
            }
        }
        private global::System.Boolean _ENVIA_LOJA;
        partial void OnENVIA_LOJAChanging(global::System.Boolean value);
        partial void OnENVIA_LOJAChanged();
    
        /// <summary>
        /// No Metadoc on Property
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.DateTime> DATA_PARA_TRANSFERENCIA
        {
            get
            {
                return _DATA_PARA_TRANSFERENCIA;
            }
            set
            {
                OnDATA_PARA_TRANSFERENCIAChanging(value);
                ReportPropertyChanging("DATA_PARA_TRANSFERENCIA");
                // A nullable DateTime passes through SetValidValue unchanged, and null is a valid
                // value here.
                _DATA_PARA_TRANSFERENCIA = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("DATA_PARA_TRANSFERENCIA");
                OnDATA_PARA_TRANSFERENCIAChanged();
            }
        }
        private global::System.Nullable<global::System.DateTime> _DATA_PARA_TRANSFERENCIA;
        partial void OnDATA_PARA_TRANSFERENCIAChanging(global::System.Nullable<global::System.DateTime> value);
        partial void OnDATA_PARA_TRANSFERENCIAChanged();

        #endregion

    
        #region Navigation Properties
    
        /// <summary>
        /// No Metadoc on Navigation Property
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("PriviNia9531EDM", "XFK12232_INVENTARIO_SUGESTAO_PRODUTO", "INVENTARIO_SUGESTAO_PRODUTO")]
        public EntityCollection<INVENTARIO_SUGESTAO_PRODUTO> INVENTARIO_SUGESTAO_PRODUTO
        {
            // The collection is not kept in a field. Each get asks the relationship manager for
            // it, using the relationship's full name and the target role. The XML and SOAP
            // serializers skip this property, while the data contract serializer includes it.
            // IsReference on the class keeps shared instances from being duplicated in that
            // output.
            get
            {
                // The relationship name is qualified with the model namespace and the second
                // argument names the end being read. Both must match the model exactly, or the
                // manager cannot find the relationship.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<INVENTARIO_SUGESTAO_PRODUTO>("PriviNia9531EDM.XFK12232_INVENTARIO_SUGESTAO_PRODUTO", "INVENTARIO_SUGESTAO_PRODUTO");
            }
            set
            {
                // A null assignment is ignored and the existing collection stays in place. A
                // non-null collection is passed to InitializeRelatedCollection, which lets
                // serializers that assign collections through this setter attach them to the
                // entity.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<INVENTARIO_SUGESTAO_PRODUTO>("PriviNia9531EDM.XFK12232_INVENTARIO_SUGESTAO_PRODUTO", "INVENTARIO_SUGESTAO_PRODUTO", value);
                }
            }
        }

        #endregion

    }

    #endregion

}
