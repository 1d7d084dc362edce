using System.Collections.Generic;

namespace orichir
{
    /// <summary>
    /// Number base in which the grid shows and reads the bytes.
    /// </summary>
    enum numericMode
    {
        Decimal,
        Hexadecimal,
        Binary
    }

    /// <summary>
    /// Directions of the screen scroll buttons.
    /// </summary>
    enum HiresMove
    {
        Up,
        Down,
        Left,
        Right,
        LeftPixels,
        RightPixels
    }

    /// <summary>
    /// Shape of the pointer drawn on the magnified screen.
    /// </summary>
    enum cursorShape
    {
        Cross,
        Pixel
    }

    /// <summary>
    /// Bounding box of a grid selection, in columns and rows, and the bytes it holds.
    /// </summary>
    struct _selectedBox
    {
        public int xmin, ymin, xmax, ymax;
        public int width, height;
        public int ElementsCount;
        public List<byte> _bytes;
    }
}
