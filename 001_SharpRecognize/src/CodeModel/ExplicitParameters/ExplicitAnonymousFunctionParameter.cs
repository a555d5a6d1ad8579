using System;

namespace CodeModel.ExplicitParameters
{
    /// <summary>
    /// An explicitly typed anonymous function parameter: optional ref/out modifier, type and name,
    /// as in "ref int x". The parts are held by the shared base.
    /// </summary>
    internal class ExplicitAnonymousFunctionParameter : CodeModel.AnonymousParameters.AnonymousFunctionParameter
    {
        public override void Accept(SharpRecognize.ICodeModelVisitor visitor)
        {
            visitor.Visit((SharpRecognize.IExplicitAnonymousFunctionParameter)this);
        }

        /// <summary>
        /// The base implements both parameter interfaces; this node is visited as the explicit one.
        /// </summary>
        public override Type GetConcreteInterfaceType()
        {
            return typeof(SharpRecognize.IExplicitAnonymousFunctionParameter);
        }
    }
}
