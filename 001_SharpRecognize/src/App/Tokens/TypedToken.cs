/*
 * Builds tokens in code rather than reading them from source text. Code model nodes use them to
 * fill keyword and punctuator slots (in ResetState) and to turn plain strings into identifier
 * tokens. A token's text is, in order: the text given to its constructor, the fixed spelling
 * GetText maps from its type, or the empty string. Its value is the given value, or else that
 * text. GetText is static, so it can also serve on its own as a lookup of a type's spelling.
 */
using SharpRecognize;

namespace App.Tokens
{
	/// <summary>
	/// A constructed token: one that was made in code, not read from a document. Its text is the
	/// fixed spelling of its type (a keyword or punctuator), or the text it was given for a type
	/// without one, such as an identifier. Its value is the value it was given, else its text.
	/// </summary>
	internal class TypedToken : global::Tokens.BaseToken
	{
		/// <summary>
		/// Set by every constructor. Type returns it, and Text falls back to its spelling when no
		/// text was given.
		/// </summary>
		private TokenType type;

		/// <summary>
		/// Null unless given. While it is null, Text uses the spelling from GetText, so
		/// TypedToken(TokenType.Semicolon) reads as ";".
		/// </summary>
		private string text;

		/// <summary>
		/// Set only by the three-argument constructor. GetValue falls back to Text while it is
		/// null, so a boxed value such as 0 is returned but a null value is not.
		/// </summary>
		private object value;

		/// <summary>
		/// Suited to keywords and punctuators whose spelling GetText supplies; for a type GetText
		/// does not map, Text comes out empty.
		/// </summary>
		internal TypedToken(TokenType type)
		{
			this.type = type;
		}

		/// <summary>
		/// The given text takes precedence over the type's spelling, even for a keyword type.
		/// Passing null text leaves the spelling in place.
		/// </summary>
		internal TypedToken(TokenType type, string text)
		{
			this.type = type;
			this.text = text;
		}

		/// <summary>
		/// Chains to the two-argument constructor for type and text, then stores the value.
		/// </summary>
		internal TypedToken(TokenType type, string text, object value) : this(type, text)
		{
			this.value = value;
		}

		public override TokenType Type
		{
			get { return this.type; }
		}

		/// <summary>
		/// The given text, else the spelling of the type; empty for a type without a fixed spelling.
		/// </summary>
		public override string Text
		{
			// Trace: TypedToken(TokenType.Identifier) has no text and GetText returns null for
			// Identifier, so this yields the empty string; TypedToken(TokenType.Identifier, "x")
			// yields "x".
			get { return this.text ?? GetText(this.type) ?? string.Empty; }
		}

		public override object GetValue()
		{
			// Example: TypedToken(TokenType.Int) has no value, so this returns "int".
			// FromClause.Identifier reads a range-variable name through this fallback.
			return this.value ?? this.Text;
		}

