/*
 * Parses C# expressions into syntax nodes by recursive descent. ParseExpression descends through
 * one method per precedence level, and each level reads its operands by calling the next tighter
 * one, down to ParsePrimary, which adds postfix parts to what ParsePrimaryStart reads. Nodes are
 * created empty and filled through setter methods in source order, while Take and Expect consume
 * tokens at the shared cursor position. Lookahead helpers such as PeekType, ScanType and IsAngle
 * read at offsets from that cursor without moving it, and so decide between lambdas, casts, type
 * arguments and operators. A null result means no expression; the binary loops stop on it, and the
 * list loops stop when an item consumes no tokens.
 */
using System;
using System.Collections.Generic;
using SharpRecognize;
using SharpRecognize.Implementation;

namespace App.Syntax
{
	/// <summary>
	/// The parser, expressions: from assignments and lambdas down to the primary expressions,
	/// with the precedence and associativity of the C# 3 grammar; creation expressions and
	/// initializers; arguments. A production that finds no expression reports CS1525 and gives
	/// null without moving.
	/// </summary>
	internal partial class SyntaxNodeSetters
	{
		#region Expression levels

		/// <summary>
		/// An expression: a lambda, a query, an assignment (right associative) or a conditional
		/// expression.
		/// </summary>
		private IExpression ParseExpression()
		{
			// Lambdas and queries are tested before anything else because they begin with an
			// identifier or a parenthesis, which the operator levels would otherwise read as an
			// ordinary operand.
			if (IsLambdaStart())
			{
				return ParseLambda();
			}
			if (IsQueryStart())
			{
				return ParseQueryExpression();
			}
			// The left side is first read as a full conditional expression. An assignment operator
			// is looked for only when that result is an IUnaryExpression, so in a + b = c the
			// result a + b is returned and the = is left for the caller.
			IExpression left = ParseConditional();
			if (left is IUnaryExpression)
			{
				switch (CurrentType)
				{
					// Each assignment form reads its right side with ParseExpression again, which
					// makes assignment right associative: a = b += c becomes a = (b += c).
					case TokenType.Assign: return Binary(new global::Syntax.Assignments.AssignmentExpression(), SetAssignLeft, SetAssignToken, SetAssignRight, left, ParseExpression);
					case TokenType.MulAssign: return Binary(new MulAssignModel.MulAssignNode(), SetMultiplyAssignLeft, SetMultiplyAssignToken, SetMultiplyAssignRight, left, ParseExpression);
					case TokenType.DivAssign: return Binary(new Expressions.Compound.Division.DivideAssignExpression(), SetDivideAssignLeft, SetDivideAssignToken, SetDivideAssignRight, left, ParseExpression);
					case TokenType.ModAssign: return Binary(new global::Syntax.ModAssign.ModAssignExpression(), SetModuloAssignLeft, SetModuloAssignToken, SetModuloAssignRight, left, ParseExpression);
					case TokenType.PlusAssign: return Binary(new PlusAssignments.PlusAssignment(), SetAddAssignLeft, SetAddAssignToken, SetAddAssignRight, left, ParseExpression);
					case TokenType.MinusAssign: return Binary(new AssignmentExpressions.MinusAssignExpression(), SetSubtractAssignLeft, SetSubtractAssignToken, SetSubtractAssignRight, left, ParseExpression);
					case TokenType.ShiftLeftAssign: return Binary(new ShiftExpressions.ShiftLeftAssignNode(), SetLeftShiftAssignLeft, SetLeftShiftAssignToken, SetLeftShiftAssignRight, left, ParseExpression);
					case TokenType.ShiftRightAssign: return Binary(new ShiftExpressions.ShiftRightAssignExpression(), SetRightShiftAssignLeft, SetRightShiftAssignToken, SetRightShiftAssignRight, left, ParseExpression);
					case TokenType.AndAssign: return Binary(new Expressions.Compound.And.AndAssignNode(), SetAndAssignLeft, SetAndAssignToken, SetAndAssignRight, left, ParseExpression);
					case TokenType.OrAssign: return Binary(new Expressions.Compound.Or.OrAssignNode(), SetOrAssignLeft, SetOrAssignToken, SetOrAssignRight, left, ParseExpression);
					case TokenType.XorAssign: return Binary(new Expressions.Compound.Xor.XorAssignExpression(), SetExclusiveOrAssignLeft, SetExclusiveOrAssignToken, SetExclusiveOrAssignRight, left, ParseExpression);
				}
			}
			// A left side that is not unary, or any other token, ends the expression here without
			// consuming anything more.
			return left;
		}

		/// <summary>
		/// An expression without assignment (collection initializer elements).
		/// </summary>
		private IExpression ParseNonAssignmentExpression()
		{
			// Makes the same lambda and query checks as ParseExpression but skips the assignment
			// step, so for x = 1 inside a collection initializer it returns x and leaves the =
			// unconsumed.
			if (IsLambdaStart())
			{
				return ParseLambda();
			}
			if (IsQueryStart())
			{
				return ParseQueryExpression();
			}
			return ParseConditional();
		}

		/// <summary>
		/// null-coalescing ? expression : expression (right associative through its branches).
		/// </summary>
		private IExpression ParseConditional()
		{
			IExpression condition = ParseNullCoalescing();
			// The ? is only considered after a condition was parsed. A null condition is passed up
			// unchanged and no token is consumed.
			if (!Is(TokenType.Condition) || condition == null)
			{
				return condition;
			}
			global::Syntax.TernaryConditional.TernaryConditionalExpression node = new global::Syntax.TernaryConditional.TernaryConditionalExpression();
			SetConditionalCondition(node, condition);
			SetConditionalToken(node, Take());
			// Both branches are read with ParseExpression, so they may hold assignments, lambdas
			// or further conditionals: a ? b : c ? d : e nests as a ? b : (c ? d : e).
			SetConditionalTrue(node, ParseExpression());
			// The colon is read with Expect because it is required, whereas the optional operator
			// tokens in this file are only tested with Is before they are taken.
			SetConditionalColon(node, Expect(TokenType.Colon));
			SetConditionalFalse(node, ParseExpression());
			return node;
		}

		/// <summary>
		/// conditional-or ?? null-coalescing: right associative.
		/// </summary>
		private IExpression ParseNullCoalescing()
		{
			// The left operand is read one level tighter, but the right operand recurses into this
			// same method, unlike the while loops of the lower levels.
			IExpression left = ParseConditionalOr();
			if (!Is(TokenType.NullCoalescing) || left == null)
			{
				return left;
			}
			SharpRecognize.Syntax.Expressions.BinaryNullCoalescingExpressionNode node = new SharpRecognize.Syntax.Expressions.BinaryNullCoalescingExpressionNode();
			SetNullCoalescingLeft(node, left);
			IToken token = Take();
			// The version check is given the ?? token itself, once it has been taken.
			RequireVersion(LanguageVersion.CSharp2, token);
			SetNullCoalescingToken(node, token);
			// Recursion here makes a ?? b ?? c nest as a ?? (b ?? c).
			SetNullCoalescingRight(node, ParseNullCoalescing());
			return node;
		}

		private IExpression ParseConditionalOr()
		{
			IExpression left = ParseConditionalAnd();
			// This is a left associative loop: each pass wraps the tree built so far as the left
			// operand, so a || b || c becomes (a || b) || c. The right operand is read at the next
			// tighter level only, so a || b && c gives a || (b && c).
			while (Is(TokenType.ConditionalOr) && left != null)
			{
				left = Binary(new SharpRecognize.Syntax.Expressions.BinaryConditionalOrExpressionNode(), SetConditionalOrLeft, SetConditionalOrToken, SetConditionalOrRight, left, ParseConditionalAnd);
			}
			return left;
		}

		private IExpression ParseConditionalAnd()
		{
			IExpression left = ParseInclusiveOr();
			// This loop follows the same pattern as the || level, and its operands come from the |
			// level.
			while (Is(TokenType.ConditionalAnd) && left != null)
			{
				left = Binary(new global::SharpRecognize.Syntax.Expressions.BinaryConditionalAndExpressionNode(), SetConditionalAndLeft, SetConditionalAndToken, SetConditionalAndRight, left, ParseInclusiveOr);
			}
			return left;
		}

		private IExpression ParseInclusiveOr()
		{
			IExpression left = ParseExclusiveOr();
			// At this precedence a single | is the bitwise or logical or operator, read in the
			// same left associative way as the levels above.
			while (Is(TokenType.Or) && left != null)
			{
				left = Binary(new Operators.OrExpressionNode(), SetInclusiveOrLeft, SetInclusiveOrToken, SetInclusiveOrRight, left, ParseExclusiveOr);
			}
			return left;
		}

		private IExpression ParseExclusiveOr()
		{
			IExpression left = ParseAnd();
			// The ^ operator sits between | and &, so a | b ^ c & d groups as a | (b ^ (c & d)).
			while (Is(TokenType.Xor) && left != null)
			{
				left = Binary(new global::XorExpression(), SetExclusiveOrLeft, SetExclusiveOrToken, SetExclusiveOrRight, left, ParseAnd);
			}
			return left;
		}

		private IExpression ParseAnd()
		{
			IExpression left = ParseEquality();
			// The single & here is binary and; in prefix position ParseUnary reads the same token
			// as address-of.
			while (Is(TokenType.And) && left != null)
			{
				left = Binary(new BinaryOperators.BinaryAndExpression(), SetAndLeft, SetAndToken, SetAndRight, left, ParseEquality);
			}
			return left;
		}

