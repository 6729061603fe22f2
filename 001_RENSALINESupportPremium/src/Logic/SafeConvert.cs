using System;

namespace RENSALIN.ESupport.Premium.Logic
{
    public static class SafeConvert
    {
        public static int ToInt16(object _Value)
        {
            try
            {
                // Values outside -32768..32767 overflow and come back as 0, so "40000" yields 0.
                return Convert.ToInt16(_Value);
            }
            catch (Exception exception)
            {
                return 0;
            }
        }

        public static int ToInt32(object _Value)
        {
            try
            {
                return Convert.ToInt32(_Value);
            }
            catch (Exception exception)
            {
                // A failure returns -1, which can't be told apart from a real "-1"; a null value
                // goes to Convert and returns 0.
                return -1;
            }
        }

        public static double ToDouble(object _Value)
        {
            try
            {
                return Convert.ToDouble(_Value);
            }
            catch (Exception exception)
            {
                return 0.0;
            }
        }

        public static float ToFloat(object _Value)
        {
            // Uses the same conversion and 0 fallback as ToSingle.
            return ToSingle(_Value);
        }

        /// <summary>
        /// Also takes "1" and "0", which Convert.ToBoolean rejects.
        /// </summary>
        public static bool ToBoolean(object _Value)
        {
            try
            {
                return Convert.ToBoolean(_Value);
            }
            catch (Exception exception)
            {
                // Only text that trims to "1" gives true, so " 1 " is true while "0" or "yes" is
                // false.
                return _Value.ToString().Trim().Equals("1");
            }
        }

        public static float ToSingle(object _Value)
        {
            try
            {
                return Convert.ToSingle(_Value);
            }
            catch (Exception exception)
            {
                // Unparsable text such as "x" gives 0f.
                return 0;
            }
        }
    }
}
