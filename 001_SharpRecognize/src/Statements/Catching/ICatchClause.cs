namespace Statements.Catching
{
	/// <summary>
	/// Marks the two catch-clause nodes, the typed and the general one. It has no members.
	/// </summary>
	internal interface ICatchClause
	{
	}
}
