/*
 * Holds a wheel setting (model, size text, size number) and checks whether two settings are equal
 * in all three.
 */
namespace RENSALIN.ESupport.Premium.Data
{
    public class WielInstelling
    {

        public string Model = string.Empty;
        public string WielGrootte = string.Empty;
        public int WielOmvang = 0;

        public WielInstelling()
        {

        }

        /// <summary>
        /// Stops at the first differing field. A null argument throws, because its fields are read
        /// directly.
        /// </summary>
        public bool IsEqualTo(WielInstelling _WielInstellingen)
        {
            if (_WielInstellingen.Model != Model) return false;
            else if (_WielInstellingen.WielGrootte != WielGrootte) return false;
            else if (_WielInstellingen.WielOmvang != WielOmvang) return false;

            return true;
        }


    }
}
