/*
 * Gives untyped access to the parts of member-level syntax nodes: member names, parameters,
 * accessors, events, indexers, operator and conversion declarators, constructor initializers, and
 * struct, interface and enum bodies. Each static getter takes an object, casts it to one
 * SharpRecognize interface and returns one property of it as object, so a caller can fetch a child
 * token or subnode without holding the node's static type. The caller must pass a node that
 * implements that interface. A mismatch throws InvalidCastException at the cast, and a null node
 * passes the cast but throws NullReferenceException on the property read. The getters share no
 * state, change nothing and can be called in any order. Each carries MethodImplOptions.NoInlining,
 * so the JIT keeps it as a separate call rather than folding it into its caller.
 */
using SharpRecognize;
using System;
using System.Xml.Schema;
using System.Runtime.InteropServices;
namespace App.CodeModel
{
	partial class CodeModelTokenWriter : ICodeModelVisitor 
	{
		/// <summary>
		/// Returns the DotToken of an IMemberName. No check is added, so whatever the node holds
		/// there, null included, reaches the caller unchanged.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static object MemberNameDotToken(object node /* as SharpRecognize.IMemberName */)
		{
			// The cast is the only type check. A node that does not implement IMemberName throws
			// InvalidCastException here, while a null node passes the cast and fails only when the
			// property is read below.
			var element = (SharpRecognize.IMemberName)node;
			{
				// The value goes out typed as object, so the caller must cast it back to the token
				// or node type it expects.
				return element.DotToken;
			}
		}

		/// <summary>
		/// Returns the InterfaceType subnode of the same IMemberName that MemberNameDotToken and
		/// MemberNameIdentifierToken read. The three getters are independent, and each one casts
		/// the node again.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static object MemberNameInterfaceType(object node /* as SharpRecognize.IMemberName */)
		{
			var element = (SharpRecognize.IMemberName)node;
			{
				return element.InterfaceType;
			}
		}

		/// <summary>
		/// Returns the IdentifierToken of an IMemberName, read straight from the cast node with no
		/// fallback when it is absent.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static object MemberNameIdentifierToken(object node /* as SharpRecognize.IMemberName */)
		{
			var element = (SharpRecognize.IMemberName)node;
			{
				return element.IdentifierToken;
			}
		}

		/// <summary>
		/// Reads SemicolonToken from an IEmptyStatementListBody, the interface named in the cast
		/// rather than one named after an empty statement. The node passed in must implement that
		/// body interface, or the cast throws.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static object EmptyStatementSemicolonToken(object node /* as SharpRecognize.IEmptyStatementListBody */)
		{
			var element = (SharpRecognize.IEmptyStatementListBody)node;
			{
				return element.SemicolonToken;
			}
		}

		/// <summary>
		/// Returns the ModifierToken of an IFixedParameter. This getter and the next two read the
		/// three properties of one fixed-parameter node and do not depend on each other.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static object FixedParameterModifierToken(object node /* as SharpRecognize.IFixedParameter */)
		{
			var element = (SharpRecognize.IFixedParameter)node;
			{
				return element.ModifierToken;
			}
		}

		/// <summary>
		/// Returns the fixed parameter's Type subnode as object. Its concrete interface is decided
		/// by IFixedParameter, not here.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static object FixedParameterType(object node /* as SharpRecognize.IFixedParameter */)
		{
			var element = (SharpRecognize.IFixedParameter)node;
			{
				return element.Type;
			}
		}

		/// <summary>
		/// Returns the fixed parameter's IdentifierToken, the last of the three IFixedParameter
		/// parts read in this file.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static object FixedParameterIdentifierToken(object node /* as SharpRecognize.IFixedParameter */)
		{
			var element = (SharpRecognize.IFixedParameter)node;
			{
				return element.IdentifierToken;
			}
		}

		/// <summary>
		/// Returns the ParamsToken of an IParameterArray. Together with the Type and
		/// IdentifierToken getters below, it covers the three IParameterArray properties this file
		/// reads.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static object ParameterArrayParamsToken(object node /* as SharpRecognize.IParameterArray */)
		{
			// The cast targets IParameterArray, not IFixedParameter, so the fixed-parameter
			// getters above cannot be used on a parameter array node, and these cannot be used on
			// a fixed parameter.
			var element = (SharpRecognize.IParameterArray)node;
			{
				return element.ParamsToken;
			}
		}

		/// <summary>
		/// Returns the parameter array's Type subnode.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static object ParameterArrayType(object node /* as SharpRecognize.IParameterArray */)
		{
			var element = (SharpRecognize.IParameterArray)node;
			{
				return element.Type;
			}
		}

		/// <summary>
		/// Returns the parameter array's IdentifierToken.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static object ParameterArrayIdentifierToken(object node /* as SharpRecognize.IParameterArray */)
		{
			var element = (SharpRecognize.IParameterArray)node;
			{
				return element.IdentifierToken;
			}
		}

		/// <summary>
		/// Returns the Get part of an IAccessorDeclarations node. The GetAccessor getters below can
		/// read that value only if it implements IGetAccessorDeclaration, since each of them casts
		/// to that interface.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static object AccessorDeclarationsGet(object node /* as SharpRecognize.IAccessorDeclarations */)
		{
			var element = (SharpRecognize.IAccessorDeclarations)node;
			{
				return element.Get;
			}
		}

		/// <summary>
		/// Returns the Set part of an IAccessorDeclarations node. The SetAccessor getters below can
		/// read it only when it implements ISetAccessorDeclaration.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static object AccessorDeclarationsSet(object node /* as SharpRecognize.IAccessorDeclarations */)
		{
			var element = (SharpRecognize.IAccessorDeclarations)node;
			{
				return element.Set;
			}
		}

