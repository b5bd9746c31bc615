/*
 * Describes an error payload: a Message wraps one Error, which holds a text code, a numeric type,
 * the message text and a list of descriptions, each tagged with a language.
 */
using System;
using System.Collections.Generic;

namespace Beltaro.AppPedido.BV.WebAPI.DS.Model.Totem.Base
{
    public class BasePixResponse
    {
        public class Message
        {
            public Error Error { get; set; }
        }

        public class Error
        {
            public string Code { get; set; }
            public int Type { get; set; }
            public string Message { get; set; }
            public List<Language> Languages { get; set; }
        }

        public class Language { 
            public string Tag { get; set; }
            public string Description { get; set; }
        }
    }
}
