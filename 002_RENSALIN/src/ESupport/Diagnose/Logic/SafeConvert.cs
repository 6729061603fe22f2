/*
 * Converts loosely typed values to numbers and booleans, turning any conversion exception into a
 * fixed fallback: -1 for the integer methods, zero for the floating-point ones and false for
 * booleans.
 */
using System;

namespace RENSALIN.ESupport.Diagnose.Logic
{
    static public class SafeConvert
    {
        static public Int32 ToInt16(Object _Value)
        { try { return Convert.ToInt16(_Value); } catch (Exception) { return -1; } }

        static public Int32 ToInt32(Object _Value)
        { try { return Convert.ToInt32(_Value); } catch (Exception) { return -1; } }

        static public Double ToDouble(Object _Value)
        { try { return Convert.ToDouble(_Value); } catch (Exception) { return 0.0; } }

        static public float ToFloat(Object _Value)
        { try { return Convert.ToSingle(_Value); } catch (Exception) { return 0; } }

        static public bool ToBoolean(Object _Value)
        { 
            try 
            {  return Convert.ToBoolean(_Value); } 
            catch (Exception) 
            { 
                // Convert.ToBoolean rejects "1", so " 1 " throws, is trimmed here to "1" and
                // yields true; every other failing value gives false.
                if (_Value.ToString().Trim().Equals("1")) return true;
                else if (_Value.ToString().Trim().Equals("0")) return false;
                else return false; 
            } 
        }
    }
}
