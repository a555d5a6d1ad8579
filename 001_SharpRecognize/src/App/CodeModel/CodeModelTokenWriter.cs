/*
 * Defines part of a code model visitor: a table of token-type sets and a way to record validation
 * issues when an expected child node is missing. A static constructor builds each token set once
 * per application domain, before any instance is used. The sets group keywords, literals and
 * operators by the place they can appear, such as modifiers for classes, fields, methods,
 * properties and constructors, parameter passing, operators and attribute targets. Each instance
 * has its own issue list, and ReportMissingNode adds to it.
 */
using System;
using System.Collections.Generic;
using SharpRecognize;

namespace App.CodeModel
{
	internal partial class CodeModelTokenWriter : ICodeModelVisitor
	{
		/// <summary>
		/// Declared as object but always set to a List&lt;IValidationIssue&gt;, so
		/// ReportMissingNode has to cast it back before adding to it.
		/// </summary>
		private object issues = new List<IValidationIssue>();
		private static readonly TokenType[] LiteralTokenTypes;
		private static readonly TokenType[] PredefinedTypeTokens;
		private static readonly TokenType[] ParameterPassingTokens;
		private static readonly TokenType[] ClassRecoveryTokens;
		private static readonly TokenType[] ClassModifierTokens;
		private static readonly TokenType[] InterfaceRecoveryTokens;
		private static readonly TokenType[] AccessModifierTokens;
		private static readonly TokenType[] InterfaceModifierTokens;
		private static readonly TokenType[] NestedAccessTokens;
		private static readonly TokenType[] FieldModifierTokens;
		private static readonly TokenType[] MethodModifierTokens;
		private static readonly TokenType[] PropertyModifierTokens;
		private static readonly TokenType[] AssemblyModifierTokens;
		private static readonly TokenType[] ConstructorModifierTokens;
		private static readonly TokenType[] DestructorSkipTokens;
		private static readonly TokenType[] StaticConstructorSkipTokens;
		private static readonly TokenType[] MethodSkipTokens;
		private static readonly TokenType[] ArgumentModifierTokens;
		private static readonly TokenType[] AccessorSkipTokens;
		private static readonly TokenType[] OverridableMemberTokens;
		private static readonly TokenType[] UnaryOperatorTokenTypes;
		private static readonly TokenType[] BinaryOperatorTokenTypes;
		private static readonly TokenType[] AssemblyAttributeTargetTokens;
		private static readonly TokenType[] AttributeTargetTokens;
		private static readonly TokenType[] ExpectedTokenTypes;

