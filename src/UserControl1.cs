/*
 * Paints a filled ellipse, shaded vertically from white at the top to a settable color at the
 * bottom, with a black outline, inset two pixels from the control's edges. Changing that color
 * invalidates the control, so the Paint handler, attached during construction, redraws with the
 * new color.
 */
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Drawing2D;

namespace ClassLibrary1
{
    public class UserControl1 : System.Windows.Forms.UserControl
    {
        Color clr = Color.Red;
        private System.ComponentModel.IContainer components = null;

        public Color MyColor
        {
            get { return clr; }
            set { clr = value; this.Invalidate(); }
        }

        public UserControl1()
        {
            InitializeComponent();
        }

        private void UserControl1_Paint(object sender, PaintEventArgs e)
        {
            // Paints only when both sides exceed 4 pixels; at a width of 4 the inset ellipse would
            // be 0 wide.
            if (this.Width > 4 && this.Height > 4)
            {
                using (LinearGradientBrush lgb = new LinearGradientBrush(this.ClientRectangle, Color.White, clr, LinearGradientMode.Vertical))
                {
                    e.Graphics.FillEllipse(lgb, 2, 2, this.Width - 4, this.Height - 4);
                    e.Graphics.DrawEllipse(Pens.Black, 2, 2, this.Width - 4, this.Height - 4);
                }
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // UserControl1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "UserControl1";
            this.Paint += new PaintEventHandler(UserControl1_Paint);
            this.ResumeLayout(false);

        }

    }
}
