/*
 * Keeps an 8000-byte screen image of 200 rows of 40 bytes, six pixels per byte, and moves it
 * between files, drawing routines and a bitmap. Loading reads a file into hiresRam, either raw or
 * after skipping a tape header, and saving writes hiresRam back, with a header when the extension
 * is .TAP. The line, fill and pixel routines all change hiresRam through drawPixel and read it
 * through getPixel. DrawRam turns hiresRam into 24-bit RGB in HiresScreenOriginalBitmap, reading
 * bytes with bit 6 clear as ink, paper or blink attributes. initDrawRam must run before DrawRam,
 * and blinktime sets which blink phase is drawn.
 */
using System;
using System.IO;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Imaging;


namespace orichir
{
    class OricGraf
    {

        public int oricHiresWidth = 240;
        public int oricHiresHeight = 200;
	/// <summary>
	/// 8000 is 40 bytes per row times 200 rows, because 240 pixels at 6 pixels per byte need 40
	/// bytes.
	/// </summary>
	public readonly int oricHiresSize = 8000;
	/// <summary>
	/// DrawRam reads this to choose the blink phase; nothing in this class changes it.
	/// </summary>
	public bool blinktime;
	public double counter;
	/// <summary>
	/// Masks indexed by x % 6: pixel 0 of a byte is bit 5 and pixel 5 is bit 0, so bits 6 and 7
	/// never hold pixels.
	/// </summary>
	public readonly byte[] Bitpos = { 32,16,8,4,2,1};
	byte oricHiresWidthPixel,oricHiresHeightPixel;
  public byte HiresPixelPerByte;
  /// <summary>
  /// DrawRam's render target; a 240-pixel row at 3 bytes per pixel is 720 bytes, a multiple of 4,
  /// so rows carry no padding.
  /// </summary>
  public Bitmap HiresScreenOriginalBitmap;

 /// <summary>
 /// Zoomed bitmap, rebuilt by Setzoomfactor at zoom times the screen size; nothing in this class
 /// draws into it.
 /// </summary>
 public  Bitmap HiresScreenOriginalBitmapX; 
 /// <summary>
 /// Staging copy of the bitmap's pixels, 240*200*3 = 144000 bytes, which equals the stride of 720
 /// times 200 rows that DrawRam copies.
 /// </summary>
 byte[] rgbValues;
 /// <summary>
 /// Screen bytes at row*40 + column; every routine here reads or writes pixels through this array.
 /// </summary>
 public byte[] hiresRam;
 public byte zoomfactor;


	public OricGraf ()
	{
     counter = 0;
	    oricHiresWidthPixel = 240;
	    oricHiresHeightPixel = 200;
     HiresPixelPerByte =6;
	   zoomfactor = 2;

      HiresScreenOriginalBitmap= new Bitmap(oricHiresWidthPixel,oricHiresHeightPixel,System.Drawing.Imaging.PixelFormat.Format24bppRgb);
      rgbValues = new byte[HiresScreenOriginalBitmap.Width*HiresScreenOriginalBitmap.Height*3];

      // With zoomfactor 2 the zoomed bitmap is 480 by 400.
      Setzoomfactor(zoomfactor);


      hiresRam = new byte[oricHiresSize] ;
				
	}

/// <summary>
/// Saves hiresRam to pathNew. For a .TAP extension it first writes the 14 header bytes and the
/// zero-terminated file name, and otherwise it writes the 8000 bytes alone. It returns false only
/// when the name is too long.
/// </summary>
public bool writeTapeFile(string pathNew,string extension){

    string name = System.IO.Path.GetFileName(pathNew);

    byte[] TapeHead_whithout_Name = new byte[14];


    byte[] TapeHead_Name = new byte[16];
    TapeHead_whithout_Name[0]=0x16;
    TapeHead_whithout_Name[1]=0x16;
    TapeHead_whithout_Name[2]=0x16;
    TapeHead_whithout_Name[3]=0x16; // 3sync_byte
       TapeHead_whithout_Name[4]=0x24; //$
       TapeHead_whithout_Name[5]=0; //0
       TapeHead_whithout_Name[6]=0; //0
    TapeHead_whithout_Name[7]=0x80;
       TapeHead_whithout_Name[8]=0; //0
       // 0xA000 to 0xBF3F spans 0x1F40 = 8000 bytes, the length of hiresRam.
       TapeHead_whithout_Name[9]=0xBF; // End Address HI Byte
       TapeHead_whithout_Name[10]=0x3F; // End Address LOW Byte
    TapeHead_whithout_Name[11]=0xA0; // Start Address HI Byte
       TapeHead_whithout_Name[12]=0; //0   Start Address LOW Byte
       TapeHead_whithout_Name[13]=0; //0
     

  // The whole file name, extension included, goes into the header; at most 15 characters leaves
  // room for the zero byte in the 16-byte buffer.
  if (name.Length > 15) {
  MessageBox.Show ("file name too long. Must be < 16. file not saved");
  return false;
  }

    // copy Whole Name to TapeHead_Name
    int i = 0;
    // Each char is cast to a byte, so only its low 8 bits are kept.
    while ((i < name.Length) && (i < 16))
      TapeHead_Name[i] = (byte)(name[i++]);

    // add "0" string closing
    TapeHead_Name[i++] = 0;

try
  {
  using (FileStream fs = new FileStream(pathNew, FileMode.Create, FileAccess.Write))
  {
		    
  // The comparison ignores case; i now counts the name bytes plus the terminator, so "pic.tap"
  // writes 8 name bytes.
  if (extension.ToUpper() == ".TAP")
		    {
		    fs.Write(TapeHead_whithout_Name, 0, TapeHead_whithout_Name.Length);
		    fs.Write(TapeHead_Name, 0, i);
		    }
  fs.Write(hiresRam, 0, hiresRam.Length);
  }
      }

    catch (FileNotFoundException ex)
      {
    // Only this exception type is handled here; other exceptions from opening or writing reach the
    // caller.
    Console.WriteLine(ex.Message);
      }

return true;
}

