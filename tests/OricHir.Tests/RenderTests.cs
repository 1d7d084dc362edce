using System.Collections.Generic;
using System.Drawing;
using Xunit;

namespace OricHir.Tests
{
    public class RenderTests
    {
        [Fact]
        public void Rendering_OfInkPaperInverseAndBlink()
        {
            Ui.Run(f =>
            {
                byte[] ram = Ui.Ram(f);
                // Row 10: red ink, lit byte, green paper, empty byte, inverse lit byte.
                ram[400] = 1; ram[401] = 127; ram[402] = 0x12; ram[404] = 0xFF;
                // Row 20: a lit byte in the white ink each row starts with.
                ram[801] = 127;
                // Row 30: blink, then a lit byte.
                ram[1200] = 0x0C; ram[1201] = 127;
                Bitmap screen = Ui.Drawn(f);
                int Argb(int x, int y) => screen.GetPixel(x, y).ToArgb();
                Assert.Equal(Color.Black.ToArgb(), Argb(3, 10));
                Assert.Equal(Color.Red.ToArgb(), Argb(8, 10));
                Assert.Equal(Color.FromArgb(0x2B, 0xFF, 0x2D).ToArgb(), Argb(14, 10));
                Assert.Equal(Color.FromArgb(0x2B, 0xFF, 0x2D).ToArgb(), Argb(20, 10));
                Assert.Equal(Color.Cyan.ToArgb(), Argb(26, 10));
                Assert.Equal(Color.White.ToArgb(), Argb(8, 20));
                Assert.Equal(Color.Black.ToArgb(), Argb(8, 21));

                var seen = new HashSet<int>();
                for (int i = 0; i < 40 && seen.Count < 2; i++) seen.Add(Ui.Drawn(f).GetPixel(8, 30).ToArgb());
                Assert.Equal(new HashSet<int> { Color.White.ToArgb(), Color.Black.ToArgb() }, seen);
            });
        }
    }
}
