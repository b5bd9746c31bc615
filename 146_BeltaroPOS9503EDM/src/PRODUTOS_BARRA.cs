/*
 * Defines the Entity Framework entity type PRODUTOS_BARRA from the PriviNia9503EDM model. It is
 * keyed by the CODIGO_BARRA string and holds nine scalar columns plus one reference to a
 * PRODUTO_CORES entity. The static factory fills the non-nullable columns through the public
 * setters, so those values get the same checks and change notifications as later edits. Each
 * scalar setter runs the same sequence: a Changing partial hook, ReportPropertyChanging, a
 * validated assignment, ReportPropertyChanged, then a Changed hook. This lets the EntityObject
 * base record the original value before the field moves. The navigation properties keep no fields
 * of their own and go through the entity's RelationshipManager with the XFK69_PRODUTOS_BARRA
 * association.
 */
using System;
using System.ComponentModel;
using System.Data.Objects.DataClasses;
using System.Data.EntityClient;
using System.Xml.Serialization;
using System.Runtime.Serialization;

namespace Beltaro.POS9503.EDM
{
    #region Entities
    
    [EdmEntityTypeAttribute(NamespaceName="PriviNia9503EDM", Name="PRODUTOS_BARRA")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class PRODUTOS_BARRA : EntityObject
    {
        #region Factory Method
        
        /// <summary>
        /// Create a new PRODUTOS_BARRA object.
        /// </summary>
        /// <param name="cODIGO_BARRA">Initial value of the CODIGO_BARRA property.</param>
        /// <param name="cODIGO_BARRA_PADRAO">Initial value of the CODIGO_BARRA_PADRAO property.</param>
        /// <param name="gRADE">Initial value of the GRADE property.</param>
        /// <param name="cOR_PRODUTO_FK">Initial value of the COR_PRODUTO_FK property.</param>
        /// <param name="pRODUTO_FK">Initial value of the PRODUTO_FK property.</param>
        /// <param name="iNATIVO">Initial value of the INATIVO property.</param>
        public static PRODUTOS_BARRA CreatePRODUTOS_BARRA(global::System.String cODIGO_BARRA, global::System.Boolean cODIGO_BARRA_PADRAO, global::System.String gRADE, global::System.String cOR_PRODUTO_FK, global::System.String pRODUTO_FK, global::System.Boolean iNATIVO)
        {
            // Sets only the six properties mapped as non-nullable; nullable columns such as
            // NOME_CLIFOR or TAMANHO stay null until assigned. A null GRADE, COR_PRODUTO_FK or
            // PRODUTO_FK is rejected by SetValidValue in its setter. A null cODIGO_BARRA passes
            // unchecked: the new object's key field is already null, so the key setter's
            // inequality guard skips its body.
            PRODUTOS_BARRA prODUTOS_BARRA = new PRODUTOS_BARRA();
            prODUTOS_BARRA.CODIGO_BARRA = cODIGO_BARRA;
            prODUTOS_BARRA.CODIGO_BARRA_PADRAO = cODIGO_BARRA_PADRAO;
            prODUTOS_BARRA.GRADE = gRADE;
            prODUTOS_BARRA.COR_PRODUTO_FK = cOR_PRODUTO_FK;
            prODUTOS_BARRA.PRODUTO_FK = pRODUTO_FK;
            prODUTOS_BARRA.INATIVO = iNATIVO;
            return prODUTOS_BARRA;
        }
        #endregion
        #region Primitive Properties
        
        /// <summary>
        /// The only key property. Its setter is the only one in this class that checks for an
        /// unchanged value, so reassigning the current code raises no notifications. For example,
        /// setting "A1" when it is already "A1" does nothing.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String CODIGO_BARRA
        {
            get
            {
                return _CODIGO_BARRA;
            }
            set
            {
                if (_CODIGO_BARRA != value)
                {
                    // The hook sees the new value while the field still holds the old one.
                    // ReportPropertyChanging must come before the assignment so the change tracker
                    // can capture the original value; reversing the order would record the new
                    // value as the original.
                    OnCODIGO_BARRAChanging(value);
                    ReportPropertyChanging("CODIGO_BARRA");
                    // The false argument marks the column as non-nullable, so a null here makes
                    // SetValidValue throw before the field changes.
                    _CODIGO_BARRA = StructuralObject.SetValidValue(value, false);
                    ReportPropertyChanged("CODIGO_BARRA");
                    OnCODIGO_BARRAChanged();
                }
            }
        }
        /// <summary>
        /// Backing field read directly by the getter. Writing it directly would bypass change
        /// tracking and leave the entity's modified state unaware of the edit.
        /// </summary>
        private global::System.String _CODIGO_BARRA;
        /// <summary>
        /// Partial hook declarations; each property has a pair like this. A call to one does
        /// nothing unless a body is declared for it in the partial class.
        /// </summary>
        partial void OnCODIGO_BARRAChanging(global::System.String value);
        partial void OnCODIGO_BARRAChanged();
        
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Boolean CODIGO_BARRA_PADRAO
        {
            get
            {
                return _CODIGO_BARRA_PADRAO;
            }
            set
            {
                // Non-key setters have no equality guard, so assigning true over true still fires
                // both hooks and both reports.
                OnCODIGO_BARRA_PADRAOChanging(value);
                ReportPropertyChanging("CODIGO_BARRA_PADRAO");
                _CODIGO_BARRA_PADRAO = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("CODIGO_BARRA_PADRAO");
                OnCODIGO_BARRA_PADRAOChanged();
            }
        }
        private global::System.Boolean _CODIGO_BARRA_PADRAO;
        partial void OnCODIGO_BARRA_PADRAOChanging(global::System.Boolean value);
        partial void OnCODIGO_BARRA_PADRAOChanged();
        
        /// <summary>
        /// Nullable string column, left out of the factory, so a freshly created entity starts with
        /// null here.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String NOME_CLIFOR
        {
            get
            {
                return _NOME_CLIFOR;
            }
            set
            {
                OnNOME_CLIFORChanging(value);
                ReportPropertyChanging("NOME_CLIFOR");
                // The true argument allows null to be stored without an exception.
                _NOME_CLIFOR = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("NOME_CLIFOR");
                OnNOME_CLIFORChanged();
            }
        }
        private global::System.String _NOME_CLIFOR;
        partial void OnNOME_CLIFORChanging(global::System.String value);
        partial void OnNOME_CLIFORChanged();
        
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String GRADE
        {
            get
            {
                return _GRADE;
            }
            set
            {
                OnGRADEChanging(value);
                ReportPropertyChanging("GRADE");
                // Non-nullable like the key but unguarded: assigning the same text again still
                // reports a change, while a null throws.
                _GRADE = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("GRADE");
                OnGRADEChanged();
            }
        }
        private global::System.String _GRADE;
        partial void OnGRADEChanging(global::System.String value);
        partial void OnGRADEChanged();
        
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String COR_PRODUTO_FK
        {
            get
            {
                return _COR_PRODUTO_FK;
            }
            set
            {
                OnCOR_PRODUTO_FKChanging(value);
                ReportPropertyChanging("COR_PRODUTO_FK");
                _COR_PRODUTO_FK = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("COR_PRODUTO_FK");
                OnCOR_PRODUTO_FKChanged();
            }
        }
        private global::System.String _COR_PRODUTO_FK;
        partial void OnCOR_PRODUTO_FKChanging(global::System.String value);
        partial void OnCOR_PRODUTO_FKChanged();
        
        /// <summary>
        /// Value-type column wrapped in Nullable, so null is a legal stored value; the
        /// SetValidValue overload used here performs no null check.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> TAMANHO
        {
            get
            {
                return _TAMANHO;
            }
            set
            {
                OnTAMANHOChanging(value);
                ReportPropertyChanging("TAMANHO");
                _TAMANHO = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("TAMANHO");
                OnTAMANHOChanged();
            }
        }
        private Nullable<global::System.Int32> _TAMANHO;
        partial void OnTAMANHOChanging(Nullable<global::System.Int32> value);
        partial void OnTAMANHOChanged();
        
        /// <summary>
        /// Nullable date; DateTime values pass straight through SetValidValue without conversion.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> DATA_PARA_TRANSFERENCIA
        {
            get
            {
                return _DATA_PARA_TRANSFERENCIA;
            }
            set
            {
                OnDATA_PARA_TRANSFERENCIAChanging(value);
                ReportPropertyChanging("DATA_PARA_TRANSFERENCIA");
                _DATA_PARA_TRANSFERENCIA = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("DATA_PARA_TRANSFERENCIA");
                OnDATA_PARA_TRANSFERENCIAChanged();
            }
        }
        private Nullable<global::System.DateTime> _DATA_PARA_TRANSFERENCIA;
        partial void OnDATA_PARA_TRANSFERENCIAChanging(Nullable<global::System.DateTime> value);
        partial void OnDATA_PARA_TRANSFERENCIAChanged();
        
        /// <summary>
        /// Plain string column that the factory requires. Its value sits alongside the
        /// PRODUTO_CORES reference rather than being linked to it by any code in this class.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String PRODUTO_FK
        {
            get
            {
                return _PRODUTO_FK;
            }
            set
            {
                OnPRODUTO_FKChanging(value);
                ReportPropertyChanging("PRODUTO_FK");
                _PRODUTO_FK = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("PRODUTO_FK");
                OnPRODUTO_FKChanged();
            }
        }
        private global::System.String _PRODUTO_FK;
        partial void OnPRODUTO_FKChanging(global::System.String value);
        partial void OnPRODUTO_FKChanged();
        
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Boolean INATIVO
        {
            get
            {
                return _INATIVO;
            }
            set
            {
                OnINATIVOChanging(value);
                ReportPropertyChanging("INATIVO");
                // Boolean columns cannot be null, so SetValidValue here only passes the value
                // along.
                _INATIVO = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("INATIVO");
                OnINATIVOChanged();
            }
        }
        private global::System.Boolean _INATIVO;
        partial void OnINATIVOChanging(global::System.Boolean value);
        partial void OnINATIVOChanged();
        
        /// <summary>
        /// Nullable byte, accepting 0 to 255 or null.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Byte> TIPO_COD_BAR
        {
            get
            {
                return _TIPO_COD_BAR;
            }
            set
            {
                OnTIPO_COD_BARChanging(value);
                ReportPropertyChanging("TIPO_COD_BAR");
                _TIPO_COD_BAR = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("TIPO_COD_BAR");
                OnTIPO_COD_BARChanged();
            }
        }
        private Nullable<global::System.Byte> _TIPO_COD_BAR;
        partial void OnTIPO_COD_BARChanging(Nullable<global::System.Byte> value);
        partial void OnTIPO_COD_BARChanged();
        
        #endregion

        #region Navigation Properties
        
        /// <summary>
        /// XmlIgnore and SoapIgnore keep the related entity out of XML and SOAP serialization,
        /// while DataMember keeps it in data-contract serialization. IsReference on the class lets
        /// object cycles between related entities serialize.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("PriviNia9503EDM", "XFK69_PRODUTOS_BARRA", "PRODUTO_CORES")]
        public PRODUTO_CORES PRODUTO_CORES
        {
            get
            {
                // Looks up the reference by the qualified association name and the PRODUTO_CORES
                // role on every access. Value is null when nothing is attached or loaded, so
                // callers must check it before use.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<PRODUTO_CORES>("PriviNia9503EDM.XFK69_PRODUTOS_BARRA", "PRODUTO_CORES").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<PRODUTO_CORES>("PriviNia9503EDM.XFK69_PRODUTOS_BARRA", "PRODUTO_CORES").Value = value;
            }
        }
        /// <summary>
        /// Exposes the EntityReference itself, which callers use for operations on the relationship
        /// as a whole rather than only its Value. Browsable(false) hides it from designer property
        /// grids.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<PRODUTO_CORES> PRODUTO_CORESReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<PRODUTO_CORES>("PriviNia9503EDM.XFK69_PRODUTOS_BARRA", "PRODUTO_CORES");
            }
            set
            {
                // A null assignment is ignored, so this setter can only attach a reference object,
                // never clear one. InitializeRelatedReference wires the supplied reference to this
                // entity's RelationshipManager, for example when a serialized graph is rebuilt.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<PRODUTO_CORES>("PriviNia9503EDM.XFK69_PRODUTOS_BARRA", "PRODUTO_CORES", value);
                }
            }
        }

        #endregion

    }
    
    #endregion
    
}
