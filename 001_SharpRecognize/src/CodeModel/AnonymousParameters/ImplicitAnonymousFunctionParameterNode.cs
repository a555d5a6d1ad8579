using System;

namespace CodeModel.AnonymousParameters
{
    /// <summary>
    /// An implicitly typed anonymous function parameter: the identifier only, as in "x => x + 1"
    /// or "(x, y) => x + y". The identifier is held by the shared base.
    /// </summary>
    internal class ImplicitAnonymousFunctionParameterNode : CodeModel.AnonymousParameters.AnonymousFunctionParameter
    {
        public override void Accept(SharpRecognize.ICodeModelVisitor visitor)
        {
            visitor.Visit((SharpRecognize.IImplicitAnonymousFunctionParameter)this);
        }

        /// <summary>
        /// The base implements both parameter interfaces; this node is visited as the implicit one.
        /// </summary>
        public override Type GetConcreteInterfaceType()
        {
            return typeof(SharpRecognize.IImplicitAnonymousFunctionParameter);
        }
    }
}
