/*
 * Holds the same image-painting logic as the image controls, but on ButtonBase. Its constructor is
 * empty, so no hover or checked tracking happens until a caller runs ImageButtonModuleConstructor.
 * After that, mouse and check events set flags and invalidate, and OnPaint draws the image that
 * GetImage selects. No text or background is painted.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Reflection;

namespace MixinSample
{
    class ImageButtonModule : ButtonBase
    {
        PropertyInfo checkedPropertyInfo = null;
        bool isHovered = false;
        bool isChecked = false;
        Image hoveredImage = null;
        Image checkedImage = null;

        /// <summary>
        /// Each call attaches another set of handlers. ButtonBase has no public Checked property,
        /// so on this type itself only the hover handlers are added.
        /// </summary>
        public void ImageButtonModuleConstructor(){
            this.MouseEnter += (sender, e) => {
                this.isHovered = true;
                this.Invalidate();
            };
            this.MouseLeave += (sender, e) => {
                this.isHovered = false;
                this.Invalidate();
            };

            this.checkedPropertyInfo = this.GetType().GetProperty("Checked");
            if(checkedPropertyInfo != null)
            {
                EventInfo eventInfo = this.GetType().GetEvent("CheckedChanged");
                eventInfo.AddEventHandler(
                    this, 
                    new System.EventHandler((sender, e) => {
                        // The cast requires the reflected Checked property to be a bool.
                        this.isChecked = (bool)this.checkedPropertyInfo.GetValue(this, null);
                        this.Invalidate();
                    }
                ));
            }
        }

        /// <summary>
        /// Checked wins over hovered, which wins over the base Image. A selected null image leads
        /// OnPaint to fill black.
        /// </summary>
        Image GetImage(){
            if(this.isChecked){
                return this.checkedImage;
            }
            else if(this.isHovered){
                return this.hoveredImage;
            }
            return this.Image;
        }
        protected override void OnPaint(System.Windows.Forms.PaintEventArgs pevent)
        {
            System.Drawing.Graphics g = pevent.Graphics;
            Image img = this.GetImage();
            if (img != null)
            {
               if(this.Enabled)
                {
                    // Drawn at the top-left corner at the image's own size, not stretched to the
                    // control.
                    g.DrawImage(img, 0, 0);
                }
                else
                {
                    // A disabled control shows a greyed version of the same image instead of a
                    // separate one.
                    System.Windows.Forms.ControlPaint.DrawImageDisabled(g, img, 0, 0, System.Drawing.Color.Black);
                }
            }
            else
            {
                // Only the invalidated clip area is filled.
                g.FillRectangle(Brushes.Black, pevent.ClipRectangle);
            }
        }

        /// <summary>
        /// Empty, so no background is painted beneath the image.
        /// </summary>
        protected override void OnPaintBackground(PaintEventArgs pevent)
        {
        }

        [Category("表示")]
        [Description("ホバー状態の時にコントロールに表示されるイメージです。")]
        [DefaultValue(null)]
        public Image HoveredImage {
            get {
                return hoveredImage;
            }
            set {
                hoveredImage = value;
            }
        }
        [Category("表示")]
        [Description("チェック状態の時にコントロールに表示されるイメージです。")]
        [DefaultValue(null)]
        public Image CheckedImage
        {
            get
            {
                return checkedImage;
            }
            set
            {
                checkedImage = value;
            }
        }
        /// <summary>
        /// Wires nothing itself. ImageButtonModuleConstructor must be called before hover or check
        /// changes affect painting.
        /// </summary>
        public ImageButtonModule()
        {
        }
    }
}
