/*
 * Static accessors that each take a code-model node typed as object, cast it to one node interface
 * and return one token or child node, also typed as object. The Visit methods of this partial
 * class call accessors of this kind and cast the result to IToken before ValidateToken, or to
 * ICodeModelNode before ReportMissingNode, so one object-in, object-out shape serves them all.
 * None of them reads or writes writer state; each is a single property read whose result depends
 * only on the node passed in. A node of another kind throws InvalidCastException at the cast, and
 * a null node throws NullReferenceException when the property is read. Every accessor carries
 * NoInlining, so the JIT keeps each one as its own call frame and it appears by name in stack
 * traces.
 */
using SharpRecognize;

namespace App.CodeModel
{
	internal partial class CodeModelTokenWriter : ICodeModelVisitor
	{
		/// <summary>
		/// Returns the RefToken of a ref argument as object, so a caller that validates it must
		/// cast it to IToken first, as the statement visitors do with their tokens.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static object GetRefArgumentRefToken(object node)
		{
			return ((IRefArgument)node).RefToken;
		}

		/// <summary>
		/// The variable reference is a child node, not a token, so a caller casts it to
		/// ICodeModelNode rather than IToken.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static object GetRefArgumentVariableReference(object node)
		{
			return ((IRefArgument)node).VariableReference;
		}

