using System;

namespace RENSALIN.ESupport.Premium.Logic
{
    public static class SafeConvert
    {
        public static int ToInt16(object _Value)
        {
            try
            {
                return Convert.ToInt16(_Value);
            }
            catch (Exception exception)
            {
                return 0;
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
                return 0;
            }
        }
    }
}
