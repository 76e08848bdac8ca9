/*
 * Draws a CheckBox entirely from images. Because CheckBox exposes a bool Checked and a
 * CheckedChanged event, the reflection path in ImageButtonModuleConstructor is active. Check
 * changes and mouse enter/leave update flags and invalidate, and OnPaint draws the image GetImage
 * selects. No check mark, text or background is painted.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Reflection;

namespace MixinSample
{
    class ImageCheckBox : CheckBox
    {
        /// <summary>
        /// Set to the CheckBox Checked property, so CheckedChanged keeps isChecked in step.
        /// </summary>
        PropertyInfo checkedPropertyInfo = null;
        bool isHovered = false;
        bool isChecked = false;
        Image hoveredImage = null;
        Image checkedImage = null;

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
            if(this.checkedPropertyInfo != null)
            {
                // Needed alongside Checked, because eventInfo is used without a null check.
                EventInfo eventInfo = this.GetType().GetEvent("CheckedChanged");
                eventInfo.AddEventHandler(
                    this, 
                    new System.EventHandler((sender, e) => {
                        // Example: a click turns Checked from false to true, this sets isChecked
                        // to true, and CheckedImage is drawn whether or not the mouse is over the
                        // control.
                        this.isChecked = (bool)this.checkedPropertyInfo.GetValue(this, null);
                        this.Invalidate();
                    }
                ));
            }
        }

        /// <summary>
        /// Checked wins over hovered, which wins over Image. An unset image of the chosen state
        /// returns null.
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
                    // Drawn at the top-left corner at natural size, with no scaling.
                    g.DrawImage(img, 0, 0);
                }
                else
                {
                    System.Windows.Forms.ControlPaint.DrawImageDisabled(g, img, 0, 0, System.Drawing.Color.Black);
                }
            }
            else
            {
                // Reached when the chosen image is null, for example checked with no CheckedImage.
                g.FillRectangle(Brushes.Black, pevent.ClipRectangle);
            }
        }

        /// <summary>
        /// Empty, so no background is painted.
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
                // Does not call Invalidate, so the image appears on the next repaint.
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
        public ImageCheckBox()
            : base()
        {
            // Runs after base(), so the Checked property and CheckedChanged event already exist
            // when the handlers attach.
            this.ImageButtonModuleConstructor();
        }
    }
}
