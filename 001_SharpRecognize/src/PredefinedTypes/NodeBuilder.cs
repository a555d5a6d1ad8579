using System.Runtime.CompilerServices;
using SharpRecognize;

namespace PredefinedTypes
{
	/// <summary>
	/// Node for the keyword "void" where a predefined type stands in an expression (a member
	/// access on void, which is an error, or typeof(void)): the void keyword node, seen as a
	/// predefined type.
	/// </summary>
	internal class NodeBuilder : MethodDeclarations.VoidReturnTypeNode, PredefinedTypes.IPredefinedTypeNode
	{
		IToken PredefinedTypes.IPredefinedTypeNode.Token
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return this.VoidToken;
			}
		}

		PredefinedType PredefinedTypes.IPredefinedTypeNode.PredefinedType
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return PredefinedType.Void;
			}
		}

		/// <summary>
		/// The void keyword token, for the typeof(void) expression that takes it over.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal object Build()
		{
			return this.VoidToken;
		}
	}
}
