namespace Torderel.Irw.BusinessComponents.Buchen.Erfassung.Interface
{
	/// <summary>
	/// Interface provides methods, which most often are supported by visual components (views),
	/// e.g. set focus and manipulate visual attributes
	/// </summary>
	public interface IFocusView
	{
		/// <summary>
		/// set focus to the given field
		/// </summary>
		/// <param name="field"></param>
		/// <param name="contentSelectionMode"></param>
		void SetFocus(string field, ContentSelectionMode contentSelectionMode);

		/// <summary>
		/// ability of the field to get the focus
		/// </summary>
		/// <param name="field"></param>
		/// <returns></returns>
		bool CanFocus(string field);

		
		/// <summary>
		/// enables or disables the given field
		/// </summary>
		/// <param name="field"></param>
		/// <param name="enable"></param>
		void Enable(string field, bool enable);

		/// <summary>
		/// set visibility of the view
		/// </summary>
		/// <param name="Visible"></param>
		void Visible(bool Visible);
	}
}
