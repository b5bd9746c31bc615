/*
 * Defines the CTB_LX_INDICADOR_CFOP entity as an Entity Framework EntityObject keyed by the byte
 * INDICADOR_CFOP, with an INATIVO flag, a required description and an optional date. Its setters
 * report each change to the tracker before and after writing the field, and the factory fills the
 * three non-nullable properties. The four navigation collections are not stored in the object:
 * each getter asks the RelationshipManager for the collection of one association, with a different
 * entity type on the other end of each.
 */
namespace Beltaro.POS9531.EDM
{
    // Definition of CTB_LX_INDICADOR_CFOP
    [global::System.Serializable()]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="PriviNia9531EDM", Name="CTB_LX_INDICADOR_CFOP")]
    public class CTB_LX_INDICADOR_CFOP : global::System.Data.Objects.DataClasses.EntityObject
    {

        private global::System.Nullable<global::System.DateTime> _DATA_PARA_TRANSFERENCIA;

        /// <summary>
        /// Backing field for the key. A new object starts with 0, and the field changes only
        /// through the guarded INDICADOR_CFOP setter.
        /// </summary>
        private byte _INDICADOR_CFOP;

        private bool _INATIVO;

        private string _DESCRICAO_INDICADOR_CFOP;

        #region Factory Method

        /// <summary>
        /// Create a new CTB_LX_INDICADOR_CFOP object.
        /// </summary>
        /// <param name="iNDICADOR_CFOP">Initial value of the INDICADOR_CFOP property.</param>
        /// <param name="iNATIVO">Initial value of the INATIVO property.</param>
        /// <param name="dESCRICAO_INDICADOR_CFOP">Initial value of the DESCRICAO_INDICADOR_CFOP property.</param>
        public static CTB_LX_INDICADOR_CFOP CreateCTB_LX_INDICADOR_CFOP(byte iNDICADOR_CFOP, bool iNATIVO, string dESCRICAO_INDICADOR_CFOP)
        {
            // DATA_PARA_TRANSFERENCIA is not a parameter, so it stays null. Passing 0 as
            // iNDICADOR_CFOP raises no notification, because the key is already 0.
            CTB_LX_INDICADOR_CFOP cTB_LX_INDICADOR_CFOP = new CTB_LX_INDICADOR_CFOP();
            cTB_LX_INDICADOR_CFOP.INDICADOR_CFOP = iNDICADOR_CFOP;
            cTB_LX_INDICADOR_CFOP.INATIVO = iNATIVO;
            // A null description makes the setter throw, so no object is returned.
            cTB_LX_INDICADOR_CFOP.DESCRICAO_INDICADOR_CFOP = dESCRICAO_INDICADOR_CFOP;
            return cTB_LX_INDICADOR_CFOP;
        }

        #endregion

        #region Primitive Properties

        /// <summary>
        /// Nullable DateTime. Null means no date is set, and the factory leaves it null.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.Nullable<global::System.DateTime> DATA_PARA_TRANSFERENCIA
        {
            get
            {
                return _DATA_PARA_TRANSFERENCIA;
            }
            set
            {
                this.ReportPropertyChanging("DATA_PARA_TRANSFERENCIA");
                _DATA_PARA_TRANSFERENCIA = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("DATA_PARA_TRANSFERENCIA");
            }
        }

        /// <summary>
        /// Entity key. Its setter is the only one in this class that checks for an unchanged value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        public byte INDICADOR_CFOP
        {
            get
            {
                return _INDICADOR_CFOP;
            }
            set
            {
                // Setting the current value again, such as 3 over 3, skips both notifications. For
                // an entity attached to a context, the framework rejects a real key change during
                // ReportPropertyChanging.
                if (_INDICADOR_CFOP != value)
                {
                    this.ReportPropertyChanging("INDICADOR_CFOP");
                    _INDICADOR_CFOP = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    this.ReportPropertyChanged("INDICADOR_CFOP");
                }
            }
        }

        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool INATIVO
        {
            get
            {
                return _INATIVO;
            }
            set
            {
                // The Changing/Changed pair fires on every assignment, even when the flag keeps
                // its value.
                this.ReportPropertyChanging("INATIVO");
                _INATIVO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("INATIVO");
            }
        }

        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string DESCRICAO_INDICADOR_CFOP
        {
            get
            {
                return _DESCRICAO_INDICADOR_CFOP;
            }
            set
            {
                this.ReportPropertyChanging("DESCRICAO_INDICADOR_CFOP");
                // SetValidValue(value, false) throws on null. ReportPropertyChanging has already
                // run by then, the field keeps its old text, and ReportPropertyChanged is not
                // reached.
                _DESCRICAO_INDICADOR_CFOP = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("DESCRICAO_INDICADOR_CFOP");
            }
        }

        #endregion

        #region Navigation Properties

        /// <summary>
        /// Collection of CTB_EXCECAO_IMPOSTO entities on the other end of XFK12045. It holds only
        /// the entities loaded or added so far. XmlIgnore and SoapIgnore exclude it from XML and
        /// SOAP output, while DataMember keeps it in data-contract serialization.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("PriviNia9531EDM", "XFK12045_CTB_EXCECAO_IMPOSTO", "CTB_EXCECAO_IMPOSTO")]
        public global::System.Data.Objects.DataClasses.EntityCollection<CTB_EXCECAO_IMPOSTO> CTB_EXCECAO_IMPOSTO_LISTA
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)(this)).RelationshipManager.GetRelatedCollection<CTB_EXCECAO_IMPOSTO>("PriviNia9531EDM.XFK12045_CTB_EXCECAO_IMPOSTO", "CTB_EXCECAO_IMPOSTO");
            }
            set
            {
                // A null assignment is ignored. A non-null collection is passed to
                // InitializeRelatedCollection for this association and role.
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)(this)).RelationshipManager.InitializeRelatedCollection<CTB_EXCECAO_IMPOSTO>("PriviNia9531EDM.XFK12045_CTB_EXCECAO_IMPOSTO", "CTB_EXCECAO_IMPOSTO", value);
                }
            }
        }

        /// <summary>
        /// Collection of ENTRADAS_ITEM entities on the other end of XFK12549, with the same getter
        /// and setter rules as CTB_EXCECAO_IMPOSTO_LISTA.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("PriviNia9531EDM", "XFK12549_ENTRADAS_ITEM", "ENTRADAS_ITEM")]
        public global::System.Data.Objects.DataClasses.EntityCollection<ENTRADAS_ITEM> ENTRADAS_ITEM_LISTA
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)(this)).RelationshipManager.GetRelatedCollection<ENTRADAS_ITEM>("PriviNia9531EDM.XFK12549_ENTRADAS_ITEM", "ENTRADAS_ITEM");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)(this)).RelationshipManager.InitializeRelatedCollection<ENTRADAS_ITEM>("PriviNia9531EDM.XFK12549_ENTRADAS_ITEM", "ENTRADAS_ITEM", value);
                }
            }
        }

        /// <summary>
        /// Collection of CTB_LX_CARACTERISTICA_CFOP entities on the other end of XFK13400. A null
        /// assignment is ignored.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("PriviNia9531EDM", "XFK13400_CTB_LX_CARACTERISTICA_CFOP", "CTB_LX_CARACTERISTICA_CFOP")]
        public global::System.Data.Objects.DataClasses.EntityCollection<CTB_LX_CARACTERISTICA_CFOP> CTB_LX_CARACTERISTICA_CFOP_LISTA
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)(this)).RelationshipManager.GetRelatedCollection<CTB_LX_CARACTERISTICA_CFOP>("PriviNia9531EDM.XFK13400_CTB_LX_CARACTERISTICA_CFOP", "CTB_LX_CARACTERISTICA_CFOP");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)(this)).RelationshipManager.InitializeRelatedCollection<CTB_LX_CARACTERISTICA_CFOP>("PriviNia9531EDM.XFK13400_CTB_LX_CARACTERISTICA_CFOP", "CTB_LX_CARACTERISTICA_CFOP", value);
                }
            }
        }

        /// <summary>
        /// Collection of CADASTRO_ITEM_FISCAL entities on the other end of XFK13609. It is resolved
        /// through the RelationshipManager on each read, like the other three collections.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("PriviNia9531EDM", "XFK13609_CADASTRO_ITEM_FISCAL", "CADASTRO_ITEM_FISCAL")]
        public global::System.Data.Objects.DataClasses.EntityCollection<CADASTRO_ITEM_FISCAL> CADASTRO_ITEM_FISCAL_LISTA
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)(this)).RelationshipManager.GetRelatedCollection<CADASTRO_ITEM_FISCAL>("PriviNia9531EDM.XFK13609_CADASTRO_ITEM_FISCAL", "CADASTRO_ITEM_FISCAL");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)(this)).RelationshipManager.InitializeRelatedCollection<CADASTRO_ITEM_FISCAL>("PriviNia9531EDM.XFK13609_CADASTRO_ITEM_FISCAL", "CADASTRO_ITEM_FISCAL", value);
                }
            }
        }

        #endregion

    }
}
