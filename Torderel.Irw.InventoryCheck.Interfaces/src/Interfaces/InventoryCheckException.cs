/*
 * Exception types for the inventory check. Only the unsupported and query exceptions derive from
 * InventoryCheckException, so a catch of that base type receives those two. The start-failure,
 * modification-list and function-check exceptions derive directly from Exception and pass such a
 * catch. Each type has a message-only constructor and a message-plus-inner-exception constructor.
 */
using System;

namespace Torderel.Irw.InventoryCheck.Interfaces
{
    public class InventoryCheckException : Exception
    {
        public InventoryCheckException(string msg) : base(msg) { }
        public InventoryCheckException(string msg, Exception innerException) : base(msg, innerException) { }
    }

    public class InventoryCheckToolStartFailedException : Exception
    {
        public InventoryCheckToolStartFailedException(string msg) : base(msg) { }
        public InventoryCheckToolStartFailedException(string msg, Exception innerException) : base(msg, innerException) { }
    }

    public class InventoryCheckModifactionListCreationException : Exception
    {
        public InventoryCheckModifactionListCreationException(string msg) : base(msg) { }
        public InventoryCheckModifactionListCreationException(string msg, Exception innerException) : base(msg, innerException) { }
    }

    /// <summary>
    /// Derives from InventoryCheckException, so handlers for the base type also catch it.
    /// </summary>
    public class InventoryCheckUnsupportedException : InventoryCheckException
    {
        public InventoryCheckUnsupportedException(string msg) : base(msg) { }
        public InventoryCheckUnsupportedException(string msg, Exception innerException) : base(msg, innerException) { }
    }

    public class InventoryCheckQueryException : InventoryCheckException
    {
        /// <summary>
        /// Prefixed to the command text, so cmd "X" yields the message "Error receiving result set
        /// for X".
        /// </summary>
        private const string _msg = "Error receiving result set for ";
        public InventoryCheckQueryException(string cmd) : base(_msg + cmd) { }
        public InventoryCheckQueryException(string cmd, Exception innerException) : base(_msg + cmd, innerException) { }
    }

    public class InventoryCheckFunktionsPruefungException : Exception
    {
        public InventoryCheckFunktionsPruefungException(string msg) : base(msg) { }
        public InventoryCheckFunktionsPruefungException(string msg, Exception innerException) : base(msg, innerException) { }
    }
}