		/// <summary>
		/// Returns ModifierTokens of a get accessor as a single object. Whether that is a
		/// collection or one token is fixed by the interface, and the caller must cast to match.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static object GetAccessorModifierTokens(object node /* as SharpRecognize.IGetAccessorDeclaration */)
		{
			var element = (SharpRecognize.IGetAccessorDeclaration)node;
			{
				return element.ModifierTokens;
			}
		}

		/// <summary>
		/// Returns the GetToken of an IGetAccessorDeclaration. The method name leaves out the word
		/// Declaration that the cast interface carries.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static object GetAccessorToken(object node /* as SharpRecognize.IGetAccessorDeclaration */)
		{
			var element = (SharpRecognize.IGetAccessorDeclaration)node;
			{
				return element.GetToken;
			}
		}

		/// <summary>
		/// Returns the Body of a get accessor. Its type is whatever IGetAccessorDeclaration
		/// declares, and it is not inspected here.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static object GetAccessorBody(object node /* as SharpRecognize.IGetAccessorDeclaration */)
		{
			var element = (SharpRecognize.IGetAccessorDeclaration)node;
			{
				return element.Body;
			}
		}

		/// <summary>
		/// Returns ModifierTokens of a set accessor. It mirrors GetAccessorModifierTokens, but it
		/// casts to ISetAccessorDeclaration, so the two are not interchangeable.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static object SetAccessorModifierTokens(object node /* as SharpRecognize.ISetAccessorDeclaration */)
		{
			var element = (SharpRecognize.ISetAccessorDeclaration)node;
			{
				return element.ModifierTokens;
			}
		}

		/// <summary>
		/// Returns the SetToken of an ISetAccessorDeclaration.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static object SetAccessorToken(object node /* as SharpRecognize.ISetAccessorDeclaration */)
		{
			var element = (SharpRecognize.ISetAccessorDeclaration)node;
			{
				return element.SetToken;
			}
		}

		/// <summary>
		/// Returns the Body of a set accessor, passed through as object.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static object SetAccessorBody(object node /* as SharpRecognize.ISetAccessorDeclaration */)
		{
			var element = (SharpRecognize.ISetAccessorDeclaration)node;
			{
				return element.Body;
			}
		}

		/// <summary>
		/// Returns ModifierTokens of an IImplicitEventDeclaration. The four ImplicitEvent getters
		/// read separate properties of the same node.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static object ImplicitEventModifierTokens(object node /* as SharpRecognize.IImplicitEventDeclaration */)
		{
			var element = (SharpRecognize.IImplicitEventDeclaration)node;
			{
				return element.ModifierTokens;
			}
		}

		/// <summary>
		/// Returns the EventToken of an implicit event declaration.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static object ImplicitEventToken(object node /* as SharpRecognize.IImplicitEventDeclaration */)
		{
			var element = (SharpRecognize.IImplicitEventDeclaration)node;
			{
				return element.EventToken;
			}
		}

		/// <summary>
		/// Returns the Type subnode of an implicit event declaration.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static object ImplicitEventType(object node /* as SharpRecognize.IImplicitEventDeclaration */)
		{
			var element = (SharpRecognize.IImplicitEventDeclaration)node;
			{
				return element.Type;
			}
		}

		/// <summary>
		/// Returns the SemicolonToken of an implicit event declaration. The ExplicitEvent getters
		/// read a different interface, which has braces and accessors and no semicolon getter in
		/// this file.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static object ImplicitEventSemicolonToken(object node /* as SharpRecognize.IImplicitEventDeclaration */)
		{
			var element = (SharpRecognize.IImplicitEventDeclaration)node;
			{
				return element.SemicolonToken;
			}
		}

		/// <summary>
		/// Returns ModifierTokens of an IExplicitEventDeclaration. The cast differs from
		/// ImplicitEventModifierTokens, so each getter accepts only its own event node kind.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static object ExplicitEventModifierTokens(object node /* as SharpRecognize.IExplicitEventDeclaration */)
		{
			var element = (SharpRecognize.IExplicitEventDeclaration)node;
			{
				return element.ModifierTokens;
			}
		}

		/// <summary>
		/// Returns the EventToken of an explicit event declaration.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static object ExplicitEventToken(object node /* as SharpRecognize.IExplicitEventDeclaration */)
		{
			var element = (SharpRecognize.IExplicitEventDeclaration)node;
			{
				return element.EventToken;
			}
		}

		/// <summary>
		/// Returns the Type subnode of an explicit event declaration.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static object ExplicitEventType(object node /* as SharpRecognize.IExplicitEventDeclaration */)
		{
			var element = (SharpRecognize.IExplicitEventDeclaration)node;
			{
				return element.Type;
			}
		}

		/// <summary>
		/// Returns the Name subnode of an explicit event. Where that value implements IMemberName,
		/// the MemberName getters at the top of this file can read its dot, interface type and
		/// identifier.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static object ExplicitEventName(object node /* as SharpRecognize.IExplicitEventDeclaration */)
		{
			var element = (SharpRecognize.IExplicitEventDeclaration)node;
			{
				return element.Name;
			}
		}

		/// <summary>
		/// Returns the LeftBraceToken that opens the explicit event's accessor block.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static object ExplicitEventLeftBraceToken(object node /* as SharpRecognize.IExplicitEventDeclaration */)
		{
			var element = (SharpRecognize.IExplicitEventDeclaration)node;
			{
				return element.LeftBraceToken;
			}
		}

		/// <summary>
		/// Returns the Accessors subnode of an explicit event. EventAccessorsAdd and
		/// EventAccessorsRemove read it when it implements IEventAccessorDeclarations.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static object ExplicitEventAccessors(object node /* as SharpRecognize.IExplicitEventDeclaration */)
		{
			var element = (SharpRecognize.IExplicitEventDeclaration)node;
			{
				return element.Accessors;
			}
		}

