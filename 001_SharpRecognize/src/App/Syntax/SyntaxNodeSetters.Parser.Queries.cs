/*
 * Parses C# 3 query expressions into the syntax model. IsQueryStart looks ahead without consuming
 * to decide whether a query begins. ParseQueryExpression then builds the from clause and the body.
 * The body loops over from, let, where, join and orderby clauses, requires a closing select or
 * group, and recurses once for each into continuation. Query words arrive as identifiers, are
 * matched by their text with IsContextual, and are taken with TakeAs under their keyword token
 * type. ParseQueryExpression wraps the whole parse in ClearEntries and ReleaseEntries on input,
 * and IsQueryWord reads that same entry count.
 */
using SharpRecognize;
using SharpRecognize.Implementation;

namespace App.Syntax
{
	/// <summary>
	/// The parser, query expressions (C# 3). The query words are identifiers to the scanner; they
	/// get their types in the token list here, inside a query only.
	/// </summary>
	internal partial class SyntaxNodeSetters
	{
		/// <summary>
		/// from identifier in, or from type identifier in, at the current token.
		/// </summary>
		private bool IsQueryStart()
		{
			// Only the text of the current token is tested; nothing is consumed, and the offsets
			// below are relative to that token.
			if (!IsContextual("from"))
			{
				return false;
			}
			// In "from x in xs" the identifier sits at offset 1 and 'in' at offset 2: this is the
			// short form with no type.
			if (PeekType(1) == TokenType.Identifier && PeekType(2) == TokenType.In)
			{
				return true;
			}
			// ScanType moves offset past a type that starts at offset 1. For "from int x in xs"
			// the name is then checked at offset 2 and 'in' at offset 3.
			int offset = 1;
			return ScanType(ref offset) && PeekType(offset) == TokenType.Identifier && PeekType(offset + 1) == TokenType.In;
		}

		/// <summary>
		/// Whether the token at the offset is a query word that ends an expression inside a query.
		/// </summary>
		private bool IsQueryWord(int offset)
		{
			// While input has no entries, no token counts as a query word. Only tokens still typed
			// Identifier are matched by their text.
			if (GetEntryCount(input) == 0 || PeekType(offset) != TokenType.Identifier)
			{
				return false;
			}
			switch (Peek(offset).Text)
			{
				case "from":
				case "let":
				case "where":
				case "join":
				case "on":
				case "equals":
				case "into":
				case "orderby":
				case "ascending":
				case "descending":
				case "select":
				case "group":
				case "by":
					return true;
				default:
					return false;
			}
		}

		/// <summary>
		/// from-clause query-body.
		/// </summary>
		private IExpression ParseQueryExpression()
		{
			// ClearEntries runs before anything is parsed and ReleaseEntries after the body, so
			// the from clause and the whole body, continuations included, run inside that state.
			ClearEntries(input);
			global::Syntax.QueryBody.QueryExpression query = new global::Syntax.QueryBody.QueryExpression();
			SetQueryFrom(query, ParseFromClause());
			SetQueryBody(query, ParseQueryBody());
			ReleaseEntries(input);
			return query;
		}

		/// <summary>
		/// from type? identifier in expression.
		/// </summary>
		private IFromClause ParseFromClause()
		{
			Clauses.FromClause from = new Clauses.FromClause();
			// TakeAs consumes the 'from' identifier under the From type, and the C# 3 requirement
			// is checked against that token.
			IToken keyword = TakeAs(TokenType.From);
			RequireVersion(LanguageVersion.CSharp3, keyword);
			SetFromClauseKeyword(from, keyword);
			// This is the same lookahead as IsQueryStart: "x in" means there is no type, while
			// "from int x in" parses int as a type first.
			if (!(Is(TokenType.Identifier) && PeekType(1) == TokenType.In))
			{
				SetFromClauseType(from, ParseType());
			}
			SetFromClauseIdentifier(from, ExpectIdentifier());
			SetFromClauseInToken(from, Expect(TokenType.In));
			SetFromClauseExpression(from, ParseExpression());
			return from;
		}

