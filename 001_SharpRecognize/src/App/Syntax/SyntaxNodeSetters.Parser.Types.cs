using SharpRecognize;
using SharpRecognize.Implementation;

namespace App.Syntax
{
	/// <summary>
	/// The parser, types: namespace or type names, type argument lists, predefined, nullable,
	/// pointer and array types, and the lookahead that tells whether a type stands at a place.
	/// </summary>
	internal partial class SyntaxNodeSetters
	{
		#region Types

		/// <summary>
		/// Parses any type: a predefined type or a namespace or type name (alias::, type
		/// arguments), then a nullable ?, pointer * and rank specifiers; void only as void*.
		/// </summary>
		private IType ParseType()
		{
			return ParseType(true, false);
		}

		/// <summary>
		/// Parses a type. Without <paramref name="withRanks"/> the rank specifiers are left to the
		/// caller (array creation). With <paramref name="afterIs"/> (after is and as) a ? is read as
		/// nullable only when no expression can follow it, else it is left for a conditional.
		/// </summary>
		private IType ParseType(bool withRanks, bool afterIs)
		{
			IType type;
			if (Is(TokenType.Void))
			{
				if (!IsPointerStar(1))
				{
					ReportTypeExpected();
					return null;
				}
				global::CodeModel.VoidPointerTypeNode voidPointer = new global::CodeModel.VoidPointerTypeNode();
				SetVoidPointerVoidToken(voidPointer, Take());
				SetVoidPointerAsterisk(voidPointer, TakeAs(TokenType.Asterisk));
				type = voidPointer;
			}
			else
			{
				type = ParseNonArrayTypeBase();
				if (type == null)
				{
					return null;
				}
				if (IsNullableMark(afterIs))
				{
					NullableTypes.NullableType nullable = new NullableTypes.NullableType();
					SetNullableUnderlyingType(nullable, type);
					IToken mark = TakeAs(TokenType.Nullable);
					RequireVersion(LanguageVersion.CSharp2, mark);
					SetNullableToken(nullable, mark);
					type = nullable;
				}
			}
			while (true)
			{
				if (IsPointerStar(0))
				{
					SharpRecognize.Syntax.Types.PointerType pointer = new SharpRecognize.Syntax.Types.PointerType();
					SetPointerReferentType(pointer, type);
					SetPointerAsterisk(pointer, TakeAs(TokenType.Asterisk));
					type = pointer;
				}
				else if (withRanks && IsRankSpecifier(0))
				{
					global::CodeModel.ArrayTypeNode array = new global::CodeModel.ArrayTypeNode();
					AssignNodeType(array, type);
					SetArrayRankSpecifiers(array, ParseRankSpecifiers());
					type = array;
				}
				else
				{
					return type;
				}
			}
		}

		/// <summary>
		/// A type that can be void: void (not followed by *) or a type.
		/// </summary>
		private IReturnType ParseReturnType()
		{
			if (Is(TokenType.Void) && !IsPointerStar(1))
			{
				MethodDeclarations.VoidReturnTypeNode voidType = new MethodDeclarations.VoidReturnTypeNode();
				SetVoidTypeToken(voidType, Take());
				return voidType;
			}
			return ParseType();
		}

		/// <summary>
		/// A predefined type or a namespace or type name.
		/// </summary>
		private IType ParseNonArrayTypeBase()
		{
			if (IsPredefinedTypeKeyword(CurrentType))
			{
				return (IType)ParsePredefinedType();
			}
			if (Is(TokenType.Identifier))
			{
				return ParseNamespaceOrTypeName();
			}
			ReportTypeExpected();
			return null;
		}

