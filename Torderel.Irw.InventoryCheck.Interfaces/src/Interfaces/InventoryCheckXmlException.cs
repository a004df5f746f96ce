/*
 * Exceptions for XML problems. The missing-attribute type derives from InventoryCheckXmlException
 * and builds its message from a fixed prefix plus the attribute name, e.g. "Missing xml attribute:
 * Jahr".
 */
using System;

namespace Torderel.Irw.InventoryCheck.Interfaces
{
    /// <summary>
    /// Exception for xml exceptions
    /// </summary>
    public class InventoryCheckXmlException : Exception
    {
        public InventoryCheckXmlException(string msg) : base(msg) { }
        public InventoryCheckXmlException(string msg, Exception innerException) : base(msg, innerException) { }
    }
    /// <summary>
    /// Exception for missing xml attribute
    /// </summary>
    public class InventoryCheckMissingXmlAttrException : InventoryCheckXmlException
    {
        public InventoryCheckMissingXmlAttrException(string attrName) : base("Missing xml attribute: " + attrName) { }
    }
}
