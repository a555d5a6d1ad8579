namespace ExternAliasModel
{
	/// <summary>
	/// Marks the directives that stand before the members of a compilation unit or namespace body:
	/// extern alias and using directives.
	/// </summary>
	internal interface IUsingNode
	{
	}
}
