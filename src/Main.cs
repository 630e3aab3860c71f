/*
 * Lets the user place heat points on pictureBox1 (left click adds one, any other button clears
 * them all, a button adds 100 random ones) and redraws a greyscale mask from every stored point
 * after each change. Each point is a radial gradient whose alpha builds up where points overlap.
 * colorize then maps each mask pixel's alpha through a 256-entry palette read from an image file
 * and shows the result in pictureBox2. The trackbar handlers update the shared radius,
 * gradient-stop and intensity fields, then run drawMask and colorize in that order, because
 * colorize reads the mask drawMask has just stored.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.Windows.Forms;

namespace Pritara.HeatMapDemos.WinForm
{
	public partial class Main : Form
	{
		private static readonly Random _rand = new Random();
		/// <summary>
		/// Points stay here between redraws, so every mask is rebuilt from scratch from the whole
		/// list.
		/// </summary>
		private readonly List<Point> _heatPoints = new List<Point>();
		private float _brushStop = 0.5f;
		private int _heatPointRadius = 7;
		private byte _intensity = 95;

		public Main()
		{
			InitializeComponent();
		}

		private void drawMask()
		{
			try
			{
				var bmp = new Bitmap(pictureBox1.Width, pictureBox1.Height, PixelFormat.Format32bppArgb);
				doDrawMask(bmp, _heatPoints);
				var oldMask = pictureBox1.Image;
				pictureBox1.Image = bmp;
				// The old image is disposed only after the new one is assigned, so the picture box
				// never holds a disposed bitmap.
				oldMask?.Dispose();
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.ToString(), "绘制灰度图", MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}

		private void doDrawMask(Bitmap bmp, List<Point> heatPoints)
		{
			var surface = Graphics.FromImage(bmp);
			var colors = getColorBlend();

			foreach (Point heatPoint in heatPoints)
			{
				drawHeatPoint(surface, heatPoint, colors, _heatPointRadius);
			}
			surface.Dispose();
		}

		private void drawHeatPoint(Graphics surface, Point heatPoint, ColorBlend colors, int radius)
		{
			// A zero radius gives an empty ellipse, from which GDI+ cannot make a brush, so such a
			// point draws nothing.
			if (radius == 0) return;
			var path = new GraphicsPath();
			path.AddEllipse(heatPoint.X - radius, heatPoint.Y - radius, radius * 2, radius * 2);
			// For a path gradient, blend position 0 is the ellipse edge and 1 is its centre:
			// transparent at the rim, rising to _intensity alpha at _brushStop and flat from there
			// to the centre.
			var brush = new PathGradientBrush(path) {InterpolationColors = colors};
			surface.FillEllipse(brush, heatPoint.X - radius, heatPoint.Y - radius, radius * 2, radius * 2);
			brush.Dispose();
			path.Dispose();
		}

		private ColorBlend getColorBlend()
		{
			return new ColorBlend(3)
			{
				Positions = new[] {0, _brushStop, 1},
				Colors = new[] {Color.FromArgb(0, Color.White), Color.FromArgb(_intensity, Color.Black), Color.FromArgb(_intensity, Color.Black)}
			};
		}

		private static Bitmap doColorize(Bitmap originalMask, int[] palette)
		{
			var output = new Bitmap(originalMask.Width, originalMask.Height, PixelFormat.Format32bppArgb);
			for (int y = 0; y < originalMask.Height; y++)
			{
				for (int x = 0; x < originalMask.Width; x++)
				{
					// The shift brings the alpha down to the low byte, and the byte cast of its
					// complement gives 255 - alpha. For example, alpha 95 gives index 160, and an
					// untouched pixel (alpha 0) gives index 255.
					output.SetPixel(x, y, Color.FromArgb(palette[(byte) ~(originalMask.GetPixel(x, y).ToArgb() >> 24)]));
				}
			}
			return output;
		}

		private void colorize()
		{
			if (txtPaletteFileName.Text.Length == 0) return;
			try
			{
				int[] palette = loadPalette();
				Bitmap output = doColorize((Bitmap) pictureBox1.Image, palette);
				var oldOutput = pictureBox2.Image;
				pictureBox2.Image = output;
				oldOutput?.Dispose();
				pictureBox2.Refresh();
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.ToString(), "色彩化", MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}

		private int[] loadPalette()
		{
			var palette = new int[256];
			var paletteBitmap = (Bitmap) Image.FromFile(txtPaletteFileName.Text);
			// Only indexes 0 to 254 come from the image, read from pixels 0 to 254 of its top row,
			// so the palette image must be at least 255 pixels wide.
			for (int i = 0; i < palette.Length - 1; i++)
			{
				palette[i] = paletteBitmap.GetPixel(i, 0).ToArgb();
			}	
			paletteBitmap.Dispose();
			// Index 255 is what untouched mask pixels map to; a value of 0 leaves them fully
			// transparent, so the background shows through.
			palette[palette.Length - 1] = 0;
			return palette;
		}

		private void btnGenerateIntensityMask_Click(object sender, EventArgs e)
		{
			for (int i = 0; i < 100; i++)
			{
				int randomX = _rand.Next(0, pictureBox1.Width);
				int randomY = _rand.Next(0, pictureBox1.Height);
				_heatPoints.Add(new Point(randomX, randomY));
			}
			drawMask();
		}

		private void btnColorize_Click(object sender, EventArgs e)
		{
			if (txtPaletteFileName.Text.Length == 0)
			{
				MessageBox.Show("请先选择调色板文件。", "色彩化", MessageBoxButtons.OK, MessageBoxIcon.Information);
				btnOpenPaletteFile.Focus();
			}
			else colorize();
		}

		private void btnOpenPaletteFile_Click(object sender, EventArgs e)
		{
			if (openFileDialog1.ShowDialog() == DialogResult.OK)
			{
				txtPaletteFileName.Text = openFileDialog1.FileName;
			}
		}

		private void btnSelectBackground_Click(object sender, EventArgs e)
		{
			if (openFileDialog1.ShowDialog() == DialogResult.OK)
			{
				pictureBox1.BackgroundImage = pictureBox2.BackgroundImage = Image.FromFile(openFileDialog1.FileName);
			}
		}

		private void pictureBox1_MouseDown(object sender, MouseEventArgs e)
		{
			if (e.Button == MouseButtons.Left)
			{
				_heatPoints.Add(new Point(e.X, e.Y));
			}
			else
			{
				_heatPoints.Clear();
			}
			drawMask();
		}

		private void tbRadius_Scroll(object sender, EventArgs e)
		{
			_heatPointRadius = tbRadius.Value;
			lbRadius.Text = tbRadius.Value.ToString();
			drawMask();
			colorize();
		}

		private void tbBrushStop_Scroll(object sender, EventArgs e)
		{
			// Maps the 0 to 100 trackbar range onto the 0 to 1 blend position, e.g. 50 becomes
			// 0.5.
			_brushStop = tbBrushStop.Value / 100f;
			lbBrushStop.Text = _brushStop.ToString();
			drawMask();
			colorize();
		}

		private void tbIntensity_Scroll(object sender, EventArgs e)
		{
			_intensity = (byte) tbIntensity.Value;
			lbIntensity.Text = _intensity.ToString();
			drawMask();
			colorize();
		}
	}
}
