using System.Runtime.CompilerServices;
using Tokens.Lists;

namespace SharpRecognize
{
    /// <summary>
    /// Maps each collection interface to its concrete implementation, so callers obtain these lists
    /// only through these methods.
    /// </summary>
    public static class CollectionFactory
    {
        /// <summary>
        /// NoInlining keeps each factory method as a real call that the JIT does not fold into its
        /// callers.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.NoInlining)]
        public static ICodeModelNodes<T> CreateCodeModelNodes<T>() where T : ICodeModelNode
        {
            return new SharpRecognize.Implementation.CodeModelNodes<T>();
        }

        [MethodImplAttribute(MethodImplOptions.NoInlining)]
        public static ITokens CreateTokens()
        {
            // A plain token list is backed by CodeModelNodeList.
            return new CodeModelNodeList();
        }

        [MethodImplAttribute(MethodImplOptions.NoInlining)]
        public static ISeparatedCodeModelNodes<T> CreateSeparatedCodeModelNodes<T>(TokenType separatorTokenType) where T : ICodeModelNode
        {
            // The separator token type is handed to the list unchanged, and each call builds a new
            // list.
            return new SharpRecognize.Implementation.SeparatedCodeModelNodes<T>(separatorTokenType);
        }

        [MethodImplAttribute(MethodImplOptions.NoInlining)]
        public static ISeparatedTokens CreateSeparatedTokens(TokenType separatorTokenType)
        {
            return new SeparatedTokenList(separatorTokenType);
        }
		
		static CollectionFactory() {}
    }
}
