/*
 * Registers and removes one global atom, named by a fixed string, through kernel32. The returned
 * handle is kept so that AddAtom adds the atom at most once per instance and DeleteAtom deletes
 * only what this instance added. Both methods swallow every exception, so callers cannot tell
 * whether the atom exists.
 */
using System;
using System.Runtime.InteropServices;
using Torderel.Framework.Diagnostics.RealTimeTracing;
using Torderel.Irw.BusinessComponents.Common.Bestandsmanager.Interface;

namespace Torderel.Irw.BusinessComponents.Common.Bestandsmanager.Business.DDM
{
    /// <summary>
    /// \ingroup irwbm
    /// cares for the common DDM resources in the user environment
    /// </summary>
    class DDMAtom
    {
        #region public api

        #region DllImports

        #pragma warning disable SA1310 // field must not contain underscore
        /// <summary>
        /// AddAtomA takes an ANSI string and returns the atom's 16-bit value, or zero on failure.
        /// </summary>
        [DllImport("kernel32.dll", PreserveSig = true, EntryPoint = "GlobalAddAtomA")]
        private static extern ushort AddAtomA(string szName);
        #pragma warning restore SA1310 // field must not contain underscore

        #pragma warning disable SA1310 // field must not contain underscore
        /// <summary>
        /// DeleteAtom returns zero on success and the atom value on failure.
        /// </summary>
        [DllImport("kernel32.dll", PreserveSig = true, EntryPoint = "GlobalDeleteAtom")]
        private static extern ushort DeleteAtom(ushort atomHandle);
        #pragma warning restore SA1310 // field must not contain underscore

        #endregion

        /// <summary>
        /// atom handle
        /// </summary>
        private UInt16 AtomHandle { get; set; }

        /// <summary>
        /// Adds atom, used by DDM anytime, until the modules are started
        /// </summary>
        public void AddAtom()
        {
            try
            {
                using (var ts = new TraceScope(TracingOpcodes.DDMAtomAdd))
                {
                    // Zero means no atom is held, so repeated calls do not add the atom again.
                    if (this.AtomHandle == 0)
                    {
                        // A failed call returns zero, so a later AddAtom tries again.
                        this.AtomHandle = DDMAtom.AddAtomA("DVDDMTSERVER_DRM_INIT");
                    }

                    ts.Done();
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Deletes atom, used by DDM anytime, until the modules are started
        /// </summary>
        public void DeleteAtom()
        {
            try
            {
                using (var ts = new TraceScope(TracingOpcodes.DDMAtomDelete))
                {
                    if (this.AtomHandle != 0)
                    {
                        // On success the return is zero, clearing the handle so AddAtom can
                        // register again; on failure the handle keeps its value.
                        this.AtomHandle = DDMAtom.DeleteAtom(this.AtomHandle);
                    }

                    ts.Done();
                }
            }
            catch (Exception)
            {
            }
        }
        #endregion
    }
}
