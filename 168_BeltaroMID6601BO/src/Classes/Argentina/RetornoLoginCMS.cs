/*
 * Carries the result of a CMS login: a unique id, generation and expiration times, and the sign
 * and token strings.
 */
using System;
using System.Runtime.Serialization;

namespace Beltaro.MID6601.BO.Classes.Argentina
{
    [DataContract]
    public class RetornoLoginCMS
    {
        [DataMember]
        public uint uniqueId { get; set; }
        [DataMember]
        public DateTime generationTime { get; set; }
        [DataMember]
        public DateTime expirationTime { get; set; }
        [DataMember]
        public string sign { get; set; }
        [DataMember]
        public string token { get; set; }
    }
}
