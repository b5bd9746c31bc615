/*
 * Defines an Entity Framework entity for the LOJAS_REDE entity type in the PriviNia9531EDM model.
 * It uses the same pattern of backing fields and change-reporting setters. REDE_LOJAS is the
 * entity key, and its setter only reports a change when the value differs. The factory sets the
 * two non-nullable string columns and leaves the nullable ones at null.
 */
using System.Data.Objects.DataClasses;

namespace Beltaro.POS9531.EDM
{
    #region Entidades

    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="PriviNia9531EDM", Name="LOJAS_REDE")]
    [global::System.Serializable()]
    public class LOJAS_REDE : global::System.Data.Objects.DataClasses.EntityObject
    {
        /// <summary>
        /// Create a new LOJAS_REDE object.
        /// </summary>
        /// <param name="rEDE_LOJAS">Initial value of the REDE_LOJAS property.</param>
        /// <param name="dESC_REDE_LOJAS">Initial value of the DESC_REDE_LOJAS property.</param>
        public static LOJAS_REDE CreateLOJAS_REDE(string rEDE_LOJAS, string dESC_REDE_LOJAS)
        {
            // Both arguments are required columns, so a null for either one fails inside the
            // setter. DATA_PARA_TRANSFERENCIA and REDE_SIGLA stay null.
            LOJAS_REDE lOJAS_REDE = new LOJAS_REDE();
            lOJAS_REDE.REDE_LOJAS = rEDE_LOJAS;
            lOJAS_REDE.DESC_REDE_LOJAS = dESC_REDE_LOJAS;
            return lOJAS_REDE;
        }
        #region Primitive Properties
        private  global::System.Nullable<global::System.DateTime> _DATA_PARA_TRANSFERENCIA;

        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public  global::System.Nullable<global::System.DateTime> DATA_PARA_TRANSFERENCIA
        {
            get
            {
                return _DATA_PARA_TRANSFERENCIA;
            }
            set
            {
                this.ReportPropertyChanging("DATA_PARA_TRANSFERENCIA");
                // Null means no date is stored; the nullable overload of SetValidValue accepts it.
                _DATA_PARA_TRANSFERENCIA = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("DATA_PARA_TRANSFERENCIA");
            }
        }

        #endregion

        #region Primitive Properties
        private string _REDE_LOJAS;

        /// <summary>
        /// Key member: together with the entity set, it identifies the row. IsNullable=false makes
        /// the setter reject null.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string REDE_LOJAS
        {
            get
            {
                return _REDE_LOJAS;
            }
            set
            {
                // The ordinal comparison skips same-value assignments, so change reporting on a
                // tracked entity's key only happens on a real change.
                if (_REDE_LOJAS != value)
                {
                    this.ReportPropertyChanging("REDE_LOJAS");
                    _REDE_LOJAS = StructuralObject.SetValidValue(value, false);
                    this.ReportPropertyChanged("REDE_LOJAS");
                }
            }
        }

        #endregion

        #region Primitive Properties
        private string _DESC_REDE_LOJAS;

        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string DESC_REDE_LOJAS
        {
            get
            {
                return _DESC_REDE_LOJAS;
            }
            set
            {
                this.ReportPropertyChanging("DESC_REDE_LOJAS");
                // Passing false makes SetValidValue reject null. The field is left unchanged when
                // that happens.
                _DESC_REDE_LOJAS = StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("DESC_REDE_LOJAS");
            }
        }

        #endregion

        #region Primitive Properties
        private string _REDE_SIGLA;

        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string REDE_SIGLA
        {
            get
            {
                return _REDE_SIGLA;
            }
            set
            {
                this.ReportPropertyChanging("REDE_SIGLA");
                // Passing true lets this optional column be cleared to null.
                _REDE_SIGLA = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("REDE_SIGLA");
            }
        }

        #endregion
    
    }
    
    #endregion
    
}
