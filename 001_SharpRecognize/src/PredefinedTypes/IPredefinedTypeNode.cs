namespace PredefinedTypes
{
	/// <summary>
	/// A node that stands for a predefined type keyword (bool, int, object, void and the others):
	/// the keyword token and which predefined type it names. PredefinedTypeMemberAccess holds its
	/// type part through this interface.
	/// </summary>
	internal interface IPredefinedTypeNode
	{
		SharpRecognize.IToken Token { get; }

		SharpRecognize.PredefinedType PredefinedType { get; }
	}
}
