/*
 * Shows a signal level from 0 to 5 as one of six resource images in a picture box that fills a
 * control fixed at 82 by 90. Setting SignalStrength clamps the value, stores it, swaps the image
 * and then repaints.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Obmelor.Properties;

namespace Obmelor.Utilities
{
    public class SignalStrengthControl : UserControl
    {

        private int _signalStrength;

        private IContainer components;

        private PictureBox pictureBox;

        public int SignalStrength
        {
            get { return _signalStrength; }

            set
            {
                // Out-of-range values are clamped rather than rejected: -3 becomes 0 and 9 becomes
                // 5.
                if (value < 0)
                {
                    value = 0;
                }

                if (value > 5)
                {
                    value = 5;
                }

                _signalStrength = value;

                SetSignalPicture(_signalStrength);
            }

        }

        public SignalStrengthControl()
        {
            InitializeComponent();
        }

        private void SetSignalPicture(int signalStrength)
        {
            // The resource suffix runs opposite to strength: 1 maps to maxSig_4 and 5 to the
            // unsuffixed maxSig; 0, the only value left after clamping, falls to default and shows
            // maxSig_5, the same image the control starts with.
            switch (signalStrength)
            {
                case 1:
                    pictureBox.Image = Resources.maxSig_4;
                    break;

                case 2:
                    pictureBox.Image = Resources.maxSig_3;
                    break;

                case 3:
                    pictureBox.Image = Resources.maxSig_2;
                    break;

                case 4:
                    pictureBox.Image = Resources.maxSig_1;
                    break;

                case 5:
                    pictureBox.Image = Resources.maxSig;
                    break;

                default:
                    pictureBox.Image = Resources.maxSig_5;
                    break;
            }

            Refresh();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            pictureBox = new PictureBox();
            ((ISupportInitialize)pictureBox).BeginInit();
            SuspendLayout();
            // 
            // pictureBox
            // 
            pictureBox.Dock = DockStyle.Fill;
            pictureBox.Image = Resources.maxSig_5;
            pictureBox.Location = new Point(0, 0);
            pictureBox.Name = "pictureBox";
            pictureBox.Size = new Size(82, 90);
            pictureBox.TabIndex = 0;
            pictureBox.TabStop = false;
            // 
            // SignalStrengthControl
            // 
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            Controls.Add(pictureBox);
            MaximumSize = new Size(82, 90);
            MinimumSize = new Size(82, 90);
            Name = "SignalStrengthControl";
            Size = new Size(82, 90);
            ((ISupportInitialize)pictureBox).EndInit();
            ResumeLayout(false);
        }
    }
}
