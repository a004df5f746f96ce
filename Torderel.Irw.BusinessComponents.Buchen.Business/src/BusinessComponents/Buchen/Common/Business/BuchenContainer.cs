/*
 * Holds booking data objects by string key, together with a list of validation results to suppress
 * in further processing. The suppression list comes from the validation manager passed to the
 * constructor. Clone uses the private copy constructor, which gives the copy a new dictionary and
 * a new suppression list. The entries in both copies and the manager itself stay shared with the
 * source.
 */
namespace Torderel.Irw.BusinessComponents.Buchen.Common.Business
{
	using System;
	using System.Collections.Generic;
	using Torderel.Framework.Diagnostics;
	using Torderel.Framework.Validation;
	using Torderel.Irw.BusinessComponents.Buchen.Common.Interface;

	/// <summary>
	/// Container for the buchen data
	/// </summary>
	public class BuchenContainer :
		IBuchenContainer,
		ICloneable
	{
		/// <summary>
		/// Dictionary to save the buchen data
		/// </summary>
		private Dictionary<string, IBuchenData> container;

		/// <summary>
		/// Suppression list for validation results to ignore them for further processing
		/// </summary>
		private IValidationResultCollection suppressionList;

		/// <summary>
		/// Reference to the validationmanager which was transfered to the constructor
		/// </summary>
		private IValidationManager validationManager;

		/// <summary>
		/// Constructor of the container
		/// </summary>
		public BuchenContainer(IValidationManager validationManager)
		{
			Guard.ArgumentNotNull(validationManager, "validationManager");
			this.container = new Dictionary<string, IBuchenData>();
			this.validationManager = validationManager;
			// The empty suppression list is obtained from the validation manager rather than
			// constructed here.
			this.suppressionList = validationManager.CreateNewValidationResultCollection();
		}

		/// <summary>
		/// Copy constructor of the container
		/// </summary>
		/// <param name="srcContainer">Container to copy</param>
		private BuchenContainer(BuchenContainer srcContainer)
		{
			// The Dictionary copy constructor copies the key/value pairs, so adding or removing
			// keys on the copy leaves the source unchanged, but each IBuchenData value is the same
			// object in both containers.
			this.container = new Dictionary<string, IBuchenData>(srcContainer.Container);
			this.validationManager = srcContainer.validationManager;
			// A fresh collection filled item by item lets both suppression lists grow
			// independently while holding the same result objects.
			this.suppressionList = this.validationManager.CreateNewValidationResultCollection();

			// Copy also the suppression validation result list
			foreach (IValidationResult result in srcContainer.SuppressionList)
			{
				this.suppressionList.Add(result);
			}
		}

		#region IBuchenContainer Members

		/// <summary>
		/// Gets the container
		/// </summary>
		public IDictionary<string, IBuchenData> Container
		{
			// Returns the live dictionary, so callers add and remove entries directly in this
			// container.
			get { return this.container; }
		}

		/// <summary>
		/// Gets the suppression validation result list
		/// </summary>
		public IValidationResultCollection SuppressionList
		{
			get { return this.suppressionList; }
		}

		#endregion IBuchenContainer Members

		#region ICloneable Members

		/// <summary>
		/// Clone BuchenContainer
		/// </summary>
		/// <returns>the new buchencontainer copy</returns>
		public object Clone()
		{
			// The clone also shares this container's validation manager.
			BuchenContainer result = new BuchenContainer(this);

			return result;
		}

		#endregion ICloneable Members
	}
}
