/*
 * Defines an Entity Framework entity keyed jointly by the string CODIGO_CLIENTE and the integer
 * EMPRESA, so a client code can occur once for each EMPRESA value. It also carries a required
 * INATIVO flag and an optional DATA_PARA_TRANSFERENCIA. The static factory sets the three
 * non-nullable members. Setters notify the EntityObject base before and after each write, and the
 * key setters skip both notifications when the value is unchanged.
 */
namespace Beltaro.POS9531.EDM
{
    using System;
    using System.Data.Objects.DataClasses;
    using System.Runtime.Serialization;
    
    [EdmEntityTypeAttribute(NamespaceName="PriviNia9531EDM", Name="CLIENTES_VAREJO_EMPRESA")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public class CLIENTES_VAREJO_EMPRESA : EntityObject
    {
        /// <summary>
        /// Returns a detached instance whose DATA_PARA_TRANSFERENCIA stays null until assigned. A
        /// null client code is never validated here, because the new field is already null and the
        /// setter's guard short-circuits.
        /// </summary>
        public static CLIENTES_VAREJO_EMPRESA CreateCLIENTES_VAREJO_EMPRESA(string cODIGO_CLIENTE, int eMPRESA, bool iNATIVO)
        {
            CLIENTES_VAREJO_EMPRESA clientes_varejo_empresa = new CLIENTES_VAREJO_EMPRESA();
            clientes_varejo_empresa.CODIGO_CLIENTE = cODIGO_CLIENTE;
            clientes_varejo_empresa.EMPRESA = eMPRESA;
            clientes_varejo_empresa.INATIVO = iNATIVO;
            return clientes_varejo_empresa;
        }

        private string _CODIGO_CLIENTE;
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public string CODIGO_CLIENTE
        {
            get
            {
                return _CODIGO_CLIENTE;
            }
            set
            {
                if (_CODIGO_CLIENTE != value)
                {
                    ReportPropertyChanging("CODIGO_CLIENTE");
                    _CODIGO_CLIENTE = StructuralObject.SetValidValue(value, false);
                    ReportPropertyChanged("CODIGO_CLIENTE");
                }
            }
        }

        private int _EMPRESA;
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public int EMPRESA
        {
            get
            {
                return _EMPRESA;
            }
            set
            {
                // Because 0 is the field's initial value, calling the factory with eMPRESA = 0
                // skips the notifications entirely; eMPRESA = 5 reports a change and then stores
                // 5.
                if (_EMPRESA != value)
                {
                    ReportPropertyChanging("EMPRESA");
                    _EMPRESA = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("EMPRESA");
                }
            }
        }
        private bool _INATIVO;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public bool INATIVO
        {
            get
            {
                return _INATIVO;
            }
            set
            {
                // This setter reports on every write, whether or not the value matches, so the
                // base class can flag INATIVO as changed.
                ReportPropertyChanging("INATIVO");
                _INATIVO = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("INATIVO");
            }
        }
        private Nullable<System.DateTime> _DATA_PARA_TRANSFERENCIA;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<System.DateTime> DATA_PARA_TRANSFERENCIA
        {
            get
            {
                return _DATA_PARA_TRANSFERENCIA;
            }
            set
            {
                ReportPropertyChanging("DATA_PARA_TRANSFERENCIA");
                _DATA_PARA_TRANSFERENCIA = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("DATA_PARA_TRANSFERENCIA");
            }
        }
    }
}
