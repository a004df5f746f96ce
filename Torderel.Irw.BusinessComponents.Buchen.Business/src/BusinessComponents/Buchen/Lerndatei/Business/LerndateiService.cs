/*
 * Each request builds a fresh LerndateiBusinessObject from the two injected services and hands the
 * work to it, so the service keeps no state between calls apart from those two references. Every
 * public method runs its Guard checks inside a try block, so a null argument or any failure is
 * traced through ServerTrace and never reaches the caller. The caller gets null instead, or
 * nothing at all for the remove methods. The invoice reads differ only in the kind code they pass
 * on, "RE" or "RA". The summarized bank and cash reads fetch the list with positions, drop each
 * entry whose LfdNr equals the one just before it, and wrap the rest in a ServiceResultValueBase.
 */
namespace Torderel.Irw.BusinessComponents.Buchen.Lerndatei.Business
{
    using System;
    using Torderel.Framework.PlugInModel;
    using Torderel.Irw.BusinessComponents.Buchen.Lerndatei.Interface;
    using Torderel.Irw.BusinessComponents.Common.Buchen.Interface;
    using Torderel.Irw.Kernel;
    using Torderel.Irw.SystemComponents.Data.Interface;
    using Torderel.Framework.ServiceModel;
    using Torderel.Framework.Diagnostics;
    
    /// <summary>
    /// Service für die Lerndatei
    /// </summary>
    [Service(typeof(ILerndateiService),
        AddOnDemand = true)]
    public class LerndateiService : ServiceBase, ILerndateiService
    {
        /// <summary>
        /// Der DataAccessService
        /// </summary>
        private IDataAccessService dataAccessService;

        /// <summary>
        /// Der StatementService
        /// </summary>
        private IExtendedSqlStatementService statementService;

        /// <summary>
        /// Gets or sets die DataAccessService.
        /// </summary>
        /// <value>DataAccessService.</value>
        [ServiceDependency(Type = typeof(IDataAccessService))]
        public IDataAccessService DataAccessService
        {
            // CreateBusinessObject reads this backing field at each call, so a value set here
            // applies to every later request; if it is never set, null is handed to the business
            // object.
            get { return this.dataAccessService; }
            set { this.dataAccessService = value; }
        }

        /// <summary>
        /// Gets or sets die StatementService.
        /// </summary>
        /// <value>StatementService.</value>
        [ServiceDependency(Type = typeof(IExtendedSqlStatementService))]
        public IExtendedSqlStatementService StatementService
        {
            // Read the same way as DataAccessService by CreateBusinessObject; both must be set
            // before any public method can reach the database through the business object.
            get { return this.statementService; }
            set { this.statementService = value; }
        }

        /// <summary> Liefert Informationen über die LerndateiBanken </summary>
        /// <param name="context"> Der Context </param>
        /// <param name="param"> Die Parameter </param>
        /// <returns> Liste der LerndateiBanken </returns>
        public IBubiLernBankPosList GetBankPosList(Context context, 
            LerndateiParams param)
        {            
            // The try block also covers the Guard checks, so a missing context or param ends in a
            // trace and a null return rather than an exception for the caller.
            try
            {
                Guard.ArgumentNotNull(context, "context");
                Guard.ArgumentNotNull(param, "param");

                // A new business object per call means nothing from an earlier request, successful
                // or failed, carries over.
                LerndateiBusinessObject busiObject = this.CreateBusinessObject();    
                return busiObject.GetBankPosList(context, param);
            }
            catch (Exception ex)
            {
                // The exception is logged under TraceCategories.Default, which is the namespace
                // name, and then swallowed.
                base.ServerTrace(TraceCategories.Default, ex);
            }

            // Reached only after a caught exception, so callers must read null as failure and not
            // as an empty result.
            return null;
        }

