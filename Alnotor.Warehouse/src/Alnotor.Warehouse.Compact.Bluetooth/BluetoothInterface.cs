using System;

namespace Alnotor.Warehouse.Compact.Bluetooth
{
	/// <summary>The device's Bluetooth, as the mobile computer hands it out.</summary>
	public class BluetoothInterface : IDisposable
	{
		public virtual void Dispose()
		{
		}
	}
}
