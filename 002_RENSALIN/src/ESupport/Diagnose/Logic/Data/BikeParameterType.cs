/*
 * Value types a bike parameter can take; after None (0), members number from 1.
 */
using System;

namespace RENSALIN.ESupport.Diagnose.Logic.Data
{
    public enum BikeParameterType
    {
        None = 0,
        Array,
        Boolean,
        Double,
        Integer,
        String,
    }
}
