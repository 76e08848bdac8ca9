/*
 * Tests the image controls on a fresh main form by checking what they paint. SetUp builds a new
 * form before each test and TearDown disposes it, so no test sees another's hover or checked
 * state. Find fetches a child control by name, Raise calls a control's protected handler in place
 * of real input, and AssertDraws compares the control's painted output pixel by pixel with an
 * expected picture.
 */
using System;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;
using NUnit.Framework;

namespace MixinSample.Tests
{
    [TestFixture]
    public class MixinSampleTests
    {
        MainForm form;

        [SetUp]
        public void SetUp()
        {
            this.form = new MainForm();
        }

        [TearDown]
        public void TearDown()
        {
            this.form.Dispose();
        }

        T Find<T>(string name) where T : Control
        {
            // The indexer finds direct children only. A missing name gives null, and a control of
            // another type makes the cast throw.
            return (T)this.form.Controls[name];
        }

        /// <summary>
        /// Raises a protected On... method, as the pointer or a click would.
        /// </summary>
        static void Raise(Control control, string method)
        {
            // GetMethod also finds protected handlers declared on base classes. If no instance
            // method with this name takes a single EventArgs, it returns null and Invoke then
            // throws.
            control.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic, null, new[] { typeof(EventArgs) }, null)
                .Invoke(control, new object[] { EventArgs.Empty });
        }

        /// <summary>
        /// What the control's OnPaint draws.
        /// </summary>
        static Bitmap Drawn(Control control)
        {
            Bitmap bitmap = new Bitmap(control.Width, control.Height);
            // Renders the control at its full size, as it would be painted on screen.
            control.DrawToBitmap(bitmap, new Rectangle(0, 0, control.Width, control.Height));
            return bitmap;
        }

        static void AssertDraws(Image expected, Control control)
        {
            Bitmap picture = (Bitmap)expected;
            Bitmap drawn = Drawn(control);
            // Only the expected picture's area is checked, so any extra drawn margin is ignored. A
            // picture larger than the control makes GetPixel throw, and a non-Bitmap image makes
            // the cast above throw.
            for (int x = 0; x < picture.Width; x++)
            {
                for (int y = 0; y < picture.Height; y++)
                {
                    Assert.AreEqual(picture.GetPixel(x, y).ToArgb(), drawn.GetPixel(x, y).ToArgb(), control.Name + " at " + x + "," + y);
                }
            }
        }

        [Test]
        public void StartDrawsEachControlFromItsPictures()
        {
            ImageButton button = Find<ImageButton>("imageButton1");
            ImageCheckBox checkBox = Find<ImageCheckBox>("imageCheckBox1");
            ImageRadioButton radio1 = Find<ImageRadioButton>("imageRadioButton1");
            ImageRadioButton radio2 = Find<ImageRadioButton>("imageRadioButton2");
            Assert.AreEqual("Mix-in Sample", this.form.Text);
            AssertDraws(button.Image, button);
            AssertDraws(checkBox.Image, checkBox);
            AssertDraws(radio2.Image, radio2);
            // radio1 is expected to start checked, so it must show the resource picture rather
            // than its own Image.
            AssertDraws(Properties.Resources.CheckedImage, radio1);
        }

        [Test]
        public void ImageButtonShowsHoveredPictureWhilePointerIsOver()
        {
            ImageButton button = Find<ImageButton>("imageButton1");
            Raise(button, "OnMouseEnter");
            AssertDraws(button.HoveredImage, button);
            Raise(button, "OnMouseLeave");
            AssertDraws(button.Image, button);
        }

        [Test]
        public void ImageCheckBoxClickTogglesCheckedPicture()
        {
            ImageCheckBox checkBox = Find<ImageCheckBox>("imageCheckBox1");
            Raise(checkBox, "OnMouseEnter");
            // The pointer stays over the box, so after the second click the box shows HoveredImage
            // rather than Image.
            Raise(checkBox, "OnClick");
            AssertDraws(checkBox.CheckedImage, checkBox);
            Raise(checkBox, "OnClick");
            AssertDraws(checkBox.HoveredImage, checkBox);
        }

        [Test]
        public void ImageRadioButtonCheckMovesCheckedPicture()
        {
            ImageRadioButton radio1 = Find<ImageRadioButton>("imageRadioButton1");
            ImageRadioButton radio2 = Find<ImageRadioButton>("imageRadioButton2");
            Raise(radio2, "OnClick");
            AssertDraws(radio2.CheckedImage, radio2);
            // Checking radio2 must uncheck radio1, which returns to Image because no hover was
            // raised on it.
            AssertDraws(radio1.Image, radio1);
        }

        [Test]
        public void ImageButtonModuleTracksHoverOnlyAfterItsConstructor()
        {
            ImageButton source = Find<ImageButton>("imageButton1");
            using (ImageButtonModule module = new ImageButtonModule())
            {
                module.Size = source.Size;
                module.Image = source.Image;
                module.HoveredImage = source.HoveredImage;
                // Before ImageButtonModuleConstructor runs, entering the control leaves it drawing
                // Image. Only after that call does the same event switch it to HoveredImage.
                Raise(module, "OnMouseEnter");
                AssertDraws(module.Image, module);
                module.ImageButtonModuleConstructor();
                Raise(module, "OnMouseEnter");
                AssertDraws(module.HoveredImage, module);
            }
        }

        [Test]
        public void PaintGreysDisabledPictureAndBlacksUnsetOne()
        {
            ImageButton button = Find<ImageButton>("imageButton1");
            // Pixel 2,2 is the sample point. The disabled drawing must differ from the source
            // colour and must not be black, while a null Image must draw black there.
            Color normal = ((Bitmap)button.Image).GetPixel(2, 2);
            button.Enabled = false;
            Color greyed = Drawn(button).GetPixel(2, 2);
            Assert.AreNotEqual(normal.ToArgb(), greyed.ToArgb());
            Assert.AreNotEqual(Color.Black.ToArgb(), greyed.ToArgb());

            button.Enabled = true;
            button.Image = null;
            Assert.AreEqual(Color.Black.ToArgb(), Drawn(button).GetPixel(2, 2).ToArgb());
        }
    }
}