		private IExpression ParseEquality()
		{
			IExpression left = ParseRelational();
			// Binary always returns its new node, so after the first operator left cannot become
			// null again. The loop then ends only through the default case, at a token that is
			// neither == nor !=. The null test only stops an absent first operand.
			while (left != null)
			{
				switch (CurrentType)
				{
					case TokenType.Equal: left = Binary(new Expressions.Equality.EqualExpression(), SetEqualsLeft, SetEqualsToken, SetEqualsRight, left, ParseRelational); break;
					case TokenType.NotEqual: left = Binary(new NotEqualExpressions.NotEqualExpression(), SetNotEqualsLeft, SetNotEqualsToken, SetNotEqualsRight, left, ParseRelational); break;
					default: return left;
				}
			}
			return left;
		}

		/// <summary>
		/// Relational and type testing: &lt; &gt; &lt;= &gt;= is as, left associative.
		/// </summary>
		private IExpression ParseRelational()
		{
			IExpression left = ParseShift();
			while (left != null)
			{
				switch (CurrentType)
				{
					// Each comparison wraps the tree built so far, so a < b < c reads as (a < b) <
					// c.
					case TokenType.LessThan: left = Binary(new LessThanExpressions.LessThanExpression(), SetLessThanLeft, SetLessThanToken, SetLessThanRight, left, ParseShift); break;
					case TokenType.GreaterThan: left = Binary(new LessThanExpressions.GreaterThanExpressionNode(), SetGreaterThanLeft, SetGreaterThanToken, SetGreaterThanRight, left, ParseShift); break;
					case TokenType.LessOrEqual: left = Binary(new RelationalExpressions.LessOrEqualExpression(), SetLessOrEqualLeft, SetLessOrEqualToken, SetLessOrEqualRight, left, ParseShift); break;
					case TokenType.GreaterOrEqual: left = Binary(new RelationalExpressions.GreaterOrEqualExpressionNode(), SetGreaterOrEqualLeft, SetGreaterOrEqualToken, SetGreaterOrEqualRight, left, ParseShift); break;
					case TokenType.Is:
					{
						// The operators is and as take a type rather than an expression on their
						// right, so they are built here and not through Binary. The node becomes
						// the new left operand, so a < b is T reads as (a < b) is T.
						IsExpressions.IsExpression node = new IsExpressions.IsExpression();
						SetIsExpression(node, left);
						SetIsToken(node, Take());
						SetIsType(node, ParseType(true, true));
						left = node;
						break;
					}
					case TokenType.As:
					{
						AsExpressions.AsExpression node = new AsExpressions.AsExpression();
						SetAsExpression(node, left);
						SetAsToken(node, Take());
						SetAsType(node, ParseType(true, true));
						left = node;
						break;
					}
					default: return left;
				}
			}
			return left;
		}

		/// <summary>
		/// &lt;&lt; and &gt;&gt;; the two adjacent &gt; the scanner makes of &gt;&gt; are joined
		/// into one ShiftRight token here.
		/// </summary>
		private IExpression ParseShift()
		{
			// The operands are additive expressions, so a << b + c reads as a << (b + c).
			IExpression left = ParseAdditive();
			while (left != null)
			{
				if (Is(TokenType.ShiftLeft))
				{
					// The << operator arrives as a single ShiftLeft token, so no joining is needed
					// for it.
					left = Binary(new ShiftExpressions.LeftShiftNode(), SetLeftShiftLeft, SetLeftShiftToken, SetLeftShiftRight, left, ParseAdditive);
				}
				else if (IsShiftRight())
				{
					// A ShiftRight token that arrived whole needs no join. Only the two-token form
					// reaches Adapter.Join, which turns the two > at position into one ShiftRight
					// token, so the single Take inside Binary consumes both and the node holds one
					// operator token.
					if (Is(TokenType.GreaterThan))
					{
						Adapter.Join(position, 2, TokenType.ShiftRight);
					}
					left = Binary(new ShiftExpressions.RightShiftNode(), SetRightShiftLeft, SetRightShiftToken, SetRightShiftRight, left, ParseAdditive);
				}
				else
				{
					break;
				}
			}
			return left;
		}

		/// <summary>
		/// A ShiftRight token, or two &gt; with nothing between them.
		/// </summary>
		private bool IsShiftRight()
		{
			// This is pure lookahead and never moves the cursor.
			if (Is(TokenType.ShiftRight))
			{
				return true;
			}
			// For the two-token form, the current token and the next must both be >.
			if (!Is(TokenType.GreaterThan) || PeekType(1) != TokenType.GreaterThan)
			{
				return false;
			}
			// Adjacent(0) is asked about the token at the cursor and the one after it, so a > > b,
			// with space between, is not taken as a shift here.
			return Adjacent(0);
		}

		private IExpression ParseAdditive()
		{
			// Multiplicative operands bind tighter, so a - b * c gives a - (b * c), and a - b - c
			// gives (a - b) - c.
			IExpression left = ParseMultiplicative();
			while (left != null)
			{
				switch (CurrentType)
				{
					case TokenType.Plus: left = Binary(new global::Syntax.Operators.PlusExpression(), SetAdditionLeft, SetAdditionToken, SetAdditionRight, left, ParseMultiplicative); break;
					case TokenType.Minus: left = Binary(new global::Syntax.Operators.MinusExpressionNode(), SetSubtractionLeft, SetSubtractionToken, SetSubtractionRight, left, ParseMultiplicative); break;
					default: return left;
				}
			}
			return left;
		}

		private IExpression ParseMultiplicative()
		{
			// Operands come from ParseUnary, so -a * b reads as (-a) * b.
			IExpression left = ParseUnary();
			while (left != null)
			{
				switch (CurrentType)
				{
					case TokenType.Mul: left = Binary(new Expressions.MulExpressionNode(), SetMultiplicationLeft, SetMultiplicationToken, SetMultiplicationRight, left, ParseUnary); break;
					case TokenType.Div: left = Binary(new Expressions.DivExpressionNode(), SetDivisionLeft, SetDivisionToken, SetDivisionRight, left, ParseUnary); break;
					case TokenType.Mod: left = Binary(new Expressions.ModExpressionNode(), SetRemainderLeft, SetRemainderToken, SetRemainderRight, left, ParseUnary); break;
					default: return left;
				}
			}
			return left;
		}

		/// <summary>
		/// Builds a binary node: the left operand, the operator token (taken here) and the right
		/// operand parsed at the given level.
		/// </summary>
		private IExpression Binary(IExpression node, Action<object, object> setLeft, Action<object, object> setToken,
			Action<object, object> setRight, IExpression left, Func<IExpression> right)
		{
			// The left operand is set before the operator is taken, and the right operand is
			// parsed after it, so tokens are consumed in source order. The node is returned even
			// when right() gives null.
			setLeft(node, left);
			setToken(node, Take());
			setRight(node, right());
			return node;
		}

		/// <summary>
		/// The unary operators + - ! ~ ++ -- * &amp; and casts, right associative; else a primary
		/// expression.
		/// </summary>
		private IExpression ParseUnary()
		{
			// Each prefix case takes its token before the operand is read, and Unary reads the
			// operand with ParseUnary again, so - - x becomes -(-(x)) and !(bool)x also works.
			switch (CurrentType)
			{
				case TokenType.Plus: return Unary(new global::Syntax.UnaryPlus.UnaryPlusExpression(), SetUnaryPlusToken, SetUnaryPlusExpression, Take());
				case TokenType.Minus: return Unary(new UnaryExpressions.UnaryMinusExpressionNode(), SetUnaryMinusToken, SetUnaryMinusExpression, Take());
				case TokenType.ConditionalNot: return Unary(new UnaryExpressions.ConditionalNotExpressionNode(), SetLogicalNotToken, SetLogicalNotExpression, Take());
				case TokenType.Not: return Unary(new UnaryExpressions.BitwiseNotNode(), SetBitwiseNotToken, SetBitwiseNotExpression, Take());
				case TokenType.Inc: return Unary(new UnaryExpressions.PreIncrementExpressionNode(), SetPreIncrementToken, SetPreIncrementExpression, Take());
				case TokenType.Dec: return Unary(new Expressions.PreDecrementExpression(), SetPreDecrementToken, SetPreDecrementExpression, Take());
				// A * in prefix position is pointer indirection whichever of the two token types
				// the scanner gave. TakeAs is given Asterisk for both.
				case TokenType.Mul:
				case TokenType.Asterisk: return Unary(new Expressions.Unsafe.PointerIndirectionExpressionNode(), SetPointerIndirectionToken, SetPointerIndirectionExpression, TakeAs(TokenType.Asterisk));
				// A prefix & is address-of, and both token types are handed to TakeAs as
				// Addressof.
				case TokenType.And:
				case TokenType.Addressof: return Unary(new Expressions.Unsafe.AddressOfNode(), SetAddressOfToken, SetAddressOfExpression, TakeAs(TokenType.Addressof));
				// ParseCastOpt returns null without consuming anything when the parenthesis is not
				// a cast. Control then falls through to ParsePrimary, which reads a parenthesized
				// expression from the same (.
				case TokenType.LeftParenthesis:
					IExpression cast = ParseCastOpt();
					if (cast != null)
					{
						return cast;
					}
					break;
			}
			return ParsePrimary();
		}