		/// <summary>
		/// identifier type-arguments? | alias :: identifier type-arguments?, then any number of
		/// . identifier type-arguments?.
		/// </summary>
		private INamespaceOrTypeName ParseNamespaceOrTypeName()
		{
			IToken identifier = ExpectIdentifier();
			if (identifier == null)
			{
				return null;
			}
			INamespaceOrTypeName name;
			if (Is(TokenType.DoubleColon))
			{
				App.Syntax.Names.GenericAliasQualifiedName aliasName = new App.Syntax.Names.GenericAliasQualifiedName();
				SetGenericAliasQualifier(aliasName, identifier);
				IToken doubleColon = Take();
				RequireVersion(LanguageVersion.CSharp2, doubleColon);
				SetGenericAliasDoubleColon(aliasName, doubleColon);
				SetGenericAliasIdentifier(aliasName, ExpectIdentifier());
				SetGenericAliasTypeArguments(aliasName, ParseTypeArgumentListOpt());
				name = aliasName;
			}
			else
			{
				global::CodeModel.Types.SimpleTypeName simpleName = new global::CodeModel.Types.SimpleTypeName();
				SetSimpleTypeNameIdentifier(simpleName, identifier);
				SetSimpleTypeNameTypeArguments(simpleName, ParseTypeArgumentListOpt());
				name = simpleName;
			}
			while (Is(TokenType.Dot) && PeekType(1) == TokenType.Identifier)
			{
				TypeNameSyntax.TypeName qualifiedName = new TypeNameSyntax.TypeName();
				SetQualifiedTypeNameQualifier(qualifiedName, name);
				SetQualifiedTypeNameDot(qualifiedName, Take());
				SetQualifiedTypeNameIdentifier(qualifiedName, Take());
				SetQualifiedTypeNameTypeArguments(qualifiedName, ParseTypeArgumentListOpt());
				name = qualifiedName;
			}
			return name;
		}

		/// <summary>
		/// A type argument list if a &lt; stands here; null otherwise.
		/// </summary>
		private ITypeArgumentList ParseTypeArgumentListOpt()
		{
			return IsAngle(0, true) ? ParseTypeArgumentList() : null;
		}

		/// <summary>
		/// &lt; type (, type)* &gt;, the angle brackets retyped as LeftAngle and RightAngle.
		/// </summary>
		private ITypeArgumentList ParseTypeArgumentList()
		{
			TypeNameSyntax.TypeArgumentListNode list = new TypeNameSyntax.TypeArgumentListNode();
			IToken leftAngle = TakeAs(TokenType.LeftAngle);
			RequireVersion(LanguageVersion.CSharp2, leftAngle);
			SetTypeArgumentListLeftAngle(list, leftAngle);
			SeparatedCodeModelNodes<IType> types = null;
			IToken separator = null;
			while (true)
			{
				int start = position;
				IType type = ParseType();
				if (type != null)
				{
					if (separator == null)
					{
						SeparatedCodeModelNodes<IType>.Start(ref types, type, TokenType.Comma);
					}
					else
					{
						SeparatedCodeModelNodes<IType>.Append(ref types, separator, type);
					}
				}
				if (!Is(TokenType.Comma) || position == start)
				{
					break;
				}
				separator = Take();
			}
			SetTypeArgumentListTypes(list, types);
			if (IsAngle(0, false))
			{
				SetTypeArgumentListRightAngle(list, TakeAs(TokenType.RightAngle));
			}
			else
			{
				ReportExpected(TokenType.GreaterThan);
			}
			return list;
		}

		/// <summary>
		/// One or more rank specifiers [ ,* ].
		/// </summary>
		private ICodeModelNodes<IRankSpecifier> ParseRankSpecifiers()
		{
			CodeModelNodes<IRankSpecifier> ranks = null;
			while (IsRankSpecifier(0))
			{
				CodeModelNodes<IRankSpecifier>.Append(ref ranks, ParseRankSpecifier());
			}
			return ranks;
		}

