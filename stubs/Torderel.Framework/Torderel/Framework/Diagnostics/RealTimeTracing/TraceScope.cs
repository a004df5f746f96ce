// Stand-in for the framework's real-time trace scope: traces the start of an operation with its
// arguments, extra lines, an error and its end, through System.Diagnostics.Trace.
using System;
using System.Diagnostics;

namespace Torderel.Framework.Diagnostics.RealTimeTracing
{
    public class TraceScope : IDisposable
    {
        private readonly OPCode opCode;
        private readonly string name;
        private bool done;

        /// <summary>A scope without a name; the arguments are traced as given.</summary>
        public TraceScope(OPCode opCode, params object[] args) : this(opCode, null, args) { }

        public TraceScope(OPCode opCode, string name, params object[] args)
        {
            this.opCode = opCode;
            this.name = name;
            Write("start " + (args == null ? string.Empty : string.Join(", ", args)));
        }

        /// <summary>A scope named after its opcode (Buchen/Fibu).</summary>
        public TraceScope(OPCode opCode)
            : this(opCode, opCode == null ? string.Empty : opCode.ToString())
        {
        }

        public int IntVal0 { get; private set; }

        public void SetIntVal0(int value)
        {
            IntVal0 = value;
        }

        public int IntVal1 { get; private set; }

        public void SetIntVal1(int value)
        {
            IntVal1 = value;
        }

        public void ExtraTrace(string text)
        {
            Write(text);
        }

        public void Error(Exception exception)
        {
            Write("error " + exception);
        }

        public void Done()
        {
            if (!done)
            {
                done = true;
                Write("done " + IntVal0);
            }
        }

        public void Dispose()
        {
            Done();
        }

        private void Write(string text)
        {
            Trace.WriteLine(opCode + " " + name + ": " + text, "TraceScope");
        }
        public void Error() { Write("error"); }

        // The state bits and text of the scope, as the Sdd parts set them.
        public int StateBits { get; private set; }

        public string Text { get; private set; }

        public void SetStateBitOn(int bit)
        {
            StateBits |= 1 << bit;
        }

        public void SetText(string text)
        {
            Text = text;
        }

        /// <summary>Traces several integer values at once.</summary>
        public void SetIntVals(params int[] values) { ExtraTrace(string.Join(",", values)); }
    }
}
