// Stands in for the framework's Dataelement: a plain data element of a project inventory (id, type, length, name).
namespace Torderel.Framework.Dataelements
{
    public class Dataelement : IDataelement
    {
        public Dataelement(DataelementTypes type, int id, int? length, string name)
        {
            Type = type;
            Id = id;
            Name = name;
            BusinessLength = new BusinessLength { CharactersBeforePeriod = length ?? 0 };
        }

        public int Id { get; private set; }

        public DataelementTypes Type { get; private set; }

        public string Name { get; private set; }

        public BusinessLength BusinessLength { get; private set; }
    }
}
