namespace Alnotor.Warehouse
{
	public partial class Row
	{
		/// <summary>The row's unique id.</summary>
		public string Uid { get; private set; }

		/// <summary>Sets the unique id of a row made for storage.</summary>
		public void InternalSetUid(string uid) => Uid = uid;
	}
}