		private IExpression Unary(IExpression node, Action<object, object> setToken, Action<object, object> setOperand, IToken token)
		{
			setToken(node, token);
			// The operand recursion means a cast or prefix operator may be followed by another
			// one; an operand that fails to parse leaves a null operand in the node.
			setOperand(node, ParseUnary());
			return node;
		}

		#endregion

		#region Casts

		/// <summary>
		/// At a (, a cast if the parenthesis holds a type and the C# rule makes it one: a type
		/// that cannot be an expression, or a name followed by ~ ! an identifier, a literal or a
		/// keyword other than as and is. Null otherwise (a name followed by ( is left to the
		/// primary expression, which keeps (x)(y) undecided).
		/// </summary>
		private IExpression ParseCastOpt()
		{
			// Offsets count from the ( at offset 0, so end starts at 1. For (int)x, ScanType moves
			// end past int to 2, and PeekType(2) must then be the ).
			int end = 1;
			if (!ScanType(ref end) || PeekType(end) != TokenType.RightParenthesis)
			{
				return null;
			}
			// The same span is scanned again as a namespace or type name. When nameEnd equals end,
			// the whole parenthesis holds a bare name, and only the token after the ) can settle
			// whether it is a cast.
			int nameEnd = 1;
			bool isName = ScanNamespaceOrTypeName(ref nameEnd);
			// For example, (a)-b stays a subtraction because - is not a cast follower, while (a)b
			// and (a)!b are casts.
			if (isName && nameEnd == end && !IsCastFollower(end + 1))
			{
				return null;
			}
			// A name, alone or followed only by rank specifiers and one ?, as in (T[])x or (T?)x,
			// is read by ParseCastOfName. Every other type takes the general route below.
			if (isName && IsNameWithRanksOrNullable(nameEnd, end))
			{
				return ParseCastOfName();
			}
			// In the general route the ( is taken, then a full type, the required ), and finally a
			// unary operand.
			global::CodeModel.Casts.CastExpressionNode cast = new global::CodeModel.Casts.CastExpressionNode();
			SetCastLeftParenthesis(cast, Take());
			SetCastType(cast, ParseType());
			SetCastRightParenthesis(cast, Expect(TokenType.RightParenthesis));
			SetCastExpression(cast, ParseUnary());
			return cast;
		}

		/// <summary>
		/// Whether the type ends as a name the expression grammar reads (no alias with type
		/// arguments), then rank specifiers and at most a ? before the closing parenthesis.
		/// </summary>
		private bool IsNameWithRanksOrNullable(int nameEnd, int end)
		{
			// At offsets 1 to 4 this matches (alias::Name<, a qualified alias name with type
			// arguments, which is sent down the general type route instead.
			if (PeekType(2) == TokenType.DoubleColon && IsAngle(4, true))
			{
				return false;
			}
			// Starting at the end of the name, each rank specifier is skipped by walking to its ]
			// and one past it, and then a single ? may follow. The result holds only if this lands
			// exactly on the ). For (T[,]?), nameEnd is 2, the rank ends at 4 so the offset
			// becomes 5, the ? brings it to 6, and end is 6.
			int offset = nameEnd;
			while (IsRankSpecifier(offset))
			{
				while (PeekType(offset) != TokenType.RightBracket)
				{
					offset++;
				}
				offset++;
			}
			if (PeekType(offset) == TokenType.Condition)
			{
				offset++;
			}
			return offset == end;
		}

		/// <summary>
		/// The cast of a name: the name is read as an expression with the parenthesis before it,
		/// rank specifiers and ? are held beside it, and the cast node makes its type of them.
		/// </summary>
		private IExpression ParseCastOfName()
		{
			// The ( goes into the same pair type that ParseParenthesized uses.
			Pairs.ArgumentList pair = new Pairs.ArgumentList();
			SetPairLeadingToken(pair, Take());
			// ParseName(true) reads every < as type arguments and takes the dotted parts as part
			// of the name.
			IPrimaryExpression name = (IPrimaryExpression)ParseName(true);
			ArrayRankHolders.ArrayRankHolder ranks = null;
			global::CodeModel.Casts.RightParenthesisTokenNode nullable = null;
			// Rank specifiers wrap the name in a holder that keeps them beside it.
			if (IsRankSpecifier(0))
			{
				ranks = new ArrayRankHolders.ArrayRankHolder(name, ParseRankSpecifiers());
			}
			if (Is(TokenType.Condition))
			{
				// The ? is taken as a Nullable token and checked against C# 2.
				IToken mark = TakeAs(TokenType.Nullable);
				RequireVersion(LanguageVersion.CSharp2, mark);
				nullable = new global::CodeModel.Casts.RightParenthesisTokenNode(name, mark);
			}
			// The name is put into the pair only when it stands alone. With ranks or ?, it reaches
			// the cast node through those holders instead.
			if (ranks == null && nullable == null)
			{
				SetPairLeadingExpression(pair, name);
			}
			global::CodeModel.Casts.CastExpressionNode cast = new global::CodeModel.Casts.CastExpressionNode();
			// The collected parts and diagnostics are handed over together, and the cast node
			// builds its type from them.
			SetCastExpressionParts(cast, pair, ranks, nullable, diagnostics);
			SetCastRightParenthesis(cast, Expect(TokenType.RightParenthesis));
			SetCastExpression(cast, ParseUnary());
			return cast;
		}

		/// <summary>
		/// The tokens after (name) that make it a cast; in a query its words are not identifiers.
		/// A parenthesis makes it one when an operand follows that parenthesis, as in (x)(y)z;
		/// (x)(y) alone stays undecided.
		/// </summary>
		private bool IsCastFollower(int offset)
		{
			TokenType type = PeekType(offset);
			// Query words are tested before the token type, because such a word may arrive with
			// the type of an identifier.
			if (IsQueryWord(offset))
			{
				return false;
			}
			if (type == TokenType.LeftParenthesis)
			{
				// The parenthesized group that starts at offset is skipped by counting depth until
				// the group closes or EOF is met. For (x)(y)z, the scan starts at offset 3 and
				// stops with offset at 6, and IsCastFollower(6) sees the identifier z and gives
				// true. For (x)(y); it sees ; and gives false.
				int depth = 0;
				do
				{
					type = PeekType(offset++);
					depth += type == TokenType.LeftParenthesis ? 1 : type == TokenType.RightParenthesis ? -1 : 0;
				}
				while (depth > 0 && type != TokenType.EOF);
				return depth == 0 && IsCastFollower(offset);
			}
			// Every keyword except as and is counts, so (x)this is a cast while (x)is T remains a
			// type test on a parenthesized x.
			return type == TokenType.Not || type == TokenType.ConditionalNot || type == TokenType.Identifier || IsLiteral(type)
				|| (IsKeyword(type) && type != TokenType.As && type != TokenType.Is);
		}

		private static bool IsLiteral(TokenType type)
		{
			// Only these seven token types count as literals, for both the cast test and
			// ParsePrimaryStart.
			switch (type)
			{
				case TokenType.True:
				case TokenType.False:
				case TokenType.Null:
				case TokenType.IntegerLiteral:
				case TokenType.RealLiteral:
				case TokenType.CharacterLiteral:
				case TokenType.StringLiteral:
					return true;
				default:
					return false;
			}
		}

		/// <summary>
		/// Whether a token can begin an expression (for the ? after a type in is and as).
		/// </summary>
		private static bool CanBeginExpression(TokenType type)
		{
			// The list covers tokens that can start an operand or a prefix operator.
			switch (type)
			{
				case TokenType.Identifier:
				case TokenType.LeftParenthesis:
				case TokenType.Plus:
				case TokenType.Minus:
				case TokenType.ConditionalNot:
				case TokenType.Not:
				case TokenType.Inc:
				case TokenType.Dec:
				case TokenType.Mul:
				case TokenType.And:
				case TokenType.This:
				case TokenType.Base:
				case TokenType.New:
				case TokenType.Typeof:
				case TokenType.Sizeof:
				case TokenType.Checked:
				case TokenType.Unchecked:
				case TokenType.Default:
				case TokenType.Delegate:
					return true;
				default:
					// Literals and predefined type keywords also count, the latter because
					// int.MaxValue starts an expression.
					return IsLiteral(type) || IsPredefinedTypeKeyword(type);
			}
		}

		#endregion

		#region Primary expressions

