/*
 * Defines PRD_ARTIGO as an Entity Framework EntityObject with scalar properties backed by private
 * fields, one key property (ID_ARTIGO) and three related collections reached through the entity's
 * RelationshipManager. Each non-key scalar setter runs the same sequence: a partial Changing hook,
 * ReportPropertyChanging, a StructuralObject.SetValidValue check, ReportPropertyChanged, then a
 * partial Changed hook. That sequence lets the change tracker and any PropertyChanged listeners
 * see every assignment. The static CreatePRD_ARTIGO factory fills only the members marked
 * IsNullable=false, so the Nullable<T> and nullable string members stay null. DataContract with
 * IsReference=true lets the graph, including the navigation collections, serialize once per entity
 * even when an entity is reachable by more than one path.
 */
namespace Beltaro.TCS0101.EDM
{
    [global::System.Serializable()]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="BeltaroTCS0101EDM", Name="PRD_ARTIGO")]
    public partial class PRD_ARTIGO : global::System.Data.Objects.DataClasses.EntityObject
    {
        /// <summary>
        /// Builds a detached instance and assigns every non-nullable member through its public
        /// setter, so the same hooks, change reports and null checks run as for any later
        /// assignment. Members not listed here keep their defaults: null for the Nullable&lt;T&gt;
        /// properties and for OBS_ARTIGO and REF_MARCA_FABRICANTE. The assignments run in the order
        /// written, so a bad argument throws partway through and the half-filled object is never
        /// returned.
        /// </summary>
        public static PRD_ARTIGO CreatePRD_ARTIGO(bool iNATIVO, global::System.DateTime dATA_ATUALIZACAO, int iD_CLASSE_VARIANTE, short iD_CLASSE, short iD_STATUS, string cOD_ARTIGO, string dESC_ARTIGO, string lX_INDICADOR_MERCADORIA, bool vARIA_PRECO_SKU, bool iTEM_FISCAL_POR_SKU, int iD_PRD_MERCADOLOGICO, bool cTRL_ESTOQUE, int iD_ARTIGO)
        {
            // The new object starts with every backing field at its default, e.g. _ID_ARTIGO is 0
            // and _COD_ARTIGO is null, until the assignments below run.
            PRD_ARTIGO pRD_ARTIGO = new PRD_ARTIGO();
            pRD_ARTIGO.INATIVO = iNATIVO;
            pRD_ARTIGO.DATA_ATUALIZACAO = dATA_ATUALIZACAO;
            pRD_ARTIGO.ID_CLASSE_VARIANTE = iD_CLASSE_VARIANTE;
            pRD_ARTIGO.ID_CLASSE = iD_CLASSE;
            pRD_ARTIGO.ID_STATUS = iD_STATUS;
            // COD_ARTIGO, DESC_ARTIGO and LX_INDICADOR_MERCADORIA pass isNullable false to
            // SetValidValue, so a null argument for any of them throws a ConstraintException here
            // and the factory never reaches its return.
            pRD_ARTIGO.COD_ARTIGO = cOD_ARTIGO;
            pRD_ARTIGO.DESC_ARTIGO = dESC_ARTIGO;
            pRD_ARTIGO.LX_INDICADOR_MERCADORIA = lX_INDICADOR_MERCADORIA;
            pRD_ARTIGO.VARIA_PRECO_SKU = vARIA_PRECO_SKU;
            pRD_ARTIGO.ITEM_FISCAL_POR_SKU = iTEM_FISCAL_POR_SKU;
            pRD_ARTIGO.ID_PRD_MERCADOLOGICO = iD_PRD_MERCADOLOGICO;
            pRD_ARTIGO.CTRL_ESTOQUE = cTRL_ESTOQUE;
            // The key setter compares against the current field, which is still 0 on a fresh
            // object: passing 0 skips the hooks and change reports entirely, while passing 5 runs
            // them and stores 5.
            pRD_ARTIGO.ID_ARTIGO = iD_ARTIGO;
            return pRD_ARTIGO;
        }
        #region Primitive Properties
        
        /// <summary>
        /// Non-nullable bool column; DataMember includes it in DataContract serialization, and the
        /// deserializer assigns it through this setter, so the hooks and change reports run then
        /// too.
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
                // The partial Changing hook runs first and receives the incoming value before
                // anything is reported or stored; with no implementing part of the class the
                // compiler drops this call.
                this.OnINATIVOChanging(value);
                // Must precede the assignment so the change tracker can record the original value
                // before _INATIVO is overwritten; the setter does not compare old and new, so
                // assigning the same value still reports a change.
                this.ReportPropertyChanging("INATIVO");
                // For a bool, SetValidValue returns the value unchanged; the propertyName argument
                // is only used in messages of the overloads that can reject input.
                _INATIVO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "INATIVO");
                // Pairs with the Changing report above; if anything between them throws, only the
                // Changing report has been issued and this line and the Changed hook are skipped.
                this.ReportPropertyChanged("INATIVO");
                // The partial Changed hook runs last, after the new value is stored and reported,
                // so an implementation can read the updated property.
                this.OnINATIVOChanged();
            }
        }
        private bool _INATIVO;
        partial void OnINATIVOChanging(bool value);
        partial void OnINATIVOChanged();
        
        /// <summary>
        /// Non-nullable DateTime; because it is a value type the factory must supply it, and an
        /// unset instance holds DateTime.MinValue.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.DateTime DATA_ATUALIZACAO
        {
            get
            {
                return _DATA_ATUALIZACAO;
            }
            set
            {
                this.OnDATA_ATUALIZACAOChanging(value);
                this.ReportPropertyChanging("DATA_ATUALIZACAO");
                // The non-nullable DateTime overload of SetValidValue passes the value through; no
                // range check is made here on what the database column may accept.
                _DATA_ATUALIZACAO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "DATA_ATUALIZACAO");
                this.ReportPropertyChanged("DATA_ATUALIZACAO");
                this.OnDATA_ATUALIZACAOChanged();
            }
        }
        private global::System.DateTime _DATA_ATUALIZACAO;
        partial void OnDATA_ATUALIZACAOChanging(global::System.DateTime value);
        partial void OnDATA_ATUALIZACAOChanged();
        
        /// <summary>
        /// Nullable string: its setter passes isNullable true, so null is stored without error, and
        /// the factory leaves it null.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public string OBS_ARTIGO
        {
            get
            {
                return _OBS_ARTIGO;
            }
            set
            {
                this.OnOBS_ARTIGOChanging(value);
                this.ReportPropertyChanging("OBS_ARTIGO");
                // The true argument allows null; an empty string is stored as given, since only
                // null is checked by this overload.
                _OBS_ARTIGO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "OBS_ARTIGO");
                this.ReportPropertyChanged("OBS_ARTIGO");
                this.OnOBS_ARTIGOChanged();
            }
        }
        private string _OBS_ARTIGO;
        partial void OnOBS_ARTIGOChanging(string value);
        partial void OnOBS_ARTIGOChanged();
        
        /// <summary>
        /// Nullable&lt;int&gt;, so the property can hold null as well as any int; the factory never
        /// sets it.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<int> ID_MARCA_FABRICANTE_ATRIBUTO
        {
            get
            {
                return _ID_MARCA_FABRICANTE_ATRIBUTO;
            }
            set
            {
                this.OnID_MARCA_FABRICANTE_ATRIBUTOChanging(value);
                this.ReportPropertyChanging("ID_MARCA_FABRICANTE_ATRIBUTO");
                // The Nullable<int> overload of SetValidValue accepts null and any int alike, so
                // this line never rejects a value.
                _ID_MARCA_FABRICANTE_ATRIBUTO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "ID_MARCA_FABRICANTE_ATRIBUTO");
                this.ReportPropertyChanged("ID_MARCA_FABRICANTE_ATRIBUTO");
                this.OnID_MARCA_FABRICANTE_ATRIBUTOChanged();
            }
        }
        private global::System.Nullable<int> _ID_MARCA_FABRICANTE_ATRIBUTO;
        partial void OnID_MARCA_FABRICANTE_ATRIBUTOChanging(global::System.Nullable<int> value);
        partial void OnID_MARCA_FABRICANTE_ATRIBUTOChanged();
        
        /// <summary>
        /// Non-nullable int supplied by the factory; an unset instance holds 0.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int ID_CLASSE_VARIANTE
        {
            get
            {
                return _ID_CLASSE_VARIANTE;
            }
            set
            {
                this.OnID_CLASSE_VARIANTEChanging(value);
                this.ReportPropertyChanging("ID_CLASSE_VARIANTE");
                _ID_CLASSE_VARIANTE = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "ID_CLASSE_VARIANTE");
                this.ReportPropertyChanged("ID_CLASSE_VARIANTE");
                this.OnID_CLASSE_VARIANTEChanged();
            }
        }
        private int _ID_CLASSE_VARIANTE;
        partial void OnID_CLASSE_VARIANTEChanging(int value);
        partial void OnID_CLASSE_VARIANTEChanged();
        
        /// <summary>
        /// Declared short, so values are limited to -32768 through 32767; a wider int must be cast
        /// by the caller before assignment.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public short ID_CLASSE
        {
            get
            {
                return _ID_CLASSE;
            }
            set
            {
                this.OnID_CLASSEChanging(value);
                this.ReportPropertyChanging("ID_CLASSE");
                _ID_CLASSE = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "ID_CLASSE");
                this.ReportPropertyChanged("ID_CLASSE");
                this.OnID_CLASSEChanged();
            }
        }
        private short _ID_CLASSE;
        partial void OnID_CLASSEChanging(short value);
        partial void OnID_CLASSEChanged();
        
        /// <summary>
        /// Also a short, limited to the same range as ID_CLASSE, and required by the factory.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public short ID_STATUS
        {
            get
            {
                return _ID_STATUS;
            }
            set
            {
                this.OnID_STATUSChanging(value);
                this.ReportPropertyChanging("ID_STATUS");
                _ID_STATUS = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "ID_STATUS");
                this.ReportPropertyChanged("ID_STATUS");
                this.OnID_STATUSChanged();
            }
        }
        private short _ID_STATUS;
        partial void OnID_STATUSChanging(short value);
        partial void OnID_STATUSChanged();
        
        /// <summary>
        /// Non-nullable string required by the factory; the EdmScalarProperty IsNullable=false
        /// matches the false flag passed to SetValidValue below.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string COD_ARTIGO
        {
            get
            {
                return _COD_ARTIGO;
            }
            set
            {
                this.OnCOD_ARTIGOChanging(value);
                this.ReportPropertyChanging("COD_ARTIGO");
                // Passing false makes SetValidValue throw a ConstraintException on null;
                // ReportPropertyChanging has already run by then, but the field keeps its old
                // value.
                _COD_ARTIGO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false, "COD_ARTIGO");
                this.ReportPropertyChanged("COD_ARTIGO");
                this.OnCOD_ARTIGOChanged();
            }
        }
        private string _COD_ARTIGO;
        partial void OnCOD_ARTIGOChanging(string value);
        partial void OnCOD_ARTIGOChanged();
        
        /// <summary>
        /// Non-nullable string with the same null rule as COD_ARTIGO.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string DESC_ARTIGO
        {
            get
            {
                return _DESC_ARTIGO;
            }
            set
            {
                this.OnDESC_ARTIGOChanging(value);
                this.ReportPropertyChanging("DESC_ARTIGO");
                // A null value throws here after OnDESC_ARTIGOChanging and ReportPropertyChanging
                // have run, so a Changing hook must not assume the assignment will succeed.
                _DESC_ARTIGO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false, "DESC_ARTIGO");
                this.ReportPropertyChanged("DESC_ARTIGO");
                this.OnDESC_ARTIGOChanged();
            }
        }
        private string _DESC_ARTIGO;
        partial void OnDESC_ARTIGOChanging(string value);
        partial void OnDESC_ARTIGOChanged();
        
        /// <summary>
        /// Nullable&lt;short&gt;: holds null or a value from -32768 through 32767.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<short> ID_UNIDADE_MEDIDA
        {
            get
            {
                return _ID_UNIDADE_MEDIDA;
            }
            set
            {
                this.OnID_UNIDADE_MEDIDAChanging(value);
                this.ReportPropertyChanging("ID_UNIDADE_MEDIDA");
                _ID_UNIDADE_MEDIDA = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "ID_UNIDADE_MEDIDA");
                this.ReportPropertyChanged("ID_UNIDADE_MEDIDA");
                this.OnID_UNIDADE_MEDIDAChanged();
            }
        }
        private global::System.Nullable<short> _ID_UNIDADE_MEDIDA;
        partial void OnID_UNIDADE_MEDIDAChanging(global::System.Nullable<short> value);
        partial void OnID_UNIDADE_MEDIDAChanged();
        
        /// <summary>
        /// Nullable&lt;int&gt; left null by the factory; the setter accepts null and any int.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<int> ID_PRD_MERCADOLOGICO_AUX2
        {
            get
            {
                return _ID_PRD_MERCADOLOGICO_AUX2;
            }
            set
            {
                this.OnID_PRD_MERCADOLOGICO_AUX2Changing(value);
                this.ReportPropertyChanging("ID_PRD_MERCADOLOGICO_AUX2");
                _ID_PRD_MERCADOLOGICO_AUX2 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "ID_PRD_MERCADOLOGICO_AUX2");
                this.ReportPropertyChanged("ID_PRD_MERCADOLOGICO_AUX2");
                this.OnID_PRD_MERCADOLOGICO_AUX2Changed();
            }
        }
        private global::System.Nullable<int> _ID_PRD_MERCADOLOGICO_AUX2;
        partial void OnID_PRD_MERCADOLOGICO_AUX2Changing(global::System.Nullable<int> value);
        partial void OnID_PRD_MERCADOLOGICO_AUX2Changed();
        
        /// <summary>
        /// Non-nullable string required by the factory; like the other required strings it rejects
        /// null but accepts an empty string.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string LX_INDICADOR_MERCADORIA
        {
            get
            {
                return _LX_INDICADOR_MERCADORIA;
            }
            set
            {
                this.OnLX_INDICADOR_MERCADORIAChanging(value);
                this.ReportPropertyChanging("LX_INDICADOR_MERCADORIA");
                // The false flag makes a null assignment throw a ConstraintException, leaving
                // _LX_INDICADOR_MERCADORIA unchanged.
                _LX_INDICADOR_MERCADORIA = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false, "LX_INDICADOR_MERCADORIA");
                this.ReportPropertyChanged("LX_INDICADOR_MERCADORIA");
                this.OnLX_INDICADOR_MERCADORIAChanged();
            }
        }
        private string _LX_INDICADOR_MERCADORIA;
        partial void OnLX_INDICADOR_MERCADORIAChanging(string value);
        partial void OnLX_INDICADOR_MERCADORIAChanged();
        
        /// <summary>
        /// Nullable&lt;int&gt; left null by the factory; nothing in this class ties its value to
        /// ITEM_FISCAL_POR_SKU.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<int> ID_ITEM_FISCAL
        {
            get
            {
                return _ID_ITEM_FISCAL;
            }
            set
            {
                this.OnID_ITEM_FISCALChanging(value);
                this.ReportPropertyChanging("ID_ITEM_FISCAL");
                _ID_ITEM_FISCAL = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "ID_ITEM_FISCAL");
                this.ReportPropertyChanged("ID_ITEM_FISCAL");
                this.OnID_ITEM_FISCALChanged();
            }
        }
        private global::System.Nullable<int> _ID_ITEM_FISCAL;
        partial void OnID_ITEM_FISCALChanging(global::System.Nullable<int> value);
        partial void OnID_ITEM_FISCALChanged();
        
        /// <summary>
        /// Nullable&lt;int&gt; with the same pattern as ID_PRD_MERCADOLOGICO_AUX2; null is stored
        /// as given.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<int> ID_PRD_MERCADOLOGICO_AUX1
        {
            get
            {
                return _ID_PRD_MERCADOLOGICO_AUX1;
            }
            set
            {
                this.OnID_PRD_MERCADOLOGICO_AUX1Changing(value);
                this.ReportPropertyChanging("ID_PRD_MERCADOLOGICO_AUX1");
                _ID_PRD_MERCADOLOGICO_AUX1 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "ID_PRD_MERCADOLOGICO_AUX1");
                this.ReportPropertyChanged("ID_PRD_MERCADOLOGICO_AUX1");
                this.OnID_PRD_MERCADOLOGICO_AUX1Changed();
            }
        }
        private global::System.Nullable<int> _ID_PRD_MERCADOLOGICO_AUX1;
        partial void OnID_PRD_MERCADOLOGICO_AUX1Changing(global::System.Nullable<int> value);
        partial void OnID_PRD_MERCADOLOGICO_AUX1Changed();
        
        /// <summary>
        /// Nullable&lt;byte&gt;, so besides null it can only hold 0 through 255.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<byte> NUMERO_DECIMAIS
        {
            get
            {
                return _NUMERO_DECIMAIS;
            }
            set
            {
                this.OnNUMERO_DECIMAISChanging(value);
                this.ReportPropertyChanging("NUMERO_DECIMAIS");
                _NUMERO_DECIMAIS = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "NUMERO_DECIMAIS");
                this.ReportPropertyChanged("NUMERO_DECIMAIS");
                this.OnNUMERO_DECIMAISChanged();
            }
        }
        private global::System.Nullable<byte> _NUMERO_DECIMAIS;
        partial void OnNUMERO_DECIMAISChanging(global::System.Nullable<byte> value);
        partial void OnNUMERO_DECIMAISChanged();
        
        /// <summary>
        /// Nullable&lt;DateTime&gt;, unlike DATA_ATUALIZACAO, so it may stay null; the factory does
        /// not set it.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.DateTime> DATA_CADASTRO
        {
            get
            {
                return _DATA_CADASTRO;
            }
            set
            {
                this.OnDATA_CADASTROChanging(value);
                this.ReportPropertyChanging("DATA_CADASTRO");
                _DATA_CADASTRO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "DATA_CADASTRO");
                this.ReportPropertyChanged("DATA_CADASTRO");
                this.OnDATA_CADASTROChanged();
            }
        }
        private global::System.Nullable<global::System.DateTime> _DATA_CADASTRO;
        partial void OnDATA_CADASTROChanging(global::System.Nullable<global::System.DateTime> value);
        partial void OnDATA_CADASTROChanged();
        
        /// <summary>
        /// Nullable&lt;decimal&gt;; the setter places no limit on sign, scale or precision, so any
        /// such limit must come from the store.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.Nullable<decimal> PESO
        {
            get
            {
                return _PESO;
            }
            set
            {
                this.OnPESOChanging(value);
                this.ReportPropertyChanging("PESO");
                _PESO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "PESO");
                this.ReportPropertyChanged("PESO");
                this.OnPESOChanged();
            }
        }
        private global::System.Nullable<decimal> _PESO;
        partial void OnPESOChanging(global::System.Nullable<decimal> value);
        partial void OnPESOChanged();
        
        /// <summary>
        /// Non-nullable bool required by the factory; an unset instance holds false.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool VARIA_PRECO_SKU
        {
            get
            {
                return _VARIA_PRECO_SKU;
            }
            set
            {
                this.OnVARIA_PRECO_SKUChanging(value);
                this.ReportPropertyChanging("VARIA_PRECO_SKU");
                _VARIA_PRECO_SKU = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "VARIA_PRECO_SKU");
                this.ReportPropertyChanged("VARIA_PRECO_SKU");
                this.OnVARIA_PRECO_SKUChanged();
            }
        }
        private bool _VARIA_PRECO_SKU;
        partial void OnVARIA_PRECO_SKUChanging(bool value);
        partial void OnVARIA_PRECO_SKUChanged();
        
        /// <summary>
        /// Non-nullable bool required by the factory; the setter stores it without relating it to
        /// ID_ITEM_FISCAL.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public bool ITEM_FISCAL_POR_SKU
        {
            get
            {
                return _ITEM_FISCAL_POR_SKU;
            }
            set
            {
                this.OnITEM_FISCAL_POR_SKUChanging(value);
                this.ReportPropertyChanging("ITEM_FISCAL_POR_SKU");
                _ITEM_FISCAL_POR_SKU = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "ITEM_FISCAL_POR_SKU");
                this.ReportPropertyChanged("ITEM_FISCAL_POR_SKU");
                this.OnITEM_FISCAL_POR_SKUChanged();
            }
        }
        private bool _ITEM_FISCAL_POR_SKU;
        partial void OnITEM_FISCAL_POR_SKUChanging(bool value);
        partial void OnITEM_FISCAL_POR_SKUChanged();
        
        /// <summary>
        /// Non-nullable int required by the factory, in contrast to the nullable AUX1 and AUX2
        /// members.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int ID_PRD_MERCADOLOGICO
        {
            get
            {
                return _ID_PRD_MERCADOLOGICO;
            }
            set
            {
                this.OnID_PRD_MERCADOLOGICOChanging(value);
                this.ReportPropertyChanging("ID_PRD_MERCADOLOGICO");
                _ID_PRD_MERCADOLOGICO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "ID_PRD_MERCADOLOGICO");
                this.ReportPropertyChanged("ID_PRD_MERCADOLOGICO");
                this.OnID_PRD_MERCADOLOGICOChanged();
            }
        }
        private int _ID_PRD_MERCADOLOGICO;
        partial void OnID_PRD_MERCADOLOGICOChanging(int value);
        partial void OnID_PRD_MERCADOLOGICOChanged();
        
        /// <summary>
        /// Non-nullable bool required by the factory; assigning the current value still raises both
        /// change reports.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool CTRL_ESTOQUE
        {
            get
            {
                return _CTRL_ESTOQUE;
            }
            set
            {
                this.OnCTRL_ESTOQUEChanging(value);
                this.ReportPropertyChanging("CTRL_ESTOQUE");
                _CTRL_ESTOQUE = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "CTRL_ESTOQUE");
                this.ReportPropertyChanged("CTRL_ESTOQUE");
                this.OnCTRL_ESTOQUEChanged();
            }
        }
        private bool _CTRL_ESTOQUE;
        partial void OnCTRL_ESTOQUEChanging(bool value);
        partial void OnCTRL_ESTOQUEChanged();
        
        /// <summary>
        /// Nullable string; the setter passes isNullable true, so null is stored without error.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string REF_MARCA_FABRICANTE
        {
            get
            {
                return _REF_MARCA_FABRICANTE;
            }
            set
            {
                this.OnREF_MARCA_FABRICANTEChanging(value);
                this.ReportPropertyChanging("REF_MARCA_FABRICANTE");
                // The true flag means this line never throws for null, unlike the required string
                // properties.
                _REF_MARCA_FABRICANTE = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "REF_MARCA_FABRICANTE");
                this.ReportPropertyChanged("REF_MARCA_FABRICANTE");
                this.OnREF_MARCA_FABRICANTEChanged();
            }
        }
        private string _REF_MARCA_FABRICANTE;
        partial void OnREF_MARCA_FABRICANTEChanging(string value);
        partial void OnREF_MARCA_FABRICANTEChanged();
        
        /// <summary>
        /// The only property with EntityKeyProperty=true, so it identifies the entity to the
        /// ObjectContext; it is also the only setter that compares before changing.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int ID_ARTIGO
        {
            get
            {
                return _ID_ARTIGO;
            }
            set
            {
                // Reporting a change to a key property of an attached entity makes the change
                // tracker throw; this equality guard turns an assignment of the current value into
                // a no-op, so only a real key change reaches ReportPropertyChanging.
                if (_ID_ARTIGO != value)
                {
                    this.OnID_ARTIGOChanging(value);
                    this.ReportPropertyChanging("ID_ARTIGO");
                    // Runs only when the value differs, e.g. on a fresh object moving from 0 to 5;
                    // on an attached entity the preceding ReportPropertyChanging throws before
                    // this line.
                    _ID_ARTIGO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "ID_ARTIGO");
                    this.ReportPropertyChanged("ID_ARTIGO");
                    this.OnID_ARTIGOChanged();
                }
            }
        }
        private int _ID_ARTIGO;
        partial void OnID_ARTIGOChanging(int value);
        partial void OnID_ARTIGOChanged();
        
        #endregion
        #region Navigation Properties
        
        /// <summary>
        /// XmlIgnore and SoapIgnore keep this collection out of XML and SOAP serialization, while
        /// DataMember keeps it in DataContract serialization.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("BeltaroTCS0101EDM", "XFK_PRD_ARTIGO_VARIANTE_VALOR_3", "PRD_ARTIGO_VARIANTE_VALOR")]
        public global::System.Data.Objects.DataClasses.EntityCollection<PRD_ARTIGO_VARIANTE_VALOR> PRD_ARTIGO_VARIANTE_VALOR_LISTA
        {
            get
            {
                // Returns the collection the RelationshipManager holds for relationship
                // XFK_PRD_ARTIGO_VARIANTE_VALOR_3 and target role PRD_ARTIGO_VARIANTE_VALOR; the
                // namespace prefix is needed because the manager looks relationships up by
                // qualified name.
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)(this)).RelationshipManager.GetRelatedCollection<PRD_ARTIGO_VARIANTE_VALOR>("BeltaroTCS0101EDM.XFK_PRD_ARTIGO_VARIANTE_VALOR_3", "PRD_ARTIGO_VARIANTE_VALOR");
            }
            set
            {
                // A null assignment is ignored and the existing collection stays; a non-null one
                // is handed to InitializeRelatedCollection, which binds that instance to this
                // entity under the same relationship and role names as the getter.
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)(this)).RelationshipManager.InitializeRelatedCollection<PRD_ARTIGO_VARIANTE_VALOR>("BeltaroTCS0101EDM.XFK_PRD_ARTIGO_VARIANTE_VALOR_3", "PRD_ARTIGO_VARIANTE_VALOR", value);
                }
            }
        }
        
        /// <summary>
        /// Same serialization rules as the collection above: excluded from XML and SOAP, included
        /// in DataContract output.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("BeltaroTCS0101EDM", "XFK_PRD_ARTIGO_VARIANTE_3", "PRD_ARTIGO_VARIANTE")]
        public global::System.Data.Objects.DataClasses.EntityCollection<PRD_ARTIGO_VARIANTE> PRD_ARTIGO_VARIANTE_LISTA
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)(this)).RelationshipManager.GetRelatedCollection<PRD_ARTIGO_VARIANTE>("BeltaroTCS0101EDM.XFK_PRD_ARTIGO_VARIANTE_3", "PRD_ARTIGO_VARIANTE");
            }
            set
            {
                // Null is ignored; a non-null collection is bound under XFK_PRD_ARTIGO_VARIANTE_3,
                // so the relationship and role strings here must match those in the getter for it
                // to find the collection again.
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)(this)).RelationshipManager.InitializeRelatedCollection<PRD_ARTIGO_VARIANTE>("BeltaroTCS0101EDM.XFK_PRD_ARTIGO_VARIANTE_3", "PRD_ARTIGO_VARIANTE", value);
                }
            }
        }
        
        /// <summary>
        /// Third related collection, with the same serialization attributes as the other two.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("BeltaroTCS0101EDM", "XFK_PRD_SKU_PRODUTO_2", "PRD_SKU_PRODUTO")]
        public global::System.Data.Objects.DataClasses.EntityCollection<PRD_SKU_PRODUTO> PRD_SKU_PRODUTO_LISTA
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)(this)).RelationshipManager.GetRelatedCollection<PRD_SKU_PRODUTO>("BeltaroTCS0101EDM.XFK_PRD_SKU_PRODUTO_2", "PRD_SKU_PRODUTO");
            }
            set
            {
                // Null is ignored; a non-null collection is bound under XFK_PRD_SKU_PRODUTO_2 with
                // role PRD_SKU_PRODUTO, matching the getter's lookup.
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)(this)).RelationshipManager.InitializeRelatedCollection<PRD_SKU_PRODUTO>("BeltaroTCS0101EDM.XFK_PRD_SKU_PRODUTO_2", "PRD_SKU_PRODUTO", value);
                }
            }
        }
        
        #endregion
    }
}
