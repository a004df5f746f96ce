// Stand-in for the SDD editor's object handed to validation.

namespace Torderel.Sdd.UI.ClientInterfaces
{
    public class TransientDataItemForValidation
    {
        public TransientDataItemForValidation(object data, string validationKey)
        {
            Data = data;
            ValidationKey = validationKey;
        }

        public object Data { get; private set; }

        public string ValidationKey { get; private set; }
    }
}