		/// <summary>
		/// Runs once, before the first instance is created or any static member is used, so every
		/// field below is filled by the time any instance method runs.
		/// </summary>
		static CodeModelTokenWriter()
		{
			// True and False are listed here as literals and also as unary operator tokens further
			// down, so a lookup in one set does not exclude membership in the other.
			LiteralTokenTypes = new TokenType[] { TokenType.True, TokenType.False, TokenType.IntegerLiteral, TokenType.RealLiteral, TokenType.CharacterLiteral, TokenType.StringLiteral, TokenType.Null, };
			PredefinedTypeTokens = new TokenType[] { TokenType.Bool, TokenType.Byte, TokenType.Char, TokenType.Decimal, TokenType.Double, TokenType.Float, TokenType.Int, TokenType.Long, TokenType.Object, TokenType.Sbyte, TokenType.Short, TokenType.String, TokenType.Uint, TokenType.Ulong, TokenType.Ushort, };
			ParameterPassingTokens = new TokenType[] { TokenType.Ref, TokenType.Out, };
			// Holds the class modifiers plus Abstract, Sealed and Static.
			ClassRecoveryTokens = new TokenType[] { TokenType.New, TokenType.Public, TokenType.Protected, TokenType.Internal, TokenType.Private, TokenType.Abstract, TokenType.Sealed, TokenType.Static, TokenType.Unsafe, };
			// InterfaceRecoveryTokens, InterfaceModifierTokens and ExpectedTokenTypes hold these
			// same six tokens in the same order.
			ClassModifierTokens = new TokenType[] { TokenType.New, TokenType.Public, TokenType.Protected, TokenType.Internal, TokenType.Private, TokenType.Unsafe, };
			InterfaceRecoveryTokens = new TokenType[] { TokenType.New, TokenType.Public, TokenType.Protected, TokenType.Internal, TokenType.Private, TokenType.Unsafe, };
			// NestedAccessTokens has the same five tokens: New and the four access keywords, with
			// no Unsafe.
			AccessModifierTokens = new TokenType[] { TokenType.New, TokenType.Public, TokenType.Protected, TokenType.Internal, TokenType.Private, };
			InterfaceModifierTokens = new TokenType[] { TokenType.New, TokenType.Public, TokenType.Protected, TokenType.Internal, TokenType.Private, TokenType.Unsafe, };
			NestedAccessTokens = new TokenType[] { TokenType.New, TokenType.Public, TokenType.Protected, TokenType.Internal, TokenType.Private, };
			FieldModifierTokens = new TokenType[] { TokenType.New, TokenType.Public, TokenType.Protected, TokenType.Internal, TokenType.Private, TokenType.Static, TokenType.Readonly, TokenType.Volatile, TokenType.Unsafe, };
			// MethodSkipTokens and OverridableMemberTokens hold this same list of twelve
			// modifiers. PropertyModifierTokens is this list without Static.
			MethodModifierTokens = new TokenType[] { TokenType.New, TokenType.Public, TokenType.Protected, TokenType.Internal, TokenType.Private, TokenType.Static, TokenType.Virtual, TokenType.Sealed, TokenType.Override, TokenType.Abstract, TokenType.Extern, TokenType.Unsafe, };
			PropertyModifierTokens = new TokenType[] { TokenType.New, TokenType.Public, TokenType.Protected, TokenType.Internal, TokenType.Private, TokenType.Virtual, TokenType.Sealed, TokenType.Override, TokenType.Abstract, TokenType.Extern, TokenType.Unsafe, };
			// Only Public and Static are shared with the other modifier sets here, together with
			// Extern and Unsafe. The set has no Protected, Internal, Private or New.
			AssemblyModifierTokens = new TokenType[] { TokenType.Public, TokenType.Static, TokenType.Extern, TokenType.Unsafe, };
			ConstructorModifierTokens = new TokenType[] { TokenType.Public, TokenType.Protected, TokenType.Internal, TokenType.Private, TokenType.Extern, TokenType.Unsafe, };
			// The static constructor set below is this set with Static added.
			DestructorSkipTokens = new TokenType[] { TokenType.Extern, TokenType.Unsafe, };
			StaticConstructorSkipTokens = new TokenType[] { TokenType.Extern, TokenType.Static, TokenType.Unsafe, };
			MethodSkipTokens = new TokenType[] { TokenType.New, TokenType.Public, TokenType.Protected, TokenType.Internal, TokenType.Private, TokenType.Static, TokenType.Virtual, TokenType.Sealed, TokenType.Override, TokenType.Abstract, TokenType.Extern, TokenType.Unsafe, };
			// Adds This to the two parameter-passing tokens Ref and Out.
			ArgumentModifierTokens = new TokenType[] { TokenType.Ref, TokenType.Out, TokenType.This, };
			// Holds only the three narrowing access keywords. Public is not included.
			AccessorSkipTokens = new TokenType[] { TokenType.Protected, TokenType.Internal, TokenType.Private, };
			OverridableMemberTokens = new TokenType[] { TokenType.New, TokenType.Public, TokenType.Protected, TokenType.Internal, TokenType.Private, TokenType.Static, TokenType.Virtual, TokenType.Sealed, TokenType.Override, TokenType.Abstract, TokenType.Extern, TokenType.Unsafe, };
			// Plus and Minus appear here and in the binary set too, so the same token can match
			// either an operand prefix or an infix operator.
			UnaryOperatorTokenTypes = new TokenType[] { TokenType.Plus, TokenType.Minus, TokenType.ConditionalNot, TokenType.Not, TokenType.Inc, TokenType.Dec, TokenType.True, TokenType.False, };
			BinaryOperatorTokenTypes = new TokenType[] { TokenType.Plus, TokenType.Minus, TokenType.Mul, TokenType.Div, TokenType.Mod, TokenType.And, TokenType.Or, TokenType.Xor, TokenType.ShiftLeft, TokenType.ShiftRight, TokenType.Equal, TokenType.NotEqual, TokenType.GreaterThan, TokenType.LessThan, TokenType.GreaterOrEqual, TokenType.LessOrEqual, };
			// Kept apart from the other attribute targets, which cover field, event, method,
			// param, property, return and type.
			AssemblyAttributeTargetTokens = new TokenType[] { TokenType.AttributeTargetAssembly, TokenType.AttributeTargetModule, };
			AttributeTargetTokens = new TokenType[] { TokenType.AttributeTargetField, TokenType.AttributeTargetEvent, TokenType.AttributeTargetMethod, TokenType.AttributeTargetParam, TokenType.AttributeTargetProperty, TokenType.AttributeTargetReturn, TokenType.AttributeTargetType, };
			ExpectedTokenTypes = new TokenType[] { TokenType.New, TokenType.Public, TokenType.Protected, TokenType.Internal, TokenType.Private, TokenType.Unsafe, };
		}

		/// <summary>
		/// Records an issue only when node is null. The issue is the value GetNamedChild returns
		/// for parent and name, cast to IValidationIssue.
		/// </summary>
		private void ReportMissingNode(ICodeModelNode parent, ICodeModelNode node, string name)
		{
			// If node is non-null, nothing is added and the method returns without any other
			// effect.
			if (node == null)
			{
				((List<IValidationIssue>)issues).Add((IValidationIssue)GetNamedChild(parent, name));
			}
		}
	}
}
