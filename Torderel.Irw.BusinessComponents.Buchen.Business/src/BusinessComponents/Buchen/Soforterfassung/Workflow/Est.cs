/*
 * Wraps one lazily created COM import object (EbCOMImportBsClass) that holds a single booking
 * record and exposes the component's check and dialog calls. Almost every property getter or
 * setter, and every Call method, first runs Init, so the COM object is created on first use. The
 * Call methods swallow COMException, so a failed call is seen only through its return value: the
 * default one, or COMERROR from CallCheckBs. Term releases the object and Init makes a new one on
 * the next access. ClearBewegungsdaten empties the record between bookings but returns FALSE
 * without touching anything if the object was never created.
 */
using System;
using System.Runtime.InteropServices;
using Torderel.Interop.EbCOMReweServer;



namespace Torderel.Irw.BusinessComponents.Buchen.Soforterfassung.Workflow
{
	/// <summary>
	/// Summary description for Est.
	/// </summary>
	internal class Est : IDisposable
	{
		#region Constructor
		public Est()
		{
		}
		#endregion

		#region Constants
		/// <summary>
		/// Index numbers passed to the component's get_Param and set_Param; Steuersatz and BelegId
		/// read and write through these slots instead of through named COM properties.
		/// </summary>
		private const int ANL_PARAM_BUPROZ		= 3;
		private const int ANL_PARAM_BELEGID		= 6;
		#endregion

		#region Properties
		/// <summary>
		/// Returns the raw COM object without calling Init, so it is null until something else has
		/// initialised the wrapper.
		/// </summary>
		internal EbCOMImportBsClass InnerEbComImportBsClass
		{
			get { return EstImp; }
		}

		/// <summary>
		/// True once Init has created the COM object and until Term releases it; this check never
		/// creates the object.
		/// </summary>
		public bool isInitialized
		{
			get {return EstImp != null;}
		}

		

		/// <summary>
		/// Unlike most properties here, this one never calls Init: reading it before initialisation
		/// gives an empty string and a value set before initialisation is dropped. BelegId below
		/// behaves the same way.
		/// </summary>
		public string Steuersatz
		{
			get
			{
				if (EstImp == null) return "";
				return EstImp.get_Param((short)ANL_PARAM_BUPROZ);
			}
			set
			{
				if (EstImp != null)	EstImp.set_Param((short)ANL_PARAM_BUPROZ, value);
			}
		}

		public string BelegId
		{
			get
			{
				if(EstImp==null) return ""; 
				else return EstImp.get_Param((short)ANL_PARAM_BELEGID);
			}
			set
			{
				if (EstImp!=null) EstImp.set_Param((short)ANL_PARAM_BELEGID, value);
			}
		}

		/// <summary>
		/// This and the following pass-through properties call Init first, so any read or write
		/// creates the COM object if it is missing. Init rethrows creation errors, so these
		/// accessors can throw.
		/// </summary>
		public string Beleg1
		{
			get
			{
				Init();
				return EstImp.Beleg1;
			}
			set
			{
				Init();
				EstImp.Beleg1 = value;
			}
		}

		public string Beleg2
		{
			get
			{
				Init();
				return EstImp.Beleg2;
			}
			set
			{
				Init();
				EstImp.Beleg2 = value;
			}
		}

		public int BeraterNr
		{
			get
			{
				Init();
				return EstImp.BeraterNr;
			}
			set
			{
				Init();
				EstImp.BeraterNr = value;
			}
		}

		public int BsArt
		{
			get
			{
				Init();
				return EstImp.BsArt;
			}
			set
			{
				Init();
				EstImp.BsArt = value;
			}
		}

		public int BU
		{
			get
			{
				Init();
				return EstImp.BU;
			}
			set
			{
				Init();
				EstImp.BU = value;
			}
		}

		public string BuchTxt
		{
			get
			{
				Init();
				return EstImp.BuchTxt;
			}
			set
			{
				Init();
				EstImp.BuchTxt = value;
			}
		}

		public DateTime Datum
		{
			get
			{
				Init();
				return EstImp.Datum;
			}
			set
			{
				Init();
				EstImp.Datum = value;
			}
		}

		public double EingegUmsatz
		{
			get
			{
				Init();
				return EstImp.EingegUmsatz;
			}
			set
			{
				Init();
				EstImp.EingegUmsatz = value;
			}
		}

		public string EingegWKZ
		{
			get
			{
				Init();
				return EstImp.EingegWKZ;
			}
			set
			{
				Init();
				EstImp.EingegWKZ = value;
			}
		}

		public int GegenKontoNr
		{
			get
			{
				Init();
				return EstImp.GegenKontoNr;
			}
			set
			{
				Init();
				EstImp.GegenKontoNr = value;
			}
		}

