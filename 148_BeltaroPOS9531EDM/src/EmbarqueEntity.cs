/*
 * Two Entity Framework entity classes map rows of the PriviNia9531EDM types LJ_ENT_FISCAL_IMPOSTO
 * and LJ_ENT_FISCAL_ITEM onto tracked objects. Each static Create method builds a new instance by
 * assigning its key and non-nullable properties through the public setters, so the factory gets
 * the same checks and change notifications as later edits. Every setter places the field write
 * between ReportPropertyChanging and ReportPropertyChanged, which lets an owning ObjectContext
 * record the old and new values. Only the key setters skip work when the value is unchanged. The
 * two types share five key properties, and LJ_ENT_FISCAL_IMPOSTO adds ID_IMPOSTO to them.
 */
namespace Beltaro.POS9531.EDM {
    /// <summary>
    /// No Metadoc information available for the element #PriviNia9531EDM.LJ_ENT_FISCAL_IMPOSTO
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="PriviNia9531EDM", Name="LJ_ENT_FISCAL_IMPOSTO")]
    [global::System.Serializable()]
    public partial class LJ_ENT_FISCAL_IMPOSTO : global::System.Data.Objects.DataClasses.EntityObject {
        /// <summary>
        /// Create a new LJ_ENT_FISCAL_IMPOSTO object.
        /// </summary>
        /// <param name="nF_ENTRADA">Initial value of the NF_ENTRADA property.</param>
        /// <param name="nOME_CLIFOR">Initial value of the NOME_CLIFOR property.</param>
        /// <param name="sERIE_NF_ENTRADA">Initial value of the SERIE_NF_ENTRADA property.</param>
        /// <param name="iD_IMPOSTO">Initial value of the ID_IMPOSTO property.</param>
        /// <param name="iTEM_IMPRESSAO">Initial value of the ITEM_IMPRESSAO property.</param>
        /// <param name="sUB_ITEM_TAMANHO">Initial value of the SUB_ITEM_TAMANHO property.</param>
        /// <param name="aGREGA_APOS_DESCONTO">Initial value of the AGREGA_APOS_DESCONTO property.</param>
        /// <param name="aGREGA_APOS_ENCARGO">Initial value of the AGREGA_APOS_ENCARGO property.</param>
        public static LJ_ENT_FISCAL_IMPOSTO CreateLJ_ENT_FISCAL_IMPOSTO(string nF_ENTRADA, string nOME_CLIFOR, string sERIE_NF_ENTRADA, byte iD_IMPOSTO, string iTEM_IMPRESSAO, int sUB_ITEM_TAMANHO, bool aGREGA_APOS_DESCONTO, bool aGREGA_APOS_ENCARGO) {
            // The new object is not attached to any ObjectContext here, so the caller has to add
            // or attach it before its values can be saved.
            LJ_ENT_FISCAL_IMPOSTO lJ_ENT_FISCAL_IMPOSTO = new LJ_ENT_FISCAL_IMPOSTO();
            // Each key setter compares the new value with the field's starting value, so passing
            // null for a key string leaves the field null and never reaches SetValidValue, while a
            // non-null string is written and checked.
            lJ_ENT_FISCAL_IMPOSTO.NF_ENTRADA = nF_ENTRADA;
            lJ_ENT_FISCAL_IMPOSTO.NOME_CLIFOR = nOME_CLIFOR;
            lJ_ENT_FISCAL_IMPOSTO.SERIE_NF_ENTRADA = sERIE_NF_ENTRADA;
            // ID_IMPOSTO starts at 0, so passing 0 makes the guard skip the write and leaves 0 in
            // place with no notification; passing 3 goes through the full notify, store and notify
            // path.
            lJ_ENT_FISCAL_IMPOSTO.ID_IMPOSTO = iD_IMPOSTO;
            lJ_ENT_FISCAL_IMPOSTO.ITEM_IMPRESSAO = iTEM_IMPRESSAO;
            lJ_ENT_FISCAL_IMPOSTO.SUB_ITEM_TAMANHO = sUB_ITEM_TAMANHO;
            // The two bool flags are the only non-key values the factory takes because they cannot
            // be null; TAXA_IMPOSTO_ESPELHO, VALOR_IMPOSTO_ESPELHO, BASE_IMPOSTO_ESPELHO and
            // INCIDENCIA stay null until they are set.
            lJ_ENT_FISCAL_IMPOSTO.AGREGA_APOS_DESCONTO = aGREGA_APOS_DESCONTO;
            lJ_ENT_FISCAL_IMPOSTO.AGREGA_APOS_ENCARGO = aGREGA_APOS_ENCARGO;
            return lJ_ENT_FISCAL_IMPOSTO;
        }
        /// <summary>
        /// No Metadoc information available for the element #PriviNia9531EDM.LJ_ENT_FISCAL_IMPOSTO.NF_ENTRADA
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        public string NF_ENTRADA {
            // NF_ENTRADA is one of six key properties, with NOME_CLIFOR, SERIE_NF_ENTRADA,
            // ID_IMPOSTO, ITEM_IMPRESSAO and SUB_ITEM_TAMANHO; together they identify a row, and
            // all six are declared non-nullable.
            get {
                return this._NF_ENTRADA;
            }
            set {
                // The guard skips both notifications when an equal string is assigned again,
                // because string != compares contents, not instances. Entity Framework refuses to
                // change a key property on an object it already tracks with a key, so key values
                // belong before the object is attached.
                if ((this._NF_ENTRADA != value)) {
                    // Changing has to come before the field write so the tracker can capture the
                    // old value, and Changed has to follow it so the new value is recorded.
                    this.ReportPropertyChanging("NF_ENTRADA");
                    // SetValidValue with isNullable false throws a ConstraintException for null,
                    // which enforces the IsNullable=false declared on the attribute.
                    this._NF_ENTRADA = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                    this.ReportPropertyChanged("NF_ENTRADA");
                }
            }
        }
        /// <summary>
        /// Backing field returned directly by the getter; the setter is the only place in this
        /// class that writes it after construction.
        /// </summary>
        private string _NF_ENTRADA;
        /// <summary>
        /// No Metadoc information available for the element #PriviNia9531EDM.LJ_ENT_FISCAL_IMPOSTO.NOME_CLIFOR
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        public string NOME_CLIFOR {
            get {
                return this._NOME_CLIFOR;
            }
            set {
                if ((this._NOME_CLIFOR != value)) {
                    this.ReportPropertyChanging("NOME_CLIFOR");
                    this._NOME_CLIFOR = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                    this.ReportPropertyChanged("NOME_CLIFOR");
                }
            }
        }
        private string _NOME_CLIFOR;
        /// <summary>
        /// No Metadoc information available for the element #PriviNia9531EDM.LJ_ENT_FISCAL_IMPOSTO.SERIE_NF_ENTRADA
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        public string SERIE_NF_ENTRADA {
            get {
                return this._SERIE_NF_ENTRADA;
            }
            set {
                if ((this._SERIE_NF_ENTRADA != value)) {
                    this.ReportPropertyChanging("SERIE_NF_ENTRADA");
                    this._SERIE_NF_ENTRADA = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                    this.ReportPropertyChanged("SERIE_NF_ENTRADA");
                }
            }
        }
        private string _SERIE_NF_ENTRADA;
        /// <summary>
        /// No Metadoc information available for the element #PriviNia9531EDM.LJ_ENT_FISCAL_IMPOSTO.ID_IMPOSTO
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        public byte ID_IMPOSTO {
            get {
                return this._ID_IMPOSTO;
            }
            set {
                // ID_IMPOSTO is the key part that LJ_ENT_FISCAL_ITEM does not have, so rows that
                // share the other five key values differ only by it, and as a byte it allows 256
                // values, from 0 to 255.
                if ((this._ID_IMPOSTO != value)) {
                    this.ReportPropertyChanging("ID_IMPOSTO");
                    // The byte overload of SetValidValue takes no nullability flag because a byte
                    // cannot hold null.
                    this._ID_IMPOSTO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    this.ReportPropertyChanged("ID_IMPOSTO");
                }
            }
        }
        private byte _ID_IMPOSTO;
        /// <summary>
        /// No Metadoc information available for the element #PriviNia9531EDM.LJ_ENT_FISCAL_IMPOSTO.TAXA_IMPOSTO_ESPELHO
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.Nullable<decimal> TAXA_IMPOSTO_ESPELHO {
            // TAXA_, VALOR_ and BASE_IMPOSTO_ESPELHO are optional decimals, and for each of them
            // null means no value is stored, which is not the same as 0.
            get {
                return this._TAXA_IMPOSTO_ESPELHO;
            }
            set {
                // Non-key setters have no equality guard, so assigning the value the property
                // already holds still raises both notifications.
                this.ReportPropertyChanging("TAXA_IMPOSTO_ESPELHO");
                // null is passed through here, in line with IsNullable=true on this property.
                this._TAXA_IMPOSTO_ESPELHO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("TAXA_IMPOSTO_ESPELHO");
            }
        }
        private global::System.Nullable<decimal> _TAXA_IMPOSTO_ESPELHO;
        /// <summary>
        /// No Metadoc information available for the element #PriviNia9531EDM.LJ_ENT_FISCAL_IMPOSTO.VALOR_IMPOSTO_ESPELHO
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.Nullable<decimal> VALOR_IMPOSTO_ESPELHO {
            get {
                return this._VALOR_IMPOSTO_ESPELHO;
            }
            set {
                this.ReportPropertyChanging("VALOR_IMPOSTO_ESPELHO");
                this._VALOR_IMPOSTO_ESPELHO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("VALOR_IMPOSTO_ESPELHO");
            }
        }
        private global::System.Nullable<decimal> _VALOR_IMPOSTO_ESPELHO;
        /// <summary>
        /// No Metadoc information available for the element #PriviNia9531EDM.LJ_ENT_FISCAL_IMPOSTO.BASE_IMPOSTO_ESPELHO
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.Nullable<decimal> BASE_IMPOSTO_ESPELHO {
            get {
                return this._BASE_IMPOSTO_ESPELHO;
            }
            set {
                this.ReportPropertyChanging("BASE_IMPOSTO_ESPELHO");
                this._BASE_IMPOSTO_ESPELHO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("BASE_IMPOSTO_ESPELHO");
            }
        }
        private global::System.Nullable<decimal> _BASE_IMPOSTO_ESPELHO;
        /// <summary>
        /// No Metadoc information available for the element #PriviNia9531EDM.LJ_ENT_FISCAL_IMPOSTO.ITEM_IMPRESSAO
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        public string ITEM_IMPRESSAO {
            get {
                return this._ITEM_IMPRESSAO;
            }
            set {
                // ITEM_IMPRESSAO is a string key, so identity follows text rather than numbers:
                // "10" and "010" are different keys to this class.
                if ((this._ITEM_IMPRESSAO != value)) {
                    this.ReportPropertyChanging("ITEM_IMPRESSAO");
                    this._ITEM_IMPRESSAO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                    this.ReportPropertyChanged("ITEM_IMPRESSAO");
                }
            }
        }
        private string _ITEM_IMPRESSAO;
        /// <summary>
        /// No Metadoc information available for the element #PriviNia9531EDM.LJ_ENT_FISCAL_IMPOSTO.SUB_ITEM_TAMANHO
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        public int SUB_ITEM_TAMANHO {
            get {
                return this._SUB_ITEM_TAMANHO;
            }
            set {
                // SUB_ITEM_TAMANHO is an int key that starts at 0, so assigning 0 to a fresh
                // object raises no notification and stores nothing new.
                if ((this._SUB_ITEM_TAMANHO != value)) {
                    this.ReportPropertyChanging("SUB_ITEM_TAMANHO");
                    this._SUB_ITEM_TAMANHO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    this.ReportPropertyChanged("SUB_ITEM_TAMANHO");
                }
            }
        }
        private int _SUB_ITEM_TAMANHO;
        /// <summary>
        /// No Metadoc information available for the element #PriviNia9531EDM.LJ_ENT_FISCAL_IMPOSTO.AGREGA_APOS_DESCONTO
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public bool AGREGA_APOS_DESCONTO {
            get {
                return this._AGREGA_APOS_DESCONTO;
            }
            set {
                // false is a real stored value here, not a missing one, since this bool column is
                // declared non-nullable.
                this.ReportPropertyChanging("AGREGA_APOS_DESCONTO");
                this._AGREGA_APOS_DESCONTO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("AGREGA_APOS_DESCONTO");
            }
        }
        private bool _AGREGA_APOS_DESCONTO;
        /// <summary>
        /// No Metadoc information available for the element #PriviNia9531EDM.LJ_ENT_FISCAL_IMPOSTO.AGREGA_APOS_ENCARGO
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public bool AGREGA_APOS_ENCARGO {
            get {
                return this._AGREGA_APOS_ENCARGO;
            }
            set {
                // Like AGREGA_APOS_DESCONTO, this flag is reported on every assignment, even when
                // the value does not change.
                this.ReportPropertyChanging("AGREGA_APOS_ENCARGO");
                this._AGREGA_APOS_ENCARGO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("AGREGA_APOS_ENCARGO");
            }
        }
        private bool _AGREGA_APOS_ENCARGO;
        /// <summary>
        /// No Metadoc information available for the element #PriviNia9531EDM.LJ_ENT_FISCAL_IMPOSTO.INCIDENCIA
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.Nullable<byte> INCIDENCIA {
            get {
                return this._INCIDENCIA;
            }
            set {
                // INCIDENCIA holds null or a byte from 0 to 255; null and 0 are different states.
                this.ReportPropertyChanging("INCIDENCIA");
                this._INCIDENCIA = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("INCIDENCIA");
            }
        }
        private global::System.Nullable<byte> _INCIDENCIA;
    }
    /// <summary>
    /// No Metadoc information available for the element #PriviNia9531EDM.LJ_ENT_FISCAL_ITEM
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="PriviNia9531EDM", Name="LJ_ENT_FISCAL_ITEM")]
    [global::System.Serializable()]
    public partial class LJ_ENT_FISCAL_ITEM : global::System.Data.Objects.DataClasses.EntityObject {
        /// <summary>
        /// Create a new LJ_ENT_FISCAL_ITEM object.
        /// </summary>
        /// <param name="nF_ENTRADA">Initial value of the NF_ENTRADA property.</param>
        /// <param name="nOME_CLIFOR">Initial value of the NOME_CLIFOR property.</param>
        /// <param name="sERIE_NF_ENTRADA">Initial value of the SERIE_NF_ENTRADA property.</param>
        /// <param name="cODIGO_ITEM">Initial value of the CODIGO_ITEM property.</param>
        /// <param name="iTEM_IMPRESSAO">Initial value of the ITEM_IMPRESSAO property.</param>
        /// <param name="sUB_ITEM_TAMANHO">Initial value of the SUB_ITEM_TAMANHO property.</param>
        public static LJ_ENT_FISCAL_ITEM CreateLJ_ENT_FISCAL_ITEM(string nF_ENTRADA, string nOME_CLIFOR, string sERIE_NF_ENTRADA, string cODIGO_ITEM, string iTEM_IMPRESSAO, int sUB_ITEM_TAMANHO) {
            // The factory sets the five key properties and CODIGO_ITEM, the one non-key property
            // that cannot be null; QTDE_ITEM, ID_EXCECAO_IMPOSTO and UTILIZADA stay null.
            LJ_ENT_FISCAL_ITEM lJ_ENT_FISCAL_ITEM = new LJ_ENT_FISCAL_ITEM();
            lJ_ENT_FISCAL_ITEM.NF_ENTRADA = nF_ENTRADA;
            lJ_ENT_FISCAL_ITEM.NOME_CLIFOR = nOME_CLIFOR;
            lJ_ENT_FISCAL_ITEM.SERIE_NF_ENTRADA = sERIE_NF_ENTRADA;
            // CODIGO_ITEM's setter has no guard, so null passed here always reaches SetValidValue
            // and is rejected, unlike a null key string, which the guard skips.
            lJ_ENT_FISCAL_ITEM.CODIGO_ITEM = cODIGO_ITEM;
            lJ_ENT_FISCAL_ITEM.ITEM_IMPRESSAO = iTEM_IMPRESSAO;
            lJ_ENT_FISCAL_ITEM.SUB_ITEM_TAMANHO = sUB_ITEM_TAMANHO;
            return lJ_ENT_FISCAL_ITEM;
        }
        /// <summary>
        /// No Metadoc information available for the element #PriviNia9531EDM.LJ_ENT_FISCAL_ITEM.NF_ENTRADA
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        public string NF_ENTRADA {
            // These five key properties match the first five key properties of
            // LJ_ENT_FISCAL_IMPOSTO by name and type, and their setters behave the same way.
            get {
                return this._NF_ENTRADA;
            }
            set {
                if ((this._NF_ENTRADA != value)) {
                    this.ReportPropertyChanging("NF_ENTRADA");
                    this._NF_ENTRADA = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                    this.ReportPropertyChanged("NF_ENTRADA");
                }
            }
        }
        private string _NF_ENTRADA;
        /// <summary>
        /// No Metadoc information available for the element #PriviNia9531EDM.LJ_ENT_FISCAL_ITEM.NOME_CLIFOR
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        public string NOME_CLIFOR {
            get {
                return this._NOME_CLIFOR;
            }
            set {
                // The same guard applies as on every key setter: an unchanged value raises no
                // notification.
                if ((this._NOME_CLIFOR != value)) {
                    this.ReportPropertyChanging("NOME_CLIFOR");
                    this._NOME_CLIFOR = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                    this.ReportPropertyChanged("NOME_CLIFOR");
                }
            }
        }
        private string _NOME_CLIFOR;
        /// <summary>
        /// No Metadoc information available for the element #PriviNia9531EDM.LJ_ENT_FISCAL_ITEM.SERIE_NF_ENTRADA
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string SERIE_NF_ENTRADA {
            get {
                return this._SERIE_NF_ENTRADA;
            }
            set {
                if ((this._SERIE_NF_ENTRADA != value)) {
                    this.ReportPropertyChanging("SERIE_NF_ENTRADA");
                    this._SERIE_NF_ENTRADA = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                    this.ReportPropertyChanged("SERIE_NF_ENTRADA");
                }
            }
        }
        private string _SERIE_NF_ENTRADA;
        /// <summary>
        /// No Metadoc information available for the element #PriviNia9531EDM.LJ_ENT_FISCAL_ITEM.CODIGO_ITEM
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public string CODIGO_ITEM {
            get {
                return this._CODIGO_ITEM;
            }
            set {
                // CODIGO_ITEM is not part of the key, so it can change on a tracked object; every
                // assignment is reported, and null is rejected.
                this.ReportPropertyChanging("CODIGO_ITEM");
                this._CODIGO_ITEM = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("CODIGO_ITEM");
            }
        }
        private string _CODIGO_ITEM;
        /// <summary>
        /// No Metadoc information available for the element #PriviNia9531EDM.LJ_ENT_FISCAL_ITEM.ITEM_IMPRESSAO
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        public string ITEM_IMPRESSAO {
            get {
                return this._ITEM_IMPRESSAO;
            }
            set {
                if ((this._ITEM_IMPRESSAO != value)) {
                    this.ReportPropertyChanging("ITEM_IMPRESSAO");
                    this._ITEM_IMPRESSAO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                    this.ReportPropertyChanged("ITEM_IMPRESSAO");
                }
            }
        }
        private string _ITEM_IMPRESSAO;
        /// <summary>
        /// No Metadoc information available for the element #PriviNia9531EDM.LJ_ENT_FISCAL_ITEM.SUB_ITEM_TAMANHO
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        public int SUB_ITEM_TAMANHO {
            get {
                return this._SUB_ITEM_TAMANHO;
            }
            set {
                // Assigning 0 to a new object is a no-op here, because the field already starts at
                // 0.
                if ((this._SUB_ITEM_TAMANHO != value)) {
                    this.ReportPropertyChanging("SUB_ITEM_TAMANHO");
                    this._SUB_ITEM_TAMANHO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    this.ReportPropertyChanged("SUB_ITEM_TAMANHO");
                }
            }
        }
        private int _SUB_ITEM_TAMANHO;
        /// <summary>
        /// No Metadoc information available for the element #PriviNia9531EDM.LJ_ENT_FISCAL_ITEM.QTDE_ITEM
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.Nullable<decimal> QTDE_ITEM {
            get {
                return this._QTDE_ITEM;
            }
            set {
                // QTDE_ITEM keeps null distinct from 0, so a missing quantity is not the same as a
                // zero quantity.
                this.ReportPropertyChanging("QTDE_ITEM");
                this._QTDE_ITEM = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("QTDE_ITEM");
            }
        }
        private global::System.Nullable<decimal> _QTDE_ITEM;
        /// <summary>
        /// No Metadoc information available for the element #PriviNia9531EDM.LJ_ENT_FISCAL_ITEM.ID_EXCECAO_IMPOSTO
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.Nullable<int> ID_EXCECAO_IMPOSTO {
            get {
                return this._ID_EXCECAO_IMPOSTO;
            }
            set {
                // ID_EXCECAO_IMPOSTO is an optional int; the setter reports every assignment and
                // does not check the value against any other row.
                this.ReportPropertyChanging("ID_EXCECAO_IMPOSTO");
                this._ID_EXCECAO_IMPOSTO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("ID_EXCECAO_IMPOSTO");
            }
        }
        private global::System.Nullable<int> _ID_EXCECAO_IMPOSTO;
        /// <summary>
        /// No Metadoc information available for the element #PriviNia9531EDM.LJ_ENT_FISCAL_ITEM.UTILIZADA
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<bool> UTILIZADA {
            get {
                return this._UTILIZADA;
            }
            set {
                // UTILIZADA has three states: null, true and false, and each assignment is
                // reported whether or not it changes the value.
                this.ReportPropertyChanging("UTILIZADA");
                this._UTILIZADA = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("UTILIZADA");
            }
        }
        private global::System.Nullable<bool> _UTILIZADA;
    }
}