		/// <summary>
		/// Returns the RightBraceToken that closes the explicit event's accessor block, the pair of
		/// ExplicitEventLeftBraceToken.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static object ExplicitEventRightBraceToken(object node /* as SharpRecognize.IExplicitEventDeclaration */)
		{
			var element = (SharpRecognize.IExplicitEventDeclaration)node;
			{
				return element.RightBraceToken;
			}
		}

		/// <summary>
		/// Returns the Add part of an IEventAccessorDeclarations node. AddAccessorToken and
		/// AddAccessorBlock accept that value only if it implements IAddAccessorDeclaration.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static object EventAccessorsAdd(object node /* as SharpRecognize.IEventAccessorDeclarations */)
		{
			var element = (SharpRecognize.IEventAccessorDeclarations)node;
			{
				return element.Add;
			}
		}

		/// <summary>
		/// Returns the Remove part of an IEventAccessorDeclarations node, for the RemoveAccessor
		/// getters, which cast to IRemoveAccessorDeclaration.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static object EventAccessorsRemove(object node /* as SharpRecognize.IEventAccessorDeclarations */)
		{
			var element = (SharpRecognize.IEventAccessorDeclarations)node;
			{
				return element.Remove;
			}
		}

		/// <summary>
		/// Returns the AddToken of an IAddAccessorDeclaration.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static object AddAccessorToken(object node /* as SharpRecognize.IAddAccessorDeclaration */)
		{
			var element = (SharpRecognize.IAddAccessorDeclaration)node;
			{
				return element.AddToken;
			}
		}

		/// <summary>
		/// Returns the Block of an add accessor. Event accessors expose Block here, where the get
		/// and set accessors above expose Body.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static object AddAccessorBlock(object node /* as SharpRecognize.IAddAccessorDeclaration */)
		{
			var element = (SharpRecognize.IAddAccessorDeclaration)node;
			{
				return element.Block;
			}
		}

		/// <summary>
		/// Returns the RemoveToken of an IRemoveAccessorDeclaration.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static object RemoveAccessorToken(object node /* as SharpRecognize.IRemoveAccessorDeclaration */)
		{
			var element = (SharpRecognize.IRemoveAccessorDeclaration)node;
			{
				return element.RemoveToken;
			}
		}

		/// <summary>
		/// Returns the Block of a remove accessor, passed through unchanged.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static object RemoveAccessorBlock(object node /* as SharpRecognize.IRemoveAccessorDeclaration */)
		{
			var element = (SharpRecognize.IRemoveAccessorDeclaration)node;
			{
				return element.Block;
			}
		}

		/// <summary>
		/// Returns the Type subnode of an IIndexerDeclarator. The seven IndexerDeclarator getters
		/// each read one property of the same node in any order.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static object IndexerDeclaratorType(object node /* as SharpRecognize.IIndexerDeclarator */)
		{
			var element = (SharpRecognize.IIndexerDeclarator)node;
			{
				return element.Type;
			}
		}

		/// <summary>
		/// Returns the DotToken of an indexer declarator. It is read independently of
		/// InterfaceType, so a caller that needs both must call both getters.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static object IndexerDeclaratorDotToken(object node /* as SharpRecognize.IIndexerDeclarator */)
		{
			var element = (SharpRecognize.IIndexerDeclarator)node;
			{
				return element.DotToken;
			}
		}

		/// <summary>
		/// Returns the InterfaceType subnode of an indexer declarator.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static object IndexerDeclaratorInterfaceType(object node /* as SharpRecognize.IIndexerDeclarator */)
		{
			var element = (SharpRecognize.IIndexerDeclarator)node;
			{
				return element.InterfaceType;
			}
		}

		/// <summary>
		/// Returns the ThisToken of an indexer declarator.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static object IndexerDeclaratorThisToken(object node /* as SharpRecognize.IIndexerDeclarator */)
		{
			var element = (SharpRecognize.IIndexerDeclarator)node;
			{
				return element.ThisToken;
			}
		}

		/// <summary>
		/// Returns the LeftBracketToken that opens the indexer's parameter list.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static object IndexerDeclaratorLeftBracketToken(object node /* as SharpRecognize.IIndexerDeclarator */)
		{
			var element = (SharpRecognize.IIndexerDeclarator)node;
			{
				return element.LeftBracketToken;
			}
		}

		/// <summary>
		/// Returns the ParameterList subnode of an indexer declarator, the value between the two
		/// bracket tokens.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static object IndexerDeclaratorParameterList(object node /* as SharpRecognize.IIndexerDeclarator */)
		{
			var element = (SharpRecognize.IIndexerDeclarator)node;
			{
				return element.ParameterList;
			}
		}

		/// <summary>
		/// Returns the RightBracketToken that closes the indexer's parameter list.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static object IndexerDeclaratorRightBracketToken(object node /* as SharpRecognize.IIndexerDeclarator */)
		{
			var element = (SharpRecognize.IIndexerDeclarator)node;
			{
				return element.RightBracketToken;
			}
		}

		/// <summary>
		/// Returns the Type subnode of an IUnaryOperatorDeclarator. The seven getters for this
		/// interface read its properties one at a time.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static object UnaryOperatorDeclaratorType(object node /* as SharpRecognize.IUnaryOperatorDeclarator */)
		{
			var element = (SharpRecognize.IUnaryOperatorDeclarator)node;
			{
				return element.Type;
			}
		}

		/// <summary>
		/// Returns the OperatorToken of a unary operator declarator. This is a different property
		/// from UnaryOperatorToken, which the next getter reads.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static object UnaryOperatorDeclaratorOperatorToken(object node /* as SharpRecognize.IUnaryOperatorDeclarator */)
		{
			var element = (SharpRecognize.IUnaryOperatorDeclarator)node;
			{
				return element.OperatorToken;
			}
		}

