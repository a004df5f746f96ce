/*
 * Exposes connect.Bewegungen through Interface.IBewegungen. The properties write the inputs for a
 * movement action to the connector, and the methods trigger actions on it. Each action is wrapped
 * in a TraceScope that is marked done on success and records and rethrows any exception.
 * BewegDatum, BewegArtNr, IntNrBeweg and KzIntExt are set-only, so callers set them and cannot
 * read them back here. No state is held in this class; results come back through get properties
 * read live from the connector.
 */
using System;

namespace Torderel.Irw.BusinessComponents.Anlag.Common.Business
{
    internal class CBewegungen : CBase, Interface.IBewegungen
    {
        public CBewegungen()
        {
        }

        #region INTERFACE IMPLEMENTATION
        #region PROPERTIES
        /// <summary>
        /// The interface uses long but the connector holds an int: the getter widens the value, and
        /// the setter casts it down. Under the default unchecked context, a value outside the int
        /// range keeps only its low 32 bits, so 4294967297 is stored as 1.
        /// </summary>
        public long WgId
        {
            get { return this.connect.Bewegungen.WgId; }
            set { this.connect.Bewegungen.WgId = (int)value; }
        }
        public DateTime BewegDatum { set { this.connect.Bewegungen.BewegDatum = value; } }
        public short BewegArtNr { set { this.connect.Bewegungen.BewegArtNr = value; } }
        public short IntNrBeweg { set { this.connect.Bewegungen.IntNrBeweg = value; } }
        public string KzIntExt { set { this.connect.Bewegungen.KzIntExt = value; } }

        /// <summary>
        /// ErrorCode, HasUmWgIdDeleted and DoAfARechnenAlleBereiche are read fresh from the
        /// connector on each access, so they reflect its state at the moment of reading.
        /// </summary>
        public short ErrorCode { get { return this.connect.Bewegungen.ErrorCode; } }
        public bool HasUmWgIdDeleted { get { return this.connect.Bewegungen.HasUmWgIdDeleted; } }

        public bool DoAfARechnenAlleBereiche
        {
            get { return this.connect.Bewegungen.DoAfARechnenAlleBereiche; }
        }

        #endregion
        #endregion

        #region METHODS
        /// <summary>
        /// Takes no arguments and returns nothing, so any outcome has to be read afterwards through
        /// ErrorCode or the other get properties. DoModalBewAendern and BewLoeschen follow the same
        /// pattern.
        /// </summary>
        public void DoModalBewAnlegen()
        {
            using (var _trace = new Torderel.Framework.Diagnostics.RealTimeTracing.TraceScope(TracingOpcodes.CBewegungen, "DoModalBewAnlegen"))
            {
                try
                {
                    this.connect.Bewegungen.DoModalBewAnlegen();

                    _trace.Done();
                }
                catch (Exception e)
                {
                    _trace.Error(e);
                    throw;
                }
            }
        }
        public void DoModalBewAendern()
        {
            using (var _trace = new Torderel.Framework.Diagnostics.RealTimeTracing.TraceScope(TracingOpcodes.CBewegungen, "DoModalBewAendern"))
            {
                try
                {
                    this.connect.Bewegungen.DoModalBewAendern();

                    _trace.Done();
                }
                catch (Exception e)
                {
                    _trace.Error(e);
                    throw;
                }
            }
        }
        public void BewLoeschen()
        {
            using (var _trace = new Torderel.Framework.Diagnostics.RealTimeTracing.TraceScope(TracingOpcodes.CBewegungen, "BewLoeschen"))
            {
                try
                {
                    this.connect.Bewegungen.BewLoeschen();

                    _trace.Done();
                }
                catch (Exception e)
                {
                    _trace.Error(e);
                    throw;
                }
            }
        }
        /// <summary>
        /// The only action here that returns a value: the connector's short is returned unchanged
        /// once the scope is marked done. On an exception nothing is returned and the exception is
        /// rethrown.
        /// </summary>
        public short EditPaste()
        {
            using (var _trace = new Torderel.Framework.Diagnostics.RealTimeTracing.TraceScope(TracingOpcodes.CBewegungen, "EditPaste"))
            {
                try
                {
                    short result = this.connect.Bewegungen.EditPaste();

                    _trace.Done();

                    return result;
                }
                catch (Exception e)
                {
                    _trace.Error(e);
                    throw;
                }
            }
        }
        public void EditCopy()
        {
            using (var _trace = new Torderel.Framework.Diagnostics.RealTimeTracing.TraceScope(TracingOpcodes.CBewegungen, "EditCopy"))
            {
                try
                {
                    this.connect.Bewegungen.EditCopy();

                    _trace.Done();
                }
                catch (Exception e)
                {
                    _trace.Error(e);
                    throw;
                }
            }
        }
        #endregion
    }
}
