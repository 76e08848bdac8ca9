/*
 * Shows one of each image control next to a label in a fixed-size window, loading their images
 * from resources.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace MixinSample
{
    public class MainForm : Form
    {
        private IContainer components = null;
        private ImageButton imageButton1;
        private Label label1;
        private Label label2;
        private Label label3;
        private ImageCheckBox imageCheckBox1;
        private ImageRadioButton imageRadioButton1;
        private ImageRadioButton imageRadioButton2;
        
        public MainForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 使用されているリソースに後処理を実行します。
        /// </summary>
        /// <param name="disposing">マネージ リソースが破棄される場合 true、破棄されない場合は false です。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// imageRadioButton1.Checked is set after its constructor attached the CheckedChanged
        /// handler, so it starts out drawing CheckedImage. Both radio buttons sit directly on the
        /// form, so checking one unchecks the other.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm));
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.imageRadioButton2 = new MixinSample.ImageRadioButton();
            this.imageRadioButton1 = new MixinSample.ImageRadioButton();
            this.imageCheckBox1 = new MixinSample.ImageCheckBox();
            this.imageButton1 = new MixinSample.ImageButton();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(12, 12);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(118, 35);
            this.label1.TabIndex = 0;
            this.label1.Text = "ImageButton";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(12, 49);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(118, 35);
            this.label2.TabIndex = 1;
            this.label2.Text = "ImageCheckBox";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(12, 91);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(118, 35);
            this.label3.TabIndex = 2;
            this.label3.Text = "ImageRadioButton";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // imageRadioButton2
            // 
            this.imageRadioButton2.CheckedImage = global::MixinSample.Properties.Resources.CheckedImage;
            this.imageRadioButton2.HoveredImage = ((System.Drawing.Image)(resources.GetObject("imageRadioButton2.HoveredImage")));
            this.imageRadioButton2.Image = ((System.Drawing.Image)(resources.GetObject("imageRadioButton2.Image")));
            this.imageRadioButton2.Location = new System.Drawing.Point(260, 91);
            this.imageRadioButton2.Name = "imageRadioButton2";
            this.imageRadioButton2.Size = new System.Drawing.Size(118, 35);
            this.imageRadioButton2.TabIndex = 6;
            this.imageRadioButton2.Text = "imageRadioButton2";
            this.imageRadioButton2.UseVisualStyleBackColor = true;
            // 
            // imageRadioButton1
            // 
            this.imageRadioButton1.Checked = true;
            this.imageRadioButton1.CheckedImage = global::MixinSample.Properties.Resources.CheckedImage;
            this.imageRadioButton1.HoveredImage = ((System.Drawing.Image)(resources.GetObject("imageRadioButton1.HoveredImage")));
            this.imageRadioButton1.Image = ((System.Drawing.Image)(resources.GetObject("imageRadioButton1.Image")));
            this.imageRadioButton1.Location = new System.Drawing.Point(136, 91);
            this.imageRadioButton1.Name = "imageRadioButton1";
            this.imageRadioButton1.Size = new System.Drawing.Size(118, 35);
            this.imageRadioButton1.TabIndex = 5;
            this.imageRadioButton1.TabStop = true;
            this.imageRadioButton1.Text = "imageRadioButton1";
            this.imageRadioButton1.UseVisualStyleBackColor = true;
            // 
            // imageCheckBox1
            // 
            this.imageCheckBox1.CheckedImage = global::MixinSample.Properties.Resources.CheckedImage;
            this.imageCheckBox1.HoveredImage = ((System.Drawing.Image)(resources.GetObject("imageCheckBox1.HoveredImage")));
            this.imageCheckBox1.Image = ((System.Drawing.Image)(resources.GetObject("imageCheckBox1.Image")));
            this.imageCheckBox1.Location = new System.Drawing.Point(136, 50);
            this.imageCheckBox1.Name = "imageCheckBox1";
            this.imageCheckBox1.Size = new System.Drawing.Size(118, 35);
            this.imageCheckBox1.TabIndex = 4;
            this.imageCheckBox1.Text = "imageCheckBox1";
            this.imageCheckBox1.UseVisualStyleBackColor = true;
            // 
            // imageButton1
            // 
            this.imageButton1.HoveredImage = ((System.Drawing.Image)(resources.GetObject("imageButton1.HoveredImage")));
            this.imageButton1.Image = ((System.Drawing.Image)(resources.GetObject("imageButton1.Image")));
            this.imageButton1.Location = new System.Drawing.Point(136, 9);
            this.imageButton1.Name = "imageButton1";
            this.imageButton1.Size = new System.Drawing.Size(118, 35);
            this.imageButton1.TabIndex = 3;
            this.imageButton1.Text = "imageButton1";
            this.imageButton1.UseVisualStyleBackColor = true;
            // 
            // MainForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(390, 138);
            this.Controls.Add(this.imageRadioButton2);
            this.Controls.Add(this.imageRadioButton1);
            this.Controls.Add(this.imageCheckBox1);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.imageButton1);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "MainForm";
            this.Text = "Mix-in Sample";
            this.ResumeLayout(false);

        }
    }
}