		/// <summary>
		/// Returns the UnaryOperatorToken of a unary operator declarator, as distinct from its
		/// OperatorToken.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static object UnaryOperatorDeclaratorUnaryOperatorToken(object node /* as SharpRecognize.IUnaryOperatorDeclarator */)
		{
			var element = (SharpRecognize.IUnaryOperatorDeclarator)node;
			{
				return element.UnaryOperatorToken;
			}
		}

		/// <summary>
		/// Returns the LeftParenthesisToken of a unary operator declarator.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static object UnaryOperatorDeclaratorLeftParenthesisToken(object node /* as SharpRecognize.IUnaryOperatorDeclarator */)
		{
			var element = (SharpRecognize.IUnaryOperatorDeclarator)node;
			{
				return element.LeftParenthesisToken;
			}
		}

		/// <summary>
		/// Returns the OperandType subnode of a unary operator declarator. There is one operand,
		/// where the binary declarator below has a first and a second.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static object UnaryOperatorDeclaratorOperandType(object node /* as SharpRecognize.IUnaryOperatorDeclarator */)
		{
			var element = (SharpRecognize.IUnaryOperatorDeclarator)node;
			{
				return element.OperandType;
			}
		}

		/// <summary>
		/// Returns the OperandToken of a unary operator declarator.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static object UnaryOperatorDeclaratorOperandToken(object node /* as SharpRecognize.IUnaryOperatorDeclarator */)
		{
			var element = (SharpRecognize.IUnaryOperatorDeclarator)node;
			{
				return element.OperandToken;
			}
		}

		/// <summary>
		/// Returns the RightParenthesisToken of a unary operator declarator.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static object UnaryOperatorDeclaratorRightParenthesisToken(object node /* as SharpRecognize.IUnaryOperatorDeclarator */)
		{
			var element = (SharpRecognize.IUnaryOperatorDeclarator)node;
			{
				return element.RightParenthesisToken;
			}
		}

		/// <summary>
		/// Returns the Type subnode of an IBinaryOperatorDeclarator. Its ten getters mirror the
		/// unary set, with the operand pair split by a comma.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static object BinaryOperatorDeclaratorType(object node /* as SharpRecognize.IBinaryOperatorDeclarator */)
		{
			var element = (SharpRecognize.IBinaryOperatorDeclarator)node;
			{
				return element.Type;
			}
		}

		/// <summary>
		/// Returns the OperatorToken of a binary operator declarator.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static object BinaryOperatorDeclaratorOperatorToken(object node /* as SharpRecognize.IBinaryOperatorDeclarator */)
		{
			var element = (SharpRecognize.IBinaryOperatorDeclarator)node;
			{
				return element.OperatorToken;
			}
		}

		/// <summary>
		/// Returns the BinaryOperatorToken of a binary operator declarator. It is read separately
		/// from OperatorToken.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static object BinaryOperatorDeclaratorBinaryOperatorToken(object node /* as SharpRecognize.IBinaryOperatorDeclarator */)
		{
			var element = (SharpRecognize.IBinaryOperatorDeclarator)node;
			{
				return element.BinaryOperatorToken;
			}
		}

		/// <summary>
		/// Returns the LeftParenthesisToken of a binary operator declarator.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static object BinaryOperatorDeclaratorLeftParenthesisToken(object node /* as SharpRecognize.IBinaryOperatorDeclarator */)
		{
			var element = (SharpRecognize.IBinaryOperatorDeclarator)node;
			{
				return element.LeftParenthesisToken;
			}
		}

		/// <summary>
		/// Returns the FirstOperandType subnode of a binary operator declarator.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static object BinaryOperatorDeclaratorFirstOperandType(object node /* as SharpRecognize.IBinaryOperatorDeclarator */)
		{
			var element = (SharpRecognize.IBinaryOperatorDeclarator)node;
			{
				return element.FirstOperandType;
			}
		}

		/// <summary>
		/// Returns the FirstOperandToken of a binary operator declarator.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static object BinaryOperatorDeclaratorFirstOperandToken(object node /* as SharpRecognize.IBinaryOperatorDeclarator */)
		{
			var element = (SharpRecognize.IBinaryOperatorDeclarator)node;
			{
				return element.FirstOperandToken;
			}
		}

		/// <summary>
		/// Returns the CommaToken between the two operands of a binary operator declarator.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static object BinaryOperatorDeclaratorCommaToken(object node /* as SharpRecognize.IBinaryOperatorDeclarator */)
		{
			var element = (SharpRecognize.IBinaryOperatorDeclarator)node;
			{
				return element.CommaToken;
			}
		}

		/// <summary>
		/// Returns the SecondOperandType subnode of a binary operator declarator.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static object BinaryOperatorDeclaratorSecondOperandType(object node /* as SharpRecognize.IBinaryOperatorDeclarator */)
		{
			var element = (SharpRecognize.IBinaryOperatorDeclarator)node;
			{
				return element.SecondOperandType;
			}
		}

		/// <summary>
		/// Returns the SecondOperandToken of a binary operator declarator.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static object BinaryOperatorDeclaratorSecondOperandToken(object node /* as SharpRecognize.IBinaryOperatorDeclarator */)
		{
			var element = (SharpRecognize.IBinaryOperatorDeclarator)node;
			{
				return element.SecondOperandToken;
			}
		}

		/// <summary>
		/// Returns the RightParenthesisToken of a binary operator declarator.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static object BinaryOperatorDeclaratorRightParenthesisToken(object node /* as SharpRecognize.IBinaryOperatorDeclarator */)
		{
			var element = (SharpRecognize.IBinaryOperatorDeclarator)node;
			{
				return element.RightParenthesisToken;
			}
		}

