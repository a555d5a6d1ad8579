using System.Runtime.CompilerServices;
using SharpRecognize;
using SharpRecognize.Implementation;

namespace Expressions
{
	/// <summary>
	/// An object creation expression in the code model.
	/// </summary>
	internal class ObjectCreationExpression : CodeModel.Nodes.CodeModelNodeBase, IAdditiveExpression, IAndExpression, IAnonymousFunctionBody, IArgument, ICodeModelNode, ICodeModelNodeOwner, IConditionalAndExpression, IConditionalExpression, IConditionalOrExpression, IElementInitializer, IEqualityExpression, IExclusiveOrExpression, IExpression, IInclusiveOrExpression, IInitializerValue, ILocalVariableInitializer, IMultiplicativeExpression, INonAssignmentExpression, INullCoalescingExpression, IObjectCreationExpression, IPrimaryExpression, IPrimaryNoArrayCreationExpression, IRelationalExpression, IResourceAcquisition, IShiftExpression, IStatementExpression, ITokenOwner, IUnaryExpression, IVariableInitializer
	{
		/// <summary>
		/// Gets the token preceeding a new type being constructed with a new construct.
		/// </summary>
		object newToken;
		public IToken NewToken
		{
			// Null only when the source had no "new" keyword for this node; VisitChildNodes skips
			// it in that case.
			[MethodImpl(MethodImplOptions.NoInlining)] get { return (IToken)this.newToken; }
			[MethodImpl(MethodImplOptions.NoInlining)] internal set { this.newToken = value; }
		}

		/// <summary>
		/// Gets the type being constructed with a new construct.
		/// </summary>
		object type;
		public IType Type
		{
			[MethodImpl(MethodImplOptions.NoInlining)] get { return (IType)this.type; }
			[MethodImpl(MethodImplOptions.NoInlining)] set { this.type = SetNode(this.type, value); }
		}

		/// <summary>
		/// Gets the "(" token in a C# object or array creation expression, or null if the new construct takes no arguments.
		/// </summary>
		object leftParenthesisToken;
		/// <summary>
		/// The parentheses and the argument list are independent fields, so a node may have an
		/// initializer with no parentheses at all.
		/// </summary>
		public IToken LeftParenthesisToken
		{
			[MethodImpl(MethodImplOptions.NoInlining)] get { return (IToken)this.leftParenthesisToken; }
			[MethodImpl(MethodImplOptions.NoInlining)] internal set { this.leftParenthesisToken = value; }
		}

		/// <summary>
		/// Gets the list of arguments, if any, to the new construct.
		/// </summary>
		object argumentList;
		public ISeparatedCodeModelNodes<IArgument> ArgumentList
		{
			// The cast is to the interface, but VisitChildNodes casts this field to the concrete
			// SeparatedCodeModelNodes, so any other implementation stored here throws when
			// children are visited.
			[MethodImpl(MethodImplOptions.NoInlining)] get { return (ISeparatedCodeModelNodes<IArgument>)this.argumentList; }
			[MethodImpl(MethodImplOptions.NoInlining)] set { this.argumentList = SetSeparatedNodes(this.argumentList, value, TokenType.Comma); }
		}

		/// <summary>
		/// Gets the ")" token in a C# object or array creation expression, or null if the new construct takes no arguments.
		/// </summary>
		object rightParenthesisToken;
		public IToken RightParenthesisToken
		{
			[MethodImpl(MethodImplOptions.NoInlining)] get { return (IToken)this.rightParenthesisToken; }
			[MethodImpl(MethodImplOptions.NoInlining)] internal set { this.rightParenthesisToken = value; }
		}

		/// <summary>
		/// Gets the object or collection initializers for the new construct.
		/// </summary>
		object initializer;
		public IObjectOrCollectionInitializer Initializer
		{
			[MethodImpl(MethodImplOptions.NoInlining)] get { return (IObjectOrCollectionInitializer)this.initializer; }
			[MethodImpl(MethodImplOptions.NoInlining)] set { this.initializer = SetNode(this.initializer, value); }
		}
		
		/// <summary>
		/// Standard C# Visitor pattern implementation method.
		/// </summary>
		/// <param name="visitor"></param>
		[MethodImpl(MethodImplOptions.NoInlining)] public override void Accept(ICodeModelVisitor visitor) { visitor.Visit((IObjectCreationExpression)this); }

