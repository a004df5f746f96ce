/*
 * Reads and writes posting settings through the settings manager in three parts: client
 * (BeraterMandant), user, and user-and-client. It caches the last loaded or saved set. Get serves
 * a clone of that cache when the client id matches, and otherwise reads all parts through
 * readProperties. Set takes the caller's settings, writes them through writeProperties and
 * refreshes the cache. The working copy sits in the public props field; Get and Set and both
 * private helpers all read and replace the host held there.
 */
namespace Torderel.Irw.BusinessComponents.Buchen.Common.Business
{
    using System;

    using Torderel.Framework.Diagnostics;
    using Torderel.Framework.SettingsModel;
    using Torderel.Framework.Validation;
    using Torderel.Irw.BusinessComponents.Buchen.Common.Interface;
    using Torderel.Irw.BusinessComponents.Common.Common.Interface;
    using Torderel.Irw.Kernel;

    /// <summary>
    /// BusinessObject zum Persistieren der Einstellungen.
    /// </summary>
    public class BuchenPropertiesBusinessObject
    {
        private ISettingsManager settingsManager;

        private IValidationManager validationManager;

        private IBusinessContextService businessContextService;

        /// <summary>
        /// Context of the last successful load or save. Only its MdtId is compared, so another user
        /// or fiscal year with the same client still hits the cache.
        /// </summary>
        private Context cachedContext;

        /// <summary>
        /// A cloned snapshot; later edits to a returned host do not reach it.
        /// </summary>
        private BuchenPropertiesHost cachedBuchenSettings;

        public BuchenPropertiesBusinessObject.PersistProperty props = new BuchenPropertiesBusinessObject.PersistProperty();

        public BuchenPropertiesBusinessObject(
            ISettingsManager settingsManager, IValidationManager validationManager, IBusinessContextService businessContextService)
        {
            this.settingsManager = settingsManager;
            this.validationManager = validationManager;
            this.businessContextService = businessContextService;
        }

        internal ServiceResultValueBase<BuchenPropertiesHost> Get(Context context)
        {
            Guard.ArgumentNotNull(context, "context");

            bool clientReload = false;
            // A cache hit needs an earlier load or save and the same client id, so the first call
            // always reads.
            if (this.cachedContext != null && this.cachedContext.MdtId == context.MdtId)
            {
                clientReload = true;
            }

            if (clientReload)
            {
                // Every caller on a cache hit gets its own clone, and the cache stays unchanged.
                this.props.buchenSettings =
                    this.cachedBuchenSettings.Clone() as BuchenPropertiesHost;
            }
            else
            {
                // Returns false when no settings context is active or a read failed. Then nothing
                // is cached and the next Get reads again.
                bool bReloaded = this.readProperties(context);

                // Freshly read values are marked unchanged, so a later save for the same client
                // writes only parts edited afterwards.
                this.props.buchenSettings.BeraterMandantProperties.IsDirty = false;
                this.props.buchenSettings.UserBeraterMandantProperties.IsDirty = false;
                this.props.buchenSettings.UserProperties.IsDirty = false;
                if (bReloaded)
                {
                    this.cachedContext = context.Clone() as Context;
                    this.cachedBuchenSettings = props.buchenSettings.Clone() as BuchenPropertiesHost;
                }
            }

            return new ServiceResultValueBase<BuchenPropertiesHost>(this.props.buchenSettings);
        }

        internal ServiceResultErrorContainerBase Set(Context context, BuchenPropertiesParams param)
        {
            Guard.ArgumentNotNull(context, "context");
            Guard.ArgumentNotNull(param, "param");

            // The caller's host itself becomes the working copy, not a copy of it.
            this.props.buchenSettings = param.Properties;

            // Must run before the cache update below. writeProperties compares the old
            // cachedContext with this context to decide whether unchanged parts may be skipped;
            // updating first would make every save look like a repeat save for the same client.
            this.writeProperties(context);

            this.cachedContext = context.Clone() as Context;
            this.cachedBuchenSettings = param.Properties.Clone() as BuchenPropertiesHost;

            return new ServiceResultErrorContainerBase(this.validationManager);
        }

        #region [PrivateMethods]

