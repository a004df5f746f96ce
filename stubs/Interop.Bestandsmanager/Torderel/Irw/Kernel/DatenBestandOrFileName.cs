// Stand-in for Torderel.Irw.Kernel.DatenBestandOrFileName (DBMpro, the backup product outside the repository): only what the Bestandsmanager (part 005) uses.
namespace Torderel.Irw.Kernel
{
    /// <summary>One end of a transmission: a shuttle file (IsFileName) or a data stock (its data path).</summary>
    public class DatenBestandOrFileName
    {
        public DatenBestandOrFileName()
        {
        }

        public DatenBestandOrFileName(bool isFileName, string name)
        {
            IsFileName = isFileName;
            Name = name;
        }

        public bool IsFileName { get; set; }
        public string Name { get; set; }
    }
}
