namespace Alnotor.Warehouse
{
	public partial class DocumentItem
	{
		/// <summary>The stored product that the line's ProductId field names, or null.</summary>
		public Product Product => ProductLocalSaver.GetProduct(Fields["ProductId"] as string);
	}
}