		/// <summary>
		/// A node made in code gets "new" and an empty pair of parentheses as constructed tokens.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)] internal override void ResetState() {
			this.newToken = SetToken(this.newToken, new App.Tokens.TypedToken(TokenType.New));
			this.leftParenthesisToken = SetToken(this.leftParenthesisToken, new App.Tokens.TypedToken(TokenType.LeftParenthesis));
			this.rightParenthesisToken = SetToken(this.rightParenthesisToken, new App.Tokens.TypedToken(TokenType.RightParenthesis));
		}
		
		/// <summary>
		/// See CodeModelNodeBase.VisitChildNodes
		/// </summary>
		/// <param name="visitor"></param>
		[MethodImpl(MethodImplOptions.NoInlining)] public override void VisitChildNodes(ICodeModelVisitor visitor) {
			// Children are visited in source order: new, type, "(", arguments, ")", initializer.
			// Visitors that rebuild text rely on this order, so keep it if fields are added. Each
			// null part is skipped.
			if(newToken != null) { 
				((IToken)newToken).Accept(visitor); 
			}
			if(type != null) {
				((ICodeModelNode)type).Accept(visitor);
			}
			if(leftParenthesisToken != null) { 
				((IToken)leftParenthesisToken).Accept(visitor); 
			}
			// The whole separated list is handed to the visitor as one node, so separators are
			// visited by the list itself.
			if(argumentList != null) {
				((SeparatedCodeModelNodes<IArgument>)argumentList).Accept(visitor);
			}
			if(rightParenthesisToken != null) { 
				((IToken)rightParenthesisToken).Accept(visitor); 
			}
			if(initializer != null) {
				((ICodeModelNode)initializer).Accept(visitor);
			}
		}
	}
}

namespace Declarations
{
	/// <summary>
	/// A binary operator declarator in the code model.
	/// </summary>
	internal class BinaryOperatorDeclaration : CodeModel.Nodes.CodeModelNodeBase, IBinaryOperatorDeclarator, ICodeModelNode, ICodeModelNodeOwner, IOperatorDeclarator, ITokenOwner
	{
		/// <summary>
		/// Gets the type returned by the operator.
		/// </summary>
		object type;
		/// <summary>
		/// The return type comes first in the declaration, so it is the first child visited.
		/// </summary>
		public IType Type
		{
			[MethodImpl(MethodImplOptions.NoInlining)] get { return (IType)this.type; }
			[MethodImpl(MethodImplOptions.NoInlining)] set { this.type = SetNode(this.type, value); }
		}

		/// <summary>
		/// Gets the "operator" token.
		/// </summary>
		object operatorToken;
		public IToken OperatorToken
		{
			[MethodImpl(MethodImplOptions.NoInlining)] get { return (IToken)this.operatorToken; }
			[MethodImpl(MethodImplOptions.NoInlining)] internal set { this.operatorToken = value; }
		}

		/// <summary>
		/// Gets the token that declares this as a binary operator.
		/// </summary>
		object binaryOperatorToken;
		/// <summary>
		/// This token decides BinaryOperator below; changing its kind changes the operator
		/// reported.
		/// </summary>
		public IToken BinaryOperatorToken
		{
			[MethodImpl(MethodImplOptions.NoInlining)] get { return (IToken)this.binaryOperatorToken; }
			[MethodImpl(MethodImplOptions.NoInlining)] internal set { this.binaryOperatorToken = value; }
		}

		/// <summary>
		/// Gets the "(" token.
		/// </summary>
		object leftParenthesisToken;
		public IToken LeftParenthesisToken
		{
			[MethodImpl(MethodImplOptions.NoInlining)] get { return (IToken)this.leftParenthesisToken; }
			[MethodImpl(MethodImplOptions.NoInlining)] internal set { this.leftParenthesisToken = value; }
		}

		/// <summary>
		/// Gets the type of the first operand.
		/// </summary>
		object firstOperandType;
		public IType FirstOperandType
		{
			[MethodImpl(MethodImplOptions.NoInlining)] get { return (IType)this.firstOperandType; }
			[MethodImpl(MethodImplOptions.NoInlining)] set { this.firstOperandType = SetNode(this.firstOperandType, value); }
		}

		/// <summary>
		/// Gets the token containing the name of the first operand.
		/// </summary>
		object firstOperandToken;
		public IToken FirstOperandToken
		{
			[MethodImpl(MethodImplOptions.NoInlining)] get { return (IToken)this.firstOperandToken; }
			[MethodImpl(MethodImplOptions.NoInlining)] internal set { this.firstOperandToken = value; }
		}

		/// <summary>
		/// Gets the "," token.
		/// </summary>
		object commaToken;
		public IToken CommaToken
		{
			[MethodImpl(MethodImplOptions.NoInlining)] get { return (IToken)this.commaToken; }
			[MethodImpl(MethodImplOptions.NoInlining)] internal set { this.commaToken = value; }
		}