		/// <summary>
		/// Returns the ImplicitToken of an IImplicitConversionOperatorDeclarator. The method name
		/// shortens the interface name, but the cast still needs the full conversion-operator
		/// interface.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static object ImplicitConversionDeclaratorImplicitToken(object node /* as SharpRecognize.IImplicitConversionOperatorDeclarator */)
		{
			var element = (SharpRecognize.IImplicitConversionOperatorDeclarator)node;
			{
				return element.ImplicitToken;
			}
		}

		/// <summary>
		/// Returns the OperatorToken of an implicit conversion declarator.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static object ImplicitConversionDeclaratorOperatorToken(object node /* as SharpRecognize.IImplicitConversionOperatorDeclarator */)
		{
			var element = (SharpRecognize.IImplicitConversionOperatorDeclarator)node;
			{
				return element.OperatorToken;
			}
		}

		/// <summary>
		/// Returns the Type subnode of an implicit conversion declarator.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static object ImplicitConversionDeclaratorType(object node /* as SharpRecognize.IImplicitConversionOperatorDeclarator */)
		{
			var element = (SharpRecognize.IImplicitConversionOperatorDeclarator)node;
			{
				return element.Type;
			}
		}

		/// <summary>
		/// Returns the LeftParenthesisToken of an implicit conversion declarator.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static object ImplicitConversionDeclaratorLeftParenthesisToken(object node /* as SharpRecognize.IImplicitConversionOperatorDeclarator */)
		{
			var element = (SharpRecognize.IImplicitConversionOperatorDeclarator)node;
			{
				return element.LeftParenthesisToken;
			}
		}

		/// <summary>
		/// Returns the OperandType subnode of an implicit conversion declarator.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static object ImplicitConversionDeclaratorOperandType(object node /* as SharpRecognize.IImplicitConversionOperatorDeclarator */)
		{
			var element = (SharpRecognize.IImplicitConversionOperatorDeclarator)node;
			{
				return element.OperandType;
			}
		}

		/// <summary>
		/// Returns the OperandToken of an implicit conversion declarator.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static object ImplicitConversionDeclaratorOperandToken(object node /* as SharpRecognize.IImplicitConversionOperatorDeclarator */)
		{
			var element = (SharpRecognize.IImplicitConversionOperatorDeclarator)node;
			{
				return element.OperandToken;
			}
		}

		/// <summary>
		/// Returns the RightParenthesisToken of an implicit conversion declarator.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static object ImplicitConversionDeclaratorRightParenthesisToken(object node /* as SharpRecognize.IImplicitConversionOperatorDeclarator */)
		{
			var element = (SharpRecognize.IImplicitConversionOperatorDeclarator)node;
			{
				return element.RightParenthesisToken;
			}
		}

		/// <summary>
		/// Returns the ExplicitToken of an IExplicitConversionOperatorDeclarator. These seven
		/// getters match the implicit set one for one but cast to a different interface, so the two
		/// sets are not interchangeable.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static object ExplicitConversionDeclaratorExplicitToken(object node /* as SharpRecognize.IExplicitConversionOperatorDeclarator */)
		{
			var element = (SharpRecognize.IExplicitConversionOperatorDeclarator)node;
			{
				return element.ExplicitToken;
			}
		}

		/// <summary>
		/// Returns the OperatorToken of an explicit conversion declarator.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static object ExplicitConversionDeclaratorOperatorToken(object node /* as SharpRecognize.IExplicitConversionOperatorDeclarator */)
		{
			var element = (SharpRecognize.IExplicitConversionOperatorDeclarator)node;
			{
				return element.OperatorToken;
			}
		}

		/// <summary>
		/// Returns the Type subnode of an explicit conversion declarator.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static object ExplicitConversionDeclaratorType(object node /* as SharpRecognize.IExplicitConversionOperatorDeclarator */)
		{
			var element = (SharpRecognize.IExplicitConversionOperatorDeclarator)node;
			{
				return element.Type;
			}
		}

		/// <summary>
		/// Returns the LeftParenthesisToken of an explicit conversion declarator.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static object ExplicitConversionDeclaratorLeftParenthesisToken(object node /* as SharpRecognize.IExplicitConversionOperatorDeclarator */)
		{
			var element = (SharpRecognize.IExplicitConversionOperatorDeclarator)node;
			{
				return element.LeftParenthesisToken;
			}
		}

		/// <summary>
		/// Returns the OperandType subnode of an explicit conversion declarator.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static object ExplicitConversionDeclaratorOperandType(object node /* as SharpRecognize.IExplicitConversionOperatorDeclarator */)
		{
			var element = (SharpRecognize.IExplicitConversionOperatorDeclarator)node;
			{
				return element.OperandType;
			}
		}

		/// <summary>
		/// Returns the OperandToken of an explicit conversion declarator.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static object ExplicitConversionDeclaratorOperandToken(object node /* as SharpRecognize.IExplicitConversionOperatorDeclarator */)
		{
			var element = (SharpRecognize.IExplicitConversionOperatorDeclarator)node;
			{
				return element.OperandToken;
			}
		}

		/// <summary>
		/// Returns the RightParenthesisToken of an explicit conversion declarator.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static object ExplicitConversionDeclaratorRightParenthesisToken(object node /* as SharpRecognize.IExplicitConversionOperatorDeclarator */)
		{
			var element = (SharpRecognize.IExplicitConversionOperatorDeclarator)node;
			{
				return element.RightParenthesisToken;
			}
		}

		/// <summary>
		/// Returns the IdentifierToken of an IConstructorDeclarator. Only the identifier and the
		/// two parentheses are read here, and no parameter getter for this interface appears in
		/// this file.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static object ConstructorDeclaratorIdentifierToken(object node /* as SharpRecognize.IConstructorDeclarator */)
		{
			var element = (SharpRecognize.IConstructorDeclarator)node;
			{
				return element.IdentifierToken;
			}
		}

