// Stand-in for Metalama.Framework (build-time aspects and fabrics). Nothing weaves here: an aspect's template runs only if code calls it.
using System.Reflection;

namespace Metalama.Framework.Code
{
    /// <summary>
    /// The declaration an aspect is applied to.
    /// </summary>
    public sealed class MetaTarget
    {
        public MetaTarget(MethodBase method) => Method = method;

        public MethodBase Method { get; }
    }
}

namespace Metalama.Framework.Aspects
{
    using Metalama.Framework.Code;

    /// <summary>
    /// What a template sees of the call it wraps: the target method, its arguments and the call itself.
    /// </summary>
    public sealed class MetaApi
    {
        private readonly object[] arguments;
        private readonly Func<object> proceed;

        public MetaApi(MethodBase method, object[] arguments, Func<object> proceed)
        {
            Target = new MetaTarget(method);
            this.arguments = arguments;
            this.proceed = proceed;
        }

        public MetaTarget Target { get; }

        /// <summary>
        /// Runs the wrapped method and returns its result.
        /// </summary>
        public dynamic Proceed() => proceed();

        /// <summary>
        /// The arguments as "name: value" pairs, separated by commas.
        /// </summary>
        public string GetFormattedArguments() =>
            string.Join(", ", Target.Method.GetParameters().Select((p, i) => $"{p.Name}: {(i < arguments.Length ? arguments[i] : null)}"));
    }

    /// <summary>
    /// An attribute whose OverrideMethod is the template that replaces the body of each method it is put on.
    /// </summary>
    [AttributeUsage(AttributeTargets.Method | AttributeTargets.Class)]
    public abstract class OverrideMethodAspect : Attribute
    {
        /// <summary>
        /// The call being wrapped, set by whatever applies the aspect.
        /// </summary>
        protected MetaApi meta { get; set; }

        public abstract dynamic OverrideMethod();
    }

    public static class RuntimeCodeTemplateHelper
    {
        /// <summary>
        /// Names the kind of the target: constructor, property getter or setter, static method or method.
        /// </summary>
        public static string GetKindDescription(MetaApi meta)
        {
            MethodBase method = meta.Target.Method;
            if (method.IsConstructor)
                return "constructor";
            if (method.IsSpecialName && method.Name.StartsWith("get_"))
                return "property getter";
            if (method.IsSpecialName && method.Name.StartsWith("set_"))
                return "property setter";
            return method.IsStatic ? "static method" : "method";
        }
    }
}

namespace Metalama.Framework.Fabrics
{
    /// <summary>
    /// Receives what a project fabric adds to the project.
    /// </summary>
    public interface IProjectAmender
    {
    }

    /// <summary>
    /// A class whose AmendProject runs once per project at build time.
    /// </summary>
    public abstract class ProjectFabric
    {
        public abstract void AmendProject(IProjectAmender amender);
    }
}