		/// <summary>
		/// A primary expression with its member accesses, invocations, element accesses, postfix
		/// ++ -- and -&gt;.
		/// </summary>
		private IExpression ParsePrimary()
		{
			IExpression expression = ParsePrimaryStart();
			// Postfix parts are added left to right, each wrapping the expression so far, so
			// a.b(c)[d]++ builds a member access, then an invocation, then an element access, then
			// a post-increment.
			while (expression != null)
			{
				switch (CurrentType)
				{
					// After the dot an identifier is required. Type arguments follow only where
					// ParseTypeArgumentsInExpression accepts them.
					case TokenType.Dot:
					{
						MemberAccessSyntax.ElementAccessNode node = new MemberAccessSyntax.ElementAccessNode();
						SetMemberAccessExpression(node, expression);
						SetMemberAccessDot(node, Take());
						SetMemberAccessIdentifier(node, ExpectIdentifier());
						SetMemberAccessTypeArguments(node, ParseTypeArgumentsInExpression());
						expression = node;
						break;
					}
					case TokenType.LeftParenthesis:
					{
						App.Syntax.Invocations.InvocationExpression node = new App.Syntax.Invocations.InvocationExpression();
						SetInvocationExpression(node, expression);
						SetInvocationLeftParenthesis(node, Take());
						// ParseArgumentsOpt gives null for an empty (), and the ) is then
						// required.
						SetInvocationArguments(node, ParseArgumentsOpt());
						SetInvocationRightParenthesis(node, Expect(TokenType.RightParenthesis));
						expression = node;
						break;
					}
					case TokenType.LeftBracket:
					{
						// This follows the C# rule that element access needs a
						// primary-no-array-creation expression. Any other expression stops the
						// loop with the [ still unconsumed.
						if (!(expression is IPrimaryNoArrayCreationExpression))
						{
							return expression;
						}
						Expressions.ElementAccess.ElementAccessExpression node = new Expressions.ElementAccess.ElementAccessExpression();
						SetElementAccessTarget(node, expression);
						SetElementAccessOpenBracket(node, Take());
						// The expression list stops before the ], which Expect then takes.
						SetElementAccessExpressions(node, ParseExpressionList(TokenType.RightBracket));
						SetElementAccessCloseBracket(node, Expect(TokenType.RightBracket));
						expression = node;
						break;
					}
					case TokenType.Inc:
					{
						// Postfix increments can repeat; each one wraps the previous node.
						global::CodeModel.PostIncrements.PostIncrementExpression node = new global::CodeModel.PostIncrements.PostIncrementExpression();
						SetPostIncrementExpression(node, expression);
						SetPostIncrementToken(node, Take());
						expression = node;
						break;
					}
					case TokenType.Dec:
					{
						PostDecrementExpressions.PostDecrementExpression node = new PostDecrementExpressions.PostDecrementExpression();
						SetPostDecrementExpression(node, expression);
						SetPostDecrementToken(node, Take());
						expression = node;
						break;
					}
					case TokenType.Pointer:
					{
						// The -> operator needs an identifier after it, like the dot, but takes no
						// type arguments.
						Expressions.Unsafe.PointerMemberAccessNode node = new Expressions.Unsafe.PointerMemberAccessNode();
						SetPointerMemberExpression(node, expression);
						SetPointerMemberOperator(node, Take());
						SetPointerMemberIdentifier(node, ExpectIdentifier());
						expression = node;
						break;
					}
					default:
						return expression;
				}
			}
			return expression;
		}

		/// <summary>
		/// The primary expression before its postfix parts.
		/// </summary>
		private IExpression ParsePrimaryStart()
		{
			TokenType type = CurrentType;
			// A literal is a single token wrapped in a node.
			if (IsLiteral(type))
			{
				global::Literals.LiteralExpression literal = new global::Literals.LiteralExpression();
				SetLiteralToken(literal, Take());
				return literal;
			}
			// A predefined type keyword or void may start an expression only as the target of a
			// member access, as in int.Parse. Otherwise an invalid term is reported and null is
			// returned with no token consumed.
			if (IsPredefinedTypeKeyword(type) || type == TokenType.Void)
			{
				if (PeekType(1) != TokenType.Dot)
				{
					ReportInvalidTerm();
					return null;
				}
				global::CodeModel.PredefinedTypeMemberAccess access = new global::CodeModel.PredefinedTypeMemberAccess();
				object typeNode;
				if (type == TokenType.Void)
				{
					// The keyword void gets a NodeBuilder node of its own, because it is not read
					// by ParsePredefinedType.
					typeNode = new PredefinedTypes.NodeBuilder();
					SetVoidNodeToken(typeNode, Take());
				}
				else
				{
					typeNode = ParsePredefinedType();
				}
				BindPredefinedMemberType(access, typeNode, diagnostics);
				// The dot is taken without a check; the PeekType(1) test above saw it one token
				// after the keyword.
				SetPredefinedMemberDot(access, Take());
				SetPredefinedMemberIdentifier(access, ExpectIdentifier());
				SetPredefinedMemberTypeArguments(access, ParseTypeArgumentsInExpression());
				return access;
			}
			switch (type)
			{
				case TokenType.Identifier:
					// Only the simple or alias-qualified name is read here. The dots after it are
					// read by the loop in ParsePrimary.
					return ParseName(false);
				case TokenType.LeftParenthesis:
					return ParseParenthesized();
				case TokenType.This:
				{
					Expressions.ThisAccess.ThisAccessNode node = new Expressions.ThisAccess.ThisAccessNode();
					SetThisToken(node, Take());
					return node;
				}
				case TokenType.Base:
					return ParseBaseAccess();
				case TokenType.New:
					return ParseNew();
				case TokenType.Typeof:
					return ParseTypeof();
				case TokenType.Sizeof:
				{
					Expressions.Unsafe.SizeofExpressionNode node = new Expressions.Unsafe.SizeofExpressionNode();
					SetSizeofKeyword(node, Take());
					SetSizeofLeftParenthesis(node, Expect(TokenType.LeftParenthesis));
					SetSizeofType(node, ParseType());
					SetSizeofRightParenthesis(node, Expect(TokenType.RightParenthesis));
					return node;
				}
				case TokenType.Checked:
				{
					// For checked and unchecked, a full expression, assignments included, sits
					// between the required parentheses.
					Expressions.Parenthesized.ParenthesizedExpression node = new Expressions.Parenthesized.ParenthesizedExpression();
					SetCheckedKeyword(node, Take());
					SetCheckedLeftParenthesis(node, Expect(TokenType.LeftParenthesis));
					SetCheckedExpression(node, ParseExpression());
					SetCheckedRightParenthesis(node, Expect(TokenType.RightParenthesis));
					return node;
				}
				case TokenType.Unchecked:
				{
					global::CodeModel.Expressions.UncheckedExpressionNode node = new global::CodeModel.Expressions.UncheckedExpressionNode();
					SetUncheckedKeyword(node, Take());
					SetUncheckedLeftParenthesis(node, Expect(TokenType.LeftParenthesis));
					SetUncheckedExpression(node, ParseExpression());
					SetUncheckedRightParenthesis(node, Expect(TokenType.RightParenthesis));
					return node;
				}
				case TokenType.Default:
				{
					DefaultValueExpressions.DefaultValueExpression node = new DefaultValueExpressions.DefaultValueExpression();
					IToken keyword = Take();
					// The keyword default is checked against C# 2, and its type is required
					// between the parentheses.
					RequireVersion(LanguageVersion.CSharp2, keyword);
					SetDefaultKeyword(node, keyword);
					SetDefaultLeftParenthesis(node, Expect(TokenType.LeftParenthesis));
					SetDefaultType(node, ParseType());
					SetDefaultRightParenthesis(node, Expect(TokenType.RightParenthesis));
					return node;
				}
				case TokenType.Delegate:
					return ParseAnonymousMethod();
			}
			// Any other token cannot start an operand and is left in place.
			ReportInvalidTerm();
			return null;
		}

		/// <summary>
		/// A simple name or alias::identifier, then its member accesses. In a cast
		/// (<paramref name="inType"/>) every &lt; begins type arguments and the member accesses
		/// belong to the name; else the C# rule decides and the caller reads the rest.
		/// </summary>
		private IExpression ParseName(bool inType)
		{
			// Callers arrive here at a name: ParsePrimaryStart at an identifier, and
			// ParseCastOfName after a successful name scan. For that reason the first token is
			// taken without a check.
			IToken identifier = Take();
			IExpression name;
			if (Is(TokenType.DoubleColon))
			{
				MemberAccessSyntax.AliasQualifiedName alias = new MemberAccessSyntax.AliasQualifiedName();
				SetAliasMemberQualifier(alias, identifier);
				IToken doubleColon = Take();
				// The :: token is checked against C# 2.
				RequireVersion(LanguageVersion.CSharp2, doubleColon);
				SetAliasMemberDoubleColon(alias, doubleColon);
				SetAliasMemberIdentifier(alias, ExpectIdentifier());
				name = alias;
			}
			else
			{
				Expressions.SimpleNames.IdentifierDeclaratorNode simpleName = new Expressions.SimpleNames.IdentifierDeclaratorNode();
				SetIdentifierDeclaratorToken(simpleName, identifier);
				// In a cast every < begins a type argument list. In an expression the lookahead
				// rule decides, so a < b stays a comparison.
				SetSimpleNameTypeArguments(simpleName, inType ? ParseTypeArgumentListOpt() : ParseTypeArgumentsInExpression());
				name = simpleName;
			}
			// The dotted loop runs only for a type. A dot counts only when an identifier follows
			// it; any other dot is left for the caller.
			while (inType && Is(TokenType.Dot) && PeekType(1) == TokenType.Identifier)
			{
				MemberAccessSyntax.ElementAccessNode access = new MemberAccessSyntax.ElementAccessNode();
				SetMemberAccessExpression(access, name);
				SetMemberAccessDot(access, Take());
				SetMemberAccessIdentifier(access, Take());
				SetMemberAccessTypeArguments(access, ParseTypeArgumentListOpt());
				name = access;
			}
			return name;
		}