        private bool readProperties(Context context)
        {
            bool reloaded = false;

            // Without an active settings context nothing is read, and props keeps whatever it held
            // before.
            if (this.settingsManager.ActiveSettingsContextKey != null)
            {
                try
                {
                    // Read into a fresh host, so a part this read does not reach keeps its
                    // defaults rather than what an earlier read left.
                    props.buchenSettings = new BuchenPropertiesHost();
                    // User parts are required: ThrowException sends a missing one to the catch
                    // below.
                    props.buchenSettings.UserProperties =
                        this.settingsManager.ReadSettings<BuchenPropertiesUser>(
                            "User",
                            "BuchenProperties",
                            false,
                            NotPresentBehavior.ThrowException);
                    props.buchenSettings.UserBeraterMandantProperties =
                            this.settingsManager.ReadSettings<BuchenPropertiesUserBeraterMandant>(
                                "UserBeraterMandant",
                                "BuchenProperties",
                                false,
                                NotPresentBehavior.ThrowException);
                    if (context != null)
                    {
                        // These are static fields, so their values hold for the whole process and
                        // reflect the last context read. isKommunal needs both business context
                        // values to be 1. Example: AusgleichRnrFaelligkeit 1 with
                        // ForderungsartUnterstuetzenDeb 0 gives false. NationalesRecht "AT" sets
                        // isOesterreich.
                        BuchenProperties.ctorInit_isLuf = context.IsMandantLuF;
                        BuchenProperties.ctorInit_isOesterreich = context.NationalesRecht == "AT";
                        BuchenProperties.ctorInit_isKommunal =
                            (this.businessContextService.GetBusinessContextFromContext(context)).AusgleichRnrFaelligkeit == 1
                            &&
                            (this.businessContextService.GetBusinessContextFromContext(context)).ForderungsartUnterstuetzenDeb
                            == 1;
                    }

                    // The client part is optional: ReturnNull lets a missing part fall back to
                    // defaults built from the context and its business context.
                    props.buchenSettings.BeraterMandantProperties =
                        this.settingsManager.ReadSettings<BuchenProperties>(
                            "BeraterMandant",
                            "BuchenProperties",
                            false,
                            NotPresentBehavior.ReturnNull);
                    if (props.buchenSettings.BeraterMandantProperties == null)
                    {
                        props.buchenSettings.BeraterMandantProperties = new BuchenProperties(
                            context, this.businessContextService.GetBusinessContextFromContext(context));
                    }

                    // A null STAPELV duplicate-check setting takes the BUCHSATZ value of the same
                    // kind. Example: a null debtor entry receives the BUCHSATZ debtor entry.
                    if (props.buchenSettings.BeraterMandantProperties.STAPELV_PruefDoppBuch_Debitoren
                        == null)
                    {
                        props.buchenSettings.BeraterMandantProperties.STAPELV_PruefDoppBuch_Debitoren =
                            props.buchenSettings.BeraterMandantProperties.BUCHSATZ_PruefDoppBuch_Debitoren;
                    }

                    if (
                        props.buchenSettings.BeraterMandantProperties.STAPELV_PruefDoppBuch_Kreditoren
                        == null)
                    {
                        props.buchenSettings.BeraterMandantProperties.STAPELV_PruefDoppBuch_Kreditoren =
                            props.buchenSettings.BeraterMandantProperties.BUCHSATZ_PruefDoppBuch_Kreditoren;
                    }

                    reloaded = true;
                }
                catch
                {
                    // Any failure replaces the client part with defaults. User parts keep what
                    // this read got before the failure, else their defaults, and reloaded stays
                    // false.
                    props.buchenSettings.BeraterMandantProperties = new BuchenProperties(
                        context, this.businessContextService.GetBusinessContextFromContext(context));
                }
            }

            return reloaded;
        }

        private void writeProperties(Context context)
        {
            if (this.settingsManager.ActiveSettingsContextKey != null)
            {
                // True when the last load or save was for the same client; then only dirty parts
                // are written, otherwise all three are. Example: after loading client 1, saving
                // for client 2 writes all three parts even if none is dirty.
                bool wasFromApplyClick = this.cachedContext != null && context != null
                                         && this.cachedContext.MdtId == context.MdtId;

                // The flag is false exactly around the possible write and is set back to true
                // afterwards, whether or not the part was written.
                this.props.buchenSettings.BeraterMandantProperties.InactivePropertiesEnabled = false;
                if (!wasFromApplyClick || this.props.buchenSettings.BeraterMandantProperties.IsDirty)
                {
                    this.settingsManager.WriteSettings(
                            "BeraterMandant",
                            this.props.buchenSettings.BeraterMandantProperties,
                            "BuchenProperties");
                    // Clearing the flag after writing means a repeat save skips this part until it
                    // changes again.
                    this.props.buchenSettings.BeraterMandantProperties.IsDirty = false;
                }

                this.props.buchenSettings.BeraterMandantProperties.InactivePropertiesEnabled = true;

                this.props.buchenSettings.UserProperties.InactivePropertiesEnabled = false;
                if (!wasFromApplyClick || this.props.buchenSettings.UserProperties.IsDirty)
                {
                    this.settingsManager.WriteSettings(
                            "User", this.props.buchenSettings.UserProperties, "BuchenProperties");
                    this.props.buchenSettings.UserProperties.IsDirty = false;
                }

                this.props.buchenSettings.UserProperties.InactivePropertiesEnabled = true;

                this.props.buchenSettings.UserBeraterMandantProperties.InactivePropertiesEnabled = false;
                if (!wasFromApplyClick || this.props.buchenSettings.UserBeraterMandantProperties.IsDirty)
                {
                this.settingsManager.WriteSettings(
                    "UserBeraterMandant", this.props.buchenSettings.UserBeraterMandantProperties, "BuchenProperties");
                    this.props.buchenSettings.UserBeraterMandantProperties.IsDirty = false;
            }

                this.props.buchenSettings.UserBeraterMandantProperties.InactivePropertiesEnabled = true;
        }
        }

        /// <summary>
        /// Serializable holder of the working settings host. Dispose disposes the host and nulls
        /// it, so a second call does nothing.
        /// </summary>
        [Serializable]
        public class PersistProperty : IDisposable
        {
            public BuchenPropertiesHost buchenSettings = new BuchenPropertiesHost();

            public void Dispose()
            {
                this.Dispose(true);
                GC.SuppressFinalize(this);
            }

            private void Dispose(bool disposing)
            {
                if (this.buchenSettings != null)
                {
                    this.buchenSettings.Dispose();
                    this.buchenSettings = null;
                }
            }
        }

        #endregion
    }
}