		private IRankSpecifier ParseRankSpecifier()
		{
			global::CodeModel.ArrayRankSpecifierNode rank = new global::CodeModel.ArrayRankSpecifierNode();
			SetArrayRankLeftBracket(rank, Take());
			global::Tokens.Lists.CodeModelNodeList separators = null;
			while (Is(TokenType.Comma))
			{
				global::Tokens.Lists.CodeModelNodeList.Append(ref separators, Take());
			}
			SetArrayRankDimSeparators(rank, separators);
			SetArrayRankRightBracket(rank, Expect(TokenType.RightBracket));
			return rank;
		}

		/// <summary>
		/// A predefined type keyword (not void) as its node (bool ... string, object).
		/// </summary>
		private object ParsePredefinedType()
		{
			IToken token = Take();
			switch (token.Type)
			{
				case TokenType.Bool: { PredefinedTypes.BoolNode node = new PredefinedTypes.BoolNode(); SetBoolTypeToken(node, token); return node; }
				case TokenType.Decimal: { PredefinedTypes.DecimalNode node = new PredefinedTypes.DecimalNode(); SetDecimalTypeToken(node, token); return node; }
				case TokenType.Sbyte: { PredefinedTypes.SbyteNode node = new PredefinedTypes.SbyteNode(); SetSbyteTypeToken(node, token); return node; }
				case TokenType.Byte: { PredefinedTypes.ByteNode node = new PredefinedTypes.ByteNode(); SetByteTypeToken(node, token); return node; }
				case TokenType.Short: { PredefinedTypes.ShortNode node = new PredefinedTypes.ShortNode(); SetShortTypeToken(node, token); return node; }
				case TokenType.Ushort: { PredefinedTypes.UshortNode node = new PredefinedTypes.UshortNode(); SetUshortTypeToken(node, token); return node; }
				case TokenType.Int: { PredefinedTypes.IntNode node = new PredefinedTypes.IntNode(); SetIntTypeToken(node, token); return node; }
				case TokenType.Uint: { PredefinedTypes.UintNode node = new PredefinedTypes.UintNode(); SetUintTypeToken(node, token); return node; }
				case TokenType.Long: { PredefinedTypes.LongNode node = new PredefinedTypes.LongNode(); SetLongTypeToken(node, token); return node; }
				case TokenType.Ulong: { PredefinedTypes.UlongNode node = new PredefinedTypes.UlongNode(); SetUlongTypeToken(node, token); return node; }
				case TokenType.Char: { PredefinedTypes.CharNode node = new PredefinedTypes.CharNode(); SetCharTypeToken(node, token); return node; }
				case TokenType.Float: { PredefinedTypes.FloatNode node = new PredefinedTypes.FloatNode(); SetFloatTypeToken(node, token); return node; }
				case TokenType.Double: { PredefinedTypes.DoubleNode node = new PredefinedTypes.DoubleNode(); SetDoubleTypeToken(node, token); return node; }
				case TokenType.Object: { PredefinedTypes.ObjectNode node = new PredefinedTypes.ObjectNode(); SetObjectTypeToken(node, token); return node; }
				default: { PredefinedTypes.StringNode node = new PredefinedTypes.StringNode(); SetStringTypeToken(node, token); return node; }
			}
		}

		/// <summary>
		/// CS1031: a type was expected at the current token.
		/// </summary>
		private void ReportTypeExpected()
		{
			if (MayReport())
			{
				Reporter.ReportTokenError(1031, ErrorToken, (string)GetImxResource(), new object[0]);
			}
		}

		#endregion

		#region Type lookahead

		private static bool IsPredefinedTypeKeyword(TokenType type)
		{
			switch (type)
			{
				case TokenType.Bool:
				case TokenType.Byte:
				case TokenType.Char:
				case TokenType.Decimal:
				case TokenType.Double:
				case TokenType.Float:
				case TokenType.Int:
				case TokenType.Long:
				case TokenType.Object:
				case TokenType.Sbyte:
				case TokenType.Short:
				case TokenType.String:
				case TokenType.Uint:
				case TokenType.Ulong:
				case TokenType.Ushort:
					return true;
				default:
					return false;
			}
		}

