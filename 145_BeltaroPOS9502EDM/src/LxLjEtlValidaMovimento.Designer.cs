namespace Beltaro.POS9502.EDM {
    using System;
    using System.Data.EntityClient;
    using System.Data.Objects;
    using System.Data.Objects.DataClasses;
    
    
    [Serializable()]
    [System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [EdmComplexTypeAttribute(NamespaceName="PriviNia9502EDM", Name="LxLjEtlValidaMovimento")]
    public class LxLjEtlValidaMovimento : ComplexObject {
    }
}
