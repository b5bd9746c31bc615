/*
 * Defines the CTB_LX_IMPOSTO_TIPO entity as an Entity Framework EntityObject. Its column values
 * sit in private fields, a static factory fills the non-nullable ones, and the relationship
 * properties are resolved on demand through the entity's RelationshipManager. Every scalar setter
 * brackets its write with ReportPropertyChanging and ReportPropertyChanged, so the object
 * context's change tracker sees both the old and the new value. The key setter also skips both
 * calls when the value does not change. One association, XFK12107, links the type to itself:
 * IMPOSTO_APURAR points to a single other record, and that record lists this one in its
 * IMPOSTO_APURAR_LISTA.
 */
namespace Beltaro.POS9531.EDM
{
    // Definition of CTB_LX_IMPOSTO_TIPO
    [global::System.Serializable()]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="PriviNia9531EDM", Name="CTB_LX_IMPOSTO_TIPO")]
    public class CTB_LX_IMPOSTO_TIPO : global::System.Data.Objects.DataClasses.EntityObject
    {

        /// <summary>
        /// Backing fields for the properties below. In this class they are read and written only
        /// through those properties, because writing a field directly would skip the change
        /// notifications the tracker depends on.
        /// </summary>
        private bool _INATIVO;

        private bool _GERA_NA_ENTRADA;

        /// <summary>
        /// Nullable fields such as this one start as null, and the factory leaves them null. Their
        /// properties carry IsNullable=true.
        /// </summary>
        private global::System.Nullable<decimal> _VALOR_MIN_ARRECADACAO;

        private string _IMPOSTO;

        private global::System.Nullable<byte> _ID_IMPOSTO_APURAR_FK;

        private bool _AGREGA_APOS_ENCARGO;

        private global::System.Nullable<byte> _TIPO_APURACAO;

        private string _NOME_TECNICO;

        private global::System.Nullable<decimal> _ALIQUOTA;

        private bool _GERA_NA_SAIDA;

        private bool _AGREGA_APOS_DESCONTO;

        private global::System.Nullable<global::System.DateTime> _DATA_PARA_TRANSFERENCIA;

        private bool _GERA_NA_LOJA;

        private string _OBS_IMPOSTO;

        private bool _ALIQUOTA_FIXA;

        private global::System.Nullable<byte> _CALCULO_DECIMAL;

        private global::System.Nullable<byte> _INCIDENCIA;

        private bool _VALIDA_VALOR_PARCELA;

        private int _NRO_CASAS_DECIMAIS;

        private bool _INDICA_UF_APURACAO;

        /// <summary>
        /// Backing field for the entity key, which is marked EntityKeyProperty=true on its
        /// property. As a byte it holds 0 to 255, and a new object starts with 0.
        /// </summary>
        private byte _ID_IMPOSTO;

        #region Factory Method

        /// <summary>
        /// Create a new CTB_LX_IMPOSTO_TIPO object.
        /// </summary>
        /// <param name="iNATIVO">Initial value of the INATIVO property.</param>
        /// <param name="gERA_NA_ENTRADA">Initial value of the GERA_NA_ENTRADA property.</param>
        /// <param name="iMPOSTO">Initial value of the IMPOSTO property.</param>
        /// <param name="aGREGA_APOS_ENCARGO">Initial value of the AGREGA_APOS_ENCARGO property.</param>
        /// <param name="gERA_NA_SAIDA">Initial value of the GERA_NA_SAIDA property.</param>
        /// <param name="aGREGA_APOS_DESCONTO">Initial value of the AGREGA_APOS_DESCONTO property.</param>
        /// <param name="gERA_NA_LOJA">Initial value of the GERA_NA_LOJA property.</param>
        /// <param name="aLIQUOTA_FIXA">Initial value of the ALIQUOTA_FIXA property.</param>
        /// <param name="vALIDA_VALOR_PARCELA">Initial value of the VALIDA_VALOR_PARCELA property.</param>
        /// <param name="nRO_CASAS_DECIMAIS">Initial value of the NRO_CASAS_DECIMAIS property.</param>
        /// <param name="iNDICA_UF_APURACAO">Initial value of the INDICA_UF_APURACAO property.</param>
        /// <param name="iD_IMPOSTO">Initial value of the ID_IMPOSTO property.</param>
        public static CTB_LX_IMPOSTO_TIPO CreateCTB_LX_IMPOSTO_TIPO(bool iNATIVO, bool gERA_NA_ENTRADA, string iMPOSTO, bool aGREGA_APOS_ENCARGO, bool gERA_NA_SAIDA, bool aGREGA_APOS_DESCONTO, bool gERA_NA_LOJA, bool aLIQUOTA_FIXA, bool vALIDA_VALOR_PARCELA, int nRO_CASAS_DECIMAIS, bool iNDICA_UF_APURACAO, byte iD_IMPOSTO)
        {
            // Only the non-nullable properties are parameters. Every nullable one, such as
            // VALOR_MIN_ARRECADACAO, ALIQUOTA or DATA_PARA_TRANSFERENCIA, stays null until it is
            // set afterwards. Each value goes through its public setter, so the null check and the
            // notifications below also run during construction.
            CTB_LX_IMPOSTO_TIPO cTB_LX_IMPOSTO_TIPO = new CTB_LX_IMPOSTO_TIPO();
            cTB_LX_IMPOSTO_TIPO.INATIVO = iNATIVO;
            cTB_LX_IMPOSTO_TIPO.GERA_NA_ENTRADA = gERA_NA_ENTRADA;
            // IMPOSTO is required, so passing null for iMPOSTO makes its setter throw inside
            // SetValidValue, and the factory never returns an object.
            cTB_LX_IMPOSTO_TIPO.IMPOSTO = iMPOSTO;
            cTB_LX_IMPOSTO_TIPO.AGREGA_APOS_ENCARGO = aGREGA_APOS_ENCARGO;
            cTB_LX_IMPOSTO_TIPO.GERA_NA_SAIDA = gERA_NA_SAIDA;
            cTB_LX_IMPOSTO_TIPO.AGREGA_APOS_DESCONTO = aGREGA_APOS_DESCONTO;
            cTB_LX_IMPOSTO_TIPO.GERA_NA_LOJA = gERA_NA_LOJA;
            cTB_LX_IMPOSTO_TIPO.ALIQUOTA_FIXA = aLIQUOTA_FIXA;
            cTB_LX_IMPOSTO_TIPO.VALIDA_VALOR_PARCELA = vALIDA_VALOR_PARCELA;
            cTB_LX_IMPOSTO_TIPO.NRO_CASAS_DECIMAIS = nRO_CASAS_DECIMAIS;
            cTB_LX_IMPOSTO_TIPO.INDICA_UF_APURACAO = iNDICA_UF_APURACAO;
            // A fresh object already has key 0. Passing iD_IMPOSTO = 0 therefore hits the equality
            // guard in the key setter and raises no notification, while passing 5 raises one
            // Changing/Changed pair.
            cTB_LX_IMPOSTO_TIPO.ID_IMPOSTO = iD_IMPOSTO;
            return cTB_LX_IMPOSTO_TIPO;
        }

        #endregion

        #region Primitive Properties

        /// <summary>
        /// The pattern here is shared by every non-key scalar setter. ReportPropertyChanging runs
        /// before the field changes, so the tracker can capture the original value.
        /// ReportPropertyChanged runs after, so an attached entity is marked modified. The pair
        /// fires even when the new value equals the old one.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public bool INATIVO
        {
            get
            {
                return _INATIVO;
            }
            set
            {
                // The string passed must match this property's name, so the tracker records the
                // change against the right member.
                this.ReportPropertyChanging("INATIVO");
                // For a non-nullable value type such as bool, SetValidValue returns the value
                // unchanged.
                _INATIVO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("INATIVO");
            }
        }

        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool GERA_NA_ENTRADA
        {
            get
            {
                return _GERA_NA_ENTRADA;
            }
            set
            {
                this.ReportPropertyChanging("GERA_NA_ENTRADA");
                _GERA_NA_ENTRADA = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("GERA_NA_ENTRADA");
            }
        }

        /// <summary>
        /// Nullable decimal. Null is a legal value here and stays distinct from 0.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.Nullable<decimal> VALOR_MIN_ARRECADACAO
        {
            get
            {
                return _VALOR_MIN_ARRECADACAO;
            }
            set
            {
                this.ReportPropertyChanging("VALOR_MIN_ARRECADACAO");
                _VALOR_MIN_ARRECADACAO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("VALOR_MIN_ARRECADACAO");
            }
        }

        /// <summary>
        /// Required string column. IsNullable=false matches the false flag passed to SetValidValue
        /// below.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string IMPOSTO
        {
            get
            {
                return _IMPOSTO;
            }
            set
            {
                this.ReportPropertyChanging("IMPOSTO");
                // SetValidValue(value, false) throws when value is null. In that case
                // ReportPropertyChanging has already run, but the field keeps its old value and
                // ReportPropertyChanged is never reached.
                _IMPOSTO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("IMPOSTO");
            }
        }

        /// <summary>
        /// Optional byte of the same width as the ID_IMPOSTO key. Null means no value is stored.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<byte> ID_IMPOSTO_APURAR_FK
        {
            get
            {
                return _ID_IMPOSTO_APURAR_FK;
            }
            set
            {
                this.ReportPropertyChanging("ID_IMPOSTO_APURAR_FK");
                _ID_IMPOSTO_APURAR_FK = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("ID_IMPOSTO_APURAR_FK");
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public bool AGREGA_APOS_ENCARGO
        {
            get
            {
                return _AGREGA_APOS_ENCARGO;
            }
            set
            {
                this.ReportPropertyChanging("AGREGA_APOS_ENCARGO");
                _AGREGA_APOS_ENCARGO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("AGREGA_APOS_ENCARGO");
            }
        }

        /// <summary>
        /// Optional byte. Null and 0 are different states.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.Nullable<byte> TIPO_APURACAO
        {
            get
            {
                return _TIPO_APURACAO;
            }
            set
            {
                this.ReportPropertyChanging("TIPO_APURACAO");
                _TIPO_APURACAO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("TIPO_APURACAO");
            }
        }

        /// <summary>
        /// Optional string. SetValidValue(value, true) accepts null here, unlike the IMPOSTO
        /// setter.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string NOME_TECNICO
        {
            get
            {
                return _NOME_TECNICO;
            }
            set
            {
                this.ReportPropertyChanging("NOME_TECNICO");
                _NOME_TECNICO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("NOME_TECNICO");
            }
        }

        /// <summary>
        /// Nullable decimal. The setter applies no range or scale check, so any decimal, or null,
        /// is stored as given.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<decimal> ALIQUOTA
        {
            get
            {
                return _ALIQUOTA;
            }
            set
            {
                this.ReportPropertyChanging("ALIQUOTA");
                _ALIQUOTA = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("ALIQUOTA");
            }
        }

        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool GERA_NA_SAIDA
        {
            get
            {
                return _GERA_NA_SAIDA;
            }
            set
            {
                this.ReportPropertyChanging("GERA_NA_SAIDA");
                _GERA_NA_SAIDA = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("GERA_NA_SAIDA");
            }
        }

        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool AGREGA_APOS_DESCONTO
        {
            get
            {
                return _AGREGA_APOS_DESCONTO;
            }
            set
            {
                this.ReportPropertyChanging("AGREGA_APOS_DESCONTO");
                _AGREGA_APOS_DESCONTO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("AGREGA_APOS_DESCONTO");
            }
        }

        /// <summary>
        /// Nullable DateTime. Null means no date is set.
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

        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool GERA_NA_LOJA
        {
            get
            {
                return _GERA_NA_LOJA;
            }
            set
            {
                this.ReportPropertyChanging("GERA_NA_LOJA");
                _GERA_NA_LOJA = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("GERA_NA_LOJA");
            }
        }

        /// <summary>
        /// Optional string, like NOME_TECNICO. A null value is stored without error.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public string OBS_IMPOSTO
        {
            get
            {
                return _OBS_IMPOSTO;
            }
            set
            {
                this.ReportPropertyChanging("OBS_IMPOSTO");
                _OBS_IMPOSTO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("OBS_IMPOSTO");
            }
        }

        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool ALIQUOTA_FIXA
        {
            get
            {
                return _ALIQUOTA_FIXA;
            }
            set
            {
                this.ReportPropertyChanging("ALIQUOTA_FIXA");
                _ALIQUOTA_FIXA = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("ALIQUOTA_FIXA");
            }
        }

        /// <summary>
        /// Optional byte, stored as given with no range check beyond the byte type itself.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.Nullable<byte> CALCULO_DECIMAL
        {
            get
            {
                return _CALCULO_DECIMAL;
            }
            set
            {
                this.ReportPropertyChanging("CALCULO_DECIMAL");
                _CALCULO_DECIMAL = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("CALCULO_DECIMAL");
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.Nullable<byte> INCIDENCIA
        {
            get
            {
                return _INCIDENCIA;
            }
            set
            {
                this.ReportPropertyChanging("INCIDENCIA");
                _INCIDENCIA = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("INCIDENCIA");
            }
        }

        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool VALIDA_VALOR_PARCELA
        {
            get
            {
                return _VALIDA_VALOR_PARCELA;
            }
            set
            {
                this.ReportPropertyChanging("VALIDA_VALOR_PARCELA");
                _VALIDA_VALOR_PARCELA = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("VALIDA_VALOR_PARCELA");
            }
        }

        /// <summary>
        /// Non-nullable int with no range check in the setter, so any int, including a negative
        /// one, is stored as given.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public int NRO_CASAS_DECIMAIS
        {
            get
            {
                return _NRO_CASAS_DECIMAIS;
            }
            set
            {
                this.ReportPropertyChanging("NRO_CASAS_DECIMAIS");
                _NRO_CASAS_DECIMAIS = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("NRO_CASAS_DECIMAIS");
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public bool INDICA_UF_APURACAO
        {
            get
            {
                return _INDICA_UF_APURACAO;
            }
            set
            {
                this.ReportPropertyChanging("INDICA_UF_APURACAO");
                _INDICA_UF_APURACAO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("INDICA_UF_APURACAO");
            }
        }

        /// <summary>
        /// Entity key. Unlike every other setter in this class, this one compares the new value
        /// with the current one before reporting.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public byte ID_IMPOSTO
        {
            get
            {
                return _ID_IMPOSTO;
            }
            set
            {
                // Because of this guard, reassigning the current key (setting 7 when it is already
                // 7) does nothing. Only a real change reports. For an entity attached to a
                // context, the framework rejects key changes during ReportPropertyChanging.
                if (_ID_IMPOSTO != value)
                {
                    this.ReportPropertyChanging("ID_IMPOSTO");
                    _ID_IMPOSTO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    this.ReportPropertyChanged("ID_IMPOSTO");
                }
            }
        }

        #endregion

        #region Navigation Properties

        /// <summary>
        /// Collection end of the self-referencing association XFK12107, in role
        /// CTB_LX_IMPOSTO_TIPO1. Its other end is IMPOSTO_APURAR below. XmlIgnore and SoapIgnore
        /// keep this property out of XML and SOAP serialization, while DataMember keeps it in
        /// data-contract serialization. There, IsReference=true on the class lets references
        /// between the two ends serialize without endless recursion.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("PriviNia9531EDM", "XFK12107_CTB_LX_IMPOSTO_TIPO", "CTB_LX_IMPOSTO_TIPO1")]
        public global::System.Data.Objects.DataClasses.EntityCollection<CTB_LX_IMPOSTO_TIPO> IMPOSTO_APURAR_LISTA
        {
            get
            {
                // Returns the collection the RelationshipManager holds for this role. It contains
                // only the entities already loaded or added; calling Load on it fetches the rest.
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)(this)).RelationshipManager.GetRelatedCollection<CTB_LX_IMPOSTO_TIPO>("PriviNia9531EDM.XFK12107_CTB_LX_IMPOSTO_TIPO", "CTB_LX_IMPOSTO_TIPO1");
            }
            set
            {
                // A null assignment is silently ignored, so the getter keeps returning the
                // manager's collection. A non-null collection is handed to
                // InitializeRelatedCollection for this role.
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)(this)).RelationshipManager.InitializeRelatedCollection<CTB_LX_IMPOSTO_TIPO>("PriviNia9531EDM.XFK12107_CTB_LX_IMPOSTO_TIPO", "CTB_LX_IMPOSTO_TIPO1", value);
                }
            }
        }

        /// <summary>
        /// Collection of CTB_EXCECAO_IMPOSTO_ITEM entities on the other end of association
        /// XFK12527. It uses the same get and set pattern as IMPOSTO_APURAR_LISTA.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("PriviNia9531EDM", "XFK12527_CTB_EXCECAO_IMPOSTO_ITEM", "CTB_EXCECAO_IMPOSTO_ITEM")]
        public global::System.Data.Objects.DataClasses.EntityCollection<CTB_EXCECAO_IMPOSTO_ITEM> CTB_EXCECAO_IMPOSTO_ITEM_LISTA
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)(this)).RelationshipManager.GetRelatedCollection<CTB_EXCECAO_IMPOSTO_ITEM>("PriviNia9531EDM.XFK12527_CTB_EXCECAO_IMPOSTO_ITEM", "CTB_EXCECAO_IMPOSTO_ITEM");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)(this)).RelationshipManager.InitializeRelatedCollection<CTB_EXCECAO_IMPOSTO_ITEM>("PriviNia9531EDM.XFK12527_CTB_EXCECAO_IMPOSTO_ITEM", "CTB_EXCECAO_IMPOSTO_ITEM", value);
                }
            }
        }

        /// <summary>
        /// Collection of ENTRADAS_IMPOSTO entities on the other end of association XFK12523. A null
        /// assignment is ignored, as in the other collection setters.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("PriviNia9531EDM", "XFK12523_ENTRADAS_IMPOSTO", "ENTRADAS_IMPOSTO")]
        public global::System.Data.Objects.DataClasses.EntityCollection<ENTRADAS_IMPOSTO> ENTRADAS_IMPOSTO_LISTA
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)(this)).RelationshipManager.GetRelatedCollection<ENTRADAS_IMPOSTO>("PriviNia9531EDM.XFK12523_ENTRADAS_IMPOSTO", "ENTRADAS_IMPOSTO");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)(this)).RelationshipManager.InitializeRelatedCollection<ENTRADAS_IMPOSTO>("PriviNia9531EDM.XFK12523_ENTRADAS_IMPOSTO", "ENTRADAS_IMPOSTO", value);
                }
            }
        }

        /// <summary>
        /// Single-entity end of XFK12107, in role CTB_LX_IMPOSTO_TIPO. If A.IMPOSTO_APURAR is B,
        /// then B's IMPOSTO_APURAR_LISTA contains A.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("PriviNia9531EDM", "XFK12107_CTB_LX_IMPOSTO_TIPO", "CTB_LX_IMPOSTO_TIPO")]
        public CTB_LX_IMPOSTO_TIPO IMPOSTO_APURAR
        {
            get
            {
                // Value is null when no related record is set or when it has not been loaded.
                // Reading it loads the record only if lazy loading is enabled on the context.
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<CTB_LX_IMPOSTO_TIPO>("PriviNia9531EDM.XFK12107_CTB_LX_IMPOSTO_TIPO", "CTB_LX_IMPOSTO_TIPO").Value;
            }
            // Assigning null removes the relationship. Assigning an entity replaces any previous
            // one, and the framework keeps the other end's collection in step.
            set
            {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<CTB_LX_IMPOSTO_TIPO>("PriviNia9531EDM.XFK12107_CTB_LX_IMPOSTO_TIPO", "CTB_LX_IMPOSTO_TIPO").Value = value;
            }
        }

        /// <summary>
        /// Exposes the EntityReference itself, so callers can call Load or read its EntityKey
        /// without touching Value. Browsable(false) hides it from designers and property grids.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public global::System.Data.Objects.DataClasses.EntityReference<CTB_LX_IMPOSTO_TIPO> IMPOSTO_APURARReference
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<CTB_LX_IMPOSTO_TIPO>("PriviNia9531EDM.XFK12107_CTB_LX_IMPOSTO_TIPO", "CTB_LX_IMPOSTO_TIPO");
            }
            set
            {
                // A null assignment is ignored. A non-null reference is passed to
                // InitializeRelatedReference for the same association and role that IMPOSTO_APURAR
                // uses.
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)(this)).RelationshipManager.InitializeRelatedReference<CTB_LX_IMPOSTO_TIPO>("PriviNia9531EDM.XFK12107_CTB_LX_IMPOSTO_TIPO", "CTB_LX_IMPOSTO_TIPO", value);
                }
            }
        }

        #endregion

    }
}