		/// <summary>
		/// Returns the fixed spelling of a token type, or null when the type has none (identifiers,
		/// literals, comments, whitespace, directives and the end of input).
		/// </summary>
		internal static string GetText(TokenType type)
		{
			// The mapping runs one way only: several types share a spelling, so a spelling alone
			// does not identify its type.
			switch (type)
			{
				case TokenType.Abstract: return "abstract";
				case TokenType.As: return "as";
				case TokenType.Base: return "base";
				case TokenType.Bool: return "bool";
				case TokenType.Break: return "break";
				case TokenType.Byte: return "byte";
				case TokenType.Case: return "case";
				case TokenType.Catch: return "catch";
				case TokenType.Char: return "char";
				case TokenType.Checked: return "checked";
				case TokenType.Class: return "class";
				case TokenType.Const: return "const";
				case TokenType.Continue: return "continue";
				case TokenType.Decimal: return "decimal";
				case TokenType.Default: return "default";
				case TokenType.Delegate: return "delegate";
				case TokenType.Do: return "do";
				case TokenType.Double: return "double";
				case TokenType.Else: return "else";
				case TokenType.Enum: return "enum";
				case TokenType.Event: return "event";
				case TokenType.Explicit: return "explicit";
				case TokenType.Extern: return "extern";
				case TokenType.Finally: return "finally";
				case TokenType.Fixed: return "fixed";
				case TokenType.Float: return "float";
				case TokenType.For: return "for";
				case TokenType.Foreach: return "foreach";
				case TokenType.Goto: return "goto";
				case TokenType.If: return "if";
				case TokenType.Implicit: return "implicit";
				case TokenType.In: return "in";
				case TokenType.Int: return "int";
				case TokenType.Interface: return "interface";
				case TokenType.Internal: return "internal";
				case TokenType.Is: return "is";
				case TokenType.Lock: return "lock";
				case TokenType.Long: return "long";
				case TokenType.Namespace: return "namespace";
				case TokenType.New: return "new";
				case TokenType.Object: return "object";
				case TokenType.Operator: return "operator";
				case TokenType.Out: return "out";
				case TokenType.Override: return "override";
				case TokenType.Params: return "params";
				case TokenType.Private: return "private";
				case TokenType.Protected: return "protected";
				case TokenType.Public: return "public";
				case TokenType.Readonly: return "readonly";
				case TokenType.Ref: return "ref";
				case TokenType.Return: return "return";
				case TokenType.Sbyte: return "sbyte";
				case TokenType.Sealed: return "sealed";
				case TokenType.Short: return "short";
				case TokenType.Sizeof: return "sizeof";
				case TokenType.Stackalloc: return "stackalloc";
				case TokenType.Static: return "static";
				case TokenType.String: return "string";
				case TokenType.Struct: return "struct";
				case TokenType.Switch: return "switch";
				case TokenType.This: return "this";
				case TokenType.Throw: return "throw";
				case TokenType.Try: return "try";
				case TokenType.Typeof: return "typeof";
				case TokenType.Uint: return "uint";
				case TokenType.Ulong: return "ulong";
				case TokenType.Unchecked: return "unchecked";
				case TokenType.Unsafe: return "unsafe";
				case TokenType.Ushort: return "ushort";
				case TokenType.Using: return "using";
				case TokenType.Virtual: return "virtual";
				case TokenType.Void: return "void";
				case TokenType.Volatile: return "volatile";
				case TokenType.While: return "while";
				// Contextual keywords map to their spelling too, so a constructed Var token reads
				// as "var" just like a reserved keyword.
				case TokenType.Add: return "add";
				case TokenType.Alias: return "alias";
				case TokenType.Ascending: return "ascending";
				case TokenType.By: return "by";
				case TokenType.Descending: return "descending";
				case TokenType.Equals: return "equals";
				case TokenType.From: return "from";
				case TokenType.Get: return "get";
				case TokenType.Global: return "global";
				case TokenType.Group: return "group";
				case TokenType.Into: return "into";
				case TokenType.Join: return "join";
				case TokenType.Let: return "let";
				case TokenType.On: return "on";
				case TokenType.Orderby: return "orderby";
				case TokenType.Partial: return "partial";
				case TokenType.Remove: return "remove";
				case TokenType.Select: return "select";
				case TokenType.Set: return "set";
				case TokenType.Var: return "var";
				case TokenType.Where: return "where";
				case TokenType.Yield: return "yield";
				// Attribute targets have their own types but reuse keyword spellings.
				// AttributeTargetEvent and Event both give "event", and AttributeTargetReturn and
				// Return both give "return".
				case TokenType.AttributeTargetAssembly: return "assembly";
				case TokenType.AttributeTargetModule: return "module";
				case TokenType.AttributeTargetField: return "field";
				case TokenType.AttributeTargetEvent: return "event";
				case TokenType.AttributeTargetMethod: return "method";
				case TokenType.AttributeTargetParam: return "param";
				case TokenType.AttributeTargetProperty: return "property";
				case TokenType.AttributeTargetReturn: return "return";
				case TokenType.AttributeTargetType: return "type";
				case TokenType.True: return "true";
				case TokenType.False: return "false";
				case TokenType.Null: return "null";
				// Single-character punctuators and operators.
				case TokenType.LeftBrace: return "{";
				case TokenType.RightBrace: return "}";
				case TokenType.LeftBracket: return "[";
				case TokenType.RightBracket: return "]";
				case TokenType.LeftParenthesis: return "(";
				case TokenType.RightParenthesis: return ")";
				case TokenType.Dot: return ".";
				case TokenType.Comma: return ",";
				case TokenType.Colon: return ":";
				case TokenType.Semicolon: return ";";
				case TokenType.Plus: return "+";
				case TokenType.Minus: return "-";
				case TokenType.Mul: return "*";
				case TokenType.Div: return "/";
				case TokenType.Mod: return "%";
				case TokenType.And: return "&";
				case TokenType.Or: return "|";
				case TokenType.Xor: return "^";
				case TokenType.ConditionalNot: return "!";
				case TokenType.Not: return "~";
				case TokenType.Assign: return "=";
				case TokenType.LessThan: return "<";
				case TokenType.GreaterThan: return ">";
				case TokenType.Condition: return "?";
				// Compound operators, each one token type with a multi-character spelling;
				// ShiftRight and ShiftRightAssign, for example, give ">>" and ">>=".
				case TokenType.NullCoalescing: return "??";
				case TokenType.DoubleColon: return "::";
				case TokenType.Inc: return "++";
				case TokenType.Dec: return "--";
				case TokenType.ConditionalAnd: return "&&";
				case TokenType.ConditionalOr: return "||";
				case TokenType.Pointer: return "->";
				case TokenType.Equal: return "==";
				case TokenType.NotEqual: return "!=";
				case TokenType.LessOrEqual: return "<=";
				case TokenType.GreaterOrEqual: return ">=";
				case TokenType.PlusAssign: return "+=";
				case TokenType.MinusAssign: return "-=";
				case TokenType.MulAssign: return "*=";
				case TokenType.DivAssign: return "/=";
				case TokenType.ModAssign: return "%=";
				case TokenType.AndAssign: return "&=";
				case TokenType.OrAssign: return "|=";
				case TokenType.XorAssign: return "^=";
				case TokenType.ShiftLeft: return "<<";
				case TokenType.ShiftLeftAssign: return "<<=";
				case TokenType.Arrow: return "=>";
				case TokenType.ShiftRight: return ">>";
				case TokenType.ShiftRightAssign: return ">>=";
				// These repeat earlier spellings: LeftAngle and RightAngle match LessThan and
				// GreaterThan, Nullable matches Condition, Asterisk matches Mul, and Addressof
				// matches And.
				case TokenType.LeftAngle: return "<";
				case TokenType.RightAngle: return ">";
				case TokenType.Nullable: return "?";
				case TokenType.Asterisk: return "*";
				case TokenType.Addressof: return "&";
				// Every type not listed yields null, which Text turns into the empty string when
				// the token was given no text.
				default: return null;
			}
		}
	}
}
