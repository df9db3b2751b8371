using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

internal static class PanelPainter
{
	/// <summary>
	/// Fills the control's client area with a linear gradient from the first colour to the second
	/// at the given angle.
	/// </summary>
	public static void PaintGradient(Control control, Color color1, Color color2, float angle, PaintEventArgs e)
	{
		Rectangle area = control.ClientRectangle;
		if (area.Width <= 0 || area.Height <= 0)
			return;

		using (LinearGradientBrush brush = new LinearGradientBrush(area, color1, color2, angle))
		{
			e.Graphics.FillRectangle(brush, area);
		}
	}
}