		/// <summary>
		/// Returns the LeftParenthesisToken of a constructor declarator.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static object ConstructorDeclaratorLeftParenthesisToken(object node /* as SharpRecognize.IConstructorDeclarator */)
		{
			var element = (SharpRecognize.IConstructorDeclarator)node;
			{
				return element.LeftParenthesisToken;
			}
		}

		/// <summary>
		/// Returns the RightParenthesisToken of a constructor declarator.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static object ConstructorDeclaratorRightParenthesisToken(object node /* as SharpRecognize.IConstructorDeclarator */)
		{
			var element = (SharpRecognize.IConstructorDeclarator)node;
			{
				return element.RightParenthesisToken;
			}
		}

		/// <summary>
		/// Returns the ColonToken of an IBaseConstructorInitializer. Its four getters mirror the
		/// four ThisConstructorInitializer getters, except that BaseToken takes the place of
		/// ThisToken.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static object BaseConstructorInitializerColonToken(object node /* as SharpRecognize.IBaseConstructorInitializer */)
		{
			var element = (SharpRecognize.IBaseConstructorInitializer)node;
			{
				return element.ColonToken;
			}
		}

		/// <summary>
		/// Returns the BaseToken of a base constructor initializer.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static object BaseConstructorInitializerBaseToken(object node /* as SharpRecognize.IBaseConstructorInitializer */)
		{
			var element = (SharpRecognize.IBaseConstructorInitializer)node;
			{
				return element.BaseToken;
			}
		}

		/// <summary>
		/// Returns the LeftParenthesisToken of a base constructor initializer.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static object BaseConstructorInitializerLeftParenthesisToken(object node /* as SharpRecognize.IBaseConstructorInitializer */)
		{
			var element = (SharpRecognize.IBaseConstructorInitializer)node;
			{
				return element.LeftParenthesisToken;
			}
		}

		/// <summary>
		/// Returns the RightParenthesisToken of a base constructor initializer.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static object BaseConstructorInitializerRightParenthesisToken(object node /* as SharpRecognize.IBaseConstructorInitializer */)
		{
			var element = (SharpRecognize.IBaseConstructorInitializer)node;
			{
				return element.RightParenthesisToken;
			}
		}

		/// <summary>
		/// Returns the ColonToken of an IThisConstructorInitializer. It needs that interface, so a
		/// base initializer node passed here throws at the cast.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static object ThisConstructorInitializerColonToken(object node /* as SharpRecognize.IThisConstructorInitializer */)
		{
			var element = (SharpRecognize.IThisConstructorInitializer)node;
			{
				return element.ColonToken;
			}
		}

		/// <summary>
		/// Returns the ThisToken of a this constructor initializer.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static object ThisConstructorInitializerThisToken(object node /* as SharpRecognize.IThisConstructorInitializer */)
		{
			var element = (SharpRecognize.IThisConstructorInitializer)node;
			{
				return element.ThisToken;
			}
		}

		/// <summary>
		/// Returns the LeftParenthesisToken of a this constructor initializer.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static object ThisConstructorInitializerLeftParenthesisToken(object node /* as SharpRecognize.IThisConstructorInitializer */)
		{
			var element = (SharpRecognize.IThisConstructorInitializer)node;
			{
				return element.LeftParenthesisToken;
			}
		}

		/// <summary>
		/// Returns the RightParenthesisToken of a this constructor initializer.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static object ThisConstructorInitializerRightParenthesisToken(object node /* as SharpRecognize.IThisConstructorInitializer */)
		{
			var element = (SharpRecognize.IThisConstructorInitializer)node;
			{
				return element.RightParenthesisToken;
			}
		}

		/// <summary>
		/// Returns the ColonToken of an IStructInterfaces node, the only property of that interface
		/// read in this file.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static object StructInterfacesColonToken(object node /* as SharpRecognize.IStructInterfaces */)
		{
			var element = (SharpRecognize.IStructInterfaces)node;
			{
				return element.ColonToken;
			}
		}

		/// <summary>
		/// Returns the LeftBraceToken of an IStructBody.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static object StructBodyLeftBraceToken(object node /* as SharpRecognize.IStructBody */)
		{
			var element = (SharpRecognize.IStructBody)node;
			{
				return element.LeftBraceToken;
			}
		}

		/// <summary>
		/// Returns the RightBraceToken of an IStructBody. Together with the left brace getter,
		/// these are the only struct body parts read here.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static object StructBodyRightBraceToken(object node /* as SharpRecognize.IStructBody */)
		{
			var element = (SharpRecognize.IStructBody)node;
			{
				return element.RightBraceToken;
			}
		}

		/// <summary>
		/// Returns the ColonToken of an IInterfaceBase node.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static object InterfaceBaseColonToken(object node /* as SharpRecognize.IInterfaceBase */)
		{
			var element = (SharpRecognize.IInterfaceBase)node;
			{
				return element.ColonToken;
			}
		}

		/// <summary>
		/// Returns the LeftBraceToken of an IInterfaceBody.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static object InterfaceBodyLeftBraceToken(object node /* as SharpRecognize.IInterfaceBody */)
		{
			var element = (SharpRecognize.IInterfaceBody)node;
			{
				return element.LeftBraceToken;
			}
		}

		/// <summary>
		/// Returns the RightBraceToken of an IInterfaceBody.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static object InterfaceBodyRightBraceToken(object node /* as SharpRecognize.IInterfaceBody */)
		{
			var element = (SharpRecognize.IInterfaceBody)node;
			{
				return element.RightBraceToken;
			}
		}

		/// <summary>
		/// Returns the Type subnode of an IInterfaceMethodDeclaration. Its five getters read the
		/// type, identifier, both parentheses and the closing semicolon.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static object InterfaceMethodDeclarationType(object node /* as SharpRecognize.IInterfaceMethodDeclaration */)
		{
			var element = (SharpRecognize.IInterfaceMethodDeclaration)node;
			{
				return element.Type;
			}
		}