		/// <summary>
		/// Gets the type of the second operand.
		/// </summary>
		object secondOperandType;
		public IType SecondOperandType
		{
			[MethodImpl(MethodImplOptions.NoInlining)] get { return (IType)this.secondOperandType; }
			[MethodImpl(MethodImplOptions.NoInlining)] set { this.secondOperandType = SetNode(this.secondOperandType, value); }
		}

		/// <summary>
		/// Gets the token containing the name of the second operand.
		/// </summary>
		object secondOperandToken;
		public IToken SecondOperandToken
		{
			[MethodImpl(MethodImplOptions.NoInlining)] get { return (IToken)this.secondOperandToken; }
			[MethodImpl(MethodImplOptions.NoInlining)] internal set { this.secondOperandToken = value; }
		}

		/// <summary>
		/// Gets the ")" token.
		/// </summary>
		object rightParenthesisToken;
		public IToken RightParenthesisToken
		{
			[MethodImpl(MethodImplOptions.NoInlining)] get { return (IToken)this.rightParenthesisToken; }
			[MethodImpl(MethodImplOptions.NoInlining)] internal set { this.rightParenthesisToken = value; }
		}

		/// <summary>
		/// Gets the binary operator being overloaded.
		/// </summary>
		public OverloadableBinaryOperator BinaryOperator
		{
			[MethodImpl(MethodImplOptions.NoInlining)] get {
				// A missing operator token reads as Plus, so callers cannot tell an absent
				// operator from a real "+" without checking BinaryOperatorToken.
				if (binaryOperatorToken == null)
					return OverloadableBinaryOperator.Plus;
				// Only the sixteen overloadable binary kinds are mapped; any other token kind
				// falls through to default and also reads as Plus.
				switch (((IToken)binaryOperatorToken).Type) {
					case TokenType.Plus:
						return OverloadableBinaryOperator.Plus;
					case TokenType.Minus:
						return OverloadableBinaryOperator.Minus;
					case TokenType.Mul:
						return OverloadableBinaryOperator.Mul;
					case TokenType.Div:
						return OverloadableBinaryOperator.Div;
					case TokenType.Mod:
						return OverloadableBinaryOperator.Mod;
					case TokenType.And:
						return OverloadableBinaryOperator.And;
					case TokenType.Or:
						return OverloadableBinaryOperator.Or;
					case TokenType.Xor:
						return OverloadableBinaryOperator.Xor;
					case TokenType.LessThan:
						return OverloadableBinaryOperator.LessThan;
					case TokenType.GreaterThan:
						return OverloadableBinaryOperator.GreaterThan;
					case TokenType.Equal:
						return OverloadableBinaryOperator.Equal;
					case TokenType.NotEqual:
						return OverloadableBinaryOperator.NotEqual;
					case TokenType.LessOrEqual:
						return OverloadableBinaryOperator.LessOrEqual;
					case TokenType.GreaterOrEqual:
						return OverloadableBinaryOperator.GreaterOrEqual;
					case TokenType.ShiftLeft:
						return OverloadableBinaryOperator.ShiftLeft;
					case TokenType.ShiftRight:
						return OverloadableBinaryOperator.ShiftRight;
					default:
						break; }
				return OverloadableBinaryOperator.Plus;
			}
			// Writes the operator token for the value, the reverse of the mapping above.
			[MethodImpl(MethodImplOptions.NoInlining)] set {
				TokenType tokenType;
				switch (value) {
					case OverloadableBinaryOperator.Minus:
						tokenType = TokenType.Minus; break;
					case OverloadableBinaryOperator.Mul:
						tokenType = TokenType.Mul; break;
					case OverloadableBinaryOperator.Div:
						tokenType = TokenType.Div; break;
					case OverloadableBinaryOperator.Mod:
						tokenType = TokenType.Mod; break;
					case OverloadableBinaryOperator.And:
						tokenType = TokenType.And; break;
					case OverloadableBinaryOperator.Or:
						tokenType = TokenType.Or; break;
					case OverloadableBinaryOperator.Xor:
						tokenType = TokenType.Xor; break;
					case OverloadableBinaryOperator.LessThan:
						tokenType = TokenType.LessThan; break;
					case OverloadableBinaryOperator.GreaterThan:
						tokenType = TokenType.GreaterThan; break;
					case OverloadableBinaryOperator.Equal:
						tokenType = TokenType.Equal; break;
					case OverloadableBinaryOperator.NotEqual:
						tokenType = TokenType.NotEqual; break;
					case OverloadableBinaryOperator.LessOrEqual:
						tokenType = TokenType.LessOrEqual; break;
					case OverloadableBinaryOperator.GreaterOrEqual:
						tokenType = TokenType.GreaterOrEqual; break;
					case OverloadableBinaryOperator.ShiftLeft:
						tokenType = TokenType.ShiftLeft; break;
					case OverloadableBinaryOperator.ShiftRight:
						tokenType = TokenType.ShiftRight; break;
					default:
						tokenType = TokenType.Plus; break; }
				this.binaryOperatorToken = SetToken(this.binaryOperatorToken, new App.Tokens.TypedToken(tokenType));
			}
		}

