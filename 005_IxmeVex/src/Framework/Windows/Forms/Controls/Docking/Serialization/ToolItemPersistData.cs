/*
 * Copies one toolbar item's name, visibility, text, display style and accelerator option into an
 * XML-serializable record, and writes them back onto an item later. In both directions the code
 * checks for UDEToolbarButton first and then for UDEToolbarControl, so their ItemIsVisible and
 * AppendAccelerator values travel along with the base ToolStripItem properties.
 */
using System.Windows.Forms;
using System.Xml;
using System.Xml.Serialization;
using System.Xml.XPath;
using System.Drawing.Design;
using IxmeVex.Framework.Windows.Forms.General;

namespace IxmeVex.Framework.Windows.Forms.Controls.Docking.Serialization
{
	public class ToolItemPersistData
	{
		private string							 _strName;
		private bool                             _visible;
		private string							 _strText;
		private ToolStripItemDisplayStyle        _displayStyle;
		private bool                             _bAppendAccelerator;

		public ToolItemPersistData() {}
		
		public ToolItemPersistData(ToolStripItem item)
		{
			_strName			= item.Name;
			_displayStyle		= item.DisplayStyle;
			_strText			= item.Text;
			// Stays false for any item that is not a UDEToolbarButton.
			_bAppendAccelerator = false;

			UDEToolbarButton udeButton = item as UDEToolbarButton;

			if (udeButton != null)
			{
				_bAppendAccelerator = udeButton.AppendAccelerator;
				// For the two UDE types visibility is taken from ItemIsVisible; other items store
				// their plain Visible value.
				_visible			= udeButton.ItemIsVisible;
			}
			else
			{
				UDEToolbarControl udeControl = item as UDEToolbarControl;
				
				if (udeControl != null)
					_visible = udeControl.ItemIsVisible;
				else
                    _visible = item.Visible;
			}
		}

		[XmlElement]
		public string Name
		{
			get { return _strName; }
			set { _strName = value; }
		}
		
		[XmlElement]
		public bool Visible
		{
			get { return _visible; }
			set { _visible = value; }
		}

		[XmlElement]
		public string Text
		{
			get { return _strText; }
			set { _strText = value; }
		}

		[XmlElement]
		public ToolStripItemDisplayStyle DisplayStyle
		{
			get { return _displayStyle; }
			set { _displayStyle = value; }
		}

		[XmlElement]
		public bool AppendAccelerator
		{
			get { return _bAppendAccelerator; }
			set { _bAppendAccelerator = value; }
		}
		
		public void Deserialize(ToolStripItem item)
		{
			item.Name = _strName;
			// Visible is set on every item, and ItemIsVisible is also set for the UDE types. The
			// stored AppendAccelerator reaches buttons only.
			item.Visible = _visible;
			item.Text = _strText;
			item.DisplayStyle = _displayStyle;
           
			UDEToolbarButton udeButton = item as UDEToolbarButton;

			if (udeButton != null)
			{
				udeButton.AppendAccelerator = _bAppendAccelerator;
				udeButton.ItemIsVisible = _visible;
			}
			else
			{
				UDEToolbarControl udeControl = item as UDEToolbarControl;
				
				if (udeControl != null)
				udeControl.ItemIsVisible = _visible;
			}
		}
	}
}