        /// <summary> Liefert Informationen über die LerndateiBanken welche mit den Positionen summiert werden</summary>
        /// <param name="context"> Der Context </param>
        /// <param name="param"> Die Parameter </param>
        /// <returns> Liste der LerndateiBanken </returns>
        public IBubiLernBankList GetBank(
            Context context, 
            LerndateiParams param)
        {
            try
            {
                Guard.ArgumentNotNull(context, "context");
                Guard.ArgumentNotNull(param, "param");

                LerndateiBusinessObject busiObject = this.CreateBusinessObject();
                // Same guards and error handling as GetBankPosList; only the business method and
                // the returned list type differ.
                return busiObject.GetBank(context, param);
            }
            catch (Exception ex)
            {
                base.ServerTrace(TraceCategories.Default, ex);
            }

            return null;
        }

        /// <summary> Liefert Informationen über die LerndateiRechnungen einkommend</summary>
        /// <param name="context"> Der Context </param>
        /// <returns> Liste der LerndateiRechnungen </returns>
        public IBubiLernRechnungList GetRechnungEingang(Context context)
        {
            try
            {
                Guard.ArgumentNotNull(context, "context");

                LerndateiBusinessObject busiObject = this.CreateBusinessObject();
                // The code "RE" is all that separates this read from GetRechnungAusgang, which
                // passes "RA" to the same business method.
                return busiObject.GetRechnung(context, "RE");
            }
            catch (Exception ex)
            {
                base.ServerTrace(TraceCategories.Default, ex);
            }

            return null;
        }

        /// <summary> Liefert Informationen über die LerndateiRechnung einkommend</summary>
        /// <param name="context"> Der Context </param>
        /// <param name="lfdNr"> Die LfdNr </param>
        /// <returns> LerndateiRechnung </returns>
        public IBubiLernRechnungList GetRechnungEingang(Context context, int lfdNr)
        {
            try
            {
                Guard.ArgumentNotNull(context, "context");

                LerndateiBusinessObject busiObject = this.CreateBusinessObject();
                // lfdNr is passed on unchecked, and the result is still a list type even though
                // one sequence number is asked for.
                return busiObject.GetRechnung(context, "RE", lfdNr);
            }
            catch (Exception ex)
            {
                base.ServerTrace(TraceCategories.Default, ex);
            }

            return null;
        }  
    
        /// <summary> Liefert Informationen über die LerndateiRechnungen ausgehend</summary>
        /// <param name="context"> Der Context </param>
        /// <returns> Liste der LerndateiRechnungen </returns>
        public IBubiLernRechnungList GetRechnungAusgang(Context context)
        {
            try
            {
                Guard.ArgumentNotNull(context, "context");

                LerndateiBusinessObject busiObject = this.CreateBusinessObject();
                // Passing "RA" instead of "RE" is the only difference from GetRechnungEingang.
                return busiObject.GetRechnung(context, "RA");
            }
            catch (Exception ex)
            {
                base.ServerTrace(TraceCategories.Default, ex);
            }

            return null;
        }

        /// <summary> Liefert Informationen über die LerndateiRechnung ausgehend</summary>
        /// <param name="context"> Der Context </param>
        /// <param name="lfdNr"> Die LfdNr </param>
        /// <returns> LerndateiRechnung </returns>
        public IBubiLernRechnungList GetRechnungAusgang(Context context, int lfdNr)
        {
            try
            {
                Guard.ArgumentNotNull(context, "context");

                LerndateiBusinessObject busiObject = this.CreateBusinessObject();
                // Same as the single-number incoming read, but with the "RA" code.
                return busiObject.GetRechnung(context, "RA", lfdNr);
            }
            catch (Exception ex)
            {
                base.ServerTrace(TraceCategories.Default, ex);
            }

            return null;
        }  
        
