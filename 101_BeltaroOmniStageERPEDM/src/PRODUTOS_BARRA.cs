/*
 * Maps one PRODUTOS_BARRA row of the StageOmniModel conceptual model onto an Entity Framework
 * EntityObject, holding fourteen scalar columns and a link to one PRODUTO_CORES entity.
 * CreatePRODUTOS_BARRA fills the seven non-nullable scalar columns, and the nullable ones are set
 * afterwards through their properties. Every scalar setter wraps its field write in a
 * ReportPropertyChanging and ReportPropertyChanged pair. Only the two key setters skip that pair
 * when the value is unchanged. The two navigation properties keep no field of their own and read
 * and write through the RelationshipManager under the relationship name FK_XFK12127_PRODUTOS_BARRA
 * with the role PRODUTO_CORES.
 */
using System;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using System.ComponentModel;
using System.Data.Objects.DataClasses;

namespace Beltaro.Omni.Stage.ERP.EDM
{
    /// <summary>
    /// Entity for one barcode row, keyed on CODIGO_BARRA plus ID_BELTARO together. Setters go
    /// through ReportPropertyChanging/Changed so the ObjectContext tracks every change.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="StageOmniModel", Name="PRODUTOS_BARRA")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public class PRODUTOS_BARRA : EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new PRODUTOS_BARRA object.
        /// </summary>
        /// <param name="cODIGO_BARRA">Initial value of the CODIGO_BARRA property.</param>
        /// <param name="pRODUTO">Initial value of the PRODUTO property.</param>
        /// <param name="cOR_PRODUTO">Initial value of the COR_PRODUTO property.</param>
        /// <param name="gRADE">Initial value of the GRADE property.</param>
        /// <param name="cODIGO_BARRA_PADRAO">Initial value of the CODIGO_BARRA_PADRAO property.</param>
        /// <param name="iNATIVO">Initial value of the INATIVO property.</param>
        /// <param name="iD_BELTARO">Initial value of the ID_BELTARO property.</param>
        public static PRODUTOS_BARRA CreatePRODUTOS_BARRA(global::System.String cODIGO_BARRA, global::System.String pRODUTO, global::System.String cOR_PRODUTO, global::System.String gRADE, global::System.Boolean cODIGO_BARRA_PADRAO, global::System.Boolean iNATIVO, global::System.Int32 iD_BELTARO)
        {
            // The factory covers only the non-nullable columns. Nullable ones such as TAMANHO,
            // TIPO_COD_BAR and ID_SKU stay null until they are set. ID_BELTARO has no default in
            // the database mapping, so callers must supply it.
            PRODUTOS_BARRA pRODUTOS_BARRA = new PRODUTOS_BARRA();
            // Assigning through the properties rather than the fields sends each value through
            // SetValidValue. A null passed for any of the four string arguments therefore fails
            // here in the factory, before the object is ever attached to a context.
            pRODUTOS_BARRA.CODIGO_BARRA = cODIGO_BARRA;
            pRODUTOS_BARRA.PRODUTO = pRODUTO;
            pRODUTOS_BARRA.COR_PRODUTO = cOR_PRODUTO;
            pRODUTOS_BARRA.GRADE = gRADE;
            pRODUTOS_BARRA.CODIGO_BARRA_PADRAO = cODIGO_BARRA_PADRAO;
            pRODUTOS_BARRA.INATIVO = iNATIVO;
            // ID_BELTARO is assigned last. Its setter compares against the field's default of 0,
            // so passing 0 leaves the field unchanged and raises no notification, which gives the
            // same result.
            pRODUTOS_BARRA.ID_BELTARO = iD_BELTARO;
            return pRODUTOS_BARRA;
        }
        #endregion
        #region Primitive Properties
    