		/// <summary>
		/// Type arguments after a name in an expression: only when they close and the token after
		/// them is one of ( ) ] } : ; , . ? == != | ^ (C# 3 grammar ambiguity rule); else the
		/// &lt; is an operator.
		/// </summary>
		private ITypeArgumentList ParseTypeArgumentsInExpression()
		{
			// The scan starts at the current token, where a < is expected, and moves offset past
			// the closing >. Nothing is consumed until the following token is known.
			int offset = 0;
			if (!ScanTypeArgumentList(ref offset))
			{
				return null;
			}
			// For example, in F<A, B>(x) the token after > is (, so type arguments are read. In a
			// < b > c the token after > is the identifier c, so null is returned and the < remains
			// a comparison.
			switch (PeekType(offset))
			{
				case TokenType.LeftParenthesis:
				case TokenType.RightParenthesis:
				case TokenType.RightBracket:
				case TokenType.RightBrace:
				case TokenType.Colon:
				case TokenType.Semicolon:
				case TokenType.Comma:
				case TokenType.Dot:
				case TokenType.Condition:
				case TokenType.Equal:
				case TokenType.NotEqual:
				case TokenType.Or:
				case TokenType.Xor:
					return ParseTypeArgumentList();
				default:
					// A null result here leaves the cursor where it was.
					return null;
			}
		}

		/// <summary>
		/// ( expression ): the parenthesis and the expression are held as a pair, then made a
		/// parenthesized expression. A name in parentheses followed by ( makes (x)(y), which is an
		/// invocation or a cast.
		/// </summary>
		private IExpression ParseParenthesized()
		{
			// The scan runs before anything is taken. The flag is set only for (name) followed
			// directly by (, the form that may be either a cast or an invocation.
			int nameEnd = 1;
			bool isName = ScanNamespaceOrTypeName(ref nameEnd) && PeekType(nameEnd) == TokenType.RightParenthesis
				&& PeekType(nameEnd + 1) == TokenType.LeftParenthesis;
			Pairs.ArgumentList pair = new Pairs.ArgumentList();
			SetPairLeadingToken(pair, Take());
			// The inner expression is read with ParseExpression, so (a = b) and lambdas are
			// allowed inside.
			SetPairLeadingExpression(pair, ParseExpression());
			ParenthesizedExpression parenthesized = new ParenthesizedExpression();
			AssignParenthesizedFromPair(parenthesized, pair);
			SetParenthesizedRightParenthesis(parenthesized, Expect(TokenType.RightParenthesis));
			// Any other parenthesis is an ordinary parenthesized expression. For example, in (a +
			// b)(c) the loop in ParsePrimary then reads (c) as an invocation.
			if (!isName || !Is(TokenType.LeftParenthesis))
			{
				return parenthesized;
			}
			global::CodeModel.Expressions.GeneralExpression invocationOrCast = new global::CodeModel.Expressions.GeneralExpression();
			SetInvocationOrCastParenthesized(invocationOrCast, parenthesized);
			// The second part is a whole primary with its own postfix parts, so in (x)(y).z the .z
			// stays with (y).
			SetInvocationOrCastPrimary(invocationOrCast, ParsePrimary());
			return invocationOrCast;
		}

		/// <summary>
		/// base . identifier type-arguments? | base [ expressions ].
		/// </summary>
		private IExpression ParseBaseAccess()
		{
			IToken baseToken = Take();
			// The [ after base chooses the indexer form. Without it, a dot is required, followed
			// by a member name.
			if (Is(TokenType.LeftBracket))
			{
				BaseAccessSyntax.BaseElementAccessExpression element = new BaseAccessSyntax.BaseElementAccessExpression();
				SetBaseElementBase(element, baseToken);
				SetBaseElementLeftBracket(element, Take());
				SetBaseElementExpressions(element, ParseExpressionList(TokenType.RightBracket));
				SetBaseElementRightBracket(element, Expect(TokenType.RightBracket));
				return element;
			}
			BaseAccessSyntax.BaseAccessExpression member = new BaseAccessSyntax.BaseAccessExpression();
			SetBaseMemberBase(member, baseToken);
			SetBaseMemberDot(member, Expect(TokenType.Dot));
			SetBaseMemberIdentifier(member, ExpectIdentifier());
			SetBaseMemberTypeArguments(member, ParseTypeArgumentsInExpression());
			return member;
		}

		/// <summary>
		/// typeof ( type ), typeof ( void ) and typeof of an unbound generic type name.
		/// </summary>
		private IExpression ParseTypeof()
		{
			IToken keyword = Take();
			// The ( is required before any of the three forms is chosen.
			IToken leftParenthesis = Expect(TokenType.LeftParenthesis);
			global::CodeModel.TypeofExpressions.CodeModelNodeBase node;
			// The keyword void counts only when ) follows it directly. Any other void, such as
			// void*, goes to ParseType in the last branch.
			if (Is(TokenType.Void) && PeekType(1) == TokenType.RightParenthesis)
			{
				global::CodeModel.TypeofExpressions.TypeofVoidExpressionNode typeofVoid = new global::CodeModel.TypeofExpressions.TypeofVoidExpressionNode();
				PredefinedTypes.NodeBuilder voidNode = new PredefinedTypes.NodeBuilder();
				SetVoidNodeToken(voidNode, Take());
				SetVoidKeyword(typeofVoid, BuildNode(voidNode));
				node = typeofVoid;
			}
			else if (IsUnboundTypeName())
			{
				global::CodeModel.TypeofExpressions.UnboundTypeofExpression unbound = new global::CodeModel.TypeofExpressions.UnboundTypeofExpression();
				SetUnboundTypeName(unbound, ParseUnboundTypeName());
				node = unbound;
			}
			else
			{
				global::ExpressionModel.TypeReferenceNode typeReference = new global::ExpressionModel.TypeReferenceNode();
				SetTypeReference(typeReference, ParseType());
				node = typeReference;
			}
			// The keyword and both parentheses are set through the shared base type, whichever
			// form was built.
			SetTypeofKeyword(node, keyword);
			SetTypeofLeftParenthesis(node, leftParenthesis);
			SetTypeofRightParenthesis(node, Expect(TokenType.RightParenthesis));
			return (IExpression)node;
		}

		/// <summary>
		/// Whether a name with at least one generic dimension specifier (&lt;&gt;, &lt;,&gt;) and
		/// no type arguments stands before the closing parenthesis.
		/// </summary>
		private bool IsUnboundTypeName()
		{
			// IsAngle is called with true where an opening angle stands and false where a closing
			// one does. For Dictionary<,>: the identifier is at 0, < at 1, the comma moves offset
			// to 3, > is at 3, and dimension becomes true with offset 4, where ) follows. For
			// List<int>, int is not a closing angle, so the result is false.
			int offset = 0;
			bool dimension = false;
			if (PeekType(offset) != TokenType.Identifier)
			{
				return false;
			}
			offset++;
			// An alias qualifier alias::Name is skipped as two further tokens.
			if (PeekType(offset) == TokenType.DoubleColon && PeekType(offset + 1) == TokenType.Identifier)
			{
				offset += 2;
			}
			while (true)
			{
				if (IsAngle(offset, true))
				{
					offset++;
					while (PeekType(offset) == TokenType.Comma)
					{
						offset++;
					}
					if (!IsAngle(offset, false))
					{
						return false;
					}
					offset++;
					dimension = true;
				}
				// A dot followed by an identifier continues the name, and each part may carry its
				// own specifier.
				if (PeekType(offset) != TokenType.Dot || PeekType(offset + 1) != TokenType.Identifier)
				{
					break;
				}
				offset += 2;
			}
			// A plain dotted name such as System.String has no specifier, so it is left to
			// ParseType.
			return dimension && PeekType(offset) == TokenType.RightParenthesis;
		}

