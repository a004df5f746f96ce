// Stand-in for the framework's argument checks.
using System;

namespace Torderel.Framework.Diagnostics
{
    public static class Guard
    {
        public static void ArgumentNotNull(object argumentValue, string argumentName)
        {
            if (argumentValue == null)
            {
                throw new ArgumentNullException(argumentName);
            }
        }

        public static void ArgumentNotNullOrEmptyString(string argumentValue, string argumentName)
        {
            if (argumentValue == null)
            {
                throw new ArgumentNullException(argumentName);
            }
            if (argumentValue.Length == 0)
            {
                throw new ArgumentException("The string must not be empty.", argumentName);
            }
        }

        public static void ArgumentMatchesCondition(bool condition, string argumentName)
        {
            if (!condition)
            {
                throw new ArgumentException("The argument does not meet its condition.", argumentName);
            }
        }

        public static void ArgumentMatchesCondition(bool condition, string argumentName, string message)
        {
            if (!condition)
            {
                throw new ArgumentException(message, argumentName);
            }
        }

        public static void OperationIsValid(bool condition, string message)
        {
            if (!condition)
            {
                throw new InvalidOperationException(message);
            }
        }
        public static void OperationIsValid(bool condition) { OperationIsValid(condition, "operation is not valid"); }
    }
}