		public int KfgAnlSpFunkGegenKto
		{
			get
			{
				Init();
				return EstImp.KfgAnlSpFunkGegenKto;
			}
			set
			{
				Init();
				EstImp.KfgAnlSpFunkGegenKto = value;
			}
		}

		public int KfgAnlSpFunkKto
		{
			get
			{
				Init();
				return EstImp.KfgAnlSpFunkKto;
			}
			set
			{
				Init();
				EstImp.KfgAnlSpFunkKto = value;
			}
		}

		public string KompIdClient
		{
			get
			{
				Init();
				return EstImp.KompIdClient;
			}
			set
			{
				Init();
				EstImp.KompIdClient = value;
			}
		}

		public int KontoNr
		{
			get
			{
				Init();
				return EstImp.KontoNr;
			}
			set
			{
				Init();
				EstImp.KontoNr = value;
			}
		}

		public string Kost1
		{
			get
			{
				Init();
				return EstImp.Kost1;
			}
			set
			{
				Init();
				EstImp.Kost1 = value;
			}
		}

		public string Kost2
		{
			get
			{
				Init();
				return EstImp.Kost2;
			}
			set
			{
				Init();
				EstImp.Kost2 = value;
			}
		}

		public int KzEBBuchung
		{
			get
			{
				Init();
				return EstImp.KzEBBuchung;
			}
			set
			{
				Init();
				EstImp.KzEBBuchung = value;
			}
		}

		public short LaengeSachkonto
		{
			get
			{
				Init();
				return EstImp.LaengeSachkonto;
			}
			set
			{
				Init();
				EstImp.LaengeSachkonto = value;
			}
		}

		public int MandNr
		{
			get
			{
				Init();
				return EstImp.MandNr;
			}
			set
			{
				Init();
				EstImp.MandNr = value;
			}
		}

		public int SatzNr
		{
			get
			{
				Init();
				return EstImp.SatzNr;
			}
			set
			{
				Init();
				EstImp.SatzNr = value;
			}
		}

		public short SH
		{
			get
			{
				Init();
				return EstImp.SH;
			}
			set
			{
				Init();
				EstImp.SH = value;
			}
		}

		public short Skr
		{
			get
			{
				Init();
				return EstImp.Skr;
			}
			set
			{
				Init();
				EstImp.Skr = value;
			}
		}

		public string TVorlaufNr
		{
			get
			{
				Init();
				return EstImp.TVorlaufNr;
			}
			set
			{
				Init();
				EstImp.TVorlaufNr = value;
			}
		}

		public double Umsatz
		{
			get
			{
				Init();
				return EstImp.Umsatz;
			}
			set
			{
				Init();
				EstImp.Umsatz = value;
			}
		}

		public string VorlaufNr
		{
			get
			{
				Init();
				return EstImp.VorlaufNr;
			}
			set
			{
				Init();
				EstImp.VorlaufNr = value;
			}
		}

		public DateTime WjBeg
		{
			get
			{
				Init();
				return EstImp.WjBeg;
			}
			set
			{
				Init();
				EstImp.WjBeg = value;
			}
		}

		public string WKZ
		{
			get
			{
				Init();
				return EstImp.WKZ;
			}
			set
			{
				Init();
				EstImp.WKZ = value;
			}
		}

		public string ZusatzInfo
		{
			get
			{
				Init();
				return EstImp.ZusatzInfo;
			}
			set
			{
				Init();
				EstImp.ZusatzInfo = value;
			}
		}

		/// <summary>
		/// Maps bool onto the component's integer flag: true writes 1 and false writes 0. When
		/// reading, only the value 1 counts as true.
		/// </summary>
		public bool SilentMode
		{
			get{ Init(); return EstImp.Silent == 1;}
			set
			{
				Init();
				if (value) EstImp.Silent = 1;
				else EstImp.Silent = 0;
			}
		}
		#endregion

		#region IDisposable Members

		public void Dispose()
		{
			Dispose(true);
			GC.SuppressFinalize(this);
		}

		/// <summary>
		/// Releases the COM object only when called from Dispose; with no finalizer in this class,
		/// the object is freed only by an explicit Dispose.
		/// </summary>
		private void Dispose(bool disposing)
		{
			if (disposing)
			{
				if (EstImp != null) Term();
			}
		}

		#endregion

		#region Member
		/// <summary>
		/// Return codes of Init and ClearBewegungsdaten. Init returns OK or throws.
		/// ClearBewegungsdaten returns FALSE when no object exists and OK after clearing. The Call
		/// methods return plain ints instead.
		/// </summary>
		public enum Result 
		{
			INTERROR	= -3,
			COMERROR	= -2,
			ESTERROR	= -1,
			OK			= 0,
			FALSE		= 1,
			CANCEL		= 2,
		}
		private EbCOMImportBsClass EstImp;
		#endregion

		#region  Methoden

