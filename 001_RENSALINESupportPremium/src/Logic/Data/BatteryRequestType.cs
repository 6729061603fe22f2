/*
 * Battery request kinds. None is zero, the default for an unassigned field.
 */
using System;

namespace RENSALIN.ESupport.Premium.Logic.Data
{
    public enum BatteryRequestType
    {
        None = 0,
        String = 1, 
        Value = 2
    }
}