		/// <summary>
		/// Returns the IdentifierToken of an interface method declaration.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static object InterfaceMethodDeclarationIdentifierToken(object node /* as SharpRecognize.IInterfaceMethodDeclaration */)
		{
			var element = (SharpRecognize.IInterfaceMethodDeclaration)node;
			{
				return element.IdentifierToken;
			}
		}

		/// <summary>
		/// Returns the LeftParenthesisToken of an interface method declaration.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static object InterfaceMethodDeclarationLeftParenthesisToken(object node /* as SharpRecognize.IInterfaceMethodDeclaration */)
		{
			var element = (SharpRecognize.IInterfaceMethodDeclaration)node;
			{
				return element.LeftParenthesisToken;
			}
		}

		/// <summary>
		/// Returns the RightParenthesisToken of an interface method declaration.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static object InterfaceMethodDeclarationRightParenthesisToken(object node /* as SharpRecognize.IInterfaceMethodDeclaration */)
		{
			var element = (SharpRecognize.IInterfaceMethodDeclaration)node;
			{
				return element.RightParenthesisToken;
			}
		}

		/// <summary>
		/// Returns the SemicolonToken that ends an interface method declaration.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static object InterfaceMethodDeclarationSemicolonToken(object node /* as SharpRecognize.IInterfaceMethodDeclaration */)
		{
			var element = (SharpRecognize.IInterfaceMethodDeclaration)node;
			{
				return element.SemicolonToken;
			}
		}

		/// <summary>
		/// Returns the Type subnode of an IInterfacePropertyDeclaration.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static object InterfacePropertyDeclarationType(object node /* as SharpRecognize.IInterfacePropertyDeclaration */)
		{
			var element = (SharpRecognize.IInterfacePropertyDeclaration)node;
			{
				return element.Type;
			}
		}

		/// <summary>
		/// Returns the IdentifierToken of an interface property declaration.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static object InterfacePropertyDeclarationIdentifierToken(object node /* as SharpRecognize.IInterfacePropertyDeclaration */)
		{
			var element = (SharpRecognize.IInterfacePropertyDeclaration)node;
			{
				return element.IdentifierToken;
			}
		}

		/// <summary>
		/// Returns the LeftBraceToken before an interface property's accessors.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static object InterfacePropertyDeclarationLeftBraceToken(object node /* as SharpRecognize.IInterfacePropertyDeclaration */)
		{
			var element = (SharpRecognize.IInterfacePropertyDeclaration)node;
			{
				return element.LeftBraceToken;
			}
		}

		/// <summary>
		/// Returns the Accessors subnode of an interface property. The InterfaceAccessors getters
		/// below read it when it implements IInterfaceAccessors.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static object InterfacePropertyDeclarationAccessors(object node /* as SharpRecognize.IInterfacePropertyDeclaration */)
		{
			var element = (SharpRecognize.IInterfacePropertyDeclaration)node;
			{
				return element.Accessors;
			}
		}

		/// <summary>
		/// Returns the RightBraceToken after an interface property's accessors.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static object InterfacePropertyDeclarationRightBraceToken(object node /* as SharpRecognize.IInterfacePropertyDeclaration */)
		{
			var element = (SharpRecognize.IInterfacePropertyDeclaration)node;
			{
				return element.RightBraceToken;
			}
		}

		/// <summary>
		/// Returns the EventToken of an IInterfaceEventDeclaration. It casts to a different
		/// interface than the implicit and explicit event getters above.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static object InterfaceEventDeclarationEventToken(object node /* as SharpRecognize.IInterfaceEventDeclaration */)
		{
			var element = (SharpRecognize.IInterfaceEventDeclaration)node;
			{
				return element.EventToken;
			}
		}

		/// <summary>
		/// Returns the Type subnode of an interface event declaration.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static object InterfaceEventDeclarationType(object node /* as SharpRecognize.IInterfaceEventDeclaration */)
		{
			var element = (SharpRecognize.IInterfaceEventDeclaration)node;
			{
				return element.Type;
			}
		}

		/// <summary>
		/// Returns the IdentifierToken of an interface event declaration.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static object InterfaceEventDeclarationIdentifierToken(object node /* as SharpRecognize.IInterfaceEventDeclaration */)
		{
			var element = (SharpRecognize.IInterfaceEventDeclaration)node;
			{
				return element.IdentifierToken;
			}
		}

		/// <summary>
		/// Returns the SemicolonToken that ends an interface event declaration.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static object InterfaceEventDeclarationSemicolonToken(object node /* as SharpRecognize.IInterfaceEventDeclaration */)
		{
			var element = (SharpRecognize.IInterfaceEventDeclaration)node;
			{
				return element.SemicolonToken;
			}
		}

		/// <summary>
		/// Returns the Type subnode of an IInterfaceIndexerDeclaration. Its seven getters combine
		/// the bracketed parameter list of an indexer with the braced accessors of a property.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static object InterfaceIndexerDeclarationType(object node /* as SharpRecognize.IInterfaceIndexerDeclaration */)
		{
			var element = (SharpRecognize.IInterfaceIndexerDeclaration)node;
			{
				return element.Type;
			}
		}

		/// <summary>
		/// Returns the ThisToken of an interface indexer declaration.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static object InterfaceIndexerDeclarationThisToken(object node /* as SharpRecognize.IInterfaceIndexerDeclaration */)
		{
			var element = (SharpRecognize.IInterfaceIndexerDeclaration)node;
			{
				return element.ThisToken;
			}
		}

		/// <summary>
		/// Returns the LeftBracketToken of an interface indexer declaration.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static object InterfaceIndexerDeclarationLeftBracketToken(object node /* as SharpRecognize.IInterfaceIndexerDeclaration */)
		{
			var element = (SharpRecognize.IInterfaceIndexerDeclaration)node;
			{
				return element.LeftBracketToken;
			}
		}