		/// <summary>
		/// The unbound type name of typeof. The parts before the first generic dimension specifier
		/// form a namespace or type name qualifier; the parts after it qualify an unbound name.
		/// </summary>
		private IUnboundTypeName ParseUnboundTypeName()
		{
			// The parts before the first specifier are collected in qualifier, and from that
			// specifier on they are collected in unbound. For A.B<>.C, A becomes a simple type
			// name, .B<> a qualified unbound name over A, and .C a qualified name over that with
			// no specifier.
			INamespaceOrTypeName qualifier = null;
			IUnboundTypeName unbound = null;
			// IsUnboundTypeName has already confirmed the token shapes, so tokens are taken here
			// without checks.
			IToken identifier = Take();
			if (Is(TokenType.DoubleColon))
			{
				IToken doubleColon = Take();
				RequireVersion(LanguageVersion.CSharp2, doubleColon);
				IToken aliasIdentifier = Take();
				// With an alias, a specifier directly after the aliased identifier makes the name
				// unbound at once. Otherwise the alias becomes the qualifier.
				if (IsAngle(0, true))
				{
					App.Syntax.Names.AliasQualifiedNameNode scope = new App.Syntax.Names.AliasQualifiedNameNode();
					SetAliasQualifierToken(scope, identifier);
					SetAliasDoubleColon(scope, doubleColon);
					SetAliasIdentifier(scope, aliasIdentifier);
					SetAliasGenericSpecifier(scope, ParseGenericDimensionSpecifier());
					unbound = scope;
				}
				else
				{
					App.Syntax.Names.GenericAliasQualifiedName alias = new App.Syntax.Names.GenericAliasQualifiedName();
					SetGenericAliasQualifier(alias, identifier);
					SetGenericAliasDoubleColon(alias, doubleColon);
					SetGenericAliasIdentifier(alias, aliasIdentifier);
					qualifier = alias;
				}
			}
			else if (IsAngle(0, true))
			{
				App.Syntax.Names.SimpleNameNode simple = new App.Syntax.Names.SimpleNameNode();
				SetSimpleNameIdentifier(simple, identifier);
				SetSimpleNameGenericSpecifier(simple, ParseGenericDimensionSpecifier());
				unbound = simple;
			}
			else
			{
				global::CodeModel.Types.SimpleTypeName simple = new global::CodeModel.Types.SimpleTypeName();
				SetSimpleTypeNameIdentifier(simple, identifier);
				qualifier = simple;
			}
			// The loop repeats the dotted steps of the lookahead scan.
			while (Is(TokenType.Dot) && PeekType(1) == TokenType.Identifier)
			{
				IToken dot = Take();
				identifier = Take();
				// Once the name is unbound, every later part extends it, with or without a
				// specifier of its own.
				if (unbound != null)
				{
					App.Syntax.TypeNames.QualifiedTypeName qualified = new App.Syntax.TypeNames.QualifiedTypeName();
					SetUnboundQualifier(qualified, unbound);
					SetUnboundDotToken(qualified, dot);
					SetUnboundIdentifier(qualified, identifier);
					SetUnboundGenericSpecifier(qualified, IsAngle(0, true) ? ParseGenericDimensionSpecifier() : null);
					unbound = qualified;
				}
				else if (IsAngle(0, true))
				{
					global::CodeModel.Names.QualifiedUnboundTypeName qualified = new global::CodeModel.Names.QualifiedUnboundTypeName();
					SetQualifiedNameQualifier2(qualified, qualifier);
					SetQualifiedNameDot2(qualified, dot);
					SetQualifiedNameIdentifier2(qualified, identifier);
					SetQualifiedNameGenericSpecifier(qualified, ParseGenericDimensionSpecifier());
					unbound = qualified;
				}
				else
				{
					TypeNameSyntax.TypeName qualified = new TypeNameSyntax.TypeName();
					SetQualifiedTypeNameQualifier(qualified, qualifier);
					SetQualifiedTypeNameDot(qualified, dot);
					SetQualifiedTypeNameIdentifier(qualified, identifier);
					qualifier = qualified;
				}
			}
			// Because IsUnboundTypeName required a dimension specifier, one of the branches has
			// set unbound by the time the loop ends.
			return unbound;
		}

		/// <summary>
		/// &lt; ,* &gt; of an unbound generic type name.
		/// </summary>
		private IGenericDimensionSpecifier ParseGenericDimensionSpecifier()
		{
			GenericDimensionSpecifier specifier = new GenericDimensionSpecifier();
			// The angles are taken as LeftAngle and RightAngle token types. They are checked
			// against C# 2.
			IToken leftAngle = TakeAs(TokenType.LeftAngle);
			RequireVersion(LanguageVersion.CSharp2, leftAngle);
			SetGenericDimensionLeftAngle(specifier, leftAngle);
			global::Tokens.Lists.CodeModelNodeList commas = null;
			// A specifier holds one comma fewer than its type parameters: <> stands for one and
			// <,> for two. The comma list starts as null and grows through Append.
			while (Is(TokenType.Comma))
			{
				global::Tokens.Lists.CodeModelNodeList.Append(ref commas, Take());
			}
			SetGenericDimensionCommas(specifier, commas);
			SetGenericDimensionRightAngle(specifier, TakeAs(TokenType.RightAngle));
			return specifier;
		}

		/// <summary>
		/// delegate ( parameters )? block (C# 2).
		/// </summary>
		private IExpression ParseAnonymousMethod()
		{
			AnonymousMethods.AnonymousMethodExpression node = new AnonymousMethods.AnonymousMethodExpression();
			IToken keyword = Take();
			RequireVersion(LanguageVersion.CSharp2, keyword);
			SetAnonymousMethodDelegateKeyword(node, keyword);
			// The parameter list is optional, so delegate { } has no signature, while delegate ()
			// { } has an explicit signature that is empty.
			if (Is(TokenType.LeftParenthesis))
			{
				global::CodeModel.AnonymousSignatures.ExplicitAnonymousFunctionSignature signature = new global::CodeModel.AnonymousSignatures.ExplicitAnonymousFunctionSignature();
				SetParameterListLeftParenthesis(signature, Take());
				AddParameterList(signature, ParseFormalParameterListOpt());
				SetParameterListRightParenthesis(signature, Expect(TokenType.RightParenthesis));
				SetAnonymousMethodSignature(node, signature);
			}
			SetAnonymousMethodBlock(node, ParseBlock());
			return node;
		}

		#endregion

		#region Lambdas

		/// <summary>
		/// identifier =&gt; or ( ... ) =&gt; at the current token.
		/// </summary>
		private bool IsLambdaStart()
		{
			// A lone identifier starts a lambda only when => comes directly after it.
			if (Is(TokenType.Identifier))
			{
				return PeekType(1) == TokenType.Arrow;
			}
			if (!Is(TokenType.LeftParenthesis))
			{
				return false;
			}
			// The parentheses from offset 0 are counted until the first ( closes, and => must
			// follow that ). For (a, b) =>, depth returns to 0 at offset 4 and offset 5 holds =>.
			// For ((a)) + b, the close comes at offset 4 and + follows, so the result is false.
			// The scan gives up at EOF, ;, { or }.
			int depth = 0;
			for (int offset = 0; ; offset++)
			{
				TokenType type = PeekType(offset);
				if (type == TokenType.LeftParenthesis)
				{
					depth++;
				}
				else if (type == TokenType.RightParenthesis && --depth == 0)
				{
					return PeekType(offset + 1) == TokenType.Arrow;
				}
				else if (type == TokenType.EOF || type == TokenType.Semicolon || type == TokenType.LeftBrace || type == TokenType.RightBrace)
				{
					return false;
				}
			}
		}

		/// <summary>
		/// A lambda (C# 3): x =&gt; body, ( implicit parameters ) =&gt; body or ( explicit
		/// parameters ) =&gt; body; a mix of explicit and implicit parameters is reported (CS0748).
		/// </summary>
		private IExpression ParseLambda()
		{
			App.Syntax.Lambdas.LambdaExpressionNode lambda = new App.Syntax.Lambdas.LambdaExpressionNode();
			// The single-identifier form x => builds an implicit parameter as the whole signature.
			if (Is(TokenType.Identifier))
			{
				global::CodeModel.AnonymousParameters.ImplicitAnonymousFunctionParameterNode parameter = new global::CodeModel.AnonymousParameters.ImplicitAnonymousFunctionParameterNode();
				SetParameterIdentifier2(parameter, Take());
				SetLambdaSignature(lambda, parameter);
			}
			else
			{
				IToken leftParenthesis = Take();
				SeparatedCodeModelNodes<global::CodeModel.AnonymousParameters.AnonymousFunctionParameter> parameters = null;
				List<global::CodeModel.AnonymousParameters.AnonymousFunctionParameter> explicitParameters = new List<global::CodeModel.AnonymousParameters.AnonymousFunctionParameter>();
				IToken separator = null;
				// Parameters are read until ) is reached. The position recorded before each
				// parameter lets the loop stop when a parameter consumed nothing.
				while (!Is(TokenType.RightParenthesis))
				{
					int start = position;
					global::CodeModel.AnonymousParameters.AnonymousFunctionParameter parameter = ParseLambdaParameter();
					// Only explicit parameters are collected here, and GetParameterCount on this
					// list chooses the kind of signature below.
					if (parameter is global::CodeModel.ExplicitParameters.ExplicitAnonymousFunctionParameter)
					{
						explicitParameters.Add(parameter);
					}
					// The first parameter starts the separated list, and each later parameter is
					// appended with the comma taken before it.
					if (separator == null)
					{
						SeparatedCodeModelNodes<global::CodeModel.AnonymousParameters.AnonymousFunctionParameter>.Start(ref parameters, parameter, TokenType.Comma);
					}
					else
					{
						SeparatedCodeModelNodes<global::CodeModel.AnonymousParameters.AnonymousFunctionParameter>.Append(ref parameters, separator, parameter);
					}
					if (!Is(TokenType.Comma) || position == start)
					{
						break;
					}
					separator = Take();
				}
				IToken rightParenthesis = Expect(TokenType.RightParenthesis);
				// With no explicit parameters, including the empty () form in which parameters
				// stays null, the signature is implicit. Otherwise the whole list, mixed or not,
				// goes to the explicit signature together with diagnostics.
				if (GetParameterCount(explicitParameters) == 0)
				{
					global::CodeModel.AnonymousSignatures.ParenthesizedImplicitAnonymousFunctionSignatureNode signature = new global::CodeModel.AnonymousSignatures.ParenthesizedImplicitAnonymousFunctionSignatureNode();
					SetParameterListOpen(signature, leftParenthesis);
					SetImplicitSignatureParameters(signature, ImplicitParameters(parameters));
					SetParameterListClose(signature, rightParenthesis);
					SetLambdaSignature(lambda, signature);
				}
				else
				{
					global::CodeModel.AnonymousSignatures.ExplicitAnonymousFunctionSignature signature = new global::CodeModel.AnonymousSignatures.ExplicitAnonymousFunctionSignature();
					SetParameterListLeftParenthesis(signature, leftParenthesis);
					SetExplicitSignatureParameters(signature, parameters, diagnostics);
					SetParameterListRightParenthesis(signature, rightParenthesis);
					SetLambdaSignature(lambda, signature);
				}
			}
			IToken arrow = Expect(TokenType.Arrow);
			// The => token is checked against C# 3, after the signature has been built.
			RequireVersion(LanguageVersion.CSharp3, arrow);
			SetLambdaArrow(lambda, arrow);
			// A { starts a block body. Anything else is read with ParseExpression, so x => y = 1
			// has an assignment as its body.
			SetLambdaBody(lambda, Is(TokenType.LeftBrace) ? (IAnonymousFunctionBody)ParseBlock() : ParseExpression());
			return lambda;
		}

