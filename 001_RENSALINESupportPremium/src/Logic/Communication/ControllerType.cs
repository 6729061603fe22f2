/*
 * Controller kinds. v3Controller tags both itself and converted controllers as v4.
 */
namespace RENSALIN.ESupport.Premium.Logic.Communication
{
    public enum ControllerType
    {
        None = 0,
        v1 = 1,
        v4 = 4
    }
}
