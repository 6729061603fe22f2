/*
 * Parameter set levels 1 to 3. A default zero matches no member.
 */
namespace RENSALIN.ESupport.Premium.Logic.Data.v3
{
    public enum v3BikeParameterSet
    {
        Manufacturer = 1,
        Dealer =2,
        Client = 3
    }
}
