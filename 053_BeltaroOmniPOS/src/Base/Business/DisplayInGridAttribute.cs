/*
 * Empty marker attribute with no members, so it means something only by being present.
 */
using System;

namespace Beltaro.OmniPOS.Base.Business
{
    public class DisplayInGridAttribute : Attribute
    {
    }
}