	public bool TapeHeader(byte[] rawFile){
		bool erreur=true;

		return erreur;
	}

/// <summary>
/// Image extensions (.BMP, .JPG, .PNG, any case) are loaded into BitmapFile and hiresRam is left
/// unchanged. Any other extension is read whole and parsed as a tape by HiresRamFromTape. Returns
/// false only when the file is not found.
/// </summary>
public bool readTapeFile(string pathSource,string extension,ref Bitmap BitmapFile)
      {
      bool retour = true;

      int iBytesRead;
      byte[] rawFile = null;

        if ((extension.ToUpper() != ".BMP") && (extension.ToUpper() != ".JPG") && (extension.ToUpper() != ".PNG"))
          {
          try
            {

              using (FileStream fs = new FileStream(pathSource, FileMode.Open, FileAccess.Read))
              {

              // Read the source file into a byte array.

                rawFile = new byte [fs.Length];
                int numBytesToRead = (int)fs.Length;

                 iBytesRead = fs.Read(rawFile, 0, numBytesToRead);

                if (iBytesRead != numBytesToRead)
                  {
                  }

              }

            } 
                

          catch (FileNotFoundException ex)
            {
            Console.WriteLine(ex.Message);
            return false;
            }


        // HiresRamFromTape always returns false, so retour is always true here.
        retour = !HiresRamFromTape(rawFile, ref  hiresRam);
}
else
    {
    
    // Bitmap.FromFile returns an Image, which is cast to Bitmap for the ref parameter.
    BitmapFile = (Bitmap)(Bitmap.FromFile(pathSource));

    }
return retour;
      }

/// <summary>
/// Reads the whole file and copies it into hiresRam with no header handling; returns false for a
/// missing or empty file.
/// </summary>
public bool readRawFile(string pathSource,string extension,ref Bitmap BitmapFile)
      {

      int iBytesRead;
      byte[] rawFile = null;
     

      try
        {

          using (FileStream  fs = new FileStream(pathSource, FileMode.Open, FileAccess.Read))
          {

          // Read the source file into a byte array.

            rawFile = new byte [fs.Length];
            int numBytesToRead = (int)fs.Length;

             iBytesRead = fs.Read(rawFile, 0, numBytesToRead);

            if (iBytesRead != numBytesToRead)
              {
              }

          }

        } 
            

      catch (FileNotFoundException ex)
        {
        Console.WriteLine(ex.Message);
        return false;
        }

		return HiresRamFromRawFile(rawFile, ref  hiresRam);
      }