		/// <summary>
		/// Gets the name of the first operand.
		/// </summary>
		public string FirstOperand
		{
			// GetValue must not return null here, or ToString throws; a missing token gives null
			// instead of an empty name.
			[MethodImpl(MethodImplOptions.NoInlining)] get { return FirstOperandToken == null ? null : FirstOperandToken.GetValue().ToString(); }
			[MethodImpl(MethodImplOptions.NoInlining)] set { this.firstOperandToken = SetToken(this.firstOperandToken, new App.Tokens.TypedToken(TokenType.Identifier, value)); }
		}

		/// <summary>
		/// Gets the name of the second operand.
		/// </summary>
		public string SecondOperand
		{
			// Same rule as FirstOperand: null only when the token is missing.
			[MethodImpl(MethodImplOptions.NoInlining)] get { return SecondOperandToken == null ? null : SecondOperandToken.GetValue().ToString(); }
			[MethodImpl(MethodImplOptions.NoInlining)] set { this.secondOperandToken = SetToken(this.secondOperandToken, new App.Tokens.TypedToken(TokenType.Identifier, value)); }
		}
		
		/// <summary>
		/// Standard C# Visitor pattern implementation method.
		/// </summary>
		/// <param name="visitor"></param>
		[MethodImpl(MethodImplOptions.NoInlining)] public override void Accept(ICodeModelVisitor visitor) { visitor.Visit((IBinaryOperatorDeclarator)this); }

		/// <summary>
		/// A declarator made in code gets "operator", the parentheses and the comma as constructed
		/// tokens; the operator symbol comes with BinaryOperator.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)] internal override void ResetState() {
			this.operatorToken = SetToken(this.operatorToken, new App.Tokens.TypedToken(TokenType.Operator));
			this.leftParenthesisToken = SetToken(this.leftParenthesisToken, new App.Tokens.TypedToken(TokenType.LeftParenthesis));
			this.commaToken = SetToken(this.commaToken, new App.Tokens.TypedToken(TokenType.Comma));
			this.rightParenthesisToken = SetToken(this.rightParenthesisToken, new App.Tokens.TypedToken(TokenType.RightParenthesis));
		}
		
		/// <summary>
		/// See CodeModelNodeBase.VisitChildNodes
		/// </summary>
		/// <param name="visitor"></param>
		[MethodImpl(MethodImplOptions.NoInlining)] public override void VisitChildNodes(ICodeModelVisitor visitor) {
			// Order matches the declaration text: return type, "operator", operator symbol, "(",
			// first type and name, ",", second type and name, ")". Keep it when adding parts, and
			// each missing part is skipped.
			if(type != null) {
				((ICodeModelNode)type).Accept(visitor);
			}
			if(operatorToken != null) { 
				((IToken)operatorToken).Accept(visitor); 
			}
			if(binaryOperatorToken != null) { 
				((IToken)binaryOperatorToken).Accept(visitor); 
			}
			if(leftParenthesisToken != null) { 
				((IToken)leftParenthesisToken).Accept(visitor); 
			}
			// Types are visited as nodes and names as tokens, so a visitor sees each operand's
			// type just before its name.
			if(firstOperandType != null) {
				((ICodeModelNode)firstOperandType).Accept(visitor);
			}
			if(firstOperandToken != null) { 
				((IToken)firstOperandToken).Accept(visitor); 
			}
			if(commaToken != null) { 
				((IToken)commaToken).Accept(visitor); 
			}
			if(secondOperandType != null) {
				((ICodeModelNode)secondOperandType).Accept(visitor);
			}
			if(secondOperandToken != null) { 
				((IToken)secondOperandToken).Accept(visitor); 
			}
			if(rightParenthesisToken != null) { 
				((IToken)rightParenthesisToken).Accept(visitor); 
			}
		}
	}
}
