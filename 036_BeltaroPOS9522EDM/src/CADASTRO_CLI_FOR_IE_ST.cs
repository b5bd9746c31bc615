/*
 * Maps one row of the CADASTRO_CLI_FOR_IE_ST entity set onto an Entity Framework EntityObject with
 * five scalar columns, keyed by the integer ID. The static factory fills the three required
 * columns through the public setters, so the same null checks and change notifications run as for
 * any later assignment. Each setter reports the change before and after storing the value, which
 * lets an attached ObjectContext track modifications. The two MATRIZ columns accept null; IE_ST
 * and UF do not.
 */
namespace Beltaro.POS9522.EDM
{
    #region Entidades de Contexto
    /// <summary>
    /// Não há documentação disponível na fonte do Modelo.
    /// </summary>
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="PriviNia9522EDM", Name="CADASTRO_CLI_FOR_IE_ST")]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Serializable()]
    public class CADASTRO_CLI_FOR_IE_ST : global::System.Data.Objects.DataClasses.EntityObject
    {
        #region Fábrica
        /// <summary>
        /// Criar um novo objeto CADASTRO_CLI_FOR_IE_ST.
        /// </summary>
        /// <param name="iE_ST">Valor inicial da propriedade IE_ST</param>
        /// <param name="uF">Valor inicial da propriedade UF</param>
        /// <param name="id">Valor inicial da propriedade ID</param>
        public static CADASTRO_CLI_FOR_IE_ST CreateCADASTRO_CLI_FOR_IE_ST(global::System.String iE_ST, global::System.String uF, global::System.Int32 id)
        {
            // Only the required properties are set here. MATRIZ_CONTABIL and MATRIZ_FISCAL stay
            // null, which their nullable mapping allows.
            CADASTRO_CLI_FOR_IE_ST cADASTRO_CLI_FOR_IE_ST = new CADASTRO_CLI_FOR_IE_ST();
            // A null iE_ST or uF makes SetValidValue throw inside the setter, so the factory does
            // not return an entity that lacks a required string.
            cADASTRO_CLI_FOR_IE_ST.IE_ST = iE_ST;
            cADASTRO_CLI_FOR_IE_ST.UF = uF;
            // Passing 0 leaves the field unchanged and raises no notifications, because the ID
            // setter compares against the field's default of 0.
            cADASTRO_CLI_FOR_IE_ST.ID = id;
            return cADASTRO_CLI_FOR_IE_ST;
        }
        #endregion
        
        #region Propriedades Primitivas
        /// <summary>
        /// Não há documentação disponível na fonte do Modelo.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String IE_ST
        {
            get
            {
                return _IE_ST;
            }
            set
            {
                // Changing is reported before the field is overwritten so the change tracker can
                // still see the old value. Changed follows the assignment.
                this.ReportPropertyChanging("IE_ST");
                // The false argument marks the column as non-nullable, so a null string throws
                // instead of being stored.
                _IE_ST = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("IE_ST");
            }
        }
        private global::System.String _IE_ST;
    
        /// <summary>
        /// Não há documentação disponível na fonte do Modelo.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String MATRIZ_CONTABIL
        {
            get
            {
                return _MATRIZ_CONTABIL;
            }
            set
            {
                this.ReportPropertyChanging("MATRIZ_CONTABIL");
                // The true argument lets null through, so clearing MATRIZ_CONTABIL is accepted.
                _MATRIZ_CONTABIL = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("MATRIZ_CONTABIL");
            }
        }
        private global::System.String _MATRIZ_CONTABIL;
    
        /// <summary>
        /// Não há documentação disponível na fonte do Modelo.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String UF
        {
            get
            {
                return _UF;
            }
            set
            {
                this.ReportPropertyChanging("UF");
                // UF follows the same required-string rule as IE_ST: null throws.
                _UF = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("UF");
            }
        }
        private global::System.String _UF;
    
        /// <summary>
        /// Não há documentação disponível na fonte do Modelo.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int32 ID
        {
            get
            {
                return _ID;
            }
            set
            {
                // Unlike the other setters, this key setter skips both notifications when the
                // value is unchanged. For example, setting ID to 7 on an entity whose ID is
                // already 7 does nothing.
                if (_ID != value)
                {
                    this.ReportPropertyChanging("ID");
                    // The Int32 overload has no null check, since an int cannot be null.
                    _ID = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    this.ReportPropertyChanged("ID");
                }
            }
        }
        private global::System.Int32 _ID;
    
        /// <summary>
        /// Não há documentação disponível na fonte do Modelo.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String MATRIZ_FISCAL
        {
            get
            {
                return _MATRIZ_FISCAL;
            }
            set
            {
                this.ReportPropertyChanging("MATRIZ_FISCAL");
                // MATRIZ_FISCAL follows the same nullable rule as MATRIZ_CONTABIL, so null is
                // stored as given.
                _MATRIZ_FISCAL = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("MATRIZ_FISCAL");
            }
        }
        private global::System.String _MATRIZ_FISCAL;

        #endregion

    
    }
    #endregion
    
}