        /// <summary> Liefert Informationen über die LerndateiBankWithPosList </summary>
        /// <param name="context"> Der Context </param>
        /// <returns> Liste der LerndateiBankWithPos's </returns>
        public IBubiLernBankWithPosList GetBankWithPos(Context context)
        {
            try
            {
                Guard.ArgumentNotNull(context, "context");

                LerndateiBusinessObject busiObject = this.CreateBusinessObject();
                // Returned unsummarized: entries that repeat an LfdNr stay in, unlike in
                // GetLerndateiBankSummarized.
                return busiObject.GetBankWithPos(context);
            }
            catch (Exception ex)
            {
                base.ServerTrace(TraceCategories.Default, ex);
            }

            return null;        
        }

        /// <summary> Liefert Informationen über die LerndateiKasseWithPosList </summary>
        /// <param name="context"> Der Context </param>
        /// <returns> Liste der LerndateiKasseWithPos's </returns>
        public IBubiLernKasseWithPosList GetKasseWithPos(Context context)
        {
            try
            {
                Guard.ArgumentNotNull(context, "context");

                LerndateiBusinessObject busiObject = this.CreateBusinessObject();
                // Unsummarized cash list; GetLerndateiKasseSummarized is the variant that drops
                // repeated LfdNr values.
                return busiObject.GetKasseWithPos(context);
            }
            catch (Exception ex)
            {
                base.ServerTrace(TraceCategories.Default, ex);
            }

            return null;        
        }
        
        /// <summary> Liefert die LerndateiKassen </summary>
        /// <param name="context"> Der Context </param>
        /// <param name="param"> Die Parameter </param>
        /// <returns> Liste der LerndateiKassen </returns>
        public IBubiLernKasseList GetKasse(Context context, LerndateiParams param)
        {
            try
            {
                Guard.ArgumentNotNull(context, "context");
                Guard.ArgumentNotNull(param, "param");

                LerndateiBusinessObject busiObject = this.CreateBusinessObject();
                // Needs both context and param; if either is null, the call is traced and returns
                // null.
                return busiObject.GetKasse(context, param);
            }
            catch (Exception ex)
            {
                base.ServerTrace(TraceCategories.Default, ex);
            }

            return null;
        }
        
        /// <summary> Liefert die summierte LerndateiBankWithPosList </summary>
        /// <param name="context"> Der Context </param>
        /// <returns> Liste der LerndateiBankWithPos's </returns>
        public ServiceResultValueBase<IBubiLernBankWithPosList> GetLerndateiBankSummarized(Context context)
        {
            try
            {
                Guard.ArgumentNotNull(context, "context");

                LerndateiBusinessObject busiObject = this.CreateBusinessObject();
                // If the business object returns null, the foreach in RemoveSummerizedValues
                // throws, and the catch below turns that into a trace and a null result.
                IBubiLernBankWithPosList bankList = busiObject.GetBankWithPos(context);
                // The list is thinned in place, so the object returned is the same one that was
                // fetched, minus the repeats.
                RemoveSummerizedValues(bankList);
                // The wrapper is only built on success; on failure the method returns null, not an
                // empty ServiceResultValueBase.
                return new ServiceResultValueBase<IBubiLernBankWithPosList>(bankList);
            }
            catch (Exception ex)
            {
                base.ServerTrace(TraceCategories.Default, ex);
            }

            return null;                    
        }
        
        /// <summary> Liefert die summierte LerndateiBankWithPosList </summary>
        /// <param name="context"> Der Context </param>
        /// <param name="lfdNr"> Die laufende Nummer </param>
        /// <returns> Liste der LerndateiBankWithPos's </returns>
        public ServiceResultValueBase<IBubiLernBankWithPosList> GetLerndateiBankSummarized(Context context, int lfdNr)
        {
            try
            {
                Guard.ArgumentNotNull(context, "context");

                LerndateiBusinessObject busiObject = this.CreateBusinessObject();
                // Same flow as the parameterless overload, but the fetch is narrowed by lfdNr
                // before the repeats are removed.
                IBubiLernBankWithPosList bankList =  busiObject.GetBankWithPos(context, lfdNr);
                RemoveSummerizedValues(bankList);
                return new ServiceResultValueBase<IBubiLernBankWithPosList>(bankList);
            }
            catch (Exception ex)
            {
                base.ServerTrace(TraceCategories.Default, ex);
            }

            return null;                    
        }
        
