/*
 * Specializes the Android mobile computer for a built-in terminal. It reports a fixed manufacturer
 * string. It creates its cash register and device view on first request and returns those same
 * objects afterwards. It declares that only the built-in pinpad and cash register are used, and
 * supplies the pinpad provider and preferred font sizes.
 */
using Alnotor.Compact.Core.Android;
using Alnotor.Warehouse;
using Alnotor.Warehouse.Compact;
using Alnotor.Warehouse.Compact.Model;
using Alnotor.Warehouse.Compact.Pinpad;

namespace Alnotor.Compact.Core.Aisino
{
    public class AisinoMobileComputer : AndroidMobileComputer
    {
        /// <summary>
        /// PreferredFontSizes hands out this very array, so a caller writing into it changes the
        /// sizes seen by every later caller on this instance.
        /// </summary>
        float[] _fonts = new float[] { 14f, 15f, 18f, 18f };

        private CashRegisterDeviceView _builtInCashRegisterDeviceView;
        private Alnotor.Warehouse.Compact.CashRegister _builtInCashRegister;

        protected override string GetManufacturer()
        {
            return "Vanstone";
        }

        public override Alnotor.Warehouse.Compact.CashRegister CreateBuiltInCashRegister()
        {
            // Lazy creation keeps one register per instance, so every caller shares its state.
            if (_builtInCashRegister == null)
            {
                _builtInCashRegister = new Alnotor.Compact.Core.CashRegister.Aisino.AisinoCashRegister();
            }
            return _builtInCashRegister;
        }

        public override CashRegisterDeviceView GetBuiltInCashRegisterDeviceView()
        {
            if (_builtInCashRegisterDeviceView == null)
                _builtInCashRegisterDeviceView = new CashRegisterDeviceView()
                {
                    Name = "Aisino A90",
                    IsBuiltIn = true
                };
            return _builtInCashRegisterDeviceView;
        }

        public override bool IsBuiltInPinpadOnly
        {
            get
            {
                return true;
            }
        }
        public override bool IsBuiltInCashRegisterOnly
        {
            get
            {
                return true;
            }
        }
        

        public override PinpadProviderDescription GetBuiltInPinpadProvider()
        {
            return PinpadServiceFactory.CreatePayMobPinpadDescription();
        }

        public override float[] PreferredFontSizes
        {
            get
            {
                return _fonts;
            }
        }
    }
}
