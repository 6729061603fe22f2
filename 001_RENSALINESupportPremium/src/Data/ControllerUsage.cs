/*
 * Holds three usage values from a controller as plain strings, each starting out empty.
 */
namespace RENSALIN.ESupport.Premium.Data
{
    public class ControllerUsage
    {
        public string AfgelegdeAfstand = string.Empty;
        public string CyclusTeller = string.Empty;
        public string AccuStatus = string.Empty;

        public ControllerUsage()
        {
        }
    }
}
