/*
 * Declares three empty DataContract types that are named and serializable but carry no fields.
 * Serializing any of them writes only an empty element with its contract name.
 */
using System;
using System.Data.SqlClient;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using System.ComponentModel.DataAnnotations;
using Beltaro.Tools;

namespace Beltaro.MID6600.BO.NFSe {
    #pragma warning disable 1591

    [Serializable()]
    [DataContract(IsReference=false, Name="BeltaroEnviarLoteRpsEnvio")]
    public class BeltaroEnviarLoteRpsEnvio {
        #region Attributes
        #endregion

        #region Properties
        #endregion
    }

    /// <summary>
    /// With no data members, a deserialized instance holds no values from the payload.
    /// </summary>
    [Serializable()]
    [DataContract(IsReference=false, Name="EnviarLoteRpsResposta")]
    public class EnviarLoteRpsResposta {
        #region Attributes
        #endregion

        #region Properties
        #endregion
    }

    [Serializable()]
    [DataContract(IsReference=false, Name="ConsultarLoteRpsResposta")]
    public class ConsultarLoteRpsResposta {
        #region Attributes
        #endregion

        #region Properties
        #endregion
    }

    #pragma warning restore 1591
}