		/// <summary>
		/// Copies at most oricHiresSize bytes. A 10000-byte file fills all 8000 bytes and the rest
		/// are ignored, while a 100-byte file overwrites only bytes 0 to 99 and leaves the others
		/// as they were.
		/// </summary>
		bool HiresRamFromRawFile(byte[] rawFile, ref byte[] hiresram)
      {
		int index = 0;
		
		if (rawFile.Length != 0)
		{
		for (int i = 0; i < rawFile.Length; i++)
		  if (index < oricHiresSize)
			hiresram[index++] = rawFile[i];

		return true;
		}
		else
		return false;
	  }

		/// <summary>
		/// Walks the header the way writeTapeFile lays it out: sync bytes, 0x24, two skipped bytes,
		/// two type bytes, two addresses, one skipped byte, then the name up to a zero. Any
		/// mismatch sets erreur, and the user may then load the whole file as raw data instead.
		/// Data after the header is copied into hiresram, up to 8000 bytes.
		/// </summary>
		bool HiresRamFromTape(byte[] tapefile, ref byte[] hiresram)
      {


		
          
		int startaddr,endaddr;

      startaddr=0;
      endaddr = 0;

      byte index=0;
      bool erreur = false;


          int headerIndex = 0;
char[] tapeName = new char[16];




     int iImageOffset=0;

      // A file that ends inside the header is not a tape.
      try {
      		// on passe les sync bytes
		while (tapefile[headerIndex] == 0x16)
        headerIndex++;

		// After the sync bytes of writeTapeFile's header, headerIndex is 4 here, and 5 after the
		// increment.
		if (tapefile[headerIndex++]!=0x24 )
			erreur= true;

       
       headerIndex++;
       headerIndex++;
  
      // Two increments skip offsets 5 and 6, so offset 7 is checked here; writeTapeFile puts 0x80
      // there.
      if ((tapefile[headerIndex]!=0) && (tapefile[headerIndex]!= 0x80)) erreur= true;
      headerIndex++;

      if ((tapefile[headerIndex]!=0) &&( tapefile[headerIndex]!=0x80) && (tapefile[headerIndex]!=0xC7)) erreur= true;

      headerIndex++;

      // The pair is built reversed, so on a little-endian host the first file byte is the high
      // byte. writeTapeFile's header gives startaddr 0xBF3F and endaddr 0xA000, so the difference
      // below is positive.
      startaddr = BitConverter.ToUInt16(new byte[2] { tapefile[headerIndex+1],tapefile[headerIndex] }, 0);
      headerIndex+=2;
      endaddr = BitConverter.ToUInt16(new byte[2] { tapefile[headerIndex+1],tapefile[headerIndex] }, 0);


      if ((startaddr - endaddr) <= 0) erreur= true;
      
          headerIndex += 2;
          // Skips the byte after the second address; the name begins at offset 14 for
          // writeTapeFile's header.
          headerIndex ++;



      // index is a byte limited to 16 characters; the loop stops on the terminator and leaves
      // headerIndex pointing at it.
      while ((tapefile[headerIndex] !=0x00)  && (index < 16))
        tapeName[index++] = (char)tapefile[headerIndex++];
      }
      catch (IndexOutOfRangeException) { erreur = true; }
          


       // Steps past the terminator: for the name "pic.tap" at offsets 14 to 20, the zero is at 21
       // and the image data starts at 22.
       headerIndex ++;
	  
	  DialogResult resulat= DialogResult.Cancel;
      if (erreur)
 {
	  // Yes restarts the copy at offset 0 so the whole file is taken as image data; No skips the
	  // copy below.
	  resulat=MessageBox.Show("This file no seems to be a 'TAPE' file format\n\r Do you want to open it as a row binary file ?", "File Format",  MessageBoxButtons.YesNo,    MessageBoxIcon.None);
	  if( resulat == DialogResult.Yes){
	headerIndex=0;
	}
}

      // resulat stays Cancel when the header parsed, so the copy runs in that case too.
      if (resulat != DialogResult.No)
      {
        // When headerIndex is above zero, the loop bound lets the read index reach
        // tapefile.Length; the catch below ends the copy at that point, after every data byte is
        // copied.
        try { 
        while ((iImageOffset <= tapefile.Length - headerIndex) && (iImageOffset < oricHiresSize))
          {
          if (tapefile.Length == iImageOffset)
            
              break;
          
          hiresram[iImageOffset] = tapefile[headerIndex + iImageOffset];


          iImageOffset++;
          }
          }
        catch (Exception)
          {
          }
      }

	        return false;
		
	  }


