namespace Alnotor.Security
{
	/// <summary>The role of a user group.</summary>
	public enum RoleUserGroup
	{
		User
	}
}
