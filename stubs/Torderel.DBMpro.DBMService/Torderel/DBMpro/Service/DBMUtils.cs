// Stand-in for DBMpro's utilities (the backup product outside the repository): copying a stream step by step
// and the progress of a session counted in steps.
using System;
using System.IO;
using Torderel.DBMpro.Interface;
using Torderel.DBMpro.Interface.Utils;
using Torderel.Framework.Diagnostics;
using Torderel.Framework.PlugInModel;

namespace Torderel.DBMpro.Service
{
    [Service(typeof(IDBMUtils), AddOnDemand = true)]
    public class DBMUtils : IDBMUtils
    {
        /// <summary>Copies the source into the destination, then advances the progress one step; the bytes copied.</summary>
        public long CopyStreamWithProgress(Stream source, Stream destination, int bufferSize, Action oneStep)
        {
            long copied = 0;
            var buffer = new byte[bufferSize];
            int read;
            while ((read = source.Read(buffer, 0, buffer.Length)) > 0)
            {
                destination.Write(buffer, 0, read);
                copied += read;
            }
            if (oneStep != null)
                oneStep();
            return copied;
        }

        public IProgressEventMapper CreateNewProgressMapper(IProgressEventHandler progressEventHandler, int noOfSteps)
        {
            return new ProgressEventMapper(noOfSteps);
        }
    }

    /// <summary>Counts the steps done of a session's steps.</summary>
    public class ProgressEventMapper : IProgressEventMapper
    {
        public ProgressEventMapper(int noOfSteps)
        {
            NoOfSteps = noOfSteps;
        }

        public int NoOfSteps { get; private set; }
        public int StepsDone { get; private set; }

        public void Advance()
        {
            StepsDone++;
        }

        public Action OneStep
        {
            get { return Advance; }
        }

        public void Dispose()
        {
        }
    }
}