		/// <summary>
		/// query-body-clauses? select-or-group-clause query-continuation?
		/// </summary>
		private IQueryBody ParseQueryBody()
		{
			global::Syntax.QueryBody.QueryBody2 body = new global::Syntax.QueryBody.QueryBody2();
			// The list stays null when no clause comes before select or group, and the body is
			// then given that null list.
			CodeModelNodes<IQueryBodyClause> clauses = null;
			// Each pass parses one clause, chosen by its leading word; the first token that starts
			// none of them ends the loop.
			while (true)
			{
				IQueryBodyClause clause;
				if (IsContextual("from"))
				{
					clause = ParseFromClause();
				}
				else if (IsContextual("let"))
				{
					clause = ParseLetClause();
				}
				else if (IsContextual("where"))
				{
					WhereClauseModel.WhereClause where = new WhereClauseModel.WhereClause();
					SetWhereKeyword(where, TakeAs(TokenType.Where));
					SetWhereExpression(where, ParseExpression());
					clause = where;
				}
				else if (IsContextual("join"))
				{
					clause = ParseJoinClause();
				}
				else if (IsContextual("orderby"))
				{
					clause = ParseOrderByClause();
				}
				else
				{
					break;
				}
				CodeModelNodes<IQueryBodyClause>.Append(ref clauses, clause);
			}
			SetQueryBodyClauseList(body, clauses);
			// A body must end in select or group. Without either, the error is reported and the
			// body is returned with no select, group or continuation.
			if (IsContextual("select"))
			{
				Clauses.SelectClause select = new Clauses.SelectClause();
				SetSelectKeyword(select, TakeAs(TokenType.Select));
				SetSelectExpression(select, ParseExpression());
				SetQueryBodyClauses(body, select);
			}
			else if (IsContextual("group"))
			{
				Clauses.GroupClause group = new Clauses.GroupClause();
				SetGroupKeyword(group, TakeAs(TokenType.Group));
				SetGroupExpression(group, ParseExpression());
				// In "group e by k" the 'by' is required; when it is missing, ExpectContextual
				// reports it and the key expression is still parsed.
				SetGroupByKeyword(group, ExpectContextual("by", TokenType.By));
				SetGroupByExpression(group, ParseExpression());
				SetQueryBodyClauses(body, group);
			}
			else
			{
				ReportExpected(TokenType.Select);
				return body;
			}
			// "into g" continues the query by parsing the rest as a new body through recursion, so
			// continuations chain as deep as the source nests them.
			if (IsContextual("into"))
			{
				global::Syntax.QueryBody.QueryContinuation continuation = new global::Syntax.QueryBody.QueryContinuation();
				SetQueryContinuationInto(continuation, TakeAs(TokenType.Into));
				SetQueryContinuationIdentifier(continuation, ExpectIdentifier());
				SetQueryContinuationBody(continuation, ParseQueryBody());
				SetQueryBodyContinuation(body, continuation);
			}
			return body;
		}

		/// <summary>
		/// let identifier = expression.
		/// </summary>
		private IQueryBodyClause ParseLetClause()
		{
			Queries.LetClause let = new Queries.LetClause();
			SetLetKeyword(let, TakeAs(TokenType.Let));
			SetLetIdentifier(let, ExpectIdentifier());
			SetLetAssignToken(let, Expect(TokenType.Assign));
			SetLetExpression(let, ParseExpression());
			return let;
		}

