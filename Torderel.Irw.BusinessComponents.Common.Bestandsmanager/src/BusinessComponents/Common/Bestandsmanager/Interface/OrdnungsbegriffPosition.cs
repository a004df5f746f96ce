/*
 * One position (data file) of an Ordnungsbegriff in a package, as listed in deltaMappe.txt.
 */
using System;

namespace Torderel.Irw.BusinessComponents.Common.Bestandsmanager.Interface
{
    [Serializable]
    public class OrdnungsbegriffPosition
    {
        public string Header { get; set; }
        public string AdditionalInfo { get; set; }
        public string CompleteFilename { get; set; }
        public string RelativeFilename { get; set; }
        public string RealOrdnungsbegriff { get; set; }
    }
}
