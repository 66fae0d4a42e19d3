// Stand-in for the Telerik list view (RadListView with ListViewDetailColumn, ListViewDataItem and ListViewItemEventArgs): a WinForms ListView.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;

namespace Telerik.WinControls.UI
{
    /// <summary>
    /// A column of a details view, found by its name.
    /// </summary>
    public class ListViewDetailColumn : ColumnHeader
    {
        public ListViewDetailColumn(string name, string headerText)
        {
            Name = name;
            Text = headerText;
        }

        public string HeaderText
        {
            get { return Text; }
            set { Text = value; }
        }

        public new float Width
        {
            get { return base.Width; }
            set { base.Width = (int)value; }
        }
    }

    /// <summary>
    /// A row whose cells are set by column name; a cell set before the row is in a list view shows
    /// once it is added.
    /// </summary>
    public class ListViewDataItem : ListViewItem
    {
        private readonly Dictionary<string, object> m_Values = new Dictionary<string, object>();

        public object this[string columnName]
        {
            get
            {
                object value;
                m_Values.TryGetValue(columnName, out value);
                return value;
            }
            set
            {
                m_Values[columnName] = value;
                ShowValues();
            }
        }

        /// <summary>
        /// Writes the values into the text of the row's subitems, one per column of the list view.
        /// </summary>
        internal void ShowValues()
        {
            if (ListView == null)
            {
                return;
            }

            ListView.ColumnHeaderCollection columns = ListView.Columns;
            for (int i = 0; i < columns.Count; i++)
            {
                object value;
                string text = m_Values.TryGetValue(columns[i].Name, out value) && value != null ? value.ToString() : string.Empty;
                if (i == 0)
                {
                    Text = text;
                }
                else
                {
                    while (SubItems.Count <= i)
                    {
                        SubItems.Add(string.Empty);
                    }
                    SubItems[i].Text = text;
                }
            }
        }
    }

    /// <summary>
    /// Carries the row that an item event is about.
    /// </summary>
    public class ListViewItemEventArgs : EventArgs
    {
        private readonly ListViewDataItem m_Item;

        public ListViewItemEventArgs(ListViewDataItem item)
        {
            m_Item = item;
        }

        public ListViewDataItem Item
        {
            get { return m_Item; }
        }
    }

    /// <summary>
    /// A list view of ListViewDataItem rows with one selected row. A double click on a row raises
    /// ItemMouseDoubleClick.
    /// </summary>
    public class RadListView : ListView, ISupportInitialize
    {
        #region Fields

        private readonly ColumnCollection m_Columns;
        private readonly ItemCollection m_Items;
        private ListViewType m_ViewType;

        #endregion

        #region Constructor

        public RadListView()
        {
            m_Columns = new ColumnCollection(this);
            m_Items = new ItemCollection(this);
            FullRowSelect = true;
            MultiSelect = false;
            HideSelection = false;
            SelectLastAddedItem = true;
            ViewType = ListViewType.ListView;
        }

        #endregion

        #region Events

        public event ListViewItemEventHandler ItemMouseDoubleClick;

        #endregion

        #region Properties

        public new ColumnCollection Columns
        {
            get { return m_Columns; }
        }

        public new ItemCollection Items
        {
            get { return m_Items; }
        }

        public bool AllowEdit
        {
            get { return LabelEdit; }
            set { LabelEdit = value; }
        }

        /// <summary>
        /// The rows can't be removed by key in this view either way.
        /// </summary>
        public bool AllowRemove { get; set; }

        /// <summary>
        /// Kept only; the view shows a horizontal scroll bar when its columns need one.
        /// </summary>
        public ScrollState HorizontalScrollState { get; set; }

        /// <summary>
        /// Kept only; rows keep the view's own spacing.
        /// </summary>
        public int ItemSpacing { get; set; }

        /// <summary>
        /// Whether a row added to Items becomes the selected row.
        /// </summary>
        public bool SelectLastAddedItem { get; set; }

        public ListViewType ViewType
        {
            get { return m_ViewType; }
            set
            {
                m_ViewType = value;
                switch (value)
                {
                    case ListViewType.DetailsView:
                        View = View.Details;
                        break;
                    case ListViewType.IconsView:
                        View = View.LargeIcon;
                        break;
                    default:
                        View = View.List;
                        break;
                }
            }
        }

        /// <summary>
        /// The selected row, or null; setting it selects that row alone.
        /// </summary>
        public ListViewDataItem SelectedItem
        {
            get { return SelectedItems.Count > 0 ? (ListViewDataItem)SelectedItems[0] : null; }
            set
            {
                SelectedItems.Clear();
                if (value != null)
                {
                    value.Selected = true;
                    value.Focused = true;
                    value.EnsureVisible();
                }
            }
        }

        /// <summary>
        /// The index of the selected row, or -1.
        /// </summary>
        public int SelectedIndex
        {
            get { return SelectedIndices.Count > 0 ? SelectedIndices[0] : -1; }
        }

        #endregion

        #region Methods

        protected override void OnMouseDoubleClick(MouseEventArgs e)
        {
            base.OnMouseDoubleClick(e);
            ListViewDataItem item = GetItemAt(e.X, e.Y) as ListViewDataItem;
            ListViewItemEventHandler handler = ItemMouseDoubleClick;
            if (item != null && handler != null)
            {
                handler(this, new ListViewItemEventArgs(item));
            }
        }

        void ISupportInitialize.BeginInit()
        {
        }

        void ISupportInitialize.EndInit()
        {
        }

        #endregion

        #region ColumnCollection

        /// <summary>
        /// The columns of the view, by index or name.
        /// </summary>
        public class ColumnCollection
        {
            private readonly RadListView m_Owner;

            internal ColumnCollection(RadListView owner)
            {
                m_Owner = owner;
            }

            public ListViewDetailColumn this[string name]
            {
                get { return (ListViewDetailColumn)((ListView)m_Owner).Columns[name]; }
            }

            public void AddRange(ListViewDetailColumn[] columns)
            {
                ((ListView)m_Owner).Columns.AddRange(columns);
            }
        }

        #endregion

        #region ItemCollection

        /// <summary>
        /// The rows of the view.
        /// </summary>
        public class ItemCollection
        {
            private readonly RadListView m_Owner;

            internal ItemCollection(RadListView owner)
            {
                m_Owner = owner;
            }

            public int Count
            {
                get { return ((ListView)m_Owner).Items.Count; }
            }

            public ListViewDataItem this[int index]
            {
                get { return (ListViewDataItem)((ListView)m_Owner).Items[index]; }
            }

            public void Add(ListViewDataItem item)
            {
                ((ListView)m_Owner).Items.Add(item);
                item.ShowValues();
                if (m_Owner.SelectLastAddedItem)
                {
                    m_Owner.SelectedItem = item;
                }
            }

            public void Clear()
            {
                ((ListView)m_Owner).Items.Clear();
            }
        }

        #endregion
    }
}