		/// <summary>
		/// Returns the ParameterList subnode of an interface indexer declaration.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static object InterfaceIndexerDeclarationParameterList(object node /* as SharpRecognize.IInterfaceIndexerDeclaration */)
		{
			var element = (SharpRecognize.IInterfaceIndexerDeclaration)node;
			{
				return element.ParameterList;
			}
		}

		/// <summary>
		/// Returns the RightBracketToken of an interface indexer declaration.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static object InterfaceIndexerDeclarationRightBracketToken(object node /* as SharpRecognize.IInterfaceIndexerDeclaration */)
		{
			var element = (SharpRecognize.IInterfaceIndexerDeclaration)node;
			{
				return element.RightBracketToken;
			}
		}

		/// <summary>
		/// Returns the LeftBraceToken before an interface indexer's accessors.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static object InterfaceIndexerDeclarationLeftBraceToken(object node /* as SharpRecognize.IInterfaceIndexerDeclaration */)
		{
			var element = (SharpRecognize.IInterfaceIndexerDeclaration)node;
			{
				return element.LeftBraceToken;
			}
		}

		/// <summary>
		/// Returns the Accessors subnode of an interface indexer. Like the property version, it can
		/// be passed to the InterfaceAccessors getters when it implements IInterfaceAccessors.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static object InterfaceIndexerDeclarationAccessors(object node /* as SharpRecognize.IInterfaceIndexerDeclaration */)
		{
			var element = (SharpRecognize.IInterfaceIndexerDeclaration)node;
			{
				return element.Accessors;
			}
		}

		/// <summary>
		/// Returns the RightBraceToken after an interface indexer's accessors.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static object InterfaceIndexerDeclarationRightBraceToken(object node /* as SharpRecognize.IInterfaceIndexerDeclaration */)
		{
			var element = (SharpRecognize.IInterfaceIndexerDeclaration)node;
			{
				return element.RightBraceToken;
			}
		}

		/// <summary>
		/// Returns the GetToken of an IInterfaceAccessors node. Each accessor keyword has its own
		/// semicolon getter, so the get and set parts are read separately.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static object InterfaceAccessorsGetToken(object node /* as SharpRecognize.IInterfaceAccessors */)
		{
			var element = (SharpRecognize.IInterfaceAccessors)node;
			{
				return element.GetToken;
			}
		}

		/// <summary>
		/// Returns the SetToken of an IInterfaceAccessors node.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static object InterfaceAccessorsSetToken(object node /* as SharpRecognize.IInterfaceAccessors */)
		{
			var element = (SharpRecognize.IInterfaceAccessors)node;
			{
				return element.SetToken;
			}
		}

		/// <summary>
		/// Returns the GetSemicolonToken, the semicolon that belongs to the get part of
		/// IInterfaceAccessors.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static object InterfaceAccessorsGetSemicolonToken(object node /* as SharpRecognize.IInterfaceAccessors */)
		{
			var element = (SharpRecognize.IInterfaceAccessors)node;
			{
				return element.GetSemicolonToken;
			}
		}

		/// <summary>
		/// Returns the SetSemicolonToken, the semicolon that belongs to the set part of
		/// IInterfaceAccessors.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static object InterfaceAccessorsSetSemicolonToken(object node /* as SharpRecognize.IInterfaceAccessors */)
		{
			var element = (SharpRecognize.IInterfaceAccessors)node;
			{
				return element.SetSemicolonToken;
			}
		}

		/// <summary>
		/// Returns the ColonToken of an IEnumBase node.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static object EnumBaseColonToken(object node /* as SharpRecognize.IEnumBase */)
		{
			var element = (SharpRecognize.IEnumBase)node;
			{
				return element.ColonToken;
			}
		}

		/// <summary>
		/// Returns the Type subnode of an IEnumBase, the value after its colon.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static object EnumBaseType(object node /* as SharpRecognize.IEnumBase */)
		{
			var element = (SharpRecognize.IEnumBase)node;
			{
				return element.Type;
			}
		}

		/// <summary>
		/// Returns the LeftBraceToken of an IEnumBody.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static object EnumBodyLeftBraceToken(object node /* as SharpRecognize.IEnumBody */)
		{
			var element = (SharpRecognize.IEnumBody)node;
			{
				return element.LeftBraceToken;
			}
		}

		/// <summary>
		/// Returns the CommaToken held by the IEnumBody itself, separate from its two braces.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static object EnumBodyCommaToken(object node /* as SharpRecognize.IEnumBody */)
		{
			var element = (SharpRecognize.IEnumBody)node;
			{
				return element.CommaToken;
			}
		}

		/// <summary>
		/// Returns the RightBraceToken of an IEnumBody.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static object EnumBodyRightBraceToken(object node /* as SharpRecognize.IEnumBody */)
		{
			var element = (SharpRecognize.IEnumBody)node;
			{
				return element.RightBraceToken;
			}
		}

		/// <summary>
		/// Returns the IdentifierToken of an IEnumMemberDeclaration.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static object EnumMemberDeclarationIdentifierToken(object node /* as SharpRecognize.IEnumMemberDeclaration */)
		{
			var element = (SharpRecognize.IEnumMemberDeclaration)node;
			{
				return element.IdentifierToken;
			}
		}

		/// <summary>
		/// Returns the AssignToken of an enum member declaration. Like every getter here, it
		/// returns the property as stored, so a member with nothing in that property yields
		/// whatever the node holds there.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static object EnumMemberDeclarationAssignToken(object node /* as SharpRecognize.IEnumMemberDeclaration */)
		{
			var element = (SharpRecognize.IEnumMemberDeclaration)node;
			{
				return element.AssignToken;
			}
		}

	}
}