        /// <summary>
        /// CODIGO_BARRA is one half of the composite entity key. EntityKeyProperty=true here and on
        /// ID_BELTARO tells the framework to build the EntityKey from these two values.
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
                // The equality guard makes reassigning the current barcode a no-op, so no
                // changing/changed pair reaches the tracker. The comparison is C#'s ordinal,
                // case-sensitive string inequality, so changing "abc" to "ABC" still counts as a
                // change.
                if (_CODIGO_BARRA != value)
                {
                    ReportPropertyChanging("CODIGO_BARRA");
                    // Passing false as the nullability flag makes SetValidValue reject null,
                    // matching IsNullable=false on the attribute. The field is written only after
                    // ReportPropertyChanging has run.
                    _CODIGO_BARRA = StructuralObject.SetValidValue(value, false, "CODIGO_BARRA");
                    ReportPropertyChanged("CODIGO_BARRA");
                }
            }
        }
        /// <summary>
        /// These are the backing fields for every scalar property. The value-type fields start at
        /// their defaults (false, 0 or null) until a setter writes them.
        /// </summary>
        private global::System.String _CODIGO_BARRA;
        private global::System.String _PRODUTO;
        private global::System.String _COR_PRODUTO;
        private global::System.Nullable<global::System.Int32> _TAMANHO;
        private global::System.String _GRADE;
        /// <summary>
        /// TIMESTAMP and LX_HASH are the only byte-array fields. Their getters pass the stored
        /// array through GetValidValue instead of returning the field directly.
        /// </summary>
        private global::System.Byte[] _TIMESTAMP;
        private global::System.Nullable<global::System.DateTime> _DATA_PARA_TRANSFERENCIA;
        private global::System.String _NOME_CLIFOR;
        /// <summary>
        /// CODIGO_BARRA_PADRAO and INATIVO are plain bools. A row built with new PRODUTOS_BARRA()
        /// instead of the factory therefore carries false for both until they are set.
        /// </summary>
        private global::System.Boolean _CODIGO_BARRA_PADRAO;
        private global::System.Boolean _INATIVO;
        private Nullable<global::System.Byte> _TIPO_COD_BAR;
        private global::System.Byte[] _LX_HASH;
        private global::System.Nullable<global::System.Int32> _ID_SKU;
        private global::System.Int32 _ID_BELTARO;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String PRODUTO
        {
            get
            {
                return _PRODUTO;
            }
            set
            {
                // Unlike the key setters, this setter has no equality check. Assigning the same
                // PRODUTO again still raises both notifications.
                ReportPropertyChanging("PRODUTO");
                _PRODUTO = StructuralObject.SetValidValue(value, false, "PRODUTO");
                ReportPropertyChanged("PRODUTO");
            }
        }
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String COR_PRODUTO
        {
            get
            {
                return _COR_PRODUTO;
            }
            set
            {
                ReportPropertyChanging("COR_PRODUTO");
                _COR_PRODUTO = StructuralObject.SetValidValue(value, false, "COR_PRODUTO");
                ReportPropertyChanged("COR_PRODUTO");
            }
        }
    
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
                ReportPropertyChanging("TAMANHO");
                // The Nullable<int> overload of SetValidValue takes no nullability flag, so null
                // is stored as given.
                _TAMANHO = StructuralObject.SetValidValue(value, "TAMANHO");
                ReportPropertyChanged("TAMANHO");
            }
        }
    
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
                ReportPropertyChanging("GRADE");
                _GRADE = StructuralObject.SetValidValue(value, false, "GRADE");
                ReportPropertyChanged("GRADE");
            }
        }
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Byte[] TIMESTAMP
        {
            get
            {
                // The value comes back through GetValidValue rather than straight from _TIMESTAMP.
                // Before any assignment this is the unset field.
                return StructuralObject.GetValidValue(_TIMESTAMP);
            }
            set
            {
                ReportPropertyChanging("TIMESTAMP");
                // The true flag matches IsNullable=true, so clearing TIMESTAMP with null is
                // allowed.
                _TIMESTAMP = StructuralObject.SetValidValue(value, true, "TIMESTAMP");
                ReportPropertyChanged("TIMESTAMP");
            }
        }
    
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
                ReportPropertyChanging("DATA_PARA_TRANSFERENCIA");
                // DATA_PARA_TRANSFERENCIA is not a factory argument, so it stays null until set
                // here.
                _DATA_PARA_TRANSFERENCIA = StructuralObject.SetValidValue(value, "DATA_PARA_TRANSFERENCIA");
                ReportPropertyChanged("DATA_PARA_TRANSFERENCIA");
            }
        }
    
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
                ReportPropertyChanging("NOME_CLIFOR");
                // NOME_CLIFOR is the only nullable string column. Passing true lets null through,
                // whereas the same call for PRODUTO, COR_PRODUTO and GRADE uses false and rejects
                // it.
                _NOME_CLIFOR = StructuralObject.SetValidValue(value, true, "NOME_CLIFOR");
                ReportPropertyChanged("NOME_CLIFOR");
            }
        }
    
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
                ReportPropertyChanging("CODIGO_BARRA_PADRAO");
                // The bool overload has no null case to check, so the value is stored as given.
                _CODIGO_BARRA_PADRAO = StructuralObject.SetValidValue(value, "CODIGO_BARRA_PADRAO");
                ReportPropertyChanged("CODIGO_BARRA_PADRAO");
            }
        }
    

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
                ReportPropertyChanging("INATIVO");
                _INATIVO = StructuralObject.SetValidValue(value, "INATIVO");
                ReportPropertyChanged("INATIVO");
            }
        }
    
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
                ReportPropertyChanging("TIPO_COD_BAR");
                // TIPO_COD_BAR holds a nullable byte, so its range is 0 to 255 or null. It is not
                // a factory argument.
                _TIPO_COD_BAR = StructuralObject.SetValidValue(value, "TIPO_COD_BAR");
                ReportPropertyChanged("TIPO_COD_BAR");
            }
        }
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Byte[] LX_HASH
        {
            get
            {
                return StructuralObject.GetValidValue(_LX_HASH);
            }
            set
            {
                ReportPropertyChanging("LX_HASH");
                // LX_HASH uses the same nullable byte-array handling as TIMESTAMP: null may be
                // stored, and reads pass through GetValidValue.
                _LX_HASH = StructuralObject.SetValidValue(value, true, "LX_HASH");
                ReportPropertyChanged("LX_HASH");
            }
        }
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Int32> ID_SKU
        {
            get
            {
                return _ID_SKU;
            }
            set
            {
                ReportPropertyChanging("ID_SKU");
                // ID_SKU is nullable and not a factory argument, so it stays null until assigned.
                _ID_SKU = StructuralObject.SetValidValue(value, "ID_SKU");
                ReportPropertyChanged("ID_SKU");
            }
        }
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 ID_BELTARO
        {
            get
            {
                return _ID_BELTARO;
            }
            set
            {
                // As with CODIGO_BARRA, the guard turns a same-value assignment into a no-op. For
                // example, a row already holding 7 that is given 7 again raises nothing, while
                // changing it to 8 reports both events.
                if (_ID_BELTARO != value)
                {
                    ReportPropertyChanging("ID_BELTARO");
                    _ID_BELTARO = StructuralObject.SetValidValue(value, "ID_BELTARO");
                    ReportPropertyChanged("ID_BELTARO");
                }
            }
        }

        #endregion

        #region Navigation Properties
    
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("StageOmniModel", "FK_XFK12127_PRODUTOS_BARRA", "PRODUTO_CORES")]
        public PRODUTO_CORES PRODUTO_CORES
        {
            get
            {
                // This returns the Value of the EntityReference found by the qualified
                // relationship name and target role. The result is null when no PRODUTO_CORES is
                // currently related.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<PRODUTO_CORES>("StageOmniModel.FK_XFK12127_PRODUTOS_BARRA", "PRODUTO_CORES").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<PRODUTO_CORES>("StageOmniModel.FK_XFK12127_PRODUTOS_BARRA", "PRODUTO_CORES").Value = value;
            }
        }
    
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<PRODUTO_CORES> PRODUTO_CORESReference
        {
            get
            {
                // This exposes the EntityReference object itself, so callers can use its members
                // such as Load and EntityKey. The getter uses the same relationship and role names
                // as PRODUTO_CORES.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<PRODUTO_CORES>("StageOmniModel.FK_XFK12127_PRODUTOS_BARRA", "PRODUTO_CORES");
            }
            set
            {
                // Assigning null is ignored and the existing reference stays in place. A non-null
                // reference is handed to InitializeRelatedReference to become this entity's end of
                // the FK_XFK12127_PRODUTOS_BARRA relationship.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<PRODUTO_CORES>("StageOmniModel.FK_XFK12127_PRODUTOS_BARRA", "PRODUTO_CORES", value);
                }
            }
        }

        #endregion
    }
}