		/// <summary>
		/// join type? identifier in expression on expression equals expression (into identifier)?
		/// </summary>
		private IQueryBodyClause ParseJoinClause()
		{
			// Every part is held in a local first, because the node type depends on an 'into' that
			// only comes at the end.
			IToken keyword = TakeAs(TokenType.Join);
			IType type = null;
			// As in the from clause, "join x in" has no type, while "join int x in" parses a type
			// first.
			if (!(Is(TokenType.Identifier) && PeekType(1) == TokenType.In))
			{
				type = ParseType();
			}
			IToken identifier = ExpectIdentifier();
			IToken inToken = Expect(TokenType.In);
			IExpression inExpression = ParseExpression();
			IToken onToken = ExpectContextual("on", TokenType.On);
			IExpression onExpression = ParseExpression();
			IToken equalsToken = ExpectContextual("equals", TokenType.Equals);
			IExpression equalsExpression = ParseExpression();
			// With 'into', a QueryJoins.JoinIntoClause is filled through the SetJoin setters;
			// without it, a Clauses.JoinClause is filled through the SetJoinIntoClause setters.
			if (IsContextual("into"))
			{
				QueryJoins.JoinIntoClause joinInto = new QueryJoins.JoinIntoClause();
				SetJoinKeyword(joinInto, keyword);
				SetJoinType(joinInto, type);
				SetJoinIdentifier(joinInto, identifier);
				SetJoinInToken(joinInto, inToken);
				SetJoinInExpression(joinInto, inExpression);
				SetJoinOnToken(joinInto, onToken);
				SetJoinOnExpression(joinInto, onExpression);
				SetJoinEqualsToken(joinInto, equalsToken);
				SetJoinEqualsExpression(joinInto, equalsExpression);
				SetJoinIntoToken(joinInto, TakeAs(TokenType.Into));
				SetJoinIntoIdentifier(joinInto, ExpectIdentifier());
				return joinInto;
			}
			Clauses.JoinClause join = new Clauses.JoinClause();
			SetJoinIntoClauseKeyword(join, keyword);
			SetJoinIntoClauseType(join, type);
			SetJoinIntoClauseIdentifier(join, identifier);
			SetJoinIntoClauseInToken(join, inToken);
			SetJoinIntoClauseInExpression(join, inExpression);
			SetJoinIntoClauseOnToken(join, onToken);
			SetJoinIntoClauseOnExpression(join, onExpression);
			SetJoinIntoClauseEqualsToken(join, equalsToken);
			SetJoinIntoClauseEqualsExpression(join, equalsExpression);
			return join;
		}

		/// <summary>
		/// orderby ordering (, ordering)*, each an expression with ascending or descending.
		/// </summary>
		private IQueryBodyClause ParseOrderByClause()
		{
			Clauses.OrderByClause orderBy = new Clauses.OrderByClause();
			SetOrderByKeyword(orderBy, TakeAs(TokenType.Orderby));
			SeparatedCodeModelNodes<IOrdering> orderings = null;
			ParseSeparated(ref orderings, ParseOrdering, TokenType.EOF);
			SetOrderByOrderings(orderBy, orderings);
			return orderBy;
		}

		private IOrdering ParseOrdering()
		{
			IExpression expression = ParseExpression();
			// A failed expression gives a null ordering, and no direction word is looked for.
			if (expression == null)
			{
				return null;
			}
			global::Ordering ordering = new global::Ordering();
			SetOrderingExpression(ordering, expression);
			// The direction is optional; when neither word follows, the direction stays unset.
			if (IsContextual("ascending"))
			{
				SetOrderingDirection(ordering, TakeAs(TokenType.Ascending));
			}
			else if (IsContextual("descending"))
			{
				SetOrderingDirection(ordering, TakeAs(TokenType.Descending));
			}
			return ordering;
		}

		/// <summary>
		/// Takes the contextual word as its keyword type; otherwise reports it expected.
		/// </summary>
		private IToken ExpectContextual(string text, TokenType type)
		{
			if (IsContextual(text))
			{
				return TakeAs(type);
			}
			// Nothing is consumed on a miss, so the caller goes on at the same token with a null
			// keyword.
			ReportExpected(type);
			return null;
		}
	}
}
