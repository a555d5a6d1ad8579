namespace SharpRecognize
{
	/// <summary>
	/// Specifies the type of a token.
	/// </summary>
	public enum TokenType
	{
		/// <summary>
		/// The end of the input.
		/// </summary>
		EOF,

		/// <summary>
		/// A line break.
		/// </summary>
		NewLine,

		/// <summary>
		/// A single-line comment (//).
		/// </summary>
		SingleLineComment,

		/// <summary>
		/// A documentation comment (///).
		/// </summary>
		DocumentationComment,

		/// <summary>
		/// A delimited comment (/* */).
		/// </summary>
		DelimitedComment,

		/// <summary>
		/// Whitespace other than line breaks.
		/// </summary>
		Whitespace,

		/// <summary>
		/// A #define directive.
		/// </summary>
		PPDefine,

		/// <summary>
		/// A #undef directive.
		/// </summary>
		PPUndef,

		/// <summary>
		/// A #if directive.
		/// </summary>
		PPIf,

		/// <summary>
		/// A #elif directive.
		/// </summary>
		PPElif,

		/// <summary>
		/// A #else directive.
		/// </summary>
		PPElse,

		/// <summary>
		/// A #endif directive.
		/// </summary>
		PPEndif,

		/// <summary>
		/// A #error directive.
		/// </summary>
		PPError,

		/// <summary>
		/// A #warning directive.
		/// </summary>
		PPWarning,

		/// <summary>
		/// A #region directive.
		/// </summary>
		PPRegion,

		/// <summary>
		/// A #endregion directive.
		/// </summary>
		PPEndregion,

		/// <summary>
		/// A #line directive.
		/// </summary>
		PPLine,

		/// <summary>
		/// A #pragma directive.
		/// </summary>
		PPPragma,

		/// <summary>
		/// Source text skipped by a conditional directive.
		/// </summary>
		PPSkippedSection,

		/// <summary>
		/// An identifier.
		/// </summary>
		Identifier,

		/// <summary>
		/// The abstract keyword.
		/// </summary>
		Abstract,

		/// <summary>
		/// The as keyword.
		/// </summary>
		As,

		/// <summary>
		/// The base keyword.
		/// </summary>
		Base,

		/// <summary>
		/// The bool keyword.
		/// </summary>
		Bool,

		/// <summary>
		/// The break keyword.
		/// </summary>
		Break,

		/// <summary>
		/// The byte keyword.
		/// </summary>
		Byte,

		/// <summary>
		/// The case keyword.
		/// </summary>
		Case,

		/// <summary>
		/// The catch keyword.
		/// </summary>
		Catch,

		/// <summary>
		/// The char keyword.
		/// </summary>
		Char,

		/// <summary>
		/// The checked keyword.
		/// </summary>
		Checked,

		/// <summary>
		/// The class keyword.
		/// </summary>
		Class,

		/// <summary>
		/// The const keyword.
		/// </summary>
		Const,

		/// <summary>
		/// The continue keyword.
		/// </summary>
		Continue,

		/// <summary>
		/// The decimal keyword.
		/// </summary>
		Decimal,

		/// <summary>
		/// The default keyword.
		/// </summary>
		Default,

		/// <summary>
		/// The delegate keyword.
		/// </summary>
		Delegate,

		/// <summary>
		/// The do keyword.
		/// </summary>
		Do,

		/// <summary>
		/// The double keyword.
		/// </summary>
		Double,

		/// <summary>
		/// The else keyword.
		/// </summary>
		Else,

		/// <summary>
		/// The enum keyword.
		/// </summary>
		Enum,

		/// <summary>
		/// The event keyword.
		/// </summary>
		Event,

		/// <summary>
		/// The explicit keyword.
		/// </summary>
		Explicit,

		/// <summary>
		/// The extern keyword.
		/// </summary>
		Extern,

		/// <summary>
		/// The finally keyword.
		/// </summary>
		Finally,

		/// <summary>
		/// The fixed keyword.
		/// </summary>
		Fixed,

		/// <summary>
		/// The float keyword.
		/// </summary>
		Float,

		/// <summary>
		/// The for keyword.
		/// </summary>
		For,

		/// <summary>
		/// The foreach keyword.
		/// </summary>
		Foreach,

		/// <summary>
		/// The goto keyword.
		/// </summary>
		Goto,

		/// <summary>
		/// The if keyword.
		/// </summary>
		If,

		/// <summary>
		/// The implicit keyword.
		/// </summary>
		Implicit,

		/// <summary>
		/// The in keyword.
		/// </summary>
		In,

		/// <summary>
		/// The int keyword.
		/// </summary>
		Int,

		/// <summary>
		/// The interface keyword.
		/// </summary>
		Interface,

		/// <summary>
		/// The internal keyword.
		/// </summary>
		Internal,

		/// <summary>
		/// The is keyword.
		/// </summary>
		Is,

		/// <summary>
		/// The lock keyword.
		/// </summary>
		Lock,

		/// <summary>
		/// The long keyword.
		/// </summary>
		Long,

		/// <summary>
		/// The namespace keyword.
		/// </summary>
		Namespace,

		/// <summary>
		/// The new keyword.
		/// </summary>
		New,

		/// <summary>
		/// The object keyword.
		/// </summary>
		Object,

		/// <summary>
		/// The operator keyword.
		/// </summary>
		Operator,

		/// <summary>
		/// The out keyword.
		/// </summary>
		Out,

		/// <summary>
		/// The override keyword.
		/// </summary>
		Override,

		/// <summary>
		/// The params keyword.
		/// </summary>
		Params,

		/// <summary>
		/// The private keyword.
		/// </summary>
		Private,

		/// <summary>
		/// The protected keyword.
		/// </summary>
		Protected,

		/// <summary>
		/// The public keyword.
		/// </summary>
		Public,

		/// <summary>
		/// The readonly keyword.
		/// </summary>
		Readonly,

		/// <summary>
		/// The ref keyword.
		/// </summary>
		Ref,

		/// <summary>
		/// The return keyword.
		/// </summary>
		Return,

		/// <summary>
		/// The sbyte keyword.
		/// </summary>
		Sbyte,

		/// <summary>
		/// The sealed keyword.
		/// </summary>
		Sealed,

		/// <summary>
		/// The short keyword.
		/// </summary>
		Short,

		/// <summary>
		/// The sizeof keyword.
		/// </summary>
		Sizeof,

		/// <summary>
		/// The stackalloc keyword.
		/// </summary>
		Stackalloc,

		/// <summary>
		/// The static keyword.
		/// </summary>
		Static,

		/// <summary>
		/// The string keyword.
		/// </summary>
		String,

		/// <summary>
		/// The struct keyword.
		/// </summary>
		Struct,

		/// <summary>
		/// The switch keyword.
		/// </summary>
		Switch,

		/// <summary>
		/// The this keyword.
		/// </summary>
		This,

		/// <summary>
		/// The throw keyword.
		/// </summary>
		Throw,

		/// <summary>
		/// The try keyword.
		/// </summary>
		Try,

		/// <summary>
		/// The typeof keyword.
		/// </summary>
		Typeof,

		/// <summary>
		/// The uint keyword.
		/// </summary>
		Uint,

		/// <summary>
		/// The ulong keyword.
		/// </summary>
		Ulong,

		/// <summary>
		/// The unchecked keyword.
		/// </summary>
		Unchecked,

		/// <summary>
		/// The unsafe keyword.
		/// </summary>
		Unsafe,

		/// <summary>
		/// The ushort keyword.
		/// </summary>
		Ushort,

		/// <summary>
		/// The using keyword.
		/// </summary>
		Using,

		/// <summary>
		/// The virtual keyword.
		/// </summary>
		Virtual,

		/// <summary>
		/// The void keyword.
		/// </summary>
		Void,

		/// <summary>
		/// The volatile keyword.
		/// </summary>
		Volatile,

		/// <summary>
		/// The while keyword.
		/// </summary>
		While,

		/// <summary>
		/// The contextual keyword add.
		/// </summary>
		Add,

		/// <summary>
		/// The contextual keyword alias.
		/// </summary>
		Alias,

		/// <summary>
		/// The contextual keyword ascending.
		/// </summary>
		Ascending,

		/// <summary>
		/// The contextual keyword by.
		/// </summary>
		By,

		/// <summary>
		/// The contextual keyword descending.
		/// </summary>
		Descending,

		/// <summary>
		/// The contextual keyword equals.
		/// </summary>
		Equals,

		/// <summary>
		/// The contextual keyword from.
		/// </summary>
		From,

		/// <summary>
		/// The contextual keyword get.
		/// </summary>
		Get,

		/// <summary>
		/// The contextual keyword global.
		/// </summary>
		Global,

		/// <summary>
		/// The contextual keyword group.
		/// </summary>
		Group,

		/// <summary>
		/// The contextual keyword into.
		/// </summary>
		Into,

		/// <summary>
		/// The contextual keyword join.
		/// </summary>
		Join,

		/// <summary>
		/// The contextual keyword let.
		/// </summary>
		Let,

		/// <summary>
		/// The contextual keyword on.
		/// </summary>
		On,

		/// <summary>
		/// The contextual keyword orderby.
		/// </summary>
		Orderby,

		/// <summary>
		/// The contextual keyword partial.
		/// </summary>
		Partial,

		/// <summary>
		/// The contextual keyword remove.
		/// </summary>
		Remove,

		/// <summary>
		/// The contextual keyword select.
		/// </summary>
		Select,

		/// <summary>
		/// The contextual keyword set.
		/// </summary>
		Set,

		/// <summary>
		/// The contextual keyword var.
		/// </summary>
		Var,

		/// <summary>
		/// The contextual keyword where.
		/// </summary>
		Where,

		/// <summary>
		/// The contextual keyword yield.
		/// </summary>
		Yield,

		/// <summary>
		/// The attribute target assembly.
		/// </summary>
		AttributeTargetAssembly,

		/// <summary>
		/// The attribute target module.
		/// </summary>
		AttributeTargetModule,

		/// <summary>
		/// The attribute target field.
		/// </summary>
		AttributeTargetField,

		/// <summary>
		/// The attribute target event.
		/// </summary>
		AttributeTargetEvent,

		/// <summary>
		/// The attribute target method.
		/// </summary>
		AttributeTargetMethod,

		/// <summary>
		/// The attribute target param.
		/// </summary>
		AttributeTargetParam,

		/// <summary>
		/// The attribute target property.
		/// </summary>
		AttributeTargetProperty,

		/// <summary>
		/// The attribute target return.
		/// </summary>
		AttributeTargetReturn,

		/// <summary>
		/// The attribute target type.
		/// </summary>
		AttributeTargetType,

		/// <summary>
		/// The true keyword.
		/// </summary>
		True,

		/// <summary>
		/// The false keyword.
		/// </summary>
		False,

		/// <summary>
		/// An integer literal.
		/// </summary>
		IntegerLiteral,

		/// <summary>
		/// A real literal.
		/// </summary>
		RealLiteral,

		/// <summary>
		/// A character literal.
		/// </summary>
		CharacterLiteral,

		/// <summary>
		/// A string literal.
		/// </summary>
		StringLiteral,

		/// <summary>
		/// The null keyword.
		/// </summary>
		Null,

		/// <summary>
		/// The { operator or punctuator.
		/// </summary>
		LeftBrace,

		/// <summary>
		/// The } operator or punctuator.
		/// </summary>
		RightBrace,

		/// <summary>
		/// The [ operator or punctuator.
		/// </summary>
		LeftBracket,

		/// <summary>
		/// The ] operator or punctuator.
		/// </summary>
		RightBracket,

		/// <summary>
		/// The ( operator or punctuator.
		/// </summary>
		LeftParenthesis,

		/// <summary>
		/// The ) operator or punctuator.
		/// </summary>
		RightParenthesis,

		/// <summary>
		/// The . operator or punctuator.
		/// </summary>
		Dot,

		/// <summary>
		/// The , operator or punctuator.
		/// </summary>
		Comma,

		/// <summary>
		/// The : operator or punctuator.
		/// </summary>
		Colon,

		/// <summary>
		/// The ; operator or punctuator.
		/// </summary>
		Semicolon,

		/// <summary>
		/// The + operator or punctuator.
		/// </summary>
		Plus,

		/// <summary>
		/// The - operator or punctuator.
		/// </summary>
		Minus,

		/// <summary>
		/// The * operator or punctuator.
		/// </summary>
		Mul,

		/// <summary>
		/// The / operator or punctuator.
		/// </summary>
		Div,

		/// <summary>
		/// The % operator or punctuator.
		/// </summary>
		Mod,

		/// <summary>
		/// The &amp; operator or punctuator.
		/// </summary>
		And,

		/// <summary>
		/// The | operator or punctuator.
		/// </summary>
		Or,

		/// <summary>
		/// The ^ operator or punctuator.
		/// </summary>
		Xor,

		/// <summary>
		/// The ! operator or punctuator.
		/// </summary>
		ConditionalNot,

		/// <summary>
		/// The ~ operator or punctuator.
		/// </summary>
		Not,

		/// <summary>
		/// The = operator or punctuator.
		/// </summary>
		Assign,

		/// <summary>
		/// The &lt; operator or punctuator.
		/// </summary>
		LessThan,

		/// <summary>
		/// The &gt; operator or punctuator.
		/// </summary>
		GreaterThan,

		/// <summary>
		/// The ? of a conditional expression.
		/// </summary>
		Condition,

		/// <summary>
		/// The ?? operator or punctuator.
		/// </summary>
		NullCoalescing,

		/// <summary>
		/// The :: operator or punctuator.
		/// </summary>
		DoubleColon,

		/// <summary>
		/// The ++ operator or punctuator.
		/// </summary>
		Inc,

		/// <summary>
		/// The -- operator or punctuator.
		/// </summary>
		Dec,

		/// <summary>
		/// The &amp;&amp; operator or punctuator.
		/// </summary>
		ConditionalAnd,

		/// <summary>
		/// The || operator or punctuator.
		/// </summary>
		ConditionalOr,

		/// <summary>
		/// The -&gt; operator or punctuator.
		/// </summary>
		Pointer,

		/// <summary>
		/// The == operator or punctuator.
		/// </summary>
		Equal,

		/// <summary>
		/// The != operator or punctuator.
		/// </summary>
		NotEqual,

		/// <summary>
		/// The &lt;= operator or punctuator.
		/// </summary>
		LessOrEqual,

		/// <summary>
		/// The &gt;= operator or punctuator.
		/// </summary>
		GreaterOrEqual,

		/// <summary>
		/// The += operator or punctuator.
		/// </summary>
		PlusAssign,

		/// <summary>
		/// The -= operator or punctuator.
		/// </summary>
		MinusAssign,

		/// <summary>
		/// The *= operator or punctuator.
		/// </summary>
		MulAssign,

		/// <summary>
		/// The /= operator or punctuator.
		/// </summary>
		DivAssign,

		/// <summary>
		/// The %= operator or punctuator.
		/// </summary>
		ModAssign,

		/// <summary>
		/// The &amp;= operator or punctuator.
		/// </summary>
		AndAssign,

		/// <summary>
		/// The |= operator or punctuator.
		/// </summary>
		OrAssign,

		/// <summary>
		/// The ^= operator or punctuator.
		/// </summary>
		XorAssign,

		/// <summary>
		/// The &lt;&lt; operator or punctuator.
		/// </summary>
		ShiftLeft,

		/// <summary>
		/// The &lt;&lt;= operator or punctuator.
		/// </summary>
		ShiftLeftAssign,

		/// <summary>
		/// The =&gt; operator or punctuator.
		/// </summary>
		Arrow,

		/// <summary>
		/// The &gt;&gt; operator or punctuator.
		/// </summary>
		ShiftRight,

		/// <summary>
		/// The &gt;&gt;= operator or punctuator.
		/// </summary>
		ShiftRightAssign,

		/// <summary>
		/// The &lt; that opens a type argument or type parameter list.
		/// </summary>
		LeftAngle,

		/// <summary>
		/// The &gt; that closes a type argument or type parameter list.
		/// </summary>
		RightAngle,

		/// <summary>
		/// The ? of a nullable type.
		/// </summary>
		Nullable,

		/// <summary>
		/// The * of a pointer type or pointer indirection.
		/// </summary>
		Asterisk,

		/// <summary>
		/// The &amp; of an address-of expression.
		/// </summary>
		Addressof
	}
}
