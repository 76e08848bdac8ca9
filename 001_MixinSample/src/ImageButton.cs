/*
 * Paints a Button wholly from images, picking the checked image, then the hovered image, then the
 * base Image. ImageButtonModuleConstructor hooks mouse and Checked-change events that set the
 * isHovered and isChecked flags and call Invalidate, so each state change repaints through
 * OnPaint, which asks GetImage. Until that method runs, both flags stay false.
 */
using System;
using System.Windows.Forms;
using System.Reflection;
using System.Drawing;
using System.ComponentModel;

namespace MixinSample
{
    class ImageButton : Button
    {
        PropertyInfo checkedPropertyInfo = null;

        #region ImageButtonModuleConstructor
        public void ImageButtonModuleConstructor()
        {
            MouseEnter += new EventHandler(delegate(object sender, EventArgs e) { isHovered = true; Invalidate(); });
            MouseLeave += new EventHandler(delegate(object sender, EventArgs e) { isHovered = false; Invalidate(); });

            // GetType gives the runtime type; Button declares no public Checked, so for an
            // ImageButton this is null and only hover is tracked.
            checkedPropertyInfo = GetType().GetProperty("Checked");
            if (checkedPropertyInfo != null)
            {
                EventInfo checkedChanged = GetType().GetEvent("CheckedChanged");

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
            // Checked outranks hover; a null checkedImage while checked returns null, so OnPaint
            // fills black rather than falling back to Image.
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

            // The black fill covers the clip area because OnPaintBackground draws nothing beneath.
            if (image != null)
            {
                // Drawn unscaled at the top-left; a disabled control gets a grayed copy.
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

        [Description("ホバー状態の時にコントロールに表示されるイメージです。"),
        Category("表示"), DefaultValue(null)]
        public Image HoveredImage
        {
            get { return hoveredImage; }
            // No Invalidate here, so a new image appears on the next repaint.
            set { hoveredImage = value; }
        }
        #endregion

        #region CheckedImage
        bool isChecked = false;
        Image checkedImage = null;

        [Description("チェック状態の時にコントロールに表示されるイメージです。"),
        Category("表示"), DefaultValue(null)]
        public Image CheckedImage
        {
            get { return checkedImage; }
            set { checkedImage = value; }
        }
        #endregion
    }
}
