using SharpRecognize;
using SharpRecognize.Implementation;
using CodeModel.Nodes;

namespace Statements {
	/// <summary>
	/// The statement expressions, separated by commas, that a for statement holds as its
	/// initializer or its iterator, such as "i = 0, j = 1".
	/// </summary>
	internal class StatementExpressionListNode : CodeModelNodeBase
		, IStatementExpressionList {
		private SeparatedCodeModelNodes<IStatementExpression> expressions;

		public ISeparatedCodeModelNodes<IStatementExpression> Expressions {
			get { return this.expressions; }
			internal set { this.expressions = SetSeparatedNodes(this.expressions, value, TokenType.Comma); }
		}

		public override void Accept(ICodeModelVisitor visitor) {
			visitor.Visit((IStatementExpressionList)this);
		}

		public override void VisitChildNodes(ICodeModelVisitor visitor) {
			if (this.expressions != null) {
				this.expressions.Accept(visitor);
			}
		}
	}
}
