/*
 * Keeps a bitmap and its Base64 text form in step: setting either BM or Base64String regenerates
 * the other, and the default constructor leaves both null. Conversion goes through an in-memory
 * BMP stream. Failures are written to the console and give null instead of throwing, so BMValid
 * tells whether a bitmap is present. Decoded bitmaps have the colour RGB 192,192,192 made
 * transparent.
 */
using System;
using System.Drawing;


namespace IxmeVex.NetGUI
{
  public class TBBitmapConverter
  {
    private const int iRedColor = 192;
    private const int iGreenColor = 192;
    private const int iBlueColor = 192;

    public TBBitmapConverter() 
    {
      _strBase64String = null; 
      _bitmap = null;
    }
    public TBBitmapConverter(string strBase64Stream)
    {
      Base64String = strBase64Stream;
    }
    public TBBitmapConverter(Bitmap bitmap)
    {
      BM = bitmap;
    }

    public static string CreateBase64StringFromBM(Bitmap bitmap)
    {
      string strBase64Stream = null;

      try
      {
        System.IO.MemoryStream ms = new System.IO.MemoryStream();
        bitmap.Save(ms, System.Drawing.Imaging.ImageFormat.Bmp);
        // GetBuffer returns the stream's whole internal array, which can be longer than the data
        // written, so only ms.Length bytes are encoded.
        strBase64Stream = Convert.ToBase64String(ms.GetBuffer(), 0, (int)ms.Length);
        ms.Close();
      }
      catch (System.Exception e)
      {
        System.Console.WriteLine("{0}", e.Message);
      }
      return (strBase64Stream);
    }


    public static Bitmap CreateBMFromBase64String(string strBase64Stream)
    {
      Bitmap bitmap = null;

      try
      {
        System.IO.MemoryStream ms = 
          new System.IO.MemoryStream(Convert.FromBase64String(strBase64Stream));
        bitmap = new Bitmap(ms);
        // Only pixels exactly equal to RGB 192,192,192 become transparent; any other shade stays
        // opaque.
        bitmap.MakeTransparent(_TranparentColor);
        ms.Close();
      }
      catch (System.Exception e)
      {
        System.Console.WriteLine("{0}", e.Message);
      }
      return (bitmap);
    }


    private static System.Drawing.Color
      _TranparentColor = Color.FromArgb(iRedColor, iGreenColor, iBlueColor);

    public Bitmap BM
    {
      set 
      { 
        _bitmap = value;
        // Setting null makes Save throw inside CreateBase64StringFromBM; the exception is caught
        // there, so the string also becomes null.
        _strBase64String = CreateBase64StringFromBM(value);
      }
      get { return (_bitmap); } 
    }
    public bool BMValid
    {
      get { return (_bitmap != null); }
    }

    public string Base64String
    {
      set
      {
        _strBase64String = value;
        // A null or malformed string leaves _bitmap null while _strBase64String keeps the given
        // value; check BMValid after setting.
        _bitmap = CreateBMFromBase64String(value);
      }
      get { return (_strBase64String); }
    }
    private Bitmap _bitmap;
    private string _strBase64String;
  }
}