        /// <summary> Löscht die summierten Werte heraus</summary>
        /// <param name="bankList"> Die Liste </param>
        private static void RemoveSummerizedValues(IBubiLernBankWithPosList bankList)  
        {          
           IBubiLernBankWithPosList removeList = null;
           try
           {
             // Entries are gathered first and removed afterwards, because removing from bankList
             // inside the first foreach would change the collection under its own enumerator.
             removeList = new BubiLernBankWithPosList();
             // Starting at 0 means a first entry with LfdNr 0 is treated as a repeat and removed
             // as well.
             int preLfdNr = 0;
             foreach (IBubiLernBankWithPos bank in bankList)
             {
                 // Only the direct predecessor is compared, so only adjacent equal numbers
                 // collapse: for LfdNr 5, 5, 7, 5 the second entry is removed and the last 5
                 // stays, because its predecessor is 7. The first entry of each run is always
                 // kept.
                 if (preLfdNr == bank.LfdNr)
                 {
                      removeList.Add(bank);
                 }
                   
                 // Updated on every entry, removed or not, so a run of three equal numbers loses
                 // its second and third entries.
                 preLfdNr = bank.LfdNr;
             }
             
             foreach (IBubiLernBankWithPos remove in removeList)
             {
                 // The caller's list is changed here; any entry collected above is taken out of
                 // bankList itself.
                 bankList.Remove(remove);
             }
           }
           finally
           {
             ((BubiLernBankWithPosList)removeList).Dispose();
             removeList = null;
           }
               
        }
        
        /// <summary> Entfernt die angegebene Bank </summary>
        /// <param name="context"> Der Kontext </param>
        /// <param name="whom"> Die zu entfernende Bank </param>
        public void RemoveBank(Context context, IBubiLernBankWithPos whom)
        {
            try
            {
                // Only LfdNr is used from whom, so deletion is keyed by sequence number alone and
                // its other fields are ignored.
                Guard.ArgumentNotNull(context, "context");
                Guard.ArgumentNotNull(whom, "whom");
                LerndateiBusinessObject busiObject = this.CreateBusinessObject();
                busiObject.RemoveBank(context, whom.LfdNr);
            }
            catch (Exception ex)
            {
                // The method returns void and swallows the exception, so a caller cannot tell a
                // failed delete from a successful one.
                this.ServerTrace(TraceCategories.Default, ex);
            }
        }      
        
        /// <summary> Liefert die summierte LerndateiKasseWithPosList </summary>
        /// <param name="context"> Der Context </param>
        /// <returns> Liste der LerndateiKasseWithPos's </returns>
        public ServiceResultValueBase<IBubiLernKasseWithPosList> GetLerndateiKasseSummarized(Context context)
        {
            try
            {
                Guard.ArgumentNotNull(context, "context");

                LerndateiBusinessObject busiObject = this.CreateBusinessObject();
                // A null list from the business object makes RemoveSummerizedValuesKasse throw,
                // which ends in the catch below and a null result.
                IBubiLernKasseWithPosList kasseList = busiObject.GetKasseWithPos(context);
                // Thins kasseList in place by the same adjacent-LfdNr rule used for bank lists.
                RemoveSummerizedValuesKasse(kasseList);
                return new ServiceResultValueBase<IBubiLernKasseWithPosList>(kasseList);
            }
            catch (Exception ex)
            {
                base.ServerTrace(TraceCategories.Default, ex);
            }

            return null;                    
        }
        
