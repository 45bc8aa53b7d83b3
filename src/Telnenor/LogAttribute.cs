/*
 * Metalama aspect wrapping target methods: it prints the method and its formatted arguments to the
 * console, then runs the original body.
 */
using System;
using Metalama.Framework.Aspects;
using Metalama.Framework.Code;

namespace Telnenor;

public class LogAttribute : OverrideMethodAspect
{
    public override dynamic? OverrideMethod()
    {
        Console.WriteLine($"AOP ({RuntimeCodeTemplateHelper.GetKindDescription(meta)} " +
                            $"{meta.Target.Method}() -> " +
                            $"Parameters: " +
                            $"{meta.GetFormattedArguments()}).");
        
        // Invoke the target methodto return. 
        try
        {
            return meta.Proceed();
        }
        catch (Exception ex)
        {
            // Rethrows as a plain Exception prefixed with the method name; the original stays as
            // InnerException, keeping its type and stack.
            throw new Exception($"Exception in {meta.Target.Method.Name}: {ex.Message}", ex);
        }
    }
}
