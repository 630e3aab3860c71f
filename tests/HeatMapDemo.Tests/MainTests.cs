/*
 * Exercises the heat-map form end to end. Each test gets a freshly shown form and its own temp
 * folder, drives the form with mouse and scroll events raised through reflection or with button
 * clicks, then checks pixels of the two picture boxes. Every action runs inside Answer, whose
 * timer closes or fills in any modal dialog the action opens, so a test never blocks and can check
 * the dialog's title. Palettes are written so that column i has colour PaletteColumn(i), so a map
 * pixel shows which column the form picked for a mask alpha.
 */
using System;
using System.Drawing;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using Pritara.HeatMapDemos.WinForm;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace HeatMapDemo.Tests
{
	// Drives the real form as a user does; run under Xvfb where there is no screen.
	public class MainTests : IDisposable
	{
		/// <summary>
		/// xUnit builds a new instance for each test, so each test starts from an untouched form.
		/// </summary>
		private readonly Main _form = new Main();
		/// <summary>
		/// Dispose deletes this folder together with every palette the test wrote.
		/// </summary>
		private readonly string _dir = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), Path.GetRandomFileName())).FullName;

		public MainTests()
		{
			_form.Show();
		}

		public void Dispose()
		{
			_form.Dispose();
			Directory.Delete(_dir, true);
		}

		private T Get<T>(string name) where T : Control
		{
			// Searches nested controls too and takes the first match; an unknown name throws
			// instead of returning null.
			return (T) _form.Controls.Find(name, true)[0];
		}

		private Bitmap Mask => (Bitmap) Get<PictureBox>("pictureBox1").Image;

		private Bitmap Map => (Bitmap) Get<PictureBox>("pictureBox2").Image;

		// Does what a user does while a timer answers the modal dialog that it opens: a file dialog
		// gets the path and is accepted, a message box is closed. Returns the dialog's title, or null.
		private static string Answer(Action action, string path = null)
		{
			string shown = null;
			var timer = new Timer {Interval = 200};
			timer.Tick += (sender, e) =>
			{
				// The dialog is held by no test variable, so every open form is scanned; the first
				// visible one that is not Main is taken as the dialog.
				foreach (Form dialog in Application.OpenForms)
				{
					if (dialog is Main || !dialog.Visible) continue;
					shown = dialog.Text;
					if (path == null) dialog.Close();
					else
					{
						// The focused control is taken as the file name field.
						dialog.ActiveControl.Text = path;
						((Button) dialog.AcceptButton).PerformClick();
					}
					// Stopping after one dialog keeps later ticks from touching anything else.
					timer.Stop();
					return;
				}
			};
			timer.Start();
			// A modal dialog keeps pumping messages, which lets the timer tick while action is
			// blocked; if no dialog opens, shown stays null.
			action();
			timer.Dispose();
			return shown;
		}

		private static void Raise(Control control, string method, EventArgs e)
		{
			// The On* methods are protected, so reflection fires them as real input would, and
			// Answer dismisses any message box the handler shows.
			Answer(() => control.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(control, new object[] {e}));
		}

		private void MouseDown(MouseButtons button, int x, int y)
		{
			Raise(Get<PictureBox>("pictureBox1"), "OnMouseDown", new MouseEventArgs(button, 1, x, y, 0));
		}

		private void Scroll(string trackBar, int value)
		{
			var bar = Get<TrackBar>(trackBar);
			// Setting Value does not raise Scroll, so OnScroll is raised explicitly after it.
			bar.Value = value;
			Raise(bar, "OnScroll", EventArgs.Empty);
		}

		private string Click(string button, string path = null)
		{
			return Answer(() => Get<Button>(button).PerformClick(), path);
		}

		private static int PaletteColumn(int column)
		{
			// Opaque, red = column, green = 255 - column, blue 40; column 160 gives (255, 160, 95,
			// 40), and each column 0..255 differs.
			return Color.FromArgb(255, column, 255 - column, 40).ToArgb();
		}

		// Column i of row 0 has a colour of its own.
		private string WritePalette(int width)
		{
			var palette = new Bitmap(width, 2);
			for (int i = 0; i < width; i++)
			{
				palette.SetPixel(i, 0, Color.FromArgb(PaletteColumn(i)));
			}
			// The width is in the name so palettes of different widths do not overwrite each
			// other.
			string file = Path.Combine(_dir, "palette" + width + ".png");
			palette.Save(file);
			return file;
		}

		private void UsePalette(int width)
		{
			Get<TextBox>("txtPaletteFileName").Text = WritePalette(width);
		}

		[Fact]
		public void LeftClickAddsAHeatPointAndOtherButtonsClearAll()
		{
			MouseDown(MouseButtons.Left, 100, 100);
			// The brush centre gets the default intensity 95 as alpha; 30 px away lies outside the
			// brush.
			Assert.Equal(95, Mask.GetPixel(100, 100).A);
			Assert.Equal(0, Mask.GetPixel(130, 100).A);

			// Any button other than left clears all points.
			MouseDown(MouseButtons.Right, 100, 100);
			Assert.Equal(0, Mask.GetPixel(100, 100).A);
		}

		[Fact]
		public void GenerateAddsRandomPoints()
		{
			Click("btnGenerateIntensityMask");
			Bitmap mask = Mask;
			bool hot = false;
			for (int y = 0; y < mask.Height && !hot; y++)
				for (int x = 0; x < mask.Width && !hot; x++)
					hot = mask.GetPixel(x, y).A > 0;
			Assert.True(hot);
		}

		[Fact]
		public void BrowsePutsThePickedPaletteInTheTextBox()
		{
			string file = WritePalette(256);
			Assert.NotNull(Click("btnOpenPaletteFile", file));
			Assert.Equal(file, Get<TextBox>("txtPaletteFileName").Text);
		}

		[Fact]
		public void ColorizeMapsTheMaskThroughThePalette()
		{
			// With no palette file chosen, colorize shows a message box with this title, makes no
			// map and focuses the browse button.
			Assert.Equal("色彩化", Click("btnColorize"));
			Assert.Null(Map);
			Assert.True(Get<Button>("btnOpenPaletteFile").Focused);

			MouseDown(MouseButtons.Left, 100, 100);
			UsePalette(256);
			Click("btnColorize");
			// Alpha a maps to palette column 255 - a, so 95 picks column 160.
			Assert.Equal(PaletteColumn(255 - 95), Map.GetPixel(100, 100).ToArgb());
			Assert.Equal(0, Map.GetPixel(300, 300).A);
		}

		[Fact]
		public void SelectBackgroundSetsBothBoxes()
		{
			string file = WritePalette(20);
			Assert.NotNull(Click("btnSelectBackground", file));
			var background = Get<PictureBox>("pictureBox1").BackgroundImage;
			Assert.Equal(new Size(20, 2), background.Size);
			Assert.Same(background, Get<PictureBox>("pictureBox2").BackgroundImage);
		}

		[Fact]
		public void TrackBarsSetTheBrushAndRecolorize()
		{
			MouseDown(MouseButtons.Left, 100, 100);
			UsePalette(256);
			Click("btnColorize");
			// At the default radius a point 15 px away is cold, and 5 px away is below full
			// intensity because the brush fades outward.
			Assert.Equal(0, Mask.GetPixel(115, 100).A);
			Assert.True(Mask.GetPixel(105, 100).A < 95);

			Bitmap map = Map;
			Scroll("tbRadius", 20);
			Assert.Equal("20", Get<Label>("lbRadius").Text);
			Assert.NotEqual(0, Mask.GetPixel(115, 100).A);
			Assert.NotSame(map, Map);
			// Each bar is scrolled back so the next check starts from the default brush.
			Scroll("tbRadius", 7);

			Scroll("tbIntensity", 200);
			Assert.Equal("200", Get<Label>("lbIntensity").Text);
			Assert.Equal(200, Mask.GetPixel(100, 100).A);
			Assert.Equal(PaletteColumn(255 - 200), Map.GetPixel(100, 100).ToArgb());
			Scroll("tbIntensity", 95);

			map = Map;
			Scroll("tbBrushStop", 0);
			Assert.Equal("0", Get<Label>("lbBrushStop").Text);
			// With brush stop 0, 5 px from the centre holds the full intensity.
			Assert.Equal(95, Mask.GetPixel(105, 100).A);
			Assert.NotSame(map, Map);
		}

		[Fact]
		public void OverlappingPointsBlendToAHotterColumn()
		{
			UsePalette(256);
			MouseDown(MouseButtons.Left, 100, 100);
			MouseDown(MouseButtons.Left, 100, 100);
			Click("btnColorize");
			int alpha = Mask.GetPixel(100, 100).A;
			// Two points on one spot blend above a single point's 95, and the map follows the
			// blended alpha.
			Assert.True(alpha > 95);
			Assert.Equal(PaletteColumn(255 - alpha), Map.GetPixel(100, 100).ToArgb());
		}

		[Fact]
		public void NarrowPaletteShowsTheErrorAndKeepsTheMap()
		{
			MouseDown(MouseButtons.Left, 100, 100);
			UsePalette(256);
			Click("btnColorize");
			Bitmap map = Map;

			UsePalette(200);
			// A 200-wide palette is rejected with the same message box, and the earlier map object
			// stays shown.
			Assert.Equal("色彩化", Click("btnColorize"));
			Assert.Same(map, Map);
		}
	}
}
