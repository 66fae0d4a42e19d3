using System;

namespace Telerik.WinControls.UI
{
    /// <summary>
	/// Represent custom EventArgs that allow you to specify whether the current data item will be included or excluded in/from the final result.
	/// </summary>
	[System.Runtime.InteropServices.ComVisible(false)]
	public class GanttViewTraversingEventArgs : EventArgs
	{
		private GanttViewDataItem item;
		private bool process;

		/// <summary>
		/// Initializes a new instance of the <see cref="GanttViewTraversingEventArgs"/> class.
		/// </summary>
		/// <param name="item">The item.</param>
		public GanttViewTraversingEventArgs(GanttViewDataItem item)
		{
			this.item = item;
			// Defaults to the item's visibility, so hidden items are excluded unless a handler
			// opts them back in; a null item defaults to true.
			this.process = item != null ? item.Visible : true;
		}

		/// <summary>
		/// Gets or sets a boolean value that indicates whether the current data item will be included or excluded in/from the final result.
		/// </summary>
		/// <value><c>true</c> if process; otherwise, <c>false</c>.</value>
		public bool Process
		{
			get
			{
				return this.process;
			}
			set
			{
				// Handlers override the visibility-based default here: false excludes the item,
				// true includes it.
				this.process = value;
			}
		}

		/// <summary>
		/// Gets the instance of the current <see cref="GanttViewDataItem"/>.
		/// </summary>
		/// <value>The item.</value>
		public GanttViewDataItem Item
		{
			get
			{
				return this.item;
			}
		}
	}
}
