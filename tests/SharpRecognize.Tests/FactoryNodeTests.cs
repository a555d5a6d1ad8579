using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Runtime.Remoting.Messaging;
using System.Runtime.Remoting.Proxies;
using SharpRecognize;
using Xunit;

namespace SharpRecognize.Tests
{
	/// <summary>
	/// An ICodeModelVisitor that records the parameter type of each Visit overload called.
	/// </summary>
	internal class DispatchRecorder : RealProxy
	{
		public readonly List<Type> Calls = new List<Type>();

		public DispatchRecorder() : base(typeof(ICodeModelVisitor))
		{
		}

		public ICodeModelVisitor Visitor
		{
			get { return (ICodeModelVisitor)GetTransparentProxy(); }
		}

		public override IMessage Invoke(IMessage message)
		{
			IMethodCallMessage call = (IMethodCallMessage)message;
			Calls.Add(((MethodInfo)call.MethodBase).GetParameters()[0].ParameterType);
			return new ReturnMessage(null, null, 0, call.LogicalCallContext, call);
		}
	}

	/// <summary>
	/// Every node CodeModelNodeFactory creates, alone and with all its parts set, works with the
	/// visitors, both generators and the validator.
	/// </summary>
	public class FactoryNodeTests
	{
		[Fact]
		public void EveryFactoryNodeWorksAloneAndWithAllItsParts()
		{
			IGeneratorOptions options = Factory.CreateGeneratorOptions();
			foreach (MethodInfo create in Creates)
			{
				ICodeModelNode node = (ICodeModelNode)create.Invoke(null, null);
				DispatchRecorder recorder = new DispatchRecorder();
				node.Accept(recorder.Visitor);
				Assert.Equal(new[] { create.ReturnType }, recorder.Calls);

				// A new node holds its fixed tokens.
				NodeCollector collector = new NodeCollector();
				node.Accept(collector);
				Assert.Equal(new[] { node }, collector.Nodes);
				foreach (IToken token in collector.Tokens)
				{
					ITokenOwner owner = token.ParentNode;
					Assert.True(owner == node || (owner as ITokens)?.ParentNode == node || (owner as ISeparatedTokens)?.ParentNode == node, create.Name);
					Assert.NotNull(node.GetTokenName(token));
				}

				// With every settable part set, each part is linked and named, the visitor meets
				// it, and both generators write exactly the tokens the visitor meets.
				List<KeyValuePair<string, ICodeModelNode>> parts = Fill(node, create.ReturnType);
				foreach (KeyValuePair<string, ICodeModelNode> part in parts)
				{
					Assert.Same(node, CodeModelNodeTests.Holder(part.Value));
					Assert.Equal(part.Key, node.GetNodeName(part.Value));
				}
				collector = new NodeCollector();
				node.Accept(collector);
				Assert.Same(node, collector.Nodes[0]);
				Assert.All(parts, part => Assert.Equal(1, collector.Nodes.Count(met => met == part.Value)));
				string[] texts = collector.Tokens.Select(token => token.Text).ToArray();
				Assert.Equal(string.Concat(texts), node.ToString(options, 0).Replace(CodeModelNodeTests.Space, "").Replace(CodeModelNodeTests.NL, ""));
				Assert.Equal(string.Join(" ", texts), node.ToString(Factory.CreateTokenList()));
			}
		}

		private static readonly MethodInfo[] Creates = typeof(CodeModelNodeFactory).GetMethods(BindingFlags.Public | BindingFlags.Static);
		private static readonly Dictionary<Type, MethodInfo> PartMakers = new Dictionary<Type, MethodInfo>();

		/// <summary>
		/// Sets every settable property that the node's interface declares: strings, flags and
		/// enums to a value other than the default, a node to a new part (the simplest that fits),
		/// a list to one part and a separated list to two. Returns the parts under their property
		/// names.
		/// </summary>
		private static List<KeyValuePair<string, ICodeModelNode>> Fill(ICodeModelNode node, Type nodeInterface)
		{
			List<KeyValuePair<string, ICodeModelNode>> parts = new List<KeyValuePair<string, ICodeModelNode>>();
			foreach (PropertyInfo property in nodeInterface.GetProperties().Where(property => property.CanWrite))
			{
				Type type = property.PropertyType;
				Type item = type.IsGenericType ? type.GetGenericArguments()[0] : null;
				object value = null;
				if (type == typeof(string) || type == typeof(bool) || type == typeof(int) || type == typeof(object) || type.IsEnum)
				{
					value = type == typeof(string) ? "s" + property.Name : type == typeof(bool) ? true : type == typeof(int) || type == typeof(object) ? (object)2 : Enum.GetValues(type).GetValue(1);
				}
				else if (typeof(ICodeModelNode).IsAssignableFrom(type))
				{
					value = Part(type, property.Name, parts);
				}
				else if (type.GetGenericTypeDefinition() == typeof(ICodeModelNodes<>))
				{
					value = typeof(CollectionFactory).GetMethod("CreateCodeModelNodes").MakeGenericMethod(item).Invoke(null, null);
					value.GetType().GetMethod("Add").Invoke(value, new[] { Part(item, property.Name, parts) });
				}
				else if (type.GetGenericTypeDefinition() == typeof(ISeparatedCodeModelNodes<>))
				{
					value = typeof(CollectionFactory).GetMethod("CreateSeparatedCodeModelNodes").MakeGenericMethod(item).Invoke(null, new object[] { TokenType.Comma });
					value.GetType().GetMethod("AddItem").Invoke(value, new[] { Part(item, property.Name, parts) });
					value.GetType().GetMethod("AddItem").Invoke(value, new[] { Part(item, property.Name, parts) });
				}
				if (value != null)
				{
					property.SetValue(node, value, null);
				}
			}
			return parts;
		}

		private static object Part(Type type, string name, List<KeyValuePair<string, ICodeModelNode>> parts)
		{
			MethodInfo maker;
			if (!PartMakers.TryGetValue(type, out maker))
			{
				string[] simplest = { "CreateSimpleName", "CreateSimpleNamespaceOrTypeName", "CreateInt", "CreateThisAccess", "CreateEmptyStatement", "CreateBlock", "CreateVoidReturnType" };
				maker = simplest.Select(method => typeof(CodeModelNodeFactory).GetMethod(method)).Concat(Creates).FirstOrDefault(method => type.IsAssignableFrom(method.ReturnType));
				PartMakers[type] = maker;
			}
			if (maker == null)
			{
				return null;
			}
			ICodeModelNode part = (ICodeModelNode)maker.Invoke(null, null);
			PropertyInfo identifier = maker.ReturnType.GetProperty("Identifier");
			if (identifier != null && identifier.PropertyType == typeof(string))
			{
				identifier.SetValue(part, "id", null);
			}
			parts.Add(new KeyValuePair<string, ICodeModelNode>(name, part));
			return part;
		}
	}
}
