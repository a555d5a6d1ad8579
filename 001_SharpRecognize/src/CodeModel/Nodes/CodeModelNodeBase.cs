using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using SharpRecognize;
using SharpRecognize.Implementation;

namespace CodeModel.Nodes
{
	/// <summary>
	/// Base of every code-model node. A node class overrides only Accept and VisitChildNodes; the
	/// rest of ICodeModelNode is worked out here from the children that VisitChildNodes visits.
	/// </summary>
	internal abstract class CodeModelNodeBase : ICodeModelNode
	{
		private ICodeModelNodeOwner parentNode;

		/// <summary>
		/// Set when a property of this node is set or one of its collections changes, and for a
		/// node built in code; cleared when the node is linked after parsing.
		/// </summary>
		private bool isNodeModified;

		/// <summary>
		/// The Visit parameter types of ICodeModelVisitor other than IToken, that is, the
		/// interfaces that Accept can dispatch on.
		/// </summary>
		private static Dictionary<Type, bool> visitedInterfaces;

		/// <summary>
		/// The answer of GetConcreteInterfaceType for each node class, found once: reading a class's
		/// interfaces is slow.
		/// </summary>
		private static readonly Dictionary<Type, Type> concreteInterfaceTypes = new Dictionary<Type, Type>();

		/// <summary>
		/// The result of GetChildProperties for each node class.
		/// </summary>
		private static readonly Dictionary<Type, PropertyInfo[]> childProperties = new Dictionary<Type, PropertyInfo[]>();

		public abstract void Accept(ICodeModelVisitor visitor);

		public abstract void VisitChildNodes(ICodeModelVisitor visitor);

		/// <summary>
		/// The node or node collection that holds this node; null for a root.
		/// </summary>
		public ICodeModelNodeOwner ParentNode
		{
			get { return this.parentNode; }
			internal set { this.parentNode = value; }
		}

		public bool IsNodeModified
		{
			get { return this.isNodeModified; }
		}

		public bool IsTreeModified
		{
			get
			{
				if (this.isNodeModified)
				{
					return true;
				}
				ModifiedNodeFinder finder = new ModifiedNodeFinder();
				this.VisitChildNodes(finder);
				return finder.Found;
			}
		}

		/// <summary>
		/// Marks this node modified.
		/// </summary>
		internal void MarkModified()
		{
			this.isNodeModified = true;
		}

		/// <summary>
		/// Marks this node as built in code; DefaultVisitor runs it on every node of a subtree.
		/// </summary>
		internal void MarkAsBuiltInCode()
		{
			this.MarkModified();
		}

		/// <summary>
		/// Clears the modified mark; NodeTreeVisitor runs it on every node it links.
		/// </summary>
		internal void ClearModified()
		{
			this.isNodeModified = false;
		}

		/// <summary>
		/// The range from the first to the last source token under this node; null when there is
		/// none.
		/// </summary>
		public IRange GetRange()
		{
			TokenRecognition.TokenVisitor visitor = new TokenRecognition.TokenVisitor();
			this.VisitChildNodes(visitor);
			IToken first = visitor.FirstToken();
			IToken last = visitor.SecondToken();
			if (first == null)
			{
				return null;
			}
			if (first == last)
			{
				return first.Range;
			}
			IPosition position = first.Range.Position;
			return global::Positions.Ranges.RangeFactory.CreateLiteral(position, last.Range.Position.Offset + last.Range.Length - position.Offset);
		}

		/// <summary>
		/// The token-list indices of the first and last source token under this node; -1 and -1
		/// when there is none.
		/// </summary>
		public void GetTokenIndexRange(out int startIndex, out int endIndex)
		{
			TokenRecognition.TokenVisitor visitor = new TokenRecognition.TokenVisitor();
			this.VisitChildNodes(visitor);
			IToken first = visitor.FirstToken();
			IToken last = visitor.SecondToken();
			startIndex = first == null ? -1 : first.Index;
			endIndex = last == null ? -1 : last.Index;
		}

		public List<IValidationIssue> Validate()
		{
			App.CodeModel.CodeModelTokenWriter validator = new App.CodeModel.CodeModelTokenWriter();
			this.Accept(validator);
			return validator.GetIssues();
		}