		/// <summary>
		/// (ref|out)? type identifier (explicit) or identifier (implicit).
		/// </summary>
		private global::CodeModel.AnonymousParameters.AnonymousFunctionParameter ParseLambdaParameter()
		{
			global::CodeModel.AnonymousParameters.AnonymousFunctionParameter parameter;
			// An identifier followed by , or ) is an implicit parameter. Everything else, such as
			// int x or ref int x, is read as an explicit one.
			if (Is(TokenType.Identifier) && (PeekType(1) == TokenType.Comma || PeekType(1) == TokenType.RightParenthesis))
			{
				parameter = new global::CodeModel.AnonymousParameters.ImplicitAnonymousFunctionParameterNode();
				SetParameterIdentifier2(parameter, Take());
				return parameter;
			}
			parameter = new global::CodeModel.ExplicitParameters.ExplicitAnonymousFunctionParameter();
			if (Is(TokenType.Ref) || Is(TokenType.Out))
			{
				// An optional ref or out modifier comes before the type.
				SetParameterModifier(parameter, Take());
			}
			SetParameterType2(parameter, ParseType());
			SetParameterIdentifier2(parameter, ExpectIdentifier());
			return parameter;
		}

		/// <summary>
		/// The implicit parameters of a lambda as the list of its implicit signature.
		/// </summary>
		private static ISeparatedCodeModelNodes<IImplicitAnonymousFunctionParameter> ImplicitParameters(
			SeparatedCodeModelNodes<global::CodeModel.AnonymousParameters.AnonymousFunctionParameter> parameters)
		{
			// The list is rebuilt under the implicit element type, reusing the original
			// separators: item index is appended with Separators[index - 1]. For (x, y), y is
			// appended with the comma at Separators[0]. A null input gives a null list.
			SeparatedCodeModelNodes<IImplicitAnonymousFunctionParameter> list = null;
			if (parameters != null)
			{
				for (int index = 0; index < parameters.Items.Count; index++)
				{
					IImplicitAnonymousFunctionParameter parameter = parameters.Items[index];
					if (index == 0)
					{
						SeparatedCodeModelNodes<IImplicitAnonymousFunctionParameter>.Start(ref list, parameter, TokenType.Comma);
					}
					else
					{
						SeparatedCodeModelNodes<IImplicitAnonymousFunctionParameter>.Append(ref list, parameters.Separators[index - 1], parameter);
					}
				}
			}
			return list;
		}

		#endregion

		#region Creation expressions and initializers

		/// <summary>
		/// new: anonymous object creation, the three array creation forms and object creation
		/// with arguments and an object or collection initializer.
		/// </summary>
		private IExpression ParseNew()
		{
			IToken newToken = Take();
			// After new, the token { selects an anonymous object, which is checked against C# 3.
			if (Is(TokenType.LeftBrace))
			{
				RequireVersion(LanguageVersion.CSharp3, newToken);
				Expressions.AnonymousObjectCreationExpressionNode anonymous = new Expressions.AnonymousObjectCreationExpressionNode();
				SetAnonymousCreationNewToken(anonymous, newToken);
				SetAnonymousCreationInitializer(anonymous, ParseAnonymousObjectInitializer());
				return anonymous;
			}
			// A rank specifier directly after new selects an implicitly typed array, which needs
			// C# 3 and an initializer.
			if (IsRankSpecifier(0))
			{
				RequireVersion(LanguageVersion.CSharp3, newToken);
				Expressions.ArrayCreation implicitArray = new Expressions.ArrayCreation();
				SetArrayCreationNewToken(implicitArray, newToken);
				SetArrayCreationRankSpecifier(implicitArray, ParseRankSpecifier());
				SetArrayCreationInitializer(implicitArray, ParseArrayInitializerExpected());
				return implicitArray;
			}
			Expressions.ObjectCreationExpression creation = new Expressions.ObjectCreationExpression();
			SetNewObjectToken(creation, newToken);
			// The lookahead confirms a type before anything is parsed. Without one, the error is
			// reported and the node holding only the new token is returned.
			int offset = 0;
			if (!ScanType(ref offset))
			{
				ReportTypeExpected();
				return creation;
			}
			IType type = ParseType(false, false);
			// A rank specifier right after the type selects the form new T[,] { ... }, which
			// requires an initializer. This test runs before the plain [ test, so a bracket
			// holding sizes falls through to the sized form.
			if (IsRankSpecifier(0))
			{
				global::Syntax.Allocation.ArrayCreationExpression array = new global::Syntax.Allocation.ArrayCreationExpression();
				SetObjectCreationNewToken(array, newToken);
				InitializeArrayCreationType(array, type, ParseRankSpecifiers());
				SetObjectCreationInitializer2(array, ParseArrayInitializerExpected());
				return array;
			}
			if (Is(TokenType.LeftBracket))
			{
				ArrayCreationExpressions.ArrayCreationExpression sized = new ArrayCreationExpressions.ArrayCreationExpression();
				SetSizedArrayNewToken(sized, newToken);
				SetSizedArrayType(sized, type);
				SetSizedArrayLeftBracket(sized, Take());
				SetSizedArrayExpressions(sized, ParseExpressionList(TokenType.RightBracket));
				SetSizedArrayRightBracket(sized, Expect(TokenType.RightBracket));
				// In the sized form, further rank specifiers and an initializer are optional: new
				// int[3][] and new int[2] { 1, 2 } are both accepted.
				SetSizedArrayRankSpecifiers(sized, IsRankSpecifier(0) ? ParseRankSpecifiers() : null);
				SetImplicitArrayInitializer(sized, Is(TokenType.LeftBrace) ? ParseArrayInitializer() : null);
				return sized;
			}
			SetNewObjectType(creation, type);
			// The argument list is optional when an initializer follows, so new T { X = 1 } is
			// accepted. With neither a ( nor a {, error 1526 is reported when MayReport allows it.
			if (Is(TokenType.LeftParenthesis))
			{
				SetNewObjectLeftParenthesis(creation, Take());
				SetNewObjectArguments(creation, ParseArgumentsOpt());
				SetNewObjectRightParenthesis(creation, Expect(TokenType.RightParenthesis));
			}
			else if (!Is(TokenType.LeftBrace) && MayReport())
			{
				Reporter.ReportTokenError(1526, ErrorToken, (string)GetInvResource(), new object[0]);
			}
			if (Is(TokenType.LeftBrace))
			{
				SetNewObjectInitializer(creation, ParseObjectOrCollectionInitializer());
			}
			return creation;
		}

		/// <summary>
		/// The array initializer that must follow new T[] and new[].
		/// </summary>
		private IArrayInitializer ParseArrayInitializerExpected()
		{
			// Without a {, the expected token is reported and null is returned; nothing is
			// consumed.
			if (Is(TokenType.LeftBrace))
			{
				return ParseArrayInitializer();
			}
			ReportExpected(TokenType.LeftBrace);
			return null;
		}

		/// <summary>
		/// { member-declarators ,? } of an anonymous object creation: identifier = expression, a
		/// simple name or a member access; anything else is reported (CS0746).
		/// </summary>
		private IAnonymousObjectInitializer ParseAnonymousObjectInitializer()
		{
			global::CodeModel.ObjectInitializers.AnonymousObjectInitializerNode initializer = new global::CodeModel.ObjectInitializers.AnonymousObjectInitializerNode();
			SetAnonymousInitializerLeftBrace(initializer, Take());
			IToken separator = null;
			bool first = true;
			while (!Is(TokenType.RightBrace))
			{
				int start = position;
				IMemberDeclarator declarator;
				// The test for identifier = comes before ParseExpression, which would otherwise
				// read the pair as an assignment expression.
				if (Is(TokenType.Identifier) && PeekType(1) == TokenType.Assign)
				{
					App.Declarations.AssignmentMemberDeclarator assignment = new App.Declarations.AssignmentMemberDeclarator();
					SetVariableDeclaratorIdentifier(assignment, Take());
					SetVariableDeclaratorAssign(assignment, Take());
					SetVariableDeclaratorInitializer(assignment, ParseExpression());
					declarator = assignment;
				}
				else
				{
					// Any other expression is read in full and kept only if it is an
					// IMemberDeclarator. Anything else is reported as error 746 and dropped, and
					// parsing goes on with the next comma.
					IExpression expression = ParseExpression();
					declarator = expression as IMemberDeclarator;
					if (declarator == null && expression != null)
					{
						Reporter.ReportNodeError(746, expression, (string)GetIlsResource(), new object[0]);
					}
				}
				if (declarator != null)
				{
					// The first kept declarator is added without a comma. Later ones are added
					// with the comma taken before them.
					if (first)
					{
						AddAnonymousMemberDeclarator(initializer, declarator);
					}
					else
					{
						AddAnonymousMemberDeclaratorWithComma(initializer, separator, declarator);
					}
					first = false;
				}
				// The list ends at a token that is not a comma, or when nothing was consumed,
				// which keeps the loop from spinning.
				if (!Is(TokenType.Comma) || position == start)
				{
					break;
				}
				separator = Take();
				// A comma directly before } is stored as the trailing comma, and the loop
				// condition then ends the list.
				if (Is(TokenType.RightBrace))
				{
					SetAnonymousInitializerComma(initializer, separator);
				}
			}
			SetAnonymousInitializerRightBrace(initializer, Expect(TokenType.RightBrace));
			return initializer;
		}