		/// <summary>
		/// Komponente initialisieren
		/// </summary>
		public Result Init()
		{
			// Idempotent: once the object exists, later calls return OK at once and keep all
			// values set so far.
			if(EstImp != null) return Result.OK;
			Result	retResult = Result.OK;

			try
			{
				EstImp = new EbCOMImportBsClass();
				// Each new instance gets the same fixed client identifier right after creation,
				// and again whenever Init runs after Term.
				EstImp.KompIdClient = "IRW20011";
			}
			catch(Exception)
			{
				retResult = Result.COMERROR;
				throw;
			}
			return retResult;
		}

		/// <summary>
		/// Eingabefelder löschen
		/// </summary>
		public Result ClearBewegungsdaten()
		{
			// Does not create the object: with nothing initialised there is nothing to clear, and
			// the caller gets FALSE.
			if(EstImp == null) return Result.FALSE;
			Result	retResult = Result.OK;
			try
			{
				EstImp.Beleg1 = "";
				EstImp.Beleg2 = "";
				EstImp.BilAnzZwecke = 0;
				EstImp.BsArt = 0;
				EstImp.BU = 0;
				EstImp.BuchTxt = "";
				EstImp.Datum = DateTime.MinValue;
				EstImp.EingegKurs = 0;
				EstImp.EingegUmsatz = 0;
				EstImp.EingegWKZ = "";
				EstImp.GegenKontoNr = 0;
				EstImp.IndivBeschrGegenKto = "";
				EstImp.IndivBeschrKto = "";
				EstImp.Jahr = 0;
				EstImp.KfgAnlSpFunkGegenKto = 0;
				EstImp.KfgAnlSpFunkKto = 0;
				EstImp.KontoNr = 0;
				EstImp.Kost1 = "";
				EstImp.Kost2 = "";
				EstImp.KzEBBuchung = 0;
				EstImp.LaengeSachkonto = 0;
				EstImp.MpdKz208 = 0;
				EstImp.SatzNr = 0;
				EstImp.SH = 0;
				EstImp.Skr = 0;
				EstImp.TVorlaufNr = "";
				EstImp.Umsatz = 0;
				EstImp.VorlaufNr = "";
				EstImp.VorlaufTyp = "";
				EstImp.WKZ = "";
				EstImp.ZusatzInfo = "";
				EstImp.ZusatzInfoArt = "";
				// The indexed parameters are blanked as well, so Steuersatz and BelegId read as
				// empty strings after clearing.
				EstImp.set_Param(ANL_PARAM_BELEGID, "");
				EstImp.set_Param(ANL_PARAM_BUPROZ, "");
			}
			catch(Exception)
			{
				retResult = Result.ESTERROR;
				throw;
			}
			return retResult;
		}

		/// <summary>
		/// Komponente freigeben
		/// </summary>
		private void Term()
		{
			// Once the field is null, isInitialized turns false and the next property access or
			// Init builds a fresh COM object with default values. Only a COM object is released.
			if(EstImp != null && Marshal.IsComObject(EstImp)) Marshal.ReleaseComObject(EstImp);
			EstImp = null;
		}


		/// <summary>
		/// This and the other void Call methods swallow COMException, including one thrown while
		/// Init creates the object. The caller cannot tell whether the component ran.
		/// </summary>
		public void CallStopAnlag()
		{
			try
			{
				Init();
				EstImp.CallStopAnlag();
			}
			catch (COMException)
			{
				;
			}
		}

		public void CallEndDelBs()
		{
			try
			{
				Init();
				EstImp.CallEndDelBs();
			}
			catch (COMException)
			{
				;
			}
		}

		public void CallBeginDelBs()
		{
			try
			{
				Init();
				EstImp.CallBeginDelBs();
			}
			catch  (COMException)
			{
				;
			}
		}

		public void CallBsImportDlg()
		{
			try
			{
				Init();
				EstImp.CallBsImportDlg();
			}
		
			catch  (COMException)
			{
				;
			}
		}

		public void CallInitDialog()
		{
			try
			{
				Init();
				EstImp.CallInitDlg();
			}
			catch (COMException)
			{
			;
			}
		}

		/// <summary>
		/// The component writes its check result into result by reference. If a COMException
		/// occurs, Result.COMERROR is returned instead.
		/// </summary>
		public int CallCheckBs()
		{
			int result = 0;
		
			try
			{
				Init();
				EstImp.CallCheckBs(ref result);
			}
			catch (COMException)
			{
				result = (int)Result.COMERROR;
			}
			return result;
		}

		/// <summary>
		/// Returns the component's ReasonCanDo after CallCanDo. The starting value -1 is kept only
		/// when a COMException skips the read.
		/// </summary>
		public int CallCanDo()
		{
			int result = -1;
		

			try
			{
				Init();
				EstImp.CallCanDo();
				result = EstImp.ReasonCanDo;
			}
			catch (COMException)
			{
			;
			}
			return result;
		}
		#endregion


	}
}