		public void Generate(TextWriter writer, ITokenList tokenList)
		{
			new TokenListGenerator(tokenList).Generate(this, writer);
		}

		public void Generate(TextWriter writer, IGeneratorOptions options, int indent)
		{
			writer.Write(this.ToString(options, indent));
		}

		public string ToString(ITokenList tokenList)
		{
			StringWriter writer = new StringWriter();
			this.Generate(writer, tokenList);
			return writer.ToString();
		}

		public string ToString(IGeneratorOptions options, int indent)
		{
			return new CodeFormatting.CodeModelFormatter(options, indent).Format(this);
		}

		/// <summary>
		/// The node interface that Accept dispatches on: the one implemented interface that is a
		/// Visit parameter type, or the most derived one when there are several. A class whose
		/// Accept chooses between interfaces overrides this.
		/// </summary>
		public virtual Type GetConcreteInterfaceType()
		{
			if (visitedInterfaces == null)
			{
				Dictionary<Type, bool> types = new Dictionary<Type, bool>();
				foreach (MethodInfo method in typeof(ICodeModelVisitor).GetMethods())
				{
					ParameterInfo[] parameters = method.GetParameters();
					if (parameters.Length == 1 && parameters[0].ParameterType != typeof(IToken))
					{
						types[parameters[0].ParameterType] = true;
					}
				}
				visitedInterfaces = types;
			}
			Type result;
			lock (concreteInterfaceTypes)
			{
				if (concreteInterfaceTypes.TryGetValue(this.GetType(), out result))
				{
					return result;
				}
			}
			foreach (Type type in this.GetType().GetInterfaces())
			{
				if (visitedInterfaces.ContainsKey(type) && (result == null || result.IsAssignableFrom(type)))
				{
					result = type;
				}
			}
			lock (concreteInterfaceTypes)
			{
				concreteInterfaceTypes[this.GetType()] = result;
			}
			return result;
		}

		/// <summary>
		/// The name of the property of this node that holds the child, directly or in a
		/// collection; null when none does.
		/// </summary>
		public string GetNodeName(ICodeModelNode childNode)
		{
			return this.GetPropertyName(childNode);
		}

		/// <summary>
		/// The name of the property of this node that holds the token, directly or in a token
		/// list or as a separator; null when none does.
		/// </summary>
		public string GetTokenName(IToken childToken)
		{
			return this.GetPropertyName(childToken);
		}

		private string GetPropertyName(object child)
		{
			if (child == null)
			{
				return null;
			}
			foreach (PropertyInfo property in this.GetChildProperties())
			{
				object value = property.GetValue(this, null);
				if (value == child)
				{
					return property.Name;
				}
				// Node lists give their items, separated lists their items and separators.
				if (value is IEnumerable)
				{
					foreach (object item in (IEnumerable)value)
					{
						if (item == child)
						{
							return property.Name;
						}
					}
				}
			}
			return null;
		}

		/// <summary>
		/// The public properties of this node's class that can hold a child node or token, or a
		/// list of them; found once per class, since reading them is slow.
		/// </summary>
		private PropertyInfo[] GetChildProperties()
		{
			PropertyInfo[] result;
			lock (childProperties)
			{
				if (childProperties.TryGetValue(this.GetType(), out result))
				{
					return result;
				}
			}
			List<PropertyInfo> properties = new List<PropertyInfo>();
			foreach (PropertyInfo property in this.GetType().GetProperties(BindingFlags.Public | BindingFlags.Instance))
			{
				Type type = property.PropertyType;
				if (property.GetIndexParameters().Length == 0 && type != typeof(string)
					&& (typeof(ICodeModelNode).IsAssignableFrom(type) || typeof(IToken).IsAssignableFrom(type) || typeof(IEnumerable).IsAssignableFrom(type)))
				{
					properties.Add(property);
				}
			}
			result = properties.ToArray();
			lock (childProperties)
			{
				childProperties[this.GetType()] = result;
			}
			return result;
		}

		/// <summary>
		/// Sets up a node just made in code. The node classes override it to create the node's
		/// fixed tokens as constructed tokens. The factory runs it first.
		/// </summary>
		internal virtual void ResetState()
		{
		}

