namespace Torderel.Irw.BusinessComponents.Buchen.DigiBeleg.Interface
{
	/// <summary>
	/// Return-values from BelegviewCtrl'
	/// </summary>
	public enum BUBI_ErrorCodes
	{
		/// <summary>
		/// OK
		/// </summary>
        BUBI_OK = 0,
        /// <summary>
        /// A general occured
        /// </summary>
        BUBI_Error = 1,
        /// <summary>
        /// Not yet implemented
        /// </summary>
        BUBI_errNotYetImplemented = 2,
        /// <summary>
        /// Not Supported
        /// </summary>
        BUBI_errNotSupported = 3,
        /// <summary>
        /// Not available
        /// </summary>
        BUBI_errNotAvailable = 4,
        /// <summary>
        /// Not found
        /// </summary>
        BUBI_errNotFound = 5,
        /// <summary>
        /// Data mismatch (letter key and number key are situated in different Kistauft)
        /// </summary>
        BUBI_errDataMismatch = 6,
        /// <summary>
        /// No Beleg track correlation
        /// </summary>
        BUBI_errNoKontext = 7,
        /// <summary>
        /// Data incomplete
        /// </summary>
        BUBI_errDataIncomplete = 8,
        /// <summary>
        /// Invalid format (e.g. wrong date format)
        /// </summary>
        BUBI_errWrongFormat = 9,
		/// <summary>
		/// Cancel by the user
		/// </summary>
        BUBI_Cancel = 201
	}
}
