/*
 * Runs MainForm end to end: each test starts a window as the program does, reaches ribbon buttons,
 * drop-down items and dialogs through the control tree, and checks the shown canvas, the title,
 * files on disk or the form's private composition. Modal dialogs and message boxes are answered
 * through FormDriver.Modal, whose answers apply in the order the forms appear. Mono internals are
 * reached by reflection: the open drop-down menus in ToolStripManager, protected mouse and key
 * handlers, and message box text. Each test instance gets its own temp folder, created in the
 * constructor and deleted with its contents in Dispose.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using SwarmParticleEngine.Common;
using SwarmParticleEngine.CompositionClasses;
using VelnoRix.Controls;
using Xunit;
using static VelnoRix.Tests.FormDriver;

namespace VelnoRix.Tests
{
    /// <summary>
    /// The main window's jobs, each through its ribbon items and the dialogs they open.
    /// </summary>
    public class MainFormTests : IDisposable
    {
        /// <summary>
        /// xUnit creates a new instance for each test, so each test writes into its own GUID-named
        /// folder.
        /// </summary>
        readonly string Folder = Path.Combine(Path.GetTempPath(), "MainFormTests-" + Guid.NewGuid());

        public MainFormTests()
        {
            Directory.CreateDirectory(Folder);
        }

        public void Dispose()
        {
            Directory.Delete(Folder, true);
        }

        /// <summary>
        /// The exact caption of the preset item in the New menu, with its inch marks escaped.
        /// </summary>
        const string Preset6x4 = "6\" x 4\" (150 x 100 mm)";

        /// <summary>
        /// Starts the window as Program.Main does and waits for its Shown handler, closing the
        /// register prompt that it shows on about half of the starts.
        /// </summary>
        static MainForm Start(string file = "")
        {
            // A single font name is passed; an empty file name starts the default composition, and
            // a path opens that file.
            MainForm form = new MainForm(new List<string> { "Arial" }, file);
            bool shown = false;
            form.Shown += (s, e) => shown = true;
            Stopwatch watch = Stopwatch.StartNew();
            // Modal with no answers closes whatever modal form appears while showing, such as the
            // register prompt; the loop pumps messages until Shown fires or 10 seconds pass.
            Modal(() =>
            {
                form.Show();
                while (!shown && watch.ElapsedMilliseconds < 10000)
                {
                    Application.DoEvents();
                }
            });
            return form;
        }

        static void Close(MainForm form)
        {
            // Closing may ask whether to save; the answer No discards, and when no prompt appears
            // the answer is never used.
            Modal(form.Close, box => Press(box, "No"));
        }

        static IEnumerable<Control> All(Control root)
        {
            // Depth-first and lazy: each control comes before its own children, so a search sees
            // the whole tree beneath root.
            return root.Controls.Cast<Control>().SelectMany(c => new[] { c }.Concat(All(c)));
        }

        /// <summary>
        /// Selects the ribbon's tab of that page.
        /// </summary>
        static TabPage Page(Form form, string page)
        {
            // Selecting the tab makes its page visible, which Ribbon needs because buttons on a
            // hidden page cannot be selected.
            TabPage tab = All(form).OfType<TabPage>().Single(p => p.Text == page);
            ((TabControl)tab.Parent).SelectedTab = tab;
            return tab;
        }

        /// <summary>
        /// The ribbon button with this caption on the page, or beside the pages when page is
        /// null; only a button that the user can reach is found.
        /// </summary>
        static Button Ribbon(Form form, string page, string caption)
        {
            Control root = page == null ? (Control)form : Page(form, page);
            // Single throws unless exactly one visible, enabled button carries the caption, so
            // hidden duplicates on other pages or in hidden groups are skipped.
            return All(root).OfType<Button>().Single(b => b.Text == caption && b.CanSelect);
        }

        static void Press(Form form, string caption)
        {
            // Unlike Ribbon, the first button with the caption is used and visibility is not
            // checked, which suits dialogs and message boxes.
            All(form).OfType<Button>().First(b => b.Text == caption).PerformClick();
        }

        /// <summary>
        /// Opens the drop-down menu of the button and clicks its item. The stand-in's menus belong
        /// to no form; Mono's ToolStripManager keeps every ToolStrip made, and the one open is
        /// found there.
        /// </summary>
        static void Pick(Button owner, string caption)
        {
            owner.PerformClick();
            IEnumerable<WeakReference> strips = (IEnumerable<WeakReference>)typeof(ToolStripManager)
                .GetField("toolstrips", BindingFlags.Static | BindingFlags.NonPublic).GetValue(null);
            // Exactly one strip must be a visible ContextMenuStrip, the menu the click just
            // opened; entries whose target was collected give null, and OfType drops them.
            ContextMenuStrip menu = strips.Select(w => w.Target).OfType<ContextMenuStrip>().Single(m => m.Visible);
            ToolStripItem item = menu.Items.Cast<ToolStripItem>().Single(i => i.Text == caption);
            // The menu is closed before the item runs, so it does not stay visible and break the
            // Single above on the next Pick; the item's handler may open a modal dialog.
            menu.Close();
            item.PerformClick();
        }

        /// <summary>
        /// Raises a mouse event of the control as the pointer would, at x, y.
        /// </summary>
        static void Mouse(Control control, string handler, int x, int y, int delta)
        {
            // The protected handler, such as OnMouseDown or OnMouseWheel, is found by name and
            // called with the left button, one click and the given wheel delta.
            typeof(Control).GetMethod(handler, BindingFlags.Instance | BindingFlags.NonPublic)
                .Invoke(control, new object[] { new MouseEventArgs(MouseButtons.Left, 1, x, y, delta) });
        }

        static Bitmap Shown(Form form)
        {
            // The ZoomBox's Image is the composition as displayed, so its size and pixels stand
            // for the canvas.
            return (Bitmap)All(form).OfType<ZoomBox>().Single().Image;
        }

        static BitzzComposition Composition(MainForm form)
        {
            // CurrentComposition is a private field read by reflection, the same object the form
            // renders.
            return (BitzzComposition)typeof(MainForm).GetField("CurrentComposition", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(form);
        }

        string MakeImage(string name, int width, int height, Color color)
        {
            string file = Path.Combine(Folder, name);
            using (Bitmap bmp = new Bitmap(width, height))
            {
                using (Graphics g = Graphics.FromImage(bmp))
                {
                    g.Clear(color);
                }
                bmp.Save(file, ImageFormat.Png);
            }
            return file;
        }

        [Fact]
        public void StartShowsAnA5CompositionOrTheGivenFile()
        {
            MainForm form = Start();
            // With no file, the default composition is 2480 by 1772 pixels.
            Assert.Equal(new Size(2480, 1772), Shown(form).Size);
            Close(form);

            string file = Path.Combine(Folder, "start.Bitzz");
            BitzzComposition saved = new BitzzComposition(200, 160);
            saved.Background.BackColor = Color.Blue;
            saved.Save(file);
            // A saved 200 by 160 blue composition opened at start must show its size, its colour
            // at the centre, and its path at the end of the title.
            form = Start(file);
            Assert.Equal(new Size(200, 160), Shown(form).Size);
            Assert.Equal(Color.Blue.ToArgb(), Shown(form).GetPixel(100, 80).ToArgb());
            Assert.EndsWith(" - " + file, form.Text);
            Close(form);
        }

        [Fact]
        public void PresetSizeFromTheNewMenuThenExit()
        {
            MainForm form = Start();
            // Picking the preset needs no dialog; the canvas becomes 1772 by 1184.
            Pick(Ribbon(form, "Composition", "New"), Preset6x4);
            Assert.Equal(new Size(1772, 1184), Shown(form).Size);
            // Exit runs inside Modal so any prompt is closed; the untouched composition lets the
            // window close and be disposed.
            Modal(() => Pick(Ribbon(form, null, "File"), "Exit"));
            Assert.True(form.IsDisposed);
        }

        [Fact]
        public void NewFromImageTakesItsSizeAndFill()
        {
            string image = MakeImage("background.png", 300, 200, Color.Red);
            MainForm form = Start();
            // The New item opens an open-file dialog, which is answered with the path of the red
            // 300 by 200 image.
            Modal(() => Pick(Ribbon(form, "Composition", "New"), "Use existing image as background"), Choose(image));
            Assert.Equal(new Size(300, 200), Shown(form).Size);
            Assert.Equal(Color.Red.ToArgb(), Shown(form).GetPixel(150, 100).ToArgb());
            Close(form);
        }

        [Fact]
        public void CustomSizeMakesThatSize()
        {
            MainForm form = Start();
            Modal(() => Pick(Ribbon(form, "Composition", "New"), "Custom size"), dialog =>
            {
                // The custom size dialog gets 400 by 300 and OK, and the canvas must take exactly
                // that size.
                Find<NumericUpDown>(dialog, "numericWidth").Value = 400;
                Find<NumericUpDown>(dialog, "numericHeight").Value = 300;
                Click(dialog, "OKButton");
            });
            Assert.Equal(new Size(400, 300), Shown(form).Size);
            Close(form);
        }

        [Fact]
        public void SaveAsThenOpenBringsTheCompositionBackAndSaveKeepsTheName()
        {
            string file = Path.Combine(Folder, "saved.Bitzz");
            MainForm form = Start();
            // Save As is answered with the path; the file must appear and the title must gain the
            // path.
            Modal(() => Pick(Ribbon(form, null, "File"), "Save As"), Choose(file));
            Assert.True(File.Exists(file));
            Assert.EndsWith(" - " + file, form.Text);

            // Switching to the 6 by 4 preset first means the 2480 by 1772 size seen after Open can
            // only come from the saved file.
            Pick(Ribbon(form, "Composition", "New"), Preset6x4);
            Modal(() => Ribbon(form, "Composition", "Open").PerformClick(), Choose(file));
            Assert.Equal(new Size(2480, 1772), Shown(form).Size);
            Assert.EndsWith(" - " + file, form.Text);

            // With the file deleted, Save must open no dialog because the name is already known,
            // and it must write the file again.
            File.Delete(file);
            Assert.Empty(Modal(() => Ribbon(form, "Composition", "Save").PerformClick()));
            Assert.True(File.Exists(file));
            Close(form);
        }

        [Fact]
        public void ExportWritesPngAndJpg()
        {
            MainForm form = Start();
            foreach (string name in new[] { "export.png", "export.jpg" })
            {
                string file = Path.Combine(Folder, name);
                // Export picks the format from the extension, checked through the reloaded image's
                // RawFormat and its full canvas size.
                Modal(() => Pick(Ribbon(form, null, "File"), "Export"), Choose(file));
                using (Image image = Image.FromFile(file))
                {
                    Assert.Equal(new Size(2480, 1772), image.Size);
                    Assert.Equal(name.EndsWith("png") ? ImageFormat.Png : ImageFormat.Jpeg, image.RawFormat);
                }
            }

            // A file that cannot be written is reported.
            string message = null;
            // The folder "missing" is never made, so writing fails; the second answer reads the
            // message box text from Mono's private msgbox_text field and closes the box.
            Modal(() => Pick(Ribbon(form, null, "File"), "Export"), Choose(Path.Combine(Folder, "missing", "export.png")), box =>
            {
                message = (string)box.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(box);
                box.Close();
            });
            Assert.NotNull(message);
            Close(form);
        }

        [Fact]
        public void PsdExportIsRefusedForPersonal()
        {
            string file = Path.Combine(Folder, "export.psd");
            string message = null;
            MainForm form = Start();
            // Answers apply in order: the save dialog gets the .psd path, then the refusal message
            // box is read and closed.
            Modal(() => Pick(Ribbon(form, null, "File"), "Export"), Choose(file), box =>
            {
                message = (string)box.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(box);
                box.Close();
            });
            // The message must name the Professional edition, and no file may be written.
            Assert.Contains("Professional", message);
            Assert.False(File.Exists(file));
            Close(form);
        }

        [Fact]
        public void ClosingANonEmptyCompositionPromptsAndClearsTheTempFolderOnlyWhenItCloses()
        {
            MainForm form = Start();
            // A source image makes the layer non-empty, so leaving asks whether to save.
            Composition(form).BitzzLayers[0].SourceImages.Add(MakeImage("photo.png", 40, 30, Color.Green));
            string variant = Path.Combine(Composition(form).BitzzLayers[0].GetTempFolder(), "variant.png");
            // An empty file in the layer's temp folder shows whether that folder gets cleared.
            File.WriteAllText(variant, "");

            // Cancel on the prompt keeps the window open and the temp file in place.
            Modal(() => Pick(Ribbon(form, null, "File"), "Exit"), box => Press(box, "Cancel"));
            Assert.False(form.IsDisposed);
            Assert.True(File.Exists(variant));

            List<Form> seen = Modal(form.Close, box => Press(box, "No"));
            // No closes the window without saving; only then is the program's temp folder emptied.
            Assert.Equal("Save composition", seen.Single().Text);
            Assert.True(form.IsDisposed);
            Assert.Empty(Directory.GetFileSystemEntries(TempFolder.VelnoRixTempFolder));
        }

        [Fact]
        public void GalleryGradientFillsTheBackground()
        {
            MainForm form = Start();
            Pick(Ribbon(form, "Background", "Background Fill"), "GradLeftRight");
            Bitmap shown = Shown(form);
            // Left to right from the foreground colour (black) to the background colour (white).
            Assert.True(shown.GetPixel(2, 100).R < 20);
            Assert.True(shown.GetPixel(2477, 100).R > 235);
            // The top and bottom pixels at the same x match, so the gradient changes only from
            // left to right.
            Assert.Equal(shown.GetPixel(1240, 2), shown.GetPixel(1240, 1769));
            Close(form);
        }

        [Fact]
        public void BackgroundColourEditorFillsTheBackground()
        {
            MainForm form = Start();
            Button swatch = All(Page(form, "Background")).OfType<FlowLayoutPanel>().Single(p => p.Text == "Background color").Controls.OfType<Button>().Single();
            // Mono's colour dialog takes a red, green or blue value typed after a key press in its box.
            Modal(swatch.PerformClick, dialog =>
            {
                // The dialog's text boxes are ordered left to right, then top to bottom; after the
                // first three, the next three take red, green and blue.
                List<TextBox> boxes = dialog.Controls.OfType<TextBox>().OrderBy(t => t.Left).ThenBy(t => t.Top).Skip(3).ToList();
                string[] rgb = { "200", "100", "50" };
                for (int i = 0; i < 3; i++)
                {
                    typeof(Control).GetMethod("OnKeyPress", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(boxes[i], new object[] { new KeyPressEventArgs('0') });
                    boxes[i].Text = rgb[i];
                }
                Press(dialog, "OK");
            });
            // (1240, 886) is the centre of the 2480 by 1772 canvas.
            Assert.Equal(Color.FromArgb(200, 100, 50).ToArgb(), Shown(form).GetPixel(1240, 886).ToArgb());
            Close(form);
        }

        [Fact]
        public void BackgroundTextIsTypedInTheTextForm()
        {
            MainForm form = Start();
            Modal(() => Ribbon(form, "Background", "Text").PerformClick(), dialog =>
            {
                // The typed title is stored on the background when OK is clicked.
                Find<TextBox>(dialog, "textBoxTitel").Text = "Hello";
                Click(dialog, "OkButton");
            });
            Assert.Equal("Hello", Composition(form).Background.Text);
            Bitmap shown = Shown(form);
            bool dark = false;
            // Every second pixel of the top-left 600 by 200 area is searched for a red value under
            // 100, a sign of dark text on the white default; the search stops at the first such
            // pixel.
            for (int x = 0; x < 600 && !dark; x += 2)
            {
                for (int y = 0; y < 200 && !dark; y += 2)
                {
                    dark = shown.GetPixel(x, y).R < 100;
                }
            }
            Assert.True(dark);
            Close(form);
        }

        [Fact]
        public void ClearResetsTheBackground()
        {
            MainForm form = Start();
            Composition(form).Background.BackColor = Color.Red;
            // Refresh redraws the background, so the canvas shows red before Clear is pressed.
            Composition(form).Background.Refresh();
            Ribbon(form, "Background", "Clear").PerformClick();
            // Clear must return the centre pixel to white.
            Assert.Equal(Color.White.ToArgb(), Shown(form).GetPixel(1240, 886).ToArgb());
            Close(form);
        }

        [Fact]
        public void ZoomSpinnerWorksInZoomModeOnlyAndFollowsTheWheel()
        {
            MainForm form = Start();
            // In fit mode the zoom spinner is disabled.
            Ribbon(form, "View", "Fit on screen").PerformClick();
            NumericUpDown spinner = All(form).OfType<FlowLayoutPanel>().Single(p => p.Text == "Zoom").Controls.OfType<NumericUpDown>().Single();
            Assert.False(spinner.CanSelect);

            Ribbon(form, "View", "Zoom").PerformClick();
            Assert.True(spinner.CanSelect);
            // At 50 percent the picture box is half the canvas: 2480 x 0.5 = 1240 and 1772 x 0.5 =
            // 886.
            spinner.Value = 50;
            PictureBox box = All(form).OfType<ZoomBox>().Single().Controls.OfType<PictureBox>().Single();
            Assert.Equal(new Size(1240, 886), box.Size);
            // One wheel notch up (delta 120) raises the zoom by 10 to 60 percent: 2480 x 0.6 =
            // 1488 and 1772 x 0.6 = 1063.2, shown as 1063.
            Mouse(box, "OnMouseWheel", 10, 10, 120);
            Assert.Equal(60, spinner.Value);
            Assert.Equal(new Size(1488, 1063), box.Size);

            // Actual size disables the spinner again and shows the canvas at full size.
            Ribbon(form, "View", "Actual Size").PerformClick();
            Assert.False(spinner.CanSelect);
            Assert.Equal(new Size(2480, 1772), box.Size);
            Close(form);
        }

        [Fact]
        public void RegionBrushStrokeIsStoredOnTheLayer()
        {
            MainForm form = Start();
            // Cancel leaves the layer without a mask, so it still covers the whole canvas.
            Modal(() => Ribbon(form, "Bitzz", "Region").PerformClick(), dialog => Click(dialog, "CancelButton"));
            Assert.Null(Composition(form).BitzzLayers[0].RegionBitmap);
            Modal(() => Ribbon(form, "Bitzz", "Region").PerformClick(), dialog =>
            {
                // One brush click at the centre of the dialog's picture box must paint the centre
                // of the canvas-sized mask black and leave the corner transparent.
                Click(dialog, "BrushButton");
                PictureBox box = Find<PictureBox>(dialog, "PBoxRegion");
                Mouse(box, "OnMouseDown", box.Width / 2, box.Height / 2, 0);
                Mouse(box, "OnMouseUp", box.Width / 2, box.Height / 2, 0);
                Click(dialog, "OKButton");
            });
            Bitmap region = (Bitmap)Composition(form).BitzzLayers[0].RegionBitmap;
            Assert.Equal(Color.Black.ToArgb(), region.GetPixel(1240, 886).ToArgb());
            Assert.Equal(0, region.GetPixel(10, 10).A);
            Close(form);
        }

        [Fact]
        public void ClearLayerRemovesItsBitzz()
        {
            MainForm form = Start();
            BitzzLayer layer = Composition(form).BitzzLayers[0];
            // A red working bitmap with HasBitzz set acts as a rendered layer; Clear must reset
            // the flag and leave the canvas white.
            layer.WorkingBitmap = new Bitmap(layer.Width, layer.Height);
            using (Graphics g = Graphics.FromImage(layer.WorkingBitmap))
            {
                g.Clear(Color.Red);
            }
            layer.HasBitzz = true;
            Ribbon(form, "Bitzz", "Clear").PerformClick();
            Assert.False(layer.HasBitzz);
            Assert.Equal(Color.White.ToArgb(), Shown(form).GetPixel(1240, 886).ToArgb());
            Close(form);
        }

        [Fact]
        public void RotateAfterYesSwapsWidthAndHeight()
        {
            MainForm form = Start();
            // Rotate first asks in a box titled Rotate; Yes turns the 2480 by 1772 canvas into
            // 1772 by 2480.
            List<Form> seen = Modal(() => Ribbon(form, "Composition", "Rotate Left").PerformClick(), box => Press(box, "Yes"));
            Assert.Equal("Rotate", seen.Single().Text);
            Assert.Equal(new Size(1772, 2480), Shown(form).Size);
            Close(form);
        }

        [Fact]
        public void HelpLinkHandsTheAddressToTheSystemBrowser()
        {
            string log = Path.Combine(Folder, "browser.log");
            string browser = Path.Combine(Folder, "browser.sh");
            // The BROWSER variable names this shell script, which appends its first argument and a
            // newline to the log.
            File.WriteAllText(browser, "#!/bin/sh\necho \"$1\" >> '" + log + "'\n");
            Process.Start("chmod", "+x " + browser).WaitForExit();
            Environment.SetEnvironmentVariable("BROWSER", browser);
            MainForm form = Start();
            Ribbon(form, "Help", "Tutorials").PerformClick();
            Stopwatch watch = Stopwatch.StartNew();
            // The loop pumps messages until the log ends with a newline, which means a whole
            // address was written, or until 10 seconds pass.
            while (!(File.Exists(log) && File.ReadAllText(log).EndsWith("\n")) && watch.ElapsedMilliseconds < 10000)
            {
                Application.DoEvents();
            }
            Close(form);
            // The script must have received the Tutorials address exactly once.
            Assert.Equal("http://www.photoapp.example/Tutorials/\n", File.ReadAllText(log));
        }

        [Fact]
        public void PersonalEditionTitleHidesLayersAndRegisterKeepsItOnABadKey()
        {
            MainForm form = Start();
            Assert.StartsWith("VelnoRix Personal ", form.Text);
            // The Personal edition shows only the Bitzz and Render layer groups on the Bitzz page.
            Assert.Equal(new[] { "Bitzz", "Render layer" }, All(Page(form, "Bitzz")).OfType<GroupBox>().Where(g => g.Visible).Select(g => g.Text));
            object before = Settings["UserKey"];

            // Three forms appear in turn: the register dialog gets the bad key and Register, and
            // the message box that follows is closed. The register dialog then comes back on top,
            // counts as new because it differs from the last form seen, and is closed.
            List<Form> seen = Modal(() => Ribbon(form, "Help", "Register").PerformClick(), dialog =>
            {
                Find<TextBox>(dialog, "textKey").Text = "NOT-A-KEY";
                Click(dialog, "RegisterButton");
            }, box => box.Close(), dialog => Click(dialog, "CloseButton"));
            Assert.Equal(3, seen.Count);
            // A refused key leaves the stored UserKey, the title and the visible groups as they
            // were.
            Assert.Equal(before, Settings["UserKey"]);
            Assert.StartsWith("VelnoRix Personal ", form.Text);
            Assert.Equal(new[] { "Bitzz", "Render layer" }, All(Page(form, "Bitzz")).OfType<GroupBox>().Where(g => g.Visible).Select(g => g.Text));
            Close(form);
        }
    }
}