		/// <summary>
		/// Second factory step: links the tokens and nodes the new node holds to it.
		/// </summary>
		internal void InitializeNode()
		{
			this.Accept(new Traversal.NodeTreeVisitor());
		}

		/// <summary>
		/// Last factory step: marks the new node, and every node it holds, as built in code.
		/// </summary>
		internal void CompleteInitialization()
		{
			this.Accept(new Visiting.Defaults.DefaultVisitor());
		}

		/// <summary>
		/// For a property setter: detaches the old child, attaches the new one, marks this node
		/// modified and returns the new child for the field.
		/// </summary>
		internal T SetNode<T>(object oldNode, T newNode) where T : ICodeModelNode
		{
			CodeModelNodeBase node = oldNode as CodeModelNodeBase;
			if (node != null)
			{
				node.ParentNode = null;
			}
			node = (object)newNode as CodeModelNodeBase;
			if (node != null)
			{
				node.ParentNode = this;
			}
			this.MarkModified();
			return newNode;
		}

		/// <summary>
		/// For a property setter: as SetNode, for a token.
		/// </summary>
		internal T SetToken<T>(object oldToken, T newToken) where T : IToken
		{
			SetTokenParent(oldToken as IToken, null);
			SetTokenParent(newToken, this);
			this.MarkModified();
			return newToken;
		}

		/// <summary>
		/// For a property setter: copies the given nodes into a new list held by this node (null
		/// when there are none) and marks this node modified.
		/// </summary>
		internal CodeModelNodes<T> SetNodes<T>(object oldList, ICodeModelNodes<T> newList) where T : ICodeModelNode
		{
			CodeModelNodes<T> list = oldList as CodeModelNodes<T>;
			if (list != null)
			{
				list.ParentNode = null;
			}
			CodeModelNodes<T>.Set(ref list, newList);
			if (list != null)
			{
				list.ParentNode = this;
			}
			this.MarkModified();
			return list;
		}

		/// <summary>
		/// For a property setter: as SetNodes, for a separated list.
		/// </summary>
		internal SeparatedCodeModelNodes<T> SetSeparatedNodes<T>(object oldList, ISeparatedCodeModelNodes<T> newList, TokenType separatorTokenType) where T : ICodeModelNode
		{
			SeparatedCodeModelNodes<T> list = oldList as SeparatedCodeModelNodes<T>;
			if (list != null)
			{
				list.ParentNode = null;
			}
			SeparatedCodeModelNodes<T>.Set(ref list, newList, separatorTokenType);
			if (list != null)
			{
				list.ParentNode = this;
			}
			this.MarkModified();
			return list;
		}

		/// <summary>
		/// For a property setter: makes this node the owner of a token list (such as the one
		/// ModifierHelper.AddModifierItems builds) and marks this node modified.
		/// </summary>
		internal Tokens.Lists.CodeModelNodeList SetTokens(object oldList, Tokens.Lists.CodeModelNodeList newList)
		{
			Tokens.Lists.CodeModelNodeList list = oldList as Tokens.Lists.CodeModelNodeList;
			if (list != null)
			{
				list.ParentNode = null;
			}
			if (newList != null)
			{
				newList.ParentNode = this;
			}
			this.MarkModified();
			return newList;
		}

		/// <summary>
		/// Sets the parent of a token; only source and constructed tokens record one.
		/// </summary>
		internal static void SetTokenParent(IToken token, ITokenOwner owner)
		{
			if (token is Syntax.Tokens.SourceToken)
			{
				((Syntax.Tokens.SourceToken)token).ParentNode = owner;
			}
			else if (token is global::Tokens.BaseToken)
			{
				((global::Tokens.BaseToken)token).ParentNode = owner;
			}
		}

		/// <summary>
		/// Stops at the first modified node.
		/// </summary>
		private class ModifiedNodeFinder : GeneralCodeModelVisitor
		{
			internal bool Found;

			public override void GeneralVisit(ICodeModelNode node)
			{
				if (this.Found)
				{
					return;
				}
				if (node.IsNodeModified)
				{
					this.Found = true;
					return;
				}
				node.VisitChildNodes(this);
			}
		}
	}
}