        /// <summary> Liefert die summierte LerndateiKasseWithPosList </summary>
        /// <param name="context"> Der Context </param>
        /// <param name="lfdNr"> Die laufende Nummer </param>
        /// <returns> Liste der LerndateiKasseWithPos's </returns>
        public ServiceResultValueBase<IBubiLernKasseWithPosList> GetLerndateiKasseSummarized(Context context, int lfdNr)
        {
            try
            {
                Guard.ArgumentNotNull(context, "context");

                LerndateiBusinessObject busiObject = this.CreateBusinessObject();
                // Narrowed by lfdNr, then summarized exactly like the parameterless overload.
                IBubiLernKasseWithPosList kasseList =  busiObject.GetKasseWithPos(context, lfdNr);
                RemoveSummerizedValuesKasse(kasseList);
                return new ServiceResultValueBase<IBubiLernKasseWithPosList>(kasseList);
            }
            catch (Exception ex)
            {
                base.ServerTrace(TraceCategories.Default, ex);
            }

            return null;                    
        }
        
        /// <summary> Löscht die summierten Werte heraus</summary>
        /// <param name="kasseList"> Die Liste </param>
        private static void RemoveSummerizedValuesKasse(IBubiLernKasseWithPosList kasseList) 
        {          
           IBubiLernKasseWithPosList removeList = null;
           try
           {
             // Matching entries are collected first so that kasseList is not changed while it is
             // being enumerated.
             removeList = new BubiLernKasseWithPosList();
             // As in the bank variant, a leading entry with LfdNr 0 matches this start value and
             // is dropped.
             int preLfdNr = 0;
             foreach (IBubiLernKasseWithPos kasse in kasseList)
             {
                // Compares only with the previous entry: for LfdNr 3, 3, 3, 4 the second and third
                // entries go and the first is kept.
                if (preLfdNr == kasse.LfdNr)
                {
                    removeList.Add(kasse);
                }
                
                preLfdNr = kasse.LfdNr;
             }
             
             foreach (IBubiLernKasseWithPos remove in removeList)
             {
                 // Removal happens on the caller's list, so the returned wrapper holds the same,
                 // now shortened, object.
                 kasseList.Remove(remove);
             }
           }
           finally
           {
             ((BubiLernKasseWithPosList)removeList).Dispose();
             removeList = null;
           }
               
        }
        
        /// <summary> Entfernt die angegebene Kasse </summary>
        /// <param name="context"> Der Kontext </param>
        /// <param name="whom"> Die zu entfernende Kasse </param>
        public void RemoveKasse(Context context, IBubiLernKasseWithPos whom)
        {
            try
            {
                Guard.ArgumentNotNull(context, "context");
                Guard.ArgumentNotNull(whom, "whom");
                LerndateiBusinessObject busiObject = this.CreateBusinessObject();
                // Deletion is keyed only by whom.LfdNr; failures are traced and swallowed, just as
                // in RemoveBank.
                busiObject.RemoveKasse(context, whom.LfdNr);
            }
            catch (Exception ex)
            {
                this.ServerTrace(TraceCategories.Default, ex);
            }
        }

        /// <summary> Entfernt die angegebene Rechnung </summary>
        /// <param name="context"> Der Kontext </param>
        /// <param name="whom"> Die zu entfernende Rechnung </param>
        public void RemoveRechnung(Context context, IBubiLernRechnung whom)
        {
            try
            {
                Guard.ArgumentNotNull(context, "context");
                Guard.ArgumentNotNull(whom, "whom");
                LerndateiBusinessObject busiObject = this.CreateBusinessObject();
                // Same pattern as RemoveBank and RemoveKasse: only the sequence number is passed
                // on, and errors stay silent.
                busiObject.RemoveRechnung(context, whom.LfdNr);
            }
            catch (Exception ex)
            {
                this.ServerTrace(TraceCategories.Default, ex);
            }
        }

        /// <summary>
        /// Reads the injected fields at call time, so dependencies set or replaced after
        /// construction take effect on the next request.
        /// </summary>
        private LerndateiBusinessObject CreateBusinessObject()
        {
            return new LerndateiBusinessObject(
                this.dataAccessService, 
                this.statementService);   
        }
    }
}
