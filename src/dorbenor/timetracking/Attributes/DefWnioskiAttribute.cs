using System;

namespace dorbenor.timetracking.Attributes
{
    /// <summary>
    /// Marks a property of DefWnioskuSymbols that returns the symbol of a request definition.
    /// </summary>
    [AttributeUsage(AttributeTargets.Property)]
    public class DefWnioskiAttribute : Attribute
    {
    }
}
