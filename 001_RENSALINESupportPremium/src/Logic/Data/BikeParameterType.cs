/*
 * Value kinds that pick how GetRecipe parses a parameter reply; None parses nothing.
 */
using System;

namespace RENSALIN.ESupport.Premium.Logic.Data
{
    public enum BikeParameterType
    {
        None = 0,
        Array = 1,
        Boolean = 2,
        Double = 3,
        Integer = 4,
        String = 5
    }
}
