/*
 * Drives the program's small choice dialogs through their named controls with FormDriver's Find,
 * Click and Modal, then checks the values each dialog exposes once it is closed. Tests that touch
 * shared state set it up before showing a form and undo it in a finally block: a Library folder
 * beside the executable, the ShowWelcome setting, or a temporary GIF. The last test clicks inside
 * Modal, which answers the modal file dialog with a path and closes the modal colour dialog.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using SwarmParticleEngine.Common;
using VelnoRix.Controls;
using VelnoRix.Forms;
using Xunit;
using static VelnoRix.Tests.FormDriver;

namespace VelnoRix.Tests
{
    public class ChoiceDialogTests
    {
        [Fact]
        public void CustomSizeCancelGivesCancel()
        {
            // Showing the form is enough for its controls to be found; Cancel alone must set
            // Result to DialogResult.Cancel.
            CustomSizeForm cancel = new CustomSizeForm();
            cancel.Show();
            Click(cancel, "CancelButton");
            Assert.Equal(DialogResult.Cancel, cancel.Result);
        }

        [Fact]
        public void HexColorShowsAndReadsHexText()
        {
            HexColorForm form = new HexColorForm();
            // 255, 128, 0 is FF, 80, 00 in hex, so the box must read "#FF8000"; blue 0, 0, 255
            // gives "#0000FF".
            form.SelectedBackcolor = Color.FromArgb(255, 128, 0);
            form.SelectedForecolor = Color.FromArgb(0, 0, 255);
            form.Show();
            Assert.Equal("#FF8000", Find<TextBox>(form, "textBackcolor").Text);
            Assert.Equal("#0000FF", Find<TextBox>(form, "textForecolor").Text);

            // Typed text is read back on OK: hex 10, 20, 30 are 16, 32, 48.
            Find<TextBox>(form, "textBackcolor").Text = "#102030";
            // The fore colour is typed without the leading '#', so the form must accept both
            // spellings; A0, B0, C0 are 160, 176, 192.
            Find<TextBox>(form, "textForecolor").Text = "A0B0C0";
            Click(form, "OKButton");
            Assert.False(form.Cancelled);
            Assert.Equal(Color.FromArgb(16, 32, 48), form.SelectedBackcolor);
            Assert.Equal(Color.FromArgb(160, 176, 192), form.SelectedForecolor);

            // A fresh form left untouched and then cancelled must report Cancelled.
            HexColorForm cancel = new HexColorForm();
            cancel.Show();
            Click(cancel, "CancelButton");
            Assert.True(cancel.Cancelled);
        }

        [Fact]
        public void ColorThemesStartsOnDefaultThemeAndPickingGivesItsColours()
        {
            ColorThemesForm form = new ColorThemesForm();
            form.Show();
            // MainForm applies the colours even when nothing was picked: the default theme's.
            Assert.Equal(Color.FromArgb(0, 0, 0), form.SelectedBackcolor);
            Assert.Equal(Color.FromArgb(255, 255, 255), form.SelectedForecolor);

            ListBox list = Find<ListBox>(form, "listBoxThemes");
            // The theme is chosen by its displayed name, so the list must hold an item equal to
            // "Ocean"; OK then copies that theme's two colours.
            list.SelectedIndex = list.Items.IndexOf("Ocean");
            Click(form, "OKButton");
            // 0x00, 0x33, 0x66 is 0, 51, 102 and 0x66, 0xCC, 0xFF is 102, 204, 255.
            Assert.Equal(Color.FromArgb(0x00, 0x33, 0x66), form.SelectedBackcolor);
            Assert.Equal(Color.FromArgb(0x66, 0xCC, 0xFF), form.SelectedForecolor);
        }

        [Fact]
        public void PatternsAndObjectsListLibraryImagesAndOfferNone()
        {
            // VelnoRixLibrary looks for Library beside the running executable first; the test makes
            // it there and removes only what it made.
            string lib = Path.Combine(Path.GetDirectoryName(Application.ExecutablePath), "Library");
            // Whether Library already existed decides the cleanup: a folder made here is deleted
            // whole, otherwise only the four files written below are removed.
            bool madeLib = !Directory.Exists(lib);
            string[] made = { Path.Combine(lib, "Patterns", "dlgtest1.png"), Path.Combine(lib, "Objects", "dlgtest1.png") };
            foreach (string file in made)
            {
                Directory.CreateDirectory(Path.GetDirectoryName(file));
                using (Bitmap bmp = new Bitmap(16, 16)) bmp.Save(file, ImageFormat.Png);
                // A text file beside each PNG checks that non-image files are not listed: only
                // dlgtest1.png is expected among names starting with dlgtest1.
                File.WriteAllText(Path.ChangeExtension(file, ".txt"), "not an image");
            }
            try
            {
                PatternsForm patterns = new PatternsForm();
                patterns.Show();
                ListView list = Find<ListView>(patterns, "listViewImages");
                // Filtering on the dlgtest1 prefix ignores any other images already in an existing
                // Library.
                Assert.Equal(new[] { "dlgtest1.png" }, list.Items.Cast<ListViewItem>().Select(i => i.Text).Where(t => t.StartsWith("dlgtest1")));
                list.Items.Cast<ListViewItem>().First(i => i.Text == "dlgtest1.png").Selected = true;
                Click(patterns, "OKButton");
                Assert.False(patterns.NoPattern);
                // The chosen file is reported as the library's Patterns folder joined to the item
                // text, and it must exist on disk.
                Assert.Equal(VelnoRixLibrary.PatternsFolder + "dlgtest1.png", patterns.SelectedPatternFile);
                Assert.True(File.Exists(patterns.SelectedPatternFile));

                PatternsForm none = new PatternsForm();
                none.Show();
                // None sets NoPattern without any item being selected.
                Click(none, "NoneButton");
                Assert.True(none.NoPattern);

                ObjectsForm objects = new ObjectsForm();
                objects.Show();
                ListView olist = Find<ListView>(objects, "listViewImages");
                // The Objects dialog lists the Objects subfolder in the same way.
                olist.Items.Cast<ListViewItem>().First(i => i.Text == "dlgtest1.png").Selected = true;
                Click(objects, "OKButton");
                Assert.Equal(VelnoRixLibrary.ObjectsFolder + "dlgtest1.png", objects.SelectedObjectFile);
            }
            finally
            {
                if (madeLib)
                    Directory.Delete(lib, true);
                else
                    foreach (string file in made)
                    {
                        File.Delete(file);
                        File.Delete(Path.ChangeExtension(file, ".txt"));
                    }
            }
        }

        [Fact]
        public void StartupCheckBoxSetsShowWelcomeOnClose()
        {
            // The stored value is kept so the finally block can restore it; forcing it to true
            // makes the checkbox start checked.
            bool before = (bool)Settings["ShowWelcome"];
            Settings["ShowWelcome"] = true;
            try
            {
                StartupForm form = new StartupForm();
                form.Show();
                CheckBox box = Find<CheckBox>(form, "checkBoxShowWelcome");
                Assert.True(box.Checked);
                box.Checked = false;
                Click(form, "CloseButton");
                // Unticking takes effect through Close, which writes the checkbox back into the
                // setting.
                Assert.False((bool)Settings["ShowWelcome"]);
            }
            finally
            {
                // Save writes the restored value back to the settings store, so later runs see the
                // original.
                Settings["ShowWelcome"] = before;
                Settings.Save();
            }
        }

        [Fact]
        public void TestFormOpensAnIndexedImageAndReplacesAColourInIt()
        {
            // A GUID in the name keeps repeated runs apart; GIF gives the indexed image the test
            // is about.
            string file = Path.Combine(Path.GetTempPath(), "ChoiceDialogTests-" + Guid.NewGuid() + ".gif");
            // The external convert command draws a 1200 by 900 image filled with rgb(254,0,0);
            // WaitForExit ensures the file is complete before the form opens it.
            System.Diagnostics.Process.Start("convert", "-size 1200x900 xc:rgb(254,0,0) " + file).WaitForExit();
            try
            {
                TestForm form = new TestForm();
                form.Show();
                // button1 opens a modal file dialog; Modal answers it by typing the GIF's path and
                // pressing Open.
                Modal(() => Click(form, "button1"), Choose(file));
                ZoomBox box = Find<ZoomBox>(form, "zoomBox1");
                // (1000, 800) lies inside the 1200 by 900 image and must still hold the fill
                // colour after loading.
                Assert.Equal(Color.FromArgb(254, 0, 0).ToArgb(), ((Bitmap)box.Image).GetPixel(1000, 800).ToArgb());

                // The colour dialog is closed; the fixed red becomes transparent.
                Modal(() => Click(form, "ButtonReplaceColor"));
                // An alpha of 0 at the same pixel shows the fill was replaced by transparency.
                Assert.Equal(0, ((Bitmap)box.Image).GetPixel(1000, 800).A);
                form.Close();
            }
            finally
            {
                File.Delete(file);
            }
        }
    }
}
