/*
 * Controller types with explicit values; 2 and 3 are left unassigned.
 */
namespace RENSALIN.ESupport.Diagnose.Logic.Communication
{
    public enum ControllerType
    {
        None = 0,
        v1 = 1,
        v4=4
    }
}
