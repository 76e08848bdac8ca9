/*
 * Paints a RadioButton wholly from images chosen by GetImage: CheckedImage when selected,
 * HoveredImage under the mouse, otherwise the base Image. ImageButtonModuleConstructor wires hover
 * events and, through reflection, CheckedChanged, each updating a flag and calling Invalidate so
 * OnPaint redraws. OnPaintBackground is left empty, so nothing is painted beneath the image.
 */
using System;
using System.Windows.Forms;
using System.Reflection;
using System.Drawing;
using System.ComponentModel;

namespace MixinSample
{
    class ImageRadioButton : RadioButton
    {
        PropertyInfo checkedPropertyInfo = null;

        #region ImageButtonModuleConstructor
        public void ImageButtonModuleConstructor()
        {
            MouseEnter += new EventHandler(delegate(object sender, EventArgs e) { isHovered = true; Invalidate(); });
            MouseLeave += new EventHandler(delegate(object sender, EventArgs e) { isHovered = false; Invalidate(); });

            // RadioButton has Checked and CheckedChanged, so this is non-null and selection is
            // tracked.
            checkedPropertyInfo = GetType().GetProperty("Checked");
            if (checkedPropertyInfo != null)
            {
                EventInfo checkedChanged = GetType().GetEvent("CheckedChanged");

                // With AutoCheck, selecting a sibling in the same container clears this Checked
                // and raises CheckedChanged, so this handler also reverts the image.
                checkedChanged.AddEventHandler(this, new EventHandler(delegate(object sender, EventArgs e)
                {
                    isChecked = (bool)checkedPropertyInfo.GetValue(this, null);
                    Invalidate();
                }));
            }
        }
        #endregion

        #region GetImage
        private Image GetImage()
        {
            // Selection outranks hover; a null checkedImage while selected yields null and a black
            // fill.
            if (isChecked)
                return checkedImage;
            if (isHovered)
                return hoveredImage;

            return Image;
        }
        #endregion

        #region OnPaint
        protected override void OnPaint(PaintEventArgs pevent)
        {
            Graphics graph = pevent.Graphics;
            Image image = GetImage();

            // With no image, the clip rectangle is filled black; with one, it is drawn unscaled at
            // the top-left, grayed when disabled.
            if (image != null)
            {
                if (Enabled)
                    graph.DrawImage(image, 0, 0);
                else
                    ControlPaint.DrawImageDisabled(graph, image, 0, 0, Color.Black);
            }
            else
                graph.FillRectangle(Brushes.Black, pevent.ClipRectangle);
        }
        #endregion

        #region OnPaintBackground
        protected override void OnPaintBackground(PaintEventArgs pevent)
        {
            // ここでは何もしない -> このコントロールの外観はすべて OnPaint メソッドで描く
        }
        #endregion

        #region HoveredImage
        bool isHovered = false;
        Image hoveredImage = null;

        [
        Category("表示"),
        DefaultValue(null),
        Description("ホバー状態の時にコントロールに表示されるイメージです。")
        ]
        public Image HoveredImage
        {
            get { return hoveredImage; }
            set { hoveredImage = value; }
        }
        #endregion

        #region CheckedImage
        bool isChecked = false;
        Image checkedImage = null;

        [
        Category("表示"),
        Description("チェック状態の時にコントロールに表示されるイメージです。"),
        DefaultValue(null)
        ]
        public Image CheckedImage
        {
            get { return checkedImage; }
            // No Invalidate, so the new image appears on the next repaint, such as the next hover
            // change.
            set { checkedImage = value; }
        }
        #endregion
    }
}
