using System;

namespace RTC.Interface {
    /// <summary>
    /// Defines an object that can provide enum types, since enums and other custom type converters are processed automatically by RTC.
    /// </summary>
    public interface ITypesProvider {
        /// <summary>
        /// Gets the types.
        /// </summary>
        /// <returns>The types.</returns>
        Type[] GetTypes();
    }
}
