/*
 * Plain exception type with a parameterless constructor and one passing its message to Exception.
 */
using System;

namespace Beltaro.MID6600.BO.MIDe.Exceptions
{
    public class CompartilhamentoXmlException : Exception
    {
        public CompartilhamentoXmlException()
        {           
        }

        public CompartilhamentoXmlException(string message) : base(message)
        {           
        }
    }
}
