/*
 * Maps one row of the CADASTRO_CLI_FOR_EMPRESA entity set of the PriviNia9531EDM model to an
 * Entity Framework object. Its identity is the pair COD_CLIFOR plus EMPRESA, and INATIVO is a
 * non-key flag. Each setter wraps its field write in ReportPropertyChanging and
 * ReportPropertyChanged, so the change tracker of a context holding the object records the edit.
 * The two key setters do this only when the new value differs from the stored one.
 */
using System;
using System.Data.Objects.DataClasses;
using System.Runtime.Serialization;

namespace Beltaro.POS9531.EDM
{
    [EdmEntityTypeAttribute(NamespaceName="PriviNia9531EDM", Name="CADASTRO_CLI_FOR_EMPRESA")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public class CADASTRO_CLI_FOR_EMPRESA : EntityObject
    {
        /// <summary>
        /// Builds a detached instance with all three non-nullable members set. For example, (false,
        /// "C1", 2) gives an active row keyed by "C1" and EMPRESA 2. A null code makes the
        /// COD_CLIFOR setter throw before anything is returned.
        /// </summary>
        public static CADASTRO_CLI_FOR_EMPRESA CreateCADASTRO_CLI_FOR_EMPRESA(global::System.Boolean iNATIVO, global::System.String cOD_CLIFOR, global::System.Int32 eMPRESA)
        {
            CADASTRO_CLI_FOR_EMPRESA cADASTRO_CLI_FOR_EMPRESA = new CADASTRO_CLI_FOR_EMPRESA();
            cADASTRO_CLI_FOR_EMPRESA.INATIVO = iNATIVO;
            cADASTRO_CLI_FOR_EMPRESA.COD_CLIFOR = cOD_CLIFOR;
            cADASTRO_CLI_FOR_EMPRESA.EMPRESA = eMPRESA;
            return cADASTRO_CLI_FOR_EMPRESA;
        }
        private global::System.Boolean _INATIVO;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Boolean INATIVO
        {
            get
            {
                return this._INATIVO;
            }
            set
            {
                this.ReportPropertyChanging("INATIVO");
                this._INATIVO = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("INATIVO");
            }
        }
        private global::System.String _COD_CLIFOR;
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String COD_CLIFOR
        {
            get
            {
                return this._COD_CLIFOR;
            }
            set
            {
                // Skipping equal values keeps a same-value assignment from reporting a change to a
                // key member, which Entity Framework rejects once the object is tracked.
                if (this._COD_CLIFOR != value)
                {
                    this.ReportPropertyChanging("COD_CLIFOR");
                    this._COD_CLIFOR = StructuralObject.SetValidValue(value, false);
                    this.ReportPropertyChanged("COD_CLIFOR");
                }
            }
        }
        private global::System.Int32 _EMPRESA;
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 EMPRESA
        {
            get
            {
                return this._EMPRESA;
            }
            set
            {
                if (this._EMPRESA != value)
                {
                    this.ReportPropertyChanging("EMPRESA");
                    this._EMPRESA = StructuralObject.SetValidValue(value);
                    this.ReportPropertyChanged("EMPRESA");
                }
            }
        }
    }
}