	  /// <summary>
	  /// Maps the eight colour names used by colorFromByte to RGB. Any other string gives
	  /// default(Color), whose R, G and B are 0, so DrawRam draws it black.
	  /// </summary>
	  Color ColorFromStringColor(string color){
	   Color TColor = new Color();
       switch (color){
          case "black":
            TColor = Color.Black;
            break;
          case "white":
            TColor = Color.White;
            break;
          case "#2BFF2D":
            // Alpha is 0, but DrawRam copies only R, G and B into a 24-bit bitmap, so alpha has no
            // effect.
            TColor = Color.FromArgb(0x00, 0x2B, 0xFF, 0x2D);
            break;
          case "red":
            TColor = Color.Red;
            break;
          case "magenta":
            TColor = Color.Magenta;
            break;
          case "blue":
            TColor = Color.Blue;
            break;
          case "yellow":
            TColor = Color.Yellow;
            break;
          case "cyan":
            TColor = Color.Cyan;
            break;             
          } 
      return (TColor);
    }

	/// <summary>
	/// Pairs each colour with its complement: black/white, red/cyan, blue/yellow and the
	/// green/magenta pair. Unknown names give "".
	/// </summary>
	string  invertedColor(string stringcolor){
	string color="";
	 switch (stringcolor){
          case "black":
            color="white";
            break;
          case "white":
            color="black";
            break;
          case "#2BFF2D":
            color = "magenta";
            break;
          case "magenta":
            color = "#2BFF2D";
            break;
          case "red":
            color = "cyan";
            break;
          case "blue":
            color = "yellow";
            break;
          case "yellow":
            color = "blue";
            break;
          case "cyan":
            color = "red";
            break;             
          } 
   return color;
	}

/// <summary>
/// The low three bits pick the colour: 0x00 to 0x07 give ink colours and 0x10 to 0x17 give the same
/// list for paper. 0x08, 0x18 and unlisted values return "".
/// </summary>
string  colorFromByte(byte bytecolor){
	string color="";
	switch	(bytecolor){
	// mode normall
	    case 0x00:
         color="black";
            break;
          case 0x01:
            color="red";
            break;
          case 0x02:
            color="#2BFF2D";
            break;
          case 0x03:
            color="yellow";
            break;
          case 0x04:
            color="blue";
            break;
          case 0x05:
            color="magenta";
            break;
          case 0x06:
             color="cyan";
            break;  
          case 0x07:
            color="white";
            break;         
			case 0x08:
            break; 
 // mode inverse
          case 0x10:
            color="black";
            break;
          case 0x11:
            color="red";
            break;
          case 0x12:
            color="#2BFF2D";
            break;
          case 0x13:
            color="yellow";
            break;
          case 0x14:
            color="blue";
            break;
          case 0x15:
            color="magenta";
            break;
          case 0x16:
             color="cyan";
            break;  
          case 0x17:
            color="white";
            break;            
			case 0x18:
            break; 
			// 0x80
		    case 0x80:
         // The 0x80 and 0x90 groups give the complement of the matching low-bit colour, e.g. 0x81
         // is cyan where 0x01 is red. DrawRam clears bit 7 before calling, so it only reaches the
         // first two groups.
         color="white";
            break;
          case 0x81:
            color="cyan";
            break;
          case 0x82:
            color="magenta";
            break;
          case 0x83:
            color="blue";
            break;
          case 0x84:
            color="yellow";
            break;
          case 0x85:
            color="#00FF00";
            break;
          case 0x86:
            color="red";
            break;
          case 0x87:
             color="black";
            break;  
			case 0x88:
            break; 
 // mode inverse
          case 0x90:
            color="white";
            break;
          case 0x91:
            color="cyan";
            break;
          case 0x92:
            color="magenta";
            break;
          case 0x93:
            color="blue";
            break;
          case 0x94:
            color="yellow";
            break;
          case 0x95:
            color="#00FF00";
            break;
          case 0x96:
            color="red";
            break;
          case 0x97:
             color="black";
            break;  
			case 0x98:
            break; 
	}
	return color;
	}

/// <summary>
/// Sizes are computed in int, so even zoom 255 gives 61200 by 51000 without overflow; zoom 0 asks
/// for a 0-by-0 bitmap, which the Bitmap constructor rejects with an ArgumentException.
/// </summary>
public void	Setzoomfactor(byte zoom)
	{
	    zoomfactor = zoom;
      // The old bitmap is disposed before it is replaced, to release its GDI+ memory.
      if (HiresScreenOriginalBitmapX != null) HiresScreenOriginalBitmapX.Dispose();
      HiresScreenOriginalBitmapX = new Bitmap(oricHiresWidthPixel*zoomfactor, oricHiresHeightPixel*zoomfactor, System.Drawing.Imaging.PixelFormat.Format32bppArgb);
	}


/// <summary>
/// Sets pixels (mode 1) along a line whose x only increases and whose y only increases. It draws
/// nothing when x2 &lt; x1. Tracing (0,0)-(4,2): d starts at -4 with inc1 4 and inc2 -8, giving
/// pixels (0,0), (1,1), (2,1), (3,2), (4,2).
/// </summary>
public void tracerSegment(int x1, int y1, int x2, int y2) {

//------------------------------------------------------------------------
// Tracé de segment par l'algorithme de Bresenham pour toutes les directions
//------------------------------------------------------------------------
		int x, y, inc1, inc2;
		int dx,d,dy;
dx = x2 - x1;
dy = y2 - y1;
y=y1;
d = -dx;
inc1 = dy * 2;
inc2 = -dx * 2;

for (x=x1;x<=x2;x++)

{

	   drawPixel(x,y,1);
        if (d + inc1 >= 0) {
            y++;
            d += inc2;
        }
        d += inc1;
        

}
    }

