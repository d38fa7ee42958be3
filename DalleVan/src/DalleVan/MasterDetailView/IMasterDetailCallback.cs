using System;
namespace DalleVan.MasterDetailView
{
    /// <summary>
    /// Callback interface to communicate from the elements in the menu to the main activity
    /// </summary>
    public interface IMasterDetailCallback
	{
		/// <summary>
		/// Callback method fired when considered element is clicked.
		/// </summary>
		void OnItemSelected(Object item);
		/// <summary>
		/// Callback method fired when the list of elements of the menu has been loaded.
		/// </summary>
		void OnListLoaded();
        /// <summary>
        /// Callback method fired when the user touches the list of elements.
        /// </summary>
        bool OnItemTouched();
	}
}
