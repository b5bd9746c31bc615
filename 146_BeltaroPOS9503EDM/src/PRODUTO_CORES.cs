#pragma warning disable CS1591

using System;

namespace Beltaro.POS9503.EDM
{
    [System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="PriviNia9503EDM", Name="PRODUTO_CORES")]
    [System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [System.Serializable()]
    public partial class PRODUTO_CORES : System.Data.Objects.DataClasses.EntityObject
    {
        /// <summary>
        /// Builds a new, detached instance and sets exactly the properties whose attribute says
        /// IsNullable=false. All nullable properties are left null. Null handling differs by
        /// setter. For example, CreatePRODUTO_CORES("A", false, false, null, "P") throws a
        /// ConstraintException at the DESC_COR_PRODUTO assignment and returns nothing.
        /// CreatePRODUTO_CORES(null, false, false, "x", "P") returns an instance whose COR_PRODUTO
        /// is still null, because the key setter's equality guard skips the null check.
        /// </summary>
        public static PRODUTO_CORES CreatePRODUTO_CORES(string cOR_PRODUTO, bool tINTURARIA_LAVAGEM, bool cOR_SORTIDA, string dESC_COR_PRODUTO, string pRODUTO)
        {
            // The new object starts with every backing field at its default: null for strings and
            // nullables, false for bools. The key setters' guards compare against these defaults.
            PRODUTO_CORES pRODUTO_CORES = new PRODUTO_CORES();
            // _COR_PRODUTO is null here, so a null argument makes the setter's guard false. No
            // notification and no SetValidValue check run, and no exception is raised. Any
            // non-null string passes the guard and is stored.
            pRODUTO_CORES.COR_PRODUTO = cOR_PRODUTO;
            // Bools cannot be null, and these setters have no guard, so this line and the next
            // always run the full notify-and-store sequence, even for false.
            pRODUTO_CORES.TINTURARIA_LAVAGEM = tINTURARIA_LAVAGEM;
            pRODUTO_CORES.COR_SORTIDA = cOR_SORTIDA;
            // This setter has no equality guard, so a null argument reaches SetValidValue(value,
            // false) and throws before the instance is returned.
            pRODUTO_CORES.DESC_COR_PRODUTO = dESC_COR_PRODUTO;
            // Same guard as COR_PRODUTO: a null argument leaves the field null without any check,
            // because it already is null.
            pRODUTO_CORES.PRODUTO = pRODUTO;
            // The instance is not attached to any context. It has to be added to one before
            // SaveChanges will insert it.
            return pRODUTO_CORES;
        }
        /// <summary>
        /// One half of the composite entity key, together with PRODUTO. IsNullable=false pairs with
        /// the false flag passed to SetValidValue in the setter.
        /// </summary>
        [System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string COR_PRODUTO
        {
            get
            {
                return _COR_PRODUTO;
            }
            set
            {
                // The guard keeps a reassignment of the current value from raising notifications.
                // For a key this matters because the Entity Framework throws from
                // ReportPropertyChanging when a key member of a tracked entity that is not in the
                // Added state is changed. With the guard, assigning an equal key stays harmless.
                if (_COR_PRODUTO != value)
                {
                    // The hook runs while the field still holds the old value, so an
                    // implementation in another part of this partial class can compare old and
                    // new. If no part implements it, the call has no effect.
                    OnCOR_PRODUTOChanging(value);
                    // This must come before the store so the change tracker can see the value
                    // about to be replaced. The string must match the property name in the model.
                    ReportPropertyChanging("COR_PRODUTO");
                    // With false as the second argument, SetValidValue throws a
                    // ConstraintException for null. That can only happen when the guard has let a
                    // change through.
                    _COR_PRODUTO = System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                    // This is reported after the store, so the tracker and any listeners observe
                    // the new value.
                    ReportPropertyChanged("COR_PRODUTO");
                    OnCOR_PRODUTOChanged();
                }
            }
        }
        /// <summary>
        /// Only the setter above writes this field. It stays null until a value is assigned.
        /// </summary>
        private string _COR_PRODUTO;
        /// <summary>
        /// The Changing and Changed hooks have no bodies in this file. Another part of the partial
        /// class may implement either one to react to edits of this key.
        /// </summary>
        partial void OnCOR_PRODUTOChanging(string value);
        partial void OnCOR_PRODUTOChanged();
        /// <summary>
        /// A nullable decimal. Unlike the key setters there is no equality check, so every
        /// assignment, even of the same value or of null, runs both hooks and both notifications.
        /// </summary>
        [System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<decimal> CUSTO_REPOSICAO1
        {
            get
            {
                return _CUSTO_REPOSICAO1;
            }
            set
            {
                OnCUSTO_REPOSICAO1Changing(value);
                ReportPropertyChanging("CUSTO_REPOSICAO1");
                // The Nullable<decimal> overload of SetValidValue accepts null, consistent with
                // IsNullable=true, and stores the value as given.
                _CUSTO_REPOSICAO1 = System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("CUSTO_REPOSICAO1");
                OnCUSTO_REPOSICAO1Changed();
            }
        }
        /// <summary>
        /// Null until assigned. The factory does not set it.
        /// </summary>
        private Nullable<decimal> _CUSTO_REPOSICAO1;
        partial void OnCUSTO_REPOSICAO1Changing(Nullable<decimal> value);
        partial void OnCUSTO_REPOSICAO1Changed();
        /// <summary>
        /// An optional string. IsNullable=true matches the true flag passed to SetValidValue below,
        /// so null is stored without error. Changing one without the other would make the attribute
        /// and the runtime check disagree.
        /// </summary>
        [System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string COMPOSICAO
        {
            get
            {
                return _COMPOSICAO;
            }
            set
            {
                OnCOMPOSICAOChanging(value);
                ReportPropertyChanging("COMPOSICAO");
                // The true flag is what lets null through here. With false, a null assignment
                // would throw a ConstraintException after the Changing hook had already run.
                _COMPOSICAO = System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("COMPOSICAO");
                OnCOMPOSICAOChanged();
            }
        }
        private string _COMPOSICAO;
        partial void OnCOMPOSICAOChanging(string value);
        partial void OnCOMPOSICAOChanged();
        /// <summary>
        /// An optional string with the same pattern as COMPOSICAO. The setter applies no length or
        /// format rule; any string, including null, is stored.
        /// </summary>
        [System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string STATUS_VENDA_ATUAL
        {
            get
            {
                return _STATUS_VENDA_ATUAL;
            }
            set
            {
                OnSTATUS_VENDA_ATUALChanging(value);
                ReportPropertyChanging("STATUS_VENDA_ATUAL");
                _STATUS_VENDA_ATUAL = System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("STATUS_VENDA_ATUAL");
                OnSTATUS_VENDA_ATUALChanged();
            }
        }
        private string _STATUS_VENDA_ATUAL;
        partial void OnSTATUS_VENDA_ATUALChanging(string value);
        partial void OnSTATUS_VENDA_ATUALChanged();
        /// <summary>
        /// A nullable int. The setter does no range check, so any int value or null is stored and
        /// reported.
        /// </summary>
        [System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<int> SIMILAR
        {
            get
            {
                return _SIMILAR;
            }
            set
            {
                OnSIMILARChanging(value);
                ReportPropertyChanging("SIMILAR");
                _SIMILAR = System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("SIMILAR");
                OnSIMILARChanged();
            }
        }
        private Nullable<int> _SIMILAR;
        partial void OnSIMILARChanging(Nullable<int> value);
        partial void OnSIMILARChanged();
        /// <summary>
        /// One of four numbered decimals with this name stem, declared here in the order 1, 4, 2,
        /// 3. Each is set independently, and nothing in this class keeps them consistent with one
        /// another or with the similarly numbered decimal groups.
        /// </summary>
        [System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<decimal> PRECO_A_VISTA_REPOSICAO_1
        {
            get
            {
                return _PRECO_A_VISTA_REPOSICAO_1;
            }
            set
            {
                OnPRECO_A_VISTA_REPOSICAO_1Changing(value);
                ReportPropertyChanging("PRECO_A_VISTA_REPOSICAO_1");
                _PRECO_A_VISTA_REPOSICAO_1 = System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("PRECO_A_VISTA_REPOSICAO_1");
                OnPRECO_A_VISTA_REPOSICAO_1Changed();
            }
        }
        private Nullable<decimal> _PRECO_A_VISTA_REPOSICAO_1;
        partial void OnPRECO_A_VISTA_REPOSICAO_1Changing(Nullable<decimal> value);
        partial void OnPRECO_A_VISTA_REPOSICAO_1Changed();
        /// <summary>
        /// A nullable decimal stored exactly as given. No rounding or scale is applied in this
        /// setter.
        /// </summary>
        [System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<decimal> SORTIMENTO_COR
        {
            get
            {
                return _SORTIMENTO_COR;
            }
            set
            {
                OnSORTIMENTO_CORChanging(value);
                ReportPropertyChanging("SORTIMENTO_COR");
                _SORTIMENTO_COR = System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("SORTIMENTO_COR");
                OnSORTIMENTO_CORChanged();
            }
        }
        private Nullable<decimal> _SORTIMENTO_COR;
        partial void OnSORTIMENTO_CORChanging(Nullable<decimal> value);
        partial void OnSORTIMENTO_CORChanged();
        /// <summary>
        /// An optional string. Null passes SetValidValue because the flag is true.
        /// </summary>
        [System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string COR
        {
            get
            {
                return _COR;
            }
            set
            {
                OnCORChanging(value);
                ReportPropertyChanging("COR");
                _COR = System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("COR");
                OnCORChanged();
            }
        }
        private string _COR;
        partial void OnCORChanging(string value);
        partial void OnCORChanged();
        /// <summary>
        /// An optional string with the same unguarded setter as the other nullable strings.
        /// Reassigning an equal value still produces change notifications.
        /// </summary>
        [System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ETIQUETA
        {
            get
            {
                return _ETIQUETA;
            }
            set
            {
                OnETIQUETAChanging(value);
                ReportPropertyChanging("ETIQUETA");
                _ETIQUETA = System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("ETIQUETA");
                OnETIQUETAChanged();
            }
        }
        private string _ETIQUETA;
        partial void OnETIQUETAChanging(string value);
        partial void OnETIQUETAChanged();
        /// <summary>
        /// The fourth of the numbered decimals with this stem. It is declared before the second and
        /// third, which has no effect on behaviour.
        /// </summary>
        [System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<decimal> PRECO_A_VISTA_REPOSICAO_4
        {
            get
            {
                return _PRECO_A_VISTA_REPOSICAO_4;
            }
            set
            {
                OnPRECO_A_VISTA_REPOSICAO_4Changing(value);
                ReportPropertyChanging("PRECO_A_VISTA_REPOSICAO_4");
                _PRECO_A_VISTA_REPOSICAO_4 = System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("PRECO_A_VISTA_REPOSICAO_4");
                OnPRECO_A_VISTA_REPOSICAO_4Changed();
            }
        }
        private Nullable<decimal> _PRECO_A_VISTA_REPOSICAO_4;
        partial void OnPRECO_A_VISTA_REPOSICAO_4Changing(Nullable<decimal> value);
        partial void OnPRECO_A_VISTA_REPOSICAO_4Changed();
        /// <summary>
        /// The second of the numbered decimals with this stem. It is nullable and stored unchanged.
        /// </summary>
        [System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<decimal> PRECO_A_VISTA_REPOSICAO_2
        {
            get
            {
                return _PRECO_A_VISTA_REPOSICAO_2;
            }
            set
            {
                OnPRECO_A_VISTA_REPOSICAO_2Changing(value);
                ReportPropertyChanging("PRECO_A_VISTA_REPOSICAO_2");
                _PRECO_A_VISTA_REPOSICAO_2 = System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("PRECO_A_VISTA_REPOSICAO_2");
                OnPRECO_A_VISTA_REPOSICAO_2Changed();
            }
        }
        private Nullable<decimal> _PRECO_A_VISTA_REPOSICAO_2;
        partial void OnPRECO_A_VISTA_REPOSICAO_2Changing(Nullable<decimal> value);
        partial void OnPRECO_A_VISTA_REPOSICAO_2Changed();
        /// <summary>
        /// A nullable DateTime. No relation to FIM_VENDAS is enforced: an end value earlier than
        /// this start value is accepted by both setters.
        /// </summary>
        [System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<System.DateTime> INICIO_VENDAS
        {
            get
            {
                return _INICIO_VENDAS;
            }
            set
            {
                OnINICIO_VENDASChanging(value);
                ReportPropertyChanging("INICIO_VENDAS");
                // The DateTime? overload of SetValidValue passes the value through, so null and
                // any DateTime are both stored.
                _INICIO_VENDAS = System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("INICIO_VENDAS");
                OnINICIO_VENDASChanged();
            }
        }
        private Nullable<System.DateTime> _INICIO_VENDAS;
        partial void OnINICIO_VENDASChanging(Nullable<System.DateTime> value);
        partial void OnINICIO_VENDASChanged();
        /// <summary>
        /// A required bool, so it can never hold null, and a new instance starts with false. The
        /// factory sets it explicitly. Because the setter has no guard, assigning false to a field
        /// that is already false still notifies.
        /// </summary>
        [System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool TINTURARIA_LAVAGEM
        {
            get
            {
                return _TINTURARIA_LAVAGEM;
            }
            set
            {
                OnTINTURARIA_LAVAGEMChanging(value);
                ReportPropertyChanging("TINTURARIA_LAVAGEM");
                _TINTURARIA_LAVAGEM = System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("TINTURARIA_LAVAGEM");
                OnTINTURARIA_LAVAGEMChanged();
            }
        }
        private bool _TINTURARIA_LAVAGEM;
        partial void OnTINTURARIA_LAVAGEMChanging(bool value);
        partial void OnTINTURARIA_LAVAGEMChanged();
        /// <summary>
        /// A nullable decimal, one of four numbered properties sharing this stem. It is independent
        /// of the others.
        /// </summary>
        [System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<decimal> CUSTO_REPOSICAO3
        {
            get
            {
                return _CUSTO_REPOSICAO3;
            }
            set
            {
                OnCUSTO_REPOSICAO3Changing(value);
                ReportPropertyChanging("CUSTO_REPOSICAO3");
                _CUSTO_REPOSICAO3 = System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("CUSTO_REPOSICAO3");
                OnCUSTO_REPOSICAO3Changed();
            }
        }
        private Nullable<decimal> _CUSTO_REPOSICAO3;
        partial void OnCUSTO_REPOSICAO3Changing(Nullable<decimal> value);
        partial void OnCUSTO_REPOSICAO3Changed();
        /// <summary>
        /// An optional string. Any content is stored as given, and no format is checked here.
        /// </summary>
        [System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string CLASSIF_FISCAL
        {
            get
            {
                return _CLASSIF_FISCAL;
            }
            set
            {
                OnCLASSIF_FISCALChanging(value);
                ReportPropertyChanging("CLASSIF_FISCAL");
                _CLASSIF_FISCAL = System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("CLASSIF_FISCAL");
                OnCLASSIF_FISCALChanged();
            }
        }
        private string _CLASSIF_FISCAL;
        partial void OnCLASSIF_FISCALChanging(string value);
        partial void OnCLASSIF_FISCALChanged();
        /// <summary>
        /// An optional string with the unguarded nullable-string pattern.
        /// </summary>
        [System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string VARIANTE_TAMANHO
        {
            get
            {
                return _VARIANTE_TAMANHO;
            }
            set
            {
                OnVARIANTE_TAMANHOChanging(value);
                ReportPropertyChanging("VARIANTE_TAMANHO");
                _VARIANTE_TAMANHO = System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("VARIANTE_TAMANHO");
                OnVARIANTE_TAMANHOChanged();
            }
        }
        private string _VARIANTE_TAMANHO;
        partial void OnVARIANTE_TAMANHOChanging(string value);
        partial void OnVARIANTE_TAMANHOChanged();
        /// <summary>
        /// The second of the numbered decimals with this stem. It is declared after the third.
        /// </summary>
        [System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<decimal> CUSTO_REPOSICAO2
        {
            get
            {
                return _CUSTO_REPOSICAO2;
            }
            set
            {
                OnCUSTO_REPOSICAO2Changing(value);
                ReportPropertyChanging("CUSTO_REPOSICAO2");
                _CUSTO_REPOSICAO2 = System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("CUSTO_REPOSICAO2");
                OnCUSTO_REPOSICAO2Changed();
            }
        }
        private Nullable<decimal> _CUSTO_REPOSICAO2;
        partial void OnCUSTO_REPOSICAO2Changing(Nullable<decimal> value);
        partial void OnCUSTO_REPOSICAO2Changed();
        /// <summary>
        /// An optional string. Null is accepted by SetValidValue because the flag is true.
        /// </summary>
        [System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string TIPO_LAVAGEM_TINTURARIA
        {
            get
            {
                return _TIPO_LAVAGEM_TINTURARIA;
            }
            set
            {
                OnTIPO_LAVAGEM_TINTURARIAChanging(value);
                ReportPropertyChanging("TIPO_LAVAGEM_TINTURARIA");
                _TIPO_LAVAGEM_TINTURARIA = System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("TIPO_LAVAGEM_TINTURARIA");
                OnTIPO_LAVAGEM_TINTURARIAChanged();
            }
        }
        private string _TIPO_LAVAGEM_TINTURARIA;
        partial void OnTIPO_LAVAGEM_TINTURARIAChanging(string value);
        partial void OnTIPO_LAVAGEM_TINTURARIAChanged();
        /// <summary>
        /// The first of another group of four numbered nullable decimals. Like the other groups,
        /// its members are set and tracked one by one.
        /// </summary>
        [System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<decimal> PRECO_REPOSICAO_1
        {
            get
            {
                return _PRECO_REPOSICAO_1;
            }
            set
            {
                OnPRECO_REPOSICAO_1Changing(value);
                ReportPropertyChanging("PRECO_REPOSICAO_1");
                _PRECO_REPOSICAO_1 = System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("PRECO_REPOSICAO_1");
                OnPRECO_REPOSICAO_1Changed();
            }
        }
        private Nullable<decimal> _PRECO_REPOSICAO_1;
        partial void OnPRECO_REPOSICAO_1Changing(Nullable<decimal> value);
        partial void OnPRECO_REPOSICAO_1Changed();
        /// <summary>
        /// The second of that group, stored unchanged and null by default.
        /// </summary>
        [System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<decimal> PRECO_REPOSICAO_2
        {
            get
            {
                return _PRECO_REPOSICAO_2;
            }
            set
            {
                OnPRECO_REPOSICAO_2Changing(value);
                ReportPropertyChanging("PRECO_REPOSICAO_2");
                _PRECO_REPOSICAO_2 = System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("PRECO_REPOSICAO_2");
                OnPRECO_REPOSICAO_2Changed();
            }
        }
        private Nullable<decimal> _PRECO_REPOSICAO_2;
        partial void OnPRECO_REPOSICAO_2Changing(Nullable<decimal> value);
        partial void OnPRECO_REPOSICAO_2Changed();
        /// <summary>
        /// The third of the group that includes PRECO_A_VISTA_REPOSICAO_1, 2 and 4.
        /// </summary>
        [System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<decimal> PRECO_A_VISTA_REPOSICAO_3
        {
            get
            {
                return _PRECO_A_VISTA_REPOSICAO_3;
            }
            set
            {
                OnPRECO_A_VISTA_REPOSICAO_3Changing(value);
                ReportPropertyChanging("PRECO_A_VISTA_REPOSICAO_3");
                _PRECO_A_VISTA_REPOSICAO_3 = System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("PRECO_A_VISTA_REPOSICAO_3");
                OnPRECO_A_VISTA_REPOSICAO_3Changed();
            }
        }
        private Nullable<decimal> _PRECO_A_VISTA_REPOSICAO_3;
        partial void OnPRECO_A_VISTA_REPOSICAO_3Changing(Nullable<decimal> value);
        partial void OnPRECO_A_VISTA_REPOSICAO_3Changed();
        /// <summary>
        /// An optional string, unguarded, with null allowed.
        /// </summary>
        [System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string COR_MATERIAL
        {
            get
            {
                return _COR_MATERIAL;
            }
            set
            {
                OnCOR_MATERIALChanging(value);
                ReportPropertyChanging("COR_MATERIAL");
                _COR_MATERIAL = System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("COR_MATERIAL");
                OnCOR_MATERIALChanged();
            }
        }
        private string _COR_MATERIAL;
        partial void OnCOR_MATERIALChanging(string value);
        partial void OnCOR_MATERIALChanged();
        /// <summary>
        /// An optional string, unguarded, with null allowed. Every assignment is reported to the
        /// change tracker.
        /// </summary>
        [System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string COR_FABRICANTE
        {
            get
            {
                return _COR_FABRICANTE;
            }
            set
            {
                OnCOR_FABRICANTEChanging(value);
                ReportPropertyChanging("COR_FABRICANTE");
                _COR_FABRICANTE = System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("COR_FABRICANTE");
                OnCOR_FABRICANTEChanged();
            }
        }
        private string _COR_FABRICANTE;
        partial void OnCOR_FABRICANTEChanging(string value);
        partial void OnCOR_FABRICANTEChanged();
        /// <summary>
        /// An optional string, unguarded, with null allowed.
        /// </summary>
        [System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string MATERIAL
        {
            get
            {
                return _MATERIAL;
            }
            set
            {
                OnMATERIALChanging(value);
                ReportPropertyChanging("MATERIAL");
                _MATERIAL = System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("MATERIAL");
                OnMATERIALChanged();
            }
        }
        private string _MATERIAL;
        partial void OnMATERIALChanging(string value);
        partial void OnMATERIALChanged();
        /// <summary>
        /// A required bool, the second of the two set by the factory. It starts false and has no
        /// equality guard.
        /// </summary>
        [System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool COR_SORTIDA
        {
            get
            {
                return _COR_SORTIDA;
            }
            set
            {
                OnCOR_SORTIDAChanging(value);
                ReportPropertyChanging("COR_SORTIDA");
                _COR_SORTIDA = System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("COR_SORTIDA");
                OnCOR_SORTIDAChanged();
            }
        }
        private bool _COR_SORTIDA;
        partial void OnCOR_SORTIDAChanging(bool value);
        partial void OnCOR_SORTIDAChanged();
        /// <summary>
        /// The third of the group that includes PRECO_REPOSICAO_1, 2 and 4. It is nullable and
        /// stored unchanged.
        /// </summary>
        [System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<decimal> PRECO_REPOSICAO_3
        {
            get
            {
                return _PRECO_REPOSICAO_3;
            }
            set
            {
                OnPRECO_REPOSICAO_3Changing(value);
                ReportPropertyChanging("PRECO_REPOSICAO_3");
                _PRECO_REPOSICAO_3 = System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("PRECO_REPOSICAO_3");
                OnPRECO_REPOSICAO_3Changed();
            }
        }
        private Nullable<decimal> _PRECO_REPOSICAO_3;
        partial void OnPRECO_REPOSICAO_3Changing(Nullable<decimal> value);
        partial void OnPRECO_REPOSICAO_3Changed();
        /// <summary>
        /// A nullable DateTime. It is not compared with INICIO_VENDAS.
        /// </summary>
        [System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<System.DateTime> FIM_VENDAS
        {
            get
            {
                return _FIM_VENDAS;
            }
            set
            {
                OnFIM_VENDASChanging(value);
                ReportPropertyChanging("FIM_VENDAS");
                _FIM_VENDAS = System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("FIM_VENDAS");
                OnFIM_VENDASChanged();
            }
        }
        private Nullable<System.DateTime> _FIM_VENDAS;
        partial void OnFIM_VENDASChanging(Nullable<System.DateTime> value);
        partial void OnFIM_VENDASChanged();
        /// <summary>
        /// An optional string. Any value, including null, is stored as given.
        /// </summary>
        [System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string TRIBUT_ORIGEM
        {
            get
            {
                return _TRIBUT_ORIGEM;
            }
            set
            {
                OnTRIBUT_ORIGEMChanging(value);
                ReportPropertyChanging("TRIBUT_ORIGEM");
                _TRIBUT_ORIGEM = System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("TRIBUT_ORIGEM");
                OnTRIBUT_ORIGEMChanged();
            }
        }
        private string _TRIBUT_ORIGEM;
        partial void OnTRIBUT_ORIGEMChanging(string value);
        partial void OnTRIBUT_ORIGEMChanged();
        /// <summary>
        /// A nullable DateTime. Null is allowed, and the setter does no range or ordering check.
        /// </summary>
        [System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<System.DateTime> DATA_PARA_TRANSFERENCIA
        {
            get
            {
                return _DATA_PARA_TRANSFERENCIA;
            }
            set
            {
                OnDATA_PARA_TRANSFERENCIAChanging(value);
                ReportPropertyChanging("DATA_PARA_TRANSFERENCIA");
                _DATA_PARA_TRANSFERENCIA = System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("DATA_PARA_TRANSFERENCIA");
                OnDATA_PARA_TRANSFERENCIAChanged();
            }
        }
        private Nullable<System.DateTime> _DATA_PARA_TRANSFERENCIA;
        partial void OnDATA_PARA_TRANSFERENCIAChanging(Nullable<System.DateTime> value);
        partial void OnDATA_PARA_TRANSFERENCIAChanged();
        /// <summary>
        /// The fourth of the numbered decimals with this stem. It is nullable and independent of
        /// the other three.
        /// </summary>
        [System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<decimal> CUSTO_REPOSICAO4
        {
            get
            {
                return _CUSTO_REPOSICAO4;
            }
            set
            {
                OnCUSTO_REPOSICAO4Changing(value);
                ReportPropertyChanging("CUSTO_REPOSICAO4");
                _CUSTO_REPOSICAO4 = System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("CUSTO_REPOSICAO4");
                OnCUSTO_REPOSICAO4Changed();
            }
        }
        private Nullable<decimal> _CUSTO_REPOSICAO4;
        partial void OnCUSTO_REPOSICAO4Changing(Nullable<decimal> value);
        partial void OnCUSTO_REPOSICAO4Changed();
        /// <summary>
        /// A required string that is not part of the key. It has no equality guard, so assigning
        /// null always throws, even on a fresh instance whose field is already null. The key
        /// properties behave differently.
        /// </summary>
        [System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string DESC_COR_PRODUTO
        {
            get
            {
                return _DESC_COR_PRODUTO;
            }
            set
            {
                OnDESC_COR_PRODUTOChanging(value);
                ReportPropertyChanging("DESC_COR_PRODUTO");
                // If this throws, the Changing hook and ReportPropertyChanging have already run,
                // but ReportPropertyChanged and the Changed hook have not, and the field keeps its
                // previous value.
                _DESC_COR_PRODUTO = System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("DESC_COR_PRODUTO");
                OnDESC_COR_PRODUTOChanged();
            }
        }
        private string _DESC_COR_PRODUTO;
        partial void OnDESC_COR_PRODUTOChanging(string value);
        partial void OnDESC_COR_PRODUTOChanged();
        /// <summary>
        /// The fourth of the group that includes PRECO_REPOSICAO_1 to 3. It is nullable and stored
        /// unchanged.
        /// </summary>
        [System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<decimal> PRECO_REPOSICAO_4
        {
            get
            {
                return _PRECO_REPOSICAO_4;
            }
            set
            {
                OnPRECO_REPOSICAO_4Changing(value);
                ReportPropertyChanging("PRECO_REPOSICAO_4");
                _PRECO_REPOSICAO_4 = System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("PRECO_REPOSICAO_4");
                OnPRECO_REPOSICAO_4Changed();
            }
        }
        private Nullable<decimal> _PRECO_REPOSICAO_4;
        partial void OnPRECO_REPOSICAO_4Changing(Nullable<decimal> value);
        partial void OnPRECO_REPOSICAO_4Changed();
        /// <summary>
        /// The second half of the composite entity key. Two instances with the same COR_PRODUTO but
        /// different PRODUTO values are distinct entities.
        /// </summary>
        [System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string PRODUTO
        {
            get
            {
                return _PRODUTO;
            }
            set
            {
                // Same guard as COR_PRODUTO. An equal value raises nothing, and null on a fresh
                // instance is kept without a check.
                if (_PRODUTO != value)
                {
                    OnPRODUTOChanging(value);
                    ReportPropertyChanging("PRODUTO");
                    // With the false flag, a null that gets past the guard, that is, null
                    // replacing a non-null value, throws a ConstraintException.
                    _PRODUTO = System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                    ReportPropertyChanged("PRODUTO");
                    OnPRODUTOChanged();
                }
            }
        }
        private string _PRODUTO;
        partial void OnPRODUTOChanging(string value);
        partial void OnPRODUTOChanged();
        /// <summary>
        /// Collection navigation over relationship XFK12051_ESTOQUE_PRODUTOS. XmlIgnore and
        /// SoapIgnore keep it out of XML and SOAP serialization. DataMember keeps it in
        /// data-contract serialization, where IsReference=true on the class lets references back to
        /// this entity round-trip without endless nesting.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("PriviNia9503EDM", "XFK12051_ESTOQUE_PRODUTOS", "ESTOQUE_PRODUTOS")]
        [System.Xml.Serialization.SoapIgnoreAttribute()]
        public System.Data.Objects.DataClasses.EntityCollection<ESTOQUE_PRODUTOS> ESTOQUE_PRODUTOS_LISTA
        {
            get
            {
                // The relationship manager hands out the collection object for this relationship
                // and role, creating it on first request. Its contents depend on what has been
                // loaded or added, not on this getter.
                return ((System.Data.Objects.DataClasses.IEntityWithRelationships)(this)).RelationshipManager.GetRelatedCollection<ESTOQUE_PRODUTOS>("PriviNia9503EDM.XFK12051_ESTOQUE_PRODUTOS", "ESTOQUE_PRODUTOS");
            }
            set
            {
                // A null assignment is ignored rather than clearing the relationship. A non-null
                // collection is handed to InitializeRelatedCollection, which lets a deserializer
                // install the rebuilt collection.
                if ((value != null))
                {
                    ((System.Data.Objects.DataClasses.IEntityWithRelationships)(this)).RelationshipManager.InitializeRelatedCollection<ESTOQUE_PRODUTOS>("PriviNia9503EDM.XFK12051_ESTOQUE_PRODUTOS", "ESTOQUE_PRODUTOS", value);
                }
            }
        }
        /// <summary>
        /// Collection navigation over XFK12159_ESTOQUE_PROD_CTG_AJUSTE, with the same serialization
        /// attributes as the collection above.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("PriviNia9503EDM", "XFK12159_ESTOQUE_PROD_CTG_AJUSTE", "ESTOQUE_PROD_CTG_AJUSTE")]
        [System.Xml.Serialization.SoapIgnoreAttribute()]
        public System.Data.Objects.DataClasses.EntityCollection<ESTOQUE_PROD_CTG_AJUSTE> ESTOQUE_PROD_CTG_AJUSTE_LISTA
        {
            get
            {
                // The relationship name is qualified with the model namespace and must match the
                // model exactly, together with the role name.
                return ((System.Data.Objects.DataClasses.IEntityWithRelationships)(this)).RelationshipManager.GetRelatedCollection<ESTOQUE_PROD_CTG_AJUSTE>("PriviNia9503EDM.XFK12159_ESTOQUE_PROD_CTG_AJUSTE", "ESTOQUE_PROD_CTG_AJUSTE");
            }
            set
            {
                // Null is ignored, so this setter cannot be used to detach related entities.
                if ((value != null))
                {
                    ((System.Data.Objects.DataClasses.IEntityWithRelationships)(this)).RelationshipManager.InitializeRelatedCollection<ESTOQUE_PROD_CTG_AJUSTE>("PriviNia9503EDM.XFK12159_ESTOQUE_PROD_CTG_AJUSTE", "ESTOQUE_PROD_CTG_AJUSTE", value);
                }
            }
        }
        /// <summary>
        /// Collection navigation over XFK12860_ESTOQUE_PROD_CTG_ITENS. It follows the same
        /// get-or-initialize pattern as the other collections.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("PriviNia9503EDM", "XFK12860_ESTOQUE_PROD_CTG_ITENS", "ESTOQUE_PROD_CTG_ITENS")]
        [System.Xml.Serialization.SoapIgnoreAttribute()]
        public System.Data.Objects.DataClasses.EntityCollection<ESTOQUE_PROD_CTG_ITENS> ESTOQUE_PROD_CTG_ITENS_LISTA
        {
            get
            {
                return ((System.Data.Objects.DataClasses.IEntityWithRelationships)(this)).RelationshipManager.GetRelatedCollection<ESTOQUE_PROD_CTG_ITENS>("PriviNia9503EDM.XFK12860_ESTOQUE_PROD_CTG_ITENS", "ESTOQUE_PROD_CTG_ITENS");
            }
            set
            {
                // Only a non-null collection is passed on to the relationship manager.
                if ((value != null))
                {
                    ((System.Data.Objects.DataClasses.IEntityWithRelationships)(this)).RelationshipManager.InitializeRelatedCollection<ESTOQUE_PROD_CTG_ITENS>("PriviNia9503EDM.XFK12860_ESTOQUE_PROD_CTG_ITENS", "ESTOQUE_PROD_CTG_ITENS", value);
                }
            }
        }
        /// <summary>
        /// Collection navigation over XFK12885_LOJA_SAIDAS_PRODUTO. It is excluded from XML and
        /// SOAP but included in data-contract output.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("PriviNia9503EDM", "XFK12885_LOJA_SAIDAS_PRODUTO", "LOJA_SAIDAS_PRODUTO")]
        [System.Xml.Serialization.SoapIgnoreAttribute()]
        public System.Data.Objects.DataClasses.EntityCollection<LOJA_SAIDAS_PRODUTO> LOJA_SAIDAS_PRODUTO_LISTA
        {
            get
            {
                // Returns the tracked collection for this relationship. Adding to it links the new
                // item to this entity in the relationship manager.
                return ((System.Data.Objects.DataClasses.IEntityWithRelationships)(this)).RelationshipManager.GetRelatedCollection<LOJA_SAIDAS_PRODUTO>("PriviNia9503EDM.XFK12885_LOJA_SAIDAS_PRODUTO", "LOJA_SAIDAS_PRODUTO");
            }
            set
            {
                if ((value != null))
                {
                    ((System.Data.Objects.DataClasses.IEntityWithRelationships)(this)).RelationshipManager.InitializeRelatedCollection<LOJA_SAIDAS_PRODUTO>("PriviNia9503EDM.XFK12885_LOJA_SAIDAS_PRODUTO", "LOJA_SAIDAS_PRODUTO", value);
                }
            }
        }
        /// <summary>
        /// Collection navigation over XFK12882_LOJA_ENTRADAS_PRODUTO, with the same pattern and
        /// attributes.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("PriviNia9503EDM", "XFK12882_LOJA_ENTRADAS_PRODUTO", "LOJA_ENTRADAS_PRODUTO")]
        [System.Xml.Serialization.SoapIgnoreAttribute()]
        public System.Data.Objects.DataClasses.EntityCollection<LOJA_ENTRADAS_PRODUTO> LOJA_ENTRADAS_PRODUTO_LISTA
        {
            get
            {
                return ((System.Data.Objects.DataClasses.IEntityWithRelationships)(this)).RelationshipManager.GetRelatedCollection<LOJA_ENTRADAS_PRODUTO>("PriviNia9503EDM.XFK12882_LOJA_ENTRADAS_PRODUTO", "LOJA_ENTRADAS_PRODUTO");
            }
            set
            {
                // A null value leaves the existing collection untouched.
                if ((value != null))
                {
                    ((System.Data.Objects.DataClasses.IEntityWithRelationships)(this)).RelationshipManager.InitializeRelatedCollection<LOJA_ENTRADAS_PRODUTO>("PriviNia9503EDM.XFK12882_LOJA_ENTRADAS_PRODUTO", "LOJA_ENTRADAS_PRODUTO", value);
                }
            }
        }
        /// <summary>
        /// Collection navigation over XFK12965_LOJA_RESERVA_PRODUTO.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("PriviNia9503EDM", "XFK12965_LOJA_RESERVA_PRODUTO", "LOJA_RESERVA_PRODUTO")]
        [System.Xml.Serialization.SoapIgnoreAttribute()]
        public System.Data.Objects.DataClasses.EntityCollection<LOJA_RESERVA_PRODUTO> LOJA_RESERVA_PRODUTO_LISTA
        {
            get
            {
                return ((System.Data.Objects.DataClasses.IEntityWithRelationships)(this)).RelationshipManager.GetRelatedCollection<LOJA_RESERVA_PRODUTO>("PriviNia9503EDM.XFK12965_LOJA_RESERVA_PRODUTO", "LOJA_RESERVA_PRODUTO");
            }
            set
            {
                // Null is ignored. Otherwise the supplied collection is handed to
                // InitializeRelatedCollection.
                if ((value != null))
                {
                    ((System.Data.Objects.DataClasses.IEntityWithRelationships)(this)).RelationshipManager.InitializeRelatedCollection<LOJA_RESERVA_PRODUTO>("PriviNia9503EDM.XFK12965_LOJA_RESERVA_PRODUTO", "LOJA_RESERVA_PRODUTO", value);
                }
            }
        }
        /// <summary>
        /// Collection navigation over XFK13198_LOJA_TRANSITO_PRODUTO.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("PriviNia9503EDM", "XFK13198_LOJA_TRANSITO_PRODUTO", "LOJA_TRANSITO_PRODUTO")]
        [System.Xml.Serialization.SoapIgnoreAttribute()]
        public System.Data.Objects.DataClasses.EntityCollection<LOJA_TRANSITO_PRODUTO> LOJA_TRANSITO_PRODUTO_LISTA
        {
            get
            {
                return ((System.Data.Objects.DataClasses.IEntityWithRelationships)(this)).RelationshipManager.GetRelatedCollection<LOJA_TRANSITO_PRODUTO>("PriviNia9503EDM.XFK13198_LOJA_TRANSITO_PRODUTO", "LOJA_TRANSITO_PRODUTO");
            }
            set
            {
                if ((value != null))
                {
                    ((System.Data.Objects.DataClasses.IEntityWithRelationships)(this)).RelationshipManager.InitializeRelatedCollection<LOJA_TRANSITO_PRODUTO>("PriviNia9503EDM.XFK13198_LOJA_TRANSITO_PRODUTO", "LOJA_TRANSITO_PRODUTO", value);
                }
            }
        }
        /// <summary>
        /// Collection navigation over XFK69_PRODUTOS_BARRA. It is the last of the collection
        /// properties and has the same attributes and null handling.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("PriviNia9503EDM", "XFK69_PRODUTOS_BARRA", "PRODUTOS_BARRA")]
        [System.Xml.Serialization.SoapIgnoreAttribute()]
        public System.Data.Objects.DataClasses.EntityCollection<PRODUTOS_BARRA> PRODUTOS_BARRA_LISTA
        {
            get
            {
                return ((System.Data.Objects.DataClasses.IEntityWithRelationships)(this)).RelationshipManager.GetRelatedCollection<PRODUTOS_BARRA>("PriviNia9503EDM.XFK69_PRODUTOS_BARRA", "PRODUTOS_BARRA");
            }
            set
            {
                // The same guard as the other collection setters: a null value is ignored.
                if ((value != null))
                {
                    ((System.Data.Objects.DataClasses.IEntityWithRelationships)(this)).RelationshipManager.InitializeRelatedCollection<PRODUTOS_BARRA>("PriviNia9503EDM.XFK69_PRODUTOS_BARRA", "PRODUTOS_BARRA", value);
                }
            }
        }
        /// <summary>
        /// Single-valued navigation to PRODUTOS over XFK2198_PRODUTO_CORES. It shares its
        /// relationship and role names with PRODUTOSReference below, so both see the same link.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("PriviNia9503EDM", "XFK2198_PRODUTO_CORES", "PRODUTOS")]
        [System.Xml.Serialization.SoapIgnoreAttribute()]
        public PRODUTOS PRODUTOS
        {
            get
            {
                // Returns Value of the EntityReference, which is null when no related PRODUTOS is
                // loaded or attached.
                return ((System.Data.Objects.DataClasses.IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<PRODUTOS>("PriviNia9503EDM.XFK2198_PRODUTO_CORES", "PRODUTOS").Value;
            }
            // There is no null check. Assigning null clears the link, unlike the collection
            // setters, which ignore null.
            set
            {
                ((System.Data.Objects.DataClasses.IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<PRODUTOS>("PriviNia9503EDM.XFK2198_PRODUTO_CORES", "PRODUTOS").Value = value;
            }
        }
        /// <summary>
        /// Exposes the EntityReference itself so callers can use members such as Load and IsLoaded.
        /// Browsable(false) hides it from property grids. DataMember includes it in data-contract
        /// serialization.
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Data.Objects.DataClasses.EntityReference<PRODUTOS> PRODUTOSReference
        {
            get
            {
                // The same relationship and role names as the PRODUTOS property, so both operate
                // on one reference object.
                return ((System.Data.Objects.DataClasses.IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<PRODUTOS>("PriviNia9503EDM.XFK2198_PRODUTO_CORES", "PRODUTOS");
            }
            set
            {
                // A null assignment is ignored. A non-null reference is installed through
                // InitializeRelatedReference.
                if ((value != null))
                {
                    ((System.Data.Objects.DataClasses.IEntityWithRelationships)(this)).RelationshipManager.InitializeRelatedReference<PRODUTOS>("PriviNia9503EDM.XFK2198_PRODUTO_CORES", "PRODUTOS", value);
                }
            }
        }
    }
}