	    /// <summary>
	    /// Bresenham line for any direction, drawing longest+1 pixels with drawPixel mode rd.
	    /// dx1/dy1 is the diagonal step and dx2/dy2 the straight step along the longer axis.
	    /// </summary>
	    public void drawLine(int x, int y, int x2, int y2 ,byte rd) {

        int w = x2 - x;
        int h = y2 - y;
        int dx1 = 0, dy1 = 0, dx2 = 0, dy2 = 0;
        if (w < 0) dx1 = -1; else if (w > 0) dx1 = 1;
        if (h < 0) dy1 = -1; else if (h > 0) dy1 = 1;
        if (w < 0) dx2 = -1; else if (w > 0) dx2 = 1;
        int longest = Math.Abs(w);
        int shortest = Math.Abs(h);
        // Equal spans fall here too: shortest then equals longest, so every step is diagonal.
        if (!(longest > shortest)) {
            longest = Math.Abs(h);
            shortest = Math.Abs(w);
            if (h < 0) dy2 = -1; else if (h > 0) dy2 = 1;
            dx2 = 0;            
        }
        // Starting at half of longest centres the rounding. For (0,0)-(4,2) the numerator runs 2,
        // 4→0, 2, 4→0, 2, drawing (0,0), (1,1), (2,1), (3,2), (4,2).
        int numerator = longest >> 1;
        for (int i = 0; i <= longest; i++) {
            drawPixel(x, y,rd);
            numerator += shortest;
            if (!(numerator < longest)) {
                numerator -= longest;
                x += dx1;
                y += dy1;
            } else {
                x += dx2;
                y += dy2;
            }
        }
    }

    
	 /// <summary>
	 /// Scanline fill of the region whose pixels read as old, using explicit stacks. Each popped
	 /// seed is widened left and right into a span, the span is drawn, and one seed is pushed for
	 /// each run of old pixels in the rows above and below. In textured mode only pixels with i+py
	 /// even get rd, giving a checkerboard.
	 /// </summary>
	 public void floodfill(int x, int y , byte old  , byte rd, bool textured) {

// Index 0 of each stack is unused because FloodfillDepth is incremented before each push.
int lengthFloodfill = 32000;
int[] FloodfillStackX = new int[lengthFloodfill];
int[] FloodfillStackY = new int[lengthFloodfill];
bool spanLeft=false, spanRight=false, spanL2=false, spanR2=false;
int FloodfillDepth = 0;
int px=x,py=y,x1,x2;

        // getPixel returns 1 off screen, so off-screen pixels count as boundary when old is 0.
        if (getPixel(x,y,old) != old)  return;

FloodfillDepth++;
FloodfillStackX[FloodfillDepth]=x;
FloodfillStackY[FloodfillDepth]=y;

while ((FloodfillDepth>0) && ( FloodfillDepth < (lengthFloodfill+1)))
{

px = FloodfillStackX[FloodfillDepth];
py = FloodfillStackY[FloodfillDepth];
// A seed outside rows 0 to 199 ends the whole fill, not just that seed; the py > 0 and py < 199
// tests below stop such seeds from being pushed.
if ((py > 199) || (py < 0)) return;

FloodfillDepth--;
if (getPixel(px,py,old) == old)

  {
  // x1 grows right up to column 239 and x2 grows left down to column 0 while the neighbour still
  // reads as old.
  x1 = px;
  x2 = px;
  while ((getPixel(x1+1,py,old) == old) && (x1 < 239) )  x1++;
  while ((getPixel (x2-1,py,old) == old) && (x2 > 0) ) x2--;
  spanLeft=false;
        spanRight=false;
        spanL2 = false;
        spanR2 = false;
        int i;
        for (i=x2;i<(x1+1);i++)
          {

          // drawPixel ignores mode 3, so those checkerboard pixels keep their old value.
          if (textured)
            {
            if (i%2 == 1)
              {
              if (py%2 == 1)
                drawPixel(i,py,rd);
              else
                drawPixel(i,py,3);
              }
            else
              {
              if (py%2 == 1)
                drawPixel(i,py,3);
              else
                drawPixel(i,py,rd);
              }
            }
          else
            drawPixel(i,py,rd);

          // spanLeft marks a run of old pixels above, and spanL2 becomes true when that run ends.
          // The seed is pushed at i-1, the run's last pixel. For a span 10 to 14 with old pixels
          // above at 11, 12 and 14, seeds go to 12 here and to 14 after the loop.
          if ((getPixel(i,py-1,old) == old) && (py > 0))
            {
            spanLeft=true;
      spanL2 = false;
            }
          else
            spanL2 = true;

          
          if ((spanLeft) && (spanL2) )
            {
            spanLeft=false;

FloodfillDepth++;
FloodfillStackX[FloodfillDepth]=i-1;
FloodfillStackY[FloodfillDepth]=py-1;


            }

           if ((getPixel(i,py+1,old) == old) && (py < 199))
            {
            spanRight=true;
      spanR2 = false;
            }
           else
            spanR2 = true;

        if ((spanRight) && (spanR2))
            {
            spanRight=false;


FloodfillDepth++;
FloodfillStackX[FloodfillDepth]=i-1;
FloodfillStackY[FloodfillDepth]=py+1;

            }
          }
        // After the loop i is x1+1, so this pushes x1 when a run above reaches the end of the
        // span; the test below does the same for the row below.
        if (!spanL2)
          {

FloodfillDepth++;
FloodfillStackX[FloodfillDepth]=i-1;
FloodfillStackY[FloodfillDepth]=py-1;
          }
          if (!spanR2)
          {
FloodfillDepth++;
FloodfillStackX[FloodfillDepth]=i-1;
FloodfillStackY[FloodfillDepth]=py+1;
        }


          }
}
}
 







/// <summary>
/// No range check beyond the array's own: an address of 8000 or more throws
/// IndexOutOfRangeException.
/// </summary>
public int readBite(UInt32 byteAddress)
  {
  int rs;
  rs= hiresRam[byteAddress];
  return rs;
  }

