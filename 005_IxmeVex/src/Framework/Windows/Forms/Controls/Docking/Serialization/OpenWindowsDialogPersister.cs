/*
 * Keeps the window-list dialog's location, size and close-on-select option in an
 * OpenWindowsDialogData record, which the persister reads on the manager's load event and writes
 * on its store event. Between events, callers read and change the values through the persister's
 * properties. These act directly on the held record, so the next store writes whatever was set
 * last.
 */
using System.Drawing;
using System.Windows.Forms;
using System.Xml;
using System.Xml.Serialization;
using System.Xml.XPath;
using System.Drawing.Design;
using IxmeVex.Framework.Windows.Forms.General;

namespace IxmeVex.Framework.Windows.Forms.Controls.Docking.Serialization
{
	public class OpenWindowsDialogData
	{
		private	bool		   _CloseOnSel = false;
		private PersistablePoint   _Point = new PersistablePoint();
		private PersistableSize	   _Size = new PersistableSize();

		public OpenWindowsDialogData()
		{}

		public OpenWindowsDialogData(OpenWindowsDialog dlg)
		{
			_Point = new PersistablePoint(dlg.Location);
			_Size = new PersistableSize(dlg.Size);
			_CloseOnSel = dlg.GetCloseOnSel();
		}

		[XmlElement]
		public PersistablePoint Point
		{
			get { return _Point; }
			set { _Point = value; }
		}

		[XmlElement]
		public PersistableSize Size
		{
			get { return _Size; }
			set { _Size = value; }
		}

		[XmlElement]
		public bool CloseOnSel
		{
			get { return _CloseOnSel; }
			set { _CloseOnSel = value; }
		}
	}

	public class OpenWindowsDialogPersister
	{
		private DockingManagerControl _manager;
		/// <summary>
		/// Starts with defaults, so the properties work before any load takes place.
		/// </summary>
		private	OpenWindowsDialogData _OpenWindowsDialogData = new OpenWindowsDialogData();

		public OpenWindowsDialogPersister(DockingManagerControl manager)
		{	
			_manager = manager;
			_manager.Persistance.PersistanceStateChanged += new PersistanceManager.PersistanceStateChangeEventHandler(_local_PersistanceStateChange);
		}

		private void  _local_PersistanceStateChange(object stgObject, PersistanceManagerEventArgs e)
		{
			PersistStateStgObject stateObject = stgObject as PersistStateStgObject;					

			if (e.LoadState)
			{
				using (PersistanceXMLManagerObject xmlPersistance = new PersistanceXMLManagerObject(stateObject))
				{
					OpenWindowsDialogData OpenWindowsDialogData = xmlPersistance.Deserialize(typeof(OpenWindowsDialogData)) as OpenWindowsDialogData;

					// When the load yields no record, a fresh default record replaces the old one,
					// so values from an earlier layout are not kept.
					if (OpenWindowsDialogData != null)
					{
						_OpenWindowsDialogData = OpenWindowsDialogData;
					}
					else
					{
						_OpenWindowsDialogData = new OpenWindowsDialogData();
					}
				}
			}
			else if (e.StoreState)
			{
				using (PersistanceXMLManagerObject xmlPersistance = new PersistanceXMLManagerObject(stateObject))
				{
					if (_OpenWindowsDialogData != null)
					{
						xmlPersistance.Serialize(_OpenWindowsDialogData);	
					}
				}
			}
		}

		public Point Point
		{
			get
			{
				if (_OpenWindowsDialogData != null)
				{
					return _OpenWindowsDialogData.Point;
				}
				return new Point();
			}

			// Changes the held PersistablePoint's fields in place instead of replacing the object.
			set
			{
				if (_OpenWindowsDialogData != null)
				{
					_OpenWindowsDialogData.Point.X = value.X;
					_OpenWindowsDialogData.Point.Y = value.Y;
				}
			}
		}

		public Size Size
		{
			get
			{
				if (_OpenWindowsDialogData != null)
				{
					return _OpenWindowsDialogData.Size;
				}

				return new Size();
			}

			// Changes the held PersistableSize's fields in place, so its width and height match
			// the value given.
			set
			{
				if (_OpenWindowsDialogData != null)
				{
					_OpenWindowsDialogData.Size.Width = value.Width;
					_OpenWindowsDialogData.Size.Height = value.Height;
				}
			}
		}

		public bool CloseOnSel
		{
			get
			{
				if (_OpenWindowsDialogData != null)
				{
					return _OpenWindowsDialogData.CloseOnSel;
				}

				return false;
			}

			set
			{
				if (_OpenWindowsDialogData != null)
				{
					_OpenWindowsDialogData.CloseOnSel = value;
				}
			}
		}
	}
}
