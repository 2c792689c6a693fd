/*
 * Captures one monitor's full bounds, working area, device name and primary flag in an
 * XML-serializable form. It measures how much a saved window overlaps this monitor against the
 * working area, but derives the window's monitor-relative rectangle from the full screen bounds.
 */
using System.Drawing;
using System.Xml;
using System.Xml.Serialization;
using System.Windows.Forms;
using IxmeVex.Helpers.Xml.Serialization;

namespace IxmeVex.Framework.Windows.Forms.Controls.Docking.Serialization
{
	public class ScreenControlData
	{
		private bool _primary = false;
		private string _deviceName;
		/// <summary>
		/// Both rectangles start out empty, so an instance built by the serializer or from a null
		/// screen still has non-null bounds to delegate to.
		/// </summary>
		private PersistableRectangle _screenBounds = new PersistableRectangle(Rectangle.Empty);
		private PersistableRectangle _workingBounds = new PersistableRectangle(Rectangle.Empty);
 
		public ScreenControlData() {}
		public ScreenControlData(Screen screen)
		{
			// A null screen leaves every field at its default: empty rectangles, no device name
			// and not primary.
			if(screen != null)
			{
				_screenBounds = new PersistableRectangle(screen.Bounds);
				_workingBounds = new PersistableRectangle(screen.WorkingArea);
				_deviceName = screen.DeviceName;
				_primary = screen.Primary;
			}
		}

		public double IntersectRectRate(Rectangle WindowRect)
		{
			return _workingBounds.IntersectRectRate(WindowRect);
		}
		public Rectangle ClientRect(Rectangle WindowRect)
		{
			return _screenBounds.ClientRect(WindowRect);
		}

		[XmlElement]
		public PersistableRectangle Bounds
		{
			get{return _screenBounds;} 
			set{_screenBounds = value;}
		}
		[XmlElement]
		public PersistableRectangle WorkingArea
		{
			get{return _workingBounds;}
			set{_workingBounds = value;}
		}
		[XmlElement]
		public bool Primary
		{
			get {return _primary;}
			set {_primary = value;}
		}
		[XmlElement]
		public string DeviceName
		{
			get{return _deviceName;}
			set{_deviceName = value;}
		}
	}
}