  /// <summary>
  /// Returns the pixel bit when rd is 0 or 1 (both branches give the same result), 0 for any other
  /// rd on screen, and 1 for any point off screen.
  /// </summary>
  public int getPixel(int x ,int y ,int rd)
    {

if (!((y < 0) || (y >= oricHiresHeight) || (x < 0) || (x >= oricHiresWidth)))
      {

			
          // on calcule de quelle pixel dans l'octet il s'agit 
          int indexBitMap = x%HiresPixelPerByte;

			// calcul sur quelle octet on se trouve
          int   indexByte = y*40+x/HiresPixelPerByte;


          // For x=13, y=2 the byte is 2*40 + 13/6 = 82 and the mask is Bitpos[1] = 16.
          byte val=hiresRam[indexByte];

          if (rd == 0)
            {
            if ((Bitpos[indexBitMap] & val) != 0)
              {
                return 1;
                }
            else
              {
                return 0;
                }
            }


          else if (rd == 1)
            {
            if ((Bitpos[indexBitMap] & val) == 0)
              {
                 return 0;
                }
            else
              {
             return 1;
                }
            
            }
		  return 0;
      }
   	return 1;
    }

/// <summary>
/// rd 1 sets the pixel, rd 0 clears it and rd 2 toggles it with XOR. Any other value, or a point
/// off screen, changes nothing.
/// </summary>
public void drawPixel (int x, int y, byte rd)
{
int mask;
int index;
byte val;
if ((y > -1) && (y < oricHiresHeight) && (x > -1) && (x < oricHiresWidth))
      {

            // The mask never touches bits 6 and 7, so drawing over an attribute byte changes its
            // low bits and so its attribute value in DrawRam.
            mask = Bitpos[x%HiresPixelPerByte];
            index = y*40+x/HiresPixelPerByte;

            val=hiresRam[index];

            if (rd == 1)
              {
                hiresRam[index]=(byte)(val | mask);
              }
            if (rd == 0)
              {
              val =(byte)(val & ~mask);
              hiresRam[index]=val;
              }
            if (rd == 2)
              {
              val =(byte)(val ^ mask);
              hiresRam[index]=val;
              }
          



      }

}

/// <summary>
/// 0x40 sets bit 6 with no pixel bits, so DrawRam draws every byte as six pixels of the row's
/// default black paper.
/// </summary>
public void clearScreen()
  {
    for (int i = 0; i < oricHiresSize; i++)hiresRam[i] = 0x40;
  }


void createHiresRam()
  {

  }
/// <summary>
/// rect, bmpData, DrawRamPtr and DrawRamBytes hold the lock state for one DrawRam call.
/// </summary>
Rectangle rect;
 BitmapData bmpData ;
System.IntPtr DrawRamPtr;
int DrawRamBytes;

/// <summary>
/// Must run before DrawRam, which locks this rectangle.
/// </summary>
public void initDrawRam()
  {

  rect = new Rectangle(0,0,HiresScreenOriginalBitmap.Width,HiresScreenOriginalBitmap.Height);
  
  
  }


public void CloseDrawRam()
  {

  }

/// <summary>
/// Loop state for DrawRam: the byte position in hiresRam and the byte being decoded.
/// </summary>
int ramindex;
byte readByte;

/// <summary>
/// Renders all 200 rows × 40 bytes into HiresScreenOriginalBitmap, 18 RGB bytes per screen byte.
/// Ink, paper and blink restart as white, black and off on each row, and attribute bytes change
/// them for the rest of that row.
/// </summary>
public void DrawRam()
  {

   bmpData = HiresScreenOriginalBitmap.LockBits(rect,System.Drawing.Imaging.ImageLockMode.ReadWrite,  HiresScreenOriginalBitmap.PixelFormat);

  DrawRamPtr = bmpData.Scan0;
 
  // Stride is 720 here, so this is 144000, the length of rgbValues.
  DrawRamBytes = Math.Abs(bmpData.Stride) * HiresScreenOriginalBitmap.Height;

// The current pixels are copied out first, so the copy back at the end writes the whole locked
// area.
System.Runtime.InteropServices.Marshal.Copy( DrawRamPtr, rgbValues,0,DrawRamBytes);

int column=0;



string pixelColor ="",blinkInk ="";





Color currentColor = new Color(); 



int rgbIndex = 0;
ramindex = 0;
bool blink=false;
 string bgcolor="", fgcolor="";
for (int y = 0; y<oricHiresHeight; y++)

  {

   fgcolor ="white";
   bgcolor="black";


blink=false;




for (column=0;column < 40;column++)
{

bool directAttribut=false,invertedAttribut=false;
string savedInk="",savedPaper="";
readByte = hiresRam[ramindex];

// Bit 7 inverts this byte only: it is removed here, and both colours are swapped to complements
// for this byte.
if (((readByte>>7)&1)!=0)
    {
      invertedAttribut= true;
      readByte -= 0x80;
    }
  // A byte with bit 6 clear is an attribute: it changes colours and draws six paper pixels, since
  // the pixel tests below need directAttribut false.
  if (((readByte>>6)&1)==0)
    directAttribut = true;
  
  if (directAttribut)
    {
      if ((readByte >= 0) &&(readByte <= 7))
       fgcolor =colorFromByte(readByte);    
      
     // Values 8 to 11 end blinking and bring back the ink saved in blinkInk, which keeps its value
     // across rows within this call.
     if ((readByte >  0x07) &&(readByte < 0x0c)) // Blink Speed
        {
        blink = false;
        if (blinkInk != "")fgcolor =blinkInk;   
        }

      // Values 12 to 15 start blinking and keep the current ink so blinking can end later.
      if ((readByte >  0x0b) &&(readByte < 0x10))
        {
        blinkInk =fgcolor;
        blink = true;
    
        }

      if ((readByte>= 0x10) &&(readByte <= 0x17))
       bgcolor =colorFromByte(readByte);     
      
 
      }

    // The saved colours are restored after the byte, so an inverse ink attribute such as 0x81 sets
    // red for later bytes but draws its own pixels with the complements.
    if (invertedAttribut)
      {
      savedInk = fgcolor;
      savedPaper = bgcolor;
  
      fgcolor = invertedColor(fgcolor);
      bgcolor=invertedColor(bgcolor);
      
      
      }

 
    
    // In the blinktime phase ink is replaced by paper, and this lasts for the rest of the row
    // until a new ink or blink-off attribute.
    if (blink)
      {

      if (!blinktime)
       pixelColor =fgcolor;
       else {
        fgcolor = bgcolor;
           }
      }

    // Bits 5 down to 0 give the byte's six pixels from left to right; a set bit draws ink and a
    // clear bit draws paper.
    if (((((readByte>>5)&1)!=0) ) && (directAttribut ==false))
       pixelColor =fgcolor;
        else
         pixelColor=bgcolor;



  currentColor = ColorFromStringColor(pixelColor);





// 24-bit GDI+ rows store each pixel as blue, green, red, so R goes at offset +2.
rgbValues[rgbIndex+2] =currentColor.R;
rgbValues[rgbIndex+1] = currentColor.G;
rgbValues[rgbIndex] = currentColor.B;






	
if (((readByte>>4)&1)!=0 &&( directAttribut ==false))
  pixelColor =fgcolor;
 else
  pixelColor=bgcolor;


  currentColor = ColorFromStringColor(pixelColor);







rgbValues[rgbIndex+3+2] =currentColor.R;
rgbValues[rgbIndex+3+1] = currentColor.G;
rgbValues[rgbIndex+3] = currentColor.B;






  

if (((readByte>>3)&1)!=0  && (directAttribut ==false))
 pixelColor =fgcolor;
 else
  pixelColor=bgcolor;

  currentColor = ColorFromStringColor(pixelColor);





rgbValues[rgbIndex+6+2] =currentColor.R;
rgbValues[rgbIndex+6+1] = currentColor.G;
rgbValues[rgbIndex+6] = currentColor.B;






if (((readByte>>2)&1)!=0 && (directAttribut ==false))
pixelColor =fgcolor;
 else
  pixelColor=bgcolor;

  currentColor = ColorFromStringColor(pixelColor);



  



rgbValues[rgbIndex+9+2] =currentColor.R;
rgbValues[rgbIndex+9+1] = currentColor.G;
rgbValues[rgbIndex+9] = currentColor.B;






if (((readByte>>1)&1)!=0 && (directAttribut ==false))
pixelColor =fgcolor;
  else
  pixelColor=bgcolor;


  currentColor = ColorFromStringColor(pixelColor);






rgbValues[rgbIndex+12+2] =currentColor.R;
rgbValues[rgbIndex+12+1] = currentColor.G;
rgbValues[rgbIndex+12] = currentColor.B;






if (((readByte>>0)&1)!=0 && (directAttribut ==false))
pixelColor =fgcolor;
  else
  pixelColor=bgcolor;

  currentColor = ColorFromStringColor(pixelColor);


  



rgbValues[rgbIndex+15+2] =currentColor.R;
rgbValues[rgbIndex+15+1] = currentColor.G;
rgbValues[rgbIndex+15] = currentColor.B;

// 18 bytes per screen byte, so 40 bytes make 720 per row; column 3 of row 1 starts at (1*40+3)*18
// = 774.
rgbIndex+=3*HiresPixelPerByte;


       
if (savedInk != "")
  fgcolor = savedInk;
if (savedPaper != "")
  bgcolor =savedPaper;   

ramindex++;
}

}

   // The pixel data is written back before UnlockBits; the unlock must follow every LockBits or
   // later locks fail.
   System.Runtime.InteropServices.Marshal.Copy(rgbValues,0, DrawRamPtr,DrawRamBytes);
  HiresScreenOriginalBitmap.UnlockBits(bmpData);


  }

private struct TapeHead_whithout_name
    {


    public byte syncByte3, syncByte2, syncByte1, syncByte;  //4 octets
    public byte zero1;
    public byte zero2;

    public byte languageType;
    public byte StartType;
    public UInt16 end_address;
    public UInt16 start_address;
    public byte zero4;

    }


}
}
