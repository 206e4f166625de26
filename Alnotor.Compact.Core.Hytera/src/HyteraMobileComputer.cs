/*
 * Extends the Android mobile computer by reporting a hardware trigger key and treating only
 * keycode 305 as that trigger.
 */
using Alnotor.Warehouse.Compact;

namespace Alnotor.Compact.Core.Hytera
{
    public class HyteraMobileComputer : AndroidMobileComputer
    {
        private const int TriggerKeycode = 305;

        #region IMobileComputer Members

        public override bool IsSupportHardwareTriggerKey => (true);
        public override bool IsTriggerKey(int keycode)
        {
            // Exact match, so any other keycode returns false.
            return (keycode == TriggerKeycode);
        }

        #endregion

    }
}
