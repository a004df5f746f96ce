// Part of the host stand-in's statement builder: the named arguments of a table-valued function, in order.
using System.Collections.Generic;

namespace Torderel.Irw.SystemComponents.Data.Statements
{
    public class FunctionParameterCollection : List<KeyValuePair<string, object>>
    {
        public void Add(string name, object value)
        {
            Add(new KeyValuePair<string, object>(name, value));
        }
    }
}
