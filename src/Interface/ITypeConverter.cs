using System;

namespace RTC.Interface
{
    /// <summary>
    /// Converts input string to a specified type, with optional regex support.
    /// </summary>
    public interface ITypeConverter {
        /// <summary>
        /// Gets the target type.
        /// </summary>
        /// <value>The type.</value>
        Type Type { get; }

        /// <summary>
        /// Gets the regex pattern used to extract this target type from input string.
        /// </summary>
        /// <value>The regex.</value>
        string Regex { get; }

        /// <summary>
        /// Converts an input regex match to an object of the specified type.
        /// </summary>
        /// <returns>The from.</returns>
        /// <param name="regexMatch">Regex match.</param>
        object ConvertFrom(string regexMatch);
    }

    /// <summary>
    /// Used by the type converter, this stores all available type converters for RTC.
    /// </summary>
    public interface ITypeConverterProvider {
        /// <summary>
        /// Gets the converter if it has been added.
        /// </summary>
        /// <param name="type">Type.</param>
        ITypeConverter Get(Type type);

        /// <summary>
        /// Add a new converter.
        /// </summary>
        /// <param name="converter">Converter.</param>
        void Add(ITypeConverter converter);

        /// <summary>
        /// Replaces the current converter for the specific type, or adds if none exists.
        /// </summary>
        /// <param name="converter">Converter.</param>
        void Replace(ITypeConverter converter);
    }
}