		/// <summary>
		/// A &lt; (left) or &gt; (right) at the offset, as scanned or as already retyped.
		/// </summary>
		private bool IsAngle(int offset, bool left)
		{
			TokenType type = PeekType(offset);
			return left ? type == TokenType.LessThan || type == TokenType.LeftAngle
				: type == TokenType.GreaterThan || type == TokenType.RightAngle;
		}

		private bool IsPointerStar(int offset)
		{
			TokenType type = PeekType(offset);
			return type == TokenType.Mul || type == TokenType.Asterisk;
		}

		/// <summary>
		/// [ followed by commas and ] at the offset.
		/// </summary>
		private bool IsRankSpecifier(int offset)
		{
			if (PeekType(offset) != TokenType.LeftBracket)
			{
				return false;
			}
			offset++;
			while (PeekType(offset) == TokenType.Comma)
			{
				offset++;
			}
			return PeekType(offset) == TokenType.RightBracket;
		}

		/// <summary>
		/// Whether the current ? (or a ? already retyped) makes a nullable type. After is and as it
		/// does only when no expression can begin after it (else it starts a conditional).
		/// </summary>
		private bool IsNullableMark(bool afterIs)
		{
			if (Is(TokenType.Nullable))
			{
				return true;
			}
			if (!Is(TokenType.Condition))
			{
				return false;
			}
			return !afterIs || !CanBeginExpression(PeekType(1));
		}

		/// <summary>
		/// Side-effect-free lookahead: whether a type starts at position + offset; if so, moves
		/// offset past it (a ? is taken as nullable, rank specifiers and * as part of the type).
		/// </summary>
		private bool ScanType(ref int offset)
		{
			int current = offset;
			TokenType type = PeekType(current);
			if (IsPredefinedTypeKeyword(type))
			{
				current++;
			}
			else if (type == TokenType.Void)
			{
				if (!IsPointerStar(current + 1))
				{
					return false;
				}
				current++;
			}
			else if (!ScanNamespaceOrTypeName(ref current))
			{
				return false;
			}
			if (type != TokenType.Void && (PeekType(current) == TokenType.Condition || PeekType(current) == TokenType.Nullable))
			{
				current++;
			}
			while (true)
			{
				if (IsPointerStar(current))
				{
					current++;
				}
				else if (IsRankSpecifier(current))
				{
					while (PeekType(current) != TokenType.RightBracket)
					{
						current++;
					}
					current++;
				}
				else
				{
					break;
				}
			}
			offset = current;
			return true;
		}

		/// <summary>
		/// Lookahead over a namespace or type name; type arguments count only when they close.
		/// </summary>
		private bool ScanNamespaceOrTypeName(ref int offset)
		{
			int current = offset;
			if (PeekType(current) != TokenType.Identifier)
			{
				return false;
			}
			current++;
			if (PeekType(current) == TokenType.DoubleColon)
			{
				if (PeekType(current + 1) != TokenType.Identifier)
				{
					return false;
				}
				current += 2;
			}
			ScanTypeArgumentList(ref current);
			while (PeekType(current) == TokenType.Dot && PeekType(current + 1) == TokenType.Identifier)
			{
				current += 2;
				ScanTypeArgumentList(ref current);
			}
			offset = current;
			return true;
		}

		/// <summary>
		/// Lookahead over &lt; type (, type)* &gt;; moves offset past it only if it is one.
		/// </summary>
		private bool ScanTypeArgumentList(ref int offset)
		{
			if (!IsAngle(offset, true))
			{
				return false;
			}
			int current = offset + 1;
			while (true)
			{
				if (!ScanType(ref current))
				{
					return false;
				}
				if (PeekType(current) != TokenType.Comma)
				{
					break;
				}
				current++;
			}
			if (!IsAngle(current, false))
			{
				return false;
			}
			offset = current + 1;
			return true;
		}

		#endregion
	}
}
