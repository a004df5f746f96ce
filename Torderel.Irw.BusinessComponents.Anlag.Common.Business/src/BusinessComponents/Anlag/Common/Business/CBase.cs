/*
 * Base for the asset business objects. Each instance gets its own CAnlagConnectLib at
 * construction, reached through connect, and Dispose disposes that holder once and sets connect to
 * null, so no COM helpers are shared between business objects.
 */
using System;

namespace Torderel.Irw.BusinessComponents.Anlag.Common.Business
{
	/// <summary>
	/// Base class for All Business Objects of Torderel.Irw.BusinessComponents.Anlag. Contains connection to the AnlagObjects
	/// </summary>
	internal abstract class CBase : IDisposable
	{
		protected CAnlagConnectLib connect;

        // to detect redundant dispose calls
        private bool _isDisposed;

        public CBase()
		{
			connect = new CAnlagConnectLib();
		}

        /// <summary>
        /// Virtual so subclasses can extend it. The null test and the flag make a second call do
        /// nothing.
        /// </summary>
        public virtual void Dispose()
        {
            if (!_isDisposed)
            {
                if (connect != null)
                {
                    connect.Dispose();
                    connect = null;
                }
                _isDisposed = true;
                GC.SuppressFinalize(this);
            }
        }
	}
}
