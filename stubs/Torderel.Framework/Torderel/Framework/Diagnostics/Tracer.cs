// Stand-in for the framework's tracer: writes categorised lines to System.Diagnostics.Trace.
using System;
using System.Diagnostics;
using System.Globalization;

namespace Torderel.Framework.Diagnostics
{
    public static class Tracer
    {
        public static void Information(string category, string format, params object[] args)
        {
            Write("Information", category, Format(format, args));
        }

        public static void Information(string category, Exception exception)
        {
            Write("Information", category, Convert.ToString(exception));
        }

        public static void Warning(string category, string format, params object[] args)
        {
            Write("Warning", category, Format(format, args));
        }

        public static void Warning(string category, Exception exception)
        {
            Write("Warning", category, Convert.ToString(exception));
        }

        public static void Error(string category, string format, params object[] args)
        {
            Write("Error", category, Format(format, args));
        }

        public static void Error(string category, Exception exception)
        {
            Write("Error", category, Convert.ToString(exception));
        }

        public static void Critical(string category, string format, params object[] args)
        {
            Write("Critical", category, Format(format, args));
        }

        public static void Critical(string category, Exception exception)
        {
            Write("Critical", category, Convert.ToString(exception));
        }

        private static string Format(string format, object[] args)
        {
            if (format == null || args == null || args.Length == 0)
            {
                return format;
            }
            try
            {
                return string.Format(CultureInfo.InvariantCulture, format, args);
            }
            catch (FormatException)
            {
                return format + " " + string.Join(", ", args);
            }
        }

        private static void Write(string level, string category, string message)
        {
            Trace.WriteLine(level + ": " + message, category);
        }
    }
}
