/*
 * Contract that turns a sequence of T items into one byte array.
 */
using System;
using System.Collections.Generic;

namespace Beltaro.MID6600.BO.MIDe.Common
{
    public interface IDocumetConverter<T>
    {
        byte[] Convert(IEnumerable<T> listToConvert);
    }
}
