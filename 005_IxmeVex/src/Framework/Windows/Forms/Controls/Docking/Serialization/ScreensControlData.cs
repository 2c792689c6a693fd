/*
 * Records every attached monitor at save time, then maps a persisted window rectangle onto the
 * monitors attached now. FitRectangleToCurrentScreens picks the saved screen whose working area
 * overlaps the rectangle most. It converts the rectangle relative to that saved screen, then
 * offsets it by the location of the current screen at the same index. Saved and current screens
 * are matched only by their position in Screen.AllScreens. Screens must be filled, by the saving
 * constructor or by XML deserialization, before fitting is called.
 */
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using System.Xml.Serialization;

namespace IxmeVex.Framework.Windows.Forms.Controls.Docking.Serialization
{
	public class ScreensControlData
	{
		private ScreenControlData[] _screens;

		public ScreensControlData() { }
		/// <summary>
		/// With bToSave false, and with the parameterless constructor, _screens stays null until
		/// the serializer sets it.
		/// </summary>
		public ScreensControlData(bool bToSave)
		{
			if(bToSave)
			{
				List<ScreenControlData> screens = new List<ScreenControlData>();
				foreach(Screen scr in Screen.AllScreens)
					screens.Add(new ScreenControlData(scr));
				_screens = screens.ToArray();
			}
		}

		[XmlArray]
		public ScreenControlData[] Screens
		{
			get{return _screens;}
			set{_screens = value;}
		}

		/// <summary>
		/// Returns false and leaves the ref argument untouched when no saved screen overlaps the
		/// rectangle at a rate above zero.
		/// </summary>
		public bool FitRectangleToCurrentScreens(Rectangle rectFromPersistance, ref Rectangle rectBasedOnCurrentScreens)
		{
			// find nearest original screen
			int iNearestScreenIndex = FindNearestOriginalScreen(rectFromPersistance);
			// create a basic bounds translation from the data
			if(iNearestScreenIndex != -1)
			{
				Rectangle rectFromPersistanceInOriginalScreen = _screens[iNearestScreenIndex].ClientRect(rectFromPersistance);

				// get the rect from the currentScreen
				rectBasedOnCurrentScreens = GetRectFromCurrentScreens(iNearestScreenIndex, rectFromPersistanceInOriginalScreen);
				return true;
			}
			return false;
		}

		private Rectangle GetRectFromCurrentScreens(int iScreenIndex, Rectangle ClientRect)
		{
			int iScreenToUse = iScreenIndex;
			// Clamps to the last current monitor when fewer are attached now. For example, saved
			// index 2 with only two current screens uses index 1.
			if(iScreenToUse >= Screen.AllScreens.Length)iScreenToUse = Screen.AllScreens.Length - 1;
			Point pt = Screen.AllScreens[iScreenToUse].Bounds.Location;
			// For example, a current screen at (1920,0) and a relative rect of (100,50,800,600)
			// give (2020,50,800,600).
			return (new Rectangle(pt.X + ClientRect.X, pt.Y + ClientRect.Y, ClientRect.Width, ClientRect.Height));
		}

		private int FindNearestOriginalScreen(Rectangle WindowRect)
		{
			int iRet = -1;
			// Because the rate starts at zero and must be strictly exceeded, a rectangle with no
			// positive overlap yields -1. On equal rates the earlier index is kept.
			double dRate = 0.0f;
			for(int i = 0;i < _screens.Length;i++)
			{
				double dTemp = _screens[i].IntersectRectRate(WindowRect);
				if(dTemp > dRate)
				{
					dRate = dTemp;
					iRet = i;
					// Stops at the first screen reaching a rate of 1.0 or more, so later screens
					// are not examined.
					if(dRate >= 1.0)break;
				}
			}
			return iRet;
		}
	}
}
