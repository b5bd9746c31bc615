/*
 * Data contract exposing a single List<GeoCep> through Value, published to COM as an AutoDual
 * class under the ProgId given.
 */
using System.Net.Http;
using System.Collections.Generic;
using System.Net.Http.Headers;
using System.Xml.Serialization;
using Beltaro.OmniPOS.Base.Business;
using System.Runtime.Serialization;
using System.Runtime.InteropServices;

namespace Beltaro.OmniPOS.ServiceClient.Model
{
    [DataContract]
    [ClassInterfaceAttribute(ClassInterfaceType.AutoDual)]
    [ProgId("PriviNia.ServiceClient.Omni.GeoCep")]
    public class Geografico
    {
        #region Private members

        /// <summary>
        /// The list is null until assigned, and Value hands out this same list object, so a caller
        /// that adds to it changes this instance.
        /// </summary>
        private List<GeoCep> _value;

        #endregion

        #region Public members

        [DataMember]
        public List<GeoCep> Value
        {
            get { return _value; }
            set { _value = value; }
        }
        #endregion
    }
}
