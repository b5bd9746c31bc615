/*
 * Json.NET target for the authentication reply; Autenticar reads its pairs by position and ignores
 * the keys.
 */
using System;
using System.Collections.Generic;

namespace Beltaro.MobHelper
{
    class AutenticarDTOToEntity
    {
        public KeyValuePair<Int32, String>[] AuthenticateJsonResult { get; set; }
    }
}
