// Stand-in for Torderel.ConfigDB.IConfigComponent: one installed component.
namespace Torderel.ConfigDB
{
    public interface IConfigComponent
    {
        IConfigDataCategory GetDataCategory(string categoryName);
        dynamic Product { get; set; }

        /// <summary>The local configuration path of the component (Buchen: an installed add-on has one).</summary>
        string ConfigPathLocal { get; }
    }
}
