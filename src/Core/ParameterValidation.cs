/*
 * Rejects a null value with ArgumentNullException, and an empty or whitespace-only one with
 * ArgumentException, both naming the parameter as given.
 */
using System;

namespace SYRIVO.Sdk.Core
{
    public static class ParameterValidation
    {
        public static void Validate(string name, string value)
        {
            if (value == null)
            {
                throw new ArgumentNullException(name);
            }
            if (value.Trim().Length == 0)
            {
                throw new ArgumentException("The value of " + name + " must not be empty.", name);
            }
        }
    }
}
