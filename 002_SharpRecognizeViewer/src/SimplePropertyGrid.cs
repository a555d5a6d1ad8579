using System.Collections.Generic;
using System.Windows.Forms;

namespace SharpRecognize.Viewer
{
	/// <summary>
	/// Shows name and value rows, in the order given, in a two-column list.
	/// </summary>
	internal class SimplePropertyGrid : UserControl
	{
		private ListView _listView;

		public SimplePropertyGrid()
		{
			_listView = new ListView();
			_listView.Dock = DockStyle.Fill;
			_listView.View = View.Details;
			_listView.FullRowSelect = true;
			_listView.HeaderStyle = ColumnHeaderStyle.Nonclickable;
			_listView.Columns.Add("Name", 110);
			_listView.Columns.Add("Value", 110);
			Controls.Add(_listView);
		}

		/// <summary>
		/// Replaces the rows by the given ones; null only clears them. A null value shows as
		/// "(null)".
		/// </summary>
		public void SetProperties(List<KeyValuePair<string, object>> props)
		{
			_listView.BeginUpdate();
			_listView.Items.Clear();
			if (props != null)
			{
				foreach (KeyValuePair<string, object> prop in props)
				{
					_listView.Items.Add(new ListViewItem(new string[] { prop.Key, prop.Value == null ? "(null)" : prop.Value.ToString() }));
				}
			}
			_listView.EndUpdate();
		}
	}
}