		/// <summary>
		/// Out arguments expose the same two parts as ref arguments, an OutToken and a
		/// VariableReference, read through IOutArgument instead of IRefArgument, so a ref node
		/// passed here fails the cast.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static object GetOutArgumentOutToken(object node)
		{
			return ((IOutArgument)node).OutToken;
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static object GetOutArgumentVariableReference(object node)
		{
			return ((IOutArgument)node).VariableReference;
		}

		/// <summary>
		/// A literal is one token; the accessor returns it as it is and does not look at its
		/// TokenType, which is left to the caller.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static object GetLiteralToken(object node)
		{
			return ((ILiteral)node).LiteralToken;
		}

		/// <summary>
		/// A simple name likewise holds one IdentifierToken; any node that is not an ISimpleName,
		/// such as a member access, fails the cast here.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static object GetSimpleNameIdentifierToken(object node)
		{
			return ((ISimpleName)node).IdentifierToken;
		}

		/// <summary>
		/// The three parenthesized-expression accessors return the parts of `(e)` in source order:
		/// left parenthesis, inner expression, right parenthesis.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static object GetParenthesizedLeftParenthesisToken(object node)
		{
			return ((IParenthesizedExpression)node).LeftParenthesisToken;
		}

		/// <summary>
		/// The inner expression is a node and can itself be parenthesized, so for `((a))` this
		/// returns another IParenthesizedExpression.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static object GetParenthesizedExpression(object node)
		{
			return ((IParenthesizedExpression)node).Expression;
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static object GetParenthesizedRightParenthesisToken(object node)
		{
			return ((IParenthesizedExpression)node).RightParenthesisToken;
		}

		/// <summary>
		/// For an invocation `f(a)`, Expression is the callee part `f`; the accessors here read
		/// only it and the two parentheses, not the arguments between them.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static object GetInvocationExpression(object node)
		{
			return ((IInvocationExpression)node).Expression;
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static object GetInvocationLeftParenthesisToken(object node)
		{
			return ((IInvocationExpression)node).LeftParenthesisToken;
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static object GetInvocationRightParenthesisToken(object node)
		{
			return ((IInvocationExpression)node).RightParenthesisToken;
		}

		/// <summary>
		/// Element access mirrors invocation with brackets: the target expression and the two
		/// bracket tokens of `a[i]`, with no accessor for the index list.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static object GetElementAccessExpression(object node)
		{
			return ((IElementAccess)node).Expression;
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static object GetElementAccessLeftBracketToken(object node)
		{
			return ((IElementAccess)node).LeftBracketToken;
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static object GetElementAccessRightBracketToken(object node)
		{
			return ((IElementAccess)node).RightBracketToken;
		}

		/// <summary>
		/// `this` is a single token with no child nodes, so one accessor covers the whole node.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static object GetThisAccessToken(object node)
		{
			return ((IThisAccess)node).ThisToken;
		}

		/// <summary>
		/// For post-increment the expression comes before IncToken, matching `x++`; the prefix
		/// forms further down read the token first.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static object GetPostIncrementExpression(object node)
		{
			return ((IPostIncrementExpression)node).Expression;
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static object GetPostIncrementToken(object node)
		{
			return ((IPostIncrementExpression)node).IncToken;
		}

		/// <summary>
		/// Post-decrement repeats the post-increment shape with DecToken in place of IncToken.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static object GetPostDecrementExpression(object node)
		{
			return ((IPostDecrementExpression)node).Expression;
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static object GetPostDecrementToken(object node)
		{
			return ((IPostDecrementExpression)node).DecToken;
		}

		/// <summary>
		/// Object creation exposes five parts through separate accessors: NewToken, Type, the two
		/// parentheses and Initializer.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static object GetObjectCreationNewToken(object node)
		{
			return ((IObjectCreationExpression)node).NewToken;
		}

		/// <summary>
		/// Type is a child node rather than a token, so it goes through ICodeModelNode on the
		/// caller's side.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static object GetObjectCreationType(object node)
		{
			return ((IObjectCreationExpression)node).Type;
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static object GetObjectCreationLeftParenthesisToken(object node)
		{
			return ((IObjectCreationExpression)node).LeftParenthesisToken;
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static object GetObjectCreationRightParenthesisToken(object node)
		{
			return ((IObjectCreationExpression)node).RightParenthesisToken;
		}

		/// <summary>
		/// The initializer is read like every other part; whether an absent one is accepted is
		/// decided by the caller, not here.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static object GetObjectCreationInitializer(object node)
		{
			return ((IObjectCreationExpression)node).Initializer;
		}

		/// <summary>
		/// Anonymous object creation has no Type and no parentheses, only NewToken and Initializer,
		/// as in `new { A = 1 }`.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static object GetAnonymousObjectCreationNewToken(object node)
		{
			return ((IAnonymousObjectCreationExpression)node).NewToken;
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static object GetAnonymousObjectCreationInitializer(object node)
		{
			return ((IAnonymousObjectCreationExpression)node).Initializer;
		}

		/// <summary>
		/// Checked and unchecked expressions share a four-part layout, keyword, left parenthesis,
		/// expression, right parenthesis, and each part has its own accessor so a caller can check
		/// them one by one.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static object GetCheckedToken(object node)
		{
			return ((ICheckedExpression)node).CheckedToken;
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static object GetCheckedLeftParenthesisToken(object node)
		{
			return ((ICheckedExpression)node).LeftParenthesisToken;
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static object GetCheckedExpression(object node)
		{
			return ((ICheckedExpression)node).Expression;
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static object GetCheckedRightParenthesisToken(object node)
		{
			return ((ICheckedExpression)node).RightParenthesisToken;
		}

		/// <summary>
		/// Same four accessors as the checked group above, read through IUncheckedExpression, so a
		/// checked node passed here fails the cast.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static object GetUncheckedToken(object node)
		{
			return ((IUncheckedExpression)node).UncheckedToken;
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static object GetUncheckedLeftParenthesisToken(object node)
		{
			return ((IUncheckedExpression)node).LeftParenthesisToken;
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static object GetUncheckedExpression(object node)
		{
			return ((IUncheckedExpression)node).Expression;
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static object GetUncheckedRightParenthesisToken(object node)
		{
			return ((IUncheckedExpression)node).RightParenthesisToken;
		}

		/// <summary>
		/// `default(T)` has the same four-slot shape, with a Type node where the checked form has
		/// an Expression node.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static object GetDefaultValueToken(object node)
		{
			return ((IDefaultValueExpression)node).DefaultToken;
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static object GetDefaultValueLeftParenthesisToken(object node)
		{
			return ((IDefaultValueExpression)node).LeftParenthesisToken;
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static object GetDefaultValueType(object node)
		{
			return ((IDefaultValueExpression)node).Type;
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static object GetDefaultValueRightParenthesisToken(object node)
		{
			return ((IDefaultValueExpression)node).RightParenthesisToken;
		}

		/// <summary>
		/// An anonymous method is read as DelegateToken plus Block; no accessor for a parameter
		/// list appears here.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static object GetAnonymousMethodDelegateToken(object node)
		{
			return ((IAnonymousMethodExpression)node).DelegateToken;
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static object GetAnonymousMethodBlock(object node)
		{
			return ((IAnonymousMethodExpression)node).Block;
		}

		/// <summary>
		/// Member access comes as four node kinds, primary expression, predefined type, qualified
		/// alias and base, each behind its own interface, so each needs its own accessors even
		/// where part names such as DotToken match.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static object GetMemberAccessExpression(object node)
		{
			return ((IPrimaryExpressionMemberAccess)node).Expression;
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static object GetMemberAccessDotToken(object node)
		{
			return ((IPrimaryExpressionMemberAccess)node).DotToken;
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static object GetMemberAccessIdentifierToken(object node)
		{
			return ((IPrimaryExpressionMemberAccess)node).IdentifierToken;
		}

		/// <summary>
		/// For `int.Parse` the left side is the PredefinedTypeToken, a token rather than an
		/// expression node as in the primary form.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static object GetPredefinedTypeToken(object node)
		{
			return ((IPredefinedTypeMemberAccess)node).PredefinedTypeToken;
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static object GetPredefinedTypeMemberAccessDotToken(object node)
		{
			return ((IPredefinedTypeMemberAccess)node).DotToken;
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static object GetPredefinedTypeMemberAccessIdentifierToken(object node)
		{
			return ((IPredefinedTypeMemberAccess)node).IdentifierToken;
		}

		/// <summary>
		/// `alias::Name` is read as QualifierToken, DoubleColonToken and IdentifierToken, with a
		/// double colon where the other forms have a dot.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static object GetQualifiedAliasQualifierToken(object node)
		{
			return ((IQualifiedAliasMemberAccess)node).QualifierToken;
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static object GetQualifiedAliasDoubleColonToken(object node)
		{
			return ((IQualifiedAliasMemberAccess)node).DoubleColonToken;
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static object GetQualifiedAliasIdentifierToken(object node)
		{
			return ((IQualifiedAliasMemberAccess)node).IdentifierToken;
		}

		/// <summary>
		/// `base.Name` has BaseToken where a primary member access has an expression node.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static object GetBaseMemberAccessBaseToken(object node)
		{
			return ((IBaseMemberAccess)node).BaseToken;
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static object GetBaseMemberAccessDotToken(object node)
		{
			return ((IBaseMemberAccess)node).DotToken;
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static object GetBaseMemberAccessIdentifierToken(object node)
		{
			return ((IBaseMemberAccess)node).IdentifierToken;
		}

		/// <summary>
		/// `base[i]` reuses the bracket pair of element access, with BaseToken in place of the
		/// target expression and no accessor for the index.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static object GetBaseElementAccessBaseToken(object node)
		{
			return ((IBaseElementAccess)node).BaseToken;
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static object GetBaseElementAccessLeftBracketToken(object node)
		{
			return ((IBaseElementAccess)node).LeftBracketToken;
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static object GetBaseElementAccessRightBracketToken(object node)
		{
			return ((IBaseElementAccess)node).RightBracketToken;
		}

		/// <summary>
		/// Object and anonymous object initializers carry a single CommaToken beside their braces:
		/// one token per initializer, not one per member.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static object GetObjectInitializerLeftBraceToken(object node)
		{
			return ((IObjectInitializer)node).LeftBraceToken;
		}

		/// <summary>
		/// CommaToken is returned as it is, with no null check of its own; the statement visitors,
		/// for array initializers, test the comma for null before validating it.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static object GetObjectInitializerCommaToken(object node)
		{
			return ((IObjectInitializer)node).CommaToken;
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static object GetObjectInitializerRightBraceToken(object node)
		{
			return ((IObjectInitializer)node).RightBraceToken;
		}

		/// <summary>
		/// Collection and empty initializers expose only their braces; the elements of a collection
		/// initializer are not reachable through these accessors.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static object GetCollectionInitializerLeftBraceToken(object node)
		{
			return ((ICollectionInitializer)node).LeftBraceToken;
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static object GetCollectionInitializerRightBraceToken(object node)
		{
			return ((ICollectionInitializer)node).RightBraceToken;
		}

		/// <summary>
		/// An empty initializer is `{ }`, so its two braces are all there is to read.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static object GetEmptyInitializerLeftBraceToken(object node)
		{
			return ((IEmptyInitializer)node).LeftBraceToken;
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static object GetEmptyInitializerRightBraceToken(object node)
		{
			return ((IEmptyInitializer)node).RightBraceToken;
		}

		/// <summary>
		/// A member initializer `Name = value` is read as IdentifierToken, AssignToken and
		/// InitializerValue, left to right.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static object GetMemberInitializerIdentifierToken(object node)
		{
			return ((IMemberInitializer)node).IdentifierToken;
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static object GetMemberInitializerAssignToken(object node)
		{
			return ((IMemberInitializer)node).AssignToken;
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static object GetMemberInitializerValue(object node)
		{
			return ((IMemberInitializer)node).InitializerValue;
		}

		/// <summary>
		/// Nested element initializers likewise expose only their braces.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static object GetNestedElementInitializerLeftBraceToken(object node)
		{
			return ((INestedElementInitializer)node).LeftBraceToken;
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static object GetNestedElementInitializerRightBraceToken(object node)
		{
			return ((INestedElementInitializer)node).RightBraceToken;
		}

		/// <summary>
		/// Array creation has three node kinds. Form 0 exposes NewToken, Type and a bracket pair;
		/// form 1 exposes NewToken, Type and Initializer; form 2 exposes NewToken, RankSpecifier
		/// and Initializer. Only form 0 has bracket accessors.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static object GetArrayCreationForm0NewToken(object node)
		{
			return ((IArrayCreationExpression0)node).NewToken;
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static object GetArrayCreationForm0Type(object node)
		{
			return ((IArrayCreationExpression0)node).Type;
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static object GetArrayCreationForm0LeftBracketToken(object node)
		{
			return ((IArrayCreationExpression0)node).LeftBracketToken;
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static object GetArrayCreationForm0RightBracketToken(object node)
		{
			return ((IArrayCreationExpression0)node).RightBracketToken;
		}

		/// <summary>
		/// Form 1 has no bracket accessors; its Type and Initializer follow NewToken.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static object GetArrayCreationForm1NewToken(object node)
		{
			return ((IArrayCreationExpression1)node).NewToken;
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static object GetArrayCreationForm1Type(object node)
		{
			return ((IArrayCreationExpression1)node).Type;
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static object GetArrayCreationForm1Initializer(object node)
		{
			return ((IArrayCreationExpression1)node).Initializer;
		}

		/// <summary>
		/// Form 2 reads RankSpecifier where the other two forms read Type.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static object GetArrayCreationForm2NewToken(object node)
		{
			return ((IArrayCreationExpression2)node).NewToken;
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static object GetArrayCreationForm2RankSpecifier(object node)
		{
			return ((IArrayCreationExpression2)node).RankSpecifier;
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static object GetArrayCreationForm2Initializer(object node)
		{
			return ((IArrayCreationExpression2)node).Initializer;
		}

		/// <summary>
		/// The same brace, comma and brace trio as IObjectInitializer, read through
		/// IAnonymousObjectInitializer.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static object GetAnonymousObjectInitializerLeftBraceToken(object node)
		{
			return ((IAnonymousObjectInitializer)node).LeftBraceToken;
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static object GetAnonymousObjectInitializerCommaToken(object node)
		{
			return ((IAnonymousObjectInitializer)node).CommaToken;
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static object GetAnonymousObjectInitializerRightBraceToken(object node)
		{
			return ((IAnonymousObjectInitializer)node).RightBraceToken;
		}

		/// <summary>
		/// Assignment member declarators share the identifier, assign token and value layout of
		/// member initializers, but the value property is named Initializer rather than
		/// InitializerValue.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static object GetAssignmentDeclaratorIdentifierToken(object node)
		{
			return ((IAssignmentMemberDeclarator)node).IdentifierToken;
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static object GetAssignmentDeclaratorAssignToken(object node)
		{
			return ((IAssignmentMemberDeclarator)node).AssignToken;
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static object GetAssignmentDeclaratorInitializer(object node)
		{
			return ((IAssignmentMemberDeclarator)node).Initializer;
		}

		/// <summary>
		/// Three typeof node kinds share the typeof and parenthesis tokens and differ in the middle
		/// part: a Type node, an UnboundTypeName node, or a VoidToken.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static object GetTypeofTypeToken(object node)
		{
			return ((ITypeofTypeExpression)node).TypeofToken;
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static object GetTypeofTypeLeftParenthesisToken(object node)
		{
			return ((ITypeofTypeExpression)node).LeftParenthesisToken;
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static object GetTypeofTypeType(object node)
		{
			return ((ITypeofTypeExpression)node).Type;
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static object GetTypeofTypeRightParenthesisToken(object node)
		{
			return ((ITypeofTypeExpression)node).RightParenthesisToken;
		}

		/// <summary>
		/// The unbound type name is a node of one of the unbound-name kinds read further down.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static object GetTypeofUnboundTypeNameToken(object node)
		{
			return ((ITypeofUnboundTypeNameExpression)node).TypeofToken;
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static object GetTypeofUnboundTypeNameLeftParenthesisToken(object node)
		{
			return ((ITypeofUnboundTypeNameExpression)node).LeftParenthesisToken;
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static object GetTypeofUnboundTypeNameUnboundTypeName(object node)
		{
			return ((ITypeofUnboundTypeNameExpression)node).UnboundTypeName;
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static object GetTypeofUnboundTypeNameRightParenthesisToken(object node)
		{
			return ((ITypeofUnboundTypeNameExpression)node).RightParenthesisToken;
		}

		/// <summary>
		/// For `typeof(void)` the middle part is a token, so a caller casts it to IToken, not
		/// ICodeModelNode.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static object GetTypeofVoidToken(object node)
		{
			return ((ITypeofVoidExpression)node).TypeofToken;
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static object GetTypeofVoidLeftParenthesisToken(object node)
		{
			return ((ITypeofVoidExpression)node).LeftParenthesisToken;
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static object GetTypeofVoidVoidToken(object node)
		{
			return ((ITypeofVoidExpression)node).VoidToken;
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static object GetTypeofVoidRightParenthesisToken(object node)
		{
			return ((ITypeofVoidExpression)node).RightParenthesisToken;
		}

		/// <summary>
		/// Unbound type names come as a simple identifier, an alias-scoped `alias::Name`, or one of
		/// two qualified forms, each behind its own interface.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static object GetSimpleUnboundTypeNameIdentifierToken(object node)
		{
			return ((ISimpleUnboundTypeName)node).IdentifierToken;
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static object GetScopeUnboundTypeNameQualifierToken(object node)
		{
			return ((IScopeUnboundTypeName)node).QualifierToken;
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static object GetScopeUnboundTypeNameDoubleColonToken(object node)
		{
			return ((IScopeUnboundTypeName)node).DoubleColonToken;
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static object GetScopeUnboundTypeNameIdentifierToken(object node)
		{
			return ((IScopeUnboundTypeName)node).IdentifierToken;
		}

		/// <summary>
		/// Variants 0 and 1 of qualified unbound type names expose the same three parts, Qualifier,
		/// DotToken and IdentifierToken, through separate interfaces, so a node of one variant
		/// fails the cast in the other variant's accessors.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static object GetQualifiedUnboundTypeNameVariant0Qualifier(object node)
		{
			return ((IQualifiedUnboundTypeName0)node).Qualifier;
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static object GetQualifiedUnboundTypeNameVariant0DotToken(object node)
		{
			return ((IQualifiedUnboundTypeName0)node).DotToken;
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static object GetQualifiedUnboundTypeNameVariant0IdentifierToken(object node)
		{
			return ((IQualifiedUnboundTypeName0)node).IdentifierToken;
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static object GetQualifiedUnboundTypeNameVariant1Qualifier(object node)
		{
			return ((IQualifiedUnboundTypeName1)node).Qualifier;
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static object GetQualifiedUnboundTypeNameVariant1DotToken(object node)
		{
			return ((IQualifiedUnboundTypeName1)node).DotToken;
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static object GetQualifiedUnboundTypeNameVariant1IdentifierToken(object node)
		{
			return ((IQualifiedUnboundTypeName1)node).IdentifierToken;
		}

		/// <summary>
		/// Only the two angle tokens of a generic dimension specifier are read; nothing between
		/// them is exposed here.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static object GetGenericDimensionLeftAngleToken(object node)
		{
			return ((IGenericDimensionSpecifier)node).LeftAngleToken;
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static object GetGenericDimensionRightAngleToken(object node)
		{
			return ((IGenericDimensionSpecifier)node).RightAngleToken;
		}

		/// <summary>
		/// The prefix unary operators, plus, minus, conditional not, not, pre-increment and
		/// pre-decrement, each pair an operator token with an operand expression, token first as in
		/// `-x`.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static object GetUnaryPlusToken(object node)
		{
			return ((IUnaryPlusExpression)node).PlusToken;
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static object GetUnaryPlusExpression(object node)
		{
			return ((IUnaryPlusExpression)node).Expression;
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static object GetUnaryMinusToken(object node)
		{
			return ((IUnaryMinusExpression)node).MinusToken;
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static object GetUnaryMinusExpression(object node)
		{
			return ((IUnaryMinusExpression)node).Expression;
		}

		/// <summary>
		/// ConditionalNotToken and NotToken come from different interfaces, so a node of one kind
		/// cannot be passed to the other kind's accessor.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static object GetConditionalNotToken(object node)
		{
			return ((IConditionalNotExpression)node).ConditionalNotToken;
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static object GetConditionalNotExpression(object node)
		{
			return ((IConditionalNotExpression)node).Expression;
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static object GetNotToken(object node)
		{
			return ((INotExpression)node).NotToken;
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static object GetNotExpression(object node)
		{
			return ((INotExpression)node).Expression;
		}

		/// <summary>
		/// Pre-increment reads IncToken before the expression, the reverse of the post-increment
		/// pair above, matching `++x` against `x++`.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static object GetPreIncrementToken(object node)
		{
			return ((IPreIncrementExpression)node).IncToken;
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static object GetPreIncrementExpression(object node)
		{
			return ((IPreIncrementExpression)node).Expression;
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static object GetPreDecrementToken(object node)
		{
			return ((IPreDecrementExpression)node).DecToken;
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static object GetPreDecrementExpression(object node)
		{
			return ((IPreDecrementExpression)node).Expression;
		}

		/// <summary>
		/// A cast `(T)e` is read as four parts in source order: left parenthesis, Type, right
		/// parenthesis, then the operand.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static object GetCastLeftParenthesisToken(object node)
		{
			return ((ICastExpression)node).LeftParenthesisToken;
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static object GetCastType(object node)
		{
			return ((ICastExpression)node).Type;
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static object GetCastRightParenthesisToken(object node)
		{
			return ((ICastExpression)node).RightParenthesisToken;
		}

		/// <summary>
		/// The operand follows the closing parenthesis, so it is the last of the four cast
		/// accessors.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static object GetCastExpression(object node)
		{
			return ((ICastExpression)node).Expression;
		}
	}
}