		/// <summary>
		/// An object initializer { identifier = value, ... }, a collection initializer
		/// { element, ... } or the empty initializer { } (C# 3).
		/// </summary>
		private IObjectOrCollectionInitializer ParseObjectOrCollectionInitializer()
		{
			IToken leftBrace = Take();
			RequireVersion(LanguageVersion.CSharp3, leftBrace);
			// The empty {} is built as a collection initializer.
			if (Is(TokenType.RightBrace))
			{
				App.Syntax.Initializers.CollectionInitializer empty = new App.Syntax.Initializers.CollectionInitializer();
				SetEmptyInitializerLeftBrace(empty, leftBrace);
				SetEmptyInitializerRightBrace(empty, Take());
				return empty;
			}
			// The first element decides the kind for the whole list: { X = 1, Y = 2 } is an object
			// initializer, while { a, b } and { F(), 2 } are collection initializers.
			if (Is(TokenType.Identifier) && PeekType(1) == TokenType.Assign)
			{
				global::CodeModel.ObjectInitializers.ObjectInitializer objectInitializer = new global::CodeModel.ObjectInitializers.ObjectInitializer();
				SetObjectInitializerLeftBrace(objectInitializer, leftBrace);
				SeparatedCodeModelNodes<IMemberInitializer> members = null;
				// ParseSeparated returns a trailing comma, if there is one, for the initializer to
				// keep.
				IToken comma = ParseSeparated(ref members, ParseMemberInitializer, TokenType.RightBrace);
				SetObjectInitializerMembers(objectInitializer, members);
				SetObjectInitializerComma(objectInitializer, comma);
				SetObjectInitializerRightBrace(objectInitializer, Expect(TokenType.RightBrace));
				return objectInitializer;
			}
			global::Initializers.ArrayInitializer collection = new global::Initializers.ArrayInitializer();
			SetCollectionInitializerLeftBrace(collection, leftBrace);
			SeparatedCodeModelNodes<IElementInitializer> elements = null;
			IToken trailing = ParseSeparated(ref elements, ParseElementInitializer, TokenType.RightBrace);
			SetCollectionInitializerElements(collection, elements);
			SetCollectionInitializerComma(collection, trailing);
			SetCollectionInitializerRightBrace(collection, Expect(TokenType.RightBrace));
			return collection;
		}

		/// <summary>
		/// identifier = expression or identifier = { initializer }.
		/// </summary>
		private IMemberInitializer ParseMemberInitializer()
		{
			IToken identifier = ExpectIdentifier();
			// A null return here ends the ParseSeparated loop that asked for the member.
			if (identifier == null)
			{
				return null;
			}
			global::CodeModel.MemberInitializers.MemberInitializer member = new global::CodeModel.MemberInitializers.MemberInitializer();
			SetMemberInitializerIdentifier(member, identifier);
			SetMemberInitializerAssign(member, Expect(TokenType.Assign));
			// The value is a nested object or collection initializer when { follows, as in Items =
			// { 1, 2 }, and an expression otherwise.
			SetMemberInitializerValue(member, Is(TokenType.LeftBrace) ? (IInitializerValue)ParseObjectOrCollectionInitializer() : ParseExpression());
			return member;
		}

		/// <summary>
		/// An element of a collection initializer: an expression or { expressions }.
		/// </summary>
		private IElementInitializer ParseElementInitializer()
		{
			if (!Is(TokenType.LeftBrace))
			{
				// The element is read without assignment and kept only if it is an
				// IElementInitializer. A null result ends the list in ParseSeparated.
				return ParseNonAssignmentExpression() as IElementInitializer;
			}
			// An element in braces, such as { key, value }, holds the arguments of one element,
			// read as an expression list up to the }.
			global::Initializers.CollectionInitializer nested = new global::Initializers.CollectionInitializer();
			SetNestedElementLeftBrace(nested, Take());
			SetNestedElementExpressions(nested, ParseExpressionList(TokenType.RightBrace));
			SetNestedElementRightBrace(nested, Expect(TokenType.RightBrace));
			return nested;
		}

		/// <summary>
		/// { variable-initializers ,? }.
		/// </summary>
		private IArrayInitializer ParseArrayInitializer()
		{
			global::Initializers.ArrayInitializerNode initializer = new global::Initializers.ArrayInitializerNode();
			// Here the { is read with Expect, because some callers test for it first and others
			// rely on this call to require it.
			SetInitializerListLeftBrace(initializer, Expect(TokenType.LeftBrace));
			SeparatedCodeModelNodes<IVariableInitializer> items = null;
			IToken comma = ParseSeparated(ref items, ParseVariableInitializer, TokenType.RightBrace);
			SetInitializerListItems(initializer, items);
			SetInitializerListComma(initializer, comma);
			SetInitializerListRightBrace(initializer, Expect(TokenType.RightBrace));
			return initializer;
		}

		/// <summary>
		/// An expression or an array initializer.
		/// </summary>
		private IVariableInitializer ParseVariableInitializer()
		{
			// A { inside an array initializer opens a nested one, as in { { 1, 2 }, { 3, 4 } }.
			return Is(TokenType.LeftBrace) ? ParseArrayInitializer() : (IVariableInitializer)ParseExpression();
		}

		#endregion

		#region Lists

		/// <summary>
		/// The arguments between parentheses or brackets (not the brackets): expressions, ref and
		/// out arguments separated by commas; null when there are none.
		/// </summary>
		private ISeparatedCodeModelNodes<IArgument> ParseArgumentsOpt()
		{
			SeparatedCodeModelNodes<IArgument> arguments = null;
			// Nothing is parsed when the list closes at once. EOF is passed as the closing token,
			// so a comma never ends the list: for f(a,) another argument is tried, finds no
			// expression, and ends the list.
			if (!Is(TokenType.RightParenthesis) && !Is(TokenType.RightBracket))
			{
				ParseSeparated(ref arguments, ParseArgument, TokenType.EOF);
			}
			return arguments;
		}

		private IArgument ParseArgument()
		{
			// The ref and out arguments each take their modifier token followed by a full
			// expression.
			if (Is(TokenType.Ref))
			{
				App.Syntax.References.RefArgumentNode reference = new App.Syntax.References.RefArgumentNode();
				SetRefArgumentToken(reference, Take());
				SetRefArgumentVariable(reference, ParseExpression());
				return reference;
			}
			if (Is(TokenType.Out))
			{
				App.Syntax.References.OutArgument output = new App.Syntax.References.OutArgument();
				SetOutArgumentToken(output, Take());
				SetOutArgumentVariable(output, ParseExpression());
				return output;
			}
			return ParseExpression();
		}

		/// <summary>
		/// Expressions separated by commas up to the closing token (not taken).
		/// </summary>
		private ISeparatedCodeModelNodes<IExpression> ParseExpressionList(TokenType closing)
		{
			SeparatedCodeModelNodes<IExpression> expressions = null;
			// As with arguments, EOF is passed as the closing token, so a comma is always followed
			// by another expression.
			if (!Is(closing))
			{
				ParseSeparated(ref expressions, ParseExpression, TokenType.EOF);
			}
			return expressions;
		}

		/// <summary>
		/// Items separated by commas. With a closing token other than EOF a comma before it ends the
		/// list and is returned (a trailing comma); an item that is not there ends the list.
		/// </summary>
		private IToken ParseSeparated<T>(ref SeparatedCodeModelNodes<T> list, Func<T> parseItem, TokenType closing)
			where T : class, ICodeModelNode
		{
			IToken separator = null;
			// The list is created only when the first item arrives, so it stays null when no item
			// was parsed.
			while (!Is(closing))
			{
				int start = position;
				T item = parseItem();
				if (item == null)
				{
					break;
				}
				if (list == null)
				{
					SeparatedCodeModelNodes<T>.Start(ref list, item, TokenType.Comma);
				}
				else
				{
					SeparatedCodeModelNodes<T>.Append(ref list, separator, item);
				}
				// The loop stops when no comma follows, or when the item consumed no tokens, so
				// the loop cannot repeat without progress.
				if (!Is(TokenType.Comma) || position == start)
				{
					break;
				}
				separator = Take();
				// With a real closing token, a comma directly before it is returned. For { 1, 2,
				// }, the comma after 2 is taken, } follows, and that comma is returned.
				if (closing != TokenType.EOF && Is(closing))
				{
					return separator;
				}
			}
			return null;
		}

		#endregion
	}
}
