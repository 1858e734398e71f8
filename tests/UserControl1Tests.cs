/*
 * Checks UserControl1's painting by rendering it to bitmaps with DrawToBitmap and sampling pixels:
 * a black outline around a white-to-red vertical gradient, repainting after MyColor changes, and
 * nothing drawn below five pixels.
 */
using System;
using System.Drawing;
using ClassLibrary1;
using Xunit;

public class UserControl1Tests
{
    static Bitmap Paint(UserControl1 control)
    {
        Bitmap bitmap = new Bitmap(control.Width, control.Height);
        control.DrawToBitmap(bitmap, new Rectangle(Point.Empty, control.Size));
        return bitmap;
    }

    static void AssertNear(Color expected, Color actual)
    {
        // Sums per-channel differences and ignores alpha, so a sample of (255,10,10) against red
        // scores 0+10+10=20 and passes the limit of 90.
        Assert.InRange(Math.Abs(expected.R - actual.R) + Math.Abs(expected.G - actual.G) + Math.Abs(expected.B - actual.B), 0, 90);
    }

    [Fact]
    public void PaintsGradientEllipseInsideOutline()
    {
        UserControl1 control = new UserControl1 { Size = new Size(100, 50) };
        Bitmap bitmap = Paint(control);
        // The left edge at mid-height is outline, and the corner lies outside the ellipse.
        Assert.Equal(Color.Black.ToArgb(), bitmap.GetPixel(2, 25).ToArgb());
        Assert.Equal(control.BackColor.ToArgb(), bitmap.GetPixel(1, 1).ToArgb());
        AssertNear(Color.White, bitmap.GetPixel(50, 4));
        AssertNear(Color.Red, bitmap.GetPixel(50, 46));
        bitmap = new Bitmap(100, 10);
        // A -40 vertical offset maps control row 46 to bitmap row 6.
        control.DrawToBitmap(bitmap, new Rectangle(0, -40, 100, 50));
        AssertNear(Color.Red, bitmap.GetPixel(50, 6));
    }

    [Fact]
    public void SettingMyColorShowsOnNextPaint()
    {
        UserControl1 control = new UserControl1 { Size = new Size(100, 50) };
        // The handle must exist for invalidation to raise Invalidated.
        control.CreateControl();
        bool invalidated = false;
        control.Invalidated += (sender, e) => invalidated = true;
        control.MyColor = Color.Blue;
        Assert.True(invalidated);
        AssertNear(Color.Blue, Paint(control).GetPixel(50, 46));
    }

    [Theory]
    [InlineData(4, 50, false)]
    [InlineData(100, 4, false)]
    [InlineData(5, 5, true)]
    public void DrawsOnlyFromFivePixels(int width, int height, bool draws)
    {
        UserControl1 control = new UserControl1 { Size = new Size(width, height) };
        Bitmap bitmap = Paint(control);
        bool drawn = false;
        for (int x = 0; x < width; x++)
        {
            for (int y = 0; y < height; y++)
            {
                // Any pixel that differs from BackColor counts as drawn.
                drawn |= bitmap.GetPixel(x, y).ToArgb() != control.BackColor.ToArgb();
            }
        }
        Assert.Equal(draws, drawn);
    }
}
